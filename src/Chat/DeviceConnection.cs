/*
 * Holds the state of one device connection and gives it its own child scope of the DI container.
 * The constructor opens that scope and registers a CanScanner built around this connection in it,
 * so ICanScanner resolved from that scope is the instance tied to this connection. Dispose runs
 * its work once: later calls return at the guard. The scope is disposed before the chat is
 * cleared.
 */
using BelroLix.CAN;
using DryIoc;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelroLix.Chat
{
    public class DeviceConnection : System.IDisposable
    {
        public DeviceChat chat;
        public AGUsbState state { get; set; }
        public string descriptorAG { get; set; }
        public ConfigShcema configShcema;
        public Dictionary<string, int> modulesVersion;
        public int errorCount;
        private bool isDisposed = false;

        public bool isVirtual { get; }
        public bool isSupportState;
        public string Serial;
        public readonly IResolverContext scope;
        public Timer intervalTimer;

        public DeviceConnection(IContainer container, bool isVirtual = false)
        {
            this.isVirtual = isVirtual;
            scope = container.OpenScope();


            scope.Use<ICanScanner>(new CanScanner(this));


            modulesVersion = new Dictionary<string, int>();

            state = AGUsbState.stNew;
            descriptorAG = "";
            errorCount = 0;
            isSupportState = false;
            Serial = "";
        }

        public void Dispose()
        {
            if (isDisposed) return;
            isDisposed = true;

            this.scope.Dispose();

            chat.Clear();
        }
    }
}
