/*
 * A WinForms control that edits a vehicle's wheel layout, held on the device as JSON, and shows
 * live tyre-pressure readings. The constructor registers one settings command whose callbacks move
 * data: ReadCallback parses the device JSON into config, selects the wheel count and binds the
 * wheels to the grid. The user then edits places or changes the count, which trims or pads the
 * wheel list. GetSettings serializes config back, and WriteCallback checks the device's echo.
 * UpdateState merges axis-0 readings into the found-sensors list and into matching configured
 * wheels, so config is the state every path shares.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelroLix.minetruck.InternalObjects;
using BelroLix.JSONObjects;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;

namespace BelroLix.minetruck
{
    public class PneumoSchema : ConfigBase, IDeviceState
    {
        /// <summary>
        /// Stays null until the first successful ReadCallback; the count handler does nothing while
        /// it is null, and GetSettings dereferences it, so a write needs a prior successful read.
        /// </summary>
        PneumoSettings config;
        #region Код с формы
        private System.Windows.Forms.GroupBox groupBox1;
        private ComboBox cbCountWheels;
        private Label label1;
        /// <summary>
        /// Connects config.pneumoWheels to the grid; UpdateState resets single rows through it
        /// after changing a wheel's pressure.
        /// </summary>
        private BindingSource bsTaldaRenPneumo;
        private GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gcPneumoSchema;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPneumoSchema;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcPressure;
        private DevExpress.XtraGrid.Columns.GridColumn gcLocation;
        /// <summary>
        /// Editor for the place column: it shows Name and stores idPlace, and its list is swapped
        /// between the four- and six-place arrays whenever the wheel count changes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpWheelPlace;
        private GroupBox groupBox3;
        private DataGridView dgvFoundSensors;
        #region Подпись
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind by name to PneumoWheel.number, pressure and place; pressure is
        /// read-only because only UpdateState fills it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbCountWheels = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bsTaldaRenPneumo = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvFoundSensors = new System.Windows.Forms.DataGridView();
            this.gcPneumoSchema = new DevExpress.XtraGrid.GridControl();
            this.gvPneumoSchema = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPressure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpWheelPlace = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTaldaRenPneumo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFoundSensors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPneumoSchema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPneumoSchema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpWheelPlace)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbCountWheels);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1091, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройка пневмосхемы";
            // 
            // cbCountWheels
            // 
            this.cbCountWheels.DisplayMember = "Name";
            this.cbCountWheels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCountWheels.FormattingEnabled = true;
            this.cbCountWheels.Location = new System.Drawing.Point(111, 20);
            this.cbCountWheels.Name = "cbCountWheels";
            this.cbCountWheels.Size = new System.Drawing.Size(101, 21);
            this.cbCountWheels.TabIndex = 1;
            this.cbCountWheels.SelectedIndexChanged += new System.EventHandler(this.cbCountWheels_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Количество колёс";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.gcPneumoSchema);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1091, 231);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Конфигурация колёс";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvFoundSensors);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point(878, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(210, 212);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Обнаруженные датчики";
            // 
            // dgvFoundSensors
            // 
            this.dgvFoundSensors.AllowUserToAddRows = false;
            this.dgvFoundSensors.AllowUserToDeleteRows = false;
            this.dgvFoundSensors.AllowUserToResizeColumns = false;
            this.dgvFoundSensors.AllowUserToResizeRows = false;
            this.dgvFoundSensors.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvFoundSensors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFoundSensors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFoundSensors.Location = new System.Drawing.Point(3, 16);
            this.dgvFoundSensors.Name = "dgvFoundSensors";
            this.dgvFoundSensors.ReadOnly = true;
            this.dgvFoundSensors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFoundSensors.Size = new System.Drawing.Size(204, 193);
            this.dgvFoundSensors.TabIndex = 0;
            // 
            // gcPneumoSchema
            // 
            this.gcPneumoSchema.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPneumoSchema.DataSource = this.bsTaldaRenPneumo;
            this.gcPneumoSchema.Location = new System.Drawing.Point(3, 19);
            this.gcPneumoSchema.MainView = this.gvPneumoSchema;
            this.gcPneumoSchema.Name = "gcPneumoSchema";
            this.gcPneumoSchema.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpWheelPlace});
            this.gcPneumoSchema.Size = new System.Drawing.Size(869, 209);
            this.gcPneumoSchema.TabIndex = 5;
            this.gcPneumoSchema.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPneumoSchema});
            // 
            // gvPneumoSchema
            // 
            this.gvPneumoSchema.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumber,
            this.gcPressure,
            this.gcLocation});
            this.gvPneumoSchema.GridControl = this.gcPneumoSchema;
            this.gvPneumoSchema.Name = "gvPneumoSchema";
            this.gvPneumoSchema.OptionsCustomization.AllowFilter = false;
            this.gvPneumoSchema.OptionsCustomization.AllowGroup = false;
            this.gvPneumoSchema.OptionsCustomization.AllowSort = false;
            this.gvPneumoSchema.OptionsView.ShowGroupPanel = false;
            this.gvPneumoSchema.OptionsView.ShowIndicator = false;
            // 
            // gcNumber
            // 
            this.gcNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumber.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcNumber.Caption = "Номер";
            this.gcNumber.FieldName = "number";
            this.gcNumber.Name = "gcNumber";
            this.gcNumber.Visible = true;
            this.gcNumber.VisibleIndex = 0;
            // 
            // gcPressure
            // 
            this.gcPressure.AppearanceCell.Options.UseTextOptions = true;
            this.gcPressure.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPressure.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcPressure.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPressure.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPressure.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcPressure.Caption = "Давление (бар.)";
            this.gcPressure.FieldName = "pressure";
            this.gcPressure.Name = "gcPressure";
            this.gcPressure.OptionsColumn.ReadOnly = true;
            this.gcPressure.Visible = true;
            this.gcPressure.VisibleIndex = 1;
            // 
            // gcLocation
            // 
            this.gcLocation.AppearanceCell.Options.UseTextOptions = true;
            this.gcLocation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLocation.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcLocation.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLocation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLocation.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcLocation.Caption = "Расположение";
            this.gcLocation.ColumnEdit = this.repositoryItemLookUpWheelPlace;
            this.gcLocation.FieldName = "place";
            this.gcLocation.Name = "gcLocation";
            this.gcLocation.Visible = true;
            this.gcLocation.VisibleIndex = 2;
            // 
            // repositoryItemLookUpWheelPlace
            // 
            this.repositoryItemLookUpWheelPlace.AutoHeight = false;
            this.repositoryItemLookUpWheelPlace.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpWheelPlace.DisplayMember = "Name";
            this.repositoryItemLookUpWheelPlace.Name = "repositoryItemLookUpWheelPlace";
            this.repositoryItemLookUpWheelPlace.ShowFooter = false;
            this.repositoryItemLookUpWheelPlace.ShowHeader = false;
            this.repositoryItemLookUpWheelPlace.ValueMember = "idPlace";
            // 
            // PneumoSchema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "PneumoSchema";
            this.Size = new System.Drawing.Size(1091, 584);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTaldaRenPneumo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFoundSensors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPneumoSchema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPneumoSchema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpWheelPlace)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion подпись

        #endregion код с формы

        /// <summary>
        /// One entry per sensor id seen in axis-0 readings; a BindingList, so added rows appear in
        /// dgvFoundSensors.
        /// </summary>
        BindingList<FoundPressureSensor> listDevs = new BindingList<FoundPressureSensor>();
        public PneumoSchema(DryIoc.IResolverContext scope) : base(scope)
        {
            InitializeComponent();
            // The single settings command, wired to read, write and write-data callbacks of this
            // control.
            commands = new CmdStruct[]
            {
                    new CmdStruct("PNEUMO_SCHEMA_SETTINGS", TypeCommand.jrw, null, new ReadCallback(ReadCallback), new WriteCallback(WriteCallback), new GetWriteData(GetSettings)),
            };
            currentVersion = 90;
            menu = new TreeNode("Пневмосхема");
            menu.Name = "pneumo_schema_settings";
            desc = "taldaren_pneumo_schema";

            // Order matters: ReadCallback selects by index, so index 0 must stay the four-wheel
            // item and index 1 the six-wheel item.
            List<PneumoSchemaObj> pneumoSchemaObjs = new List<PneumoSchemaObj>()
            {
                new PneumoSchemaObj(4, "4 колеса"),
                new PneumoSchemaObj(6, "6 колес")
            };

            IdNamePair<int, string>[] pneumoSchemaPlaces_6 = {
                new IdNamePair<int, string>(0, "переднее левое"),
                new IdNamePair<int, string>(1, "переднее правое"),
                new IdNamePair<int, string>(2, "заднее левое внеш."),
                new IdNamePair<int, string>(3, "заднее левое внутр."),
                new IdNamePair<int, string>(4, "заднее правое внутр."),
                new IdNamePair<int, string>(5, "заднее правое внеш.")
            };

            // The four-wheel layout uses ids 0, 1, 2 and 5, so rear right keeps id 5 as in the
            // six-wheel layout and ids 3 and 4 are absent.
            IdNamePair<int, string>[] pneumoSchemaPlaces_4 = {
                new IdNamePair<int, string>(0, "переднее левое"),
                new IdNamePair<int, string>(1, "переднее правое"),
                new IdNamePair<int, string>(2, "заднее левое"),
                new IdNamePair<int, string>(5, "заднее правое")
            };

            // Six places until a read or count change selects otherwise.
            repositoryItemLookUpWheelPlace.DataSource = pneumoSchemaPlaces_6;
            // Any SelectedIndexChanged raised by this binding finds config still null and changes
            // nothing.
            cbCountWheels.DataSource = pneumoSchemaObjs;

            dgvFoundSensors.RowHeadersVisible = false;
            dgvFoundSensors.ColumnHeadersVisible = false;
            // Off so only the two columns below appear, bound by property name to
            // FoundPressureSensor.id and psi.
            dgvFoundSensors.AutoGenerateColumns = false;

            DataGridViewColumn clmnId = new DataGridViewTextBoxColumn();
            clmnId.DataPropertyName = "id";
            clmnId.Name = "id";
            dgvFoundSensors.Columns.Add(clmnId);

            clmnId = new DataGridViewTextBoxColumn();
            clmnId.DataPropertyName = "psi";
            clmnId.Name = "psi";
            dgvFoundSensors.Columns.Add(clmnId);


            dgvFoundSensors.DataSource = listDevs;

            dgvFoundSensors.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }


        /// <summary>
        /// Only readings with axis 0 are used. Example: with listDevs empty, a reading wheel=3,
        /// psi=7.2 appends {3, 7.2}; a later wheel=3, psi=7.0 overwrites that row instead of adding
        /// a second.
        /// </summary>
        public void UpdateState(DeviceState state)
        {
            if (state.wheelPressure != null)
            {
                for (int i = 0; i < state.wheelPressure.Count; i++)
                {
                    if (state.wheelPressure[i].axis == 0)
                    {
                        int found_id = -1;
                        for (int k = 0; k < listDevs.Count; k++)
                        {
                            if (listDevs[k].id == state.wheelPressure[i].wheel)
                            {
                                found_id = k;
                                break;
                            }
                        }
                        if (found_id == -1)
                        {
                            FoundPressureSensor found = new FoundPressureSensor();
                            found.id = state.wheelPressure[i].wheel;
                            found.psi = state.wheelPressure[i].psi;
                            listDevs.Add(found);
                        }
                        else
                        {
                            listDevs[found_id].psi = state.wheelPressure[i].psi;
                            // FoundPressureSensor raises no change notifications, so the row is
                            // reset by hand for the grid to show the new psi.
                            listDevs.ResetItem(found_id);
                        }

                        // The condition skips this step while config or its wheel list is null;
                        // only the first wheel whose number equals the sensor id receives the psi
                        // value, copied unchanged.
                        for (int k = 0; config != null && config.pneumoWheels != null && k < config.pneumoWheels.Count; k++)
                        {
                            if (config.pneumoWheels[k].number == state.wheelPressure[i].wheel)
                            {
                                config.pneumoWheels[k].pressure = state.wheelPressure[i].psi;
                                bsTaldaRenPneumo.ResetItem(k);
                                break;
                            }
                        }
                    }
                }
            }
        }

        #region Чтение и запись
        /// <summary>
        /// Returns 1 after parsing, or -1 on any transfer error, leaving config as it was.
        /// </summary>
        public int ReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int retCode = -1;
            if (errCode == TransferError.success)
            {
                string json = Encoding.UTF8.GetString(result);
                config = JsonConvert.DeserializeObject<PneumoSettings>(json);
                // Exactly 4 picks the four-wheel layout; any other count, 6 or not, falls to the
                // six-wheel one.
                if (config.countWheels == 4)
                {
                    // If this changes the index, the count handler runs on the new config and
                    // trims or pads its wheels to four; if the index was already 0, the list is
                    // kept as read.
                    cbCountWheels.SelectedIndex = 0;
                    IdNamePair<int, string>[] pneumoSchemaPlaces_4 = {
                        new IdNamePair<int, string>(0, "переднее левое"),
                        new IdNamePair<int, string>(1, "переднее правое"),
                        new IdNamePair<int, string>(2, "заднее левое"),
                        new IdNamePair<int, string>(5, "заднее правое")
                    };
                    // Clearing first makes the editor drop the old list before binding the new
                    // one.
                    repositoryItemLookUpWheelPlace.DataSource = null;
                    repositoryItemLookUpWheelPlace.DataSource = pneumoSchemaPlaces_4;
                }
                else
                {
                    cbCountWheels.SelectedIndex = 1;
                    IdNamePair<int, string>[] pneumoSchemaPlaces_6 = {
                        new IdNamePair<int, string>(0, "переднее левое"),
                        new IdNamePair<int, string>(1, "переднее правое"),
                        new IdNamePair<int, string>(2, "заднее левое внеш."),
                        new IdNamePair<int, string>(3, "заднее левое внутр."),
                        new IdNamePair<int, string>(4, "заднее правое внутр."),
                        new IdNamePair<int, string>(5, "заднее правое внеш.")
                    };
                    repositoryItemLookUpWheelPlace.DataSource = null;
                    repositoryItemLookUpWheelPlace.DataSource = pneumoSchemaPlaces_6;
                }
                // Cleared first so the grid rebinds to the newly assigned list.
                bsTaldaRenPneumo.DataSource = null;
                bsTaldaRenPneumo.DataSource = config.pneumoWheels;
                retCode = 1;
            }
            return retCode;
        }

        /// <summary>
        /// The count comes from the combo box, not from config, so it matches the current
        /// selection; pressure is left out by JsonIgnore, so each wheel carries only number and
        /// place.
        /// </summary>
        public byte[] GetSettings(CmdStruct cmd, string subcommand)
        {
            config.countWheels = ((PneumoSchemaObj)cbCountWheels.SelectedItem).wheels;
            var json = JsonConvert.SerializeObject(config);
            return Encoding.UTF8.GetBytes(json);
        }

        /// <summary>
        /// Success (1) only when the device returns exactly the bytes written; errCode is not
        /// consulted.
        /// </summary>
        public int WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            if (written.SequenceEqual(result))
            {
                return 1;
            }
            return 0;
        }
        #endregion чтение и запись

        #region Callbacks
        /// <summary>
        /// Keeps the first min(old, new) wheels with their number and place, then pads with new
        /// wheels whose place is 0 and number defaults to 0. Example: going from 4 to 6 keeps the
        /// four and appends two; going from 6 to 4 drops the last two.
        /// </summary>
        private void cbCountWheels_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (config != null)
            {
                PneumoSchemaObj pneumoSchemaObj = (PneumoSchemaObj)cbCountWheels.SelectedItem;
                List<PneumoWheel> tempPneumoWheels = config.pneumoWheels;
                config.pneumoWheels = new List<PneumoWheel>();
                int counter = 0;
                for (; counter < tempPneumoWheels.Count && counter < pneumoSchemaObj.wheels; counter++)
                {
                    config.pneumoWheels.Add(tempPneumoWheels[counter]);
                }
                while (counter < pneumoSchemaObj.wheels)
                {
                    PneumoWheel pneumoWheel = new PneumoWheel();
                    pneumoWheel.place = 0;
                    config.pneumoWheels.Add(pneumoWheel);
                    counter++;
                }

                // Kept wheels whose place is 3 or 4 have no matching entry in the four-place list.
                if (pneumoSchemaObj.wheels == 4)
                {
                    IdNamePair<int, string>[] pneumoSchemaPlaces_4 = {
                        new IdNamePair<int, string>(0, "переднее левое"),
                        new IdNamePair<int, string>(1, "переднее правое"),
                        new IdNamePair<int, string>(2, "заднее левое"),
                        new IdNamePair<int, string>(5, "заднее правое")
                    };
                    repositoryItemLookUpWheelPlace.DataSource = null;
                    repositoryItemLookUpWheelPlace.DataSource = pneumoSchemaPlaces_4;
                }
                else
                {
                    IdNamePair<int, string>[] pneumoSchemaPlaces_6 = {
                        new IdNamePair<int, string>(0, "переднее левое"),
                        new IdNamePair<int, string>(1, "переднее правое"),
                        new IdNamePair<int, string>(2, "заднее левое внеш."),
                        new IdNamePair<int, string>(3, "заднее левое внутр."),
                        new IdNamePair<int, string>(4, "заднее правое внутр."),
                        new IdNamePair<int, string>(5, "заднее правое внеш.")
                    };
                    repositoryItemLookUpWheelPlace.DataSource = null;
                    repositoryItemLookUpWheelPlace.DataSource = pneumoSchemaPlaces_6;
                }

                bsTaldaRenPneumo.DataSource = null;
                bsTaldaRenPneumo.DataSource = config.pneumoWheels;
            }
        }
        #endregion Callbacks
    }

    #region инетрнал
    /// <summary>
    /// A combo-box item: Name is displayed and wheels is the count written to config.
    /// </summary>
    public class PneumoSchemaObj
    {
        public PneumoSchemaObj(int wheels, string name)
        {
            this.wheels = wheels;
            Name = name;
        }
        public int wheels { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Serialized as {"count_wheels": n, "wheels": [...]}.
    /// </summary>
    public class PneumoSettings
    {
        [JsonProperty(PropertyName = "count_wheels")]
        public int countWheels { get; set; }
        [JsonProperty(PropertyName = "wheels")]
        public List<PneumoWheel> pneumoWheels { get; set; }
    }

    public class PneumoWheel
    {
        /// <summary>
        /// Matched against reading wheel ids in UpdateState.
        /// </summary>
        [JsonProperty(PropertyName = "number")]
        public int number { get; set; }
        /// <summary>
        /// Never serialized; set only from live readings.
        /// </summary>
        [JsonIgnore]
        public float pressure { get; set; }
        [JsonProperty(PropertyName = "place")]
        public int place { get; set; }
    }

    /// <summary>
    /// Equality compares id alone, the same key by which UpdateState keeps one entry per sensor in
    /// its own search.
    /// </summary>
    public class FoundPressureSensor : IEquatable<FoundPressureSensor>
    {
        public int id { get; set; }
        public float psi { get; set; }

        public bool Equals(FoundPressureSensor other)
        {
            return id == other.id;
        }
    }
    #endregion
}
