/*
 * Provides the settings page for fuel level sensors on a serial interface: a user control that
 * edits a shared IFuelSensorsSettings object and shows live readings for one selected sensor.
 * Settings travel as UTF-8 JSON through one command. ReadCallback fills config from the device's
 * reply and rebinds the controls, GetSettings serializes the same object for writing, and
 * RS485WriteCallback returns 1 only when the reply echoes the bytes sent. The sensor grid edits
 * config.sensors directly and keeps each Number as the 1-based position. Clicking a row sets
 * currentFocusedNumber, the index UpdateState uses to choose which reported sensor fills the state
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelroLix.JSONObjects;
using DryIoc;
using Newtonsoft.Json;
using System.Text;
using System.ComponentModel;

namespace BelroLix
{
    public class fuelsensors : ConfigBase, IDeviceState
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates repositoryItemLookUpEdit1 and the
        /// grids that the following lines fill.
        /// </summary>
        public fuelsensors(IResolverContext scope) : base(scope)
        {
            InitializeComponent();

            // Pairs each SensorType value with its display name. The designer sets ValueMember to
            // ID and DisplayMember to Name, so the sensor-type cell stores the enum value in
            // sensorType while showing the name.
            repositoryItemLookUpEdit1.DataSource = new[]
            {
                new {ID = SensorType.sensorType, Name = "Сенсор"},
                new {ID = SensorType.idleType, Name = "Игла" },
                new {ID = SensorType.stringType, Name = "Струна" },
                new { ID = SensorType.sensorType_PMP_201_E, Name = "ПМП-201Е" }
            };

            DryContainer container = DryContainer.GetInstance();
            // Registration happens only when the container lacks it, so building this page again
            // reuses the first registration instead of adding another.
            if (!container.container.IsRegistered<IFuelSensorsSettings>())
            {
                container.container.Register<IFuelSensorsSettings, FuelSensorsSettings>(Reuse.Scoped);
            }
            // When registered here as Scoped, every Resolve from the same scope returns one
            // settings object. ReadCallback's later Resolve therefore gets this same instance. A
            // null scope leaves config null.
            config = scope?.Resolve<IFuelSensorsSettings>();

            // The single command ties the settings exchange together: ReadCallback handles the
            // read reply, RS485WriteCallback checks the write reply and GetSettings produces the
            // bytes to send.
            commands = new[]
             {
                            new CmdStruct("FUEL_SENSOR_SETTINGS", TypeCommand.jrw, null, ReadCallback, RS485WriteCallback, GetSettings)
            };

            // Starts with only the exchange row; UpdateState replaces the list with a 10- or
            // 12-row layout once a PMP or PMP-201E sensor is reported.
            stateList = new BindingList<FuelSensor_State>()
            {
                new FuelSensor_State("Обмен с датчиком", "Не определено"),
            };

            

            currentVersion = 90;
            desc = "fuelsensor";
            menu = new TreeNode("Измерительные системы");
            menu.Name = "fuelsensor";
        }

        //----------------------------------------------------------------------
        // [implement IDeviceState.UpdateState]
        public void UpdateState(DeviceState state)
        {
            // serialInterface holds the combo index from SetIntefaces, so 0 is the "Отключен"
            // entry placed first in that list. The exchange row then reports no interface and
            // every other row is reset.
            if (config.serialInterface == 0)
            {
                stateList[0].state = "Интерфейс не подключен";

                for(var i =1;i<stateList.Count;i++)
                {
                    stateList[i].state = "Не определено";
                }
            }

            else if(state.fuel_sensor_state != null) 
            {
                // The focused index is checked against the device's reported sensors, not
                // config.sensors. When it is out of range nothing changes, but the grid is still
                // refreshed below.
                if (currentFocusedNumber < state.fuel_sensor_state.sensors.Count)
                {
                    if (state.fuel_sensor_state.sensors[currentFocusedNumber].sens_type == "PMP")
                    {
                        // The row count identifies which layout is showing: 10 for PMP, 12 for
                        // PMP-201E. Any other count, such as the single starting row, causes a
                        // rebuild, and so does switching between the two types.
                        if (stateList.Count() != 10)
                        {
                            stateList.Clear();
                            stateList = null;

                            stateList = new BindingList<FuelSensor_State>()
                            {
                                new FuelSensor_State("Обмен с датчиком", "Не определено"),
                                new FuelSensor_State("Уровень основного поплавка, м", "Не определено"),
                                new FuelSensor_State("Средняя температура, °С", "Не определено"),
                                new FuelSensor_State("Заполнение, %", "Не определено"),
                                new FuelSensor_State("Общий объем, куб. м.", "Не определено"),
                                new FuelSensor_State("Масса, т.", "Не определено"),
                                new FuelSensor_State("Плотность, т./куб. м.", "Не определено"),
                                new FuelSensor_State("Объем основного продукта, куб. м.", "Не определено"),
                                new FuelSensor_State("Уровень подтоварной жидкости, м.", "Не определено"),
                                new FuelSensor_State("Код ошибки", "Не определено"),
                            };

                            // The rebuilt list is a new instance, so the grid is pointed at it
                            // directly; bsFuelSensorState keeps its earlier list until
                            // FuelSensor_Load runs again.
                            gcFuelSensorState.DataSource = stateList;
                        }
                        

                        // Rows are filled by position, so these assignments must stay in the same
                        // order as the labels in the list built above.
                        stateList[0].state = state.fuel_sensor_state.sensors[currentFocusedNumber].last_state;
                        stateList[1].state = state.fuel_sensor_state.sensors[currentFocusedNumber].mainFloaterLvl;
                        stateList[2].state = state.fuel_sensor_state.sensors[currentFocusedNumber].averageTemperature;
                        stateList[3].state = state.fuel_sensor_state.sensors[currentFocusedNumber].fillingPercent;
                        stateList[4].state = state.fuel_sensor_state.sensors[currentFocusedNumber].totalVolume;
                        stateList[5].state = state.fuel_sensor_state.sensors[currentFocusedNumber].mass;
                        stateList[6].state = state.fuel_sensor_state.sensors[currentFocusedNumber].density;
                        stateList[7].state = state.fuel_sensor_state.sensors[currentFocusedNumber].mainProductVolume;
                        stateList[8].state = state.fuel_sensor_state.sensors[currentFocusedNumber].tankWaterLvl;
                        stateList[9].state = state.fuel_sensor_state.sensors[currentFocusedNumber].error;
                    }

                    else if (state.fuel_sensor_state.sensors[currentFocusedNumber].sens_type == "PMP-201E")
                    {
                        if (stateList.Count() != 12)
                        {
                            stateList.Clear();
                            stateList = null;

                            stateList = new BindingList<FuelSensor_State>()
                            {
                                new FuelSensor_State("Обмен с датчиком", "Не определено"),
                                new FuelSensor_State("Уровень жидкости, мм", "Не определено"), 
                                new FuelSensor_State("Температура жидкости, 0.01°С", "Не определено"), 
                                new FuelSensor_State("Процентное заполнение, 0.01%", "Не определено"), 
                                new FuelSensor_State("Объем жидкости, 10л", "Не определено"),
                                new FuelSensor_State("Масса продукта, 10кг", "Не определено"),
                                new FuelSensor_State("Плотность, 0.1кг/м3", "Не определено"), 
                                new FuelSensor_State("Температура паровой фазы СУГ, 0.01°С", "Не определено"), 
                                new FuelSensor_State("Масса паровой фазы СУГ, 10кг", "Не определено"), 
                                new FuelSensor_State("Масса жидкой фазы СУГ, 10кг", "Не определено"), 
                                new FuelSensor_State("Нижняя контрольная калибровочная точка уровня, м", "Не определено"), 
                                new FuelSensor_State("Верхняя контрольная калибровочная точка уровня , м", "Не определено"),
                            };

                            gcFuelSensorState.DataSource = stateList;
                        }

                        // Same positional fill as the PMP branch, here for the 12-row layout.
                        stateList[0].state = state.fuel_sensor_state.sensors[currentFocusedNumber].last_state;
                        stateList[1].state = state.fuel_sensor_state.sensors[currentFocusedNumber].liquid_lvl;
                        stateList[2].state = state.fuel_sensor_state.sensors[currentFocusedNumber].liquid_temperature;
                        stateList[3].state = state.fuel_sensor_state.sensors[currentFocusedNumber].percent_fill_tank_volume;
                        stateList[4].state = state.fuel_sensor_state.sensors[currentFocusedNumber].liquid_volume;
                        stateList[5].state = state.fuel_sensor_state.sensors[currentFocusedNumber].product_mass;
                        stateList[6].state = state.fuel_sensor_state.sensors[currentFocusedNumber].density_;
                        stateList[7].state = state.fuel_sensor_state.sensors[currentFocusedNumber].vapor_phase_temperature;
                        stateList[8].state = state.fuel_sensor_state.sensors[currentFocusedNumber].vapor_phase_mass;
                        stateList[9].state = state.fuel_sensor_state.sensors[currentFocusedNumber].liquid_phase_mass;
                        stateList[10].state = state.fuel_sensor_state.sensors[currentFocusedNumber].low_lvl_calibrate_point;
                        stateList[11].state = state.fuel_sensor_state.sensors[currentFocusedNumber].top_lvl_calibrate_point;
                    }


                }
            }

            else
            {
                // The device report has no fuel_sensor_state, so every row, including the exchange
                // row, goes back to the undetermined text.
                for (var i = 0; i < stateList.Count; i++)
                {
                    stateList[i].state = "Не определено";
                }
            }

            // Rows are edited in place, so the grid is refreshed on every path, including the
            // out-of-range case where nothing changed.
            gcFuelSensorState.RefreshDataSource();
        }

        //-----------------------------------------------------------------------
        // [call back] RS485WriteCallback
        public int RS485WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            // 1 is returned only when the reply holds the same bytes as were written.
            if (written.SequenceEqual(result))
                return 1;

            // Any difference, including a different length, gives 0.
            return 0;
        }

        //-----------------------------------------------------------------------
        // [call back] ReadCallback
        public int ReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            // Stays -1 when the transfer failed, and config and the page are then left untouched.
            int rc = -1;

            if (errCode == TransferError.success)
            {
                string fuelSensorSettings_String = Encoding.UTF8.GetString(result);

                // Json.NET's PopulateObject writes only members present in the JSON and by default
                // adds to lists that already exist, which is why Clear runs before it.
                config = scope.Resolve<IFuelSensorsSettings>();
                config.Clear();
                JsonConvert.PopulateObject(fuelSensorSettings_String, config);

                // Each Number becomes its 1-based position whatever value was there; for example,
                // three sensors get 1, 2 and 3.
                for (int i = 0; i < config.sensors.Count(); i++)
                {
                    config.sensors[i].Number = i + 1;
                }

                config.NotifyConfigChanged();
                // Mono's simple bindings ignore PropertyChanged, so a page already shown is bound
                // again; one not shown yet binds in its Load.
                if (Created)
                    FuelSensor_Load(this, EventArgs.Empty);

                // The sensor grid is refreshed whether or not the page has been created, so it
                // reflects the new config.
                gridFuelSensor.RefreshDataSource();
                rc = 1;
            }

            return rc;
        }

        //-----------------------------------------------------------------------
        // [call back] GetSettings
        public byte[] GetSettings(CmdStruct cmd, string subcommand)
        {
            // Serializes the whole config with default Json.NET settings, the same shape
            // ReadCallback populates, and encodes it as UTF-8.
            var data = JsonConvert.SerializeObject(config);
            return Encoding.UTF8.GetBytes(data);
        }

        //-----------------------------------------------------------------------
        // [private method] SetIntefaces
        private void SetIntefaces(List<SerialInterfaceConfig> interfaces)
        {
            List<string> list = new List<string>();
            // Added first so that interfaces[i] ends up at combo index i + 1. The SelectedIndex
            // binding stores that index in serialInterface, so the order of the serial interfaces
            // must stay stable.
            list.Add("Отключен");

            for (int i = 0; i < interfaces.Count; i++)
            {
                list.Add(interfaces[i].name);
            }

            // Clearing DataSource first makes the combo drop its old items before it takes the new
            // list.
            cbListInterfaces.DataSource = null;
            cbListInterfaces.DataSource = list;
        }

        //-----------------------------------------------------------------------
        // [private method] FuelSensor_Load
        private void FuelSensor_Load(object sender, EventArgs e)
        {
            // Interfaces are reloaded on each call, so one added since the last load appears in
            // the combo.
            ISerialInterfacesConfig serialInterfaces = scope.Resolve<ISerialInterfacesConfig>();
            SetIntefaces(serialInterfaces.interfaces);

            // Each binding source is set to null and reassigned so it picks up the current list
            // instance; UpdateState may have built a new stateList since the last load.
            bsFuelSensorState.DataSource = null;
            bsFuelSensorState.DataSource = stateList;

            bsFuelSensor.DataSource = null;
            bsFuelSensor.DataSource = config.sensors;

            // Every DataBindings collection is cleared before Add because this method runs again
            // after each read, and WinForms throws when a second binding targets the same
            // property.
            cbListInterfaces.DataBindings.Clear();
            // SelectedIndex is stored as serialInterface, so index 0 means disconnected and
            // interfaces[i] is saved as i + 1.
            cbListInterfaces.DataBindings.Add(new Binding("SelectedIndex", config, "serialInterface"));

            period_time.DataBindings.Clear();
            // The Binding converts between the text box's Text and intervalPoll in both
            // directions.
            period_time.DataBindings.Add(new Binding("Text", config, "intervalPoll"));

            cbAdaptive.DataBindings.Clear();
            cbAdaptive.DataBindings.Add(new Binding("Checked", config, "adaptiveEnable"));

            cbAdaptiveSens.DataBindings.Clear();
            cbAdaptiveSens.DataBindings.Add(new Binding("Value", config, "adaptiveSensitivity"));

            cbNeedToLog.DataBindings.Clear();
            cbNeedToLog.DataBindings.Add(new Binding("Checked", config, "isNeedToLog"));

            cbReadOnly.DataBindings.Clear();
            cbReadOnly.DataBindings.Add(new Binding("Checked", config, "listenOnly"));
        }

        //-----------------------------------------------------------------------
        // [private method] gvFuelSensor_InitNewRow
        private void gvFuelSensor_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // A new row gets Number equal to the count of config.sensors when the row is
            // initialized. Deletion and ReadCallback later renumber every row by position.
            var newRow = gvFuelSensor.GetRow(e.RowHandle) as ItemFuelSensor;
            if (newRow == null)
                return;

            newRow.Number = config.sensors.Count();
        }

        //-----------------------------------------------------------------------
        // [private method] gvFuelSensor_ValidateRow
        private void gvFuelSensor_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var item = e.Row as ItemFuelSensor;
            if (item == null)
                return;

            // Address limits apply only to SensorType.sensorType rows. Below 1 becomes 1 only when
            // more than one sensor exists, and above 254 becomes 254. A lone sensor may keep
            // address 0, and other types are not clamped.
            if(item.sensorType == SensorType.sensorType)
            {
                if (config.sensors.Count > 1)
                {
                    if (item.Address < 1)
                        item.Address = 1;
                }

                if(item.Address > 254)
                    item.Address = 254;
            }

            // The row is rejected when another sensor object already has the same address; p !=
            // item excludes the row itself. For example, with two sensors at address 5 the second
            // fails and the message is shown.
            e.Valid = !config.sensors.Any(p => (p.Address == item.Address) && (p != item));

            if (!e.Valid)
            {
                MessageBox.Show("Адрес должен быть в диапазоне 1-254 и не повторяться");
            }
        }

        //-----------------------------------------------------------------------
        // [private method] repItButt_Address_FuelSensor_ButtonClick
        private void repItButt_Address_FuelSensor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the Delete button, the only button the designer adds to this editor.
            if (e.Button.Index == 0)
            {
                var row = gvFuelSensor.GetFocusedRow() as ItemFuelSensor;
                config.sensors.Remove(row);
                // Number stays the 1-based position that gridFuelSensor_Click and InitNewRow rely on.
                for (int i = 0; i < config.sensors.Count(); i++)
                {
                    config.sensors[i].Number = i + 1;
                }

                // Reassigning through null makes the grid reload the shortened list.
                bsFuelSensor.DataSource = null;
                bsFuelSensor.DataSource = config.sensors;

                // Positions after the removed row shift down by one, so focus falls back to the
                // first sensor.
                currentFocusedNumber = 0;
            }
        }

        //-----------------------------------------------------------------------
        // [private method] gridFuelSensor_Click
        private void gridFuelSensor_Click(object sender, EventArgs e)
        {
            var signal = gvFuelSensor.GetFocusedRow() as ItemFuelSensor;
            if (signal == null)
                return;

            // Number is 1-based and UpdateState indexes the device's sensor list by 0-based
            // position; for example, the row numbered 3 selects index 2. The two lists are matched
            // by order.
            currentFocusedNumber = signal.Number - 1;

            // A Number outside the current list falls back to the first sensor.
            if(currentFocusedNumber < 0 || currentFocusedNumber >= config.sensors.Count)
                 currentFocusedNumber = 0;
        }

        //----------------------------------------------------------------------
        // [field] config
        private IFuelSensorsSettings config;

        //----------------------------------------------------------------------
        // [field] stateList
        private BindingList<FuelSensor_State> stateList;

        protected override void Dispose(bool disposing)
        {
            // Designer disposal: the component container when present, then the base control.
            if (disposing && components != null)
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
            this.repItButt_Address_FuelSensor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbReadOnly = new System.Windows.Forms.CheckBox();
            this.cbNeedToLog = new System.Windows.Forms.CheckBox();
            this.cbListInterfaces = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gvFuelSensor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNumberPage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSensorType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridFuelSensor = new DevExpress.XtraGrid.GridControl();
            this.bsFuelSensor = new System.Windows.Forms.BindingSource();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gcFuelSensorState = new DevExpress.XtraGrid.GridControl();
            this.bsFuelSensorState = new System.Windows.Forms.BindingSource();
            this.gvFuelSensorState = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcParametr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbAdaptive = new System.Windows.Forms.CheckBox();
            this.cbAdaptiveSens = new System.Windows.Forms.NumericUpDown();
            this.lblAdaptiveSens = new System.Windows.Forms.Label();
            this.period_time = new System.Windows.Forms.TextBox();
            this.lbl_period = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.repItButt_Address_FuelSensor)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvFuelSensor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFuelSensor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFuelSensor)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFuelSensorState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFuelSensorState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFuelSensorState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAdaptiveSens)).BeginInit();
            this.SuspendLayout();
            // 
            // repItButt_Address_FuelSensor
            // 
            this.repItButt_Address_FuelSensor.AutoHeight = false;
            this.repItButt_Address_FuelSensor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repItButt_Address_FuelSensor.Name = "repItButt_Address_FuelSensor";
            this.repItButt_Address_FuelSensor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repItButt_Address_FuelSensor_ButtonClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbReadOnly);
            this.groupBox1.Controls.Add(this.cbNeedToLog);
            this.groupBox1.Controls.Add(this.cbListInterfaces);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(2142, 60);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройки подключения";
            // 
            // cbReadOnly
            // 
            this.cbReadOnly.AutoSize = true;
            this.cbReadOnly.Location = new System.Drawing.Point(377, 28);
            this.cbReadOnly.Name = "cbReadOnly";
            this.cbReadOnly.Size = new System.Drawing.Size(256, 17);
            this.cbReadOnly.TabIndex = 75;
            this.cbReadOnly.Text = "Только прием данных (без выдачи запросов)";
            this.cbReadOnly.UseVisualStyleBackColor = true;
            // 
            // cbNeedToLog
            // 
            this.cbNeedToLog.AutoSize = true;
            this.cbNeedToLog.Location = new System.Drawing.Point(295, 30);
            this.cbNeedToLog.Name = "cbNeedToLog";
            this.cbNeedToLog.Size = new System.Drawing.Size(76, 17);
            this.cbNeedToLog.TabIndex = 74;
            this.cbNeedToLog.Text = "Вести лог";
            this.cbNeedToLog.UseVisualStyleBackColor = true;
            // 
            // cbListInterfaces
            // 
            this.cbListInterfaces.FormattingEnabled = true;
            this.cbListInterfaces.Location = new System.Drawing.Point(158, 26);
            this.cbListInterfaces.Name = "cbListInterfaces";
            this.cbListInterfaces.Size = new System.Drawing.Size(121, 21);
            this.cbListInterfaces.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Интерфейс подключения";
            // 
            // gvFuelSensor
            // 
            this.gvFuelSensor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumberPage,
            this.gcAddress,
            this.gcSensorType});
            this.gvFuelSensor.GridControl = this.gridFuelSensor;
            this.gvFuelSensor.Name = "gvFuelSensor";
            this.gvFuelSensor.NewItemRowText = "[+] добавить новую запись";
            this.gvFuelSensor.OptionsCustomization.AllowColumnMoving = false;
            this.gvFuelSensor.OptionsCustomization.AllowColumnResizing = false;
            this.gvFuelSensor.OptionsCustomization.AllowFilter = false;
            this.gvFuelSensor.OptionsCustomization.AllowGroup = false;
            this.gvFuelSensor.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvFuelSensor.OptionsCustomization.AllowSort = false;
            this.gvFuelSensor.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvFuelSensor.OptionsView.ShowGroupPanel = false;
            this.gvFuelSensor.OptionsView.ShowIndicator = false;
            this.gvFuelSensor.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvFuelSensor_InitNewRow);
            this.gvFuelSensor.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvFuelSensor_ValidateRow);
            // 
            // gcNumberPage
            // 
            this.gcNumberPage.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumberPage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumberPage.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcNumberPage.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNumberPage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumberPage.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcNumberPage.Caption = " №";
            this.gcNumberPage.FieldName = "Number";
            this.gcNumberPage.MinWidth = 100;
            this.gcNumberPage.Name = "gcNumberPage";
            this.gcNumberPage.OptionsColumn.AllowEdit = false;
            this.gcNumberPage.OptionsColumn.AllowFocus = false;
            this.gcNumberPage.OptionsColumn.ReadOnly = true;
            this.gcNumberPage.Visible = true;
            this.gcNumberPage.VisibleIndex = 0;
            this.gcNumberPage.Width = 100;
            // 
            // gcAddress
            // 
            this.gcAddress.AppearanceCell.Options.UseTextOptions = true;
            this.gcAddress.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAddress.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcAddress.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAddress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAddress.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcAddress.Caption = "Адрес (дес.) датчика";
            this.gcAddress.ColumnEdit = this.repItButt_Address_FuelSensor;
            this.gcAddress.FieldName = "Address";
            this.gcAddress.MaxWidth = 500;
            this.gcAddress.MinWidth = 50;
            this.gcAddress.Name = "gcAddress";
            this.gcAddress.OptionsEditForm.Caption = "Адрес (дес.) датчика:";
            this.gcAddress.Visible = true;
            this.gcAddress.VisibleIndex = 1;
            this.gcAddress.Width = 500;
            // 
            // gcSensorType
            // 
            this.gcSensorType.AppearanceCell.Options.UseTextOptions = true;
            this.gcSensorType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSensorType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcSensorType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSensorType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSensorType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcSensorType.Caption = "Тип датчика";
            this.gcSensorType.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gcSensorType.FieldName = "sensorType";
            this.gcSensorType.Name = "gcSensorType";
            this.gcSensorType.OptionsEditForm.Caption = "Тип датчика";
            this.gcSensorType.Visible = true;
            this.gcSensorType.VisibleIndex = 2;
            this.gcSensorType.Width = 296;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name4")});
            this.repositoryItemLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ShowFooter = false;
            this.repositoryItemLookUpEdit1.ShowHeader = false;
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            // 
            // gridFuelSensor
            // 
            this.gridFuelSensor.DataSource = this.bsFuelSensor;
            this.gridFuelSensor.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridFuelSensor.Location = new System.Drawing.Point(0, 60);
            this.gridFuelSensor.MainView = this.gvFuelSensor;
            this.gridFuelSensor.Name = "gridFuelSensor";
            this.gridFuelSensor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridFuelSensor.Size = new System.Drawing.Size(2142, 147);
            this.gridFuelSensor.TabIndex = 21;
            this.gridFuelSensor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFuelSensor});
            this.gridFuelSensor.Click += new System.EventHandler(this.gridFuelSensor_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gcFuelSensorState);
            this.groupBox2.Controls.Add(this.cbAdaptive);
            this.groupBox2.Controls.Add(this.cbAdaptiveSens);
            this.groupBox2.Controls.Add(this.lblAdaptiveSens);
            this.groupBox2.Controls.Add(this.period_time);
            this.groupBox2.Controls.Add(this.lbl_period);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 207);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(2142, 481);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Запись данных";
            // 
            // gcFuelSensorState
            // 
            this.gcFuelSensorState.DataSource = this.bsFuelSensorState;
            this.gcFuelSensorState.Location = new System.Drawing.Point(332, 19);
            this.gcFuelSensorState.MainView = this.gvFuelSensorState;
            this.gcFuelSensorState.Name = "gcFuelSensorState";
            this.gcFuelSensorState.Size = new System.Drawing.Size(443, 440);
            this.gcFuelSensorState.TabIndex = 23;
            this.gcFuelSensorState.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFuelSensorState});
            // 
            // gvFuelSensorState
            // 
            this.gvFuelSensorState.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcParametr,
            this.gcState});
            this.gvFuelSensorState.GridControl = this.gcFuelSensorState;
            this.gvFuelSensorState.Name = "gvFuelSensorState";
            this.gvFuelSensorState.OptionsView.ShowGroupPanel = false;
            this.gvFuelSensorState.OptionsView.ShowIndicator = false;
            // 
            // gcParametr
            // 
            this.gcParametr.AppearanceCell.Options.UseTextOptions = true;
            this.gcParametr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcParametr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcParametr.AppearanceHeader.Options.UseTextOptions = true;
            this.gcParametr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcParametr.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcParametr.Caption = "Параметр";
            this.gcParametr.FieldName = "parametr";
            this.gcParametr.Name = "gcParametr";
            this.gcParametr.OptionsColumn.ReadOnly = true;
            this.gcParametr.Visible = true;
            this.gcParametr.VisibleIndex = 0;
            // 
            // gcState
            // 
            this.gcState.AppearanceCell.Options.UseTextOptions = true;
            this.gcState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcState.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcState.AppearanceHeader.Options.UseTextOptions = true;
            this.gcState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcState.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcState.Caption = "Состояние";
            this.gcState.FieldName = "state";
            this.gcState.Name = "gcState";
            this.gcState.OptionsColumn.ReadOnly = true;
            this.gcState.Visible = true;
            this.gcState.VisibleIndex = 1;
            // 
            // cbAdaptive
            // 
            this.cbAdaptive.Location = new System.Drawing.Point(13, 45);
            this.cbAdaptive.Name = "cbAdaptive";
            this.cbAdaptive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbAdaptive.Size = new System.Drawing.Size(288, 24);
            this.cbAdaptive.TabIndex = 20;
            this.cbAdaptive.Text = "Адаптивная запись данных";
            this.cbAdaptive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbAdaptive.UseVisualStyleBackColor = true;
            // 
            // cbAdaptiveSens
            // 
            this.cbAdaptiveSens.Location = new System.Drawing.Point(193, 75);
            this.cbAdaptiveSens.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.cbAdaptiveSens.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cbAdaptiveSens.Name = "cbAdaptiveSens";
            this.cbAdaptiveSens.Size = new System.Drawing.Size(108, 20);
            this.cbAdaptiveSens.TabIndex = 19;
            this.cbAdaptiveSens.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblAdaptiveSens
            // 
            this.lblAdaptiveSens.AutoSize = true;
            this.lblAdaptiveSens.Location = new System.Drawing.Point(10, 75);
            this.lblAdaptiveSens.Name = "lblAdaptiveSens";
            this.lblAdaptiveSens.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblAdaptiveSens.Size = new System.Drawing.Size(105, 13);
            this.lblAdaptiveSens.TabIndex = 18;
            this.lblAdaptiveSens.Text = "Чувствительность";
            // 
            // period_time
            // 
            this.period_time.Location = new System.Drawing.Point(193, 19);
            this.period_time.Name = "period_time";
            this.period_time.Size = new System.Drawing.Size(108, 20);
            this.period_time.TabIndex = 15;
            this.period_time.Text = "0";
            // 
            // lbl_period
            // 
            this.lbl_period.AutoSize = true;
            this.lbl_period.Location = new System.Drawing.Point(15, 22);
            this.lbl_period.Name = "lbl_period";
            this.lbl_period.Size = new System.Drawing.Size(114, 13);
            this.lbl_period.TabIndex = 0;
            this.lbl_period.Text = "Период записи (сек.)";
            // 
            // fuelsensors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gridFuelSensor);
            this.Controls.Add(this.groupBox1);
            this.Name = "fuelsensors";
            this.Size = new System.Drawing.Size(2142, 766);
            this.Load += new System.EventHandler(this.FuelSensor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repItButt_Address_FuelSensor)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvFuelSensor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFuelSensor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFuelSensor)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFuelSensorState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFuelSensorState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFuelSensorState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAdaptiveSens)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 0-based index into the device-reported sensor list shown by UpdateState.
        /// gridFuelSensor_Click sets it, and deleting a sensor resets it to 0.
        /// </summary>
        private int currentFocusedNumber = 0;
        private System.Windows.Forms.BindingSource bsFuelSensor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbListInterfaces;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridFuelSensor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFuelSensor;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumberPage;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddress;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbAdaptive;
        /// <summary>
        /// The designer's range of 1 to 10 bounds what the Value binding can write into
        /// adaptiveSensitivity.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cbAdaptiveSens;
        private System.Windows.Forms.Label lblAdaptiveSens;
        /// <summary>
        /// Bound to intervalPoll through Text; the label beside it gives the period in seconds.
        /// </summary>
        private System.Windows.Forms.TextBox period_time;
        private System.Windows.Forms.Label lbl_period;
        private DevExpress.XtraGrid.Columns.GridColumn gcSensorType;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repItButt_Address_FuelSensor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcFuelSensorState;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFuelSensorState;
        private DevExpress.XtraGrid.Columns.GridColumn gcParametr;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        private BindingSource bsFuelSensorState;
        private CheckBox cbNeedToLog;
        private CheckBox cbReadOnly;


        #endregion

    }
}
