namespace BelroLix
{
    partial class SerialInterfaces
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
            this.components = new System.ComponentModel.Container();
            this.bsInterfaces = new System.Windows.Forms.BindingSource(this.components);
            this.gcInterfaces = new DevExpress.XtraGrid.GridControl();
            this.gvInterfaces = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolInterfaceCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBaudrate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditBaudrate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditFormat = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBoxBaudrate = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemFormat = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsInterfaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInterfaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInterfaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditBaudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxBaudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFormat)).BeginInit();
            this.SuspendLayout();
            // 
            // gcInterfaces
            // 
            this.gcInterfaces.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInterfaces.DataSource = this.bsInterfaces;
            this.gcInterfaces.Location = new System.Drawing.Point(0, 0);
            this.gcInterfaces.MainView = this.gvInterfaces;
            this.gcInterfaces.Name = "gcInterfaces";
            this.gcInterfaces.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxBaudrate,
            this.repositoryItemFormat,
            this.repositoryItemLookUpEditBaudrate,
            this.repositoryItemLookUpEditFormat});
            this.gcInterfaces.Size = new System.Drawing.Size(2152, 250);
            this.gcInterfaces.TabIndex = 0;
            this.gcInterfaces.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInterfaces});
            // 
            // gvInterfaces
            // 
            this.gvInterfaces.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolInterfaceCaption,
            this.gcolBaudrate,
            this.gcolFormat});
            this.gvInterfaces.GridControl = this.gcInterfaces;
            this.gvInterfaces.Name = "gvInterfaces";
            this.gvInterfaces.OptionsCustomization.AllowFilter = false;
            this.gvInterfaces.OptionsCustomization.AllowSort = false;
            this.gvInterfaces.OptionsView.ShowGroupPanel = false;
            this.gvInterfaces.OptionsView.ShowIndicator = false;
            // 
            // gcolInterfaceCaption
            // 
            this.gcolInterfaceCaption.AppearanceCell.Options.UseTextOptions = true;
            this.gcolInterfaceCaption.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolInterfaceCaption.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolInterfaceCaption.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolInterfaceCaption.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolInterfaceCaption.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolInterfaceCaption.Caption = "Интерфейс";
            this.gcolInterfaceCaption.FieldName = "name";
            this.gcolInterfaceCaption.Name = "gcolInterfaceCaption";
            this.gcolInterfaceCaption.OptionsColumn.AllowEdit = false;
            this.gcolInterfaceCaption.Visible = true;
            this.gcolInterfaceCaption.VisibleIndex = 0;
            // 
            // gcolBaudrate
            // 
            this.gcolBaudrate.AppearanceCell.Options.UseTextOptions = true;
            this.gcolBaudrate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolBaudrate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolBaudrate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolBaudrate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolBaudrate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolBaudrate.Caption = "Скорость";
            this.gcolBaudrate.ColumnEdit = this.repositoryItemLookUpEditBaudrate;
            this.gcolBaudrate.FieldName = "baudrate";
            this.gcolBaudrate.Name = "gcolBaudrate";
            this.gcolBaudrate.Visible = true;
            this.gcolBaudrate.VisibleIndex = 1;
            // 
            // repositoryItemLookUpEditBaudrate
            // 
            this.repositoryItemLookUpEditBaudrate.AutoHeight = false;
            this.repositoryItemLookUpEditBaudrate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditBaudrate.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name6")});
            this.repositoryItemLookUpEditBaudrate.DisplayMember = "Name";
            this.repositoryItemLookUpEditBaudrate.Name = "repositoryItemLookUpEditBaudrate";
            this.repositoryItemLookUpEditBaudrate.ShowFooter = false;
            this.repositoryItemLookUpEditBaudrate.ShowHeader = false;
            this.repositoryItemLookUpEditBaudrate.ValueMember = "ID";
            // 
            // gcolFormat
            // 
            this.gcolFormat.AppearanceCell.Options.UseTextOptions = true;
            this.gcolFormat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolFormat.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolFormat.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolFormat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolFormat.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolFormat.Caption = "Формат";
            this.gcolFormat.ColumnEdit = this.repositoryItemLookUpEditFormat;
            this.gcolFormat.FieldName = "format";
            this.gcolFormat.Name = "gcolFormat";
            this.gcolFormat.Visible = true;
            this.gcolFormat.VisibleIndex = 2;
            // 
            // repositoryItemLookUpEditFormat
            // 
            this.repositoryItemLookUpEditFormat.AutoHeight = false;
            this.repositoryItemLookUpEditFormat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditFormat.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name7")});
            this.repositoryItemLookUpEditFormat.DisplayMember = "Name";
            this.repositoryItemLookUpEditFormat.Name = "repositoryItemLookUpEditFormat";
            this.repositoryItemLookUpEditFormat.ShowFooter = false;
            this.repositoryItemLookUpEditFormat.ShowHeader = false;
            this.repositoryItemLookUpEditFormat.ValueMember = "ID";
            // 
            // repositoryItemComboBoxBaudrate
            // 
            this.repositoryItemComboBoxBaudrate.AutoHeight = false;
            this.repositoryItemComboBoxBaudrate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxBaudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.repositoryItemComboBoxBaudrate.Name = "repositoryItemComboBoxBaudrate";
            this.repositoryItemComboBoxBaudrate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemFormat
            // 
            this.repositoryItemFormat.AutoHeight = false;
            this.repositoryItemFormat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFormat.Items.AddRange(new object[] {
            "8N1",
            "8N2",
            "8E1",
            "8E2"});
            this.repositoryItemFormat.Name = "repositoryItemFormat";
            this.repositoryItemFormat.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // SerialInterfaces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcInterfaces);
            this.Name = "SerialInterfaces";
            this.Size = new System.Drawing.Size(2162, 749);
            ((System.ComponentModel.ISupportInitialize)(this.bsInterfaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInterfaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInterfaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditBaudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxBaudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFormat)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsInterfaces;
        private DevExpress.XtraGrid.GridControl gcInterfaces;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInterfaces;
        private DevExpress.XtraGrid.Columns.GridColumn gcolInterfaceCaption;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBaudrate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxBaudrate;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditBaudrate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditFormat;
    }
}
