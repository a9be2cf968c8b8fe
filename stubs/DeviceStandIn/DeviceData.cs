// Stands in for the device's settings storage: NAME -> value, kept in a data file in the .atc
// format AGConf writes (NAME=value lines, CONFIG_SCHEMA first) plus lines only a device has
// (SERIAL, FIRMWARE, STATE, CAN_SCAN_DATA, PRINTER_IMAGE, SCREEN_IMAGE).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DeviceStandIn
{
    /// <summary>
    /// The device's stored values. Every change is written back to the data file at once and
    /// logged as "NAME &lt;- value".
    /// </summary>
    class DeviceData
    {
        private readonly string path;
        private readonly List<string> header = new List<string>();
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly object sync = new object();

        public DeviceData(string path)
        {
            this.path = Path.GetFullPath(path);
            foreach (string rawLine in File.ReadAllLines(this.path, Encoding.UTF8))
            {
                string line = rawLine.Trim('\0', '\r', ' ');
                if (line.StartsWith("#") && names.Count == 0)
                {
                    // Comment lines at the top are kept; AGConf skips them too (no '=').
                    header.Add(line);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq <= 0)
                    continue;
                string name = line.Substring(0, eq);
                if (!values.ContainsKey(name))
                    names.Add(name);
                values[name] = line.Substring(eq + 1);
            }
        }

        /// <summary>
        /// Folder of the data file; the image files the device holds are found from here.
        /// </summary>
        public string Folder
        {
            get { return Path.GetDirectoryName(path); }
        }

        /// <summary>
        /// Stored value, or null when the name is unknown.
        /// </summary>
        public string Get(string name)
        {
            lock (sync)
            {
                return values.TryGetValue(name, out string value) ? value : null;
            }
        }

        /// <summary>
        /// Stores a value; a change is logged and saved to the data file.
        /// </summary>
        public void Set(string name, string value)
        {
            lock (sync)
            {
                if (values.TryGetValue(name, out string old) && old == value)
                    return;
                if (!values.ContainsKey(name))
                    names.Add(name);
                values[name] = value;
                Program.Log($"{name} <- {Program.Short(value)}");

                var lines = new List<string>(header);
                foreach (string n in names)
                    lines.Add(n + "=" + values[n]);
                try
                {
                    File.WriteAllLines(path, lines, new UTF8Encoding(false));
                }
                catch (Exception ex)
                {
                    Program.Log($"cannot save {path}: {ex.Message}");
                }
            }
        }
    }
}
