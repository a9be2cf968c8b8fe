using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelroLix.CAN;
using BelroLix.Chat;
using BelroLix.JSONObjects;
using BelroLix.minetruck;
using BelroLix.minetruck.InternalObjects;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DryIoc;
using Newtonsoft.Json.Linq;
using Xunit;
using static BelroLix.Tests.CoreTests;

namespace BelroLix.Tests
{
    /// <summary>CAN and mine truck pages with a device file, the parsing dialog, the CAN scanner.</summary>
    public class CanPagesTests
    {
        /// <summary>A device file naming one page, opened through FMain's menu; the page is the first node's.</summary>
        static (FMain form, string path, T page) Open<T>(string module, string line) where T : Control
        {
            // The schema names a single module, so the tree gets exactly one node; the second line
            // is that module's settings, which the read pass loads into the page.
            var form = NewMainWindow();
            string path = OpenDeviceFile(form, "CONFIG_SCHEMA={\"modules\":[{\"name\":\"" + module + "\"}]}", line);
            return (form, path, (T)Field<TreeView>(form, "tvListModules").Nodes[0].Tag);
        }

        /// <summary>
        /// Runs the write pass into the device file and then disposes the form, so a test can call
        /// this only once and last. The result is the JSON after "name=" on the one line starting
        /// with it; Single throws if that line is missing or doubled.
        /// </summary>
        static JObject Written(FMain form, string path, string name)
        {
            RunPass(form, "WriteConfig", Field<DeviceConnection>(form, "currentDevice"));
            form.Dispose();
            return JObject.Parse(File.ReadAllLines(path).Single(l => l.StartsWith(name + "=")).Substring(name.Length + 1));
        }

        /// <summary>Acts on the first visible form the act accepts, while a dialog runs.</summary>
        static void Answer(Func<Form, bool> act)
        {
            // The timer ticks on the UI thread, so it keeps firing while the dialog's modal loop
            // pumps messages. It stops at the first tick where act accepts a visible form, and
            // keeps polling while act returns false for all of them.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { if (Application.OpenForms.Cast<Form>().Any(f => f.Visible && act(f))) timer.Stop(); };
            timer.Start();
        }

        [Fact]
        public void TaldaRenCanPageShowsTheSignalsReadAndWritesAnEdit()
        {
            // Signal id 419361024 is hexadecimal 18fef100, which the page shows in its id box;
            // order 1 comes back as LeBe and interface 2 as the combo index.
            var (form, path, page) = Open<CANMinetruck>("taldaren_can", "MINETRUCK_CAN_SETTINGS={\"interface\":2,\"period_write\":30,\"params\":[{\"name\":\"speed\",\"id\":419361024,\"bit_size\":16,\"k\":0.5,\"order\":1}]}");
            var speed = Field<CANParamConfig>(page, "canParamConfigSpeed");
            Assert.Equal(new object[] { "30", 2, "18fef100", 1 }, new object[] { Field<TextBox>(page, "tbInterval").Text, Field<ComboBox>(page, "cbListInterfaces").SelectedIndex, speed.tbId.Text, speed.LeBe });

            speed.tbBitSize.Text = "12";
            Field<TextBox>(page, "tbInterval").Text = "45";
            // ValidateChildren runs the boxes' validation so both edits are taken into the
            // settings before the write pass reads them.
            page.ValidateChildren();
            var json = Written(form, path, "MINETRUCK_CAN_SETTINGS");
            Assert.Equal(new[] { 45, 12 }, new[] { (int)json["period_write"], (int)json["params"][0]["bit_size"] });
        }

        [Fact]
        public void DoorsPageShowsTheInterfaceReadAndWritesAnEdit()
        {
            var (form, path, page) = Open<DoorsControl>("doorscontrol", "DOORS_CONTROL={\"doorInterface\":2}");
            var combo = Field<ComboBox>(page, "listInterfaces");
            Assert.Equal(2, combo.SelectedIndex);
            // Index 2 was read from doorInterface; picking index 1 and validating must write
            // doorInterface 1.
            combo.SelectedIndex = 1;
            page.ValidateChildren();
            Assert.Equal(1, (int)Written(form, path, "DOORS_CONTROL")["doorInterface"]);
        }

