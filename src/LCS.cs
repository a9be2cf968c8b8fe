/*
 * A WinForms settings page that exchanges an ILCSSettings object as UTF-8 JSON through a single
 * LCS_SETTINGS command and binds that object's fields to its controls. ReadCallback fills the
 * settings from received JSON and rebinds the page if it already exists. GetSettings serializes
 * the same object for writing, and UpdateState fills the status labels from a device state
 * snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DryIoc;
using Newtonsoft.Json;
using BelroLix.JSONObjects;

namespace BelroLix
{
    public partial class LCS : ConfigBase, IDeviceState
    {
        /// <summary>
        /// ReadCallback fills this object, LCS_Load binds controls to it and GetSettings serializes
        /// it, so all three work on whatever instance is held here.
        /// </summary>
        private ILCSSettings config;

        public LCS(IResolverContext scope) : base(scope)
        {
            InitializeComponent();
            DryContainer container = DryContainer.GetInstance();

            // Registering only when absent keeps a single registration however many pages are
            // created; Reuse.Scoped gives each scope its own LCSSettings.
            if (!container.container.IsRegistered<ILCSSettings>())
                container.container.Register<ILCSSettings, LCSSettings>(Reuse.Scoped);
            // If scope is null, config stays null; later methods use scope and config without
            // checks, so a non-null scope is a precondition.
            config = scope?.Resolve<ILCSSettings>();

            // The single command entry is given ReadCallback, RS485WriteCallback and GetSettings
            // as its handlers.
            commands = new CmdStruct[]
            {
                new CmdStruct("LCS_SETTINGS", TypeCommand.jrw, null, ReadCallback, RS485WriteCallback, GetSettings),
            };

            currentVersion = 90;
            desc = "lcs";
            menu = new TreeNode("Система контроля загрузки (SCD)");
            menu.Name = "lcs";
        }


        public int RS485WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            // Returns 1 only when the reply matches the sent bytes exactly; for example, written
            // {1,2} and result {1,2} give 1, while result {1,3} gives 0. errCode is not consulted.
            if (written.SequenceEqual(result))
                return 1;
            return 0;
        }

        public int ReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int ret = -1;

            // On any transfer error, config is left untouched and -1 is returned.
            if (errCode == TransferError.success)
            {
                string data = Encoding.UTF8.GetString(result);
                config = scope.Resolve<ILCSSettings>();
                // PopulateObject overwrites only the properties present in the JSON, so any
                // property missing from the payload keeps its earlier value.
                config.Clear();
                JsonConvert.PopulateObject(data, config);
                config.NotifyConfigChanged();
                // Mono's simple bindings ignore PropertyChanged, so a page already shown is bound
                // again; one not shown yet binds in its Load.
                if (Created)
                    LCS_Load(this, EventArgs.Empty);
                ret = 1;
            }

            return ret;
        }



        /// <summary>
        /// Index 0 is the "off" entry, so interface i sits at index i+1; with SelectedIndex bound
        /// to serialInterface, 0 means off and 1 means the first interface.
        /// </summary>
        void SetIntefaces(List<SerialInterfaceConfig> interfaces)
        {
            List<string> list = new List<string>();
            list.Add("Отключен");
            for (int i = 0; i < interfaces.Count; i++)
            {
                list.Add(interfaces[i].name);
            }

            // Resetting DataSource to null first detaches the list from an earlier call, since
            // LCS_Load can run again after ReadCallback.
            cbListInterfaces.DataSource = null;
            cbListInterfaces.DataSource = list;
        }

        public byte[] GetSettings(CmdStruct cmd, string subcommand)
        {

            // JsonProperty names apply here, so serialInterface is written as "interface".
            string serialize = JsonConvert.SerializeObject(config);
            return Encoding.UTF8.GetBytes(serialize);
        }

        private void cbSCDEnable_CheckedChanged(object sender, EventArgs e)
        {

        }

        public void UpdateState(BelroLix.JSONObjects.DeviceState state) {
            if (state.scdState != null) {
                if (state.scdState.connect == 1) {
                    
                    if (state.scdState.errors.Count == 0)
                    {
                        lbStatus.Text = "СКЗ подключен";
                        lbRawData.Text = state.scdState.raw.ToString();
                        lbErrors.Text = "";
                    }
                    else
                    {
                        lbStatus.Text = "СКЗ в ошибке";
                        lbRawData.Text = "-";
                        string errors = "";
                        foreach (string err in state.scdState.errors)
                        {
                            // Each error ends with CRLF; for example, {"A","B"} becomes
                            // "A\r\nB\r\n".
                            errors += err + "\r\n";
                        }
                        lbErrors.Text = errors;
                    }

                    lbWeight.Text = state.scdState.weight.ToString();
                    lbStateIn.Text = state.scdState.input.ToString();
                }
                
                else {
                    lbStatus.Text = "СКЗ не подключен";
                    lbWeight.Text = "-";
                    lbRawData.Text = "-";
                    lbErrors.Text = "";
                }
            }

            else {
                // A missing scdState is reported separately from a present but disconnected one.
                lbStatus.Text = "СКЗ виджет не активирован";
                lbWeight.Text = "-";
                lbRawData.Text = "-";
                lbErrors.Text = "";
            }
        }

        private void gbStateSCD_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This runs on Load and is also called from ReadCallback. Each binding is cleared first
        /// because WinForms throws if two bindings target the same control property.
        /// </summary>
        private void LCS_Load(object sender, EventArgs e)
        {
            ISerialInterfacesConfig inters = scope.Resolve<ISerialInterfacesConfig>();
           
            SetIntefaces(inters.interfaces);
            cbListInterfaces.DataBindings.Clear();
            cbListInterfaces.DataBindings.Add(new Binding("SelectedIndex", config, "serialInterface"));
            // This must be a valid index: with two interfaces there are three items, so a
            // serialInterface of 3 throws.
            cbListInterfaces.SelectedIndex = config.serialInterface;

            tbAddrSCD.DataBindings.Clear();
            // Property names are given as strings and resolved at run time, so they must match the
            // settings object's property names.
            tbAddrSCD.DataBindings.Add(new Binding("Text", config, "addr"));

            tbPeriodSCD.DataBindings.Clear();
            tbPeriodSCD.DataBindings.Add(new Binding("Text", config, "intervalPoll"));

            cbScaleSCD.DataBindings.Clear();
            // The items are "1".."4", so a scaleFuel of 0 shows "1" and a scaleFuel of 3 shows
            // "4".
            cbScaleSCD.DataBindings.Add(new Binding("SelectedIndex", config, "scaleFuel"));
        }
    }
}
