// Stand-in for the data-logging device: its channel configuration and the instructions beside
// it. It keeps the characteristics (the range points of each channel), the limit monitors,
// multiplexers, field bus entries and the counters' types and weights as written, gives the
// parameters' minimum, maximum and default, and answers the error diagnosis from its readings
// and their channel ranges.
using System;
using System.Collections.Generic;
using System.Text;

namespace DeviceStandIn
{
    public partial class Device
    {
        #region Channels

        private const byte FIELDBUS_INSTRUCTION = 12;
        private const byte DIGITAL_INTEGRATOR_INSTRUCTION = 17; // {0, 0}: the counters; {6, 0, card, 0, weight}; {7, 0, card, 0, type}
        private const byte LIMITS_INSTRUCTION = 18;
        private const byte LMUX_INSTRUCTION = 20;
        private const byte GET_CHARACTERISTIC_INDEX = 34;
        private const byte CHARACTERISTIC_INTERFACE = 81;   // {1, 0, id}: read, {2, 0, id, ...}: write; {index} alone: a parameter's default
        private const byte GET_PARAMETER_MIN = 82;
        private const byte GET_PARAMETER_MAX = 83;
        private const byte GET_CHARACTERISTIC_X_VALUE = 179;
        private const byte GET_CHARACTERISTIC_Y_VALUE = 180;
        private const byte SET_CHARACTERISTIC_X_VALUE = 185;
        private const byte SET_CHARACTERISTIC_Y_VALUE = 186;
        private const byte SAVE_CHARACTERISTIC = 188;
        private const byte ADV_ERROR_DIAG = 90;
        private const byte ADV_CONVERSION_TYPE_A = 134;     // {134, 0}: read; {135, 0, type}: write; 136 and 137 the second channel

        private const int PARAMETER_MIN = 0;                // the tree gives no parameter ranges or defaults
        private const int PARAMETER_MAX = 0x7FFF;
        private const int PARAMETER_DEFAULT = 0;
        private const int LIMITERS = 16;                    // the tree gives no count of limit monitors or multiplexers
        private const int MULTIPLEXERS = 16;
        private const int COUNTER_RECORD = 20;              // the tree gives no record length of a counter: weight at 11, type at 15

        // characteristic points written with the older commands: (id, axis, point) -> value
        private Dictionary<int, byte[]> _points = new Dictionary<int, byte[]>();
        // characteristic points written with the newer interface: id -> its 8-byte points
        private Dictionary<int, byte[]> _characteristics = new Dictionary<int, byte[]>();
        private Dictionary<int, byte[]> _limiters = new Dictionary<int, byte[]>();
        private Dictionary<int, byte[]> _multiplexers = new Dictionary<int, byte[]>();
        private byte[] _fieldBus = new byte[128 * 8];       // the field bus entries: signal code (4 bytes), format (4 bytes)
        private byte[][] _conversionTypes = { new byte[2], new byte[2] };
        private byte[] _counters = new byte[4 + 16 * COUNTER_RECORD]; // the digital integrators of the 16 IO cards

        // the readings of a channel: name, signal code on channel A (on B 0x100 more), offset in
        // the channel data read and the factor of its whole number there and in the data log
        private static readonly (string Name, int Code, int At, int Factor)[] CHANNEL_READINGS = {
            ("TEMPERATURE", TEMPERATURE_A, 0, 1000), ("PRESSURE", 0x40030009, 8, 1000), ("VOLUMETRIC_FLOW", VOLUMETRIC_FLOW_A, 12, 1000),
            ("VOLUMETRIC_FLOW_NORMALIZED", 0x00030001, 16, 10), ("VOLUMETRIC_FLOW_TOTAL", 0x0003000C, 77, 10) };
        // name -> value and swing, set at the start; no sensor is attached, so a reading not set is 0
        private Dictionary<string, double[]> _readings = new Dictionary<string, double[]>();

        public double VolumetricFlow
        {
            get { return reading("VOLUMETRIC_FLOW_A"); }
            set { setReading("VOLUMETRIC_FLOW_A", value, 0); }
        }

