using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;

namespace BelroLix.Reports
{
    partial class Events
    {
        private IContainer components = null;

        private System.Windows.Forms.BindingSource bsEvents;
        private DevExpress.XtraGrid.GridControl gridEvents;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEvents;
        private GridColumn gcEventNnumber;
        private GridColumn gcEventName;
        private GridColumn gcNotice;
        private GridColumn gcPhoneNumber;
        private GridColumn gcMessage;
        private GridColumn gcRemove;

        private RepositoryItemCheckedComboBoxEdit repItNotice;
        private RepositoryItemLookUpEdit repItPhoneNumber;
        private RepositoryItemButtonEdit repItRemove;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsEvents = new System.Windows.Forms.BindingSource(this.components);
            this.gridEvents = new DevExpress.XtraGrid.GridControl();
            this.gvEvents = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEventNnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEventName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNotice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItNotice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.gcPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItPhoneNumber = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItRemove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItRemove)).BeginInit();
            this.SuspendLayout();

            this.gridEvents.DataSource = this.bsEvents;
            this.gridEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEvents.Location = new System.Drawing.Point(0, 0);
            this.gridEvents.MainView = this.gvEvents;
            this.gridEvents.Name = "gridEvents";
            this.gridEvents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItPhoneNumber,
            this.repItNotice,
            this.repItRemove});
            this.gridEvents.Size = new System.Drawing.Size(1029, 677);
            this.gridEvents.TabIndex = 0;
            this.gridEvents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEvents});

            this.gvEvents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEventNnumber,
            this.gcEventName,
            this.gcNotice,
            this.gcPhoneNumber,
            this.gcMessage,
            this.gcRemove});
            this.gvEvents.GridControl = this.gridEvents;
            this.gvEvents.Name = "gvEvents";
            this.gvEvents.NewItemRowText = "[+] добавить событие";
            this.gvEvents.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvEvents.OptionsView.ShowGroupPanel = false;
            this.gvEvents.OptionsView.ShowIndicator = false;
            this.gvEvents.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvEvents_InitNewRow_1);
            this.gvEvents.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvEvents_CellValueChanged_1);

            this.gcEventNnumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcEventNnumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEventNnumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcEventNnumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEventNnumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEventNnumber.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcEventNnumber.Caption = "Номер";
            this.gcEventNnumber.FieldName = "event_num";
            this.gcEventNnumber.Name = "gcEventNnumber";
            this.gcEventNnumber.Visible = true;
            this.gcEventNnumber.VisibleIndex = 0;

            this.gcEventName.AppearanceCell.Options.UseTextOptions = true;
            this.gcEventName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEventName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcEventName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEventName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEventName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcEventName.Caption = "Наименование события";
            this.gcEventName.FieldName = "event_name";
            this.gcEventName.Name = "gcEventName";
            this.gcEventName.Visible = true;
            this.gcEventName.VisibleIndex = 1;

            this.gcNotice.AppearanceCell.Options.UseTextOptions = true;
            this.gcNotice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNotice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcNotice.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNotice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNotice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcNotice.Caption = "Типы уведомлений";
            this.gcNotice.ColumnEdit = this.repItNotice;
            this.gcNotice.FieldName = "notice";
            this.gcNotice.Name = "gcNotice";
            this.gcNotice.Visible = true;
            this.gcNotice.VisibleIndex = 2;

            this.repItNotice.AutoHeight = false;
            this.repItNotice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repItNotice.Name = "repItNotice";

            this.gcPhoneNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcPhoneNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPhoneNumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcPhoneNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPhoneNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPhoneNumber.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcPhoneNumber.Caption = "Телефон";
            this.gcPhoneNumber.ColumnEdit = this.repItPhoneNumber;
            this.gcPhoneNumber.FieldName = "phone_number";
            this.gcPhoneNumber.Name = "gcPhoneNumber";
            this.gcPhoneNumber.Visible = true;
            this.gcPhoneNumber.VisibleIndex = 3;

            this.repItPhoneNumber.AutoHeight = false;
            this.repItPhoneNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repItPhoneNumber.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Телефон") });
            this.repItPhoneNumber.DisplayMember = "Name";
            this.repItPhoneNumber.Name = "repItPhoneNumber";
            this.repItPhoneNumber.ValueMember = "ID";

            this.gcMessage.AppearanceCell.Options.UseTextOptions = true;
            this.gcMessage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMessage.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcMessage.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMessage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMessage.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcMessage.Caption = "Текст SMS";
            this.gcMessage.FieldName = "sms_message";
            this.gcMessage.Name = "gcMessage";
            this.gcMessage.Visible = true;
            this.gcMessage.VisibleIndex = 4;

            this.gcRemove.AppearanceCell.Options.UseTextOptions = true;
            this.gcRemove.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcRemove.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcRemove.AppearanceHeader.Options.UseTextOptions = true;
            this.gcRemove.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcRemove.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcRemove.Caption = "Удалить";
            this.gcRemove.ColumnEdit = this.repItRemove;
            this.gcRemove.Name = "gcRemove";
            this.gcRemove.Visible = true;
            this.gcRemove.VisibleIndex = 5;

            this.repItRemove.AutoHeight = false;
            this.repItRemove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            this.repItRemove.Name = "repItRemove";
            this.repItRemove.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repItRemove.Click += new System.EventHandler(this.repItRemove_Click_1);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(gridEvents);
            this.Name = "Events";
            this.Size = new System.Drawing.Size(1029, 677);
            this.Load += new System.EventHandler(this.Events_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItRemove)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
