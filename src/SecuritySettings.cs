/*
 * Provides a settings page that reads and writes an SMS PIN stored on the device as JSON. The page
 * registers one command, SECURITY_PARAM, together with its callbacks. A read deserializes the
 * device reply into deviceSettings and shows the PIN in the text box. A write copies the text box
 * back into that same object, serializes it, and checks that the device echoed the bytes exactly.
 * A read must run before the first write, because SecurityGetParam writes into deviceSettings.
 */
namespace BelroLix
{
    using BelroLix.Chat;
    using BelroLix.JSONObjects;
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public class SecuritySettings : BaseUserControl, IConfigInterface, IDeviceState
    {
        /// <summary>
        /// Table of commands returned by TableCommands. It holds only the single security command
        /// built in the constructor.
        /// </summary>
        private CmdStruct[] commands;
        /// <summary>
        /// Starts at 90 and can be changed through the Version property.
        /// </summary>
        private int currentVersion = 90;
        private TreeNode menu;
        /// <summary>
        /// Filled only by SecurityParamReadCallback. A write sends this whole object back, so any
        /// fields the read returned are kept alongside the edited PIN.
        /// </summary>
        private SecurityConfig deviceSettings;
        private System.ComponentModel.IContainer components = null;

        public SecuritySettings()
        {
            InitializeComponent();

            // The arguments are the command name, its type, the read callback, the write callback
            // and the getter that produces the bytes to write.
            commands = new CmdStruct[]
            {
                new CmdStruct("SECURITY_PARAM", TypeCommand.jrw, null ,SecurityParamReadCallback, SecurityParamWriteCallback, SecurityGetParam),
            };
            menu = new TreeNode("Безопасность");
        }

        public void UpdateState(DeviceState state)
        {

        }

        /// <summary>
        /// Decodes the reply as UTF-8 JSON, keeps the whole object for later writes, and shows its
        /// sms_pin value. It returns 1 without checking errCode.
        /// </summary>
        public int SecurityParamReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            string s = Encoding.UTF8.GetString(result);
            deviceSettings = JsonConvert.DeserializeObject<SecurityConfig>(s);
            tbSmsPin.Text = deviceSettings.smsPin;
            return 1;
        }

        public IConfigInterface Parrent { set { } }

        /// <summary>
        /// Success means the device returned exactly the bytes it was sent. For example, written
        /// {1,2} with result {1,2} gives 1, while result {1,3} or a shorter array gives 0.
        /// </summary>
        public int SecurityParamWriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            if (written.SequenceEqual(result)) return 1;
            return 0;
        }

        /// <summary>
        /// Puts the edited PIN into the object from the last read before serializing it. Other
        /// fields therefore go out unchanged.
        /// </summary>
        public byte[] SecurityGetParam(CmdStruct cmd, string subcommand)
        {
            deviceSettings.smsPin = tbSmsPin.Text;
            string s = JsonConvert.SerializeObject(deviceSettings);
            return Encoding.UTF8.GetBytes(s);
        }

        public CmdStruct[] TableCommands { get { return commands; } }

        public string Descriptor { get { return "SECURITY"; } }

        public int Version
        {
            get => currentVersion;
            set => currentVersion = value;
        }

        public UserControl GetUserControl(TreeNode node, DeviceConnection dev)
        {
            return this;
        }

        public TreeNode ModuleNodes(int version)
        {
            return menu;
        }

        public int CheckFields()
        {
            return 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The PIN text box has MaxLength 8, so at most eight characters can be typed in and sent.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSecurity = new System.Windows.Forms.GroupBox();
            this.tbSmsPin = new System.Windows.Forms.TextBox();
            this.lbSecurityPin = new System.Windows.Forms.Label();
            this.gbSecurity.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSecurity
            // 
            this.gbSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSecurity.Controls.Add(this.tbSmsPin);
            this.gbSecurity.Controls.Add(this.lbSecurityPin);
            this.gbSecurity.Location = new System.Drawing.Point(3, 3);
            this.gbSecurity.Name = "gbSecurity";
            this.gbSecurity.Size = new System.Drawing.Size(2134, 140);
            this.gbSecurity.TabIndex = 0;
            this.gbSecurity.TabStop = false;
            this.gbSecurity.Text = "Настройки безопасности";
            // 
            // tbSmsPin
            // 
            this.tbSmsPin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSmsPin.Location = new System.Drawing.Point(127, 27);
            this.tbSmsPin.MaxLength = 8;
            this.tbSmsPin.Name = "tbSmsPin";
            this.tbSmsPin.Size = new System.Drawing.Size(2001, 20);
            this.tbSmsPin.TabIndex = 1;
            // 
            // lbSecurityPin
            // 
            this.lbSecurityPin.AutoSize = true;
            this.lbSecurityPin.Location = new System.Drawing.Point(6, 30);
            this.lbSecurityPin.Name = "lbSecurityPin";
            this.lbSecurityPin.Size = new System.Drawing.Size(115, 13);
            this.lbSecurityPin.TabIndex = 0;
            this.lbSecurityPin.Text = "Пин-код смс команд:";
            // 
            // SecuritySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSecurity);
            this.Name = "SecuritySettings";
            this.Size = new System.Drawing.Size(2142, 863);
            this.gbSecurity.ResumeLayout(false);
            this.gbSecurity.PerformLayout();
            this.ResumeLayout(false);

        }

        private GroupBox gbSecurity;
        private TextBox tbSmsPin;
        private Label lbSecurityPin;
    }

    public class SecurityConfig
    {
        /// <summary>
        /// Maps the property to the JSON key sms_pin, which is used for both reading and writing.
        /// </summary>
        [JsonProperty(PropertyName = "sms_pin")]
        public string smsPin { get; set; }
    }
}
