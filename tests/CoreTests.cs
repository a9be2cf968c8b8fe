using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BelroLix.Chat;
using Newtonsoft.Json;
using Xunit;

namespace BelroLix.Tests
{
    /// <summary>
    /// The start, the AGTP framing, and the read and write passes of FMain through DeviceChat.
    /// </summary>
    public class CoreTests
    {
        internal static object Call(object target, string method, params object[] args)
        {
            // Looks the method up by name among the public and non-public instance methods of the
            // object's runtime type and invokes it; an overloaded name makes GetMethod throw.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        internal static T Field<T>(object target, string name)
        {
            // Only fields the runtime type itself declares are found, because GetField does not
            // return private fields of base classes; AnswerFileDialog therefore asks
            // typeof(FileDialog) directly.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>Runs the window's messages until the condition holds or the time is up.</summary>
        internal static void PumpUntil(Func<bool> condition, int milliseconds = 20000)
        {
            var watch = Stopwatch.StartNew();
            // DoEvents runs pending messages, so timers, chat callbacks and invokes made onto this
            // thread get handled; the short sleep keeps the loop from spinning.
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            // Checked once more after the loop, so a timeout fails the test here instead of
            // returning quietly.
            Assert.True(condition());
        }

        internal const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>Acts on the next Mono common dialog of type T, whoever opens it, from a timer on the UI thread.</summary>
        internal static void AnswerDialog<T>(Action<T> act) where T : CommonDialog
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A Mono common dialog shows as a form whose private owner field points back to
                // the dialog object; the visible form whose owner is a T is the one answered.
                var dialog = Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType().GetField("owner", Hidden)?.GetValue(f)).OfType<T>().FirstOrDefault();
                if (dialog == null) return;
                // Stopped before act, so each call answers one dialog only.
                timer.Stop();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>Answers the next Mono file dialog with the path.</summary>
        internal static void AnswerFileDialog(string path) => AnswerDialog<FileDialog>(dialog =>
        {
            // The combo box and button are private fields declared by FileDialog itself, hence the
            // lookup on that type and not on the dialog's own type.
            Func<string, Control> part = name => (Control)typeof(FileDialog).GetField(name, Hidden).GetValue(dialog);
            // Typing the full path and clicking the open or save button closes the dialog with
            // that file chosen.
            part("fileNameComboBox").Text = path;
            ((Button)part("openSaveButton")).PerformClick();
        });

        /// <summary>
        /// Makes a device file with the given lines and opens it with Файл→Открыть файл прибора,
        /// which builds its tree and runs the read pass.
        /// </summary>
        internal static string OpenDeviceFile(FMain form, params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".atc");
            File.WriteAllLines(path, lines);
            // Armed before the menu click, because the dialog that click opens blocks until the
            // timer fills it.
            AnswerFileDialog(path);
            Call(form, "openDevFromFileToolStripMenuItem_Click", null, EventArgs.Empty);
            // The progress bar shows while the read pass runs; once it hides the pass is done,
            // with up to 60 seconds allowed.
            PumpUntil(() => !Field<ProgressBar>(form, "progressBar").Visible, 60000);
            return path;
        }

