/*
 * Appends log lines to an optional RichTextBox, moving calls from other threads onto the box's UI
 * thread.
 */
using System.Windows.Forms;

namespace BelroLix
{
    public class Logger : ILogger
    {
        private delegate void AddLogDelegate(string message, int level);

        private RichTextBox log;
        public Logger(RichTextBox outLog = null)
        {
            log = outLog;
        }

        public void AddLog(string msg, int level = 0)
        {
            
            if (log != null)
            {
                // Invoke reruns AddLog synchronously on the owning thread, so the caller waits
                // until the text is appended; with no box, messages are dropped.
                if (log.InvokeRequired)
                {
                    AddLogDelegate d = new AddLogDelegate(AddLog);
                    log.Invoke(d, new object[] { msg, level });
                }
                else
                {
                    log.AppendText(msg + "\r\n");
                }
            }
            
        }
    }

// end namespace
}
