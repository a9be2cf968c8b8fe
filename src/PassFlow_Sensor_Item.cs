/*
 * Defines an address record and a sensor item whose door and counting options are saved to JSON,
 * while runtime display values stay out of the saved data.
 */
using DevExpress.XtraGrid;
using Newtonsoft.Json;

namespace BelroLix
{
    public class WriteReadConfiguration_PassFlow
    {
        /// <summary>
        /// This is a public field rather than a property, and Newtonsoft.Json still writes and
        /// reads it under the "address" key.
        /// </summary>
        [JsonProperty("address")]
        public int address = 0;
    }

    public class PassFlow_Sensor_Item 
    {
        /// <summary>
        /// JsonIgnore keeps this member and the other marked members out of the saved JSON, so
        /// after loading they hold their initializer defaults.
        /// </summary>
        [JsonIgnore]
        public int number { get; set; }

        public int address { get; set; } = 0;

        [JsonIgnore]
        public string consume { get; set; } = "Не определено";

        [JsonIgnore]
        public string alias { get; set; } = "---";

        public int ledIndicationTime_secs { get; set; } = 0;
        public int counting_pause_after_open { get; set; } = 0;       
        public int seal_detection_period { get; set; } = 0;
        public bool use_door_condition { get; set; } = false;
        public bool reset_countetrs_after_omnicom_request { get; set; } = false;
        public bool door_state_indicatator_inversion { get; set; } = false;
        public bool door_state_inversion { get; set; } = false;

        [JsonIgnore]
        public int entered { get; set; } = 0;

        [JsonIgnore]
        public int alighted { get; set; } = 0;

        [JsonIgnore]
        public string doorState { get; set; } = "---";

        public bool isActive { get; set; } = true;
    }
}
