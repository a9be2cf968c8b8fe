using System.Configuration;
using System.Drawing;

namespace BelroLix.Properties
{
    /// <summary>
    /// The program's settings: the main window's position (per user) and the address the network
    /// search sends its find request to.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point FormMainLocation
        {
            get { return (Point)this["FormMainLocation"]; }
            set { this["FormMainLocation"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string FindRequestAddress
        {
            get { return (string)this["FindRequestAddress"]; }
        }
    }
}
