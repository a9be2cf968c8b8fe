/*
 * Shows and edits a list of calibrator card entries in a DevExpress grid, which is bound through
 * bsBaseCalibrators to calibrators_set.calibrators. The list can be read from the device and
 * written back with CALIBRATION_BASE commands sent through DeviceChat, saved to or replaced from a
 * JSON file, or extended from JSON or semicolon-separated text files. Each handler that replaces
 * or changes the list then rebinds the BindingSource. Device state updates supply the card number
 * used by the add-card button. SetDevChat must be called before the device buttons are used, and
 * those buttons stay disabled until SetVisible(true) is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelroLix.Chat;
using BelroLix.JSONObjects;
using Newtonsoft.Json;

namespace BelroLix
{
    public partial class CalibratorList : Form, IDeviceState
    {
        /// <summary>
        /// The working set shared by every handler; its calibrators list is what the grid shows and
        /// what gets serialized to the device or to files.
        /// </summary>
        CalibratorJson calibrators_set;
        /// <summary>
        /// Last nonzero card number reported by UpdateState; stays 0 until a device state with a
        /// card arrives.
        /// </summary>
        private Int64 cardId = 0;
        private DeviceChat devChat;
        private System.Windows.Forms.Button btnReadCalibratorsList;
        private System.Windows.Forms.CheckBox cbDelView;
        private System.Windows.Forms.Button btnCardNumber;
        private System.Windows.Forms.Button btnClearTable;
        private System.Windows.Forms.Button btnAddJsonFile;
        private System.Windows.Forms.Button btnReadTxtFile;
        private System.Windows.Forms.Button btnWriteToFile;
        private System.Windows.Forms.Button btnReadFromFile;
        private System.Windows.Forms.Button btnWriteCalibratorsList;
        private System.Windows.Forms.Button btnDel;
        private DevExpress.XtraGrid.GridControl gridCalibrators;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCalibrator;
        private DevExpress.XtraGrid.Columns.GridColumn gcEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gcCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gcFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gcLastName;
        private DevExpress.XtraGrid.Columns.GridColumn gcMore;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repItButEdit_More;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog2;
        private BindingSource bsBaseCalibrators;

        public CalibratorList()
        {
            InitializeComponent();
            Text = "Список карт тарировщиков";

            this.openFileDialog1.Filter = "Json files(*.json)|*.json|All files(*.*)|*.*";
            this.openFileDialog2.Filter = "txt files(*.txt)|*.txt|All files(*.*)|*.*";
            this.saveFileDialog1.Filter = "Json files(*.json)|*.json|All files(*.*)|*.*";

            // Device read and write buttons start disabled, because no DeviceChat is attached yet.
            SetVisible(false);

            bsBaseCalibrators.DataSource = null;
            // Starts from a fresh set deserialized from a fixed JSON literal with upgrade 0;
            // btnClearTable_Click uses the same literal.
            calibrators_set = JsonConvert.DeserializeObject<CalibratorJson>("{\"upgrade\":0,\"calibration\":[]}");
            bsBaseCalibrators.DataSource = calibrators_set.calibrators;
        }

        public int ReadCallbackBase(byte[] result, TransferError errCode)
        {
            int ret = -1;
            if (errCode == TransferError.success)
            {
                (string cmd, var data) = devChat.ParseCommandJson(result);
                // The reply payload after the command prefix is decoded as UTF-8 JSON; if it
                // deserializes to null, the previous set is kept instead.
                calibrators_set = JsonConvert.DeserializeObject<CalibratorJson>(System.Text.Encoding.UTF8.GetString(data)) ?? calibrators_set;
                ret = 1;
                if (calibrators_set != null)
                {
                    // RemoveAll drops deleted entries from the list itself, not just from the
                    // view, so a later write or save will not contain them.
                    if (!cbDelView.Checked)             //Если флаг, что удаленные не показываем установлен, то удталяем из таблицы
                        calibrators_set.calibrators?.RemoveAll(item => item.Deleted);
                    // Setting DataSource to null first forces the BindingSource to rebind;
                    // assigning the same list reference again would not reset the grid.
                    bsBaseCalibrators.DataSource = null;
                    bsBaseCalibrators.DataSource = calibrators_set.calibrators;
                }
            }
            return ret;
        }

        public void UpdateState(DeviceState state)
        {
            if(state.fuelState != null)
            {
                // Only the assignment is guarded: a zero card number is ignored so the last real
                // card is kept, but the button caption is rewritten on every state that has
                // fuelState.
                if(cardId != state.fuelState.CardID && state.fuelState.CardID != 0)
                cardId= state.fuelState.CardID;
                btnCardNumber.Text = "Добавить карту -> " + cardId;
            }
        }

        public void SetVisible(bool fl)
        {
            btnReadCalibratorsList.Enabled = fl;
            btnWriteCalibratorsList.Enabled = fl;
        }

        public void ReadCalibratorsList()
        {
            // Queues a single query command; the device reply is passed to ReadCallbackBase, which
            // replaces the list. devChat must already be set.
            ChatTask task = new ChatTask();

            task.AddCommand(new CommandContainer(
                    System.Text.Encoding.Default.GetBytes("CALIBRATION_BASE:?;"),
                    ReadCallbackBase));
            devChat.AddTask(task);
        }

        public byte[] GetListBase()
        {
            // Deleted entries are purged permanently before serializing, so the device receives
            // only live entries, and the grid is rebound to show that.
            calibrators_set.calibrators.RemoveAll(item => item.Deleted);
            bsBaseCalibrators.DataSource = null;
            bsBaseCalibrators.DataSource = calibrators_set.calibrators;
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(calibrators_set));
        }

        /// <summary>
        /// Result depends only on a byte-by-byte comparison: 1 when the reply echoes exactly the
        /// bytes written, otherwise 0.
        /// </summary>
        public int BaseWriteCallback(byte[] written, byte[] result, TransferError errCode)
        {
            if (written.SequenceEqual(result))
                return 1;
            else
                return 0;
        }

        public void SetDevChat(DeviceChat devChat)
        {
            this.devChat = devChat;
        }

        private void btnReadCalibratorList_Click(object sender, EventArgs e)
        {
            ReadCalibratorsList();
        }

        private void btnWriteCalibratorList_Click(object sender, EventArgs e)
        {
            // Payload is "CALIBRATION_BASE:" followed by the JSON from GetListBase; the UTF-8
            // decode and re-encode leaves those bytes unchanged. No reply callback is attached.
            var command_container = new CommandContainer(
                        System.Text.Encoding.UTF8.GetBytes("CALIBRATION_BASE:" + System.Text.Encoding.UTF8.GetString(GetListBase())), null);
            ChatTask task = new ChatTask();
            task.AddCommand(command_container);
            devChat.AddTask(task);
        }

        private void repItButEdit_More_Click(object sender, EventArgs e)
        {
            // The focused row is edited in a separate form; the grid is refreshed afterwards so
            // changes made to that same object become visible.
            Calibrator calibrator = gvCalibrator.GetFocusedRow() as Calibrator;
            if (calibrator != null)
            {
                FormCalibrator formCalibrator = new FormCalibrator();
                formCalibrator.EditCalibrator(calibrator);
                gridCalibrators.RefreshDataSource();
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // With no focused row the cast yields null and Remove finds nothing to remove, leaving
            // the list as it was.
            Calibrator calibrator = gvCalibrator.GetFocusedRow() as Calibrator;
            calibrators_set.calibrators.Remove(calibrator);
            bsBaseCalibrators.DataSource = null;
            bsBaseCalibrators.DataSource = calibrators_set.calibrators;
        }

        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                string filename = openFileDialog1.FileName;
                string fileText = System.IO.File.ReadAllText(filename);
                // Replaces the whole set with the file contents, keeping the old set if the file
                // deserializes to null; deleted entries are not filtered here.
                calibrators_set = JsonConvert.DeserializeObject<CalibratorJson>(fileText) ?? calibrators_set;
                bsBaseCalibrators.DataSource = null;
                bsBaseCalibrators.DataSource = calibrators_set.calibrators;
            }
        }

        private void btnWriteToFile_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                string filename = saveFileDialog1.FileName;
                // Upgrade is reset to 0 in the in-memory set as well as in the saved file.
                calibrators_set.upgrade = 0;
                string jsonStr = JsonConvert.SerializeObject(calibrators_set);
                System.IO.File.WriteAllText(filename, jsonStr);
            }
        }

        private void btnReadTxtFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog2.ShowDialog() != DialogResult.Cancel)
            {
                string filename = openFileDialog2.FileName;
                // Each line must split on ';' into exactly three fields, read as last name,
                // enabled flag ("1" means enabled) and card number; other lines are skipped. The
                // file is read with the system default encoding.
                foreach (string line in System.IO.File.ReadLines(filename, System.Text.Encoding.Default))
                {
                    string[] words = line.Split(';');
                    if (words.Count() == 3)
                    {
                        // A card field of exactly "0" means the line is skipped entirely.
                        if (words[2] == "0")
                        { }
                        else
                        {
                            Calibrator calibrator = new Calibrator();
                            if (words[0] != null)
                                calibrator.LastName = words[0];
                            else
                                calibrator.LastName = "";
                            calibrator.FirstName = "";
                            if (words[1] == "1")
                                calibrator.Enabled = true;
                            else
                                calibrator.Enabled = false;
                            calibrator.Deleted = false;
                            if (words[2] != "")
                            {
                                // Dotted form "a.b" is combined as a*65536+b, for example "12.345"
                                // gives 12*65536+345 = 786777.
                                if (words[2].Contains('.'))
                                {
                                    var intWords = words[2].Split('.');
                                    calibrator.CardID = (Convert.ToInt32(intWords[0])) * 65536 + (Convert.ToInt32(intWords[1]));
                                }
                                else
                                    if (words[2].Last() == 'h' || words[2].Last() == 'H')
                                {
                                    calibrator.CardID = Convert.ToUInt32(words[2].TrimEnd('h', 'H'), 16);
                                }
                                else
                                {
                                    // A number that fails to parse throws out of the loop, so
                                    // lines added before it stay in the list but the grid is not
                                    // rebound.
                                    calibrator.CardID = Convert.ToInt32(words[2], 10);
                                }
                            }
                            else
                            {
                                calibrator.CardID = 0;
                            }
                            calibrators_set.calibrators.Add(calibrator);
                        }
                    }
                }
                bsBaseCalibrators.DataSource = null;
                bsBaseCalibrators.DataSource = calibrators_set.calibrators;
            }
        }

        private void btnAddJsonFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                string filename = openFileDialog1.FileName;
                string fileText = System.IO.File.ReadAllText(filename);
                CalibratorJson newAdd = JsonConvert.DeserializeObject<CalibratorJson>(fileText) ?? new CalibratorJson();

                // Entries are appended as they are, with no check for card numbers already in the
                // list.
                foreach (Calibrator item in newAdd.calibrators)
                {
                    calibrators_set.calibrators.Add(item);
                }

                bsBaseCalibrators.DataSource = null;
                bsBaseCalibrators.DataSource = calibrators_set.calibrators;
            }
        }

        private void btnClearTable_Click(object sender, EventArgs e)
        {
            // Replaces the set object rather than clearing the list, so upgrade is reset along
            // with the entries.
            calibrators_set = JsonConvert.DeserializeObject<CalibratorJson>("{\"upgrade\":0,\"calibration\":[]}");
            bsBaseCalibrators.DataSource = null;
            bsBaseCalibrators.DataSource = calibrators_set.calibrators;
        }

        private void btnCardNumber_Click(object sender, EventArgs e)
        {
            // If the card is already listed, a message is shown and the last matching entry is
            // opened for editing instead of adding a duplicate.
            if (calibrators_set.calibrators.Exists(it => it.CardID == cardId))
            {
                int i = calibrators_set.calibrators.FindLastIndex(it => it.CardID == cardId);
                MessageBox.Show("Карта уже есть в списке");

                Calibrator calibrator = calibrators_set.calibrators[i];
                if (calibrator != null)
                {
                    FormCalibrator formCalibrator = new FormCalibrator();
                    formCalibrator.EditCalibrator(calibrator);
                    gridCalibrators.RefreshDataSource();
                }
            }
            else
            {
                // AddNewRow creates the row through the grid's new-item row and focuses it, so the
                // focused row is the new Calibrator that receives cardId, which is 0 if no card
                // has been reported yet.
                gvCalibrator.AddNewRow();
                Calibrator calibrator = gvCalibrator.GetFocusedRow() as Calibrator;

                if (calibrator != null)
                {
                    calibrator.CardID = cardId;
                    FormCalibrator formCalibrator = new FormCalibrator();
                    formCalibrator.EditCalibrator(calibrator);
                    gridCalibrators.RefreshDataSource();
                }
            }
        }
    }
 }
