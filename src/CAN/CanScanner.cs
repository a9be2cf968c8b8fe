/*
 * Runs CAN bus scanning on a device by sending JSON commands through its chat channel and tracking
 * which ports are being scanned. StartScanning sends a start command, and only an OK reply adds
 * the port to the scanned set and arms a one-shot two-second timer. Each timer tick requests scan
 * data for every scanned port, and each OK data reply raises OnScanDataReceived and re-arms the
 * timer, so polling continues only while replies succeed. StopScanning sends a stop command whose
 * reply removes the port, and the timer stops once no ports remain. In all three reply handlers, a
 * missing reply or transfer error clears the whole set and stops the timer.
 */
using BelroLix.Chat;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace BelroLix.CAN
{
    class CanScanner : ICanScanner, IDisposable
    {
        private readonly DeviceConnection agDev;
        /// <summary>
        /// Ports whose start the device acknowledged; this set gates StartScanning and StopScanning
        /// and decides when the timer may stop.
        /// </summary>
        private HashSet<int> scannedInterfaces = new HashSet<int>();
        /// <summary>
        /// Events start with empty handlers so they can be raised without a null check.
        /// </summary>
        public event DlgScanFinished OnScanFinished = () => { };
        public event DlgScanStarted OnScanStarted = (bool a) => { };
        public event DlgScanDataReceived OnScanDataReceived = (List<ScanData> a) => { };
        private Timer timer;
        private bool isDisposed = false;

        public CanScanner(DeviceConnection agDev)
        {
            this.agDev = agDev;
            // AutoReset is false, so each elapse fires once and a new data request goes out only
            // after an OK reply restarts the timer.
            timer = new Timer(2000);
            timer.AutoReset = false;
            timer.Elapsed += OnScanTimer;
        }

        private void OnScanTimer(object source, ElapsedEventArgs e)
        {
            // One GET_CAN_SCAN_DATA chat task per scanned port; ports 0 and 1 give two tasks
            // carrying {"port":0} and {"port":1}.
            foreach(var i in scannedInterfaces)
            {
                var p = new
                {
                    port = i
                };
                string cmd = "GET_CAN_SCAN_DATA:" + JsonConvert.SerializeObject(p);
                var ct = new ChatTask();
                var cc = new CommandContainer(Encoding.UTF8.GetBytes(cmd), OnScanData);
                ct.AddCommand(cc);
                agDev.chat.AddTask(ct);
            }
        }

        /// <summary>
        /// Reply handler for a data request; it returns 0 in every case.
        /// </summary>
        private int OnScanData(byte[] response, TransferError error)
        {
            // A missing reply or transfer error stops all polling by forgetting every port.
            if (response == null || error != TransferError.success)
            {
                scannedInterfaces.Clear();
                timer.Stop();
                return 0;
            }
            // Only the content part after the command is decoded as JSON.
            var (cmd, content) = agDev.chat.ParseCommandJson(response);
            var json = Encoding.UTF8.GetString(content);
            // Only the shape of this anonymous object matters; it tells DeserializeAnonymousType
            // to expect port, result and scan_data.
            var result = new
            {
                port = 0,
                result = "",
                scan_data = new List<ScanData>()
            };
            var resp = JsonConvert.DeserializeAnonymousType(json, result);
            if (resp.result == "OK")
            {
                OnScanDataReceived(resp.scan_data);
                timer.Start();
            }
            else
            {
                // A non-OK result does not clear state here; StopScanning sends a stop for the
                // port named in the reply.
                StopScanning(resp.port);
            }
            return 0;
        }

        /// <summary>
        /// Does nothing if the port is already scanned; otherwise the port is recorded later, only
        /// when ScanStarted sees an OK reply.
        /// </summary>
        public void StartScanning(int canif, string scanMode)
        {
            if (scannedInterfaces.Contains(canif))
                return;
            var sp = new
            {
                port = canif,
                mode = scanMode
            };
            string cmd = "START_CAN_SCANNING:" + JsonConvert.SerializeObject(sp);
            var ct = new ChatTask();
            var cc = new CommandContainer(Encoding.UTF8.GetBytes(cmd), ScanStarted);
            ct.AddCommand(cc);
            agDev.chat.AddTask(ct);
        }

        /// <summary>
        /// Reply handler for a start request; error results are shown in a message box.
        /// </summary>
        private int ScanStarted(byte[] response, TransferError error)
        {
            bool scanStarted = false;
            if (response == null || error != TransferError.success)
            {
                scannedInterfaces.Clear();
                timer.Stop();
            }
            else
            {
                var (cmd, content) = agDev.chat.ParseCommandJson(response);
                var json = Encoding.UTF8.GetString(content);
                var result = new
                {
                    port = 0,
                    result = ""
                };
                var resp = JsonConvert.DeserializeAnonymousType(json, result);
                if (resp.result == "OK")
                {
                    // The port is taken from the reply, not from the request.
                    scannedInterfaces.Add(resp.port);
                    timer.Start();
                    scanStarted = true;
                }
                else
                {
                    if (resp.result == "WRONG_PORT")
                    {
                        MessageBox.Show("Неверный порт CAN интерфейса", "Запуск сканирования CAN шины", 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show($"Не удалось запустить сканирование CAN шины. Ошибка '{resp.result}'", "Запуск сканирования CAN шины", 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // Raised on every outcome, including transfer failures, with true only after an OK
            // reply.
            OnScanStarted(scanStarted);
            return 0;
        }

        /// <summary>
        /// Only a port in the scanned set gets a stop command; the set itself changes when
        /// ScanFinished handles the reply.
        /// </summary>
        public void StopScanning(int canif)
        {
            if (!scannedInterfaces.Contains(canif))
                return;
            var p = new
            {
                port = canif
            };
            string cmd = "STOP_CAN_SCANNING:" + JsonConvert.SerializeObject(p);
            ChatTask ct = new ChatTask();
            CommandContainer cc = new CommandContainer(Encoding.UTF8.GetBytes(cmd), ScanFinished);
            ct.AddCommand(cc);
            agDev.chat.AddTask(ct); 
        }


        /// <summary>
        /// Reply handler for a stop request; OnScanFinished is raised on failure as well as
        /// success.
        /// </summary>
        private int ScanFinished(byte[] response, TransferError error)
        {
            if (response == null || error != TransferError.success)
            {
                scannedInterfaces.Clear();
                timer.Stop();
            }
            else
            {
                var (cmd, content) = agDev.chat.ParseCommandJson(response);
                var json = Encoding.UTF8.GetString(content);
                var result = new
                {
                    port = 0,
                    result = ""
                };
                var resp = JsonConvert.DeserializeAnonymousType(json, result);
                // The port is removed whatever the reply's result field says.
                scannedInterfaces.Remove(resp.port);
                // The timer keeps running while other ports are still scanned.
                if (scannedInterfaces.Count == 0)
                    timer.Stop();
            }
            OnScanFinished();
            return 0;
        }

        public bool scanInProgress(int canif)
        {
            return scannedInterfaces.Contains(canif);
        }

        public void Dispose()
        {
            // The isDisposed flag makes repeated calls dispose the timer once.
            if (isDisposed)
                return;
            isDisposed = true;
            timer.Dispose();
        }
    }
}
