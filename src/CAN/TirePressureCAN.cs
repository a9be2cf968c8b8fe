/*
 * Holds the tire pressure settings that TirePressure binds to its controls and exchanges as JSON,
 * with canInterface under the key interface.
 */
using Newtonsoft.Json;

namespace BelroLix.CAN
{
    public class TirePressureCAN : NotifySettings, ITirePressureCAN
    {
        [JsonProperty("interface")]
        public int canInterface { get; set; }
        public void Clear()
        {
        }
        public bool needToLog { get; set; } = false;

        public int writePeriod { get; set; } = 0;

    }
}
