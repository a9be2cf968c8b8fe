namespace BelroLix
{
    partial class Events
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbAbove = new System.Windows.Forms.CheckBox();
            this.cbBelow = new System.Windows.Forms.CheckBox();
            this.tbLevelAbove = new System.Windows.Forms.TextBox();
            this.tbLevelBelow = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbEn1ab = new System.Windows.Forms.CheckBox();
            this.cbEn1be = new System.Windows.Forms.CheckBox();
            this.cbStatus1ab = new System.Windows.Forms.ComboBox();
            this.cbStatus1be = new System.Windows.Forms.ComboBox();
            this.cbStatus2be = new System.Windows.Forms.ComboBox();
            this.cbStatus2ab = new System.Windows.Forms.ComboBox();
            this.cbEn2be = new System.Windows.Forms.CheckBox();
            this.cbEn2ab = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbStatus4be = new System.Windows.Forms.ComboBox();
            this.cbStatus4ab = new System.Windows.Forms.ComboBox();
            this.cbEn4be = new System.Windows.Forms.CheckBox();
            this.cbEn4ab = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbStatus3be = new System.Windows.Forms.ComboBox();
            this.cbStatus3ab = new System.Windows.Forms.ComboBox();
            this.cbEn3be = new System.Windows.Forms.CheckBox();
            this.cbEn3ab = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Скорость";
            // 
            // cbAbove
            // 
            this.cbAbove.AutoSize = true;
            this.cbAbove.Location = new System.Drawing.Point(30, 90);
            this.cbAbove.Name = "cbAbove";
            this.cbAbove.Size = new System.Drawing.Size(64, 17);
            this.cbAbove.TabIndex = 24;
            this.cbAbove.Text = "больше";
            this.cbAbove.UseVisualStyleBackColor = true;
            // 
            // cbBelow
            // 
            this.cbBelow.AutoSize = true;
            this.cbBelow.Location = new System.Drawing.Point(30, 124);
            this.cbBelow.Name = "cbBelow";
            this.cbBelow.Size = new System.Drawing.Size(66, 17);
            this.cbBelow.TabIndex = 25;
            this.cbBelow.Text = "меньше";
            this.cbBelow.UseVisualStyleBackColor = true;
            // 
            // tbLevelAbove
            // 
            this.tbLevelAbove.Location = new System.Drawing.Point(114, 87);
            this.tbLevelAbove.Name = "tbLevelAbove";
            this.tbLevelAbove.Size = new System.Drawing.Size(40, 20);
            this.tbLevelAbove.TabIndex = 26;
            this.tbLevelAbove.Text = "0";
            // 
            // tbLevelBelow
            // 
            this.tbLevelBelow.Location = new System.Drawing.Point(114, 121);
            this.tbLevelBelow.Name = "tbLevelBelow";
            this.tbLevelBelow.Size = new System.Drawing.Size(40, 20);
            this.tbLevelBelow.TabIndex = 27;
            this.tbLevelBelow.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(101, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Порог, км/ч";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(218, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Выход 1";
            // 
            // cbEn1ab
            // 
            this.cbEn1ab.AutoSize = true;
            this.cbEn1ab.Location = new System.Drawing.Point(200, 90);
            this.cbEn1ab.Name = "cbEn1ab";
            this.cbEn1ab.Size = new System.Drawing.Size(15, 14);
            this.cbEn1ab.TabIndex = 30;
            this.cbEn1ab.UseVisualStyleBackColor = true;
            // 
            // cbEn1be
            // 
            this.cbEn1be.AutoSize = true;
            this.cbEn1be.Location = new System.Drawing.Point(200, 121);
            this.cbEn1be.Name = "cbEn1be";
            this.cbEn1be.Size = new System.Drawing.Size(15, 14);
            this.cbEn1be.TabIndex = 31;
            this.cbEn1be.UseVisualStyleBackColor = true;
            // 
            // cbStatus1ab
            // 
            this.cbStatus1ab.AutoCompleteCustomSource.AddRange(new string[] {
            "вкл",
            "выкл"});
            this.cbStatus1ab.DisplayMember = "0";
            this.cbStatus1ab.FormattingEnabled = true;
            this.cbStatus1ab.Items.AddRange(new object[] {
            "выкл",
            "вкл"});
            this.cbStatus1ab.Location = new System.Drawing.Point(221, 84);
            this.cbStatus1ab.Name = "cbStatus1ab";
            this.cbStatus1ab.Size = new System.Drawing.Size(56, 21);
            this.cbStatus1ab.TabIndex = 35;
            this.cbStatus1ab.ValueMember = "0";
            // 
            // cbStatus1be
            // 
            this.cbStatus1be.AutoCompleteCustomSource.AddRange(new string[] {
            "вкл",
            "выкл"});
            this.cbStatus1be.FormattingEnabled = true;
            this.cbStatus1be.Items.AddRange(new object[] {
            "выкл",
            "вкл"});
            this.cbStatus1be.Location = new System.Drawing.Point(221, 114);
            this.cbStatus1be.Name = "cbStatus1be";
            this.cbStatus1be.Size = new System.Drawing.Size(56, 21);
            this.cbStatus1be.TabIndex = 36;
            // 
            // cbStatus2be
            // 
            this.cbStatus2be.FormattingEnabled = true;
            this.cbStatus2be.Items.AddRange(new object[] {
            "выкл",
            "вкл"});
            this.cbStatus2be.Location = new System.Drawing.Point(330, 114);
            this.cbStatus2be.Name = "cbStatus2be";
            this.cbStatus2be.Size = new System.Drawing.Size(56, 21);
            this.cbStatus2be.TabIndex = 41;
            // 
            // cbStatus2ab
            // 
            this.cbStatus2ab.AutoCompleteCustomSource.AddRange(new string[] {
            "вкл",
            "выкл"});
            this.cbStatus2ab.FormattingEnabled = true;
            this.cbStatus2ab.Items.AddRange(new object[] {
            "выкл",
            "вкл"});
            this.cbStatus2ab.Location = new System.Drawing.Point(330, 84);
            this.cbStatus2ab.Name = "cbStatus2ab";
            this.cbStatus2ab.Size = new System.Drawing.Size(56, 21);
            this.cbStatus2ab.TabIndex = 40;
            // 
            // cbEn2be
            // 
            this.cbEn2be.AutoSize = true;
            this.cbEn2be.Location = new System.Drawing.Point(309, 121);
            this.cbEn2be.Name = "cbEn2be";
            this.cbEn2be.Size = new System.Drawing.Size(15, 14);
            this.cbEn2be.TabIndex = 39;
            this.cbEn2be.UseVisualStyleBackColor = true;
            // 
            // cbEn2ab
            // 
            this.cbEn2ab.AutoSize = true;
            this.cbEn2ab.Location = new System.Drawing.Point(309, 90);
            this.cbEn2ab.Name = "cbEn2ab";
            this.cbEn2ab.Size = new System.Drawing.Size(15, 14);
            this.cbEn2ab.TabIndex = 38;
            this.cbEn2ab.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(327, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 37;
            this.label4.Text = "Выход 2";
            // 
            // cbStatus4be
            // 
            this.cbStatus4be.FormattingEnabled = true;
            this.cbStatus4be.Items.AddRange(new object[] {
            "выкл",
            "вкл"});
            this.cbStatus4be.Location = new System.Drawing.Point(549, 113);
            this.cbStatus4be.Name = "cbStatus4be";
            this.cbStatus4be.Size = new System.Drawing.Size(56, 21);
            this.cbStatus4be.TabIndex = 51;
            // 
            // cbStatus4ab
            // 
            this.cbStatus4ab.FormattingEnabled = true;
            this.cbStatus4ab.Items.AddRange(new object[] {
            "выкл",
            "вкл"});
            this.cbStatus4ab.Location = new System.Drawing.Point(549, 83);
            this.cbStatus4ab.MaxDropDownItems = 2;
            this.cbStatus4ab.Name = "cbStatus4ab";
            this.cbStatus4ab.Size = new System.Drawing.Size(56, 21);
            this.cbStatus4ab.TabIndex = 50;
            // 
            // cbEn4be
            // 
            this.cbEn4be.AutoSize = true;
            this.cbEn4be.Location = new System.Drawing.Point(528, 120);
            this.cbEn4be.Name = "cbEn4be";
            this.cbEn4be.Size = new System.Drawing.Size(15, 14);
            this.cbEn4be.TabIndex = 49;
            this.cbEn4be.UseVisualStyleBackColor = true;
            // 
            // cbEn4ab
            // 
            this.cbEn4ab.AutoSize = true;
            this.cbEn4ab.Location = new System.Drawing.Point(528, 89);
            this.cbEn4ab.Name = "cbEn4ab";
            this.cbEn4ab.Size = new System.Drawing.Size(15, 14);
            this.cbEn4ab.TabIndex = 48;
            this.cbEn4ab.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(546, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 47;
            this.label5.Text = "Выход 4";
            // 
            // cbStatus3be
            // 
            this.cbStatus3be.AutoCompleteCustomSource.AddRange(new string[] {
            "вкл",
            "выкл"});
            this.cbStatus3be.FormattingEnabled = true;
            this.cbStatus3be.Items.AddRange(new object[] {
            "выкл",
            "вкл"});
            this.cbStatus3be.Location = new System.Drawing.Point(440, 113);
            this.cbStatus3be.Name = "cbStatus3be";
            this.cbStatus3be.Size = new System.Drawing.Size(56, 21);
            this.cbStatus3be.TabIndex = 46;
            // 
            // cbStatus3ab
            // 
            this.cbStatus3ab.AutoCompleteCustomSource.AddRange(new string[] {
            "вкл",
            "выкл"});
            this.cbStatus3ab.DisplayMember = "0";
            this.cbStatus3ab.FormattingEnabled = true;
            this.cbStatus3ab.Items.AddRange(new object[] {
            "выкл",
            "вкл"});
            this.cbStatus3ab.Location = new System.Drawing.Point(440, 83);
            this.cbStatus3ab.Name = "cbStatus3ab";
            this.cbStatus3ab.Size = new System.Drawing.Size(56, 21);
            this.cbStatus3ab.TabIndex = 45;
            this.cbStatus3ab.ValueMember = "0";
            // 
            // cbEn3be
            // 
            this.cbEn3be.AutoSize = true;
            this.cbEn3be.Location = new System.Drawing.Point(419, 120);
            this.cbEn3be.Name = "cbEn3be";
            this.cbEn3be.Size = new System.Drawing.Size(15, 14);
            this.cbEn3be.TabIndex = 44;
            this.cbEn3be.UseVisualStyleBackColor = true;
            // 
            // cbEn3ab
            // 
            this.cbEn3ab.AutoSize = true;
            this.cbEn3ab.Location = new System.Drawing.Point(419, 89);
            this.cbEn3ab.Name = "cbEn3ab";
            this.cbEn3ab.Size = new System.Drawing.Size(15, 14);
            this.cbEn3ab.TabIndex = 43;
            this.cbEn3ab.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(437, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 42;
            this.label6.Text = "Выход 3";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(34, 158);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 13);
            this.label7.TabIndex = 52;
            // 
            // Events
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbStatus4be);
            this.Controls.Add(this.cbStatus4ab);
            this.Controls.Add(this.cbEn4be);
            this.Controls.Add(this.cbEn4ab);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbStatus3be);
            this.Controls.Add(this.cbStatus3ab);
            this.Controls.Add(this.cbEn3be);
            this.Controls.Add(this.cbEn3ab);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbStatus2be);
            this.Controls.Add(this.cbStatus2ab);
            this.Controls.Add(this.cbEn2be);
            this.Controls.Add(this.cbEn2ab);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbStatus1be);
            this.Controls.Add(this.cbStatus1ab);
            this.Controls.Add(this.cbEn1be);
            this.Controls.Add(this.cbEn1ab);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbLevelBelow);
            this.Controls.Add(this.tbLevelAbove);
            this.Controls.Add(this.cbBelow);
            this.Controls.Add(this.cbAbove);
            this.Controls.Add(this.label1);
            this.Name = "Events";
            this.Size = new System.Drawing.Size(2142, 863);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbAbove;
        private System.Windows.Forms.CheckBox cbBelow;
        private System.Windows.Forms.TextBox tbLevelAbove;
        private System.Windows.Forms.TextBox tbLevelBelow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbEn1ab;
        private System.Windows.Forms.CheckBox cbEn1be;
        private System.Windows.Forms.ComboBox cbStatus1ab;
        private System.Windows.Forms.ComboBox cbStatus1be;
        private System.Windows.Forms.ComboBox cbStatus2be;
        private System.Windows.Forms.ComboBox cbStatus2ab;
        private System.Windows.Forms.CheckBox cbEn2be;
        private System.Windows.Forms.CheckBox cbEn2ab;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbStatus4be;
        private System.Windows.Forms.ComboBox cbStatus4ab;
        private System.Windows.Forms.CheckBox cbEn4be;
        private System.Windows.Forms.CheckBox cbEn4ab;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbStatus3be;
        private System.Windows.Forms.ComboBox cbStatus3ab;
        private System.Windows.Forms.CheckBox cbEn3be;
        private System.Windows.Forms.CheckBox cbEn3ab;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
    }
}
