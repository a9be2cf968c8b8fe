/*
 * Holds a JSON reply made of a response string and two integers, size and value.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class ArchiveStatus
    {
        [JsonProperty("response")]
        public string response;
        [JsonProperty("size")]
        public int size;
        [JsonProperty("value")]
        public int value;
    }
}
