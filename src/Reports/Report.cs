/*
 * Provides the settings page for report notifications: a grid of logic-sensor rows, each tied to
 * an event, plus a child menu node that opens the LogicSensors page. The constructor registers
 * services, declares one JSON read/write command and builds the menu tree, and GetUserControl
 * later maps a selected node to its control. A device read fills the config in
 * SettingsReadCallback and renumbers its rows, and GetSettings serializes that same config for
 * writing. Grid edits, added rows and removals raise the config's change notice.
 */
using BelroLix.Chat;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using DryIoc;

namespace BelroLix.Reports
{
    public class Report : ConfigBase
    {
        private DevExpress.XtraGrid.GridControl gridParams;
        private DevExpress.XtraGrid.Views.Grid.GridView gridReportView;
        private DevExpress.XtraGrid.Columns.GridColumn gcSensorNum;
        private DevExpress.XtraGrid.Columns.GridColumn gcEvent;
        private DevExpress.XtraGrid.Columns.GridColumn gcLogicSensor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItEvent;
        private BindingSource bsReports;
        private DevExpress.XtraGrid.Columns.GridColumn gcDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repItRemove;

        /// <summary>
        /// Both configs are resolved from the scope on first use, in Load or on a successful read.
        /// </summary>
        private IReportConfig config = null;
        private IReportEventConfig eventsConfig = null;
        /// <summary>
        /// Maps tree node names to the controls GetUserControl returns; filled once in the
        /// constructor.
        /// </summary>
        private Dictionary<string, UserControl> forms = new Dictionary<string, UserControl>();
        /// <summary>
        /// Set only by a successful settings read, so it stays null until then.
        /// </summary>
        private LogicSensors sensForm = null;

        /// <summary>
        /// Lookup source for the event column: ID 0 is a placeholder, and IDs 1..n follow
        /// eventsConfig.events order.
        /// </summary>
        public BindingList<NameItem> bEventNameList = new BindingList<NameItem>();

        private System.ComponentModel.IContainer components = null;

        public Report(IResolverContext scope) : base(scope)
        {
            InitializeComponent();
            DryContainer di = DryContainer.GetInstance();
            if (!di.container.IsRegistered<IReportConfig>())
            {
                // Registered only when absent, so a registration made elsewhere is kept.
                di.container.Register<IReportConfig, ReportConfig>(Reuse.Scoped);
            }
            // LogicSensors resolves these two; no page of their own registers them.
            if (!di.container.IsRegistered<IParJson>())
                di.container.Register<IParJson, ParJson>(Reuse.Scoped);
            if (!di.container.IsRegistered<IModBusConfig>())
                di.container.Register<IModBusConfig, ModBusConfig>(Reuse.Scoped);
            // The single command reads through SettingsReadCallback and writes the payload from
            // GetSettings, checked by WriteCallback.
            commands = new CmdStruct[] { new CmdStruct("REPORT_SETTINGS", TypeCommand.jrw, null, SettingsReadCallback, WriteCallback, GetSettings) };
            currentVersion = 90;
            menu = new TreeNode("Уведомления");
            menu.Name = "report";
            desc = "report";
            // The root node opens this page itself.
            forms[menu.Name] = this;


            TreeNode lSensors = new TreeNode("Логические датчики");
            lSensors.Name = "Logic_sensors";
            forms[lSensors.Name] = new LogicSensors(scope);
            menu.Nodes.Add(lSensors);
        }

        public override UserControl GetUserControl(TreeNode node, DeviceConnection dev)
        {
            // The device is stored even when no control matches the node.
            agDev = dev;
            if (forms.ContainsKey(node.Name))
                return forms[node.Name];
            return null;
        }

        public int WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            // A write counts as successful only when the device's reply matches the sent bytes
            // exactly; errCode is not checked here.
            if (written.SequenceEqual(result))
                return 1;
            else
                return 0;
        }

        public byte[] GetSettings(CmdStruct cmd, string subcommand)
        {
            // Sends the whole config as UTF-8 JSON.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(config));
        }

