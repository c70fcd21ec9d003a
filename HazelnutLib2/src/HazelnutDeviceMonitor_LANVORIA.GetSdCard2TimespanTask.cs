/*
 * Works out the time span covered by the data logger on an SD card and publishes it as the
 * SD_CARD_DLOG_RANGE_FROM_A and SD_CARD_DLOG_RANGE_TO_A parameters, and declares the state of a
 * second SD card task. doSomeWork is a step machine: each call raises _level and runs one stage,
 * so the caller must keep calling it until _finished is set. Stage 1 reads the logger status into
 * dli, stage 2 asks the card which blocks match fromDate and toDate, and stage 3 reads the oldest
 * and newest blocks and takes their header timestamps. The fields dli, startBlock and endBlock
 * carry results from one call to the next, and any exception publishes a five-minute window ending
 * now and finishes the task.
 */
#region Using directives

using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

using pririVan;

#endregion

namespace HazelnutLib2
{
	public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
	{
        private partial class GetSdCard2TimespanTask : HazelnutTaskBase
        {
            /// <summary>
            /// Each call handles one stage only. On success stage 3 does not set _finished, so a
            /// fourth call is needed to reach the final else branch.
            /// </summary>
            public override void doSomeWork()
            {
                // Raised before the branches, so a call that makes _level 1 runs stage 1 and each
                // later call moves on by one stage.
                _level++;

                try
                {
                    #region STEP 1
                    // Stage 1 asks the card for its logger status and keeps the block layout in
                    // dli for the next two stages.
                    if (_level == 1)
                    {
                        // With firmware below 500, stages 1 and 2 send nothing and leave dli and
                        // the block fields as they were.
                        if (_monitor.Connection.Firmware >= 500)
                        {
                            #region SD CARD DATA UPDATE
                            // dli is replaced on every pass through stage 1; stages 2 and 3 read
                            // its block numbers.
                            data = new byte[4];
                            convNbr = new byte[2];
                            retVal = null;
                            dli = new DataLoggerInfo();

                            // The status request is four bytes: type 0x40, then device 0, page 1
                            // and a zero byte.
                            data[0] = 0x40; //type: status
                            data[1] = 0x00; //device no        		
                            data[2] = 0x01; //page no           		
                            data[3] = 0x00; //must be 0           		

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

                            // A null reply aborts the task through the catch block below, which
                            // publishes the fallback range.
                            if (retVal == null) throw new Exception();

                            // Each 32-bit field is four consecutive reply bytes passed to
                            // BitConverter.ToInt32, so it is read in the platform byte order
                            // (little-endian on common hardware); CurrentBlock comes from bytes 55
                            // to 58. A reply shorter than 67 bytes makes this indexing throw,
                            // which ends in the catch block.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[55];
                            convNbr[1] = retVal[56];
                            convNbr[2] = retVal[57];
                            convNbr[3] = retVal[58];
                            dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

                            // StartBlock comes from reply bytes 15 to 18 and EndBlock, below, from
                            // bytes 19 to 22.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[15];
                            convNbr[1] = retVal[16];
                            convNbr[2] = retVal[17];
                            convNbr[3] = retVal[18];
                            dli.StartBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[19];
                            convNbr[1] = retVal[20];
                            convNbr[2] = retVal[21];
                            convNbr[3] = retVal[22];
                            dli.EndBlock = BitConverter.ToInt32(convNbr, 0);

                            // A nonzero RollOverCount makes the later stages search and read from
                            // CurrentBlock + 1 onward instead of from StartBlock.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[63];
                            convNbr[1] = retVal[64];
                            convNbr[2] = retVal[65];
                            convNbr[3] = retVal[66];
                            dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

                            // BlockSize is only 16 bits wide: reply bytes 1 and 2 fill the low
                            // half and the upper two bytes are zeroed. For example, 0x00 followed
                            // by 0x02 gives 0x0200, which is 512, on a little-endian platform.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[1];
                            convNbr[1] = retVal[2];
                            convNbr[2] = 0x00;
                            convNbr[3] = 0x00;
                            dli.BlockSize = BitConverter.ToInt32(convNbr, 0);

                            // StepSize is built the same way from reply bytes 5 and 6.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[5];
                            convNbr[1] = retVal[6];
                            convNbr[2] = 0x00;
                            convNbr[3] = 0x00;
                            dli.StepSize = BitConverter.ToInt32(convNbr, 0);
                            #endregion
                        }
                    }
                    #endregion
                    #region STEP 2
                    else if (_level == 2)
                    {
                        // Stage 2 sends two searches with the same layout, one for fromDate and
                        // one for toDate, and turns their answers into startBlock and endBlock.
                        if (_monitor.Connection.Firmware >= 500)
                        {
                            #region STEP 2.1 - FIND FIRST ENTRY

                            // The search request is 20 bytes: type 0x42, device 0, page 1 and sort
                            // mode 0, then a four-byte start block, a four-byte end block, and the
                            // BCD date and time.
                            data = new byte[20];
                            convNbr = new byte[2];
                            retVal = null;

                            data[0] = 0x42; //type
                            data[1] = 0x00; //device no        		
                            data[2] = 0x01; //page no           		
                            data[3] = 0x00; //sort mode            		

                            // Without rollover the first entry is searched from StartBlock up to
                            // CurrentBlock. With rollover it is searched from CurrentBlock + 1 up
                            // to EndBlock. For example, StartBlock 100, CurrentBlock 900, EndBlock
                            // 5000 and RollOverCount 2 give the range 901 to 5000.
                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.StartBlock);
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock + 1); // SEARCH RANGE OFFSET!!!!
                            }

                            data[4] = convNbr[0]; //temp start block           			
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];


                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock);// SEARCH RANGE OFFSET!!!!
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(dli.EndBlock);
                            }

