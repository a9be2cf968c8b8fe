/*
 * Runs a receipt-printer settings page: the printer config travels as UTF-8 JSON under
 * PRINTER_SETTINGS and is bound to the form, while bitmap images move to and from the device
 * through the chat queue, each reply triggering the next step. An upload sends PREPARE_IMAGE with
 * name, size and MD5, and each ok reply sends the next chunk of up to 65536 bytes as UPLOAD_IMAGE.
 * A download sends GET_IMAGE, writes each UPLOAD_DEVICE_IMAGE chunk at its offset into a local
 * file and checks the MD5 before showing the image. The stream field and counters are shared by
 * whichever transfer runs, and failures re-enable the starting button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelroLix.Chat;
using DryIoc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using USBDevices;
using System.Security.Cryptography;
using Application = System.Windows.Forms.Application;

namespace BelroLix
{
    /// <summary>
    /// Payload of PRINT_IMAGE. button3_Click sets source to local and resource to the name of the
    /// last uploaded file.
    /// </summary>
    class PrintImage
    {
        [JsonProperty("source")]
        public string source;

        [JsonProperty("resource")]
        public string resource;
    }

    /// <summary>
    /// Used in both directions. It is sent with PREPARE_IMAGE to announce an upload, and it is
    /// parsed from the GET_IMAGE reply to describe a download. The download check compares md5
    /// exactly against the lowercase 32-character hex digest built in this class.
    /// </summary>
    class PrepareImage
    {
        [JsonProperty("file_name")]
        public string fileName;

        [JsonProperty("file_size")]
        public int fileSize;

        [JsonProperty("md5")]
        public string md5Hash;
    }

    /// <summary>
    /// One chunk of a transfer: offset is the chunk's byte position in the file, and data is the
    /// chunk as Base64. It is sent in UPLOAD_IMAGE and parsed from UPLOAD_DEVICE_IMAGE replies.
    /// </summary>
    class PacketImage
    {
        [JsonProperty("file_name")]
        public string fileName;

        [JsonProperty("offset")]
        public int offset;

        [JsonProperty("data")]
        public string data;
    }

    /// <summary>
    /// Reply to PREPARE_IMAGE and UPLOAD_IMAGE. Any response other than exactly ok stops the
    /// upload.
    /// </summary>
    class StatusImage
    {
        [JsonProperty("response")]
        public string response;
    }

    public partial class Printer : ConfigBase
    {
        /// <summary>
        /// Stays null until Printer_Load or SettingsReadCallback resolves it. From then on, both
        /// methods use the same scoped instance that the controls are bound to.
        /// </summary>
        private IPrinterConfig config = null;

        /// <summary>
        /// Shared by both transfers: the upload opens it for reading, and the download opens it for
        /// writing. Only one chain can use it at a time, and each chain closes it when it ends.
        /// </summary>
        private FileStream stream;
        /// <summary>
        /// Upload progress: writed counts bytes already sent and is the offset of the next chunk;
        /// fileSize is the total from FileInfo.
        /// </summary>
        private int writed, fileSize;
        /// <summary>
        /// Name of the last uploaded file, which is also what button3_Click asks the device to
        /// print.
        /// </summary>
        string fileName;
        /// <summary>
        /// Download progress, set to the offset of the last received chunk rather than its end.
        /// </summary>
        int readed;
        /// <summary>
        /// The download target folder and the name, size and MD5 the device reported in its
        /// GET_IMAGE reply.
        /// </summary>
        string imageSelectedPath;
        string imageFileName;
        int imageFileSize;
        string imageHashMD5;

        /// <summary>
        /// Registers PrinterConfig as IPrinterConfig in the shared container only on first use,
        /// since registering twice would clash. Scoped reuse then gives every resolve in the same
        /// scope one instance.
        /// </summary>
        public Printer(IResolverContext scope) : base(scope)
        {
            InitializeComponent();
            
            DryContainer dry = DryContainer.GetInstance();

            if (!dry.container.IsRegistered<IPrinterConfig>())
            {
                dry.container.Register<IPrinterConfig, PrinterConfig>(DryIoc.Reuse.Scoped);
            }

            // One command is declared: its reads go to SettingsReadCallback, its writes are
            // checked by WriteCallback, and its payload comes from GetSettings.
            this.commands = new CmdStruct[] {
                    new CmdStruct("PRINTER_SETTINGS", TypeCommand.jrw, null, SettingsReadCallback, WriteCallback, GetSettings)
                                            };

            this.currentVersion = 90;
            this.menu = new TreeNode("Принтер чеков");
            this.menu.Name = "printer";
            this.desc = "printer";
        }

        /// <summary>
        /// Returns 1 only when the device echoes back byte for byte what was written, for example
        /// sent {"a":1} and received {"a":1}. Any difference returns 0.
        /// </summary>
        public int WriteCallback(CmdStruct cmd, string subcommand, Byte[] written, Byte[] result, TransferError errCode)
        {
            if (written.SequenceEqual(result)) return 1;
            return 0;
        }

        /// <summary>
        /// If config has not been resolved yet, Json.NET serializes null as the text null.
        /// </summary>
        public Byte[] GetSettings(CmdStruct cmd, string subcommand)
        {
            string line = JsonConvert.SerializeObject(config);
            return Encoding.UTF8.GetBytes(line);
        }

        /// <summary>
        /// Returns 1 after a successful read and -1 on any transfer error, leaving config untouched
        /// in that case.
        /// </summary>
        public int SettingsReadCallback(CmdStruct cmd, string subcommand, Byte[] result, TransferError errCode)
        {
            int retVal = -1;
            if (errCode == TransferError.success)
            {
                string jsonString = Encoding.UTF8.GetString(result);

                config = scope.Resolve<IPrinterConfig>(DryIoc.IfUnresolved.Throw);
                config.Clear();

                // PopulateObject writes into the existing instance instead of creating a new one.
                // The Clear call runs first, and bindings that already hold this object keep
                // pointing at it.
                JsonConvert.PopulateObject(jsonString, config);

                config.NotifyConfigChanged();
                // Mono's simple bindings ignore PropertyChanged, so the controls are bound again.
                Printer_Load(this, EventArgs.Empty);

                retVal = 1;
            }

            return retVal;
        }

        /// <summary>
        /// Index 0 is Отключен, so interface i sits at index i + 1. Because SelectedIndex is bound
        /// to serialInterface, a stored 0 means disconnected and a stored 1 means interfaces[0].
        /// </summary>
        private void SetIntefaces(List<SerialInterfaceConfig> interfaces)
        {
            List<string> names = new List<string>();

            names.Add("Отключен");
            for (int i = 0; i < interfaces.Count; i++)
            {
                names.Add(interfaces[i].name);
            }

            // Setting DataSource to null first makes the combo box drop its old items before
            // taking the new list.
            cbListInterfaces.DataSource = null;
            cbListInterfaces.DataSource = names;

            // Bindings are cleared before being added because binding the same control property
            // twice throws. This lets the method run again after each settings read.
            cbListInterfaces.DataBindings.Clear();
            cbListInterfaces.DataBindings.Add(new Binding("SelectedIndex", config, "serialInterface"));
        }

        private void Printer_Load(object sender, EventArgs e)
        {
            // Resolves config only when it is still null, so an instance already filled by
            // SettingsReadCallback is reused.
            if (config == null) config = scope.Resolve<IPrinterConfig>(DryIoc.IfUnresolved.Throw);
            ISerialInterfacesConfig serialInterfaces = scope.Resolve<ISerialInterfacesConfig>(DryIoc.IfUnresolved.Throw);

            SetIntefaces(serialInterfaces.interfaces);

            cbPrinterType.DataBindings.Clear();
            // The printer index follows the designer's item order: 0 is Не определен and 1 is
            // MPRINT_G58.
            cbPrinterType.DataBindings.Add(new Binding("SelectedIndex", config, "printer"));

            cbNeedToLog.DataBindings.Clear();
            cbNeedToLog.DataBindings.Add(new Binding("Checked", config, "isNeedToLog"));
        }


        /// <summary>
        /// Ends a print request by re-enabling its button, whatever the response or error.
        /// </summary>
        int OnPrintImageCallback(byte[] response, TransferError error)
        {
            button3.Enabled = true;

            return 0;
        }

        int OnPrintTestCallback(byte[] response, TransferError error)
        {
            button4.Enabled = true;

            return 0;
        }

        /// <summary>
        /// Last step of a download: it loads the file saved in the chosen folder under the name the
        /// device reported. It then shows the file in pbImage and re-enables button5.
        /// </summary>
        int OnImageLoaded(byte[] response, TransferError error)
        {
            button5.Enabled = true;
            Bitmap bitmap;
            using (Stream bmpStream = System.IO.File.OpenRead(imageSelectedPath + Path.DirectorySeparatorChar + imageFileName))
            {
                // Copied, as a Bitmap needs its source stream open for as long as it is used.
                using (Bitmap loaded = new Bitmap(bmpStream))
                    bitmap = new Bitmap(loaded);
            }

            // The limits match pbImage's designed size of 408 by 252. For example, a 600 by 200
            // image gives a 408 by 200 box, and only the top-left part shows.
            Size size = bitmap.Size;
            if (size.Width > 408) size.Width = 408;
            if (size.Height > 252) size.Height = 252;
            pbImage.Size = size;
            pbImage.Image = bitmap;
            pbImage.Invalidate();

            return 0;
        }

        /// <summary>
        /// Handles one UPLOAD_DEVICE_IMAGE reply and asks for the next chunk until the file is
        /// complete. The request carries no offset, so each chunk's position comes from the reply
        /// itself. Every failure branch closes the stream and re-enables button5.
        /// </summary>
        int OnUploadDeviceImage(byte[] response, TransferError error)
        {
            if (error == TransferError.success && response != null)
            {
                var (answer, data) = agDev.chat.ParseCommandJson(response);

                string jsonString = data != null ? Encoding.UTF8.GetString(data) : null;

                if (data != null)
                {
                    PacketImage packetImage = JsonConvert.DeserializeObject<PacketImage>(jsonString);
                    if (packetImage != null)
                    {
                        // A chunk for a different file name than the one announced by GET_IMAGE
                        // ends the download as an error.
                        if (packetImage.fileName == imageFileName)
                        {
                            byte[] passData = Convert.FromBase64String(packetImage.data);
                            // An empty chunk ends the download without a hash check or a preview.
                            if (passData.Length != 0)
                            {
                                // Seeking to the reported offset writes each chunk at its own
                                // place, even if chunks do not arrive back to back.
                                stream.Seek(packetImage.offset, SeekOrigin.Begin);
                                stream.Write(passData, 0, passData.Length);
                                readed = packetImage.offset;
                                pbProgressUpdate.Value = readed;

                                // Completion is judged by offset plus chunk length. For example,
                                // with imageFileSize 150000, a chunk at offset 131072 carrying
                                // 18928 bytes finishes the file.
                                if ((readed + passData.Length) >= imageFileSize)
                                {
                                    readed = 0;

                                    MD5 md5 = MD5.Create();
                                    // The hash is read from the start of the file just written. It
                                    // is formatted as lowercase hex without dashes, so the match
                                    // with the device's value is exact and case-sensitive.
                                    stream.Seek(0, SeekOrigin.Begin);
                                    byte[] hash = md5.ComputeHash(stream);
                                    string hashValue = BitConverter.ToString(hash);
                                    hashValue = hashValue.Replace("-", "").ToLower();
                                    stream.Close();

                                    if (hashValue == imageHashMD5)
                                    {
                                        ChatTask task = new ChatTask();
                                        // Only a matching hash lets OnImageLoaded open and show
                                        // the file.
                                        CommandContainer cmd = new CommandContainer(Encoding.UTF8.GetBytes("IMAGE_LOADED:"), OnImageLoaded);
                                        task.AddCommand(cmd);
                                        agDev.chat.AddTask(task);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show("Ошибка контрольной суммы файла изображения");
                                        button5.Enabled = true;
                                    }
                                }
                                else
                                {
                                    ChatTask task2 = new ChatTask();
                                    CommandContainer cmd2 = new CommandContainer(Encoding.UTF8.GetBytes("UPLOAD_DEVICE_IMAGE:"), OnUploadDeviceImage);
                                    task2.AddCommand(cmd2);
                                    agDev.chat.AddTask(task2);
                                }
                            }
                            else
                            {
                                button5.Enabled = true;
                                stream.Close();
                            }
                        }
                        else
                        {
                            button5.Enabled = true;
                            stream.Close();
                            System.Windows.Forms.MessageBox.Show("Ошибка загрузки изображения");
                        }
                    }
                    else
                    {
                        button5.Enabled = true;
                        stream.Close();
                        System.Windows.Forms.MessageBox.Show("Ошибка загрузки изображения");
                    }
                }
                else
                {
                    button5.Enabled = true;
                    stream.Close();
                    System.Windows.Forms.MessageBox.Show("Ошибка загрузки изображения");
                }
            }
            else
            {
                button5.Enabled = true;
                stream.Close();
                System.Windows.Forms.MessageBox.Show("Ошибка загрузки изображения");
            }

            return 0;
        }

        /// <summary>
        /// Handles the GET_IMAGE reply. It stores the reported name, size and MD5 in fields for
        /// OnUploadDeviceImage and OnImageLoaded, then starts the chunk requests.
        /// </summary>
        int OnGetImage(byte[] response, TransferError error)
        {
            if (error == TransferError.success && response != null)
            {
                var (answer, data) = agDev.chat.ParseCommandJson(response);

                string jsonString = data != null ? Encoding.UTF8.GetString(data) : null;

                if (data != null)
                {
                    PrepareImage prepareImage = JsonConvert.DeserializeObject<PrepareImage>(jsonString);
                    if (prepareImage != null)
                    {
                        imageFileName = prepareImage.fileName;
                        imageFileSize = prepareImage.fileSize;
                        imageHashMD5 = prepareImage.md5Hash;
                        // FileMode.Create overwrites any existing file of that name in the chosen
                        // folder.
                        stream = new FileStream(imageSelectedPath + Path.DirectorySeparatorChar + imageFileName, FileMode.Create);
                        readed = 0;

                        // The progress bar's maximum is the file size in bytes, so its value can
                        // be set straight to chunk offsets.
                        pbProgressUpdate.Maximum = imageFileSize;
                        pbProgressUpdate.Value = 0;

                        // Отправка команды запроса загрузки изображения из устройства
                        ChatTask task = new ChatTask();
                        CommandContainer cmd = new CommandContainer(Encoding.UTF8.GetBytes("UPLOAD_DEVICE_IMAGE:"), OnUploadDeviceImage);
                        task.AddCommand(cmd);
                        agDev.chat.AddTask(task);
                    }
                    else
                    {
                        button5.Enabled = true;
                        System.Windows.Forms.MessageBox.Show("Ошибка загрузки изображения");
                    }
                }
                else
                {
                    button5.Enabled = true;
                    System.Windows.Forms.MessageBox.Show("Ошибка загрузки изображения");
                }
            }
            else
            {
                button5.Enabled = true;
                System.Windows.Forms.MessageBox.Show("Ошибка загрузки изображения");
            }

            return 0;
        }

        /// <summary>
        /// Handles both the PREPARE_IMAGE reply and every UPLOAD_IMAGE reply, so each ok sends
        /// exactly one further chunk. For a 150000-byte file, chunks go at offsets 0, 65536 and
        /// 131072. After the third ok, writed is 150000 and the stream closes. A 0-byte file closes
        /// on the first ok without sending a chunk.
        /// </summary>
        int PrepareImageCallback(byte[] response, TransferError error)
        {
            if (error == TransferError.success && response != null)
            {
                var (answer, data) = agDev.chat.ParseCommandJson(response);

                string jsonString = data != null ? Encoding.UTF8.GetString(data) : null;

                if (data != null)
                {
                    StatusImage statusImage = JsonConvert.DeserializeObject<StatusImage>(jsonString);
                    if (statusImage.response == "ok")
                    {
                        pbProgressUpdate.Value = writed;

                        // On success, the print button is enabled while button2 stays disabled
                        // until another file is chosen.
                        if (writed >= fileSize)
                        {
                            stream.Close();
                            button3.Enabled = true;
                        }
                        else
                        {
                            byte[] data2 = new byte[65536];
                            // This local readed is the chunk length and is separate from the
                            // readed field used by downloads. The last chunk can be shorter than
                            // 65536 bytes.
                            int readed = stream.Read(data2, 0, data2.Length);

                            PacketImage packetImage = new PacketImage();
                            packetImage.fileName = fileName;
                            packetImage.offset = writed;
                            packetImage.data = Convert.ToBase64String(data2, 0, readed, Base64FormattingOptions.None);
                            // writed advances only after the offset is stored, so each packet
                            // carries its own start position.
                            writed += readed;

                            ChatTask task = new ChatTask();
                            CommandContainer cmd = new CommandContainer(Encoding.UTF8.GetBytes("UPLOAD_IMAGE:" + JsonConvert.SerializeObject(packetImage)), PrepareImageCallback);
                            task.AddCommand(cmd);
                            agDev.chat.AddTask(task);
                        }
                    }
                    else
                    {
                        button2.Enabled = true;
                        stream.Close();
                        System.Windows.Forms.MessageBox.Show("Ошибка записи изображения: " + statusImage.response);
                    }
                }
                else
                {
                    button2.Enabled = true;
                    stream.Close();
                    System.Windows.Forms.MessageBox.Show("Ошибка разбора ответа");
                }
            }
            else
            {
                button2.Enabled = true;
                stream.Close();
                System.Windows.Forms.MessageBox.Show("Ошибка записи файла изображения");
            }

            return 0;
        }

        /// <summary>
        /// Picks a .bmp file, enables the upload button and shows a preview with the same 408 by
        /// 252 limit as the download preview.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Images (*.bmp)|*.bmp";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tbFwFile.Text = openFileDialog1.FileName;
                button2.Enabled = true;

                Bitmap bitmap = new Bitmap(openFileDialog1.FileName);
                Size size = bitmap.Size;
                if (size.Width > 408) size.Width = 408;
                if (size.Height > 252) size.Height = 252;
                pbImage.Size = size;
                pbImage.Image = bitmap;
                pbImage.Invalidate();
            }
        }

        /// <summary>
        /// Starts an upload of the file named in tbFwFile, and does nothing if that file does not
        /// exist. The length is cast to int, the type that PrepareImage and the progress bar use.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            FileInfo fileInfo = new FileInfo(tbFwFile.Text);
            if (fileInfo.Exists)
            {
                stream = System.IO.File.OpenRead(tbFwFile.Text);

                writed = 0;
                fileSize = (int)fileInfo.Length;
                fileName = fileInfo.Name;

                PrepareImage prepareImage = new PrepareImage();
                prepareImage.fileName = fileInfo.Name;
                prepareImage.fileSize = (int)fileInfo.Length;
                MD5 md5 = MD5.Create();
                // ComputeHash reads the stream to its end, so the seek back to the start below is
                // needed. Without it, the first chunk read would return 0 bytes.
                byte[] hash = md5.ComputeHash(stream);
                string hashValue = BitConverter.ToString(hash);
                hashValue = hashValue.Replace("-", "").ToLower();
                prepareImage.md5Hash = hashValue;

                stream.Seek(0, SeekOrigin.Begin);

                pbProgressUpdate.Maximum = fileSize;
                pbProgressUpdate.Value = 0;

                ChatTask task = new ChatTask();
                CommandContainer cmd = new CommandContainer(Encoding.UTF8.GetBytes("PREPARE_IMAGE:" + JsonConvert.SerializeObject(prepareImage)), PrepareImageCallback);
                task.AddCommand(cmd);
                agDev.chat.AddTask(task);

                // The button stays disabled until a failure in PrepareImageCallback or a new file
                // choice enables it again.
                button2.Enabled = false;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            button3.Enabled = false;

            PrintImage printImage = new PrintImage();
            printImage.source = "local";
            // fileName is set by the last upload. If none has run, the request carries a null
            // resource.
            printImage.resource = fileName;

            ChatTask task = new ChatTask();
            CommandContainer cmd = new CommandContainer(Encoding.UTF8.GetBytes("PRINT_IMAGE:" + JsonConvert.SerializeObject(printImage)), OnPrintImageCallback);
            task.AddCommand(cmd);
            agDev.chat.AddTask(task);
        }

        /// <summary>
        /// Sends PRINT_TEST with no payload. The button stays disabled until OnPrintTestCallback
        /// answers.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            button4.Enabled = false;

            ChatTask task = new ChatTask();
            CommandContainer cmd = new CommandContainer(Encoding.UTF8.GetBytes("PRINT_TEST:"), OnPrintTestCallback);
            task.AddCommand(cmd);
            agDev.chat.AddTask(task);
        }

        /// <summary>
        /// Starts a download into a folder chosen by the user, who does not choose the file name.
        /// The name comes from the device in OnGetImage. Cancelling the dialog sends nothing.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog openFolderDialog = new FolderBrowserDialog();

            if (openFolderDialog.ShowDialog() == DialogResult.OK)
            {
                imageSelectedPath = openFolderDialog.SelectedPath;

                ChatTask task = new ChatTask();
                CommandContainer cmd = new CommandContainer(Encoding.UTF8.GetBytes("GET_IMAGE:"), OnGetImage);
                task.AddCommand(cmd);
                agDev.chat.AddTask(task);

                button5.Enabled = false;
            }
        }
    }
}
