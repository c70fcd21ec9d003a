using System;

namespace pririVan.USB
{
    /// <summary>
    /// A USB device as listed by UsbConnectionUtils.ListDevices: Name is its USB serial number,
    /// Description the product name it reports.
    /// </summary>
    public class UsbDeviceData
    {
        private string _name;
        private string _description;

        public UsbDeviceData(string name, string description)
        {
            _name = name;
            _description = description;
        }

        public string Name
        {
            get { return _name; }
        }

        public string Description
        {
            get { return _description; }
        }
    }
}
