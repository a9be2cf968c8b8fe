/*
 * Shows and edits a device's Ethernet settings, and answers settings requests from a NAME=value
 * table. EthernetConfig registers IEthernetSettings in the shared DryIoc container and declares
 * one ETHERNET_SETTINGS command. It fills config from the JSON a read returns, rebinds the
 * controls, and serializes the same object when writing. Its address boxes accept only dotted-quad
 * text and store it normalized, so config keeps the last valid value of each. FileTransport
 * buffers bytes given to Write, parses Agtp containers from them, builds the reply frame that Read
 * returns, and saves the table to the context path when a set changes it.
 */
using DryIoc;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
namespace BelroLix
{
    public partial class EthernetConfig : ConfigBase
    {
        /// <summary>
        /// The settings object that the controls bind to, the TextChanged handlers write into and
        /// GetSettings serializes. It stays null until the first read or Load resolves it from
        /// scope.
        /// </summary>
        IEthernetSettings config = null;
        public EthernetConfig(IResolverContext scope) : base(scope)
        {
            InitializeComponent();

            DryContainer container = DryContainer.GetInstance();
            // Registration happens once in the shared container; later instances find it
            // registered and skip it. With Reuse.Scoped, repeated resolves within one scope return
            // the same instance.
            if(!container.container.IsRegistered<IEthernetSettings>())
            {
                container.container.Register<IEthernetSettings, EthernetSettings>(Reuse.Scoped);
            }



            // The single command. Reads are handled by SettingsReadCallback; for writes,
            // GetSettings builds the payload and WriteCallback checks the reply.
            commands = new CmdStruct[]
            {
                new CmdStruct ("ETHERNET_SETTINGS", TypeCommand.jrw, null, SettingsReadCallback, WriteCallback, GetSettings)
            };
            currentVersion = 90;

            desc = "ethernet_cfg";

            menu = new TreeNode("Настройки Ethernet");
            menu.Name = "ethernet_cfg";
        }

        /// <summary>
        /// Returns 1 when the reply was decoded and applied. On any transfer error it returns -1
        /// and leaves config as it was.
        /// </summary>
        public int SettingsReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {

            int ret = -1;
            if (errCode == TransferError.success)
            {
                string js = Encoding.UTF8.GetString(result);

                config = scope.Resolve<IEthernetSettings>();
                // PopulateObject only assigns members that appear in the JSON. Whatever Clear
                // resets is therefore what fields absent from the reply end up holding, rather
                // than values from an earlier read.
                config.Clear();
                JsonConvert.PopulateObject(js, config);
                config.NotifyConfigChanged();
                // Mono's simple bindings ignore PropertyChanged, so the controls are bound again.
                EthernetConfig_Load(this, EventArgs.Empty);

                ret = 1;
            }
            return ret;
        }
        public int WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            // Success (1) requires the reply to match the written bytes exactly; a reply of
            // different length or content gives 0.
            if (written.SequenceEqual(result))
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// If neither a read nor Load has run yet, config is still null and the JSON text "null" is sent.
        /// </summary>
        public byte[] GetSettings(CmdStruct cmd, string subcommand)
        {
            // Serializes the same object the text boxes write into, so the last valid value typed
            // into each box is what gets sent.
            string js = JsonConvert.SerializeObject(config);
            return Encoding.UTF8.GetBytes(js);
        }


