/*
 * Adapts an already connected TcpClient to IDeviceTransport, reading from and writing to its
 * network stream directly.
 */
using System;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace BelroLix
{
    public class NetworkTransport : IDeviceTransport
    {
        private TcpClient client;
        private NetworkStream stream;
        public NetworkTransport(TcpClient client)
        {
            this.client = client;
            stream = client.GetStream();
        }

        public byte[] Read(int bytes, bool silent = false)
        {
            int recvd = 0;
            byte[] buff = new byte[bytes];
            
            try
            {
                // A single Read may return fewer bytes than asked for; any exception is swallowed
                // and treated as zero bytes.
                recvd = stream.Read(buff, 0, buff.Length);
            }
            catch(Exception)
            {

            }

            if (recvd > 0)
            {
                Array.Resize(ref buff, recvd);
            }
            else
            {
                // Null stands for a closed connection, a read error or nothing received.
                return null;
            }
            return buff;
        }

        public bool Open()
        {
            // The client arrives connected, so there is nothing to open.
            return true;
        }

        public int Write(byte[] buff)
        {
            stream.Write(buff, 0, buff.Length);
            return buff.Length;
        }
    }
}
