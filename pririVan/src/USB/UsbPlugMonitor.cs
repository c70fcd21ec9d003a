using System;

namespace pririVan.USB
{
    /// <summary>
    /// Plug monitor of the USB medium. Devices plugged in or out are found by the medium's own
    /// polling of UsbConnectionUtils.ListDevices, and a lost device by UsbConnectionFTDI.Open, so
    /// the monitor holds nothing that Close would have to release.
    /// </summary>
    public class UsbPlugMonitor
    {
        public UsbPlugMonitor()
        {
        }

        public void Close()
        {
        }
    }
}
