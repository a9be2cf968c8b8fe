namespace BelroLix
{
    partial class CAN_Param_Parsing_Edit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.propScanerSettings = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repItBigEndian = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propScanerSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItBigEndian)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.propScanerSettings);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(577, 136);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(357, 107);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(101, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "Отменить";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(464, 107);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Сохранить";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // propScanerSettings
            // 
            this.propScanerSettings.AutoGenerateRows = false;
            this.propScanerSettings.Cursor = System.Windows.Forms.Cursors.Default;
            this.propScanerSettings.Location = new System.Drawing.Point(0, 12);
            this.propScanerSettings.Name = "propScanerSettings";
            this.propScanerSettings.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propScanerSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItBigEndian});
            this.propScanerSettings.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row,
            this.row1,
            this.row2,
            this.row3,
            this.row4});
            this.propScanerSettings.Size = new System.Drawing.Size(571, 89);
            this.propScanerSettings.TabIndex = 2;
            this.propScanerSettings.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.propScanerSettings_ValidatingEditor);
            // 
            // row
            // 
            this.row.Name = "row";
            this.row.Properties.Caption = "Стартовый бит [1-64]";
            this.row.Properties.FieldName = "first_bit";
            // 
            // row1
            // 
            this.row1.Name = "row1";
            this.row1.Properties.Caption = "Количество бит [1-32]";
            this.row1.Properties.FieldName = "bits_size";
            // 
            // row2
            // 
            this.row2.Name = "row2";
            this.row2.Properties.Caption = "Прямой порядок байт (big-endian)";
            this.row2.Properties.FieldName = "byte_order";
            this.row2.Properties.RowEdit = this.repItBigEndian;
            // 
            // row3
            // 
            this.row3.Name = "row3";
            this.row3.Properties.Caption = "Коэффициент";
            this.row3.Properties.FieldName = "coefficient";
            // 
            // row4
            // 
            this.row4.Name = "row4";
            this.row4.Properties.Caption = "Сдвиг";
            this.row4.Properties.FieldName = "offset";
            // 
            // repItBigEndian
            // 
            this.repItBigEndian.AutoHeight = false;
            this.repItBigEndian.Name = "repItBigEndian";
            // 
            // CAN_Param_Parsing_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 136);
            this.Controls.Add(this.groupBox1);
            this.Name = "CAN_Param_Parsing_Edit";
            this.Text = "Настройка парсера произвольного параметра CAN";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propScanerSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItBigEndian)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propScanerSettings;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repItBigEndian;
    }
}
