/*
 * Device setup and diagnosis work is split into step tasks. Each doSomeWork call raises _level by
 * one, runs the step for that level, sends one or more byte frames through
 * _monitor.Connection.executeCommand, and sets _finished on the last step. Two tasks write a
 * pulse-input channel's settings: they pick the frame layout from the firmware number and fill an
 * access-level field that becomes 1 when it is -1. The error task reads diagnostic blocks with
 * ADVANCED_INSTRUCTION, decodes status bits into the caller's HazelnutErrorDiagData and publishes
 * it through _monitor.triggerDataUpdate. Exceptions inside a step are caught and dropped, and
 * because _level was already raised, the next call runs the following step.
 */
using System;
using System.Collections;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        #region HazelnutTasks

        private partial class SetNewPulseInputChannelConfigurationTask : HazelnutTaskBase
        {
            /// <summary>
            /// Two-step write of one pulse-input channel. The first call sends the volume per
            /// pulse; the second sends the fixed pulse value and finishes; any later call only sets
            /// _finished. Every frame starts with bytes 2 and 0, then the low two bytes of a
            /// parameter index from BitConverter (host byte order, little-endian on common
            /// platforms), and goes out with PARAMETER_INTERFACE.
            /// </summary>
            public override void doSomeWork()
            {
                // Raised before the try, so a step that throws is not retried; the next call moves
                // on to the following step instead.
                _level++;

                try
                {
                    if (_level == 1)
                    {
                        // Below firmware 319 the value is split into an integer part and a tenths
                        // digit, written to two separate parameters. Each write uses an 8-byte
                        // frame whose bytes 4 to 7 hold a four-byte int.
                        if (_monitor.Connection.Firmware < 319)
                        {
                            data = new byte[8];
                            convNbr = BitConverter.GetBytes(channelConfig.VolumePerPulseParameterIndex);
                            retVal = new byte[32];
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            // Example: VolumePerPulse 2.5 gives vpp 2, and vppDec becomes
                            // Convert.ToInt32(0.5 * 10) = 5. Only one decimal place survives, and
                            // Convert.ToInt32 rounds the tenths product to the nearest int instead
                            // of truncating it, so 2.57 sends a tenths digit of 6.
                            vpp = Convert.ToInt32(Math.Truncate(channelConfig.VolumePerPulse));
                            vppDec = Convert.ToInt32((channelConfig.VolumePerPulse - vpp) * 10);

                            convNbr = BitConverter.GetBytes(vpp);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];
                            // The reply is not checked, so the decimal write below is sent even if
                            // this one fails without throwing.
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

                            // Second frame with the same layout, aimed at the decimal parameter
                            // index and carrying vppDec.
                            data = new byte[8];
                            convNbr = BitConverter.GetBytes(channelConfig.VolumePerPulseDecimalParameterIndex);
                            retVal = new byte[32];
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            convNbr = BitConverter.GetBytes(vppDec);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }
                        else
                        {
                            // From firmware 319, one 10-byte frame carries the whole value: the
                            // index in bytes 2 and 3, a two-byte access level in bytes 4 and 5,
                            // then the value scaled by ten in bytes 6 to 9.
                            data = new byte[10];
                            // The parameter index is offset by 2 on this path only; the
                            // fixed-pulses write in step two sends its index unchanged.
                            convNbr = BitConverter.GetBytes(channelConfig.VolumePerPulseParameterIndex + 2);
                            retVal = new byte[32];
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            int accessLevel = propAccessLevel;

                            // -1 is the initial value of propAccessLevel and stands for no level
                            // set, so access level 1 is sent in its place.
                            if (accessLevel == -1)
                            {
                                accessLevel = 1;
                            }

                            convNbr = BitConverter.GetBytes(accessLevel);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];

                            // Example: 2.5 becomes 25 and 2.57 becomes 26, because Convert.ToInt32
                            // rounds. A value too large for an int after scaling throws
                            // OverflowException, which the catch drops, so nothing is sent in this
                            // step.
                            vpp = Convert.ToInt32(channelConfig.VolumePerPulse * 10);
                            convNbr = BitConverter.GetBytes(vpp);
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }
                    }
                    else if (_level == 2)
                    {
                        // The fixed pulse value uses the same firmware split: an 8-byte frame with
                        // the value in bytes 4 to 7 below 319, otherwise a 10-byte frame with the
                        // access level in bytes 4 and 5 and the value in bytes 6 to 9.
                        if (_monitor.Connection.Firmware < 319)
                        {
                            data = new byte[8];
                            convNbr = BitConverter.GetBytes(channelConfig.FixedPulsesParameterIndex);
                            retVal = new byte[32];
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            // Bytes 4 to 7 take the first four bytes of BitConverter's output for
                            // FixedValue, with no scaling applied.
                            convNbr = BitConverter.GetBytes(channelConfig.FixedValue);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }
                        else
                        {
                            data = new byte[10];
                            convNbr = BitConverter.GetBytes(channelConfig.FixedPulsesParameterIndex);
                            retVal = new byte[32];
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            int accessLevel = propAccessLevel;

                            if (accessLevel == -1)
                            {
                                accessLevel = 1;
                            }

                            convNbr = BitConverter.GetBytes(accessLevel);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];

                            convNbr = BitConverter.GetBytes(channelConfig.FixedValue);
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }
                        // Set only after the write has been sent. If the write throws, _finished
                        // stays false until the next call, which reaches the final else.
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

        /// <summary>
        /// Sends a pulse-input channel's characteristic line, the X/Y points in
        /// CharLine.CurrentPoints, to the device in a single frame, and finishes after one working
        /// step.
        /// </summary>
        private class SetNewPulseInputChannelCharLineTask : HazelnutTaskBase
        {
            /// <summary>
            /// Source of the parameter index and points. It is held by reference, so the frame
            /// reflects the channel's state at the moment doSomeWork runs, not when the task was
            /// built.
            /// </summary>
            private HazelnutPulseInputChannelData channelConfig = null;
            /// <summary>
            /// Identifier given by the caller; the parameterless constructor uses "UNKOWN".
            /// </summary>
            private string key;

            /// <summary>
            /// Scratch buffers. init and doSomeWork replace them, so these starting sizes do not
            /// limit the frames that are built.
            /// </summary>
            private byte[] convNbr = new byte[0];
            private byte[] data = new byte[2];
            private byte[] pointValue = new byte[4];
            private byte[] retVal = new byte[4];

            /// <summary>
            /// -1 means no level has been set; doSomeWork then sends 1 in the frame's access-level
            /// bytes.
            /// </summary>
            private int propAccessLevel = -1;

            private int channelId = 0;

            /// <summary>
            /// Placeholder task built on fresh default channel data and a new
            /// HazelnutDeviceMonitor, keyed "UNKOWN".
            /// </summary>
            public SetNewPulseInputChannelCharLineTask()
            {
                init("UNKOWN", new HazelnutPulseInputChannelData(), new HazelnutDeviceMonitor());
            }

            public SetNewPulseInputChannelCharLineTask(string id, HazelnutPulseInputChannelData newHcd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHcd, hdm);
            }

            /// <summary>
            /// Shared by both constructors. It reads newHcd.ChannelIndex, so a null channel throws
            /// here in the constructor rather than later in doSomeWork.
            /// </summary>
            private void init(string id, HazelnutPulseInputChannelData newHcd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                channelConfig = newHcd;
                channelId = newHcd.ChannelIndex;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                pointValue = new byte[4];
                retVal = new byte[4];
            }

            /// <summary>
            /// Set by the caller before the first doSomeWork call to send a level other than the
            /// default 1.
            /// </summary>
            public int PropAccessLevel
            {
                get
                {
                    return propAccessLevel;
                }
                set
                {
                    propAccessLevel = value;
                }
            }

            /// <summary>
            /// Single step: the first call builds the frame, sends it and finishes. A later call
            /// only sets _finished, which also ends a task whose first call threw before the flag
            /// was set.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;

                try
                {
                    if (_level == 1)
                    {
                        // The frame is a 14-byte header plus 8 bytes per point. Three points give
                        // 14 + 24 = 38 bytes; an empty point array gives a header-only frame with
                        // count 0. A null CharLine throws here and the task finishes on the next
                        // call without sending.
                        data = new byte[14 + (8 * channelConfig.CharLine.CurrentPoints.Length)];
                        data[0] = 2;
                        data[1] = 0;

                        // The target index is the fixed-pulses index moved by -3600 + 4800, a net
                        // +1200, so index 3610 is written as 4810. Only the low two bytes of the
                        // result go into the frame.
                        convNbr = BitConverter.GetBytes(Convert.ToInt32(channelConfig.FixedPulsesParameterIndex) - 3600 + 4800);
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];
                        data[4] = 0;
                        data[5] = 0;

                        // Point count in bytes 6 and 7; bytes 4, 5 and 8 to 11 are left at zero.
                        convNbr = BitConverter.GetBytes(channelConfig.CharLine.CurrentPoints.Length);
                        data[6] = convNbr[0];
                        data[7] = convNbr[1];
                        data[8] = 0;
                        data[9] = 0;
                        data[10] = 0;
                        data[11] = 0;

                        int accessLevel = propAccessLevel;

                        if (accessLevel == -1)
                        {
                            accessLevel = 1;
                        }

                        // Access level in bytes 12 and 13, the last two header bytes before the
                        // points.
                        convNbr = BitConverter.GetBytes(accessLevel);
                        data[12] = convNbr[0];
                        data[13] = convNbr[1];

                        // Point p fills offsets 14 + 8p to 21 + 8p, with X in the first four bytes
                        // and Y in the next four. For p = 1 that is X at 22 to 25 and Y at 26 to
                        // 29.
                        for (int p = 0; p < channelConfig.CharLine.CurrentPoints.Length; p++)
                        {
                            // Only the first four bytes of BitConverter's output are copied for
                            // each coordinate, matching the 8-byte stride per point.
                            convNbr = BitConverter.GetBytes(channelConfig.CharLine.CurrentPoints[p].X);
                            data[14 + (p * 8)] = convNbr[0];
                            data[15 + (p * 8)] = convNbr[1];
                            data[16 + (p * 8)] = convNbr[2];
                            data[17 + (p * 8)] = convNbr[3];

                            convNbr = BitConverter.GetBytes(channelConfig.CharLine.CurrentPoints[p].Y);
                            data[18 + (p * 8)] = convNbr[0];
                            data[19 + (p * 8)] = convNbr[1];
                            data[20 + (p * 8)] = convNbr[2];
                            data[21 + (p * 8)] = convNbr[3];
                        }

                        // Sent with GET_PARAMETER_DEFAULT, not the PARAMETER_INTERFACE command
                        // used by the channel configuration writes. The reply is not read.
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);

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

        /// <summary>
        /// Reads the device's error diagnostics over up to seven calls and fills the
        /// HazelnutErrorDiagData it was given. It publishes the data once the last step that
        /// applies to the installed options has run.
        /// </summary>
        private class GetErrorDataTask : HazelnutTaskBase
        {
            /// <summary>
            /// The same object the caller passed in, so every set call below changes the caller's
            /// instance, and the published event carries that instance.
            /// </summary>
            private HazelnutErrorDiagData retData = null;
            private string key;

            private byte[] convNbr = new byte[0];
            private byte[] idx = new byte[0];
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Placeholder task on fresh diagnostic data and a new HazelnutDeviceMonitor, keyed
            /// "UNKOWN".
            /// </summary>
            public GetErrorDataTask()
            {
                init("UNKOWN", new HazelnutErrorDiagData(), new HazelnutDeviceMonitor());
            }

            public GetErrorDataTask(string id, HazelnutErrorDiagData baseHedd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHedd, hdm);
            }

            /// <summary>
            /// Shared by both constructors. It writes RefreshCounter on the passed object, setting
            /// it one past RefreshInterval before any reading happens.
            /// </summary>
            private void init(string id, HazelnutErrorDiagData baseHedd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];

                retData = baseHedd;
                retData.RefreshCounter = baseHedd.RefreshInterval + 1;
            }

            /// <summary>
            /// Step map: steps 1 to 4 read sub-codes 5, 6, 8 and 11; step 5 reads sub-code 3
            /// channel status plus limiter data on newer firmware; step 6 reads Ethernet errors;
            /// step 7 reads CAN bus and gas analyser state. Steps 5 and 6 publish and finish early
            /// when the options handled by later steps are absent.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;

                try
                {
                    if (_level == 1)
                    {
                        // Request frame: bytes 0 and 1 hold 90, byte 2 the diagnostic sub-code,
                        // byte 3 zero. Later steps reuse this array and change only byte 2. Step
                        // one must run first, because with the 2-byte array from init, data[2]
                        // would throw.
                        data = new byte[4];
                        convNbr = BitConverter.GetBytes(90);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];

                        data[2] = 5;
                        data[3] = 0;

                        retVal = null;

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                        // A null reply ends this step through the catch and leaves the integrator
                        // 1 errors untouched. Steps 3 onward pass the reply on without this check.
                        if (retVal == null)
                        {
                            throw new Exception();
                        }
                        retData.setIntegrator1Errors(retVal);
                    }
                    else if (_level == 2)
                    {
                        retVal = null;
                        data[2] = 6;

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                        if (retVal == null)
                        {
                            throw new Exception();
                        }
                        retData.setIntegrator2Errors(retVal);
                    }
                    else if (_level == 3)
                    {
                        retVal = null;

                        data[2] = 8;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                        // Sub-code 8 is sent again in step 7 for the gas analyser, where bit 0 of
                        // byte 2 of its reply is read.
                        retData.setEtaElossErrors(retVal);
                    }
                    else if (_level == 4)
                    {
                        retVal = null;
                        data[2] = 11;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                        retData.setSliderErrors(retVal);
                    }
                    else if (_level == 5)
                    {
                        retVal = null;
                        data[2] = 3;

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                        // Devices coded 6000 or 0x32 take the else branch, which reads CINPUT1_A
                        // to CINPUT16_A instead of the named measurement channels below.
                        if (_monitor.Connection.DeviceCode != 6000 && _monitor.Connection.DeviceCode != 0x32)
                        {
                            // Each channel n has a first status byte at 2n + 1 and a second at 2n
                            // + 2. BitArray numbers bits from the least significant, so bA[5] is
                            // the 0x20 bit. For example, ChannelIndex 2 with byte 5 equal to 0x25
                            // gives a fixed flag of true.
                            if (_monitor.Watchlist.ContainsKey("TEMPERATURE_A"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["TEMPERATURE_A"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorA_Temp_Fixed = bA[5];
                            }

                            if (_monitor.Watchlist.ContainsKey("PRESSURE_A"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["PRESSURE_A"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorA_Press_Fixed = bA[5];
                            }

                            // Writes the same flag as PRESSURE_A, so when both keys are watched,
                            // this later value wins.
                            if (_monitor.Watchlist.ContainsKey("DIGESTER_PRESSURE_A"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["DIGESTER_PRESSURE_A"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorA_Press_Fixed = bA[5];
                            }

                            // The second pressure flag comes from the same bit 5 of this channel's
                            // first status byte.
                            if (_monitor.Watchlist.ContainsKey("GAS_STORAGE_PRESSURE_A"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["GAS_STORAGE_PRESSURE_A"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorA_Press2_Fixed = bA[5];
                            }

                            if (_monitor.Watchlist.ContainsKey("INTAKE_AIR_SUPPLY_CHP_PLANT_A"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["INTAKE_AIR_SUPPLY_CHP_PLANT_A"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorA_Press3_Fixed = bA[5];
                            }

                            if (_monitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_A"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["HYDROSTATIC_PRESSURE_A"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorA_Hydro_Fixed = bA[5];
                            }
                            // Overrides the bit read above: watching this key alone marks the
                            // hydrostatic value as fixed.
                            if (_monitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_FIXED_A"))
                            {
                                retData.IntegratorA_Hydro_Fixed = true;
                            }

                            if (_monitor.Watchlist.ContainsKey("VOLUMETRIC_FLOW_A"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["VOLUMETRIC_FLOW_A"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorA_Flow_Fixed = bA[5];
                            }
                            // The entry is cast to the pulse-input channel type. If both flow keys
                            // are watched, this one's bit replaces the VOLUMETRIC_FLOW_A result.
                            if (_monitor.Watchlist.ContainsKey("VOLUMETRIC_FLOW_PULSE_A"))
                            {
                                HazelnutPulseInputChannelData tempChannel = (HazelnutPulseInputChannelData)_monitor.Watchlist["VOLUMETRIC_FLOW_PULSE_A"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorA_Flow_Fixed = bA[5];
                            }

                            if (_monitor.Watchlist.ContainsKey("TEMPERATURE_B"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["TEMPERATURE_B"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorB_Temp_Fixed = bA[5];
                            }

                            if (_monitor.Watchlist.ContainsKey("PRESSURE_B"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["PRESSURE_B"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorB_Press_Fixed = bA[5];
                            }

                            // Shares IntegratorB_Press_Fixed with PRESSURE_B; the later check wins
                            // when both are watched.
                            if (_monitor.Watchlist.ContainsKey("DIGESTER_PRESSURE_B"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["DIGESTER_PRESSURE_B"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorB_Press_Fixed = bA[5];
                            }
                            
                            if (_monitor.Watchlist.ContainsKey("GAS_STORAGE_PRESSURE_B"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["GAS_STORAGE_PRESSURE_B"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorB_Press2_Fixed = bA[5];
                            }

                            if (_monitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_B"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["HYDROSTATIC_PRESSURE_B"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorB_Hydro_Fixed = bA[5];
                            }
                            // As for side A, watching this key forces the hydrostatic flag to true
                            // whatever the status bit said.
                            if (_monitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_FIXED_B"))
                            {
                                retData.IntegratorB_Hydro_Fixed = true;
                            }
                            if (_monitor.Watchlist.ContainsKey("VOLUMETRIC_FLOW_B"))
                            {
                                HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["VOLUMETRIC_FLOW_B"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorB_Flow_Fixed = bA[5];
                            }
                            // Same overwrite order as side A: the pulse flow channel's bit
                            // replaces the VOLUMETRIC_FLOW_B result.
                            if (_monitor.Watchlist.ContainsKey("VOLUMETRIC_FLOW_PULSE_B"))
                            {
                                HazelnutPulseInputChannelData tempChannel = (HazelnutPulseInputChannelData)_monitor.Watchlist["VOLUMETRIC_FLOW_PULSE_B"];

                                byte[] buf = new byte[1];
                                buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                BitArray bA = new BitArray(buf);

                                retData.IntegratorB_Flow_Fixed = bA[5];
                            }

                            // Analog input pairs are read only when their option bit is set. Each
                            // input gives a fixed flag from bit 5 of its first status byte and a
                            // range flag from bit 3 (0x08) of its second.
                            if (_monitor.Connection.OptionBits.AnalogInput1)
                            {
                                if (_monitor.Watchlist.ContainsKey("CINPUT5_A"))
                                {
                                    HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["CINPUT5_A"];

                                    byte[] buf = new byte[1];

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                    BitArray bA = new BitArray(buf);

                                    retData.AnalogInput1a_Fixed = bA[5];

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 2];
                                    bA = new BitArray(buf);

                                    retData.AnalogInput1a_Range = bA[3];
                                }
                                if (_monitor.Watchlist.ContainsKey("CINPUT6_A"))
                                {
                                    HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["CINPUT6_A"];

                                    byte[] buf = new byte[1];

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                    BitArray bA = new BitArray(buf);

                                    retData.AnalogInput1b_Fixed = bA[5];

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 2];
                                    bA = new BitArray(buf);

                                    retData.AnalogInput1b_Range = bA[3];
                                }
                            }

                            if (_monitor.Connection.OptionBits.AnalogInput2)
                            {
                                if (_monitor.Watchlist.ContainsKey("CINPUT7_A"))
                                {
                                    HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["CINPUT7_A"];

                                    byte[] buf = new byte[1];

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                    BitArray bA = new BitArray(buf);

                                    retData.AnalogInput2a_Fixed = bA[5];

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 2];
                                    bA = new BitArray(buf);

                                    retData.AnalogInput2a_Range = bA[3];
                                }
                                if (_monitor.Watchlist.ContainsKey("CINPUT8_A"))
                                {
                                    HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["CINPUT8_A"];

                                    byte[] buf = new byte[1];

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 1];
                                    BitArray bA = new BitArray(buf);

                                    retData.AnalogInput2b_Fixed = bA[5];

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 2];
                                    bA = new BitArray(buf);

                                    retData.AnalogInput2b_Range = bA[3];
                                }

                            }

                            // Extra current outputs report an I/O card error from bit 4 (0x10) of
                            // the second status byte, stored under the channel's own ChannelIndex.
                            if (_monitor.Connection.OptionBits.ExtraCurrentOutputPair)
                            {
                                if (_monitor.Watchlist.ContainsKey("CURRENT_OUTPUT_EXTRA1_A"))
                                {
                                    HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["CURRENT_OUTPUT_EXTRA1_A"];

                                    byte[] buf = new byte[1];

                                    BitArray bA = new BitArray(buf);

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 2];
                                    bA = new BitArray(buf);

                                    retData.setIOCardError(tempChannel.ChannelIndex, bA[4]);
                                }
                                if (_monitor.Watchlist.ContainsKey("CURRENT_OUTPUT_EXTRA2_A"))
                                {
                                    HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["CURRENT_OUTPUT_EXTRA2_A"];

                                    byte[] buf = new byte[1];

                                    BitArray bA = new BitArray(buf);

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 2];
                                    bA = new BitArray(buf);

                                    retData.setIOCardError(tempChannel.ChannelIndex, bA[4]);
                                }
                                if (_monitor.Watchlist.ContainsKey("CURRENT_OUTPUT_EXTRA3_A"))
                                {
                                    HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["CURRENT_OUTPUT_EXTRA3_A"];

                                    byte[] buf = new byte[1];

                                    BitArray bA = new BitArray(buf);

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 2];
                                    bA = new BitArray(buf);

                                    retData.setIOCardError(tempChannel.ChannelIndex, bA[4]);
                                }
                                if (_monitor.Watchlist.ContainsKey("CURRENT_OUTPUT_EXTRA4_A"))
                                {
                                    HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["CURRENT_OUTPUT_EXTRA4_A"];

                                    byte[] buf = new byte[1];

                                    BitArray bA = new BitArray(buf);

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 2];
                                    bA = new BitArray(buf);

                                    retData.setIOCardError(tempChannel.ChannelIndex, bA[4]);
                                }
                            }
                        }
                        else
                        {
                            // Here setIOCardError is keyed by the input number i, not by
                            // ChannelIndex as in the branch above, and the flag is bit 3 (0x08) of
                            // the second status byte.
                            for (int i = 1; i <= 16; i++)
                            {
                                if (_monitor.Watchlist.ContainsKey("CINPUT" + i.ToString() + "_A"))
                                {
                                    HazelnutChannelData tempChannel = (HazelnutChannelData)_monitor.Watchlist["CINPUT" + i.ToString() + "_A"];

                                    byte[] buf = new byte[1];

                                    buf[0] = retVal[(tempChannel.ChannelIndex * 2) + 2];
                                    BitArray bA = new BitArray(buf);

                                    retData.setIOCardError(i, bA[3]);
                                }
                            }
                        }

                        // Limiter errors use sub-code 18 and are read only from firmware 367. On
                        // older firmware the limiter data is left as it was.
                        if (_monitor.Connection.Firmware >= 367)
                        {
                            retVal = null;
                            data[2] = 18;

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                            retData.setLimitatorErrors(retVal);
                        }

                        // With none of the Ethernet, CAN bus or gas analyser options, step five is
                        // the last: the data is published and the task finishes. If this step
                        // throws first, the next call still runs step six, which publishes because
                        // those options are absent.
                        if (!_monitor.Connection.OptionBits.Ethernet && !_monitor.Connection.OptionBits.CANBus && !_monitor.Connection.OptionBits.GasAnalyzer)
                        {
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));
                            _finished = true;
                        }
                    }
                    else if (_level == 6)
                    {
                        // Firmware 300 and later read Ethernet errors with sub-code 16, older
                        // firmware with 14; both replies go to setEthernetErrors.
                        if (_monitor.Connection.OptionBits.Ethernet)
                        {
                            if (_monitor.Connection.Firmware >= 300)
                            {
                                retVal = null;
                                data[2] = 16;
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                                retData.setEthernetErrors(retVal);
                            }
                            else
                            {
                                retVal = null;
                                data[2] = 14;
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                                retData.setEthernetErrors(retVal);
                            }
                        }

                        // Publishes and finishes here unless a CAN bus or gas analyser step is
                        // still to come.
                        if (!_monitor.Connection.OptionBits.CANBus && !_monitor.Connection.OptionBits.GasAnalyzer)
                        {
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));
                            _finished = true;
                        }
                    }
                    else if (_level == 7)
                    {
                        // The sub-code 0 reply is checked at bytes 1 to 16, and any value of 3 or
                        // more sets CANBusError. The nested tests reduce to that single threshold,
                        // so a byte of 2 counts as no error. The reply needs at least 17 bytes.
                        if (_monitor.Connection.OptionBits.CANBus)
                        {
                            retVal = null;
                            data[2] = 0;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                            byte[] buf = new byte[1];
                            bool errorExists = false;

                            for (int i = 1; i <= 16; i++)
                            {
                                buf = new byte[1];
                                buf[0] = retVal[i];

                                if (buf[0] >= 2)
                                    if (buf[0] >= 3)
                                        errorExists = true;
                            }

                            if (errorExists)
                            {
                                retData.CANBusError = true;
                            }
                            else
                            {
                                retData.CANBusError = false;
                            }

                        }

                        // Gas analyser: if byte 0 of the sub-code 2 reply is 3 or more, that is an
                        // error. Otherwise bit 0 (0x01) of byte 2 in the sub-code 8 reply decides
                        // the flag, so a clean first check can still end with GasAnalyserError
                        // true.
                        if (_monitor.Connection.OptionBits.GasAnalyzer)
                        {
                            retVal = null;
                            data[2] = 2;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                            byte[] buf = new byte[1];
                            buf[0] = retVal[0];

                            if (buf[0] >= 3)
                            {
                                retData.GasAnalyserError = true;
                            }
                            else
                            {
                                retData.GasAnalyserError = false;
                            }

                            if (!retData.GasAnalyserError)
                            {
                                retVal = null;
                                data[2] = 8;

                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                                buf = new byte[1];
                                buf[0] = retVal[2];

                                BitArray bA = new BitArray(buf);

                                retData.GasAnalyserError = bA[0];
                            }
                        }

                        // Step seven always publishes and finishes. It runs only when step six did
                        // not finish, that is, when a CAN bus or gas analyser option is present.
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));
                        _finished = true;
                    }
                    else
                    {
                        // Reached by calls after finishing, or when an earlier final step threw
                        // before setting _finished; in that case the task ends without publishing
                        // an update.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private partial class MiscSystemInitTask : HazelnutTaskBase
        {
            /// <summary>
            /// Both constructors fix the key to "INTERNAL", so this task's identifier never comes
            /// from the caller.
            /// </summary>
            private string key;

            /// <summary>
            /// Scratch buffers that init replaces with fresh arrays of the same starting sizes.
            /// </summary>
            private byte[] convNbr = new byte[0];
            private byte[] idx = new byte[0];
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Starts at -1; the other tasks in this document treat -1 as unset and send access
            /// level 1 in its place.
            /// </summary>
            private int propAccessLevel = -1;

            /// <summary>
            /// The parameterless form pairs the task with a new HazelnutDeviceMonitor rather than
            /// an existing one.
            /// </summary>
            public MiscSystemInitTask()
            {
                init("INTERNAL", new HazelnutDeviceMonitor());
            }

            public MiscSystemInitTask(HazelnutDeviceMonitor hdm)
            {
                init("INTERNAL", hdm);
            }

            private void init(string id, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];
            }

            public int PropAccessLevel
            {
                get
                {
                    return propAccessLevel;
                }
                set
                {
                    propAccessLevel = value;
                }
            }
        }

        #endregion
    }
}
