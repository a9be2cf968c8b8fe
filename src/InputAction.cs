namespace BelroLix.InputPrms
{
    /// <summary>
    /// What the device does when an input becomes active (InputConfig.actions, JSON "actions",
    /// each sent as its number): write a record to write_group, send message by SMS or call
    /// phone_number, take a snapshot with the cameras in camera_address.
    /// </summary>
    public enum InputAction
    {
        Write = 0,
        Sms = 1,
        Call = 2,
        Snapshot = 3
    }
}
