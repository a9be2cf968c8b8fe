/*
 * Settings for fuel sensors that Newtonsoft.Json reads and writes under the names in the
 * JsonProperty attributes, with one ItemFuelSensor entry per sensor in the sensors list.
 * FuelSensor_State is a plain pair of a parameter name and its state text.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BelroLix

{
    public class FuelSensorsSettings : NotifySettings, IFuelSensorsSettings
    {
        [JsonProperty("interface")]
        public int serialInterface { get; set; } = 0;

        [JsonProperty("interval_poll")]
        public int intervalPoll { get; set; }     
        
        /// <summary>
        /// These two properties have no JsonProperty, so by default Newtonsoft serializes them
        /// under their C# names.
        /// </summary>
        public bool isNeedToLog { get; set; } = false;
        public bool listenOnly { get; set; } = false;

        [JsonProperty("adaptive_enable")]
        public bool adaptiveEnable { get; set; } = false;

        [JsonProperty("adaptive_sensitivity")]
        public int adaptiveSensitivity { get; set; } = 1;

        [JsonProperty ("fuelsensors")]
        public List<ItemFuelSensor> sensors { get; set; } = new List<ItemFuelSensor>();

        public void Clear()
        {
            // The null-conditional call keeps Clear from throwing if the list has been set to
            // null; otherwise the same list object is kept and only emptied.
            sensors?.Clear();
        }
    }


    public class ItemFuelSensor {
        /// <summary>
        /// Number is never read from or written to the JSON payload.
        /// </summary>
        [JsonIgnore]
        public int Number { get; set; }
        [JsonProperty("address")]
        public int Address { get; set; }
        [JsonProperty("sensor_type")]
        public SensorType sensorType { get; set; }
    }

    public class FuelSensor_State {
        public string parametr { get; set; }
        public string state { get; set; }

        public FuelSensor_State(string param, string st) {
            this.parametr = param;
            this.state = st;
        }
    }
}
