/*
 * Republishes the module entries the task holds and, when the monitor's raw-data flag is set,
 * queries the connected unit for a fixed series of binary structures. It then publishes them as
 * one name/value table. All real work happens on the first call to doSomeWork, counted through the
 * shared _level field; any later call only sets _finished. Each request reuses the inherited data
 * buffer and retVal reply, overwriting both, so every block of decoding must come directly after
 * its own command. If one read fails, the rows built so far are dropped, and the module updates
 * already raised remain.
 */
using System;
using pririVan;
using System.Data;
using System.Collections;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        private partial class GetBc30DataTask : HazelnutTaskBase
        {
            /// <summary>
            /// Runs as one step of the task: the first call publishes and reads, and any later call
            /// only marks the task finished.
            /// </summary>
            public override void doSomeWork()
            {
                // _level is not reset here, so only the call that raises it to exactly 1 does the
                // work; a second call sees 2 and takes the else branch.
                _level++;
                try
                {
                    // Modules are published before any device command is sent, so a failure in the
                    // raw reads below cannot hold back their updates.
                    if (_level == 1)
                    {
                        // The module entries are handed on as they are held; the tree decodes no
                        // module's production date, serial or version.
                        foreach (HazelnutParameterData module in retData)
                        {
                            // The counter is set one above the module's interval before its update
                            // is raised; for an interval of 10 the counter becomes 11.
                            module.RefreshCounter = module.RefreshInterval + 1;
                            // Each update is keyed by the module's own ParameterIndex and carries
                            // the module object itself.
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(module.ParameterIndex, module, true));
                        }
                        // When the flag is off, no command is sent, no table is built, and the
                        // task simply finishes.
                        if (_monitor.RetrievingBC30RawData)
                        {
                            // This four-byte request is sent before the structure reads, and its
                            // reply is not kept; all four bytes are set here, unlike the later
                            // requests.
                            this.data = new byte[4];
                            this.data[0] = (byte)0xB8;
                            this.data[1] = 0x00;
                            this.data[2] = (byte)0x08;
                            this.data[3] = 0x42;

                            // The return value is discarded, so only an exception from this call
                            // affects the rest of the method.
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, this.data);
                            // Both columns are declared as string while the rows below pass int
                            // and double values, so the table's column conversion decides how each
                            // stored value looks.
                            System.Data.DataTable dt = new DataTable();
                            dt.Columns.Add(new DataColumn("VARIABLE_NAME", typeof(string)));
                            dt.Columns.Add(new DataColumn("VARIABLE_VALUE", typeof(string)));
                            // A fresh four-byte array means bytes 2 and 3 stay zero; only the
                            // first byte differs from one structure request to the next.
                            data = new byte[4];
                            data[0] = 0xCB;
                            data[1] = 0x00;
                            // Every index below assumes the reply is at least 45 bytes long; a
                            // shorter reply throws, the catch swallows it, and no table is
                            // published.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, this.data);
                            // Each field is widened by padding its bytes with zeros before
                            // BitConverter.ToInt32, which reads host byte order; on a
                            // little-endian host the first byte is the lowest, so one-byte fields
                            // give 0 to 255.
                            dt.Rows.Add(new object[] { "BC30_RAW_MODULE_STATE", BitConverter.ToInt32(new Byte[4] { retVal[0], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_RAW_MODNUMACTVAL", BitConverter.ToInt32(new Byte[4] { retVal[1], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_RAW_DIP_SWITCHES", BitConverter.ToInt32(new Byte[4] { retVal[2], 0, 0, 0 }, 0) });
                            // Two-byte fields read low byte first: bytes 0x34 and 0x12 give
                            // 0x1234, which is 4660. With the upper bytes zero, the result runs
                            // from 0 to 65535 and is never negative.
                            dt.Rows.Add(new object[] { "BC30_RAW_SYS_TEMPERATURE", BitConverter.ToInt32(new Byte[4] { retVal[3], retVal[4], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_RAW_SUPPLY_VOLTAGE", BitConverter.ToInt32(new Byte[4] { retVal[5], retVal[6], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_RAW_TEMPERATURE_H2S_SENSOR", BitConverter.ToInt32(new Byte[4] { retVal[7], retVal[8], 0, 0 }, 0) });

                            dt.Rows.Add(new object[] { "BC30_RAW_PWM_H2S_SENSOR", BitConverter.ToInt32(new Byte[4] { retVal[9], retVal[10], 0, 0 }, 0) });

                            dt.Rows.Add(new object[] { "BC30_RAW_VOLTAGE_WL_SENSOR", BitConverter.ToInt32(new Byte[4] { retVal[11], retVal[12], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_RAW_TEMPERATURE_WL_SENSOR", BitConverter.ToInt32(new Byte[4] { retVal[13], retVal[14], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_RAW_PWM_WL_SENSOR", BitConverter.ToInt32(new Byte[4] { retVal[15], retVal[16], 0, 0 }, 0) });

                            dt.Rows.Add(new object[] { "BC30_RAW_CALCSTATE", BitConverter.ToInt32(new Byte[4] { retVal[17], 0, 0, 0 }, 0) });

                            dt.Rows.Add(new object[] { "BC30_RAW_SUMSENSOR", BitConverter.ToInt32(new Byte[4] { retVal[18], 0, 0, 0 }, 0) });

                            dt.Rows.Add(new object[] { "BC30_RAW_SUMCNT", BitConverter.ToInt32(new Byte[4] { retVal[19], 0, 0, 0 }, 0) });

                            // Four-byte fields use all of the int, so a top byte of 0x80 or more
                            // yields a negative value; bytes FF FF FF FF give -1.
                            dt.Rows.Add(new object[] { "BC30_RAW_SUMAD", BitConverter.ToInt32(new Byte[4] { retVal[20], retVal[21], retVal[22], retVal[23] }, 0) });

                            dt.Rows.Add(new object[] { "BC30_RAW_O2_SENSOR_ADVAL", BitConverter.ToInt32(new Byte[4] { retVal[24], retVal[25], retVal[26], retVal[27] }, 0) });

                            dt.Rows.Add(new object[] { "BC30_RAW_H2S_SENSOR_ADVAL", BitConverter.ToInt32(new Byte[4] { retVal[28], retVal[29], retVal[30], retVal[31] }, 0) });

                            dt.Rows.Add(new object[] { "BC30_RAW_WL_SENSOR_VAL", BitConverter.ToInt32(new Byte[4] { retVal[32], retVal[33], retVal[34], retVal[35] }, 0) });

                            dt.Rows.Add(new object[] { "BC30_RAW_WL_SENSOR_ADVAL", BitConverter.ToInt32(new Byte[4] { retVal[36], retVal[37], retVal[38], retVal[39] }, 0) });

                            dt.Rows.Add(new object[] { "BC30_RAW_BASICCALIBSTATUS", BitConverter.ToInt32(new Byte[4] { retVal[40], 0, 0, 0 }, 0) });

                            // This is the last field of the first reply and sets its minimum
                            // length: bytes 41 to 44 form one four-byte value.
                            dt.Rows.Add(new object[] { "BC30_RAW_BASICCALIBRESULT", BitConverter.ToInt32(new Byte[4] { retVal[41], retVal[42], retVal[43], retVal[44] }, 0) });
                            //byError Struct
                            data = new byte[4];
                            data[0] = 0xCC;
                            data[1] = 0x00;
                            // The error reply overwrites retVal, so the raw fields above must
                            // already be in the table before this call.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, this.data);
                            // Of the error fields, only the valve fields take two bytes; every
                            // other error field is a single byte read as 0 to 255.
                            dt.Rows.Add(new object[] { "BC30_ERR_EM_VALVES_ERRORS", BitConverter.ToInt32(new Byte[4] { retVal[0], retVal[1], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_EM_SENSOR_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[2], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_EM_SHUNT_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[3], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_EM_VHIGH_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[4], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_EM_VLOW_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[5], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_SM_VALVES_ERRORS", BitConverter.ToInt32(new Byte[4] { retVal[6], retVal[7], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_SM_SHUNT_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[8], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_SM_SUPPLY_VOLT_HIGH", BitConverter.ToInt32(new Byte[4] { retVal[9], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_SM_SUPPLY_VOLT_LOW", BitConverter.ToInt32(new Byte[4] { retVal[10], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_SM_MOT_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[11], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_SM_PRESS_SENS_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[12], 0, 0, 0 }, 0) });

                            // The gas module entries read bytes 14 to 45 in groups of eight per
                            // gas; byte 13 is passed over.
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_O2_HEATING_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[14], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_O2_SENSOR_NOT_CONNECTED", BitConverter.ToInt32(new Byte[4] { retVal[15], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_O2_BASIC_CALIB_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[16], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_O2_CALIBRATION_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[17], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_O2_CALIBRATION_NOT_FINISHED", BitConverter.ToInt32(new Byte[4] { retVal[18], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_O2_CALIBRATION_ACTIVE", BitConverter.ToInt32(new Byte[4] { retVal[19], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_O2_CALIBRATION_OOR", BitConverter.ToInt32(new Byte[4] { retVal[20], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_O2_MODULE_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[21], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CO2_HEATING_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[22], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CO2_SENSOR_NOT_CONNECTED", BitConverter.ToInt32(new Byte[4] { retVal[23], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CO2_BASIC_CALIB_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[24], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CO2_CALIBRATION_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[25], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CO2_CALIBRATION_NOT_FINISHED", BitConverter.ToInt32(new Byte[4] { retVal[26], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CO2_CALIBRATION_ACTIVE", BitConverter.ToInt32(new Byte[4] { retVal[27], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CO2_CALIBRATION_OOR", BitConverter.ToInt32(new Byte[4] { retVal[28], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CO2_MODULE_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[29], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CH4_HEATING_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[30], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CH4_SENSOR_NOT_CONNECTED", BitConverter.ToInt32(new Byte[4] { retVal[31], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CH4_BASIC_CALIB_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[32], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CH4_CALIBRATION_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[33], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CH4_CALIBRATION_NOT_FINISHED", BitConverter.ToInt32(new Byte[4] { retVal[34], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CH4_CALIBRATION_ACTIVE", BitConverter.ToInt32(new Byte[4] { retVal[35], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CH4_CALIBRATION_OOR", BitConverter.ToInt32(new Byte[4] { retVal[36], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_CH4_MODULE_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[37], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_H2S_HEATING_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[38], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_H2S_SENSOR_NOT_CONNECTED", BitConverter.ToInt32(new Byte[4] { retVal[39], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_H2S_BASIC_CALIB_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[40], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_H2S_CALIBRATION_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[41], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_H2S_CALIBRATION_NOT_FINISHED", BitConverter.ToInt32(new Byte[4] { retVal[42], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_H2S_CALIBRATION_ACTIVE", BitConverter.ToInt32(new Byte[4] { retVal[43], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_H2S_CALIBRATION_OOR", BitConverter.ToInt32(new Byte[4] { retVal[44], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_GM_H2S_MODULE_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[45], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_ERR_KM_SENSOR_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[46], 0, 0, 0 }, 0) });
                            // This read at index 47 means the error reply must hold at least 48
                            // bytes.
                            dt.Rows.Add(new object[] { "BC30_ERR_KM_FAN_ERROR", BitConverter.ToInt32(new Byte[4] { retVal[47], 0, 0, 0 }, 0) });
                            //DIAG Struct
                            data = new byte[4];
                            data[0] = 0xD2;
                            data[1] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, this.data);
                            // Only this structure is length-checked; a reply shorter than 30 bytes
                            // adds no DIAG rows and no measure-set rows, and the method continues
                            // with the next request.
                            if (retVal.Length >= 30)
                            {
                                // Both values are passed as zero into the timestamp conversion
                                // below.
                                int dstValue = 0;
                                int timeOffset = 0;
                                dt.Rows.Add(new object[] { "BC30_DIAG_STATE_A", BitConverter.ToInt32(new Byte[4] { retVal[0], 0, 0, 0 }, 0) });
                                dt.Rows.Add(new object[] { "BC30_DIAG_STEP_A", BitConverter.ToInt32(new Byte[4] { retVal[1], retVal[2], 0, 0 }, 0) });
                                dt.Rows.Add(new object[] { "BC30_DIAG_TIMER_A", BitConverter.ToInt32(new Byte[4] { retVal[3], retVal[4], 0, 0 }, 0) });
                                dt.Rows.Add(new object[] { "BC30_DIAG_CYCLE_A", BitConverter.ToInt32(new Byte[4] { retVal[5], retVal[6], 0, 0 }, 0) });
                                dt.Rows.Add(new object[] { "BC30_DIAG_CYCLETIME_A", BitConverter.ToInt32(new Byte[4] { retVal[7], retVal[8], 0, 0 }, 0) });
                                dt.Rows.Add(new object[] { "BC30_DIAG_MEASURETIMER_A", BitConverter.ToInt32(new Byte[4] { retVal[9], retVal[10], 0, 0 }, 0) });
                                dt.Rows.Add(new object[] { "BC30_DIAG_LAST_SENSOR_A", BitConverter.ToInt32(new Byte[4] { retVal[11], 0, 0, 0 }, 0) });
                                // Bytes 12 to 19 are one eight-byte stamp. It is decoded here for
                                // its date text; ToLongDateString follows the current culture's
                                // format.
                                dt.Rows.Add(new object[] { "BC30_DIAG_STAMP_A", pririVan.Misc.bcdStampToDateTime(new byte[8] { retVal[12], retVal[13], retVal[14], retVal[15], retVal[16], retVal[17], retVal[18], retVal[19] }, dstValue, timeOffset).ToLongDateString() });
                                // The same eight bytes are decoded a second time for the
                                // time-of-day text, so the stamp appears as two rows.
                                dt.Rows.Add(new object[] { "BC30_DIAG_STAMP2_A", pririVan.Misc.bcdStampToDateTime(new byte[8] { retVal[12], retVal[13], retVal[14], retVal[15], retVal[16], retVal[17], retVal[18], retVal[19] }, dstValue, timeOffset).ToLongTimeString() });
                                dt.Rows.Add(new object[] { "BC30_DIAG_TEMPERATURE_A", BitConverter.ToInt32(new Byte[4] { retVal[20], retVal[21], 0, 0 }, 0) });
                                dt.Rows.Add(new object[] { "BC30_DIAG_PRESSURE_A", BitConverter.ToInt32(new Byte[4] { retVal[22], retVal[23], 0, 0 }, 0) });
                                dt.Rows.Add(new object[] { "BC30_DIAG_RPM_A", BitConverter.ToInt32(new Byte[4] { retVal[24], retVal[25], 0, 0 }, 0) });
                                dt.Rows.Add(new object[] { "BC30_DIAG_MOISTURE_A", BitConverter.ToInt32(new Byte[4] { retVal[26], retVal[27], 0, 0 }, 0) });
                                BitArray x;
                                // Only the first two bytes are filled, so bits 16 to 31 of the
                                // BitArray are always false and never read.
                                byte[] b = new byte[4];
                                b[0] = retVal[28];
                                b[1] = retVal[29];
                                double dVal;
                                // BitArray numbers bits from the least significant bit of the
                                // first byte, so bit 8 is bit 0 of reply byte 29.
                                x = new BitArray(b);
                                // Ten flags are read, bits 0 to 9, spanning all of byte 28 and the
                                // two lowest bits of byte 29. With byte 28 at 0x05 and byte 29 at
                                // 0x02, sets 0, 2 and 9 get 1.0 and the rest 0.0.
                                for (int i = 0; i <= 9; i++)
                                {
                                    dVal = 0.0;

                                    if ((x == null) == false)
                                    {
                                        if (x[i] == true)
                                        {
                                            dVal = 1.0;
                                        }
                                    }

                                    // Row names are built from the loop index, giving
                                    // BC30_MEASURESET0_ENABLED_A through
                                    // BC30_MEASURESET9_ENABLED_A.
                                    dt.Rows.Add(new object[] { "BC30_MEASURESET" + i.ToString() + "_ENABLED_A", dVal });
                                }
                            }
                            //MeasureStruct
                            data = new byte[4];
                            data[0] = 0xD3;
                            data[1] = 0x00;
                            // This reply is not length-checked; its highest read is byte 42, so it
                            // must hold 43 bytes.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, this.data);
                            dt.Rows.Add(new object[] { "BC30_KM_TEMP_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[0], retVal[1], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_EM_LEVEL", BitConverter.ToInt32(new Byte[4] { retVal[2], retVal[3], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_EM_SAFETY_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[4], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_EM_NP_CALIB_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[5], retVal[6], 0, 0 }, 0) });
                            // The supply voltages here are full four-byte values, unlike the
                            // two-byte raw voltages in the first structure.
                            dt.Rows.Add(new object[] { "BC30_EM_SUPPLY_VOLTAGE", BitConverter.ToInt32(new Byte[4] { retVal[7], retVal[8], retVal[9], retVal[10] }, 0) });
                            dt.Rows.Add(new object[] { "BC30_EM_MOD_NUM_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[11], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_EM_SN_DATA_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[12], 0, 0, 0 }, 0) });

                            dt.Rows.Add(new object[] { "BC30_SM_PRESSURE_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[13], retVal[14], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_SM_MOT_RPM_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[15], retVal[16], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_SM_VALVES_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[17], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_SM_SUPPLY_VOLTAGE", BitConverter.ToInt32(new Byte[4] { retVal[18], retVal[19], retVal[20], retVal[21] }, 0) });
                            dt.Rows.Add(new object[] { "BC30_SM_MOT_CURRENT_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[22], retVal[23], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_SM_SN_DATA_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[24], 0, 0, 0 }, 0) });

                            dt.Rows.Add(new object[] { "BC30_KM_STATUS_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[25], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_KM_MOD_NUM_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[26], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_KM_FUNCTION_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[27], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_KM_SUBFUNCTION_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[28], 0, 0, 0 }, 0) });
                            // This read continues at bytes 31 and 32; bytes 29 and 30 are not
                            // decoded into any row.
                            dt.Rows.Add(new object[] { "BC30_KM_PWM_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[31], retVal[32], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_KM_SN_DATA_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[33], 0, 0, 0 }, 0) });

                            dt.Rows.Add(new object[] { "BC30_GM_STATUS_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[34], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_MOD_NUM_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[35], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_O2_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[36], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_H2S_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[37], retVal[38], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_CH4_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[39], retVal[40], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_CO2_ACT_VAL", BitConverter.ToInt32(new Byte[4] { retVal[41], retVal[42], 0, 0 }, 0) });

                            //SetInfoStruct
                            data = new byte[4];
                            data[0] = 0xD4;
                            data[1] = 0x00;
                            // This reply needs at least 17 bytes, because the set point takes
                            // bytes 15 and 16.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, this.data);
                            dt.Rows.Add(new object[] { "BC30_EM_VALVES_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[0], retVal[1], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_EM_SAFETY_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[2], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_EM_NP_CALIB_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[3], 0, 0, 0 }, 0) });
                            // Byte 4 is skipped; the request-serial field reads byte 5.
                            dt.Rows.Add(new object[] { "BC30_EM_REQUEST_SN", BitConverter.ToInt32(new Byte[4] { retVal[5], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_EM_MOD_NUM_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[6], 0, 0, 0 }, 0) });

                            dt.Rows.Add(new object[] { "BC30_SM_REQUEST_SN", BitConverter.ToInt32(new Byte[4] { retVal[7], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_SM_RESET", BitConverter.ToInt32(new Byte[4] { retVal[8], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_SM_VALVES_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[9], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_SM_MOT_RPM_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[10], 0, 0, 0 }, 0) });

                            dt.Rows.Add(new object[] { "BC30_KM_FUNCTION_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[11], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_KM_SUBFUNCTION_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[12], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_KM_REQUEST_SN", BitConverter.ToInt32(new Byte[4] { retVal[13], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_KM_MOD_NUM_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[14], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_KM_SET_POINT", BitConverter.ToInt32(new Byte[4] { retVal[15], retVal[16], 0, 0 }, 0) });
                            //SetInfoStruct2
                            data = new byte[4];
                            data[0] = 0xD5;
                            data[1] = 0x00;
                            // This reply and the precalibration reply share one layout: four
                            // single-byte fields, then a two-byte temperature in bytes 4 and 5.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, this.data);
                            dt.Rows.Add(new object[] { "BC30_GM_GAS_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[0], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_FUNCTION_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[1], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_REQUEST_SN", BitConverter.ToInt32(new Byte[4] { retVal[2], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_MOD_NUM_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[3], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_TEMPERATURE", BitConverter.ToInt32(new Byte[4] { retVal[4], retVal[5], 0, 0 }, 0) });
                            //PrecalibStruct
                            data = new byte[4];
                            data[0] = 0xD6;
                            data[1] = 0x00;
                            // This reply needs at least six bytes; every index here stays below 6.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, this.data);
                            dt.Rows.Add(new object[] { "BC30_GM_PRECAL_U_WL_SENSOR", BitConverter.ToInt32(new Byte[4] { retVal[0], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_PRECAL_GAS_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[1], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_PRECAL_FUNCTION_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[2], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_PRECAL_MOD_NUM_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[3], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_PRECAL_TEMPERATURE", BitConverter.ToInt32(new Byte[4] { retVal[4], retVal[5], 0, 0 }, 0) });
                            //CalibStruct
                            data = new byte[4];
                            data[0] = 0xD7;
                            data[1] = 0x00;
                            // This reply needs at least 13 bytes; bytes 9 to 12 form the final
                            // four-byte value.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, this.data);
                            dt.Rows.Add(new object[] { "BC30_GM_CALIB_H2S1_CODE", BitConverter.ToInt32(new Byte[4] { retVal[0], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_CALIB_O2_SENSOR", BitConverter.ToInt32(new Byte[4] { retVal[1], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_CALIB_U_WL_SENSOR", BitConverter.ToInt32(new Byte[4] { retVal[2], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_CALIB_GAS_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[3], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_CALIB_FUNCTION_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[4], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_CALIB_MOD_NUM_SET_VAL", BitConverter.ToInt32(new Byte[4] { retVal[5], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_CALIB_TEMPERATURE", BitConverter.ToInt32(new Byte[4] { retVal[6], retVal[7], 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_CALIB_CMD", BitConverter.ToInt32(new Byte[4] { retVal[8], 0, 0, 0 }, 0) });
                            dt.Rows.Add(new object[] { "BC30_GM_CALIB_BASIC_CALIB_VALUE", BitConverter.ToInt32(new Byte[4] { retVal[9], retVal[10], retVal[11], retVal[12] }, 0) });
                            // The decoded table goes to the debug grid, its rows found by name.
                            dt.PrimaryKey = new DataColumn[] { dt.Columns["VARIABLE_NAME"] };
                            // The table travels as the CurrentValue of a parameter entry rather
                            // than as its own event type.
                            HazelnutParameterData table = new HazelnutParameterData("BC30_DEBUG_DATATABLE_A", "BC30_DEBUG_DATATABLE_A", "", -1, "", true);
                            table.CurrentValue = dt;
                            // The table is published only after every request has succeeded, so
                            // subscribers never receive a partly filled table.
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("BC30_DEBUG_DATATABLE_A", table, true));
                        }
                        // This is reached both after the raw reads and when the flag is off; an
                        // exception anywhere above skips it.
                        _finished = true;
                    }
                    else
                    {
                        // Any call after the first lands here and finishes the task without
                        // contacting the device.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // The exception goes no further.
                    // The failure shows up only as a task that is not yet finished. That task then
                    // ends on the next call through the else branch.
                }
            }
        }
    }
}