        [Fact]
        public void TirePressurePageShowsTheSettingsReadAndWritesAnEdit()
        {
            var (form, path, page) = Open<TirePressure>("can_tire_pressure", "CAN_TIRE_PRESSURE={\"interface\":1,\"needToLog\":true,\"writePeriod\":60}");
            Assert.Equal(1, Field<ComboBox>(page, "cbListInterfaces").SelectedIndex);
            Assert.True(Field<CheckBox>(page, "cbNeedToLog").Checked);

            // Clearing the box must turn needToLog false in the written line.
            Field<CheckBox>(page, "cbNeedToLog").Checked = false;
            page.ValidateChildren();
            Assert.False((bool)Written(form, path, "CAN_TIRE_PRESSURE")["needToLog"]);
        }

        [Fact]
        public void CardsPageLoadsOnlyValidTxtLinesSavesThemAsTxtAndWritesThem()
        {
            var (form, path, page) = Open<MineTruckCards>("minetruck_cards", "MINETRUCK_CARDS_SETTINGS={\"cards\":[{\"id\":7,\"lastname\":\"Иванов\"}]}");
            Assert.Equal("Иванов", Field<MineTruckListCards>(page, "config").cards.Single().lastname);
            string txt = Path.GetTempFileName() + ".txt", saved = Path.GetTempFileName() + ".txt";
            // Five lines with mixed line ends. The final assertion expects only the first and the
            // last to survive: 2 in the second field, x as the number and a line with two names
            // are dropped, and the fourth name on the last line is cut off.
            File.WriteAllText(txt, "1 0 А Б В\r\n2 2 А Б В\nx 1 А Б В\n3 1 А Б\n4 1 Г Д Е Ж\n");
            // Each file dialog is armed just before the click that opens it: load the txt, save
            // the list as saved.txt, then load that file back, so the written cards have passed
            // through a save and a reload.
            AnswerFileDialog(txt);
            Call(page, "btLoadListCards_Click", null, EventArgs.Empty);
            AnswerFileDialog(saved);
            Call(page, "btSaveListCards_Click", null, EventArgs.Empty);
            AnswerFileDialog(saved);
            Call(page, "btLoadListCards_Click", null, EventArgs.Empty);
            var cards = Written(form, path, "MINETRUCK_CARDS_SETTINGS")["cards"];
            // Joining each card's JSON values with spaces turns it back into its txt line form.
            Assert.Equal(new[] { "1 0 А Б В", "4 1 Г Д Е" }, cards.Select(c => string.Join(" ", c.Values())));
        }

        [Fact]
        public void CardsPageFileButtonsBeforeAReadLeaveTheListAlone()
        {
            // Built with null and never given settings, so both buttons run before any read.
            var page = new MineTruckCards(null);
            string txt = Path.GetTempFileName() + ".txt", saved = Path.GetTempFileName() + ".txt";
            File.WriteAllText(txt, "1 0 А Б В\r\n");
            AnswerFileDialog(txt);
            Call(page, "btLoadListCards_Click", null, EventArgs.Empty);
            AnswerFileDialog(saved);
            Call(page, "btSaveListCards_Click", null, EventArgs.Empty);
            // Nothing was saved, so the file name the dialog was given still does not exist.
            Assert.False(File.Exists(saved));
        }

        [Fact]
        public void CardIdWithALowZeroByteIsShownAsBcdFacilityAndNumber()
        {
            var page = new MineTruckCards(null);
            // 305419776 is 0x12345600, whose low byte is zero; it shows as "1,23456" in the
            // current id label and as 123456 in the box for adding to the list. The second id ends
            // in byte 01, leaves those two as they were, and only appears, in decimal, in the
            // current card label.
            page.UpdateState(new DeviceState { id_card = "305419776" });
            page.UpdateState(new DeviceState { id_card = "305419777" });
            Assert.Equal(new[] { "1,23456", "123456", "305419777" }, new[] { Field<Label>(page, "lbCurrentId").Text, Field<TextBox>(page, "tbIdToList").Text, Field<Label>(page, "lbCurrentCard").Text });
        }

