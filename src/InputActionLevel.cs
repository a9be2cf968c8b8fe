namespace BelroLix.InputPrms
{
    /// <summary>
    /// Level at which an input counts as active (InputConfig.activeLevel, JSON "active_level",
    /// sent as its number).
    /// </summary>
    public enum InputActionLevel
    {
        Low = 0,
        High = 1
    }
}