                            data[8] = convNbr[0];
                            data[9] = convNbr[1];
                            data[10] = convNbr[2];
                            data[11] = convNbr[3];

                            // The date bytes are day, month, the two-digit year (Year - 2000) and
                            // a zero, then hour, minute and second at 16, 17 and 18, each packed
                            // as BCD by Misc.byteToBcdByte. Convert.ToByte throws
                            // OverflowException for a year before 2000 or after 2255, which ends
                            // in the catch block.
                            data[12] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Day));
                            data[13] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Month));
                            data[14] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Year - 2000));
                            data[15] = 0;
                            data[18] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Second));
                            data[17] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Minute));
                            data[16] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Hour));
                            data[19] = 0; //must be 0  
                            // 1000 is passed as the third argument of both searches, where stage 3
                            // passes -1.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);

                            if (retVal == null) throw new Exception();

                            // The first four reply bytes hold the block number the card found.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];

                            int tempStartBlock = BitConverter.ToInt32(convNbr, 0);
                            // A positive result becomes startBlock, and a zero after a rollover
                            // falls back to CurrentBlock + 1. A zero without rollover, or a
                            // negative value, leaves startBlock unchanged, and stage 3 checks it
                            // against -1.
                            if (tempStartBlock > 0)
                            {
                                startBlock = tempStartBlock;
                            }
                            else if ((tempStartBlock == 0) && (dli.RollOverCount > 0))
                            {
                                startBlock = (dli.CurrentBlock + 1);
                            }
                            #endregion

                            #region STEP 2.2 - FIND LAST ENTRY

                            // The last entry is searched between StartBlock and CurrentBlock
                            // whatever RollOverCount holds, this time using toDate.
                            data = new byte[20];
                            convNbr = new byte[2];
                            retVal = null;

                            data[0] = 0x42; //type
                            data[1] = 0x00; //device no        		
                            data[2] = 0x01; //page no           		
                            data[3] = 0x00; //sort mode            		

                            convNbr = BitConverter.GetBytes(dli.StartBlock);

                            data[4] = convNbr[0]; //temp start block           			
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];

                            convNbr = BitConverter.GetBytes(dli.CurrentBlock);

                            data[8] = convNbr[0];
                            data[9] = convNbr[1];
                            data[10] = convNbr[2];
                            data[11] = convNbr[3];

                            data[12] = Misc.byteToBcdByte(Convert.ToByte(toDate.Day));
                            data[13] = Misc.byteToBcdByte(Convert.ToByte(toDate.Month));
                            data[14] = Misc.byteToBcdByte(Convert.ToByte(toDate.Year - 2000));
                            data[15] = 0;
                            data[18] = Misc.byteToBcdByte(Convert.ToByte(toDate.Second));
                            data[17] = Misc.byteToBcdByte(Convert.ToByte(toDate.Minute));
                            data[16] = Misc.byteToBcdByte(Convert.ToByte(toDate.Hour));
                            data[19] = 0; //must be 0  
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);

                            if (retVal == null) throw new Exception();

                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];

                            int tempEndBlock = BitConverter.ToInt32(convNbr, 0);
                            // A positive result becomes endBlock. Anything else falls back to the
                            // block before CurrentBlock; for example, CurrentBlock 900 gives
                            // endBlock 899.
                            if (tempEndBlock > 0)
                            {
                                endBlock = tempEndBlock;
                            }
                            else
                            {
                                endBlock = (dli.CurrentBlock - 1);
                            }
                            #endregion
                        }
                    }
                    #endregion
                    #region STEP 3
                    else if (_level == 3)
                    {
                        // Stage 3 reads blocks only if neither startBlock nor endBlock is -1 and
                        // CurrentBlock is past StartBlock; otherwise the else branch publishes a
                        // default range and finishes.
                        if ((startBlock != -1) && (endBlock != -1) && (dli.CurrentBlock > dli.StartBlock))
                        {
                            #region STEP 3.1
                            // These buffers are replaced inside the firmware check; with firmware
                            // below 500 nothing is read and firstDate keeps its earlier value.
                            data = new byte[4];
                            convNbr = new byte[2];

                            if (_monitor.Connection.Firmware >= 500)
                            {
                                // Reads the block holding the oldest data: startBlock without
                                // rollover, or CurrentBlock + 1 with rollover.
                                ArrayList al = new ArrayList();
                                // The read request is six bytes: type 0x60, device 0, then the
                                // four-byte block number.
                                data = new byte[6];
                                data[0] = 0x60; //type
                                data[1] = 0x00; //device no
                                if (dli.RollOverCount == 0)
                                {
                                    convNbr = BitConverter.GetBytes(startBlock);
                                }
                                else
                                {
                                    convNbr = BitConverter.GetBytes(dli.CurrentBlock + 1);
                                }

                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                data[4] = convNbr[2];
                                data[5] = convNbr[3];

                                retVal = null;
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);

                                if (retVal == null) throw new Exception();

                                // The reply holds two bytes of block number, then the 512-byte
                                // block. A reply shorter than 514 bytes makes Array.Copy throw and
                                // ends in the catch block.
                                convNbr = new byte[4];
                                convNbr[0] = retVal[0];
                                convNbr[1] = retVal[1];
                                int correctedBlockNumber = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[512];
                                Array.Copy(retVal, 2, convNbr, 0, 512);
                                al.AddRange(convNbr);
                                // The ArrayList round trip yields a new byte array holding the
                                // same 512 bytes.
                                byte[] block = (byte[])al.ToArray(typeof(byte));

                                int blockCounter = block.Length;
                                int offset = 0;
                                // The block starts with a 16-byte header: an 8-byte BCD timestamp
                                // at offset 0 and a 32-bit dataset count at 0xC. After it come
                                // 8-byte datasets, each a 4-byte raw value followed by a 4-byte
                                // input value.
                                if (blockCounter > 0x10)
                                {
                                    byte[] timestamp = new byte[8];
                                    byte[] datasetCount = new byte[4];
                                    int offsetCount = 0;

                                    Buffer.BlockCopy(block, offset, timestamp, 0, 8);
                                    Buffer.BlockCopy(block, (offset + 0xC), datasetCount, 0, 4);

                                    offsetCount += 0x10;

                                    int cntDataset = BitConverter.ToInt32(datasetCount, 0);

                                    // A count of 0 skips the loop below, so firstDate keeps
                                    // whatever it held before.
                                    if (cntDataset == 0)
                                    {
                                        blockCounter = 0;
                                    }

                                    if (cntDataset > 0x7FFF)
                                    {
                                        blockCounter = 0;
                                    }

                                    // Each pass decodes one dataset through
                                    // Utils.processSignalValue, but the date comes from the header
                                    // timestamp, which is the same on every pass. The loop
                                    // therefore stops on its first pass whenever that stamp
                                    // converts to a year above 1. After the header, the 512-byte
                                    // block has room for (512 - 16) / 8 = 62 datasets; a loop that
                                    // runs past that makes Buffer.BlockCopy throw and ends in the
                                    // catch block.
                                    for (int i = 0; i < (int)cntDataset; i++)
                                    {
                                        byte[] rawValue = new byte[4];
                                        byte[] inputValue = new byte[4];

                                        Buffer.BlockCopy(block, offset + 0x10 + (i * 0x8), rawValue, 0, 4);
                                        Buffer.BlockCopy(block, offset + 0x10 + (i * 0x8) + 4, inputValue, 0, 4);

                                        offsetCount += 8;

                                        string _strValue = "";
                                        double _dblValue = 0.0;

                                        bool isRawValue = false;

                                        // Device code 3010 makes processSignalValue treat the
                                        // value as raw.
                                        if (_monitor.Connection.DeviceCode == 3010) isRawValue = true; //NEW GOLDCARD - RAW VALUE !!!

                                        // The IO card configuration is looked up again for every
                                        // dataset. Its CurrentValue is passed on, or null when the
                                        // parameter is missing.
                                        HazelnutParameterData ioCfg = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                        Utils.processSignalValue(BitConverter.ToInt32(rawValue, 0), isRawValue, (ioCfg != null ? Misc.NotNull(ioCfg.CurrentValue) : null), BitConverter.ToInt32(inputValue, 0), out _strValue, out _dblValue);

                                        // Converts the 8-byte BCD header stamp. A result in year
                                        // 1, the year of DateTime.MinValue, counts as no date, and
                                        // the loop moves on to the next dataset.
                                        DateTime tempDT = (DateTime)Misc.bcdStampToDateTime(timestamp, 0, 0);

                                        if (tempDT.Year > 1)
                                        {
                                            firstDate = tempDT;
                                            break;
                                        }
                                    }

                                    // Advances offset past the header and the datasets read; the
                                    // block is not walked any further after this.
                                    blockCounter -= offsetCount;
                                    offset += offsetCount;
                                }
                            }
                            #endregion
                            #region STEP 3.2
                            // Stage 3.2 repeats the same read and decoding for the newest block
                            // and sets lastDate instead of firstDate.
                            data = new byte[4];
                            convNbr = new byte[2];

                            if (_monitor.Connection.Firmware >= 500)
                            {
                                ArrayList al = new ArrayList();
                                data = new byte[6];
                                data[0] = 0x60; //type
                                data[1] = 0x00; //device no
                                // With or without a wrap the newest data is taken from the block
                                // before CurrentBlock.
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock - 1);

                                data[2] = convNbr[0];
                                data[3] = convNbr[1]; 
                                data[4] = convNbr[2];
                                data[5] = convNbr[3];

                                retVal = null;
                                // This is the same read request as stage 3.1, sent with -1 as the
                                // third argument.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);

                                if (retVal == null) throw new Exception();

                                convNbr = new byte[4];
                                convNbr[0] = retVal[0];
                                convNbr[1] = retVal[1];
                                int correctedBlockNumber = BitConverter.ToInt32(convNbr, 0);

                                convNbr = new byte[512];
                                Array.Copy(retVal, 2, convNbr, 0, 512);
                                al.AddRange(convNbr);
                                byte[] block = (byte[])al.ToArray(typeof(byte));

                                int blockCounter = block.Length;
                                int offset = 0;
                                // The header and dataset layout is the same as in stage 3.1.
                                if (blockCounter > 0x10)
                                {
                                    byte[] timestamp = new byte[8];
                                    byte[] datasetCount = new byte[4];
                                    int offsetCount = 0;

                                    Buffer.BlockCopy(block, offset, timestamp, 0, 8);
                                    Buffer.BlockCopy(block, (offset + 0xC), datasetCount, 0, 4);

                                    offsetCount += 0x10;

                                    int cntDataset = BitConverter.ToInt32(datasetCount, 0);

                                    if (cntDataset == 0)
                                    {
                                        blockCounter = 0;
                                    }

                                    if (cntDataset > 0x7FFF)
                                    {
                                        blockCounter = 0;
                                    }

                                    for (int i = 0; i < (int)cntDataset; i++)
                                    {
                                        byte[] rawValue = new byte[4];
                                        byte[] inputValue = new byte[4];

                                        Buffer.BlockCopy(block, offset + 0x10 + (i * 0x8), rawValue, 0, 4);
                                        Buffer.BlockCopy(block, offset + 0x10 + (i * 0x8) + 4, inputValue, 0, 4);

                                        offsetCount += 8;

                                        string _strValue = "";
                                        double _dblValue = 0.0;

                                        bool isRawValue = false;

                                        if (_monitor.Connection.DeviceCode == 3010) isRawValue = true; //NEW GOLDCARD - RAW VALUE !!!

                                        HazelnutParameterData ioCfg = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                        Utils.processSignalValue(BitConverter.ToInt32(rawValue, 0), isRawValue, (ioCfg != null ? Misc.NotNull(ioCfg.CurrentValue) : null), BitConverter.ToInt32(inputValue, 0), out _strValue, out _dblValue);

                                        // The header-stamp rule is the same as in stage 3.1: the
                                        // first stamp with a year above 1 becomes lastDate.
                                        DateTime tempDT = (DateTime)Misc.bcdStampToDateTime(timestamp, 0,0);

                                        if (tempDT.Year > 1)
                                        {
                                            lastDate = tempDT;
                                            break;
                                        }
                                    }

                                    blockCounter -= offsetCount;
                                    offset += offsetCount;
                                }
                            }
                            #endregion


                            // The two dates are published oldest first, so if the block read for
                            // the oldest data carries the later stamp, they are swapped. Both are
                            // shifted by HazelnutDataTypeUtils.UtcDifference minutes before being
                            // turned into strings.
                            if (firstDate.Ticks <= lastDate.Ticks) //Hazelnut Old Timestamps, UTC
                            {
                                // _finished is not set here, so the task ends on the next call,
                                // when _level 4 reaches the final else branch.
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_DLOG_RANGE_FROM_A", "SD_CARD_DLOG_RANGE_FROM_A", "", -1, firstDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_DLOG_RANGE_TO_A", "SD_CARD_DLOG_RANGE_TO_A", "", -1, lastDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                            }
                            else
                            {
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_DLOG_RANGE_FROM_A", "SD_CARD_DLOG_RANGE_FROM_A", "", -1, lastDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_DLOG_RANGE_TO_A", "SD_CARD_DLOG_RANGE_TO_A", "", -1, firstDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                            }
                        }
                        else
                        {
                            // The default range is the last five minutes of local time, without
                            // the UtcDifference shift the catch block applies.
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_DLOG_RANGE_FROM_A", "SD_CARD_DLOG_RANGE_FROM_A", "", -1, System.DateTime.Now.AddMinutes(-5).ToString(), true), true));
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_DLOG_RANGE_TO_A", "SD_CARD_DLOG_RANGE_TO_A", "", -1, System.DateTime.Now.ToString(), true), true));
                            _finished = true;
                        }
                    }
                    #endregion
                    else
                    {
                        // Reached on the call after a successful stage 3, and on any call made
                        // after that.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // Every exception, including the ones thrown above for null replies, publishes
                    // five minutes ending at the current UTC time shifted by UtcDifference minutes
                    // and finishes the task, so a failed read never leaves the task running.
                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_DLOG_RANGE_FROM_A", "SD_CARD_DLOG_RANGE_FROM_A", "", -1, System.DateTime.Now.ToUniversalTime().AddMinutes(HazelnutDataTypeUtils.UtcDifference).AddMinutes(-5).ToString(), true), true));
                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_DLOG_RANGE_TO_A", "SD_CARD_DLOG_RANGE_TO_A", "", -1, System.DateTime.Now.ToUniversalTime().AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                    _finished = true;
                }
            }

        }

        private partial class GetSdCardEventDataTask : HazelnutTaskBase
        {
            /// <summary>
            /// eli has the same DataLoggerInfo type that the timespan task uses for its logger
            /// status, and it starts as null here.
            /// </summary>
            DataLoggerInfo eli = null;
            string key = null;
            byte[] convNbr = null;
            /// <summary>
            /// The command and reply buffers start with small placeholder arrays.
            /// </summary>
            byte[] data = new byte[2];
            byte[] retVal = new byte[4];
            
            /// <summary>
            /// -1 marks each block counter as not yet set, the same value the timespan task checks
            /// startBlock and endBlock against.
            /// </summary>
            int startBlock = -1;
            int endBlock = -1;
            int lastBlock = -1;
            int blocksTotal = -1;
            int blocksDone = -1;

            /// <summary>
            /// The parameterless constructor binds the task to the id "UNKOWN" and a newly created
            /// HazelnutDeviceMonitor, so _monitor is set either way.
            /// </summary>
            public GetSdCardEventDataTask()
            {
                init("UNKOWN", new HazelnutDeviceMonitor());
            }

            /// <summary>
            /// Binds the task to the given id and monitor; both constructors go through init.
            /// </summary>
            public GetSdCardEventDataTask(string id, HazelnutDeviceMonitor hdm)
            {
                init(id, hdm);
            }

            /// <summary>
            /// Stores the id in key and the monitor in _monitor; neither argument is checked for
            /// null.
            /// </summary>
            void init(string id, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
            }
        }
	}
}
