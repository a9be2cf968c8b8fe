using System;

namespace BelroLix
{
    /// <summary>
    /// VPST, the vehicle's energy storage types (MinTransConfig.VPST), one bit each as in the
    /// minimum set of data of GOST 33464: petrol, diesel, compressed natural gas, liquefied
    /// petroleum gas, electricity, hydrogen. The names are shown in the page's flags list.
    /// </summary>
    [Flags]
    public enum VPSTFlags
    {
        Бензин = 1,
        Дизельное_топливо = 2,
        Сжатый_природный_газ = 4,
        Сжиженный_нефтяной_газ = 8,
        Электричество = 16,
        Водород = 32
    }
}
