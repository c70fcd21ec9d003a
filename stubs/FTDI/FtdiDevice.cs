// Stand-in for the FTDI D2XX USB driver, which is not to be had here. It finds FTDI USB devices
// (vendor 0403) through Linux's /sys and talks to them through the serial port the kernel gives
// them (/dev/ttyUSBn); on a machine without such a device it lists none.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace FTDI
{
    /// <summary>
    /// A USB device as the driver lists it.
    /// </summary>
    public class FtdiDeviceInfo
    {
        public string SerialNumber { get; set; }
        public string Description { get; set; }
        public string PortName { get; set; }
    }

    /// <summary>
    /// An opened device: a byte stream in both directions.
    /// </summary>
    public class FtdiDevice
    {
        private const string USB_DEVICES = "/sys/bus/usb/devices";

        private FileStream _in;                 // read by the reader thread
        private FileStream _out;
        private Queue<byte> _received = new Queue<byte>();

        /// <summary>
        /// All FTDI devices plugged in.
        /// </summary>
        public static List<FtdiDeviceInfo> ListDevices()
        {
            List<FtdiDeviceInfo> devices = new List<FtdiDeviceInfo>();
            if (!Directory.Exists(USB_DEVICES))
            {
                return devices;
            }
            foreach (string device in Directory.GetDirectories(USB_DEVICES))
            {
                if (readAttribute(device, "idVendor") != "0403")
                {
                    continue;
                }
                foreach (string usbInterface in Directory.GetDirectories(device))
                {
                    foreach (string tty in Directory.GetDirectories(usbInterface, "ttyUSB*"))
                    {
                        devices.Add(new FtdiDeviceInfo
                        {
                            SerialNumber = readAttribute(device, "serial"),
                            Description = readAttribute(device, "product"),
                            PortName = "/dev/" + Path.GetFileName(tty)
                        });
                    }
                }
            }
            return devices;
        }

        /// <summary>
        /// Opens the device with this serial number; null when it isn't plugged in.
        /// </summary>
        public static FtdiDevice OpenBySerialNumber(string serialNumber)
        {
            foreach (FtdiDeviceInfo info in ListDevices())
            {
                if (info.SerialNumber == serialNumber)
                {
                    // raw bytes, no echo
                    Process stty = Process.Start(new ProcessStartInfo("stty", "-F " + info.PortName + " raw -echo 115200") { UseShellExecute = false });
                    stty.WaitForExit();
                    FtdiDevice device = new FtdiDevice();
                    device._in = new FileStream(info.PortName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                    device._out = new FileStream(info.PortName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                    Thread reader = new Thread(device.readLoop);
                    reader.IsBackground = true;
                    reader.Start();
                    return device;
                }
            }
            return null;
        }

        /// <summary>
        /// Bytes received and not read yet.
        /// </summary>
        public int BytesAvailable
        {
            get { lock (_received) { return _received.Count; } }
        }

        public void Write(byte[] data)
        {
            _out.Write(data, 0, data.Length);
            _out.Flush();
        }

        /// <summary>
        /// Reads up to count bytes, waiting at most timeout ms for them.
        /// </summary>
        public byte[] Read(int count, int timeout)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            List<byte> data = new List<byte>();
            lock (_received)
            {
                while (data.Count < count)
                {
                    if (_received.Count > 0)
                    {
                        data.Add(_received.Dequeue());
                        continue;
                    }
                    TimeSpan left = end - DateTime.Now;
                    if (left <= TimeSpan.Zero || !Monitor.Wait(_received, left))
                    {
                        break;
                    }
                }
            }
            return data.ToArray();
        }

        /// <summary>
        /// Drops whatever was received.
        /// </summary>
        public void Purge()
        {
            lock (_received)
            {
                _received.Clear();
            }
        }

        public void Close()
        {
            if (_out != null)
            {
                _out.Close();
                _in.Close();
                _out = null;
            }
        }

        private void readLoop()
        {
            byte[] buffer = new byte[4096];
            try
            {
                int count;
                while ((count = _in.Read(buffer, 0, buffer.Length)) > 0)
                {
                    lock (_received)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            _received.Enqueue(buffer[i]);
                        }
                        Monitor.PulseAll(_received);
                    }
                }
            }
            catch (Exception)
            {
                // port closed or device unplugged
            }
        }

        private static string readAttribute(string device, string name)
        {
            string file = Path.Combine(device, name);
            return File.Exists(file) ? File.ReadAllText(file).Trim() : "";
        }
    }
}
