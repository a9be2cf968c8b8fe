// Stand-in for the device's USB driver library (USBDevices): the driver of the telematics device
// (PID 0x112). It reaches a running device stand-in (stubs/DeviceStandIn) over loopback TCP at the
// address in the environment variable AGDS_USB_ADDRESS ("host:port", default 127.0.0.1:34570):
// AGTP bytes go to that port, and enumeration asks port + 1 for the serial ("AGDS-ENUM" line
// exchange, which no AGTP container can be taken for).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace USBDevices
{
    /// <summary>
    /// Driver of the telematics device.
    /// </summary>
    public class USBDeviceAG : IUSBDevice
    {
        /// <summary>
        /// Environment variable holding "host:port" of the device stand-in's AGTP server.
        /// </summary>
        public const string AddressVariable = "AGDS_USB_ADDRESS";

        /// <summary>
        /// Address used when the variable is not set.
        /// </summary>
        public const string DefaultAddress = "127.0.0.1:34570";

        private const int ConnectTimeoutMs = 3000;
        private const int ReadTimeoutMs = 300;

        /// <summary>
        /// Lists the device stand-in if one answers at the configured address: one item with its
        /// serial and PID 0x112, or an empty list when none runs.
        /// </summary>
        public List<USBDeviceItem> EnumDevices(string method)
        {
            var result = new List<USBDeviceItem>();
            string address = Environment.GetEnvironmentVariable(AddressVariable);
            if (string.IsNullOrWhiteSpace(address))
                address = DefaultAddress;
            if (!ParseAddress(address, out IPAddress ip, out int port))
                return result;

            Socket socket = Connect(ip, port + 1);
            if (socket == null)
                return result;
            try
            {
                socket.ReceiveTimeout = 1000;
                socket.Send(Encoding.ASCII.GetBytes("AGDS-ENUM\n"));

                // Answer: "AGDS-USB <pid hex> <serial>\n", then the stand-in closes.
                var answer = new StringBuilder();
                byte[] buf = new byte[256];
                int n;
                while (!answer.ToString().Contains("\n") && (n = socket.Receive(buf)) > 0)
                    answer.Append(Encoding.ASCII.GetString(buf, 0, n));

                string[] words = answer.ToString().Trim().Split(' ');
                if (words.Length == 3 && words[0] == "AGDS-USB")
                {
                    result.Add(new USBDeviceItem
                    {
                        PID = Convert.ToInt32(words[1], 16),
                        Serial = words[2],
                        Address = address
                    });
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                socket.Close();
            }
            return result;
        }

        /// <summary>
        /// Connects to the device's AGTP server; returns the item, or null when it cannot.
        /// </summary>
        public USBDeviceItem Open(USBDeviceItem item, string method)
        {
            if (item == null)
                return null;
            if (item.connection != null && item.connection.Connected)
                return item;
            if (!ParseAddress(string.IsNullOrEmpty(item.Address) ? DefaultAddress : item.Address, out IPAddress ip, out int port))
                return null;

            Socket socket = Connect(ip, port);
            if (socket == null)
                return null;
            socket.NoDelay = true;
            item.connection = socket;
            return item;
        }

        /// <summary>
        /// Waits up to 0.3 s for data and reads at most count bytes.
        /// </summary>
        public int Read(USBDeviceItem item, byte[] buf, int count, object overlapped)
        {
            Socket socket = item?.connection;
            if (socket == null)
            {
                // Nothing can come: wait as a read would, so callers polling in a loop don't spin.
                Thread.Sleep(ReadTimeoutMs);
                return 0;
            }
            try
            {
                if (!socket.Poll(ReadTimeoutMs * 1000, SelectMode.SelectRead))
                    return 0;
                int n = socket.Receive(buf, 0, Math.Min(count, buf.Length), SocketFlags.None);
                if (n > 0)
                    return n;
            }
            catch (Exception)
            {
            }
            // Readable with no data means the stand-in closed the connection: the device is gone.
            Close(item);
            return 0;
        }

        /// <summary>
        /// Sends the whole buffer.
        /// </summary>
        public int Write(USBDeviceItem item, byte[] buf, object overlapped)
        {
            Socket socket = item?.connection;
            if (socket == null)
                return -1;
            try
            {
                int sent = 0;
                while (sent < buf.Length)
                    sent += socket.Send(buf, sent, buf.Length - sent, SocketFlags.None);
                return sent;
            }
            catch (Exception)
            {
                Close(item);
                return -1;
            }
        }

        private static void Close(USBDeviceItem item)
        {
            item.connection?.Close();
            item.connection = null;
        }

        private static bool ParseAddress(string address, out IPAddress ip, out int port)
        {
            ip = null;
            port = 0;
            int colon = address.LastIndexOf(':');
            return colon > 0
                && IPAddress.TryParse(address.Substring(0, colon).Trim(), out ip)
                && int.TryParse(address.Substring(colon + 1).Trim(), out port)
                && port > 0 && port < 65535;
        }

        /// <summary>
        /// TCP connection, given time for a busy thread pool; null when nothing listens.
        /// </summary>
        private static Socket Connect(IPAddress ip, int port)
        {
            var socket = new Socket(ip.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                IAsyncResult connecting = socket.BeginConnect(ip, port, null, null);
                if (connecting.AsyncWaitHandle.WaitOne(ConnectTimeoutMs))
                {
                    socket.EndConnect(connecting);
                    return socket;
                }
            }
            catch (Exception)
            {
            }
            socket.Close();
            return null;
        }
    }
}
