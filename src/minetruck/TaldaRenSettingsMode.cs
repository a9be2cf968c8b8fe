/*
 * Shows the mine truck operating-mode settings, lets the user edit them, and highlights which mode
 * conditions the device currently reports. The constructor registers a single command whose read,
 * write and payload delegates are the methods below and fills the pin lists. SettingsReadCallback
 * turns the device's JSON reply into the shared config object and binds every editor to it, so
 * edits change that object directly. GetInterfaceSettings serializes the same object back to JSON
 * for writing, and WriteCallback treats the write as accepted only when the echoed bytes match.
 * UpdateState is called with live device state and reads both config and the checkbox states to
 * update the labels and green highlights.
 */
using BelroLix.JSONObjects;

using DryIoc;

using Newtonsoft.Json;

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BelroLix.minetruck
{
    public partial class TaldaRenSettingsMode : ConfigBase, IDeviceState
    {
        /// <summary>
        /// Builds the controls, registers the settings command and fills the pin lists; the scope
        /// goes straight to the base class.
        /// </summary>
        public TaldaRenSettingsMode(IResolverContext scope) : base(scope)
        {
            InitializeComponent();
            // One command serves both directions: SettingsReadCallback handles a read reply,
            // GetInterfaceSettings supplies the bytes to write, and WriteCallback checks the reply
            // to a write.
            commands = new CmdStruct[]
             {
                     new CmdStruct("MINETRUCK_MODE_SETTINGS", TypeCommand.jrw, null, SettingsReadCallback, WriteCallback,                                      GetInterfaceSettings),
             };
            currentVersion = 90;

            menu = new TreeNode("Режимы работы");
            menu.Name = "minetruck_modes";
            desc = "minetruck_modes";
            // The position of each entry is the number stored in the config, because the combo
            // boxes are later bound by SelectedIndex. Here 0 to 4 are the digital inputs and 5 is
            // CAN, which UpdateState relies on. Reordering any of these lists changes what the
            // stored numbers mean.
            cbPinRpm.DataSource = new string[] { "1-ый цифровой", "2-ой цифровой", "3-ий цифровой", "4-ый цифровой", "5-ый цифровой", "CAN" };
            // This list has no unused or CAN entry: 0 to 4 are digital and 5 to 9 are analog
            // inputs.
            cbPinWorkingMechanism.DataSource = new string[] { "1-ый цифровой", "2-ой цифровой", "3-ий цифровой", "4-ый цифровой", "5-ый цифровой", "1-ый аналоговый", "2-ой аналоговый", "3-ий аналоговый", "4-ый аналоговый", "5-ый аналоговый" };
            // Index 0 means the input is not used, 1 to 5 are digital, 6 to 10 analog and 11 is
            // CAN; the speed list below uses the same layout.
            cbPinIgnition.DataSource = new string[] { "Не используется", "1-ый цифровой", "2-ой цифровой", "3-ий цифровой", "4-ый цифровой", "5-ый цифровой", "1-ый аналоговый", "2-ой аналоговый", "3-ий аналоговый", "4-ый аналоговый", "5-ый аналоговый", "CAN" };
            cbPinSpeed.DataSource = new string[] { "Не используется", "1-ый цифровой", "2-ой цифровой", "3-ий цифровой", "4-ый цифровой", "5-ый цифровой", "1-ый аналоговый", "2-ой аналоговый", "3-ий аналоговый", "4-ый аналоговый", "5-ый аналоговый", "CAN" };

        }

        /// <summary>
        /// Settings from the last successful read. It stays null until then, and it is replaced,
        /// not updated, on every read, which is why the bindings are rebuilt each time.
        /// </summary>
        MineTruckMode config;

        /// <summary>
        /// Updates the live readings and highlights from one device state. A highlight turns green
        /// only when its checkbox is ticked and the reported status matches the condition that
        /// checkbox stands for. Otherwise a green highlight is reset to Transparent. Colours and
        /// texts are assigned only when they actually change.
        /// </summary>
        public void UpdateState(DeviceState state)
        {
            if (cbPinRpm.SelectedIndex < 5)
            {
                // Indices 0 to 4 are the five digital inputs, so SelectedIndex is used directly as
                // the index into inputStates. The reading is multiplied by 60 and by the fit
                // factor rpmK from the last loaded config. For example, d_value 12.5 with rpmK 2
                // gives 12.5 * 60 * 2 = 1500. Before the first read there is no rpmK, and the
                // label is left empty.
                lbRpmCount.Text = (state.inputStates[cbPinRpm.SelectedIndex].d_value * 60 * config?.rpmK).ToString();
            }
            else if(cbPinRpm.SelectedIndex == 5 )
            {
                // With CAN selected, the reading comes from the CAN parameter named "rpm". It is
                // cast to int, so 1499.7 shows as 1499. The loop does not stop at a match, so the
                // last entry with that name wins. If there is no such entry, the label keeps its
                // previous text.
                if (state.canParams != null)
                {
                    for (int i = 0; i < state.canParams.Count; i++)
                    {
                        if (state.canParams[i].name == "rpm")
                        {
                            lbRpmCount.Text = ((int)state.canParams[i].param).ToString("D");
                        }
                    }
                }
            }


            // When the device sends no mine states, the status label and all highlights keep
            // whatever they showed last.
            if (state.m2MineStates != null)
            {
                //Статус зажигания
                string s = "Неопределено";
                // Status 1 shows "off", 2 shows "on", and any other value shows "undetermined".
                switch (state.m2MineStates.ignitionStatus)
                {
                    case 1: s = "Выключено"; break;
                    case 2: s = "Включено"; break;
                }
                // Assigning only on change avoids redrawing the label on every state update.
                if (lbStatusIgnition.Text != s)
                {
                    lbStatusIgnition.Text = s;
                }

                // alogorythm stop
                {
                    // rpm
                    if ((state.m2MineStates.rpmMOde == 1 || state.m2MineStates.rpmMOde == 2) && cbEngineStop.Checked)
                    {
                        if (cbEngineStop.BackColor != Color.Green)
                        {
                            cbEngineStop.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        if (cbEngineStop.BackColor == Color.Green)
                        {
                            cbEngineStop.BackColor = Color.Transparent;
                        }
                    }
                }
                // alogorythm transport
                {
                    // rpm
                    if (state.m2MineStates.rpmMOde == 4 && cbEngineTransport.Checked)
                    {
                        if (cbEngineTransport.BackColor != Color.Green)
                        {
                            cbEngineTransport.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        if (cbEngineTransport.BackColor == Color.Green)
                        {
                            cbEngineTransport.BackColor = Color.Transparent;
                        }
                    }
                }
                // alogorythm work
                {
                    // rpm
                    if ((state.m2MineStates.rpmMOde == 2 || state.m2MineStates.rpmMOde == 4) && cbEngineWork.Checked)
                    {
                        if (cbEngineWork.BackColor != Color.Green)
                        {
                            cbEngineWork.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        if (cbEngineWork.BackColor == Color.Green)
                        {
                            cbEngineWork.BackColor = Color.Transparent;
                        }
                    }
                }
                // Mode 0 also fails all three conditions above, so the highlights are already
                // cleared by this point; this block resets them explicitly.
                if (state.m2MineStates.rpmMOde == 0)
                {
                    if (cbEngineWork.BackColor == Color.Green)
                    {
                        cbEngineWork.BackColor = Color.Transparent;
                    }
                    if (cbEngineTransport.BackColor == Color.Green)
                    {
                        cbEngineTransport.BackColor = Color.Transparent;
                    }
                    if (cbEngineStop.BackColor == Color.Green)
                    {
                        cbEngineStop.BackColor = Color.Transparent;
                    }
                }

                // workMechStatus
                // alogorythm stop
                {
                    // mech
                    if (state.m2MineStates.workMechStatus != 0)
                    {
                        if (state.m2MineStates.workMechStatus == 1 && cbWorkMechanismStop.Checked)
                        {
                            if (cbWorkMechanismStop.BackColor != Color.Green)
                            {
                                cbWorkMechanismStop.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            if (cbWorkMechanismStop.BackColor == Color.Green)
                            {
                                cbWorkMechanismStop.BackColor = Color.Transparent;
                            }
                        }
                    }
                    else
                    {
                        if (cbWorkMechanismStop.BackColor == Color.Green)
                        {
                            cbWorkMechanismStop.BackColor = Color.Transparent;
                        }
                    }
                }
                // alogorythm transport
                {
                    // mech
                    if (state.m2MineStates.workMechStatus != 0)
                    {
                        if (state.m2MineStates.workMechStatus == 1 && cbWorkMechanismTransport.Checked)
                        {
                            if (cbWorkMechanismTransport.BackColor != Color.Green)
                            {
                                cbWorkMechanismTransport.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            if (cbWorkMechanismTransport.BackColor == Color.Green)
                            {
                                cbWorkMechanismTransport.BackColor = Color.Transparent;
                            }
                        }
                    }
                    else
                    {
                        if (cbWorkMechanismTransport.BackColor == Color.Green)
                        {
                            cbWorkMechanismTransport.BackColor = Color.Transparent;
                        }
                    }
                }
                // alogorythm work
                {
                    // mech
                    if (state.m2MineStates.workMechStatus != 0)
                    {
                        // The work highlight is the reverse case: it lights up for a nonzero
                        // status other than 1, for example 2, and only while its checkbox is
                        // ticked.
                        if (state.m2MineStates.workMechStatus == 1 || !cbWorkMechanismWork.Checked)
                        {
                            if (cbWorkMechanismWork.BackColor == Color.Green)
                            {
                                cbWorkMechanismWork.BackColor = Color.Transparent;
                            }
                        }
                        else
                        {
                            if (cbWorkMechanismWork.BackColor != Color.Green)
                            {
                                cbWorkMechanismWork.BackColor = Color.Green;
                            }
                        }
                    }
                    else
                    {
                        if (cbWorkMechanismWork.BackColor == Color.Green)
                        {
                            cbWorkMechanismWork.BackColor = Color.Transparent;
                        }
                    }
                }

                //speedStatus
                // alogorythm stop
                {
                    // speed
                    if (state.m2MineStates.speedStatus != 0)
                    {
                        if (state.m2MineStates.speedStatus == 1 && cbSpeedStop.Checked)
                        {
                            if (cbSpeedStop.BackColor != Color.Green)
                            {
                                cbSpeedStop.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            if (cbSpeedStop.BackColor == Color.Green)
                            {
                                cbSpeedStop.BackColor = Color.Transparent;
                            }
                        }
                    }
                    else
                    {
                        if (cbSpeedStop.BackColor == Color.Green)
                        {
                            cbSpeedStop.BackColor = Color.Transparent;
                        }
                    }
                }
                // alogorythm work
                {
                    // speed
                    if (state.m2MineStates.speedStatus != 0)
                    {
                        if (state.m2MineStates.speedStatus == 1 && cbSpeedWork.Checked)
                        {
                            if (cbSpeedWork.BackColor != Color.Green)
                            {
                                cbSpeedWork.BackColor = Color.Green;
                            }
                        }
                        else
                        {
                            if (cbSpeedWork.BackColor == Color.Green)
                            {
                                cbSpeedWork.BackColor = Color.Transparent;
                            }
                        }
                    }
                    else
                    {
                        if (cbSpeedWork.BackColor == Color.Green)
                        {
                            cbSpeedWork.BackColor = Color.Transparent;
                        }
                    }
                }
                // alogorythm transport
                {
                    // speed
                    if (state.m2MineStates.speedStatus != 0)
                    {
                        // Transport lights up for a nonzero speed status other than 1. For
                        // example, status 2 with the box ticked turns it green.
                        if (state.m2MineStates.speedStatus == 1 || !cbSpeedTransport.Checked)
                        {
                            if (cbSpeedTransport.BackColor == Color.Green)
                            {
                                cbSpeedTransport.BackColor = Color.Transparent;
                            }
                        }
                        else
                        {
                            if (cbSpeedTransport.BackColor != Color.Green)
                            {
                                cbSpeedTransport.BackColor = Color.Green;
                            }
                        }
                    }
                    else
                    {
                        if (cbSpeedTransport.BackColor == Color.Green)
                        {
                            cbSpeedTransport.BackColor = Color.Transparent;
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Handles the device's reply to a settings read. It returns -1 when errCode is not
        /// success; in that case config and the existing bindings are left untouched. On success
        /// the UTF-8 payload is deserialized into a new config and every editor is rebound to it,
        /// and the method returns 1.
        /// </summary>
        public int SettingsReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int res = -1;
            if (errCode == TransferError.success)
            {
                string str = Encoding.UTF8.GetString(result);
                config = JsonConvert.DeserializeObject<MineTruckMode>(str);

                // Each control's old binding has to be cleared first. It still points at the
                // previous config, and WinForms throws if a second binding is added for the same
                // control property. The pattern repeats for every control below.
                tbRpmK.DataBindings.Clear();
                tbRpmK.DataBindings.Add(new Binding("Text", config, "rpmK"));
                cbPinRpm.DataBindings.Clear();
                // The pin combo boxes bind SelectedIndex to the stored integer, which indexes the
                // lists filled in the constructor. A stored value beyond a list's last index
                // cannot be selected.
                cbPinRpm.DataBindings.Add(new Binding("SelectedIndex", config, "rpmPin"));
                tbIdlingRpm.DataBindings.Clear();
                tbIdlingRpm.DataBindings.Add(new Binding("Text", config, "rpmWorkMode"));
                tbOffRpm.DataBindings.Clear();
                tbOffRpm.DataBindings.Add(new Binding("Text", config, "rpmOffMode"));
                cbConsider.DataBindings.Clear();
                cbConsider.DataBindings.Add(new Binding("Checked", config, "enableWorkMechanism"));
                cbFilterMoution.DataBindings.Clear();
                cbFilterMoution.DataBindings.Add(new Binding("Checked", config, "enableMotionFilter"));
                cbPinWorkingMechanism.DataBindings.Clear();
                cbPinWorkingMechanism.DataBindings.Add(new Binding("SelectedIndex", config, "mechanismPin"));
                cbInversion.DataBindings.Clear();
                cbInversion.DataBindings.Add(new Binding("Checked", config, "inversionMode"));

                // The stop, transport and work algorithms are nested objects in the config. Each
                // has the same delay, engineMode, workMechanismMode and speedMode members, which
                // are bound to the matching group's controls.
                tbDelayStop.DataBindings.Clear();
                tbDelayStop.DataBindings.Add(new Binding("Text", config.algorithmStop, "delay"));
                cbEngineStop.DataBindings.Clear();
                cbEngineStop.DataBindings.Add(new Binding("Checked", config.algorithmStop, "engineMode"));
                cbWorkMechanismStop.DataBindings.Clear();
                cbWorkMechanismStop.DataBindings.Add(new Binding("Checked", config.algorithmStop, "workMechanismMode"));
                cbSpeedStop.DataBindings.Clear();
                cbSpeedStop.DataBindings.Add(new Binding("Checked", config.algorithmStop, "speedMode"));

                tbDelayTransport.DataBindings.Clear();
                tbDelayTransport.DataBindings.Add(new Binding("Text", config.algorithmTransport, "delay"));
                cbEngineTransport.DataBindings.Clear();
                cbEngineTransport.DataBindings.Add(new Binding("Checked", config.algorithmTransport, "engineMode"));
                cbWorkMechanismTransport.DataBindings.Clear();
                cbWorkMechanismTransport.DataBindings.Add(new Binding("Checked", config.algorithmTransport, "workMechanismMode"));
                cbSpeedTransport.DataBindings.Clear();
                cbSpeedTransport.DataBindings.Add(new Binding("Checked", config.algorithmTransport, "speedMode"));

                tbDelayWork.DataBindings.Clear();
                tbDelayWork.DataBindings.Add(new Binding("Text", config.algorithmWork, "delay"));
                cbEngineWork.DataBindings.Clear();
                cbEngineWork.DataBindings.Add(new Binding("Checked", config.algorithmWork, "engineMode"));
                cbWorkMechanismWork.DataBindings.Clear();
                cbWorkMechanismWork.DataBindings.Add(new Binding("Checked", config.algorithmWork, "workMechanismMode"));
                cbSpeedWork.DataBindings.Clear();
                cbSpeedWork.DataBindings.Add(new Binding("Checked", config.algorithmWork, "speedMode"));

                cbPinIgnition.DataBindings.Clear();
                cbPinIgnition.DataBindings.Add(new Binding("SelectedIndex", config, "pinIgnition"));
                cbIgnitionInversion.DataBindings.Clear();
                cbIgnitionInversion.DataBindings.Add(new Binding("Checked", config, "pinIgnitionInversion"));
                tbTimeForWaitMessage.DataBindings.Clear();
                tbTimeForWaitMessage.DataBindings.Add(new Binding("Text", config, "timeForWaitMessage"));
                tbIntervalRpm.DataBindings.Clear();
                tbIntervalRpm.DataBindings.Add(new Binding("Text", config, "rpmInterval"));
                cbPinSpeed.DataBindings.Clear();
                cbPinSpeed.DataBindings.Add(new Binding("SelectedIndex", config, "speedPin"));
                cbSpeedInvesrion.DataBindings.Clear();
                cbSpeedInvesrion.DataBindings.Add(new Binding("Checked", config, "speedInversion"));
                tbDelayNA.DataBindings.Clear();
                tbDelayNA.DataBindings.Add(new Binding("Text", config, "NADelay"));
                res = 1;
            }
            return res;
        }
        /// <summary>
        /// Serializes the current config, including any edits made through the bindings, as UTF-8
        /// JSON. This is the payload sent when the settings are written.
        /// </summary>
        public byte[] GetInterfaceSettings(CmdStruct cmd, string subcommand)
        {
            string json = JsonConvert.SerializeObject(config);
            return Encoding.UTF8.GetBytes(json);
        }
        /// <summary>
        /// Returns 1 when the bytes the device returned match the written bytes exactly, element by
        /// element, and 0 otherwise. errCode is not consulted here.
        /// </summary>
        public int WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            if (written.SequenceEqual(result))
                return 1;
            return 0;
        }
    }
}
