// Stand-in for the data-logging device: its SD card. The card holds three logs in 512-byte
// blocks: the event log (page 0), the second data log (page 1) and the data log (page 2). At each
// logger interval, while the logger is on, the device writes a record of its channel values to
// both data logs; it writes an event for each change written to it, each reset and each login.
// It answers the SD card instructions with which the monitor's tasks read the logs.
using System;
using System.Collections.Generic;
using System.Threading;
using pririVan;

namespace DeviceStandIn
{
    public partial class Device
    {
        #region SD card

        private const int BLOCK_SIZE = 512;

        private const byte SD_EVENT_LOG_INFO = 0x0C;        // firmware below 5.00: the layout of the event log
        private const byte SD_EVENT_LOG_FIND = 0x0D;        // firmware below 5.00: the block of a time in the event log
        private const byte SD_DATA_LOG_INFO = 0x0E;         // firmware below 5.00: the layout of the data log
        private const byte SD_DATA_LOG_FIND = 0x17;         // firmware below 5.00: the block of a time in the data log
        private const byte SD_LOGGER_ENTRY = 0x0F;          // {0x0F, 0, entry}: its signal code
        private const byte SD_SET_LOGGER_ENTRY = 0x10;      // {0x10, 0, entry, signal code, ...}
        private const byte SD_LOGGER_ENTRIES_USED = 0x1F;   // a bit for each entry in use
        private const byte SD_READ_BUFFER = 0x20;           // firmware below 3.00: {offset, count} of the block selected by 0x22
        private const byte SD_SELECT_BLOCK = 0x22;          // firmware below 3.00: selects a block, answers its fill
        private const byte SD_READ_BLOCK_OLD = 0x2D;        // firmware 3.00 to 4.99: reads a block by address
        private const byte SD_INFO = 0x40;                  // {0x40, 0, page, 0}: the layout of a log
        private const byte SD_FIND = 0x42;                  // {0x42, 0, page, 0, from, to, time}: the block of a time
        private const byte SD_READ_BLOCK = 0x60;            // {0x60, 0, block}: two bytes, then the block

        private const int EVENT_TURNED_ON = -5;
        private const int EVENT_RESET = -3;
        private const int EVENT_LOGGER_CHANGED = -15;       // details: the logger switch
        private const int EVENT_APPLICATION = -23;          // info: the parameter number written, -1 a login, 0 the nickname or a PIN; details: the value

        public const int VOLUMETRIC_FLOW_A = 196614;        // signal codes of the channels logged, values in thousandths
        public const int TEMPERATURE_A = 1073938442;

        public int LoggerInterval = 10000;                  // ms; the tree gives no logger interval

        /// <summary>
        /// One log: blocks Start to End (block numbers), Current the block being written, Position
        /// the bytes written to it. Every block before Current is complete.
        /// </summary>
        private class SdLog
        {
            public int Start;
            public int End;
            public int Current;
            public int Position;
            public int RollOver;

            public SdLog(int start, int end)
            {
                Start = start;
                End = end;
                Current = start;
            }
        }

        // the tree gives no card layout: 1000 blocks of events, 100000 blocks for each data log
        private SdLog[] _logs = { new SdLog(1000, 1999), new SdLog(2000, 101999), new SdLog(102000, 201999) };
        private Dictionary<int, byte[]> _blocks = new Dictionary<int, byte[]>();
        private int _selectedBlock;                         // the block SD_SELECT_BLOCK chose
        private Timer _loggerTimer;
        // the logger entries: entry -> signal code as written (the top byte may hold its flags);
        // the tree gives no entries of a new device: its flow and temperature channels
        private SortedDictionary<int, int> _loggerEntries = new SortedDictionary<int, int> { { 0, VOLUMETRIC_FLOW_A }, { 1, TEMPERATURE_A } };
        // entry -> what was written after its signal code: its interval (below 5.08), its track (from 5.00)
        private Dictionary<int, byte[]> _loggerEntryDetails = new Dictionary<int, byte[]>();

