// Stand-in for the data-logging device, which is not to be had here: the device kinds beside the
// flow computers. A BC30 (device code 50) and a device with a gas analyser measure the gas read
// (Gas, 0 unless set) in their enabled measuring sets and take the module commands; a BC30 keeps
// each set's bore and tube length as a point of its characteristic 4100. A BlueBox2 (3020)
// answers its ports from its inputs (Inputs) or, where bit n of parameter 4700 says so, from the
// field bus; an FMP (1836) answers its state and motor runtime. The process data read answers
// their values by name.
using System;
using System.IO;

namespace DeviceStandIn
{
    public partial class Device
    {
        #region Modules

        private const byte ADV_LONG_MODULE_COMMAND = 0xB8;  // {0xB8, 0, channel, module}: a module command
        private const byte START_MEASUREMENT_MODULE = 65;   // with channel 5: measure the enabled sets
        private const int MEASURESETS = 10;
        private const int MEASURESET_ENABLED = 3900;        // bit n: set n is measured
        private const int MEASURESET_POINTS = 4100;         // point n: set n's bore (X) and tube length (Y)
        private const int BLUEBOX2_SOURCES = 4700;          // bit n: port n is read from the field bus
        private const int POINT_UNCHANGED = int.MinValue;   // a half of a point written as 00 00 00 80 keeps its value

        public double[] Gas = new double[4];                // the gas read: CH4 %, CO2 %, O2 % and H2S ppm
        public int Inputs;                                  // the BlueBox2's input ports, bit n port n

        public int Measurements;                            // the measuring cycles started by module command
        private int _telegrams;                             // the gas analyser's telegrams, one a process data read

        // the BlueBox2's ports as the program lists them: 0-15 its inputs, 16-21 its own states
        private static readonly string[] BLUEBOX2_PORTS = { "RESET", "MALFUNCTION_GAS_PRESSURE_MINUS", "MALFUNCTION_GAS_PRESSURE_PLUS",
            "MALFUNCTION_GAS_TEMPERATURE", "MALFUNCTION_FAN", "FACILITY01", "ANALOG1", "ANALOG2", "MALFUNCTION_COLD", "SAFEGUARDING_CASE",
            "LEVEL_MINUS", "LEVEL_PLUS", "EMERGENCY_STOP", "MALFUNCTION_TORCH", "RELAY_FACILITY_ON", "RELAY_MALFUNCTION_REPORT",
            "MALFUNCTION_GAS_ANALYSER", "MALFUNCTION_FIELDBUS", "MALFUNCTION_CANBUS", "MALFUNCTION_GAS_FLOW", "ERROR_LIMIT_ANALOG1", "ERROR_LIMIT_ANALOG2" };

        /// <summary>
        /// The answer to a module command or to a write of the measuring sets' points, or null for
        /// the other commands.
        /// </summary>
        private byte[] moduleCommand(byte command, byte[] data)
        {
            if (command == CHARACTERISTIC_INTERFACE && data.Length >= 4 && (data[2] | data[3] << 8) == MEASURESET_POINTS)
            {
                byte[] points;
                if (!_characteristics.TryGetValue(MEASURESET_POINTS, out points) || points.Length < MEASURESETS * 8)
                {
                    points = new byte[MEASURESETS * 8];
                    _characteristics[MEASURESET_POINTS] = points;
                }
                if (data[0] != 2 || data.Length < 22)
                {
                    // read: 28 bytes, then the ten points
                    byte[] answer = new byte[28];
                    Array.Copy(data, answer, 4);
                    return concat(answer, points);
                }
                // {2, 0, 4100, point, 0, FF FF, 0 0 0 0, count, X, Y}: one point, a half of it written as 80000000 is kept
                for (int half = 0; half < 2 && data[4] < MEASURESETS; half++)
                {
                    if (BitConverter.ToInt32(data, 14 + half * 4) != POINT_UNCHANGED)
                    {
                        Array.Copy(data, 14 + half * 4, points, data[4] * 8 + half * 4, 4);
                    }
                }
                logEvent(EVENT_APPLICATION, MEASURESET_POINTS, data[4]);
                return new byte[0];
            }
            return null;
        }

        /// <summary>
        /// The answer to a module command, or null for the other advanced instructions.
        /// </summary>
        private byte[] moduleInstruction(byte[] data)
        {
            if (data.Length >= 4 && data[0] == ADV_LONG_MODULE_COMMAND)
            {
                if (data[3] == START_MEASUREMENT_MODULE && data[2] == 5)
                {
                    Measurements++;
                }
                logEvent(EVENT_APPLICATION, data[3], data[2]);
                return new byte[0];
            }
            return null;
        }

