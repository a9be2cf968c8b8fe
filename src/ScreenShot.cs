/*
 * Shows a device screenshot and lets the user flip it and save it. The capture button sends the
 * DISP_SCREEN=?; query over the DeviceChat given to the constructor. ScreenCallback turns the
 * reply into lastScreenshot, the one bitmap that both flip buttons and the save button act on.
 * Flips change that bitmap in place, so a saved file shows every flip made before saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelroLix.Chat;

namespace BelroLix
{
    public class ScreenShot : BaseUserControl 
    {
        private DeviceChat devChat;

        private Bitmap lastScreenshot;

        private System.ComponentModel.IContainer components = null;

        public ScreenShot(DeviceChat chat)
        {
            devChat = chat;
            InitializeComponent();
        }

        private void btnSAVE_AS_Click(object sender, EventArgs e)
        {
            // Nothing to save or flip until a screenshot has been received.
            if (lastScreenshot == null)
                return;
            // The JPEG pattern *.jp*g matches both .jpg and .jpeg, and the suggested file name is
            // the current date and minute in yyyyMMdd_HHmm form.
            sdlg.Filter = "PNG (*.png)|*.png|JPEG (*.jpeg,*.jpg)|*.jp*g";
            sdlg.FileName = DateTime.Now.ToString("yyyyMMdd_HHmm") + ".png";
            if (sdlg.ShowDialog() == DialogResult.OK)
            {
                // The format follows the chosen extension, compared in lower case; a name ending
                // in anything other than .png, .jpg or .jpeg is not saved.
                string ext = System.IO.Path.GetExtension(sdlg.FileName).ToLower();
                if (ext == ".jpg" || ext == ".jpeg")
                    lastScreenshot.Save(sdlg.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                else if (ext == ".png")
                    lastScreenshot.Save(sdlg.FileName, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        private void btnFLIP_VERT_Click(object sender, EventArgs e)
        {
            if (lastScreenshot == null)
                return;
            // Rotate180FlipX gives the same result as flipping top to bottom, RotateNoneFlipY.
            lastScreenshot.RotateFlip(RotateFlipType.Rotate180FlipX);
            // The bitmap was changed in place, so the picture box is given it again and
            // invalidated to repaint.
            pbSCREENSHOT.Image = lastScreenshot;
            pbSCREENSHOT.Invalidate();
        }

        private void btnFLIP_HORZ_Click(object sender, EventArgs e)
        {
            if (lastScreenshot == null)
                return;
            lastScreenshot.RotateFlip(RotateFlipType.RotateNoneFlipX);
            pbSCREENSHOT.Image = lastScreenshot;
            pbSCREENSHOT.Invalidate();
        }

        private void btnSCREENSHOT_Click(object sender, EventArgs e)
        {
            // Encoding.Default turns the query into bytes; the reply arrives later in
            // ScreenCallback.
            devChat.SendMessage(Encoding.Default.GetBytes("DISP_SCREEN=?;"), ScreenCallback);
        }

        /// <summary>
        /// The reply to DISP_SCREEN is the device's screen as an image file; it is shown here and
        /// is what the flip and save buttons work on.
        /// </summary>
        public int ScreenCallback(byte[] response, TransferError error)
        {
            if (error != TransferError.success || response == null)
                return -1;
            // The reply bytes must form an image in a format that Bitmap can read.
            lastScreenshot = new Bitmap(new System.IO.MemoryStream(response));
            pbSCREENSHOT.Image = lastScreenshot;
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenShot));
            this.btnSCREENSHOT = new DevExpress.XtraEditors.SimpleButton();
            this.pbSCREENSHOT = new System.Windows.Forms.PictureBox();
            this.btnFLIP_HORZ = new DevExpress.XtraEditors.SimpleButton();
            this.btnFLIP_VERT = new DevExpress.XtraEditors.SimpleButton();
            this.btnSAVE_AS = new DevExpress.XtraEditors.SimpleButton();
            this.sdlg = new System.Windows.Forms.SaveFileDialog();
            this.odlg = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbSCREENSHOT)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSCREENSHOT
            // 
            this.btnSCREENSHOT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSCREENSHOT.ImageOptions.Image")));
            this.btnSCREENSHOT.Location = new System.Drawing.Point(3, 3);
            this.btnSCREENSHOT.Name = "btnSCREENSHOT";
            this.btnSCREENSHOT.Size = new System.Drawing.Size(132, 22);
            this.btnSCREENSHOT.TabIndex = 14;
            this.btnSCREENSHOT.Text = "Сделать скриншот";
            this.btnSCREENSHOT.Click += new System.EventHandler(this.btnSCREENSHOT_Click);
            // 
            // pbSCREENSHOT
            // 
            this.pbSCREENSHOT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSCREENSHOT.Location = new System.Drawing.Point(3, 31);
            this.pbSCREENSHOT.Name = "pbSCREENSHOT";
            this.pbSCREENSHOT.Size = new System.Drawing.Size(800, 480);
            this.pbSCREENSHOT.TabIndex = 15;
            this.pbSCREENSHOT.TabStop = false;
            // 
            // btnFLIP_HORZ
            // 
            this.btnFLIP_HORZ.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFLIP_HORZ.ImageOptions.Image")));
            this.btnFLIP_HORZ.Location = new System.Drawing.Point(141, 3);
            this.btnFLIP_HORZ.Name = "btnFLIP_HORZ";
            this.btnFLIP_HORZ.Size = new System.Drawing.Size(175, 22);
            this.btnFLIP_HORZ.TabIndex = 16;
            this.btnFLIP_HORZ.Text = "Перевернуть горизонтально";
            this.btnFLIP_HORZ.Click += new System.EventHandler(this.btnFLIP_HORZ_Click);
            // 
            // btnFLIP_VERT
            // 
            this.btnFLIP_VERT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFLIP_VERT.ImageOptions.Image")));
            this.btnFLIP_VERT.Location = new System.Drawing.Point(322, 3);
            this.btnFLIP_VERT.Name = "btnFLIP_VERT";
            this.btnFLIP_VERT.Size = new System.Drawing.Size(175, 22);
            this.btnFLIP_VERT.TabIndex = 17;
            this.btnFLIP_VERT.Text = "Перевернуть вертикально";
            this.btnFLIP_VERT.Click += new System.EventHandler(this.btnFLIP_VERT_Click);
            // 
            // btnSAVE_AS
            // 
            this.btnSAVE_AS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSAVE_AS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSAVE_AS.ImageOptions.Image")));
            this.btnSAVE_AS.Location = new System.Drawing.Point(1910, 3);
            this.btnSAVE_AS.Name = "btnSAVE_AS";
            this.btnSAVE_AS.Size = new System.Drawing.Size(118, 23);
            this.btnSAVE_AS.TabIndex = 18;
            this.btnSAVE_AS.Text = "Сохранить как...";
            this.btnSAVE_AS.Click += new System.EventHandler(this.btnSAVE_AS_Click);
            // 
            // sdlg
            // 
            this.sdlg.Title = "Сохранить файл как...";
            // 
            // odlg
            // 
            this.odlg.FileName = "Открыть файл";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(512, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "label1";
            // 
            // ScreenShot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSAVE_AS);
            this.Controls.Add(this.btnFLIP_VERT);
            this.Controls.Add(this.btnFLIP_HORZ);
            this.Controls.Add(this.pbSCREENSHOT);
            this.Controls.Add(this.btnSCREENSHOT);
            this.Name = "ScreenShot";
            this.Size = new System.Drawing.Size(2142, 766);
            ((System.ComponentModel.ISupportInitialize)(this.pbSCREENSHOT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSCREENSHOT;
        private System.Windows.Forms.PictureBox pbSCREENSHOT;
        private DevExpress.XtraEditors.SimpleButton btnFLIP_HORZ;
        private DevExpress.XtraEditors.SimpleButton btnFLIP_VERT;
        private DevExpress.XtraEditors.SimpleButton btnSAVE_AS;
        private SaveFileDialog sdlg;
        private OpenFileDialog odlg;
        private System.Windows.Forms.Label label1;
    }
}
