/*
 * JSON command body holding one integer bitrate under the key bitrate.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class ComandSetBitrate
    {
        [JsonProperty("bitrate")]
        public int bitrate;
    }
}
