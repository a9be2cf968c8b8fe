/*
 * Holds an ordered list of byte commands, each with its own end callback, plus one callback for
 * the whole task. AddCommand appends, so commands keep the order they were added in.
 */
using System.Collections.Generic;

namespace BelroLix.Chat
{
    public class ChatTask
    {
        public List<CommandContainer> commands;
        public TaskEndCallback taskEndCallback;

        public ChatTask()
        {
            commands = new List<CommandContainer>();
        }

        public void AddCommand(CommandContainer cmd)
        {
            commands.Add(cmd);
        }

        public void SetCallback(TaskEndCallback callback)
        {
            taskEndCallback = callback;
        }
    }

    public class CommandContainer
    {
        public byte[] cmd;
        public CommandEndCallback callback;
        public byte type;

        public CommandContainer(byte[] cmd, CommandEndCallback callback)
        {
            // Every container starts with type 125, whatever its bytes; the field is public and
            // can be changed after construction.
            this.type = 125;
            this.cmd = cmd;
            this.callback = callback;
        }
    }
}
