/*
 * Provides the door-control settings page: it exchanges the door-sensor interface setting with the
 * device as JSON under one read/write command, binds that setting to an interface combo box and
 * shows the state of each door in a grid. Load and the read callback both resolve the scoped
 * config and rebind the combo, and the write path serializes whichever config instance was
 * resolved last.
 */
using BelroLix.JSONObjects;
using DryIoc;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BelroLix.CAN
{
    public partial class DoorsControl : ConfigBase, IDeviceState
    {
        IDoorsStatesControl config;

        public DoorsControl(IResolverContext scope) : base(scope)
        {
            InitializeComponent();

            DryContainer dryContainer = DryContainer.GetInstance();
            // Registration is checked first, so the page can be constructed again without
            // registering the services twice in the shared container.
            if (!dryContainer.container.IsRegistered<IDoorsStatesControl>())
            {
                dryContainer.container.Register<IDoorsStatesControl, DoorsStatesControl>(Reuse.Scoped);
            }
            if (!dryContainer.container.IsRegistered<ICANBusConfig>())
            {
                dryContainer.container.Register<ICANBusConfig, CANBusConfig>(Reuse.Scoped);
            }

            commands = new CmdStruct[] {
                new CmdStruct("DOORS_CONTROL", TypeCommand.jrw, null, readCallback, writeCallback, getWriteData)
            };
            currentVersion = 90;

            menu = new TreeNode("Контроль дверей");
            menu.Name = "doorsControl";
            desc = "doorsControl";
        }

        public int readCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int ret = -1;

            if (errCode == TransferError.success)
            {
                string json = Encoding.UTF8.GetString(result);

                // The same scoped instance Load binds to, so the read refreshes the bound combo.
                config = scope.Resolve<IDoorsStatesControl>();
                    config.Clear();
                // Clear followed by PopulateObject fills the existing instance in place rather
                // than replacing it, so other holders of the scoped object see the new values.
                JsonConvert.PopulateObject(json, config);
                config.NotifyConfigChanged();
                DoorsControlLoad(this, EventArgs.Empty);
                ret = 1;
            }

            return ret;
        }

        public int writeCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            // Success means the device returned exactly the bytes that were sent, and a mismatch
            // returns 0.
            if (written.SequenceEqual(result))
                return 1;
            else
                return 0;
        }

        public byte[] getWriteData(CmdStruct cmd, string subcommand)
        {
            string json = JsonConvert.SerializeObject(config);
            return Encoding.UTF8.GetBytes(json);
        }

        public void SetIntefaces(List<CANConfig> interfaces)
        {
            List<string> items = new List<string>();
            // Index 0 is the disabled entry and interface i sits at index i + 1, so with
            // interfaces A and B a doorInterface of 2 selects B.
            items.Add("Отключен");
            for (int i = 0; i < interfaces.Count; i++)
            {
                items.Add(interfaces[i].name);
            }
            listInterfaces.DataSource = null;
            listInterfaces.DataSource = items;
        }

        public void DoorsControlLoad(object sender, EventArgs e)
        {
            ICANBusConfig canBusConfig = scope.Resolve<ICANBusConfig>();
            SetIntefaces(canBusConfig.interfaces);
            config = scope.Resolve<IDoorsStatesControl>();

            // The read callback calls this method again, and WinForms rejects a second binding of
            // the same property, so the old bindings are cleared first.
            listInterfaces.DataBindings.Clear();
            listInterfaces.DataBindings.Add(new Binding("SelectedIndex", config, nameof(config.doorInterface)));
        }

        public void UpdateState(DeviceState state)
        {
            if (state.doorsStates != null)
            {
                // Resetting the source to null before reassigning it makes the grid reload its
                // rows.
                bsDoorsStetes.DataSource = null;
                bsDoorsStetes.DataSource = state.doorsStates;
            }
            else
            {
                // Without reported states, the grid still shows four placeholder rows numbered 0
                // to 3 in the undetermined state.
                List<DoorsState> list = new List<DoorsState>();
                for (int i = 0; i < 4; i++)
                {
                    // Добавляем параметр-пустышку
                    list.Add(new DoorsState(i));
                }
                bsDoorsStetes.DataSource = null;
                bsDoorsStetes.DataSource = list;
            }
        }
    }

    public class DoorsState
    {
        public int number { get; set; }
        public string state { get; set; }

        public DoorsState(int num)
        {
            number = num;
            state = "Не определено";
        }
    }

}
