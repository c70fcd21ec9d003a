// Stand-in for the data-logging device, which is not to be had here: the Ethernet settings
// written. The write ({21, 0, id, 0, value...}) puts its value into the settings block at the
// offset its id names (1 the DHCP flag, 2 the broadcast port, 8 the port, 24 the gateway, 36 and
// 40 the fixed address and mask, then NTP, alarm, NetBIOS name and SMTP string), and the read
// ({20, ...}) answers that block, so the settings written come back.
using System;

namespace DeviceStandIn
{
    public partial class Device
    {
        private const byte ETH_SET = 21;
        // The tree gives no block size: the SMTP string written at 65 gets 63 bytes.
        private const int ETH_BLOCK_SIZE = 128;

        private byte[] _ethBlock;

        /// <summary>
        /// The settings block as the read answers it: at first the address and ports the device
        /// runs on, then what was written.
        /// </summary>
        private byte[] ethernetBlock()
        {
            if (_ethBlock == null)
            {
                _ethBlock = new byte[ETH_BLOCK_SIZE];
                ethernetSettings().CopyTo(_ethBlock, 0);
                Array.Copy(_ethBlock, 16, _ethBlock, 36, 8);
            }
            return _ethBlock;
        }

        private byte[] ethernetWrite(byte[] data)
        {
            byte[] block = ethernetBlock();
            int offset = data[2];
            // The DHCP flag is one byte, whatever follows it in the telegram.
            Array.Copy(data, 4, block, offset, offset == 1 ? 1 : Math.Min(data.Length - 4, block.Length - offset));
            if (offset == 36 || offset == 40)
            {
                // No DHCP server stands in: the fixed address and mask are the ones in use.
                Array.Copy(block, offset, block, offset - 20, 4);
            }
            return new byte[0];
        }
    }
}
