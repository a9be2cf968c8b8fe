/*
 * Lets the user pick the satellite receiver mode with three radio buttons and exchanges it with a
 * device as a single read-write command, GPS_MODE. The command table built in the constructor
 * binds three callbacks. The read callback maps the device's text onto a button, the getter turns
 * the checked button into ASCII text, and the write callback compares the reply with what was
 * sent.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using BelroLix;
using BelroLix.JSONObjects;
using BelroLix.Chat;

namespace BelroLix
{
    public class GPSSettings : BaseUserControl, IConfigInterface, IDeviceState
    {
        private CmdStruct[] commands;

        private TreeNode menu;

        private GroupBox groupBox1;
        private RadioButton rbGps;
        private RadioButton rbGlonass;
        private RadioButton rbGpsGlonass;

        private int currentVersion = 90;

        private IContainer components = null;

        public GPSSettings()
        {
            InitializeComponent();
            // The three mode strings here, in GetGpsMode and in the read callback must stay
            // identical, because the device is matched by exact text.
            commands = new CmdStruct[] {
                new CmdStruct("GPS_MODE", TypeCommand.rw, null, new ReadCallback(GpsModeReadCallback),new WriteCallback(GpsModeWriteCallback),new GetWriteData(GetGpsMode))
            };
            menu = new TreeNode("Настройки GPS");
        }
        public int GpsModeReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int res = -1;
            if (errCode == TransferError.success)
            {
                // Trailing NUL padding is stripped before matching, so a reply of "gps\0\0"
                // selects the GPS-only button.
                string str = System.Text.Encoding.Default.GetString(result).Trim('\0');
                // An unrecognised string leaves the buttons unchanged but still returns 1.
                if (str == "gpsglonass")
                    rbGpsGlonass.Checked = true;
                else if (str == "glonass")
                    rbGlonass.Checked = true;
                else if (str == "gps")
                    rbGps.Checked = true;
                res = 1;
            }
            return res;
        }

        public IConfigInterface Parrent
        {
            set { }
        }

        public void UpdateState(DeviceState state)
        {
        }

        public byte[] GetGpsMode(CmdStruct cmd, string subcommand)
        {
            // With no button checked, this falls back to sending "gps".
            if (rbGpsGlonass.Checked) return System.Text.Encoding.ASCII.GetBytes("gpsglonass");
            else if (rbGlonass.Checked) return System.Text.Encoding.ASCII.GetBytes("glonass");
            else return System.Text.Encoding.ASCII.GetBytes("gps");
        }

        public int GpsModeWriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            // Returns 1 only when the device's reply is byte-for-byte equal to what was written,
            // otherwise 0.
            if (written.SequenceEqual(result)) return 1;
            else return 0;
        }

        public CmdStruct[] TableCommands { get { return commands; } }
        public string Descriptor { get { return "GPS"; } }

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

        public UserControl GetUserControl(TreeNode node, DeviceConnection dev) { return this; }
        public TreeNode ModuleNodes(Int32 version) { return menu; }
        public int CheckFields() { return 1; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.rbGps = new RadioButton();
            this.rbGlonass = new RadioButton();
            this.rbGpsGlonass = new RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbGps);
            this.groupBox1.Controls.Add(this.rbGlonass);
            this.groupBox1.Controls.Add(this.rbGpsGlonass);
            this.groupBox1.Location = new Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(313, 146);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Режим работы приёмника GPS/ГЛОНАСС";
            // 
            // rbGps
            // 
            this.rbGps.AutoSize = true;
            this.rbGps.Location = new Point(11, 73);
            this.rbGps.Name = "rbGps";
            this.rbGps.Size = new Size(87, 17);
            this.rbGps.TabIndex = 2;
            this.rbGps.TabStop = true;
            this.rbGps.Text = "Только GPS";
            this.rbGps.UseVisualStyleBackColor = true;
            // 
            // rbGlonass
            // 
            this.rbGlonass.AutoSize = true;
            this.rbGlonass.Location = new Point(11, 51);
            this.rbGlonass.Name = "rbGlonass";
            this.rbGlonass.Size = new Size(116, 17);
            this.rbGlonass.TabIndex = 1;
            this.rbGlonass.TabStop = true;
            this.rbGlonass.Text = "Только ГЛОНАСС";
            this.rbGlonass.UseVisualStyleBackColor = true;
            // 
            // rbGpsGlonass
            // 
            this.rbGpsGlonass.AutoSize = true;
            this.rbGpsGlonass.Location = new Point(11, 28);
            this.rbGpsGlonass.Name = "rbGpsGlonass";
            this.rbGpsGlonass.Size = new Size(206, 17);
            this.rbGpsGlonass.TabIndex = 0;
            this.rbGpsGlonass.TabStop = true;
            this.rbGpsGlonass.Text = "Совместная работа GPS/ГЛОНАСС";
            this.rbGpsGlonass.UseVisualStyleBackColor = true;
            // 
            // GPSSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "GPSSettings";
            this.Size = new Size(2142, 863);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
