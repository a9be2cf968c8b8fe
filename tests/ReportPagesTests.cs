using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BelroLix.Chat;
using BelroLix.Disp;
using BelroLix.Reports;
using DryIoc;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BelroLix.Tests
{
    /// <summary>
    /// Pages events, debugger, serial_interfaces, printer, trans_nav, report and report_events
    /// (J14, J16, J21-J25): each read callback fills the page, each write payload carries it back.
    /// </summary>
    public class ReportPagesTests
    {
        static IResolverContext Scope() => DryContainer.GetInstance().container.OpenScope();
        static byte[] B(string s) => Encoding.UTF8.GetBytes(s);
        static JToken J(byte[] b) => JToken.Parse(Encoding.UTF8.GetString(b));
        static T Find<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true)[0];
        static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        static void AssertRoundTrip(string json, byte[] written) =>
            Assert.True(JToken.DeepEquals(JToken.Parse(json), J(written)), Encoding.UTF8.GetString(written));

        [Fact]
        public void Events_page_shows_speed_events_and_writes_them_back()
        {
            string o(bool e, int s) => "{\"Enable\":" + (e ? "true" : "false") + ",\"Status\":" + s + "}";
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
            AssertRoundTrip(json, page.WriteGetParam(null, null));
        }

        [Fact]
        public void TransNav_page_shows_its_settings_and_writes_them_back()
        {
            string json = "{\"shared_mode\":true,\"enable_sos\":false,\"ringtone\":4}";
            var page = new TransNavControl(Scope());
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

            string printerJson = "{\"interface\":2,\"printer\":1,\"isNeedToLog\":true}";
            var printer = new Printer(scope);
            printer.CreateControl();
            // The page was shown before the read, so the read must bind it again (Mono).
            Assert.Equal(1, printer.SettingsReadCallback(null, "", B(printerJson), TransferError.success));
            var list = Find<ComboBox>(printer, "cbListInterfaces");
            Assert.Equal(new[] { "Отключен", "RS-485 1", "RS-232" }, list.Items.Cast<string>());
            Assert.Equal(2, list.SelectedIndex);
            AssertRoundTrip(printerJson, printer.GetSettings(null, null));
        }

        [Fact]
        public void Report_rows_are_numbered_from_one_and_sent_without_numbers()
        {
            var scope = Scope();
            new Reports.Events(scope);
            var page = new Report(scope);
            string json = "{\"parametrs\":[{\"logic_sensor\":\"A\",\"event_num\":2,\"param_type\":0,\"sensor_type\":1,\"lowEdge\":1.5,\"highEdge\":80.0,\"threshold\":40.0,\"function_type\":2,\"use_hysteresis\":false,\"hysteresis_width\":2.0,\"sensor_state\":true},{\"logic_sensor\":\"B\"},{\"logic_sensor\":\"C\"}]}";
            Assert.Equal(1, page.SettingsReadCallback(null, "", B(json), TransferError.success));
            Assert.Equal(new[] { 1, 2, 3 }, scope.Resolve<IReportConfig>().parametrs.Select(p => p.param_num));
            var sent = J(page.GetSettings(null, null));
            Assert.True(JToken.DeepEquals(JToken.Parse(json)["parametrs"][0], sent["parametrs"][0]));
            Assert.Null(sent["parametrs"][0]["param_num"]);

            // Deleting the focused first row numbers the rest from 1 again.
            page.CreateControl();
            Call(page, "repItRemove_Click", null, EventArgs.Empty);
            var rows = scope.Resolve<IReportConfig>().parametrs;
            Assert.Equal(new[] { "B", "C" }, rows.Select(p => p.logic_sensor));
            Assert.Equal(new[] { 1, 2 }, rows.Select(p => p.param_num));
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
            Assert.Equal(new[] { 1, 2 }, scope.Resolve<IReportEventConfig>().events.Select(e => e.event_num));
            AssertRoundTrip(json, events.GetWriteData(null, null));
            Assert.Equal(new[] { "Не выбрано", "Дверь", "Пожар" }, report.bEventNameList.Select(n => n.Name));
        }

        /// <summary>Answers each container with what reply() makes of its text.</summary>
        class FakeDevice : IDeviceTransport
        {
            readonly Func<string, string> reply;
            readonly List<byte> input = new List<byte>();
            readonly Queue<byte[]> output = new Queue<byte[]>();
            public FakeDevice(Func<string, string> reply) { this.reply = reply; }
            public bool Open() => true;
            public int Write(byte[] buff)
            {
                input.AddRange(buff);
                var list = new List<ContainerEntity>();
                int used = Agtp.ParseBytes(input.ToArray(), list);
                if (used > 0) input.RemoveRange(0, used);
                foreach (var c in list)
                    lock (output)
                        output.Enqueue(Agtp.MakeFrame(new List<ContainerEntityAck> { new ContainerEntityAck { ackuniq = c.uniq, data = B(reply(Encoding.UTF8.GetString(c.data))) } }));
                return buff.Length;
            }
            public byte[] Read(int bytes, bool silent = false)
            {
                lock (output)
                    if (output.Count > 0) return output.Dequeue();
                Thread.Sleep(5);
                return null;
            }
        }

        [Fact]
        public void Printer_uploads_an_image_in_chunks_with_its_md5()
        {
            var image = new byte[150000];
            new Random(7).NextBytes(image);
            string file = Path.Combine(Path.GetTempPath(), "agconf-test.bmp");
            File.WriteAllBytes(file, image);
            var got = new MemoryStream();
            var offsets = new List<int>();
            JToken prepare = null;
            var form = new Form();
            var handle = form.Handle;
            var dev = new TalraDex(DryContainer.GetInstance().container);
            dev.chat = new DeviceChat(form, new FakeDevice(cmd =>
            {
                var parts = cmd.Split(new[] { ':' }, 2);
                var p = JToken.Parse(parts[1]);
                if (parts[0] == "PREPARE_IMAGE") prepare = p;
                else
                {
                    offsets.Add((int)p["offset"]);
                    var data = Convert.FromBase64String((string)p["data"]);
                    got.Write(data, 0, data.Length);
                }
                return parts[0] + ":{\"response\":\"ok\"}";
            }));
            var page = new Printer(dev.scope);
            page.GetUserControl(null, dev);
            Find<TextBox>(page, "tbFwFile").Text = file;
            var print = Find<Button>(page, "button3");
            print.Enabled = false;
            Call(page, "button2_Click", null, EventArgs.Empty);
            for (var end = DateTime.Now.AddSeconds(20); !print.Enabled && DateTime.Now < end;)
                Application.DoEvents();

            Assert.True(print.Enabled);
            Assert.Equal(new[] { 0, 65536, 131072 }, offsets);
            Assert.Equal(image, got.ToArray());
            Assert.Equal(150000, (int)prepare["file_size"]);
            Assert.Equal(string.Concat(MD5.Create().ComputeHash(image).Select(x => x.ToString("x2"))), (string)prepare["md5"]);
        }
    }
}
