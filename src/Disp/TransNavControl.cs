/*
 * Windows Forms panel for the TransNav settings: the shared-mode and SOS check boxes and a
 * ringtone choice. A successful read of the TRANS_CONTROL command deserializes a fresh
 * TransNavSettings and binds the three controls to it. A write serializes that object and counts
 * as successful when the echoed bytes match. The play button sends a REPLAY_FILE text command for
 * the selected ringtone over the device chat.
 */
namespace BelroLix.Disp
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Newtonsoft.Json;

    using DryIoc;

    using BelroLix;
    using System.Linq;
    using System.Text;
    using BelroLix.Chat;

    public class TransNavControl : ConfigBase
    {
        private GroupBox groupBox1;
        private Label label1;
        private CheckBox cbEnableSos_btn;
        private CheckBox cbSharedMode;
        private ComboBox cmbxRingtone;
        /// <summary>
        /// Null until the first successful read. Until then GetSettings sends the JSON literal
        /// null.
        /// </summary>
        private TransNavSettings config = null;
        private Button button1;

        private System.ComponentModel.IContainer components = null;

        public TransNavControl(IResolverContext scope) : base(scope)
        {

            InitializeComponent();
             this.commands = new CmdStruct[] {
                new CmdStruct
                    (
                         "TRANS_CONTROL",
                         TypeCommand.jrw,
                         null,
                         this.ReadCallback,
                         this.WriteCallback,
                         this.GetSettings
                    )

            };
            currentVersion = 90;


            menu = new TreeNode("ТрансНавигация");
            menu.Name = "trans_nav";
            desc = "trans_nav";


        }

   
        /// <summary>
        /// Returns 1 after binding the received settings, or -1 on a transfer error, leaving the
        /// previous object bound.
        /// </summary>
        public int ReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int ret = -1;
            

            if (errCode == TransferError.success)
            {
                var json = System.Text.Encoding.UTF8.GetString(result);

                // Each read makes a new object, so each control's binding is cleared and re-added
                // to follow it. Clearing also avoids a second binding on the same property.
                config = JsonConvert.DeserializeObject<TransNavSettings>(json);
                cbSharedMode.DataBindings.Clear();
                cbSharedMode.DataBindings.Add("Checked", config, "sharedMode");
                cbEnableSos_btn.DataBindings.Clear();
                cbEnableSos_btn.DataBindings.Add("Checked", config, "enableSOS");
                cmbxRingtone.DataBindings.Clear();
                // The ringtone number is used as the item index: 0 is "без звука" and 3 selects
                // the item "3".
                cmbxRingtone.DataBindings.Add("SelectedIndex", config, "ringtone");
                ret = 1;
            }
            return ret;
        }

        public byte[] GetSettings(CmdStruct cmd, string subcommand)
        {

            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(config));
        }

        /// <summary>
        /// Returns 1 only when the echoed bytes equal the sent bytes element by element; errCode is
        /// not examined.
        /// </summary>
        public int WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            if (written.SequenceEqual(result))
                return 1;
            else
                return 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // For example, index 2 gives "REPLAY_FILE=2,play;".
            var cmd_str = string.Format("REPLAY_FILE={0},play;", this.cmbxRingtone.SelectedIndex);
            
           
            // agDev comes from ConfigBase. The command text is pure ASCII, so Encoding.Default
            // yields the same bytes under any common default encoding.
            this.agDev.chat.SendMessage(Encoding.Default.GetBytes(cmd_str), null);


        }

        private void cmbxRingtone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (silent) and -1 (nothing selected) both leave the button disabled.
            this.button1.Enabled = cmbxRingtone.SelectedIndex > 0;
        }

        private void TransNavControl_Load(object sender, EventArgs e)
        {
           
        }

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
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbEnableSos_btn = new System.Windows.Forms.CheckBox();
            this.cbSharedMode = new System.Windows.Forms.CheckBox();
            this.cmbxRingtone = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbEnableSos_btn);
            this.groupBox1.Controls.Add(this.cbSharedMode);
            this.groupBox1.Controls.Add(this.cmbxRingtone);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Транснавигация";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(133, 96);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(111, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Воспроизвести";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enabled = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Выбор рингтона";
            // 
            // cbEnableSos_btn
            // 
            this.cbEnableSos_btn.AutoSize = true;
            this.cbEnableSos_btn.Location = new System.Drawing.Point(6, 51);
            this.cbEnableSos_btn.Name = "cbEnableSos_btn";
            this.cbEnableSos_btn.Size = new System.Drawing.Size(142, 17);
            this.cbEnableSos_btn.TabIndex = 2;
            this.cbEnableSos_btn.Text = "Кнопка SOS на экране";
            this.cbEnableSos_btn.UseVisualStyleBackColor = true;
            // 
            // cbSharedMode
            // 
            this.cbSharedMode.AutoSize = true;
            this.cbSharedMode.Location = new System.Drawing.Point(6, 28);
            this.cbSharedMode.Name = "cbSharedMode";
            this.cbSharedMode.Size = new System.Drawing.Size(279, 17);
            this.cbSharedMode.TabIndex = 1;
            this.cbSharedMode.Text = "Совместный режим с виджетом автоинформатор";
            this.cbSharedMode.UseVisualStyleBackColor = true;
            // 
            // cmbxRingtone
            // 
            this.cmbxRingtone.FormattingEnabled = true;
            this.cmbxRingtone.Items.AddRange(new object[] {
            "без звука",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cmbxRingtone.Location = new System.Drawing.Point(6, 98);
            this.cmbxRingtone.Name = "cmbxRingtone";
            this.cmbxRingtone.Size = new System.Drawing.Size(121, 21);
            this.cmbxRingtone.TabIndex = 0;
            this.cmbxRingtone.SelectedIndexChanged += new System.EventHandler(this.cmbxRingtone_SelectedIndexChanged);
            // 
            // TransNavControl
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "TransNavControl";
            this.Size = new System.Drawing.Size(300, 140);
            this.Load += new System.EventHandler(this.TransNavControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
