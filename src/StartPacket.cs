/*
 * JSON body with two strings under the keys source and resource.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class StartPacket
    {
        [JsonProperty("source")]
        public string source;
        [JsonProperty("resource")]
        public string resource;
    }
}
