namespace BelroLix
{
    partial class PassengersList
    {
        /// <summary>
        /// Требуется переменная конструктора.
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridPassengers = new DevExpress.XtraGrid.GridControl();
            this.bsBasePassengers = new System.Windows.Forms.BindingSource(this.components);
            this.gvPassengers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItButEdit_More = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemGridLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnReadPassengersrList = new System.Windows.Forms.Button();
            this.cbDelView = new System.Windows.Forms.CheckBox();
            this.btnCardNumber = new System.Windows.Forms.Button();
            this.btnClearTable = new System.Windows.Forms.Button();
            this.btnAddJsonFile = new System.Windows.Forms.Button();
            this.btnReadTxtFile = new System.Windows.Forms.Button();
            this.btnWriteToFile = new System.Windows.Forms.Button();
            this.btnReadFromFile = new System.Windows.Forms.Button();
            this.btnWritePassengersList = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gridPassengers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBasePassengers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPassengers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItButEdit_More)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPassengers
            // 
            this.gridPassengers.DataSource = this.bsBasePassengers;
            this.gridPassengers.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridPassengers.Location = new System.Drawing.Point(0, 0);
            this.gridPassengers.MainView = this.gvPassengers;
            this.gridPassengers.Name = "gridPassengers";
            this.gridPassengers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItButEdit_More,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemGridLookUpEdit2});
            this.gridPassengers.Size = new System.Drawing.Size(746, 315);
            this.gridPassengers.TabIndex = 19;
            this.gridPassengers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPassengers});
            // 
            // gvPassengers
            // 
            this.gvPassengers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEnabled,
            this.gcDeleted,
            this.gcCardID,
            this.gcFirstName,
            this.gcLastName,
            this.gcMore});
            this.gvPassengers.GridControl = this.gridPassengers;
            this.gvPassengers.Name = "gvPassengers";
            this.gvPassengers.NewItemRowText = "[ + ] добавить новую запись";
            this.gvPassengers.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvPassengers.OptionsView.ShowGroupPanel = false;
            this.gvPassengers.OptionsView.ShowIndicator = false;
            // 
            // gcEnabled
            // 
            this.gcEnabled.AppearanceCell.Options.UseTextOptions = true;
            this.gcEnabled.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEnabled.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEnabled.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcEnabled.Caption = "Разр.";
            this.gcEnabled.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcEnabled.FieldName = "Enabled";
            this.gcEnabled.Name = "gcEnabled";
            this.gcEnabled.Visible = true;
            this.gcEnabled.VisibleIndex = 0;
            this.gcEnabled.Width = 37;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gcDeleted
            // 
            this.gcDeleted.AppearanceCell.Options.UseTextOptions = true;
            this.gcDeleted.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDeleted.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDeleted.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDeleted.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDeleted.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDeleted.Caption = "Удал.";
            this.gcDeleted.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gcDeleted.FieldName = "Deleted";
            this.gcDeleted.MinWidth = 40;
            this.gcDeleted.Name = "gcDeleted";
            this.gcDeleted.Visible = true;
            this.gcDeleted.VisibleIndex = 1;
            this.gcDeleted.Width = 40;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // gcCardID
            // 
            this.gcCardID.AppearanceCell.Options.UseTextOptions = true;
            this.gcCardID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCardID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcCardID.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCardID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCardID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcCardID.Caption = "Номер карты";
            this.gcCardID.FieldName = "CardID";
            this.gcCardID.MaxWidth = 80;
            this.gcCardID.Name = "gcCardID";
            this.gcCardID.Visible = true;
            this.gcCardID.VisibleIndex = 2;
            this.gcCardID.Width = 80;
            // 
            // gcFirstName
            // 
            this.gcFirstName.AppearanceCell.Options.UseTextOptions = true;
            this.gcFirstName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFirstName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcFirstName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFirstName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFirstName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcFirstName.Caption = "Имя";
            this.gcFirstName.FieldName = "FirstName";
            this.gcFirstName.Name = "gcFirstName";
            this.gcFirstName.Visible = true;
            this.gcFirstName.VisibleIndex = 3;
            this.gcFirstName.Width = 147;
            // 
            // gcLastName
            // 
            this.gcLastName.AppearanceCell.Options.UseTextOptions = true;
            this.gcLastName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLastName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcLastName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLastName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLastName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcLastName.Caption = "Фамилия";
            this.gcLastName.FieldName = "LastName";
            this.gcLastName.Name = "gcLastName";
            this.gcLastName.Visible = true;
            this.gcLastName.VisibleIndex = 4;
            this.gcLastName.Width = 147;
            // 
            // gcMore
            // 
            this.gcMore.Caption = "...";
            this.gcMore.ColumnEdit = this.repItButEdit_More;
            this.gcMore.FieldName = "...";
            this.gcMore.Name = "gcMore";
            this.gcMore.OptionsColumn.AllowSize = false;
            this.gcMore.OptionsColumn.FixedWidth = true;
            this.gcMore.Visible = true;
            this.gcMore.VisibleIndex = 5;
            this.gcMore.Width = 21;
            // 
            // repItButEdit_More
            // 
            this.repItButEdit_More.AutoHeight = false;
            this.repItButEdit_More.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repItButEdit_More.Name = "repItButEdit_More";
            this.repItButEdit_More.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repItButEdit_More.Click += new System.EventHandler(this.repItButEdit_More_Click);
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemGridLookUpEdit2
            // 
            this.repositoryItemGridLookUpEdit2.AutoHeight = false;
            this.repositoryItemGridLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
            this.repositoryItemGridLookUpEdit2.PopupView = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // btnReadPassengersrList
            // 
            this.btnReadPassengersrList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnReadPassengersrList.Location = new System.Drawing.Point(10, 325);
            this.btnReadPassengersrList.Name = "btnReadPassengersrList";
            this.btnReadPassengersrList.Size = new System.Drawing.Size(160, 25);
            this.btnReadPassengersrList.TabIndex = 42;
            this.btnReadPassengersrList.Text = "Считать список с прибора";
            this.btnReadPassengersrList.UseVisualStyleBackColor = true;
            this.btnReadPassengersrList.Click += new System.EventHandler(this.btnReadPassengersList_Click);
            // 
            // cbDelView
            // 
            this.cbDelView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.cbDelView.Location = new System.Drawing.Point(10, 356);
            this.cbDelView.Name = "cbDelView";
            this.cbDelView.Size = new System.Drawing.Size(160, 25);
            this.cbDelView.TabIndex = 43;
            this.cbDelView.Text = "Показывать удаленные";
            this.cbDelView.UseVisualStyleBackColor = true;
            // 
            // btnCardNumber
            // 
            this.btnCardNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnCardNumber.Location = new System.Drawing.Point(384, 325);
            this.btnCardNumber.Name = "btnCardNumber";
            this.btnCardNumber.Size = new System.Drawing.Size(178, 25);
            this.btnCardNumber.TabIndex = 41;
            this.btnCardNumber.Text = "Добавить карту в список";
            this.btnCardNumber.UseVisualStyleBackColor = true;
            this.btnCardNumber.Click += new System.EventHandler(this.btnCardNumber_Click);
            // 
            // btnClearTable
            // 
            this.btnClearTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnClearTable.Location = new System.Drawing.Point(579, 356);
            this.btnClearTable.Name = "btnClearTable";
            this.btnClearTable.Size = new System.Drawing.Size(155, 25);
            this.btnClearTable.TabIndex = 40;
            this.btnClearTable.Text = "Очистить список";
            this.btnClearTable.UseVisualStyleBackColor = true;
            this.btnClearTable.Click += new System.EventHandler(this.btnClearTable_Click);
            // 
            // btnAddJsonFile
            // 
            this.btnAddJsonFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnAddJsonFile.Location = new System.Drawing.Point(384, 385);
            this.btnAddJsonFile.Name = "btnAddJsonFile";
            this.btnAddJsonFile.Size = new System.Drawing.Size(178, 25);
            this.btnAddJsonFile.TabIndex = 39;
            this.btnAddJsonFile.Text = "Добавить список из json-файла";
            this.btnAddJsonFile.UseVisualStyleBackColor = true;
            this.btnAddJsonFile.Click += new System.EventHandler(this.btnAddJsonFile_Click);
            // 
            // btnReadTxtFile
            // 
            this.btnReadTxtFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnReadTxtFile.Location = new System.Drawing.Point(384, 356);
            this.btnReadTxtFile.Name = "btnReadTxtFile";
            this.btnReadTxtFile.Size = new System.Drawing.Size(178, 25);
            this.btnReadTxtFile.TabIndex = 38;
            this.btnReadTxtFile.Text = "Добавить список из txt-файла";
            this.btnReadTxtFile.UseVisualStyleBackColor = true;
            this.btnReadTxtFile.Click += new System.EventHandler(this.btnReadTxtFile_Click);
            // 
            // btnWriteToFile
            // 
            this.btnWriteToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnWriteToFile.Location = new System.Drawing.Point(187, 356);
            this.btnWriteToFile.Name = "btnWriteToFile";
            this.btnWriteToFile.Size = new System.Drawing.Size(172, 25);
            this.btnWriteToFile.TabIndex = 37;
            this.btnWriteToFile.Text = "Записать список в json-файл";
            this.btnWriteToFile.UseVisualStyleBackColor = true;
            this.btnWriteToFile.Click += new System.EventHandler(this.btnWriteToFile_Click);
            // 
            // btnReadFromFile
            // 
            this.btnReadFromFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnReadFromFile.Location = new System.Drawing.Point(187, 325);
            this.btnReadFromFile.Name = "btnReadFromFile";
            this.btnReadFromFile.Size = new System.Drawing.Size(172, 25);
            this.btnReadFromFile.TabIndex = 36;
            this.btnReadFromFile.Text = "Считать список из json-файла";
            this.btnReadFromFile.UseVisualStyleBackColor = true;
            this.btnReadFromFile.Click += new System.EventHandler(this.btnReadFromFile_Click);
            // 
            // btnWritePassengersList
            // 
            this.btnWritePassengersList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnWritePassengersList.Location = new System.Drawing.Point(10, 385);
            this.btnWritePassengersList.Name = "btnWritePassengersList";
            this.btnWritePassengersList.Size = new System.Drawing.Size(160, 25);
            this.btnWritePassengersList.TabIndex = 35;
            this.btnWritePassengersList.Text = "Записать список в прибор";
            this.btnWritePassengersList.UseVisualStyleBackColor = true;
            this.btnWritePassengersList.Click += new System.EventHandler(this.btnWritePassengersList_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnDel.Location = new System.Drawing.Point(579, 325);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(155, 25);
            this.btnDel.TabIndex = 34;
            this.btnDel.Text = "Удалить выбранную строку";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // PassengersList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 438);
            this.Controls.Add(this.btnReadPassengersrList);
            this.Controls.Add(this.cbDelView);
            this.Controls.Add(this.btnCardNumber);
            this.Controls.Add(this.btnClearTable);
            this.Controls.Add(this.btnAddJsonFile);
            this.Controls.Add(this.btnReadTxtFile);
            this.Controls.Add(this.btnWriteToFile);
            this.Controls.Add(this.btnReadFromFile);
            this.Controls.Add(this.btnWritePassengersList);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.gridPassengers);
            this.Name = "PassengersList";
            this.Text = "PassengersList";
            ((System.ComponentModel.ISupportInitialize)(this.gridPassengers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBasePassengers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPassengers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItButEdit_More)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraGrid.GridControl gridPassengers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPassengers;
        private DevExpress.XtraGrid.Columns.GridColumn gcEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gcCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gcFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gcLastName;
        private DevExpress.XtraGrid.Columns.GridColumn gcMore;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repItButEdit_More;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Button btnReadPassengersrList;
        private System.Windows.Forms.CheckBox cbDelView;
        private System.Windows.Forms.Button btnCardNumber;
        private System.Windows.Forms.Button btnClearTable;
        private System.Windows.Forms.Button btnAddJsonFile;
        private System.Windows.Forms.Button btnReadTxtFile;
        private System.Windows.Forms.Button btnWriteToFile;
        private System.Windows.Forms.Button btnReadFromFile;
        private System.Windows.Forms.Button btnWritePassengersList;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.BindingSource bsBasePassengers;
    }
}
