/*
 * Holds one driver card record for Json.NET, which reads and writes it as a JSON object whose
 * snake_case keys are bound to these properties through JsonProperty.
 */
using Newtonsoft.Json;
using System;

namespace BelroLix {
    public class DriverRALRENOR {
        [JsonProperty(PropertyName = "card_id")]
        public Int64 CardID { get; set; }

        [JsonProperty(PropertyName = "card_type")]
        public Int32 CardType { get; set; }

        [JsonProperty(PropertyName = "category")]
        public Int32 Category { get; set; }

        [JsonProperty(PropertyName = "first_name")]
        public String FirstName { get; set; }

        [JsonProperty(PropertyName = "last_name")]
        public String LastName { get; set; }

        [JsonProperty(PropertyName = "enabled")]
        public Boolean Enabled { get; set; }

        [JsonProperty(PropertyName = "deleted")]
        public Boolean Deleted { get; set; }

        [JsonProperty(PropertyName = "car_number")]
        public String CarNumber { get; set; }

        /// <summary>
        /// Starts at zero, so a JSON object without one_time_limit leaves it zero after
        /// deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "one_time_limit")]
        public Int32 OneTimeLimit { get; set; } = 0;
    }
}
