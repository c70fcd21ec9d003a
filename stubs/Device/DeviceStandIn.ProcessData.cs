// Stand-in for the data-logging device, which is not to be had here: the process data read of
// firmware 2.10 and later. Parameter 6000 holds every value the device has, one record per value:
// name length, name (ASCII), decimal places, value (Int32, little-endian).
using System;
using System.IO;
using System.Text;

namespace DeviceStandIn
{
    public partial class Device
    {
        private const int PROCESS_DATA = 6000;
        public int ErrorCode;                               // the error code the process data reports

        /// <summary>
        /// Operating time, status and error, relays, and the readings that the channel and IO card
        /// commands answer.
        /// </summary>
        private byte[] processData()
        {
            MemoryStream block = new MemoryStream();
            int seconds = (int)(DateTime.Now - _started).TotalSeconds;
            processValue(block, "OPERATING_HOURS", 0, seconds);
            processValue(block, "OPERATING_HOURS_RAW", 0, seconds);
            // 1 running, 0 stopped, -1 fault
            processValue(block, "DEVICE_STATUS", 0, Status == 0x02 ? 1 : Status == 0x08 ? 0 : -1);
            processValue(block, "ERROR_CODE", 0, ErrorCode);

            // bytes 10 and 12 of the relay settings: relay states and active relays, bit 0 the last relay
            byte[] relays = advancedInstruction(new byte[] { ADV_RELAY_SETTINGS, 0 });
            for (int i = 0; i < 8; i++)
            {
                if ((relays[12] >> i & 1) != 0)
                {
                    processValue(block, "RELAY" + (8 - i) + "_A", 0, relays[10] >> i & 1);
                }
            }

            for (byte channel = 1; channel <= 2; channel++)
            {
                string suffix = channel == 1 ? "_A" : "_B";
                byte[] reading = advancedInstruction(new byte[] { ADV_CHANNEL_DATA, 0, channel, 0 });
                processValue(block, "TEMPERATURE" + suffix, 3, BitConverter.ToInt32(reading, 0));
                processValue(block, "PRESSURE" + suffix, 3, BitConverter.ToInt32(reading, 8));
                processValue(block, "VOLUMETRIC_FLOW" + suffix, 3, BitConverter.ToInt32(reading, 12));
                processValue(block, "VOLUMETRIC_FLOW_NORMALIZED" + suffix, 1, BitConverter.ToInt32(reading, 16));
                processValue(block, "VOLUMETRIC_FLOW_TOTAL" + suffix, 1, BitConverter.ToInt32(reading, 77));
            }

            if (DeviceCode == 1201)
            {
                // a 1201's gate value and duration, from the readings by these names
                foreach (string name in new string[] { "GATE_VALUE_A", "GATE_DURATION_A", "GATE_VALUE_B", "GATE_DURATION_B" })
                {
                    processValue(block, name, 0, (int)Math.Round(reading(name)));
                }
            }

            for (byte input = 0; input < 16; input++)
            {
                byte[] reading = advancedInstruction(new byte[] { ADV_IO_CARD_INPUT, 0, input, 0 });
                processValue(block, "IOCARD" + input + "_A", 0, reading[4] | reading[5] << 8);
            }
            moduleValues(block);
            return block.ToArray();
        }

        private static void processValue(MemoryStream block, string name, byte decimals, int value)
        {
            byte[] text = Encoding.ASCII.GetBytes(name);
            block.WriteByte((byte)text.Length);
            block.Write(text, 0, text.Length);
            block.WriteByte(decimals);
            block.Write(BitConverter.GetBytes(value), 0, 4);
        }
    }
}
