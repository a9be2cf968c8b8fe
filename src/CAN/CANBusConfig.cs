using System.Collections.Generic;

namespace BelroLix.CAN
{
    /// <summary>
    /// The device's CAN interfaces, shared by the CAN pages of one device scope. No command reads
    /// this list, so it holds the device's two buses, CAN1 and CAN2, in bus order.
    /// </summary>
    public class CANBusConfig : NotifySettings, ICANBusConfig
    {
        public List<CANConfig> interfaces { get; set; } = new List<CANConfig>
        {
            new CANConfig { name = "CAN1" },
            new CANConfig { name = "CAN2" }
        };

        public void Clear()
        {
            interfaces?.Clear();
        }
    }
}
