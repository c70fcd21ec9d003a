/*
 * Reads and writes a device nickname through a HazelnutDeviceMonitor's connection, using small
 * private task objects. Each task is stepped by repeated doSomeWork calls. Every call raises
 * _level, only the first call talks to the device, and that call sets _finished once it completes.
 * The get tasks decode a length-prefixed UTF-8 string from the reply, publish it through
 * triggerDataUpdate and store it in the monitor's Nickname. The set tasks send a payload of two
 * index bytes, a length byte and the UTF-8 bytes, using either the GET/SET_HARDWARE_ID commands or
 * the SYSTEM_INTERFACE command.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Threading;

using pririVan;

namespace HazelnutLib2.HazelnutDeviceMonitorTasks
{
    public class HazelnutDeviceMonitor2 : IDisposable
    {
        #region IDisposable Members

        /// <summary>
        /// Set by Dispose(bool), so only the first call can reach the body of the !_disposed check.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Runs the disposing path, then calls GC.SuppressFinalize so the runtime does not also
        /// finalize this instance.
        /// </summary>
        public virtual void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The flag is set in the finally block, so it ends up true even if the guarded block
        /// throws.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            try
            {
                if (!_disposed)
                {
                    
                }
            }
            finally
            {
                _disposed = true;
            }
        }

        #endregion

        #region HazelnutDeviceMonitor

        // Dummy Task hast just been created
        private class HazelnutTaskBase
        {
            /// <summary>
            /// Each task gets these values from init below, which the parameterless base
            /// constructor runs before any derived constructor body.
            /// </summary>
            protected int _priority;
            protected int _level;
            protected int _skipCount;
            /// <summary>
            /// The skip counters and limits are set to zero by init and are not read anywhere else
            /// in this class.
            /// </summary>
            protected int _minimumSkips;
            protected int _maximumSkips;
            protected bool _finished;
            protected bool _skip;
            protected HazelnutDeviceMonitor _monitor;

            /// <summary>
            /// Every derived constructor implicitly runs this first, so each task starts with
            /// priority 10, level 0 and a fresh monitor. The derived class's own init then replaces
            /// that monitor.
            /// </summary>
            public HazelnutTaskBase()
            {
                init(10, new HazelnutDeviceMonitor());
            }

            private void init(int priority, HazelnutDeviceMonitor monitor)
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
            /// The base step does nothing. Derived tasks override it and use _level as a step
            /// counter.
            /// </summary>
            public virtual void doSomeWork()
            {

            }


            public int Priority
            {
                get { return _priority; }
                set { _priority = value; }
            }

            public int Level
            {
                get { return _level; }
                set { _level = value; }
            }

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


        // GET NICKNAME TASK
        private class GetNicknameTask : HazelnutTaskBase
        {
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            /// <summary>
            /// Holds a clone of the caller's parameter data, so the values written below go to the
            /// copy and not to baseHpd.
            /// </summary>
            private HazelnutParameterData retData;
            private String key;
            private byte[] convNbr;

            public GetNicknameTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public GetNicknameTask(String id,
                                   HazelnutParameterData baseHpd,
                                   HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            private void init(String id,
                              HazelnutParameterData baseHpd,
                              HazelnutDeviceMonitor hdm)
            {
                key = id;
                // A null baseHpd throws here, inside the constructor, not inside doSomeWork's
                // catch.
                retData = baseHpd.Clone();
                _monitor = hdm;
            }

            public override void doSomeWork()
            {
                // _level is raised before the try. If the first call throws and is swallowed, a
                // later call sees level 2, skips the work, and the task stays unfinished.
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        data = new byte[2];
                        convNbr = new byte[2];
                        retVal = new byte[32];

                        // extended device index [1]
                        data[0] = 1;

                        // extended device index [0]
                        data[1] = 0;

                        // The reply replaces the 32-byte buffer allocated just above. Its first
                        // byte is read as the length of the string that follows.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_HARDWARE_ID, data);

                        // A length byte of 255 gives an empty nickname. Otherwise bytes 1 to
                        // length are decoded; for example, retVal[0] = 3 takes retVal[1],
                        // retVal[2] and retVal[3].
                        if (retVal[0] < 255)
                        {
                            byte[] encodedBytes = new byte[retVal[0]];

                            for (int i = 0; i < encodedBytes.Length; i++)
                            {
                                encodedBytes[i] = retVal[(i + 1)];
                            }

                            UTF8Encoding encoder = new UTF8Encoding();

                            // If the reply is shorter than its length byte claims, the copy loop
                            // throws. The catch then swallows it before any update is published.
                            retData.CurrentValue = encoder.GetString(encodedBytes).Trim();
                        }
                        else
                        {
                            retData.CurrentValue = String.Empty;
                        }

                        // Sets the counter one past the interval on the copied data before it is
                        // published.
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        // Update immediateley
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));

                        // The nickname is stored only after the update event has been raised with
                        // the same value.
                        _monitor.Nickname = Misc.NotNull(retData.CurrentValue);

                        // _finished is set only when every step above succeeded.
                        _finished = true;
                    }

                }
                catch (Exception)
                {
                }
            }

        }

        // SET NICKNAME TASK
        private class SetNicknameTask : HazelnutTaskBase
        {
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            private HazelnutParameterData paramConfig;
            private String key;
            private byte[] convNbr;
            private byte[] idx;

            public SetNicknameTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public SetNicknameTask(String id,
                                   HazelnutParameterData newHpd,
                                   HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            private void init(String id,
                              HazelnutParameterData newHpd,
                              HazelnutDeviceMonitor hdm)
            {
                key = id;
                // Keeps the caller's object itself, not a clone; this task only reads CurrentValue
                // from it.
                paramConfig = newHpd;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        // The value to send comes from the caller's CurrentValue, passed through
                        // Misc.NotNull.
                        String currentValue = Misc.NotNull(paramConfig.CurrentValue);
                        UTF8Encoding utf8 = new UTF8Encoding();

                        if (currentValue.Length > 32)
                        {
                            // Sting is too long so truncate to 32 characters.
                            currentValue = currentValue.Substring(0, 32);
                        }
                        // The limit above counts characters, not bytes. Thirty-two multi-byte
                        // characters therefore give more than 32 encoded bytes.
                        convNbr = utf8.GetBytes(currentValue);

                        // The payload is laid out as index byte 1, index byte 0, a length byte,
                        // then the encoded text from offset 3; for example, "ab" gives 5 bytes.
                        data = data = new byte[3 + convNbr.Length ];
                        retVal = new byte[32];
                        idx = null;

                        // extended device index [1]
                        data[0] = 1;

                        // extended device index [0]
                        data[1] = 0;

                        // Number of bytes
                        data[2] = Convert.ToByte(convNbr.Length);

                        // Numerical value of CurrentValue
                        Array.Copy(convNbr,
                                    0,
                                    data,
                                    3,
                                    convNbr.Length);

                        // execute command
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_HARDWARE_ID, data);
                        // The reply to the set command is not inspected, so the task finishes as
                        // soon as executeCommand returns without throwing.
                        _finished = true;
                    }

                }
                catch (Exception)
                {
                }
            }
        }







        // GET NICKNAME TASK VIA NEW SYSTEM
        private class GetNewNicknameTask : HazelnutTaskBase
        {
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            private HazelnutParameterData retData;
            private String key;
            private byte[] convNbr;

            public GetNewNicknameTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public GetNewNicknameTask(String id,
                                   HazelnutParameterData baseHpd,
                                   HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            private void init(String id,
                              HazelnutParameterData baseHpd,
                              HazelnutDeviceMonitor hdm)
            {
                key = id;
                retData = baseHpd.Clone();
                _monitor = hdm;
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

                        // extended device index [1]
                        data[0] = 0;

                        // extended device index [0]
                        data[1] = 0;

                        // This version fetches the whole system-interface reply and searches it
                        // for the nickname field, rather than asking for the nickname alone.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SYSTEM_INTERFACE, data);

                        //
                        // Go through the return data and find the number of the value you are looking for
                        //
                        int offset = 30;
                        // The walk starts at byte 30, and each of the seven passes jumps over one
                        // length-prefixed field. If retVal[30] is 4, the next field's length byte
                        // is at 35; after seven jumps, offset points at the nickname's length
                        // byte.
                        int j = 0;

                        // Skip through Advisory Info and Asset Tag
                        for (j = 0; j < 7; j++)
                        {
                            offset = offset + 1 + Convert.ToInt32(retVal[offset]);
                        }

                        // The eighth field is copied out using its own length byte. Any offset or
                        // length past the reply's end throws and is swallowed by the catch.
                        byte[] encodedBytes = new byte[retVal[offset]];

                        // The copy starts one byte after the length byte, so the length byte is
                        // not part of the decoded text.
                        Array.Copy(retVal, offset + 1, encodedBytes, 0, retVal[offset]);

                        UTF8Encoding encoder = new UTF8Encoding();

                        retData.CurrentValue = encoder.GetString(encodedBytes).Trim();
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        // Update immediateley
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));

                        _monitor.Nickname = Misc.NotNull(retData.CurrentValue);

                        _finished = true;
                    }

                }
                catch (Exception)
                {
                }
            }

        }

        // SET NICKNAME TASK VIA NEW SYSTEM
        private class SetNewNicknameTask : HazelnutTaskBase
        {
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            private HazelnutParameterData paramConfig;
            private String key;
            private byte[] convNbr;

            public SetNewNicknameTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public SetNewNicknameTask(String id,
                                   HazelnutParameterData newHpd,
                                   HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            private void init(String id,
                              HazelnutParameterData newHpd,
                              HazelnutDeviceMonitor hdm)
            {
                key = id;
                paramConfig = newHpd;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                retVal = new byte[4];
            }

            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        String currentValue = Misc.NotNull(paramConfig.CurrentValue);
                        UTF8Encoding utf8 = new UTF8Encoding();
                        
                        // Texts of 255 characters or more keep their first 254. For example, a
                        // 300-character value is cut to 254 characters.
                        if (currentValue.Length >= 255)
                        {
                            // Sting is too long so truncate to 255 characters.
                            currentValue = currentValue.Substring(0, 254);
                        }
                        // The character cut above does not bound the byte count. If the encoding
                        // exceeds 255 bytes, Convert.ToByte below throws, the catch swallows it,
                        // and nothing is sent.
                        convNbr = utf8.GetBytes(currentValue);
                        
                        // Same layout as the older set task, except that the first byte is 2, and
                        // the command is SYSTEM_INTERFACE instead of SET_HARDWARE_ID.
                        data = new byte[3 + convNbr.Length ];
                        retVal = new byte[32];

                        // Parameter index
                        data[0] = 2;

                        // extended device index [0]
                        data[1] = 0;

                        // Number of bytes
                        data[2] = Convert.ToByte(convNbr.Length);

                        // Numerical value of CurrentValue
                        Array.Copy(convNbr,
                                    0,
                                    data,
                                    3,
                                    convNbr.Length);

                        // execute command
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SYSTEM_INTERFACE, data);
                        // As with the older set task, the device's reply is not read, and the task
                        // is finished once the command returns.
                        _finished = true;
                    }

                }
                catch (Exception)
                {
                }
            }
        }


        #endregion HazelnutDeviceMonitor


    }
}