        /// <summary>
        /// A new main window, with the device list that earlier windows left emptied; it looks for
        /// USB devices at start only when asked.
        /// </summary>
        internal static FMain NewMainWindow(bool findUsb = false)
        {
            ((List<DeviceConnection>)typeof(FMain).GetField("listDevices", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
            // listDevices is static and shared by all windows, so it is emptied above before a new
            // window starts.
            var form = new FMain();
            // The detect timer stays off unless asked, so a window opened for a device file does
            // not scan for USB devices.
            Field<System.Windows.Forms.Timer>(form, "timerDeviceDetect").Enabled = findUsb;
            form.Show();
            return form;
        }

        internal static void RunPass(FMain form, string pass, DeviceConnection dev)
        {
            var progress = Field<ProgressBar>(form, "progressBar");
            // The pass is started by method name, WriteConfig or ReadConfig, on the given device.
            Call(form, pass, dev);
            PumpUntil(() => !progress.Visible, 60000);
        }

        /// <summary>
        /// Starts the device stand-in on a copy of its shipped data (with the given lines
        /// replaced or added) and points the USB driver stand-in at it; the caller kills it.
        /// </summary>
        internal static Process StartStandIn(int findPort, params string[] lines)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/DeviceStandIn/");
            string data = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName, "device.atc");
            File.Copy(dir + "screen.png", Path.Combine(Path.GetDirectoryName(data), "screen.png"));
            var content = File.ReadAllLines(dir + "device.atc").ToList();
            foreach (string line in lines)
            {
                // A given line replaces every line with the same key before its first "="; for
                // example, "CONFIG_SCHEMA=" drops the shipped schema and leaves an empty one.
                content.RemoveAll(l => l.StartsWith(line.Split('=')[0] + "="));
                content.Add(line);
            }
            File.WriteAllLines(data, content);
            int port = FreePort();
            var standIn = Process.Start(new ProcessStartInfo("mono", $"\"{dir}bin/Debug/net48/DeviceStandIn.exe\" \"{data}\" {port} {findPort}") { UseShellExecute = false, RedirectStandardOutput = true });
            standIn.BeginOutputReadLine();
            Environment.SetEnvironmentVariable("AGDS_USB_ADDRESS", "127.0.0.1:" + port);
            PumpUntil(() => new USBDevices.USBDeviceAG().EnumDevices("").Count > 0);
            return standIn;
        }

        internal static int FreePort()
        {
            // Port 0 makes the system pick a free loopback port, which is read and released at
            // once.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void UsbDeviceIsListedReadWrittenItsStateShownAndItsScreenTaken()
        {
            var standIn = StartStandIn(FreePort(), "SERIAL=AG0077");
            try
            {
                var form = NewMainWindow(true);
                var devices = Field<ComboBox>(form, "cbListDevices");
                var tree = Field<TreeView>(form, "tvListModules");
                var progress = Field<ProgressBar>(form, "progressBar");
                PumpUntil(() => devices.Items.Count > 0 && tree.Nodes.Count > 0);
                PumpUntil(() => !progress.Visible, 60000);
                // The list names the device as AGDS followed by its serial.
                Assert.Equal("AGDS - AG0077", devices.Text);

                var gps = tree.Nodes.Cast<TreeNode>().Select(n => n.Tag).OfType<GPSSettings>().Single();
                Assert.Equal("gpsglonass", Encoding.ASCII.GetString(gps.GetGpsMode(null, null)));

                // Writing gps, switching the page to glonass and then reading again must bring gps
                // back from the device, which shows the write took hold.
                Field<RadioButton>(gps, "rbGps").Checked = true;
                RunPass(form, "WriteConfig", (DeviceConnection)devices.SelectedItem);
                Field<RadioButton>(gps, "rbGlonass").Checked = true;
                RunPass(form, "ReadConfig", (DeviceConnection)devices.SelectedItem);
                Assert.True(Field<RadioButton>(gps, "rbGps").Checked);
                // A copy of the configuration is kept under Conf/AG0077; the last file listed
                // there must hold the written mode.
                Assert.Contains("GPS_MODE=gps", File.ReadAllLines(Directory.GetFiles(Path.Combine("Conf", "AG0077")).Last()));

                // Once the LCS page is selected, its status label must come to read "СКЗ
                // подключен".
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Tag is LCS);
                var status = Field<Label>(tree.SelectedNode.Tag, "lbStatus");
                PumpUntil(() => status.Text == "СКЗ подключен");

                Call(form, "button1_Click", null, EventArgs.Empty);
                var panel = Field<SplitContainer>(form, "splitContainerConfig").Panel1;
                PumpUntil(() => panel.Controls[0] is ScreenShot screen && Field<PictureBox>(screen, "pbSCREENSHOT").Image?.Width == 800);
                form.Close();
            }
            finally
            {
                standIn.Kill();
            }
        }

