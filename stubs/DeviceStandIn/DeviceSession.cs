// Stands in for the device's AGTP link (USB or network): reads request containers from one
// connection and writes one RESP container back for each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using BelroLix;

namespace DeviceStandIn
{
    /// <summary>
    /// One connection to the program. Each has its own transfer state (printer image, CAN scan).
    /// </summary>
    class DeviceSession
    {
        private readonly TcpClient client;
        private readonly DeviceCommands commands;
        private readonly string name;

        public DeviceSession(TcpClient client, DeviceData data, string name)
        {
            this.client = client;
            this.name = name;
            commands = new DeviceCommands(data);
        }

        /// <summary>
        /// Serves the connection until the program closes it.
        /// </summary>
        public void Run()
        {
            Program.Log($"{name}: connected");
            client.NoDelay = true;
            NetworkStream stream = client.GetStream();
            byte[] pending = new byte[0];
            byte[] buf = new byte[65536];
            try
            {
                int n;
                while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                {
                    int old = pending.Length;
                    Array.Resize(ref pending, old + n);
                    Array.Copy(buf, 0, pending, old, n);

                    var requests = new List<ContainerEntity>();
                    int used = Agtp.ParseBytes(pending, requests);
                    if (used < 0)
                    {
                        Program.Log($"{name}: bad frame ({used}), {pending.Length} bytes dropped");
                        pending = new byte[0];
                        continue;
                    }
                    pending = Tail(pending, used);

                    var replies = new List<ContainerEntityAck>();
                    foreach (var request in requests)
                    {
                        if (request.Type == AgtpContainerType.RESP)
                            continue;
                        replies.Add(new ContainerEntityAck
                        {
                            ackuniq = request.uniq,
                            statusCode = 0,
                            data = commands.Answer(request.data)
                        });
                    }
                    if (replies.Count > 0)
                    {
                        byte[] frame = Agtp.MakeFrame(replies);
                        stream.Write(frame, 0, frame.Length);
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                client.Close();
                Program.Log($"{name}: closed");
            }
        }

        private static byte[] Tail(byte[] buf, int from)
        {
            byte[] rest = new byte[buf.Length - from];
            Array.Copy(buf, from, rest, 0, rest.Length);
            return rest;
        }
    }
}
