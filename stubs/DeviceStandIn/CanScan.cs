// Stands in for the device's CAN bus scanner: per CAN port, the frames it hears (CAN_SCAN_DATA in
// the data file, {"<port>":[{"id":n,"value":"<base64 bytes>"}]}), reported while a scan runs.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DeviceStandIn
{
    /// <summary>
    /// CAN scans of one connection. Answers are {"port":n,"result":"OK"|error[, "scan_data":[...]]}.
    /// </summary>
    class CanScan
    {
        private readonly DeviceData data;

        /// <summary>
        /// Ports being scanned, with the number of polls answered so far.
        /// </summary>
        private readonly Dictionary<int, int> scans = new Dictionary<int, int>();

        public CanScan(DeviceData data)
        {
            this.data = data;
        }

        public string Answer(string name, string value)
        {
            int port;
            try
            {
                port = (int?)JObject.Parse(value)["port"] ?? -1;
            }
            catch (JsonException)
            {
                return JsonConvert.SerializeObject(new { port = -1, result = "WRONG_ARG" });
            }

            lock (scans)
            {
                JArray frames = Frames(port);
                if (frames == null)
                    return Result(port, "WRONG_PORT");

                switch (name)
                {
                    case "START_CAN_SCANNING":
                        scans[port] = 0;
                        Program.Log($"  scanning CAN {port}");
                        return Result(port, "OK");
                    case "STOP_CAN_SCANNING":
                        scans.Remove(port);
                        Program.Log($"  CAN {port} scan stopped");
                        return Result(port, "OK");
                    default:
                        if (!scans.ContainsKey(port))
                            return Result(port, "NOT_STARTED");
                        int poll = ++scans[port];
                        return JsonConvert.SerializeObject(new { port, result = "OK", scan_data = Heard(frames, poll) });
                }
            }
        }

        /// <summary>
        /// STATE with "canScanningStatus" set while a scan runs.
        /// </summary>
        public string AddScanStatus(string state)
        {
            lock (scans)
            {
                if (scans.Count == 0)
                    return state;
                try
                {
                    JObject json = JObject.Parse(state);
                    var port = new List<int>(scans.Keys)[0];
                    json["canScanningStatus"] = JObject.FromObject(new
                    {
                        can_isScanning = true,
                        can_interface = port,
                        bitrate = 250000,
                        framesReceived = scans[port] * Frames(port).Count
                    });
                    return json.ToString(Formatting.None);
                }
                catch (JsonException)
                {
                    return state;
                }
            }
        }

        private static string Result(int port, string result)
        {
            return JsonConvert.SerializeObject(new { port, result });
        }

        /// <summary>
        /// Stored frames of a port, or null when the device has no such port.
        /// </summary>
        private JArray Frames(int port)
        {
            try
            {
                return JObject.Parse(data.Get("CAN_SCAN_DATA") ?? "{}")[port.ToString()] as JArray;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// The frames as heard at the given poll: the last data byte of each counts the polls, as
        /// a rolling counter on a live bus would.
        /// </summary>
        private static List<object> Heard(JArray frames, int poll)
        {
            var heard = new List<object>();
            foreach (JToken frame in frames)
            {
                byte[] value = Convert.FromBase64String((string)frame["value"] ?? "");
                if (value.Length > 0)
                    value[value.Length - 1] = (byte)(value[value.Length - 1] + poll);
                heard.Add(new { id = (uint)frame["id"], value });
            }
            return heard;
        }
    }
}
