namespace BelroLix
{
    partial class FMain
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
            this.timerDeviceDetect = new System.Windows.Forms.Timer(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.файлToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сохранитьНастройкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.загрузитьНастройкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDevFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AppToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.сToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.списокКартПассажировToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.списокКартТарировщиковToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сетевойПоискToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerTree = new System.Windows.Forms.SplitContainer();
            this.tvListModules = new System.Windows.Forms.TreeView();
            this.cbListDevices = new System.Windows.Forms.ComboBox();
            this.devicesSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainerConfig = new System.Windows.Forms.SplitContainer();
            this.splitContainerLog = new System.Windows.Forms.SplitContainer();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.button1 = new System.Windows.Forms.Button();
            this.btReadSettings = new System.Windows.Forms.Button();
            this.btWriteSettings = new System.Windows.Forms.Button();
            this.logTextBox = new System.Windows.Forms.RichTextBox();
            this.timerIntervalRequest = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTree)).BeginInit();
            this.splitContainerTree.Panel1.SuspendLayout();
            this.splitContainerTree.Panel2.SuspendLayout();
            this.splitContainerTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devicesSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerConfig)).BeginInit();
            this.splitContainerConfig.Panel2.SuspendLayout();
            this.splitContainerConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLog)).BeginInit();
            this.splitContainerLog.Panel1.SuspendLayout();
            this.splitContainerLog.Panel2.SuspendLayout();
            this.splitContainerLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerDeviceDetect
            // 
            this.timerDeviceDetect.Enabled = true;
            this.timerDeviceDetect.Interval = 300;
            this.timerDeviceDetect.Tick += new System.EventHandler(this.timerDeviceDetect_Tick);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.файлToolStripMenuItem,
            this.AppToolStripMenuItem1});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1018, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // файлToolStripMenuItem
            // 
            this.файлToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.выходToolStripMenuItem,
            this.сохранитьНастройкиToolStripMenuItem,
            this.загрузитьНастройкиToolStripMenuItem,
            this.openDevFromFileToolStripMenuItem});
            this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
            this.файлToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.файлToolStripMenuItem.Text = "Файл";
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // сохранитьНастройкиToolStripMenuItem
            // 
            this.сохранитьНастройкиToolStripMenuItem.Name = "сохранитьНастройкиToolStripMenuItem";
            this.сохранитьНастройкиToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.сохранитьНастройкиToolStripMenuItem.Text = "Сохранить настройки";
            this.сохранитьНастройкиToolStripMenuItem.Click += new System.EventHandler(this.сохранитьНастройкиToolStripMenuItem_Click);
            // 
            // загрузитьНастройкиToolStripMenuItem
            // 
            this.загрузитьНастройкиToolStripMenuItem.Name = "загрузитьНастройкиToolStripMenuItem";
            this.загрузитьНастройкиToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.загрузитьНастройкиToolStripMenuItem.Text = "Загрузить настройки";
            this.загрузитьНастройкиToolStripMenuItem.Click += new System.EventHandler(this.загрузитьНастройкиToolStripMenuItem_Click);
            // 
            // openDevFromFileToolStripMenuItem
            // 
            this.openDevFromFileToolStripMenuItem.Name = "openDevFromFileToolStripMenuItem";
            this.openDevFromFileToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.openDevFromFileToolStripMenuItem.Text = "Открыть файл прибора";
            this.openDevFromFileToolStripMenuItem.Click += new System.EventHandler(this.openDevFromFileToolStripMenuItem_Click);
            // 
            // AppToolStripMenuItem1
            // 
            this.AppToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.сToolStripMenuItem,
            this.списокКартПассажировToolStripMenuItem,
            this.списокКартТарировщиковToolStripMenuItem,
            this.сетевойПоискToolStripMenuItem});
            this.AppToolStripMenuItem1.Name = "AppToolStripMenuItem1";
            this.AppToolStripMenuItem1.Size = new System.Drawing.Size(91, 20);
            this.AppToolStripMenuItem1.Text = "Приложения";
            // 
            // сToolStripMenuItem
            // 
            this.сToolStripMenuItem.Name = "сToolStripMenuItem";
            this.сToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.сToolStripMenuItem.Text = "Список карт (заправка)";
            this.сToolStripMenuItem.Click += new System.EventHandler(this.списокКартToolStripMenuItem_Click);
            // 
            // списокКартПассажировToolStripMenuItem
            // 
            this.списокКартПассажировToolStripMenuItem.Name = "списокКартПассажировToolStripMenuItem";
            this.списокКартПассажировToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.списокКартПассажировToolStripMenuItem.Text = "Список карт пассажиров";
            this.списокКартПассажировToolStripMenuItem.Click += new System.EventHandler(this.списокКартПассажировToolStripMenuItem_Click);
            // 
            // списокКартТарировщиковToolStripMenuItem
            // 
            this.списокКартТарировщиковToolStripMenuItem.Name = "списокКартТарировщиковToolStripMenuItem";
            this.списокКартТарировщиковToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.списокКартТарировщиковToolStripMenuItem.Text = "Список карт тарировщиков";
            this.списокКартТарировщиковToolStripMenuItem.Click += new System.EventHandler(this.списокКартТарировщиковToolStripMenuItem_Click);
            // 
            // сетевойПоискToolStripMenuItem
            // 
            this.сетевойПоискToolStripMenuItem.Name = "сетевойПоискToolStripMenuItem";
            this.сетевойПоискToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.сетевойПоискToolStripMenuItem.Text = "Сетевой поиск";
            this.сетевойПоискToolStripMenuItem.Click += new System.EventHandler(this.сетевойПоискToolStripMenuItem_Click);
            // 
            // splitContainerTree
            // 
            this.splitContainerTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTree.Location = new System.Drawing.Point(0, 24);
            this.splitContainerTree.Name = "splitContainerTree";
            // 
            // splitContainerTree.Panel1
            // 
            this.splitContainerTree.Panel1.Controls.Add(this.tvListModules);
            this.splitContainerTree.Panel1.Controls.Add(this.cbListDevices);
            this.splitContainerTree.Panel1MinSize = 200;
            // 
            // splitContainerTree.Panel2
            // 
            this.splitContainerTree.Panel2.Controls.Add(this.splitContainerConfig);
            this.splitContainerTree.Panel2MinSize = 200;
            this.splitContainerTree.Size = new System.Drawing.Size(1018, 586);
            this.splitContainerTree.SplitterDistance = 224;
            this.splitContainerTree.SplitterWidth = 2;
            this.splitContainerTree.TabIndex = 2;
            // 
            // tvListModules
            // 
            this.tvListModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvListModules.Location = new System.Drawing.Point(0, 24);
            this.tvListModules.Name = "tvListModules";
            this.tvListModules.Size = new System.Drawing.Size(224, 562);
            this.tvListModules.TabIndex = 0;
            this.tvListModules.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvListModules_BeforeSelect);
            // 
            // cbListDevices
            // 
            this.cbListDevices.DataSource = this.devicesSource;
            this.cbListDevices.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbListDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbListDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbListDevices.FormattingEnabled = true;
            this.cbListDevices.Location = new System.Drawing.Point(0, 0);
            this.cbListDevices.Name = "cbListDevices";
            this.cbListDevices.Size = new System.Drawing.Size(224, 24);
            this.cbListDevices.TabIndex = 1;
            this.cbListDevices.SelectedIndexChanged += new System.EventHandler(this.cbListDevices_SelectedIndexChanged);
            this.cbListDevices.DataSourceChanged += new System.EventHandler(this.cbListDevices_DataSourceChanged);
            // 
            // splitContainerConfig
            // 
            this.splitContainerConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerConfig.Location = new System.Drawing.Point(0, 0);
            this.splitContainerConfig.Name = "splitContainerConfig";
            this.splitContainerConfig.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerConfig.Panel2
            // 
            this.splitContainerConfig.Panel2.Controls.Add(this.splitContainerLog);
            this.splitContainerConfig.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerConfig.Size = new System.Drawing.Size(792, 586);
            this.splitContainerConfig.SplitterDistance = 365;
            this.splitContainerConfig.SplitterWidth = 2;
            this.splitContainerConfig.TabIndex = 0;
            // 
            // splitContainerLog
            // 
            this.splitContainerLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerLog.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerLog.IsSplitterFixed = true;
            this.splitContainerLog.Location = new System.Drawing.Point(0, 0);
            this.splitContainerLog.Name = "splitContainerLog";
            this.splitContainerLog.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerLog.Panel1
            // 
            this.splitContainerLog.Panel1.Controls.Add(this.progressBar);
            this.splitContainerLog.Panel1.Controls.Add(this.button1);
            this.splitContainerLog.Panel1.Controls.Add(this.btReadSettings);
            this.splitContainerLog.Panel1.Controls.Add(this.btWriteSettings);
            // 
            // splitContainerLog.Panel2
            // 
            this.splitContainerLog.Panel2.Controls.Add(this.logTextBox);
            this.splitContainerLog.Size = new System.Drawing.Size(792, 219);
            this.splitContainerLog.SplitterDistance = 31;
            this.splitContainerLog.SplitterWidth = 2;
            this.splitContainerLog.TabIndex = 0;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.progressBar.Location = new System.Drawing.Point(386, 0);
            this.progressBar.MarqueeAnimationSpeed = 20;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(404, 29);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 3;
            this.progressBar.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(279, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Скриншот";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btReadSettings
            // 
            this.btReadSettings.Location = new System.Drawing.Point(141, 3);
            this.btReadSettings.Name = "btReadSettings";
            this.btReadSettings.Size = new System.Drawing.Size(132, 23);
            this.btReadSettings.TabIndex = 1;
            this.btReadSettings.Text = "Считать настройки";
            this.btReadSettings.UseVisualStyleBackColor = true;
            this.btReadSettings.Click += new System.EventHandler(this.btReadSettings_Click);
            // 
            // btWriteSettings
            // 
            this.btWriteSettings.Location = new System.Drawing.Point(3, 3);
            this.btWriteSettings.Name = "btWriteSettings";
            this.btWriteSettings.Size = new System.Drawing.Size(132, 23);
            this.btWriteSettings.TabIndex = 0;
            this.btWriteSettings.Text = "Записать настройки";
            this.btWriteSettings.UseVisualStyleBackColor = true;
            this.btWriteSettings.Click += new System.EventHandler(this.btWriteSettings_Click);
            // 
            // logTextBox
            // 
            this.logTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logTextBox.Location = new System.Drawing.Point(0, 0);
            this.logTextBox.Name = "logTextBox";
            this.logTextBox.Size = new System.Drawing.Size(790, 184);
            this.logTextBox.TabIndex = 0;
            this.logTextBox.Text = "";
            // 
            // timerIntervalRequest
            // 
            this.timerIntervalRequest.Interval = 1000;
            this.timerIntervalRequest.Tick += new System.EventHandler(this.timerIntervalRequest_Tick);
            // 
            // FMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1018, 610);
            this.Controls.Add(this.splitContainerTree);
            this.Controls.Add(this.menuStrip);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::BelroLix.Properties.Settings.Default, "FormMainLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.Location = global::BelroLix.Properties.Settings.Default.FormMainLocation;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AGConf";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMain_FormClosing);
            this.Load += new System.EventHandler(this.FMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitContainerTree.Panel1.ResumeLayout(false);
            this.splitContainerTree.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTree)).EndInit();
            this.splitContainerTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devicesSource)).EndInit();
            this.splitContainerConfig.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerConfig)).EndInit();
            this.splitContainerConfig.ResumeLayout(false);
            this.splitContainerLog.Panel1.ResumeLayout(false);
            this.splitContainerLog.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLog)).EndInit();
            this.splitContainerLog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timerDeviceDetect;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem файлToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainerTree;
        private System.Windows.Forms.TreeView tvListModules;
        private System.Windows.Forms.ComboBox cbListDevices;
        private System.Windows.Forms.SplitContainer splitContainerConfig;
        private System.Windows.Forms.SplitContainer splitContainerLog;
        private System.Windows.Forms.Button btWriteSettings;
        private System.Windows.Forms.Button btReadSettings;
        private System.Windows.Forms.RichTextBox logTextBox;
        private System.Windows.Forms.BindingSource devicesSource;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem AppToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem сToolStripMenuItem;
        private System.Windows.Forms.Timer timerIntervalRequest;
        private System.Windows.Forms.ToolStripMenuItem сетевойПоискToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem сохранитьНастройкиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem загрузитьНастройкиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDevFromFileToolStripMenuItem;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ToolStripMenuItem списокКартПассажировToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem списокКартТарировщиковToolStripMenuItem;
    }
}
