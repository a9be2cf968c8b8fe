// Stands in for the telematics device (not its firmware) so AGConf can be run and tried without
// one. It keeps the device's settings in a data file and serves, on 127.0.0.1 only:
//   - AGTP over TCP on <port> (default 34570): what AGConf's USB transport reaches through the
//     USBDevices stand-in;
//   - the USB enumeration exchange on <port> + 1: "AGDS-ENUM\n" answered "AGDS-USB 112 <serial>\n";
//   - the network find request, a UDP datagram "AGCONF-FIND PORT=<n>" on <find port> (default
//     34568), answered by connecting to that TCP port of the sender and serving AGTP there.
// Usage: DeviceStandIn.exe <data file> [port] [find port]
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: DeviceStandIn.exe <data file> [port, default 34570] [find port, default 34568]");
                return 2;
            }

            DeviceData data = new DeviceData(args[0]);
            int port = args.Length > 1 ? int.Parse(args[1]) : 34570;
            int findPort = args.Length > 2 ? int.Parse(args[2]) : 34568;

            var agtp = new TcpListener(IPAddress.Loopback, port);
            var enumeration = new TcpListener(IPAddress.Loopback, port + 1);
            var find = new UdpClient(new IPEndPoint(IPAddress.Loopback, findPort));
            agtp.Start();
            enumeration.Start();

            Log($"device {data.Get("SERIAL")} from {args[0]}: AGTP on 127.0.0.1:{port}, USB enumeration on {port + 1}, find requests on UDP {findPort}");
            Start(() => ServeAgtp(agtp, data));
            Start(() => ServeEnumeration(enumeration, data));
            Start(() => ServeFind(find, data));

            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static void Start(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        private static void ServeAgtp(TcpListener listener, DeviceData data)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var session = new DeviceSession(client, data, "USB " + client.Client.RemoteEndPoint);
                Start(session.Run);
            }
        }

        private static void ServeEnumeration(TcpListener listener, DeviceData data)
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        client.ReceiveTimeout = 1000;
                        byte[] buf = new byte[64];
                        int n = client.GetStream().Read(buf, 0, buf.Length);
                        if (Encoding.ASCII.GetString(buf, 0, n).Trim() == "AGDS-ENUM")
                        {
                            byte[] answer = Encoding.ASCII.GetBytes($"AGDS-USB 112 {data.Get("SERIAL")}\n");
                            client.GetStream().Write(answer, 0, answer.Length);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log($"enumeration: {ex.Message}");
                    }
                }
            }
        }

        /// <summary>
        /// Answers "AGCONF-FIND PORT=n" by connecting to port n of the sender (the program's
        /// ConfigServer) and serving AGTP on that connection.
        /// </summary>
        private static void ServeFind(UdpClient udp, DeviceData data)
        {
            while (true)
            {
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                string request = Encoding.ASCII.GetString(udp.Receive(ref sender)).Trim();
                Log($"find request \"{request}\" from {sender}");
                if (!request.StartsWith("AGCONF-FIND PORT=") || !int.TryParse(request.Substring(17), out int serverPort))
                    continue;
                try
                {
                    var client = new TcpClient();
                    client.Connect(sender.Address, serverPort);
                    var session = new DeviceSession(client, data, "network " + sender.Address + ":" + serverPort);
                    Start(session.Run);
                }
                catch (SocketException ex)
                {
                    Log($"cannot reach {sender.Address}:{serverPort}: {ex.Message}");
                }
            }
        }

        public static void Log(string text)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + text);
        }

        /// <summary>
        /// Text cut for the log.
        /// </summary>
        public static string Short(string text)
        {
            return text.Length <= 120 ? text : text.Substring(0, 120) + $"... ({text.Length} chars)";
        }
    }
}