        [Fact]
        public void AUnitWithoutASchemaIsListedWithNoPagesAndAnEmptyScreenLeavesNothingToFlip()
        {
            // An empty schema and a missing screen image: the device is listed with no pages, and
            // flipping the empty screenshot must leave the image null.
            var standIn = StartStandIn(FreePort(), "SERIAL=AG0066", "CONFIG_SCHEMA=", "SCREEN_IMAGE=none.png");
            try
            {
                var form = NewMainWindow(true);
                var panel = Field<SplitContainer>(form, "splitContainerConfig").Panel1;
                var devices = Field<ComboBox>(form, "cbListDevices");
                PumpUntil(() => devices.Items.Count > 0);
                Assert.Equal("AGDS - AG0066", devices.Text);
                Assert.Empty(Field<TreeView>(form, "tvListModules").Nodes);

                Call(form, "button1_Click", null, EventArgs.Empty);
                PumpUntil(() => panel.Controls[0] is ScreenShot);
                Call(panel.Controls[0], "btnFLIP_HORZ_Click", null, EventArgs.Empty);
                Assert.Null(Field<PictureBox>(panel.Controls[0], "pbSCREENSHOT").Image);
                form.Close();
            }
            finally
            {
                standIn.Kill();
            }
        }

        [Fact]
        public void NetworkSearchPickAddsTheDeviceAndASearchClosedWithoutAPickLeavesTheList()
        {
            var standIn = StartStandIn(ConfigServer.FindPort, "SERIAL=AG0088");
            try
            {
                var form = NewMainWindow();
                var searcher = Field<NetworkSearcher>(form, "networkSearcher");
                var found = Field<DataGridView>(searcher, "dgvListFound");
                // The search window is modal, so a timer drives it: it presses search while that
                // button is enabled, and once a row appears it picks the first one by
                // double-click.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    if (!searcher.Visible) return;
                    if (Field<Button>(searcher, "btSearch").Enabled) Call(searcher, "btSearch_Click", null, EventArgs.Empty);
                    if (found.Rows.Count == 0) return;
                    timer.Stop();
                    found.CurrentCell = found.Rows[0].Cells[0];
                    Call(searcher, "dgvListFound_DoubleClick", null, EventArgs.Empty);
                };
                timer.Start();
                // The call returns only after the search window closes, so the picked device is
                // already listed for the next check.
                Call(form, "сетевойПоискToolStripMenuItem_Click", null, EventArgs.Empty);
                var devices = Field<ComboBox>(form, "cbListDevices");
                Assert.Equal("AGDS - AG0088", devices.Text);
                PumpUntil(() => !Field<ProgressBar>(form, "progressBar").Visible, 60000);
                var gps = Field<TreeView>(form, "tvListModules").Nodes.Cast<TreeNode>().Select(n => n.Tag).OfType<GPSSettings>().Single();
                Assert.Equal("gpsglonass", Encoding.ASCII.GetString(gps.GetGpsMode(null, null)));

                // The second search closes as soon as it is shown, with no pick; the list must
                // still hold only the one device.
                searcher.Shown += (s, e) => searcher.BeginInvoke(new Action(searcher.Close));
                Call(form, "сетевойПоискToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "AGDS - AG0088" }, devices.Items.Cast<DeviceConnection>().Select(d => d.descriptorAG));
                form.Close();
            }
            finally
            {
                standIn.Kill();
            }
        }

        [Fact]
        public void ModuleFactoryBuildsThePageTheSchemaNamesForADeviceScope()
        {
            var factory = new ModuleFactory();
            // A scope from the shared container, like the one a device owns.
            var scope = DryContainer.GetInstance().container.OpenScope();

            var page = factory.GetModule("gps", scope);

            Assert.IsType<GPSSettings>(page);
            Assert.Equal("GPS", page.Descriptor);
            // Module names are matched exactly; GPS in capitals gives no page.
            Assert.Null(factory.GetModule("GPS", scope));
        }

