namespace BelroLix
{
    /// <summary>
    /// One CAN interface of the device. Its name is the entry the CAN pages show in their
    /// interface lists.
    /// </summary>
    public class CANConfig
    {
        public string name { get; set; }
    }
}
