// Stand-in for the device's USB driver library (USBDevices): the driver interface the program
// calls through USBTransport and FMain.
using System.Collections.Generic;

namespace USBDevices
{
    /// <summary>
    /// Driver of one kind of USB device.
    /// </summary>
    public interface IUSBDevice
    {
        /// <summary>
        /// Devices attached now; an empty list when there are none.
        /// </summary>
        /// <param name="method">driver method name, e.g. "GetNumberOfDevices"</param>
        List<USBDeviceItem> EnumDevices(string method);

        /// <summary>
        /// Opens the device; null on failure.
        /// </summary>
        /// <param name="item">device from EnumDevices</param>
        /// <param name="method">driver method name, e.g. "OpenBySerialNumber"</param>
        USBDeviceItem Open(USBDeviceItem item, string method);

        /// <summary>
        /// Waits a short time for data and reads at most count bytes into buf.
        /// </summary>
        /// <returns>bytes read; 0 when nothing came, or the device is not open</returns>
        int Read(USBDeviceItem item, byte[] buf, int count, object overlapped);

        /// <summary>
        /// Writes the whole buffer.
        /// </summary>
        /// <returns>bytes written; -1 when the device is not open or the write failed</returns>
        int Write(USBDeviceItem item, byte[] buf, object overlapped);
    }
}