        private void startSdCard()
        {
            logEvent(EVENT_TURNED_ON, 0, 0);
            _loggerTimer = new Timer(state => logRecord(), null, LoggerInterval, LoggerInterval);
        }

        /// <summary>
        /// The record of one logger interval, in both data logs: an 8-byte BCD stamp, 4 bytes, the
        /// count of entries (4 bytes), then per logger entry its signal code (without the flags of
        /// the top byte) and the value (4 bytes each).
        /// </summary>
        public void logRecord()
        {
            lock (_lock)
            {
                if (DataLogger == 0)
                {
                    return;
                }
                // a record stays in its block: up to 62 entries
                int count = Math.Min(_loggerEntries.Count, (BLOCK_SIZE - 16) / 8);
                List<byte> record = new List<byte>(stamp(DateTime.Now));
                record.AddRange(new byte[4]);
                record.AddRange(BitConverter.GetBytes(count));
                foreach (int code in new List<int>(_loggerEntries.Values).GetRange(0, count))
                {
                    int signal = code & 0x40FFFFFF;
                    record.AddRange(BitConverter.GetBytes(signal));
                    record.AddRange(BitConverter.GetBytes(signalValue(signal)));
                }
                writeRecord(_logs[1], record.ToArray());
                writeRecord(_logs[2], record.ToArray());
            }
        }

        /// <summary>
        /// A record follows the one before it in the block, as the transfers read a block's
        /// records up to a count of 0. The tree gives no filling rule: a record that doesn't fit
        /// in the rest of the block starts the next one, and the rest stays erased (0xFF, a count
        /// of -1, which the transfers step over), so no block before Current holds a count of 0.
        /// </summary>
        private void writeRecord(SdLog log, byte[] record)
        {
            if (log.Position + record.Length > BLOCK_SIZE)
            {
                nextBlock(log);
            }
            if (log.Position == 0)
            {
                byte[] erased = new byte[BLOCK_SIZE];
                for (int i = 0; i < BLOCK_SIZE; i++)
                {
                    erased[i] = 0xFF;
                }
                _blocks[log.Current] = erased;
            }
            record.CopyTo(_blocks[log.Current], log.Position);
            log.Position += record.Length;
            if (log.Position + record.Length > BLOCK_SIZE)
            {
                nextBlock(log); // full: the next record of this size starts the next block
            }
        }

        /// <summary>
        /// An event: an 8-byte BCD stamp, the code, the additional information and, at 28, its
        /// details (4 bytes each), 32 bytes in all.
        /// </summary>
        private void logEvent(int code, int info, int details)
        {
            lock (_lock)
            {
                byte[] entry = new byte[32];
                stamp(DateTime.Now).CopyTo(entry, 0);
                BitConverter.GetBytes(code).CopyTo(entry, 8);
                BitConverter.GetBytes(info).CopyTo(entry, 12);
                BitConverter.GetBytes(details).CopyTo(entry, 28);
                writeBlock(_logs[0], entry);
            }
        }

        /// <summary>
        /// An event is written to a block of its own (the tree gives no filling rule for events).
        /// </summary>
        private void writeBlock(SdLog log, byte[] content)
        {
            byte[] block = new byte[BLOCK_SIZE];
            content.CopyTo(block, 0);
            _blocks[log.Current] = block;
            nextBlock(log);
        }

        private static void nextBlock(SdLog log)
        {
            log.Current++;
            log.Position = 0;
            if (log.Current > log.End)
            {
                log.Current = log.Start;
                log.RollOver++;
            }
        }

        private byte[] readBlock(int number)
        {
            byte[] block;
            return _blocks.TryGetValue(number, out block) ? block : new byte[BLOCK_SIZE];
        }

