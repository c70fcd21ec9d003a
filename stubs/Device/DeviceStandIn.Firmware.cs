// Stand-in for the data-logging device, which is not to be had here: its firmware update as
// HazelnutDeviceMonitor_LANVORIA.UpdateFirmwareTask sends it. It tells the version of its Ethernet
// module, opens the programming module, programs and reads back the 512 KiB image block by block,
// and on the start command, which it does not answer, takes the image: the device restarts on it
// behind its Ethernet module, whose connections stay, and from then on reports the version the
// image carries.
using System;
using System.Text;

namespace DeviceStandIn
{
    public partial class Device
    {
        #region Firmware update

        private const byte FIRMWARE_UPDATE = 68;            // {5, 0}: base address; {1, 0, address, size, bytes}: program; {2, 0, address, size}: read back
        private const byte FIRMWARE_UPDATE_INIT = 69;       // {0, ...}: open the programming module; {speed, 0, 0xCA, 0x97, ...}: start the new image
        private const byte ETH_PIC_VERSION = 2;             // ETHERNET_INSTRUCTION {2, ...}: the Ethernet module's version
        private const int IMAGE_SIZE = 524288;
        private const string VERSION_TAG = "SwVersion=<F";

        private const string PIC_VERSION = "P3.26";         // from 3.26 on the update goes in 512-byte blocks
        private const int FIRMWARE_BASE = 0;                // the tree gives no base address of the programming module: 0
        private byte[] _image;                              // the image being programmed

        private bool isFirmwareCommand(byte command, byte[] data)
        {
            return command == FIRMWARE_UPDATE || command == FIRMWARE_UPDATE_INIT
                || (command == ETHERNET_INSTRUCTION && data.Length > 0 && data[0] == ETH_PIC_VERSION);
        }

        private byte[] firmwareUpdate(byte command, byte[] data)
        {
            if (command == ETHERNET_INSTRUCTION)
            {
                return Encoding.ASCII.GetBytes(PIC_VERSION);
            }
            if (command == FIRMWARE_UPDATE_INIT)
            {
                if (data.Length > 3 && data[2] == 0xCA && data[3] == 0x97)
                {
                    takeImage();
                    return null;
                }
                else
                {
                    // a fresh programming module: every byte erased
                    _image = new byte[IMAGE_SIZE];
                    for (int i = 0; i < IMAGE_SIZE; i++)
                    {
                        _image[i] = 0xFF;
                    }
                }
                return new byte[0];
            }
            if (data.Length > 0 && data[0] == 5)
            {
                return BitConverter.GetBytes(FIRMWARE_BASE);
            }
            if (_image == null || data.Length < 8)
            {
                return new byte[0];
            }
            int address = BitConverter.ToInt32(data, 2) - FIRMWARE_BASE;
            int size = data[6] | data[7] << 8;
            if (address < 0 || address + size > IMAGE_SIZE)
            {
                return new byte[0];
            }
            if (data[0] == 1)
            {
                Array.Copy(data, 8, _image, address, Math.Min(size, data.Length - 8));
                return new byte[0];
            }
            byte[] block = new byte[size];
            Array.Copy(_image, address, block, 0, size);
            return block;
        }

        /// <summary>
        /// The device restarts with the new image: the version it reports is the one the image
        /// carries.
        /// </summary>
        private void takeImage()
        {
            if (_image == null)
            {
                return;
            }
            // the tree gives no place of the version in the image: it carries the text of the file's tag, "SwVersion=<F0541" for 5.41
            string text = Encoding.ASCII.GetString(_image);
            int at = text.IndexOf(VERSION_TAG);
            if (at >= 0 && at + VERSION_TAG.Length + 4 <= text.Length)
            {
                string digits = text.Substring(at + VERSION_TAG.Length, 4);
                Firmware = Firmware.Substring(0, 1) + digits.Substring(0, 2) + "." + digits.Substring(2, 2);
            }
            _image = null;
        }

        #endregion
    }
}
