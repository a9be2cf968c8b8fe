namespace BelroLix
{
    /// <summary>
    /// What CheckFields returns when a page's settings are not valid; pages return 1 when they are.
    /// </summary>
    public enum CheckResult
    {
        CHECK_FAILED = -1
    }
}
