/*
 * Reads event-log records from a device's SD card, one step per call of doSomeWork, with _level as
 * a step counter that the method raises on entry and lowers again when a step must repeat. Step 1
 * asks the device for its logger layout (block range, block size, roll-over count) into eli and
 * chooses lastBlock, the read position, from the monitor's stored LastSdElogBlock. Step 2 either
 * searches for a start block by time, or reads one block, parses its 32-byte records into the data
 * logger and the EVENT_LOGGER_ENTRIES_A list, and advances lastBlock. Request bytes and reply
 * offsets differ for firmware below 300, below 500, and 500 or more. With RetrieveEventLog set,
 * step 2 repeats block by block toward the end block and raises progress events; otherwise a
 * single step 2 marks the task finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using pririVan;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        private partial class GetSdCardEventDataTask : HazelnutTaskBase
        {
            /// <summary>
            /// Runs one step per call. Any exception is caught and dropped, whether thrown for a
            /// null reply or raised as an index error by a reply shorter than the offsets read. The
            /// task then keeps whatever _level, _finished, eli and lastBlock held when the
            /// exception was raised, so a failed call neither finishes the task nor stores a new
            /// position.
            /// </summary>
            public override void doSomeWork()
            {
                // The level is raised before the switch, so a step that lowers it by one runs
                // again on the next call, and a step that leaves it alone lets the next call move
                // on to the following level.
                _level++;
                try
                {
                    // Level 1 reads the layout, level 2 reads data or searches, and any higher
                    // level only marks the task finished.
                    switch (_level)
                    {
                        case 1:
                            // Firmware below 500 asks for the layout with a two-byte request whose
                            // first byte is 12. Newer firmware sends a four-byte request starting
                            // with 64 and gets a longer reply that carries step size and block
                            // position as well.
                            if (_monitor.Connection.Firmware < 500)
                            {
                                data = new byte[2];
                                convNbr = new byte[2];
                                retVal = null;
                                // eli is replaced on every step 1, so step 2 always works on the
                                // layout read by the most recent step 1.
                                eli = new DataLoggerInfo();
                                data[0] = 12;
                                data[1] = 0;

                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                if (retVal == null)
                                {
                                    // A plain Exception is thrown for a null reply. The catch at
                                    // the end of the method swallows it, so this call just stops
                                    // with the new eli still unfilled.
                                    throw new Exception();
                                }

                                // Each four-byte field is copied into convNbr and read by
                                // BitConverter in host byte order. In this reply, bytes 13 to 16
                                // give the current block, 17 to 20 the start block and 21 to 24
                                // the end block, so the reply must hold at least 35 bytes.
                                convNbr = new byte[4];
                                convNbr[0] = retVal[13];
                                convNbr[1] = retVal[14];
                                convNbr[2] = retVal[15];
                                convNbr[3] = retVal[16];           //current block

                                eli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[17];
                                convNbr[1] = retVal[18];
                                convNbr[2] = retVal[19];
                                convNbr[3] = retVal[20];           //start block

                                eli.StartBlock = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[21];
                                convNbr[1] = retVal[22];
                                convNbr[2] = retVal[23];
                                convNbr[3] = retVal[24];           //end block

                                eli.EndBlock = BitConverter.ToInt32(convNbr, 0);

                                // Bytes 25, 26, 31 and 32 are not read. Bytes 27 to 30 give the
                                // roll-over count.
                                convNbr = new byte[4];
                                convNbr[0] = retVal[27];
                                convNbr[1] = retVal[28];
                                convNbr[2] = retVal[29];
                                convNbr[3] = retVal[30];           //roll over count

                                eli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

                                // The block size is the two bytes 33 and 34, widened to four with
                                // zero upper bytes, so it lies between 0 and 65535. On a
                                // little-endian host, 0x00 followed by 0x02 gives 0x0200 = 512.
                                convNbr = new byte[4];
                                convNbr[0] = retVal[33];
                                convNbr[1] = retVal[34];
                                convNbr[2] = 0;
                                convNbr[3] = 0;

                                eli.BlockSize = BitConverter.ToInt32(convNbr, 0);
                            }
                            else
                            {
                                data = new byte[4];
                                convNbr = new byte[2];
                                retVal = null;
                                eli = new DataLoggerInfo();
                                data[0] = 64;
                                data[1] = 0;
                                data[2] = 0;
                                data[3] = 0;

                                // This reply must hold at least 67 bytes, since offsets up to 66
                                // are read. Its fields sit at other offsets than in the older
                                // layout: current block at 55 to 58, start block at 27 to 30, end
                                // block at 31 to 34 and roll-over count at 63 to 66.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                if (retVal == null)
                                {
                                    throw new Exception();
                                }

                                convNbr = new byte[4];
                                convNbr[0] = retVal[55];
                                convNbr[1] = retVal[56];
                                convNbr[2] = retVal[57];
                                convNbr[3] = retVal[58];           //current block

                                eli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[27];
                                convNbr[1] = retVal[28];
                                convNbr[2] = retVal[29];
                                convNbr[3] = retVal[30];           //start block

                                eli.StartBlock = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[31];
                                convNbr[1] = retVal[32];
                                convNbr[2] = retVal[33];
                                convNbr[3] = retVal[34];           //end block

                                eli.EndBlock = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[63];
                                convNbr[1] = retVal[64];
                                convNbr[2] = retVal[65];
                                convNbr[3] = retVal[66];           //roll over count

                                eli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

                                // Block size (bytes 1 and 2) and step size (bytes 5 and 6) are
                                // two-byte values, zero-extended the same way as the older block
                                // size.
                                convNbr = new byte[4];
                                convNbr[0] = retVal[1];
                                convNbr[1] = retVal[2];
                                convNbr[2] = 0;
                                convNbr[3] = 0;

                                eli.BlockSize = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[4];
                                convNbr[0] = retVal[5];
                                convNbr[1] = retVal[6];
                                convNbr[2] = 0;
                                convNbr[3] = 0;
                                eli.StepSize = BitConverter.ToInt32(convNbr, 0);

                                // BlockPosition, from bytes 59 to 62, is the byte count step 2
                                // reads once lastBlock has reached the current block.
                                convNbr = new byte[4];
                                convNbr[0] = retVal[59];
                                convNbr[1] = retVal[60];
                                convNbr[2] = retVal[61];
                                convNbr[3] = retVal[62];
                                eli.BlockPosition = BitConverter.ToInt32(convNbr, 0);
                            }
                            // The read range runs from the start block to the device's current
                            // block, so endBlock holds eli.CurrentBlock rather than eli.EndBlock.
                            startBlock = eli.StartBlock;
                            endBlock = eli.CurrentBlock;
                            // A stored LastSdElogBlock of -2 is turned into -1, and reading then
                            // starts at StartBlock. Any other stored value, -1 included, becomes
                            // lastBlock. A lastBlock of -1 makes step 2 search for a start block
                            // by time.
                            if (_monitor.LastSdElogBlock != -2)
                            {
                                lastBlock = _monitor.LastSdElogBlock;
                                // For firmware below 500, a stored position that is not a whole
                                // number of 512 steps from StartBlock is rounded down to one.
                                // Example: StartBlock 1000 and stored 2100 give (2100 - 1000) %
                                // 512 = 76, then 1100 / 512 = 2 by integer division, so lastBlock
                                // becomes 2 * 512 + 1000 = 2024. A stored -1 gives a negative
                                // remainder, fails the > 0 test and stays -1.
                                if ((_monitor.Connection.Firmware < 500) && ((lastBlock - eli.StartBlock) % 512) > 0)
                                {
                                    lastBlock = Convert.ToInt32((lastBlock - eli.StartBlock) / 512) * 512 + eli.StartBlock;
                                }
                            }
                            else
                            {
                                // Writing -1 back means that if this pass stores no other
                                // position, the next task's step 1 picks up -1 and its step 2
                                // searches by time.
                                _monitor.LastSdElogBlock = -1;
                                lastBlock = eli.StartBlock;
                            }
                            // blocksTotal and blocksDone are used only in the progress array
                            // raised in retrieve mode. blocksDone grows by the same step as
                            // lastBlock: BlockSize below firmware 500, and 1 from 500 on.
                            blocksTotal = endBlock - startBlock;
                            blocksDone = 0;
                            break;
                        case 2:
                            if (lastBlock != -1)
                            {
                                // A read happens only when there is data at or past lastBlock and
                                // a data logger to store it in. From firmware 500, lastBlock equal
                                // to CurrentBlock also reads, since that block is read with the
                                // BlockPosition count. Older firmware needs lastBlock strictly
                                // below CurrentBlock.
                                if (((lastBlock < eli.CurrentBlock) || ((lastBlock == eli.CurrentBlock) && (_monitor.Connection.Firmware >= 500))) && (_monitor.DataLogger != null))
                                {
                                    // GROUP_A and GROUP_POSITION_A give the two group numbers
                                    // stored with every logger value. A parameter that is missing
                                    // leaves its number at 0; one that exists is converted with
                                    // Misc.NotNullInt.
                                    HazelnutParameterData groupA = _monitor.Agent.getSingleParameter("GROUP_A", false);
                                    HazelnutParameterData groupPosA = _monitor.Agent.getSingleParameter("GROUP_POSITION_A", false);
                                    int groupNbr = 0;
                                    int groupPositionNbr = 0;
                                    if (groupA != null)
                                    {
                                        groupNbr = Misc.NotNullInt(groupA.CurrentValue);
                                    }
                                    if (groupPosA != null)
                                    {
                                        groupPositionNbr = Misc.NotNullInt(groupPosA.CurrentValue);
                                    }
                                    // Reading goes ahead only when each parameter that exists has
                                    // been retrieved. A missing parameter does not hold the read
                                    // back. Otherwise the else branch at the end of this block
                                    // takes over.
                                    if ((groupA == null || groupA.HasBeenRetrieved) && (groupPosA == null || groupPosA.HasBeenRetrieved))
                                    {
                                        data = new byte[4];
                                        convNbr = new byte[2];

                                        // Firmware below 300 first sends request byte 34 with the
                                        // four bytes of lastBlock in host order. The reply reports
                                        // how far that block is filled. Only then is the block
                                        // read, in pieces of at most 128 bytes.
                                        if (_monitor.Connection.Firmware < 300)
                                        {
                                            data = new byte[6];
                                            data[0] = 34;
                                            data[1] = 0;
                                            convNbr = BitConverter.GetBytes(lastBlock);
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            data[4] = convNbr[2];
                                            data[5] = convNbr[3];

                                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                            if (retVal == null)
                                            {
                                                throw new Exception();
                                            }

                                            convNbr = new byte[4];


                                            string blockPosition = "";
                                            // The two reply bytes are the fill, high byte first, each
                                            // turned into two hex digits and parsed as hex. For
                                            // example, 0x01 and 0x20 become "0120" = 0x120 = 288.
                                            blockPosition = retVal[0].ToString("X2") + retVal[1].ToString("X2");
                                            int blockPositionNbr = int.Parse(blockPosition, System.Globalization.NumberStyles.AllowHexSpecifier);

                                            convNbr = BitConverter.GetBytes(blockPositionNbr);

                                            // The position survives the round trip through
                                            // GetBytes and ToInt32 unchanged, so this compares the
                                            // reported fill with BlockSize. The block is read only
                                            // when the fill reaches BlockSize. Example: fill 288
                                            // against BlockSize 512 skips the block, while 512
                                            // reads it.
                                            if ((BitConverter.ToInt32(convNbr, 0)) >= eli.BlockSize)
                                            {
                                                ArrayList arrData = new ArrayList();
                                                // In this branch lastBlock and CurrentBlock serve as
                                                // byte positions: the byte count is their
                                                // difference, capped at BlockSize. Example:
                                                // CurrentBlock 2300, lastBlock 2024 and BlockSize
                                                // 512 give 276 bytes. With CurrentBlock 3000 the 976
                                                // would be capped to 512.
                                                int length = eli.CurrentBlock - lastBlock;
                                                if (length > eli.BlockSize)
                                                {
                                                    length = eli.BlockSize;
                                                }
                                                int lengthStart = length;

                                                int indexStart = 0;

                                                ArrayList data_arr = new ArrayList();
                                                // Each request, starting with byte 32, carries the
                                                // offset and count as the low two bytes of each int.
                                                // The count is 128 except for the last piece. For
                                                // 276 bytes that is 128 at offset 0, 128 at 128 and
                                                // 20 at 256. Each reply is appended whole to arrData
                                                // in request order.
                                                while (lengthStart > 0)
                                                {
                                                    int readCount;
                                                    if (lengthStart >= 128)
                                                    {
                                                        readCount = 128;
                                                    }
                                                    else
                                                    {
                                                        readCount = lengthStart;
                                                    }

                                                    data = new byte[6];
                                                    data[0] = 32;
                                                    data[1] = 0;
                                                    // Only the low two bytes of the index and of the
                                                    // count are sent.
                                                    convNbr = BitConverter.GetBytes(indexStart);
                                                    data[2] = convNbr[0];
                                                    data[3] = convNbr[1];
                                                    convNbr = BitConverter.GetBytes(readCount);
                                                    data[4] = convNbr[0];
                                                    data[5] = convNbr[1];

                                                    retVal = null;
                                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                                    if (retVal == null)
                                                    {
                                                        throw new Exception();
                                                    }
                                                    indexStart += readCount;
                                                    lengthStart -= readCount;
                                                    arrData.AddRange(retVal);
                                                }
                                                // The joined bytes are cut into 32-byte records.
                                                // Bytes 0 to 7 hold a BCD time stamp, 8 to 11 the
                                                // value, and 12 to 15 and 28 to 31 two extra ints;
                                                // bytes 16 to 27 are not read. A tail shorter than
                                                // 32 bytes is dropped, so 276 bytes give 8 records
                                                // with 20 bytes left over.
                                                byte[] data_ = (byte[])arrData.ToArray(typeof(byte));
                                                lengthStart = data_.Length;
                                                indexStart = 0;
                                                while (lengthStart >= 32)
                                                {
                                                    byte[] timeStamp = new byte[8];
                                                    byte[] val = new byte[4];
                                                    byte[] val2 = new byte[4];
                                                    byte[] val3 = new byte[4];
                                                    Buffer.BlockCopy(data_, indexStart + 0, timeStamp, 0, 8);
                                                    Buffer.BlockCopy(data_, indexStart + 8, val, 0, 4);
                                                    Buffer.BlockCopy(data_, indexStart + 12, val2, 0, 4);
                                                    Buffer.BlockCopy(data_, indexStart + 28, val3, 0, 4);

                                                    int value = BitConverter.ToInt32(val, 0);
                                                    // The stamp is decoded by Misc.bcdStampToDateTime
                                                    // and the value is read as a host-order int.
                                                    DateTime timeValue = Misc.bcdStampToDateTime(timeStamp, 0, 0);
                                                    // A record is skipped when its stamp converts to
                                                    // year 1 or its value is 0. Such records reach
                                                    // neither the data logger nor the entry list.
                                                    if ((timeValue.Year > 1) && (value != 0))
                                                    {
                                                        // Each kept record is passed to the data logger with
                                                        // the monitor's serial and both group numbers read
                                                        // above.
                                                        _monitor.DataLogger.addLoggerValue(
                                                                    _monitor.Serial,
                                                                    timeValue,
                                                                    -5000,
                                                                    value,
                                                                    groupNbr,
                                                                    groupPositionNbr,
                                                                    1);

                                                        // Outside retrieve mode, every kept record raises
                                                        // EVENT_LOGGER_LAST_TRANSFER_A with its time moved
                                                        // forward by UtcDifference minutes, so the last
                                                        // event raised carries the last kept record in block
                                                        // order. Example: UtcDifference 60 turns a stamp of
                                                        // 10:00 into 11:00.
                                                        if (!_monitor.RetrieveEventLog)
                                                        {
                                                            HazelnutParameterData transferParam = new HazelnutParameterData("EVENT_LOGGER_LAST_TRANSFER_A", "EVENT_LOGGER_LAST_TRANSFER_A", "", -1, "", true);
                                                            transferParam.CurrentValue = timeValue.AddMinutes(HazelnutDataTypeUtils.UtcDifference);
                                                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("EVENT_LOGGER_LAST_TRANSFER_A", transferParam, true));
                                                        }
                                                        // Value -23 entries also carry the two extra ints
                                                        // from bytes 12 and 28 of the record. Any other
                                                        // value is stored with only its time and value.
                                                        if (value != -23)
                                                        {
                                                            data_arr.Add(new HazelnutEventLoggerEntry(timeValue, value));
                                                        }
                                                        else
                                                        {
                                                            data_arr.Add(new HazelnutEventLoggerEntry(timeValue, value, BitConverter.ToInt32(val2, 0), BitConverter.ToInt32(val3, 0)));
                                                        }
                                                    }
                                                    lengthStart -= 32;
                                                    indexStart += 32;
                                                }

                                                // lastBlock moves by a full BlockSize even when the
                                                // capped count was smaller. After reading 276 bytes
                                                // from 2024 with BlockSize 512, lastBlock becomes
                                                // 2536, past a CurrentBlock of 2300.
                                                lastBlock += eli.BlockSize;
                                                blocksDone += eli.BlockSize;
                                                // The entry list lives in EVENT_LOGGER_ENTRIES_A,
                                                // taken from the agent or, if the agent returns
                                                // null, from the watchlist. Its CurrentValue must be
                                                // an ArrayList of HazelnutEventLoggerEntry, and new
                                                // entries are appended to that same list object.
                                                HazelnutParameterData errorTextParam = _monitor.Agent.getSingleParameter("EVENT_LOGGER_ENTRIES_A");
                                                if (errorTextParam == null) errorTextParam = (HazelnutParameterData)_monitor.Watchlist["EVENT_LOGGER_ENTRIES_A"];
                                                ArrayList errorTexts = (ArrayList)errorTextParam.CurrentValue;
                                                // An entry's key is its time stamp's ticks followed
                                                // by its error code, both as text. Keys come only
                                                // from entries already in the list, so a new entry
                                                // is left out when an older one matches it, while
                                                // two matching entries from this read are both
                                                // added.
                                                System.Collections.Hashtable entryIds = new System.Collections.Hashtable();
                                                string entryId = "";
                                                foreach (HazelnutEventLoggerEntry errorTxEntry in errorTexts)
                                                {
                                                    entryId = errorTxEntry.TimeStamp.Ticks.ToString() + errorTxEntry.ErrorCode.ToString();
                                                    if (!entryIds.ContainsKey(entryId))
                                                    {
                                                        entryIds.Add(entryId, errorTxEntry);
                                                    }
                                                }
                                                foreach (HazelnutEventLoggerEntry errorTxEntry in data_arr)
                                                {
                                                    entryId = errorTxEntry.TimeStamp.Ticks.ToString() + errorTxEntry.ErrorCode.ToString();
                                                    if (!entryIds.ContainsKey(entryId))
                                                    {
                                                        errorTexts.Add(errorTxEntry);
                                                    }
                                                }
                                                // The same ArrayList, now extended, is assigned back
                                                // to the parameter.
                                                errorTextParam.CurrentValue = errorTexts;
                                                // Outside retrieve mode the updated list is raised.
                                                // In retrieve mode only a progress event is raised
                                                // for this block.
                                                if (!_monitor.RetrieveEventLog)
                                                {
                                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("EVENT_LOGGER_ENTRIES_A", errorTextParam, true));
                                                }
                                                else
                                                {
                                                    // The progress array holds start block, end block,
                                                    // lastBlock, blocks done and blocks total, in that
                                                    // order. Example: start 1000, end 3000, after two
                                                    // 512 steps from 1000 it reads {1000, 3000, 2024,
                                                    // 1024, 2000}.
                                                    HazelnutParameterData progressParam = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
                                                    progressParam.CurrentValue = new int[] { startBlock, endBlock, lastBlock, blocksDone, blocksTotal };
                                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", progressParam, true));
                                                }
                                                // Outside retrieve mode, one block ends the task and
                                                // lastBlock is stored as the next task's start. In
                                                // retrieve mode step 2 repeats while lastBlock is
                                                // below endBlock. Once it is not, the position is
                                                // stored and SD_CARD_READ_FINISHED_A is raised with
                                                // the value "1".
                                                if (!_monitor.RetrieveEventLog)
                                                {
                                                    _finished = true;
                                                    _monitor.LastSdElogBlock = lastBlock;
                                                }
                                                else
                                                {
                                                    if (lastBlock < endBlock)
                                                    {
                                                        _level -= 1;
                                                    }
                                                    else
                                                    {
                                                        _finished = true;
                                                        _monitor.LastSdElogBlock = lastBlock;
                                                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A block whose reported position is below the block
                                                // size is skipped, and the stored position moves
                                                // past it. Step 2 runs again, so retrieve mode goes
                                                // on with the next block.
                                                lastBlock += eli.BlockSize;
                                                _monitor.LastSdElogBlock = lastBlock;
                                                _level -= 1;
                                            }
                                        }
                                        else if (_monitor.Connection.Firmware < 500)
                                        {
                                            // Firmware from 300 up to below 500 reads the whole
                                            // block in one request: byte 45 followed by the four
                                            // bytes of lastBlock. The request is sent up to four
                                            // times (retry 3 down to 0) for as long as the reply
                                            // is null.
                                            ArrayList arrData = new ArrayList();
                                            data = new byte[6];
                                            data[0] = 45;
                                            data[1] = 0;
                                            convNbr = BitConverter.GetBytes(lastBlock);
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            data[4] = convNbr[2];
                                            data[5] = convNbr[3];

                                            retVal = null;
                                            for (int retry = 3; (retVal == null) && (retry >= 0); retry--)
                                            {
                                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                                            }
                                            if (retVal == null)
                                            {
                                                throw new Exception();
                                            }

                                            // Reply bytes 0 and 1 are read as a two-byte int. The
                                            // record bytes start at reply offset 2.
                                            convNbr = new byte[4];
                                            convNbr[0] = retVal[0];
                                            convNbr[1] = retVal[1];
                                            int blockPosition = BitConverter.ToInt32(convNbr, 0);

                                            // The byte count is CurrentBlock minus lastBlock,
                                            // capped at BlockSize, as in the oldest-firmware
                                            // branch. Step 2 only gets here with lastBlock below
                                            // CurrentBlock, so the count is at least 1.
                                            int length = eli.CurrentBlock - lastBlock;
                                            if (length > eli.BlockSize)
                                            {
                                                length = eli.BlockSize;
                                            }

                                            convNbr = new byte[length];
                                            // Array.Copy throws when the reply holds fewer than
                                            // count + 2 bytes. The catch then ends the call before
                                            // lastBlock moves, so the same block is requested
                                            // again if step 2 runs again.
                                            Array.Copy(retVal, 2, convNbr, 0, length);
                                            arrData.AddRange(convNbr);

                                            int dataLen = 0;
                                            int index = 0;

                                            ArrayList data_arr = new ArrayList();
                                            byte[] data_ = (byte[])arrData.ToArray(typeof(byte));
                                            dataLen = data_.Length;
                                            index = 0;
                                            // The same 32-byte record layout and filters apply
                                            // here. With a count of 100, three records are parsed
                                            // and the last 4 bytes are ignored.
                                            while (dataLen >= 32)
                                            {
                                                byte[] timeStamp = new byte[8];
                                                byte[] val = new byte[4];
                                                byte[] val2 = new byte[4];
                                                byte[] val3 = new byte[4];
                                                Buffer.BlockCopy(data_, index + 0, timeStamp, 0, 8);
                                                Buffer.BlockCopy(data_, index + 8, val, 0, 4);
                                                Buffer.BlockCopy(data_, index + 12, val2, 0, 4);
                                                Buffer.BlockCopy(data_, index + 28, val3, 0, 4);
                                                dataLen -= 32;
                                                int value = BitConverter.ToInt32(val, 0);
                                                DateTime timeValue = Misc.bcdStampToDateTime(timeStamp, 0, 0);
                                                // Records with a year-1 stamp or a zero value are
                                                // skipped. Each kept record goes to the data logger
                                                // and to the new-entry list.
                                                if ((timeValue.Year > 1) && (value != 0))
                                                {
                                                    _monitor.DataLogger.addLoggerValue(
                                                                _monitor.Serial,
                                                                timeValue,
                                                                -5000,
                                                                value,
                                                                groupNbr,
                                                                groupPositionNbr,
                                                                1);

                                                    // The transfer-time event is raised per kept record,
                                                    // outside retrieve mode only.
                                                    if (!_monitor.RetrieveEventLog)
                                                    {
                                                        HazelnutParameterData transferParam = new HazelnutParameterData("EVENT_LOGGER_LAST_TRANSFER_A", "EVENT_LOGGER_LAST_TRANSFER_A", "", -1, "", true);
                                                        transferParam.CurrentValue = timeValue.AddMinutes(HazelnutDataTypeUtils.UtcDifference);
                                                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("EVENT_LOGGER_LAST_TRANSFER_A", transferParam, true));
                                                    }
                                                    // Only value -23 keeps the two extra ints.
                                                    if (value != -23)
                                                    {
                                                        data_arr.Add(new HazelnutEventLoggerEntry(timeValue, value));
                                                    }
                                                    else
                                                    {
                                                        data_arr.Add(new HazelnutEventLoggerEntry(timeValue, value, BitConverter.ToInt32(val2, 0), BitConverter.ToInt32(val3, 0)));
                                                    }
                                                }
                                                index += 32;
                                            }

                                            // lastBlock and blocksDone advance by BlockSize, as in
                                            // the oldest-firmware branch.
                                            lastBlock += eli.BlockSize;
                                            blocksDone += eli.BlockSize;
                                            // Entries are merged into EVENT_LOGGER_ENTRIES_A using
                                            // the same key of ticks text followed by code text,
                                            // checked only against the entries already listed.
                                            HazelnutParameterData errorTextParam = _monitor.Agent.getSingleParameter("EVENT_LOGGER_ENTRIES_A");
                                            if (errorTextParam == null) errorTextParam = (HazelnutParameterData)_monitor.Watchlist["EVENT_LOGGER_ENTRIES_A"];
                                            ArrayList errorTexts = (ArrayList)errorTextParam.CurrentValue;
                                            System.Collections.Hashtable entryIds = new System.Collections.Hashtable();
                                            string entryId = "";
                                            foreach (HazelnutEventLoggerEntry errorTxEntry in errorTexts)
                                            {
                                                entryId = errorTxEntry.TimeStamp.Ticks.ToString() + errorTxEntry.ErrorCode.ToString();
                                                if (!entryIds.ContainsKey(entryId))
                                                {
                                                    entryIds.Add(entryId, errorTxEntry);
                                                }
                                            }
                                            foreach (HazelnutEventLoggerEntry errorTxEntry in data_arr)
                                            {
                                                entryId = errorTxEntry.TimeStamp.Ticks.ToString() + errorTxEntry.ErrorCode.ToString();
                                                if (!entryIds.ContainsKey(entryId))
                                                {
                                                    errorTexts.Add(errorTxEntry);
                                                }
                                            }
                                            errorTextParam.CurrentValue = errorTexts;
                                            // Either the entry list or a progress array of start,
                                            // end, lastBlock, blocks done and blocks total is
                                            // raised, depending on retrieve mode.
                                            if (!_monitor.RetrieveEventLog)
                                            {
                                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("EVENT_LOGGER_ENTRIES_A", errorTextParam, true));
                                            }
                                            else
                                            {
                                                HazelnutParameterData progressParam = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
                                                progressParam.CurrentValue = new int[] { startBlock, endBlock, lastBlock, blocksDone, blocksTotal };
                                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", progressParam, true));
                                            }
                                            if (!_monitor.RetrieveEventLog)
                                            {
                                                _finished = true;
                                                // The stored position is the block after the one
                                                // just read.
                                                _monitor.LastSdElogBlock = lastBlock;
                                            }
                                            else
                                            {
                                                // Retrieve mode stops once lastBlock reaches or
                                                // passes endBlock. Otherwise _level is stepped back
                                                // and the next call reads the following block.
                                                if (lastBlock >= endBlock)
                                                {
                                                    _finished = true;
                                                    _monitor.LastSdElogBlock = lastBlock;
                                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                                                }
                                                else
                                                {
                                                    _level -= 1;
                                                }
                                            }
                                        }
                                        else//firmware 500++
                                        {
                                            // From firmware 500 on, request byte 96 with the four
                                            // bytes of lastBlock reads one block, sent up to four
                                            // times while the reply is null. Here each step in
                                            // block number counts 512 bytes, as the count below
                                            // shows.
                                            ArrayList arrData = new ArrayList();
                                            data = new byte[6];
                                            data[0] = 96;
                                            data[1] = 0;
                                            convNbr = BitConverter.GetBytes(lastBlock);
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            data[4] = convNbr[2];
                                            data[5] = convNbr[3];

                                            retVal = null;
                                            for (int retry = 3; (retVal == null) && (retry >= 0); retry--)
                                            {
                                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                                            }
                                            if (retVal == null)
                                            {
                                                throw new Exception();
                                            }

                                            convNbr = new byte[4];
                                            convNbr[0] = retVal[0];
                                            convNbr[1] = retVal[1];
                                            int blockPosition = BitConverter.ToInt32(convNbr, 0);

                                            // The byte count is the number of blocks left times
                                            // 512, capped at BlockSize. When lastBlock equals
                                            // CurrentBlock the product is 0 and BlockPosition from
                                            // step 1 is used instead. Example: CurrentBlock 50 and
                                            // lastBlock 49 give 512. At lastBlock 50 with
                                            // BlockPosition 160, the count is 160, which holds
                                            // five records.
                                            int length = (eli.CurrentBlock - lastBlock) * 512;
                                            if (length > eli.BlockSize)
                                            {
                                                length = eli.BlockSize;
                                            }
                                            if (length == 0)
                                            {
                                                length = eli.BlockPosition;
                                            }

                                            // The reply must hold count + 2 bytes, since the
                                            // records start at offset 2. A shorter reply throws
                                            // before lastBlock moves.
                                            convNbr = new byte[length];
                                            Array.Copy(retVal, 2, convNbr, 0, length);
                                            arrData.AddRange(convNbr);

                                            int dataLen = 0;
                                            int index = 0;

                                            ArrayList data_arr = new ArrayList();
                                            byte[] data_ = (byte[])arrData.ToArray(typeof(byte));
                                            dataLen = data_.Length;
                                            index = 0;
                                            // The same record layout and filters apply. A count
                                            // that is not a multiple of 32 leaves its tail
                                            // unparsed.
                                            while (dataLen >= 32)
                                            {
                                                byte[] timeStamp = new byte[8];
                                                byte[] val = new byte[4];
                                                byte[] val2 = new byte[4];
                                                byte[] val3 = new byte[4];
                                                Buffer.BlockCopy(data_, index + 0, timeStamp, 0, 8);
                                                Buffer.BlockCopy(data_, index + 8, val, 0, 4);
                                                Buffer.BlockCopy(data_, index + 12, val2, 0, 4);
                                                Buffer.BlockCopy(data_, index + 28, val3, 0, 4);
                                                int value = BitConverter.ToInt32(val, 0);
                                                DateTime timeValue = Misc.bcdStampToDateTime(timeStamp, 0, 0);
                                                if ((timeValue.Year > 1) && (value != 0))
                                                {
                                                    _monitor.DataLogger.addLoggerValue(
                                                                _monitor.Serial,
                                                                timeValue,
                                                                -5000,
                                                                value,
                                                                groupNbr,
                                                                groupPositionNbr,
                                                                1);

                                                    // Outside retrieve mode, each kept record raises the
                                                    // transfer time shifted by UtcDifference minutes.
                                                    if (!_monitor.RetrieveEventLog)
                                                    {
                                                        HazelnutParameterData transferParam = new HazelnutParameterData("EVENT_LOGGER_LAST_TRANSFER_A", "EVENT_LOGGER_LAST_TRANSFER_A", "", -1, "", true);
                                                        transferParam.CurrentValue = timeValue.AddMinutes(HazelnutDataTypeUtils.UtcDifference);
                                                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("EVENT_LOGGER_LAST_TRANSFER_A", transferParam, true));
                                                    }
                                                    // Value -23 entries keep the ints from record bytes
                                                    // 12 and 28.
                                                    if (value != -23)
                                                    {
                                                        data_arr.Add(new HazelnutEventLoggerEntry(timeValue, value));
                                                    }
                                                    else
                                                    {
                                                        data_arr.Add(new HazelnutEventLoggerEntry(timeValue, value, BitConverter.ToInt32(val2, 0), BitConverter.ToInt32(val3, 0)));
                                                    }
                                                }
                                                dataLen -= 32;
                                                index += 32;
                                            }

                                            // Each read advances lastBlock and blocksDone by
                                            // exactly one block number.
                                            lastBlock += 1;
                                            blocksDone += 1;

                                            // The merge uses the same ticks-plus-code key, checked
                                            // against the entries already in the list.
                                            HazelnutParameterData errorTextParam = _monitor.Agent.getSingleParameter("EVENT_LOGGER_ENTRIES_A");
                                            if (errorTextParam == null) errorTextParam = (HazelnutParameterData)_monitor.Watchlist["EVENT_LOGGER_ENTRIES_A"];
                                            ArrayList errorTexts = (ArrayList)errorTextParam.CurrentValue;
                                            System.Collections.Hashtable entryIds = new System.Collections.Hashtable();
                                            string entryId = "";
                                            foreach (HazelnutEventLoggerEntry errorTxEntry in errorTexts)
                                            {
                                                entryId = errorTxEntry.TimeStamp.Ticks.ToString() + errorTxEntry.ErrorCode.ToString();
                                                if (!entryIds.ContainsKey(entryId))
                                                {
                                                    entryIds.Add(entryId, errorTxEntry);
                                                }
                                            }
                                            foreach (HazelnutEventLoggerEntry errorTxEntry in data_arr)
                                            {
                                                entryId = errorTxEntry.TimeStamp.Ticks.ToString() + errorTxEntry.ErrorCode.ToString();
                                                if (!entryIds.ContainsKey(entryId))
                                                {
                                                    errorTexts.Add(errorTxEntry);
                                                }
                                            }
                                            errorTextParam.CurrentValue = errorTexts;
                                            // Outside retrieve mode the entry list is raised. In
                                            // retrieve mode the five-value progress array is
                                            // raised.
                                            if (!_monitor.RetrieveEventLog)
                                            {
                                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("EVENT_LOGGER_ENTRIES_A", errorTextParam, true));
                                            }
                                            else
                                            {
                                                HazelnutParameterData progressParam = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
                                                progressParam.CurrentValue = new int[] { startBlock, endBlock, lastBlock, blocksDone, blocksTotal };
                                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", progressParam, true));
                                            }
                                            // Outside retrieve mode the stored position never
                                            // passes CurrentBlock. After the current block is
                                            // read, lastBlock is CurrentBlock + 1 but CurrentBlock
                                            // is stored. The next task therefore reads that block
                                            // again, and the key check skips entries already in
                                            // the list.
                                            if (!_monitor.RetrieveEventLog)
                                            {
                                                _finished = true;
                                                if (lastBlock < eli.CurrentBlock)
                                                {
                                                    _monitor.LastSdElogBlock = lastBlock;
                                                }
                                                else
                                                {
                                                    _monitor.LastSdElogBlock = eli.CurrentBlock;
                                                }
                                            }
                                            else
                                            {
                                                // Retrieve mode finishes only when lastBlock passes
                                                // endBlock. The block at endBlock, the current one,
                                                // is therefore read with the BlockPosition count
                                                // before SD_CARD_READ_FINISHED_A is raised.
                                                if (lastBlock > endBlock)
                                                {
                                                    _finished = true;
                                                    _monitor.LastSdElogBlock = lastBlock;
                                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                                                }
                                                else
                                                {
                                                    _level -= 1;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Group parameters are not yet retrieved. Retrieve mode
                                        // then ends without raising the finished event, while
                                        // otherwise _level steps back so any further call tries
                                        // step 2 again.
                                        if (_monitor.RetrieveEventLog)
                                        {
                                            _finished = true;
                                        }
                                        else
                                        {
                                            _level -= 1;
                                        }
                                    }
                                }
                                // With nothing left to read, or no data logger, retrieve mode
                                // ends here and reports the read as finished.
                                else if (_monitor.RetrieveEventLog)
                                {
                                    // The task is marked finished and SD_CARD_READ_FINISHED_A is
                                    // raised with the value "1", even though no block was read in
                                    // this call.
                                    _finished = true;
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                                }
                            }
                            else
                            {
                                // With no position yet, the task asks the device for the block
                                // matching the last known time, reads from it, and then runs step
                                // 2 again.
                                _level -= 1;
                                // Firmware below 500 sends request byte 13, followed by the start
                                // block, the current block and a time, each block as four
                                // host-order bytes. The 18 bytes fill the request completely.
                                if (_monitor.Connection.Firmware < 500)
                                {
                                    // A stored time in year 1900 is replaced by the current local
                                    // time minus five minutes. Any other stored time is used as it
                                    // stands.
                                    DateTime lastSdElogTime = _monitor.LastSdElogTime;
                                    if (lastSdElogTime.Year == 1900)
                                    {
                                        lastSdElogTime = DateTime.Now;
                                        lastSdElogTime = lastSdElogTime.AddMinutes(-5);
                                    }
                                    else
                                    {
                                        lastSdElogTime = _monitor.LastSdElogTime;
                                    }
                                    data = new byte[18];
                                    convNbr = new byte[2];
                                    retVal = null;
                                    data[0] = 13;
                                    data[1] = 0;
                                    convNbr = BitConverter.GetBytes(eli.StartBlock);
                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];
                                    data[4] = convNbr[2];
                                    data[5] = convNbr[3];
                                    convNbr = BitConverter.GetBytes(eli.CurrentBlock);
                                    data[6] = convNbr[0];
                                    data[7] = convNbr[1];
                                    data[8] = convNbr[2];
                                    data[9] = convNbr[3];
                                    // The time is shifted back by UtcDifference minutes before BCD
                                    // encoding, the reverse of the forward shift applied when
                                    // record times are raised. Stamp bytes 6, 5 and 4 go in first,
                                    // then a zero, then bytes 2, 1 and 0, then another zero; stamp
                                    // byte 3 is not sent.
                                    byte[] bcdTime = Misc.dateTimeToBcdStamp(lastSdElogTime.AddMinutes(HazelnutDataTypeUtils.UtcDifference*-1),0,0);
                                    data[10] = bcdTime[6];
                                    data[11] = bcdTime[5];
                                    data[12] = bcdTime[4];
                                    data[13] = 0;
                                    data[14] = bcdTime[2];
                                    data[15] = bcdTime[1];
                                    data[16] = bcdTime[0];
                                    data[17] = 0;

                                    // This request passes 1500 as the third argument of
                                    // executeCommand, where the block reads pass -1.
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1500);
                                    if (retVal == null)
                                    {
                                        throw new Exception();
                                    }
                                    convNbr = new byte[4];
                                    convNbr[0] = retVal[0];
                                    convNbr[1] = retVal[1];
                                    convNbr[2] = retVal[2];
                                    convNbr[3] = retVal[3];
                                    // The reply's first four bytes, read in host order, hold the
                                    // search result.
                                    int blocksToRead = BitConverter.ToInt32(convNbr, 0);
                                    // A positive result becomes the stored position. A result of 0
                                    // stores one block before the current block. A negative result
                                    // raises EVENT_LOGGER_LAST_TRANSFER_A with the value "n/a" and
                                    // leaves the stored position unchanged.
                                    if (blocksToRead > 0)
                                    {
                                        _monitor.LastSdElogBlock = blocksToRead;
                                    }
                                    else
                                    {
                                        if (blocksToRead == 0)
                                        {
                                            _monitor.LastSdElogBlock = eli.CurrentBlock - 1;
                                        }
                                        else
                                        {
                                            HazelnutParameterData transferParam = new HazelnutParameterData("EVENT_LOGGER_LAST_TRANSFER_A", "EVENT_LOGGER_LAST_TRANSFER_A", "", -1, "n/a", true);
                                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("EVENT_LOGGER_LAST_TRANSFER_A", transferParam, true));
                                        }
                                    }
                                }
                                else//firmware 500++
                                {
                                    // This branch uses the same fallback time and UTC shift as the
                                    // older one.
                                    DateTime lastSdElogTime = _monitor.LastSdElogTime;
                                    if (lastSdElogTime.Year == 1900)
                                    {
                                        lastSdElogTime = DateTime.Now;
                                        lastSdElogTime = lastSdElogTime.AddMinutes(-5);
                                    }
                                    else
                                    {
                                        lastSdElogTime = _monitor.LastSdElogTime;
                                    }
                                    data = new byte[20];
                                    convNbr = new byte[2];
                                    retVal = null;
                                    // This request begins with 66 and two more zero bytes, which
                                    // moves every later field two bytes further on and makes it 20
                                    // bytes long. The stamp bytes are placed in the same order.
                                    data[0] = 66;
                                    data[1] = 0;
                                    data[2] = 0;
                                    data[3] = 0;
                                    convNbr = BitConverter.GetBytes(eli.StartBlock);
                                    data[4] = convNbr[0];
                                    data[5] = convNbr[1];
                                    data[6] = convNbr[2];
                                    data[7] = convNbr[3];
                                    convNbr = BitConverter.GetBytes(eli.CurrentBlock);
                                    data[8] = convNbr[0];
                                    data[9] = convNbr[1];
                                    data[10] = convNbr[2];
                                    data[11] = convNbr[3];
                                    byte[] bcdTime = Misc.dateTimeToBcdStamp(lastSdElogTime.AddMinutes(HazelnutDataTypeUtils.UtcDifference * -1), 0, 0);
                                    data[12] = bcdTime[6];
                                    data[13] = bcdTime[5];
                                    data[14] = bcdTime[4];
                                    data[15] = 0;
                                    data[16] = bcdTime[2];
                                    data[17] = bcdTime[1];
                                    data[18] = bcdTime[0];
                                    data[19] = 0;

                                    // The reply's first four bytes are read in host order as the
                                    // search result.
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1500);
                                    if (retVal == null)
                                    {
                                        throw new Exception();
                                    }
                                    convNbr = new byte[4];
                                    convNbr[0] = retVal[0];
                                    convNbr[1] = retVal[1];
                                    convNbr[2] = retVal[2];
                                    convNbr[3] = retVal[3];
                                    int blocksToRead = BitConverter.ToInt32(convNbr, 0);
                                    // The result is handled exactly as in the older branch:
                                    // positive is stored, zero stores CurrentBlock - 1, and
                                    // negative raises "n/a" as the transfer time.
                                    if (blocksToRead > 0)
                                    {
                                        _monitor.LastSdElogBlock = blocksToRead;
                                    }
                                    else
                                    {
                                        if (blocksToRead == 0)
                                        {
                                            _monitor.LastSdElogBlock = eli.CurrentBlock - 1;
                                        }
                                        else
                                        {
                                            HazelnutParameterData transferParam = new HazelnutParameterData("EVENT_LOGGER_LAST_TRANSFER_A", "EVENT_LOGGER_LAST_TRANSFER_A", "", -1, "n/a", true);
                                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("EVENT_LOGGER_LAST_TRANSFER_A", transferParam, true));
                                        }
                                    }
                                }
                                // lastBlock takes the stored position, so the step 2 repeated by
                                // the next call reads from the found block. If the search gave a
                                // negative result, lastBlock stays -1 and the next step 2 searches
                                // again.
                                lastBlock = _monitor.LastSdElogBlock;
                            }
                            // Outside retrieve mode step 2 sets _finished here whatever branch
                            // ran, even after a branch that stepped _level back. The only
                            // exception is a call cut short by an exception, which never reaches
                            // this line.
                            if (!_monitor.RetrieveEventLog)
                            {
                                _finished = true;
                            }
                            break;
                        // Any level past 2 only marks the task finished.
                        default:
                            _finished = true;
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
