using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace BelroLix
{
    partial class PersonalDetectEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.propScanerSettings = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repItCheck_isActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repItCheck_isUWB_Active = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repItCheck_isBLE_Active = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repItPlace = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row14 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row15 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row16 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row17 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row18 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row19 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row20 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row21 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row22 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row23 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propScanerSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItCheck_isActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItCheck_isUWB_Active)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItCheck_isBLE_Active)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItPlace)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.propScanerSettings);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 526);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройки сканера UWB";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(579, 497);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(101, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "Отменить";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(686, 497);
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
            this.propScanerSettings.Location = new System.Drawing.Point(0, 19);
            this.propScanerSettings.Name = "propScanerSettings";
            this.propScanerSettings.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propScanerSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItCheck_isActive,
            this.repItCheck_isUWB_Active,
            this.repItCheck_isBLE_Active,
            this.repItPlace});
            this.propScanerSettings.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category,
            this.row,
            this.row1,
            this.row2,
            this.row6,
            this.row7,
            this.row3,
            this.row4,
            this.row5,
            this.category1,
            this.row8,
            this.row9,
            this.row10,
            this.row11,
            this.row12,
            this.row13,
            this.row14,
            this.row15,
            this.category2,
            this.row16,
            this.row17,
            this.row18,
            this.row19,
            this.row20,
            this.row21,
            this.row22,
            this.row23});
            this.propScanerSettings.Size = new System.Drawing.Size(784, 471);
            this.propScanerSettings.TabIndex = 2;
            // 
            // repItCheck_isActive
            // 
            this.repItCheck_isActive.AutoHeight = false;
            this.repItCheck_isActive.Name = "repItCheck_isActive";
            // 
            // repItCheck_isUWB_Active
            // 
            this.repItCheck_isUWB_Active.AutoHeight = false;
            this.repItCheck_isUWB_Active.Name = "repItCheck_isUWB_Active";
            // 
            // repItCheck_isBLE_Active
            // 
            this.repItCheck_isBLE_Active.AutoHeight = false;
            this.repItCheck_isBLE_Active.Name = "repItCheck_isBLE_Active";
            // 
            // repItPlace
            // 
            this.repItPlace.AutoHeight = false;
            this.repItPlace.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItPlace.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Расположение")});
            this.repItPlace.DisplayMember = "Name";
            this.repItPlace.Name = "repItPlace";
            this.repItPlace.ShowFooter = false;
            this.repItPlace.ShowHeader = false;
            this.repItPlace.ShowLines = false;
            this.repItPlace.ValueMember = "ID";
            // 
            // category
            // 
            this.category.Appearance.Options.UseTextOptions = true;
            this.category.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.category.Name = "category";
            this.category.Properties.Caption = "Общие настройки сканера";
            // 
            // row
            // 
            this.row.Appearance.Options.UseTextOptions = true;
            this.row.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.row.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row.Name = "row";
            this.row.Properties.Caption = "Имя сканера";
            this.row.Properties.FieldName = "sensor_name";
            // 
            // row1
            // 
            this.row1.Appearance.Options.UseTextOptions = true;
            this.row1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row1.Name = "row1";
            this.row1.Properties.Caption = "Серийный номер";
            this.row1.Properties.FieldName = "serial_number";
            // 
            // row2
            // 
            this.row2.Appearance.Options.UseTextOptions = true;
            this.row2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row2.Name = "row2";
            this.row2.Properties.Caption = "Сканер включен";
            this.row2.Properties.FieldName = "isActive";
            this.row2.Properties.RowEdit = this.repItCheck_isActive;
            // 
            // row6
            // 
            this.row6.Name = "row6";
            this.row6.Properties.Caption = "UWB включен";
            this.row6.Properties.FieldName = "isUWB_Active";
            this.row6.Properties.RowEdit = this.repItCheck_isUWB_Active;
            // 
            // row7
            // 
            this.row7.Name = "row7";
            this.row7.Properties.Caption = "Bluetooth включен";
            this.row7.Properties.FieldName = "isBLE_Active";
            this.row7.Properties.RowEdit = this.repItCheck_isBLE_Active;
            // 
            // row3
            // 
            this.row3.Appearance.Options.UseTextOptions = true;
            this.row3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row3.Name = "row3";
            this.row3.Properties.Caption = "Расположение";
            this.row3.Properties.FieldName = "place";
            this.row3.Properties.RowEdit = this.repItPlace;
            // 
            // row4
            // 
            this.row4.Appearance.Options.UseTextOptions = true;
            this.row4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row4.Name = "row4";
            this.row4.Properties.Caption = "Мощность, дБ[0.5-30.5]";
            this.row4.Properties.FieldName = "pwr_transmitter";
            // 
            // row5
            // 
            this.row5.Appearance.Options.UseTextOptions = true;
            this.row5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row5.Name = "row5";
            this.row5.Properties.Caption = "Канал";
            this.row5.Properties.FieldName = "channel";
            // 
            // category1
            // 
            this.category1.Appearance.Options.UseTextOptions = true;
            this.category1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.category1.Name = "category1";
            this.category1.Properties.Caption = "Настройки детекции персонала";
            // 
            // row8
            // 
            this.row8.Appearance.Options.UseTextOptions = true;
            this.row8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row8.Name = "row8";
            this.row8.Properties.Caption = "Опасная зона стоя, м";
            this.row8.Properties.FieldName = "treshold";
            // 
            // row9
            // 
            this.row9.Appearance.Options.UseTextOptions = true;
            this.row9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row9.Name = "row9";
            this.row9.Properties.Caption = "Опасная зона стоя, RSSI";
            this.row9.Properties.FieldName = "treshold_ble";
            // 
            // row10
            // 
            this.row10.Appearance.Options.UseTextOptions = true;
            this.row10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row10.Name = "row10";
            this.row10.Properties.Caption = "Зона внимания стоя, м";
            this.row10.Properties.FieldName = "treshold_2";
            // 
            // row11
            // 
            this.row11.Appearance.Options.UseTextOptions = true;
            this.row11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row11.Name = "row11";
            this.row11.Properties.Caption = "Зона внимания стоя, RSSI";
            this.row11.Properties.FieldName = "treshold_ble_2";
            // 
            // row12
            // 
            this.row12.Appearance.Options.UseTextOptions = true;
            this.row12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row12.Name = "row12";
            this.row12.Properties.Caption = "Опасная зона в движении, м";
            this.row12.Properties.FieldName = "movement_threshold";
            // 
            // row13
            // 
            this.row13.Appearance.Options.UseTextOptions = true;
            this.row13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row13.Name = "row13";
            this.row13.Properties.Caption = "Опасная зона в движении, RSSI";
            this.row13.Properties.FieldName = "movement_threshold_ble";
            // 
            // row14
            // 
            this.row14.Appearance.Options.UseTextOptions = true;
            this.row14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row14.Name = "row14";
            this.row14.Properties.Caption = "Зона внимания в движении, м";
            this.row14.Properties.FieldName = "movement_threshold_2";
            // 
            // row15
            // 
            this.row15.Appearance.Options.UseTextOptions = true;
            this.row15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row15.Name = "row15";
            this.row15.Properties.Caption = "Зона внимания в движении, RSSI";
            this.row15.Properties.FieldName = "movement_threshold_ble_2";
            // 
            // category2
            // 
            this.category2.Appearance.Options.UseTextOptions = true;
            this.category2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.category2.Name = "category2";
            this.category2.Properties.Caption = "Настройки детекции траспорта";
            // 
            // row16
            // 
            this.row16.Appearance.Options.UseTextOptions = true;
            this.row16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row16.Name = "row16";
            this.row16.Properties.Caption = "Опасная зона стоя, м";
            this.row16.Properties.FieldName = "car_treshold";
            // 
            // row17
            // 
            this.row17.Appearance.Options.UseTextOptions = true;
            this.row17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row17.Name = "row17";
            this.row17.Properties.Caption = "Опасная зона стоя, RSSI";
            this.row17.Properties.FieldName = "car_treshold_ble";
            // 
            // row18
            // 
            this.row18.Appearance.Options.UseTextOptions = true;
            this.row18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row18.Name = "row18";
            this.row18.Properties.Caption = "Зона внимания стоя, м";
            this.row18.Properties.FieldName = "car_treshold_2";
            // 
            // row19
            // 
            this.row19.Appearance.Options.UseTextOptions = true;
            this.row19.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row19.Name = "row19";
            this.row19.Properties.Caption = "Зона внимания стоя, RSSI";
            this.row19.Properties.FieldName = "car_treshold_ble_2";
            // 
            // row20
            // 
            this.row20.Appearance.Options.UseTextOptions = true;
            this.row20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row20.Name = "row20";
            this.row20.Properties.Caption = "Опасная зонв в движении, м";
            this.row20.Properties.FieldName = "car_movement_threshold";
            // 
            // row21
            // 
            this.row21.Appearance.Options.UseTextOptions = true;
            this.row21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row21.Name = "row21";
            this.row21.Properties.Caption = "Опасная зона в движении, RSSI";
            this.row21.Properties.FieldName = "car_movement_threshold_ble";
            // 
            // row22
            // 
            this.row22.Appearance.Options.UseTextOptions = true;
            this.row22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row22.Height = 16;
            this.row22.Name = "row22";
            this.row22.Properties.Caption = "Зона внимания в движении, м";
            this.row22.Properties.FieldName = "car_movement_threshold_2";
            // 
            // row23
            // 
            this.row23.Appearance.Options.UseTextOptions = true;
            this.row23.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.row23.Name = "row23";
            this.row23.Properties.Caption = "Зона внимания в движении, RSSI";
            this.row23.Properties.FieldName = "car_movement_threshold_ble_2";
            // 
            // PersonalDetectEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 541);
            this.Controls.Add(this.groupBox1);
            this.Name = "PersonalDetectEdit";
            this.Text = "PersonalDetectEdit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PersonalDetectEdit_FormClosing);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propScanerSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItCheck_isActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItCheck_isUWB_Active)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItCheck_isBLE_Active)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItPlace)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private PropertyGridControl propScanerSettings;
        private CategoryRow category;
        private EditorRow row;
        private EditorRow row1;
        private EditorRow row2;
        private EditorRow row3;
        private EditorRow row4;
        private EditorRow row5;
        private EditorRow row6;
        private EditorRow row7;
        private CategoryRow category1;
        private EditorRow row8;
        private EditorRow row9;
        private EditorRow row10;
        private EditorRow row11;
        private EditorRow row12;
        private EditorRow row13;
        private EditorRow row14;
        private EditorRow row15;
        private CategoryRow category2;
        private EditorRow row16;
        private EditorRow row17;
        private EditorRow row18;
        private EditorRow row19;
        private EditorRow row20;
        private EditorRow row21;
        private EditorRow row22;
        private EditorRow row23;
        private RepositoryItemCheckEdit repItCheck_isActive;
        private RepositoryItemCheckEdit repItCheck_isUWB_Active;
        private RepositoryItemCheckEdit repItCheck_isBLE_Active;
        private RepositoryItemLookUpEdit repItPlace;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
    }
}
