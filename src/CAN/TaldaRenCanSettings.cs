/*
 * JSON-mapped CAN settings holding an interface number, a write period and a parameter list that
 * starts empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BelroLix.CAN
{
    public class TaldaRenCanSettings : NotifySettings, IM2MineCanSettings
    {
        [JsonProperty("interface")]
        public int canInterface { get; set; }

        [JsonProperty("period_write")]
        public int PeriodWrite { get; set; }

        [JsonProperty("params")]
        public List<CANParamTaldaRen> canParams { get; set; } = new List<CANParamTaldaRen>();

        public void Clear()
        {
            // The null-conditional guard covers canParams being set to null, as a JSON null would
            // do.
            canParams?.Clear();
        }
    }
}