        private byte[] sdCardInstruction(byte[] data)
        {
            switch (data[0])
            {
                case SD_LOGGER_ENTRIES_USED:
                    byte[] used = new byte[16];
                    foreach (int entry in _loggerEntries.Keys)
                    {
                        used[entry / 8] |= (byte)(1 << (entry % 8));
                    }
                    return used;
                case SD_LOGGER_ENTRY:
                    int code;
                    byte[] details;
                    _loggerEntries.TryGetValue(data[2] | data[3] << 8, out code);
                    if (!_loggerEntryDetails.TryGetValue(data[2] | data[3] << 8, out details))
                    {
                        // an entry not written: the logger interval, track 1 (the first data log); from 5.08
                        // the interval is coded in the top byte as the program writes it: bit 5 and 3 (10 s, the default interval)
                        details = firmwareVersion() < 508 ? concat(BitConverter.GetBytes(LoggerInterval), BitConverter.GetBytes((short)1)) : BitConverter.GetBytes(1);
                        if (firmwareVersion() >= 508 && code != 0) code |= 0x23000000;
                    }
                    return concat(BitConverter.GetBytes(code), details);
                case SD_SET_LOGGER_ENTRY:
                    int written = BitConverter.ToInt32(data, 4), old;
                    // a code without a signal frees the entry, whatever flags its top byte holds
                    bool free = (written & 0x40FFFFFF) == 0;
                    if (_loggerEntries.TryGetValue(data[2] | data[3] << 8, out old) ? old != written : !free)
                    {
                        logEvent(EVENT_APPLICATION, data[2] | data[3] << 8, written);
                    }
                    if (free)
                    {
                        _loggerEntries.Remove(data[2] | data[3] << 8);
                        _loggerEntryDetails.Remove(data[2] | data[3] << 8);
                    }
                    else
                    {
                        _loggerEntries[data[2] | data[3] << 8] = written;
                        _loggerEntryDetails[data[2] | data[3] << 8] = new byte[Math.Max(4, data.Length - 8)]; // the reply holds at least 8 bytes
                        Array.Copy(data, 8, _loggerEntryDetails[data[2] | data[3] << 8], 0, data.Length - 8);
                    }
                    return new byte[0];
                case SD_INFO:
                    return logInfo(_logs[data[2]]);
                case SD_DATA_LOG_INFO:
                    return logInfoOld(_logs[2]);
                case SD_EVENT_LOG_INFO:
                    return logInfoOld(_logs[0]);
                case SD_FIND:
                    return BitConverter.GetBytes(findBlock(BitConverter.ToInt32(data, 4), BitConverter.ToInt32(data, 8), bcdTime(data, 12), 1));
                case SD_DATA_LOG_FIND:
                case SD_EVENT_LOG_FIND:
                    return BitConverter.GetBytes(findBlock(BitConverter.ToInt32(data, 2), BitConverter.ToInt32(data, 6), bcdTime(data, 10), BLOCK_SIZE));
                case SD_SELECT_BLOCK:
                    // the fill of the block, its hexadecimal digits sent as two decimal numbers (512: 02 00)
                    _selectedBlock = BitConverter.ToInt32(data, 2) / BLOCK_SIZE;
                    return new byte[] { (byte)(BLOCK_SIZE >> 8), (byte)(BLOCK_SIZE & 0xFF) };
                case SD_READ_BUFFER:
                    int offset = data[2] | data[3] << 8;
                    byte[] part = new byte[Math.Max(0, Math.Min(data[4] | data[5] << 8, BLOCK_SIZE - offset))];
                    Array.Copy(readBlock(_selectedBlock), offset, part, 0, part.Length);
                    return part;
                case SD_READ_BLOCK_OLD:
                case SD_READ_BLOCK:
                    int number = BitConverter.ToInt32(data, 2) / (data[0] == SD_READ_BLOCK ? 1 : BLOCK_SIZE);
                    return concat(BitConverter.GetBytes((short)BLOCK_SIZE), readBlock(number));
            }
            return null;
        }

