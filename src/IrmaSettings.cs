/*
 * Holds a settings set, serialized with Newtonsoft.Json, together with its sensor list;
 * canInterface is written under the JSON name "interface" and the other properties under their own
 * names.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelroLix
{
    public class IrmaSettings : NotifySettings, IIrmaSettings
    {
        [JsonProperty("interface")]
        public int canInterface { get; set; }
        public int PeriodWrite { get; set; }
        public int WaitSaveClosed { get; set; }
        public int WaitNextStation { get; set; }
        public bool EnableDopInfo { get; set; }
        public bool EnableDoorRequest { get; set; }
        public bool useEthernet { get; set; }

        public List<ItemIrmaSensor> IrmaSensors { get; set; }

        /// <summary>
        /// Empties the sensor list, and does nothing when the list is null.
        /// </summary>
        public void Clear()
        {
            IrmaSensors?.Clear();
        }
    }
}
