/*
 * Carries an application's name and version under matching JSON keys.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class AppInfo
    {
        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("version")]
        public string version { get; set; }
    }
}
