using System.Collections.Generic;

namespace BelroLix.CAN
{
    public delegate void DlgScanFinished();
    public delegate void DlgScanStarted(bool started);
    public delegate void DlgScanDataReceived(List<ScanData> data);

    /// <summary>
    /// CAN bus scanning on one device: each device scope holds its own scanner. The events report
    /// the device's answers to the start, data and stop commands.
    /// </summary>
    public interface ICanScanner
    {
        event DlgScanFinished OnScanFinished;
        event DlgScanStarted OnScanStarted;
        event DlgScanDataReceived OnScanDataReceived;

        void StartScanning(int canif, string scanMode);
        void StopScanning(int canif);
        bool scanInProgress(int canif);
    }
}
