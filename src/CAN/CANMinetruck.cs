/*
 * Windows Forms panel that edits how a mine truck's CAN signals are decoded and shows their live
 * values. The constructor makes sure the settings and CAN bus types are registered in the shared
 * container, and declares one JSON read/write command whose callbacks move the settings between
 * the device and the panel. On Load, and again after each successful read, the panel resolves the
 * settings and CAN bus objects from its scope, lists the interfaces and binds the editor controls
 * to the settings object. Edits therefore change that object directly, and GetSettings serializes
 * it for writing. UpdateState only rewrites the value labels from device state reports.
 */
namespace BelroLix.CAN
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    using Newtonsoft.Json;
    using BelroLix.Chat;
    using DryIoc;
    using BelroLix;

    /// <summary>
    /// scope, commands, currentVersion, menu and desc are not declared in this class, so they come
    /// from ConfigBase, which the constructor hands the resolver context to.
    /// </summary>
    public class CANMinetruck :ConfigBase, IDeviceState
    {
        private GroupBox groupBox1;
        private Label label2;
        /// <summary>
        /// Its items are the interface names, with the disabled entry "Отключен" at index 0, and
        /// its SelectedIndex is bound to config.canInterface.
        /// </summary>
        private ComboBox cbListInterfaces;
        private GroupBox groupBox2;
        /// <summary>
        /// Seven signal panels. ReBind and UpdateState pick a panel by the signal name carried in
        /// each entry, never by its position in the list.
        /// </summary>
        private CANParamConfig canParamConfigFuelConsumption;
        private CANParamConfig canParamConfigTemp;
        private CANParamConfig canParamConfigRPM;
        private CANParamConfig canParamMiliage;
        private CANParamConfig canParamConfigSpeed;
        /// <summary>
        /// Bound to config.PeriodWrite, so the typed text goes through binding conversion into that
        /// property.
        /// </summary>
        private TextBox tbInterval;
        private Label label1;
        private CANParamConfig canParamConfigFuelLevel;
        private CANParamConfig canParamConfigIgnition;

        /// <summary>
        /// The settings object that every editor control is bound to and that GetSettings
        /// serializes. It stays null until Load or ReadCallback resolves it.
        /// </summary>
        IM2MineCanSettings config = null;

        private System.ComponentModel.IContainer components = null;
        public CANMinetruck(IResolverContext scope) : base(scope)
        {
            
            // The controls must exist before Load or any callback touches them. The bindings
            // themselves are made later, in Load.
            InitializeComponent();

            var container = DryContainer.GetInstance();
            // Each registration is guarded, so building several panels adds it only once, and an
            // implementation registered earlier is kept.
            if (!container.container.IsRegistered<IM2MineCanSettings>())
            {
                // With scoped reuse, resolves through the same scope return one instance, so Load
                // and ReadCallback work on the same settings object.
                container.container.Register<IM2MineCanSettings, TaldaRenCanSettings>(Reuse.Scoped);
            }
            if (!container.container.IsRegistered<ICANBusConfig>())
            {
                container.container.Register<ICANBusConfig, CANBusConfig>(Reuse.Scoped);
            }
            // A single command, whose read, write and payload callbacks are the three methods
            // below.
            this.commands = new CmdStruct[] {
                new CmdStruct
                    (
                         "MINETRUCK_CAN_SETTINGS",
                         TypeCommand.jrw,
                         null,
                         this.ReadCallback,
                         this.WriteCallback,
                         this.GetSettings
                    )

            };

            currentVersion = 90;


            menu = new TreeNode("Настройки CAN TaldaRen");
            menu.Name = "TaldaRenCAN";
            desc = "taldaren_can";
           
        }

        /// <summary>
        /// Returns 1 when the echoed bytes equal the sent bytes in length and in every element,
        /// otherwise 0. errCode is not examined, and a null buffer makes SequenceEqual throw.
        /// </summary>
        public int WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            //Проверяем чтобы прочитанные данные совпали с записанными
            if (written.SequenceEqual(result))
                return 1;
            else
                return 0;
        }

        public byte[] GetSettings(CmdStruct cmd, string subcommand)
        {
            
            // Serializes the object the controls are bound to, so edits made in the panel are what
            // gets written. Until Load has resolved config, it is null and the payload is the
            // JSON literal null.
            var json = JsonConvert.SerializeObject(config);



            // Encoded as UTF-8, matching the decoding in ReadCallback, so a read followed by a
            // write carries the same text.
            return Encoding.UTF8.GetBytes(json);
        }

        /// <summary>
        /// Returns 1 after loading the received settings. On any transfer error it returns -1 and
        /// leaves the current object and bindings as they were.
        /// </summary>
        public int ReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int ret = -1;
           
            if (errCode == TransferError.success)
            {
                var json = System.Text.Encoding.UTF8.GetString(result);

                // Resolves the scoped instance rather than creating a new one, so the object
                // already bound to the controls is refilled in place.
                config = DryIoc.Resolver.Resolve<IM2MineCanSettings>(scope, IfUnresolved.Throw);
                // Emptied first because PopulateObject writes into the existing object, and with
                // Json.NET's default settings it appends to collections the object already holds.
                // Malformed JSON makes PopulateObject throw out of this method after Clear has
                // run.
                config.Clear();
                JsonConvert.PopulateObject(json, config);
                config.NotifyConfigChanged();
                // Runs the Load handler directly. This resets the value labels, refreshes the
                // interface list and rebuilds every binding against the refilled object.
                CANMinetruck_Load(this, EventArgs.Empty);
                ret = 1;
            }
            return ret;
        }

        /// <summary>
        /// Changes only the text of the value labels. The settings and bindings are not touched.
        /// </summary>
        public void UpdateState(BelroLix.JSONObjects.DeviceState state)
        {
            
            // A null list leaves every label as it is. Panels whose name does not appear in the
            // list also keep their last text.
            if (state.canParams != null)
            {
                var  i = 0;
                for (i = 0; i < state.canParams.Count; i++)
                {
                    // Names other than these seven are ignored. If a name repeats, the later
                    // entry's value is the one left showing.
                    switch(state.canParams[i].name)
                    {
                        case "speed":
                            // N2 gives two decimals with the current culture's group separators:
                            // 1234.5 becomes "1,234.50" under en-US.
                            canParamConfigSpeed.lbValue.Text = state.canParams[i].param.ToString("N2");
                            break;
                        case "mileage":
                            canParamMiliage.lbValue.Text = state.canParams[i].param.ToString("N1");
                            break;
                        case "rpm":
                            canParamConfigRPM.lbValue.Text = state.canParams[i].param.ToString("N1");
                            break;
                        case "temp":
                            canParamConfigTemp.lbValue.Text = state.canParams[i].param.ToString("N1");
                            break;
                        case "fuel_consumption":
                            canParamConfigFuelConsumption.lbValue.Text = state.canParams[i].param.ToString("N2");
                            break;
                        case "fuel_level":
                            canParamConfigFuelLevel.lbValue.Text = state.canParams[i].param.ToString("N1");
                            break;
                        case "ignition":
                            // The cast truncates toward zero before formatting, so 1.9 shows as
                            // "1" and 0.9 as "0".
                            canParamConfigIgnition.lbValue.Text = ((int)((state.canParams[i].param))).ToString("D");
                            break;
                    }

                }
 
            }
        }

        /// <summary>
        /// Index 0 is the disabled entry, so interfaces[k] lands at combo index k+1: with two
        /// interfaces, canInterface 2 selects interfaces[1]. A null list throws on Count.
        /// </summary>
        public void SetIntefaces(List<CANConfig> interfaces)
        {
            List<string> data = new List<string>();
            data.Add("Отключен");
            for (int x=0;x< interfaces.Count;x++)
            {
                data.Add(interfaces[x].name);
            }

           
            // Setting null first detaches the previous list before the new one is assigned.
            this.cbListInterfaces.DataSource = null;
            this.cbListInterfaces.DataSource = data;
        }

        /// <summary>
        /// Binds each of the seven panels to the config.canParams entry whose name matches. A panel
        /// with no matching entry keeps whatever binding it had.
        /// </summary>
        private void ReBind()
        {

            // Needs config to be set; Load assigns it just before this call.
            for (int i = 0; i < config.canParams.Count; i++)
            {

                if (config.canParams[i].name == "speed")
                {
                    // Every Add is preceded by Clear because Windows Forms rejects a second
                    // binding to the same control property with ArgumentException, and this code
                    // runs again on every read.
                    this.canParamConfigSpeed.DataBindings.Clear();
                    // The panel's LeBe property follows the entry's order field. The text boxes
                    // below each follow one field: id string, bit offset, bit size, coefficient
                    // and shift.
                    this.canParamConfigSpeed.DataBindings.Add("LeBe", config.canParams[i], "order");
                    this.canParamConfigSpeed.tbId.DataBindings.Clear();
                    this.canParamConfigSpeed.tbId.DataBindings.Add("Text", config.canParams[i], "idString");
                    this.canParamConfigSpeed.tbBitOffset.DataBindings.Clear();
                    this.canParamConfigSpeed.tbBitOffset.DataBindings.Add("Text", config.canParams[i], "offset");
                    this.canParamConfigSpeed.tbBitSize.DataBindings.Clear();
                    this.canParamConfigSpeed.tbBitSize.DataBindings.Add("Text", config.canParams[i], "bitSize");
                    this.canParamConfigSpeed.tbCoef.DataBindings.Clear();
                    this.canParamConfigSpeed.tbCoef.DataBindings.Add("Text", config.canParams[i], "coefficient");
                    this.canParamConfigSpeed.tbShift.DataBindings.Clear();
                    this.canParamConfigSpeed.tbShift.DataBindings.Add("Text", config.canParams[i], "shift");
                }
                else if (config.canParams[i].name == "mileage")
                {
                    this.canParamMiliage.DataBindings.Clear();
                    this.canParamMiliage.DataBindings.Add("LeBe", config.canParams[i], "order");
                    this.canParamMiliage.tbId.DataBindings.Clear();
                    this.canParamMiliage.tbId.DataBindings.Add("Text", config.canParams[i], "idString");
                    this.canParamMiliage.tbBitOffset.DataBindings.Clear();
                    this.canParamMiliage.tbBitOffset.DataBindings.Add("Text", config.canParams[i], "offset");
                    this.canParamMiliage.tbBitSize.DataBindings.Clear();
                    this.canParamMiliage.tbBitSize.DataBindings.Add("Text", config.canParams[i], "bitSize");
                    this.canParamMiliage.tbCoef.DataBindings.Clear();
                    this.canParamMiliage.tbCoef.DataBindings.Add("Text", config.canParams[i], "coefficient");
                    this.canParamMiliage.tbShift.DataBindings.Clear();
                    this.canParamMiliage.tbShift.DataBindings.Add("Text", config.canParams[i], "shift");
                }
                else if (config.canParams[i].name == "rpm")
                {
                    this.canParamConfigRPM.DataBindings.Clear();
                    this.canParamConfigRPM.DataBindings.Add("LeBe", config.canParams[i], "order");
                    this.canParamConfigRPM.tbId.DataBindings.Clear();
                    this.canParamConfigRPM.tbId.DataBindings.Add("Text", config.canParams[i], "idString");
                    this.canParamConfigRPM.tbBitOffset.DataBindings.Clear();
                    this.canParamConfigRPM.tbBitOffset.DataBindings.Add("Text", config.canParams[i], "offset");
                    this.canParamConfigRPM.tbBitSize.DataBindings.Clear();
                    this.canParamConfigRPM.tbBitSize.DataBindings.Add("Text", config.canParams[i], "bitSize");
                    this.canParamConfigRPM.tbCoef.DataBindings.Clear();
                    this.canParamConfigRPM.tbCoef.DataBindings.Add("Text", config.canParams[i], "coefficient");
                    this.canParamConfigRPM.tbShift.DataBindings.Clear();
                    this.canParamConfigRPM.tbShift.DataBindings.Add("Text", config.canParams[i], "shift");
                }
                else if (config.canParams[i].name == "temp")
                {
                    this.canParamConfigTemp.DataBindings.Clear();
                    this.canParamConfigTemp.DataBindings.Add("LeBe", config.canParams[i], "order");
                    this.canParamConfigTemp.tbId.DataBindings.Clear();
                    this.canParamConfigTemp.tbId.DataBindings.Add("Text", config.canParams[i], "idString");
                    this.canParamConfigTemp.tbBitOffset.DataBindings.Clear();
                    this.canParamConfigTemp.tbBitOffset.DataBindings.Add("Text", config.canParams[i], "offset");
                    this.canParamConfigTemp.tbBitSize.DataBindings.Clear();
                    this.canParamConfigTemp.tbBitSize.DataBindings.Add("Text", config.canParams[i], "bitSize");
                    this.canParamConfigTemp.tbCoef.DataBindings.Clear();
                    this.canParamConfigTemp.tbCoef.DataBindings.Add("Text", config.canParams[i], "coefficient");
                    this.canParamConfigTemp.tbShift.DataBindings.Clear();
                    this.canParamConfigTemp.tbShift.DataBindings.Add("Text", config.canParams[i], "shift");
                }
                else if (config.canParams[i].name == "fuel_consumption")
                {
                    this.canParamConfigFuelConsumption.DataBindings.Clear();
                    this.canParamConfigFuelConsumption.DataBindings.Add("LeBe", config.canParams[i], "order");
                    this.canParamConfigFuelConsumption.tbId.DataBindings.Clear();
                    this.canParamConfigFuelConsumption.tbId.DataBindings.Add("Text", config.canParams[i], "idString");
                    this.canParamConfigFuelConsumption.tbBitOffset.DataBindings.Clear();
                    this.canParamConfigFuelConsumption.tbBitOffset.DataBindings.Add("Text", config.canParams[i], "offset");
                    this.canParamConfigFuelConsumption.tbBitSize.DataBindings.Clear();
                    this.canParamConfigFuelConsumption.tbBitSize.DataBindings.Add("Text", config.canParams[i], "bitSize");
                    this.canParamConfigFuelConsumption.tbCoef.DataBindings.Clear();
                    this.canParamConfigFuelConsumption.tbCoef.DataBindings.Add("Text", config.canParams[i], "coefficient");
                    this.canParamConfigFuelConsumption.tbShift.DataBindings.Clear();
                    this.canParamConfigFuelConsumption.tbShift.DataBindings.Add("Text", config.canParams[i], "shift");
                }
                else if (config.canParams[i].name == "fuel_level")
                {
                    this.canParamConfigFuelLevel.DataBindings.Clear();
                    this.canParamConfigFuelLevel.DataBindings.Add("LeBe", config.canParams[i], "order");
                    this.canParamConfigFuelLevel.tbId.DataBindings.Clear();
                    this.canParamConfigFuelLevel.tbId.DataBindings.Add("Text", config.canParams[i], "idString");
                    this.canParamConfigFuelLevel.tbBitOffset.DataBindings.Clear();
                    this.canParamConfigFuelLevel.tbBitOffset.DataBindings.Add("Text", config.canParams[i], "offset");
                    this.canParamConfigFuelLevel.tbBitSize.DataBindings.Clear();
                    this.canParamConfigFuelLevel.tbBitSize.DataBindings.Add("Text", config.canParams[i], "bitSize");
                    this.canParamConfigFuelLevel.tbCoef.DataBindings.Clear();
                    this.canParamConfigFuelLevel.tbCoef.DataBindings.Add("Text", config.canParams[i], "coefficient");
                    this.canParamConfigFuelLevel.tbShift.DataBindings.Clear();
                    this.canParamConfigFuelLevel.tbShift.DataBindings.Add("Text", config.canParams[i], "shift");
                } 
                else if (config.canParams[i].name == "ignition")
                {
                    this.canParamConfigIgnition.DataBindings.Clear();
                    this.canParamConfigIgnition.DataBindings.Add("LeBe", config.canParams[i], "order");
                    this.canParamConfigIgnition.tbId.DataBindings.Clear();
                    this.canParamConfigIgnition.tbId.DataBindings.Add("Text", config.canParams[i], "idString");
                    this.canParamConfigIgnition.tbBitOffset.DataBindings.Clear();
                    this.canParamConfigIgnition.tbBitOffset.DataBindings.Add("Text", config.canParams[i], "offset");
                    this.canParamConfigIgnition.tbBitSize.DataBindings.Clear();
                    this.canParamConfigIgnition.tbBitSize.DataBindings.Add("Text", config.canParams[i], "bitSize");
                    this.canParamConfigIgnition.tbCoef.DataBindings.Clear();
                    this.canParamConfigIgnition.tbCoef.DataBindings.Add("Text", config.canParams[i], "coefficient");
                    this.canParamConfigIgnition.tbShift.DataBindings.Clear();
                    this.canParamConfigIgnition.tbShift.DataBindings.Add("Text", config.canParams[i], "shift");
                }

            }

        }

        /// <summary>
        /// Wired to Load by InitializeComponent, and also called directly from ReadCallback.
        /// </summary>
        private void CANMinetruck_Load(object sender, EventArgs e)
        {
            // Captions are set in code each time, and the value labels are blanked until the next
            // UpdateState.
            canParamConfigSpeed.lbCaption.Text = "Скорость, км/ч";
            canParamConfigSpeed.lbValue.Text = "";
            canParamMiliage.lbCaption.Text = "Пробег, км";
            canParamMiliage.lbValue.Text = "";
            canParamConfigRPM.lbCaption.Text = "RPM, об/мин";
            canParamConfigRPM.lbValue.Text = "";
            canParamConfigTemp.lbCaption.Text = "Температура ДВС, C";
            canParamConfigTemp.lbValue.Text = "";
            canParamConfigFuelConsumption.lbCaption.Text = "Расход топлива";
            canParamConfigFuelConsumption.lbValue.Text ="";
            canParamConfigFuelLevel.lbCaption.Text = "Уровень топлива, %";
            canParamConfigFuelLevel.lbValue.Text ="";
            canParamConfigIgnition.lbCaption.Text = "Зажигание";
            canParamConfigIgnition.lbValue.Text = "";

            // IfUnresolved.Throw makes a missing registration throw here rather than return null.
            ICANBusConfig canmodule = DryIoc.Resolver.Resolve<ICANBusConfig>(scope, IfUnresolved.Throw);

            // The list is filled before SelectedIndex is bound, so the bound index has items to
            // point at. For example, canInterface 0 selects "Отключен".
            SetIntefaces(canmodule.interfaces);
            config = DryIoc.Resolver.Resolve<IM2MineCanSettings>(scope, IfUnresolved.Throw);
            cbListInterfaces.DataBindings.Clear();
            cbListInterfaces.DataBindings.Add("SelectedIndex", config, "canInterface");

            tbInterval.DataBindings.Clear();
            tbInterval.DataBindings.Add("Text", config, "PeriodWrite");
            // Runs last, once config refers to the resolved object.
            ReBind();
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbListInterfaces = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.canParamConfigFuelLevel = new BelroLix.CAN.CANParamConfig();
            this.tbInterval = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.canParamConfigFuelConsumption = new BelroLix.CAN.CANParamConfig();
            this.canParamConfigTemp = new BelroLix.CAN.CANParamConfig();
            this.canParamConfigRPM = new BelroLix.CAN.CANParamConfig();
            this.canParamMiliage = new BelroLix.CAN.CANParamConfig();
            this.canParamConfigSpeed = new BelroLix.CAN.CANParamConfig();
            this.canParamConfigIgnition = new BelroLix.CAN.CANParamConfig();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbListInterfaces);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(712, 43);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройки подключения";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Интерфейс подключения";
            // 
            // cbListInterfaces
            // 
            this.cbListInterfaces.FormattingEnabled = true;
            this.cbListInterfaces.Location = new System.Drawing.Point(155, 14);
            this.cbListInterfaces.Name = "cbListInterfaces";
            this.cbListInterfaces.Size = new System.Drawing.Size(126, 21);
            this.cbListInterfaces.TabIndex = 21;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.canParamConfigIgnition);
            this.groupBox2.Controls.Add(this.canParamConfigFuelLevel);
            this.groupBox2.Controls.Add(this.tbInterval);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.canParamConfigFuelConsumption);
            this.groupBox2.Controls.Add(this.canParamConfigTemp);
            this.groupBox2.Controls.Add(this.canParamConfigRPM);
            this.groupBox2.Controls.Add(this.canParamMiliage);
            this.groupBox2.Controls.Add(this.canParamConfigSpeed);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 43);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(712, 414);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Настройки протокола";
            // 
            // canParamConfigFuelLevel
            // 
            this.canParamConfigFuelLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.canParamConfigFuelLevel.LeBe = 0;
            this.canParamConfigFuelLevel.Location = new System.Drawing.Point(183, 206);
            this.canParamConfigFuelLevel.Name = "canParamConfigFuelLevel";
            this.canParamConfigFuelLevel.Size = new System.Drawing.Size(169, 181);
            this.canParamConfigFuelLevel.TabIndex = 7;
            // 
            // tbInterval
            // 
            this.tbInterval.Location = new System.Drawing.Point(631, 209);
            this.tbInterval.Name = "tbInterval";
            this.tbInterval.Size = new System.Drawing.Size(65, 20);
            this.tbInterval.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(530, 212);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Интервал записи";
            // 
            // canParamConfigFuelConsumption
            // 
            this.canParamConfigFuelConsumption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.canParamConfigFuelConsumption.LeBe = 0;
            this.canParamConfigFuelConsumption.Location = new System.Drawing.Point(8, 206);
            this.canParamConfigFuelConsumption.Name = "canParamConfigFuelConsumption";
            this.canParamConfigFuelConsumption.Size = new System.Drawing.Size(169, 181);
            this.canParamConfigFuelConsumption.TabIndex = 4;
            // 
            // canParamConfigTemp
            // 
            this.canParamConfigTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.canParamConfigTemp.LeBe = 0;
            this.canParamConfigTemp.Location = new System.Drawing.Point(533, 16);
            this.canParamConfigTemp.Name = "canParamConfigTemp";
            this.canParamConfigTemp.Size = new System.Drawing.Size(169, 186);
            this.canParamConfigTemp.TabIndex = 3;
            // 
            // canParamConfigRPM
            // 
            this.canParamConfigRPM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.canParamConfigRPM.LeBe = 0;
            this.canParamConfigRPM.Location = new System.Drawing.Point(358, 16);
            this.canParamConfigRPM.Name = "canParamConfigRPM";
            this.canParamConfigRPM.Size = new System.Drawing.Size(169, 186);
            this.canParamConfigRPM.TabIndex = 2;
            // 
            // canParamMiliage
            // 
            this.canParamMiliage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.canParamMiliage.LeBe = 0;
            this.canParamMiliage.Location = new System.Drawing.Point(183, 16);
            this.canParamMiliage.Name = "canParamMiliage";
            this.canParamMiliage.Size = new System.Drawing.Size(169, 186);
            this.canParamMiliage.TabIndex = 1;
            // 
            // canParamConfigSpeed
            // 
            this.canParamConfigSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.canParamConfigSpeed.LeBe = 0;
            this.canParamConfigSpeed.Location = new System.Drawing.Point(8, 16);
            this.canParamConfigSpeed.Name = "canParamConfigSpeed";
            this.canParamConfigSpeed.Size = new System.Drawing.Size(169, 186);
            this.canParamConfigSpeed.TabIndex = 0;
            // 
            // canParamConfigIgnition
            // 
            this.canParamConfigIgnition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.canParamConfigIgnition.LeBe = 0;
            this.canParamConfigIgnition.Location = new System.Drawing.Point(358, 206);
            this.canParamConfigIgnition.Name = "canParamConfigIgnition";
            this.canParamConfigIgnition.Size = new System.Drawing.Size(169, 181);
            this.canParamConfigIgnition.TabIndex = 8;
            // 
            // CANMinetruck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "CANMinetruck";
            this.Size = new System.Drawing.Size(712, 457);
            this.Load += new System.EventHandler(this.CANMinetruck_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
