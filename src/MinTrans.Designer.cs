namespace BelroLix
{
    partial class MinTrans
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbGOST = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbReserveVoltageControlInput = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbReserveSourceInputState = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbReserveSourceInput = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbSmokeState = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbInputSmoke = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbKnots = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbIndicateOutput = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbButtonState = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbInput = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chCbVPST = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cbVehicleType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.teVIN = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.teTID = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chCbVPST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbGOST);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.teTID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(831, 404);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройки";
            // 
            // cbGOST
            // 
            this.cbGOST.AutoSize = true;
            this.cbGOST.Location = new System.Drawing.Point(19, 342);
            this.cbGOST.Name = "cbGOST";
            this.cbGOST.Size = new System.Drawing.Size(395, 17);
            this.cbGOST.TabIndex = 15;
            this.cbGOST.Text = "Передача в соответствии с устаревшим ГОСТ 33472-2015 (до 2018 года)";
            this.cbGOST.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbReserveVoltageControlInput);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.cbReserveSourceInputState);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.cbReserveSourceInput);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Location = new System.Drawing.Point(341, 189);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(401, 147);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Резервное питание";
            // 
            // cbReserveVoltageControlInput
            // 
            this.cbReserveVoltageControlInput.FormattingEnabled = true;
            this.cbReserveVoltageControlInput.Items.AddRange(new object[] {
            "Не используется",
            "цифро-аналоговый вход 1",
            "цифро-аналоговый вход 2",
            "цифро-аналоговый вход 3",
            "цифро-аналоговый вход 4"});
            this.cbReserveVoltageControlInput.Location = new System.Drawing.Point(9, 117);
            this.cbReserveVoltageControlInput.Name = "cbReserveVoltageControlInput";
            this.cbReserveVoltageControlInput.Size = new System.Drawing.Size(327, 21);
            this.cbReserveVoltageControlInput.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(330, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Аналоговый вход  контроля напряжения резервного источника";
            // 
            // cbReserveSourceInputState
            // 
            this.cbReserveSourceInputState.FormattingEnabled = true;
            this.cbReserveSourceInputState.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cbReserveSourceInputState.Location = new System.Drawing.Point(307, 61);
            this.cbReserveSourceInputState.Name = "cbReserveSourceInputState";
            this.cbReserveSourceInputState.Size = new System.Drawing.Size(85, 21);
            this.cbReserveSourceInputState.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(283, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Состояние входа при работе от резервного источника";
            // 
            // cbReserveSourceInput
            // 
            this.cbReserveSourceInput.FormattingEnabled = true;
            this.cbReserveSourceInput.Items.AddRange(new object[] {
            "Не используется",
            "цифровой вход 1",
            "цифровой вход 2",
            "цифровой вход 3",
            "цифровой вход 4",
            "цифро-аналоговый вход 1",
            "цифро-аналоговый вход 2",
            "цифро-аналоговый вход 3",
            "цифро-аналоговый вход 4"});
            this.cbReserveSourceInput.Location = new System.Drawing.Point(242, 24);
            this.cbReserveSourceInput.Name = "cbReserveSourceInput";
            this.cbReserveSourceInput.Size = new System.Drawing.Size(150, 21);
            this.cbReserveSourceInput.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(230, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Вход переключения на резервный источник";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbSmokeState);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.cbInputSmoke);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Location = new System.Drawing.Point(19, 189);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(296, 92);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Датчик задымления";
            // 
            // cbSmokeState
            // 
            this.cbSmokeState.FormattingEnabled = true;
            this.cbSmokeState.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cbSmokeState.Location = new System.Drawing.Point(205, 61);
            this.cbSmokeState.Name = "cbSmokeState";
            this.cbSmokeState.Size = new System.Drawing.Size(85, 21);
            this.cbSmokeState.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(181, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Состояние входа при задымлении";
            // 
            // cbInputSmoke
            // 
            this.cbInputSmoke.FormattingEnabled = true;
            this.cbInputSmoke.Items.AddRange(new object[] {
            "Не используется",
            "цифровой вход 1",
            "цифровой вход 2",
            "цифровой вход 3",
            "цифровой вход 4",
            "цифро-аналоговый вход 1",
            "цифро-аналоговый вход 2",
            "цифро-аналоговый вход 3",
            "цифро-аналоговый вход 4"});
            this.cbInputSmoke.Location = new System.Drawing.Point(140, 24);
            this.cbInputSmoke.Name = "cbInputSmoke";
            this.cbInputSmoke.Size = new System.Drawing.Size(150, 21);
            this.cbInputSmoke.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(141, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Вход датчика задымления";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbKnots);
            this.groupBox4.Location = new System.Drawing.Point(19, 287);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(188, 49);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Настройки конвертация данных";
            // 
            // cbKnots
            // 
            this.cbKnots.AutoSize = true;
            this.cbKnots.Location = new System.Drawing.Point(9, 19);
            this.cbKnots.Name = "cbKnots";
            this.cbKnots.Size = new System.Drawing.Size(174, 17);
            this.cbKnots.TabIndex = 14;
            this.cbKnots.Text = "Приводить скорость к узлам";
            this.cbKnots.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbIndicateOutput);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.cbButtonState);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.cbInput);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(19, 57);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(296, 126);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Тревожная кнопка";
            // 
            // cbIndicateOutput
            // 
            this.cbIndicateOutput.FormattingEnabled = true;
            this.cbIndicateOutput.Items.AddRange(new object[] {
            "Не используется",
            "1",
            "2",
            "3",
            "4"});
            this.cbIndicateOutput.Location = new System.Drawing.Point(169, 91);
            this.cbIndicateOutput.Name = "cbIndicateOutput";
            this.cbIndicateOutput.Size = new System.Drawing.Size(121, 21);
            this.cbIndicateOutput.TabIndex = 40;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(161, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Индикация нажатия выход ОК";
            // 
            // cbButtonState
            // 
            this.cbButtonState.FormattingEnabled = true;
            this.cbButtonState.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cbButtonState.Location = new System.Drawing.Point(205, 61);
            this.cbButtonState.Name = "cbButtonState";
            this.cbButtonState.Size = new System.Drawing.Size(85, 21);
            this.cbButtonState.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(193, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Состояние входа при нажатой кноке";
            // 
            // cbInput
            // 
            this.cbInput.FormattingEnabled = true;
            this.cbInput.Items.AddRange(new object[] {
            "Не используется",
            "цифровой вход 1",
            "цифровой вход 2",
            "цифровой вход 3",
            "цифровой вход 4",
            "цифро-аналоговый вход 1",
            "цифро-аналоговый вход 2",
            "цифро-аналоговый вход 3",
            "цифро-аналоговый вход 4"});
            this.cbInput.Location = new System.Drawing.Point(140, 24);
            this.cbInput.Name = "cbInput";
            this.cbInput.Size = new System.Drawing.Size(150, 21);
            this.cbInput.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Вход тревожной кнопки";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.chCbVPST);
            this.groupBox2.Controls.Add(this.cbVehicleType);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.teVIN);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(321, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(474, 141);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Информация о транспортном средстве";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(274, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "VPST - тип энергоносителя транспортного средства";
            // 
            // chCbVPST
            // 
            this.chCbVPST.EditValue = "";
            this.chCbVPST.Location = new System.Drawing.Point(20, 112);
            this.chCbVPST.Name = "chCbVPST";
            this.chCbVPST.Properties.AllowMultiSelect = true;
            this.chCbVPST.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.chCbVPST.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chCbVPST.Properties.SelectAllItemCaption = "Выбрать/убрать все";
            this.chCbVPST.Size = new System.Drawing.Size(271, 20);
            this.chCbVPST.TabIndex = 11;
            // 
            // cbVehicleType
            // 
            this.cbVehicleType.FormattingEnabled = true;
            this.cbVehicleType.Items.AddRange(new object[] {
            "Не указан",
            "Пассажирский (Class M1)",
            "Автобус (Class M2)",
            "Автобус (Class M3)",
            "Легкая грузовая машина (Class N1)",
            "Тяжелая грузовая машина (Class N2)",
            "Тяжелая грузовая машина (Class N3)",
            "Мотоцикл (Class L1e)",
            "Мотоцикл (Class L2e)",
            "Мотоцикл (Class L3e)",
            "Мотоцикл (Class L4e)",
            "Мотоцикл (Class L5e)",
            "Мотоцикл (Class L6e)",
            "Мотоцикл (Class L7e)"});
            this.cbVehicleType.Location = new System.Drawing.Point(225, 59);
            this.cbVehicleType.Name = "cbVehicleType";
            this.cbVehicleType.Size = new System.Drawing.Size(232, 21);
            this.cbVehicleType.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Тип транспортного средства";
            // 
            // teVIN
            // 
            this.teVIN.Location = new System.Drawing.Point(225, 25);
            this.teVIN.Name = "teVIN";
            this.teVIN.Size = new System.Drawing.Size(232, 20);
            this.teVIN.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "VIN (Vehicle Identification Number)";
            // 
            // teTID
            // 
            this.teTID.Location = new System.Drawing.Point(144, 26);
            this.teTID.Name = "teTID";
            this.teTID.Size = new System.Drawing.Size(127, 20);
            this.teTID.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "TID (Terminal Identifier)";
            // 
            // MinTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "MinTrans";
            this.Size = new System.Drawing.Size(831, 404);
            this.Load += new System.EventHandler(this.MinTrans_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chCbVPST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTID.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chCbVPST;
        private System.Windows.Forms.ComboBox cbVehicleType;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit teVIN;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit teTID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbInput;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbButtonState;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cbKnots;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbIndicateOutput;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cbSmokeState;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbInputSmoke;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cbReserveVoltageControlInput;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbReserveSourceInputState;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbReserveSourceInput;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox cbGOST;
    }
}
