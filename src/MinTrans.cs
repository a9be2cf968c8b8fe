/*
 * Edits a settings object that moves to and from a device as UTF-8 JSON under one command. A
 * successful read merges the JSON into the scoped settings instance and rebinds the editors. A
 * write sends that same instance serialized and succeeds only when the device echoes identical
 * bytes. Each editor binds to one settings property by name.
 */
using DryIoc;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BelroLix
{
    public partial class MinTrans : ConfigBase
    {
        IMinTransConfig config;
        public MinTrans(IResolverContext scope) : base(scope)
        {
            InitializeComponent();
            DryContainer dc = DryContainer.GetInstance();
            // Registering only when absent lets several of these controls share one container.
            // Scoped reuse makes every resolve in a scope return the same settings object.
            if (dc.container.IsRegistered(typeof(IMinTransConfig)) == false)
                dc.container.Register<IMinTransConfig, MinTransConfig>(Reuse.Scoped);

            commands = new CmdStruct[] {
                new CmdStruct("MINTRANS_CONFIG", TypeCommand.jrw, null, ReadCallback, WriteCallback, GetSettings),
            };
            currentVersion = 90;
            this.desc = "mintrans";
            this.menu = new TreeNode("МинТранс")
            {
                Name = "mintrans"
            };
        }

        public int ReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int state = -1;
            if (errCode == TransferError.success)
            {
                string json = System.Text.Encoding.UTF8.GetString(result);
                config = scope.Resolve<IMinTransConfig>(IfUnresolved.Throw);
                // PopulateObject sets only the properties present in the JSON, so a missing key
                // keeps the value already held; Clear leaves MinTransConfig unchanged.
                config.Clear();
                JsonConvert.PopulateObject(json, config);
                // The auto-properties raise no event when the merge sets them, so this call is
                // what refreshes the bound editors.
                config.NotifyConfigChanged();
                // Mono's simple bindings ignore PropertyChanged, so the controls are bound again.
                MinTrans_Load(this, EventArgs.Empty);
                state = 1;
            }

            return state;
        }

        public int WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            // A reply that differs in a single byte or in length returns 0; errCode is not
            // consulted.
            if (written.SequenceEqual(result))
                return 1;
            return 0;
        }

        public byte[] GetSettings(CmdStruct cmd, string subcommand)
        {
            string json = JsonConvert.SerializeObject(config);
            return System.Text.Encoding.UTF8.GetBytes(json);
        }

        private void MinTrans_Load(object sender, EventArgs e)
        {
            // Before any read, a scoped instance with its default values is bound instead.
            if (config == null)
            {
                config = scope.Resolve<IMinTransConfig>(IfUnresolved.Throw);
                config.Clear();
                config.NotifyConfigChanged();
            }

            // Each Clear comes before Add because this method runs again after every read, and
            // WinForms throws when two bindings target the same control property.
            teTID.DataBindings.Clear();
            teTID.DataBindings.Add("Text", config, "TID");

            cbInput.DataBindings.Clear();
            // SelectedIndex stores the item position: 0 selects the first, not-used entry and 5
            // the first digital-analog input, within a range of 0 to 8.
            cbInput.DataBindings.Add("SelectedIndex", config, "alarmButtomInput");

            cbButtonState.DataBindings.Clear();
            cbButtonState.DataBindings.Add("SelectedIndex", config, "pressedButtonInputState");

            cbReserveSourceInput.DataBindings.Clear();
            cbReserveSourceInput.DataBindings.Add("SelectedIndex", config, "reserveSourceInput");

            cbReserveSourceInputState.DataBindings.Clear();
            cbReserveSourceInputState.DataBindings.Add("SelectedIndex", config, "reserveSourceInputState");

            cbReserveVoltageControlInput.DataBindings.Clear();
            cbReserveVoltageControlInput.DataBindings.Add("SelectedIndex", config, "reserveVoltageControlInput");

            cbInputSmoke.DataBindings.Clear();
            cbInputSmoke.DataBindings.Add("SelectedIndex", config, "smokeInput");

            cbSmokeState.DataBindings.Clear();
            cbSmokeState.DataBindings.Add("SelectedIndex", config, "smokedInputState");

            teVIN.DataBindings.Clear();
            teVIN.DataBindings.Add("Text", config, "VIN");

            cbVehicleType.DataBindings.Clear();
            cbVehicleType.DataBindings.Add("SelectedIndex", config, "vehicleType");

            chCbVPST.Properties.SetFlags(typeof(VPSTFlags));
            chCbVPST.DataBindings.Clear();
            chCbVPST.DataBindings.Add("EditValue", config, "VPST");

            cbKnots.DataBindings.Clear();
            cbKnots.DataBindings.Add("Checked", config, "speedInKnots");

            cbIndicateOutput.DataBindings.Clear();
            cbIndicateOutput.DataBindings.Add("SelectedIndex", config, "indicate_output");

            cbGOST.DataBindings.Clear();
            cbGOST.DataBindings.Add("Checked", config, "gostType");
        }
    }
}
