namespace BelroLix
{
    partial class DriversList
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
            this.gridDrivers = new DevExpress.XtraGrid.GridControl();
            this.bsBaseDrivers = new System.Windows.Forms.BindingSource(this.components);
            this.gvDrivers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCarNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOneTimeLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPeriodLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIndexPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTimeLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLimitBegin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLimitEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPhotoPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnReadDriverList = new System.Windows.Forms.Button();
            this.btnWriteDriverList = new System.Windows.Forms.Button();
            this.btnCardNumber = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridDrivers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaseDrivers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDrivers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDrivers
            // 
            this.gridDrivers.DataSource = this.bsBaseDrivers;
            this.gridDrivers.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridDrivers.Location = new System.Drawing.Point(0, 0);
            this.gridDrivers.MainView = this.gvDrivers;
            this.gridDrivers.Name = "gridDrivers";
            this.gridDrivers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gridDrivers.Size = new System.Drawing.Size(1140, 315);
            this.gridDrivers.TabIndex = 0;
            this.gridDrivers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDrivers});
            // 
            // gvDrivers
            // 
            this.gvDrivers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEnabled,
            this.gcDeleted,
            this.gcCardID,
            this.gcCardType,
            this.gcCategory,
            this.gcFirstName,
            this.gcLastName,
            this.gcCarNumber,
            this.gcOneTimeLimit,
            this.gcPeriodLimit,
            this.gcIndexPeriod,
            this.gcTimeLimit,
            this.gcLimitBegin,
            this.gcLimitEnd,
            this.gcPhotoPath});
            this.gvDrivers.GridControl = this.gridDrivers;
            this.gvDrivers.Name = "gvDrivers";
            this.gvDrivers.NewItemRowText = "[ + ] добавить новую запись";
            this.gvDrivers.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvDrivers.OptionsView.ShowGroupPanel = false;
            this.gvDrivers.OptionsView.ShowIndicator = false;
            // 
            // gcEnabled
            // 
            this.gcEnabled.Caption = "Разр.";
            this.gcEnabled.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcEnabled.FieldName = "Enabled";
            this.gcEnabled.Name = "gcEnabled";
            this.gcEnabled.Visible = true;
            this.gcEnabled.VisibleIndex = 0;
            this.gcEnabled.Width = 40;
            // 
            // gcDeleted
            // 
            this.gcDeleted.Caption = "Удал.";
            this.gcDeleted.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gcDeleted.FieldName = "Deleted";
            this.gcDeleted.Name = "gcDeleted";
            this.gcDeleted.Visible = true;
            this.gcDeleted.VisibleIndex = 1;
            this.gcDeleted.Width = 40;
            // 
            // gcCardID
            // 
            this.gcCardID.Caption = "Номер карты";
            this.gcCardID.FieldName = "CardID";
            this.gcCardID.Name = "gcCardID";
            this.gcCardID.Visible = true;
            this.gcCardID.VisibleIndex = 2;
            this.gcCardID.Width = 80;
            // 
            // gcCardType
            // 
            this.gcCardType.Caption = "Тип карты";
            this.gcCardType.FieldName = "CardType";
            this.gcCardType.Name = "gcCardType";
            this.gcCardType.Visible = true;
            this.gcCardType.VisibleIndex = 3;
            this.gcCardType.Width = 50;
            // 
            // gcCategory
            // 
            this.gcCategory.Caption = "Категория";
            this.gcCategory.FieldName = "Category";
            this.gcCategory.Name = "gcCategory";
            this.gcCategory.Visible = true;
            this.gcCategory.VisibleIndex = 4;
            this.gcCategory.Width = 60;
            // 
            // gcFirstName
            // 
            this.gcFirstName.Caption = "Имя";
            this.gcFirstName.FieldName = "FirstName";
            this.gcFirstName.Name = "gcFirstName";
            this.gcFirstName.Visible = true;
            this.gcFirstName.VisibleIndex = 5;
            this.gcFirstName.Width = 100;
            // 
            // gcLastName
            // 
            this.gcLastName.Caption = "Фамилия";
            this.gcLastName.FieldName = "LastName";
            this.gcLastName.Name = "gcLastName";
            this.gcLastName.Visible = true;
            this.gcLastName.VisibleIndex = 6;
            this.gcLastName.Width = 100;
            // 
            // gcCarNumber
            // 
            this.gcCarNumber.Caption = "Госномер";
            this.gcCarNumber.FieldName = "CarNumber";
            this.gcCarNumber.Name = "gcCarNumber";
            this.gcCarNumber.Visible = true;
            this.gcCarNumber.VisibleIndex = 7;
            this.gcCarNumber.Width = 80;
            // 
            // gcOneTimeLimit
            // 
            this.gcOneTimeLimit.Caption = "Разовый лимит";
            this.gcOneTimeLimit.FieldName = "OneTimeLimit";
            this.gcOneTimeLimit.Name = "gcOneTimeLimit";
            this.gcOneTimeLimit.Visible = true;
            this.gcOneTimeLimit.VisibleIndex = 8;
            this.gcOneTimeLimit.Width = 70;
            // 
            // gcPeriodLimit
            // 
            this.gcPeriodLimit.Caption = "Лимит за период";
            this.gcPeriodLimit.FieldName = "PeriodLimit";
            this.gcPeriodLimit.Name = "gcPeriodLimit";
            this.gcPeriodLimit.Visible = true;
            this.gcPeriodLimit.VisibleIndex = 9;
            this.gcPeriodLimit.Width = 70;
            // 
            // gcIndexPeriod
            // 
            this.gcIndexPeriod.Caption = "Номер периода";
            this.gcIndexPeriod.FieldName = "IndexPeriod";
            this.gcIndexPeriod.Name = "gcIndexPeriod";
            this.gcIndexPeriod.Visible = true;
            this.gcIndexPeriod.VisibleIndex = 10;
            this.gcIndexPeriod.Width = 60;
            // 
            // gcTimeLimit
            // 
            this.gcTimeLimit.Caption = "Время действия, с";
            this.gcTimeLimit.FieldName = "TimeLimit";
            this.gcTimeLimit.Name = "gcTimeLimit";
            this.gcTimeLimit.Visible = true;
            this.gcTimeLimit.VisibleIndex = 11;
            this.gcTimeLimit.Width = 70;
            // 
            // gcLimitBegin
            // 
            this.gcLimitBegin.Caption = "Действует с";
            this.gcLimitBegin.FieldName = "DateTimeLimitBegin";
            this.gcLimitBegin.Name = "gcLimitBegin";
            this.gcLimitBegin.Visible = true;
            this.gcLimitBegin.VisibleIndex = 12;
            this.gcLimitBegin.Width = 110;
            // 
            // gcLimitEnd
            // 
            this.gcLimitEnd.Caption = "Действует по";
            this.gcLimitEnd.FieldName = "DateTimeLimitEnd";
            this.gcLimitEnd.Name = "gcLimitEnd";
            this.gcLimitEnd.Visible = true;
            this.gcLimitEnd.VisibleIndex = 13;
            this.gcLimitEnd.Width = 110;
            // 
            // gcPhotoPath
            // 
            this.gcPhotoPath.Caption = "Фото";
            this.gcPhotoPath.FieldName = "PhotoPath";
            this.gcPhotoPath.Name = "gcPhotoPath";
            this.gcPhotoPath.Visible = true;
            this.gcPhotoPath.VisibleIndex = 14;
            this.gcPhotoPath.Width = 80;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // btnReadDriverList
            // 
            this.btnReadDriverList.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnReadDriverList.Location = new System.Drawing.Point(10, 325);
            this.btnReadDriverList.Name = "btnReadDriverList";
            this.btnReadDriverList.Size = new System.Drawing.Size(172, 25);
            this.btnReadDriverList.TabIndex = 1;
            this.btnReadDriverList.Text = "Считать список с прибора";
            this.btnReadDriverList.UseVisualStyleBackColor = true;
            this.btnReadDriverList.Click += new System.EventHandler(this.btnReadDriverList_Click);
            // 
            // btnWriteDriverList
            // 
            this.btnWriteDriverList.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnWriteDriverList.Location = new System.Drawing.Point(10, 356);
            this.btnWriteDriverList.Name = "btnWriteDriverList";
            this.btnWriteDriverList.Size = new System.Drawing.Size(172, 25);
            this.btnWriteDriverList.TabIndex = 2;
            this.btnWriteDriverList.Text = "Записать список в прибор";
            this.btnWriteDriverList.UseVisualStyleBackColor = true;
            this.btnWriteDriverList.Click += new System.EventHandler(this.btnWriteDriverList_Click);
            // 
            // btnCardNumber
            // 
            this.btnCardNumber.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCardNumber.Location = new System.Drawing.Point(187, 325);
            this.btnCardNumber.Name = "btnCardNumber";
            this.btnCardNumber.Size = new System.Drawing.Size(172, 25);
            this.btnCardNumber.TabIndex = 3;
            this.btnCardNumber.Text = "Добавить карту в список";
            this.btnCardNumber.UseVisualStyleBackColor = true;
            this.btnCardNumber.Click += new System.EventHandler(this.btnCardNumber_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDel.Location = new System.Drawing.Point(384, 325);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(172, 25);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "Удалить выбранную строку";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // DriversList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 392);
            this.Controls.Add(this.btnReadDriverList);
            this.Controls.Add(this.btnWriteDriverList);
            this.Controls.Add(this.btnCardNumber);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.gridDrivers);
            this.Name = "DriversList";
            this.Text = "DriversList";
            ((System.ComponentModel.ISupportInitialize)(this.gridDrivers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaseDrivers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDrivers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraGrid.GridControl gridDrivers;
        private System.Windows.Forms.BindingSource bsBaseDrivers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDrivers;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gcEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn gcCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gcCardType;
        private DevExpress.XtraGrid.Columns.GridColumn gcCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gcLastName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCarNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcOneTimeLimit;
        private DevExpress.XtraGrid.Columns.GridColumn gcPeriodLimit;
        private DevExpress.XtraGrid.Columns.GridColumn gcIndexPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn gcTimeLimit;
        private DevExpress.XtraGrid.Columns.GridColumn gcLimitBegin;
        private DevExpress.XtraGrid.Columns.GridColumn gcLimitEnd;
        private DevExpress.XtraGrid.Columns.GridColumn gcPhotoPath;
        private System.Windows.Forms.Button btnReadDriverList;
        private System.Windows.Forms.Button btnWriteDriverList;
        private System.Windows.Forms.Button btnCardNumber;
        private System.Windows.Forms.Button btnDel;
    }
}
