// Stands in for the device's receipt printer support: the image it keeps for printing (uploaded
// by the Printer page in base64 chunks, checked by MD5), printing it, the test page, and sending
// the image back to the program.
using System;
using System.IO;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DeviceStandIn
{
    /// <summary>
    /// Printer image exchanges of one connection. The stored image is the file named by
    /// PRINTER_IMAGE in the folder "printer" next to the data file.
    /// </summary>
    class PrinterImages
    {
        private const int MaxImageSize = 4 * 1024 * 1024;
        private const int ChunkSize = 16 * 1024;

        private readonly DeviceData data;

        private string uploadName;
        private string uploadMd5;
        private byte[] upload;
        private int uploadReceived;

        private byte[] download;
        private string downloadName;
        private int downloadOffset;

        public PrinterImages(DeviceData data)
        {
            this.data = data;
        }

        private string Folder
        {
            get { return Path.Combine(data.Folder, "printer"); }
        }

        /// <summary>
        /// JSON answer to one printer command.
        /// </summary>
        public string Answer(string name, string value)
        {
            try
            {
                switch (name)
                {
                    case "PREPARE_IMAGE": return Prepare(JObject.Parse(value));
                    case "UPLOAD_IMAGE": return Chunk(JObject.Parse(value));
                    case "PRINT_IMAGE": return Print(JObject.Parse(value));
                    case "PRINT_TEST": return PrintTest();
                    case "GET_IMAGE": return GetImage();
                    case "UPLOAD_DEVICE_IMAGE": return NextChunk();
                    default: return Status("ok");
                }
            }
            catch (Exception ex) when (ex is JsonException || ex is FormatException || ex is IOException)
            {
                Program.Log($"  {name}: {ex.Message}");
                return Status("wrong_arg");
            }
        }

        private static string Status(string response)
        {
            return JsonConvert.SerializeObject(new { response });
        }

        /// <summary>
        /// PREPARE_IMAGE {file_name, file_size, md5}: starts an upload.
        /// </summary>
        private string Prepare(JObject request)
        {
            string fileName = Path.GetFileName((string)request["file_name"] ?? "");
            int size = (int?)request["file_size"] ?? 0;
            if (fileName == "" || size <= 0 || size > MaxImageSize)
                return Status("wrong_size");
            uploadName = fileName;
            uploadMd5 = ((string)request["md5"] ?? "").ToLower();
            upload = new byte[size];
            uploadReceived = 0;
            Program.Log($"  upload of {fileName}, {size} bytes");
            return Status("ok");
        }

        /// <summary>
        /// UPLOAD_IMAGE {file_name, offset, data}: one base64 chunk; the last one is checked
        /// against the MD5 and stored.
        /// </summary>
        private string Chunk(JObject request)
        {
            if (upload == null || Path.GetFileName((string)request["file_name"] ?? "") != uploadName)
                return Status("not_prepared");
            int offset = (int?)request["offset"] ?? -1;
            byte[] chunk = Convert.FromBase64String((string)request["data"] ?? "");
            if (offset < 0 || offset + chunk.Length > upload.Length)
                return Status("wrong_offset");
            Array.Copy(chunk, 0, upload, offset, chunk.Length);
            uploadReceived += chunk.Length;
            if (uploadReceived < upload.Length)
                return Status("ok");

            string md5 = Md5(upload);
            byte[] image = upload;
            upload = null;
            if (md5 != uploadMd5)
            {
                Program.Log($"  {uploadName}: MD5 {md5}, expected {uploadMd5}");
                return Status("md5_error");
            }
            Directory.CreateDirectory(Folder);
            File.WriteAllBytes(Path.Combine(Folder, uploadName), image);
            data.Set("PRINTER_IMAGE", uploadName);
            return Status("ok");
        }

        /// <summary>
        /// PRINT_IMAGE {source, resource}: prints a stored image.
        /// </summary>
        private string Print(JObject request)
        {
            string file = Path.Combine(Folder, Path.GetFileName((string)request["resource"] ?? ""));
            if (!File.Exists(file))
                return Status("no_image");
            string printerOn = PrinterInterface();
            if (printerOn == null)
                return Status("printer_not_configured");
            Program.Log($"  printing {Path.GetFileName(file)} ({new FileInfo(file).Length} bytes) on {printerOn}");
            return Status("ok");
        }

        private string PrintTest()
        {
            string printerOn = PrinterInterface();
            if (printerOn == null)
                return Status("printer_not_configured");
            Program.Log($"  printing the test page on {printerOn}");
            return Status("ok");
        }

        /// <summary>
        /// Name of the serial interface the printer is set on (PRINTER_SETTINGS "interface",
        /// 1-based into SERIAL_INTERFACE_SETTINGS), or null when no printer is set up.
        /// </summary>
        private string PrinterInterface()
        {
            try
            {
                JObject settings = JObject.Parse(data.Get("PRINTER_SETTINGS") ?? "{}");
                int index = (int?)settings["interface"] ?? 0;
                if (index <= 0 || ((int?)settings["printer"] ?? 0) <= 0)
                    return null;
                JArray interfaces = (JArray)JObject.Parse(data.Get("SERIAL_INTERFACE_SETTINGS") ?? "{}")["interfaces"];
                if (interfaces == null || index > interfaces.Count)
                    return null;
                return (string)interfaces[index - 1]["name"];
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// GET_IMAGE: describes the stored image {file_name, file_size, md5}, or "null" when
        /// there is none; its bytes then follow in UPLOAD_DEVICE_IMAGE replies.
        /// </summary>
        private string GetImage()
        {
            string fileName = Path.GetFileName(data.Get("PRINTER_IMAGE") ?? "");
            string file = Path.Combine(Folder, fileName);
            if (fileName == "" || !File.Exists(file))
                return "null";
            download = File.ReadAllBytes(file);
            downloadName = fileName;
            downloadOffset = 0;
            return JsonConvert.SerializeObject(new { file_name = fileName, file_size = download.Length, md5 = Md5(download) });
        }

        /// <summary>
        /// UPLOAD_DEVICE_IMAGE: the next chunk {file_name, offset, data}; empty data at the end.
        /// </summary>
        private string NextChunk()
        {
            if (download == null)
                return JsonConvert.SerializeObject(new { file_name = "", offset = 0, data = "" });
            int offset = downloadOffset;
            int length = Math.Min(ChunkSize, download.Length - offset);
            downloadOffset += length;
            return JsonConvert.SerializeObject(new { file_name = downloadName, offset, data = Convert.ToBase64String(download, offset, length) });
        }

        private static string Md5(byte[] bytes)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(bytes)).Replace("-", "").ToLower();
        }
    }
}
