/*
 * Drives the driver, passenger and calibrator list windows, either over a device file or as bare
 * windows. Connect gives a window a device chat over a new file; lists are read and written
 * through it, and PumpUntil waits for the chat's replies. Writes are checked in the file itself,
 * by looking for the edited text or deserialising the written line. Card numbers reach a list from
 * device state, passed to the window directly or through FMain, and the modal editor opened for a
 * new card is filled and confirmed from a timer by OnModal. The last tests cover dropping deleted
 * cards before a write and the txt and JSON file imports, whose dialogs are answered through
 * AnswerFileDialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BelroLix.Chat;
using Newtonsoft.Json;
using Xunit;
using static BelroLix.Tests.CoreTests;

namespace BelroLix.Tests
{
    /// <summary>
    /// The card list dialogs (drivers, passengers, calibrators) over a device file, and the rules
    /// their device writes and txt import rest on.
    /// </summary>
    public class CardListsTests
    {
        /// <summary>
        /// Two drivers, with card 8 marked deleted; a read is expected to show only card 7.
        /// </summary>
        const string Drivers = "DRIVERS_BASE={\"upgrade\":2,\"drivers\":[{\"card_id\":7,\"last_name\":\"Орлов\",\"enabled\":true},{\"card_id\":8,\"deleted\":true}]}";
        const string Passengers = "PASSENGERS_BASE={\"upgrade\":1,\"passengers\":[{\"card_id\":11,\"last_name\":\"Белов\",\"enabled\":true}]}";
        const string Calibrators = "CALIBRATION_BASE={\"upgrade\":1,\"calibration\":[{\"card_id\":21,\"last_name\":\"Зуев\",\"enabled\":true}]}";

        /// <summary>Gives the form a device chat over a new device file holding the line.</summary>
        static string Connect(Form form, string line)
        {
            // A new .atc file per call keeps tests from sharing a device file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".atc");
            File.WriteAllLines(path, new[] { line });
            form.Handle.ToString(); // the chat invokes on the form
            // SetDevChat is reached by reflection; the FileTransport answers from the given line
            // and writes changes to path.
            Call(form, "SetDevChat", new DeviceChat(form, new FileTransport(new[] { line }, path)));
            return path;
        }

        static T[] Rows<T>(Form form, string bindingSource)
        {
            // Reads the rows the binding source holds at this moment, cast to the list's row type.
            return Field<BindingSource>(form, bindingSource).Cast<T>().ToArray();
        }

        /// <summary>Closes the next modal editor of type T with OK after act has filled it.</summary>
        static void OnModal<T>(Action<T> act) where T : Form
        {
            // Ticks every 50 ms on the UI thread, so it runs inside the modal loop of the editor
            // that the button opens.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                timer.Stop();
                act(f);
                // Setting DialogResult on a modal form closes it and makes its ShowDialog return
                // OK.
                f.DialogResult = DialogResult.OK;
            };
            timer.Start();
        }

        [Fact]
        public void DriversListReadsTheDeviceListAndWritesAnEditBack()
        {
            var form = new DriversList();
            string path = Connect(form, Drivers);

            // The read is asynchronous: rows appear only once the chat's reply is handled while
            // messages are pumped.
            form.ReadDriverList();
            PumpUntil(() => Rows<Driver>(form, "bsBaseDrivers").Length == 1);
            // The edit is made on the bound row object, which the write button then sends.
            Rows<Driver>(form, "bsBaseDrivers")[0].LastName = "Соколов";
            Call(form, "btnWriteDriverList_Click", null, EventArgs.Empty);
            PumpUntil(() => File.ReadAllText(path).Contains("Соколов"));

            // Clearing the data source makes the second read's rows come only from the file as
            // written.
            Field<BindingSource>(form, "bsBaseDrivers").DataSource = null;
            form.ReadDriverList();
            PumpUntil(() => Rows<Driver>(form, "bsBaseDrivers").Length == 1);
            // Card 8 stays hidden because it is marked deleted; card 7 keeps the edited last name.
            Assert.Equal(new[] { 7L }, Rows<Driver>(form, "bsBaseDrivers").Select(d => d.CardID));
            Assert.Equal("Соколов", Rows<Driver>(form, "bsBaseDrivers")[0].LastName);
            form.Dispose();
        }

        [Fact]
        public void DriversListAddsTheCardTheReaderSaw()
        {
            var form = new DriversList();
            form.UpdateState(JsonConvert.DeserializeObject<JSONObjects.DeviceState>("{\"AGCR_State\":{\"lastDetectedCardID\":4242}}"));
            // A later state with card 0 must not clear the offer: 4242 stays on the button.
            form.UpdateState(JsonConvert.DeserializeObject<JSONObjects.DeviceState>("{\"AGCR_State\":{\"lastDetectedCardID\":0}}"));

            Assert.Equal("Добавить карту -> 4242", form.Controls["btnCardNumber"].Text);
            // The click adds a driver row with the offered card number.
            Call(form, "btnCardNumber_Click", null, EventArgs.Empty);
            Assert.Equal(4242L, Rows<Driver>(form, "bsBaseDrivers").Single().CardID);
            form.Dispose();
        }

        [Fact]
        public void PassengersListEditsACardAndWritesTheListToTheDevice()
        {
            var form = new PassengersList();
            string path = Connect(form, Passengers);
            form.ReadPassengersList();
            PumpUntil(() => Rows<Passenger>(form, "bsBasePassengers").Length == 1);

            form.UpdateState(JsonConvert.DeserializeObject<JSONObjects.DeviceState>("{\"AGCR_State\":{\"lastDetectedCardID\":77}}"));
            Assert.Equal("Добавить карту -> 77", form.Controls["btnCardNumber"].Text);
            // The click opens the passenger editor for card 77, which OnModal fills with a last
            // name and confirms.
            OnModal<FormPassenger>(f => f.Controls["tbLastName"].Text = "Котов");
            Call(form, "btnCardNumber_Click", null, EventArgs.Empty);

            Call(form, "btnWritePassengersList_Click", null, EventArgs.Empty);
            PumpUntil(() => File.ReadAllText(path).Contains("Котов"));
            // The device file holds one line, the list JSON after "PASSENGERS_BASE="; the read
            // card 11 comes first and the added card 77 second.
            var written = JsonConvert.DeserializeObject<PassengerJson>(File.ReadAllLines(path)[0].Substring("PASSENGERS_BASE=".Length));
            Assert.Equal(new[] { 11L, 77L }, written.passengers.Select(p => p.CardID));
            Assert.Equal("Котов", written.passengers[1].LastName);
            form.Dispose();
        }

        [Fact]
        public void CalibratorListGetsTheStateFromFMainAndEditsTheAddedCard()
        {
            var main = NewMainWindow();
            // A virtual device with an empty file transport serves as FMain's current device, set
            // by reflection because the field is private.
            var dev = new Chat.DeviceConnection(DryContainer.GetInstance().container, true) { chat = new DeviceChat(main, new FileTransport(new string[0], "")) };
            typeof(FMain).GetField("currentDevice", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, dev);
            var form = Field<CalibratorList>(main, "formCalibrator");
            form.Show();

            // FMain handles the STATE reply itself and passes the fueller card id 555 on to its
            // calibrator window.
            Call(main, "ReadStateCallback", Encoding.UTF8.GetBytes("STATE:{\"fueller\":{\"card_id\":555}}"), TransferError.success);
            Assert.Equal("Добавить карту -> 555", form.Controls["btnCardNumber"].Text);

            // The editor opened for the new card gets a first name, which must end up on the added
            // row.
            OnModal<FormCalibrator>(f => f.Controls["tbFirstName"].Text = "Олег");
            Call(form, "btnCardNumber_Click", null, EventArgs.Empty);
            var added = Rows<Calibrator>(form, "bsBaseCalibrators").Single();
            Assert.Equal(555L, added.CardID);
            Assert.Equal("Олег", added.FirstName);
            main.Dispose();
        }

        [Fact]
        public void CalibratorListReadsTheDeviceListAndItsMoreButtonOpensTheCalibratorEditor()
        {
            var form = new CalibratorList();
            Connect(form, Calibrators);
            form.ReadCalibratorsList();
            PumpUntil(() => Rows<Calibrator>(form, "bsBaseCalibrators").Length == 1);

            form.Show();
            // The More button acts on the focused row, so row 0 is focused before its click is
            // raised.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvCalibrator").FocusedRowHandle = 0;
            OnModal<FormCalibrator>(f => ((CheckBox)f.Controls["cbEnabled"]).Checked = false);
            var more = Field<DevExpress.XtraEditors.Repository.RepositoryItem>(form, "repItButEdit_More");
            // RaiseClick fires the repository item's click handlers as if the button were pressed,
            // with a null argument.
            Call(more, "RaiseClick", new object[] { null });
            // Clearing Enabled in the editor and confirming must change the row in the list.
            Assert.False(Rows<Calibrator>(form, "bsBaseCalibrators")[0].Enabled);
            form.Dispose();
        }

        [Fact]
        public void PassengersListKeepsItsCardsOverAnEmptyDeviceReplyAndAnEmptyJsonFile()
        {
            var form = new PassengersList();
            // The device line has an empty value, so the read reply carries no list.
            string path = Connect(form, "PASSENGERS_BASE=");
            // Card 5 is in the list before the read, to show that the empty reply does not replace
            // it.
            Field<PassengerJson>(form, "passengers_set").passengers.Add(new Passenger { CardID = 5 });
            form.ReadPassengersList();
            bool read = false;
            // Queued after the read, this task's callback signals that the read's reply has been
            // dealt with.
            var after = new ChatTask();
            after.SetCallback(t => read = true);
            Field<DeviceChat>(form, "devChat").AddTask(after);
            PumpUntil(() => read);

            // An empty JSON file is read next; card 5 must survive that as well.
            string empty = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            File.WriteAllText(empty, "");
            AnswerFileDialog(empty);
            Call(form, "btnReadFromFile_Click", null, EventArgs.Empty);

            Call(form, "btnWritePassengersList_Click", null, EventArgs.Empty);
            // Waits until the write reaches the file; only card 5 may be in it.
            PumpUntil(() => File.ReadAllText(path).Contains("card_id"));
            var written = JsonConvert.DeserializeObject<PassengerJson>(File.ReadAllLines(path)[0].Substring("PASSENGERS_BASE=".Length));
            Assert.Equal(new[] { 5L }, written.passengers.Select(p => p.CardID));
            form.Dispose();
        }

        [Fact]
        public void DeletedCardsAreDroppedBeforeAWriteEvenWhenShown()
        {
            var form = new PassengersList();
            // Deleted cards are shown, yet the data sent must still leave the deleted one out.
            Field<CheckBox>(form, "cbDelView").Checked = true;
            Field<PassengerJson>(form, "passengers_set").passengers.AddRange(new[] { new Passenger { CardID = 1 }, new Passenger { CardID = 2, Deleted = true } });

            // GetListBase gives the bytes sent to the device, the list as UTF-8 JSON.
            var sent = JsonConvert.DeserializeObject<PassengerJson>(Encoding.UTF8.GetString(form.GetListBase()));

            Assert.Equal(new[] { 1L }, sent.passengers.Select(p => p.CardID));
            // After GetListBase the bound list also holds a single row.
            Assert.Single(Rows<Passenger>(form, "bsBasePassengers"));
            form.Dispose();
        }

        [Fact]
        public void TxtImportReadsDottedHexAndDecimalCardNumbers()
        {
            string txt = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // Lines are name;enabled flag;card number. 12.345 reads as 12 × 65536 + 345 = 786777,
            // 1A2Bh as hex 0x1A2B = 6699, 123456 as decimal and 0 as 0; the line with no
            // separators and the one with an empty card field are left out.
            File.WriteAllLines(txt, new[] { "Петров;1;12.345", "Сидоров;0;1A2Bh", "Иванов;1;123456", "Нулев;1;0", "плохая строка", "Пустов;1;" });
            var form = new CalibratorList();
            form.CreateControl();

            AnswerFileDialog(txt);
            Call(form, "btnReadTxtFile_Click", null, EventArgs.Empty);

            var rows = Rows<Calibrator>(form, "bsBaseCalibrators");
            Assert.Equal(new[] { 786777L, 6699L, 123456L, 0L }, rows.Select(c => c.CardID));
            // The second field sets Enabled: 0 on the hex line, 1 on the others.
            Assert.Equal(new[] { true, false, true, true }, rows.Select(c => c.Enabled));
            Assert.Equal("Сидоров", rows[1].LastName);
            form.Dispose();
        }

        [Fact]
        public void PassengersTxtImportTakesALineWithAnEmptyCardField()
        {
            string txt = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // Unlike the calibrator import, the passenger import keeps a line with an empty card
            // field, giving card 0.
            File.WriteAllLines(txt, new[] { "Пустов;1;", "Иванов;1;123456" });
            var form = new PassengersList();
            form.CreateControl();

            AnswerFileDialog(txt);
            Call(form, "btnReadTxtFile_Click", null, EventArgs.Empty);

            var rows = Rows<Passenger>(form, "bsBasePassengers");
            Assert.Equal(new[] { 0L, 123456L }, rows.Select(c => c.CardID));
            Assert.Equal("Пустов", rows[0].LastName);
            form.Dispose();
        }

        [Fact]
        public void JsonFileReadAndWriteKeepTheListAndResetUpgrade()
        {
            string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            // The JSON file holds the calibrators list without its line name.
            File.WriteAllText(source, Calibrators.Substring("CALIBRATION_BASE=".Length));
            var form = new CalibratorList();
            form.CreateControl();

            AnswerFileDialog(source);
            Call(form, "btnReadFromFile_Click", null, EventArgs.Empty);
            AnswerFileDialog(target);
            Call(form, "btnWriteToFile_Click", null, EventArgs.Empty);

            var saved = JsonConvert.DeserializeObject<CalibratorJson>(File.ReadAllText(target));
            // Saving to a file resets upgrade to 0 although the source had 1, and the list key
            // stays "calibration" while the class exposes it as calibrators.
            Assert.Equal(0, saved.upgrade);
            Assert.Equal("Зуев", saved.calibrators.Single().LastName);
            Assert.Contains("\"calibration\":[", File.ReadAllText(target));
            form.Dispose();
        }
    }
}