        public bool convertStringToIP(string str)
        {
            bool result = false;

            str = str.Replace(" ", string.Empty);

            if (str.Contains('.'))
            {
                var tmpStr = str.Split('.');

                if (tmpStr.Count() == 4)
                {
                    int convValue = 0;
                    for (int i = 0; i < tmpStr.Count(); i++)
                    {
                        if (tmpStr[i].Length <= 3 && tmpStr[i] != "")
                        {
                            ushort parsedValue;
                            // The part is parsed as ushort and then range-checked. "300" parses to
                            // 300 and fails the 255 bound; "a" fails the parse itself.
                            if (!ushort.TryParse(tmpStr[i], out parsedValue))
                            {
                                return false;
                            }
                            convValue = parsedValue;

                            if (convValue < 0 || convValue > 255)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }

                    result = true;
                }
            }

            return result;
        }

        //приведее к единому формату { NNN.NNN.NNN.NNN }
        public string normalizeString(string str)
        {
            string result = "";
            str = str.Replace(" ", string.Empty);

            if (str.Contains('.'))
            {
                var tmpStr = str.Split('.');

                if (tmpStr.Count() == 4)
                {
                    int convValue = 0;
                    for (int i = 0; i < tmpStr.Count(); i++)
                    {
                        convValue = Convert.ToUInt16(tmpStr[i], 10);

                        result += Convert.ToString(convValue, 10);

                        if (i != tmpStr.Count() - 1)
                            result += ".";
                    }
                }
            }

            return result;
        }


        private void EthernetConfig_Load(object sender, EventArgs e)
        {
            // Load can come before the first read; the scoped instance is the one the read fills.
            if (config == null)
                config = scope.Resolve<IEthernetSettings>();
            // Each binding is cleared before it is added because this method runs again after
            // every read. WinForms throws if two bindings target the same control property.
            cbDHCP.DataBindings.Clear();
            // This is the only two-way binding: with the default update mode, the checkbox writes
            // back into config.dhcp when it validates.
            cbDHCP.DataBindings.Add(new Binding("Checked", config, "dhcp"));

            // The address boxes only show config: their TextChanged handlers alone store into it,
            // and only checked, normalized text.
            tbIP.DataBindings.Clear();
            tbIP.DataBindings.Add(new Binding("Text", config, "ip", false, DataSourceUpdateMode.Never));

            tbMask.DataBindings.Clear();
            tbMask.DataBindings.Add(new Binding("Text", config, "mask", false, DataSourceUpdateMode.Never));

            tbGateway.DataBindings.Clear();
            tbGateway.DataBindings.Add(new Binding("Text", config, "gateway", false, DataSourceUpdateMode.Never));

            tbDNS.DataBindings.Clear();
            tbDNS.DataBindings.Add(new Binding("Text", config, "dns", false, DataSourceUpdateMode.Never));

        }

        private void tbIP_TextChanged(object sender, EventArgs e)
        {
            // Text set by the bindings in Load also raises this handler, so a valid address from
            // the device is stored back into config in normalized form.
            string tmpStrBuf = tbIP.Text;
            if (tmpStrBuf.Contains(' '))
            {
                tmpStrBuf = tmpStrBuf.Replace(" ", string.Empty);
                // Assigning Text raises TextChanged again with the space-free text. That inner
                // call validates and stores it, then this outer call repeats the same work on the
                // same string.
                tbIP.Text = tmpStrBuf;
            }


            // Invalid text only turns the box red. config.ip keeps its last valid value, which is
            // what GetSettings would send.
            if (convertStringToIP(tmpStrBuf))
            {
                config.ip = normalizeString(tmpStrBuf);
                tbIP.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                tbIP.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Same flow as tbIP_TextChanged, feeding config.mask.
        /// </summary>
        private void tbMask_TextChanged(object sender, EventArgs e)
        {
            string tmpStrBuf = tbMask.Text; ;
            if (tmpStrBuf.Contains(' '))
            {
                tmpStrBuf = tmpStrBuf.Replace(" ", string.Empty);
                tbMask.Text = tmpStrBuf;
            }

            if (convertStringToIP(tmpStrBuf))
            {
                config.mask = normalizeString(tmpStrBuf);
                tbMask.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                tbMask.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Same flow as tbIP_TextChanged, feeding config.gateway.
        /// </summary>
        private void tbGateway_TextChanged(object sender, EventArgs e)
        {
            string tmpStrBuf = tbGateway.Text;

            if (tmpStrBuf.Contains(' '))
            {
                tmpStrBuf = tmpStrBuf.Replace(" ", string.Empty);
                tbGateway.Text = tmpStrBuf;
            }

            if (convertStringToIP(tmpStrBuf))
            {
                config.gateway = normalizeString(tmpStrBuf);
                tbGateway.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                tbGateway.ForeColor = System.Drawing.Color.Red;
            }
        }


        /// <summary>
        /// The list is valid only if every comma-separated item passes convertStringToIP; that
        /// function strips spaces itself, so the box text is not rewritten here. Empty text or a
        /// trailing comma yields an empty item, which is invalid, so config.dns keeps its previous
        /// value.
        /// </summary>
        private void tbDNS_TextChanged(object sender, EventArgs e)
        {
            string tmpStrBuf = tbDNS.Text;

            string[] items = tmpStrBuf.Split(',');

            bool IsAdressCorrect = true;

            for (int index = 0; index < items.Count(); ++index)
            {
                IsAdressCorrect = convertStringToIP(items[index]);

                if (!IsAdressCorrect)
                    break;
            }

            if (IsAdressCorrect)
            {
                tbDNS.ForeColor = System.Drawing.Color.Black;

                config.dns = "";
                for (int index = 0; index < items.Count(); ++index)
                {
                    if (items[index].Contains(' '))
                    {
                        items[index] = items[index].Replace(" ", string.Empty);
                    }

                    config.dns += normalizeString(items[index]);

                    if(index != items.Count() - 1)
                        config.dns += ",";
                }
            }
            else
            {
                tbDNS.ForeColor = System.Drawing.Color.Red;
            }

        }
    }

    /// <summary>
    /// Answers Agtp frames from an in-memory table of NAME=value pairs in place of a device. Write
    /// collects and parses bytes and builds a reply; Read hands that reply out.
    /// </summary>
    class FileTransport : IDeviceTransport
    {
        private byte[] sendBuff;
        private byte[] recvBuff;
        private String context;
        private System.Collections.Generic.Dictionary<string, string> commands = new System.Collections.Generic.Dictionary<string, string>();

        public FileTransport(string[] listCommands, string fileContext)
        {
            context = fileContext;
            recvBuff = new byte[0];
            foreach (string cmd in listCommands)
            {
                // The line is split at the first '=' only, so a value may itself contain '='.
                // Lines without '=' are skipped, and a repeated name makes Dictionary.Add throw.
                string[] tmp = cmd.Split(new char[] { '=' }, 2);
                if (tmp.Length == 2)
                {
                    commands.Add(tmp[0], tmp[1]);
                }
            }
        }

        public bool Open()
        {
            return true;
        }

        /// <summary>
        /// Ignores both arguments and returns the reply built by the last Write that consumed
        /// bytes. It is null before any such Write, and a Write that consumes nothing leaves the
        /// previous reply in place.
        /// </summary>
        public byte[] Read(int bytes, bool silent = false)
        {
            return sendBuff;
        }

        public int Write(byte[] buff)
        {
            // New bytes are appended to recvBuff, so a frame split across several Write calls is
            // parsed once it is complete.
            int size = recvBuff.Length;
            Array.Resize(ref recvBuff, recvBuff.Length + buff.Length);
            Array.Copy(buff, 0, recvBuff, size, buff.Length);

            System.Collections.Generic.List<ContainerEntity> containerEntities = new System.Collections.Generic.List<ContainerEntity>();

            // The result decides what happens to the buffer. A negative value discards all
            // buffered bytes, zero keeps them for the next Write, and a positive value is the
            // number of leading bytes dropped after the reply is built.
            Int32 bytesToConsume = Agtp.ParseBytes(recvBuff, containerEntities);
            if (bytesToConsume < 0)
            {
                Array.Resize(ref recvBuff, 0);
            }

            if (bytesToConsume > 0)
            {
                System.Collections.Generic.List<ContainerEntityAck> entityToAckAll = new System.Collections.Generic.List<ContainerEntityAck>();

                bool commandsChanged = false;
                foreach (ContainerEntity container in containerEntities)
                {
                    // Only type 125 containers are answered. Their text is trimmed of '\0' padding
                    // and a trailing ';', and split at the first ':' or '=' ("NAME:?", "NAME=?;").
                    if (container.Type == 125)
                    {
                        string text = Encoding.UTF8.GetString(container.data).Trim('\0').TrimEnd(';');
                        string[] arr = text.Split(new char[] { ':', '=' }, 2);
                        if (2 == arr.Length)
                        {
                            ContainerEntityAck entityToAck = new ContainerEntityAck();
                            entityToAck.ackuniq = container.uniq;
                            entityToAck.statusCode = 0;
                            // INFO is answered with just "INFO:", whatever follows it.
                            if (arr[0] == "INFO")
                            {
                                entityToAck.data = Encoding.UTF8.GetBytes(arr[0] + ":");
                            }
                            else
                            {
                                if (commands.ContainsKey(arr[0]))
                                {
                                    if (arr[1] == "?")
                                    {
                                        // The reply reuses the request's own separator character.
                                        // With RATE=10 in the table, "RATE:?" gets "RATE:10" and
                                        // "RATE=?" gets "RATE=10".
                                        entityToAck.data = Encoding.UTF8.GetBytes(arr[0] + text[arr[0].Length] + commands[arr[0]]);
                                    }
                                    else
                                    {
                                        // Any other value is a set. The table changes only when
                                        // the value differs, and the request bytes, padding
                                        // included, are echoed back unchanged.
                                        if (commands[arr[0]] != arr[1])
                                        {
                                            commands[arr[0]] = arr[1];
                                            commandsChanged = true;
                                        }
                                        entityToAck.data = container.data;
                                    }
                                }
                                else
                                {
                                    // Unknown names are not added to the table; they are answered
                                    // with "NAME:value" echoing the request.
                                    entityToAck.data = Encoding.UTF8.GetBytes(arr[0] + ":" + arr[1]);
                                }
                            }
                            entityToAckAll.Add(entityToAck);
                        }
                    }
                }
                if (commandsChanged)
                {
                    // The whole table is rewritten to the path in context, one NAME=value per
                    // line. Any exception while writing is caught and ignored, and the in-memory
                    // table keeps the new value either way.
                    try
                    {
                        TextWriter tw = new StreamWriter(context);
                        foreach (System.Collections.Generic.KeyValuePair<string, string> kv in commands)
                        {
                            tw.WriteLine(kv.Key + "=" + kv.Value);
                        }
                        tw.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
                // Built even when no container was acknowledged, in which case the list is empty.
                sendBuff = Agtp.MakeFrame(entityToAckAll);
                // Moves the unconsumed tail to the front and shrinks the buffer, so the next Write
                // starts with any following frame's bytes. For example, 30 buffered bytes with 24
                // consumed leave 6.
                Array.Copy(recvBuff, bytesToConsume, recvBuff, 0, recvBuff.Length - bytesToConsume);
                Array.Resize(ref recvBuff, recvBuff.Length - bytesToConsume);
            }


            // Passes the parser's count through: negative when input was discarded, 0 when nothing
            // was consumed yet.
            return bytesToConsume;
        }

    }
}