        [Fact]
        public void PneumoPageSwitchedFromSixWheelsToFourKeepsFourAndTheirPlaces()
        {
            // Six wheels numbered 1 to 6; the state's wheel 2 lands at index 1 of the config's
            // wheel list, so a wheel is placed at its number minus one.
            var (form, path, page) = Open<PneumoSchema>("taldaren_pneumo_schema", "PNEUMO_SCHEMA_SETTINGS={\"count_wheels\":6,\"wheels\":[{\"number\":1},{\"number\":2},{\"number\":3},{\"number\":4},{\"number\":5},{\"number\":6}]}");
            page.UpdateState(new DeviceState { wheelPressure = new List<WheelPressure> { new WheelPressure { wheel = 2, psi = 113 } } });
            Assert.Equal(113, Field<PneumoSettings>(page, "config").pneumoWheels[1].pressure);

            // Index 0 picks four wheels. The place lookup then offers only ids 0, 1, 2 and 5, and
            // the written settings keep count 4 with wheels 1 to 4 in order.
            Field<ComboBox>(page, "cbCountWheels").SelectedIndex = 0;
            var places = (IEnumerable<IdNamePair<int, string>>)Field<RepositoryItemLookUpEdit>(page, "repositoryItemLookUpWheelPlace").DataSource;
            Assert.Equal(new[] { 0, 1, 2, 5 }, places.Select(p => p.idPlace));
            var json = Written(form, path, "PNEUMO_SCHEMA_SETTINGS");
            // Prepend puts count_wheels ahead of the wheel numbers, so one comparison checks both.
            Assert.Equal(new[] { 4, 1, 2, 3, 4 }, json["wheels"].Select(w => (int)w["number"]).Prepend((int)json["count_wheels"]));
        }

        [Fact]
        public void ModesPageShowsTheModesReadHighlightsTheStateAndWritesAnEdit()
        {
            // invesrion_mode keeps the key's own spelling, because the written JSON is read back
            // by that name below.
            var (form, path, page) = Open<TaldaRenSettingsMode>("minetruck_modes", "MINETRUCK_MODE_SETTINGS={\"rpm_pin\":5,\"algorithm_stop\":{\"delay\":60,\"engine_mode\":3},\"algorithm_transport\":{},\"algorithm_work\":{},\"invesrion_mode\":1}");
            // The rpm label takes the CAN param named rpm, and rpmMOde 1 is expected to colour the
            // engine stop box green.
            page.UpdateState(new DeviceState { canParams = new List<CanTaldaRenParam> { new CanTaldaRenParam { name = "rpm", param = 1450 } }, m2MineStates = new M2MineStates { rpmMOde = 1 } });
            Assert.Equal("1450", Field<Label>(page, "lbRpmCount").Text);
            Assert.Equal(System.Drawing.Color.Green, Field<CheckBox>(page, "cbEngineStop").BackColor);

            // Only the stop delay is edited; engine_mode 3 and invesrion_mode 1 must pass through
            // the write as they were read.
            Field<TextBox>(page, "tbDelayStop").Text = "90";
            page.ValidateChildren();
            var json = Written(form, path, "MINETRUCK_MODE_SETTINGS");
            Assert.Equal(new[] { 90, 3, 1 }, new[] { (int)json["algorithm_stop"]["delay"], (int)json["algorithm_stop"]["engine_mode"], (int)json["invesrion_mode"] });
        }

        [Fact]
        public void ModesPageShowsTheStateBeforeItsSettingsAreRead()
        {
            // A null-built page in a shown form gets state before any settings. The rpm label must
            // stay empty, and ignition status 2 must still show as "Включено".
            var page = new TaldaRenSettingsMode(null);
            var form = new Form { Controls = { page } };
            form.Show();
            page.UpdateState(new DeviceState { inputStates = new List<InputState> { new InputState { d_value = 12 } }, m2MineStates = new M2MineStates { ignitionStatus = 2 } });
            form.Dispose();
            Assert.Equal(new[] { "", "Включено" }, new[] { Field<Label>(page, "lbRpmCount").Text, Field<Label>(page, "lbStatusIgnition").Text });
        }