        [Fact]
        public void ParseBytesTakesWholeContainersOnlyAndRefusesACorruptOne()
        {
            // Two type-125 containers with uniq 7 and 8: the first carries the 10-byte text query,
            // the second two bytes.
            byte[] frame = Agtp.MakeFrame(new[] { new ContainerEntity(125, Encoding.ASCII.GetBytes("GPS_MODE:?"), 7), new ContainerEntity(125, new byte[] { 1, 2 }, 8) });
            var list = new List<ContainerEntity>();

            // Ten bytes hold no whole container, so nothing is consumed or added.
            Assert.Equal(0, Agtp.ParseBytes(frame.Take(10).ToArray(), list));
            Assert.Empty(list);
            // 25 bytes cover the first container, which ends at byte 19; the return is the count
            // consumed, and the rest waits for more data.
            Assert.Equal(19, Agtp.ParseBytes(frame.Take(25).ToArray(), list));
            Assert.Equal("GPS_MODE:?", Encoding.ASCII.GetString(list.Single().data));
            Assert.Equal(7, list[0].uniq);

            list.Clear();
            Assert.Equal(frame.Length, Agtp.ParseBytes(frame, list));
            Assert.Equal(2, list.Count);

            // Flipping a byte inside the first container's 19 bytes makes parsing return a
            // negative value instead of a count.
            frame[8] ^= 0xFF;
            Assert.True(Agtp.ParseBytes(frame, new List<ContainerEntity>()) < 0);
        }

        [Fact]
        public void Crc16IsModbusWithTheGivenInitialValue()
        {
            byte[] check = Encoding.ASCII.GetBytes("123456789");
            // 0x4B37 is the standard CRC-16/MODBUS check value for "123456789" with start value
            // 0xFFFF; the second call shows that offset and length select the bytes, skipping the
            // two leading zeros.
            Assert.Equal(0x4B37, AGCrc.Crc.CRC16(0xFFFF, check, 0, check.Length));
            Assert.Equal(0x4B37, AGCrc.Crc.CRC16(0xFFFF, new byte[] { 0, 0 }.Concat(check).ToArray(), 2, check.Length));
        }

        [Fact]
        public void DeviceFileIsReadAndAnEditIsWrittenIntoIt()
        {
            var form = NewMainWindow();
            string path = OpenDeviceFile(form, "CONFIG_SCHEMA={\"modules\":[{\"name\":\"gps\",\"version\":\"1\"}]}", "GPS_MODE=glonass");
            var page = (GPSSettings)Field<TreeView>(form, "tvListModules").Nodes[0].Tag;
            Assert.Equal("glonass", Encoding.ASCII.GetString(page.GetGpsMode(null, null)));

            Field<RadioButton>(page, "rbGps").Checked = true;
            RunPass(form, "WriteConfig", Field<DeviceConnection>(form, "currentDevice"));

            // The write must keep the schema line, and no line may end in a carriage return.
            string[] lines = File.ReadAllLines(path);
            Assert.Contains("GPS_MODE=gps", lines);
            Assert.Contains(lines, l => l.StartsWith("CONFIG_SCHEMA={"));
            Assert.DoesNotContain(lines, l => l.EndsWith("\r"));
            form.Dispose();
        }

