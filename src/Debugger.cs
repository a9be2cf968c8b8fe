/*
 * Edits the device's remote-debugger settings and moves them to and from the device as UTF-8 JSON.
 * The single DEBUGGER_PARAMS command entry ties three callbacks together: WriteGetParam turns the
 * form into a DebuggerConfig and serializes it, WriteParamReadCallback parses the device's reply
 * and refills the form, and WriteParamWriteCallback compares what was written with what came back.
 * Only one client is shown. Its address, its port and the checked indices of the two filter lists
 * map directly to RemoteClient fields, and the enable checkbox turns every other control on or
 * off.
 */
using BelroLix.Chat;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BelroLix
{
    internal class CommandEntity
    {
        public String command;
        public String subcommand;
        public String data;

        public CommandEntity(String command, String subcommand, String data)
        {
            this.command = command;
            this.subcommand = subcommand;
            this.data = data;
        }

        /// <summary>
        /// Formats as command(subcommand)=data; for example "A","x","1" gives "A(x)=1;", and a null
        /// subcommand gives "A=1;".
        /// </summary>
        public override string ToString()
        {
            String ret = command;
            if (subcommand != null)
            {
                ret += "(" + subcommand + ")";
            }
            ret += "=" + data + ";";

            return ret;
        }
    }

    public partial class DebuggerSettings : BaseUserControl, IConfigInterface
    {
        CmdStruct[] commands;
        TreeNode menu;
        IConfigInterface parrent;

        int currentVersion = 90;

        public DebuggerSettings()
        {
            InitializeComponent();

            // This is the only command the module exposes, and its read, write and get-param
            // callbacks are the three methods below.
            commands = new CmdStruct[] {
                new CmdStruct("DEBUGGER_PARAMS", TypeCommand.jrw, null, WriteParamReadCallback, WriteParamWriteCallback, WriteGetParam)
            };

            menu = new TreeNode("Настройки отладчика");
        }

        public void UpdateState(JSONObjects.DeviceState state)
        {
        }

        public IConfigInterface Parrent
        {
            set
            {
                this.parrent = value;
            }
        }

        /// <summary>
        /// Ignores errCode and expects result to hold a JSON DebuggerConfig. Both filter lists are
        /// cleared first so ticks from an earlier read do not survive. The stored indices must fall
        /// within each list's item count, or SetItemChecked throws.
        /// </summary>
        public int WriteParamReadCallback(CmdStruct cmd, String subcommand, byte[] result, TransferError errCode)
        {
            String strres = Encoding.UTF8.GetString(result);

            DebuggerConfig config = JsonConvert.DeserializeObject<DebuggerConfig>(strres);

            // A copy, as unchecking changes the collection being walked.
            foreach (int item in this.clbLevelFilter.CheckedIndices.Cast<int>().ToList())
            {
                clbLevelFilter.SetItemCheckState(item, CheckState.Unchecked);
            }

            // A copy, as unchecking changes the collection being walked.
            foreach (int item in this.clbSourceFilter.CheckedIndices.Cast<int>().ToList())
            {
                clbSourceFilter.SetItemCheckState(item, CheckState.Unchecked);
            }

            this.edAddress.Text = "";
            this.edPort.Text = "";
            this.cbEnableDebugger.Checked = config.EnableIncommingConnections;

            // Only the first client is loaded; with the debugger disabled, the address and port
            // stay blank and no filter is ticked.
            if (config.EnableIncommingConnections && config.clients.Count > 0)
            {
                RemoteClient client = config.clients[0];

                this.edAddress.Text = client.address;
                this.edPort.Text = client.port.ToString();

                foreach (int item in client.fltSource)
                {
                    this.clbSourceFilter.SetItemChecked(item, true);
                }

                foreach (int item in client.fltLevel)
                {
                    this.clbLevelFilter.SetItemChecked(item, true);
                }
            }

            // Called directly because setting Checked raises CheckedChanged only when the value
            // changes, so without this call the controls could stay out of step with a value that
            // did not change.
            cbEnableDebugger_CheckedChanged(this.cbEnableDebugger, null);

            return 0;
        }

        /// <summary>
        /// Returns NO_ERROR when the device echoed back exactly the bytes written; otherwise it
        /// returns 0.
        /// </summary>
        public int WriteParamWriteCallback(CmdStruct cmd, String subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            if (written.SequenceEqual(result))
                return (int)Errors.NO_ERROR;

            return 0;
        }

        public byte[] WriteGetParam(CmdStruct cmd, String subcommand)
        {
            DebuggerConfig config = new DebuggerConfig();
            config.EnableIncommingConnections = this.cbEnableDebugger.Checked;
            if (config.EnableIncommingConnections)
            {
                RemoteClient client = new RemoteClient();

                client.address = this.edAddress.Text;
                // The port is parsed only while the debugger is enabled; an empty or non-numeric
                // port throws FormatException here.
                client.port = Int32.Parse(this.edPort.Text);

                foreach (int item in this.clbSourceFilter.CheckedIndices)
                {
                    client.fltSource.Add(item);
                }

                foreach (int item in this.clbLevelFilter.CheckedIndices)
                {
                    client.fltLevel.Add(item);
                }

                config.clients.Add(client);
            }

            // With the debugger off this yields
            // {"enable_incomming_connections":false,"clients":[]}.
            String result = JsonConvert.SerializeObject(config);
            return Encoding.UTF8.GetBytes(result);
        }

        public CmdStruct[] TableCommands
        {
            get
            {
                return commands;
            }
        }

        public String Descriptor { get { return "DEBUGGER"; } }

        public int Version
        {
            get
            {
                return currentVersion;
            }
            set
            {
                currentVersion = value;
            }
        }

        /// <summary>
        /// Returns this same control whatever node or connection is passed.
        /// </summary>
        public UserControl GetUserControl(TreeNode node, DeviceConnection dev)
        {
            return this;
        }

        /// <summary>
        /// The same node is returned for every version.
        /// </summary>
        public TreeNode ModuleNodes(int version)
        {
            return menu;
        }

        public int CheckFields()
        {
            return (int)Errors.NO_ERROR;
        }

        /// <summary>
        /// Enables the address, port and filter controls only while the checkbox is ticked; the
        /// sender must be a CheckBox.
        /// </summary>
        private void cbEnableDebugger_CheckedChanged(object sender, EventArgs e)
        {
            Boolean chkState = (sender as CheckBox).Checked;

            this.lblAddress.Enabled = chkState;
            this.lblLevelFilter.Enabled = chkState;
            this.lblPort.Enabled = chkState;
            this.lblSourceFilter.Enabled = chkState;
            this.edAddress.Enabled = chkState;
            this.edPort.Enabled = chkState;
            this.clbSourceFilter.Enabled = chkState;
            this.clbLevelFilter.Enabled = chkState;
        }
    }

    public class RemoteClient
    {
        [JsonProperty(PropertyName = "address")]
        public String address { get; set; }

        [JsonProperty(PropertyName = "port")]
        public int port { get; set; }

        [JsonProperty(PropertyName = "filter_source")]
        public List<int> fltSource { get; set; }

        [JsonProperty(PropertyName = "filter_level")]
        public List<int> fltLevel { get; set; }

        /// <summary>
        /// The lists start empty rather than null, so WriteGetParam can add indices straight away.
        /// </summary>
        public RemoteClient()
        {
            address = "";
            port = 0;
            fltSource = new List<int>();
            fltLevel = new List<int>();
        }
    }

    public class DebuggerConfig
    {
        /// <summary>
        /// These JSON names, spelling included, are what this code writes and expects to read back.
        /// </summary>
        [JsonProperty(PropertyName = "enable_incomming_connections")]
        public bool EnableIncommingConnections { get; set; }

        [JsonProperty(PropertyName = "clients")]
        public List<RemoteClient> clients { get; set; }

        public DebuggerConfig()
        {
            clients = new List<RemoteClient>();
        }
    }
}
