namespace BelroLix
{
    /// <summary>
    /// One device of IPressConfig.devices. Nothing reads its fields yet.
    /// </summary>
    public class TKIADevices
    {
    }
}
