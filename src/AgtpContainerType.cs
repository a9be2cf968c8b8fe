namespace BelroLix
{
    /// <summary>
    /// Values of the type byte that opens an AGTP container.
    /// </summary>
    public static class AgtpContainerType
    {
        /// <summary>
        /// Reply of the device: payload is ackuniq (2 bytes LE), status (1 byte), data.
        /// </summary>
        public const byte RESP = 127;

        /// <summary>
        /// Request sent by the awaitable DeviceChat.SendMessage (DEVICEINFO, CONFIG_SCHEMA,
        /// DISP_SCREEN...). Queued commands keep the CommandContainer default, 125.
        /// </summary>
        public const byte EXT_SEND = 126;
    }
}
