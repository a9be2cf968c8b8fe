/*
 * Edits up to four scales on four tab pages and moves them to and from a device as JSON through
 * one command, DISP_SCALE. On read, the reply bytes are decoded as UTF-8 JSON into ScalesJson and
 * spread over the sensor editors in order, and pages past the received count are cleared. On
 * write, GetParam collects the scales from pages that report one present and serializes them back
 * into UTF-8 JSON bytes. scale_page fixes the page order for both directions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelroLix.Chat;
using Newtonsoft.Json;

namespace BelroLix
{
    public class ScalesSettings : BaseUserControl, IConfigInterface
    {
        private int currentVersion = 90;
        private readonly SensorEditor[] scale_page;
        private CmdStruct[] commands;
        private TreeNode menu;

        private System.ComponentModel.IContainer components = null;

        public ScalesSettings()
        {
            InitializeComponent();
            // The command table holds a single entry that pairs DISP_SCALE with the read callback,
            // the write callback and GetParam, which supplies the bytes to send.
            commands = new[]
            {
                new CmdStruct("DISP_SCALE",
                    TypeCommand.jrw,
                    null,
                    new ReadCallback(DispScaleReadCallback),
                    new WriteCallback(DispScaleWriteCallback),
                    new GetWriteData(GetParam))
            };
            scale_page = new[] {sensorEditor1, sensorEditor2, sensorEditor3, sensorEditor4};
            int i = 1;
            // i++ yields 1 through 4 in turn, titling the pages in the same order as scale_page.
            foreach (var p in new[] {pageSCALE_1, pageSCALE_2, pageSCALE_3, pageSCALE_4}) p.Text = "Шкала " + i++;
            menu = new TreeNode("Шкалы") {Name = "Scales"};
        }

        /// <summary>
        /// The setter discards its value.
        /// </summary>
        public IConfigInterface Parrent{ set { } }
        public CmdStruct[] TableCommands {get{ return commands; }}

        public string Descriptor
        {
            get { return "scales"; }
        }

        public int Version
        {
            get { return currentVersion; }
            set { currentVersion = value; }
        }

        /// <summary>
        /// Returns this same control whatever node or connection is passed.
        /// </summary>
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
        /// <summary>
        /// Returns 1 only when the returned bytes match the written bytes exactly, otherwise 0.
        /// </summary>
        public int DispScaleWriteCallback(CmdStruct cmd, string subcommand,
            byte[] written, byte[] result, TransferError errCode)
        {
            if (written.SequenceEqual(result))
                return 1;
            return 0;
        }
        /// <summary>
        /// Returns -1 on any transfer error without touching the pages, and 1 once the reply has
        /// been decoded and loaded.
        /// </summary>
        public int DispScaleReadCallback(CmdStruct cmd, string subcommand,
            byte[] result, TransferError errCode)
        {
            int rv = -1;
            if (TransferError.success == errCode)
            {
                string json = Encoding.UTF8.GetString(result);
                ScalesJson sj = JsonConvert.DeserializeObject<ScalesJson>(json);
                JsonLoadToScales(sj);
                rv = 1;
            }
            return rv;
        }
        /// <summary>
        /// Page i gets scale i for as many scales as both the reply and the page array allow, then
        /// every page from the received count through the fourth is cleared. A reply with two
        /// scales fills pages 1 and 2 and clears pages 3 and 4.
        /// </summary>
        public void JsonLoadToScales(ScalesJson sj)
        {
            var cnt = sj.Scales.Count();
            int i;
            for (i = 0; i < cnt && i < scale_page.Count(); i++)
            {
                scale_page[i].DataLoad(sj.Scales[i]);
            }
            for (int j = cnt; j < 4; j++)
            {
                if(j < 4)
                    scale_page[j].Clear();
            }
        }

        public byte[] GetParam(CmdStruct cmd, string subcommand)
        {
            return ScalesTableToJson();
        }
        /// <summary>
        /// Absent scales are skipped rather than sent as gaps. With scales on pages 1 and 3, the
        /// array holds two items, and when it is read back the third page's scale lands on page 2.
        /// </summary>
        internal byte[] ScalesTableToJson()
        {
            ScalesJson sj = new ScalesJson();
            List<ScaleItem> scales = new List<ScaleItem>();
            for (int i = 0; i < 4; i++)
            {
                if(scale_page[i].IsScalePresent())
                {
                    scales.Add(scale_page[i].DataSave());
                }
            }
            sj.Scales = new ScaleItem[scales.Count()];
            
            for (int i = 0; i < scales.Count(); i++ )
            {
                sj.Scales[i] = scales[i];
            }
            
            // ScalesJson and its item classes carry no JsonProperty attributes, so the keys match
            // the property names, such as "Scales" and "MaxScale".
            var json = JsonConvert.SerializeObject(sj);
            return Encoding.UTF8.GetBytes(json);
        }

        private void sensorEditor1_Load(object sender, EventArgs e)
        {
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
            this.tabSCALES = new DevExpress.XtraTab.XtraTabControl();
            this.pageSCALE_1 = new DevExpress.XtraTab.XtraTabPage();
            this.sensorEditor1 = new BelroLix.SensorEditor();
            this.pageSCALE_2 = new DevExpress.XtraTab.XtraTabPage();
            this.sensorEditor2 = new BelroLix.SensorEditor();
            this.pageSCALE_3 = new DevExpress.XtraTab.XtraTabPage();
            this.sensorEditor3 = new BelroLix.SensorEditor();
            this.pageSCALE_4 = new DevExpress.XtraTab.XtraTabPage();
            this.sensorEditor4 = new BelroLix.SensorEditor();
            ((System.ComponentModel.ISupportInitialize)(this.tabSCALES)).BeginInit();
            this.tabSCALES.SuspendLayout();
            this.pageSCALE_1.SuspendLayout();
            this.pageSCALE_2.SuspendLayout();
            this.pageSCALE_3.SuspendLayout();
            this.pageSCALE_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSCALES
            // 
            this.tabSCALES.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSCALES.Location = new System.Drawing.Point(2, 2);
            this.tabSCALES.Name = "tabSCALES";
            this.tabSCALES.SelectedTabPage = this.pageSCALE_1;
            this.tabSCALES.ShowToolTips = DevExpress.Utils.DefaultBoolean.False;
            this.tabSCALES.Size = new System.Drawing.Size(1486, 607);
            this.tabSCALES.TabIndex = 0;
            this.tabSCALES.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageSCALE_1,
            this.pageSCALE_2,
            this.pageSCALE_3,
            this.pageSCALE_4});
            // 
            // pageSCALE_1
            // 
            this.pageSCALE_1.Controls.Add(this.sensorEditor1);
            this.pageSCALE_1.Name = "pageSCALE_1";
            this.pageSCALE_1.Size = new System.Drawing.Size(1480, 579);
            this.pageSCALE_1.Text = "Шкала 1";
            // 
            // sensorEditor1
            // 
            this.sensorEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sensorEditor1.Location = new System.Drawing.Point(0, 0);
            this.sensorEditor1.Name = "sensorEditor1";
            this.sensorEditor1.Size = new System.Drawing.Size(1480, 579);
            this.sensorEditor1.TabIndex = 0;
            this.sensorEditor1.Load += new System.EventHandler(this.sensorEditor1_Load);
            // 
            // pageSCALE_2
            // 
            this.pageSCALE_2.Controls.Add(this.sensorEditor2);
            this.pageSCALE_2.Name = "pageSCALE_2";
            this.pageSCALE_2.Size = new System.Drawing.Size(2136, 821);
            this.pageSCALE_2.Text = "Шкала 2";
            // 
            // sensorEditor2
            // 
            this.sensorEditor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sensorEditor2.Location = new System.Drawing.Point(0, 0);
            this.sensorEditor2.Name = "sensorEditor2";
            this.sensorEditor2.Size = new System.Drawing.Size(2136, 821);
            this.sensorEditor2.TabIndex = 0;
            // 
            // pageSCALE_3
            // 
            this.pageSCALE_3.Controls.Add(this.sensorEditor3);
            this.pageSCALE_3.Name = "pageSCALE_3";
            this.pageSCALE_3.Size = new System.Drawing.Size(2136, 821);
            this.pageSCALE_3.Text = "Шкала 3";
            // 
            // sensorEditor3
            // 
            this.sensorEditor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sensorEditor3.Location = new System.Drawing.Point(0, 0);
            this.sensorEditor3.Name = "sensorEditor3";
            this.sensorEditor3.Size = new System.Drawing.Size(2136, 821);
            this.sensorEditor3.TabIndex = 0;
            // 
            // pageSCALE_4
            // 
            this.pageSCALE_4.Controls.Add(this.sensorEditor4);
            this.pageSCALE_4.Name = "pageSCALE_4";
            this.pageSCALE_4.Size = new System.Drawing.Size(2136, 821);
            this.pageSCALE_4.Text = "Шкала 4";
            // 
            // sensorEditor4
            // 
            this.sensorEditor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sensorEditor4.Location = new System.Drawing.Point(0, 0);
            this.sensorEditor4.Name = "sensorEditor4";
            this.sensorEditor4.Size = new System.Drawing.Size(2136, 821);
            this.sensorEditor4.TabIndex = 0;
            // 
            // ScalesSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSCALES);
            this.Name = "ScalesSettings";
            this.Size = new System.Drawing.Size(1486, 607);
            ((System.ComponentModel.ISupportInitialize)(this.tabSCALES)).EndInit();
            this.tabSCALES.ResumeLayout(false);
            this.pageSCALE_1.ResumeLayout(false);
            this.pageSCALE_2.ResumeLayout(false);
            this.pageSCALE_3.ResumeLayout(false);
            this.pageSCALE_4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Component Designer generated code

        private DevExpress.XtraTab.XtraTabControl tabSCALES;
        private DevExpress.XtraTab.XtraTabPage pageSCALE_1;
        private DevExpress.XtraTab.XtraTabPage pageSCALE_2;
        private DevExpress.XtraTab.XtraTabPage pageSCALE_3;
        private DevExpress.XtraTab.XtraTabPage pageSCALE_4;
        private SensorEditor sensorEditor4;
        private SensorEditor sensorEditor1;
        private SensorEditor sensorEditor2;
        private SensorEditor sensorEditor3;
        #endregion

        private const int TAB_CELL_MAX = 100;
    }

    /// <summary>
    /// Root of the DISP_SCALE JSON; Scales may hold fewer than four items.
    /// </summary>
    public class ScalesJson
    {
        public ScaleItem[] Scales { get; set; }
    }
    public class ScaleItem
    {
        public int MaxScale { get; set; }
        public int Divisor { get; set; }
        public int Percent { get; set; }
        public SensorItem[] Sens { get; set; }
    }

    public class SensorItem
    {
        public int TypeSens { get; set; }
        public int TypeCounter { get; set; }
        public int Removal { get; set; }
        public float Koeff { get; set; }
        public int Parametrs { get; set; }
        public int U_ADC { get; set; }
        public TarItem[] Tar { get; set; }
    }
    /// <summary>
    /// Each entry pairs a Litrs value with an ADC value.
    /// </summary>
    public class TarItem
    {
        public int Litrs { get; set; }
        public int ADC { get; set; }
    }
// end namespace
}
