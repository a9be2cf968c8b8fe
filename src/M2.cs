namespace BelroLix
{
    /// <summary>
    /// Holder of the mine truck (M2) members imported with using static.
    /// </summary>
    public static class M2
    {
    }
}
