/*
 * Reads logger records back from a device's SD card, spreading the work over repeated calls to
 * doSomeWork so that each call runs one step of the read. The nested task keeps its state in
 * fields shared between calls. _level picks the step, dli holds the card layout from the first
 * step, and firstDate and lastDate bound the stored data. startBlock and endBlock bound the
 * requested range, while lastBlock and rolledOver track the read position. The steps must run in
 * order, because each one reads fields that an earlier one filled, and the firmware number selects
 * the request bytes, reply offsets and block address units of every step. Decoded values go to the
 * monitor's DataLogger, progress and completion are reported through triggerDataUpdate, and the
 * bulk insert is closed when the task finishes.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using pririVan;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        /// <summary>
        /// Gets the range of dates on an SD card for logger data.
        /// </summary>
        private partial class GetSdCardDataRangeTask : HazelnutTaskBase
        {
            /// <summary>
            /// Each call runs one step of a small state machine chosen by _level. Level 1 reads the
            /// logger layout, level 2 finds the oldest and newest time stamps, level 3 turns
            /// fromDate and toDate into start and end blocks, and level 4 reads one block per call.
            /// _level is incremented first. An exception caught below ends the task when it comes
            /// before the block reads of level 4.
            /// </summary>
            public override void doSomeWork()
            {
                // Because the increment happens before the try, a level whose work throws has
                // still advanced _level, and no level retries itself by this counter alone. Only
                // level 4 takes the increment back, and it does so before any of its block
                // requests are sent, so a failure inside a block read still leaves the task at
                // level 4 for the next call.
                _level++;
                try
                {
                    // Level 1 only fills dli. It sends one request and parses the reply, with no
                    // dates or block ranges involved yet, so nothing here depends on fromDate,
                    // toDate or any earlier call.
                    if (_level == 1)
                    {
                        // The firmware number reported by the connection picks the reply layout:
                        // below 500 the fields sit at the older offsets, and from 500 on they sit
                        // at the newer ones. Only these two bands matter at level 1, whereas
                        // levels 2 and 4 also treat firmware below 300 on its own.
                        if (_monitor.Connection.Firmware < 500)
                        {
                            // data holds the outgoing request and convNbr is scratch space for
                            // byte conversions. Both are fields shared by every level, and both
                            // are reassigned before each use, so leftover contents from an earlier
                            // call are never read. dli is created anew so that the layout values
                            // come only from this reply.
                            data = new byte[2];
                            convNbr = new byte[2];
                            retVal = null;
                            dli = new DataLoggerInfo();
                            // The older layout request is two bytes: an instruction byte followed
                            // by a zero. Every request in this method goes out through the same
                            // SD_CARD_INSTRUCTION command and differs only in the bytes it carries
                            // and, for some calls, the third executeCommand argument.
                            data[0] = 14;
                            data[1] = 0x0;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            // A null reply is turned into an exception so that one catch handles
                            // every failed request in the same way. At level 1 the read position
                            // has not been set yet, so the outer catch raises the finished event,
                            // marks the task done and closes the logger's bulk insert.
                            if (retVal == null)
                            {
                                throw new Exception();
                            }

                            // In firmware below 500, the layout reply holds little-endian Int32
                            // fields at the offsets below. BlockSize and StepSize are 2-byte
                            // fields widened to Int32.
                            convNbr = new byte[4];
                            // Four consecutive reply bytes are copied into convNbr and read by
                            // BitConverter.ToInt32 in the host's byte order. On a little-endian
                            // host, bytes 0x10, 0x27, 0x00 and 0x00 give 0x2710, which is 10000.
                            // Each field gets a fresh four-byte array, so no bytes from the
                            // previous field carry over.
                            convNbr[0] = retVal[13];
                            convNbr[1] = retVal[14];
                            convNbr[2] = retVal[15];
                            convNbr[3] = retVal[16];
                            // CurrentBlock is the write position that every later level builds on.
                            // Level 2 reads the blocks on either side of it, level 3 bounds both
                            // searches with it, and level 4 falls back to it when the start search
                            // finds nothing after fromDate.
                            dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[17];
                            convNbr[1] = retVal[18];
                            convNbr[2] = retVal[19];
                            convNbr[3] = retVal[20];
                            // StartBlock serves two roles later: it is the oldest block when
                            // RollOverCount is zero, and it is the block that level 4 jumps back
                            // to once the read position passes EndBlock.
                            dli.StartBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[21];
                            convNbr[1] = retVal[22];
                            convNbr[2] = retVal[23];
                            convNbr[3] = retVal[24];
                            // EndBlock is the last block of the card. Level 4 treats any read
                            // position beyond it as the point where a wrapped range continues from
                            // StartBlock, and the progress totals for a wrapped range count the
                            // tail of the card up to it.
                            dli.EndBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            // Bytes 25 and 26 are not read, so RollOverCount starts at byte 27. In
                            // this method its value is only ever compared with zero, which chooses
                            // between StartBlock and a position just past the write position as
                            // the oldest data.
                            convNbr[0] = retVal[27];
                            convNbr[1] = retVal[28];
                            convNbr[2] = retVal[29];
                            convNbr[3] = retVal[30];
                            dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[33];
                            convNbr[1] = retVal[34];
                            convNbr[2] = 0x0;
                            convNbr[3] = 0x0;
                            // Two bytes padded with zeros become an Int32. For example, bytes 0x00
                            // and 0x02 give 512.
                            dli.BlockSize = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            // StepSize comes from bytes 31 and 32, which lie between RollOverCount
                            // and BlockSize in this reply. With the upper two bytes set to zero,
                            // the result always lies between 0 and 65535 and can never be
                            // negative.
                            convNbr[0] = retVal[31];
                            convNbr[1] = retVal[32];
                            convNbr[2] = 0x0;
                            convNbr[3] = 0x0;
                            dli.StepSize = BitConverter.ToInt32(convNbr, 0);
                        }
                        else
                        {
                            // The newer layout request is four bytes long. data[3] is never
                            // assigned, so it keeps the zero it received when the array was
                            // created.
                            data = new byte[4];
                            convNbr = new byte[2];
                            retVal = null;
                            dli = new DataLoggerInfo();
                            data[0] = 0x40;
                            data[1] = 0x0;
                            data[2] = 0x2;

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }

                            // Firmware 500 or higher returns the same fields at different offsets.
                            // Every later level relies on dli being filled here.
                            convNbr = new byte[4];
                            // CurrentBlock is read from bytes 55 to 58 and RollOverCount from
                            // bytes 63 to 66, so this reply must be at least 67 bytes long. A
                            // shorter reply throws IndexOutOfRangeException, and because no block
                            // read has started, the outer catch ends the task with nothing read.
                            convNbr[0] = retVal[55];
                            convNbr[1] = retVal[56];
                            convNbr[2] = retVal[57];
                            convNbr[3] = retVal[58];
                            dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            // StartBlock and EndBlock are adjacent Int32 fields at bytes 15 to 22
                            // in this layout, in the same order as in the older reply but four
                            // places further on.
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

                            convNbr = new byte[4];
                            convNbr[0] = retVal[63];
                            convNbr[1] = retVal[64];
                            convNbr[2] = retVal[65];
                            convNbr[3] = retVal[66];
                            dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            // In this layout BlockSize comes first, at bytes 1 and 2, and StepSize
                            // at bytes 5 and 6, with byte 0 and bytes 3 and 4 not read. As in the
                            // older layout, zeroing the upper half keeps both values between 0 and
                            // 65535.
                            convNbr[0] = retVal[1];
                            convNbr[1] = retVal[2];
                            convNbr[2] = 0x0;
                            convNbr[3] = 0x0;
                            dli.BlockSize = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[5];
                            convNbr[1] = retVal[6];
                            convNbr[2] = 0x0;
                            convNbr[3] = 0x0;
                            dli.StepSize = BitConverter.ToInt32(convNbr, 0);
                        }
                    }
                    else if (_level == 2)
                    {
                        // Level 2 makes two reads in one call: the oldest block for firstDate and
                        // then the newest written block for lastDate. Each read is split three
                        // ways by firmware. These first two allocations are replaced in every
                        // branch before anything reads them.
                        data = new byte[4];
                        convNbr = new byte[2];

                        // Below 300, one request names the block and returns a two-byte length,
                        // and separate offset requests then fetch the contents piece by piece.
                        // From 300 on, a single request returns the whole block after two leading
                        // bytes, so those branches need no piece loop.
                        if (_monitor.Connection.Firmware < 300)
                        {
                            data = new byte[6];
                            // The block-select request is six bytes: the instruction byte, a zero,
                            // and then the four-byte block address in host byte order at offsets 2
                            // to 5.
                            data[0] = 0x22;
                            data[1] = 0x0;
                            // With no roll-over, the oldest data is at dli.StartBlock. After a
                            // roll-over, it is the block just past the current write position.
                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.StartBlock);
                            }
                            else
                            {
                                // For example, CurrentBlock 4096 and BlockSize 512 make the
                                // request name block 4608. Addresses in this band step in units of
                                // BlockSize, so adding one BlockSize moves exactly one block past
                                // the write position.
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock + dli.BlockSize);
                            }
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
                            string tempCrc = "";
                            // The two bytes are the fill, high byte first, each written as two
                            // hex digits and parsed as hex. For example, bytes 1 and 36 give
                            // "0124", which parses as 0x124 = 292.
                            tempCrc = retVal[0].ToString("X2") + retVal[1].ToString("X2");
                            // Formatting each byte as two hex digits and parsing the joined text
                            // gives the same number as reading the two bytes high byte first. The
                            // result therefore lies between 0 and 65535, and the text always
                            // consists of four valid hex digits for Parse. The value is then
                            // compared with dli.BlockSize below.
                            convNbr = BitConverter.GetBytes(Int32.Parse(tempCrc, System.Globalization.NumberStyles.AllowHexSpecifier));
                            // The block's contents are fetched only when the reported length is at
                            // least dli.BlockSize. Otherwise firstDate stays unchanged.
                            if (BitConverter.ToInt32(convNbr, 0) >= dli.BlockSize)
                            {
                                // dataVals gathers the replies in the order they arrive. sizeRead
                                // counts the bytes still wanted, starting at dli.BlockSize, and
                                // offSet is the byte offset sent with each piece request. If
                                // BlockSize is 0, the loop below makes no requests and the buffer
                                // stays empty.
                                ArrayList dataVals = new ArrayList();
                                int sizeRead = dli.BlockSize;
                                int offSet = 0x0;
                                // The block is fetched in pieces of up to 128 bytes. For example,
                                // BlockSize 300 makes three requests at offsets 0, 128 and 256.
                                // Each request asks for 128 bytes, while j only sets how many loop
                                // passes are made.
                                while (sizeRead > 0)
                                {
                                    int j;
                                    if (sizeRead >= 128)
                                    {
                                        j = 128;
                                    }
                                    else
                                    {
                                        j = sizeRead;
                                    }
                                    // A piece request is six bytes: the instruction byte, a zero,
                                    // a two-byte offset and a two-byte length. Both numbers are
                                    // taken from the two low bytes of host-order Int32 values.
                                    data = new byte[6];
                                    data[0] = 0x20;
                                    data[1] = 0x0;
                                    convNbr = BitConverter.GetBytes(offSet);
                                    // Only the low 16 bits of the offset are sent, so offsets wrap
                                    // above 65535.
                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];
                                    // Because the length sent is the same for every piece, the
                                    // gathered buffer's length is the sum of the reply lengths
                                    // rather than dli.BlockSize. The record parse below works on
                                    // that gathered length.
                                    convNbr = BitConverter.GetBytes(128);
                                    data[4] = convNbr[0];
                                    data[5] = convNbr[1];

                                    retVal = null;
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                    if (retVal == null)
                                    {
                                        throw new Exception();
                                    }
                                    // offSet always moves by 128 while sizeRead moves by j, so the
                                    // two differ only on a final piece shorter than 128. For
                                    // BlockSize 512, four pieces are requested at offsets 0, 128,
                                    // 256 and 384, and sizeRead reaches exactly 0.
                                    offSet += 128;
                                    sizeRead -= j;
                                    // AddRange on an ArrayList boxes each byte. The ToArray call
                                    // with typeof(byte) below turns the boxed values back into a
                                    // byte array in the same order.
                                    dataVals.AddRange(retVal);
                                }

                                byte[] blocks = (byte[])dataVals.ToArray(typeof(byte));

                                // From here, sizeRead counts the bytes of the gathered buffer that
                                // are not yet parsed, and offSet restarts at the first record. A
                                // buffer of 16 bytes or fewer is left unparsed, and firstDate
                                // stays as it was.
                                sizeRead = blocks.Length;
                                offSet = 0x0;
                                // Each record is laid out as an 8-byte BCD time stamp at offset 0,
                                // a 4-byte signal count at offset 12, and then count entries of 8
                                // bytes each: a 4-byte code followed by a 4-byte value. For
                                // example, 3 signals make a record of 16 + 3 * 8 = 40 bytes.
                                if (sizeRead > 16)
                                {
                                    // This parse is guarded by an if, not a loop, so only the
                                    // first record of the oldest block is examined. The earliest
                                    // stamp is all this step needs, and the break below stops even
                                    // that record at its first valid stamp.
                                    byte[] tmpByteVal8 = new byte[8];
                                    byte[] tmpByteVal4 = new byte[4];
                                    int needOffset = 0;
                                    // The 8-byte stamp is copied from the record start and the
                                    // count from bytes 12 to 15. Bytes 8 to 11 of the header are
                                    // not read here.
                                    Buffer.BlockCopy(blocks, offSet, tmpByteVal8, 0, 8);
                                    Buffer.BlockCopy(blocks, offSet + 12, tmpByteVal4, 0, 4);

                                    needOffset += 16;
                                    Int32 cSignals = BitConverter.ToInt32(tmpByteVal4, 0);
                                    // A count of 0, or one above Int16.MaxValue, marks the end of
                                    // data: the record has no values, and sizeRead set to 0 ends
                                    // record scanning in the loop forms of this parse.
                                    if (cSignals == 0)
                                    { sizeRead = 0; }
                                    if (cSignals > Int16.MaxValue)
                                    { sizeRead = 0; cSignals = 0; }

                                    // If the count names more entries than the buffer holds,
                                    // Buffer.BlockCopy throws ArgumentException. At level 2 that
                                    // exception reaches the outer catch, which ends the task
                                    // because no block read has begun.
                                    for (int i = 0; i < cSignals; i++)
                                    {
                                        byte[] tmpByteVal = new byte[4];
                                        byte[] tmpByteVal2 = new byte[4];

                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8), tmpByteVal, 0, 4);
                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8) + 4, tmpByteVal2, 0, 4);
                                        needOffset += 8;

                                        string signalDesc = "";
                                        double signalValue = 0.0;
                                        // The 8-bit mode flag depends only on the connection's
                                        // device code, so it has the same value for every signal
                                        // of a read even though it is worked out again for each
                                        // one.
                                        bool Hazelnut8BitMode = false;
                                        if (_monitor.Connection.DeviceCode == 3010)
                                        {
                                            Hazelnut8BitMode = true;
                                        }
                                        // The IOCARD_CONFIGURATION_DATA_A parameter is looked up
                                        // again for each signal. When it is missing,
                                        // processSignalValue receives null in place of the
                                        // configuration value.
                                        HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                        // processSignalValue takes the signal code, the mode flag,
                                        // the configuration and the raw 32-bit value, and it
                                        // returns a description and a converted value through its
                                        // out parameters.
                                        Utils.processSignalValue(BitConverter.ToInt32(tmpByteVal, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, BitConverter.ToInt32(tmpByteVal2, 0), out signalDesc, out signalValue);

                                        // The stamp is taken from the record header, so every
                                        // signal in one record has the same time.
                                        DateTime blockTime = pririVan.Misc.bcdStampToDateTime(tmpByteVal8, 0, 0);
                                        // A year of 1 is treated as no valid stamp. Only a later
                                        // year sets firstDate.
                                        if (blockTime.Year > 1)
                                        {
                                            firstDate = blockTime;
                                            // Only the first valid stamp in the oldest record is
                                            // needed.
                                            break;
                                        }
                                    }
                                    // These counters matter only in the loop forms used at level
                                    // 4. At level 2, the single record parse ends here whatever
                                    // the values are.
                                    sizeRead -= needOffset;
                                    offSet += needOffset;
                                }
                            }
                        }
                        else if (_monitor.Connection.Firmware < 500)
                        {
                            // From 300 to 499, the whole block comes back in one reply, so no
                            // piece requests are needed. The request has the same six-byte shape
                            // as the older block-select request, but with its own instruction
                            // byte.
                            ArrayList dataVals = new ArrayList();
                            data = new byte[6];
                            data[0] = 0x2D;
                            data[1] = 0x0;
                            // As in the band below 300, the oldest block is StartBlock before any
                            // roll-over and CurrentBlock + BlockSize after one, so the same
                            // BlockSize units apply to addresses here.
                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.StartBlock);
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock + dli.BlockSize);
                            }
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            data[4] = convNbr[2];
                            data[5] = convNbr[3];

                            retVal = null;
                            // The response begins with 2 bytes read into nextAddr, followed by the
                            // 512-byte block. If the response is shorter than 514 bytes,
                            // Array.Copy throws, and the outer catch ends the task.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }

                            // The two leading reply bytes are widened into nextAddr, with the
                            // upper two bytes left zero, so its value lies between 0 and 65535.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            Int32 nextAddr = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[512];
                            // Exactly 512 bytes after the two leading ones are copied, so the
                            // record parse in this branch always sees a 512-byte buffer whatever
                            // dli.BlockSize is.
                            Array.Copy(retVal, 2, convNbr, 0, 512);
                            dataVals.AddRange(convNbr);

                            // dataVals holds the 512 copied bytes at this point, so the parse
                            // below always runs.
                            if (dataVals.Count > 0)
                            {
                                byte[] blocks = (byte[])dataVals.ToArray(typeof(byte));

                                int sizeRead = blocks.Length;
                                int offSet = 0x0;
                                if (sizeRead > 16)
                                {
                                    byte[] tmpByteVal8 = new byte[8];
                                    byte[] tmpByteVal4 = new byte[4];
                                    int needOffset = 0;
                                    Buffer.BlockCopy(blocks, offSet, tmpByteVal8, 0, 8);
                                    Buffer.BlockCopy(blocks, offSet + 12, tmpByteVal4, 0, 4);

                                    needOffset += 16;
                                    Int32 cSignals = BitConverter.ToInt32(tmpByteVal4, 0);
                                    if (cSignals == 0)
                                    { sizeRead = 0; }
                                    if (cSignals > Int16.MaxValue)
                                    { sizeRead = 0; cSignals = 0; }

                                    for (int i = 0; i < cSignals; i++)
                                    {
                                        byte[] tmpByteVal = new byte[4];
                                        byte[] tmpByteVal2 = new byte[4];

                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8), tmpByteVal, 0, 4);
                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8) + 4, tmpByteVal2, 0, 4);
                                        needOffset += 8;

                                        string signalDesc = "";
                                        double signalValue = 0.0;
                                        bool Hazelnut8BitMode = false;
                                        if (_monitor.Connection.DeviceCode == 3010)
                                        {
                                            Hazelnut8BitMode = true;
                                        }
                                        HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                        Utils.processSignalValue(BitConverter.ToInt32(tmpByteVal, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, BitConverter.ToInt32(tmpByteVal2, 0), out signalDesc, out signalValue);

                                        // blockTime starts at year 1, which is the same value that
                                        // the Year > 1 test treats as having no valid stamp.
                                        DateTime blockTime = new DateTime(1, 1, 1);
                                        blockTime = pririVan.Misc.bcdStampToDateTime(tmpByteVal8, 0, 0);
                                        if (blockTime.Year > 1)
                                        {
                                            firstDate = blockTime;
                                            break;
                                        }
                                    }
                                    sizeRead -= needOffset;
                                    offSet += needOffset;
                                }
                            }
                        }
                        else
                        {
                            // Firmware 500 or higher uses its own instruction byte but the same
                            // reply shape as 300 to 499: two leading bytes followed by 512 block
                            // bytes.
                            ArrayList dataVals = new ArrayList();
                            data = new byte[6];
                            data[0] = 0x60;
                            data[1] = 0x0;
                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.StartBlock);
                            }
                            else
                            {
                                // Firmware 500 or higher addresses blocks one by one, so the block
                                // after the write position is CurrentBlock + 1, not + BlockSize.
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock + 1);
                            }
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
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            Int32 nextAddr = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[512];
                            Array.Copy(retVal, 2, convNbr, 0, 512);
                            dataVals.AddRange(convNbr);

                            if (dataVals.Count > 0)
                            {
                                byte[] blocks = (byte[])dataVals.ToArray(typeof(byte));

                                int sizeRead = blocks.Length;
                                int offSet = 0x0;
                                if (sizeRead > 16)
                                {
                                    byte[] tmpByteVal8 = new byte[8];
                                    byte[] tmpByteVal4 = new byte[4];
                                    int needOffset = 0;
                                    Buffer.BlockCopy(blocks, offSet, tmpByteVal8, 0, 8);
                                    Buffer.BlockCopy(blocks, offSet + 12, tmpByteVal4, 0, 4);

                                    needOffset += 16;
                                    Int32 cSignals = BitConverter.ToInt32(tmpByteVal4, 0);
                                    if (cSignals == 0)
                                    { sizeRead = 0; }
                                    if (cSignals > Int16.MaxValue)
                                    { sizeRead = 0; cSignals = 0; }

                                    for (int i = 0; i < cSignals; i++)
                                    {
                                        byte[] tmpByteVal = new byte[4];
                                        byte[] tmpByteVal2 = new byte[4];

                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8), tmpByteVal, 0, 4);
                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8) + 4, tmpByteVal2, 0, 4);
                                        needOffset += 8;

                                        string signalDesc = "";
                                        double signalValue = 0.0;
                                        bool Hazelnut8BitMode = false;
                                        if (_monitor.Connection.DeviceCode == 3010)
                                        {
                                            Hazelnut8BitMode = true;
                                        }
                                        HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                        Utils.processSignalValue(BitConverter.ToInt32(tmpByteVal, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, BitConverter.ToInt32(tmpByteVal2, 0), out signalDesc, out signalValue);

                                        DateTime blockTime = new DateTime(1, 1, 1);
                                        blockTime = pririVan.Misc.bcdStampToDateTime(tmpByteVal8, 0, 0);
                                        if (blockTime.Year > 1)
                                        {
                                            firstDate = blockTime;
                                            break;
                                        }
                                    }
                                    sizeRead -= needOffset;
                                    offSet += needOffset;
                                }
                            }
                        }

                        // The second half of level 2 reads the block just before the current write
                        // position to find lastDate.
                        data = new byte[4];
                        convNbr = new byte[2];

                        if (_monitor.Connection.Firmware < 300)
                        {
                            data = new byte[6];
                            data[0] = 0x22;
                            data[1] = 0x0;
                            // The newest written block lies one BlockSize below the write
                            // position. For example, CurrentBlock 4608 and BlockSize 512 name
                            // block 4096. This read uses the same length check and piece loop as
                            // the firstDate read above.
                            convNbr = BitConverter.GetBytes(dli.CurrentBlock - dli.BlockSize);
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
                            string tempCrc = "";
                            tempCrc = retVal[0].ToString("X2") + retVal[1].ToString("X2");
                            convNbr = BitConverter.GetBytes(Int32.Parse(tempCrc, System.Globalization.NumberStyles.AllowHexSpecifier));
                            // When the reported length is below dli.BlockSize, lastDate keeps
                            // whatever value it held before this call, and level 3 compares toDate
                            // against that value.
                            if (BitConverter.ToInt32(convNbr, 0) >= dli.BlockSize)
                            {
                                ArrayList dataVals = new ArrayList();
                                int sizeRead = dli.BlockSize;
                                int offSet = 0x0;
                                while (sizeRead > 0)
                                {
                                    int j;
                                    if (sizeRead >= 128)
                                    {
                                        j = 128;
                                    }
                                    else
                                    {
                                        j = sizeRead;
                                    }
                                    data = new byte[6];
                                    data[0] = 0x20;
                                    data[1] = 0x0;
                                    convNbr = BitConverter.GetBytes(offSet);
                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];
                                    convNbr = BitConverter.GetBytes(128);
                                    data[4] = convNbr[0];
                                    data[5] = convNbr[1];

                                    retVal = null;
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                    if (retVal == null)
                                    {
                                        throw new Exception();
                                    }
                                    offSet += 128;
                                    sizeRead -= j;
                                    dataVals.AddRange(retVal);
                                }

                                byte[] blocks = (byte[])dataVals.ToArray(typeof(byte));

                                sizeRead = blocks.Length;
                                offSet = 0x0;
                                // As for firstDate, only the first record of the block is parsed.
                                // lastDate therefore comes from the first stamped record of the
                                // newest block, not from its final record.
                                if (sizeRead > 16)
                                {
                                    byte[] tmpByteVal8 = new byte[8];
                                    byte[] tmpByteVal4 = new byte[4];
                                    int needOffset = 0;
                                    Buffer.BlockCopy(blocks, offSet, tmpByteVal8, 0, 8);
                                    Buffer.BlockCopy(blocks, offSet + 12, tmpByteVal4, 0, 4);

                                    needOffset += 16;
                                    Int32 cSignals = BitConverter.ToInt32(tmpByteVal4, 0);
                                    if (cSignals == 0)
                                    { sizeRead = 0; }
                                    if (cSignals > Int16.MaxValue)
                                    { sizeRead = 0; cSignals = 0; }

                                    for (int i = 0; i < cSignals; i++)
                                    {
                                        byte[] tmpByteVal = new byte[4];
                                        byte[] tmpByteVal2 = new byte[4];

                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8), tmpByteVal, 0, 4);
                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8) + 4, tmpByteVal2, 0, 4);
                                        needOffset += 8;
                                        string signalDesc = "";
                                        double signalValue = 0.0;
                                        bool Hazelnut8BitMode = false;
                                        if (_monitor.Connection.DeviceCode == 3010)
                                        {
                                            Hazelnut8BitMode = true;
                                        }
                                        HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                        Utils.processSignalValue(BitConverter.ToInt32(tmpByteVal, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, BitConverter.ToInt32(tmpByteVal2, 0), out signalDesc, out signalValue);

                                        DateTime blockTime = pririVan.Misc.bcdStampToDateTime(tmpByteVal8, 0, 0);
                                        if (blockTime.Year > 1)
                                        {
                                            // There is no break here, but every signal in a record
                                            // carries the same stamp, so the last valid one gives
                                            // the same lastDate.
                                            lastDate = blockTime;
                                        }
                                    }
                                    sizeRead -= needOffset;
                                    offSet += needOffset;
                                }
                            }
                        }
                        else if (_monitor.Connection.Firmware < 500)
                        {
                            ArrayList dataVals = new ArrayList();
                            data = new byte[6];
                            data[0] = 0x2D;
                            data[1] = 0x0;
                            // This is the same single-reply read as the firstDate step for this
                            // band, aimed at the block one BlockSize below CurrentBlock. For
                            // example, CurrentBlock 8192 with BlockSize 512 names block 7680.
                            convNbr = BitConverter.GetBytes(dli.CurrentBlock - dli.BlockSize);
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
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            Int32 nextAddr = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[512];
                            Array.Copy(retVal, 2, convNbr, 0, 512);
                            dataVals.AddRange(convNbr);

                            if (dataVals.Count > 0)
                            {
                                byte[] blocks = (byte[])dataVals.ToArray(typeof(byte));

                                int sizeRead = blocks.Length;
                                int offSet = 0x0;
                                if (sizeRead > 16)
                                {
                                    byte[] tmpByteVal8 = new byte[8];
                                    byte[] tmpByteVal4 = new byte[4];
                                    int needOffset = 0;
                                    Buffer.BlockCopy(blocks, offSet, tmpByteVal8, 0, 8);
                                    Buffer.BlockCopy(blocks, offSet + 12, tmpByteVal4, 0, 4);

                                    needOffset += 16;
                                    Int32 cSignals = BitConverter.ToInt32(tmpByteVal4, 0);
                                    if (cSignals == 0)
                                    { sizeRead = 0; }
                                    if (cSignals > Int16.MaxValue)
                                    { sizeRead = 0; cSignals = 0; }

                                    for (int i = 0; i < cSignals; i++)
                                    {
                                        byte[] tmpByteVal = new byte[4];
                                        byte[] tmpByteVal2 = new byte[4];

                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8), tmpByteVal, 0, 4);
                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8) + 4, tmpByteVal2, 0, 4);
                                        needOffset += 8;
                                        string signalDesc = "";
                                        double signalValue = 0.0;
                                        bool Hazelnut8BitMode = false;
                                        if (_monitor.Connection.DeviceCode == 3010)
                                        {
                                            Hazelnut8BitMode = true;
                                        }
                                        HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                        Utils.processSignalValue(BitConverter.ToInt32(tmpByteVal, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, BitConverter.ToInt32(tmpByteVal2, 0), out signalDesc, out signalValue);

                                        DateTime blockTime = pririVan.Misc.bcdStampToDateTime(tmpByteVal8, 0, 0);
                                        if (blockTime.Year > 1)
                                        {
                                            // The break stops at the first stamped signal, as in
                                            // the firstDate branches, since every signal in the
                                            // record carries the same stamp.
                                            lastDate = blockTime;
                                            break;
                                        }
                                    }
                                    sizeRead -= needOffset;
                                    offSet += needOffset;
                                }
                            }
                        }
                        else
                        {
                            ArrayList dataVals = new ArrayList();
                            data = new byte[6];
                            data[0] = 0x60;
                            data[1] = 0x0;
                            // Blocks are numbered one by one in this band, so the newest written
                            // block is CurrentBlock - 1. For example, CurrentBlock 9000 names
                            // block 8999.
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
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            Int32 nextAddr = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[512];
                            Array.Copy(retVal, 2, convNbr, 0, 512);
                            dataVals.AddRange(convNbr);

                            if (dataVals.Count > 0)
                            {
                                byte[] blocks = (byte[])dataVals.ToArray(typeof(byte));

                                int sizeRead = blocks.Length;
                                int offSet = 0x0;
                                if (sizeRead > 16)
                                {
                                    byte[] tmpByteVal8 = new byte[8];
                                    byte[] tmpByteVal4 = new byte[4];
                                    int needOffset = 0;
                                    Buffer.BlockCopy(blocks, offSet, tmpByteVal8, 0, 8);
                                    Buffer.BlockCopy(blocks, offSet + 12, tmpByteVal4, 0, 4);

                                    needOffset += 16;
                                    Int32 cSignals = BitConverter.ToInt32(tmpByteVal4, 0);
                                    if (cSignals == 0)
                                    { sizeRead = 0; }
                                    if (cSignals > Int16.MaxValue)
                                    { sizeRead = 0; cSignals = 0; }

                                    for (int i = 0; i < cSignals; i++)
                                    {
                                        byte[] tmpByteVal = new byte[4];
                                        byte[] tmpByteVal2 = new byte[4];

                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8), tmpByteVal, 0, 4);
                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8) + 4, tmpByteVal2, 0, 4);
                                        needOffset += 8;
                                        string signalDesc = "";
                                        double signalValue = 0.0;
                                        bool Hazelnut8BitMode = false;
                                        if (_monitor.Connection.DeviceCode == 3010)
                                        {
                                            Hazelnut8BitMode = true;
                                        }
                                        HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                        Utils.processSignalValue(BitConverter.ToInt32(tmpByteVal, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, BitConverter.ToInt32(tmpByteVal2, 0), out signalDesc, out signalValue);

                                        DateTime blockTime = new DateTime(1, 1, 1);
                                        blockTime = pririVan.Misc.bcdStampToDateTime(tmpByteVal8, 0, 0);
                                        if (blockTime.Year > 1)
                                        {
                                            lastDate = blockTime;
                                            break;
                                        }
                                    }
                                    sizeRead -= needOffset;
                                    offSet += needOffset;
                                }
                            }
                        }
                    }
                    else if (_level == 3)
                    {
                        // Level 3 sends two searches, one for fromDate and one for toDate, and
                        // turns the replies into startBlock and endBlock. When the device reports
                        // no match, the firstDate and lastDate found at level 2 decide which
                        // fallback block is used.
                        if (_monitor.Connection.Firmware < 500)
                        {
                            // This asks the device for the block matching fromDate, searching
                            // between the oldest block and the newest written block.
                            data = new byte[18];
                            convNbr = new byte[2];
                            retVal = null;
                            data[0] = 0x17;
                            data[1] = 0x0;
                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.StartBlock);
                            }
                            else
                            {
                                // After a roll-over, the search starts at CurrentBlock itself,
                                // whereas level 2 read one BlockSize further on for firstDate.
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock);
                            }
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            data[4] = convNbr[2];
                            data[5] = convNbr[3];

                            // The upper search bound is CurrentBlock - BlockSize, which is the
                            // same block that level 2 read for lastDate.
                            convNbr = BitConverter.GetBytes(dli.CurrentBlock - dli.BlockSize);
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];

                            // Each date part is converted to one BCD byte, so day 25 is sent as
                            // 0x25 and month 7 as 0x07. The order is day, month and year, then a
                            // zero, then hour, minute and second, and a zero at the end.
                            data[10] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Day));
                            data[11] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Month));
                            // The year is sent as BCD of Year - 2000. A year before 2000 makes
                            // Convert.ToByte throw OverflowException, which ends the task with
                            // nothing read.
                            data[12] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Year - 2000));
                            data[13] = 0x0;
                            data[14] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Hour));
                            data[15] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Minute));
                            data[16] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Second));
                            data[17] = 0x0;
                            // This search passes 1000 as the third executeCommand argument,
                            // whereas the block reads pass -1 or leave it out.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }
                            // The first four reply bytes are read as an Int32 block address. Zero
                            // or a negative value is treated as no match by the test below, so a
                            // reply that names block 0 falls back as well.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];
                            Int32 bStart = BitConverter.ToInt32(convNbr, 0);

                            // A positive reply is the matched block. Otherwise, a fromDate earlier
                            // than firstDate starts at the oldest block, and any other date starts
                            // at the current block, which leaves nothing to read.
                            if (bStart > 0)
                            {
                                startBlock = bStart;
                            }
                            else if (fromDate < firstDate)
                            {
                                startBlock = dli.StartBlock;
                            }
                            else
                            {
                                startBlock = dli.CurrentBlock;
                            }

                            // The second search repeats the first request with toDate in place of
                            // fromDate, and its reply sets endBlock instead of startBlock.
                            data = new byte[18];
                            convNbr = new byte[2];
                            retVal = null;
                            data[0] = 0x17;
                            data[1] = 0x0;
                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.StartBlock);
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock);
                            }
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            data[4] = convNbr[2];
                            data[5] = convNbr[3];

                            convNbr = BitConverter.GetBytes(dli.CurrentBlock - dli.BlockSize);
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];

                            data[10] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Day));
                            data[11] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Month));
                            data[12] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Year - 2000));
                            data[13] = 0x0;
                            data[14] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Hour));
                            data[15] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Minute));
                            data[16] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Second));
                            data[17] = 0x0;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];
                            // is it the default?
                            if (retVal[0] == data[2] && retVal[1] == data[3] && retVal[2] == data[4] && retVal[3] == data[5])
                            {
                                // When the reply repeats the search start address from request
                                // bytes 2 to 5, convNbr is replaced by four zero bytes. bStart
                                // then becomes 0, and the fallback rules below choose endBlock.
                                convNbr = new byte[4];
                            }
                            bStart = BitConverter.ToInt32(convNbr, 0);
                            // If the device finds nothing and toDate lies between firstDate and
                            // lastDate, endBlock keeps its earlier value. A value of -1 makes
                            // level 4 finish at once.
                            if (bStart > 0)
                            {
                                endBlock = bStart;
                            }
                            else if (toDate > lastDate)
                            {
                                // toDate is after the newest record, so the read ends at the last
                                // written block.
                                endBlock = dli.CurrentBlock - dli.BlockSize;
                            }
                            else if (toDate < firstDate)
                            {
                                // A toDate before the oldest record makes the range end at the
                                // card's first block. If fromDate is also before firstDate,
                                // startBlock is that same block, so level 4 reads exactly one
                                // block, with lastBlock equal to endBlock on the first pass, and
                                // finishes on the next call.
                                endBlock = dli.StartBlock;
                            }
                        }
                        else
                        {
                            // Firmware 500 or higher uses a 20-byte request. It has two extra
                            // header bytes before the search range, so the addresses start at
                            // offset 4, and the range ends at CurrentBlock - 1.
                            data = new byte[20];
                            convNbr = new byte[2];
                            retVal = null;
                            data[0] = 0x42;
                            data[1] = 0x0;
                            data[2] = 0x02;
                            data[3] = 0x0;
                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.StartBlock);
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock);
                            }
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];

                            // Blocks are numbered one by one in this band, so the upper search
                            // bound is CurrentBlock - 1. For example, CurrentBlock 9000 gives
                            // 8999.
                            convNbr = BitConverter.GetBytes(dli.CurrentBlock - 1);
                            data[8] = convNbr[0];
                            data[9] = convNbr[1];
                            data[10] = convNbr[2];
                            data[11] = convNbr[3];

                            // The date bytes sit two places later than in the older request, at
                            // offsets 12 to 19, because of the two extra header bytes. The same
                            // BCD and year rules apply.
                            data[12] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Day));
                            data[13] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Month));
                            data[14] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Year - 2000));
                            data[15] = 0x0;
                            data[16] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Hour));
                            data[17] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Minute));
                            data[18] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Second));
                            data[19] = 0x0;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);

                            if (retVal == null)
                            {
                                throw new Exception();
                            }
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];
                            Int32 bStart = BitConverter.ToInt32(convNbr, 0);

                            // The reply handling matches the older request: a positive address is
                            // taken as is, and the two fallbacks depend on fromDate compared with
                            // firstDate.
                            if (bStart > 0)
                            {
                                startBlock = bStart;
                            }
                            else if (fromDate < firstDate)
                            {
                                startBlock = dli.StartBlock;
                            }
                            else
                            {
                                startBlock = dli.CurrentBlock;
                            }

                            data = new byte[20];
                            convNbr = new byte[2];
                            retVal = null;
                            data[0] = 0x42;
                            data[1] = 0x0;
                            data[2] = 0x02;
                            data[3] = 0x0;
                            if (dli.RollOverCount == 0)
                            {
                                convNbr = BitConverter.GetBytes(dli.StartBlock);
                            }
                            else
                            {
                                convNbr = BitConverter.GetBytes(dli.CurrentBlock);
                            }
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];

                            convNbr = BitConverter.GetBytes(dli.CurrentBlock - 1);
                            data[8] = convNbr[0];
                            data[9] = convNbr[1];
                            data[10] = convNbr[2];
                            data[11] = convNbr[3];

                            data[12] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Day));
                            data[13] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Month));
                            data[14] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Year - 2000));
                            data[15] = 0x0;
                            data[16] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Hour));
                            data[17] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Minute));
                            data[18] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Second));
                            data[19] = 0x0;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];
                            // is it the default?
                            if (retVal[0] == data[4] && retVal[1] == data[5] && retVal[2] == data[6] && retVal[3] == data[7])
                            {
                                convNbr = new byte[4];
                            }
                            bStart = BitConverter.ToInt32(convNbr, 0);
                            if (bStart > 0)
                            {
                                endBlock = bStart;
                            }
                            else if (toDate > lastDate)
                            {
                                // A toDate after the newest record ends the range at the newest
                                // written block, which in this numbering is CurrentBlock - 1.
                                endBlock = dli.CurrentBlock - 1;
                            }
                            else if (toDate < firstDate)
                            {
                                endBlock = dli.StartBlock;
                            }
                        }
                    }
                    else if (_level == 4)
                    {
                        // A value of -1 means level 3 did not resolve a block. In that case the
                        // read is reported as finished without reading anything.
                        if (startBlock != -1 && endBlock != -1)
                        {
                            // On the first pass at level 4, lastBlock is -1, so reading begins at
                            // startBlock.
                            if (lastBlock == -1)
                            {
                                lastBlock = startBlock;
                            }
                            // blockInRange decides between reading one more block and finishing
                            // the task. Every path below sets it before it is tested.
                            bool blockInRange = false;
                            // When startBlock is greater than endBlock, the range wraps past
                            // dli.EndBlock and continues from dli.StartBlock. For example,
                            // StartBlock 0, EndBlock 1000, start 800 and end 200 reads 800 to 1000
                            // and then 0 to 200.
                            if (startBlock > endBlock)
                            {
                                // Once the read position has passed the card's last block, it
                                // jumps back to the card's first block. rolledOver records this so
                                // the wrapped range is not treated as finished early.
                                if (lastBlock > dli.EndBlock)
                                {
                                    lastBlock = dli.StartBlock;
                                    rolledOver = true;
                                }

                                // Before the wrap, every block up to dli.EndBlock is still in
                                // range. After the wrap, reading continues up to endBlock, read as
                                // in the unwrapped case.
                                if (startBlock >= endBlock && lastBlock <= dli.EndBlock && !rolledOver)
                                {
                                    blockInRange = true;
                                }
                                else if (lastBlock <= endBlock)
                                {
                                    // For example, with StartBlock 0, EndBlock 1000, BlockSize
                                    // 100, start 800 and end 200, lastBlock 800, 900 and 1000 pass
                                    // the first test. At 1100 the position jumps to 0 with
                                    // rolledOver set, then 0, 100 and 200 pass this test, and at
                                    // 300 the task finishes.
                                    blockInRange = true;
                                }
                                else
                                {
                                    blockInRange = false;
                                }
                            }
                            else if (lastBlock <= endBlock)
                            {
                                // Without a wrap, the read runs from startBlock to endBlock
                                // inclusive. For example, start 100, end 400 and BlockSize 100
                                // read blocks 100, 200, 300 and 400, and the call that finds
                                // lastBlock at 500 finishes the task.
                                blockInRange = true;
                            }
                            else
                            {
                                blockInRange = false;
                            }

                            if (blockInRange)
                            {
                                // This undoes the increment at the top of the method so the next
                                // call stays at level 4. Any change here has to keep that pairing,
                                // or the read stops after a single block.
                                _level--;

                                // Without a DataLogger, nothing is read. lastBlock does not move,
                                // and level 4 repeats on later calls.
                                if (_monitor.DataLogger != null)
                                {
                                    // GROUP_A and GROUP_POSITION_A supply the group and position
                                    // that are stored with every logged value. A parameter that is
                                    // missing counts as 0 below, while one that exists but has not
                                    // been retrieved holds up the read.
                                    HazelnutParameterData tmpParameter = _monitor.Agent.getSingleParameter("GROUP_A", false);
                                    HazelnutParameterData tmpParameter1 = _monitor.Agent.getSingleParameter("GROUP_POSITION_A", false);

                                    // If either group parameter has not been retrieved yet,
                                    // nothing is read and lastBlock stays where it is. Because
                                    // _level was already decremented, level 4 repeats on later
                                    // calls with no progress until both parameters are retrieved.
                                    if ((tmpParameter == null || tmpParameter.HasBeenRetrieved) && (tmpParameter1 == null || tmpParameter1.HasBeenRetrieved))
                                    {
                                        int group = 0;
                                        int groupPos = 0;
                                        if (tmpParameter != null)
                                        {
                                            group = pririVan.Misc.NotNullInt(tmpParameter.CurrentValue);
                                        }

                                        if (tmpParameter1 != null)
                                        {
                                            groupPos = pririVan.Misc.NotNullInt(tmpParameter1.CurrentValue);
                                        }

                                        // This inner try keeps one bad block from ending the read.
                                        // Its catch advances past the block, and because _level
                                        // was already decremented, the next call stays at level 4
                                        // and tries the following block.
                                        try
                                        {
                                            data = new byte[4];
                                            convNbr = new byte[2];

                                            // The block reads use the same three firmware bands as
                                            // level 2, but they are addressed by lastBlock and
                                            // parse every record in the block.
                                            if (_monitor.Connection.Firmware < 300)
                                            {
                                                data = new byte[6];
                                                data[0] = 0x22;
                                                data[1] = 0x0;
                                                // lastBlock is the block read on this call. It moves
                                                // forward only after the block has been handled, or
                                                // in the catch below when handling fails.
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
                                                string tempCrc = "";
                                                tempCrc = retVal[0].ToString("X2") + retVal[1].ToString("X2");
                                                convNbr = BitConverter.GetBytes(Int32.Parse(tempCrc, System.Globalization.NumberStyles.AllowHexSpecifier));
                                                // If the reported length is below dli.BlockSize, the
                                                // contents are not fetched and no values are stored
                                                // for this block, but the read position still moves
                                                // on below.
                                                if (BitConverter.ToInt32(convNbr, 0) >= dli.BlockSize)
                                                {
                                                    ArrayList dataVals = new ArrayList();
                                                    int sizeRead = dli.BlockSize;
                                                    int offSet = 0x0;
                                                    while (sizeRead > 0)
                                                    {
                                                        int j;
                                                        if (sizeRead >= 128)
                                                        {
                                                            j = 128;
                                                        }
                                                        else
                                                        {
                                                            j = sizeRead;
                                                        }
                                                        data = new byte[6];
                                                        data[0] = 0x20;
                                                        data[1] = 0x0;
                                                        convNbr = BitConverter.GetBytes(offSet);
                                                        data[2] = convNbr[0];
                                                        data[3] = convNbr[1];
                                                        convNbr = BitConverter.GetBytes(128);
                                                        data[4] = convNbr[0];
                                                        data[5] = convNbr[1];

                                                        retVal = null;
                                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                                        if (retVal == null)
                                                        {
                                                            throw new Exception();
                                                        }
                                                        offSet += 128;
                                                        sizeRead -= j;
                                                        dataVals.AddRange(retVal);
                                                    }

                                                    byte[] blocks = (byte[])dataVals.ToArray(typeof(byte));

                                                    sizeRead = blocks.Length;
                                                    offSet = 0x0;
                                                    // Unlike level 2, this loop parses every record in
                                                    // the block until 16 bytes or fewer remain, or until
                                                    // a zero or oversized count stops it.
                                                    while (sizeRead > 16)
                                                    {
                                                        byte[] tmpByteVal8 = new byte[8];
                                                        byte[] tmpByteVal4 = new byte[4];
                                                        int needOffset = 0;
                                                        Buffer.BlockCopy(blocks, offSet, tmpByteVal8, 0, 8);
                                                        Buffer.BlockCopy(blocks, offSet + 12, tmpByteVal4, 0, 4);

                                                        needOffset += 16;
                                                        Int32 cSignals = BitConverter.ToInt32(tmpByteVal4, 0);
                                                        if (cSignals == 0)
                                                        { sizeRead = 0; }
                                                        if (cSignals > Int16.MaxValue)
                                                        { sizeRead = 0; cSignals = 0; }

                                                        for (int i = 0; i < cSignals; i++)
                                                        {
                                                            byte[] tmpByteVal = new byte[4];
                                                            byte[] tmpByteVal2 = new byte[4];

                                                            Buffer.BlockCopy(blocks, offSet + 16 + (i * 8), tmpByteVal, 0, 4);
                                                            Buffer.BlockCopy(blocks, offSet + 16 + (i * 8) + 4, tmpByteVal2, 0, 4);
                                                            needOffset += 8;
                                                            string signalDesc = "";
                                                            double signalValue = 0.0;
                                                            bool Hazelnut8BitMode = false;
                                                            if (_monitor.Connection.DeviceCode == 3010)
                                                            {
                                                                Hazelnut8BitMode = true;
                                                            }
                                                            HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                            Utils.processSignalValue(BitConverter.ToInt32(tmpByteVal, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, BitConverter.ToInt32(tmpByteVal2, 0), out signalDesc, out signalValue);

                                                            DateTime blockTime = pririVan.Misc.bcdStampToDateTime(tmpByteVal8, 0, 0);
                                                            if (blockTime.Year > 1)
                                                            {
                                                                // Below 300, every signal with a valid stamp is
                                                                // stored with its raw code and converted value. This
                                                                // band has no pairing of counter halves, so each
                                                                // half of a counter reading is logged on its own.
                                                                _monitor.DataLogger.addLoggerValue(_monitor.Serial, blockTime, BitConverter.ToInt32(tmpByteVal, 0), signalValue, group, groupPos, 1);
                                                            }
                                                        }
                                                        // The header and its entries give the record's
                                                        // length. For example, a record with 5 signals uses
                                                        // 16 + 40 = 56 bytes, so in a 512-byte buffer
                                                        // sizeRead drops to 456 and the next record starts
                                                        // at offset 56.
                                                        sizeRead -= needOffset;
                                                        offSet += needOffset;
                                                    }
                                                }
                                                // The read position advances whether or not the block's
                                                // reported length reached dli.BlockSize, so a block
                                                // that is not full is passed over instead of being
                                                // requested again on every call.
                                                lastBlock += dli.BlockSize;
                                            }
                                            else if (_monitor.Connection.Firmware < 500)
                                            {
                                                // The block at lastBlock comes back in one reply, as
                                                // at level 2, and this time every record in it is
                                                // parsed.
                                                ArrayList dataVals = new ArrayList();
                                                data = new byte[6];
                                                data[0] = 0x2D;
                                                data[1] = 0x0;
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
                                                convNbr[0] = retVal[0];
                                                convNbr[1] = retVal[1];
                                                Int32 nextAddr = BitConverter.ToInt32(convNbr, 0);

                                                convNbr = new byte[512];
                                                Array.Copy(retVal, 2, convNbr, 0, 512);
                                                dataVals.AddRange(convNbr);

                                                // No count check guards this parse, because the copy
                                                // above always yields 512 bytes.
                                                byte[] blocks = (byte[])dataVals.ToArray(typeof(byte));

                                                int sizeRead = blocks.Length;
                                                int offSet = 0x0;
                                                while (sizeRead > 16)
                                                {
                                                    byte[] tmpByteVal8 = new byte[8];
                                                    byte[] tmpByteVal4 = new byte[4];
                                                    int needOffset = 0;
                                                    Buffer.BlockCopy(blocks, offSet, tmpByteVal8, 0, 8);
                                                    Buffer.BlockCopy(blocks, offSet + 12, tmpByteVal4, 0, 4);

                                                    needOffset += 16;
                                                    Int32 cSignals = BitConverter.ToInt32(tmpByteVal4, 0);
                                                    if (cSignals == 0)
                                                    { sizeRead = 0; }
                                                    if (cSignals > Int16.MaxValue)
                                                    { sizeRead = 0; cSignals = 0; }

                                                    for (int i = 0; i < cSignals; i++)
                                                    {
                                                        byte[] tmpByteVal = new byte[4];
                                                        byte[] tmpByteVal2 = new byte[4];

                                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8), tmpByteVal, 0, 4);
                                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8) + 4, tmpByteVal2, 0, 4);
                                                        needOffset += 8;
                                                        string signalDesc = "";
                                                        double signalValue = 0.0;
                                                        bool Hazelnut8BitMode = false;
                                                        if (_monitor.Connection.DeviceCode == 3010)
                                                        {
                                                            Hazelnut8BitMode = true;
                                                        }

                                                        // The stamp and the code are read before the switch
                                                        // because the counter pairing and the final store
                                                        // both use them.
                                                        DateTime blockTime = pririVan.Misc.bcdStampToDateTime(tmpByteVal8, 0, 0);
                                                        Int32 signalCode = BitConverter.ToInt32(tmpByteVal, 0);
                                                        bool stopCounterCalc = false;
                                                        bool textOut = false;
                                                        // Each case group lists 16 codes, one for each
                                                        // counter id from 0 to 15. Any other code falls to
                                                        // default and is converted on its own.
                                                        switch (signalCode)
                                                        {
                                                            case 0x40190003:
                                                            case 0x40190103:
                                                            case 0x40190203:
                                                            case 0x40190303:
                                                            case 0x40190403:
                                                            case 0x40190503:
                                                            case 0x40190603:
                                                            case 0x40190703:
                                                            case 0x40190803:
                                                            case 0x40190903:
                                                            case 0x40190A03:
                                                            case 0x40190B03:
                                                            case 0x40190C03:
                                                            // Counter values arrive in two signals. Codes ending
                                                            // in 03 carry the low 32 bits and codes ending in 04
                                                            // carry the high 32 bits. Both halves of one reading
                                                            // share a counter id and a time stamp.
                                                            case 0x40190D03:
                                                            case 0x40190E03:
                                                            case 0x40190F03:
                                                                stopCounterCalc = true;
                                                                // The counter id is taken from hex digits 4 and 5 of
                                                                // the code and parsed as a hex number. For
                                                                // example, 0x40190503 formats as "40190503",
                                                                // Substring(4, 2) gives "05", and the id is 5.
                                                                int counterId = Convert.ToInt32(String.Format("{0:X8}", signalCode).Substring(4, 2), 16);
                                                                // _dic holds the pairing state for each counter id.
                                                                // When the lookup returns null, a new
                                                                // DigitalIntegratorCounter with this id is used for
                                                                // the comparison below.
                                                                DigitalIntegratorCounter dic = _dic.getCounterById(counterId);
                                                                if (dic == null)
                                                                {
                                                                    dic = new DigitalIntegratorCounter(counterId);
                                                                }

                                                                // A low word is combined only when the high word
                                                                // with the same stamp was already seen. Otherwise it
                                                                // is stored in dic and waits for its high word. Only
                                                                // a completed pair clears stopCounterCalc, so each
                                                                // reading is logged once.
                                                                if (dic.HiStamp == blockTime)
                                                                {
                                                                    stopCounterCalc = false;

                                                                    // The combined value is little-endian, with the low
                                                                    // word in bytes 0 to 3 and the high word in bytes 4
                                                                    // to 7. For example, low 0x00000010 and high
                                                                    // 0x00000001 give 0x100000010, which is 4294967312
                                                                    // as Int64.
                                                                    byte[] VALUE = new byte[8];
                                                                    VALUE[0] = tmpByteVal2[0];
                                                                    VALUE[1] = tmpByteVal2[1];
                                                                    VALUE[2] = tmpByteVal2[2];
                                                                    VALUE[3] = tmpByteVal2[3];
                                                                    VALUE[4] = dic.HiValue[0];
                                                                    VALUE[5] = dic.HiValue[1];
                                                                    VALUE[6] = dic.HiValue[2];
                                                                    VALUE[7] = dic.HiValue[3];

                                                                    HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                                    // The combined Int64 is passed together with the
                                                                    // low-word code, so the conversion treats the two
                                                                    // halves as one 64-bit reading.
                                                                    Utils.processSignalValue(BitConverter.ToInt32(tmpByteVal, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, (long)BitConverter.ToInt64(VALUE, 0), out signalDesc, out signalValue);

                                                                }

                                                                // The low half is stored even when it was just used,
                                                                // so a high word that arrives later with the same
                                                                // stamp can pair with it.
                                                                dic.LowStamp = blockTime;
                                                                // LowValue refers to this signal's tmpByteVal2
                                                                // array. That array is allocated afresh for every
                                                                // signal, so later records do not change the bytes
                                                                // that are kept.
                                                                dic.LowValue = tmpByteVal2;
                                                                break;
                                                            case 0x40190004:
                                                            case 0x40190104:
                                                            case 0x40190204:
                                                            case 0x40190304:
                                                            case 0x40190404:
                                                            case 0x40190504:
                                                            case 0x40190604:
                                                            case 0x40190704:
                                                            case 0x40190804:
                                                            case 0x40190904:
                                                            case 0x40190A04:
                                                            case 0x40190B04:
                                                            case 0x40190C04:
                                                            case 0x40190D04:
                                                            case 0x40190E04:
                                                            case 0x40190F04:
                                                                stopCounterCalc = true;
                                                                // counterId and dic were declared in the low-word
                                                                // section. All sections of a C# switch share one
                                                                // scope, so they are only assigned here.
                                                                counterId = Convert.ToInt32(String.Format("{0:X8}", signalCode).Substring(4, 2), 16);
                                                                dic = _dic.getCounterById(counterId);
                                                                // This is the mirror of the low-word case. The high
                                                                // word pairs with a stored low word that has the
                                                                // same stamp, and otherwise it is kept in HiStamp
                                                                // and HiValue for a later low word.
                                                                if (dic.LowStamp == blockTime)
                                                                {
                                                                    stopCounterCalc = false;

                                                                    byte[] VALUE = new byte[8];
                                                                    VALUE[0] = dic.LowValue[0];
                                                                    VALUE[1] = dic.LowValue[1];
                                                                    VALUE[2] = dic.LowValue[2];
                                                                    VALUE[3] = dic.LowValue[3];
                                                                    VALUE[4] = tmpByteVal2[0];
                                                                    VALUE[5] = tmpByteVal2[1];
                                                                    VALUE[6] = tmpByteVal2[2];
                                                                    VALUE[7] = tmpByteVal2[3];


                                                                    // tempSig refers to the same array as tmpByteVal, so
                                                                    // changing byte 0 also changes tmpByteVal. Byte 0 is
                                                                    // the lowest byte of the little-endian code, so a
                                                                    // code ending in 04 is processed as the matching 03
                                                                    // code.
                                                                    Byte[] tempSig = tmpByteVal;
                                                                    if (tempSig[0] == 4)
                                                                    {
                                                                        tempSig[0] = 3;
                                                                    }

                                                                    HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                                    // For example, code 0x40190504 is held as the bytes
                                                                    // 04 05 19 40. Byte 0 becomes 03, so
                                                                    // processSignalValue receives 0x40190503 together
                                                                    // with the combined value.
                                                                    Utils.processSignalValue(BitConverter.ToInt32(tmpByteVal, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, (Int64)BitConverter.ToInt64(VALUE, 0), out signalDesc, out signalValue);

                                                                }

                                                                dic.HiStamp = blockTime;
                                                                // The high half is kept even after pairing,
                                                                // mirroring the low-word section, so a low word read
                                                                // later with the same stamp can still pair with it.
                                                                dic.HiValue = tmpByteVal2;
                                                                break;
                                                            default:
                                                                // textOut marks a code outside both counter groups.
                                                                // stopCounterCalc stays false for such a code, so it
                                                                // is stored below if its stamp is valid.
                                                                textOut = true;
                                                                break;
                                                        }

                                                        if (textOut)
                                                        {
                                                            HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                            Utils.processSignalValue(BitConverter.ToInt32(tmpByteVal, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, BitConverter.ToInt32(tmpByteVal2, 0), out signalDesc, out signalValue);

                                                        }

                                                        // A counter half that has not been paired is held
                                                        // back. A completed pair, or any other signal, is
                                                        // stored with its code and converted value.
                                                        if (blockTime.Year > 1 && stopCounterCalc == false)
                                                        {
                                                            // Each stored value carries the monitor's serial,
                                                            // the stamp, the code, the converted value, the
                                                            // group and the position, and the final argument is
                                                            // 1 on every call in this method.
                                                            _monitor.DataLogger.addLoggerValue(_monitor.Serial, blockTime, signalCode, signalValue, group, groupPos, 1);
                                                        }
                                                    }
                                                    sizeRead -= needOffset;
                                                    offSet += needOffset;
                                                }
                                                // Below 500, the read position moves by
                                                // dli.BlockSize, the same step that the level 2 and
                                                // level 3 address arithmetic uses for this band.
                                                lastBlock += dli.BlockSize;
                                            }
                                            else
                                            {
                                                // firmware 500 or higher
                                                ArrayList dataVals = new ArrayList();
                                                // This is the same single-reply read as in the band
                                                // below it, using the block-read instruction byte of
                                                // firmware 500 or higher.
                                                data = new byte[6];
                                                data[0] = 0x60;
                                                data[1] = 0x0;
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
                                                convNbr[0] = retVal[0];
                                                convNbr[1] = retVal[1];
                                                Int32 nextAddr = BitConverter.ToInt32(convNbr, 0);

                                                convNbr = new byte[512];
                                                Array.Copy(retVal, 2, convNbr, 0, 512);
                                                dataVals.AddRange(convNbr);

                                                byte[] blocks = (byte[])dataVals.ToArray(typeof(byte));

                                                int sizeRead = blocks.Length;
                                                int offSet = 0x0;
                                                while (sizeRead > 16)
                                                {
                                                    byte[] tmpByteVal8 = new byte[8];
                                                    byte[] tmpByteVal4 = new byte[4];
                                                    int needOffset = 0;
                                                    Buffer.BlockCopy(blocks, offSet, tmpByteVal8, 0, 8);
                                                    Buffer.BlockCopy(blocks, offSet + 12, tmpByteVal4, 0, 4);

                                                    needOffset += 16;
                                                    Int32 cSignals = BitConverter.ToInt32(tmpByteVal4, 0);
                                                    if (cSignals == 0)
                                                    { sizeRead = 0; }
                                                    if (cSignals > Int16.MaxValue)
                                                    { sizeRead = 0; cSignals = 0; }

                                                    // This record loop also stops when the next 8-byte
                                                    // entry would run past the buffer, so a count larger
                                                    // than the data ends the entry scan instead of
                                                    // throwing. needOffset then covers only the entries
                                                    // that were actually read.
                                                    for (int i = 0; i < cSignals && offSet + 16 + (i * 8) + 8 <= blocks.Length; i++)
                                                    {
                                                        byte[] tmpByteVal = new byte[4];
                                                        byte[] tmpByteVal2 = new byte[4];

                                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8), tmpByteVal, 0, 4);
                                                        Buffer.BlockCopy(blocks, offSet + 16 + (i * 8) + 4, tmpByteVal2, 0, 4);
                                                        needOffset += 8;
                                                        string signalDesc = "";
                                                        double signalValue = 0.0;
                                                        bool Hazelnut8BitMode = false;
                                                        if (_monitor.Connection.DeviceCode == 3010)
                                                        {
                                                            Hazelnut8BitMode = true;
                                                        }

                                                        DateTime blockTime = pririVan.Misc.bcdStampToDateTime(tmpByteVal8, 0, 0);
                                                        Int32 signalCode = BitConverter.ToInt32(tmpByteVal, 0);
                                                        // Only firmware 500 or higher runs the code through
                                                        // getFilteredSignalCode. The switch,
                                                        // processSignalValue and the logged code all use the
                                                        // filtered value.
                                                        signalCode = Utils.getFilteredSignalCode(signalCode);
                                                        bool stopCounterCalc = false;
                                                        bool textOut = false;
                                                        switch (signalCode)
                                                        {
                                                            case 0x40190003:
                                                            case 0x40190103:
                                                            case 0x40190203:
                                                            case 0x40190303:
                                                            case 0x40190403:
                                                            case 0x40190503:
                                                            case 0x40190603:
                                                            case 0x40190703:
                                                            case 0x40190803:
                                                            case 0x40190903:
                                                            case 0x40190A03:
                                                            case 0x40190B03:
                                                            case 0x40190C03:
                                                            case 0x40190D03:
                                                            case 0x40190E03:
                                                            case 0x40190F03:
                                                                stopCounterCalc = true;
                                                                int counterId = Convert.ToInt32(String.Format("{0:X8}", signalCode).Substring(4, 2), 16);
                                                                DigitalIntegratorCounter dic = _dic.getCounterById(counterId);
                                                                if (dic == null)
                                                                {
                                                                    dic = new DigitalIntegratorCounter(counterId);
                                                                }

                                                                if (dic.HiStamp == blockTime)
                                                                {
                                                                    stopCounterCalc = false;

                                                                    byte[] VALUE = new byte[8];
                                                                    VALUE[0] = tmpByteVal2[0];
                                                                    VALUE[1] = tmpByteVal2[1];
                                                                    VALUE[2] = tmpByteVal2[2];
                                                                    VALUE[3] = tmpByteVal2[3];
                                                                    VALUE[4] = dic.HiValue[0];
                                                                    VALUE[5] = dic.HiValue[1];
                                                                    VALUE[6] = dic.HiValue[2];
                                                                    VALUE[7] = dic.HiValue[3];

                                                                    HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                                    Utils.processSignalValue(BitConverter.ToInt32(tmpByteVal, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, (Int64)BitConverter.ToInt64(VALUE, 0), out signalDesc, out signalValue);

                                                                }

                                                                dic.LowStamp = blockTime;
                                                                dic.LowValue = tmpByteVal2;
                                                                break;
                                                            case 0x40190004:
                                                            case 0x40190104:
                                                            case 0x40190204:
                                                            case 0x40190304:
                                                            case 0x40190404:
                                                            case 0x40190504:
                                                            case 0x40190604:
                                                            case 0x40190704:
                                                            case 0x40190804:
                                                            case 0x40190904:
                                                            case 0x40190A04:
                                                            case 0x40190B04:
                                                            case 0x40190C04:
                                                            case 0x40190D04:
                                                            case 0x40190E04:
                                                            case 0x40190F04:
                                                                stopCounterCalc = true;
                                                                counterId = Convert.ToInt32(String.Format("{0:X8}", signalCode).Substring(4, 2), 16);
                                                                dic = _dic.getCounterById(counterId);
                                                                if (dic.LowStamp == blockTime)
                                                                {
                                                                    stopCounterCalc = false;

                                                                    byte[] VALUE = new byte[8];
                                                                    VALUE[0] = dic.LowValue[0];
                                                                    VALUE[1] = dic.LowValue[1];
                                                                    VALUE[2] = dic.LowValue[2];
                                                                    VALUE[3] = dic.LowValue[3];
                                                                    VALUE[4] = tmpByteVal2[0];
                                                                    VALUE[5] = tmpByteVal2[1];
                                                                    VALUE[6] = tmpByteVal2[2];
                                                                    VALUE[7] = tmpByteVal2[3];


                                                                    // tempSig is the same array as tmpByteVal. Rewriting
                                                                    // the lowest byte from 4 to 3 makes the combined
                                                                    // value be processed under the low-word code.
                                                                    Byte[] tempSig = tmpByteVal;
                                                                    if (tempSig[0] == 4)
                                                                    {
                                                                        tempSig[0] = 3;
                                                                    }

                                                                    HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                                    // tempSig and tmpByteVal are the same array, so the
                                                                    // code passed here is the rewritten one, as in the
                                                                    // band below 500.
                                                                    Utils.processSignalValue(BitConverter.ToInt32(tempSig, 0), Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, (Int64)BitConverter.ToInt64(VALUE, 0), out signalDesc, out signalValue);
                                                                }

                                                                dic.HiStamp = blockTime;
                                                                dic.HiValue = tmpByteVal2;
                                                                break;
                                                            default:
                                                                textOut = true;
                                                                break;
                                                        }

                                                        if (textOut)
                                                        {
                                                            HazelnutParameterData cardCfgData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                            Utils.processSignalValue(signalCode, Hazelnut8BitMode, (cardCfgData != null) ? pririVan.Misc.NotNull(cardCfgData.CurrentValue) : null, BitConverter.ToInt32(tmpByteVal2, 0), out signalDesc, out signalValue);

                                                        }

                                                        // Only this firmware branch limits stored values to
                                                        // the monitor's retrieval window. Both bounds are
                                                        // inclusive. A stamp with year 1 is never stored.
                                                        if (blockTime.Year > 1 && stopCounterCalc == false && blockTime >= _monitor.RetrievalStartDate && blockTime <= _monitor.RetrievalEndDate)
                                                        {
                                                            // Values outside the window are still parsed and
                                                            // counted in needOffset; they are only left out of
                                                            // the logger.
                                                            _monitor.DataLogger.addLoggerValue(_monitor.Serial, blockTime, signalCode, signalValue, group, groupPos, 1);
                                                        }
                                                    }
                                                    sizeRead -= needOffset;
                                                    offSet += needOffset;
                                                }
                                                // For firmware 500 or higher, block addresses
                                                // advance by one per block. Older firmware advances
                                                // by dli.BlockSize, in the same units that level 1
                                                // reads.
                                                lastBlock++;
                                            }
                                            // Progress is a five-entry array: start, end, current,
                                            // processed, total. Firmware 500 or higher sends the
                                            // same entries multiplied by 512.
                                            if (_monitor.Connection.Firmware < 500)
                                            {
                                                // A new progress parameter is built after every
                                                // handled block and sent with triggerDataUpdate,
                                                // with the five-entry array as its CurrentValue.
                                                HazelnutParameterData tmpValue = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
                                                if (startBlock < endBlock)
                                                {
                                                    // For example, with start 100, end 400 and BlockSize
                                                    // 100, lastBlock is 300 after two blocks, which
                                                    // gives 200 processed out of a total of 300.
                                                    int arrayIs = lastBlock - startBlock;
                                                    int temp = endBlock - startBlock;
                                                    tmpValue.CurrentValue = new Int32[] { startBlock, endBlock, lastBlock, arrayIs, temp };
                                                }
                                                else
                                                {
                                                    // Without a wrap, this reduces to lastBlock -
                                                    // startBlock.
                                                    int totalProcessed = dli.EndBlock + endBlock - startBlock - (dli.EndBlock + endBlock - lastBlock);
                                                    if (rolledOver == true)
                                                    {
                                                        // After the wrap, the processed count is the tail of
                                                        // the card plus the part read from the start. For
                                                        // example, EndBlock 1000, StartBlock 0, start 800
                                                        // and lastBlock 100 give 200 + 100 = 300.
                                                        totalProcessed = dli.EndBlock - startBlock + (lastBlock - dli.StartBlock);
                                                    }
                                                    // The total for a wrapped range is the tail of the
                                                    // card plus the head up to endBlock. For example,
                                                    // EndBlock 1000, StartBlock 0, start 800 and end 200
                                                    // give 200 + 200 = 400.
                                                    int totalToProcess = dli.EndBlock - startBlock + (endBlock - dli.StartBlock);
                                                    tmpValue.CurrentValue = new Int32[] { startBlock, endBlock, lastBlock, totalProcessed, totalToProcess };
                                                }

                                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", tmpValue, true));
                                            }
                                            else
                                            {
                                                HazelnutParameterData tmpValue = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
                                                if (startBlock < endBlock)
                                                {
                                                    int arrayIs = lastBlock - startBlock;
                                                    int temp = endBlock - startBlock;
                                                    // Each entry is multiplied by 512. A block address
                                                    // above Int32.MaxValue / 512 (4194303) overflows
                                                    // silently, because the code is not in a checked
                                                    // context.
                                                    tmpValue.CurrentValue = new Int32[] { startBlock * 512, endBlock * 512, lastBlock * 512, arrayIs * 512, temp * 512 };
                                                }
                                                else
                                                {
                                                    // The wrapped formulas are the same as for older
                                                    // firmware. They are computed in block numbers and
                                                    // scaled by 512 only when the array is built.
                                                    int totalProcessed = dli.EndBlock + endBlock - startBlock - (dli.EndBlock + endBlock - lastBlock);
                                                    if (rolledOver == true)
                                                    {
                                                        totalProcessed = dli.EndBlock - startBlock + (lastBlock - dli.StartBlock);
                                                    }
                                                    int totalToProcess = dli.EndBlock - startBlock + (endBlock - dli.StartBlock);
                                                    // For example, EndBlock 10000, StartBlock 0, start
                                                    // 9000, end 500 and lastBlock 9500 before the wrap
                                                    // give 500 processed out of a total of 1500, sent as
                                                    // 256000 and 768000.
                                                    tmpValue.CurrentValue = new Int32[] { startBlock * 512, endBlock * 512, lastBlock * 512, totalProcessed * 512, totalToProcess * 512 };
                                                }

                                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", tmpValue, true));
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // A block that fails to read or parse is skipped by
                                            // advancing lastBlock by one block, in the units of
                                            // the firmware. The progress sent here has only three
                                            // entries, with no processed or total counts.
                                            lastBlock += _monitor.Connection.Firmware < 500 ? dli.BlockSize : 1;
                                            HazelnutParameterData tmpValue = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
                                            tmpValue.CurrentValue = new Int32[] { startBlock, endBlock, lastBlock };
                                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", tmpValue, true));
                                        }
                                    }
                                }
                                else
                                {
                                    // The read is finished: the finished event is raised, the task
                                    // is marked done, and the logger's bulk insert is closed. The
                                    // same three steps are repeated in each finish path below.
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                                    // This branch is taken when the monitor has no DataLogger at
                                    // the time of the check. Even though _level was already
                                    // decremented, the task is marked finished here, so no block
                                    // is read.
                                    _finished = true;
                                    if (_monitor.DataLogger != null)
                                    { _monitor.DataLogger.finishBulkInsert(); }
                                }
                            }
                            else
                            {
                                // This branch is reached once lastBlock has moved past endBlock,
                                // or past endBlock after the wrap, which is the normal end of a
                                // level-4 read.
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                                _finished = true;
                                if (_monitor.DataLogger != null)
                                { _monitor.DataLogger.finishBulkInsert(); }
                            }
                        }
                        else
                        {
                            // This branch is reached when level 3 left startBlock or endBlock at
                            // -1, so the task ends without any block request.
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                            _finished = true;
                            if (_monitor.DataLogger != null)
                            { _monitor.DataLogger.finishBulkInsert(); }
                        }
                    }
                    else
                    {
                        // Any level beyond 4 also ends the task. This branch is reached when a
                        // level-4 call returns without decrementing _level.
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                        _finished = true;
                        if (_monitor.DataLogger != null)
                        { _monitor.DataLogger.finishBulkInsert(); }
                    }
                }
                catch (Exception)
                {
                    // A failure before the block reads (lastBlock is set only at level 4) ends the
                    // task with nothing read, as an unresolved range does, instead of the next
                    // levels working out a range from info or dates that were never read.
                    if (lastBlock == -1)
                    {
                        // When lastBlock is already set, the exception is absorbed and the task is
                        // not finished here. The next call carries on at whatever level _level now
                        // holds.
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                        _finished = true;
                        if (_monitor.DataLogger != null)
                        { _monitor.DataLogger.finishBulkInsert(); }
                    }
                }
            }
        } // end class
    }
}
