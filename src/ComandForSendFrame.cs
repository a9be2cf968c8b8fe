/*
 * JSON command body with the port, bitrate, frame ID and data string for one frame.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class ComandForSendFrame
    {
        [JsonProperty("port")]
        public int port;
        [JsonProperty("bitrate")]
        public int bitrate;

        [JsonProperty("ID")]
        public string ID;
        [JsonProperty("data")]
        public string data;
    }
}
