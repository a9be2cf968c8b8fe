namespace BelroLix
{
    partial class DebuggerSettings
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblLevelFilter = new DevExpress.XtraEditors.LabelControl();
            this.clbLevelFilter = new System.Windows.Forms.CheckedListBox();
            this.lblSourceFilter = new DevExpress.XtraEditors.LabelControl();
            this.clbSourceFilter = new System.Windows.Forms.CheckedListBox();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.edPort = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.edAddress = new DevExpress.XtraEditors.TextEdit();
            this.cbEnableDebugger = new System.Windows.Forms.CheckBox();
            this.bsrc = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblLevelFilter);
            this.groupBox1.Controls.Add(this.clbLevelFilter);
            this.groupBox1.Controls.Add(this.lblSourceFilter);
            this.groupBox1.Controls.Add(this.clbSourceFilter);
            this.groupBox1.Controls.Add(this.lblPort);
            this.groupBox1.Controls.Add(this.edPort);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.edAddress);
            this.groupBox1.Controls.Add(this.cbEnableDebugger);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(2142, 815);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройки удаленного отладчика";
            // 
            // lblLevelFilter
            // 
            this.lblLevelFilter.Location = new System.Drawing.Point(6, 231);
            this.lblLevelFilter.Name = "lblLevelFilter";
            this.lblLevelFilter.Size = new System.Drawing.Size(211, 13);
            this.lblLevelFilter.TabIndex = 8;
            this.lblLevelFilter.Text = "Фильтр уровней детализации сообщений";
            // 
            // clbLevelFilter
            // 
            this.clbLevelFilter.ColumnWidth = 200;
            this.clbLevelFilter.FormattingEnabled = true;
            this.clbLevelFilter.Items.AddRange(new object[] {
            "Отладочная информация",
            "Информационные сообщения",
            "Предупреждения",
            "Ошибки"});
            this.clbLevelFilter.Location = new System.Drawing.Point(6, 251);
            this.clbLevelFilter.MultiColumn = true;
            this.clbLevelFilter.Name = "clbLevelFilter";
            this.clbLevelFilter.Size = new System.Drawing.Size(416, 124);
            this.clbLevelFilter.TabIndex = 7;
            // 
            // lblSourceFilter
            // 
            this.lblSourceFilter.Location = new System.Drawing.Point(6, 95);
            this.lblSourceFilter.Name = "lblSourceFilter";
            this.lblSourceFilter.Size = new System.Drawing.Size(159, 13);
            this.lblSourceFilter.TabIndex = 6;
            this.lblSourceFilter.Text = "Фильтр источников сообщений";
            // 
            // clbSourceFilter
            // 
            this.clbSourceFilter.ColumnWidth = 200;
            this.clbSourceFilter.FormattingEnabled = true;
            this.clbSourceFilter.Items.AddRange(new object[] {
            "Отладочный поток",
            "Базовый",
            "GPS",
            "GSM",
            "Конфигурация",
            "Сборщик данных",
            "Отправитель данных",
            "Сервер 1",
            "Сервер 2",
            "Дисплей",
            "LLS отладка",
            "Детектор движения",
            "Адаптив отладка"});
            this.clbSourceFilter.Location = new System.Drawing.Point(6, 113);
            this.clbSourceFilter.MultiColumn = true;
            this.clbSourceFilter.Name = "clbSourceFilter";
            this.clbSourceFilter.Size = new System.Drawing.Size(416, 109);
            this.clbSourceFilter.TabIndex = 5;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(6, 71);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(69, 13);
            this.lblPort.TabIndex = 4;
            this.lblPort.Text = "Порт сервера";
            // 
            // edPort
            // 
            this.edPort.Location = new System.Drawing.Point(158, 68);
            this.edPort.Name = "edPort";
            this.edPort.Size = new System.Drawing.Size(264, 20);
            this.edPort.TabIndex = 3;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(6, 45);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(75, 13);
            this.lblAddress.TabIndex = 2;
            this.lblAddress.Text = "Адрес сервера";
            // 
            // edAddress
            // 
            this.edAddress.Location = new System.Drawing.Point(158, 42);
            this.edAddress.Name = "edAddress";
            this.edAddress.Size = new System.Drawing.Size(264, 20);
            this.edAddress.TabIndex = 1;
            // 
            // cbEnableDebugger
            // 
            this.cbEnableDebugger.AutoSize = true;
            this.cbEnableDebugger.Location = new System.Drawing.Point(6, 19);
            this.cbEnableDebugger.Name = "cbEnableDebugger";
            this.cbEnableDebugger.Size = new System.Drawing.Size(252, 17);
            this.cbEnableDebugger.TabIndex = 0;
            this.cbEnableDebugger.Text = "Включить отправку отладочной информации";
            this.cbEnableDebugger.UseVisualStyleBackColor = true;
            this.cbEnableDebugger.CheckedChanged += new System.EventHandler(this.cbEnableDebugger_CheckedChanged);
            // 
            // DebuggerSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "DebuggerSettings";
            this.Size = new System.Drawing.Size(2142, 815);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.TextEdit edPort;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.TextEdit edAddress;
        private System.Windows.Forms.CheckBox cbEnableDebugger;
        private System.Windows.Forms.CheckedListBox clbSourceFilter;
        private System.Windows.Forms.BindingSource bsrc;
        private DevExpress.XtraEditors.LabelControl lblLevelFilter;
        private System.Windows.Forms.CheckedListBox clbLevelFilter;
        private DevExpress.XtraEditors.LabelControl lblSourceFilter;
    }
}
