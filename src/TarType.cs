namespace BelroLix
{
    /// <summary>
    /// Kind of source a calibration table (tar) belongs to.
    /// </summary>
    public enum TarType
    {
        None,
        ADC,
        CAN,
        LLS,
        Counter,
        FuelSensor
    }
}
