using System;
using System.Collections;
using FTDI;

namespace pririVan.USB
{
    public static class UsbConnectionUtils
    {
        /// <summary>
        /// The USB devices plugged in, as UsbDeviceData; empty when there are none.
        /// </summary>
        public static ArrayList ListDevices()
        {
            ArrayList devices = ArrayList.Synchronized(new ArrayList());
            foreach (FtdiDeviceInfo info in FtdiDevice.ListDevices())
            {
                devices.Add(new UsbDeviceData(info.SerialNumber, info.Description));
            }
            return devices;
        }

        /// <summary>
        /// true while a device with this USB serial number is plugged in.
        /// </summary>
        public static bool isPluggedIn(string usbSerial)
        {
            foreach (UsbDeviceData device in ListDevices())
            {
                if (device.Name == usbSerial)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
