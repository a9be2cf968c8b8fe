/*
 * Carries one piece of file data: the file name, an integer offset and a data string.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class Packet
    {
        [JsonProperty("file_name")]
        public string fileName;
        [JsonProperty("offset")]
        public int offset;
        [JsonProperty("data")]
        public string data;
    }
}
