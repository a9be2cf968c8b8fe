/*
 * A settings page for the CAN tire pressure module that edits one ITirePressureCAN object and
 * shows live tire readings in a grid. The constructor registers the needed types, then declares
 * one command whose callbacks exchange the settings as UTF-8 JSON: read fills the scoped object
 * and rebinds the controls, write-data serializes it, and after-write compares the reply. The Load
 * handler fills the interface list before binding the controls. UpdateState swaps the grid rows
 * whenever a device state arrives.
 */
using BelroLix.InputPrms;
using DevExpress.XtraEditors;
using DryIoc;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BelroLix.CAN
{
    public class TirePressure : ConfigBase, IDeviceState
    {
        private GroupBox groupBox1;
        private ComboBox cbListInterfaces;
        private Label label2;
        private CheckBox cbNeedToLog;
        private TextEdit teWritePeriod;
        private Label label1;
        private SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl gcJ1939Control;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnits;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItParamType;
        private BindingSource bsTirePressure;
        /// <summary>
        /// Resolved again on each read and each Load, so the bindings and OnGetConfiguration use
        /// whatever instance the scope returns at that moment.
        /// </summary>
        ITirePressureCAN config = null;
        private System.ComponentModel.IContainer components = null;

        public TirePressure(IResolverContext scope) : base(scope)
        {
            InitializeComponent();

            DryContainer dry = DryContainer.GetInstance();

            // The checks keep one registration per service, so creating this control again does
            // not register the same types a second time.
            if (!dry.container.IsRegistered<ITirePressureCAN>())
            {
                // Scoped reuse gives one instance per resolution scope, so every Resolve from the
                // same scope returns the same settings object.
                dry.container.Register<ITirePressureCAN, TirePressureCAN>(Reuse.Scoped);
            }
            if (!dry.container.IsRegistered<ICANBusConfig>())
            {
                dry.container.Register<ICANBusConfig, CANBusConfig>(Reuse.Scoped);
            }

            // One command; its read, after-write and write-data callbacks are the three methods
            // below.
            commands = new CmdStruct[]{
                new CmdStruct("CAN_TIRE_PRESSURE", TypeCommand.jrw, null, new ReadCallback(OnReadConfigiration), new WriteCallback(OnAfterWriteConfiguration), new GetWriteData(OnGetConfiguration))
            };

            currentVersion = 10;
            menu = new TreeNode("Система контроля давления шин (СКДШ)");
            menu.Name = "can_tire_pressure";
            desc = "can_tire_pressure";
        }

        /// <summary>
        /// Returns 1 after applying the reply and -1 for any error code; PopulateObject overwrites
        /// only the properties present in the JSON, and malformed JSON throws out of this method.
        /// </summary>
        public int OnReadConfigiration(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            var ret = -1;

            if (errCode == TransferError.success)
            {
                String JSON = Encoding.UTF8.GetString(result);

                config = scope.Resolve<ITirePressureCAN>();
                JsonConvert.PopulateObject(JSON, config);
                config.NotifyConfigChanged();
                TirePressure_Load(this, EventArgs.Empty);
                ret = 1;
            }

            return ret;
        }

        public int OnAfterWriteConfiguration(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            // Success means the reply matches the written bytes in length and order, so a reply
            // one byte shorter gives 0.
            if (written.SequenceEqual(result)) return 1;

            return 0;
        }

        public byte[] OnGetConfiguration(CmdStruct cmd, string subcommand)
        {
            String JSON = JsonConvert.SerializeObject(config);
            return Encoding.UTF8.GetBytes(JSON);
        }

        public void SetIntefaces(List<CANConfig> interfaces)
        {
            // Entry 0 is the fixed off item, so the bound SelectedIndex equals canInterface: a
            // value of 2 selects interfaces[1].
            var items = new List<String>() { "Отключен" };
            for (var i = 0; i < interfaces.Count; i++)
            {
                items.Add(interfaces[i].name);
            }

            cbListInterfaces.DataSource = null;
            cbListInterfaces.DataSource = items;
        }

        public void UpdateState(JSONObjects.DeviceState state)
        {
            // A null state or a missing tire section leaves the grid as it is.
            if (state == null)
                return;
            if (state.CAN_pressure_state == null)
                return;

            bsTirePressure.DataSource = null;
            bsTirePressure.DataSource = state.CAN_pressure_state.tire_pressure_data;
        }

        private void TirePressure_Load(object sender, EventArgs e)
        {
            ICANBusConfig can = scope.Resolve<ICANBusConfig>();

            // The combo is filled before SelectedIndex is bound, so the bound index has items to
            // select.
            SetIntefaces(can.interfaces);
            config = scope.Resolve<ITirePressureCAN>();

            // Clearing first matters because this handler also runs after each read, and WinForms
            // rejects a second binding on the same property.
            cbListInterfaces.DataBindings.Clear();
            cbListInterfaces.DataBindings.Add(new Binding("SelectedIndex", config, "canInterface"));

            cbNeedToLog.DataBindings.Clear();
            cbNeedToLog.DataBindings.Add(new Binding("Checked", config, "needToLog"));

            teWritePeriod.DataBindings.Clear();
            teWritePeriod.DataBindings.Add(new Binding("Text", config, "writePeriod"));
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

        #region Component Designer generated code

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.teWritePeriod = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbListInterfaces = new System.Windows.Forms.ComboBox();
            this.cbNeedToLog = new System.Windows.Forms.CheckBox();
            this.gcJ1939Control = new DevExpress.XtraGrid.GridControl();
            this.bsTirePressure = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItParamType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teWritePeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcJ1939Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTirePressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItParamType)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 448);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройки системы контроля давления шин (СКДШ)";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.teWritePeriod);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.cbListInterfaces);
            this.splitContainer1.Panel1.Controls.Add(this.cbNeedToLog);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gcJ1939Control);
            this.splitContainer1.Size = new System.Drawing.Size(770, 429);
            this.splitContainer1.SplitterDistance = 95;
            this.splitContainer1.TabIndex = 77;
            // 
            // teWritePeriod
            // 
            this.teWritePeriod.Location = new System.Drawing.Point(117, 60);
            this.teWritePeriod.Name = "teWritePeriod";
            this.teWritePeriod.Size = new System.Drawing.Size(76, 20);
            this.teWritePeriod.TabIndex = 76;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Интерфейс подключения";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 75;
            this.label1.Text = "Период записи, с";
            // 
            // cbListInterfaces
            // 
            this.cbListInterfaces.FormattingEnabled = true;
            this.cbListInterfaces.Location = new System.Drawing.Point(153, 11);
            this.cbListInterfaces.Name = "cbListInterfaces";
            this.cbListInterfaces.Size = new System.Drawing.Size(126, 21);
            this.cbListInterfaces.TabIndex = 25;
            // 
            // cbNeedToLog
            // 
            this.cbNeedToLog.AutoSize = true;
            this.cbNeedToLog.Location = new System.Drawing.Point(16, 38);
            this.cbNeedToLog.Name = "cbNeedToLog";
            this.cbNeedToLog.Size = new System.Drawing.Size(111, 17);
            this.cbNeedToLog.TabIndex = 74;
            this.cbNeedToLog.Text = "Вести лог СКДШ";
            this.cbNeedToLog.UseVisualStyleBackColor = true;
            // 
            // gcJ1939Control
            // 
            this.gcJ1939Control.DataSource = this.bsTirePressure;
            this.gcJ1939Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcJ1939Control.Location = new System.Drawing.Point(0, 0);
            this.gcJ1939Control.MainView = this.gridView1;
            this.gcJ1939Control.Name = "gcJ1939Control";
            this.gcJ1939Control.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItParamType});
            this.gcJ1939Control.Size = new System.Drawing.Size(770, 330);
            this.gcJ1939Control.TabIndex = 2;
            this.gcJ1939Control.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumber,
            this.gcName,
            this.gcValue,
            this.gcUnits});
            this.gridView1.GridControl = this.gcJ1939Control;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gcNumber
            // 
            this.gcNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumber.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcNumber.Caption = "№";
            this.gcNumber.FieldName = "number";
            this.gcNumber.MaxWidth = 40;
            this.gcNumber.MinWidth = 40;
            this.gcNumber.Name = "gcNumber";
            this.gcNumber.OptionsColumn.ReadOnly = true;
            this.gcNumber.Visible = true;
            this.gcNumber.VisibleIndex = 0;
            this.gcNumber.Width = 40;
            // 
            // gcName
            // 
            this.gcName.AppearanceCell.Options.UseTextOptions = true;
            this.gcName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcName.Caption = "Параметр";
            this.gcName.FieldName = "type";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.ReadOnly = true;
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 1;
            this.gcName.Width = 150;
            // 
            // gcValue
            // 
            this.gcValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcValue.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValue.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcValue.Caption = "Текущее значение";
            this.gcValue.FieldName = "value";
            this.gcValue.MinWidth = 150;
            this.gcValue.Name = "gcValue";
            this.gcValue.OptionsColumn.ReadOnly = true;
            this.gcValue.Visible = true;
            this.gcValue.VisibleIndex = 2;
            this.gcValue.Width = 150;
            // 
            // gcUnits
            // 
            this.gcUnits.AppearanceCell.Options.UseTextOptions = true;
            this.gcUnits.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUnits.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcUnits.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUnits.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUnits.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcUnits.Caption = "Единицы измерения";
            this.gcUnits.FieldName = "units";
            this.gcUnits.MaxWidth = 100;
            this.gcUnits.MinWidth = 100;
            this.gcUnits.Name = "gcUnits";
            this.gcUnits.OptionsColumn.ReadOnly = true;
            this.gcUnits.Visible = true;
            this.gcUnits.VisibleIndex = 3;
            this.gcUnits.Width = 100;
            // 
            // repItParamType
            // 
            this.repItParamType.AutoHeight = false;
            this.repItParamType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItParamType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Тип параметра", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.repItParamType.DisplayMember = "Name";
            this.repItParamType.Name = "repItParamType";
            this.repItParamType.ShowFooter = false;
            this.repItParamType.ShowHeader = false;
            this.repItParamType.ValueMember = "ID";
            // 
            // TirePressure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "TirePressure";
            this.Size = new System.Drawing.Size(776, 448);
            this.Load += new System.EventHandler(this.TirePressure_Load);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teWritePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcJ1939Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTirePressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItParamType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
