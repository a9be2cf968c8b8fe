/*
 * Settings for the LCS page. Only serialInterface is renamed in JSON, to "interface", and Clear
 * changes no value.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    public class LCSSettings : NotifySettings, ILCSSettings
    {
        [JsonProperty("interface")]
        public int serialInterface { get; set; }
        public int addr { get; set; }
        public int scaleFuel { get; set; }
        public int intervalPoll { get; set; }

        public void Clear()
        {
        }
    }
}
