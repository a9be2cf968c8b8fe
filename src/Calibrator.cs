using Newtonsoft.Json;
using System;

namespace BelroLix
{
    /// <summary>
    /// One calibrator card of the device list CALIBRATION_BASE; the JSON names are those of
    /// Passenger.
    /// </summary>
    public class Calibrator
    {
        [JsonProperty(PropertyName = "card_id")]
        public Int64 CardID { get; set; }

        [JsonProperty(PropertyName = "first_name")]
        public String FirstName { get; set; }

        [JsonProperty(PropertyName = "last_name")]
        public String LastName { get; set; }

        [JsonProperty(PropertyName = "enabled")]
        public bool Enabled { get; set; }

        [JsonProperty(PropertyName = "deleted")]
        public bool Deleted { get; set; }

        /// <summary>
        /// A new card is enabled, with empty names, as a new Passenger is.
        /// </summary>
        public Calibrator()
        {
            CardID = 0;
            FirstName = "";
            LastName = "";
            Enabled = true;
        }
    }
}
