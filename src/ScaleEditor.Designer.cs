namespace BelroLix
{
    partial class ScaleEditor
    {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleEditor));
			this.grid = new DevExpress.XtraGrid.GridControl();
			this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gUNITS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repFLOAT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.gADC = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labTYPE = new DevExpress.XtraEditors.LabelControl();
			this.lkpTYPE = new DevExpress.XtraEditors.LookUpEdit();
			this.rgCNTYPE = new DevExpress.XtraEditors.RadioGroup();
			this.ceAPPROX = new DevExpress.XtraEditors.CheckEdit();
			this.ceINTEGR = new DevExpress.XtraEditors.CheckEdit();
			this.labCOEF = new DevExpress.XtraEditors.LabelControl();
			this.labOFFS = new DevExpress.XtraEditors.LabelControl();
			this.seCOEF = new DevExpress.XtraEditors.SpinEdit();
			this.seOFFSET = new DevExpress.XtraEditors.SpinEdit();
			this.btnCLEAR = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repFLOAT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTYPE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgCNTYPE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceAPPROX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceINTEGR.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seCOEF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seOFFSET.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grid.Cursor = System.Windows.Forms.Cursors.Default;
			this.grid.Location = new System.Drawing.Point(139, 0);
			this.grid.MainView = this.gv;
			this.grid.Name = "grid";
			this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repFLOAT});
			this.grid.Size = new System.Drawing.Size(2003, 849);
			this.grid.TabIndex = 9;
			this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
			this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
			// 
			// gv
			// 
			this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gUNITS,
            this.gADC,
            this.gID});
			this.gv.GridControl = this.grid;
			this.gv.Name = "gv";
			this.gv.OptionsCustomization.AllowColumnMoving = false;
			this.gv.OptionsCustomization.AllowGroup = false;
			this.gv.OptionsCustomization.AllowQuickHideColumns = false;
			this.gv.OptionsCustomization.AllowSort = false;
			this.gv.OptionsSelection.MultiSelect = true;
			this.gv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.gv.OptionsView.ShowGroupPanel = false;
			this.gv.OptionsView.ShowIndicator = false;
			this.gv.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_CustomDrawCell);
			this.gv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_CellValueChanged);
			// 
			// gUNITS
			// 
			this.gUNITS.AppearanceCell.Options.UseTextOptions = true;
			this.gUNITS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gUNITS.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.gUNITS.AppearanceHeader.Options.UseTextOptions = true;
			this.gUNITS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gUNITS.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.gUNITS.Caption = "Единицы измерения";
			this.gUNITS.ColumnEdit = this.repFLOAT;
			this.gUNITS.FieldName = "Value";
			this.gUNITS.Name = "gUNITS";
			this.gUNITS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gUNITS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gUNITS.OptionsFilter.AllowAutoFilter = false;
			this.gUNITS.OptionsFilter.AllowFilter = false;
			this.gUNITS.Visible = true;
			this.gUNITS.VisibleIndex = 1;
			this.gUNITS.Width = 116;
			// 
			// repFLOAT
			// 
			this.repFLOAT.AutoHeight = false;
			this.repFLOAT.IsFloatValue = false;
			this.repFLOAT.Mask.EditMask = "f";
			this.repFLOAT.MaxValue = new decimal(new int[] {
            65500000,
            0,
            0,
            0});
			this.repFLOAT.MinValue = new decimal(new int[] {
            65500000,
            0,
            0,
            -2147483648});
			this.repFLOAT.Name = "repFLOAT";
			// 
			// gADC
			// 
			this.gADC.AppearanceCell.Options.UseTextOptions = true;
			this.gADC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gADC.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.gADC.AppearanceHeader.Options.UseTextOptions = true;
			this.gADC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gADC.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.gADC.Caption = "Единицы АЦП";
			this.gADC.ColumnEdit = this.repFLOAT;
			this.gADC.FieldName = "ADC";
			this.gADC.Name = "gADC";
			this.gADC.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gADC.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gADC.OptionsFilter.AllowAutoFilter = false;
			this.gADC.OptionsFilter.AllowFilter = false;
			this.gADC.Visible = true;
			this.gADC.VisibleIndex = 2;
			this.gADC.Width = 117;
			// 
			// gID
			// 
			this.gID.AppearanceCell.Options.UseTextOptions = true;
			this.gID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gID.AppearanceHeader.Options.UseTextOptions = true;
			this.gID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gID.Caption = "#";
			this.gID.FieldName = "IDV";
			this.gID.Name = "gID";
			this.gID.OptionsColumn.AllowEdit = false;
			this.gID.OptionsColumn.AllowFocus = false;
			this.gID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gID.OptionsColumn.FixedWidth = true;
			this.gID.OptionsColumn.ReadOnly = true;
			this.gID.Visible = true;
			this.gID.VisibleIndex = 0;
			this.gID.Width = 45;
			// 
			// labTYPE
			// 
			this.labTYPE.Appearance.Options.UseTextOptions = true;
			this.labTYPE.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labTYPE.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labTYPE.Location = new System.Drawing.Point(3, 5);
			this.labTYPE.Name = "labTYPE";
			this.labTYPE.Size = new System.Drawing.Size(52, 13);
			this.labTYPE.TabIndex = 11;
			this.labTYPE.Text = "Тип датч.";
			// 
			// lkpTYPE
			// 
			this.lkpTYPE.Location = new System.Drawing.Point(61, 3);
			this.lkpTYPE.Name = "lkpTYPE";
			this.lkpTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
			this.lkpTYPE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TarExist", "Тар")});
			this.lkpTYPE.Properties.DisplayMember = "Name";
			this.lkpTYPE.Properties.DropDownRows = 16;
			this.lkpTYPE.Properties.NullText = "(нет)";
			this.lkpTYPE.Properties.PopupWidth = 75;
			this.lkpTYPE.Properties.ShowFooter = false;
			this.lkpTYPE.Properties.ShowHeader = false;
			this.lkpTYPE.Properties.ValueMember = "ID";
			this.lkpTYPE.Size = new System.Drawing.Size(72, 20);
			this.lkpTYPE.TabIndex = 12;
			this.lkpTYPE.EditValueChanged += new System.EventHandler(this.lkpTYPE_EditValueChanged);
			// 
			// rgCNTYPE
			// 
			this.rgCNTYPE.EditValue = 0;
			this.rgCNTYPE.Location = new System.Drawing.Point(7, 76);
			this.rgCNTYPE.Name = "rgCNTYPE";
			this.rgCNTYPE.Properties.Columns = 1;
			this.rgCNTYPE.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "имп"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Гц")});
			this.rgCNTYPE.Size = new System.Drawing.Size(126, 51);
			this.rgCNTYPE.TabIndex = 18;
			this.rgCNTYPE.ToolTip = "Действует только для счетчиков";
			// 
			// ceAPPROX
			// 
			this.ceAPPROX.Location = new System.Drawing.Point(8, 151);
			this.ceAPPROX.Name = "ceAPPROX";
			this.ceAPPROX.Properties.Caption = "Аппрокс.";
			this.ceAPPROX.Size = new System.Drawing.Size(75, 19);
			this.ceAPPROX.TabIndex = 19;
			// 
			// ceINTEGR
			// 
			this.ceINTEGR.Location = new System.Drawing.Point(8, 130);
			this.ceINTEGR.Name = "ceINTEGR";
			this.ceINTEGR.Properties.Caption = "Интегрир.";
			this.ceINTEGR.Size = new System.Drawing.Size(75, 19);
			this.ceINTEGR.TabIndex = 20;
			// 
			// labCOEF
			// 
			this.labCOEF.Appearance.Options.UseTextOptions = true;
			this.labCOEF.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labCOEF.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labCOEF.Location = new System.Drawing.Point(7, 30);
			this.labCOEF.Name = "labCOEF";
			this.labCOEF.Size = new System.Drawing.Size(52, 13);
			this.labCOEF.TabIndex = 22;
			this.labCOEF.Text = "Коэф.";
			// 
			// labOFFS
			// 
			this.labOFFS.Appearance.Options.UseTextOptions = true;
			this.labOFFS.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labOFFS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labOFFS.Location = new System.Drawing.Point(7, 53);
			this.labOFFS.Name = "labOFFS";
			this.labOFFS.Size = new System.Drawing.Size(52, 13);
			this.labOFFS.TabIndex = 21;
			this.labOFFS.Text = "Смещ.";
			// 
			// seCOEF
			// 
			this.seCOEF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seCOEF.Location = new System.Drawing.Point(61, 27);
			this.seCOEF.Name = "seCOEF";
			this.seCOEF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seCOEF.Size = new System.Drawing.Size(72, 20);
			this.seCOEF.TabIndex = 16;
			// 
			// seOFFSET
			// 
			this.seOFFSET.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seOFFSET.Location = new System.Drawing.Point(61, 50);
			this.seOFFSET.Name = "seOFFSET";
			this.seOFFSET.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seOFFSET.Properties.IsFloatValue = false;
			this.seOFFSET.Properties.Mask.EditMask = "N00";
			this.seOFFSET.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.seOFFSET.Size = new System.Drawing.Size(72, 20);
			this.seOFFSET.TabIndex = 17;
			// 
			// btnCLEAR
			// 
			this.btnCLEAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCLEAR.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCLEAR.ImageOptions.Image")));
			this.btnCLEAR.Location = new System.Drawing.Point(6, 823);
			this.btnCLEAR.Name = "btnCLEAR";
			this.btnCLEAR.Size = new System.Drawing.Size(127, 23);
			this.btnCLEAR.TabIndex = 23;
			this.btnCLEAR.Text = "Очистить";
			this.btnCLEAR.Click += new System.EventHandler(this.btnCLEAR_Click);
			// 
			// ScaleEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnCLEAR);
			this.Controls.Add(this.rgCNTYPE);
			this.Controls.Add(this.ceAPPROX);
			this.Controls.Add(this.ceINTEGR);
			this.Controls.Add(this.labCOEF);
			this.Controls.Add(this.labOFFS);
			this.Controls.Add(this.seCOEF);
			this.Controls.Add(this.seOFFSET);
			this.Controls.Add(this.lkpTYPE);
			this.Controls.Add(this.labTYPE);
			this.Controls.Add(this.grid);
			this.Name = "ScaleEditor";
			this.Size = new System.Drawing.Size(2142, 849);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repFLOAT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTYPE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgCNTYPE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceAPPROX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceINTEGR.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seCOEF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seOFFSET.Properties)).EndInit();
			this.ResumeLayout(false);

        }
		
        #endregion
		public DevExpress.XtraGrid.GridControl grid;
		private DevExpress.XtraGrid.Views.Grid.GridView gv;
		private DevExpress.XtraGrid.Columns.GridColumn gUNITS;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repFLOAT;
		private DevExpress.XtraGrid.Columns.GridColumn gADC;
		private DevExpress.XtraGrid.Columns.GridColumn gID;
		private DevExpress.XtraEditors.LabelControl labTYPE;
		public DevExpress.XtraEditors.LookUpEdit lkpTYPE;
		public DevExpress.XtraEditors.RadioGroup rgCNTYPE;
		public DevExpress.XtraEditors.CheckEdit ceAPPROX;
		public DevExpress.XtraEditors.CheckEdit ceINTEGR;
		private DevExpress.XtraEditors.LabelControl labCOEF;
		private DevExpress.XtraEditors.LabelControl labOFFS;
		public DevExpress.XtraEditors.SpinEdit seCOEF;
		public DevExpress.XtraEditors.SpinEdit seOFFSET;
		private DevExpress.XtraEditors.SimpleButton btnCLEAR;
    }
}
