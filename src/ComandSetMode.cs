/*
 * JSON command body holding a boolean flag under the key mode.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class ComandSetMode
    {
        [JsonProperty("mode")]
        public bool mode;
    }
}