        public int SettingsReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int ret = -1;
            if (errCode == TransferError.success)
            {
                string jsonText = System.Text.Encoding.UTF8.GetString(result);
                // Newtonsoft's PopulateObject adds to existing collections, so the list is cleared
                // first; without this each read would append duplicate rows.
                config = scope.Resolve<IReportConfig>();
                config.Clear();
                JsonConvert.PopulateObject(jsonText, config);
                // param_num is not in the JSON, so rows are numbered from their position: three
                // loaded rows become 1, 2, 3.
                for (int i = 0; i < config.parametrs.Count; i++)
                {
                    config.parametrs[i].param_num = i + 1;
                }
                config.NotifyConfigChanged();
                sensForm = (forms["Logic_sensors"] as LogicSensors);
                sensForm?.RefreshDataSource();
                sensForm.Dock = DockStyle.Fill;
                ret = 1;
            }
            // Returns 1 on success and -1 on any transfer error, leaving the old config untouched.
            return ret;
        }

        private void Report_Load(Object sender, EventArgs e)
        {
            if (config == null)
                config = scope.Resolve<IReportConfig>();

            if (eventsConfig == null)
                eventsConfig = scope.Resolve<IReportEventConfig>();

            // Setting null first makes the BindingSource drop its old binding and rebind to the
            // current list.
            bsReports.DataSource = null;
            bsReports.DataSource = config.parametrs;

            bEventNameList.Clear();
            // The placeholder with ID 0 matches event_num 0, the default for new rows.
            bEventNameList.Add(new NameItem(0, "Не выбрано", TarType.None, 0));

            for (int i = 0; i < eventsConfig.events.Count; i++)
            {
                // The ID is the event's position plus one, so event_num 2 shows the second event's
                // name.
                bEventNameList.Add(new NameItem(i+1, eventsConfig.events[i].event_name, TarType.None, 0));
            }

            eventsConfig.PropertyChanged += EventsConfig_PropertyChanged;
            
            repItEvent.DataSource = null;
            repItEvent.DataSource = bEventNameList;
        }

        /// <summary>
        /// Rebuilds the lookup on any change to the event config, the same way Load builds it.
        /// </summary>
        private void EventsConfig_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bEventNameList.Clear();
            bEventNameList.Add(new NameItem(0, "Не выбрано", TarType.None, 0));

            for (int i = 0; i < eventsConfig.events.Count; i++)
            {
                bEventNameList.Add(new NameItem(i + 1, eventsConfig.events[i].event_name, TarType.None, 0));
            }

            repItEvent.DataSource = null;
            repItEvent.DataSource = bEventNameList;
        }

        private void gridReportView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var item = gridReportView.GetRow(e.RowHandle) as ReportItem;
            if (item == null)
                return;

            // The number and the default name share one value taken from the view's current row
            // count.
            item.param_num = gridReportView.RowCount + 1;
            item.event_num = 0;
            item.logic_sensor = "Логический датчик " + Convert.ToString(gridReportView.RowCount + 1);
            config?.NotifyConfigChanged();
            sensForm?.RefreshDataSource();
        }

        private void repItRemove_Click(object sender, EventArgs e)
        {
            var item = gridReportView.GetFocusedRow() as ReportItem;
            // Removed rows are renumbered so numbers stay contiguous: removing row 2 of 1, 2, 3
            // leaves 1, 2.
            config.parametrs.Remove(item);
            for (int i = 0; i < config.parametrs.Count; i++)
            {
                config.parametrs[i].param_num = i+1;
            }
            bsReports.DataSource = null;
            bsReports.DataSource = config.parametrs;
            config.NotifyConfigChanged();
          }

        private void gridReportView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            config.NotifyConfigChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out one grid bound to bsReports with a read-only number column, a name column, an
        /// event lookup that stores the ID and shows the Name, and a delete button column. Sorting,
        /// filtering and column moving are turned off, so the shown order is the list order that
        /// param_num follows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridParams = new DevExpress.XtraGrid.GridControl();
            this.bsReports = new System.Windows.Forms.BindingSource(this.components);
            this.gridReportView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSensorNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEvent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItEvent = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcLogicSensor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItRemove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReportView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItRemove)).BeginInit();
            this.SuspendLayout();
            // 
            // gridParams
            // 
            this.gridParams.DataSource = this.bsReports;
            this.gridParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParams.Location = new System.Drawing.Point(0, 0);
            this.gridParams.MainView = this.gridReportView;
            this.gridParams.Name = "gridParams";
            this.gridParams.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItEvent,
            this.repItRemove});
            this.gridParams.Size = new System.Drawing.Size(997, 571);
            this.gridParams.TabIndex = 0;
            this.gridParams.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridReportView});
            // 
            // gridReportView
            // 
            this.gridReportView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSensorNum,
            this.gcEvent,
            this.gcLogicSensor,
            this.gcDelete});
            this.gridReportView.GridControl = this.gridParams;
            this.gridReportView.Name = "gridReportView";
            this.gridReportView.NewItemRowText = "[+] добавить логический датчик";
            this.gridReportView.OptionsCustomization.AllowColumnMoving = false;
            this.gridReportView.OptionsCustomization.AllowFilter = false;
            this.gridReportView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridReportView.OptionsCustomization.AllowSort = false;
            this.gridReportView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridReportView.OptionsView.ShowGroupPanel = false;
            this.gridReportView.OptionsView.ShowIndicator = false;
            this.gridReportView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridReportView_InitNewRow);
            this.gridReportView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridReportView_CellValueChanged);
            // 
            // gcSensorNum
            // 
            this.gcSensorNum.AppearanceCell.Options.UseTextOptions = true;
            this.gcSensorNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSensorNum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcSensorNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSensorNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSensorNum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcSensorNum.Caption = "Номер";
            this.gcSensorNum.FieldName = "param_num";
            this.gcSensorNum.MaxWidth = 75;
            this.gcSensorNum.MinWidth = 75;
            this.gcSensorNum.Name = "gcSensorNum";
            this.gcSensorNum.OptionsColumn.ReadOnly = true;
            this.gcSensorNum.Visible = true;
            this.gcSensorNum.VisibleIndex = 0;
            // 
            // gcEvent
            // 
            this.gcEvent.AppearanceCell.Options.UseTextOptions = true;
            this.gcEvent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEvent.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcEvent.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEvent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEvent.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcEvent.Caption = "Событие";
            this.gcEvent.ColumnEdit = this.repItEvent;
            this.gcEvent.FieldName = "event_num";
            this.gcEvent.Name = "gcEvent";
            this.gcEvent.Visible = true;
            this.gcEvent.VisibleIndex = 2;
            // 
            // repItEvent
            // 
            this.repItEvent.AutoHeight = false;
            this.repItEvent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItEvent.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Событие")});
            this.repItEvent.DisplayMember = "Name";
            this.repItEvent.Name = "repItEvent";
            this.repItEvent.ShowFooter = false;
            this.repItEvent.ShowHeader = false;
            this.repItEvent.ValueMember = "ID";
            // 
            // gcLogicSensor
            // 
            this.gcLogicSensor.AppearanceCell.Options.UseTextOptions = true;
            this.gcLogicSensor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLogicSensor.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcLogicSensor.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLogicSensor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLogicSensor.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcLogicSensor.Caption = "Наименование логического датчика";
            this.gcLogicSensor.FieldName = "logic_sensor";
            this.gcLogicSensor.Name = "gcLogicSensor";
            this.gcLogicSensor.Visible = true;
            this.gcLogicSensor.VisibleIndex = 1;
            // 
            // gcDelete
            // 
            this.gcDelete.AppearanceCell.Options.UseTextOptions = true;
            this.gcDelete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDelete.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDelete.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDelete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDelete.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDelete.Caption = "Удалить";
            this.gcDelete.ColumnEdit = this.repItRemove;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.Visible = true;
            this.gcDelete.VisibleIndex = 3;
            // 
            // repItRemove
            // 
            this.repItRemove.AutoHeight = false;
            this.repItRemove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repItRemove.Name = "repItRemove";
            this.repItRemove.ReadOnly = true;
            this.repItRemove.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repItRemove.Click += new System.EventHandler(this.repItRemove_Click);
            // 
            // Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridParams);
            this.Name = "Report";
            this.Size = new System.Drawing.Size(997, 571);
            this.Load += new System.EventHandler(this.Report_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReportView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItRemove)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
