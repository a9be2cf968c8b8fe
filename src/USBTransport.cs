using System.Collections.Generic;
namespace BelroLix
{
    /// <summary>
    /// Transport over one USB device through the USBDeviceAG driver; usbItem is null until a device
    /// is given or after a failed Open.
    /// </summary>
    public class USBTransport : IDeviceTransport
    {
         USBDevices.USBDeviceItem usbItem = null;
         internal USBDevices.IUSBDevice driver = new USBDevices.USBDeviceAG();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dev">USB device informaation</param>
        public USBTransport(USBDevices.USBDeviceItem dev)
        {
            usbItem = dev;
        }

        /// <summary>
        /// Read data device
        /// </summary>
        /// <param name="bytes">Bytes to read</param>
        /// <param name="silent">Silent bytes to get, by defalut false</param>
        /// <returns></returns>
        public byte[] Read(int bytes, bool silent = false)
        {
            if (usbItem != null)
            {
                byte[] buffer = new byte[bytes];

                // Asks for up to the requested count; the driver returns how many bytes it
                // actually filled.
                int numOfBytesRead = driver.Read(usbItem, buffer, bytes, null);

                if (numOfBytesRead > 0)
                {
                    // The buffer is trimmed to the bytes read, so callers get no trailing zero
                    // padding.
                    if (numOfBytesRead > 0)
                        System.Array.Resize(ref buffer, numOfBytesRead);
                    else
                        buffer = null;
                    return buffer;
                }
                else
                {
                    // Zero or negative counts both come back as null, so callers cannot tell a
                    // timeout from an error.
                    return null;
                }
            }
            else return null;
        }

        /// <summary>
        /// Open USB by Serial number
        /// </summary>
        /// <returns></returns>
        public bool Open()
        {
            // A failed open replaces usbItem with null, so later Read calls return null until a
            // new transport is built.
            usbItem = driver.Open(usbItem, "OpenBySerialNumber");
            return (usbItem == null) ? false : true;
        }

        /// <summary>
        /// Write to USB device
        /// </summary>
        /// <param name="buff">buffer contents</param>
        /// <returns></returns>
        public int Write(byte[] buff)
        {
            return driver.Write(usbItem, buff, null);
        }

        /// <summary>
        /// Get list all USB devices
        /// </summary>
        /// <returns></returns>
        public static List<USBDevices.USBDeviceItem> EnumDevices()
        {
            // Uses its own driver instance, so listing works without any open transport.
            USBDevices.IUSBDevice driver = new USBDevices.USBDeviceAG();
            return driver.EnumDevices("GetNumberOfDevices");
        }
    }
}
