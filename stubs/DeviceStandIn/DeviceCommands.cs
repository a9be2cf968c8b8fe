// Stands in for the device's command interpreter: the text commands AGConf sends in AGTP
// containers and the device's answers to them.
using System;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;

namespace DeviceStandIn
{
    /// <summary>
    /// Answers the commands of one connection. Two forms exist: "NAME:value" (JSON settings and
    /// page exchanges) and "NAME=value;" (string commands); "?" or "?;" as value asks for the
    /// stored value, anything else stores it. A few names do their own work (see Answer).
    /// </summary>
    class DeviceCommands
    {
        private readonly DeviceData data;
        private readonly PrinterImages printer;
        private readonly CanScan can;

        public DeviceCommands(DeviceData data)
        {
            this.data = data;
            printer = new PrinterImages(data);
            can = new CanScan(data);
        }

        /// <summary>
        /// Reply data for one request container's payload.
        /// </summary>
        public byte[] Answer(byte[] request)
        {
            string text = Encoding.UTF8.GetString(request).Trim('\0', ' ', '\r', '\n');
            int colon = text.IndexOf(':');
            int eq = text.IndexOf('=');
            if (colon < 0 && eq < 0)
            {
                Program.Log($"? {Program.Short(text)}: no ':' or '=', echoed");
                return Text(text);
            }

            bool jsonForm = colon >= 0 && (eq < 0 || colon < eq);
            int split = jsonForm ? colon : eq;
            string name = text.Substring(0, split);
            string value = text.Substring(split + 1);
            if (!jsonForm)
                value = value.TrimEnd(';');
            bool query = value == "?" || value == "?;";
            Program.Log($"> {name}{(jsonForm ? ":" : "=")}{Program.Short(value)}");

            switch (name)
            {
                case "DEVICEINFO":
                    return DeviceInfo();
                case "CONFIG_SCHEMA":
                    // Read-only, and always "CONFIG_SCHEMA:<json>", the form AGConf parses.
                    return Text(name + ":" + (data.Get(name) ?? ""));
                case "STATE":
                    return Text(name + ":" + can.AddScanStatus(data.Get(name) ?? "{}"));
                case "SERIAL":
                case "FIRMWARE":
                    // Read-only: a write gets the stored value back.
                    return Reply(name, data.Get(name) ?? "", jsonForm);
                case "DISP_SCREEN":
                    return Screen();
                case "REPLAY_FILE":
                    return ReplayFile(value, jsonForm);
                case "PREPARE_IMAGE":
                case "UPLOAD_IMAGE":
                case "PRINT_IMAGE":
                case "PRINT_TEST":
                case "GET_IMAGE":
                case "UPLOAD_DEVICE_IMAGE":
                case "IMAGE_LOADED":
                    return Text(name + ":" + printer.Answer(name, value));
                case "START_CAN_SCANNING":
                case "GET_CAN_SCAN_DATA":
                case "STOP_CAN_SCANNING":
                    return Text(name + ":" + can.Answer(name, value));
            }

            if (!query && Accepts(data.Get(name), value))
                data.Set(name, value);
            string stored = data.Get(name);
            if (stored == null)
                Program.Log($"  {name}: nothing stored");
            return Reply(name, stored ?? "", jsonForm);
        }

        /// <summary>
        /// A JSON setting (object or list) only takes JSON of the same kind, so e.g. "null" from a
        /// page that was never read does not replace it; other values take anything.
        /// </summary>
        private static bool Accepts(string stored, string value)
        {
            if (stored == null || !(stored.StartsWith("{") || stored.StartsWith("[")))
                return true;
            try
            {
                if (JToken.Parse(value).Type == JToken.Parse(stored).Type)
                    return true;
            }
            catch (Newtonsoft.Json.JsonException)
            {
            }
            Program.Log($"  {Program.Short(value)} rejected: not JSON like the stored value");
            return false;
        }

        /// <summary>
        /// "NAME:value" or "NAME=value;", the form of the request.
        /// </summary>
        private static byte[] Reply(string name, string value, bool jsonForm)
        {
            return Text(jsonForm ? name + ":" + value : name + "=" + value + ";");
        }

        private static byte[] Text(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }

        /// <summary>
        /// The 128-byte DEVICEINFO block:
        /// 0-1 block version (LE, 1); 2-3 hardware revision (LE); 4-7 firmware version, one byte
        /// each (major, minor, patch, build); 8 = 1: the device is set up by AGConf; 16-47 serial,
        /// ASCII, NUL-padded; 48-95 device name, UTF-8, NUL-padded; 96-99 ASCII "AGDS", the device
        /// kind; other bytes 0.
        /// </summary>
        private byte[] DeviceInfo()
        {
            byte[] info = new byte[128];
            info[0] = 1;
            info[2] = 3;
            string[] firmware = (data.Get("FIRMWARE") ?? "1.0.0.0").Split('.');
            for (int i = 0; i < 4 && i < firmware.Length; i++)
                byte.TryParse(firmware[i], out info[4 + i]);
            info[8] = 1;
            byte[] serial = Encoding.ASCII.GetBytes(data.Get("SERIAL") ?? "");
            Array.Copy(serial, 0, info, 16, Math.Min(serial.Length, 32));
            byte[] deviceName = Encoding.UTF8.GetBytes(data.Get("DEVICE_NAME") ?? "AGDS");
            Array.Copy(deviceName, 0, info, 48, Math.Min(deviceName.Length, 48));
            Encoding.ASCII.GetBytes("AGDS", 0, 4, info, 96);
            return info;
        }

        /// <summary>
        /// DISP_SCREEN: the bytes of the image file the device holds (SCREEN_IMAGE, a PNG next to
        /// the data file), with nothing before them, so Image.FromStream reads the reply as is.
        /// </summary>
        private byte[] Screen()
        {
            string file = Path.Combine(data.Folder, data.Get("SCREEN_IMAGE") ?? "screen.png");
            if (!File.Exists(file))
            {
                Program.Log($"  no screen image {file}");
                return new byte[0];
            }
            return File.ReadAllBytes(file);
        }

        /// <summary>
        /// "REPLAY_FILE=n,play;": plays ringtone n (1-5) of the TransNav unit.
        /// </summary>
        private byte[] ReplayFile(string value, bool jsonForm)
        {
            string[] args = value.Split(',');
            if (args.Length == 2 && args[1] == "play" && int.TryParse(args[0], out int tone) && tone >= 1 && tone <= 5)
            {
                Program.Log($"  playing ringtone {tone}");
                return Reply("REPLAY_FILE", "OK", jsonForm);
            }
            return Reply("REPLAY_FILE", "WRONG_ARG", jsonForm);
        }
    }
}