        public double Temperature
        {
            get { return reading("TEMPERATURE_A"); }
            set { setReading("TEMPERATURE_A", value, 0); }
        }

        /// <summary>
        /// Sets a reading by the name the process data read gives it (TEMPERATURE_A, PRESSURE_B,
        /// IOCARD3_A, ...). The tree gives no curve: a swing moves the reading up to that much to
        /// either side of its value and back, once every 10 minutes.
        /// </summary>
        public void setReading(string name, double value, double swing)
        {
            lock (_lock)
            {
                _readings[name] = new double[] { value, swing };
            }
        }

        public double reading(string name)
        {
            double[] set;
            return _readings.TryGetValue(name, out set) ? set[0] + set[1] * Math.Sin(2 * Math.PI * (DateTime.Now - _started).TotalSeconds / 600) : 0;
        }

        /// <summary>
        /// The whole number a data log record holds for a channel's signal code, 0 for the others.
        /// </summary>
        private int signalValue(int signal)
        {
            foreach (var r in CHANNEL_READINGS)
            {
                if (signal == r.Code || signal == r.Code + 0x100)
                {
                    return (int)Math.Round(reading(r.Name + (signal == r.Code ? "_A" : "_B")) * r.Factor);
                }
            }
            return 0;
        }

        /// <summary>
        /// The data answering the channel commands, or null for the other commands.
        /// </summary>
        private byte[] channelCommand(byte command, byte[] data)
        {
            switch (command)
            {
                case GET_CHARACTERISTIC_INDEX:
                    // the index of a characteristic is its id
                    return new byte[] { data[0], data[1] };
                case GET_CHARACTERISTIC_X_VALUE:
                case GET_CHARACTERISTIC_Y_VALUE:
                    byte[] point;
                    return _points.TryGetValue(pointKey(command - GET_CHARACTERISTIC_X_VALUE, data), out point) ? point : new byte[2];
                case SET_CHARACTERISTIC_X_VALUE:
                case SET_CHARACTERISTIC_Y_VALUE:
                    _points[pointKey(command - SET_CHARACTERISTIC_X_VALUE, data)] = new byte[] { data[4], data[5] };
                    logEvent(EVENT_APPLICATION, data[0] | data[1] << 8, data[4] | data[5] << 8);
                    return new byte[0];
                case SAVE_CHARACTERISTIC:
                    // the points are kept as they are written
                    return new byte[0];
                case CHARACTERISTIC_INTERFACE:
                    if (data.Length == 2)
                    {
                        return BitConverter.GetBytes(PARAMETER_DEFAULT);
                    }
                    return characteristic(data);
                case GET_PARAMETER_MIN:
                    return BitConverter.GetBytes(PARAMETER_MIN);
                case GET_PARAMETER_MAX:
                    return BitConverter.GetBytes(PARAMETER_MAX);
                case LIMITS_INSTRUCTION:
                    return data[0] == 1 ? write(_limiters, data) : limiters(data[2]);
                case FIELDBUS_INSTRUCTION:
                    // {1, 0, first, count}: read; {2, 0, first, entries}: write
                    int first = (data[2] | data[3] << 8) * 8;
                    if (data[0] == 2)
                    {
                        Array.Copy(data, 4, _fieldBus, first, Math.Min(data.Length - 4, _fieldBus.Length - first));
                        logEvent(EVENT_APPLICATION, first / 8, 0);
                        return new byte[0];
                    }
                    byte[] entries = new byte[data[4] * 8];
                    Array.Copy(_fieldBus, first, entries, 0, Math.Min(entries.Length, _fieldBus.Length - first));
                    return entries;
                case DIGITAL_INTEGRATOR_INSTRUCTION:
                    if (data[0] == 6 || data[0] == 7)
                    {
                        Array.Copy(data, 4, _counters, 4 + data[2] * COUNTER_RECORD + (data[0] == 6 ? 11 : 15), 4);
                        logEvent(EVENT_APPLICATION, data[2], BitConverter.ToInt32(data, 4));
                    }
                    _counters[3] = COUNTER_RECORD;
                    return data[0] == 0 ? _counters : new byte[0];
                case LMUX_INSTRUCTION:
                    return data[0] == 1 ? write(_multiplexers, data) : multiplexers(data[2]);
            }
            return null;
        }

