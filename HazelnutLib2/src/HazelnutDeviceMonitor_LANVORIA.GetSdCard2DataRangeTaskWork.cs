/*
 * Reads logged measurements from a device's SD card for a date range, one stage per call of
 * doSomeWork, with _level as the stage counter kept across calls. Stage 1 loads the card's block
 * layout into dli, stage 2 reads the first record of the block at each end of the logged data to
 * set firstDate and lastDate, and stage 3 has the device search for the blocks that match fromDate
 * and toDate. Stage 4 steps _level back so it repeats once per block, decodes each entry, joins
 * the two halves of digital integrator counters through _dic and passes values to the data logger.
 * GetSdCard2CompleteTask only holds setup state and begins a bulk insert when built.
 */
using System;
using System.Collections;

using pririVan;

namespace HazelnutLib2
{
	public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
	{
        private partial class GetSdCard2DataRangeTask : HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase
        {
            /// <summary>
            /// Runs one stage per call: the increment below picks the stage, and stage 4 undoes it
            /// while blocks remain, so successive calls run stages 1, 2 and 3 once and then stage 4
            /// repeatedly until the range is read. Results pass between calls only through fields
            /// (dli, firstDate, lastDate, startBlock, endBlock, lastBlock, rolledOver), so each
            /// stage relies on the earlier ones having run on the same instance.
            /// </summary>
            public override void doSomeWork()
            {
                // Incremented before any work, so a call made with _level at 0 runs stage 1, and
                // any value past 4 falls to the final else and ends the task.
                _level++;
                // Every failure, including the empty exceptions thrown when a command returns
                // null, ends up in the outer catch below. A failure in stages 1 to 3 ends the
                // task there.
                try
                {
                    if (_level == 1)
                    {
                        // Stage 1 sends GET_INFO and copies fields of the reply into dli. With
                        // firmware below 500 nothing is sent and dli is not replaced; stages 2 and
                        // 3 test the same firmware value and also send nothing then.
                        if (_monitor.Connection.Firmware >= 500)
                        {
                            // The request is four bytes: the GET_INFO instruction, 0x00, 0x01 and
                            // a byte 3 that stays 0 from the new array.
                            data = new byte[4];
                            convNbr = new byte[2];
                            retVal = null;
                            // A new DataLoggerInfo for this run; stages 2 to 4 read its
                            // CurrentBlock, StartBlock, EndBlock and RollOverCount.
                            dli = new DataLoggerInfo();

                            data[0] = (byte)HAZELNUT_CARD_INSTRUCTION.GET_INFO;
                            data[1] = 0x00;
                            data[2] = 0x01;

                            // A null reply becomes an exception so the outer catch ends the task.
                            // A reply of fewer than 67 bytes makes one of the index reads below
                            // throw, with the same result, since the highest index read is 66.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

                            if (retVal == null)
                            {
                                throw new Exception();
                            }

                            convNbr = new byte[4];
                            // Each 32-bit field is four reply bytes copied in order and read by
                            // BitConverter.ToInt32 in host byte order; on a little-endian host the
                            // bytes 0x10, 0x27, 0x00, 0x00 give 10000. CurrentBlock comes from
                            // bytes 55 to 58, StartBlock from 15 to 18, EndBlock from 19 to 22 and
                            // RollOverCount from 63 to 66.
                            convNbr[0] = retVal[55]; convNbr[1] = retVal[56]; convNbr[2] = retVal[57]; convNbr[3] = retVal[58];
                            dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[15]; convNbr[1] = retVal[16]; convNbr[2] = retVal[17]; convNbr[3] = retVal[18];
                            dli.StartBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[19]; convNbr[1] = retVal[20]; convNbr[2] = retVal[21]; convNbr[3] = retVal[22];
                            dli.EndBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[63]; convNbr[1] = retVal[64]; convNbr[2] = retVal[65]; convNbr[3] = retVal[66];
                            dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            // Two-byte fields are widened by zeroing the upper two bytes, so
                            // BlockSize and StepSize range from 0 to 65535; on a little-endian
                            // host reply bytes 0x00, 0x02 give 512.
                            convNbr[0] = retVal[1]; convNbr[1] = retVal[2]; convNbr[2] = 0x00; convNbr[3] = 0x00;
                            dli.BlockSize = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[5]; convNbr[1] = retVal[6]; convNbr[2] = 0x00; convNbr[3] = 0x00;
                            dli.StepSize = BitConverter.ToInt32(convNbr, 0);
                        }
                    }
                    else if (_level == 2)
                    {
                        // Stage 2 sets firstDate from one block and lastDate from another, each
                        // from the first record of its block. Each date is left unchanged when
                        // that record has no usable stamp or a count of 0 or above 0x7FFF, and
                        // stage 3 compares fromDate and toDate against both.
                        data = new byte[4];
                        convNbr = new byte[2];
                        if (_monitor.Connection.Firmware >= 500)
                        {
                            ArrayList al = new ArrayList();

                            data = new byte[6];
                            data[0] = (byte)HAZELNUT_CARD_INSTRUCTION.READ_BLOCK;
                            data[1] = 0x00;
                            // Without a rollover the first block read is dli.StartBlock; after one
                            // it is the block following CurrentBlock, for example block 5001 when
                            // CurrentBlock is 5000.
                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.StartBlock);
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock + 1);
                            }
                            // The block number goes into bytes 2 to 5 in BitConverter byte order,
                            // after the READ_BLOCK instruction and a zero byte, the same layout
                            // every block read in this method uses.
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            data[4] = convNbr[2];
                            data[5] = convNbr[3];

                            retVal = null;
                            // The reply must hold a two-byte header plus 512 data bytes; one
                            // shorter than 514 bytes makes Array.Copy throw, which reaches the
                            // outer catch and ends the task.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }

                            convNbr = new byte[4];
                            convNbr[0] = retVal[0]; convNbr[1] = retVal[1]; convNbr[2] = 0x00; convNbr[3] = 0x00;
                            int retInt = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[512];
                            Array.Copy(retVal, 2, convNbr, 0, 512);
                            // The 512 data bytes are boxed into an ArrayList and copied back out
                            // as byte[] below, so ba always has exactly 512 elements and both the
                            // Count test and the n > 16 test pass.
                            al.AddRange(convNbr);

                            if (al.Count > 0)
                            {
                                byte[] ba = (byte[])al.ToArray(typeof(byte));
                                int n = ba.Length;
                                int o = 0;
                                // Only the first record of the block is looked at here. A record
                                // is an 8-byte BCD stamp at offset 0, four bytes not read, a
                                // 32-bit entry count at offset 12, then count entries of 8 bytes
                                // each, a 4-byte signal code followed by a 4-byte value.
                                if (n > 16)
                                {
                                    byte[] stampBa = new byte[8];
                                    byte[] countBa = new byte[4];
                                    int dataCounter = 0;
                                    Buffer.BlockCopy(ba, o + 0, stampBa, 0, 8);
                                    Buffer.BlockCopy(ba, o + 12, countBa, 0, 4);
                                    dataCounter += 16;
                                    // The count is read in host byte order like the block numbers,
                                    // so on a little-endian host bytes 0x03, 0x00, 0x00, 0x00 at
                                    // offsets 12 to 15 mean three entries.
                                    int count = BitConverter.ToInt32(countBa, 0);
                                    // A count of 0 or above 0x7FFF marks the block as empty or
                                    // invalid. Setting n to 0 only matters in the loop of stage 4.
                                    // Here, either count skips the loop and leaves firstDate
                                    // unchanged.
                                    if (count == 0)
                                    {
                                        n = 0;
                                    }
                                    if (count > 0x7FFF)
                                    {
                                        n = 0;
                                        count = 0;
                                    }

                                    // The stamp belongs to the record, not to the entry, so the
                                    // loop ends on its first entry when the decoded year is after
                                    // 1. When it is not, no later entry can change that, and
                                    // firstDate keeps its value after all count entries.
                                    for (int i = 0; i < count; i++)
                                    {
                                        byte[] codeBa = new byte[4];
                                        byte[] valueBa = new byte[4];
                                        // Entry i starts at o + 16 + i * 8; entry 2 of the first
                                        // record has its code at byte 32 and its value at byte 36.
                                        Buffer.BlockCopy(ba, o + 16 + (i * 8), codeBa, 0, 4);
                                        Buffer.BlockCopy(ba, o + 16 + (i * 8) + 4, valueBa, 0, 4);
                                        dataCounter += 8;

                                        string aktVersstr = "";
                                        double val = 0.0;
                                        bool is3010 = false;
                                        // The device code and the card configuration are looked up
                                        // again for every entry; the configuration goes to
                                        // processSignalValue through Misc.NotNull, or as null when
                                        // the parameter is absent.
                                        if (_monitor.Connection.DeviceCode == 3010)
                                        {
                                            is3010 = true;
                                        }
                                        HazelnutParameterData cardA = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                        Utils.processSignalValue(BitConverter.ToInt32(codeBa, 0), is3010, (cardA != null) ? pririVan.Misc.NotNull(cardA.CurrentValue) : null, (long)BitConverter.ToInt32(valueBa, 0), out aktVersstr, out val);

                                        DateTime stampTime = new DateTime(1, 1, 1);
                                        stampTime = pririVan.Misc.bcdStampToDateTime(stampBa, 0, 0);
                                        if (stampTime.Year > 1)
                                        {
                                            // firstDate is set only from a stamp whose year is
                                            // after 1; stage 3 uses it to choose fallback start
                                            // and end blocks when a search finds nothing.
                                            firstDate = stampTime;

                                            break;
                                        }
                                    }
                                    n -= dataCounter;
                                    o += dataCounter;
                                }
                            }
                        }

                        // The second read always targets the block just before CurrentBlock,
                        // whatever RollOverCount is, and that block's first record stamp becomes
                        // lastDate. Stage 3 falls back on lastDate to pick an end block when the
                        // search by toDate finds nothing.
                        data = new byte[4];
                        convNbr = new byte[2];
                        if (_monitor.Connection.Firmware >= 500)
                        {
                            ArrayList al = new ArrayList();

                            data = new byte[6];
                            data[0] = (byte)HAZELNUT_CARD_INSTRUCTION.READ_BLOCK;
                            data[1] = 0x00;
                            convNbr = BitConverter.GetBytes(dli.CurrentBlock - 1);
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            data[4] = convNbr[2];
                            data[5] = convNbr[3];

                            retVal = null;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }

                            convNbr = new byte[4];
                            convNbr[0] = retVal[0]; convNbr[1] = retVal[1]; convNbr[2] = 0x00; convNbr[3] = 0x00;
                            int retInt = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[512];
                            Array.Copy(retVal, 2, convNbr, 0, 512);
                            al.AddRange(convNbr);

                            if (al.Count > 0)
                            {
                                byte[] ba = (byte[])al.ToArray(typeof(byte));
                                int n = ba.Length;
                                int o = 0;
                                if (n > 16)
                                {
                                    byte[] stampBa = new byte[8];
                                    byte[] countBa = new byte[4];
                                    int dataCounter = 0;
                                    Buffer.BlockCopy(ba, o + 0, stampBa, 0, 8);
                                    Buffer.BlockCopy(ba, o + 12, countBa, 0, 4);
                                    dataCounter += 16;
                                    int count = BitConverter.ToInt32(countBa, 0);
                                    if (count == 0)
                                    {
                                        n = 0;
                                    }
                                    if (count > 0x7FFF)
                                    {
                                        n = 0;
                                        count = 0;
                                    }

                                    // The same single-record scan as for firstDate, with the same
                                    // count limits: a count of 0 or above 0x7FFF skips the loop
                                    // and leaves lastDate unchanged.
                                    for (int i = 0; i < count; i++)
                                    {
                                        byte[] codeBa = new byte[4];
                                        byte[] valueBa = new byte[4];
                                        Buffer.BlockCopy(ba, o + 16 + (i * 8), codeBa, 0, 4);
                                        Buffer.BlockCopy(ba, o + 16 + (i * 8) + 4, valueBa, 0, 4);
                                        dataCounter += 8;

                                        string aktVersstr = "";
                                        double val = 0.0;
                                        bool is3010 = false;
                                        if (_monitor.Connection.DeviceCode == 3010)
                                        {
                                            is3010 = true;
                                        }
                                        HazelnutParameterData cardA = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                        Utils.processSignalValue(BitConverter.ToInt32(codeBa, 0), is3010, (cardA != null) ? pririVan.Misc.NotNull(cardA.CurrentValue) : null, (long)BitConverter.ToInt32(valueBa, 0), out aktVersstr, out val);

                                        DateTime stampTime = new DateTime(1, 1, 1);
                                        stampTime = pririVan.Misc.bcdStampToDateTime(stampBa, 0, 0);
                                        if (stampTime.Year > 1)
                                        {
                                            // lastDate is the stamp of this block's first record,
                                            // not of the block's last entry, since only one record
                                            // is read here.
                                            lastDate = stampTime;

                                            break;
                                        }
                                    }
                                    n -= dataCounter;
                                    o += dataCounter;
                                }
                            }
                        }
                    }
                    else if (_level == 3)
                    {
                        // Stage 3 sends two SEARCH_BLOCK requests over the same block window with
                        // different dates, fromDate for startBlock and then toDate for endBlock.
                        // The first four reply bytes, read as an int, are the block found; 0 or a
                        // negative result falls back to firstDate, lastDate and dli.
                        if (_monitor.Connection.Firmware >= 500)
                        {
                            // The request is 20 bytes: instruction, 0x00, 0x01, 0x00, the window's
                            // first block in bytes 4 to 7, its last block in bytes 8 to 11, then
                            // day, month, year, 0x00, hour, minute, second and 0x00 in BCD.
                            data = new byte[4 + 16];
                            convNbr = new byte[2];
                            retVal = null;
                            data[0x00] = (byte)HAZELNUT_CARD_INSTRUCTION.SEARCH_BLOCK;
                            data[0x01] = 0x00;
                            data[0x02] = 0x01;
                            data[0x03] = 0x00;
                            // The window starts at dli.StartBlock without a rollover and at
                            // CurrentBlock after one, and ends at CurrentBlock - 1 either way. For
                            // example, with StartBlock 10 and CurrentBlock 500 it is 10 to 499
                            // before a rollover and 500 to 499 after one.
                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.StartBlock);
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock);
                            }
                            data[0x04] = convNbr[0];
                            data[0x05] = convNbr[1];
                            data[0x06] = convNbr[2];
                            data[0x07] = convNbr[3];
                            convNbr = BitConverter.GetBytes(dli.CurrentBlock - 1);
                            data[0x08] = convNbr[0];
                            data[0x09] = convNbr[1];
                            data[0x0A] = convNbr[2];
                            data[0x0B] = convNbr[3];
                            // Each date part becomes a byte and then BCD, so day 17 is sent as
                            // 0x17 and hour 9 as 0x09.
                            data[0x0C] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Day));
                            data[0x0D] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Month));
                            // Only years 2000 to 2099 fit. For example, 2023 is sent as 23, which
                            // is 0x23 in BCD. Years before 2000 make Convert.ToByte throw, which
                            // ends the task through the outer catch.
                            data[0x0E] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Year - 2000));
                            data[0x0F] = 0x00;
                            data[0x10] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Hour));
                            data[0x11] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Minute));
                            data[0x12] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Second));
                            data[0x13] = 0x00;

                            // A reply shorter than four bytes makes the index reads below throw,
                            // which ends the task through the outer catch.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);

                            if (retVal == null)
                            {
                                throw new Exception();
                            }

                            convNbr = new byte[4];
                            convNbr[0] = retVal[0]; convNbr[1] = retVal[1]; convNbr[2] = retVal[2]; convNbr[3] = retVal[3];
                            // The four bytes are read in host byte order; 0 and every negative
                            // value both count as not found.
                            int found = BitConverter.ToInt32(convNbr, 0);

                            if (found > 0)
                            {
                                startBlock = found;
                            }
                            else
                            {
                                // With no block found, a fromDate before firstDate starts the read
                                // at dli.StartBlock, for example 10, and an equal or later
                                // fromDate starts it at CurrentBlock, for example 500.
                                if (fromDate < firstDate)
                                {
                                    startBlock = dli.StartBlock;
                                }
                                else
                                {
                                    startBlock = dli.CurrentBlock;
                                }
                            }

                            // The second request reuses the same window as the first and carries
                            // toDate in the same BCD layout.
                            data = new byte[4 + 16];
                            convNbr = new byte[2];
                            retVal = null;
                            data[0x00] = (byte)HAZELNUT_CARD_INSTRUCTION.SEARCH_BLOCK;
                            data[0x01] = 0x00;
                            data[0x02] = 0x01;
                            data[0x03] = 0x00;
                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.StartBlock);
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock);
                            }
                            data[0x04] = convNbr[0];
                            data[0x05] = convNbr[1];
                            data[0x06] = convNbr[2];
                            data[0x07] = convNbr[3];
                            convNbr = BitConverter.GetBytes(dli.CurrentBlock - 1);
                            data[0x08] = convNbr[0];
                            data[0x09] = convNbr[1];
                            data[0x0A] = convNbr[2];
                            data[0x0B] = convNbr[3];
                            data[0x0C] = Misc.byteToBcdByte(Convert.ToByte(toDate.Day));
                            data[0x0D] = Misc.byteToBcdByte(Convert.ToByte(toDate.Month));
                            data[0x0E] = Misc.byteToBcdByte(Convert.ToByte(toDate.Year - 2000));
                            data[0x0F] = 0x00;
                            data[0x10] = Misc.byteToBcdByte(Convert.ToByte(toDate.Hour));
                            data[0x11] = Misc.byteToBcdByte(Convert.ToByte(toDate.Minute));
                            data[0x12] = Misc.byteToBcdByte(Convert.ToByte(toDate.Second));
                            data[0x13] = 0x00;

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);

                            if (retVal == null)
                            {
                                throw new Exception();
                            }

                            convNbr = new byte[4];
                            convNbr[0] = retVal[0]; convNbr[1] = retVal[1]; convNbr[2] = retVal[2]; convNbr[3] = retVal[3];
                            // A reply that repeats the search start block, bytes 4 to 7 of the
                            // request, is treated as "not found" and becomes 0. The first search
                            // uses no such check.
                            if (retVal[0] == data[0x04] && retVal[1] == data[0x05] && retVal[2] == data[0x06] && retVal[3] == data[0x07])
                            {
                                convNbr = new byte[4];
                            }
                            found = BitConverter.ToInt32(convNbr, 0);

                            // A found block above 0 ends the range. Otherwise a toDate after
                            // lastDate ends it at CurrentBlock - 1 and a toDate before firstDate
                            // ends it at dli.StartBlock; a toDate between the two leaves endBlock
                            // as it was, and a value still at -1 makes stage 4 end the task
                            // without reading.
                            if (found > 0)
                            {
                                endBlock = found;
                            }
                            else
                            {
                                if (toDate > lastDate)
                                {
                                    endBlock = dli.CurrentBlock - 1;
                                }
                                else if (toDate < firstDate)
                                {
                                    endBlock = dli.StartBlock;
                                }
                            }
                        }
                    }
                    else if (_level == 4)
                    {
                        // Stage 4 first ends the task when stage 3 left either end of the range at
                        // -1, with the finished update and the bulk insert closed but without a
                        // progress reset.
                        if (startBlock == -1 || endBlock == -1)
                        {
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                            _finished = true;
                            if (_monitor.DataLogger != null)
                            {
                                // Each ending of the task closes the logger's bulk insert when a
                                // logger is present, after any addLoggerValue calls stage 4 has
                                // made.
                                _monitor.DataLogger.finishBulkInsert();
                            }
                            return;
                        }

                        // lastBlock, the next block to read, starts at startBlock on the first
                        // stage 4 call and keeps its value across later calls; while it is -1 no
                        // read has begun, which the outer catch tests.
                        if (lastBlock == -1)
                        {
                            lastBlock = startBlock;
                        }

                        bool doLoop = false;
                        // If the start is after the end, the range wraps around the card's end
                        // block. Reading jumps back to the card's start block once lastBlock
                        // has passed dli.EndBlock, and rolledOver records that jump.
                        if (startBlock > endBlock)
                        {
                            // Example with dli.StartBlock 10, dli.EndBlock 1000, startBlock 900
                            // and endBlock 20: blocks 900 to 1000 are read first, lastBlock then
                            // reaches 1001 and is reset to 10, and blocks 10 to 20 follow.
                            if (lastBlock > dli.EndBlock)
                            {
                                // rolledOver stays true for the rest of the read; both the loop
                                // test below and the progress figures depend on it.
                                lastBlock = dli.StartBlock;
                                rolledOver = true;
                            }
                            // Before the wrap, reading continues up to dli.EndBlock. After the
                            // wrap, it continues up to endBlock, read as in the unwrapped case.
                            if (startBlock >= endBlock && lastBlock <= dli.EndBlock && rolledOver == false)
                            {
                                doLoop = true;
                            }
                            else if (lastBlock < endBlock || (lastBlock == endBlock && endBlock != dli.CurrentBlock))
                            {
                                doLoop = true;
                            }
                            else
                            {
                                doLoop = false;
                            }
                        }
                        else
                        {
                            // Without a wrap, blocks from startBlock through endBlock are read,
                            // except that a range ending at CurrentBlock stops before that block.
                            // For example, startBlock 100 and endBlock 103 read 100 to 103 when
                            // CurrentBlock is 200, but only 100 to 102 when CurrentBlock is 103.
                            if (lastBlock < endBlock)
                            {
                                doLoop = true;
                            }
                            else if (lastBlock == endBlock && endBlock != dli.CurrentBlock)
                            {
                                doLoop = true;
                            }
                            else
                            {
                                doLoop = false;
                            }
                        }

                        if (doLoop == true)
                        {
                            // Stepping _level back before the read makes the next call run stage 4
                            // again, whether this block succeeds, fails or is not read at all. An
                            // exception thrown after this point but outside the inner try is
                            // dropped by the outer catch, since lastBlock is set, so the next call
                            // also repeats stage 4.
                            _level--;

                            // Values are read only when the group parameters are absent or already
                            // retrieved. Otherwise lastBlock stays where it is and the next call,
                            // run as stage 4 again, tries the same block.
                            if (_monitor.DataLogger != null)
                            {
                                HazelnutParameterData val = _monitor.Agent.getSingleParameter("GROUP_A", false);
                                HazelnutParameterData val2 = _monitor.Agent.getSingleParameter("GROUP_POSITION_A", false);

                                if ((val == null || val.HasBeenRetrieved) && (val2 == null || val2.HasBeenRetrieved))
                                {
                                    int level = 0;
                                    int pos = 0;
                                    // level and pos are 0 when their parameter is absent and are
                                    // stored with every value logged from this block.
                                    if (val != null) level = Misc.NotNullInt(val.CurrentValue); else level = 0;
                                    if (val2 != null) pos = Misc.NotNullInt(val2.CurrentValue); else pos = 0;

                                    try
                                    {
                                        data = new byte[4];
                                        convNbr = new byte[2];
                                        if (_monitor.Connection.Firmware >= 500)
                                        {
                                            ArrayList al = new ArrayList();

                                            data = new byte[6];
                                            data[0] = (byte)HAZELNUT_CARD_INSTRUCTION.READ_BLOCK;
                                            data[1] = 0x00;
                                            // The block at lastBlock is read with the same request
                                            // layout and reply checks as in stage 2, but a failure
                                            // here reaches the inner catch, which skips the block,
                                            // rather than the outer one.
                                            convNbr = BitConverter.GetBytes(lastBlock);
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            data[4] = convNbr[2];
                                            data[5] = convNbr[3];

                                            retVal = null;
                                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                                            if (retVal == null)
                                            {
                                                throw new Exception();
                                            }

                                            convNbr = new byte[4];
                                            convNbr[0] = retVal[0]; convNbr[1] = retVal[1]; convNbr[2] = 0x00; convNbr[3] = 0x00;
                                            int retInt = BitConverter.ToInt32(convNbr, 0);

                                            convNbr = new byte[512];
                                            Array.Copy(retVal, 2, convNbr, 0, 512);
                                            al.AddRange(convNbr);

                                            if (al.Count > 0)
                                            {
                                                // Here ba is walked record by record, with n
                                                // starting at 512 bytes left and o at offset 0.
                                                byte[] ba = (byte[])al.ToArray(typeof(byte));
                                                int n = ba.Length;
                                                int o = 0;
                                                // Unlike stage 2, every record in the block is read.
                                                // Each record takes 16 + 8 * count bytes, and n and
                                                // o step past it; a record with count 3 takes 40
                                                // bytes, moving o from 0 to 40 and n from 512 to
                                                // 472. The walk stops once 16 or fewer bytes remain.
                                                while (n > 16)
                                                {
                                                    byte[] stampBa = new byte[8];
                                                    byte[] countBa = new byte[4];
                                                    int dataCounter = 0;
                                                    Buffer.BlockCopy(ba, o + 0, stampBa, 0, 8);
                                                    Buffer.BlockCopy(ba, o + 12, countBa, 0, 4);
                                                    dataCounter += 16;
                                                    // A count of 0 or above 0x7FFF sets n to 0, so the
                                                    // walk ends after this record; a count above 0x7FFF
                                                    // also skips its entries.
                                                    int count = BitConverter.ToInt32(countBa, 0);
                                                    if (count == 0)
                                                    {
                                                        n = 0;
                                                    }
                                                    if (count > 0x7FFF)
                                                    {
                                                        n = 0;
                                                        count = 0;
                                                    }

                                                    // The second condition stops at the end of the 512
                                                    // bytes when count would run past them; with o at 0
                                                    // at most 62 entries fit, since 16 + 62 * 8 = 512.
                                                    for (int i = 0; i < count && o + 16 + (i * 8) + 8 <= ba.Length; i++)
                                                    {
                                                        byte[] codeBa = new byte[4];
                                                        byte[] valueBa = new byte[4];
                                                        Buffer.BlockCopy(ba, o + 16 + (i * 8), codeBa, 0, 4);
                                                        Buffer.BlockCopy(ba, o + 16 + (i * 8) + 4, valueBa, 0, 4);
                                                        dataCounter += 8;

                                                        string aktVersstr = "";
                                                        double val3 = 0.0;
                                                        bool is3010 = false;
                                                        if (_monitor.Connection.DeviceCode == 3010)
                                                        {
                                                            is3010 = true;
                                                        }

                                                        DateTime stampTime = new DateTime(1, 1, 1);
                                                        // The stamp comes from the record header, so every
                                                        // entry of a record gets the same time; the pairing
                                                        // below relies on that to match the two halves of a
                                                        // counter.
                                                        stampTime = pririVan.Misc.bcdStampToDateTime(stampBa, 0, 0);

                                                        int aktCode = BitConverter.ToInt32(codeBa, 0);

                                                        // Matching and logging use the filtered code, while
                                                        // processSignalValue in the pairing cases receives
                                                        // the raw code from codeBa.
                                                        aktCode = Utils.getFilteredSignalCode(aktCode);
                                                        bool isSingle = false;
                                                        bool cancelLog = false;
                                                        // Digital integrator counters arrive as a low entry
                                                        // and a high entry with the same stamp, in either
                                                        // order. Each half is stored in its counter from
                                                        // _dic, and the half that finds the other with a
                                                        // matching stamp joins both into a 64-bit value and
                                                        // is logged; the half that arrives first is not
                                                        // logged.
                                                        switch (aktCode)
                                                        {
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_A_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_B_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_C_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_D_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_A_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_B_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_C_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_D_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_OLVP_A_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_OLVP_B_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_OLVP_C_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_OLVP_D_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_OLVP_A_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_OLVP_B_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_OLVP_C_LOW_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_OLVP_D_LOW_1_60:
                                                                {
                                                                    cancelLog = true;
                                                                    // The counter number is bits 8 to 15 of the code:
                                                                    // the code is formatted as eight hex digits and
                                                                    // characters 4 and 5 are parsed. For example,
                                                                    // 0x12345678 gives "56", which is counter 86.
                                                                    int cntnbr = Convert.ToInt32(string.Format("{0:X8}", aktCode).Substring(4, 2), 16);
                                                                    DigitalIntegratorCounter dcounter = _dic.getCounterById(cntnbr);
                                                                    if (dcounter == null)
                                                                    {
                                                                        // A counter not found in _dic is created here from
                                                                        // the parsed number.
                                                                        dcounter = new DigitalIntegratorCounter(cntnbr);
                                                                    }
                                                                    // If a high half with this stamp is already stored,
                                                                    // the low value fills bytes 0 to 3 and the high
                                                                    // value bytes 4 to 7; on a little-endian host, low 5
                                                                    // and high 1 give 0x100000005, which is 4294967301.
                                                                    if (dcounter.HiStamp == stampTime)
                                                                    {
                                                                        cancelLog = false;
                                                                        byte[] cBa = new byte[8];
                                                                        cBa[0] = valueBa[0];
                                                                        cBa[1] = valueBa[1];
                                                                        cBa[2] = valueBa[2];
                                                                        cBa[3] = valueBa[3];
                                                                        cBa[4] = dcounter.HiValue[0];
                                                                        cBa[5] = dcounter.HiValue[1];
                                                                        cBa[6] = dcounter.HiValue[2];
                                                                        cBa[7] = dcounter.HiValue[3];
                                                                        HazelnutParameterData cardA = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                                        // The joined value is processed with the code from
                                                                        // codeBa unchanged, unlike the high case below,
                                                                        // which rewrites its type byte first.
                                                                        Utils.processSignalValue(BitConverter.ToInt32(codeBa, 0), is3010, (cardA != null) ? pririVan.Misc.NotNull(cardA.CurrentValue) : null, BitConverter.ToInt64(cBa, 0), out aktVersstr, out val3);
                                                                    }
                                                                    dcounter.LowStamp = stampTime;
                                                                    // valueBa is stored by reference, but a new array is
                                                                    // made for every entry, so later entries do not
                                                                    // overwrite the stored bytes.
                                                                    dcounter.LowValue = valueBa;
                                                                    break;
                                                                }
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_A_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_B_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_C_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_D_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_A_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_B_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_C_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_D_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_OLVP_A_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_OLVP_B_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_OLVP_C_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.DIGITAL_INTEGRATOR_OLVP_D_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_OLVP_A_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_OLVP_B_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_OLVP_C_HI_1_60:
                                                            case (int)Utils.SYSTEM_CODES.USER_DEFINED_DIGITAL_INTEGRATOR_OLVP_D_HI_1_60:
                                                                {
                                                                    cancelLog = true;
                                                                    int cntnbr = Convert.ToInt32(string.Format("{0:X8}", aktCode).Substring(4, 2), 16);
                                                                    DigitalIntegratorCounter dcounter = _dic.getCounterById(cntnbr);
                                                                    // The high half mirrors the low case: a stored low
                                                                    // half with the same stamp goes into bytes 0 to 3
                                                                    // and this value into bytes 4 to 7.
                                                                    if (dcounter.LowStamp == stampTime)
                                                                    {
                                                                        cancelLog = false;
                                                                        byte[] cBa = new byte[8];
                                                                        cBa[0] = dcounter.LowValue[0];
                                                                        cBa[1] = dcounter.LowValue[1];
                                                                        cBa[2] = dcounter.LowValue[2];
                                                                        cBa[3] = dcounter.LowValue[3];
                                                                        cBa[4] = valueBa[0];
                                                                        cBa[5] = valueBa[1];
                                                                        cBa[6] = valueBa[2];
                                                                        cBa[7] = valueBa[3];
                                                                        // signB is the same array as codeBa, so the type
                                                                        // byte changes in codeBa too; processSignalValue
                                                                        // then receives the code with INTEGRAL_COUNT in byte
                                                                        // 0 where it had DIGITAL_INTEGRATOR.
                                                                        byte[] signB = codeBa;
                                                                        if (signB[0] == (int)ANALOG_SIGNAL_TYPES.DIGITAL_INTEGRATOR)
                                                                        {
                                                                            signB[0] = (int)ANALOG_SIGNAL_TYPES.INTEGRAL_COUNT;
                                                                        }
                                                                        HazelnutParameterData cardA = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                                        Utils.processSignalValue(BitConverter.ToInt32(signB, 0), is3010, (cardA != null) ? pririVan.Misc.NotNull(cardA.CurrentValue) : null, BitConverter.ToInt64(cBa, 0), out aktVersstr, out val3);
                                                                    }
                                                                    dcounter.HiStamp = stampTime;
                                                                    // As with the low half, the stored HiValue array is
                                                                    // a new one for each entry.
                                                                    dcounter.HiValue = valueBa;
                                                                    break;
                                                                }
                                                            default:
                                                                {
                                                                    // no high and low reading hit -> create log item
                                                                    isSingle = true;
                                                                    break;
                                                                }
                                                        }

                                                        if (isSingle == true)
                                                        {
                                                            HazelnutParameterData cardA = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                            // Any other code is processed alone, with its 32-bit
                                                            // value widened to long, so a negative value stays
                                                            // negative.
                                                            Utils.processSignalValue(aktCode, is3010, (cardA != null) ? pririVan.Misc.NotNull(cardA.CurrentValue) : null, (long)BitConverter.ToInt32(valueBa, 0), out aktVersstr, out val3);
                                                        }

                                                        // An entry is logged only when its record stamp
                                                        // decodes to a year after 1 and it is not a counter
                                                        // half still waiting for its partner; every logged
                                                        // entry has had val3 set by processSignalValue.
                                                        if (stampTime.Year > 1)
                                                        {
                                                            if (cancelLog == false)
                                                            {
                                                                // Each value is logged against the monitor's serial,
                                                                // the record stamp, the filtered code and the group
                                                                // level and position read above.
                                                                _monitor.DataLogger.addLoggerValue(_monitor.Serial, stampTime, aktCode, val3, level, pos, 2);
                                                            }
                                                        }
                                                    }
                                                    n -= dataCounter;
                                                    o += dataCounter;
                                                }
                                                // lastBlock advances here only after a block has
                                                // been walked without an exception; the inner catch
                                                // advances it for a failed block.
                                                lastBlock++;

                                            }

                                            // Progress goes out after each block that did not
                                            // throw, as five ints: startBlock, endBlock,
                                            // lastBlock, blocks done and blocks in the range, each
                                            // multiplied by 512, the data length copied from each
                                            // reply.
                                            if (_monitor.Connection.Firmware >= 500)
                                            {
                                                HazelnutParameterData progress = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
                                                if (startBlock < endBlock)
                                                {
                                                    // Example: startBlock 100, endBlock 300 and
                                                    // lastBlock 150 give 50 blocks done of 200, sent as
                                                    // 25600 and 102400.
                                                    var lastNb = lastBlock - startBlock;
                                                    var all = endBlock - startBlock;
                                                    // The products stay within int only for block
                                                    // numbers up to 4194303, since 4194303 * 512 is the
                                                    // largest multiple of 512 that fits.
                                                    progress.CurrentValue = new int[] { startBlock * 512, endBlock * 512, lastBlock * 512, lastNb * 512, all * 512 };
                                                }
                                                else
                                                {
                                                    // Before the wrap this reduces to lastBlock -
                                                    // startBlock; this branch also takes the case where
                                                    // startBlock equals endBlock.
                                                    var lastBlockTemp = dli.EndBlock + endBlock - startBlock - (dli.EndBlock + endBlock - lastBlock);
                                                    if (rolledOver == true)
                                                    {
                                                        // After the wrap, blocks done count from startBlock
                                                        // to dli.EndBlock plus from dli.StartBlock to
                                                        // lastBlock. With dli.StartBlock 10, dli.EndBlock
                                                        // 1000, startBlock 900 and endBlock 20, lastBlock
                                                        // 950 gives 50 before the wrap and lastBlock 15
                                                        // gives 100 + 5 = 105 after it.
                                                        lastBlockTemp = (dli.EndBlock - startBlock) + (lastBlock - dli.StartBlock);
                                                    }
                                                    // The total for the same example is 100 + 10 = 110
                                                    // blocks.
                                                    var lastAll = (dli.EndBlock - startBlock) + (endBlock - dli.StartBlock);
                                                    progress.CurrentValue = new int[] { startBlock * 512, endBlock * 512, lastBlock * 512, lastBlockTemp * 512, lastAll * 512 };
                                                }
                                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", progress, true));
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // A failed block is skipped, so reading goes on with the
                                        // next block instead of stopping. The error report sends
                                        // raw block numbers, not byte counts.
                                        lastBlock++;
                                        HazelnutParameterData errors = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
                                        errors.CurrentValue = new int[] { startBlock, endBlock, lastBlock };
                                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", errors, true));
                                    }
                                }
                            }
                            else
                            {
                                // With no data logger, stage 4 ends the task instead of reading,
                                // sending the finished update and then a progress of a single 0;
                                // this is the only ending that resets progress.
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                                HazelnutParameterData data = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
                                data.CurrentValue = new int[] { 0 };
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", data, true));
                                _finished = true;
                                if (_monitor.DataLogger != null)
                                {
                                    _monitor.DataLogger.finishBulkInsert();
                                }
                            }
                        }
                        else
                        {
                            // doLoop being false means the range has been read to its end, so the
                            // task ends with the finished update and leaves the last progress
                            // report in place.
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                            _finished = true;
                            if (_monitor.DataLogger != null)
                            {
                                _monitor.DataLogger.finishBulkInsert();
                            }
                        }
                    }
                    else
                    {
                        // Any _level other than 1 to 4 ends the task the same way; it is reached
                        // only by a call made after a stage 4 call that did not step _level back.
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                        _finished = true;
                        if (_monitor.DataLogger != null)
                        {
                            _monitor.DataLogger.finishBulkInsert();
                        }
                    }
                }
                catch (Exception)
                {
                    // A failed stage before the block reads (lastBlock is set only in stage 4)
                    // ends the task with nothing read, as an unresolved range does, instead of
                    // later stages working out a range from info or dates that were never read.
                    if (lastBlock == -1)
                    {
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                        _finished = true;
                        if (_monitor.DataLogger != null)
                        {
                            _monitor.DataLogger.finishBulkInsert();
                        }
                    }
                }
            }
        }

        private partial class GetSdCard2CompleteTask : HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase
        {
            /// <summary>
            /// The block counters below start at -1, the value the range task's stage 4 treats as
            /// an unresolved range or a read not yet begun.
            /// </summary>
            private DataLoggerInfo dli;
            private string key;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            private byte[] convNbr;
            private int startBlock = -1;
            private int endBlock = -1;
            private int lastBlock = -1;
            private int blockCounter;
            private int blocksTotal = -1;
            private int blocksDone = -1;
            private DateTime hundredStart;
            private DateTime thousandStart;
            /// <summary>
            /// _dic belongs to this task instance, so counter halves are only matched against
            /// halves seen through the same instance.
            /// </summary>
            protected DigitalIntegratorCounters _dic = new DigitalIntegratorCounters();

            /// <summary>
            /// Uses the id "UNKOWN" and a newly built HazelnutDeviceMonitor, through the same init
            /// as the other constructor.
            /// </summary>
            public GetSdCard2CompleteTask()
            {
                init("UNKOWN", new HazelnutDeviceMonitor());
            }

            public GetSdCard2CompleteTask(string id, HazelnutDeviceMonitor hdm)
            {
                init(id, hdm);
            }

            /// <summary>
            /// Keeps the id in key and sets _monitor, then begins a bulk insert on the monitor's
            /// data logger if it has one, the counterpart of the finishBulkInsert calls the range
            /// task makes when it ends.
            /// </summary>
            private void init(string id, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
                if (_monitor.DataLogger != null)
                {
                    _monitor.DataLogger.beginBulkInsert();
                }
            }

        }
	}
}
