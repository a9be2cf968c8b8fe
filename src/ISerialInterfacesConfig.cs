using System.Collections.Generic;

namespace BelroLix
{
    /// <summary>
    /// The RS-485/232 interface list shared through DI. SerialInterfaces fills it from the device;
    /// Printer, LCS, AGCR and the fuel sensors page read it to name their interfaces. It raises
    /// OnConfigChanged through ConfigChanged rather than INotifySettings.
    /// </summary>
    public interface ISerialInterfacesConfig
    {
        List<SerialInterfaceConfig> interfaces { get; set; }

        void Clear();

        void ConfigChanged();

        event DlgConfigChanged OnConfigChanged;
    }
}
