/*
 * Holds a passenger card list as a PassengerJson and shows its passengers list in the grid through
 * bsBasePassengers. It moves that list between the device, JSON files and semicolon-separated text
 * files. Device traffic goes through devChat: a read queues a "PASSENGERS_BASE:?;" command whose
 * reply ReadCallbackBase parses, and a write sends "PASSENGERS_BASE:" followed by the serialized
 * list. UpdateState tracks the last nonzero detected card number, which the add-card button uses
 * to find or create a row. SetDevChat must be called before any device read or write, and after
 * each change to the list the binding source is cleared and set back so the grid reloads.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using BelroLix.Chat;

namespace BelroLix
{
    public partial class PassengersList : Form, IDeviceState 
    {
        /// <summary>
        /// The list being shown and edited: replaced whole by device reads, JSON reads and
        /// clearing, and appended to by text and JSON imports.
        /// </summary>
        PassengerJson passengers_set;
        DeviceChat devChat;

        public int ReadCallbackBase(byte[] result, TransferError errCode)
        {
            int res = -1;
            if (errCode == TransferError.success)
            {
                // The first tuple element is ignored; only the second, the payload bytes, is
                // decoded as UTF-8 JSON.
                var (_, resultP) = devChat.ParseCommandJson(result);

                passengers_set = JsonConvert.DeserializeObject<PassengerJson>(Encoding.UTF8.GetString(resultP)) ?? passengers_set;

                // Returns 1 on any successful transfer; an empty payload keeps the held list. -1 on
                // a transfer error.
                res = 1;
                if (passengers_set != null)
                {
                    // Unless "show deleted" is checked, rows flagged Deleted are removed from the
                    // held list itself, not just hidden, so later saves and writes lack them too;
                    // ?. skips a null passengers array.
                    if (!cbDelView.Checked) passengers_set.passengers?.RemoveAll(item => item.Deleted);
                    // Clearing the source first makes the next assignment a real change even when
                    // the same list object is assigned back, so the grid rebinds.
                    bsBasePassengers.DataSource = null;
                    bsBasePassengers.DataSource = passengers_set.passengers;
                }

            }
            return res;
        }

        /// <summary>
        /// Last nonzero card number reported by the device; stays 0 until one is seen.
        /// </summary>
        long cardId = 0;

        public void UpdateState(JSONObjects.DeviceState state)
        {
            if (state.agcr_state != null)
            {
                // A zero lastDetectedCardID never overwrites the stored number, so the button
                // keeps offering the previous card.
                if (this.cardId != (long)state.agcr_state.lastDetectedCardID && state.agcr_state.lastDetectedCardID != 0)
                    this.cardId = (long)state.agcr_state.lastDetectedCardID;

                // The caption is rewritten on every state that carries agcr_state, even when the
                // number has not changed.
                btnCardNumber.Text = "Добавить карту -> " + cardId.ToString();
            }
        }

        /// <summary>
        /// Only the two device buttons are affected; the constructor starts with them disabled.
        /// </summary>
        public void SetVisible(bool fl)
        {
            btnReadPassengersrList.Enabled = fl;
            btnWritePassengersList.Enabled = fl;
        }

        public void ReadPassengersList()
        {
            ChatTask chatTask = new ChatTask();
            // ReadCallbackBase receives the reply to this query.
            chatTask.AddCommand(new CommandContainer(Encoding.Default.GetBytes("PASSENGERS_BASE:?;"), ReadCallbackBase));
            devChat.AddTask(chatTask);
        }

        /// <summary>
        /// Deleted rows are purged here regardless of the checkbox, then the whole PassengerJson,
        /// upgrade included, is serialized as UTF-8.
        /// </summary>
        public byte[] GetListBase()
        {
            passengers_set.passengers.RemoveAll(item => item.Deleted);
            bsBasePassengers.DataSource = null;
            bsBasePassengers.DataSource = passengers_set.passengers;
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.passengers_set));
        }

        public int BaseWriteCallback( byte[] written, byte[] result, TransferError errCode)
        {
            // 1 only when the reply bytes equal the written bytes exactly, otherwise 0.
            if (written.SequenceEqual(result)) return 1;
            else return 0;
        }

        public void SetDevChat(DeviceChat devChat)
        {
            this.devChat = devChat;
        }

        public PassengersList()
        {

            InitializeComponent();

            Text = "Список карт пассажиров";
            openFileDialog1.Filter = "Json files(*.json)|*.json|All files(*.*)|*.*";
            openFileDialog2.Filter = "txt files(*.txt)|*.txt|All files(*.*)|*.*";
            saveFileDialog1.Filter = "Json files(*.json)|*.json|All files(*.*)|*.*";

            
            SetVisible(false);

            bsBasePassengers.DataSource = null;

            // Starting from an empty list with upgrade 0 gives the handlers below a non-null
            // passengers list to add to.
            passengers_set = JsonConvert.DeserializeObject<PassengerJson>("{\"upgrade\":0,\"passengers\":[]}");
            bsBasePassengers.DataSource = passengers_set.passengers;
        }

        private void btnReadPassengersList_Click(object sender, EventArgs e)
        {
            ReadPassengersList();
        }

        private void btnWritePassengersList_Click(object sender, EventArgs e)
        {
            // GetListBase has already dropped deleted rows from the held list; no reply callback
            // is attached.
            string dataToWrite = "PASSENGERS_BASE:" + Encoding.UTF8.GetString(GetListBase());
            ChatTask chatTask = new ChatTask();
            chatTask.AddCommand(new CommandContainer(Encoding.UTF8.GetBytes(dataToWrite), null));
            devChat.AddTask(chatTask);
        }

        private void repItButEdit_More_Click(object sender, EventArgs e)
        {
            Passenger rec = gvPassengers.GetFocusedRow() as Passenger;
            // Nothing happens when the focused row is not a Passenger.
            if (rec != null)
            {
                FormPassenger FrmPassenger = new FormPassenger();
                // The list's own object is passed, so the grid is refreshed afterwards to show any
                // changes made to it.
                FrmPassenger.EditPassenger(rec);
                gridPassengers.RefreshDataSource();
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            Passenger rec = gvPassengers.GetFocusedRow() as Passenger;
            // Remove takes out only the first occurrence of this reference and leaves the list
            // unchanged if it is absent.
            passengers_set.passengers.Remove(rec);

            bsBasePassengers.DataSource = null;
            bsBasePassengers.DataSource = passengers_set.passengers;
        }

        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                string pathToRead = openFileDialog1.FileName;
                
                string dataInBase = File.ReadAllText(pathToRead);

                // JSON that deserializes to null keeps the current list; otherwise the list is
                // replaced as read, deleted rows included.
                passengers_set = JsonConvert.DeserializeObject<PassengerJson>(dataInBase) ?? passengers_set;

                bsBasePassengers.DataSource = null;
                bsBasePassengers.DataSource = passengers_set.passengers;
            }
        }

        private void btnWriteToFile_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                string pathToWrite = saveFileDialog1.FileName;
                // This also changes the held object, so a later device write carries upgrade 0 as
                // well.
                passengers_set.upgrade = 0;
                string dataToWrite = JsonConvert.SerializeObject(this.passengers_set);

                File.WriteAllText(pathToWrite, dataToWrite);
            }
        }

        private void btnReadTxtFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog2.ShowDialog() != DialogResult.Cancel)
            {
                var pathToRead = openFileDialog2.FileName;
                foreach (string line in System.IO.File.ReadLines(pathToRead, System.Text.Encoding.Default))
                {
                    // Each line is "last name;enabled;card"; lines without exactly three fields
                    // are skipped.
                    string[] parts = line.Split(';');

                    if (parts.Count() == 3)
                    {
                        // A card field of exactly "0" skips the line, while an empty field is
                        // imported with CardID 0.
                        if (parts[2] != "0")
                        {
                            Passenger passenger = new Passenger();

                            if (parts[0] != null)
                                passenger.LastName = parts[0];
                            else
                                passenger.LastName = "";

                            passenger.FirstName = "";

                            // Only "1" enables; any other text gives false.
                            if (parts[1] == "1")
                                passenger.Enabled = true;
                            else
                                passenger.Enabled = false;

                            passenger.Deleted = false;

                            if (parts[2] != "")
                            {
                                // Two-part form: "12.345" gives 12 * 0x10000 + 345 = 786777.
                                if (parts[2].Contains('.')) //Преобразование формата 'XXXXX. YYYYY"
                                {
                                    string[] parts1 = parts[2].Split('.');
                                    passenger.CardID = Convert.ToInt32(parts1[0]) * 0x10000 + Convert.ToInt32(parts1[1]);
                                }
                                else if (parts[2].Last() == 'h' || parts[2].Last() == 'H') //Преобразование формата 'ХХХХХХ'
                                {
                                    // Hex with a trailing h: "1A2Bh" loses the h and parses as
                                    // 0x1A2B = 6699.
                                    passenger.CardID = Convert.ToUInt32(parts[2].Substring(0, parts[2].Length - 1), 16);
                                }
                                else
                                {
                                    // Plain decimal: "786777" stays 786777.
                                    passenger.CardID = Convert.ToInt32(parts[2], 10); //Без "h"
                                }
                            }

                            else
                                passenger.CardID = 0;

                            passengers_set.passengers.Add(passenger);
                        }
                    }
                }
                bsBasePassengers.DataSource = null;
                bsBasePassengers.DataSource = passengers_set.passengers;
            }  
        }

        private void btnAddJsonFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                // This local shadows the field; only this.passengers_set receives the imported
                // entries.
                PassengerJson passengers_set;
                string pathToRead = openFileDialog1.FileName;

                string dataInBase = File.ReadAllText(pathToRead);

                passengers_set = JsonConvert.DeserializeObject<PassengerJson>(dataInBase) ?? new PassengerJson();

                // Entries are appended as read, with no check for duplicate CardIDs.
                foreach (Passenger passenger in passengers_set.passengers)
                {
                    this.passengers_set.passengers.Add(passenger);
                }

                bsBasePassengers.DataSource = null;
                bsBasePassengers.DataSource = this.passengers_set.passengers;
            }
        }

        private void btnClearTable_Click(object sender, EventArgs e)
        {
            // Clearing replaces the whole set with a fresh empty one, so upgrade returns to 0 too.
            passengers_set = JsonConvert.DeserializeObject<PassengerJson>("{\"upgrade\":0,\"passengers\":[]}");
            bsBasePassengers.DataSource = null;
            bsBasePassengers.DataSource = passengers_set.passengers;
        }

        private void btnCardNumber_Click(object sender, EventArgs e)
        {
            // With no card seen yet cardId is 0, so this matches or creates a row with card number
            // 0.
            if (passengers_set.passengers.Exists(it => it.CardID == this.cardId))
            {
                // If the card appears more than once, the last matching row is the one opened for
                // editing.
                int i = passengers_set.passengers.FindLastIndex(it => it.CardID == this.cardId);

                MessageBox.Show("Карта уже есть в списке");


                Passenger rec = passengers_set.passengers[i];
                if (rec != null)
                {
                    FormPassenger FrmPassenger = new FormPassenger();
                    FrmPassenger.EditPassenger(rec);
                    gridPassengers.RefreshDataSource();
                }
            }
            else
            {
                // The grid creates the new item and focuses it, so GetFocusedRow returns the new
                // Passenger to stamp with the card number.
                gvPassengers.AddNewRow();

                Passenger rec = gvPassengers.GetFocusedRow() as Passenger;

                if (rec != null)
                {
                    rec.CardID = this.cardId;
                    FormPassenger FrmPassenger = new FormPassenger();
                    FrmPassenger.EditPassenger(rec);
                    gridPassengers.RefreshDataSource();
                }
            }
        }
    }
}
