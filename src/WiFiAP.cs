/*
 * Provides a settings panel for two Wi-Fi access points, a main one on WLAN1 and a service one on
 * WLAN2, that reads and writes them as one JSON document. The constructor registers a single
 * command whose read callback decodes the device's UTF-8 JSON into a WifiAPConfig and binds every
 * control to it. GetSettings serializes that same object back to JSON for a write, and
 * WriteCallback checks the reply. The shared config field links these steps, so a read must
 * succeed before a write carries the device's values.
 */
using BelroLix.Chat;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace BelroLix
{
	public class WiFiAP : UserControl, IConfigInterface
	{

		public WiFiAP()
		{
			InitializeComponent();

			// The table has one entry, keyed "WIFI_AP_SETTINGS". It pairs the read and write
			// callbacks with GetSettings, which supplies the bytes to send on a write.
			commands = new CmdStruct[1]
			{
				new CmdStruct("WIFI_AP_SETTINGS", TypeCommand.jrw, null, ReadCallback, WriteCallback, new GetWriteData(GetSettings))
			};
		}

		/// <summary>
		/// This is the command table handed out through TableCommands.
		/// </summary>
		private CmdStruct[] commands;

		private TreeNode menu;

		/// <summary>
		/// Each successful read replaces this object, and every control is rebound to the new one.
		/// GetSettings serializes whatever is here, so edits made in the bound controls reach the
		/// device through this field.
		/// </summary>
		WifiAPConfig config;

		private IConfigInterface parrent;

		public IConfigInterface Parrent { set { parrent = value; } }

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox tbPassSSID;
		private System.Windows.Forms.TextBox tbSSID;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox cbEnableAP;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox tbPassSSIDService;
		private System.Windows.Forms.TextBox tbSSIDService;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox cbEnableAPService;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tbIpAddrAPIfService;
		private System.Windows.Forms.Label label6;
		private CheckBox cbDhcp;
		private CheckBox cbDhcpService;
		private GroupBox groupBox3;
		private TextBox tbEndAddrAP;
		private Label label8;
		private TextBox tbStartAddrAP;
		private Label label7;
		private GroupBox groupBox4;
		private TextBox tbEndAddrAPService;
		private Label label9;
		private TextBox tbStartAddrAPService;
		private Label label10;
		private TextBox tbIpAddrAPIf;
		private TextBox tbServiceTimeout;
		private Label label11;
		private TextBox tbDNS_1;
		private Label label12;

		/// <summary>
		/// The starting value is 90, and it can be read and changed through the Version property.
		/// </summary>
		private int currentVersion = 90;

		/// <summary>
		/// The method returns 1 after a successful decode and binding. It returns -1 when errCode
		/// is not success, and in that case config and the existing bindings are left untouched.
		/// </summary>
		public int ReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
		{
			int ret = -1;
			if (errCode == TransferError.success)
			{
				string data = Encoding.UTF8.GetString(result);

				config = JsonConvert.DeserializeObject<WifiAPConfig>(data);

				// The old binding must be cleared before adding a new one. A control cannot hold
				// two bindings on the same property, so a second read would throw without this,
				// and clearing also drops the binding to the previous config object.
				cbEnableAP.DataBindings.Clear();
				cbEnableAP.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.config, "apEnable"));

				cbEnableAPService.DataBindings.Clear();
				cbEnableAPService.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.config, "apServiceEnable"));

				tbSSID.DataBindings.Clear();
				tbSSID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "ssid"));

				tbPassSSID.DataBindings.Clear();
				tbPassSSID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "apPassword"));

				tbSSIDService.DataBindings.Clear();
				tbSSIDService.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "ssidService"));

				tbPassSSIDService.DataBindings.Clear();
				tbPassSSIDService.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "apServicePassword"));

				tbIpAddrAPIf.DataBindings.Clear();
				tbIpAddrAPIf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "ipWlan1"));

				tbDNS_1.DataBindings.Clear();
				tbDNS_1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "dns_address_1"));

				cbDhcp.DataBindings.Clear();
				cbDhcp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.config, "dhcpWlan1Enable"));

				tbStartAddrAP.DataBindings.Clear();
				tbStartAddrAP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "dhcpIpWlan1Start"));

				tbEndAddrAP.DataBindings.Clear();
				tbEndAddrAP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "dhcpIpWlan1End"));

				tbIpAddrAPIfService.DataBindings.Clear();
				tbIpAddrAPIfService.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "ipWlan2"));

				cbDhcpService.DataBindings.Clear();
				cbDhcpService.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.config, "dhcpWlan2Enable"));

				tbStartAddrAPService.DataBindings.Clear();
				tbStartAddrAPService.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "dhcpIpWlan2Start"));

				tbEndAddrAPService.DataBindings.Clear();
				tbEndAddrAPService.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "dhcpIpWlan2End"));

				tbServiceTimeout.DataBindings.Clear();
				tbServiceTimeout.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.config, "timeoutServiceAp"));

				ret = 1;
			}
			return ret;
		}

		/// <summary>
		/// The method returns 1 only when the device's reply matches the sent bytes in length and
		/// in every position, and 0 otherwise. For example, sending 5 bytes and receiving the same
		/// 5 returns 1, while any changed or missing byte returns 0. errCode is not consulted here.
		/// </summary>
		public int WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
		{
			if (written.SequenceEqual(result))
				return 1;
			else
				return 0;
		}

		/// <summary>
		/// The JSON keys come from the JsonProperty attributes on WifiAPConfig, so apEnable is
		/// written as "ap_enable". This gives the same shape the read callback accepts.
		/// </summary>
		public byte[] GetSettings(CmdStruct cmd, string subcommand)
		{
			String data = JsonConvert.SerializeObject(config);
			return Encoding.UTF8.GetBytes(data);
		}

		public CmdStruct[] TableCommands
		{
			get
			{
				return commands;
			}
		}

		/// <summary>
		/// This string matches the Name given to the tree node in ModuleNodes.
		/// </summary>
		public string Descriptor
		{
			get
			{
				return "wifi_ap";
			}
		}

		public int Version
		{
			get
			{
				return currentVersion;
			}
			set
			{
				currentVersion = value;
			}
		}

		/// <summary>
		/// The same instance is returned whatever node or connection is passed.
		/// </summary>
		public UserControl GetUserControl(TreeNode node, DeviceConnection dev)
		{

			return this;
		}

		/// <summary>
		/// The method builds one node with no children and ignores version. The node's Name equals
		/// Descriptor.
		/// </summary>
		public TreeNode ModuleNodes(int version)
		{
			TreeNode node = new TreeNode("Настройки точки доступа");
			node.Name = "wifi_ap";
			return node;
		}

		

		/// <summary>
		/// No fields are checked; the result is 1 every time.
		/// </summary>
		public int CheckFields()
		{
			return 1;
		}
		private void cbDhcp_CheckedChanged(object sender, EventArgs e)
		{
			
			
		}

		private void cbDhcpService_CheckedChanged(object sender, EventArgs e)
		{
			
		}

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
			this.tbDNS_1 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.tbIpAddrAPIf = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tbEndAddrAP = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbStartAddrAP = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cbDhcp = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tbPassSSID = new System.Windows.Forms.TextBox();
			this.tbSSID = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cbEnableAP = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbServiceTimeout = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.tbEndAddrAPService = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tbStartAddrAPService = new System.Windows.Forms.TextBox();
			this.cbDhcpService = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.tbIpAddrAPIfService = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tbPassSSIDService = new System.Windows.Forms.TextBox();
			this.tbSSIDService = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cbEnableAPService = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbDNS_1);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.tbIpAddrAPIf);
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.tbPassSSID);
			this.groupBox1.Controls.Add(this.tbSSID);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cbEnableAP);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(1129, 186);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Режим точки доступа";
			// 
			// tbDNS_1
			// 
			this.tbDNS_1.Location = new System.Drawing.Point(353, 68);
			this.tbDNS_1.Name = "tbDNS_1";
			this.tbDNS_1.Size = new System.Drawing.Size(150, 20);
			this.tbDNS_1.TabIndex = 14;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(233, 71);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(100, 13);
			this.label12.TabIndex = 13;
			this.label12.Text = "Имя DNS сервера";
			// 
			// tbIpAddrAPIf
			// 
			this.tbIpAddrAPIf.Location = new System.Drawing.Point(353, 42);
			this.tbIpAddrAPIf.Name = "tbIpAddrAPIf";
			this.tbIpAddrAPIf.Size = new System.Drawing.Size(150, 20);
			this.tbIpAddrAPIf.TabIndex = 12;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tbEndAddrAP);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.tbStartAddrAP);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.cbDhcp);
			this.groupBox3.Location = new System.Drawing.Point(236, 94);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(276, 92);
			this.groupBox3.TabIndex = 9;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "DHCP WLAN1";
			// 
			// tbEndAddrAP
			// 
			this.tbEndAddrAP.Location = new System.Drawing.Point(117, 61);
			this.tbEndAddrAP.Name = "tbEndAddrAP";
			this.tbEndAddrAP.Size = new System.Drawing.Size(150, 20);
			this.tbEndAddrAP.TabIndex = 12;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 64);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(90, 13);
			this.label8.TabIndex = 11;
			this.label8.Text = "Конечный адрес";
			// 
			// tbStartAddrAP
			// 
			this.tbStartAddrAP.Location = new System.Drawing.Point(117, 35);
			this.tbStartAddrAP.Name = "tbStartAddrAP";
			this.tbStartAddrAP.Size = new System.Drawing.Size(150, 20);
			this.tbStartAddrAP.TabIndex = 10;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 38);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(97, 13);
			this.label7.TabIndex = 9;
			this.label7.Text = "Начальный адрес";
			// 
			// cbDhcp
			// 
			this.cbDhcp.AutoSize = true;
			this.cbDhcp.Location = new System.Drawing.Point(13, 18);
			this.cbDhcp.Name = "cbDhcp";
			this.cbDhcp.Size = new System.Drawing.Size(56, 17);
			this.cbDhcp.TabIndex = 7;
			this.cbDhcp.Text = "DHCP";
			this.cbDhcp.UseVisualStyleBackColor = true;
			this.cbDhcp.CheckedChanged += new System.EventHandler(this.cbDhcp_CheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(233, 45);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(114, 13);
			this.label5.TabIndex = 5;
			this.label5.Text = "IP-адрес интерфейса";
			// 
			// tbPassSSID
			// 
			this.tbPassSSID.Location = new System.Drawing.Point(57, 68);
			this.tbPassSSID.Name = "tbPassSSID";
			this.tbPassSSID.Size = new System.Drawing.Size(159, 20);
			this.tbPassSSID.TabIndex = 4;
			// 
			// tbSSID
			// 
			this.tbSSID.Location = new System.Drawing.Point(57, 42);
			this.tbSSID.Name = "tbSSID";
			this.tbSSID.Size = new System.Drawing.Size(159, 20);
			this.tbSSID.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 71);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Пароль";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "SSID";
			// 
			// cbEnableAP
			// 
			this.cbEnableAP.AutoSize = true;
			this.cbEnableAP.Location = new System.Drawing.Point(9, 22);
			this.cbEnableAP.Name = "cbEnableAP";
			this.cbEnableAP.Size = new System.Drawing.Size(194, 17);
			this.cbEnableAP.TabIndex = 0;
			this.cbEnableAP.Text = "Активировать WiFi-точку доступа";
			this.cbEnableAP.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tbServiceTimeout);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.groupBox4);
			this.groupBox2.Controls.Add(this.tbIpAddrAPIfService);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.tbPassSSIDService);
			this.groupBox2.Controls.Add(this.tbSSIDService);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.cbEnableAPService);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(0, 186);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(1129, 191);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Tag = "200";
			this.groupBox2.Text = "Сервис WiFi-точка доступа";
			// 
			// tbServiceTimeout
			// 
			this.tbServiceTimeout.Location = new System.Drawing.Point(57, 97);
			this.tbServiceTimeout.Name = "tbServiceTimeout";
			this.tbServiceTimeout.Size = new System.Drawing.Size(159, 20);
			this.tbServiceTimeout.TabIndex = 16;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 100);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(50, 13);
			this.label11.TabIndex = 15;
			this.label11.Text = "Таймаут";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.tbEndAddrAPService);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.tbStartAddrAPService);
			this.groupBox4.Controls.Add(this.cbDhcpService);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Location = new System.Drawing.Point(236, 100);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(276, 81);
			this.groupBox4.TabIndex = 14;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "DHCP WLAN2";
			// 
			// tbEndAddrAPService
			// 
			this.tbEndAddrAPService.Location = new System.Drawing.Point(117, 61);
			this.tbEndAddrAPService.Name = "tbEndAddrAPService";
			this.tbEndAddrAPService.Size = new System.Drawing.Size(150, 20);
			this.tbEndAddrAPService.TabIndex = 12;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(10, 64);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(90, 13);
			this.label9.TabIndex = 11;
			this.label9.Text = "Конечный адрес";
			// 
			// tbStartAddrAPService
			// 
			this.tbStartAddrAPService.Location = new System.Drawing.Point(117, 35);
			this.tbStartAddrAPService.Name = "tbStartAddrAPService";
			this.tbStartAddrAPService.Size = new System.Drawing.Size(150, 20);
			this.tbStartAddrAPService.TabIndex = 10;
			// 
			// cbDhcpService
			// 
			this.cbDhcpService.AutoSize = true;
			this.cbDhcpService.Location = new System.Drawing.Point(13, 18);
			this.cbDhcpService.Name = "cbDhcpService";
			this.cbDhcpService.Size = new System.Drawing.Size(56, 17);
			this.cbDhcpService.TabIndex = 12;
			this.cbDhcpService.Text = "DHCP";
			this.cbDhcpService.UseVisualStyleBackColor = true;
			this.cbDhcpService.CheckedChanged += new System.EventHandler(this.cbDhcpService_CheckedChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(10, 38);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(97, 13);
			this.label10.TabIndex = 9;
			this.label10.Text = "Начальный адрес";
			// 
			// tbIpAddrAPIfService
			// 
			this.tbIpAddrAPIfService.Location = new System.Drawing.Point(353, 48);
			this.tbIpAddrAPIfService.Name = "tbIpAddrAPIfService";
			this.tbIpAddrAPIfService.Size = new System.Drawing.Size(150, 20);
			this.tbIpAddrAPIfService.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(233, 51);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(114, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "IP-адрес интерфейса";
			// 
			// tbPassSSIDService
			// 
			this.tbPassSSIDService.Location = new System.Drawing.Point(57, 71);
			this.tbPassSSIDService.Name = "tbPassSSIDService";
			this.tbPassSSIDService.Size = new System.Drawing.Size(159, 20);
			this.tbPassSSIDService.TabIndex = 9;
			// 
			// tbSSIDService
			// 
			this.tbSSIDService.Location = new System.Drawing.Point(57, 45);
			this.tbSSIDService.Name = "tbSSIDService";
			this.tbSSIDService.Size = new System.Drawing.Size(159, 20);
			this.tbSSIDService.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 74);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Пароль";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(32, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "SSID";
			// 
			// cbEnableAPService
			// 
			this.cbEnableAPService.AutoSize = true;
			this.cbEnableAPService.Location = new System.Drawing.Point(9, 25);
			this.cbEnableAPService.Name = "cbEnableAPService";
			this.cbEnableAPService.Size = new System.Drawing.Size(253, 17);
			this.cbEnableAPService.TabIndex = 5;
			this.cbEnableAPService.Text = "Активировать Сервисную WiFi-точку доступа";
			this.cbEnableAPService.UseVisualStyleBackColor = true;
			// 
			// WiFiAP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "WiFiAP";
			this.Size = new System.Drawing.Size(1129, 440);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);

		}

        #endregion
    }

	/// <summary>
	/// This class defines the JSON document exchanged by the command. Flags and the timeout are
	/// integers, and the other values are strings. The snake_case keys in the attributes must match
	/// the device's JSON exactly for a field to be filled on read.
	/// </summary>
	public class WifiAPConfig
	{
		[JsonProperty("ap_enable")]
		public int apEnable {get;set; }

		[JsonProperty("ap_ssid")]
		public string ssid { get; set; }

		[JsonProperty("ap_password")]
		public string apPassword { get; set; }

		[JsonProperty("ip_wlan1")]
		public string ipWlan1 { get; set; }

		[JsonProperty("dns_address_1")]
		public string dns_address_1 { get; set; }


		[JsonProperty("dhcp_wlan1_en")]
		public int dhcpWlan1Enable { get; set; }

		[JsonProperty("dhcp_wlan1_start")]
		public string dhcpIpWlan1Start { get; set; }

		[JsonProperty("dhcp_wlan1_end")]
		public string dhcpIpWlan1End { get; set; }

		/// <summary>
		/// The ap_service_* and wlan2 properties mirror the WLAN1 set and feed the service access
		/// point group of controls.
		/// </summary>
		[JsonProperty("ap_service_enable")]
		public int apServiceEnable { get; set; }

		[JsonProperty("ap_service_ssid")]
		public string ssidService { get; set; }

		[JsonProperty("ap_service_password")]
		public string apServicePassword { get; set; }

		[JsonProperty("ip_wlan2")]
		public string ipWlan2 { get; set; }

		[JsonProperty("dhcp_wlan2_en")]
		public int dhcpWlan2Enable { get; set; }

		[JsonProperty("dhcp_wlan2_start")]
		public string dhcpIpWlan2Start { get; set; }

		[JsonProperty("dhcp_wlan2_end")]
		public string dhcpIpWlan2End { get; set; }

		/// <summary>
		/// This integer is bound to the Text property of tbServiceTimeout.
		/// </summary>
		[JsonProperty("service_ap_timeout")]
		public int timeoutServiceAp { get; set; }
	}
}
