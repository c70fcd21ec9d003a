/*
 * Runs one-shot device jobs for the LANVORIA monitor as nested task classes, each driven by
 * repeated doSomeWork calls that raise the inherited _level counter and do their device work on
 * the pass where it reaches 1. Most jobs build a short byte frame with a command code in byte 0, a
 * zero in byte 1 and a payload after that. They send it through _monitor.Connection.executeCommand
 * and, for reads, decode the reply into a parameter that is reported with
 * _monitor.triggerDataUpdate. Several jobs also write state on the monitor, such as the two pins,
 * Bc30EventTriggered and the SynchronizingClock and SynchronizingTimeZoneSettings flags. A job
 * ends by setting _finished. Where a catch discards the exception, a job may instead end on a
 * later pass once _level is above 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Flee.PublicTypes;
using System.Data;
using pririVan;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        #region GetBc30DebugDataTask
        /// <summary>
        /// Polls the device state and, from its value, finishes, sends one of two long module
        /// commands, or waits up to 15 seconds after sending the command tracked by abortSent. It
        /// repeats level 1 by rolling _level back, so several doSomeWork calls can pass before it
        /// finishes.
        /// </summary>
        private class GetBc30DebugDataTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private string key;
            /// <summary>
            /// Set the first time the state is found out of range, so that later passes only wait
            /// and do not send the 0x55 0x55 command again.
            /// </summary>
            private Boolean abortSent = false;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            /// <summary>
            /// The time when that command went out. The default is overwritten before it is ever
            /// compared, because the comparison runs only once abortSent is true.
            /// </summary>
            private DateTime abortSentDT = new DateTime(1900, 1, 1);

            /// <summary>
            /// Uses the id "UNKOWN" with new parameter and monitor objects in place of ones
            /// supplied by the caller.
            /// </summary>
            public GetBc30DebugDataTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public GetBc30DebugDataTask(String id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            /// <summary>
            /// Keeps the id and monitor. The parameter is stored as the result of baseHpd.Clone().
            /// </summary>
            private void init(String id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                this.key = id;
                this.retData = baseHpd.Clone();
                this._monitor = hdm;
            }

            public override void doSomeWork()
            {
                // _level counts calls. Only the pass where it is 1 talks to the device, and any
                // later pass just finishes.
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        //Ask for current value
                        data = new byte[4];
                        data[0] = (byte)HAZELNUT2_CHEM_ADVANCED_INSTRUCTION_CMDS.ADVCHEM_GET_SYSTEM_STATE;
                        data[1] = 0x0;
                        // Byte 1 of the request is zero. The reply is read by index, so a reply
                        // shorter than three bytes throws and the catch swallows it.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                        // Only reply bytes 1 and 2 form the state, as the low 16 bits of an Int32
                        // in host byte order. On a little-endian host, reply bytes 0xA0 and 0x0F
                        // in those slots give 0x0FA0 = 4000.
                        byte[] bReturnValue = { retVal[1], retVal[2], 0, 0 };

                        Double dLocalState = Convert.ToDouble(BitConverter.ToInt32(bReturnValue, 0));

                        // A zero state skips this block and reaches the second check below. That
                        // check sends the 0x08 0x42 command, because zero lies outside 4000 to
                        // 4999.
                        if(dLocalState != 0)
                        {
                            // A state from 4000 through 4999 falls through to the second check,
                            // which finishes the task without sending anything.
                            if (dLocalState >= 4000 && dLocalState < 5000)
                            {
                                //in safe mode
                            }
                            else
                            {
                                // On the first out-of-range reading, the command is sent once and
                                // its time is noted, so the 15-second wait has a start point.
                                if (abortSent == false)
                                {
                                    abortSent = true;
                                    abortSentDT = DateTime.Now;

                                    // The frame is {LONG_MODULE_COMMAND, 0, 0x55, 0x55}. Its reply
                                    // is not read.
                                    data = new byte[4];
                                    data[0] = (byte)HAZELNUT2_CHEM_ADVANCED_INSTRUCTION_CMDS.ADVCHEM_LONG_MODULE_COMMAND;
                                    data[1] = 0x0;
                                    data[2] = 0x55;
                                    data[3] = 0x55;
                                    _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                                    // Rolling _level back means the next call raises it to 1 again
                                    // and re-reads the state. Without this the next pass would
                                    // take the else branch and finish at once.
                                    _level = _level - 1;
                                    _skip = true;
                                }
                                else
                                {
                                    // waiting on abort
                                    TimeSpan ts = DateTime.Now.Subtract(abortSentDT);
                                    // If the state is still out of range 15 or more seconds after
                                    // the send, the task finishes and sends nothing more.
                                    if (ts.TotalSeconds >= 15)
                                    {
                                        // try again
                                        _finished = true;
                                    }
                                    else
                                    {
                                        // Still inside the 15-second window, so level 1 runs again
                                        // on the next call.
                                        _level = _level - 1;
                                        _skip = true;
                                    }
                                }
                                // Returning here skips the second check, so a waiting pass neither
                                // finishes nor sends the 0x08 0x42 command.
                                return;
                            }
                        }

                        // Reached only when the state is zero or already in the 4000 range.
                        if (dLocalState >= 4000 && dLocalState < 5000)
                        {
                            //in safe mode
                            _finished = true;
                        }
                        else
                        {
                            // After this send _finished stays false. The next call raises _level
                            // to 2, and the else branch finishes the task.
                            data = new byte[4];
                            data[0] = (byte)HAZELNUT2_CHEM_ADVANCED_INSTRUCTION_CMDS.ADVCHEM_LONG_MODULE_COMMAND;
                            data[1] = 0x0;
                            data[2] = 0x08;
                            data[3] = 0x42;
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                        }
                    }
                    else
                    {
                        // This branch also ends the task on the pass after an exception in level
                        // 1, because the catch below leaves _level raised.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
            #endregion
        }

        #region TriggerZendedorEventTask
        /// <summary>
        /// Maps a named event in paramConfig.CurrentValue to a module number and channel number and
        /// sends it as a long module command. Afterwards it always reports ZENDEDOR_EVENT_TRIGGERED_A
        /// and clears Bc30EventTriggered, including on failure.
        /// </summary>
        private class TriggerZendedorEventTask : HazelnutTaskBase
        {
            /// <summary>
            /// This is the caller's parameter. Its CurrentValue string selects the event and is
            /// also the value sent back in the report.
            /// </summary>
            private HazelnutParameterData paramConfig;
            private string key;
            /// <summary>
            /// Scratch buffer for the bytes of an integer in host byte order.
            /// </summary>
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            public TriggerZendedorEventTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public TriggerZendedorEventTask(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            private void init(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                this.key = id;
                // The caller's object is kept as it is, not cloned, so the value read is the one
                // CurrentValue holds when doSomeWork runs.
                this.paramConfig = newHpd;
                this._monitor = hdm;
                this.data = new byte[2];
                this.convNbr = new byte[0];
                this.idx = new byte[0];
                this.retVal = new byte[4];
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    // Module and channel start at 0 and change only when a case or the prefix
                    // check below matches.
                    if (_level == 1)
                    {
                        byte moduleNumber = 0;
                        byte channelNumber = 0;
                        Boolean doNotDoSingleCommand = false;
                        // An exact, case-sensitive match on the string form of CurrentValue. A
                        // value that matches no case leaves module and channel at 0.
                        switch (paramConfig.CurrentValue.ToString())
                        {
                            case "CHEMECA1X1_A":
                                // DO NOT CHANGE - This is Analog Output (VDC) module with UniqueID=1. The channel number if 1.
                                moduleNumber = 1;
                                channelNumber = 1;
                                break;
                            case "CHEMECA1X2_A":
                                // DO NOT CHANGE - This is Analog Output (VDC) module with UniqueID=1. The channel number if 2.
                                moduleNumber = 1;
                                channelNumber = 2;
                                break;
                            case "CHEMECA1X3_A":
                                // DO NOT CHANGE - This is Analog Output (VDC) module with UniqueID=1. The channel number if 3.
                                moduleNumber = 1;
                                channelNumber = 3;
                                break;
                            case "CHEMECA1X4_A":
                                // DO NOT CHANGE - This is Analog Output (VDC) module with UniqueID=1. The channel number if 4.
                                moduleNumber = 1;
                                channelNumber = 4;
                                break;
                            case "CHEMECA1X5_A":
                                // DO NOT CHANGE - This is Analog Output (VDC) module with UniqueID=1. The channel number if 5.
                                moduleNumber = 1;
                                channelNumber = 5;
                                break;
                            case "CHEMECA1X6_A":
                                // DO NOT CHANGE - This is Analog Output (VDC) module with UniqueID=1. The channel number if 6.
                                moduleNumber = 1;
                                channelNumber = 6;
                                break;
                            case "CHEMECA1X7_A":
                                // DO NOT CHANGE - This is Analog Output (VDC) module with UniqueID=1. The channel number if 7.
                                moduleNumber = 1;
                                channelNumber = 7;
                                break;
                            case "CHEMECA1X8_A":
                                // DO NOT CHANGE - This is Analog Output (VDC) module with UniqueID=1. The channel number if 8.
                                moduleNumber = 1;
                                channelNumber = 8;
                                break;
                            case "CHEMECA1X9_A":
                                // DO NOT CHANGE - This is Analog Output (VDC) module with UniqueID=1. The channel number if 9.
                                moduleNumber = 1;
                                channelNumber = 9;
                                break;
                            case "CHEMECA1X10_A":
                                // DO NOT CHANGE - This is Analog Output (VDC) module with UniqueID=1. The channel number if 10.
                                moduleNumber = 1;
                                channelNumber = 10;
                                break;
                            // The CHEMECS names map to modules 101 and above, while the CHEMECA
                            // names use modules 1 and 2.
                            case "CHEMECS1X1_A":
                                // DO NOT CHANGE - This is Analog Output (VDC) module with UniqueID=101. The channel number if 1.
                                moduleNumber = 101;
                                channelNumber = 1;
                                break;



                            case "CHEMECA2X1_A":
                                // DO NOT CHANGE - This is Digital Event (DVC) module with UniqueID=2. The channel number is 1.
                                moduleNumber = 2;
                                channelNumber = 1;
                                break;
                            case "CHEMECA2X2_A":
                                // DO NOT CHANGE - This is Digital Event (DVC) module with UniqueID=2. The channel number is 2.
                                moduleNumber = 2;
                                channelNumber = 2;
                                break;
                            case "CHEMECA2X3_A":
                                // DO NOT CHANGE - This is Digital Event (DVC) module with UniqueID=2. The channel number is 3.
                                moduleNumber = 2;
                                channelNumber = 3;
                                break;
                            case "CHEMECA2X4_A":
                                // DO NOT CHANGE - This is Digital Event (DVC) module with UniqueID=2. The channel number is 4.
                                moduleNumber = 2;
                                channelNumber = 4;
                                break;
                            case "CHEMECA2X7_A":
                                // DO NOT CHANGE - This is Digital Event (DVC) module with UniqueID=2. The channel number is 7.
                                moduleNumber = 2;
                                channelNumber = 7;
                                break;
                            case "CHEMECS2X1_A":
                                // DO NOT CHANGE - This is Digital Event (DVC) module with UniqueID=102. The channel number is 1.
                                moduleNumber = 102;
                                channelNumber = 1;
                                break;
                            case "CHEMECS2X2_A":
                                // DO NOT CHANGE - This is Digital Event (DVC) module with UniqueID=102. The channel number is 2.
                                moduleNumber = 102;
                                channelNumber = 2;
                                break;
                            case "CHEMECS6X1_A":
                                // DO NOT CHANGE - This is Digital Event (DVC) module with UniqueID=106. The channel number is 1.
                                moduleNumber = 106;
                                channelNumber = 1;
                                break;
                            case "CHEMECS6X2_A":
                                // DO NOT CHANGE - This is Digital Event (DVC) module with UniqueID=106. The channel number is 2.
                                moduleNumber = 106;
                                channelNumber = 2;
                                break;


                            case "CHEMECS3X1_A":
                                // DO NOT CHANGE - This is Digital Output (DOG) module with UniqueID=103. The channel number is 1.
                                moduleNumber = 103;
                                channelNumber = 1;
                                break;
                            case "CHEMECS3X2_A":
                                // DO NOT CHANGE - This is Digital Output (DOG) module with UniqueID=103. The channel number is 2.
                                moduleNumber = 103;
                                channelNumber = 2;
                                break;
                            case "CHEMECS3X3_A":
                                // DO NOT CHANGE - This is Digital Output (DOG) module with UniqueID=103. The channel number is 3.
                                moduleNumber = 103;
                                channelNumber = 3;
                                break;
                            case "CHEMECS3X4_A":
                                // DO NOT CHANGE - This is Digital Output (DOG) module with UniqueID=103. The channel number is 4.
                                moduleNumber = 103;
                                channelNumber = 4;
                                break;
                            case "CHEMECS3X5_A":
                                // DO NOT CHANGE - This is Digital Output (DOG) module with UniqueID=103. The channel number is 5.
                                moduleNumber = 103;
                                channelNumber = 5;
                                break;
                            case "CHEMECS3X6_A":
                                // DO NOT CHANGE - This is Digital Output (DOG) module with UniqueID=103. The channel number is 6.
                                moduleNumber = 103;
                                channelNumber = 6;
                                break;


                            case "CHEMECS4X1_A":
                                // DO NOT CHANGE - This is Reset (RST) module with UniqueID=104. The channel number is 1.
                                moduleNumber = 104;
                                channelNumber = 1;
                                break;
                            case "CHEMECS4X2_A":
                                // DO NOT CHANGE - This is Reset (RST) module with UniqueID=104. The channel number is 2.
                                moduleNumber = 104;
                                channelNumber = 2;
                                break;
                            case "CHEMECS4X3_A":
                                // DO NOT CHANGE - This is Reset (RST) module with UniqueID=104. The channel number is 3.
                                moduleNumber = 104;
                                channelNumber = 3;
                                break;
                            case "CHEMECS4X4_A":
                                // DO NOT CHANGE - This is Reset (RST) module with UniqueID=104. The channel number is 4.
                                moduleNumber = 104;
                                channelNumber = 4;
                                break;


                            case "CHEMECS7X1_A":
                                // DO NOT CHANGE - This is Ethernet (ETH) module with UniqueID=107. The channel number is 1.
                                moduleNumber = 107;
                                channelNumber = 1;
                                break;
                            case "CHEMECS7X2_A":
                                // DO NOT CHANGE - This is Ethernet (ETH) module with UniqueID=107. The channel number is 2.
                                moduleNumber = 107;
                                channelNumber = 2;
                                break;

                            // The entries from here on carry no notes. Each pair is sent exactly
                            // as listed.
                            case "CHEMECTEST_A":
                                moduleNumber = 47;
                                channelNumber = 11;
                                break;
                            // This bare calibration name sends only the long module command. The
                            // suffixed form handled below also sets the maximum conversion number
                            // first.
                            case "ZENDEDOR_TRIGGER_A_CALIBRATION":
                                moduleNumber = 23;
                                channelNumber = 252;
                                break;
                            case "ZENDEDOR_TRIGGER_A_PRECALIBRATION":
                                moduleNumber = 51;
                                channelNumber = 10;
                                break;
                            case "ZENDEDOR_TRIGGER_A_ENABLE_CH4":
                                moduleNumber = 24;
                                channelNumber = 54;
                                break;
                            case "ZENDEDOR_TRIGGER_A_ENABLE_CO2":
                                moduleNumber = 81;
                                channelNumber = 2;
                                break;
                            case "ZENDEDOR_TRIGGER_A_START_MEASUREMENT":
                                moduleNumber = 65;
                                channelNumber = 5;
                                break;
                            // Cancel and raw-data retrieval map to the same pair, 85 and 85, so
                            // the device gets identical frames for both and only the reported name
                            // differs.
                            case "ZENDEDOR_TRIGGER_A_CANCEL":
                                moduleNumber = 85;
                                channelNumber = 85;
                                break;
                            case "ZENDEDOR_RETRIEVE_RAW_DATA_A":
                                moduleNumber = 85;
                                channelNumber = 85;
                                break;
                        }

                        Int32 MAX_CONV_NUMBER;
                        // Runs only for names that matched no case, because every case sets
                        // nonzero numbers. The bare ZENDEDOR_TRIGGER_A_CALIBRATION matches a case
                        // above and so never reaches this check.
                        if (channelNumber == 0 && moduleNumber == 0 && paramConfig.CurrentValue.ToString().StartsWith("ZENDEDOR_TRIGGER_A_CALIBRATION_"))
                        {
                            moduleNumber = 23;
                            channelNumber = 252;
                            // The suffix after the prefix is the maximum conversion number.
                            // ZENDEDOR_TRIGGER_A_CALIBRATION_12 gives 12. A non-numeric suffix
                            // throws, and the catch block still reports the event.
                            MAX_CONV_NUMBER = Int32.Parse(paramConfig.CurrentValue.ToString().Replace("ZENDEDOR_TRIGGER_A_CALIBRATION_", ""));

                            // In the SET_MAX_CONV_NUM frame, bytes 2 to 5 carry the Int32 in host
                            // byte order, so 12 becomes 0C 00 00 00 on a little-endian host. This
                            // frame goes out before the calibration trigger below.
                            convNbr = BitConverter.GetBytes(MAX_CONV_NUMBER);
                            data = new byte[6];
                            idx = null;
                            data = new byte[6];
                            data[0] = (byte)HAZELNUT2_CHEM_ADVANCED_INSTRUCTION_CMDS.ADVCHEM_SET_MAX_CONV_NUM;
                            data[1] = 0x0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            data[4] = convNbr[2];
                            data[5] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                        }

                        if (doNotDoSingleCommand == false)
                        { 
                            // The frame is {LONG_MODULE_COMMAND, 0, channel, module}. CHEMECS3X2_A
                            // gives channel 2 and module 103, while an unmatched name sends 0 and
                            // 0.
                            data = new byte[4];
                            idx = null;
                            data = new byte[4];
                            data[0] = (byte)HAZELNUT2_CHEM_ADVANCED_INSTRUCTION_CMDS.ADVCHEM_LONG_MODULE_COMMAND;
                            data[1] = 0x0;
                            data[2] = channelNumber;
                            data[3] = moduleNumber;
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                        }

                        // The report always uses the fixed name ZENDEDOR_EVENT_TRIGGERED_A. Its
                        // value is the original CurrentValue string, which tells one triggered
                        // event from another.
                        HazelnutParameterData localHPD = new HazelnutParameterData("ZENDEDOR_EVENT_TRIGGERED_A", "ZENDEDOR_EVENT_TRIGGERED_A", "", -1, "", true);
                        localHPD.CurrentValue = paramConfig.CurrentValue.ToString();
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ZENDEDOR_EVENT_TRIGGERED_A", localHPD, true));

                        //Debug, reset Bc30EventTriggered value
                        _monitor.Bc30EventTriggered = false;

                        //finished
                        _finished = true;
                    }
                    else
                    {
                        //send result back
                        HazelnutParameterData localHPD = new HazelnutParameterData("ZENDEDOR_EVENT_TRIGGERED_A", "ZENDEDOR_EVENT_TRIGGERED_A", "", -1, "", true);
                        // A later pass sends no command but still repeats the report and the flag
                        // reset before finishing.
                        localHPD.CurrentValue = paramConfig.CurrentValue.ToString();
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ZENDEDOR_EVENT_TRIGGERED_A", localHPD, true));

                        //Debug, reset Bc30EventTriggered value
                        _monitor.Bc30EventTriggered = false;

                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // A failure above, such as a non-numeric calibration suffix or a failed send,
                    // still produces the report and clears the flag. It leaves _finished unset, so
                    // the next call takes the else branch, reports again and finishes.
                    HazelnutParameterData localHPD = new HazelnutParameterData("ZENDEDOR_EVENT_TRIGGERED_A", "ZENDEDOR_EVENT_TRIGGERED_A", "", -1, "", true);
                    localHPD.CurrentValue = paramConfig.CurrentValue.ToString();
                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ZENDEDOR_EVENT_TRIGGERED_A", localHPD, true));
                    //Debug, reset Bc30EventTriggered value
                    _monitor.Bc30EventTriggered = false;

                }
            }
            #endregion
        }

        #region TriggerSystemClockSyncTask
        /// <summary>
        /// Sends the host clock to the device's real-time clock when the firmware supports it, then
        /// clears SynchronizingClock on the monitor.
        /// </summary>
        private class TriggerSystemClockSyncTask : HazelnutTaskBase
        {
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            public TriggerSystemClockSyncTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public TriggerSystemClockSyncTask(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            private void init(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                this.key = id;
                this.paramConfig = newHpd;
                this._monitor = hdm;
                this.data = new byte[2];
                this.convNbr = new byte[0];
                this.idx = new byte[0];
                this.retVal = new byte[4];
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        // Supported at firmware 208 or later with the SD card option bit set, or
                        // at 350 or later whatever the option bits. On other firmware no frame is
                        // sent, but the flag is still cleared and the task finishes.
                        if ((_monitor.Connection.Firmware >= 208 && _monitor.Connection.OptionBits.SDCard == true) || _monitor.Connection.Firmware >= 350)
                        {
                            // firmware
                            int timeZoneMinutes = 0;
                            // Zone offset and DST type are both passed as 0 to the BCD conversion.
                            int dstType = 0;
                            DateTime dtPass = DateTime.Now;

                            // From firmware 345 the stamp is built from UTC, and older firmware
                            // gets local time. For example, at local 14:05 in a UTC+2 zone,
                            // firmware 350 receives hour 12.
                            if (_monitor.Connection.Firmware >= 345)
                            {
                                dtPass = DateTime.Now.ToUniversalTime();
                            }

                            // post or on 350
                            data = new byte[10];
                            data[0] = (byte)HAZELNUT2_ETHERNET_INSTRUCTION_CMD.ETHERNET_I_RTC_CHANGED_HAZELOWER_EX;
                            data[1] = 0x0;

                            // command length
                            convNbr = pririVan.Misc.dateTimeToBcdStamp(dtPass, timeZoneMinutes, dstType);
                            // Seven payload bytes follow, data[3] through data[9]. Each one is
                            // picked from the BCD stamp by index, and zone index 5 goes before
                            // index 4.
                            data[2] = 0x7;
                            
                            // seconds
                            data[3] = convNbr[0];
                            // minutes
                            data[4] = convNbr[1];
                            // hours
                            data[5] = convNbr[2];
                            // day of week
                            data[6] = (byte)DateTime.Now.DayOfWeek;
                            //daylightsavings
                            data[7] = convNbr[6];
                            // timezone
                            data[8] = convNbr[5];
                            // timezone lower
                            data[9] = convNbr[4];

                            // The reply is stored, and the flag below is cleared without looking
                            // at it.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                        }

                        // SynchronizingClock is cleared on each path that completes level 1. If a
                        // call above throws, the flag stays set until a later pass takes the else
                        // branch.
                        _monitor.SynchronizingClock = false;
                        _finished = true;
                    }
                    else
                    {
                        _monitor.SynchronizingClock = false;
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region TriggerSystemTimeZoneSyncTask
        /// <summary>
        /// Writes the UTC offset and the daylight-saving mode to two device parameters from one
        /// encoded string, and mirrors each value into the agent's parameter as it goes.
        /// </summary>
        private class TriggerSystemTimeZoneSyncTask : HazelnutTaskBase
        {
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            public TriggerSystemTimeZoneSyncTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public TriggerSystemTimeZoneSyncTask(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            private void init(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                this.key = id;
                this.paramConfig = newHpd;
                this._monitor = hdm;
                this.data = new byte[2];
                this.convNbr = new byte[0];
                this.idx = new byte[0];
                this.retVal = new byte[4];
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        // CurrentValue is an integer, optionally followed by T or F.
                        String sDSP = paramConfig.CurrentValue.ToString();
                        int iValueToSet = 0;
                        int iDSTTYPE = 0;

                        // 1. verify T|F : G
                        // 2. verify - : nothing
                        // 3. verify no - : nothing
                        if (sDSP.EndsWith("T") || sDSP.EndsWith("F"))
                        {
                            // "-300T" gives -300 and DST type 3, "60F" gives 60 and type 2, and
                            // "120" gives 120 and type 0. A lone "T" leaves an empty string,
                            // Convert.ToInt32 throws, and nothing is sent.
                            String sRealNumber = sDSP.Substring(0, sDSP.Length - 1);
                            if (sDSP.EndsWith("T"))
                            {
                                // g enable true
                                iDSTTYPE = 3;
                            }
                            else
                            {
                                // g enable false
                                iDSTTYPE = 2;
                            }

                            // Convert.ToInt32 accepts a leading sign and surrounding spaces, and
                            // it throws on anything else that is not an integer.
                            iValueToSet = Convert.ToInt32(sRealNumber);
                        }
                        else
                        { 
                            //no change
                            iValueToSet = Convert.ToInt32(sDSP);
                        }

                        // In the parameter-set frame, bytes 2 and 3 hold the low 16 bits of the
                        // parameter number, bytes 4 and 5 the command value 1, and bytes 6 to 9
                        // the whole Int32 value, each in host byte order.
                        Int32 multiplier = 3815;
                        data = new byte[10];
                        convNbr = BitConverter.GetBytes(multiplier);
                        retVal = new byte[32];

                        data[0] = (byte)HAZELNUT2_PARAM_INTF_CMD.PAR_INTF_PARAMETER_SET_COMMAND;
                        data[1] = 0x0;
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];

                        Int32 iCommand = 1;
                        convNbr = BitConverter.GetBytes(iCommand);
                        data[4] = convNbr[0];
                        data[5] = convNbr[1];


                        convNbr = BitConverter.GetBytes(iValueToSet);
                        data[6] = convNbr[0];
                        data[7] = convNbr[1];
                        data[8] = convNbr[2];
                        data[9] = convNbr[3];

                        // The offset is written and mirrored before the DST write. A failure in
                        // the second half therefore leaves the new offset already on the device
                        // and in the reported parameter.
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

                        //update parameter for visual sake
                        HazelnutParameterData hpdTemp = _monitor.Agent.getSingleParameter("UTC_DIFFERENCE_A");
                        // The parameter gets the plain integer, not the encoded string, so "60F"
                        // stores 60.
                        hpdTemp.CurrentValue = iValueToSet;
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("UTC_DIFFERENCE_A", hpdTemp, true));


                        // Same frame layout, now for parameter 3816, carrying the DST type 0, 2 or
                        // 3.
                        multiplier = 3816;
                        data = new byte[10];
                        convNbr = BitConverter.GetBytes(multiplier);
                        retVal = new byte[32];

                        data[0] = (byte)HAZELNUT2_PARAM_INTF_CMD.PAR_INTF_PARAMETER_SET_COMMAND;
                        data[1] = 0x0;
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];

                        iCommand = 1;
                        convNbr = BitConverter.GetBytes(iCommand);
                        data[4] = convNbr[0];
                        data[5] = convNbr[1];


                        convNbr = BitConverter.GetBytes(iDSTTYPE);
                        data[6] = convNbr[0];
                        data[7] = convNbr[1];
                        data[8] = convNbr[2];
                        data[9] = convNbr[3];

                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

                         //update parameter for visual sake
                        hpdTemp = _monitor.Agent.getSingleParameter("DAYLIGHT_SAVINGS_MODE_A");
                        // The mirrored DST parameter holds the numeric type, not the T or F
                        // letter.
                        hpdTemp.CurrentValue = iDSTTYPE;
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DAYLIGHT_SAVINGS_MODE_A", hpdTemp, true));



                        // Reached only after both writes. An exception leaves
                        // SynchronizingTimeZoneSettings set until a later pass takes the else
                        // branch.
                        _monitor.SynchronizingTimeZoneSettings = false;
                        _finished = true;
                    }
                    else
                    {
                        _monitor.SynchronizingTimeZoneSettings = false;
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region TriggerBlueBox2BitTask
        /// <summary>
        /// Flips one bit of device parameter 4700 on firmware 363 or later. It reads the parameter,
        /// toggles the bit whose index is CurrentValue, and writes the result back.
        /// </summary>
        private class TriggerBlueBox2BitTask : HazelnutTaskBase
        {
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            public TriggerBlueBox2BitTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public TriggerBlueBox2BitTask(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            private void init(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                this.key = id;
                this.paramConfig = newHpd;
                this._monitor = hdm;
                this.data = new byte[2];
                this.convNbr = new byte[0];
                this.idx = new byte[0];
                this.retVal = new byte[4];
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        // firmware
                        if (_monitor.Connection.Firmware >= 363)
                        {
                            // The get frame is the command, a zero, and then the low 16 bits of
                            // 4700 in bytes 2 and 3.
                            data = new byte[4];
                            convNbr = BitConverter.GetBytes(4700);
                            retVal = new byte[32];

                            data[0] = (byte)HAZELNUT2_PARAM_INTF_CMD.PAR_INTF_PARAMETER_GET_COMMAND;
                            data[1] = 0x0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);


                            convNbr = new byte[4];

                            // The value sits in reply bytes 4 to 7. A shorter reply leaves convNbr
                            // all zero, so the toggle starts from an empty value and sets the
                            // chosen bit.
                            if (retVal.Length >= 8)
                            {
                                convNbr[0] = retVal[4];
                                convNbr[1] = retVal[5];
                                convNbr[2] = retVal[6];
                                convNbr[3] = retVal[7];
                            }

                            // BitArray numbers bits from the least significant bit of byte 0, so
                            // index 9 is bit 1 of byte 1. Toggling index 9 on 00 02 00 00 gives 00
                            // 00 00 00. An index outside 0 to 31 throws, nothing is written, and
                            // _finished is not set on that pass.
                            BitArray ba = new BitArray(convNbr);
                            ba[Convert.ToInt32(paramConfig.CurrentValue)] = !ba[Convert.ToInt32(paramConfig.CurrentValue)];

                            convNbr = new byte[4];
                            ba.CopyTo(convNbr, 0);

                            Int32 iParameterIndex = pririVan.Misc.NotNullInt(paramConfig.ParameterIndex);

                            // Value bytes 6 to 9 are filled first, because convNbr is reused for
                            // the parameter number and the command word just below.
                            data = new byte[10];
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];

                            convNbr = BitConverter.GetBytes(4700);
                            // The header uses the same parameter number as the read, with command
                            // value 1 in bytes 4 and 5.
                            data[0] = (byte)HAZELNUT2_PARAM_INTF_CMD.PAR_INTF_PARAMETER_SET_COMMAND;
                            data[1] = 0x0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            convNbr = BitConverter.GetBytes(Convert.ToInt32(0x1));
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];

                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }

                        // Also reached on firmware below 363, where no frames go out.
                        _finished = true;
                    }
                    else
                    {
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region GetFirmwareVersionTask

        /// <summary>
        /// Reads the software version as ASCII digit pairs and reports it as a "NN.NN" string under
        /// the task's key.
        /// </summary>
        private class GetFirmwareVersionTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private string key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            public GetFirmwareVersionTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public GetFirmwareVersionTask(String id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            private void init(String id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                this.key = id;
                this.retData = baseHpd.Clone();
                this._monitor = hdm;
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        data = new byte[2];
                        convNbr = new byte[2];
                        retVal = null;
                        data[0] = 0x0;
                        data[1] = 0x0;
                        // Both request bytes are zero. The code then reads ASCII digits from reply
                        // bytes 1 and 2 and bytes 4 and 5.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_SOFTWARE_VERSION, data);

                        Int32 iIntPart = 0;
                        Int32 iDecPart = 0;
                        String sTempF = String.Empty;
                        // Each byte is taken as one character, so bytes '0','3' and '1','2' give 3
                        // and 12. A non-digit makes Convert.ToInt32 throw, and nothing is
                        // reported.
                        sTempF = sTempF + Convert.ToChar(retVal[1]);
                        sTempF = sTempF + Convert.ToChar(retVal[2]); ;
                        iIntPart = Convert.ToInt32(sTempF);
                        sTempF = String.Empty;
                        sTempF = sTempF + Convert.ToChar(retVal[4]);
                        sTempF = sTempF + Convert.ToChar(retVal[5]); ;
                        iDecPart = Convert.ToInt32(sTempF);

                        // The {0:00} format pads each part to two digits, so 3 and 12 become
                        // "03.12".
                        retData.CurrentValue = String.Format("{0:00}", iIntPart) + "." + String.Format("{0:00}", iDecPart);
                        // The refresh counter is set one past the interval before the update is
                        // reported, and the reading tasks below do the same.
                        retData.RefreshCounter = retData.RefreshInterval + 1;
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, /* firePropChanged */ true));

                        // There is no branch for later passes. If level 1 throws, _finished stays
                        // false and later calls do nothing.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region GetNewFirmwareVersionTask

        /// <summary>
        /// Reads the version through SYSTEM_INTERFACE. A length byte at reply index 30 is followed
        /// by that many characters starting at index 31.
        /// </summary>
        private class GetNewFirmwareVersionTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private string key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            public GetNewFirmwareVersionTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public GetNewFirmwareVersionTask(String id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            private void init(String id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                this.key = id;
                this.retData = baseHpd.Clone();
                this._monitor = hdm;
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        data = new byte[2];
                        convNbr = new byte[2];
                        retVal = new byte[32];
                        data[0] = 0x0;
                        data[1] = 0x0;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SYSTEM_INTERFACE, data);

                        // Each byte becomes one character. A length that runs past the end of the
                        // reply throws, and the catch finishes the task without a report.
                        Int32 iStringLength = Convert.ToInt32(retVal[30]);
                        String sVersion = "";
                        for (Int32 i = 0; i < iStringLength; i++)
                        {
                            sVersion = sVersion + Convert.ToChar(retVal[31 + i]);
                        }
                        // Only six-character strings starting with F are parsed. Characters 1-2
                        // and 4-5 give the parts, so "F03.12" yields "03.12" and character 3 is
                        // ignored. Anything else is reported as "00.00".
                        if (sVersion.StartsWith("F") && sVersion.Length == 6)
                        {
                            Int32 iIntPart = Convert.ToInt32(sVersion.Substring(1, 2));
                            Int32 iDecPart = Convert.ToInt32(sVersion.Substring(4, 2));

                            retData.CurrentValue = String.Format("{0:00}", iIntPart) + "." + String.Format("{0:00}", iDecPart);
                        }
                        else
                        {
                            retData.CurrentValue = String.Format("{0:00}", 0) + "." + String.Format("{0:00}", 0);
                        }
                        
                        retData.RefreshCounter = retData.RefreshInterval + 1;
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, /* firePropChanged */ true));

                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // Unlike GetFirmwareVersionTask, a failure here ends the task.
                    _finished = true;
                }
            }
        }
        #endregion

        #region GetDataLoggerStatusTask
        /// <summary>
        /// Reads the SD card logger on/off value and reports it as an integer under the task's key.
        /// </summary>
        private class GetDataLoggerStatusTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private String key;            
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            public GetDataLoggerStatusTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public GetDataLoggerStatusTask(String id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            private void init(String id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                this.key = id;
                this.retData = baseHpd.Clone();
                this._monitor = hdm;
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        data = new byte[2];
                        convNbr = new byte[4];
                        retVal = null;
                        data[0] = (byte)HAZELNUT2_SD_CARD_INSTRUCTION_CMD.SD_I_LOGGER_ON_OFF_GET;
                        data[1] = 0x0;
                        // The request has no payload beyond the command byte and a zero.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

                        // Only reply bytes 0 and 1 are used, as the low half of an Int32 whose
                        // upper half stays zero, so the reported value ranges from 0 to 65535.
                        // Bytes 01 00 give 1 on a little-endian host.
                        convNbr[0] = retVal[0];
                        convNbr[1] = retVal[1];

                        retData.CurrentValue = BitConverter.ToInt32(convNbr, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, /* firePropChanged */ true));

                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region SetDataLoggerStatusTask
        /// <summary>
        /// Writes the logger on/off value from CurrentValue as one SD card instruction.
        /// </summary>
        private class SetDataLoggerStatusTask : HazelnutTaskBase
        {
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            public SetDataLoggerStatusTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public SetDataLoggerStatusTask(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            private void init(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                this.key = id;
                this.paramConfig = newHpd;
                this._monitor = hdm;
                this.data = new byte[2];
                this.convNbr = new byte[0];
                this.idx = new byte[0];
                this.retVal = new byte[4];
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        // Convert.ToInt32 rounds a fractional number to the nearest even integer
                        // and throws on text that is not a number, in which case nothing is sent.
                        Int32 iValueToSet = Convert.ToInt32(paramConfig.CurrentValue);

                        convNbr = BitConverter.GetBytes(iValueToSet);
                        data = new byte[4];
                        data[0] = (byte)(HAZELNUT2_SD_CARD_INSTRUCTION_CMD.SD_I_LOGGER_ON_OFF_SET);
                        data[1] = 0x0;
                        // Only the low 16 bits go out, so 1 is sent as 01 00, and 65537 also
                        // arrives as 01 00 on a little-endian host.
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

                        // Set only after the send. If anything above throws, the task stays
                        // unfinished and later passes do nothing.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region SetIntegratorDataTask

        /// <summary>
        /// Clears the integrator with a time stamp, then writes a new value to one NVM slot,
        /// wrapping that write between NVRAM mode 0 and mode 1.
        /// </summary>
        private class SetIntegratorDataTask : HazelnutTaskBase
        {
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            public SetIntegratorDataTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public SetIntegratorDataTask(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            private void init(String id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                this.key = id;
                this.paramConfig = newHpd;
                this._monitor = hdm;
                this.data = new byte[2];
                this.convNbr = new byte[0];
                this.idx = new byte[0];
                this.retVal = new byte[4];
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        // The value is scaled by ten and rounded to the nearest even integer, so
                        // 7.25 gives 72.5 and then 72, while 7.26 gives 73.
                        Int32 iValueToSet = Convert.ToInt32(Convert.ToDouble(paramConfig.CurrentValue) * 10);
                        convNbr = BitConverter.GetBytes(iValueToSet);
                        // ParameterIndex picks the slot. It must fit in one byte, which
                        // Convert.ToByte checks inside the inner try.
                        Int32 iNVMIndex = Convert.ToInt32(paramConfig.ParameterIndex);

                        data = new byte[10];
                        data[0] = (byte)HAZELNUT2_ADVANCED_INSTRUCTION_CMDS.CONV_CLEAR_INTEGRATOR_DATA;
                        // The clear frame carries the local time as an OLE Automation date, the
                        // eight bytes of a double in bytes 2 to 9. Byte 1 keeps its default zero.
                        byte[] bD = BitConverter.GetBytes(DateTime.Now.ToOADate());
                        data[2] = bD[0];
                        data[3] = bD[1];
                        data[4] = bD[2];
                        data[5] = bD[3];
                        data[6] = bD[4];
                        data[7] = bD[5];
                        data[8] = bD[6];
                        data[9] = bD[7];
                        
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);


                        data = new byte[4];
                        // Mode byte 0 at index 2 comes before the write.
                        data[0] = (byte)(HAZELNUT2_ADVANCED_INSTRUCTION_CMDS.ADV_CMD_MOD_NVRAM_AND_CALIBRATION);
                        data[2] = 0;
                        // The set command must come between mode 0 and mode 1. If the set throws,
                        // the finally block still sends mode 1.
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                        try
                        {
                            // A 56-byte frame with the slot index in byte 2 and the value in bytes
                            // 4 to 7, and zeros elsewhere. An index above 255 or below 0 throws
                            // here, and the finally block still sends mode 1.
                            data = new byte[56];
                            data[0] = (byte)HAZELNUT2_ADVANCED_INSTRUCTION_CMDS.CONV_SET_INTEGRATOR_DATA;
                            data[1] = 0x0;
                            data[2] = Convert.ToByte(iNVMIndex);
                            data[3] = 0x0;
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];

                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                        }
                        finally
                        {
                            // Puts mode 1 back whether the write succeeded or threw.
                            data = new byte[4];
                            data[0] = (byte)(HAZELNUT2_ADVANCED_INSTRUCTION_CMDS.ADV_CMD_MOD_NVRAM_AND_CALIBRATION);
                            data[2] = 0x1;
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                        }

                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // Any failure ends the task. That includes a failure in the clear or mode-0
                    // step, which comes before the inner try and so skips the mode-1 send.
                    _finished = true;
                }
            }
        }
        #endregion

        #region GetPinTask
        /// <summary>
        /// Reads both pins with one ADV_CMD_OEM_PIN request and keeps the one chosen by pId,
        /// storing it on the monitor and reporting it.
        /// </summary>
        private class GetPinTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private string key;
            /// <summary>
            /// A value of 0 picks the service pin, and any other value picks the OEM pin.
            /// </summary>
            private int pId;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            public GetPinTask()
            {
                init("UNKOWN", new HazelnutParameterData(), 0, new HazelnutDeviceMonitor());
            }

            public GetPinTask(String id, HazelnutParameterData baseHpd, int pinId, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, pinId, hdm);
            }

            private void init(String id, HazelnutParameterData baseHpd, int pinId, HazelnutDeviceMonitor hdm)
            {
                this.key = id;
                this.retData = baseHpd.Clone();
                this.pId = pinId;
                this._monitor = hdm;
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        data = new byte[2];
                        convNbr = new byte[4];
                        retVal = null;
                        data[0] = (byte)HAZELNUT2_ADVANCED_INSTRUCTION_CMDS.ADV_CMD_OEM_PIN;
                        data[1] = 0x0;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                        // Reply bytes 0 and 1 hold the service pin, and bytes 2 and 3 the OEM pin.
                        // Each is read as a 16-bit value in the low half of an Int32, so bytes
                        // 0x39 0x30 give 12345 on a little-endian host.
                        if (pId == 0)
                        {
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];

                            retData.CurrentValue = BitConverter.ToInt32(convNbr, 0);
                            // The monitor's ServicePin gets the same value that is reported.
                            _monitor.ServicePin = Convert.ToInt32(retData.CurrentValue);
                        }
                        else
                        {
                            convNbr[0] = retVal[2];
                            convNbr[1] = retVal[3];

                            retData.CurrentValue = BitConverter.ToInt32(convNbr, 0);
                            // The monitor's OemPin gets the same value that is reported.
                            _monitor.OemPin = Convert.ToInt32(retData.CurrentValue);
                        }
                        retData.RefreshCounter = retData.RefreshInterval + 1;
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, /* firePropChanged */ true));

                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region SetPinTask

        private partial class SetPinTask : HazelnutTaskBase
        {
            private HazelnutParameterData paramConfig;
            private string key;
            /// <summary>
            /// The pin selector is held as a byte here, while GetPinTask takes an int.
            /// </summary>
            private byte pId;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            public SetPinTask()
            {
                init("UNKOWN", new HazelnutParameterData(), 0, new HazelnutDeviceMonitor());
            }

            /// <summary>
            /// Takes the same arguments as the other set tasks, plus the byte pin selector.
            /// </summary>
            public SetPinTask(String id, HazelnutParameterData newHpd, byte pinId, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, pinId, hdm);
            }

        }
        #endregion
    }
}
