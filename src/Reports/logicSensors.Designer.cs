namespace BelroLix.Reports
{
    partial class LogicSensors
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridLogicSensors;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLogicSensors;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumber;
        private System.Windows.Forms.BindingSource bsLogicSensors;
        private DevExpress.XtraGrid.Columns.GridColumn gcSensorName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSensorType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItSensorType;
        private DevExpress.XtraGrid.Columns.GridColumn gcFunctionType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItFunctionType;
        private DevExpress.XtraGrid.Columns.GridColumn gcThresholdValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcUseHysteresis;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repItHysteresis;
        private DevExpress.XtraGrid.Columns.GridColumn gcHysteresisWidth;
        private DevExpress.XtraGrid.Columns.GridColumn gcTurnON;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repItState;
        private DevExpress.XtraGrid.Columns.GridColumn gcLowEdge;
        private DevExpress.XtraGrid.Columns.GridColumn gcHihgEdge;
        private DevExpress.XtraGrid.Columns.GridColumn gcParamType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repItParametrType;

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
            this.components = new System.ComponentModel.Container();
            this.gridLogicSensors = new DevExpress.XtraGrid.GridControl();
            this.bsLogicSensors = new System.Windows.Forms.BindingSource(this.components);
            this.gvLogicSensors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSensorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSensorType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItSensorType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcFunctionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItFunctionType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcThresholdValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUseHysteresis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItHysteresis = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcHysteresisWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTurnON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItState = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcLowEdge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHihgEdge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcParamType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItParametrType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLogicSensors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLogicSensors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogicSensors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItSensorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItFunctionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItParametrType)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLogicSensors
            // 
            this.gridLogicSensors.DataSource = this.bsLogicSensors;
            this.gridLogicSensors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLogicSensors.Location = new System.Drawing.Point(0, 0);
            this.gridLogicSensors.MainView = this.gvLogicSensors;
            this.gridLogicSensors.Name = "gridLogicSensors";
            this.gridLogicSensors.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItSensorType,
            this.repItFunctionType,
            this.repItHysteresis,
            this.repItState,
            this.repItParametrType});
            this.gridLogicSensors.Size = new System.Drawing.Size(936, 636);
            this.gridLogicSensors.TabIndex = 0;
            this.gridLogicSensors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLogicSensors});
            // 
            // gvLogicSensors
            // 
            this.gvLogicSensors.ActiveFilterEnabled = false;
            this.gvLogicSensors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumber,
            this.gcSensorName,
            this.gcSensorType,
            this.gcFunctionType,
            this.gcThresholdValue,
            this.gcUseHysteresis,
            this.gcHysteresisWidth,
            this.gcTurnON,
            this.gcLowEdge,
            this.gcHihgEdge,
            this.gcParamType});
            this.gvLogicSensors.GridControl = this.gridLogicSensors;
            this.gvLogicSensors.Name = "gvLogicSensors";
            this.gvLogicSensors.OptionsCustomization.AllowColumnMoving = false;
            this.gvLogicSensors.OptionsCustomization.AllowFilter = false;
            this.gvLogicSensors.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvLogicSensors.OptionsCustomization.AllowSort = false;
            this.gvLogicSensors.OptionsView.ShowGroupPanel = false;
            this.gvLogicSensors.OptionsView.ShowIndicator = false;
            // 
            // gcNumber
            // 
            this.gcNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumber.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcNumber.Caption = "Номер датчика";
            this.gcNumber.FieldName = "param_num";
            this.gcNumber.Name = "gcNumber";
            this.gcNumber.OptionsColumn.ReadOnly = true;
            this.gcNumber.Visible = true;
            this.gcNumber.VisibleIndex = 0;
            // 
            // gcSensorName
            // 
            this.gcSensorName.AppearanceCell.Options.UseTextOptions = true;
            this.gcSensorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSensorName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcSensorName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSensorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSensorName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcSensorName.Caption = "Наименование логического датчика";
            this.gcSensorName.FieldName = "logic_sensor";
            this.gcSensorName.Name = "gcSensorName";
            this.gcSensorName.OptionsColumn.ReadOnly = true;
            this.gcSensorName.Visible = true;
            this.gcSensorName.VisibleIndex = 1;
            // 
            // gcSensorType
            // 
            this.gcSensorType.AppearanceCell.Options.UseTextOptions = true;
            this.gcSensorType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSensorType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcSensorType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSensorType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSensorType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcSensorType.Caption = "Тип датчика";
            this.gcSensorType.ColumnEdit = this.repItSensorType;
            this.gcSensorType.FieldName = "sensor_type";
            this.gcSensorType.Name = "gcSensorType";
            this.gcSensorType.Visible = true;
            this.gcSensorType.VisibleIndex = 3;
            // 
            // repItSensorType
            // 
            this.repItSensorType.AutoHeight = false;
            this.repItSensorType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItSensorType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Тип датчика")});
            this.repItSensorType.DisplayMember = "Name";
            this.repItSensorType.Name = "repItSensorType";
            this.repItSensorType.ValueMember = "ID";
            // 
            // gcFunctionType
            // 
            this.gcFunctionType.AppearanceCell.Options.UseTextOptions = true;
            this.gcFunctionType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFunctionType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcFunctionType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFunctionType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFunctionType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcFunctionType.Caption = "Тип функции";
            this.gcFunctionType.ColumnEdit = this.repItFunctionType;
            this.gcFunctionType.FieldName = "function_type";
            this.gcFunctionType.Name = "gcFunctionType";
            this.gcFunctionType.Visible = true;
            this.gcFunctionType.VisibleIndex = 4;
            // 
            // repItFunctionType
            // 
            this.repItFunctionType.AutoHeight = false;
            this.repItFunctionType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItFunctionType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Тип функции")});
            this.repItFunctionType.DisplayMember = "Name";
            this.repItFunctionType.Name = "repItFunctionType";
            this.repItFunctionType.ValueMember = "ID";
            // 
            // gcThresholdValue
            // 
            this.gcThresholdValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcThresholdValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcThresholdValue.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcThresholdValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcThresholdValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcThresholdValue.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcThresholdValue.Caption = "Порог";
            this.gcThresholdValue.FieldName = "threshold";
            this.gcThresholdValue.Name = "gcThresholdValue";
            this.gcThresholdValue.Visible = true;
            this.gcThresholdValue.VisibleIndex = 7;
            // 
            // gcUseHysteresis
            // 
            this.gcUseHysteresis.AppearanceCell.Options.UseTextOptions = true;
            this.gcUseHysteresis.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUseHysteresis.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcUseHysteresis.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUseHysteresis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUseHysteresis.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcUseHysteresis.Caption = "Применять гистерезис ";
            this.gcUseHysteresis.ColumnEdit = this.repItHysteresis;
            this.gcUseHysteresis.FieldName = "use_hysteresis";
            this.gcUseHysteresis.Name = "gcUseHysteresis";
            this.gcUseHysteresis.Visible = true;
            this.gcUseHysteresis.VisibleIndex = 8;
            // 
            // repItHysteresis
            // 
            this.repItHysteresis.AutoHeight = false;
            this.repItHysteresis.Caption = "Использовать гистерезис";
            this.repItHysteresis.Name = "repItHysteresis";
            // 
            // gcHysteresisWidth
            // 
            this.gcHysteresisWidth.AppearanceCell.Options.UseTextOptions = true;
            this.gcHysteresisWidth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHysteresisWidth.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcHysteresisWidth.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHysteresisWidth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHysteresisWidth.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcHysteresisWidth.Caption = "Ширина гистерезиса";
            this.gcHysteresisWidth.FieldName = "hysteresis_width";
            this.gcHysteresisWidth.Name = "gcHysteresisWidth";
            this.gcHysteresisWidth.Visible = true;
            this.gcHysteresisWidth.VisibleIndex = 9;
            // 
            // gcTurnON
            // 
            this.gcTurnON.AppearanceCell.Options.UseTextOptions = true;
            this.gcTurnON.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTurnON.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcTurnON.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTurnON.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTurnON.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcTurnON.Caption = "Выкл. / Вкл.";
            this.gcTurnON.ColumnEdit = this.repItState;
            this.gcTurnON.FieldName = "sensor_state";
            this.gcTurnON.Name = "gcTurnON";
            this.gcTurnON.Visible = true;
            this.gcTurnON.VisibleIndex = 10;
            // 
            // repItState
            // 
            this.repItState.AutoHeight = false;
            this.repItState.Caption = "Выкл. / Вкл.";
            this.repItState.Name = "repItState";
            // 
            // gcLowEdge
            // 
            this.gcLowEdge.AppearanceCell.Options.UseTextOptions = true;
            this.gcLowEdge.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLowEdge.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcLowEdge.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLowEdge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLowEdge.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcLowEdge.Caption = "Мин. значение";
            this.gcLowEdge.FieldName = "lowEdge";
            this.gcLowEdge.Name = "gcLowEdge";
            this.gcLowEdge.Visible = true;
            this.gcLowEdge.VisibleIndex = 5;
            // 
            // gcHihgEdge
            // 
            this.gcHihgEdge.AppearanceCell.Options.UseTextOptions = true;
            this.gcHihgEdge.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHihgEdge.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcHihgEdge.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHihgEdge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHihgEdge.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcHihgEdge.Caption = "Макс. значение";
            this.gcHihgEdge.FieldName = "highEdge";
            this.gcHihgEdge.Name = "gcHihgEdge";
            this.gcHihgEdge.Visible = true;
            this.gcHihgEdge.VisibleIndex = 6;
            // 
            // gcParamType
            // 
            this.gcParamType.AppearanceCell.Options.UseTextOptions = true;
            this.gcParamType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcParamType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcParamType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcParamType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcParamType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcParamType.Caption = "Входной параметр";
            this.gcParamType.ColumnEdit = this.repItParametrType;
            this.gcParamType.FieldName = "param_type";
            this.gcParamType.Name = "gcParamType";
            this.gcParamType.Visible = true;
            this.gcParamType.VisibleIndex = 2;
            // 
            // repItParametrType
            // 
            this.repItParametrType.AutoHeight = false;
            this.repItParametrType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repItParametrType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Параметр")});
            this.repItParametrType.DisplayMember = "Name";
            this.repItParametrType.Name = "repItParametrType";
            this.repItParametrType.ValueMember = "ID";
            // 
            // LogicSensors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridLogicSensors);
            this.Name = "LogicSensors";
            this.Size = new System.Drawing.Size(936, 636);
            this.Load += new System.EventHandler(this.LogicSensors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLogicSensors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLogicSensors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogicSensors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItSensorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItFunctionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItHysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItParametrType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
