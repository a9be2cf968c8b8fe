namespace BelroLix
{
    partial class FormPassenger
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
            this.lblCardID = new System.Windows.Forms.Label();
            this.nudCardID = new System.Windows.Forms.NumericUpDown();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.cbEnabled = new System.Windows.Forms.CheckBox();
            this.cbDeleted = new System.Windows.Forms.CheckBox();
            this.lblLimitBegin = new System.Windows.Forms.Label();
            this.dtpLimitBegin = new System.Windows.Forms.DateTimePicker();
            this.lblLimitEnd = new System.Windows.Forms.Label();
            this.dtpLimitEnd = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardID)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCardID
            // 
            this.lblCardID.Location = new System.Drawing.Point(12, 15);
            this.lblCardID.Name = "lblCardID";
            this.lblCardID.Size = new System.Drawing.Size(120, 20);
            this.lblCardID.TabIndex = 0;
            this.lblCardID.Text = "Номер карты";
            // 
            // nudCardID
            // 
            this.nudCardID.Location = new System.Drawing.Point(140, 12);
            this.nudCardID.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudCardID.Minimum = new decimal(new int[] {
            0,
            -2147483648,
            0,
            -2147483648});
            this.nudCardID.Name = "nudCardID";
            this.nudCardID.Size = new System.Drawing.Size(200, 20);
            this.nudCardID.TabIndex = 1;
            // 
            // lblFirstName
            // 
            this.lblFirstName.Location = new System.Drawing.Point(12, 43);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(120, 20);
            this.lblFirstName.TabIndex = 2;
            this.lblFirstName.Text = "Имя";
            // 
            // tbFirstName
            // 
            this.tbFirstName.Location = new System.Drawing.Point(140, 40);
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Size = new System.Drawing.Size(200, 20);
            this.tbFirstName.TabIndex = 3;
            // 
            // lblLastName
            // 
            this.lblLastName.Location = new System.Drawing.Point(12, 71);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(120, 20);
            this.lblLastName.TabIndex = 4;
            this.lblLastName.Text = "Фамилия";
            // 
            // tbLastName
            // 
            this.tbLastName.Location = new System.Drawing.Point(140, 68);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new System.Drawing.Size(200, 20);
            this.tbLastName.TabIndex = 5;
            // 
            // cbEnabled
            // 
            this.cbEnabled.Location = new System.Drawing.Point(140, 96);
            this.cbEnabled.Name = "cbEnabled";
            this.cbEnabled.Size = new System.Drawing.Size(100, 20);
            this.cbEnabled.TabIndex = 6;
            this.cbEnabled.Text = "Разрешена";
            this.cbEnabled.UseVisualStyleBackColor = true;
            // 
            // cbDeleted
            // 
            this.cbDeleted.Location = new System.Drawing.Point(240, 96);
            this.cbDeleted.Name = "cbDeleted";
            this.cbDeleted.Size = new System.Drawing.Size(100, 20);
            this.cbDeleted.TabIndex = 7;
            this.cbDeleted.Text = "Удалена";
            this.cbDeleted.UseVisualStyleBackColor = true;
            // 
            // lblLimitBegin
            // 
            this.lblLimitBegin.Location = new System.Drawing.Point(12, 127);
            this.lblLimitBegin.Name = "lblLimitBegin";
            this.lblLimitBegin.Size = new System.Drawing.Size(120, 20);
            this.lblLimitBegin.TabIndex = 8;
            this.lblLimitBegin.Text = "Действует с";
            // 
            // dtpLimitBegin
            // 
            this.dtpLimitBegin.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpLimitBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLimitBegin.Location = new System.Drawing.Point(140, 124);
            this.dtpLimitBegin.Name = "dtpLimitBegin";
            this.dtpLimitBegin.ShowCheckBox = true;
            this.dtpLimitBegin.Size = new System.Drawing.Size(200, 20);
            this.dtpLimitBegin.TabIndex = 9;
            // 
            // lblLimitEnd
            // 
            this.lblLimitEnd.Location = new System.Drawing.Point(12, 155);
            this.lblLimitEnd.Name = "lblLimitEnd";
            this.lblLimitEnd.Size = new System.Drawing.Size(120, 20);
            this.lblLimitEnd.TabIndex = 10;
            this.lblLimitEnd.Text = "Действует по";
            // 
            // dtpLimitEnd
            // 
            this.dtpLimitEnd.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpLimitEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLimitEnd.Location = new System.Drawing.Point(140, 152);
            this.dtpLimitEnd.Name = "dtpLimitEnd";
            this.dtpLimitEnd.ShowCheckBox = true;
            this.dtpLimitEnd.Size = new System.Drawing.Size(200, 20);
            this.dtpLimitEnd.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(140, 188);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "Сохранить";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(245, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormPassenger
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 225);
            this.Controls.Add(this.lblCardID);
            this.Controls.Add(this.nudCardID);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.tbFirstName);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.tbLastName);
            this.Controls.Add(this.cbEnabled);
            this.Controls.Add(this.cbDeleted);
            this.Controls.Add(this.lblLimitBegin);
            this.Controls.Add(this.dtpLimitBegin);
            this.Controls.Add(this.lblLimitEnd);
            this.Controls.Add(this.dtpLimitEnd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPassenger";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormPassenger";
            ((System.ComponentModel.ISupportInitialize)(this.nudCardID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCardID;
        private System.Windows.Forms.NumericUpDown nudCardID;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.CheckBox cbEnabled;
        private System.Windows.Forms.CheckBox cbDeleted;
        private System.Windows.Forms.Label lblLimitBegin;
        private System.Windows.Forms.DateTimePicker dtpLimitBegin;
        private System.Windows.Forms.Label lblLimitEnd;
        private System.Windows.Forms.DateTimePicker dtpLimitEnd;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
