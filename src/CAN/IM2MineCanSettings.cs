using System.Collections.Generic;

namespace BelroLix.CAN
{
    /// <summary>
    /// Settings of the truck CAN protocol (MINETRUCK_CAN_SETTINGS): the bus, the write interval
    /// and one entry per CAN signal.
    /// </summary>
    public interface IM2MineCanSettings : INotifySettings
    {
        int canInterface { get; set; }
        int PeriodWrite { get; set; }
        List<CANParamTaldaRen> canParams { get; set; }

        void Clear();
    }
}
