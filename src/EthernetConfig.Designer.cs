namespace BelroLix
{
    partial class EthernetConfig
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbDNS = new System.Windows.Forms.TextBox();
            this.lbl_DNS = new System.Windows.Forms.Label();
            this.tbGateway = new System.Windows.Forms.TextBox();
            this.lbl_Gateway = new System.Windows.Forms.Label();
            this.tbMask = new System.Windows.Forms.TextBox();
            this.lbl_Mask = new System.Windows.Forms.Label();
            this.tbIP = new System.Windows.Forms.TextBox();
            this.lbl_IP = new System.Windows.Forms.Label();
            this.cbDHCP = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbDNS);
            this.groupBox1.Controls.Add(this.lbl_DNS);
            this.groupBox1.Controls.Add(this.tbGateway);
            this.groupBox1.Controls.Add(this.lbl_Gateway);
            this.groupBox1.Controls.Add(this.tbMask);
            this.groupBox1.Controls.Add(this.lbl_Mask);
            this.groupBox1.Controls.Add(this.tbIP);
            this.groupBox1.Controls.Add(this.lbl_IP);
            this.groupBox1.Controls.Add(this.cbDHCP);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(398, 256);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройки подключения";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(303, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "* несколько DNS серверов перечисляются через запятую";
            // 
            // tbDNS
            // 
            this.tbDNS.Location = new System.Drawing.Point(71, 134);
            this.tbDNS.Name = "tbDNS";
            this.tbDNS.Size = new System.Drawing.Size(259, 20);
            this.tbDNS.TabIndex = 23;
            this.tbDNS.TextChanged += new System.EventHandler(this.tbDNS_TextChanged);
            // 
            // lbl_DNS
            // 
            this.lbl_DNS.AutoSize = true;
            this.lbl_DNS.Location = new System.Drawing.Point(6, 138);
            this.lbl_DNS.Name = "lbl_DNS";
            this.lbl_DNS.Size = new System.Drawing.Size(30, 13);
            this.lbl_DNS.TabIndex = 22;
            this.lbl_DNS.Text = "DNS";
            // 
            // tbGateway
            // 
            this.tbGateway.Location = new System.Drawing.Point(71, 108);
            this.tbGateway.Name = "tbGateway";
            this.tbGateway.Size = new System.Drawing.Size(130, 20);
            this.tbGateway.TabIndex = 21;
            this.tbGateway.TextChanged += new System.EventHandler(this.tbGateway_TextChanged);
            // 
            // lbl_Gateway
            // 
            this.lbl_Gateway.AutoSize = true;
            this.lbl_Gateway.Location = new System.Drawing.Point(6, 111);
            this.lbl_Gateway.Name = "lbl_Gateway";
            this.lbl_Gateway.Size = new System.Drawing.Size(36, 13);
            this.lbl_Gateway.TabIndex = 20;
            this.lbl_Gateway.Text = "Шлюз";
            // 
            // tbMask
            // 
            this.tbMask.Location = new System.Drawing.Point(71, 82);
            this.tbMask.Name = "tbMask";
            this.tbMask.Size = new System.Drawing.Size(130, 20);
            this.tbMask.TabIndex = 19;
            this.tbMask.TextChanged += new System.EventHandler(this.tbMask_TextChanged);
            // 
            // lbl_Mask
            // 
            this.lbl_Mask.AutoSize = true;
            this.lbl_Mask.Location = new System.Drawing.Point(6, 84);
            this.lbl_Mask.Name = "lbl_Mask";
            this.lbl_Mask.Size = new System.Drawing.Size(40, 13);
            this.lbl_Mask.TabIndex = 18;
            this.lbl_Mask.Text = "Маска";
            // 
            // tbIP
            // 
            this.tbIP.Location = new System.Drawing.Point(71, 56);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(130, 20);
            this.tbIP.TabIndex = 17;
            this.tbIP.TextChanged += new System.EventHandler(this.tbIP_TextChanged);
            // 
            // lbl_IP
            // 
            this.lbl_IP.AutoSize = true;
            this.lbl_IP.Location = new System.Drawing.Point(6, 59);
            this.lbl_IP.Name = "lbl_IP";
            this.lbl_IP.Size = new System.Drawing.Size(50, 13);
            this.lbl_IP.TabIndex = 16;
            this.lbl_IP.Text = "IP адрес";
            // 
            // cbDHCP
            // 
            this.cbDHCP.AutoSize = true;
            this.cbDHCP.Location = new System.Drawing.Point(6, 31);
            this.cbDHCP.Name = "cbDHCP";
            this.cbDHCP.Size = new System.Drawing.Size(56, 17);
            this.cbDHCP.TabIndex = 0;
            this.cbDHCP.Text = "DHCP";
            this.cbDHCP.UseVisualStyleBackColor = true;
            // 
            // EthernetConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "EthernetConfig";
            this.Size = new System.Drawing.Size(398, 256);
            this.Load += new System.EventHandler(this.EthernetConfig_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbDHCP;
        private System.Windows.Forms.TextBox tbDNS;
        private System.Windows.Forms.Label lbl_DNS;
        private System.Windows.Forms.TextBox tbGateway;
        private System.Windows.Forms.Label lbl_Gateway;
        private System.Windows.Forms.TextBox tbMask;
        private System.Windows.Forms.Label lbl_Mask;
        private System.Windows.Forms.TextBox tbIP;
        private System.Windows.Forms.Label lbl_IP;
        private System.Windows.Forms.Label label1;
    }
}
