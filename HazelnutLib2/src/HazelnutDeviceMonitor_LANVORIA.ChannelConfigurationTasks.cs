/*
 * Reads, writes and swaps per-channel settings on the device as stepped tasks, and sends two
 * direct commands to identify and to reset it. Each task's init turns a channel index into
 * characteristic and parameter ids. Each doSomeWork call then raises _level by one and runs only
 * that step, sending commands over the monitor's Connection and keeping indexes and buffers in
 * fields that later steps reuse, so the steps must run in order on one instance. The read and swap
 * tasks publish their channel data through triggerDataUpdate at their last step. An exception
 * inside a step sets _finished instead of propagating.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Xml.Serialization;

using pririVan;

using Flee.PublicTypes;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        /// <summary>
        /// Chooses the command by firmware: below 300 it sends the fixed four-byte payload as
        /// ADVANCED_INSTRUCTION, otherwise as SYSTEM_SERVICE with a different first byte. An
        /// exception from reading Firmware is replaced by a plain Exception too, because that read
        /// is inside the try.
        /// </summary>
        private void identifyDevice()
        {
            try
            {
                if (_connection.Firmware < 300)
                {
                    // Both payloads share their last three bytes; only the leading byte and the
                    // command code depend on the firmware check.
                    byte[] d = new byte[4] { 123, 0x00, 136, 19 };
                    _connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, d);
                }
                else
                {
                    byte[] d = new byte[4] { 5, 0x00, 136, 19 };
                    _connection.executeCommand(HAZELNUT_COMMANDS.SYSTEM_SERVICE, d);
                }
            }
            catch (Exception)
            {
                // Callers see only a generic exception; the original message is not passed on.
                throw new Exception();
            }
        }
        /// <summary>
        /// Puts the monitor back into its not-started state and resets the connection, turning any
        /// failure into a plain Exception.
        /// </summary>
        private void resetDevice()
        {
            try
            {
                // The three flags are cleared before Reset is called, so they stay cleared even
                // when Reset throws. The next tick then counts as the first one again, with
                // initialization and the xLog flag both false.
                _firstTick = true;
                _initialized = false;
                _xLogInitialized = false;
                _connection.Reset();
            }
            catch (Exception)
            {
                throw new Exception();
            }
        }
        #region private classes
        /// <summary>
        /// Shared state for the stepped tasks: a priority, a step counter that subclasses raise on
        /// every doSomeWork call, and a Finished flag that the owner of a task checks to know when
        /// to stop calling it.
        /// </summary>
        private class HazelnutTaskBase
        {
            protected int _priority;
            protected int _level;
            protected int _skipCount;
            protected int _minimumSkips;
            protected int _maximumSkips;
            protected bool _finished;
            protected bool _skip;
            protected HazelnutDeviceMonitor _monitor;
            /// <summary>
            /// Every subclass constructor runs this implicitly before its own init, so each task
            /// starts with priority 10 and with a fresh HazelnutDeviceMonitor that the subclass
            /// init then replaces.
            /// </summary>
            public HazelnutTaskBase()
            {
                init(10, new HazelnutDeviceMonitor());
            }
            /// <summary>
            /// Sets every counter to zero and every flag to false. Because _level starts at 0, a
            /// subclass's first doSomeWork call runs its step 1.
            /// </summary>
            void init(int priority, HazelnutDeviceMonitor monitor)
            {
                _priority = priority;
                _level = 0;
                _finished = false;
                _skip = false;
                _skipCount = 0;
                _minimumSkips = 0;
                _maximumSkips = 0;
                _monitor = monitor;
            }
            /// <summary>
            /// Does nothing here; subclasses override it and perform one step per call.
            /// </summary>
            public virtual void doSomeWork()
            { }

            public int Priority
            {
                get { return _priority; }
                set { _priority = value; }
            }
            /// <summary>
            /// Subclasses increment _level before testing it, so setting Level from outside picks
            /// the next step. For example, Level 3 makes the next call run step 4.
            /// </summary>
            public int Level
            {
                get { return _level; }
                set { _level = value; }
            }
            /// <summary>
            /// Becomes true after a task's last step or after any exception in a step; a step that
            /// completes normally leaves it false.
            /// </summary>
            public bool Finished
            {
                get { return _finished; }
                set { _finished = value; }
            }
            public bool Skip
            {
                get { return _skip; }
                set { _skip = value; }
            }
            public HazelnutDeviceMonitor Monitor
            {
                get { return _monitor; }
                set { _monitor = value; }
            }
        }
        /// <summary>
        /// Reads one channel's configuration in nine calls. Steps 1-3 read the characteristic's two
        /// points into Min and Max, steps 4-5 read the fixedId and offsetId parameters, and steps
        /// 6-9 read the filter parameter's value, default, maximum and minimum. The last step
        /// publishes the filled result under key.
        /// </summary>
        private class GetChannelConfigurationTask : HazelnutTaskBase
        {
            /// <summary>
            /// Built from baseHcd.Clone() in init; every step writes into it, and step 9 publishes
            /// it.
            /// </summary>
            private HazelnutChannelData retData;
            private string key;
            private int charId;
            private int fixedId;
            private int offsetId;
            private int filterId;
            private int channelId;

            /// <summary>
            /// Buffers shared between steps. data carries a two-byte id, idx the index the device
            /// returns, idx2 the index plus a point number, and retVal the last reply. All of them
            /// are reassigned again in init.
            /// </summary>
            private byte[] data = new byte[2];
            private byte[] convNbr = new byte[0];
            private byte[] idx = new byte[0];
            private byte[] pointValue = new byte[4];
            private byte[] retVal = new byte[4];
            private byte[] idx2 = new byte[4];

            public GetChannelConfigurationTask()
            {
                init("UNKOWN", new HazelnutChannelData(), new HazelnutDeviceMonitor());
            }
            public GetChannelConfigurationTask(string id, HazelnutChannelData baseHcd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHcd, hdm);
            }
            /// <summary>
            /// Maps the channel index to ids. Channels 0-7 add the index to the bases 4800, 3600,
            /// 3750 and 3950. Channels 8-15 add index minus 8 to 4850, 3650, 3770 and 3970. Channel
            /// 10, for example, gets charId 4852, fixedId 3652, offsetId 3772 and filterId 3972.
            /// </summary>
            void init(string id, HazelnutChannelData baseHcd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                channelId = baseHcd.ChannelIndex;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                pointValue = new byte[4];
                retVal = new byte[4];
                idx2 = new byte[4];
                retData = baseHcd.Clone();
                // The result starts with RefreshCounter one above its RefreshInterval, for example
                // 6 for an interval of 5.
                retData.RefreshCounter = baseHcd.RefreshInterval + 1;

                // For an index outside 0-15 all four ids stay 0 and convNbr stays empty. Step 1's
                // byte copy then throws IndexOutOfRangeException, and the catch ends the task
                // without publishing anything.
                if (channelId >= 0 && channelId <= 7)
                {
                    charId = 4800 + channelId;
                    fixedId = 3600 + channelId;
                    offsetId = 3750 + channelId;
                    filterId = 3950 + channelId;
                    // BitConverter gives charId as four bytes in host order. Step 1 sends only the
                    // first two, which on a little-endian host are the low 16 bits: 4852 goes out
                    // as 0xF4, 0x12.
                    convNbr = BitConverter.GetBytes(charId);
                }
                else if (channelId >= 8 && channelId <= 15)
                {
                    charId = 4850 + channelId - 8;
                    fixedId = 3650 + channelId - 8;
                    offsetId = 3770 + channelId - 8;
                    filterId = 3970 + channelId - 8;
                    convNbr = BitConverter.GetBytes(charId);
                }
            }
            /// <summary>
            /// Raises _level, then runs only the matching branch, so nine calls complete the read.
            /// A call made with _level already past 9 matches no branch and sends nothing.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        // Only the first two bytes of the returned index are kept. The two zero
                        // bytes after them are the point number, which steps 2 and 3 set to 0 and
                        // then 1.
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);
                        idx2 = new byte[4];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        idx2[2] = 0;
                        idx2[3] = 0;
                    }
                    else if (_level == 2)
                    {
                        // Channels 0-7 read the characteristic's Y value and channels 8-15 its X
                        // value. Point 0 fills Min.
                        if (channelId >= 0 && channelId <= 7)
                        {
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idx2);
                        }
                        else
                        {
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idx2);
                        }
                        // Only the first two reply bytes are converted, so each stored value comes
                        // from 16 bits of the reply.
                        convNbr = new byte[2];
                        convNbr[0] = retVal[0];
                        convNbr[1] = retVal[1];
                        retData.Min = Misc.ByteArrayToInt(convNbr);
                    }
                    else if (_level == 3)
                    {
                        // Switches to point 1 of the same characteristic. This relies on idx2
                        // still holding step 1's index bytes, so step 3 only makes sense after
                        // steps 1 and 2 on this instance.
                        idx2[2] = 1;
                        idx2[3] = 0;

                        if (channelId >= 0 && channelId <= 7)
                        {
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idx2);
                        }
                        else
                        {
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idx2);
                        } convNbr = new byte[2];
                        convNbr[0] = retVal[0];
                        convNbr[1] = retVal[1];
                        retData.Max = Misc.ByteArrayToInt(convNbr);
                    }
                    else if (_level == 4)
                    {
                        // Each parameter read takes two round trips. GET_PARAMETER_INDEX maps the
                        // id to an index, and GET_PARAMETER_VALUE is sent with that reply
                        // unchanged. The fixedId parameter fills CurrentValue.
                        convNbr = BitConverter.GetBytes(fixedId);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
                        convNbr = new byte[2];
                        convNbr[0] = retVal[0];
                        convNbr[1] = retVal[1];
                        retData.CurrentValue = Misc.ByteArrayToInt(convNbr);
                    }
                    else if (_level == 5)
                    {
                        // Same two-trip read for the offsetId parameter, which fills DefaultValue.
                        convNbr = BitConverter.GetBytes(offsetId);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
                        convNbr = new byte[2];
                        convNbr[0] = retVal[0];
                        convNbr[1] = retVal[1];
                        retData.DefaultValue = Misc.ByteArrayToInt(convNbr);
                    }
                    else if (_level == 6)
                    {
                        // Same read for the filterId parameter, stored in the nested Filter
                        // object. Steps 7 to 9 reuse the filter index this step leaves in idx.
                        convNbr = BitConverter.GetBytes(filterId);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
                        convNbr = new byte[2];
                        convNbr[0] = retVal[0];
                        convNbr[1] = retVal[1];
                        // Each filter step creates Filter if it is still null, so the clone does
                        // not need to bring one.
                        if (retData.Filter == null)
                        {
                            retData.Filter = new HazelnutChannelData();
                        }
                        retData.Filter.CurrentValue = Misc.ByteArrayToInt(convNbr);
                    }
                    else if (_level == 7)
                    {
                        // Sent with the filter index left in idx by step 6, so the default,
                        // maximum and minimum all refer to the filter parameter.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, idx);
                        convNbr = new byte[2];
                        convNbr[0] = retVal[0];
                        convNbr[1] = retVal[1];
                        if (retData.Filter == null)
                        {
                            retData.Filter = new HazelnutChannelData();
                        }
                        retData.Filter.DefaultValue = Misc.ByteArrayToInt(convNbr);
                    }
                    else if (_level == 8)
                    {
                        // Same filter index, now asking for the parameter's maximum, stored in
                        // Filter.Max.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_MAX, idx);
                        convNbr = new byte[2];
                        convNbr[0] = retVal[0];
                        convNbr[1] = retVal[1];
                        if (retData.Filter == null)
                        {
                            retData.Filter = new HazelnutChannelData();
                        }
                        retData.Filter.Max = Misc.ByteArrayToInt(convNbr);
                    }
                    else if (_level == 9)
                    {
                        // Same filter index, now asking for the parameter's minimum. This is the
                        // last device query of the read.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_MIN, idx);
                        convNbr = new byte[2];
                        convNbr[0] = retVal[0];
                        convNbr[1] = retVal[1];
                        if (retData.Filter == null)
                        {
                            retData.Filter = new HazelnutChannelData();
                        }
                        retData.Filter.Min = Misc.ByteArrayToInt(convNbr);
                        // Publishes retData under the task's key with the flag false, then ends
                        // the task. This is the only place the read task raises an update.
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, false));
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // A failure in any step ends the task here, so the partial result built so far
                    // is never published.
                    _finished = true;
                }
            }
        }
        /// <summary>
        /// Writes one channel's configuration in seven calls. Steps 1-3 write Min and Max to the
        /// characteristic's points 0 and 1, step 4 saves the characteristic, and steps 5-6 write
        /// DefaultValue to offsetId and CurrentValue to fixedId. Step 7 writes Filter.CurrentValue
        /// to filterId when a Filter is present. It publishes nothing.
        /// </summary>
        private class SetChannelConfigurationTask : HazelnutTaskBase
        {
            /// <summary>
            /// Held by reference and read again at each step, so changes made to the caller's
            /// object between calls show up in the values sent by later steps.
            /// </summary>
            private HazelnutChannelData channelConfig;
            private string key;
            private int charId;
            private int fixedId;
            private int offsetId;
            private int filterId;
            private int channelId;
            private byte[] data = new byte[2];
            private byte[] convNbr = new byte[0];
            private byte[] idx = new byte[0];
            private byte[] pointValue = new byte[4];
            private byte[] retVal = new byte[4];
            private byte[] idx2 = new byte[4];

            public SetChannelConfigurationTask()
            {
                init("UNKOWN", new HazelnutChannelData(), new HazelnutDeviceMonitor());
            }
            public SetChannelConfigurationTask(string id, HazelnutChannelData newHcd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHcd, hdm);
            }
            /// <summary>
            /// Uses the same id mapping as the read task. An index outside 0-15 leaves convNbr
            /// empty, so step 1 throws and the task ends without writing anything.
            /// </summary>
            void init(string id, HazelnutChannelData newHcd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                channelConfig = newHcd;
                channelId = newHcd.ChannelIndex;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                pointValue = new byte[4];
                retVal = new byte[4];
                idx2 = new byte[4];

                if (channelId >= 0 && channelId <= 7)
                {
                    charId = 4800 + channelId;
                    fixedId = 3600 + channelId;
                    offsetId = 3750 + channelId;
                    filterId = 3950 + channelId;
                    convNbr = BitConverter.GetBytes(charId);
                }
                else if (channelId >= 8 && channelId <= 15)
                {
                    charId = 4850 + channelId - 8;
                    fixedId = 3650 + channelId - 8;
                    offsetId = 3770 + channelId - 8;
                    filterId = 3970 + channelId - 8;
                    convNbr = BitConverter.GetBytes(charId);
                }
            }
            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        // The characteristic index stays in idx for steps 2 to 4, and none of
                        // those steps overwrites it.
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);
                    }
                    else if (_level == 2)
                    {
                        // The write payload is six bytes: two index bytes, a two-byte point number
                        // (0 here), and the first two bytes of the NotNullInt result. For a Min of
                        // 250, that is 0xFA, 0x00 on a little-endian host.
                        convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig.Min));
                        idx2 = new byte[6];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        idx2[2] = 0;
                        idx2[3] = 0;
                        idx2[4] = convNbr[0];
                        idx2[5] = convNbr[1];

                        if (channelId >= 0 && channelId <= 7)
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_Y_VALUE, idx2);
                        }
                        else
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_X_VALUE, idx2);
                        }
                    }
                    else if (_level == 3)
                    {
                        // Reuses the six-byte buffer from step 2 and changes only the point number
                        // and the value, so step 3 depends on step 2 having run on this instance.
                        idx2[2] = 1;
                        idx2[3] = 0;
                        convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig.Max));
                        idx2[4] = convNbr[0];
                        idx2[5] = convNbr[1];

                        if (channelId >= 0 && channelId <= 7)
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_Y_VALUE, idx2);
                        }
                        else
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_X_VALUE, idx2);
                        }
                    }
                    else if (_level == 4)
                    {
                        // The save command takes just the two index bytes of the characteristic
                        // from step 1.
                        idx2 = new byte[2];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SAVE_CHARACTERISTIC, idx2);
                    }
                    else if (_level == 5)
                    {
                        // Each parameter write first resolves the id to an index, then sends four
                        // bytes with SET_PARAMETER_VALUE: two index bytes and the first two bytes
                        // of the value. Here DefaultValue goes to the offsetId parameter.
                        data = new byte[2];
                        convNbr = BitConverter.GetBytes(offsetId);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                        convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig.DefaultValue));
                        idx2 = new byte[4];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        idx2[2] = convNbr[0];
                        idx2[3] = convNbr[1];
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, idx2);
                    }
                    else if (_level == 6)
                    {
                        data = new byte[2];
                        convNbr = BitConverter.GetBytes(fixedId);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                        // CurrentValue goes to the fixedId parameter, the same pairing the read
                        // task uses when it fills CurrentValue.
                        convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig.CurrentValue));
                        idx2 = new byte[4];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        idx2[2] = convNbr[0];
                        idx2[3] = convNbr[1];
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, idx2);
                    }
                    else if (_level == 7)
                    {
                        // With no Filter, step 7 sends no command but still marks the task
                        // finished.
                        if (channelConfig.Filter != null)
                        {
                            data = new byte[2];
                            convNbr = BitConverter.GetBytes(filterId);
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig.Filter.CurrentValue));
                            idx2 = new byte[4];
                            idx2[0] = idx[0];
                            idx2[1] = idx[1];
                            idx2[2] = convNbr[0];
                            idx2[3] = convNbr[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, idx2);
                        }
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // Any failure ends the task at once. Commands already sent in earlier steps
                    // stay in effect.
                    _finished = true;
                }
            }
        }
        /// <summary>
        /// Swaps the configurations of two channels on the device. channelConfig2's values are
        /// written to channel 1's ids and channelConfig1's values to channel 2's ids, and then both
        /// objects' ChannelIndex and Virtual are updated. Step 1 does all of the device writes, and
        /// step 2 publishes both objects.
        /// </summary>
        private class SetChannelSwapTask : HazelnutTaskBase
        {
            private HazelnutChannelData channelConfig1;
            private HazelnutChannelData channelConfig2;
            private string key;
            private int charId1;
            private int fixedId1;
            private int offsetId1;
            private int filterId1;
            private int channelId1;
            private int charId2;
            private int fixedId2;
            private int offsetId2;
            private int filterId2;
            private int channelId2;
            /// <summary>
            /// Decides which TrueIndex each object takes, which object is marked Virtual, and which
            /// one is published as the temperature channel.
            /// </summary>
            private bool swapped;
            private byte[] data = new byte[2];
            private byte[] convNbr = new byte[0];
            private byte[] idx = new byte[0];
            private byte[] pointValue = new byte[4];
            private byte[] retVal = new byte[4];
            private byte[] idx2 = new byte[4];

            public SetChannelSwapTask()
            {
                init("UNKOWN", new HazelnutChannelData(), new HazelnutChannelData(), false, new HazelnutDeviceMonitor());
            }
            public SetChannelSwapTask(string id, HazelnutChannelData newHcd1, HazelnutChannelData newHcd2, bool channelsSwapped, HazelnutDeviceMonitor hdm)
            {
                init(id, newHcd1, newHcd2, channelsSwapped, hdm);
            }
            /// <summary>
            /// Gives each channel a full id set with the same mapping as the other tasks. convNbr
            /// is filled from charId1 and charId2 at step time instead of here.
            /// </summary>
            void init(string id, HazelnutChannelData newHcd1, HazelnutChannelData newHcd2, bool channelsSwapped, HazelnutDeviceMonitor hdm)
            {
                swapped = channelsSwapped;
                key = id;
                channelConfig1 = newHcd1;
                channelConfig2 = newHcd2;
                channelId1 = newHcd1.ChannelIndex;
                channelId2 = newHcd2.ChannelIndex;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                pointValue = new byte[4];
                retVal = new byte[4];
                idx2 = new byte[4];

                if (channelId1 >= 0 && channelId1 <= 7)
                {
                    charId1 = 4800 + channelId1;
                    fixedId1 = 3600 + channelId1;
                    offsetId1 = 3750 + channelId1;
                    filterId1 = 3950 + channelId1;
                }
                else if (channelId1 >= 8 && channelId1 <= 15)
                {
                    charId1 = 4850 + channelId1 - 8;
                    fixedId1 = 3650 + channelId1 - 8;
                    offsetId1 = 3770 + channelId1 - 8;
                    filterId1 = 3970 + channelId1 - 8;
                }

                if (channelId2 >= 0 && channelId2 <= 7)
                {
                    charId2 = 4800 + channelId2;
                    fixedId2 = 3600 + channelId2;
                    offsetId2 = 3750 + channelId2;
                    filterId2 = 3950 + channelId2;
                }
                else if (channelId2 >= 8 && channelId2 <= 15)
                {
                    charId2 = 4850 + channelId2 - 8;
                    fixedId2 = 3650 + channelId2 - 8;
                    offsetId2 = 3770 + channelId2 - 8;
                    filterId2 = 3970 + channelId2 - 8;
                }
            }
            public override void doSomeWork()
            {
                _level++;
                try
                {
                    // Step 1 sends every write in a single call: 8 commands per channel, plus 2
                    // more for each object that has a Filter, so 16 to 20 in total. If a command
                    // fails partway through, the ones already sent stay applied.
                    if (_level == 1)
                    {
                        convNbr = BitConverter.GetBytes(charId1);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);
                        // Channel 1's characteristic receives channelConfig2's Min and Max. This
                        // cross-assignment is what swaps the two channels.
                        convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.Min));
                        idx2 = new byte[6];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        idx2[2] = 0;
                        idx2[3] = 0;
                        idx2[4] = convNbr[0];
                        idx2[5] = convNbr[1];

                        if (channelId1 >= 0 && channelId1 <= 7)
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_Y_VALUE, idx2);
                        }
                        else
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_X_VALUE, idx2);
                        }
                        // Same six-byte buffer, now with point 1 and channelConfig2's Max, still
                        // addressed to channel 1's characteristic.
                        idx2[2] = 1;
                        idx2[3] = 0;
                        convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.Max));
                        idx2[4] = convNbr[0];
                        idx2[5] = convNbr[1];

                        if (channelId1 >= 0 && channelId1 <= 7)
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_Y_VALUE, idx2);
                        }
                        else
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_X_VALUE, idx2);
                        }
                        // Saves channel 1's characteristic before its parameters are written, in
                        // the same order as steps 4 to 6 of the set task.
                        idx2 = new byte[2];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SAVE_CHARACTERISTIC, idx2);

                        data = new byte[2];
                        convNbr = BitConverter.GetBytes(offsetId1);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                        convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.DefaultValue));
                        idx2 = new byte[4];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        idx2[2] = convNbr[0];
                        idx2[3] = convNbr[1];
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, idx2);

                        data = new byte[2];
                        convNbr = BitConverter.GetBytes(fixedId1);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);

                        // A CurrentValue of -1 is replaced by DefaultValue. For example,
                        // CurrentValue -1 with DefaultValue 20 writes 20 to channel 1's fixedId
                        // parameter.
                        if (channelConfig2.CurrentValue == -1)
                        {
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.DefaultValue));
                        }
                        else
                        {
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.CurrentValue));
                        }
                        idx2 = new byte[4];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        idx2[2] = convNbr[0];
                        idx2[3] = convNbr[1];
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, idx2);

                        // The filter parameter is written only when the source object has a
                        // Filter; otherwise that channel keeps its device filter value.
                        if (channelConfig2.Filter != null)
                        {
                            data = new byte[2];
                            convNbr = BitConverter.GetBytes(filterId1);
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig2.Filter.CurrentValue));
                            idx2 = new byte[4];
                            idx2[0] = idx[0];
                            idx2[1] = idx[1];
                            idx2[2] = convNbr[0];
                            idx2[3] = convNbr[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, idx2);
                        }

                        // The same sequence for channel 2's ids, now with channelConfig1 as the
                        // source.
                        convNbr = BitConverter.GetBytes(charId2);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);
                        convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.Min));
                        idx2 = new byte[6];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        idx2[2] = 0;
                        idx2[3] = 0;
                        idx2[4] = convNbr[0];
                        idx2[5] = convNbr[1];

                        if (channelId2 >= 0 && channelId2 <= 7)
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_Y_VALUE, idx2);
                        }
                        else
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_X_VALUE, idx2);
                        }
                        idx2[2] = 1;
                        idx2[3] = 0;
                        convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.Max));
                        idx2[4] = convNbr[0];
                        idx2[5] = convNbr[1];

                        if (channelId2 >= 0 && channelId2 <= 7)
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_Y_VALUE, idx2);
                        }
                        else
                        {
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_X_VALUE, idx2);
                        }
                        idx2 = new byte[2];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SAVE_CHARACTERISTIC, idx2);

                        data = new byte[2];
                        convNbr = BitConverter.GetBytes(offsetId2);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                        convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.DefaultValue));
                        idx2 = new byte[4];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        idx2[2] = convNbr[0];
                        idx2[3] = convNbr[1];
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, idx2);

                        data = new byte[2];
                        convNbr = BitConverter.GetBytes(fixedId2);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);

                        // The same -1 rule applies to channelConfig1 before its value is written
                        // to channel 2's fixedId parameter.
                        if (channelConfig1.CurrentValue == -1)
                        {
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.DefaultValue));
                        }
                        else
                        {
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.CurrentValue));
                        }
                        idx2 = new byte[4];
                        idx2[0] = idx[0];
                        idx2[1] = idx[1];
                        idx2[2] = convNbr[0];
                        idx2[3] = convNbr[1];
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, idx2);

                        if (channelConfig1.Filter != null)
                        {
                            data = new byte[2];
                            convNbr = BitConverter.GetBytes(filterId2);
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(channelConfig1.Filter.CurrentValue));
                            idx2 = new byte[4];
                            idx2[0] = idx[0];
                            idx2[1] = idx[1];
                            idx2[2] = convNbr[0];
                            idx2[3] = convNbr[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, idx2);
                        }
                        // If swapped is true, each object takes back its own TrueIndex and
                        // channelConfig2 becomes virtual. Otherwise each object takes the other's
                        // TrueIndex and channelConfig1 becomes virtual. These writes change the
                        // caller's objects, because the task holds references to them.
                        if (swapped)
                        {
                            channelConfig1.ChannelIndex = channelConfig1.TrueIndex;
                            channelConfig1.Virtual = false;
                            channelConfig2.ChannelIndex = channelConfig2.TrueIndex;
                            channelConfig2.Virtual = true;
                        }
                        else
                        {
                            channelConfig1.ChannelIndex = channelConfig2.TrueIndex;
                            channelConfig1.Virtual = true;
                            channelConfig2.ChannelIndex = channelConfig1.TrueIndex;
                            channelConfig2.Virtual = false;
                        }
                    }
                    else if (_level == 2)
                    {
                        // The key's suffix chooses the A or B event names, and the flag passed is
                        // true. When swapped is true, channelConfig2 is published as TEMPERATURE
                        // and channelConfig1 as PRESSURE; otherwise the other way round. A key
                        // ending in neither suffix publishes nothing but still finishes.
                        if (key.EndsWith("_A_TASK"))
                        {
                            if (swapped)
                            {
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("TEMPERATURE_A", channelConfig2, true));
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("PRESSURE_A", channelConfig1, true));
                            }
                            else
                            {
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("TEMPERATURE_A", channelConfig1, true));
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("PRESSURE_A", channelConfig2, true));
                            }
                        }
                        else if (key.EndsWith("_B_TASK"))
                        {
                            if (swapped)
                            {
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("TEMPERATURE_B", channelConfig2, true));
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("PRESSURE_B", channelConfig1, true));
                            }
                            else
                            {
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("TEMPERATURE_B", channelConfig1, true));
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("PRESSURE_B", channelConfig2, true));
                            }
                        }
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // A failure in step 1 ends the task before step 2, so no events are raised and
                    // the index changes at the end of step 1 are skipped as well.
                    _finished = true;
                }
            }
        }
        private partial class GetNewChannelConfigurationTask : HazelnutTaskBase
        {
            /// <summary>
            /// The result for this task, built in init like the read task's: a clone of the channel
            /// data with RefreshCounter set one above RefreshInterval.
            /// </summary>
            private HazelnutChannelData retData;
            private string key;
            private int charId;
            private int fixedId;
            private int offsetId;
            private int filterId;
            private int channelId;

            private byte[] data = new byte[2];
            private byte[] convNbr = new byte[0];
            private byte[] idx = new byte[0];
            private byte[] pointValue = new byte[4];
            private byte[] retVal = new byte[4];
            private byte[] idx2 = new byte[4];

            public GetNewChannelConfigurationTask()
            {
                init("UNKOWN", new HazelnutChannelData(), new HazelnutDeviceMonitor());
            }
            public GetNewChannelConfigurationTask(string id, HazelnutChannelData baseHcd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHcd, hdm);
            }
            /// <summary>
            /// Reads _monitor.Connection.Firmware after _monitor is assigned, so the monitor passed
            /// in must already have a usable Connection when the task is built.
            /// </summary>
            void init(string id, HazelnutChannelData baseHcd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                channelId = baseHcd.ChannelIndex;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                pointValue = new byte[4];
                retVal = new byte[4];
                idx2 = new byte[4];
                retData = baseHcd.Clone();
                retData.RefreshCounter = baseHcd.RefreshInterval + 1;

                // Firmware 306 and below use the split mapping shared with the other tasks. Later
                // firmware adds the 0-7 bases to any index, so channel 10 gets charId 4810 instead
                // of 4852.
                if (_monitor.Connection.Firmware <= 306)
                {
                    if (channelId >= 0 && channelId <= 7)
                    {
                        charId = 4800 + channelId;
                        fixedId = 3600 + channelId;
                        offsetId = 3750 + channelId;
                        filterId = 3950 + channelId;
                        convNbr = BitConverter.GetBytes(charId);
                    }
                    else if (channelId >= 8 && channelId <= 15)
                    {
                        charId = 4850 + channelId - 8;
                        fixedId = 3650 + channelId - 8;
                        offsetId = 3770 + channelId - 8;
                        filterId = 3970 + channelId - 8;
                        convNbr = BitConverter.GetBytes(charId);
                    }
                }
                else
                {
                    // This branch has no range check. Any index yields ids, for example index 12
                    // gives fixedId 3612, offsetId 3762 and filterId 3962.
                    charId = 4800 + channelId;
                    fixedId = 3600 + channelId;
                    offsetId = 3750 + channelId;
                    filterId = 3950 + channelId;
                    convNbr = BitConverter.GetBytes(charId);
                }
            }
        }
        #endregion
    }
}
