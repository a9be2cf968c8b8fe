namespace BelroLix
{
    partial class LCS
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


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbListInterfaces = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbPeriodSCD = new System.Windows.Forms.TextBox();
            this.tbAddrSCD = new System.Windows.Forms.TextBox();
            this.labPeriodSCD = new System.Windows.Forms.Label();
            this.labScaleSCD = new System.Windows.Forms.Label();
            this.labAddrSCD = new System.Windows.Forms.Label();
            this.cbScaleSCD = new System.Windows.Forms.ComboBox();
            this.gbStateSCD = new System.Windows.Forms.GroupBox();
            this.lbStateIn = new System.Windows.Forms.Label();
            this.lbStateInCap = new System.Windows.Forms.Label();
            this.gbErrors = new System.Windows.Forms.GroupBox();
            this.lbErrors = new System.Windows.Forms.Label();
            this.lbRawData = new System.Windows.Forms.Label();
            this.lbRawDataCap = new System.Windows.Forms.Label();
            this.lbWeight = new System.Windows.Forms.Label();
            this.lbWeightCap = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.lbStatusCap = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbStateSCD.SuspendLayout();
            this.gbErrors.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbListInterfaces);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(2142, 68);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройки подключения";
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbPeriodSCD);
            this.groupBox2.Controls.Add(this.tbAddrSCD);
            this.groupBox2.Controls.Add(this.labPeriodSCD);
            this.groupBox2.Controls.Add(this.labScaleSCD);
            this.groupBox2.Controls.Add(this.labAddrSCD);
            this.groupBox2.Controls.Add(this.cbScaleSCD);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(2142, 72);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Настройки СКЗ";
            // 
            // tbPeriodSCD
            // 
            this.tbPeriodSCD.Location = new System.Drawing.Point(428, 25);
            this.tbPeriodSCD.Name = "tbPeriodSCD";
            this.tbPeriodSCD.Size = new System.Drawing.Size(45, 20);
            this.tbPeriodSCD.TabIndex = 19;
            // 
            // tbAddrSCD
            // 
            this.tbAddrSCD.Location = new System.Drawing.Point(107, 25);
            this.tbAddrSCD.Name = "tbAddrSCD";
            this.tbAddrSCD.Size = new System.Drawing.Size(45, 20);
            this.tbAddrSCD.TabIndex = 18;
            // 
            // labPeriodSCD
            // 
            this.labPeriodSCD.AutoSize = true;
            this.labPeriodSCD.Location = new System.Drawing.Point(329, 28);
            this.labPeriodSCD.Name = "labPeriodSCD";
            this.labPeriodSCD.Size = new System.Drawing.Size(96, 13);
            this.labPeriodSCD.TabIndex = 17;
            this.labPeriodSCD.Text = "Период опроса, с";
            // 
            // labScaleSCD
            // 
            this.labScaleSCD.AutoSize = true;
            this.labScaleSCD.Location = new System.Drawing.Point(169, 28);
            this.labScaleSCD.Name = "labScaleSCD";
            this.labScaleSCD.Size = new System.Drawing.Size(84, 13);
            this.labScaleSCD.TabIndex = 16;
            this.labScaleSCD.Text = "Шкала топлива";
            // 
            // labAddrSCD
            // 
            this.labAddrSCD.AutoSize = true;
            this.labAddrSCD.Location = new System.Drawing.Point(8, 28);
            this.labAddrSCD.Name = "labAddrSCD";
            this.labAddrSCD.Size = new System.Drawing.Size(68, 13);
            this.labAddrSCD.TabIndex = 15;
            this.labAddrSCD.Text = "Адрес (дес.)";
            // 
            // cbScaleSCD
            // 
            this.cbScaleSCD.FormattingEnabled = true;
            this.cbScaleSCD.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cbScaleSCD.Location = new System.Drawing.Point(268, 25);
            this.cbScaleSCD.Name = "cbScaleSCD";
            this.cbScaleSCD.Size = new System.Drawing.Size(45, 21);
            this.cbScaleSCD.TabIndex = 14;
            // 
            // gbStateSCD
            // 
            this.gbStateSCD.Controls.Add(this.lbStateIn);
            this.gbStateSCD.Controls.Add(this.lbStateInCap);
            this.gbStateSCD.Controls.Add(this.gbErrors);
            this.gbStateSCD.Controls.Add(this.lbRawData);
            this.gbStateSCD.Controls.Add(this.lbRawDataCap);
            this.gbStateSCD.Controls.Add(this.lbWeight);
            this.gbStateSCD.Controls.Add(this.lbWeightCap);
            this.gbStateSCD.Controls.Add(this.lbStatus);
            this.gbStateSCD.Controls.Add(this.lbStatusCap);
            this.gbStateSCD.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbStateSCD.Location = new System.Drawing.Point(0, 140);
            this.gbStateSCD.Name = "gbStateSCD";
            this.gbStateSCD.Size = new System.Drawing.Size(2142, 961);
            this.gbStateSCD.TabIndex = 22;
            this.gbStateSCD.TabStop = false;
            this.gbStateSCD.Text = "Состояние";
            // 
            // lbStateIn
            // 
            this.lbStateIn.AutoSize = true;
            this.lbStateIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStateIn.Location = new System.Drawing.Point(450, 41);
            this.lbStateIn.Name = "lbStateIn";
            this.lbStateIn.Size = new System.Drawing.Size(11, 13);
            this.lbStateIn.TabIndex = 8;
            this.lbStateIn.Text = "-";
            // 
            // lbStateInCap
            // 
            this.lbStateInCap.AutoSize = true;
            this.lbStateInCap.Location = new System.Drawing.Point(348, 41);
            this.lbStateInCap.Name = "lbStateInCap";
            this.lbStateInCap.Size = new System.Drawing.Size(96, 13);
            this.lbStateInCap.TabIndex = 7;
            this.lbStateInCap.Text = "Состояние входа:";
            // 
            // gbErrors
            // 
            this.gbErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbErrors.Controls.Add(this.lbErrors);
            this.gbErrors.Location = new System.Drawing.Point(11, 75);
            this.gbErrors.Name = "gbErrors";
            this.gbErrors.Size = new System.Drawing.Size(2136, 942);
            this.gbErrors.TabIndex = 6;
            this.gbErrors.TabStop = false;
            this.gbErrors.Text = "Ошибки";
            // 
            // lbErrors
            // 
            this.lbErrors.AutoSize = true;
            this.lbErrors.Location = new System.Drawing.Point(10, 19);
            this.lbErrors.Name = "lbErrors";
            this.lbErrors.Size = new System.Drawing.Size(0, 13);
            this.lbErrors.TabIndex = 0;
            // 
            // lbRawData
            // 
            this.lbRawData.AutoSize = true;
            this.lbRawData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRawData.Location = new System.Drawing.Point(252, 41);
            this.lbRawData.Name = "lbRawData";
            this.lbRawData.Size = new System.Drawing.Size(11, 13);
            this.lbRawData.TabIndex = 5;
            this.lbRawData.Text = "-";
            // 
            // lbRawDataCap
            // 
            this.lbRawDataCap.AutoSize = true;
            this.lbRawDataCap.Location = new System.Drawing.Point(138, 41);
            this.lbRawDataCap.Name = "lbRawDataCap";
            this.lbRawDataCap.Size = new System.Drawing.Size(108, 13);
            this.lbRawDataCap.TabIndex = 4;
            this.lbRawDataCap.Text = "Первичные данные:";
            // 
            // lbWeight
            // 
            this.lbWeight.AutoSize = true;
            this.lbWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWeight.Location = new System.Drawing.Point(58, 41);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new System.Drawing.Size(11, 13);
            this.lbWeight.TabIndex = 3;
            this.lbWeight.Text = "-";
            // 
            // lbWeightCap
            // 
            this.lbWeightCap.AutoSize = true;
            this.lbWeightCap.Location = new System.Drawing.Point(8, 41);
            this.lbWeightCap.Name = "lbWeightCap";
            this.lbWeightCap.Size = new System.Drawing.Size(43, 13);
            this.lbWeightCap.TabIndex = 2;
            this.lbWeightCap.Text = "Масса:";
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStatus.Location = new System.Drawing.Point(58, 20);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(11, 13);
            this.lbStatus.TabIndex = 1;
            this.lbStatus.Text = "-";
            // 
            // lbStatusCap
            // 
            this.lbStatusCap.AutoSize = true;
            this.lbStatusCap.Location = new System.Drawing.Point(8, 20);
            this.lbStatusCap.Name = "lbStatusCap";
            this.lbStatusCap.Size = new System.Drawing.Size(44, 13);
            this.lbStatusCap.TabIndex = 0;
            this.lbStatusCap.Text = "Статус:";
            // 
            // LCS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbStateSCD);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "LCS";
            this.Size = new System.Drawing.Size(2142, 766);
            this.Load += new System.EventHandler(this.LCS_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbStateSCD.ResumeLayout(false);
            this.gbStateSCD.PerformLayout();
            this.gbErrors.ResumeLayout(false);
            this.gbErrors.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbListInterfaces;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbPeriodSCD;
        private System.Windows.Forms.TextBox tbAddrSCD;
        private System.Windows.Forms.Label labPeriodSCD;
        private System.Windows.Forms.Label labScaleSCD;
        private System.Windows.Forms.Label labAddrSCD;
        private System.Windows.Forms.ComboBox cbScaleSCD;
        private System.Windows.Forms.GroupBox gbStateSCD;
        private System.Windows.Forms.Label lbStateIn;
        private System.Windows.Forms.Label lbStateInCap;
        private System.Windows.Forms.GroupBox gbErrors;
        private System.Windows.Forms.Label lbErrors;
        private System.Windows.Forms.Label lbRawData;
        private System.Windows.Forms.Label lbRawDataCap;
        private System.Windows.Forms.Label lbWeight;
        private System.Windows.Forms.Label lbWeightCap;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label lbStatusCap;
    }
}
