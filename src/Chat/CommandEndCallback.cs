/*
 * Callback signatures for the end of a device command and of a chat task.
 */
namespace BelroLix.Chat
{
    public delegate int CommandEndCallback(byte[] response, TransferError error);

    public delegate void TaskEndCallback(ChatTask task);
}
