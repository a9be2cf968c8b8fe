/*
 * Top-level JSON payload that pairs an upgrade value with a driver list, which starts empty rather
 * than null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BelroLix
{
    public class DriverJson
    {
        [JsonProperty(PropertyName = "upgrade")]
        public int upgrade { get; set; }

        [JsonProperty(PropertyName = "drivers")]
        public List<Driver> drivers { get; set; } = new List<Driver>();
    }
}
