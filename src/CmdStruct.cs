namespace BelroLix
{
    public delegate int ReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode);

    public delegate int WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode);

    /// <summary>
    /// One device command of a settings page: its name, how it is exchanged, and the page's
    /// handlers for the reply and for the data to write.
    /// </summary>
    public class CmdStruct
    {
        public string cmd;
        public TypeCommand type;
        public object subcommands;
        public ReadCallback readCallback;
        public WriteCallback writeCallback;
        public GetWriteData getWriteData;

        public CmdStruct(string cmd, TypeCommand type, object subcommands, ReadCallback readCallback, WriteCallback writeCallback, GetWriteData getWriteData)
        {
            this.cmd = cmd;
            this.type = type;
            this.subcommands = subcommands;
            this.readCallback = readCallback;
            this.writeCallback = writeCallback;
            this.getWriteData = getWriteData;
        }
    }
}