        /// <summary>
        /// The values of the device's kind, by name, added to the process data.
        /// </summary>
        private void moduleValues(MemoryStream block)
        {
            int seconds = (int)(DateTime.Now - _started).TotalSeconds;
            if (DeviceCode == 50)
            {
                measuringSets(block, "BC30_MEASURESET", 0, 10000, BitConverter.ToInt32(parameterValue(MEASURESET_ENABLED), 0));
                processValue(block, "BC30_DIAG_CYCLE_A", 0, Measurements);
            }
            else if (gasAnalyser())
            {
                _telegrams++;
                processValue(block, "GA_GOOD_TELEGRAM_COUNT_A", 0, _telegrams);
                processValue(block, "GA_VALIDITY_A", 0, 1);
                // the screen switches no set of an analyser: it delivers all ten
                measuringSets(block, "GA_MEASURESET", 1, 10, (1 << MEASURESETS) - 1);
            }
            if (DeviceCode == 3020)
            {
                int sources = BitConverter.ToInt32(parameterValue(BLUEBOX2_SOURCES), 0);
                for (int port = 0; port < BLUEBOX2_PORTS.Length; port++)
                {
                    // the field bus sends nothing: a port read from it is off
                    int input = port < 16 ? Inputs >> port & 1 : 0;
                    int logic = (sources >> port & 1) == 0 ? input : 0;
                    string prefix = "BBX2_" + BLUEBOX2_PORTS[port];
                    processValue(block, prefix + "_PORT_A", 0, input);
                    processValue(block, prefix + "_FIELDBUS_A", 0, 0);
                    processValue(block, prefix + "_SOURCE_A", 0, port < 16 ? sources >> port & 1 : 0);
                    processValue(block, prefix + "_LOGIC_A", 0, logic);
                    processValue(block, prefix + "_MEMO_A", 0, logic);
                    if (port < 16)
                    {
                        // the port's state (the torch, fan and facility lamps of the block diagram)
                        processValue(block, port == 5 ? "FACILITY01B_A" : BLUEBOX2_PORTS[port] + "_A", 0, logic);
                    }
                }
            }
            if (DeviceCode == 1836)
            {
                processValue(block, "FMP_DEVICE_STATE_A", 0, Status == 0x02 ? 1 : 0);
                processValue(block, "FMP_MOTOR_RUNTIME_A", 0, seconds);
                processValue(block, "FMP_ERROR_CODE_A", 0, 0);
            }
        }

        /// <summary>
        /// Each enabled set (bit n; a BC30's are those of 3900) holds the gas read, its
        /// percentages scaled (a BC30 gives ten-thousandths), and the temperature in tenths, and
        /// is valid; the others hold nothing.
        /// </summary>
        private void measuringSets(MemoryStream block, string prefix, byte decimals, int scale, int enabled)
        {
            for (int i = 0; i < MEASURESETS; i++)
            {
                int on = enabled >> i & 1;
                string set = prefix + i;
                processValue(block, set + "_ENABLED_A", 0, on);
                processValue(block, set + "_VALIDITY_A", 0, on);
                processValue(block, set + "_CH4_VALUE_A", decimals, on * (int)Math.Round(Gas[0] * scale));
                processValue(block, set + "_CO2_VALUE_A", decimals, on * (int)Math.Round(Gas[1] * scale));
                processValue(block, set + "_O2_VALUE_A", decimals, on * (int)Math.Round(Gas[2] * scale));
                processValue(block, set + "_H2S_VALUE_A", 0, on * (int)Math.Round(Gas[3]));
                processValue(block, set + "_TEMPERATURE_A", 0, on * (int)Math.Round(Temperature * 10));
            }
        }

        /// <summary>
        /// Whether the equipment word gives the device a gas analyser: bit 5, bit 3 on a 6000, bit
        /// 2 on a 1407; a 1408 always has one, a BC30 measures its gas itself.
        /// </summary>
        private bool gasAnalyser()
        {
            return DeviceCode == 1408 || (DeviceCode != 50 && (Equipment >> (DeviceCode == 6000 ? 3 : DeviceCode == 1407 ? 2 : 5) & 1) != 0);
        }

        #endregion
    }
}
