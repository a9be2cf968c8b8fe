namespace BelroLix
{
    partial class NetworkSearcher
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
            this.dgvListFound = new System.Windows.Forms.DataGridView();
            this.btSearch = new System.Windows.Forms.Button();
            this.cbFindAfterRun = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListFound)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvListFound);
            this.groupBox1.Controls.Add(this.btSearch);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(268, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(382, 545);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // dgvListFound
            // 
            this.dgvListFound.AllowUserToAddRows = false;
            this.dgvListFound.AllowUserToDeleteRows = false;
            this.dgvListFound.AllowUserToResizeColumns = false;
            this.dgvListFound.AllowUserToResizeRows = false;
            this.dgvListFound.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvListFound.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvListFound.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListFound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListFound.Location = new System.Drawing.Point(3, 39);
            this.dgvListFound.Name = "dgvListFound";
            this.dgvListFound.ReadOnly = true;
            this.dgvListFound.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListFound.Size = new System.Drawing.Size(376, 503);
            this.dgvListFound.TabIndex = 2;
            this.dgvListFound.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvListFound_CellContentClick);
            this.dgvListFound.SelectionChanged += new System.EventHandler(this.dgvListFound_SelectionChanged);
            this.dgvListFound.DoubleClick += new System.EventHandler(this.dgvListFound_DoubleClick);
            // 
            // btSearch
            // 
            this.btSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btSearch.Location = new System.Drawing.Point(3, 16);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(376, 23);
            this.btSearch.TabIndex = 1;
            this.btSearch.Text = "Искать приборы";
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // cbFindAfterRun
            // 
            this.cbFindAfterRun.AutoSize = true;
            this.cbFindAfterRun.Location = new System.Drawing.Point(12, 12);
            this.cbFindAfterRun.Name = "cbFindAfterRun";
            this.cbFindAfterRun.Size = new System.Drawing.Size(128, 17);
            this.cbFindAfterRun.TabIndex = 2;
            this.cbFindAfterRun.Text = "Искать при запуске";
            this.cbFindAfterRun.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 133);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(117, 17);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "Искать из списка";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // NetworkSearcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 545);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.cbFindAfterRun);
            this.Controls.Add(this.groupBox1);
            this.Name = "NetworkSearcher";
            this.Text = "NetworkSearcher";
            this.Shown += new System.EventHandler(this.NetworkSearcher_Shown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListFound)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvListFound;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.CheckBox cbFindAfterRun;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
