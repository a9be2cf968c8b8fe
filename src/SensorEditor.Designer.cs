namespace BelroLix
{
    partial class SensorEditor
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.labMAXSCALE = new DevExpress.XtraEditors.LabelControl();
            this.seMAXSCALE = new DevExpress.XtraEditors.SpinEdit();
            this.labDIVISOR = new DevExpress.XtraEditors.LabelControl();
            this.seDIVISOR = new DevExpress.XtraEditors.SpinEdit();
            this.labPERCENT = new DevExpress.XtraEditors.LabelControl();
            this.sePERCENT = new DevExpress.XtraEditors.SpinEdit();
            this.tabSENSORS = new DevExpress.XtraTab.XtraTabControl();
            this.pageSENSOR_1 = new DevExpress.XtraTab.XtraTabPage();
            this.scaleEditor1 = new BelroLix.ScaleEditor();
            this.pageSENSOR_2 = new DevExpress.XtraTab.XtraTabPage();
            this.scaleEditor2 = new BelroLix.ScaleEditor();
            this.pageSENSOR_3 = new DevExpress.XtraTab.XtraTabPage();
            this.scaleEditor3 = new BelroLix.ScaleEditor();
            this.pageSENSOR_4 = new DevExpress.XtraTab.XtraTabPage();
            this.scaleEditor4 = new BelroLix.ScaleEditor();
            ((System.ComponentModel.ISupportInitialize)(this.seMAXSCALE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDIVISOR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePERCENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSENSORS)).BeginInit();
            this.tabSENSORS.SuspendLayout();
            this.pageSENSOR_1.SuspendLayout();
            this.pageSENSOR_2.SuspendLayout();
            this.pageSENSOR_3.SuspendLayout();
            this.pageSENSOR_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // labMAXSCALE
            // 
            this.labMAXSCALE.Appearance.Options.UseTextOptions = true;
            this.labMAXSCALE.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labMAXSCALE.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labMAXSCALE.Location = new System.Drawing.Point(3, 7);
            this.labMAXSCALE.Name = "labMAXSCALE";
            this.labMAXSCALE.Size = new System.Drawing.Size(75, 13);
            this.labMAXSCALE.TabIndex = 0;
            this.labMAXSCALE.Text = "Макс. шкалы";
            // 
            // seMAXSCALE
            // 
            this.seMAXSCALE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMAXSCALE.Location = new System.Drawing.Point(84, 4);
            this.seMAXSCALE.Name = "seMAXSCALE";
            this.seMAXSCALE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMAXSCALE.Properties.IsFloatValue = false;
            this.seMAXSCALE.Properties.Mask.EditMask = "N00";
            this.seMAXSCALE.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seMAXSCALE.Size = new System.Drawing.Size(80, 20);
            this.seMAXSCALE.TabIndex = 1;
            // 
            // labDIVISOR
            // 
            this.labDIVISOR.Appearance.Options.UseTextOptions = true;
            this.labDIVISOR.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labDIVISOR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labDIVISOR.Location = new System.Drawing.Point(178, 7);
            this.labDIVISOR.Name = "labDIVISOR";
            this.labDIVISOR.Size = new System.Drawing.Size(75, 13);
            this.labDIVISOR.TabIndex = 2;
            this.labDIVISOR.Text = "Делитель";
            // 
            // seDIVISOR
            // 
            this.seDIVISOR.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDIVISOR.Location = new System.Drawing.Point(259, 4);
            this.seDIVISOR.Name = "seDIVISOR";
            this.seDIVISOR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDIVISOR.Properties.IsFloatValue = false;
            this.seDIVISOR.Properties.Mask.EditMask = "N00";
            this.seDIVISOR.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seDIVISOR.Size = new System.Drawing.Size(80, 20);
            this.seDIVISOR.TabIndex = 3;
            // 
            // labPERCENT
            // 
            this.labPERCENT.Appearance.Options.UseTextOptions = true;
            this.labPERCENT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labPERCENT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labPERCENT.Location = new System.Drawing.Point(353, 7);
            this.labPERCENT.Name = "labPERCENT";
            this.labPERCENT.Size = new System.Drawing.Size(75, 13);
            this.labPERCENT.TabIndex = 4;
            this.labPERCENT.Text = "Процент";
            // 
            // sePERCENT
            // 
            this.sePERCENT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePERCENT.Location = new System.Drawing.Point(434, 4);
            this.sePERCENT.Name = "sePERCENT";
            this.sePERCENT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePERCENT.Properties.IsFloatValue = false;
            this.sePERCENT.Properties.Mask.EditMask = "N00";
            this.sePERCENT.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.sePERCENT.Size = new System.Drawing.Size(80, 20);
            this.sePERCENT.TabIndex = 5;
            // 
            // tabSENSORS
            // 
            this.tabSENSORS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSENSORS.Location = new System.Drawing.Point(0, 30);
            this.tabSENSORS.Name = "tabSENSORS";
            this.tabSENSORS.SelectedTabPage = this.pageSENSOR_1;
            this.tabSENSORS.Size = new System.Drawing.Size(1480, 549);
            this.tabSENSORS.TabIndex = 6;
            this.tabSENSORS.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageSENSOR_1,
            this.pageSENSOR_2,
            this.pageSENSOR_3,
            this.pageSENSOR_4});
            // 
            // pageSENSOR_1
            // 
            this.pageSENSOR_1.Controls.Add(this.scaleEditor1);
            this.pageSENSOR_1.Name = "pageSENSOR_1";
            this.pageSENSOR_1.Size = new System.Drawing.Size(1474, 521);
            this.pageSENSOR_1.Text = "Датчик 1";
            // 
            // scaleEditor1
            // 
            this.scaleEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleEditor1.Location = new System.Drawing.Point(0, 0);
            this.scaleEditor1.Name = "scaleEditor1";
            this.scaleEditor1.Size = new System.Drawing.Size(1474, 521);
            this.scaleEditor1.TabIndex = 0;
            // 
            // pageSENSOR_2
            // 
            this.pageSENSOR_2.Controls.Add(this.scaleEditor2);
            this.pageSENSOR_2.Name = "pageSENSOR_2";
            this.pageSENSOR_2.Size = new System.Drawing.Size(1474, 521);
            this.pageSENSOR_2.Text = "Датчик 2";
            // 
            // scaleEditor2
            // 
            this.scaleEditor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleEditor2.Location = new System.Drawing.Point(0, 0);
            this.scaleEditor2.Name = "scaleEditor2";
            this.scaleEditor2.Size = new System.Drawing.Size(1474, 521);
            this.scaleEditor2.TabIndex = 0;
            // 
            // pageSENSOR_3
            // 
            this.pageSENSOR_3.Controls.Add(this.scaleEditor3);
            this.pageSENSOR_3.Name = "pageSENSOR_3";
            this.pageSENSOR_3.Size = new System.Drawing.Size(1474, 521);
            this.pageSENSOR_3.Text = "Датчик 3";
            // 
            // scaleEditor3
            // 
            this.scaleEditor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleEditor3.Location = new System.Drawing.Point(0, 0);
            this.scaleEditor3.Name = "scaleEditor3";
            this.scaleEditor3.Size = new System.Drawing.Size(1474, 521);
            this.scaleEditor3.TabIndex = 0;
            // 
            // pageSENSOR_4
            // 
            this.pageSENSOR_4.Controls.Add(this.scaleEditor4);
            this.pageSENSOR_4.Name = "pageSENSOR_4";
            this.pageSENSOR_4.Size = new System.Drawing.Size(1474, 521);
            this.pageSENSOR_4.Text = "Датчик 4";
            // 
            // scaleEditor4
            // 
            this.scaleEditor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleEditor4.Location = new System.Drawing.Point(0, 0);
            this.scaleEditor4.Name = "scaleEditor4";
            this.scaleEditor4.Size = new System.Drawing.Size(1474, 521);
            this.scaleEditor4.TabIndex = 0;
            // 
            // SensorEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSENSORS);
            this.Controls.Add(this.seMAXSCALE);
            this.Controls.Add(this.labMAXSCALE);
            this.Controls.Add(this.seDIVISOR);
            this.Controls.Add(this.labDIVISOR);
            this.Controls.Add(this.sePERCENT);
            this.Controls.Add(this.labPERCENT);
            this.Name = "SensorEditor";
            this.Size = new System.Drawing.Size(1480, 579);
            ((System.ComponentModel.ISupportInitialize)(this.seMAXSCALE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDIVISOR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePERCENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSENSORS)).EndInit();
            this.tabSENSORS.ResumeLayout(false);
            this.pageSENSOR_1.ResumeLayout(false);
            this.pageSENSOR_2.ResumeLayout(false);
            this.pageSENSOR_3.ResumeLayout(false);
            this.pageSENSOR_4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labMAXSCALE;
        private DevExpress.XtraEditors.SpinEdit seMAXSCALE;
        private DevExpress.XtraEditors.LabelControl labDIVISOR;
        private DevExpress.XtraEditors.SpinEdit seDIVISOR;
        private DevExpress.XtraEditors.LabelControl labPERCENT;
        private DevExpress.XtraEditors.SpinEdit sePERCENT;
        private DevExpress.XtraTab.XtraTabControl tabSENSORS;
        private DevExpress.XtraTab.XtraTabPage pageSENSOR_1;
        private DevExpress.XtraTab.XtraTabPage pageSENSOR_2;
        private DevExpress.XtraTab.XtraTabPage pageSENSOR_3;
        private DevExpress.XtraTab.XtraTabPage pageSENSOR_4;
        private ScaleEditor scaleEditor1;
        private ScaleEditor scaleEditor2;
        private ScaleEditor scaleEditor3;
        private ScaleEditor scaleEditor4;
    }
}
