/*
 * JSON command body holding one integer port under the key port.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class ComandSetPort
    {
        [JsonProperty("port")]
        public int port;
    }
}
