/*
 * Tests the configuration pages in BelroLix, including Events, DebuggerSettings, TransNavControl,
 * SerialInterfaces, Printer, Report, LogicSensors and Reports.Events. Most tests feed a JSON reply
 * to a page's read callback and compare its write payload with that same JSON. Pages built on one
 * scope share data: SerialInterfaces fills the Printer's interface list, Reports.Events fills the
 * Report's event list, and Report changes reach the resolved configuration. The last two tests
 * start a device process with StartStandIn and connect to it over USB through DeviceConnection.
 * They press private button handlers by reflection and pump messages until the process's output or
 * the page shows the result.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BelroLix.Chat;
using BelroLix.Disp;
using BelroLix.Reports;
using DryIoc;
using Newtonsoft.Json.Linq;
using Xunit;
using static BelroLix.Tests.CoreTests;

namespace BelroLix.Tests
{
    /// <summary>
    /// Pages events, debugger, serial_interfaces, printer, trans_nav, report and report_events:
    /// each read callback fills the page, each write payload carries it back.
    /// </summary>
    public class ReportPagesTests
    {
        /// <summary>
        /// Each call opens a new scope. Tests whose pages must see each other's data open one scope
        /// and pass it to both pages.
        /// </summary>
        static IResolverContext Scope() => DryContainer.GetInstance().container.OpenScope();
        static byte[] B(string s) => Encoding.UTF8.GetBytes(s);
        static JToken J(byte[] b) => JToken.Parse(Encoding.UTF8.GetString(b));
        /// <summary>
        /// Takes the first match, unlike the ModulePagesTests helper, so a duplicated name does not
        /// fail here.
        /// </summary>
        static T Find<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true)[0];
        /// <summary>
        /// Only non-public instance methods are found. A missing name gives null and a
        /// NullReferenceException, and an exception inside the handler arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>
        /// DeepEquals ignores key order but fails on any extra, missing or changed key or value.
        /// The written text is the failure message.
        /// </summary>
        static void AssertRoundTrip(string json, byte[] written) =>
            Assert.True(JToken.DeepEquals(JToken.Parse(json), J(written)), Encoding.UTF8.GetString(written));

        [Fact]
        public void Events_page_shows_speed_events_and_writes_them_back()
        {
            string o(bool e, int s) => "{\"Enable\":" + (e ? "true" : "false") + ",\"Status\":" + s + "}";
            // Each event has four outputs with different Enable/Status pairs, so swapping two
            // outputs would break the round trip.
            string json = "{\"speed_above\":{\"EnableEvent\":true,\"SpeedLevel\":90,\"output\":[" + o(true, 1) + "," + o(false, 0) + "," + o(false, 1) + "," + o(true, 0) + "]}," +
                          "\"speed_below\":{\"EnableEvent\":false,\"SpeedLevel\":15,\"output\":[" + o(false, 0) + "," + o(true, 1) + "," + o(true, 0) + "," + o(false, 1) + "]}}";
            var page = new Events();
            Assert.Equal(1, page.DispEventsReadCallback(null, "", B(json), TransferError.success));
            Assert.Equal("90", Find<TextBox>(page, "tbLevelAbove").Text);
            AssertRoundTrip(json, page.GetEvents(null, null));
        }

        [Fact]
        public void Debugger_page_shows_the_client_and_writes_it_back()
        {
            string json = "{\"enable_incomming_connections\":true,\"clients\":[{\"address\":\"10.1.2.3\",\"port\":5020,\"filter_source\":[0,3,12],\"filter_level\":[2,3]}]}";
            var page = new DebuggerSettings();
            // A second read clears the filters the first one checked.
            page.WriteParamReadCallback(null, "", B(json.Replace("[0,3,12]", "[1,2]").Replace("[2,3]", "[0]")), TransferError.success);
            page.WriteParamReadCallback(null, "", B(json), TransferError.success);
            Assert.Equal("5020", Find<Control>(page, "edPort").Text);
            // Only the filters of the second read may appear in the write.
            AssertRoundTrip(json, page.WriteGetParam(null, null));
        }

        [Fact]
        public void TransNav_page_shows_its_settings_and_writes_them_back()
        {
            string json = "{\"shared_mode\":true,\"enable_sos\":false,\"ringtone\":4}";
            var page = new TransNavControl(Scope());
            // CreateControl creates the handle without a form, so the read runs on a page that has
            // been created.
            page.CreateControl();
            Assert.Equal(1, page.ReadCallback(null, "", B(json), TransferError.success));
            Assert.Equal(4, Find<ComboBox>(page, "cmbxRingtone").SelectedIndex);
            AssertRoundTrip(json, page.GetSettings(null, null));
        }

        [Fact]
        public void Serial_interfaces_are_read_written_and_listed_on_the_printer_page()
        {
            var scope = Scope();
            string json = "{\"interfaces\":[{\"name\":\"RS-485 1\",\"baud_rate\":19200,\"format\":1},{\"name\":\"RS-232\",\"baud_rate\":115200,\"format\":0}]}";
            var serial = new SerialInterfaces(scope);
            Assert.Equal(1, serial.InterfaceSettingsReadCallback(null, "", B(json), TransferError.success));
            AssertRoundTrip(json, serial.GetInterfaceSettings(null, null));

            // interface is an index into the printer's list, where 0 is the "Отключен" entry and
            // the serial interfaces follow in read order. So 2 selects RS-232, as the asserts
            // below show.
            string printerJson = "{\"interface\":2,\"printer\":1,\"isNeedToLog\":true}";
            var printer = new Printer(scope);
            printer.CreateControl();
            // The page was shown before the read, so the read must bind it again (Mono).
            Assert.Equal(1, printer.SettingsReadCallback(null, "", B(printerJson), TransferError.success));
            var list = Find<ComboBox>(printer, "cbListInterfaces");
            // The list is built from the interfaces read into SerialInterfaces on the same scope.
            Assert.Equal(new[] { "Отключен", "RS-485 1", "RS-232" }, list.Items.Cast<string>());
            Assert.Equal(2, list.SelectedIndex);
            AssertRoundTrip(printerJson, printer.GetSettings(null, null));
        }

        [Fact]
        public void Report_rows_are_numbered_from_one_and_sent_without_numbers()
        {
            var scope = Scope();
            // Created on the same scope before the Report page, although the test keeps no
            // reference to it.
            new Reports.Events(scope);
            var page = new Report(scope);
            new Form { Controls = { page } }.Show(); // shown before the read, as FMain shows a page
            // Only the first parameter has every field. B and C carry just logic_sensor.
            string json = "{\"parametrs\":[{\"logic_sensor\":\"A\",\"event_num\":2,\"param_type\":0,\"sensor_type\":1,\"lowEdge\":1.5,\"highEdge\":80.0,\"threshold\":40.0,\"function_type\":2,\"use_hysteresis\":false,\"hysteresis_width\":2.0,\"sensor_state\":true},{\"logic_sensor\":\"B\"},{\"logic_sensor\":\"C\"}]}";
            Assert.Equal(1, page.SettingsReadCallback(null, "", B(json), TransferError.success));
            // The first grid row is skipped. The next three rows show the numbers 1 to 3 in reply
            // order.
            Assert.Equal(new[] { "1", "2", "3" }, Find<DataGridView>(page, "gridParams").Rows.Cast<DataGridViewRow>().Skip(1).Select(r => r.Cells["gcSensorNum"].FormattedValue));
            var sent = J(page.GetSettings(null, null));
            // The first parameter must come back exactly as read, so param_num, which the page
            // assigns, is left out of the payload.
            Assert.True(JToken.DeepEquals(JToken.Parse(json)["parametrs"][0], sent["parametrs"][0]));
            Assert.Null(sent["parametrs"][0]["param_num"]);

            // Deleting the focused first row numbers the rest from 1 again.
            Call(page, "repItRemove_Click", null, EventArgs.Empty);
            // The rows are read from IReportConfig in the same scope, so the removal and
            // renumbering apply to the shared configuration, not only to the grid.
            var rows = scope.Resolve<IReportConfig>().parametrs;
            Assert.Equal(new[] { "B", "C" }, rows.Select(p => p.logic_sensor));
            Assert.Equal(new[] { 1, 2 }, rows.Select(p => p.param_num));
        }

        [Fact]
        public void Logic_sensors_keep_the_bus_sensor_in_use_when_the_parameters_change()
        {
            var scope = Scope();
            var report = new Report(scope);
            // A parameter of type 200 and a bus sensor are added after the Report page is built,
            // and before the logic sensor page is created and shown.
            scope.Resolve<IParJson>().Parameters.Add(new ParamItem { Type_Param = 200 });
            scope.Resolve<IModBusConfig>().sensors.Add(new ModBusSensorItem { sensor_name = "Датчик шины" });
            var page = (LogicSensors)report.GetUserControl(new TreeNode { Name = "Logic_sensors" }, null);
            new Form { Controls = { page } }.Show();
            ((NotifySettings)scope.Resolve<IParJson>()).NotifyConfigChanged();
            Assert.Equal(new[] { "Датчик шины" }, page.bNameList.Select(n => n.Name));
        }

        [Fact]
        public void Report_events_are_numbered_written_and_listed_on_the_report_page()
        {
            var scope = Scope();
            var events = new Reports.Events(scope);
            var report = new Report(scope);
            report.CreateControl();
            string json = "{\"events\":[{\"event_name\":\"Дверь\",\"notice\":3,\"phone_number\":\"+70001112233\",\"sms_message\":\"Открыта\"},{\"event_name\":\"Пожар\",\"notice\":1,\"phone_number\":\"\",\"sms_message\":\"\"}]}";
            Assert.Equal(1, events.ReadCallback(null, "", B(json), TransferError.success));
            // The reply has no event_num, and events are numbered from 1 in reply order. The round
            // trip below still passes, so those numbers are not written.
            Assert.Equal(new[] { 1, 2 }, scope.Resolve<IReportEventConfig>().events.Select(e => e.event_num));
            AssertRoundTrip(json, events.GetWriteData(null, null));
            // The report's list starts with "Не выбрано", followed by the event names in read
            // order.
            Assert.Equal(new[] { "Не выбрано", "Дверь", "Пожар" }, report.bEventNameList.Select(n => n.Name));
        }

        /// <summary>A device of its own scope on the running device stand-in, whose output lines go to log.</summary>
        static DeviceConnection Device(System.Diagnostics.Process standIn, ConcurrentQueue<string> log)
        {
            // A null line, sent when the output stream ends, is logged as an empty string.
            standIn.OutputDataReceived += (s, e) => log.Enqueue(e.Data ?? "");
            var form = new Form();
            // Reading Handle creates the form's window before DeviceChat is given the form.
            form.Handle.ToString();
            // Takes the first USB device EnumDevices reports, so the device process started by the
            // test must be the one found.
            var dev = new DeviceConnection(DryContainer.GetInstance().container) { chat = new DeviceChat(form, new USBTransport(new USBDevices.USBDeviceAG().EnumDevices("")[0])) };
            Assert.True(dev.chat.Open());
            return dev;
        }

        [Fact]
        public void Printer_uploads_prints_and_downloads_an_image_on_the_device_stand_in()
        {
            // Each device test uses its own free port and SERIAL value.
            var standIn = StartStandIn(FreePort(), "SERIAL=AG0022");
            try
            {
                var log = new ConcurrentQueue<string>();
                var dev = Device(standIn, log);
                var page = new Printer(dev.scope);
                page.GetUserControl(null, dev);
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp"), name = Path.GetFileName(file);
                new Bitmap(300, 200).Save(file, ImageFormat.Bmp);
                // The BMP file's length in bytes is the progress value that marks the upload as
                // finished.
                long size = new FileInfo(file).Length;
                // The file dialog's answer is set up before button1_Click opens the dialog.
                AnswerFileDialog(file);
                Call(page, "button1_Click", null, EventArgs.Empty);
                Call(page, "button2_Click", null, EventArgs.Empty);
                PumpUntil(() => Find<ProgressBar>(page, "pbProgressUpdate").Value == size);

                Call(page, "button3_Click", null, EventArgs.Empty);
                Call(page, "button4_Click", null, EventArgs.Empty);
                // Both prints are confirmed only by lines in the device process's output, one
                // naming the file and size and one for the test page.
                PumpUntil(() => log.Any(l => l.Contains($"printing {name} ({size} bytes) on ")) && log.Any(l => l.Contains("printing the test page on ")));

                // The device sends the stored image back into the folder picked.
                string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
                // The folder dialog is answered by setting the path and clicking its okButton
                // field.
                AnswerDialog<FolderBrowserDialog>(dialog =>
                {
                    dialog.SelectedPath = folder;
                    ((Button)typeof(FolderBrowserDialog).GetField("okButton", Hidden).GetValue(dialog)).PerformClick();
                });
                Call(page, "button5_Click", null, EventArgs.Empty);
                // button5 is enabled again once the download has finished.
                PumpUntil(() => Find<Button>(page, "button5").Enabled);
                // The downloaded image must match the uploaded file byte for byte.
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(folder, name)));
            }
            finally
            {
                // Runs even when an assert fails, so the device process is never left running.
                standIn.Kill();
            }
        }

        [Fact]
        public void TransNav_play_button_makes_the_device_stand_in_play_the_chosen_ringtone()
        {
            var standIn = StartStandIn(FreePort(), "SERIAL=AG0023");
            try
            {
                var log = new ConcurrentQueue<string>();
                var dev = Device(standIn, log);
                var page = new TransNavControl(dev.scope);
                page.GetUserControl(null, dev);
                Find<ComboBox>(page, "cmbxRingtone").SelectedIndex = 3;
                Call(page, "button1_Click", null, EventArgs.Empty);
                // Index 3 of the combo is expected in the log as ringtone 3.
                PumpUntil(() => log.Any(l => l.Contains("playing ringtone 3")));
            }
            finally
            {
                standIn.Kill();
            }
        }
    }
}
