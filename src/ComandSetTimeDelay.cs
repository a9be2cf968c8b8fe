/*
 * JSON command body holding one integer value under the key time.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class ComandSetTimeDelay
    {
        [JsonProperty("time")]
        public int time;
    }
}
