namespace BelroLix.minetruck
{
    partial class TaldaRenSettingsMode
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbIntervalRpm = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbRpmK = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbOffRpm = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbIdlingRpm = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbRpmCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbPinRpm = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbInversion = new System.Windows.Forms.CheckBox();
            this.cbFilterMoution = new System.Windows.Forms.CheckBox();
            this.cbConsider = new System.Windows.Forms.CheckBox();
            this.cbPinWorkingMechanism = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lbStatusIgnition = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbPinIgnition = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbSpeedInvesrion = new System.Windows.Forms.CheckBox();
            this.cbPinSpeed = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbSpeedStop = new System.Windows.Forms.CheckBox();
            this.tbTimeForWaitMessage = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbWorkMechanismStop = new System.Windows.Forms.CheckBox();
            this.cbEngineStop = new System.Windows.Forms.CheckBox();
            this.tbDelayStop = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbSpeedTransport = new System.Windows.Forms.CheckBox();
            this.tbDelayTransport = new System.Windows.Forms.TextBox();
            this.cbWorkMechanismTransport = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbEngineTransport = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbSpeedWork = new System.Windows.Forms.CheckBox();
            this.cbWorkMechanismWork = new System.Windows.Forms.CheckBox();
            this.cbEngineWork = new System.Windows.Forms.CheckBox();
            this.tbDelayWork = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tbDelayNA = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbIgnitionInversion = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbIntervalRpm);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.tbRpmK);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbOffRpm);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbIdlingRpm);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lbRpmCount);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbPinRpm);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(907, 61);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Датчик оборотов";
            // 
            // tbIntervalRpm
            // 
            this.tbIntervalRpm.Location = new System.Drawing.Point(651, 15);
            this.tbIntervalRpm.Name = "tbIntervalRpm";
            this.tbIntervalRpm.Size = new System.Drawing.Size(50, 20);
            this.tbIntervalRpm.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(550, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Интервал записи";
            // 
            // tbRpmK
            // 
            this.tbRpmK.Location = new System.Drawing.Point(367, 15);
            this.tbRpmK.Name = "tbRpmK";
            this.tbRpmK.Size = new System.Drawing.Size(46, 20);
            this.tbRpmK.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(237, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(124, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "Коэффициент подгона:";
            // 
            // tbOffRpm
            // 
            this.tbOffRpm.Location = new System.Drawing.Point(588, 37);
            this.tbOffRpm.Name = "tbOffRpm";
            this.tbOffRpm.Size = new System.Drawing.Size(83, 20);
            this.tbOffRpm.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(334, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(246, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Датчик выключен при оборотах менее(об/мин)";
            // 
            // tbIdlingRpm
            // 
            this.tbIdlingRpm.Location = new System.Drawing.Point(237, 37);
            this.tbIdlingRpm.Name = "tbIdlingRpm";
            this.tbIdlingRpm.Size = new System.Drawing.Size(75, 20);
            this.tbIdlingRpm.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(216, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Рабочий ход при оборотах выше (об/мин)";
            // 
            // lbRpmCount
            // 
            this.lbRpmCount.AutoSize = true;
            this.lbRpmCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRpmCount.Location = new System.Drawing.Point(491, 18);
            this.lbRpmCount.Name = "lbRpmCount";
            this.lbRpmCount.Size = new System.Drawing.Size(11, 13);
            this.lbRpmCount.TabIndex = 3;
            this.lbRpmCount.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(419, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Показания:";
            // 
            // cbPinRpm
            // 
            this.cbPinRpm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPinRpm.FormattingEnabled = true;
            this.cbPinRpm.Location = new System.Drawing.Point(115, 15);
            this.cbPinRpm.Name = "cbPinRpm";
            this.cbPinRpm.Size = new System.Drawing.Size(115, 21);
            this.cbPinRpm.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Датчик оборотов";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbInversion);
            this.groupBox2.Controls.Add(this.cbFilterMoution);
            this.groupBox2.Controls.Add(this.cbConsider);
            this.groupBox2.Controls.Add(this.cbPinWorkingMechanism);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 61);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(907, 61);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Датчик рабочего механизма";
            // 
            // cbInversion
            // 
            this.cbInversion.AutoSize = true;
            this.cbInversion.Location = new System.Drawing.Point(250, 37);
            this.cbInversion.Name = "cbInversion";
            this.cbInversion.Size = new System.Drawing.Size(76, 17);
            this.cbInversion.TabIndex = 13;
            this.cbInversion.Text = "Инверсия";
            this.cbInversion.UseVisualStyleBackColor = true;
            // 
            // cbFilterMoution
            // 
            this.cbFilterMoution.AutoSize = true;
            this.cbFilterMoution.Location = new System.Drawing.Point(344, 37);
            this.cbFilterMoution.Name = "cbFilterMoution";
            this.cbFilterMoution.Size = new System.Drawing.Size(239, 17);
            this.cbFilterMoution.TabIndex = 12;
            this.cbFilterMoution.Text = "Фильтровать данные во время движения";
            this.cbFilterMoution.UseVisualStyleBackColor = true;
            // 
            // cbConsider
            // 
            this.cbConsider.AutoSize = true;
            this.cbConsider.Location = new System.Drawing.Point(18, 18);
            this.cbConsider.Name = "cbConsider";
            this.cbConsider.Size = new System.Drawing.Size(227, 17);
            this.cbConsider.TabIndex = 11;
            this.cbConsider.Text = "Учитывать работу рабочего механизма";
            this.cbConsider.UseVisualStyleBackColor = true;
            // 
            // cbPinWorkingMechanism
            // 
            this.cbPinWorkingMechanism.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPinWorkingMechanism.FormattingEnabled = true;
            this.cbPinWorkingMechanism.Location = new System.Drawing.Point(125, 35);
            this.cbPinWorkingMechanism.Name = "cbPinWorkingMechanism";
            this.cbPinWorkingMechanism.Size = new System.Drawing.Size(105, 21);
            this.cbPinWorkingMechanism.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Датчик механизма";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbIgnitionInversion);
            this.groupBox6.Controls.Add(this.lbStatusIgnition);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.cbPinIgnition);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(0, 122);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(907, 44);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Датчик зажигания";
            // 
            // lbStatusIgnition
            // 
            this.lbStatusIgnition.AutoSize = true;
            this.lbStatusIgnition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStatusIgnition.Location = new System.Drawing.Point(393, 19);
            this.lbStatusIgnition.Name = "lbStatusIgnition";
            this.lbStatusIgnition.Size = new System.Drawing.Size(0, 13);
            this.lbStatusIgnition.TabIndex = 11;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(343, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 13);
            this.label15.TabIndex = 9;
            this.label15.Text = "Статус:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Вход зажигания";
            // 
            // cbPinIgnition
            // 
            this.cbPinIgnition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPinIgnition.FormattingEnabled = true;
            this.cbPinIgnition.Location = new System.Drawing.Point(111, 16);
            this.cbPinIgnition.Name = "cbPinIgnition";
            this.cbPinIgnition.Size = new System.Drawing.Size(118, 21);
            this.cbPinIgnition.TabIndex = 7;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbSpeedInvesrion);
            this.groupBox7.Controls.Add(this.cbPinSpeed);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(0, 166);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(907, 42);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Датчик скорости";
            // 
            // cbSpeedInvesrion
            // 
            this.cbSpeedInvesrion.AutoSize = true;
            this.cbSpeedInvesrion.Location = new System.Drawing.Point(235, 17);
            this.cbSpeedInvesrion.Name = "cbSpeedInvesrion";
            this.cbSpeedInvesrion.Size = new System.Drawing.Size(76, 17);
            this.cbSpeedInvesrion.TabIndex = 14;
            this.cbSpeedInvesrion.Text = "Инверсия";
            this.cbSpeedInvesrion.UseVisualStyleBackColor = true;
            // 
            // cbPinSpeed
            // 
            this.cbPinSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPinSpeed.FormattingEnabled = true;
            this.cbPinSpeed.Location = new System.Drawing.Point(111, 15);
            this.cbPinSpeed.Name = "cbPinSpeed";
            this.cbPinSpeed.Size = new System.Drawing.Size(118, 21);
            this.cbPinSpeed.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Датчик скорости";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbSpeedStop);
            this.groupBox3.Controls.Add(this.tbTimeForWaitMessage);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.cbWorkMechanismStop);
            this.groupBox3.Controls.Add(this.cbEngineStop);
            this.groupBox3.Controls.Add(this.tbDelayStop);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 208);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(907, 59);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Алгоритм простоя";
            // 
            // cbSpeedStop
            // 
            this.cbSpeedStop.AutoSize = true;
            this.cbSpeedStop.Location = new System.Drawing.Point(533, 38);
            this.cbSpeedStop.Name = "cbSpeedStop";
            this.cbSpeedStop.Size = new System.Drawing.Size(175, 17);
            this.cbSpeedStop.TabIndex = 19;
            this.cbSpeedStop.Text = "Датчик скорости - остановка";
            this.cbSpeedStop.UseVisualStyleBackColor = true;
            // 
            // tbTimeForWaitMessage
            // 
            this.tbTimeForWaitMessage.Location = new System.Drawing.Point(458, 16);
            this.tbTimeForWaitMessage.Name = "tbTimeForWaitMessage";
            this.tbTimeForWaitMessage.Size = new System.Drawing.Size(67, 20);
            this.tbTimeForWaitMessage.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(293, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(159, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Выдавать сообщение за (сек)";
            // 
            // cbWorkMechanismStop
            // 
            this.cbWorkMechanismStop.AutoSize = true;
            this.cbWorkMechanismStop.Location = new System.Drawing.Point(245, 38);
            this.cbWorkMechanismStop.Name = "cbWorkMechanismStop";
            this.cbWorkMechanismStop.Size = new System.Drawing.Size(282, 17);
            this.cbWorkMechanismStop.TabIndex = 16;
            this.cbWorkMechanismStop.Text = "Датчик давления рабочего механизма - Отключен";
            this.cbWorkMechanismStop.UseVisualStyleBackColor = true;
            // 
            // cbEngineStop
            // 
            this.cbEngineStop.AutoSize = true;
            this.cbEngineStop.Location = new System.Drawing.Point(18, 38);
            this.cbEngineStop.Name = "cbEngineStop";
            this.cbEngineStop.Size = new System.Drawing.Size(212, 17);
            this.cbEngineStop.TabIndex = 15;
            this.cbEngineStop.Text = "Датчик оборотов ДВС - ХХ или откл.";
            this.cbEngineStop.UseVisualStyleBackColor = true;
            // 
            // tbDelayStop
            // 
            this.tbDelayStop.Location = new System.Drawing.Point(198, 16);
            this.tbDelayStop.Name = "tbDelayStop";
            this.tbDelayStop.Size = new System.Drawing.Size(84, 20);
            this.tbDelayStop.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(174, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Определять простой через (сек.)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbSpeedTransport);
            this.groupBox4.Controls.Add(this.tbDelayTransport);
            this.groupBox4.Controls.Add(this.cbWorkMechanismTransport);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.cbEngineTransport);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 267);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(907, 61);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Алгоритм транспортной работы";
            // 
            // cbSpeedTransport
            // 
            this.cbSpeedTransport.AutoSize = true;
            this.cbSpeedTransport.Location = new System.Drawing.Point(559, 40);
            this.cbSpeedTransport.Name = "cbSpeedTransport";
            this.cbSpeedTransport.Size = new System.Drawing.Size(172, 17);
            this.cbSpeedTransport.TabIndex = 20;
            this.cbSpeedTransport.Text = "Датчик скорости - движение";
            this.cbSpeedTransport.UseVisualStyleBackColor = true;
            // 
            // tbDelayTransport
            // 
            this.tbDelayTransport.Location = new System.Drawing.Point(188, 17);
            this.tbDelayTransport.Name = "tbDelayTransport";
            this.tbDelayTransport.Size = new System.Drawing.Size(84, 20);
            this.tbDelayTransport.TabIndex = 15;
            // 
            // cbWorkMechanismTransport
            // 
            this.cbWorkMechanismTransport.AutoSize = true;
            this.cbWorkMechanismTransport.Location = new System.Drawing.Point(271, 40);
            this.cbWorkMechanismTransport.Name = "cbWorkMechanismTransport";
            this.cbWorkMechanismTransport.Size = new System.Drawing.Size(282, 17);
            this.cbWorkMechanismTransport.TabIndex = 2;
            this.cbWorkMechanismTransport.Text = "Датчик давления рабочего механизма - Отключен";
            this.cbWorkMechanismTransport.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(167, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Определять работу через (сек.)";
            // 
            // cbEngineTransport
            // 
            this.cbEngineTransport.AutoSize = true;
            this.cbEngineTransport.Location = new System.Drawing.Point(18, 40);
            this.cbEngineTransport.Name = "cbEngineTransport";
            this.cbEngineTransport.Size = new System.Drawing.Size(227, 17);
            this.cbEngineTransport.TabIndex = 0;
            this.cbEngineTransport.Text = "Датчик оборотов ДВС - Рабочий режим";
            this.cbEngineTransport.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbSpeedWork);
            this.groupBox5.Controls.Add(this.cbWorkMechanismWork);
            this.groupBox5.Controls.Add(this.cbEngineWork);
            this.groupBox5.Controls.Add(this.tbDelayWork);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 328);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(907, 60);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Алгоритм работы оборудования";
            // 
            // cbSpeedWork
            // 
            this.cbSpeedWork.AutoSize = true;
            this.cbSpeedWork.Location = new System.Drawing.Point(582, 37);
            this.cbSpeedWork.Name = "cbSpeedWork";
            this.cbSpeedWork.Size = new System.Drawing.Size(175, 17);
            this.cbSpeedWork.TabIndex = 21;
            this.cbSpeedWork.Text = "Датчик скорости - остановка";
            this.cbSpeedWork.UseVisualStyleBackColor = true;
            // 
            // cbWorkMechanismWork
            // 
            this.cbWorkMechanismWork.AutoSize = true;
            this.cbWorkMechanismWork.Location = new System.Drawing.Point(300, 37);
            this.cbWorkMechanismWork.Name = "cbWorkMechanismWork";
            this.cbWorkMechanismWork.Size = new System.Drawing.Size(276, 17);
            this.cbWorkMechanismWork.TabIndex = 18;
            this.cbWorkMechanismWork.Text = "Датчик давления рабочего механизма - Включен";
            this.cbWorkMechanismWork.UseVisualStyleBackColor = true;
            // 
            // cbEngineWork
            // 
            this.cbEngineWork.AutoSize = true;
            this.cbEngineWork.Location = new System.Drawing.Point(18, 37);
            this.cbEngineWork.Name = "cbEngineWork";
            this.cbEngineWork.Size = new System.Drawing.Size(265, 17);
            this.cbEngineWork.TabIndex = 17;
            this.cbEngineWork.Text = "Датчик оборотов ДВС - Рабочий режим или ХХ";
            this.cbEngineWork.UseVisualStyleBackColor = true;
            // 
            // tbDelayWork
            // 
            this.tbDelayWork.Location = new System.Drawing.Point(188, 15);
            this.tbDelayWork.Name = "tbDelayWork";
            this.tbDelayWork.Size = new System.Drawing.Size(84, 20);
            this.tbDelayWork.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(167, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Определять работу через (сек.)";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tbDelayNA);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.Location = new System.Drawing.Point(0, 388);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(907, 49);
            this.groupBox8.TabIndex = 12;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Алгоритм NA";
            // 
            // tbDelayNA
            // 
            this.tbDelayNA.Location = new System.Drawing.Point(188, 17);
            this.tbDelayNA.Name = "tbDelayNA";
            this.tbDelayNA.Size = new System.Drawing.Size(84, 20);
            this.tbDelayNA.TabIndex = 17;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(148, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Определять NA через (сек.)";
            // 
            // cbIgnitionInversion
            // 
            this.cbIgnitionInversion.AutoSize = true;
            this.cbIgnitionInversion.Location = new System.Drawing.Point(250, 18);
            this.cbIgnitionInversion.Name = "cbIgnitionInversion";
            this.cbIgnitionInversion.Size = new System.Drawing.Size(76, 17);
            this.cbIgnitionInversion.TabIndex = 14;
            this.cbIgnitionInversion.Text = "Инверсия";
            this.cbIgnitionInversion.UseVisualStyleBackColor = true;
            // 
            // TaldaRenSettingsMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "TaldaRenSettingsMode";
            this.Size = new System.Drawing.Size(907, 456);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbIdlingRpm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbRpmCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbPinRpm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbOffRpm;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbFilterMoution;
        private System.Windows.Forms.CheckBox cbConsider;
        private System.Windows.Forms.ComboBox cbPinWorkingMechanism;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbInversion;
        private System.Windows.Forms.TextBox tbRpmK;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbPinIgnition;
        private System.Windows.Forms.TextBox tbIntervalRpm;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cbPinSpeed;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox cbSpeedInvesrion;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbSpeedStop;
        private System.Windows.Forms.TextBox tbTimeForWaitMessage;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox cbWorkMechanismStop;
        private System.Windows.Forms.CheckBox cbEngineStop;
        private System.Windows.Forms.TextBox tbDelayStop;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cbSpeedTransport;
        private System.Windows.Forms.TextBox tbDelayTransport;
        private System.Windows.Forms.CheckBox cbWorkMechanismTransport;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbEngineTransport;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox cbSpeedWork;
        private System.Windows.Forms.CheckBox cbWorkMechanismWork;
        private System.Windows.Forms.CheckBox cbEngineWork;
        private System.Windows.Forms.TextBox tbDelayWork;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox tbDelayNA;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbStatusIgnition;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox cbIgnitionInversion;
    }
}
