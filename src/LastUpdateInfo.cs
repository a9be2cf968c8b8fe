/*
 * Holds a last update's date and type, both as plain strings.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class LastUpdateInfo
    {
        [JsonProperty("date")]
        public string date { get; set; }

        [JsonProperty("type")]
        public string type { get; set; }
    }
}
