/*
 * Sends byte-frame commands to a LANVORIA device to reset, set and read the digital integrator
 * counters on its IO cards, and to clear its data logger. Each task here that has a doSomeWork
 * does all its device work on the call that raises _level to 1, and later calls send nothing. A
 * task takes its card number from the text of a parameter key, builds frames whose first byte
 * picks the operation, and sends them through _monitor.Connection.executeCommand. The write tasks
 * send a value and then a reset frame, while the read tasks query the counter status reply, take
 * four bytes at a per-card offset and publish them through _monitor.triggerDataUpdate. Exceptions
 * are swallowed and firmware versions below a threshold skip or emulate the device work.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Threading;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        private partial class ResetDigitalIntegratorTask : HazelnutTaskBase
        {
            /// <summary>
            /// _level is raised before the check, so only the first call can send frames.
            /// paramConfig.CurrentValue is either "ALL" or one counter key. With firmware below 360
            /// nothing is sent, but the task still finishes.
            /// </summary>
            public override void doSomeWork()
            {
                ++_level;
                try
                {
                    if (_level ==1)
                    {
                        if (_monitor.Connection.Firmware >= 360)
                        {
                            string idx = paramConfig.CurrentValue.ToString();
                            if (idx != "ALL")
                            {
                                // For example, "IOCARD3_DGRT_COUNTER_A" becomes "3" and then 3. If
                                // the remainder is not a number, Convert.ToInt32 throws a
                                // FormatException, and the catch ends the task before any frame is
                                // sent.
                                idx = idx.Replace("IOCARD", "").Replace("_DGRT_COUNTER_A", "");
                                int cardIdx = Convert.ToInt32(idx);

                                //- Select IO Card counter
                                data = new byte[12];
                                // The select frame has opcode 0x01 in byte 0, the card in byte 2
                                // and zeros elsewhere. The reset frame that follows has no card
                                // byte of its own, so it relies on this select being sent first.
                                data[0] = 0x01;
                                data[1] = 0x00;
                                // This is the first byte of BitConverter's encoding, which is the
                                // low byte on little-endian machines, so card 3 is sent as 0x03.
                                // Only indexes 0 to 255 arrive unchanged.
                                data[2] = BitConverter.GetBytes(cardIdx)[0];
                                data[3] = 0x00;
                                data[4] = 0x00;
                                data[5] = 0x00;
                                data[6] = 0x00;
                                data[7] = 0x00;
                                data[8] = 0x00;
                                data[9] = 0x00;
                                data[10] = 0x00;
                                data[11] = 0x00;

                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.DIGITAL_INTEGRATOR_INSTRUCTION, data);

                                //- Reset counter value
                                data = new byte[2];
                                data[0] = 0x02;
                                data[1] = 0x00;
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.DIGITAL_INTEGRATOR_INSTRUCTION, data);

                                // The reply to the select frame was already overwritten, so only
                                // the reset reply is tested here. A null reply throws, and the
                                // catch turns that into a finished task.
                                if (retVal == null)
                                    throw new Exception();
                            }
                            else //Reset ALL counters
                            {
                                // The loop tries card indexes 0 to 15 and skips any card whose
                                // "IOCARDn_INTEGRATOR_ENABLED_A" key is not in _monitor.Watchlist.
                                // For example, if only cards 0 and 2 are watched, exactly two
                                // select and reset pairs are sent. A null reply for one card
                                // throws out of the loop, so the cards after it are not reset.
                                for (int ix = 0; ix < 16; ix++)
                                {
                                    if (_monitor.Watchlist.ContainsKey("IOCARD" + ix.ToString() + "_INTEGRATOR_ENABLED_A"))
                                    {
                                        //- Select IO Card counter
                                        data = new byte[12];
                                        data[0] = 0x01;
                                        data[1] = 0x00;
                                        data[2] = BitConverter.GetBytes(ix)[0];
                                        data[3] = 0x00;
                                        data[4] = 0x00;
                                        data[5] = 0x00;
                                        data[6] = 0x00;
                                        data[7] = 0x00;
                                        data[8] = 0x00;
                                        data[9] = 0x00;
                                        data[10] = 0x00;
                                        data[11] = 0x00;

                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.DIGITAL_INTEGRATOR_INSTRUCTION, data);

                                        //- Reset counter value
                                        data = new byte[2];
                                        data[0] = 0x02;
                                        data[1] = 0x00;
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.DIGITAL_INTEGRATOR_INSTRUCTION, data);

                                        if (retVal == null)
                                            throw new Exception();
                                    }
                                }
                            }
                            
                        }
                        // This line is also reached when the firmware is too old, so "finished"
                        // does not mean anything was reset.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // The exception is never reported. The caller sees just a finished
                    // task.
                    _finished = true;
                }
            }

        }

        /// <summary>
        /// Writes one card's counter type in three frames sent in order: the type id itself with
        /// opcode 0x07, a constant looked up for that id with opcode 0x06, and then a reset with
        /// opcode 0x02.
        /// </summary>
        private class SetDigitalIntegratorTypeTask : HazelnutTaskBase
        {
            /// <summary>
            /// ParameterIndex names the card, for example "IOCARD1_INTEGRATOR_TYPE_A", and
            /// CurrentValue holds the numeric type id.
            /// </summary>
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] data = new byte[2];
            private byte[] convNbr; 
            private byte[] idx;
            /// <summary>
            /// This field holds the reply to the last frame sent; each executeCommand call replaces
            /// the initial 4-byte array.
            /// </summary>
            private byte[] retVal = new byte[4];


            /// <summary>
            /// Builds a placeholder task with the id "UNKOWN", empty parameter data and a new base
            /// HazelnutDeviceMonitor.
            /// </summary>
            public SetDigitalIntegratorTypeTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public SetDigitalIntegratorTypeTask(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            /// <summary>
            /// The buffers are reassigned here, so both constructors leave the same starting state.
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
            /// Needs firmware 383 or newer; on older firmware the task finishes without sending
            /// anything. Only the reset reply is tested for null, and any exception marks the task
            /// finished.
            /// </summary>
            public override void doSomeWork()
            {
                ++_level;
                try
                {
                    if (_level == 1)
                    {
                        if (_monitor.Connection.Firmware >= 383)
                        {
                            // This local string hides the byte-array field idx for the rest of
                            // this block.
                            string idx = paramConfig.ParameterIndex.ToString();
                            // For example, "IOCARD1_INTEGRATOR_TYPE_A" becomes "1" and then card
                            // 1.
                            idx = idx.Replace("IOCARD", "").Replace("_INTEGRATOR_TYPE_A", "");
                            int cardIdx = Convert.ToInt32(idx);

                            // CurrentValue is converted here as the lookup key and again when the
                            // 0x07 frame is built, so both uses see the same number.
                            int counterTypeConstant = Convert.ToInt32(paramConfig.CurrentValue);
                            int counterType = 1;
                            DataTable boardIdTable = Utils.getCounterIdTable();
                            // With a type id of 4, the filter is "CNT_TYPE_ID=4" and the first
                            // matching row's CNT_CONSTANT is used. If no row matches, the code
                            // throws before any frame is sent, so the starting value of 1 in
                            // counterType never reaches the device.
                            DataRow[] typeArray = boardIdTable.Select("CNT_TYPE_ID=" + counterTypeConstant.ToString());
                            if (typeArray.Length > 0)
                            {
                                counterType = Convert.ToInt32(typeArray[0]["CNT_CONSTANT"]);
                            }
                            else
                            {
                                throw new Exception();
                            }
                            
                            //- Set counter type
                            data = new byte[8];
                            // Bytes 4 to 7 carry the type id in BitConverter order, so id 4 is
                            // sent as 04 00 00 00 on a little-endian machine.
                            data[0] = 0x07;
                            data[1] = 0x00;
                            data[2] = BitConverter.GetBytes(cardIdx)[0];
                            data[3] = 0x00;
                            convNbr = BitConverter.GetBytes (Convert.ToInt32(paramConfig.CurrentValue));
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.DIGITAL_INTEGRATOR_INSTRUCTION, data);

                            //- Set counter constant
                            data = new byte[8];
                            // This is the same opcode 0x06 and byte layout that
                            // SetDigitalIntegratorWeightTask uses for the weight, so setting a
                            // type also writes the table constant into that slot.
                            data[0] = 0x06;
                            data[1] = 0x00;
                            data[2] = BitConverter.GetBytes(cardIdx)[0];
                            data[3] = 0x00;
                            convNbr = BitConverter.GetBytes(counterType);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.DIGITAL_INTEGRATOR_INSTRUCTION, data);

                            //- Reset counter value
                            data = new byte[2];
                            // The reset frame has no card byte; its reply is the only one checked.
                            data[0] = 0x02;
                            data[1] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.DIGITAL_INTEGRATOR_INSTRUCTION, data);

                            if (retVal == null )
                                throw new Exception();
                        }
                        // This line is reached on success and when the firmware is below 383.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    _finished = true;
                }
            }
        }

        /// <summary>
        /// Reads one card's counter type from the device's counter status reply and publishes it as
        /// a fresh parameter value under the normalized card key.
        /// </summary>
        private class GetDigitalIntegratorTypeTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private string key;
            private byte[] data = new byte[2];
            private byte[] convNbr;
            private byte[] retVal = new byte[4];

            public GetDigitalIntegratorTypeTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public GetDigitalIntegratorTypeTask(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpd, hdm);
            }

            private void init(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                // Only ParameterIndex is read from this copy before retData is replaced by a new
                // parameter object.
                retData = baseHpd.Clone(); ;
                _monitor = hdm;
            }

            /// <summary>
            /// A failure on the first call is caught by the inner catch, which leaves _finished
            /// false. The next call raises _level to 2, takes the else branch and finishes without
            /// retrying, so a failed read publishes nothing.
            /// </summary>
            public override void doSomeWork()
            {
                ++_level;
                try
                {
                    if (_level == 1)
                    {
                        try
                        {
                            if (_monitor.Connection.Firmware >= 383)
                            {
                                //- Get counters info
                                string idx = retData.ParameterIndex.ToString();
                                idx = idx.Replace("IOCARD", "").Replace("_INTEGRATOR_TYPE_A", "");
                                int cardIdx = Convert.ToInt32(idx);

                                // The 0x00 query frame carries no card number; the card's entry is
                                // then located inside the reply.
                                data = new byte[2];
                                data[0] = 0x00;
                                data[1] = 0x00;

                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.DIGITAL_INTEGRATOR_INSTRUCTION, data);

                                if (retVal == null)
                                {
                                    throw new Exception();
                                }

                                convNbr = new byte[4];
                                // Only byte 3 is copied into the low byte of a zeroed buffer, so
                                // on a little-endian machine totalCrds is between 0 and 255.
                                Array.Copy(retVal, 3, convNbr, 0, 1);
                                int totalCrds = BitConverter.ToInt32(convNbr, 0);

                                Int32 index = 0;
                                // The value from byte 3 is multiplied by the card index, so it
                                // acts as the length of each card's record after a 4-byte header.
                                // For example, if byte 3 is 20 and the card is 2, index is 44.
                                index = 4 + (totalCrds * cardIdx);       //Card index

                                convNbr = new byte[4];
                                // The type is read from index + 15; with index 44 that is bytes 59
                                // to 62. A reply shorter than index + 19 makes Array.Copy throw,
                                // which the inner catch swallows.
                                Array.Copy(retVal, index + 15, convNbr, 0, 4);
                                int value = BitConverter.ToInt32(convNbr, 0);

                                //- Update card type parameter
                                string tmpKey = "IOCARD" + cardIdx.ToString() + "_INTEGRATOR_TYPE_A";
                                retData = new HazelnutParameterData(tmpKey, tmpKey, "", 3600000, "0", true);
                                retData.CurrentValue = value;
                                retData.RefreshCounter = retData.RefreshInterval + 1;
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(tmpKey, retData, true));

                            }
                            else
                            {
                                //Emulate
                                string idx = retData.ParameterIndex.ToString();
                                idx = idx.Replace("IOCARD", "").Replace("_INTEGRATOR_TYPE_A", "");
                                int cardIdx = Convert.ToInt32(idx);

                                //- Update card counter parameter
                                string tmpKey = "IOCARD" + cardIdx.ToString() + "_INTEGRATOR_TYPE_A";
                                retData = new HazelnutParameterData(tmpKey, tmpKey, "", 3600000, "0", true);
                                retData.CurrentValue = 0;
                                retData.RefreshCounter = retData.RefreshInterval + 1;
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(tmpKey, retData, true));
                            }
                            // _finished is set here only after a value has been published.
                            _finished = true;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        // A call made after a failed first call lands here and ends the task
                        // without sending anything.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// Writes one card's integrator weight with opcode 0x06 and then resets the counter. It
        /// needs firmware 383 or newer, and on older firmware it finishes without sending anything.
        /// </summary>
        private class SetDigitalIntegratorWeightTask : HazelnutTaskBase
        {
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] data = new byte[2];
            private byte[] convNbr;
            private byte[] idx;
            private byte[] retVal = new byte[4];


            public SetDigitalIntegratorWeightTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public SetDigitalIntegratorWeightTask(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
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
                ++_level;
                try
                {
                    if (_level == 1)
                    {
                        if (_monitor.Connection.Firmware >= 383)
                        {
                            string idx = paramConfig.ParameterIndex.ToString();
                            idx = idx.Replace("IOCARD", "").Replace("_INTEGRATOR_WEIGHT_A", "");
                            int cardIdx = Convert.ToInt32(idx);
                            // For example, a CurrentValue of 250 gives 250. A value that is not
                            // numeric throws before any frame is sent, and the catch finishes the
                            // task.
                            int counterWeight = Convert.ToInt32(paramConfig.CurrentValue);

                            //- Set counter weight
                            data = new byte[8];
                            // Bytes 4 to 7 carry the weight in BitConverter order, so 250 is sent
                            // as FA 00 00 00 on a little-endian machine.
                            data[0] = 0x06;
                            data[1] = 0x00;
                            data[2] = BitConverter.GetBytes(cardIdx)[0];
                            data[3] = 0x00;
                            convNbr = BitConverter.GetBytes(counterWeight);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.DIGITAL_INTEGRATOR_INSTRUCTION, data);

                            //- Reset counter value
                            data = new byte[2];
                            data[0] = 0x02;
                            data[1] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.DIGITAL_INTEGRATOR_INSTRUCTION, data);

                            // Only the reset reply is tested; the reply to the weight frame is
                            // overwritten without being checked.
                            if (retVal == null)
                                throw new Exception();
                        }
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    _finished = true;
                }
            }
        }

        /// <summary>
        /// Reads one card's weight from the same counter status reply as
        /// GetDigitalIntegratorTypeTask, four bytes earlier in the card's record. Failures are
        /// handled the same way: nothing is published, and the second call finishes the task.
        /// </summary>
        private class GetDigitalIntegratorWeightTask : HazelnutTaskBase
        {
            private HazelnutParameterData retData;
            private string key;
            private byte[] data = new byte[2];
            private byte[] convNbr;
            private byte[] retVal = new byte[4];

            public GetDigitalIntegratorWeightTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            public GetDigitalIntegratorWeightTask(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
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
                ++_level;
                try
                {
                    if (_level == 1)
                    {
                        try
                        {
                            if (_monitor.Connection.Firmware >= 383)
                            {
                                //- Get counters info
                                string idx = retData.ParameterIndex.ToString();
                                idx = idx.Replace("IOCARD", "").Replace("_INTEGRATOR_WEIGHT_A", "");
                                int cardIdx = Convert.ToInt32(idx);

                                data = new byte[2];
                                data[0] = 0x00;
                                data[1] = 0x00;

                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.DIGITAL_INTEGRATOR_INSTRUCTION, data);

                                if (retVal == null)
                                {
                                    throw new Exception();
                                }

                                convNbr = new byte[4];
                                // Byte 3 gives the record length, between 0 and 255 on a
                                // little-endian machine.
                                Array.Copy(retVal, 3, convNbr, 0, 1);
                                int totalCrds = BitConverter.ToInt32(convNbr, 0);

                                Int32 index = 0;
                                index = 4 + (totalCrds * cardIdx);       //Card index

                                convNbr = new byte[4];
                                // With a record length of 20 and card 2, index is 44 and the
                                // weight comes from bytes 55 to 58. These sit directly before the
                                // type bytes 59 to 62 that the type reader takes.
                                Array.Copy(retVal, index + 11, convNbr, 0, 4);
                                int value = BitConverter.ToInt32(convNbr, 0);
                                //- Update card weight parameter
                                string tmpKey = "IOCARD" + cardIdx.ToString() + "_INTEGRATOR_WEIGHT_A";
                                retData = new HazelnutParameterData(tmpKey, tmpKey, "", 3600000, "0", true);
                                retData.CurrentValue = value;
                                retData.RefreshCounter = retData.RefreshInterval + 1;
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(tmpKey, retData, true));

                            }
                            else
                            {
                                //Emulate
                                string idx = retData.ParameterIndex.ToString();
                                idx = idx.Replace("IOCARD", "").Replace("_INTEGRATOR_WEIGHT_A", "");
                                int cardIdx = Convert.ToInt32(idx);

                                //- Update card counter parameter
                                string tmpKey = "IOCARD" + cardIdx.ToString() + "_INTEGRATOR_WEIGHT_A";
                                retData = new HazelnutParameterData(tmpKey, tmpKey, "", 3600000, "0", true);
                                retData.CurrentValue = 0;
                                retData.RefreshCounter = retData.RefreshInterval + 1;
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(tmpKey, retData, true));
                            }
                            _finished = true;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        // A call after a failed first call finishes the task here without
                        // retrying.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// Clears a data logger between a memory lock frame and a memory unlock frame, both sent
        /// with ADVANCED_INSTRUCTION.
        /// </summary>
        private class ClearDataLoggerTask : HazelnutTaskBase
        {
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] data = new byte[2];
            private byte[] convNbr;
            private byte[] idx;
            private byte[] retVal = new byte[4];


            public ClearDataLoggerTask()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            public ClearDataLoggerTask(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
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


            /// <summary>
            /// The replies are not checked, so the task finishes whether or not the device accepted
            /// the frames. key decides which logger is cleared on firmware 500 and newer.
            /// </summary>
            public override void doSomeWork()
            {
                ++_level;
                try
                {
                    if (_level == 1)
                    {
                        //- Lock firmware memory
                        data = new byte[4];
                        // The lock frame is opcode 0x03 with 1 in byte 2. The unlock frame below
                        // uses the same opcode with 0 in byte 2.
                        data[0] = 0x03;
                        data[1] = 0x00;
                        data[2] = 0x01;
                        data[3] = 0x00;
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                        //- Reset logger 
                        if (_monitor.Connection.Firmware < 500)
                        {
                            // Firmware below 500 gets a single 0x12 frame with no logger selector,
                            // so key is ignored there. The SD card frames pass 5000 as a third
                            // argument, which the lock and unlock frames do not.
                            data = new byte[2];
                            data[0] = 0x12;
                            data[1] = 0x00;
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 5000);

                        }
                        else
                        {
                            // Only the key "CLEAR_DATA_LOGGER_2_A" sends selector 0x01 in byte 2.
                            // Any other key, including the placeholder "UNKOWN", sends 0x02. Byte
                            // 3 stays 0 from array creation.
                            if (key == "CLEAR_DATA_LOGGER_2_A")
                            {
                                data = new byte[4];
                                data[0] = 0x41;
                                data[1] = 0x00;
                                data[2] = 0x01;
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 5000);
                            }
                            else
                            {
                                data = new byte[4];
                                data[0] = 0x41;
                                data[1] = 0x00;
                                data[2] = 0x02;
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 5000);
                            }
                        }
                        //- Unlock firmware memory
                        data = new byte[4];
                        // If any earlier command throws, the catch finishes the task and this
                        // unlock frame is not sent.
                        data[0] = 0x03;
                        data[1] = 0x00;
                        data[2] = 0x00;
                        data[3] = 0x00;
                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    _finished = true;
                }
            }
        }


        private partial class GetSdCardDataTask : HazelnutTaskBase
        {
            /// <summary>
            /// Nothing here assigns dli; the constructors set only key and _monitor.
            /// </summary>
            private DataLoggerInfo dli;
            private string key;
            private byte[] data = new byte[2];
            private byte[] convNbr;
            private byte[] retVal = new byte[4];

            public GetSdCardDataTask()
            {
                init("UNKOWN", new HazelnutDeviceMonitor());
            }

            public GetSdCardDataTask(string id, HazelnutDeviceMonitor hdm)
            {
                init(id, hdm);
            }

            /// <summary>
            /// Unlike the other tasks, init takes no parameter data, only an id and the monitor.
            /// </summary>
            private void init(string id, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
            }
        }

    }
}
