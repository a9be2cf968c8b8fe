namespace BelroLix.SocketConf
{
    /// <summary>
    /// One phone number of the voice settings.
    /// </summary>
    public class CallNumberItem
    {
        public string Call_number { get; set; } = "";
    }
}
