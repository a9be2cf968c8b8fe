/*
 * Single frame entry, an ID and its data as strings, used in ComandForSendGroup.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class OneFrame
    {
        [JsonProperty("ID")]
        public string ID;
        [JsonProperty("data")]
        public string data;
    }
}