        [Fact]
        public void ParsingDialogEditsACopyAndOkCopiesItIntoTheItem()
        {
            // The item starts with default values. The dialog edits its own copy in editCan_param,
            // and OK copies that copy back into the item.
            var item = new CAN_OtherItem();
            Answer(f =>
            {
                if (!(f is CAN_Param_Parsing_Edit d)) return false;
                Field<CAN_OtherItem>(d, "editCan_param").first_bit = 9;
                Field<CAN_OtherItem>(d, "editCan_param").coefficient = 0.5;
                // button1 is the dialog's OK; clicking it from the timer ends the modal loop, so
                // EditParsing returns.
                Field<Button>(d, "button1").PerformClick();
                return true;
            });
            var culture = CultureInfo.CurrentCulture;
            // Under ru-RU the decimal separator is a comma, yet the expected string has 0.5, so
            // the coefficient must be formatted without regard to culture. The culture is restored
            // in finally so other tests keep their own.
            CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
            try { new CAN_Param_Parsing_Edit().EditParsing(item); }
            finally { CultureInfo.CurrentCulture = culture; }
            // first_bit 9 comes first and coefficient 0.5 is the fourth field; the other fields
            // are the item's defaults.
            Assert.Equal("9,1,0,0.5,0", item.param_parsing_string);
        }

        [Fact]
        public void ParsingDialogRejectsBitRowTextThatIsNotANumber()
        {
            using (var dialog = new CAN_Param_Parsing_Edit())
            {
                // The rows are reached through the property grid's private grid field, the
                // DataGridView that holds them.
                var rows = Field<PropertyGridControl>(dialog, "propScanerSettings");
                var grid = Field<DataGridView>(rows, "grid");
                rows.SelectedObject = new CAN_OtherItem();
                dialog.Show();
                // Each pair is a row index and the text typed into it: a non-number and an overly
                // long number in row 0, and empty text in row 1. The validating handler must mark
                // all three invalid.
                var valid = new[] { (0, "x"), (0, "99999999999"), (1, "") }.Select(t =>
                {
                    // The handler judges the text by the current row, so the cell is selected
                    // before each call.
                    grid.CurrentCell = grid.Rows[t.Item1].Cells[1];
                    var e = new BaseContainerValidateEditorEventArgs(t.Item2);
                    Call(dialog, "propScanerSettings_ValidatingEditor", null, e);
                    return e.Valid;
                }).ToArray();
                Assert.Equal(new[] { false, false, false }, valid);
            }
        }

        [Fact]
        public void ScannerOfADeviceScopeStartsReceivesFramesAndStopsOnTheDeviceStandIn()
        {
            // Interface 1 holds one frame with id 419361024, that is 0x18FEF100; its middle two
            // bytes give the PGN 0xFEF1 checked below.
            var standIn = StartStandIn(FreePort(), "SERIAL=77", "CAN_SCAN_DATA={\"1\":[{\"id\":419361024,\"value\":\"/wAq/////wA=\"}]}");
            try
            {
                var items = new USBDevices.USBDeviceAG().EnumDevices("");
                var form = new Form();
                // Creating the handle lets the chat marshal its callbacks onto the form's thread.
                form.Handle.ToString();
                var dev = new DeviceConnection(DryContainer.GetInstance().container) { chat = new DeviceChat(form, new USBTransport(items[0])) };
                Assert.True(dev.chat.Open());
                // The scanner is resolved from the device's own scope, so it talks through this
                // chat.
                var scanner = dev.scope.Resolve<ICanScanner>();
                bool started = false, finished = false;
                List<ScanData> frames = null;
                scanner.OnScanStarted += ok => started = ok;
                scanner.OnScanDataReceived += d => frames = d;
                scanner.OnScanFinished += () => finished = true;

                // Scanning interface 1 in normal mode; start, frames and finish arrive as events
                // while PumpUntil pumps messages.
                scanner.StartScanning(1, "normal");
                PumpUntil(() => frames != null);
                Assert.True(started && scanner.scanInProgress(1));
                Assert.Equal(0xFEF1u, frames.Single().pgn);
                // Stopping must fire OnScanFinished and clear scanInProgress for the interface.
                scanner.StopScanning(1);
                PumpUntil(() => finished && !scanner.scanInProgress(1));
            }
            finally
            {
                standIn.Kill();
            }
        }
    }
}
