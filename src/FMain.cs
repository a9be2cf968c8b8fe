/*
 * Finds configurable devices over USB, through network search or from a settings file, lists them
 * in the device combo box and builds a tree of configuration pages from each device's schema.
 * Device-change window messages restart a 300 ms one-shot timer, whose tick enumerates USB devices
 * on a pool thread; unlisted units are queried for their info and schema and then added to the
 * shared listDevices. Selecting a device rebuilds the tree and starts a read pass, in which the
 * Fill methods walk the tree, register each command by name in dictionary and queue its query in a
 * ChatTask whose replies are routed back by that name. Writing first validates every page, saves a
 * backup file and then queues the commands. For devices with state support, a one-second timer
 * polls STATE and passes the result to the open page and the card-list windows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using BelroLix.Chat;
using BelroLix.JSONObjects;
using BelroLix.UserControls;
using DevExpress.Utils.Extensions;
using DryIoc;
using Newtonsoft.Json;
using USBDevices;

namespace BelroLix
{
    public partial class FMain : Form
    {   
        /// <summary>
        /// The three card-list windows are created once and reused each time they are opened;
        /// ReadStateCallback also passes them device state while they are visible.
        /// </summary>
        private DriversList formDriver = new DriversList();
        private PassengersList formPassenger = new PassengersList();
        private CalibratorList formCalibrator = new CalibratorList();

        /// <summary>
        /// Wraps logTextBox and is also registered in the DryIoc container as ILogger, so code
        /// resolved from that container can receive this same instance.
        /// </summary>
        private ILogger logger;
        /// <summary>
        /// Target of reads, writes, screenshots and STATE polling; it is set when the combo box
        /// selection changes, and directly when a file device is opened.
        /// </summary>
        private DeviceConnection currentDevice;
        private ModuleFactory moduleFactory;
        /// <summary>
        /// Static and bound to cbListDevices, so a combo index is an index into this list; rescans
        /// and DeviceInitialization lock it while changing it off the UI thread.
        /// </summary>
        private static List<DeviceConnection> listDevices = new List<DeviceConnection>();
        private readonly NetworkSearcher networkSearcher = new NetworkSearcher();
        /// <summary>
        /// Maps a command name to its CmdStruct for the current pass; the Fill methods add entries
        /// and the reply callbacks look them up by name. It is cleared before each pass, and names
        /// must be unique across the tree because Add throws on a repeat.
        /// </summary>
        private Dictionary<string, CmdStruct> dictionary = new Dictionary<string, CmdStruct>();

        public FMain()
        {
            InitializeComponent();
            moduleFactory = new ModuleFactory();
            DryContainer container = DryContainer.GetInstance();
            // The logger needs logTextBox, so it can only be created after InitializeComponent.
            logger = new Logger(logTextBox);

            container.container.Use<ILogger>(logger);
            
            // The list is empty at this point and is filled later by rescans, network search or a
            // file device.
            cbListDevices.DataSource = listDevices;
            cbListDevices.DisplayMember = "descriptorAG";

            // Registering this window's handle is what makes device-change messages arrive in
            // WndProc.
            UsbNotification.RegisterUsbDeviceNotification(Handle);
            // Panel1 holds one control at a time: this placeholder, a module page or a screenshot.
            splitContainerConfig.Panel1.Controls.Add(new BlankSettings());
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == UsbNotification.WmDevicechange)
            {
                // Arrival and removal both restart the timer, so a burst of messages leads to a
                // single rescan 300 ms after the last one; other device-change events are ignored.
                switch ((int)m.WParam)
                {
                    case UsbNotification.DbtDeviceremovecomplete:
                        timerDeviceDetect.Stop();
                        timerDeviceDetect.Start();
                        break;

                    case UsbNotification.DbtDevicearrival:
                        timerDeviceDetect.Stop();
                        timerDeviceDetect.Start();
                        break;
                }
            }
        }

        /// <summary>
        /// Runs as async void from rescanCompleted, which continues at the first await, so a unit
        /// joins listDevices only after its replies have arrived.
        /// </summary>
        private async void DeviceInitialization(DeviceConnection agdev)
        {
            if (!agdev.chat.Open())
            {
                logger.AddLog($"Не удалось открыть подключенное устройство №{agdev.Serial}");
                return;
            }

            agdev.state = AGUsbState.stInitialize;
            logger.AddLog($"Инициализация устройства");
            // The DEVICEINFO reply has to hold at least 100 bytes, because byte 8 is checked and
            // bytes 96 to 99 are read as four characters.
            var ack = await agdev.chat.SendMessage(Encoding.Default.GetBytes("DEVICEINFO=?;"));
            if (ack != null && ack.data != null)
            {
                byte[] result = ack.data;

                // A unit whose byte 8 is anything other than 1 is neither listed nor logged.
                if (result[8] == 1)
                {
                    agdev.descriptorAG = new string(new char[] { (char)result[96], (char)result[97], (char)result[98], (char)result[99] });

                    // Only an AGDS unit is asked for a schema and marked for state polling; other
                    // units are listed without a schema and get no pages.
                    if (agdev.descriptorAG == "AGDS")
                    {
                        ack = await agdev.chat.SendMessage(Encoding.Default.GetBytes("CONFIG_SCHEMA=?;"));

                        if (ack != null && ack.data != null)
                        {
                            // ParseCommandJson splits the reply into the command name and its
                            // payload, which is decoded as UTF-8 JSON into ConfigShcema.
                            var (cmd, data) = agdev.chat.ParseCommandJson(ack.data);

                            string schema = Encoding.UTF8.GetString(data);
                            ConfigShcema shm = JsonConvert.DeserializeObject<ConfigShcema>(schema);
                            ConfigModule mod = new ConfigModule();
                            mod.name = "update";
                            mod.version = "1.0";
                            agdev.configShcema = shm;
                            agdev.isSupportState = true;
                        }
                        else
                        {
                            logger.AddLog($"Устройство №{agdev.Serial} не отвечает");
                        }
                    }

                    // The serial is appended after the schema step; for example, AGDS with serial
                    // 123 becomes "AGDS - 123", the text the combo box shows.
                    agdev.descriptorAG += " - " + agdev.Serial;

                    lock (listDevices)
                    {
                        listDevices.Add(agdev);
                    }

                    // Setting DataSource to null and back makes the combo box re-read the list; if
                    // nothing is selected after that, the first entry is selected, which fires
                    // SelectedIndexChanged.
                    Invoke(new Action(() =>
                    {
                        cbListDevices.DataSource = null;
                        cbListDevices.DataSource = listDevices;
                        cbListDevices.DisplayMember = "descriptorAG";
                        if (cbListDevices.SelectedIndex == -1)
                            cbListDevices.SelectedIndex = 0;
                    }));
                }
            }
            else
            {
                logger.AddLog($"Устройство №{agdev.Serial} не отвечает");
            }
        }

        private void timerDeviceDetect_Tick(object sender, EventArgs e)
        {
            timerDeviceDetect.Stop();

            // Stopping the timer makes it one-shot until WndProc restarts it; enumeration runs on
            // a pool thread and rescanCompleted runs when it finishes.
            Task<List<USBDeviceItem>>.Factory.StartNew(() => USBTransport.EnumDevices()).ContinueWith(rescanCompleted);
        }

        /// <summary>
        /// Entries whose serial matches a listed device are removed from task.Result, so what is
        /// left afterwards is only newly attached units. The break right after Remove is required,
        /// because continuing a foreach over a List after changing it throws. Any listed USB device
        /// whose serial is absent from this enumeration is marked stRemoved; devices added by
        /// network search or from a file are not judged by it.
        /// </summary>
        private void rescanCompleted(Task<List<USBDeviceItem>> task)
        {
            lock (listDevices)
            {
                foreach (var d in listDevices)
                {
                    bool isRemove = true;
                    foreach (var i in task.Result)
                    {
                        if (d.Serial == i.Serial)
                        {
                            task.Result.Remove(i);
                            isRemove = false;
                            break;
                        }
                    }

                    if (isRemove && d.chat.Transport is USBTransport)
                    {
                        d.state = AGUsbState.stRemoved;
                    }
                }

                // Only units that are not yet listed remain here, and of those only the ones with
                // PID 0x112 get a connection and are initialized.
                foreach (var i in task.Result)
                {
                    if (i.PID == 0x112)
                    {
                        DryContainer container = DryContainer.GetInstance();
                        // Each new connection is built from the shared DryIoc container;
                        // DeviceInitialization returns at its first await, so the unit is added to
                        // the list later and not within this pass.
                        DeviceConnection agdev = new DeviceConnection(container.container, false) { Serial = i.Serial, state = AGUsbState.stInitialize };
                        agdev.chat = new DeviceChat(this, new USBTransport(i));
                        DeviceInitialization(agdev);
                    }
                }

                // Disposal comes first because RemoveAll drops the references needed to reach
                // these devices.
                listDevices.Where(item => item.state == AGUsbState.stRemoved).ForEach(i => i.Dispose());
                listDevices.RemoveAll(item => item.state == AGUsbState.stRemoved);

                // Rebinding after every scan keeps the combo box in step with removals; Invoke
                // runs the rebind on the UI thread.
                Invoke(new Action(() =>
                {
                    cbListDevices.DataSource = null;
                    cbListDevices.DataSource = listDevices;
                    cbListDevices.DisplayMember = "descriptorAG";
                }));
            }
        }

        /// <summary>
        /// Handles a reply of the form "NAME=value;": ParseCommandString returns the name,
        /// parameter and payload, and the name selects the CmdStruct registered by the Fill
        /// methods, whose readCallback updates its page. It always returns 0, and a failed transfer
        /// is only logged.
        /// </summary>
        private int ReadConfigCallback(byte[] response, TransferError error)
        {
            if (error == TransferError.success)
            {
                var (cmd, param, data) = currentDevice.chat.ParseCommandString(response);

                var item = dictionary[cmd];

                item.readCallback?.Invoke(item, param, data, TransferError.success);
            }
            else
            {
                logger.AddLog("Устройство не ответило на команду");
            }

            return 0;
        }

        /// <summary>
        /// Routes JSON replies the same way; they carry no parameter, so an empty string is passed,
        /// and a null response is logged like a failed transfer.
        /// </summary>
        private int ReadConfigJsonCallback(byte[] response, TransferError error)
        {
            if (error == TransferError.success && response != null)
            {
                var (cmd, data) = currentDevice.chat.ParseCommandJson(response);
                var item = dictionary[cmd];

                item.readCallback?.Invoke(item, "", data, TransferError.success);
            }
            else
            {
                logger.AddLog("Устройство не ответило на команду");
            }

            return 0;
        }

        /// <summary>
        /// Set as the end callback of every read and write task, it hides the progress bar that
        /// ReadConfig and WriteConfig show.
        /// </summary>
        private void EndTaskCallback(ChatTask task)
        {
            progressBar.Hide();
        }

        /// <summary>
        /// Walks the node and all its descendants depth-first. Because of the direct cast, a node's
        /// Tag must be null or an IConfigInterface, and nodes with a null Tag are still descended
        /// into.
        /// </summary>
        public void FillReadCmdStruct(TreeNode parentNode, ChatTask task)
        {
            IConfigInterface parentConfig = (IConfigInterface)parentNode.Tag;
            if (parentConfig != null)
            {
                if (parentConfig.TableCommands != null)
                {
                    foreach (var item in parentConfig.TableCommands)
                    {
                        // JSON read commands are queried as "NAME:?", for example "APN:?"; jwo and
                        // any other type get no query.
                        if (TypeCommand.jro == item.type || TypeCommand.jrw == item.type)
                        {
                            dictionary.Add(item.cmd, item);
                            task.AddCommand(new CommandContainer(Encoding.Default.GetBytes(item.cmd + ":?"), new CommandEndCallback(ReadConfigJsonCallback)));
                        }
                        else if (TypeCommand.rw == item.type)
                        {
                            // String commands are asked as "NAME=?;" and answered as "NAME=value;".
                            dictionary.Add(item.cmd, item);
                            task.AddCommand(new CommandContainer(Encoding.Default.GetBytes(item.cmd + "=?;"), new CommandEndCallback(ReadConfigCallback)));
                        }
                    }
                }
            }

            foreach (TreeNode child in parentNode.Nodes)
            {
                FillReadCmdStruct(child, task);
            }
        }

        /// <summary>
        /// dev only decides whether anything happens; the task is queued on currentDevice, which is
        /// what every caller passes as dev.
        /// </summary>
        private void ReadConfig(DeviceConnection dev)
        {
            if (dev == null)
                return;

            ChatTask task = new ChatTask();
            task.SetCallback(EndTaskCallback);

            // Cleared so that names from an earlier pass do not make Add throw.
            dictionary.Clear();
            foreach (TreeNode parentNode in tvListModules.Nodes)
            {
                FillReadCmdStruct(parentNode, task);
            }

            currentDevice.chat.AddTask(task);
            // The bar stays visible until EndTaskCallback runs.
            progressBar.Show();
        }

        /// <summary>
        /// Passes a write reply to its command's writeCallback with both the raw reply and its
        /// payload; a successful reply whose response or payload is null is dropped without a log
        /// entry.
        /// </summary>
        private int WriteConfigJsonCallback(byte[] response, TransferError error)
        {
            if (error == TransferError.success)
            {
                if (response != null)
                {
                    var (cmd, data) = currentDevice.chat.ParseCommandJson(response);
                    CmdStruct item = dictionary[cmd];

                    if (data != null)
                    {
                        item.writeCallback?.Invoke(item, "", response, data, TransferError.success);
                    }
                }
            }
            else
            {
                logger.AddLog("Устройство не ответило на команду");
            }

            return 0;
        }

        /// <summary>
        /// Only jwo, jrw and rw commands whose getWriteData returns non-null are used. Each produces
        /// two forms: "name=value" for the file line and "name:value" for the device ("name=value;"
        /// for an rw command). For example, name "APN" with data "x" gives "APN=x" and "APN:x".
        /// When task is null, only lines are collected. Unlike the read pass, TableCommands must be
        /// non-null for every tagged node.
        /// </summary>
        public void FillWriteCmdStruct(TreeNode parentNode, ChatTask task, List<string> ListCommands)
        {
            IConfigInterface parentConfig = (IConfigInterface)parentNode.Tag;

            if (parentConfig != null)
            {
                foreach (var item in parentConfig.TableCommands)
                {
                    if ((TypeCommand.jwo == item.type) || (TypeCommand.jrw == item.type) || (TypeCommand.rw == item.type))
                    {
                        // getWriteData receives null as its second argument; a null result means
                        // the page has nothing to write for that command.
                        byte[] data = item.getWriteData?.Invoke(item, null);
                        if (data != null)
                        {
                            string str = item.cmd + "=" + Encoding.UTF8.GetString(data);
                            ListCommands.Add(str);

                            string cmd = item.type == TypeCommand.rw ? item.cmd + "=" + Encoding.UTF8.GetString(data) + ";" : item.cmd + ":" + Encoding.UTF8.GetString(data);
                            dictionary.Add(item.cmd, item);

                            if (task != null)
                            {
                                // A string command's reply "NAME=value;" is read back into its page.
                                task.AddCommand(new CommandContainer(Encoding.UTF8.GetBytes(cmd), item.type == TypeCommand.rw ? new CommandEndCallback(ReadConfigCallback) : new CommandEndCallback(WriteConfigJsonCallback)));
                            }
                        }
                    }
                }
            }

            foreach (TreeNode child in parentNode.Nodes)
            {
                FillWriteCmdStruct(child, task, ListCommands);
            }
        }

        /// <summary>
        /// Checks every tagged node with CheckFields, depth-first, and stops at the first
        /// CHECK_FAILED. Each recursive call writes straight into the caller's out values, so a
        /// failure deep in the tree stops every level above it. When nothing fails, failedModule
        /// keeps its default text.
        /// </summary>
        private void CheckNodeTree(TreeNodeCollection nodes, out bool isCheckFailed, out string failedModule)
        {
            isCheckFailed = false;
            failedModule = "неизвестный модуль";

            foreach (TreeNode child in nodes)
            {
                // Unlike the casts elsewhere, as skips tags that are not IConfigInterface.
                IConfigInterface parentConfig = child.Tag as IConfigInterface;
                if (parentConfig != null)
                {
                    if (parentConfig.CheckFields() == (int)CheckResult.CHECK_FAILED)
                    {
                        failedModule = parentConfig.Descriptor;
                        isCheckFailed = true;
                    }
                }

                if (!isCheckFailed && child.Nodes.Count > 0)
                {
                    CheckNodeTree(child.Nodes, out isCheckFailed, out failedModule);
                }

                if (isCheckFailed)
                {
                    break;
                }
            }
        }

        private void WriteConfig(DeviceConnection dev)
        {
            if (dev == null)
                return;

            ChatTask task = new ChatTask();
            task.SetCallback(EndTaskCallback);

            byte[] response = Encoding.Default.GetBytes("WRONG_ARG;");
            byte[] resultS = Encoding.Default.GetBytes("INTERNAL_ERROR;");
            dictionary.Clear();

            // A failed check returns before anything is saved or sent; the steps after it are
            // building the commands, saving the backup and queueing the task.
            CheckNodeTree(tvListModules.Nodes, out var isCheckFailed, out var failedModule);
            if (isCheckFailed)
            {
                logger.AddLog($"Модуль '{failedModule}' вернул ошибку при проверке настроек");
                return;
            }

            List<string> ListCommands = new List<string>();
            foreach (TreeNode parentNode in tvListModules.Nodes)
            {
                FillWriteCmdStruct(parentNode, task, ListCommands);
            }

            try
            {
                // The backup goes to Conf\<serial> under the current directory and is named from
                // the serial, the time as HHmmss and the date as ddMMyy. It has no CONFIG_SCHEMA
                // line, so the load-settings menu accepts it but opening it as a device file does
                // not.
                string path = Path.Combine("Conf", currentDevice.Serial);
                Directory.CreateDirectory(path);
                DateTime dateTime = DateTime.Now;
                TextWriter tw = new StreamWriter(Path.Combine(path, currentDevice.Serial + "-" + dateTime.ToString("HHmmss-ddMMyy") + ".atc"));
                foreach (string str in ListCommands)
                {
                    tw.WriteLine(str);
                }
                tw.Close();
            }
            catch (Exception ex)
            {
                // A failed save is only logged, and the write to the device still goes ahead.
                logger.AddLog("Ошибка сохранения файла с настройками на диск " + currentDevice.Serial);
                logger.AddLog(ex.Message);
            }

            currentDevice.chat.AddTask(task);
            progressBar.Show();
        }

        /// <summary>
        /// The control returned by the node's module replaces whatever Panel1 holds. The for loop
        /// has no body: its condition and step climb through the parents until a tagged node is
        /// found, so an untagged child uses the module of its nearest tagged ancestor.
        /// </summary>
        private void tvListModules_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            splitContainerConfig.Panel1.Controls.Clear();
            IConfigInterface config = (IConfigInterface)e.Node.Tag;
            for (var parrent = e.Node.Parent; config == null && parrent != null; config = (IConfigInterface)parrent.Tag, parrent = parrent.Parent)
            {
            }

            // FillTreeNode tags every node it adds, so at the latest the climb ends at a top-level
            // node.
            splitContainerConfig.Panel1.Controls.Add(config.GetUserControl(e.Node, currentDevice));
        }

        /// <summary>
        /// Each schema module name becomes a module through ModuleFactory within the device's
        /// scope; the node the module supplies is tagged with it, and the module is linked to its
        /// parent module. A name for which the factory returns null is skipped together with all
        /// its sub_modules.
        /// </summary>
        private void FillTreeNode(List<ConfigModule> modules, TreeNodeCollection parrentNodes, IConfigInterface cfgParrent)
        {
            foreach (var item in modules)
            {
                var module = moduleFactory.GetModule(item.name, currentDevice.scope);
                if (module != null)
                {
                    // Nodes.Add returns the index of the new node, and that index is used to reach
                    // the node again.
                    var node = parrentNodes.Add(module.ModuleNodes(0));
                    module.Parrent = cfgParrent;
                    parrentNodes[node].Tag = module;

                    if(item.sub_modules != null)
                    {
                        FillTreeNode(item.sub_modules, parrentNodes[node].Nodes, module);
                    }
                }
            }
        }

        /// <summary>
        /// The selected index maps directly into listDevices because the combo box is bound to it.
        /// State polling runs only for devices with isSupportState. Index -1, an emptied list,
        /// stops polling and clears the view.
        /// </summary>
        private void cbListDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(((ComboBox)sender).SelectedIndex != -1)
            {
                currentDevice = listDevices.ElementAt(((ComboBox)sender).SelectedIndex);
                tvListModules.Nodes.Clear();

                splitContainerConfig.Panel1.Controls.Clear();
                splitContainerConfig.Panel1.Controls.Add(new BlankSettings());

                // A unit listed without a schema (not AGDS, or its schema request failed) gets no pages.
                if (currentDevice.configShcema?.modules != null)
                    FillTreeNode(currentDevice.configShcema.modules, tvListModules.Nodes, null);
                if (tvListModules.GetNodeCount(false) > 0)
                {
                    // Selecting the first node raises BeforeSelect, which shows its page before
                    // ReadConfig fills in the values.
                    tvListModules.SelectedNode = tvListModules.Nodes[0];
                    ReadConfig(currentDevice);
                }

                if (currentDevice.isSupportState)
                {
                    // The device gets the shared timer; polling then runs through
                    // timerIntervalRequest_Tick and ReadStateCallback.
                    currentDevice.intervalTimer = timerIntervalRequest;
                    timerIntervalRequest.Enabled = true;
                }
                else
                {
                    timerIntervalRequest.Enabled = false;
                }
            }
            else
            {
                timerIntervalRequest.Enabled = false;
                tvListModules.Nodes.Clear();

                splitContainerConfig.Panel1.Controls.Clear();
                splitContainerConfig.Panel1.Controls.Add(new BlankSettings());
            }
        }

        private void btReadSettings_Click(object sender, EventArgs e)
        {
            ReadConfig(currentDevice);
        }

        private void btWriteSettings_Click(object sender, EventArgs e)
        {
            WriteConfig(currentDevice);
        }

        /// <summary>
        /// Compares the first LenCompare bytes; both arrays must hold at least that many, and a
        /// length of 0 gives true.
        /// </summary>
        static bool ByteArrayCompareWithSimplest(byte[] BytesLeft, byte[] BytesRight, int LenCompare)
        {
            for (int i = 0; i < LenCompare; ++i)
            {
                if (BytesLeft[i] != BytesRight[i])
                    return false;
            }
            return true;
        }

        private void cbListDevices_DataSourceChanged(object sender, EventArgs e)
        {
           
        }

        private void FMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving here persists FormMainLocation, which the designer binds to the form's
            // Location with OnPropertyChanged, so the window reopens where it was closed.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The first DISP_SCREEN reply is handed to a new ScreenShot control as if it had arrived
        /// through that control's own callback; the control is given the device's chat.
        /// </summary>
        private async void button1_Click(object sender, EventArgs e)
        {
            if (currentDevice == null)
                return;
           var ack = await currentDevice.chat.SendMessage(Encoding.Default.GetBytes("DISP_SCREEN=?;"));
            if(ack != null)
            {
                byte[] result = ack.data;
                ScreenShot screen = new ScreenShot(currentDevice.chat);
                splitContainerConfig.Panel1.Controls.Clear();
                splitContainerConfig.Panel1.Controls.Add(screen);
                screen.ScreenCallback(result, TransferError.success);
            }
            else
            {
                logger.AddLog($"Устройство №{currentDevice.Serial} не ответило на команду DISP_SCREEN=?");
            }
        }

        /// <summary>
        /// The window gets the current chat, or null when no device is selected; the card list is
        /// read and the window marked visible only when a device is selected. The dialog result is
        /// not used.
        /// </summary>
        private void списокКартToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formDriver.SetDevChat(currentDevice == null ? null:currentDevice.chat);
            if (currentDevice != null)
            {
                formDriver.ReadDriverList();
                formDriver.SetVisible(true);
            }
            if (formDriver.ShowDialog() == DialogResult.OK)
            {
               
            }
        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ends each STATE poll: the JSON state is passed to the shown page when it implements
        /// IDeviceState and to each card-list window that is visible. The timer is re-enabled
        /// whatever the outcome, so the next request goes out about one second after this reply and
        /// requests never overlap.
        /// </summary>
        private int ReadStateCallback(byte[] response, TransferError error)
        {
            if (error == TransferError.success)
            {
                if (response != null)
                {
                    var (cmd, param) = currentDevice.chat.ParseCommandJsonString(response);
                    

                    DeviceState state = JsonConvert.DeserializeObject<DeviceState>(param);

                    if (splitContainerConfig.Panel1.Controls[0] is IDeviceState)
                    {
                        ((IDeviceState)splitContainerConfig.Panel1.Controls[0]).UpdateState(state);
                    }

                    if (formDriver.Visible)
                    {
                        formDriver.UpdateState(state);
                    }

                    if (formPassenger.Visible)
                    {
                        formPassenger.UpdateState(state);
                    }

                    if (formCalibrator.Visible)
                    {
                        formCalibrator.UpdateState(state);
                    }
                }
            }
            else
            {
                logger.AddLog("Устройство не ответило на команду STATE");
            }

            timerIntervalRequest.Enabled = true;
            return 0;
        }

        private void timerIntervalRequest_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first keeps it from firing again until ReadStateCallback
            // re-enables it.
            timerIntervalRequest.Enabled = false;

            ChatTask chatTask = new ChatTask();

            chatTask.AddCommand(new CommandContainer(Encoding.Default.GetBytes("STATE:?"), new CommandEndCallback(ReadStateCallback)));

            currentDevice.chat.AddTask(chatTask);
        }

        private void сетевойПоискToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (networkSearcher.ShowDialog() == DialogResult.OK)
            {
                lock (listDevices)
                {
                    var dev = networkSearcher.selectedDev;
                    // The chosen device's chat is given this form as its Parrent before the device
                    // is listed.
                    dev.chat.Parrent = this;
                    listDevices.Add(dev);
                }
                // This handler already runs on the UI thread, so the rebind needs no Invoke; the
                // first entry is selected if nothing was selected.
                cbListDevices.DataSource = null;
                cbListDevices.DataSource = listDevices;
                cbListDevices.DisplayMember = "descriptorAG";

                if(cbListDevices.SelectedIndex == -1)
                {
                    cbListDevices.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Writes a file that starts with a CONFIG_SCHEMA line holding the device's schema as JSON,
        /// followed by one "name=value" line per value the pages would write; because the task is
        /// null, nothing is sent to the device.
        /// </summary>
        private void сохранитьНастройкиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = @"Файл настроек (*.atc)|*.atc";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            // dictionary is cleared even when the dialog is cancelled, so the Adds in
            // FillWriteCmdStruct start from empty.
            dictionary.Clear();
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog.FileName != "")
                {
                    if (currentDevice != null)
                    {
                        List<string> ListCommands = new List<string>();

                        ListCommands.Add($"CONFIG_SCHEMA={JsonConvert.SerializeObject(currentDevice.configShcema)}");

                        foreach (TreeNode parentNode in tvListModules.Nodes)
                        {
                            FillWriteCmdStruct(parentNode, null, ListCommands);
                        }

                        try
                        {
                            TextWriter tw = new StreamWriter(saveFileDialog.FileName);
                            foreach (string str in ListCommands)
                            {
                                tw.WriteLine(str);
                            }
                            tw.Close();
                        }
                        catch (Exception)
                        {
                            logger.AddLog("Ошибка сохранения файла с настройками на диск " + currentDevice.Serial);
                        }
                    }
                    else
                    {
                        logger.AddLog("Прибор не подключен");
                    }

                }
            }
        }

        /// <summary>
        /// Lines are trimmed of NUL and spaces, then a trailing ';' is removed. The line is split
        /// at the first '=' only, so '=' inside the JSON stays intact. The first CONFIG_SCHEMA wins, and the result is null
        /// if there is none.
        /// </summary>
        private ConfigShcema FindSchema(string[] devParams)
        {
            ConfigShcema config = null;

            foreach (string commandItem in devParams)
            {
                string[] command = commandItem.Trim('\0',' ').TrimEnd(';').Split(new char[] { '=' }, 2);

                if (command.Length <= 1)
                    continue;

                if (command[0].Equals("CONFIG_SCHEMA"))
                {
                    config = JsonConvert.DeserializeObject<ConfigShcema>(command[1]);
                    break;
                }
            }

            return config;
        }

        /// <summary>
        /// Read commands are built only to find the callback for each name. The task is never
        /// queued, and each "name=value" line is fed to that callback in the form of its query
        /// ("name:value" or "name=value"), as if the device had answered. Lines without '=',
        /// CONFIG_SCHEMA lines and names without a matching read command are skipped.
        /// </summary>
        private void загрузитьНастройкиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = @"Файл настроек (*.atc)|*.atc";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog.FileName != "")
                {
                    // The whole file is read as UTF-8 and split on either line ending, so files
                    // from WriteConfig and from the save menu both load.
                    string fileContent = File.ReadAllText(openFileDialog.FileName, Encoding.UTF8);

                    string[] commands = fileContent.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);

                    if (currentDevice != null)
                    {
                        ChatTask task = new ChatTask();

                        dictionary.Clear();
                        foreach (TreeNode parentNode in tvListModules.Nodes)
                        {
                            FillReadCmdStruct(parentNode, task);
                        }

                        foreach (string commandItem in commands)
                        {
                            string[] command = commandItem.Trim('\0',' ').TrimEnd(';').Split(new char[] { '=' }, 2);

                            if (command.Length != 2)
                                continue;

                            // The schema line is skipped because the current tree already comes
                            // from a schema.
                            if (command[0] == "CONFIG_SCHEMA")
                                continue;
                            foreach (CommandContainer item in task.commands)
                            {
                                // This matches against the part before ':' or '=' of the query text
                                // "name:?" or "name=?;", and answers in the same form.
                                string query = Encoding.Default.GetString(item.cmd);
                                string[] splitList = query.Split(new char[] { ':', '=' }, 2);
                                if (splitList[0] == command[0])
                                {
                                    // query[command[0].Length] is the separator that follows the
                                    // name in the query, ':' or '='; for the query "APN:?" and the
                                    // line "APN=x", the callback receives "APN:x".
                                    item.callback(Encoding.UTF8.GetBytes(command[0] + query[command[0].Length] + command[1]), TransferError.success);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        logger.AddLog("Прибор не подключен");
                    }
                }
            }
        }

        /// <summary>
        /// Toggles between two actions: with a file device selected it closes that device,
        /// otherwise it asks for a file and opens it as a device.
        /// </summary>
        private void openDevFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(currentDevice != null && currentDevice.isVirtual)
            {
                // Marking the device removed lets the Where and RemoveAll below dispose and drop
                // it, the same way rescanCompleted handles unplugged units.
                currentDevice.state = AGUsbState.stRemoved;
                currentDevice = null;
                // No read is started while the list is rebound; the device left selected is read once below.
                cbListDevices.SelectedIndexChanged -= cbListDevices_SelectedIndexChanged;
                cbListDevices.SelectedIndex = -1;
                // The file's pages leave the tree before its scope is disposed.
                tvListModules.Nodes.Clear();
                listDevices.Where(item => item.state == AGUsbState.stRemoved).ForEach(i => i.Dispose());
                listDevices.RemoveAll(item => item.state == AGUsbState.stRemoved);
                Invoke(new Action(() =>
                {
                    // The binding is told the list is shorter, so it keeps no position past its end.
                    ((CurrencyManager)cbListDevices.BindingContext[listDevices]).Refresh();
                    cbListDevices.DataSource = null;
                    cbListDevices.DataSource = listDevices;
                    cbListDevices.DisplayMember = "descriptorAG";
                    cbListDevices.SelectedIndexChanged += cbListDevices_SelectedIndexChanged;
                    // Re-adding the handler fires nothing, so it is called directly; it builds the
                    // view for whatever entry the rebind left selected, or clears the view when
                    // none is selected.
                    cbListDevices_SelectedIndexChanged(cbListDevices, EventArgs.Empty);
                }));
                // The menu item opens a file again on its next click.
                openDevFromFileToolStripMenuItem.Text = "Открыть файл прибора";
            }
            else
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = @"Файл настроек (*.atc)|*.atc";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (openFileDialog.FileName != "")
                    {
                        string fileContent = File.ReadAllText(openFileDialog.FileName, Encoding.UTF8);

                        string[] commands = fileContent.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                       
                        // Only a file with a CONFIG_SCHEMA line can be opened; all its lines,
                        // together with the file name, go to FileTransport, which then serves the
                        // reads.
                        ConfigShcema schema = FindSchema(commands);

                        if(schema != null)
                        {
                            DryContainer container = DryContainer.GetInstance();
                            currentDevice = new DeviceConnection(container.container, true);
                            currentDevice.intervalTimer = timerIntervalRequest;
                            currentDevice.chat = new DeviceChat(this, new FileTransport(commands, openFileDialog.FileName));
                            currentDevice.configShcema = schema;
                            // State polling stays off for file devices, and the text Файл is
                            // appended to the descriptor the combo box shows.
                            currentDevice.isSupportState = false;
                            currentDevice.descriptorAG += "Файл";

                            lock (listDevices)
                            {
                                listDevices.Add(currentDevice);
                            }

                            // The menu item closes the file device on its next click.
                            openDevFromFileToolStripMenuItem.Text = "Закрыть файл прибора";

                            Invoke(new Action(() =>
                            {
                                // The entry selected while the list is rebound starts no read, so
                                // no other device's replies reach the file's pages.
                                cbListDevices.SelectedIndexChanged -= cbListDevices_SelectedIndexChanged;
                                cbListDevices.DataSource = null;
                                cbListDevices.DataSource = listDevices;
                                cbListDevices.DisplayMember = "descriptorAG";
                                cbListDevices.SelectedIndex = listDevices.Count - 1;
                                cbListDevices.SelectedIndexChanged += cbListDevices_SelectedIndexChanged;
                                // Selecting the new last entry builds the tree and reads values
                                // through FileTransport.
                                cbListDevices_SelectedIndexChanged(cbListDevices, EventArgs.Empty);
                            }));
                        }
                        else
                        {
                            logger.AddLog("Отсутствует схема прибора ");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as списокКартToolStripMenuItem_Click, for the passenger list window.
        /// </summary>
        private void списокКартПассажировToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formPassenger.SetDevChat(currentDevice == null ? null : currentDevice.chat);
            if (currentDevice != null)
            {
                formPassenger.ReadPassengersList();
                formPassenger.SetVisible(true);
            }
            if (formPassenger.ShowDialog() == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// Same flow as списокКартToolStripMenuItem_Click, for the calibrator list window.
        /// </summary>
        private void списокКартТарировщиковToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formCalibrator.SetDevChat(currentDevice == null ? null : currentDevice.chat);
            if (currentDevice != null)
            {
                formCalibrator.ReadCalibratorsList();
                formCalibrator.SetVisible(true);
            }
            if (formCalibrator.ShowDialog() == DialogResult.OK)
            {

            }
        }

        private void FMain_Load(object sender, EventArgs e)
        {
            // Replaces the designer's "AGConf" caption with the version of the running assembly.
            Text = "Версия:" + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
