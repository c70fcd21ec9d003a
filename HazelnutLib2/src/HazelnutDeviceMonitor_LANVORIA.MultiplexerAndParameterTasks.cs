/*
 * Runs device exchanges for multiplexer entries and device parameters as step tasks on a
 * HazelnutDeviceMonitor. A caller invokes each task's doSomeWork repeatedly: each call bumps
 * _level, most tasks do all their work when _level is 1, and they set _finished when done.
 * SetMultiplexerDataTask is the exception, using a second call to clear a process-data entry. Read
 * tasks send commands through _monitor.Connection.executeCommand, decode fixed-offset fields from
 * the reply into HazelnutParameterData or HazelnutMultiplexerData, and publish them with
 * _monitor.triggerDataUpdate. Write tasks pack the data into a command byte array whose layout
 * depends on _monitor.Connection.Firmware. Exceptions are caught inside doSomeWork, and whether a
 * failing task finishes at once or on a later call differs by task.
 */
using System;
using System.Data;
using System.Text;
using pririVan;
using Flee.PublicTypes;

namespace HazelnutLib2
{
    /// <summary>
    /// Summary description for HazelnutDeviceMonitor
    /// </summary>
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor 
    {
        private partial class GetMultiplexerDataTask : HazelnutTaskBase
        {
            /// <summary>
            /// Reads every multiplexer entry in blocks of up to three and raises one update event
            /// per entry. Below firmware 512 the first call does nothing, and the second call
            /// finishes the task through the else branch. The same happens after an exception in
            /// the first call, because the catch leaves _finished unset.
            /// </summary>
            public override void doSomeWork ()
            {            
                // Each call advances the step counter, and the branches below key off its value.
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        if (_monitor.Connection.Firmware >= 512)
                        {
                            // data[2] carries the offset of the first entry in the requested
                            // block: 0 here, and numLoops * 3 in later requests.
                            data = new byte[4];
                            data[0] = 0;
                            data[1] = 0;
                            data[2] = 0;
                            data[3] = 0;

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LMUX_INSTRUCTION, data);

                            // Only indexes 0 and 1 of convNbr are written anywhere below, so this
                            // and every later ToInt32 call on it reads a 16-bit value from 0 to
                            // 65535.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            Int32 numMux;

                            int a, b, c, d, f, g;
                            int length = 0;
                            byte[] convBytes;
                            string tempString = "";

                            numMux = (int)BitConverter.ToInt32(convNbr, 0);

                            // numLoops counts blocks. It starts at -1 so the first pass uses 0 and
                            // reuses the reply already fetched above.
                            int numLoops=-1;

                            int rest=numMux;
                            // toRead starts at 1 only so the loop is entered. The loop stops after
                            // a pass that computes toRead as 0.
                            int toRead=1;
                            
                            // Example with numMux = 7: passes read 3, 3 and 1 entries, leaving
                            // rest at 4, 1 and 0. A fourth pass then sends a request at offset 9,
                            // computes toRead 0 and exits. With numMux = 6 the third pass computes
                            // 0, and with numMux = 0 the first pass does, before any extra
                            // request.
                            while((rest>=0)&&(toRead>0))
                            {
                                
                                numLoops++;
                            
                                // Every pass after the first fetches a new block. Convert.ToByte
                                // throws once numLoops reaches 86 (offset 258), and the catch then
                                // ends the read without finishing the task.
                                if(numLoops > 0)
                                {
                                    data = new byte[4];
                                    data[0] = 0;
                                    data[1] = 0;
                                    data[2] = Convert.ToByte(numLoops * 3);
                                    data[3] = 0;

                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LMUX_INSTRUCTION, data);
                                }
                                
                                // Takes up to three entries per block from the count still
                                // outstanding.
                                if(rest >= 3)
                                {
                                    toRead = 3;
                                    rest -=3;
                                }
                                else
                                {
                                    toRead = (int)rest;
                                    rest = 0;
                                }



                                int muxLength = 14;
                                // rl sums the caption lengths already read in this block, shifting
                                // each later entry on top of etl2 * muxLength.
                                int rl = 0;

                                int currentVarLength = 0;

                                // Reply bytes 3 and 4 form a little-endian 16-bit length, and the
                                // per-entry stride is that value plus 3. For example, retVal[3] =
                                // 17 and retVal[4] = 0 give a stride of 20.
                                currentVarLength = retVal[3];
                                currentVarLength = retVal[4] * 256 + currentVarLength;
                                muxLength = currentVarLength + 3;

                                // Entry etl2 starts at 6 + rl + etl2 * muxLength. It holds six
                                // 16-bit fields at +0 to +10, a caption length byte at +12 and the
                                // caption from +13. With stride 20 and a first caption of 5 bytes,
                                // the second entry starts at 6 + 5 + 20 = 31.
                                for (int etl2 = 0; etl2 < toRead; ++etl2)
                                {
                                    //PTYP
                                    convNbr[0] = retVal[0 + 6 + rl + etl2 * muxLength];
                                    convNbr[1] = retVal[1 + 6 + rl + etl2 * muxLength];
                                    a = (int)BitConverter.ToInt32(convNbr, 0);
                                    // A raw value of 255 in this first field is reported as 0.
                                    if (a == 255)
                                    {
                                        a = 0;
                                    }

                                    convNbr[0] = retVal[0 + 8 + rl + etl2 * muxLength];
                                    convNbr[1] = retVal[1 + 8 + rl + etl2 * muxLength];
                                    b = (int)BitConverter.ToInt32(convNbr, 0);

                                    convNbr[0] = retVal[0 + 10 + rl + etl2 * muxLength];
                                    convNbr[1] = retVal[1 + 10 + rl + etl2 * muxLength];
                                    c = (int)BitConverter.ToInt32(convNbr, 0);

                                    convNbr[0] = retVal[0 + 12 + rl + etl2 * muxLength];
                                    convNbr[1] = retVal[1 + 12 + rl + etl2 * muxLength];
                                    d = (int)BitConverter.ToInt32(convNbr, 0);

                                    convNbr[0] = retVal[0 + 14 + rl + etl2 * muxLength];
                                    convNbr[1] = retVal[1 + 14 + rl + etl2 * muxLength];
                                    f = (int)BitConverter.ToInt32(convNbr, 0);

                                    convNbr[0] = retVal[0 + 16 + rl + etl2 * muxLength];
                                    convNbr[1] = retVal[1 + 16 + rl + etl2 * muxLength];
                                    g = (int)BitConverter.ToInt32(convNbr, 0);

                                    // Only one byte is read, so a caption is at most 255 bytes.
                                    // convNbr[1] is cleared because the previous field left a byte
                                    // there.
                                    convNbr[0] = retVal[0 + 18 + rl + etl2 * muxLength];
                                    convNbr[1] = 0;
                                    length = (int)BitConverter.ToInt32(convNbr, 0);

                                    convBytes = new byte[length];
                                    Array.Copy(retVal, 19 + rl + etl2 * muxLength, convBytes, 0, length);
                                    // The bytes are decoded as ASCII, and trailing NUL padding is
                                    // removed.
                                    tempString = System.Text.Encoding.ASCII.GetString(convBytes).TrimEnd(new char[] { '\0' });

                                    // Advancing rl by the caption length places the next entry of
                                    // this block after this caption.
                                    rl += length;

                                    // Each entry gets a 1-based key number and a 0-based index.
                                    // For example, etl2 = 1 in the pass with numLoops = 1 gives
                                    // key MULTIPLEXER5_DATA_A and index 4. The last constructor
                                    // argument is RefreshInterval + 1, the same value the
                                    // parameter tasks store in RefreshCounter.
                                    _monitor.triggerDataUpdate(
                                        new HazelnutDeviceMonitorDataUpdatedEventArgs("MULTIPLEXER" + (etl2+numLoops*3+1).ToString() + "_DATA_A", 
                                                            new HazelnutMultiplexerData(etl2+numLoops*3, a, b, c, d, f, g, tempString, (int)retData.RefreshInterval+1),
                                                            true));

                                }

                            }

                            // A successful read completes in a single call.
                            _finished = true;
                        }
                    }
                    else
                    {
                        // Reached on the second call whenever the first did not finish, whether
                        // through old firmware or a caught exception.
                        _finished = true;
                    }
                }
                catch(Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes one multiplexer entry in the first call. In the second call it clears that
        /// multiplexer's cached values entry in the agent's process data. The caller must run it
        /// twice before it reports finished, unless the first call throws, in which case the catch
        /// finishes it at once.
        /// </summary>
        private class SetMultiplexerDataTask : HazelnutTaskBase
        {
            /// <summary>
            /// The entry to write. Its Index selects both the device slot and the process-data key
            /// cleared at level 2.
            /// </summary>
            private HazelnutMultiplexerData newData;
            private string key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            byte[] retVal = new byte[4];

            /// <summary>
            /// Builds the task from newly constructed default objects, so no field is null when
            /// doSomeWork runs.
            /// </summary>
            public SetMultiplexerDataTask()
            {
                init("UNKOWN", new HazelnutMultiplexerData(), new HazelnutDeviceMonitor());
            }
            public SetMultiplexerDataTask(string id, HazelnutMultiplexerData newHdle, HazelnutDeviceMonitor hdm)
            {
                init(id, newHdle, hdm);
            }

            /// <summary>
            /// Assigns every field. The buffers get fresh arrays, which doSomeWork replaces before
            /// use.
            /// </summary>
            private void init(string id, HazelnutMultiplexerData newHdle, HazelnutDeviceMonitor hdm)
            {
                key = id;
                newData = newHdle;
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
                        // The frame is 49 bytes: a 17-byte header and a 32-byte caption field at
                        // 17 to 48. data[0] is 1 here, where the read task sends 0 in the same
                        // position.
                        data = new byte[49];
                        data[0] = 1;
                        data[1] = 0;
                        // Convert.ToByte throws for an Index above 255. The command is then never
                        // sent, and the catch ends the task without level 2.
                        data[2] = Convert.ToByte(newData.Index);
                        data[3] = 0;

                        // Only the low byte of Type is sent, and data[5] stays zero. Each other
                        // numeric field contributes its two low bytes, in the byte order
                        // BitConverter uses on the host.
                        convNbr = BitConverter.GetBytes(newData.Type);
                        data[4] = convNbr[0];
                        convNbr = BitConverter.GetBytes(newData.Priority);
                        data[6] = convNbr[0];
                        data[7] = convNbr[1];
                        convNbr = BitConverter.GetBytes(newData.Relay);
                        data[8] = convNbr[0];
                        data[9] = convNbr[1];
                        convNbr = BitConverter.GetBytes(newData.OnTime);
                        data[10] = convNbr[0];
                        data[11] = convNbr[1];
                        convNbr = BitConverter.GetBytes(newData.OffTime);
                        data[12] = convNbr[0];
                        data[13] = convNbr[1];
                        convNbr = BitConverter.GetBytes(newData.Loops);
                        data[14] = convNbr[0];
                        data[15] = convNbr[1];
                        // Byte 16 holds 32, the size of the caption field filled below.
                        convNbr = BitConverter.GetBytes(32);
                        data[16] = convNbr[0];
                        System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
                        // The caption is padded with NULs to at least 17 characters and cut to
                        // the 32 bytes of its field.
                        byte[] conv = enc.GetBytes(newData.Caption.PadRight(17, Convert.ToChar(0)));
                        Array.Copy(conv, 0, data, 17, Math.Min(conv.Length, 32));

                        // The reply is not examined. The next call proceeds to level 2 whatever
                        // the device answered.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LMUX_INSTRUCTION, data);
                    }
                    else if (_level == 2)
                    {
                        // Level 2 runs on the next call and clears this multiplexer's entry under
                        // PROCESS_DATA_A. The key stays in the dictionary with a null value. The
                        // numbering is 1-based, like the read task's keys, so Index 0 maps to
                        // MULTIPLEXER1_VALUES_A.
                        HazelnutProcessDataCollection pdCol = _monitor.Agent.getProcessData("PROCESS_DATA_A");
                        if(pdCol != null)
                        {
                            if(pdCol.HazelnutProcessDataItems != null)
                            {
                                if(pdCol.HazelnutProcessDataItems.ContainsKey("MULTIPLEXER"+(newData.Index+1).ToString()+"_VALUES_A"))
                                {
                                    pdCol.HazelnutProcessDataItems["MULTIPLEXER"+(newData.Index+1).ToString()+"_VALUES_A"]  = null;
                                }
                            }
                        }

                        _finished = true;
                    }
                }
                catch(Exception)
                {
                    // A failure at either level ends the task.
                    _finished = true;
                }
            }
        }
        /// <summary>
        /// Reads parameter 5210 through the index-then-value command pair and publishes it under
        /// key, all in one call. Any failure, including a null index reply, finishes the task
        /// without an update.
        /// </summary>
        private class GetGasAnalyserTypeTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private string key;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            byte[] retVal = new byte[4];

            public GetGasAnalyserTypeTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public GetGasAnalyserTypeTask(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            private void init(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                // retData is the object filled and published below, taken from baseHpd.Clone().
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
                        // Only the low two bytes of 5210 are sent: 0x5A then 0x14 on a
                        // little-endian host.
                        convNbr = BitConverter.GetBytes(5210);
                        retVal = new byte[32];
                        idx = null;
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];

                        // The device first maps the parameter number to an index. A null reply
                        // aborts the read, and the task then finishes with no value.
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                        if(idx == null)
                        {
                            throw(new Exception());
                        }

                        // The index reply is passed back unchanged as the argument of the value
                        // request.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);

                        convNbr = new byte[2];
                        // The value is the first two reply bytes, turned into an int by
                        // Misc.ByteArrayToInt.
                        convNbr[0] = retVal[0];
                        convNbr[1] = retVal[1];

                        retData.CurrentValue = (object) Misc.ByteArrayToInt(convNbr);
                        retData.RefreshCounter = retData.RefreshInterval+1;
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));

                        _finished = true;
                    }
                }
                catch(Exception)
                {
                    _finished = true;
                }
            }
        }

        /// <summary>
        /// Writes the target value in paramConfig.CurrentValue in one call, using a method chosen
        /// by firmware. Up to firmware 217 it steps the device with instruction 0x6B until a
        /// read-back matches. Later firmware sends instruction 0x51 with the value. Any failure
        /// finishes the task.
        /// </summary>
        private class SetGasAnalyserTypeTask : HazelnutTaskBase
        {
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            byte[] retVal = new byte[4];

            /// <summary>
            /// Caps the stepping loop, which breaks once att exceeds this value. At most 11 0x6B
            /// instructions are therefore sent.
            /// </summary>
            private int MAX_ATTEMPTS = 10;

            public SetGasAnalyserTypeTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public SetGasAnalyserTypeTask(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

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
            
            public override void doSomeWork()
            {            
                _level++;
                
                try
                {
                    if (_level == 1)
                    {
                        // Convert.ToInt32 turns a null CurrentValue into 0 and throws for a value
                        // it cannot convert. That throw lands in the catch and ends the task.
                        convNbr = BitConverter.GetBytes(Convert.ToInt32(paramConfig.CurrentValue));

                        data = new byte[4];
                        idx = null;

                        if (_monitor.Connection.Firmware <= 217)
                        {
                            // toRead starts at -2 so the loop reads at least once. If the target
                            // itself is -2, the loop is skipped and nothing follows the index
                            // lookup.
                            int toRead = -2;
                            int toWrite = Convert.ToInt32(paramConfig.CurrentValue);
                            int att = 0;

                            data = new byte[2];
                            convNbr = BitConverter.GetBytes(5210);
                            retVal = new byte[32];
                            idx = null;
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];

                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            if(idx == null)
                            {
                                throw(new Exception());
                            }

                            // Each pass reads the value and, if it differs, sends 0x6B and counts
                            // it. Example: target 3 with reads of 1, 2, 3 sends two instructions,
                            // and the third read ends the loop. If no read matches, the 11th
                            // instruction makes att 11 and the loop breaks without a final read.
                            while(toRead != toWrite)
                            {						
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);

                                convNbr = new byte[2];
                                convNbr[0] = retVal[0];
                                convNbr[1] = retVal[1];

                                toRead = Misc.ByteArrayToInt(convNbr);

                                if (toRead != toWrite)
                                {
                                    data = new byte[2];
                                    data[0] = 0x6B;
                                    data[1] = 0;
                                    // The reply to the stepping instruction is ignored; only the
                                    // next read decides.
                                    _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                                    att ++;
                                }
							
                                if(att > MAX_ATTEMPTS)
                                    break;
                            }
						
						
                        
                            // The task finishes after the loop whether or not the value matched.
                            _finished = true;
                        }
                        else
                        {
                            // Newer firmware takes the value directly as 0x51, 0, then the two low
                            // bytes of the target. A value above 65535 therefore loses its upper
                            // bits.
                            data[0] = 0x51;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                            _finished = true;
                        }
                    }
                }
                catch(Exception)
                {
                    _finished = true;
                }
            }
        }

        /// <summary>
        /// Reads parameter 5210 with a single PARAMETER_INTERFACE request and publishes the 32-bit
        /// result under key.
        /// </summary>
        private class GetNewGasAnalyserTypeTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private string key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            byte[] retVal = new byte[4];

            public GetNewGasAnalyserTypeTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public GetNewGasAnalyserTypeTask(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            private void init(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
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
                        data = new byte[4];
                        convNbr = BitConverter.GetBytes(5210);
                        retVal = new byte[32];

                        // Sub-command 1 in data[0] is the read form; the write tasks send 2 in the
                        // same position. Bytes 2 and 3 hold the parameter number.
                        data[0] = 1;
                        data[1] = 0;
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];

                        
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

                        // The value is reply bytes 4 to 7. A reply shorter than 8 bytes throws
                        // here, so no update is raised.
                        convNbr = new byte[4];
                        convNbr[0] = retVal[4];
                        convNbr[1] = retVal[5];
                        convNbr[2] = retVal[6];
                        convNbr[3] = retVal[7];

                        // The four bytes are read as one Int32, so this value is not limited to 16
                        // bits like the index-based read.
                        retData.CurrentValue = (object) BitConverter.ToInt32(convNbr, 0);
                        retData.RefreshCounter = retData.RefreshInterval+1;
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));

                        _finished = true;
                    }
                }
                catch(Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes parameter 5210 through PARAMETER_INTERFACE in one call. From firmware 319 the
        /// frame also carries an access level.
        /// </summary>
        private class SetNewGasAnalyserTypeTask : HazelnutTaskBase 
        {
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            byte[] retVal = new byte[4];
            /// <summary>
            /// -1 means no level was set, and the write then sends level 1.
            /// </summary>
            private int propAccessLevel = -1;

            public SetNewGasAnalyserTypeTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public SetNewGasAnalyserTypeTask(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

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
            /// Must be set before doSomeWork runs to affect the frame, and is used only on firmware
            /// 319 or newer.
            /// </summary>
            public int PropAccessLevel
            {
                get { return propAccessLevel; }
                set { propAccessLevel = value; }
            }
            public override void doSomeWork()
            {            
                _level++;
                
                try
                {
                    if (_level == 1)
                    {
                        // Before firmware 319 the frame is 8 bytes: sub-command 2, the parameter
                        // number, then the full 32-bit value in bytes 4 to 7.
                        if (_monitor.Connection.Firmware < 319)
                        {
                            data = new byte[8];
                            convNbr = BitConverter.GetBytes(5210);
                            retVal = new byte[32];
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(paramConfig.CurrentValue));
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];
                        
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }
                        else
                        {
                            // From firmware 319 the frame is 10 bytes. The two low bytes of the
                            // access level take positions 4 and 5, pushing the value to 6 to 9.
                            // Example on a little-endian host with no level set and value 7: 02 00
                            // 5A 14 01 00 07 00 00 00.
                            data = new byte[10];
                            convNbr = BitConverter.GetBytes(5210);
                            retVal = new byte[32];
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            int accLevel = propAccessLevel;
                            if (accLevel == -1)
                                accLevel = 1;

                            convNbr = BitConverter.GetBytes(accLevel);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(paramConfig.CurrentValue));
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];
                        
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }

                        _finished = true;
                    }
                }
                catch(Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reads one 16-bit device parameter, numbered retData.ParameterIndex, through an index
        /// lookup then a value read, and publishes it. The inner try ensures the first call ends
        /// the task on every outcome, with or without an update.
        /// </summary>
        private class GetParameterDataTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private string key;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            byte[] retVal = new byte[4];

            public GetParameterDataTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public GetParameterDataTask(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            private void init(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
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
                        try
                        {
                            data = new byte[2];
                            // Only the low two bytes of the parameter number are sent, so 70000
                            // would request parameter 4464.
                            convNbr = BitConverter.GetBytes(Convert.ToInt32(retData.ParameterIndex));
                            retVal = new byte[32];
                            idx = null;
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];

                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            if(idx == null)
                            {
                                throw(new Exception());
                            }

                            // A two-byte index reply of 255, 255 yields value 0 with no value
                            // request and leaves HasBeenRetrieved as it was. The update is still
                            // published.
                            if(idx.Length==2&&idx[0]==255&&idx[1]==255)
                            {
                                retData.CurrentValue = 0;
                            }
                            else
                            {

                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);

                                convNbr = new byte[2];
                                convNbr[0] = retVal[0];
                                convNbr[1] = retVal[1];

                                retData.CurrentValue = (object) Misc.ByteArrayToInt(convNbr);
                                // Only a value actually read from the device marks the data as
                                // retrieved.
                                retData.HasBeenRetrieved = true;
                            }
                            retData.RefreshCounter = retData.RefreshInterval+1;
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));
                        }
                        catch(Exception)
                        {
                        }
                        // Reached after success or any caught failure, so the task ends in its
                        // first call.
                        _finished = true;
                    }
                    else
                    {
                        _finished = true;
                    }
                }
                catch(Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes a 16-bit parameter value. It looks up the device index for
        /// paramConfig.ParameterIndex, then sends the index bytes and the value's low two bytes
        /// with SET_PARAMETER_VALUE.
        /// </summary>
        private class SetParameterDataTask : HazelnutTaskBase
        {
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            byte[] retVal = new byte[4];

            public SetParameterDataTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public SetParameterDataTask(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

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
            
            public override void doSomeWork()
            {            
                _level++;
                
                try
                {
                    if (_level == 1)
                    {
                        Int32 par = Misc.NotNullInt(paramConfig.ParameterIndex);
                        data = new byte[2];
                        convNbr = BitConverter.GetBytes(par);
                        retVal = new byte[32];
                        idx = null;
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];

                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                        if(idx == null)
                        {
                            throw(new Exception());
                        }

                        // The frame is two index bytes followed by two value bytes. Example: value
                        // 70000 is sent as 4464, because only the two low bytes of its 32-bit form
                        // go out.
                        data = new byte[4];

                        // An index reply shorter than two bytes throws here, and the catch below
                        // leaves the task unfinished.
                        data[0] = idx[0];
                        data[1] = idx[1];
                        convNbr = BitConverter.GetBytes(Misc.NotNullInt(paramConfig.CurrentValue));
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];

                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);

                        _finished = true;
                    }
                }
                catch(Exception)
                {
                }
                // A first call that threw leaves _finished unset. The next call finishes the task
                // here without retrying the write.
                if (_level > 1)
                {
                    _finished = true;
                }
            }
        }

        /// <summary>
        /// Reads the 32-bit value of parameter retData.ParameterIndex with one PARAMETER_INTERFACE
        /// request and publishes it. The inner try ensures the first call ends the task even on
        /// failure.
        /// </summary>
        private class GetNewParameterDataTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private string key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            byte[] retVal = new byte[4];

            public GetNewParameterDataTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public GetNewParameterDataTask(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            private void init(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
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
                        try
                        {
                            data = new byte[4];
                            // As with the other parameter reads, only the low two bytes of the
                            // number go into the frame.
                            convNbr = BitConverter.GetBytes(Convert.ToInt32(retData.ParameterIndex));
                            retVal = new byte[32];

                            data[0] = 1;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

                            convNbr = new byte[4];
                            // A reply under 8 bytes has no value field. The value is then set to
                            // 0, yet it is still marked as retrieved and published.
                            if(retVal.Length >=8)
                            {
                                convNbr[0] = retVal[4];
                                convNbr[1] = retVal[5];
                                convNbr[2] = retVal[6];
                                convNbr[3] = retVal[7];

                                retData.CurrentValue = (object) BitConverter.ToInt32(convNbr, 0);
                                retData.HasBeenRetrieved = true;
                            }
                            else
                            {
                                retData.CurrentValue = 0;
                                retData.HasBeenRetrieved = true;
                            }
                            retData.RefreshCounter = retData.RefreshInterval+1;
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));
                        }
                        catch(Exception)
                        {
                        }
                        _finished = true;
                    }
                    else
                    {
                        _finished = true;
                    }
                }
                catch(Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes the value of parameter paramConfig.ParameterIndex through PARAMETER_INTERFACE. It
        /// uses the same two frame layouts as the 5210 write, split at firmware 319.
        /// </summary>
        private class SetNewParameterDataTask : HazelnutTaskBase
        {
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            byte[] retVal = new byte[4];
            /// <summary>
            /// -1 stands for no level set, and the write then sends level 1.
            /// </summary>
            private int parameterAccessLevel = -1;

            public SetNewParameterDataTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public SetNewParameterDataTask(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            private void init(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                paramConfig = newHpd;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                retVal = new byte[4];
            }
            public int ParameterAccessLevel
            {
                get { return parameterAccessLevel; }
                set { parameterAccessLevel = value; }
            }

            public override void doSomeWork()
            {            
                _level++;
                
                try
                {
                    if (_level == 1)
                    {
                        if (_monitor.Connection.Firmware < 319)
                        {
                            // Only the low two bytes of ParameterIndex reach the frame, while the
                            // value keeps all four bytes.
                            Int32 par = Misc.NotNullInt(paramConfig.ParameterIndex);

                            data = new byte[8];
                            convNbr = BitConverter.GetBytes(par);
                            retVal = new byte[32];

                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(paramConfig.CurrentValue));
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];

                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }
                        else
                        {
                            Int32 par = Misc.NotNullInt(paramConfig.ParameterIndex);

                            data = new byte[10];
                            convNbr = BitConverter.GetBytes(par);
                            retVal = new byte[32];

                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            // The access level occupies bytes 4 and 5, moving the value to bytes 6
                            // to 9.
                            int accLevel = parameterAccessLevel;
                            if (accLevel == -1)
                                accLevel = 1;

                            convNbr = BitConverter.GetBytes(accLevel);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];

                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(paramConfig.CurrentValue));
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];

                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }

                        _finished = true;
                    }
                }
                catch(Exception)
                {
                }
            }
        }

        private partial class GetMeasuringDataConfigTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private string key;
            private byte[] convNbr;
            private byte[] idx;
            private byte[] data = new byte[2];
            byte[] retVal = new byte[4];

            public GetMeasuringDataConfigTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public GetMeasuringDataConfigTask(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            /// <summary>
            /// Stores the id and monitor and keeps a clone of baseHpd in retData, the same setup
            /// the other read tasks use before publishing.
            /// </summary>
            private void init(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                retData = baseHpd.Clone();
                _monitor = hdm;
            }
            
        }

    }

}