        /// <summary>
        /// The data answering the channels' advanced instructions, or null for the others.
        /// </summary>
        private byte[] channelInstruction(byte[] data)
        {
            switch (data.Length > 0 ? data[0] : -1)
            {
                case ADV_ERROR_DIAG:
                    return errorDiag(data[2]);
                case ADV_CHANNEL_DATA:
                    // {0x12, 0, channel, 0}: 1 channel A, 2 channel B
                    byte[] channel = new byte[92];
                    foreach (var r in CHANNEL_READINGS)
                    {
                        BitConverter.GetBytes(signalValue(r.Code + (data[2] == 2 ? 0x100 : 0))).CopyTo(channel, r.At);
                    }
                    return channel;
                case ADV_IO_CARD_INPUT:
                    // {62, 0, input, 0}: the input's reading at 4-5
                    byte[] input = new byte[92];
                    BitConverter.GetBytes((ushort)Math.Round(reading("IOCARD" + data[2] + "_A"))).CopyTo(input, 4);
                    return input;
                case ADV_CONVERSION_TYPE_A:
                case ADV_CONVERSION_TYPE_A + 2:
                    return _conversionTypes[(data[0] - ADV_CONVERSION_TYPE_A) / 2];
                case ADV_CONVERSION_TYPE_A + 1:
                case ADV_CONVERSION_TYPE_A + 3:
                    _conversionTypes[(data[0] - ADV_CONVERSION_TYPE_A) / 2] = new byte[] { data[2], data[3] };
                    logEvent(EVENT_APPLICATION, data[0], data[2] | data[3] << 8);
                    return new byte[0];
            }
            return null;
        }

        private static int pointKey(int axis, byte[] data)
        {
            return (data[0] | data[1] << 8) << 17 | axis << 16 | data[2] | data[3] << 8;
        }

        /// <summary>
        /// Write: the points, 8 bytes each (4 bytes, then the value), from byte 12 (from firmware
        /// 3.19 on after two bytes of access level, from 14). Read: 28 bytes with the count of
        /// points at 26-27, the points (16 zero bytes, no point, when none was written), then a
        /// count of default points (none) and the lengths of message, unit and description (0).
        /// </summary>
        private byte[] characteristic(byte[] data)
        {
            int id = data[2] | data[3] << 8;
            if (data[0] == 2)
            {
                int start = firmwareVersion() < 319 ? 12 : 14;
                byte[] points = new byte[Math.Max(0, data.Length - start)];
                Array.Copy(data, start, points, 0, points.Length);
                _characteristics[id] = points;
                logEvent(EVENT_APPLICATION, id, 0);
                return new byte[0];
            }
            byte[] kept;
            byte[] answer = new byte[28];
            Array.Copy(data, answer, 4);
            if (_characteristics.TryGetValue(id, out kept))
            {
                BitConverter.GetBytes((short)(kept.Length / 8)).CopyTo(answer, 26);
            }
            return concat(concat(answer, kept ?? new byte[16]), new byte[3]);
        }

        /// <summary>
        /// A limit monitor or multiplexer as written: {1, 0, index, 0, fields}.
        /// </summary>
        private byte[] write(Dictionary<int, byte[]> store, byte[] data)
        {
            store[data[2]] = data;
            logEvent(EVENT_APPLICATION, data[2], 0);
            return new byte[0];
        }

