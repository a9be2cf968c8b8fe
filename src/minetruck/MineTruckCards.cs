/*
 * Shows the card the device reports as current and edits the list of cards the device holds,
 * exchanging that list as UTF-8 JSON through one registered command. A read reply is deserialized
 * into the config field and bound to the grid through bsCards. A write sends the same field
 * serialized back and is accepted only when the device echoes identical bytes. The save and load
 * buttons convert that list to and from a space-separated text file, and the grid's delete button
 * removes rows from it in place. All of these share the config field, which stays null until the
 * first successful read, so file save and load return early before one.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;
using BelroLix.JSONObjects;
using System.IO;
using DryIoc;
namespace BelroLix.minetruck
{
    /// <summary>
    /// A settings page that also implements IDeviceState, so it receives device state through
    /// UpdateState besides the command callbacks.
    /// </summary>
    public class MineTruckCards : ConfigBase, IDeviceState
    {
        /// <summary>
        /// Card list shared by every handler here. Each read reply replaces it whole, while file
        /// load and row removal change its cards list in place.
        /// </summary>
        MineTruckListCards config;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gcListCards;
        private DevExpress.XtraGrid.Views.Grid.GridView gvListCards;
        private System.Windows.Forms.BindingSource bsCards;
        private DevExpress.XtraGrid.Columns.GridColumn gcId;
        private DevExpress.XtraGrid.Columns.GridColumn gcTypeCard;
        private DevExpress.XtraGrid.Columns.GridColumn gcLasName;
        private DevExpress.XtraGrid.Columns.GridColumn gcFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSecondName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditTypeCard;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbCurrentCard;
        private System.Windows.Forms.Label lbCurrentId;
        private System.Windows.Forms.Label lbIdToList;
        private System.Windows.Forms.Label lbIdHex;
        private System.Windows.Forms.TextBox tbIdToList;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btLoadListCards;
        private System.Windows.Forms.Button btSaveListCards;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonRemove;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemove;
        private System.ComponentModel.IContainer components = null;

        public MineTruckCards(IResolverContext scope) : base(scope)
        {
            InitializeComponent();
            // The only command this page exchanges: its reply goes to SettingsReadCallback, its
            // outgoing payload comes from GetInterfaceSettings and its write result is judged by
            // WriteCallback.
            commands = new CmdStruct[]
            {
                new CmdStruct("MINETRUCK_CARDS_SETTINGS", TypeCommand.jrw, null, SettingsReadCallback, WriteCallback, GetInterfaceSettings),
            };
            // Type codes shown by the type column; 0 and 1 are also the only values the file
            // loader accepts.
            repositoryItemLookUpEditTypeCard.DataSource = new[] { new { Id = 0, Name = "Оператор" }, new { Id = 1, Name = "Сервис-Инженер" } };
            this.currentVersion = 90;
            this.menu = new TreeNode("Список карт");
            this.menu.Name = "list_cards";
            this.desc = "minetruck_cards";
        }

        /// <summary>
        /// Returns 1 once any reply arrives and -1 on a transfer error. A reply that doesn't parse
        /// replaces the current config with an empty card list instead of keeping the old one.
        /// </summary>
        public int SettingsReadCallback(CmdStruct cmd, string subcommand, byte[] result, TransferError errCode)
        {
            int errorCode = -1;
            if (errCode == TransferError.success)
            {
                string arr_str = System.Text.Encoding.UTF8.GetString(result);
                try
                {
                    this.config = JsonConvert.DeserializeObject<MineTruckListCards>(arr_str);
                }
                catch (Exception)
                {
                    this.config = new MineTruckListCards { cards = new List<MineTruckCard>() };
                }
                // Clearing the source first makes bsCards rebind even when it gets the same list
                // instance back, as the file loader does.
                bsCards.DataSource = null;
                bsCards.DataSource = this.config.cards;
                errorCode = 1;
            }
            return errorCode;
        }

        public void UpdateState(DeviceState state)
        {
            // The raw string is shown as received; UInt64.Parse throws on a non-numeric value
            // before any other field is touched.
            lbCurrentCard.Text = state.id_card;
            ulong id = UInt64.Parse(state.id_card);
            // Only values whose low byte is zero are decoded; otherwise the decimal, hex and list
            // fields keep what they showed before.
            if ((id & 0xFF) == 0)
            {
                // Drops the zero byte, then reads each nibble of the low 32 bits as one decimal
                // digit. Example: raw 305419776 is 0x12345600, shifted to 0x123456, giving pairs
                // 00, 12, 34, 56 and id 123456.
                id>>= 8;
                // id - dec BCD code
                id = ((id >> 24 & 0x0F) + (id >> 28 & 0x0F) * 10) * 1000000
                    + ((id >> 16 & 0x0F) + (id >> 20 & 0x0F) * 10) * 10000
                    + ((id >> 8 & 0x0F) + (id >> 12 & 0x0F) * 10) * 100
                    + ((id & 0x0F) + (id >> 4 & 0x0F) * 10);


                // Splits the decoded number at five digits: 123456 shows as 1,23456 in decimal and
                // as 01 plus 5BA0, that is 015BA0, in hex, while the list field gets 123456.
                lbCurrentId.Text = (id / 100000).ToString() + "," + (id % 100000).ToString();
                lbIdHex.Text = (id / 100000).ToString("X2")  + (id % 100000).ToString("X4");
                tbIdToList.Text = id.ToString();
            }
            else
            {
            }
        }

        public byte[] GetInterfaceSettings(CmdStruct cmd, string subcommand)
        {
            // Serializes the whole shared config, so the payload is exactly the grid's current
            // list, including rows added or removed there.
            string arr_str = JsonConvert.SerializeObject(this.config);
            return System.Text.Encoding.UTF8.GetBytes(arr_str);
        }

        public int WriteCallback(CmdStruct cmd, string subcommand, byte[] written, byte[] result, TransferError errCode)
        {
            // A write counts only when the reply repeats the sent bytes exactly; a mismatch or
            // transfer error returns 0, not the -1 the read callback uses.
            if (errCode == TransferError.success && written.SequenceEqual(result))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Empty handlers wired up by InitializeComponent; they do no work.
        /// </summary>
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void MineTruckCards_Load(object sender, EventArgs e)
        {

        }

        private void btSaveListCards_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Текстовый файл (*.txt)|*.txt";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    // Nothing is saved until a list has been read from the device, and the dialog
                    // has already closed by then.
                    if (config == null) return;
                    string text = "";
                    foreach (var card in config.cards)
                    {
                        // One card per CRLF line as id, type, last, first and second name
                        // separated by single spaces, the order the loader reads back. A name
                        // containing a space shifts the fields on reload.
                        text += card.id + " " + card.type + " " + card.lastname + " " + card.firstname + " " + card.secondname + "\r\n";
                    }
                    File.WriteAllText(saveFileDialog1.FileName, text);
                }
            }
        }

        private void btLoadListCards_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "Текстовый файл (*.txt)|*.txt";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != "")
                {
                    string data = File.ReadAllText(openFileDialog1.FileName);
                    // Splitting on LF and trimming CR below accepts both LF and CRLF line endings.
                    string[] lines = data.Split('\n');
                    if (this.config == null) return;
                    // The list is cleared before parsing, so a file with no valid lines leaves it
                    // empty.
                    this.config.cards.Clear();
                    for (int i = 0; i < lines.Count(); i++)
                    {
                        string s = lines[i].Trim('\r');
                        string[] d = s.Split(' ');
                        
                        int type;
                        // A line needs at least five space-separated fields, and extra fields are
                        // ignored. Doubled spaces create empty fields that shift the names.
                        // Example: "123456 1 A B C" adds id 123456 with type 1.
                        if (d.Count() > 4)
                        {
                            var card = new MineTruckCard();
                            if (int.TryParse(d[1], out type))
                            {
                                int id;
                                if (int.TryParse(d[0], out id))
                                {
                                    // Lines with any other type, or with an id or type that isn't
                                    // an int, are skipped silently.
                                    if (type == 1 || type == 0)
                                    {
                                        card.id = id;
                                        card.type = type;
                                        card.lastname = d[2];
                                        card.firstname = d[3];
                                        card.secondname = d[4];
                                        this.config.cards.Add(card);
                                    }
                                }
                            }
                        }
                    }
                    bsCards.DataSource = null;
                    bsCards.DataSource = this.config.cards;
                }
            }
        }

        private void repositoryItemButtonRemove_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Removes the focused row from the list directly. RefreshDataSource redraws the grid
            // because this removal bypasses bsCards.
            var row = this.gvListCards.GetFocusedRow() as MineTruckCard;
            config.cards.Remove(row);
            gcListCards.RefreshDataSource();
        }

        /// <summary>
        /// Disposes the designer container, which owns bsCards, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top group with the raw, decimal, hex and list ID fields that UpdateState fills,
        /// a grid bound to bsCards with one column per card field plus a delete-button column, and
        /// a bottom group with the save and load buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbIdToList = new System.Windows.Forms.TextBox();
            this.lbIdToList = new System.Windows.Forms.Label();
            this.lbIdHex = new System.Windows.Forms.Label();
            this.lbCurrentId = new System.Windows.Forms.Label();
            this.lbCurrentCard = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gcListCards = new DevExpress.XtraGrid.GridControl();
            this.bsCards = new System.Windows.Forms.BindingSource(this.components);
            this.gvListCards = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTypeCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditTypeCard = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcLasName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSecondName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonRemove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btLoadListCards = new System.Windows.Forms.Button();
            this.btSaveListCards = new System.Windows.Forms.Button();
            this.gcRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcListCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTypeCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonRemove)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbIdToList);
            this.groupBox1.Controls.Add(this.lbIdToList);
            this.groupBox1.Controls.Add(this.lbIdHex);
            this.groupBox1.Controls.Add(this.lbCurrentId);
            this.groupBox1.Controls.Add(this.lbCurrentCard);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(778, 82);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Текущая карта";
            // 
            // tbIdToList
            // 
            this.tbIdToList.Location = new System.Drawing.Point(100, 51);
            this.tbIdToList.Name = "tbIdToList";
            this.tbIdToList.ReadOnly = true;
            this.tbIdToList.Size = new System.Drawing.Size(137, 20);
            this.tbIdToList.TabIndex = 11;
            // 
            // lbIdToList
            // 
            this.lbIdToList.AutoSize = true;
            this.lbIdToList.Location = new System.Drawing.Point(16, 54);
            this.lbIdToList.Name = "lbIdToList";
            this.lbIdToList.Size = new System.Drawing.Size(78, 13);
            this.lbIdToList.TabIndex = 10;
            this.lbIdToList.Text = "ID для списка";
            // 
            // lbIdHex
            // 
            this.lbIdHex.AutoSize = true;
            this.lbIdHex.Location = new System.Drawing.Point(448, 26);
            this.lbIdHex.Name = "lbIdHex";
            this.lbIdHex.Size = new System.Drawing.Size(0, 13);
            this.lbIdHex.TabIndex = 9;
            // 
            // lbCurrentId
            // 
            this.lbCurrentId.AutoSize = true;
            this.lbCurrentId.Location = new System.Drawing.Point(292, 26);
            this.lbCurrentId.Name = "lbCurrentId";
            this.lbCurrentId.Size = new System.Drawing.Size(0, 13);
            this.lbCurrentId.TabIndex = 8;
            // 
            // lbCurrentCard
            // 
            this.lbCurrentCard.AutoSize = true;
            this.lbCurrentCard.Location = new System.Drawing.Point(65, 26);
            this.lbCurrentCard.Name = "lbCurrentCard";
            this.lbCurrentCard.Size = new System.Drawing.Size(0, 13);
            this.lbCurrentCard.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(402, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "ID Hex";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(245, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "ID Dec";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID Raw";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gcListCards);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 82);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(778, 376);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Список карт";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // gcListCards
            // 
            this.gcListCards.DataSource = this.bsCards;
            this.gcListCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcListCards.Location = new System.Drawing.Point(3, 16);
            this.gcListCards.MainView = this.gvListCards;
            this.gcListCards.Name = "gcListCards";
            this.gcListCards.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditTypeCard,
            this.repositoryItemButtonRemove});
            this.gcListCards.Size = new System.Drawing.Size(772, 357);
            this.gcListCards.TabIndex = 0;
            this.gcListCards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvListCards});
            // 
            // gvListCards
            // 
            this.gvListCards.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcId,
            this.gcTypeCard,
            this.gcLasName,
            this.gcFirstName,
            this.gcSecondName,
            this.gcRemove});
            this.gvListCards.GridControl = this.gcListCards;
            this.gvListCards.Name = "gvListCards";
            this.gvListCards.NewItemRowText = "[+] добавить новую запись";
            this.gvListCards.OptionsCustomization.AllowColumnMoving = false;
            this.gvListCards.OptionsCustomization.AllowColumnResizing = false;
            this.gvListCards.OptionsCustomization.AllowFilter = false;
            this.gvListCards.OptionsCustomization.AllowGroup = false;
            this.gvListCards.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvListCards.OptionsCustomization.AllowSort = false;
            this.gvListCards.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvListCards.OptionsView.ShowGroupPanel = false;
            this.gvListCards.OptionsView.ShowIndicator = false;
            // 
            // gcId
            // 
            this.gcId.AppearanceCell.Options.UseTextOptions = true;
            this.gcId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcId.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcId.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcId.Caption = "ID";
            this.gcId.FieldName = "id";
            this.gcId.Name = "gcId";
            this.gcId.Visible = true;
            this.gcId.VisibleIndex = 0;
            this.gcId.Width = 128;
            // 
            // gcTypeCard
            // 
            this.gcTypeCard.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTypeCard.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTypeCard.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcTypeCard.Caption = "Тип карты";
            this.gcTypeCard.ColumnEdit = this.repositoryItemLookUpEditTypeCard;
            this.gcTypeCard.FieldName = "type";
            this.gcTypeCard.Name = "gcTypeCard";
            this.gcTypeCard.Visible = true;
            this.gcTypeCard.VisibleIndex = 1;
            this.gcTypeCard.Width = 128;
            // 
            // repositoryItemLookUpEditTypeCard
            // 
            this.repositoryItemLookUpEditTypeCard.AutoHeight = false;
            this.repositoryItemLookUpEditTypeCard.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditTypeCard.DisplayMember = "Name";
            this.repositoryItemLookUpEditTypeCard.Name = "repositoryItemLookUpEditTypeCard";
            this.repositoryItemLookUpEditTypeCard.ShowFooter = false;
            this.repositoryItemLookUpEditTypeCard.ShowHeader = false;
            this.repositoryItemLookUpEditTypeCard.ValueMember = "ID";
            // 
            // gcLasName
            // 
            this.gcLasName.AppearanceCell.Options.UseTextOptions = true;
            this.gcLasName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLasName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcLasName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLasName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLasName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcLasName.Caption = "Фамилия";
            this.gcLasName.FieldName = "lastname";
            this.gcLasName.Name = "gcLasName";
            this.gcLasName.Visible = true;
            this.gcLasName.VisibleIndex = 2;
            this.gcLasName.Width = 128;
            // 
            // gcFirstName
            // 
            this.gcFirstName.AppearanceCell.Options.UseTextOptions = true;
            this.gcFirstName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFirstName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcFirstName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFirstName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFirstName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcFirstName.Caption = "Имя";
            this.gcFirstName.FieldName = "firstname";
            this.gcFirstName.Name = "gcFirstName";
            this.gcFirstName.Visible = true;
            this.gcFirstName.VisibleIndex = 3;
            this.gcFirstName.Width = 128;
            // 
            // gcSecondName
            // 
            this.gcSecondName.AppearanceCell.Options.UseTextOptions = true;
            this.gcSecondName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSecondName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcSecondName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSecondName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSecondName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcSecondName.Caption = "Отчество";
            this.gcSecondName.FieldName = "secondname";
            this.gcSecondName.Name = "gcSecondName";
            this.gcSecondName.Visible = true;
            this.gcSecondName.VisibleIndex = 4;
            this.gcSecondName.Width = 128;
            // 
            // repositoryItemButtonRemove
            // 
            this.repositoryItemButtonRemove.AutoHeight = false;
            this.repositoryItemButtonRemove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemButtonRemove.Name = "repositoryItemButtonRemove";
            this.repositoryItemButtonRemove.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonRemove.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonRemove_ButtonClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btLoadListCards);
            this.groupBox3.Controls.Add(this.btSaveListCards);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 407);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(778, 51);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // btLoadListCards
            // 
            this.btLoadListCards.Location = new System.Drawing.Point(167, 15);
            this.btLoadListCards.Name = "btLoadListCards";
            this.btLoadListCards.Size = new System.Drawing.Size(155, 23);
            this.btLoadListCards.TabIndex = 1;
            this.btLoadListCards.Text = "Загрузить из файла...";
            this.btLoadListCards.UseVisualStyleBackColor = true;
            this.btLoadListCards.Click += new System.EventHandler(this.btLoadListCards_Click);
            // 
            // btSaveListCards
            // 
            this.btSaveListCards.Location = new System.Drawing.Point(6, 15);
            this.btSaveListCards.Name = "btSaveListCards";
            this.btSaveListCards.Size = new System.Drawing.Size(155, 23);
            this.btSaveListCards.TabIndex = 0;
            this.btSaveListCards.Text = "Сохранить в файл...";
            this.btSaveListCards.UseVisualStyleBackColor = true;
            this.btSaveListCards.Click += new System.EventHandler(this.btSaveListCards_Click);
            // 
            // gcRemove
            // 
            this.gcRemove.ColumnEdit = this.repositoryItemButtonRemove;
            this.gcRemove.Name = "gcRemove";
            this.gcRemove.Visible = true;
            this.gcRemove.VisibleIndex = 5;
            this.gcRemove.Width = 25;
            // 
            // MineTruckCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "MineTruckCards";
            this.Size = new System.Drawing.Size(778, 458);
            this.Load += new System.EventHandler(this.MineTruckCards_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcListCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTypeCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonRemove)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// Root of the JSON exchanged with the device: an object holding a single cards array.
    /// </summary>
    class MineTruckListCards
    {
        [JsonProperty("cards")]
        public List<MineTruckCard> cards
        {
            get; set;
        }
    }
}
