/*
 * Holds a hardware name, revision and network addresses. Three properties have explicit JSON keys;
 * the rest use their property names.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class HardwareInfo
    {
        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("revision")]
        public string revision { get; set; }

        /// <summary>
        /// Bound to JSON key mac_wlan0, apart from the mac_wlan property below.
        /// </summary>
        [JsonProperty("mac_wlan0")]
        public string macWlan0 { get; set; }

        public string IP_address { get; set; }

        public string mac_eth0 { get; set; }

        public string WLAN_IP_address { get; set; }

        public string mac_wlan { get; set; }

    }
}