        /// <summary>
        /// Bytes 0-1 the count of limit monitors, then four of them from the first asked for, each
        /// at its offset (from firmware 3.71 on 4 bytes later): 5 type, 6-9 signal, 14-17 limit A,
        /// 18-21 hysteresis A, 30-33 limit B, 34-37 hysteresis B, 48-49 max, 50-51 rise time,
        /// 52-53 fall time; records of 50 bytes, from 5.07 on 51 with the caption's length at 55
        /// and the caption from 56 on.
        /// </summary>
        private byte[] limiters(int first)
        {
            int version = firmwareVersion();
            int size = version >= 507 ? 51 : 50;
            int offset = version >= 371 ? 4 : 0;
            byte[] answer = new byte[offset + 4 * (size + 40) + 16];
            BitConverter.GetBytes((short)LIMITERS).CopyTo(answer, 0);
            for (int b = 0; b < 4 && first + b < LIMITERS; b++)
            {
                int at = offset + b * size;
                byte[] written;
                _limiters.TryGetValue(first + b, out written);
                written = written ?? new byte[31];
                answer[at + 5] = written[4];
                Array.Copy(written, 5, answer, at + 6, 4);
                Array.Copy(written, 9, answer, at + 14, 8);
                Array.Copy(written, 17, answer, at + 30, 8);
                Array.Copy(written, 29, answer, at + 48, 2);
                Array.Copy(written, 25, answer, at + 50, 4);
                if (version >= 507)
                {
                    string caption = written.Length > 32 ? Encoding.ASCII.GetString(written, 32, written.Length - 32).TrimEnd('\0') : "";
                    answer[at + 55] = (byte)caption.Length;
                    Encoding.ASCII.GetBytes(caption).CopyTo(answer, at + 56);
                    offset += caption.Length;
                }
            }
            return answer;
        }

        /// <summary>
        /// Bytes 0-1 the count of multiplexers, 3-4 the record length less 3, then three of them
        /// from the first asked for, from byte 6: type, priority, relay, on time, off time, loops
        /// (2 bytes each), the caption's length and the caption.
        /// </summary>
        private byte[] multiplexers(int first)
        {
            const int RECORD = 13;                          // the tree gives no record length: the fields and the caption's length
            byte[] answer = new byte[6 + 3 * (RECORD + 3 + 32)];
            BitConverter.GetBytes((short)MULTIPLEXERS).CopyTo(answer, 0);
            BitConverter.GetBytes((short)RECORD).CopyTo(answer, 3);
            int at = 6;
            for (int i = 0; i < 3 && first + i < MULTIPLEXERS; i++)
            {
                byte[] written;
                _multiplexers.TryGetValue(first + i, out written);
                written = written ?? new byte[17];
                answer[at] = written[4];
                Array.Copy(written, 6, answer, at + 2, 10);
                string caption = written.Length > 17 ? Encoding.UTF8.GetString(written, 17, written.Length - 17).TrimEnd('\0') : "";
                byte[] text = Encoding.ASCII.GetBytes(caption);
                answer[at + 12] = (byte)text.Length;
                text.CopyTo(answer, at + 13);
                at += RECORD + 3 + text.Length;
            }
            return answer;
        }

        /// <summary>
        /// {90, 0, part, 0}: the error flags. Part 5, the first integrator: byte 1 flow, 2
        /// pressure, 3 temperature out of range (bit 1), a reading outside the range of its
        /// channel (the characteristic's first two points); part 3 a word for each channel; the
        /// other parts hold no error.
        /// </summary>
        private byte[] errorDiag(byte part)
        {
            byte[] answer = new byte[32];
            answer[0] = part;
            if (part == 5)
            {
                answer[1] = outOfRange(2, VolumetricFlow) ? (byte)2 : (byte)0;
                answer[3] = outOfRange(0, Temperature) ? (byte)2 : (byte)0;
            }
            return answer;
        }

        /// <summary>
        /// Whether a reading lies outside the range of the input channel (slot 0-7) as written,
        /// in thousandths through the newer interface or as the older points.
        /// </summary>
        private bool outOfRange(int slot, double reading)
        {
            byte[] kept;
            if (_characteristics.TryGetValue(4800 + slot, out kept) && kept.Length >= 16)
            {
                return reading * 1000 < BitConverter.ToInt32(kept, 4) || reading * 1000 > BitConverter.ToInt32(kept, 12);
            }
            byte[] min, max;
            byte[] at = BitConverter.GetBytes(4800 + slot);
            if (_points.TryGetValue(pointKey(1, new byte[] { at[0], at[1], 0, 0 }), out min) && _points.TryGetValue(pointKey(1, new byte[] { at[0], at[1], 1, 0 }), out max))
            {
                return reading < BitConverter.ToInt16(min, 0) || reading > BitConverter.ToInt16(max, 0);
            }
            return false;
        }

        #endregion
    }
}