        /// <summary>
        /// Layout from firmware 5.00 on: 1-2 block size, 5-6 step, 15-18 and 27-30 start, 19-22
        /// and 31-34 end, 55-58 current block, 59-62 the bytes written to it, 63-66 rollovers.
        /// </summary>
        private byte[] logInfo(SdLog log)
        {
            byte[] info = new byte[67];
            BitConverter.GetBytes((short)BLOCK_SIZE).CopyTo(info, 1);
            BitConverter.GetBytes((short)1).CopyTo(info, 5);
            BitConverter.GetBytes(log.Start).CopyTo(info, 15);
            BitConverter.GetBytes(log.End).CopyTo(info, 19);
            BitConverter.GetBytes(log.Start).CopyTo(info, 27);
            BitConverter.GetBytes(log.End).CopyTo(info, 31);
            BitConverter.GetBytes(log.Current).CopyTo(info, 55);
            BitConverter.GetBytes(log.Position).CopyTo(info, 59);
            BitConverter.GetBytes(log.RollOver).CopyTo(info, 63);
            return info;
        }

        /// <summary>
        /// Layout below firmware 5.00, in bytes: 13-16 current, 17-20 start, 21-24 end, 27-30
        /// rollovers, 31-32 step, 33-34 block size.
        /// </summary>
        private byte[] logInfoOld(SdLog log)
        {
            byte[] info = new byte[35];
            BitConverter.GetBytes(log.Current * BLOCK_SIZE).CopyTo(info, 13);
            BitConverter.GetBytes(log.Start * BLOCK_SIZE).CopyTo(info, 17);
            BitConverter.GetBytes(log.End * BLOCK_SIZE).CopyTo(info, 21);
            BitConverter.GetBytes(log.RollOver).CopyTo(info, 27);
            BitConverter.GetBytes((short)BLOCK_SIZE).CopyTo(info, 31);
            BitConverter.GetBytes((short)BLOCK_SIZE).CopyTo(info, 33);
            return info;
        }

        /// <summary>
        /// The block from..to (in the given unit) that holds the time: the last one stamped at or
        /// before it, the first one when the time comes before them all, 0 when none is written.
        /// </summary>
        private int findBlock(int from, int to, DateTime time, int unit)
        {
            int found = 0;
            for (int number = from / unit; number <= to / unit; number++)
            {
                byte[] block;
                if (_blocks.TryGetValue(number, out block) && (found == 0 || Misc.bcdStampToDateTime(block, 0, 0) <= time))
                {
                    found = number * unit;
                }
            }
            return found;
        }

        /// <summary>
        /// A time as the find instructions send it: day, month, year, 0, hour, minute, second (BCD).
        /// </summary>
        private static DateTime bcdTime(byte[] data, int at)
        {
            try
            {
                return new DateTime(2000 + fromBcd(data[at + 2]), fromBcd(data[at + 1]), fromBcd(data[at]), fromBcd(data[at + 4]), fromBcd(data[at + 5]), fromBcd(data[at + 6]));
            }
            catch (ArgumentException)
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// A stamp as the transfers read it (Misc.bcdStampToDateTime): second, minute, hour, 0,
        /// day, month, year, flags (BCD).
        /// </summary>
        private static byte[] stamp(DateTime time)
        {
            return new byte[] { Misc.byteToBcdByte((byte)time.Second), Misc.byteToBcdByte((byte)time.Minute), Misc.byteToBcdByte((byte)time.Hour), 0,
                Misc.byteToBcdByte((byte)time.Day), Misc.byteToBcdByte((byte)time.Month), Misc.byteToBcdByte((byte)(time.Year - 2000)), 0 };
        }

        private static int fromBcd(byte value)
        {
            return (value >> 4) * 10 + (value & 0x0F);
        }

        #endregion
    }
}
