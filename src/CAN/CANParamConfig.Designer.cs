namespace BelroLix.CAN
{
    partial class CANParamConfig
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbCaption = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbBitOffset = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbBitSize = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbCoef = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbShift = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbLeBe = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lbValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbCaption
            // 
            this.lbCaption.AutoSize = true;
            this.lbCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbCaption.Location = new System.Drawing.Point(3, 4);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(57, 13);
            this.lbCaption.TabIndex = 0;
            this.lbCaption.Text = "Параметр";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "ID (hex)";
            // 
            // tbId
            // 
            this.tbId.Location = new System.Drawing.Point(88, 24);
            this.tbId.Name = "tbId";
            this.tbId.Size = new System.Drawing.Size(75, 20);
            this.tbId.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Смещение, бит";
            // 
            // tbBitOffset
            // 
            this.tbBitOffset.Location = new System.Drawing.Point(88, 48);
            this.tbBitOffset.Name = "tbBitOffset";
            this.tbBitOffset.Size = new System.Drawing.Size(75, 20);
            this.tbBitOffset.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Размер, бит";
            // 
            // tbBitSize
            // 
            this.tbBitSize.Location = new System.Drawing.Point(88, 72);
            this.tbBitSize.Name = "tbBitSize";
            this.tbBitSize.Size = new System.Drawing.Size(75, 20);
            this.tbBitSize.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Коэффициент";
            // 
            // tbCoef
            // 
            this.tbCoef.Location = new System.Drawing.Point(88, 96);
            this.tbCoef.Name = "tbCoef";
            this.tbCoef.Size = new System.Drawing.Size(75, 20);
            this.tbCoef.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Сдвиг";
            // 
            // tbShift
            // 
            this.tbShift.Location = new System.Drawing.Point(88, 120);
            this.tbShift.Name = "tbShift";
            this.tbShift.Size = new System.Drawing.Size(75, 20);
            this.tbShift.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Порядок байт";
            // 
            // cbLeBe
            // 
            this.cbLeBe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeBe.FormattingEnabled = true;
            this.cbLeBe.Location = new System.Drawing.Point(88, 144);
            this.cbLeBe.Name = "cbLeBe";
            this.cbLeBe.Size = new System.Drawing.Size(75, 21);
            this.cbLeBe.TabIndex = 12;
            this.cbLeBe.SelectedIndexChanged += new System.EventHandler(this.cbLeBe_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Значение";
            // 
            // lbValue
            // 
            this.lbValue.AutoSize = true;
            this.lbValue.Location = new System.Drawing.Point(88, 168);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new System.Drawing.Size(0, 13);
            this.lbValue.TabIndex = 14;
            // 
            // CANParamConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbValue);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbLeBe);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbShift);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbCoef);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbBitSize);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbBitOffset);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbId);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbCaption);
            this.Name = "CANParamConfig";
            this.Size = new System.Drawing.Size(169, 186);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label lbCaption;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbId;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox tbBitOffset;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbBitSize;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox tbCoef;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tbShift;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbLeBe;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label lbValue;
    }
}
