/*
 * Holds an OS name, build id and build version as strings under matching JSON keys.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class OSInfo
    {
        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("build_id")]
        public string build_id { get; set; }

        [JsonProperty("build_version")]
        public string build_version { get; set; }
    }
}
