using System;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BelroLix.Chat;
using Newtonsoft.Json;

namespace BelroLix
{
    /// <summary>
    /// Network search. SendFindRequest sends the UDP datagram "AGCONF-FIND PORT=&lt;port&gt;" to
    /// port 34568 of the address in the FindRequestAddress setting; a device that hears it opens a
    /// TCP connection to that port of this server and then answers AGTP on it, as over USB. Each
    /// connection is initialised like a USB device (DEVICEINFO, CONFIG_SCHEMA) and listed in
    /// listDevices.
    /// </summary>
    public class ConfigServer
    {
        /// <summary>
        /// UDP port devices listen on for the find request.
        /// </summary>
        public const int FindPort = 34568;

        /// <summary>
        /// Read timeout of a device connection, so that DeviceChat's 30 s wait can end.
        /// </summary>
        private const int ReceiveTimeoutMs = 500;

        /// <summary>
        /// Port of the server started last, named in the find request.
        /// </summary>
        private static int serverPort = 34567;

        /// <summary>
        /// Devices found, added on the UI thread; the search dialog's grid shows descriptorAG.
        /// </summary>
        public BindingList<DeviceConnection> listDevices = new BindingList<DeviceConnection>();

        private readonly int port;
        private TcpListener listener;
        private SynchronizationContext uiContext;
        private Form parrentForm;

        public ConfigServer(int port)
        {
            this.port = port;
        }

        /// <summary>
        /// Starts listening: on loopback when the find request goes to a loopback address, on every
        /// interface otherwise. Called on the UI thread.
        /// </summary>
        public void Start()
        {
            if (listener != null)
                return;
            uiContext = SynchronizationContext.Current;
            // The chats get the main window until FMain takes the chosen device over.
            parrentForm = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            serverPort = port;
            listener = new TcpListener(IPAddress.IsLoopback(FindAddress()) ? IPAddress.Loopback : IPAddress.Any, port);
            listener.Start();
            Accept(listener);
        }

        /// <summary>
        /// Stops listening. Found devices stay connected, since the user picks one afterwards.
        /// </summary>
        public void Stop()
        {
            listener?.Stop();
            listener = null;
        }

        /// <summary>
        /// Sends the find request to the address in the FindRequestAddress setting (shipped as
        /// 127.0.0.1; a network puts its broadcast address there).
        /// </summary>
        public static void SendFindRequest()
        {
            byte[] request = Encoding.ASCII.GetBytes("AGCONF-FIND PORT=" + serverPort);
            using (var udp = new UdpClient())
            {
                udp.EnableBroadcast = true;
                udp.Send(request, request.Length, new IPEndPoint(FindAddress(), FindPort));
            }
        }

        /// <summary>
        /// The setting's address, or loopback when it is not an IP address.
        /// </summary>
        private static IPAddress FindAddress()
        {
            if (IPAddress.TryParse(Properties.Settings.Default.FindRequestAddress?.Trim() ?? "", out IPAddress address))
                return address;
            return IPAddress.Loopback;
        }

        private async void Accept(TcpListener server)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await server.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    // Stop closed the listener.
                    return;
                }
                _ = Task.Run(() => Initialize(client));
            }
        }

        /// <summary>
        /// Asks the connected device what it is, as FMain.DeviceInitialization does for USB; lists
        /// it when it is an AGDS device with a schema, closes the connection otherwise.
        /// </summary>
        private async Task Initialize(TcpClient client)
        {
            client.ReceiveTimeout = ReceiveTimeoutMs;
            client.NoDelay = true;
            DeviceConnection dev = new DeviceConnection(DryContainer.GetInstance().container) { state = AGUsbState.stInitialize };
            dev.chat = new DeviceChat(parrentForm, new NetworkTransport(client));
            try
            {
                var ack = await dev.chat.SendMessage(Encoding.Default.GetBytes("DEVICEINFO=?;"));
                byte[] info = ack?.data;
                if (info != null && info.Length >= 100 && info[8] == 1)
                {
                    // DEVICEINFO bytes 16-47: serial, ASCII, NUL-padded; 96-99: device kind.
                    dev.Serial = Encoding.ASCII.GetString(info, 16, 32).TrimEnd('\0');
                    if (dev.Serial == "")
                        dev.Serial = client.Client.RemoteEndPoint.ToString();
                    dev.descriptorAG = Encoding.ASCII.GetString(info, 96, 4);
                    if (dev.descriptorAG == "AGDS")
                    {
                        ack = await dev.chat.SendMessage(Encoding.Default.GetBytes("CONFIG_SCHEMA=?;"));
                        if (ack?.data != null)
                        {
                            var (name, schema) = dev.chat.ParseCommandJson(ack.data);
                            dev.configShcema = JsonConvert.DeserializeObject<ConfigShcema>(Encoding.UTF8.GetString(schema));
                            dev.isSupportState = true;
                        }
                    }
                    dev.descriptorAG += " - " + dev.Serial;
                }
            }
            catch (Exception)
            {
                dev.configShcema = null;
            }

            if (dev.configShcema?.modules == null)
            {
                client.Close();
                dev.Dispose();
                return;
            }

            if (uiContext != null)
                uiContext.Post(_ => listDevices.Add(dev), null);
            else
                listDevices.Add(dev);
        }
    }
}
