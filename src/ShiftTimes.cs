namespace BelroLix
{
    /// <summary>
    /// One work shift of ISCD_Conf.shift_times. Nothing reads its fields yet.
    /// </summary>
    public class ShiftTimes
    {
    }
}
