// Stand-in for the device's USB driver library (USBDevices): the device-change notification
// helper. No OS message comes here, so the program finds the device by its start-up scan.
using System;

namespace USBDevices
{
    /// <summary>
    /// Windows device-change message and its event codes.
    /// </summary>
    public static class UsbNotification
    {
        /// <summary>WM_DEVICECHANGE.</summary>
        public const int WmDevicechange = 0x0219;

        /// <summary>DBT_DEVICEARRIVAL.</summary>
        public const int DbtDevicearrival = 0x8000;

        /// <summary>DBT_DEVICEREMOVECOMPLETE.</summary>
        public const int DbtDeviceremovecomplete = 0x8004;

        /// <summary>
        /// Would register the window for USB arrival and removal messages; does nothing here.
        /// </summary>
        /// <param name="windowHandle">handle of the window that receives WM_DEVICECHANGE</param>
        public static void RegisterUsbDeviceNotification(IntPtr windowHandle)
        {
        }
    }
}
