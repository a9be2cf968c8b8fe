// Stand-in for the device's USB driver library (USBDevices): here a "USB device" is a running
// device stand-in (stubs/DeviceStandIn) reached over loopback TCP.
using System.Net.Sockets;

namespace USBDevices
{
    /// <summary>
    /// One attached device as listed by IUSBDevice.EnumDevices, and the handle Open returns.
    /// </summary>
    public class USBDeviceItem
    {
        /// <summary>
        /// Serial number the device reports.
        /// </summary>
        public string Serial { get; set; } = "";

        /// <summary>
        /// USB product id; the telematics device is 0x112.
        /// </summary>
        public int PID { get; set; }

        /// <summary>
        /// Address of the device stand-in ("host:port" of its AGTP server).
        /// </summary>
        public string Address { get; set; } = "";

        /// <summary>
        /// Open connection to the device, null until Open succeeds.
        /// </summary>
        internal Socket connection;
    }
}
