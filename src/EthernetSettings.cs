namespace BelroLix
{
    /// <summary>
    /// Ethernet settings of the device (ETHERNET_SETTINGS). The property names are the JSON keys
    /// and the members EthernetConfig binds; dns holds one or more addresses separated by commas.
    /// </summary>
    public class EthernetSettings : NotifySettings, IEthernetSettings
    {
        public bool dhcp { get; set; } = false;
        public string ip { get; set; } = "";
        public string mask { get; set; } = "";
        public string gateway { get; set; } = "";
        public string dns { get; set; } = "";

        /// <summary>
        /// Resets every field, so a reply filled in with PopulateObject keeps nothing from the
        /// previous one.
        /// </summary>
        public void Clear()
        {
            dhcp = false;
            ip = "";
            mask = "";
            gateway = "";
            dns = "";
        }
    }
}
