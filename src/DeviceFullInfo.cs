/*
 * Bundles one device's serial, hardware, OS, modem, app, board version and last-update details
 * into one object that Newtonsoft maps to JSON.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class DeviceFullInfo
    {
        [JsonProperty("serial")]
        public string serial { get; set; }

        [JsonProperty("hardware")]
        public HardwareInfo hardware { get; set; }

        [JsonProperty("os")]
        public OSInfo os { get; set; }

        [JsonProperty("modem")]
        public JSONObjects.modemInfo modem { get; set; }

        [JsonProperty("app")]
        public AppInfo app { get; set; }

        /// <summary>
        /// Read and written under the JSON key version_board.
        /// </summary>
        [JsonProperty("version_board")]
        public string versionBoard { get; set; }

        [JsonProperty("lastUpdate")]
        public LastUpdateInfo lastUpdate { get; set; }
    }
}
