/*
 * Holds pass-flow settings saved with Newtonsoft.Json: serial link choice, polling period, logging
 * flag, byte order and a bindable list of sensor items.
 */
using DevExpress.XtraGrid;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BelroLix
{
    public class PassFlowConfig : NotifySettings, IPassFlowConfig
    {
        public void Clear()
        {
            // The null-conditional call does nothing, rather than throwing, when the sensor list
            // has been set to null.
            sensors?.Clear();
        }


        [JsonProperty("interface")]
        public int serialInterface { get; set; } = 0;
        public int requestPeriod { get; set; } = 0;
        public bool isNeedToLog { get; set; } = false;
        public int byteOrder { get; set; } = 1;
        public BindingList<PassFlow_Sensor_Item> sensors { get; set; } = new BindingList<PassFlow_Sensor_Item>();
    }
   
}
