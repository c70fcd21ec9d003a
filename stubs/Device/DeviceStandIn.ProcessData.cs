// Stand-in for the data-logging device, which is not to be had here: the process data read of
// firmware 2.10 and later. Parameter 6000 holds every value the device has, one record per value:
// name length, name (ASCII), decimal places, value (Int32, little-endian). The device's clock,
// which the clock sync sets, is answered in it as its seconds since 1 Jan 2000.
using System;
using System.IO;
using System.Text;

namespace DeviceStandIn
{
    public partial class Device
    {
        private const int PROCESS_DATA = 6000;
        public int ErrorCode;                               // the error code the process data reports
        private TimeSpan _clock;                            // how far the device's clock is from the PC's

        /// <summary>
        /// The device's clock, running on from the time last set: at first the PC's, in the form
        /// the clock sync sends (UTC from firmware 3.45 on, local time before).
        /// </summary>
        public DateTime Clock
        {
            get { return (firmwareVersion() >= 345 ? DateTime.UtcNow : DateTime.Now) + _clock; }
            set { _clock = value - (firmwareVersion() >= 345 ? DateTime.UtcNow : DateTime.Now); }
        }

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
            processValue(block, "REAL_TIME_CLOCK_A", 0, (int)(Clock - new DateTime(2000, 1, 1)).TotalSeconds);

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

        /// <summary>
        /// The clock sync: {0x0B, 0, 7, second, minute, hour, weekday, day, month, year} (BCD).
        /// </summary>
        private void setClock(byte[] data)
        {
            Clock = new DateTime(2000 + fromBcd(data[9]), fromBcd(data[8]), fromBcd(data[7]), fromBcd(data[5]), fromBcd(data[4]), fromBcd(data[3]));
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