        [Fact]
        public void EveryPageTakesAnEchoOfItsWrittenBytesAsSuccess()
        {
            var form = NewMainWindow();
            OpenDeviceFile(form, File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/DeviceStandIn/device.atc")));
            var failed = new List<string>();
            void Walk(TreeNodeCollection nodes)
            {
                foreach (TreeNode node in nodes)
                {
                    // Only commands with a write callback are tried; a page with no command table
                    // adds nothing.
                    foreach (var cmd in (node.Tag as IConfigInterface)?.TableCommands?.Where(c => c.writeCallback != null) ?? new CmdStruct[0])
                    {
                        byte[] written = cmd.getWriteData(cmd, null);
                        // The callback receives a copy of the written bytes as the reply, the way
                        // a device echoes them; 1 means accepted, and any other value records the
                        // command as failed.
                        if (cmd.writeCallback(cmd, "", written, (byte[])written.Clone(), TransferError.success) != 1)
                            failed.Add(cmd.cmd);
                    }
                    // Child nodes are walked as well, so sub-pages are covered.
                    Walk(node.Nodes);
                }
            }
            Walk(Field<TreeView>(form, "tvListModules").Nodes);
            Assert.Empty(failed);
            form.Dispose();
        }

        const string GpsAndEthernet = "CONFIG_SCHEMA={\"modules\":[{\"name\":\"gps\"},{\"name\":\"ethernet_cfg\"}]}";

        /// <summary>
        /// The first command of the second page gives the Ethernet JSON that page would write.
        /// </summary>
        static string Ethernet(FMain form) => Encoding.UTF8.GetString(((IConfigInterface)Field<TreeView>(form, "tvListModules").Nodes[1].Tag).TableCommands[0].getWriteData(null, null));

        [Fact]
        public void AReadPassEndsWhenAReplyCannotBeTakenIn()
        {
            var form = NewMainWindow();
            // The file has no GPS_MODE, so the GPS query comes back in a form no command was registered for.
            OpenDeviceFile(form, GpsAndEthernet, "ETHERNET_SETTINGS={\"dhcp\":true}");
            // OpenDeviceFile already waited for the bar to hide, so reaching this line means the
            // pass ended instead of hanging.
            Assert.False(Field<ProgressBar>(form, "progressBar").Visible);
            form.Close();
        }

        [Fact]
        public void AUsbRescanLeavesADeviceFileListed()
        {
            var form = NewMainWindow();
            OpenDeviceFile(form, "CONFIG_SCHEMA={\"modules\":[{\"name\":\"gps\"}]}", "GPS_MODE=glonass");
            var devices = Field<ComboBox>(form, "cbListDevices");
            int rebinds = 0;
            devices.DataSourceChanged += (s, e) => rebinds++;
            // Started by hand after a file is open; two rebinds of the device list mark two scans,
            // after which the file's virtual device must still be listed.
            Field<System.Windows.Forms.Timer>(form, "timerDeviceDetect").Start();
            PumpUntil(() => rebinds == 2);
            Assert.Contains(devices.Items.Cast<DeviceConnection>(), d => d.isVirtual);
            form.Close();
        }

        [Fact]
        public void DeviceFileBesideAUsbDeviceShowsItsOwnValuesAndClosingItReadsTheUsbDeviceOnce()
        {
            var standIn = StartStandIn(FreePort(), "SERIAL=AG0099");
            var gpsQueries = 0;
            standIn.OutputDataReceived += (s, e) => { if (e.Data?.EndsWith("> GPS_MODE=?") == true) Interlocked.Increment(ref gpsQueries); };
            try
            {
                var form = NewMainWindow(true);
                var devices = Field<ComboBox>(form, "cbListDevices");
                // The first query comes from the read that detection starts.
                PumpUntil(() => devices.Items.Count > 0 && gpsQueries == 1);
                PumpUntil(() => !Field<ProgressBar>(form, "progressBar").Visible, 60000);

                string path = OpenDeviceFile(form, "CONFIG_SCHEMA={\"modules\":[{\"name\":\"gps\"},{\"name\":\"ethernet_cfg\"},{\"name\":\"serial_interfaces\"},{\"name\":\"printer\"}]}", "GPS_MODE=glonass",
                    "ETHERNET_SETTINGS={\"dhcp\":false,\"ip\":\"192.168.7.77\"}", "SERIAL_INTERFACE_SETTINGS={\"interfaces\":[{\"name\":\"RS-485\"}]}", "PRINTER_SETTINGS={\"interface\":1}");
                var gps = (GPSSettings)Field<TreeView>(form, "tvListModules").Nodes[0].Tag;
                Assert.Equal("glonass", Encoding.ASCII.GetString(gps.GetGpsMode(null, null)));
                Assert.Contains("\"ip\":\"192.168.7.77\"", Ethernet(form));
                // With the file current, the write goes into the file and the USB device is not
                // queried again.
                RunPass(form, "WriteConfig", Field<DeviceConnection>(form, "currentDevice"));
                Assert.Contains("GPS_MODE=glonass", File.ReadAllLines(path));
                Assert.Contains(File.ReadAllLines(path), l => l.StartsWith("ETHERNET_SETTINGS=") && l.Contains("192.168.7.77"));
                Assert.Equal(1, gpsQueries);

                // Closing with a page shown that the file's printer page follows.
                Field<TreeView>(form, "tvListModules").SelectedNode = Field<TreeView>(form, "tvListModules").Nodes[1];
                // No file dialog is armed: with a file open, the same menu item closes it, as the
                // checks below show.
                Call(form, "openDevFromFileToolStripMenuItem_Click", null, EventArgs.Empty);
                PumpUntil(() => !Field<ProgressBar>(form, "progressBar").Visible, 60000);
                // The sleep and extra DoEvents give any further read time to start, so an extra
                // query would be counted.
                Thread.Sleep(1000);
                Application.DoEvents();
                Assert.Equal(new[] { "AGDS - AG0099" }, devices.Items.Cast<DeviceConnection>().Select(d => d.descriptorAG));
                Assert.Equal("AGDS - AG0099", devices.Text);
                // Closing the file reads the USB device once more, and only once.
                Assert.Equal(2, gpsQueries);
                form.Close();
            }
            finally
            {
                standIn.Kill();
            }
        }

        [Fact]
        public void MainWindowShowsTheVersionAndExitKeepsItsPosition()
        {
            var form = NewMainWindow();
            // The title carries the assembly version.
            Assert.Equal("Версия:" + typeof(FMain).Assembly.GetName().Version, form.Text);
            form.Location = new System.Drawing.Point(123, 77);
            // Exit saves the window position to the settings; Reload reads them back from storage.
            Call(form, "выходToolStripMenuItem_Click", null, EventArgs.Empty);
            Properties.Settings.Default.Reload();
            Assert.Equal(new System.Drawing.Point(123, 77), Properties.Settings.Default.FormMainLocation);
        }

        [Fact]
        public void SavedSettingsHoldTheSchemaAndEachPagesValueOrNoDeviceIsLogged()
        {
            var form = NewMainWindow();
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".atc");
            AnswerFileDialog(saved);
            // With no device connected, the save logs "Прибор не подключен".
            Call(form, "сохранитьНастройкиToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Contains("Прибор не подключен", Field<RichTextBox>(form, "logTextBox").Text);

            OpenDeviceFile(form, GpsAndEthernet, "GPS_MODE=glonass", "ETHERNET_SETTINGS={\"dhcp\":true}");
            AnswerFileDialog(saved);
            Call(form, "сохранитьНастройкиToolStripMenuItem_Click", null, EventArgs.Empty);
            string[] lines = File.ReadAllLines(saved);
            // The first line is the schema, which FindSchema must parse back into the two module
            // names; the other lines are each page's key and value.
            Assert.Equal(new[] { "gps", "ethernet_cfg" }, ((ConfigShcema)Call(form, "FindSchema", new object[] { lines })).modules.Select(m => m.name));
            Assert.Equal(new[] { "GPS_MODE=glonass", "ETHERNET_SETTINGS=" + Ethernet(form) }, lines.Skip(1));
            form.Close();
        }

        [Fact]
        public void LoadedSettingsFillThePages()
        {
            var form = NewMainWindow();
            OpenDeviceFile(form, GpsAndEthernet, "GPS_MODE=glonass", "ETHERNET_SETTINGS={\"dhcp\":true}");
            string settings = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".atc");
            // The settings file holds page lines only, with no schema; loading it must change both
            // pages.
            File.WriteAllLines(settings, new[] { "GPS_MODE=gps", "ETHERNET_SETTINGS={\"dhcp\":false,\"ip\":\"10.0.0.9\"}" });
            AnswerFileDialog(settings);
            Call(form, "загрузитьНастройкиToolStripMenuItem_Click", null, EventArgs.Empty);

            var gps = (GPSSettings)Field<TreeView>(form, "tvListModules").Nodes[0].Tag;
            Assert.Equal("gps", Encoding.ASCII.GetString(gps.GetGpsMode(null, null)));
            Assert.Contains("\"ip\":\"10.0.0.9\"", Ethernet(form));
            form.Close();
        }
    }
}
