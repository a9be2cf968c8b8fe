namespace BelroLix.CAN
{
    /// <summary>
    /// Settings of the tire pressure system (CAN_TIRE_PRESSURE). The page binds these properties
    /// by name.
    /// </summary>
    public interface ITirePressureCAN : INotifySettings
    {
        int canInterface { get; set; }
        bool needToLog { get; set; }
        int writePeriod { get; set; }

        void Clear();
    }
}
