/*
 * Implements tasks that read and write a device's nickname and its classic Ethernet settings over
 * the monitor's connection. Each task does one step per doSomeWork call. It increments a level
 * counter, sends a command frame through executeCommand and sets _finished when done; exceptions
 * are caught inside the step, so none leave doSomeWork. The read tasks fill CurrentValue on cloned
 * parameter data, mark the value as due through RefreshCounter and publish it with
 * triggerDataUpdate. The nickname readers also register the device with the data logger once the
 * group values are known. The Ethernet reader pairs a select frame with a delayed fetch frame for
 * each setting; the writer sends each setting, saves them, waits while SavingEthernet is set, and
 * can restart after initiateOnTheFlyChange.
 */
using System;
using System.Text;
using System.Net.NetworkInformation;

using pririVan;

namespace HazelnutLib2
{
	public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
	{
        /// <summary>
        /// Reads the nickname in a single step with GET_HARDWARE_ID, publishes it under the task's
        /// key, copies it into the monitor's Nickname and may register the device with the data
        /// logger.
        /// </summary>
        private class GetNicknameTask : HazelnutTaskBase
        {
            /// <summary>
            /// Holds the result of Clone() on the parameter given at construction; this object's
            /// CurrentValue and RefreshCounter are set and it is the one sent in the update event.
            /// </summary>
            private HazelnutParameterData retData;
            /// <summary>
            /// Identifier sent with the update event so listeners can tell which parameter changed.
            /// </summary>
            private String key;
            /// <summary>
            /// The buffer fields are given new arrays at the start of doSomeWork, so their initial
            /// sizes do not matter.
            /// </summary>
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Parameterless constructor that builds placeholder objects under the id "UNKOWN" so
            /// the fields are never null.
            /// </summary>
            public GetNicknameTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public GetNicknameTask(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);

            }

            /// <summary>
            /// Shared by both constructors; _monitor must be set before doSomeWork runs, because
            /// every step goes through its Connection.
            /// </summary>
            private void init(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                retData = baseHpd.Clone();

                _monitor = hdm;

            }


            /// <summary>
            /// All the work happens on the first call; later calls only raise the level and do
            /// nothing else.
            /// </summary>
            public override void doSomeWork()
            {
                // The level is raised before the check, so the first call runs with level 1.
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        // New arrays on each run; the 32-byte retVal is replaced by whatever
                        // executeCommand returns.
                        data = new byte[2];
                        convNbr = new byte[2];
                        retVal = new byte[32];

                        // Request payload 0x01, 0x00; SetNicknameTask starts its SET_HARDWARE_ID
                        // frame with the same two bytes.
                        data[0] = 0x01;
                        data[1] = 0x00;
                        // The length of the reply depends on the connection; only byte 0 and the
                        // bytes after it that it counts are read.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_HARDWARE_ID, data);
                        // A first byte of 0xFF means no nickname is stored; any other value is
                        // taken as the length of the nickname bytes that follow it.
                        if (retVal[0] < 0xFF)
                        {
                            // The length byte is trusted; a value larger than the reply minus one
                            // throws and ends the task through the outer catch.
                            byte[] retValNick = new byte[retVal[0]];
                            // Copies the counted bytes that start just after the length byte.
                            // Example: a reply of 03 41 42 43 gives the three bytes of "ABC".
                            for (int i = 0; i < retValNick.Length; i++)
                            {
                                retValNick[i] = retVal[i + 1];
                            }

                            // A default UTF8Encoding replaces invalid byte sequences instead of
                            // throwing, and Trim then removes leading and trailing whitespace.
                            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
                            retData.CurrentValue = enc.GetString(retValNick).Trim();                                
                            
                            
                        }
                        else
                        {
                            // An empty string, not null, is published when no nickname is stored.
                            retData.CurrentValue = "";
                        }
                        // Setting the counter past the interval marks the value as due, so
                        // listeners treat it as fresh right away.
                        retData.RefreshCounter = retData.RefreshInterval + 1;
                        // The event carries the cloned parameter, so listeners get the decoded
                        // value together with its raised refresh counter.
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));
                        // The monitor's Nickname is set after the event is raised, so listeners
                        // running inside triggerDataUpdate still see the previous value.
                        _monitor.Nickname = Misc.NotNull(retData.CurrentValue);
                        // Registration with the data logger needs a non-empty nickname and is
                        // attempted only once, while the logger reports the device as
                        // unregistered.
                        if (_monitor.Nickname != "" && _monitor.DataLogger != null && !_monitor.DataLogger.DeviceRegistered)
                        {
                            // Both group parameters are looked up through the monitor's agent;
                            // either one may come back null.
                            HazelnutParameterData devGroup = _monitor.Agent.getSingleParameter("GROUP_A", false);
                            HazelnutParameterData devGroupPosition = _monitor.Agent.getSingleParameter("GROUP_POSITION_A", false);
                            // Defaults used only until the real values are read.
                            int groupVal = 0;
                            int groupPositionVal = 0;
                            if (devGroup != null)
                            {
                                // Misc.NotNullInt turns the stored value into an int.
                                groupVal = Misc.NotNullInt(devGroup.CurrentValue);
                            }
                            if (devGroupPosition != null)
                            {
                                groupPositionVal = Misc.NotNullInt(devGroupPosition.CurrentValue);
                            }
                            
                            // Both group values must have been read from the device; defaults of 0
                            // are never sent to the logger.
                            if (devGroup != null && devGroup.HasBeenRetrieved && devGroupPosition != null && devGroupPosition.HasBeenRetrieved)
                            {
                                // Sends the group, the group position, the monitor's serial and
                                // the new nickname.
                                _monitor.DataLogger.registerDevice(groupVal, groupPositionVal, _monitor.Serial, _monitor.Nickname);
                            }
                        }
                        // Reached only if no step threw; otherwise _finished stays unset.
                        _finished = true;
                    }

                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// Writes the nickname in a single step with SET_HARDWARE_ID. The frame carries a one-byte
        /// length followed by the UTF-8 bytes of the name, which is cut to at most 32 characters.
        /// </summary>
        private class SetNicknameTask : HazelnutTaskBase
        {
            /// <summary>
            /// Kept as passed, with no Clone; CurrentValue is read when doSomeWork runs, so a
            /// change made to this object before then is the value written.
            /// </summary>
            private HazelnutParameterData paramConfig;
            private String key;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            /// <summary>
            /// Parameterless constructor with the same placeholder arguments as the reader.
            /// </summary>
            private byte[] retVal = new byte[4];            public SetNicknameTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }


            public SetNicknameTask(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            /// <summary>
            /// Also resets the buffers, so a task that is set up again starts from the same sizes.
            /// </summary>
            private void init(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                paramConfig = newHpd;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];


            }


            /// <summary>
            /// One-shot: only the first call sends the frame, and the reply is not examined.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        // Misc.NotNull guards the value read from the parameter.
                        string nickname = Misc.NotNull(paramConfig.CurrentValue);
                        System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
                        // Truncation counts characters, not bytes, so a 32-character name with
                        // multi-byte characters can encode to more than 32 bytes; Convert.ToByte
                        // throws once the byte count passes 255.
                        if (nickname.Length > 32)
                        {
                            nickname = nickname.Substring(0, 32);
                        }                        
                        // Byte count, not character count, decides the frame size from here on.
                        convNbr = enc.GetBytes(nickname);
                        // Layout is two command bytes, one length byte, then the UTF-8 name bytes,
                        // so the frame length follows the name.
                        data = data = new byte[3 + convNbr.Length];
                        retVal = new byte[32];
                        idx = null;
                        data[0] = 0x01;
                        data[1] = 0x00;
                        // Example: "Pump" gives four bytes, so the frame is 01 00 04 followed by
                        // those four bytes, seven bytes in all.
                        data[2] = Convert.ToByte(convNbr.Length);
                        Array.Copy(convNbr, 0, data, 3, convNbr.Length);
                        // The reply is discarded; success is not checked before finishing.
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_HARDWARE_ID, data);
                        
                        // Set only if the conversion and the command did not throw.
                        _finished = true;
                    }

                }
                catch (Exception)
                {
                }                                
            }            
        }
        
        /// <summary>
        /// Reads the nickname from a SYSTEM_INTERFACE reply. It walks a chain of length-prefixed
        /// fields to reach the nickname, strips padding, then publishes the name and may register
        /// the device like the older reader.
        /// </summary>
        private class GetNewNicknameTask : HazelnutTaskBase
        {
            /// <summary>
            /// The cloned parameter that receives the decoded nickname and is sent with the event.
            /// </summary>
            private HazelnutParameterData retData;
            private String key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Parameterless constructor with placeholder arguments.
            /// </summary>
            public GetNewNicknameTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public GetNewNicknameTask(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);

            }

            /// <summary>
            /// Same setup as the older reader: keep the key, clone the parameter and keep the
            /// monitor.
            /// </summary>
            private void init(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                retData = baseHpd.Clone();

                _monitor = hdm;

            }


            /// <summary>
            /// The first call does all the work; any later call finishes the task.
            /// </summary>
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

                        // Read request 0x00, 0x00; SetNewNicknameTask uses the same command with
                        // 0x02, 0x00 to write.
                        data[0] = 0x00;
                        data[1] = 0x00;
                        // The walk below needs a reply longer than 30 bytes; a shorter one throws
                        // at the first index.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SYSTEM_INTERFACE, data);
                        // Fixed start of the field chain in the reply.
                        int retValNickOffset = 30;
                        // The system-interface reply is a chain of length-prefixed fields starting
                        // at index 30; each step skips one length byte plus that many data bytes.
                        // Seven skips land on the nickname's length byte. Example: if byte 30 is
                        // 4, the next length byte is at 35.
                        retValNickOffset = retValNickOffset + 1 + Convert.ToInt32(retVal[30]);
                        // Each of these lines reads the length byte at the current offset and
                        // moves past that byte and its data. Example: lengths 4, 0, 2 at offsets
                        // 30, 35 and 36 move the offset to 35, 36 and then 39.
                        retValNickOffset = retValNickOffset + 1 + Convert.ToInt32(retVal[retValNickOffset]);
                        retValNickOffset = retValNickOffset + 1 + Convert.ToInt32(retVal[retValNickOffset]);
                        retValNickOffset = retValNickOffset + 1 + Convert.ToInt32(retVal[retValNickOffset]);
                        retValNickOffset = retValNickOffset + 1 + Convert.ToInt32(retVal[retValNickOffset]);
                        retValNickOffset = retValNickOffset + 1 + Convert.ToInt32(retVal[retValNickOffset]);
                        // After this seventh move, retValNickOffset points at the nickname's
                        // length byte; the name itself starts one byte later.
                        retValNickOffset = retValNickOffset + 1 + Convert.ToInt32(retVal[retValNickOffset]);
                        // Any length byte pointing past the reply throws here and the task ends
                        // silently through the outer catch, leaving the nickname unpublished.
                        byte[] retValNick = new byte[retVal[retValNickOffset]];
                        // Copies exactly that many bytes; a count running past the end of the
                        // reply throws.
                        Array.Copy(retVal, retValNickOffset + 1, retValNick, 0, retVal[retValNickOffset]);
                        System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();                        
                        // Skipped for a zero-length field; decoding an empty array then gives an
                        // empty string.
                        if (retValNick.Length > 0)
                        {
                            // A single trailing 0x0E byte is dropped before the trailing zero
                            // bytes are stripped; the order matters because a 0x0E after padding
                            // would otherwise hide the zeros.
                            if (retValNick[retValNick.Length - 1] == 0x0E)
                            {
                                // Builds a copy one byte shorter, which drops the trailing 0x0E.
                                byte[] newString = new byte[retValNick.Length - 1];
                                Array.Copy(retValNick, newString, retValNick.Length - 1);
                                retValNick = newString;
                            }

                            // Walks back over zero padding; if every byte is zero, j ends at -1
                            // and the result is an empty array, giving an empty nickname.
                            int j = retValNick.Length - 1;
                            while (j >= 0 && retValNick[j] == 0x00)
                            {
                                j--;
                            }

                            // Keeps bytes 0 to j. Example: 41 42 00 00 leaves j at 1, so two bytes
                            // remain, which decode to "AB".
                            byte[] newNickVal = new byte[j + 1];
                            Array.Copy(retValNick, newNickVal, j + 1);
                            retValNick = newNickVal;
                        }

                        // Trim removes any surrounding whitespace left after the padding is
                        // stripped.
                        retData.CurrentValue = enc.GetString(retValNick).Trim();

                        // A failure in this cleanup is caught here, so the decoded value is still
                        // published.
                        try
                        {
                            // Removes the escaped forms of the same 0x00 and 0x0E bytes, in case
                            // they reached the string as text rather than as raw bytes.
                            retData.CurrentValue = Convert.ToString(retData.CurrentValue).Replace("&#x0;", "").Replace("&#xE;", "");

                        }
                        catch (Exception)
                        {
                        }
                        // Marks the value as due, the same way the older reader does.
                        retData.RefreshCounter = retData.RefreshInterval + 1;
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));
                        // Copied after the event is raised, as in GetNicknameTask.
                        _monitor.Nickname = Misc.NotNull(retData.CurrentValue);
                        // Unlike the older nickname read, an empty nickname does not block
                        // registration here.
                        if (_monitor.DataLogger != null && !_monitor.DataLogger.DeviceRegistered)
                        {
                            // Group lookups and registration follow the same rules as the older
                            // reader.
                            HazelnutParameterData devGroup = _monitor.Agent.getSingleParameter("GROUP_A", false);
                            HazelnutParameterData devGroupPosition = _monitor.Agent.getSingleParameter("GROUP_POSITION_A", false);
                            int groupVal = 0;
                            int groupPositionVal = 0;
                            if (devGroup != null)
                            {
                                groupVal = Misc.NotNullInt(devGroup.CurrentValue);
                            }
                            if (devGroupPosition != null)
                            {
                                groupPositionVal = Misc.NotNullInt(devGroupPosition.CurrentValue);
                            }

                            // Registration still needs both group parameters to report
                            // HasBeenRetrieved.
                            if (devGroup != null && devGroup.HasBeenRetrieved && devGroupPosition != null && devGroupPosition.HasBeenRetrieved)
                            {
                                _monitor.DataLogger.registerDevice(groupVal, groupPositionVal, _monitor.Serial, _monitor.Nickname);
                            }
                        }
                        // Ends the task after a successful first call.
                        _finished = true;
                    }
                    else
                    {
                        // If the first call threw before _finished was set, the next call lands
                        // here and ends the task without publishing.
                        _finished = true;
                    }

                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// Writes the nickname through SYSTEM_INTERFACE as a fixed 35-byte frame: a three-byte
        /// header and a 32-byte name field that is zero-padded.
        /// </summary>
        private class SetNewNicknameTask : HazelnutTaskBase
        {
            /// <summary>
            /// Read at run time and not cloned, like SetNicknameTask's parameter.
            /// </summary>
            private HazelnutParameterData paramConfig;
            private String key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Parameterless constructor with placeholder arguments.
            /// </summary>
            public SetNewNicknameTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public SetNewNicknameTask(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            /// <summary>
            /// Resets the buffers and keeps the parameter and monitor that doSomeWork uses.
            /// </summary>
            private void init(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                paramConfig = newHpd;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                retVal = new byte[4];


            }


            /// <summary>
            /// One-shot: only the first call builds and sends the frame.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        // The text to write, taken from the parameter at run time.
                        string nickname = Misc.NotNull(paramConfig.CurrentValue);
                        System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
                        // The nickname field is fixed at 32 bytes: the length byte is always 32
                        // and unused bytes stay zero, which is the padding the read side strips.
                        if (nickname.Length >= 32)
                        {
                            // First cuts to 32 characters, which is enough when every character
                            // encodes to a single byte.
                            nickname = nickname.Substring(0, 32);
                        }
                        // Then drops one character at a time until the UTF-8 form fits. Example:
                        // 32 characters that include one two-byte character encode to 33 bytes, so
                        // one character goes and 31 characters remain in 32 bytes.
                        while (enc.GetByteCount(nickname) > 32)
                        {
                            nickname = nickname.Substring(0, nickname.Length - 1);
                        }
                        // At most 32 bytes here, so the copy below stays inside the frame.
                        convNbr = enc.GetBytes(nickname);                        
                        // 3 header bytes plus the 32-byte field makes 35; bytes past the name stay
                        // zero.
                        data = new byte[35];
                        retVal = new byte[32];
                        // Write selector 0x02, 0x00, as opposed to 0x00, 0x00 for the read.
                        data[0] = 0x02;
                        data[1] = 0x00;
                        data[2] = 32;
                        // The name was shortened above so its UTF-8 form fits the 32-byte field
                        // within the 35-byte frame.
                        Array.Copy(convNbr, 0, data, 3, convNbr.Length);

                        // The reply is not examined.
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SYSTEM_INTERFACE, data);
                        
                        // Set only when nothing above threw.
                        _finished = true;
                    }

                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// Reads IP, subnet, gateway, port and DHCP flag one at a time. Each odd level selects a
        /// setting on the device, then the following even level waits at least one call before
        /// fetching the answer, retrying up to three calls in all.
        /// </summary>
        private class GetEthernetDataClassicTask : HazelnutTaskBase
        {
            /// <summary>
            /// Entries 0 to 4 receive IP, subnet, gateway, port and the DHCP flag; entries 5 to 11
            /// are only published again after the DHCP flag is read.
            /// </summary>
            private HazelnutParameterData[] retData;
            /// <summary>
            /// Stored but not used as an event key; each event here uses its own fixed key string.
            /// </summary>
            private String key;
            /// <summary>
            /// These buffers are given new arrays in every step that sends a frame.
            /// </summary>
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            public GetEthernetDataClassicTask()
            {
                // The default constructor uses an empty array; running that instance would throw
                // on the first retData index and be swallowed.
                init("UNKOWN", new HazelnutParameterData[0], new HazelnutDeviceMonitor());
            }

            /// <summary>
            /// The array must list the entries in the order described above.
            /// </summary>
            public GetEthernetDataClassicTask(string id, HazelnutParameterData[] baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);

            }

            /// <summary>
            /// Clone is called on every entry, so each entry of baseHpd must be non-null; the array
            /// length is kept as given.
            /// </summary>
            private void init(string id, HazelnutParameterData[] baseHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                retData = new HazelnutParameterData[baseHpd.Length];
                for (int i = 0; i < baseHpd.Length; i++)
                {
                    retData[i] = baseHpd[i].Clone();
                }
                _monitor = hdm;

            }


            /// <summary>
            /// Odd levels send a select frame 0x05 0x00, setting byte, 0x00 0x00; even levels wait
            /// and then send the fetch frame 0x07 0x00 and decode the reply.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        // Setting byte 0x10 selects the IP address; the other odd levels use 0x12,
                        // 0x13, 0x1a and 0x1e.
                        data = new byte[5];
                        convNbr = new byte[2];
                        retVal = new byte[32];
                        data[0] = 0x05;
                        data[1] = 0x00;
                        data[2] = 0x10;
                        data[3] = 0x00;
                        data[4] = 0x00;
                        // The reply to the select frame is not read; only the later fetch is
                        // decoded.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                        // With minimum 1 and maximum 3, the next level skips once and then tries
                        // the fetch on up to two further calls.
                        _minimumSkips = 1;
                        _maximumSkips = 3;
                        _skipCount = 0;
                        _skip = true;
                    }
                    else if (_level == 2)
                    {
                        // Trace with minimum 1 and maximum 3: the first call waits (count 1), the
                        // second fetches (count 2), and an empty reply brings a third fetch (count
                        // 3). If that one is empty too, the fourth call (count 4) does nothing and
                        // the call after that runs level 3.
                        _skipCount++;
                        if (_skipCount <= _minimumSkips)
                        {
                            // Stepping the level back makes the next call's increment land on this
                            // same level again, which is how waiting is done in this task model.
                            _level--;
                            _skip = true;
                        }
                        else if (_skipCount <= _maximumSkips)
                        {
                            data = new byte[2];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            data[0] = 0x07;
                            data[1] = 0x00;
                            // The fetch frame is the same for every setting; which value comes
                            // back depends on the select frame sent just before it.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            // An empty reply retries the fetch until the maximum is reached; after
                            // that the level is left as is and the next call moves on to the next
                            // setting without a value.
                            if (retVal.Length > 0)
                            {
                                byte[] transfer = new byte[4];
                                transfer[0] = retVal[0];
                                string newValue;
                                newValue = (BitConverter.ToInt32(transfer, 0)).ToString();
                                transfer[0] = retVal[1];
                                newValue = newValue + "." + (BitConverter.ToInt32(transfer, 0)).ToString();
                                transfer[0] = retVal[2];
                                newValue = newValue + "." + (BitConverter.ToInt32(transfer, 0)).ToString();
                                transfer[0] = retVal[3];
                                newValue = newValue + "." + (BitConverter.ToInt32(transfer, 0)).ToString();
                                // Marks the IP as due before the value and the event are set.
                                retData[0].RefreshCounter = retData[0].RefreshInterval + 1;
                                retData[0].CurrentValue = newValue;
                                // Published under the fixed key "ETHERNET_IP_A", not under the
                                // task's key.
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_IP_A", retData[0], true));
                            }
                            else
                            {
                                // Steps back so the next call repeats this fetch level.
                                _level--;
                                _skip = true;
                            }
                        }
                    }
                    else if (_level == 3)
                    {
                        // Select frame for the subnet mask, setting byte 0x12.
                        data = new byte[5];
                        convNbr = new byte[2];
                        retVal = new byte[32];
                        data[0] = 0x05;
                        data[1] = 0x00;
                        data[2] = 0x12;
                        data[3] = 0x00;
                        data[4] = 0x00;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                        _minimumSkips = 1;
                        _maximumSkips = 3;
                        _skipCount = 0;
                        _skip = true;
                    }
                    else if (_level == 4) //SUBNET
                    {
                        // The same wait-then-fetch pattern as level 2, with its own fresh count.
                        _skipCount++;
                        if (_skipCount <= _minimumSkips)
                        {
                            _level--;
                            _skip = true;
                        }
                        else if (_skipCount <= _maximumSkips)
                        {
                            data = new byte[2];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            data[0] = 0x07;
                            data[1] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            if (retVal.Length > 0)
                            {
                                // Decoded into dotted text the same way as the IP address.
                                byte[] transfer = new byte[4];
                                transfer[0] = retVal[0];
                                string newValue = (BitConverter.ToInt32(transfer, 0)).ToString();
                                transfer[0] = retVal[1];
                                newValue = newValue + "." + (BitConverter.ToInt32(transfer, 0)).ToString();
                                transfer[0] = retVal[2];
                                newValue = newValue + "." + (BitConverter.ToInt32(transfer, 0)).ToString();
                                transfer[0] = retVal[3];
                                newValue = newValue + "." + (BitConverter.ToInt32(transfer, 0)).ToString();
                                // The subnet mask goes into entry 1.
                                retData[1].RefreshCounter = retData[1].RefreshInterval + 1;
                                retData[1].CurrentValue = newValue;
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_SUBNET_A", retData[1], true));                                
                            }
                            else
                            {
                                // An empty reply repeats the fetch until the count passes the
                                // maximum.
                                _level--;
                                _skip = true;
                            }
                        }
                    }
                    else if (_level == 5)
                    {
                        // Select frame for the gateway, setting byte 0x13.
                        data = new byte[5];
                        convNbr = new byte[2];
                        retVal = new byte[32];
                        data[0] = 0x05;
                        data[1] = 0x00;
                        data[2] = 0x13;
                        data[3] = 0x00;
                        data[4] = 0x00;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                        _minimumSkips = 1;
                        _maximumSkips = 3;
                        _skipCount = 0;
                        _skip = true;
                    }
                    else if (_level == 6) //GATEWAY
                    {
                        // The same wait-then-fetch pattern, for the gateway.
                        _skipCount++;
                        if (_skipCount <= _minimumSkips)
                        {
                            _level--;
                            _skip = true;
                        }
                        else if (_skipCount <= _maximumSkips)
                        {
                            data = new byte[2];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            data[0] = 0x07;
                            data[1] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            if (retVal.Length > 0)
                            {
                                // Dotted text again, from reply bytes 0 to 3.
                                byte[] transfer = new byte[4];
                                transfer[0] = retVal[0];
                                string newValue = (BitConverter.ToInt32(transfer, 0)).ToString();
                                transfer[0] = retVal[1];
                                newValue = newValue + "." + (BitConverter.ToInt32(transfer, 0)).ToString();
                                transfer[0] = retVal[2];
                                newValue = newValue + "." + (BitConverter.ToInt32(transfer, 0)).ToString();
                                transfer[0] = retVal[3];
                                newValue = newValue + "." + (BitConverter.ToInt32(transfer, 0)).ToString();
                                // The gateway goes into entry 2.
                                retData[2].RefreshCounter = retData[2].RefreshInterval + 1;
                                retData[2].CurrentValue = newValue;
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_GATEWAY_A", retData[2], true));
                            }                            
                            else
                            {
                                _level--;
                                _skip = true;
                            }
                        }
                    }
                    else if (_level == 7)
                    {
                        // Select frame for the port, setting byte 0x1a.
                        data = new byte[5];
                        convNbr = new byte[2];
                        retVal = new byte[32];
                        data[0] = 0x05;
                        data[1] = 0x00;
                        data[2] = 0x1a;
                        data[3] = 0x00;
                        data[4] = 0x00;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                        _minimumSkips = 1;
                        _maximumSkips = 3;
                        _skipCount = 0;
                        _skip = true;
                    }
                    else if (_level == 8) // PORT
                    {
                        // The same wait-then-fetch pattern, for the port.
                        _skipCount++;
                        if (_skipCount <= _minimumSkips)
                        {
                            _level--;
                            _skip = true;
                        }
                        else if (_skipCount <= _maximumSkips)
                        {
                            data = new byte[2];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            data[0] = 0x07;
                            data[1] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            if (retVal.Length > 0)
                            {
                                // Unlike the address fields, the port is stored as an int, not as
                                // text.
                                retData[3].RefreshCounter = retData[3].RefreshInterval + 1;
                                // The port comes from the first two reply bytes in little-endian
                                // order. Example: 0x50, 0x1F gives 8016.
                                retData[3].CurrentValue = BitConverter.ToInt32(new byte[4] { retVal[0], retVal[1], 0x00, 0x00 }, 0);
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_PORT_A", retData[3], true));
                            }
                            else
                            {
                                _level--;
                                _skip = true;
                            }
                        }
                    }
                    else if (_level == 9)
                    {
                        data = new byte[5];
                        convNbr = new byte[2];
                        retVal = new byte[32];
                        data[0] = 0x05;
                        data[1] = 0x00;
                        data[2] = 0x1e;
                        data[3] = 0x00;
                        data[4] = 0x00;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                        _minimumSkips = 1;
                        _maximumSkips = 3;
                        _skipCount = 0;
                        _skip = true;
                    }
                    else if (_level == 10) // DHCP_FLAG
                    {
                        // On this last level the retries are checked in a different order, so that
                        // running out of retries ends the task.
                        _skipCount++;
                        if (_skipCount <= _minimumSkips)
                        {
                            _level--;
                            _skip = true;
                        }
                        else if (_skipCount > _maximumSkips)
                        {
                            // Ends the task with no DHCP value and without publishing entries 5 to
                            // 11 again.
                            _finished = true;

                        }
                        else
                        {
                            data = new byte[2];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            data[0] = 0x07;
                            data[1] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            if (retVal.Length > 0)
                            {
                                retData[4].RefreshCounter = retData[4].RefreshInterval + 1;
                                // Only the first reply byte is used, stored as an int from 0 to
                                // 255.
                                retData[4].CurrentValue = BitConverter.ToInt32(new byte[4] {retVal[0], 0x00, 0x00, 0x00}, 0);
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_DHCP_FLAG_A", retData[4], true));

                                // The input array must hold at least twelve entries, or indexing 5
                                // to 11 throws and the update events for these entries are lost.
                                if (retData[5] != null)
                                {
                                    // Here the interval, not the counter, is increased before
                                    // republishing the extra network settings.
                                    retData[5].RefreshInterval++;
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_NTP_IP_A", retData[5], true));
                                }
                                if (retData[6] != null)
                                {
                                    retData[6].RefreshInterval++;
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_NTP_PORT_A", retData[6], true));
                                }
                                if (retData[7] != null)
                                {
                                    retData[7].RefreshInterval++;
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_ALARM_IP_A", retData[7], true));
                                }
                                if (retData[8] != null)
                                {
                                    retData[8].RefreshInterval++;
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_ALARM_PORT_A", retData[8], true));
                                }
                                if (retData[9] != null)
                                {
                                    retData[9].RefreshInterval++;
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_NETBIOS_NAME_A", retData[9], true));
                                }
                                if (retData[10] != null)
                                {
                                    retData[10].RefreshInterval++;
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_SMTP_STRING_A", retData[10], true));
                                }
                                if (retData[11] != null)
                                {
                                    retData[11].RefreshInterval++;
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ETHERNET_BROADCAST_PORT_A", retData[11], true));
                                }

                                // The normal end, reached only after a non-empty DHCP reply.
                                _finished = true;
                            }
                            else
                            {
                                _level--;
                                _skip = true;
                            }
                        }
                    }
                    else
                    {
                        // Any level above 10, such as one reached after the last fetch was given
                        // up, ends the task.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
             }
        }

        /// <summary>
        /// Writes IP, subnet, gateway, port and the DHCP flag at levels 1 to 5, one per call, and
        /// sends a save frame at level 6. Level 7 waits; level 8 is an alternative single command.
        /// A null entry skips its write.
        /// </summary>
        private class SetEthernetDataClassicTask : HazelnutTaskBase
        {
            /// <summary>
            /// May hold null entries; each write level checks its entry first.
            /// </summary>
            private HazelnutParameterData[] retData;   
            private String key;
            private byte[] convNbr;
            /// <summary>
            /// Reused by the save step at level 6, so its contents at that point are whatever the
            /// last write level left.
            /// </summary>
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            /// <summary>
            /// Set by initiateOnTheFlyChange when a change arrives at level 6 or later; when set,
            /// the wait and final branches start again from level 1 instead of finishing.
            /// </summary>
            private bool dataChanged;

            public SetEthernetDataClassicTask()
            {
                // The default constructor's array has five null entries, so every write step is
                // skipped.
                init("UNKOWN", new HazelnutParameterData[5], new HazelnutDeviceMonitor());
            }

            /// <summary>
            /// Entries 0 to 4 are the five writable settings; the null check on entry 5 decides
            /// level 8.
            /// </summary>
            public SetEthernetDataClassicTask(string id, HazelnutParameterData[] baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);

            }

            /// <summary>
            /// Only non-null entries are cloned; null ones stay null and their write steps are
            /// skipped.
            /// </summary>
            private void init(string id, HazelnutParameterData[] baseHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                retData = new HazelnutParameterData[baseHpd.Length];
                for (int i = 0; i < baseHpd.Length; i++)
                {
                    if (baseHpd[i] != null)
                    {
                        retData[i] = baseHpd[i].Clone();
                    }
                }

                // An array with more than eleven entries starts at level 7, so the first call
                // lands on level 8 and runs only the command used when entry 5 is set, skipping
                // the individual writes.
                if (baseHpd.Length > 11)
                {
                    _level = 7;
                }
                // Every step goes through the monitor's Connection and SavingEthernet.
                _monitor = hdm;

            }

            /// <summary>
            /// A change that arrives before the save step restarts from that field's level, because
            /// the next call increments it; later changes set a flag so the whole write sequence
            /// runs again once the save wait ends.
            /// </summary>
            public void initiateOnTheFlyChange(HazelnutParameterData hpd, string key)
            {
                // Keys are matched exactly; any other key is ignored and changes nothing.
                if (key == "ETHERNET_IP_A")
                {
                    // The level is set one below the target level because doSomeWork increments it
                    // before acting.
                    if (_level < 6)
                    {
                        // Example: at level 4, just after the port was written, an IP change sets
                        // level 0, so the following calls write IP, subnet, gateway, port and DHCP
                        // again before the save.
                        _level = 0;
                    }
                    else
                    {
                        dataChanged = true;
                    }
                    // The new value replaces the stored one at any level, so a restart sends it.
                    retData[0] = hpd.Clone();
                }
                else if (key == "ETHERNET_SUBNET_A")
                {                    
                    // Subnet changes restart from level 2 before the save.
                    if (_level < 6)
                    {
                        _level = 1;
                    }
                    else
                    {
                        dataChanged = true;
                    }
                    retData[1] = hpd.Clone();
                }
                else if (key == "ETHERNET_GATEWAY_A")
                {                    
                    // Gateway changes restart from level 3 before the save.
                    if (_level < 6)
                    {
                        _level = 2;
                    }
                    else
                    {
                        dataChanged = true;
                    }
                    retData[2] = hpd.Clone();
                }
                else if (key == "ETHERNET_PORT_A")
                {                    
                    // Port changes restart from level 4 before the save.
                    if (_level < 6)
                    {
                        _level = 3;
                    }
                    else
                    {
                        dataChanged = true;
                    }
                    retData[3] = hpd.Clone();
                }
                else if (key == "ETHERNET_DHCP_FLAG_A")
                {                    
                    // DHCP changes restart from level 5, just before the save.
                    if (_level < 6)
                    {
                        _level = 4;
                    }
                    else
                    {
                        dataChanged = true;
                    }
                    retData[4] = hpd.Clone();
                }
            }


            /// <summary>
            /// One step per call, in this order: five writes, save, wait, then finish or restart;
            /// level 8 is used only when init set the start level to 7.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        //Set IP (two set of 8) every time != 0
                        if (retData[0] != null)
                        {
                            // The frame is five header bytes plus four octets; data[4] counts the
                            // value bytes that follow, which is 4 here, 2 for the port, 1 for DHCP
                            // and 0 for the save.
                            data = new byte[9];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            try
                            {
                                // The address must be four dot-separated parts of 0 to 255; any
                                // other form throws inside this catch, the field is not sent, and
                                // the sequence moves on.
                                string[] values = retData[0].CurrentValue.ToString().Split(Convert.ToChar("."));
                                data[0] = 0x05;
                                data[1] = 0x00;
                                data[2] = 0x20;
                                data[3] = 0x00;
                                data[4] = 0x04;
                                data[5] = Convert.ToByte(values[0]);
                                data[6] = Convert.ToByte(values[1]);
                                data[7] = Convert.ToByte(values[2]);
                                data[8] = Convert.ToByte(values[3]);
                                // The reply is not checked; the next call goes on to the subnet.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch(Exception)
                            {
                            }

                        }
                    }
                    else if (_level == 2)
                    {
                        // Subnet mask written with setting byte 0x22, in the same layout as the
                        // IP.
                        if (retData[1] != null)
                        {
                            data = new byte[9];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            try
                            {
                                string[] values = retData[1].CurrentValue.ToString().Split(Convert.ToChar("."));
                                data[0] = 0x05;
                                data[1] = 0x00;
                                data[2] = 0x22;
                                data[3] = 0x00;
                                data[4] = 0x04;
                                data[5] = Convert.ToByte(values[0]);
                                data[6] = Convert.ToByte(values[1]);
                                data[7] = Convert.ToByte(values[2]);
                                data[8] = Convert.ToByte(values[3]);
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }                                
                            catch(Exception)
                            {
                            }                            
                        }
                    }
                    else if (_level == 3)
                    {
                        // Gateway written with setting byte 0x23.
                        if (retData[2] != null)
                        {
                            data = new byte[9];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            try
                            {
                                string[] values = retData[2].CurrentValue.ToString().Split(Convert.ToChar("."));
                                data[0] = 0x05;
                                data[1] = 0x00;
                                data[2] = 0x23;
                                data[3] = 0x00;
                                data[4] = 0x04;
                                data[5] = Convert.ToByte(values[0]);
                                data[6] = Convert.ToByte(values[1]);
                                data[7] = Convert.ToByte(values[2]);
                                data[8] = Convert.ToByte(values[3]);
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch(Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 4)
                    {
                        //Set Port (two) every time != 0
                        if (retData[3] != null)
                        {
                            // Five header bytes plus two port bytes.
                            data = new byte[7];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            try
                            {
                                data[0] = 0x05;
                                data[1] = 0x00;
                                data[2] = 0x2a;
                                data[3] = 0x00;
                                data[4] = 0x02;
                                // The port is sent as its two low bytes in little-endian order;
                                // values above 65535 lose their upper bits.
                                byte[] intermediate = BitConverter.GetBytes(Convert.ToInt32(retData[3].CurrentValue));
                                // On a little-endian machine these are the low byte then the high
                                // byte. Example: 8016 gives 0x50, 0x1F.
                                data[5] = intermediate[0];
                                data[6] = intermediate[1];
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch(Exception)
                            {
                            }
                        }
                    }
                    else if (_level == 5)
                    {
                        //Set DHCP true/false every time != 0
                        if (retData[4] != null)
                        {
                            // Five header bytes plus one flag byte.
                            data = new byte[6];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            try
                            {
                                data[0] = 0x05;
                                data[1] = 0x00;
                                data[2] = 0x2e;
                                data[3] = 0x00;
                                data[4] = 0x01;
                                // A bool value gives 1 or 0; a number outside 0 to 255 throws and
                                // the flag is not sent.
                                data[5] = Convert.ToByte(retData[4].CurrentValue);
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch (Exception)
                            {
                            }

                        }
                        
                    }
                    else if (_level == 6)
                    {
                        // SavingEthernet stays true from the save command until the wait ends or
                        // an exception is caught, so other code can tell the device is storing
                        // settings.
                        _monitor.SavingEthernet = true;
                        // This reuses the last frame buffer, which must be at least five bytes
                        // long; trailing bytes left from an earlier write are sent as well.
                        data[0] = 0x05;
                        // Save command, setting byte 0x43, with no value bytes.
                        data[1] = 0x00;
                        data[2] = 0x43;
                        data[3] = 0x00;
                        data[4] = 0x00;
                        // The reply is ignored; the wait that follows does not depend on it.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);                        
                        // Starting the count at 1 and waiting for 20 gives nineteen idle calls
                        // after the save before the task finishes or restarts.
                        _minimumSkips = 20;
                        _maximumSkips = 20;
                        _skipCount = 1;
                        _skip = true;

                    }
                    else if (_level == 7)
                    {
                        _skipCount++;
                        // Uses greater-or-equal, so a count already at or past 20 ends the wait on
                        // this call.
                        if (_skipCount >= _maximumSkips)
                        {
                            if (dataChanged)
                            {
                                // Setting the level to 0 means the next call runs level 1, so a
                                // restart after a change begins with the IP address.
                                _level = 0;
                            }
                            else
                            {
                                // Both the flag and the task end here when no change arrived
                                // during the wait.
                                _monitor.SavingEthernet = false;
                                _finished = true;
                            }
                        }
                        else
                        {
                            _level--;
                            _skip = true;
                        }

                    }
                    else if (_level == 8)
                    {
                        // Reached on the first call only when init started the task at level 7;
                        // that needs an array longer than eleven entries with entry 5 set.
                        if (retData[5] != null)
                        {
                            data = new byte[5];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            try
                            {
                                data[0] = 0x05;
                                data[1] = 0x00;
                                // Setting byte 0x41 with no value bytes; the reply is not checked.
                                data[2] = 0x41;
                                data[3] = 0x00;
                                data[4] = 0x00;
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                            catch(Exception)
                            {
                            }
                            // Without entry 5 this level does nothing and the task is not
                            // finished, so the next call reaches the final branch.
                            _monitor.SavingEthernet = false;
                            // Finishing here skips levels 1 to 7 entirely.
                            _finished = true;
                        }
                    }
                    else
                    {
                        // Clears the flag before checking for a pending change, so a restart
                        // begins with it unset.
                        _monitor.SavingEthernet = false;
                        if (dataChanged)
                        {  
                            // A change that arrived after the save restarts the writes from level
                            // 1.
                            _level = 0;
                        }
                        else
                        {
                            _finished = true;
                        }
                    }
                }
                catch (Exception)
                {
                    // Clears the saving flag so a failed step never leaves it set.
                    _monitor.SavingEthernet = false;
                }

            }
        }

        private partial class GetEthernetDataTask : HazelnutTaskBase
        {
            /// <summary>
            /// Same kinds of fields as GetEthernetDataClassicTask: the parameter array, the key and
            /// the frame buffers.
            /// </summary>
            private HazelnutParameterData[] retData;            
            private String key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Parameterless constructor that passes the placeholder id, an empty parameter array
            /// and a new monitor to init.
            /// </summary>
            public GetEthernetDataTask()
            {
                init("UNKOWN", new HazelnutParameterData[0], new HazelnutDeviceMonitor());
            }

        }

    }
}
