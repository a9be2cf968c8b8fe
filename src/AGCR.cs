/*
 * Provides the settings page for card readers: a grid of ItemAGCR rows, a serial interface choice
 * and an imitation flag, all held in the one IJsonAGCR instance in config. A single command,
 * AGCR_SETTINGS, links the page to the device. GetSettings serializes config to UTF-8 JSON for
 * writing, RS485WriteCallback accepts the write when the device returns the same bytes, and
 * ReadCallback refills config from the received JSON and rebinds the page. UpdateState copies live
 * value and state from device status into the rows, while grid edits, additions and removals
 * change config.cardReaders directly and call NotifyConfigChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DryIoc;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using BelroLix.JSONObjects;

namespace BelroLix
{
    public class AGCR : ConfigBase, IDeviceState
    {
        /// <summary>
        /// Shared model that every handler reads and edits; ReadCallback resolves it again from
        /// scope before refilling it.
        /// </summary>
        private IJsonAGCR config;
        public AGCR(IResolverContext scope) : base(scope)
        {
            InitializeComponent();
            var container = DryContainer.GetInstance();
            // The model type is registered with the container only when it is not registered yet,
            // so constructing a second page does not register it twice.
            if (!container.container.IsRegistered<IJsonAGCR>())
            {
                container.container.Register<IJsonAGCR, JsonAGCR>(Reuse.Scoped);
            }
            // A null scope leaves config null.
            config = scope?.Resolve<IJsonAGCR>();
            // One command covers both read and write of the whole settings object; the callbacks
            // below are its read handler, write check and payload builder.
            commands = new CmdStruct[1]
            {
                new CmdStruct("AGCR_SETTINGS",TypeCommand.jrw,null,new ReadCallback(ReadCallback),new WriteCallback(RS485WriteCallback),new GetWriteData(GetSettings))
            };

            // IDs 0 and 1 are the two type values that repItType_EditValueChanged maps to register
            // numbers.
            repItType.DataSource = new LookupItem<int, string>[]
            {
                new LookupItem<int, string>(0,"AGCR"),
                new LookupItem<int, string>(1,"Произвольный")
            };

            currentVersion = 90;
            desc = "agcr";
            menu = new System.Windows.Forms.TreeNode("Считыватели карт");
            menu.Name = "agcr";
        }

        /// <summary>
        /// Treats the write as confirmed only when the reply bytes equal the sent bytes, returning
        /// 1, and returns 0 otherwise; errCode is not consulted.
        /// </summary>
        public int RS485WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            if (written.SequenceEqual(result))
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Index 0 of the list is the extra leading entry, so interface i shows at index i+1.
        /// Because AGCR_Load binds SelectedIndex to serialInterface, a stored 0 selects that
        /// leading entry and 1 selects the first interface. Clearing DataSource first makes the
        /// combo rebuild from the new list.
        /// </summary>
        public void SetIntefaces(List<SerialInterfaceConfig> interfaces)
        {
            var listInterfeces = new List<string>();
            listInterfeces.Add("Отключен");
            for (int i = 0; i < interfaces.Count; i++)
            {
                listInterfeces.Add(interfaces[i].name);
            }
            cbListInterfaces.DataSource = null;
            cbListInterfaces.DataSource = listInterfeces;
        }
        /// <summary>
        /// Returns -1 when the transfer failed and leaves config untouched; on success it replaces
        /// config's contents with the received JSON and returns 1.
        /// </summary>
        public int ReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int res = -1;
            if (errCode == TransferError.success)
            {
                string str = Encoding.UTF8.GetString(result);
                config = scope.Resolve<IJsonAGCR>();
                // PopulateObject adds into an existing list rather than replacing it, so without
                // Clear each read would append the received readers to the old ones.
                config.Clear();
                JsonConvert.PopulateObject(str, config);
                // Number is not in the JSON, so the rows are renumbered from 1 in list order.
                for (int i = 0; i < config.cardReaders.Count; i++)
                {
                    config.cardReaders[i].Number = i + 1;
                }
                gridAGCR.RefreshDataSource();
                config.NotifyConfigChanged();
                // Mono's simple bindings ignore PropertyChanged, so a page already shown is bound
                // again; one not shown yet binds in its Load.
                if (Created)
                    AGCR_Load(this, EventArgs.Empty);
                res = 1;
            }
            return res;
        }

        /// <summary>
        /// Applies status only when its reader list has the same length as config's; otherwise the
        /// whole update is skipped. Readers are matched by position, and the grid is rebound only
        /// when a value or state actually changed.
        /// </summary>
        public void UpdateState(JSONObjects.DeviceState state)
        {
            if (state.agcr_state != null)
            {
                if (config.cardReaders.Count == state.agcr_state.cardreaders.Count)
                {
                    bool Dirty = false;
                    for (int i = 0; i < config.cardReaders.Count; i++)
                    {
                        if (config.cardReaders[i].value != state.agcr_state.cardreaders[i].value)
                        {
                            Dirty = true;
                            config.cardReaders[i].value = state.agcr_state.cardreaders[i].value;
                        }
                        if (config.cardReaders[i].state != state.agcr_state.cardreaders[i].state)
                        {
                            Dirty = true;
                            config.cardReaders[i].state = state.agcr_state.cardreaders[i].state;
                        }
                    }
                    if (Dirty)
                    {
                        // Setting DataSource to null first makes the next assignment rebind the
                        // grid even though it is the same list instance.
                        bsAGCR.DataSource = null;
                        bsAGCR.DataSource = config.cardReaders;
                        gridAGCR.RefreshDataSource();
                    }
                }
            }
        }

        /// <summary>
        /// ItemAGCR properties marked JsonIgnore, such as Number, value and state, are left out of
        /// the payload.
        /// </summary>
        public byte[] GetSettings(CmdStruct cmd, string subcommand)
        {
            string str = JsonConvert.SerializeObject(config);

            return Encoding.UTF8.GetBytes(str);
        }

        /// <summary>
        /// Numbers the new row from the current count of config.cardReaders, then notifies that the
        /// configuration changed.
        /// </summary>
        private void gvAGCR_InitNewRow_1(object sender, InitNewRowEventArgs e)
        {
            ItemAGCR ci = gvAGCR.GetRow(e.RowHandle) as ItemAGCR;
            if (ci == null)
                return;

            ci.Number = config.cardReaders.Count;

            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Only the editor's first button removes the focused row; the remaining rows are
        /// renumbered from 1 and the grid is rebound, as in repItRemove_Click.
        /// </summary>
        private void repItButt_Address_AGCR_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            if (e.Button.Index == 0)
            {
                ItemAGCR ci = gvAGCR.GetFocusedRow() as ItemAGCR;
                config.cardReaders.Remove(ci);
                for (int i = 0; i < config.cardReaders.Count; i++)
                {
                    config.cardReaders[i].Number = i + 1;
                }
                config.NotifyConfigChanged();
                bsAGCR.DataSource = null;
                bsAGCR.DataSource = config.cardReaders;
            }

        }

        /// <summary>
        /// Rejects a row whose Address is used by any other row, and the reference check p != ci
        /// keeps the row from matching itself. For example, with addresses 5 and 7 present, editing
        /// a row to 7 fails.
        /// </summary>
        private void gvAGCR_ValidateRow_1(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            ItemAGCR ci = e.Row as ItemAGCR;

            if (ci == null)
                return;

            e.Valid = !config.cardReaders.Any(p => p.Address == ci.Address && p != ci);
            if (!e.Valid)
                e.ErrorText = "Такой адрес уже есть";
        }

        /// <summary>
        /// Also called from ReadCallback after a read. Bindings are cleared first because WinForms
        /// throws when a second binding is added for the same property, so running Load again would
        /// fail without the clear.
        /// </summary>
        private void AGCR_Load(object sender, EventArgs e)
        {
            var serialInterfaces = scope.Resolve<ISerialInterfacesConfig>();

            SetIntefaces(serialInterfaces.interfaces);

            cbListInterfaces.DataBindings.Clear();
            cbListInterfaces.DataBindings.Add("SelectedIndex", config, "serialInterface");
            cbImitationMode.DataBindings.Clear();
            cbImitationMode.DataBindings.Add("Checked", config, "imitation");

            bsAGCR.DataSource = null;
            bsAGCR.DataSource = config.cardReaders;
        }

        /// <summary>
        /// Removes the focused row, renumbers the rest from 1, rebinds and then notifies; when no
        /// row is focused nothing is removed.
        /// </summary>
        private void repItRemove_Click(object sender, EventArgs e)
        {
            ItemAGCR ci = gvAGCR.GetFocusedRow() as ItemAGCR;
            config.cardReaders.Remove(ci);
            for (int i = 0; i < config.cardReaders.Count; i++)
            {
                config.cardReaders[i].Number = i + 1;
            }
            bsAGCR.DataSource = null;
            bsAGCR.DataSource = config.cardReaders;
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// PostEditor first pushes the lookup's new value into the row, so ci.type holds the chosen
        /// type rather than the old one. Type 0 resets the register to 0x0000 and type 1 to 0x1400;
        /// any other type keeps its register.
        /// </summary>
        private void repItType_EditValueChanged(object sender, EventArgs e)
        {

            gvAGCR.PostEditor();
            ItemAGCR ci = gvAGCR.GetFocusedRow() as ItemAGCR;
            if (ci != null)
            {
                if (ci.type == 0)
                {
                    ci.registr = 0x0000;
                }
                else if (ci.type == 1)
                {
                    ci.registr = 0x1400;
                }
                gvAGCR.RefreshData();
            }
        }

        /// <summary>
        /// Only edits in the Address column raise NotifyConfigChanged here; edits in other columns
        /// do not.
        /// </summary>
        private void gvAGCR_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "gcAddress")
            {
                config.NotifyConfigChanged();
            }
        }

        #region Designer
        /// <summary>
        /// Grid data source; handlers set its DataSource to null and back to config.cardReaders to
        /// force a rebind.
        /// </summary>
        private System.Windows.Forms.BindingSource bsAGCR;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbListInterfaces;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridAGCR;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAGCR;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumberPage;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repItButt_Address_AGCR;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_namePage;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repItButtonEdit_page_name;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegistr;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repItRemove;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItType;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        /// <summary>
        /// Hidden by the designer settings, yet still bound to config.imitation in AGCR_Load.
        /// </summary>
        private System.Windows.Forms.CheckBox cbImitationMode;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue16;

        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.bsAGCR = new System.Windows.Forms.BindingSource();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbImitationMode = new System.Windows.Forms.CheckBox();
            this.cbListInterfaces = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gridAGCR = new DevExpress.XtraGrid.GridControl();
            this.gvAGCR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNumberPage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItButt_Address_AGCR = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcRegistr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValue16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItRemove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit_namePage = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repItButtonEdit_page_name = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAGCR)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAGCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAGCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItButt_Address_AGCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_namePage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItButtonEdit_page_name)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbImitationMode);
            this.groupBox1.Controls.Add(this.cbListInterfaces);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(2142, 70);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройки подключения";
            // 
            // cbImitationMode
            // 
            this.cbImitationMode.AutoSize = true;
            this.cbImitationMode.Location = new System.Drawing.Point(306, 35);
            this.cbImitationMode.Name = "cbImitationMode";
            this.cbImitationMode.Size = new System.Drawing.Size(113, 17);
            this.cbImitationMode.TabIndex = 2;
            this.cbImitationMode.Text = "Режим имитации";
            this.cbImitationMode.UseVisualStyleBackColor = true;
            this.cbImitationMode.Visible = false;
            // 
            // cbListInterfaces
            // 
            this.cbListInterfaces.FormattingEnabled = true;
            this.cbListInterfaces.Location = new System.Drawing.Point(158, 32);
            this.cbListInterfaces.Name = "cbListInterfaces";
            this.cbListInterfaces.Size = new System.Drawing.Size(121, 21);
            this.cbListInterfaces.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Интерфейс подключения";
            // 
            // gridAGCR
            // 
            this.gridAGCR.DataSource = this.bsAGCR;
            this.gridAGCR.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridAGCR.Location = new System.Drawing.Point(0, 70);
            this.gridAGCR.MainView = this.gvAGCR;
            this.gridAGCR.Name = "gridAGCR";
            this.gridAGCR.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_namePage,
            this.repItButtonEdit_page_name,
            this.repItButt_Address_AGCR,
            this.repItRemove,
            this.repItType});
            this.gridAGCR.Size = new System.Drawing.Size(2142, 985);
            this.gridAGCR.TabIndex = 21;
            this.gridAGCR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAGCR});
            // 
            // gvAGCR
            // 
            this.gvAGCR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumberPage,
            this.gcAddress,
            this.gcType,
            this.gcRegistr,
            this.gcState,
            this.gcValue,
            this.gcValue16,
            this.gcRemove});
            this.gvAGCR.GridControl = this.gridAGCR;
            this.gvAGCR.Name = "gvAGCR";
            this.gvAGCR.NewItemRowText = "[+] добавить новую запись";
            this.gvAGCR.OptionsCustomization.AllowColumnMoving = false;
            this.gvAGCR.OptionsCustomization.AllowColumnResizing = false;
            this.gvAGCR.OptionsCustomization.AllowFilter = false;
            this.gvAGCR.OptionsCustomization.AllowGroup = false;
            this.gvAGCR.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvAGCR.OptionsCustomization.AllowSort = false;
            this.gvAGCR.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvAGCR.OptionsView.ShowGroupPanel = false;
            this.gvAGCR.OptionsView.ShowIndicator = false;
            this.gvAGCR.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvAGCR_InitNewRow_1);
            this.gvAGCR.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvAGCR_CellValueChanged);
            this.gvAGCR.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvAGCR_ValidateRow_1);
            // 
            // gcNumberPage
            // 
            this.gcNumberPage.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumberPage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumberPage.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcNumberPage.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNumberPage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumberPage.Caption = " №";
            this.gcNumberPage.FieldName = "Number";
            this.gcNumberPage.MinWidth = 15;
            this.gcNumberPage.Name = "gcNumberPage";
            this.gcNumberPage.OptionsColumn.AllowEdit = false;
            this.gcNumberPage.OptionsColumn.AllowFocus = false;
            this.gcNumberPage.OptionsColumn.ReadOnly = true;
            this.gcNumberPage.Visible = true;
            this.gcNumberPage.VisibleIndex = 0;
            this.gcNumberPage.Width = 24;
            // 
            // gcAddress
            // 
            this.gcAddress.AppearanceCell.Options.UseTextOptions = true;
            this.gcAddress.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAddress.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAddress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAddress.Caption = "Адрес (дес.) датчика AGCR";
            this.gcAddress.ColumnEdit = this.repItButt_Address_AGCR;
            this.gcAddress.FieldName = "Address";
            this.gcAddress.Name = "gcAddress";
            this.gcAddress.Visible = true;
            this.gcAddress.VisibleIndex = 1;
            this.gcAddress.Width = 98;
            // 
            // repItButt_Address_AGCR
            // 
            this.repItButt_Address_AGCR.AutoHeight = false;
            this.repItButt_Address_AGCR.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.repItButt_Address_AGCR.Name = "repItButt_Address_AGCR";
            this.repItButt_Address_AGCR.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repItButt_Address_AGCR_ButtonClick);
            // 
            // gcType
            // 
            this.gcType.AppearanceCell.Options.UseTextOptions = true;
            this.gcType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcType.Caption = "Тип считывателя";
            this.gcType.ColumnEdit = this.repItType;
            this.gcType.FieldName = "type";
            this.gcType.Name = "gcType";
            this.gcType.Visible = true;
            this.gcType.VisibleIndex = 2;
            // 
            // repItType
            // 
            this.repItType.AutoHeight = false;
            this.repItType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Тип считывателя")});
            this.repItType.DisplayMember = "Name";
            this.repItType.Name = "repItType";
            this.repItType.ValueMember = "ID";
            this.repItType.EditValueChanged += new System.EventHandler(this.repItType_EditValueChanged);
            // 
            // gcRegistr
            // 
            this.gcRegistr.AppearanceCell.Options.UseTextOptions = true;
            this.gcRegistr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcRegistr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcRegistr.AppearanceHeader.Options.UseTextOptions = true;
            this.gcRegistr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcRegistr.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcRegistr.Caption = "Номер регистра (шестн.)";
            this.gcRegistr.FieldName = "registr_str";
            this.gcRegistr.Name = "gcRegistr";
            this.gcRegistr.Visible = true;
            this.gcRegistr.VisibleIndex = 3;
            // 
            // gcState
            // 
            this.gcState.AppearanceCell.Options.UseTextOptions = true;
            this.gcState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcState.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcState.AppearanceHeader.Options.UseTextOptions = true;
            this.gcState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcState.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcState.Caption = "Состояние";
            this.gcState.FieldName = "state";
            this.gcState.Name = "gcState";
            this.gcState.OptionsColumn.ReadOnly = true;
            this.gcState.Visible = true;
            this.gcState.VisibleIndex = 4;
            // 
            // gcValue
            // 
            this.gcValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValue.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValue.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcValue.Caption = "Значение (дес.)";
            this.gcValue.FieldName = "value";
            this.gcValue.Name = "gcValue";
            this.gcValue.OptionsColumn.ReadOnly = true;
            this.gcValue.Visible = true;
            this.gcValue.VisibleIndex = 5;
            // 
            // gcValue16
            // 
            this.gcValue16.AppearanceCell.Options.UseTextOptions = true;
            this.gcValue16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValue16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcValue16.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValue16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValue16.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcValue16.Caption = "Значение (шестн.)";
            this.gcValue16.FieldName = "value_16";
            this.gcValue16.Name = "gcValue16";
            this.gcValue16.OptionsColumn.ReadOnly = true;
            this.gcValue16.Visible = true;
            this.gcValue16.VisibleIndex = 6;
            // 
            // gcRemove
            // 
            this.gcRemove.AppearanceCell.Options.UseTextOptions = true;
            this.gcRemove.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcRemove.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcRemove.AppearanceHeader.Options.UseTextOptions = true;
            this.gcRemove.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcRemove.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcRemove.Caption = "Удалить";
            this.gcRemove.ColumnEdit = this.repItRemove;
            this.gcRemove.Name = "gcRemove";
            this.gcRemove.Visible = true;
            this.gcRemove.VisibleIndex = 7;
            // 
            // repItRemove
            // 
            this.repItRemove.AutoHeight = false;
            this.repItRemove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repItRemove.Name = "repItRemove";
            this.repItRemove.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repItRemove.Click += new System.EventHandler(this.repItRemove_Click);
            // 
            // repositoryItemTextEdit_namePage
            // 
            this.repositoryItemTextEdit_namePage.AutoHeight = false;
            this.repositoryItemTextEdit_namePage.Name = "repositoryItemTextEdit_namePage";
            // 
            // repItButtonEdit_page_name
            // 
            this.repItButtonEdit_page_name.AutoHeight = false;
            this.repItButtonEdit_page_name.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.repItButtonEdit_page_name.Name = "repItButtonEdit_page_name";
            // 
            // AGCR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAGCR);
            this.Controls.Add(this.groupBox1);
            this.Name = "AGCR";
            this.Size = new System.Drawing.Size(2142, 766);
            this.Load += new System.EventHandler(this.AGCR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsAGCR)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAGCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAGCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItButt_Address_AGCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_namePage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItButtonEdit_page_name)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
