using System;
using FTDI;
using pririVan.Connection;

namespace pririVan.USB
{
    /// <summary>
    /// Connection to a device over its FTDI USB chip, found by the chip's serial number. Open wakes
    /// the device and probes the telegram format the same way as an Ethernet connection does.
    /// </summary>
    public class UsbConnectionFTDI
    {
        #region Member variables

        private string _usbSerial;
        private FtdiDevice _device;
        private bool _ready = false;        // the device answered the probe
        private bool _lost = false;         // the device was unplugged while open
        private bool _useLongTelegrams = false;
        private bool _useNewTelegrams = false;
        private int _timeout = 2000;        // ms for a reply

        #endregion

        #region Constructor

        public UsbConnectionFTDI(string usbSerial)
        {
            _usbSerial = usbSerial;
        }

        #endregion

        #region Properties

        public bool UseLongTelegrams
        {
            get { return _useLongTelegrams; }
            set { _useLongTelegrams = value; }
        }

        public bool UseNewTelegrams
        {
            get { return _useNewTelegrams; }
            set { _useNewTelegrams = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Opens the device; on an open device, checks that it is still plugged in.
        /// </summary>
        /// <returns>true when the device is open</returns>
        public bool Open()
        {
            if (_device != null)
            {
                if (!UsbConnectionUtils.isPluggedIn(_usbSerial))
                {
                    _lost = true;
                    _ready = false;
                }
                return true;
            }

            _device = FtdiDevice.OpenBySerialNumber(_usbSerial);
            if (_device == null)
            {
                return false;
            }
            _lost = false;

            // wake-up, then the probe: an empty answer means short telegrams, two bytes new long ones
            writeToUsbBuffer(new byte[] { 0xCA, 0xCA, 0xCA, 0xCA, 0xCA, 0xCA, 0xCA, 0xCA });
            _device.Read(8, _timeout);
            _useLongTelegrams = false;
            _useNewTelegrams = false;
            byte[] probe = executeUsbCommand(0, new byte[2], true);
            if (probe != null)
            {
                _useNewTelegrams = probe.Length == 2;
                _useLongTelegrams = probe.Length == 2;
                _ready = true;
            }
            return true;
        }

        /// <returns>true when closed</returns>
        public bool Close()
        {
            if (_device != null)
            {
                _device.Close();
                _device = null;
            }
            _ready = false;
            return true;
        }

        public bool isOpen()
        {
            return _device != null;
        }

        public bool isReady()
        {
            return _device != null && _ready;
        }

        public bool isLost()
        {
            return _lost;
        }

        /// <summary>
        /// Drops whatever the device sent and nobody read.
        /// </summary>
        public void clearUsbCache()
        {
            if (_device != null)
            {
                _device.Purge();
            }
        }

        public byte[] executeUsbCommand(byte command, byte[] data, bool extractData)
        {
            return executeUsbCommand(command, data, _timeout, extractData);
        }

        /// <summary>
        /// Sends a command and reads its reply.
        /// </summary>
        /// <param name="timeout">ms to wait for the reply</param>
        /// <param name="extractData">true: return the reply's data; false: the whole reply telegram</param>
        /// <returns>null when there is no valid reply</returns>
        public byte[] executeUsbCommand(byte command, byte[] data, int timeout, bool extractData)
        {
            if (_device == null)
            {
                return null;
            }
            byte[] sent = HazelnutConnectionUtils.CommandStringBuilder(command, data, _useLongTelegrams, _useNewTelegrams);
            if (!writeToUsbBuffer(sent))
            {
                return null;
            }

            int header = HazelnutConnectionUtils.HeaderLength(_useLongTelegrams);
            byte[] head = _device.Read(header, timeout);
            if (head.Length < header)
            {
                return null;
            }
            int length = head[2] | (_useLongTelegrams ? head[3] << 8 : 0);
            byte[] rest = _device.Read(length + 1, timeout);
            byte[] reply = new byte[head.Length + rest.Length];
            head.CopyTo(reply, 0);
            rest.CopyTo(reply, head.Length);

            byte[] result = HazelnutConnectionUtils.ExtractReturnValue(reply, sent, _useLongTelegrams, _useNewTelegrams);
            if (result == null)
            {
                clearUsbCache();
                return null;
            }
            return extractData ? result : reply;
        }

        /// <summary>
        /// Sends the reset command and closes the connection.
        /// </summary>
        public void resetDevice()
        {
            writeToUsbBuffer(HazelnutConnectionUtils.CommandStringBuilder(10, new byte[] { 3, 0 }, _useLongTelegrams, _useNewTelegrams));
            Close();
        }

        /// <summary>
        /// Whatever the device sent and nobody read, at least 4 bytes (zeros when nothing came);
        /// null when not open.
        /// </summary>
        public byte[] scanUsbBuffer()
        {
            if (_device == null)
            {
                return null;
            }
            byte[] received = _device.Read(_device.BytesAvailable, 0);
            byte[] buffer = new byte[Math.Max(received.Length, 4)];
            received.CopyTo(buffer, 0);
            return buffer;
        }

        /// <summary>
        /// Sends raw bytes.
        /// </summary>
        /// <returns>true when written</returns>
        public bool writeToUsbBuffer(byte[] data)
        {
            if (_device == null)
            {
                return false;
            }
            try
            {
                _device.Write(data);
                return true;
            }
            catch (Exception)
            {
                _lost = true;
                _ready = false;
                return false;
            }
        }

        public string getFTDISerial()
        {
            return _usbSerial;
        }

        #endregion
    }
}
