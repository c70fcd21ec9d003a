/*
 * Reads an SD card event log over the monitor's connection as a stepwise task: each doSomeWork
 * call raises _level and runs the work of that level. Level 1 fills eli with the card layout,
 * level 2 reads firstDate and lastDate from the first and last full blocks, level 3 asks the
 * device for the blocks matching fromDate and toDate, and level 4 repeats, reading one block per
 * call from lastBlock and passing valid records to the DataLogger. The levels share these fields,
 * so they must run in order; each level picks a request format by firmware: below 300, 300 to 499,
 * or 500 and up.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using System.Globalization;
using pririVan;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        private partial class GetSdCardEventDataRangeTask : HazelnutTaskBase
        {
            #region HazelnutTaskBase Members
            /// <summary>
            /// Runs one step of the task per call, chosen by _level after the increment below.
            /// Successive calls walk through levels 1, 2 and 3, then stay at level 4 while blocks
            /// remain, then reach a finish branch. Nothing here loops over the whole task on its
            /// own: the work advances only through repeated calls, and _finished is set once a
            /// finish branch has run.
            /// </summary>
            public override void doSomeWork()
            {
                // The level is raised before any work, so a failure at levels 1 to 3 still counts
                // as done and the next call goes on to the next level; only level 4 lowers it
                // again to repeat itself. Starting from 0, the first call lands on level 1.
                this._level++;

                // Every exception thrown inside, including those raised for a null reply, ends in
                // the empty catch at the bottom, so the call simply returns. Fields the failed
                // level had not yet reached keep their earlier values, and because _level was
                // already raised, the next call carries on with them.
                try
                {

                    if (this._level == 1)
                    {
                        // The info request and reply differ by firmware: below 500 the request is
                        // two bytes (12, then 0) and the fields sit at lower offsets; from 500 the
                        // request is four bytes and the reply also carries StepSize and
                        // BlockPosition.
                        if (this._monitor.Connection.Firmware < 500)
                        {

                            data = new byte[2];
                            convNbr = new byte[2];

                            retVal = null;
                            // eli is replaced on each run of level 1; every later level takes its
                            // block numbers and sizes from this object.
                            eli = new DataLoggerInfo();

                            data[0] = 12;
                            data[1] = 0;

                            // A null reply is turned into an exception so the outer catch ends the
                            // call; eli already exists by then, so its fields stay at the values a
                            // new DataLoggerInfo starts with.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }

                            // Each 32-bit field is rebuilt from four reply bytes with
                            // BitConverter.ToInt32, which uses the machine's byte order; on
                            // little-endian hardware the first byte is the lowest. For example
                            // bytes 0x10, 0x27, 0x00, 0x00 give 0x2710 = 10000.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[13];
                            convNbr[1] = retVal[14];
                            convNbr[2] = retVal[15];
                            convNbr[3] = retVal[16];
                            eli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[17];
                            convNbr[1] = retVal[18];
                            convNbr[2] = retVal[19];
                            convNbr[3] = retVal[20];
                            // StartBlock follows CurrentBlock directly at bytes 17 to 20; levels 2
                            // and 3 use it as the lower bound of the range they read or search.
                            eli.StartBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[21];
                            convNbr[1] = retVal[22];
                            convNbr[2] = retVal[23];
                            convNbr[3] = retVal[24];
                            eli.EndBlock = BitConverter.ToInt32(convNbr, 0);

                            // Bytes 25 and 26 are skipped; RollOverCount takes bytes 27 to 30.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[27];
                            convNbr[1] = retVal[28];
                            convNbr[2] = retVal[29];
                            convNbr[3] = retVal[30];
                            eli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

                            // BlockSize is only two bytes wide: the upper two bytes are forced to
                            // zero, so it ranges from 0 to 65535. For example 0x00, 0x02 gives
                            // 0x0200 = 512. Below firmware 500 it serves later both as a byte
                            // count for the piecewise read and as the step between blocks.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[33];
                            convNbr[1] = retVal[34];
                            convNbr[2] = 0;
                            convNbr[3] = 0;
                            eli.BlockSize = BitConverter.ToInt32(convNbr, 0);


                        }
                        else
                        {
                            // From firmware 500 the info request is four bytes, 0x40 followed by
                            // three zeros, and the reply offsets differ from the older layout, so
                            // each field below is read from its own position.
                            data = new byte[4];
                            convNbr = new byte[2];

                            retVal = null;
                            eli = new DataLoggerInfo();

                            data[0] = 0x40;
                            data[1] = 0x00;
                            data[2] = 0x00;
                            data[3] = 0x00;
                            
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

                            if (retVal == null)
                            {
                                throw new Exception();
                            }

                            // CurrentBlock comes from bytes 55 to 58, after StartBlock and
                            // EndBlock at 27 to 34; on this firmware later levels treat
                            // CurrentBlock - 1 as the last full block.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[55]; 
                            convNbr[1] = retVal[56]; 
                            convNbr[2] = retVal[57]; 
                            convNbr[3] = retVal[58]; 
                            eli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[27];  
                            convNbr[1] = retVal[28];  
                            convNbr[2] = retVal[29];  
                            convNbr[3] = retVal[30];  
                            eli.StartBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[31];  
                            convNbr[1] = retVal[32];  
                            convNbr[2] = retVal[33];  
                            convNbr[3] = retVal[34];  
                            eli.EndBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[63]; 
                            convNbr[1] = retVal[64]; 
                            convNbr[2] = retVal[65]; 
                            convNbr[3] = retVal[66]; 
                            eli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

                            // BlockSize again uses two bytes with zero upper bytes, here from
                            // reply bytes 1 and 2. On this firmware it does not step the cursor;
                            // it caps copyLength, the number of bytes taken from each block reply.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[1];  
                            convNbr[1] = retVal[2];  
                            convNbr[2] = 0; 
                            convNbr[3] = 0; 
                            eli.BlockSize = BitConverter.ToInt32(convNbr, 0);

                            // StepSize follows the same two-byte rule, from reply bytes 5 and 6,
                            // giving 0 to 65535.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[5];  
                            convNbr[1] = retVal[6];  
                            convNbr[2] = 0; 
                            convNbr[3] = 0; 
                            eli.StepSize = BitConverter.ToInt32(convNbr, 0);

                            // BlockPosition becomes the copy length when the block read is
                            // CurrentBlock itself, where (CurrentBlock - lastBlock) * 512 comes to
                            // zero; that check appears in levels 2 and 4.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[59]; 
                            convNbr[1] = retVal[60]; 
                            convNbr[2] = retVal[61]; 
                            convNbr[3] = retVal[62]; 
                            eli.BlockPosition = BitConverter.ToInt32(convNbr, 0);
                        }
                    }
                    else if (this._level == 2)
                    {
                        // Level 2 reads the first stored date from StartBlock and the last from
                        // the last full block. Level 3 falls back on firstDate and lastDate when
                        // the device reports no block for a date, so both should be filled before
                        // it runs.
                        data = new byte[4];
                        convNbr = new byte[2];

                        // Each firmware group uses its own read command and its own way of finding
                        // the record date inside the block.
                        if (_monitor.Connection.Firmware < 300)
                        {

                            // The request is six bytes: 0x22, a zero, then StartBlock as four
                            // bytes in BitConverter.GetBytes order, the same order ToInt32 used to
                            // read it at level 1.
                            data = new byte[6];
                            data[0] = 0x22;
                            data[1] = 0;
                            convNbr = BitConverter.GetBytes(eli.StartBlock);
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
                            string swp = "";
                            // Each byte is formatted as two hex digits and the text is then parsed
                            // as hex. For example, bytes 1 and 2 give "0102", which is 0x0102 =
                            // 258. Only the comparison against eli.BlockSize uses the result.
                            swp = retVal[0].ToString("X2") + retVal[1].ToString("X2");
                            // Four hex digits at most reach the parse, so the value lies between 0
                            // and 65535 and is never negative; GetBytes turns it back into bytes
                            // only so that ToInt32 can read it for the test below.
                            convNbr = BitConverter.GetBytes(Int32.Parse(swp, System.Globalization.NumberStyles.AllowHexSpecifier));

                            //Else Dont read any Blocks because the Block is empty!!

                            if (BitConverter.ToInt32(convNbr, 0) >= eli.BlockSize)
                            {

                                // The block is read in pieces: rem starts at BlockSize and falls
                                // by le, which is 128 or the smaller remainder. For BlockSize 300
                                // that gives le = 128, 128, 44, so three requests. Each request
                                // still asks for 128 in bytes 4 and 5 and carries sb in bytes 2
                                // and 3, with sb going 0, 128, 256.
                                ArrayList blockList = new ArrayList();
                                int rem = eli.BlockSize;
                                int sb = 0;
                                int le = 0;

                                // With BlockSize 0 no request is sent, tempData stays empty and
                                // the scan below finds nothing.
                                while (rem > 0)
                                {
                                    if (rem >= 128)
                                    {
                                        le = 128;
                                    }
                                    else
                                    {
                                        le = rem;
                                    }

                                    data = new byte[6];
                                    data[0] = 0x20;
                                    data[1] = 0;
                                    convNbr = BitConverter.GetBytes(sb);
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

                                    sb = sb + 128;
                                    rem -= le;

                                    // The whole reply is appended whatever its length, so tempData
                                    // holds the sum of the reply lengths rather than exactly
                                    // BlockSize bytes.
                                    blockList.AddRange(retVal);
                                }

                                // ArrayList holds the bytes boxed; ToArray with typeof(byte)
                                // unboxes them back into a byte array.
                                byte[] tempData = (byte[])blockList.ToArray(typeof(byte));

                                rem = tempData.Length;
                                sb = 0;
                                // Records are 32 bytes: an 8-byte timestamp, then a 4-byte flag at
                                // offset 8, with the remaining 20 bytes not read here. A tail
                                // shorter than 32 bytes is ignored, so 300 bytes give 9 records
                                // with 12 left over.
                                while (rem >= 32)
                                {
                                    byte[] timeStamp = new byte[8];
                                    byte[] validFlag = new byte[4];
                                    Buffer.BlockCopy(tempData, sb, timeStamp, 0, 8);
                                    Buffer.BlockCopy(tempData, sb + 8, validFlag, 0, 4);
                                    int valid = BitConverter.ToInt32(validFlag, 0);

                                    // Misc.bcdStampToDateTime decodes the 8-byte stamp; a record
                                    // counts only if the decoded year is above 1 and its flag is
                                    // not zero.
                                    DateTime validDate = Misc.bcdStampToDateTime(timeStamp, 0, 0);

                                    if (validDate.Year > 1)
                                    {
                                        if (valid != 0)
                                        {
                                            // The first record that passes both tests gives
                                            // firstDate and the scan stops; if none passes,
                                            // firstDate keeps its earlier value.
                                            this.firstDate = validDate;
                                            break;
                                        }
                                    }
                                    rem -= 32;
                                    sb += 32;
                                }
                            }
                        }
                        else if (_monitor.Connection.Firmware < 500)
                        {

                            // For firmware 300 to 499 a single request with first byte 0x2D
                            // returns the block at StartBlock; executeCommand is called here with
                            // a third argument of -1.
                            ArrayList blockList = new ArrayList();

                            data = new byte[6];
                            data[0] = 0x2D;
                            data[1] = 0;
                            convNbr = BitConverter.GetBytes(eli.StartBlock);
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

                            int validIndicator = BitConverter.ToInt32(convNbr, 0);
                            convNbr = new byte[512];

                            // The block body is the 512 bytes after a two-byte prefix, so the
                            // reply must be at least 514 bytes long; a shorter one makes
                            // Array.Copy throw, and the outer catch ends the call.
                            Array.Copy(retVal, 2, convNbr, 0, 512);


                            blockList.AddRange(convNbr);


                            byte[] tempData = (byte[])blockList.ToArray(typeof(byte));

                            int rem = tempData.Length;
                            int sb = 0;

                            // The block is read as a header plus entries: an 8-byte timestamp at
                            // 0, a 32-bit entry count at 12 (bytes 8 to 11 are skipped), then that
                            // many 8-byte entries from offset 16, each a 32-bit value and a 32-bit
                            // duration. With a count of 3 the entries sit at 16, 24 and 32.
                            if (rem > 16)
                            {
                                byte[] timeStamp = new byte[8];
                                byte[] valueEntries = new byte[4];
                                int tempEntriesLength = 0;

                                
                                Buffer.BlockCopy(tempData, sb, timeStamp, 0, 8);
                                Buffer.BlockCopy(tempData, sb + 12, valueEntries, 0, 4);

                                tempEntriesLength += 16;

                                int valueSets = BitConverter.ToInt32(valueEntries, 0);

                                if (valueSets == 0)
                                {
                                    rem = 0;
                                }
                                if (valueSets > 32767)
                                {
                                    rem = 0;
                                }

                                // Each pass decodes one entry through Utils.processSignalValue,
                                // with isBlueBox true only for device code 3010. The date tested
                                // is the header timestamp, the same on every pass, so the loop
                                // stops after its first pass when that year is above 1. A count of
                                // 0 or less skips the loop and leaves firstDate unchanged.
                                for (int s = 0; s < valueSets; s++)
                                {
                                    byte[] nextValue = new byte[4];
                                    byte[] nextDuration = new byte[4];

                                    Buffer.BlockCopy(tempData, sb + 16 + s * 8, nextValue, 0, 4);
                                    Buffer.BlockCopy(tempData, sb + 16 + s * 8 + 4, nextDuration, 0, 4);

                                    tempEntriesLength += 8;

                                    string value = "";
                                    double tmpData = 0;
                                    bool isBlueBox = false;
                                    if (_monitor.Connection.DeviceCode == 3010)
                                    {
                                        isBlueBox = true;
                                    }

                                    Utils.processSignalValue(BitConverter.ToInt32(nextValue, 0), isBlueBox, BitConverter.ToInt32(nextDuration, 0), out value, out tmpData);

                                    DateTime validDate = Misc.bcdStampToDateTime(timeStamp, 0, 0);

                                    if (validDate.Year > 1)
                                    {
                                        this.firstDate = validDate;
                                        break;
                                    }
                                }

                                rem -= tempEntriesLength;
                                sb += tempEntriesLength;
                            }

                        }
                        else
                        {
                            // From firmware 500 the block at StartBlock is requested with first
                            // byte 0x60, and the request is repeated while the reply is null.
                            ArrayList blockList = new ArrayList();

                            data = new byte[6];
                            data[0] = 0x60;
                            data[1] = 0;
                            convNbr = BitConverter.GetBytes(eli.StartBlock);
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            data[4] = convNbr[2];
                            data[5] = convNbr[3];

                            retVal = null;

                            // z runs 3, 2, 1, 0, so there are at most four attempts, ending at the
                            // first non-null reply; if all four return null, the exception below
                            // ends the call.
                            for (int z = 3; (retVal == null && z >= 0); z--)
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
                            int validIndicator = BitConverter.ToInt32(convNbr, 0);

                            // copyLength is how many reply bytes are scanned: 512 per block
                            // between lastBlock and CurrentBlock, capped at BlockSize. For example
                            // CurrentBlock 40 and lastBlock 39 give 512, or 256 when BlockSize is
                            // 256. When lastBlock equals CurrentBlock the product is 0 and
                            // BlockPosition is used. At this level lastBlock still holds the value
                            // it had before level 4 ran.
                            int copyLength = (eli.CurrentBlock - lastBlock) * 512;
                            if (copyLength > eli.BlockSize)
                            {
                                copyLength = eli.BlockSize;
                            }
                            if (copyLength == 0)
                            {
                                copyLength = eli.BlockPosition;
                            }

                            convNbr = new byte[copyLength];

                            // Array.Copy needs the reply to hold copyLength + 2 bytes; otherwise
                            // it throws and the outer catch ends the call.
                            Array.Copy(retVal, 2, convNbr, 0, copyLength);


                            blockList.AddRange(convNbr);


                            byte[] tempData = (byte[])blockList.ToArray(typeof(byte));

                            int rem = tempData.Length;
                            int sb = 0;

                            // The header is parsed as in the 300 to 499 branch, but over
                            // copyLength bytes instead of 512; a body of 16 bytes or fewer leaves
                            // firstDate unchanged.
                            if (rem > 16)
                            {
                                byte[] timeStamp = new byte[8];
                                byte[] valueEntries = new byte[4];
                                int tempEntriesLength = 0;

                                
                                Buffer.BlockCopy(tempData, sb, timeStamp, 0, 8);
                                Buffer.BlockCopy(tempData, sb + 12, valueEntries, 0, 4);

                                tempEntriesLength += 16;

                                int valueSets = BitConverter.ToInt32(valueEntries, 0);

                                if (valueSets == 0)
                                {
                                    rem = 0;
                                }
                                if (valueSets > 32767)
                                {
                                    rem = 0;
                                }

                                for (int s = 0; s < valueSets; s++)
                                {
                                    byte[] nextValue = new byte[4];
                                    byte[] nextDuration = new byte[4];

                                    Buffer.BlockCopy(tempData, sb + 16 + s * 8, nextValue, 0, 4);
                                    Buffer.BlockCopy(tempData, sb + 16 + s * 8 + 4, nextDuration, 0, 4);

                                    tempEntriesLength += 8;

                                    string value = "";
                                    double tmpData = 0;
                                    bool isBlueBox = false;
                                    if (_monitor.Connection.DeviceCode == 3010)
                                    {
                                        isBlueBox = true;
                                    }

                                    Utils.processSignalValue(BitConverter.ToInt32(nextValue, 0), isBlueBox, BitConverter.ToInt32(nextDuration, 0), out value, out tmpData);

                                    DateTime validDate = Misc.bcdStampToDateTime(timeStamp, 0, 0);

                                    if (validDate.Year > 1)
                                    {
                                        this.firstDate = validDate;
                                        break;
                                    }
                                }

                                rem -= tempEntriesLength;
                                sb += tempEntriesLength;
                            }
                        }




                        // The second half of level 2 repeats the three firmware branches on the
                        // last full block to fill lastDate; data and convNbr are reused.
                        data = new byte[4];
                        convNbr = new byte[2];

                        if (_monitor.Connection.Firmware < 300)
                        {

                            data = new byte[6];
                            data[0] = 0x22;
                            data[1] = 0;
                            // Below firmware 300 the last full block is CurrentBlock - BlockSize:
                            // CurrentBlock 5000 and BlockSize 512 give 4488.
                            convNbr = BitConverter.GetBytes(eli.CurrentBlock - eli.BlockSize);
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
                            string swp = "";
                            // The first reply byte is the high byte here, so 0x02, 0x00 reads as
                            // 0x0200 = 512, and the block is read only when that count is at least
                            // BlockSize.
                            swp = retVal[0].ToString("X2") + retVal[1].ToString("X2");
                            convNbr = BitConverter.GetBytes(Int32.Parse(swp, System.Globalization.NumberStyles.AllowHexSpecifier));

                            //Else Dont read any Blocks because the Block is empty!!

                            if (BitConverter.ToInt32(convNbr, 0) >= eli.BlockSize)
                            {


                                // The piecewise read works as in the first half: rem falls by at
                                // most 128 per request until BlockSize bytes are covered.
                                ArrayList blockList = new ArrayList();
                                int rem = eli.BlockSize;
                                int sb = 0;
                                int le = 0;

                                while (rem > 0)
                                {
                                    if (rem >= 128)
                                    {
                                        le = 128;
                                    }
                                    else
                                    {
                                        le = rem;
                                    }

                                    data = new byte[6];
                                    data[0] = 0x20;
                                    data[1] = 0;
                                    convNbr = BitConverter.GetBytes(sb);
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

                                    sb = sb + 128;
                                    rem -= le;

                                    blockList.AddRange(retVal);
                                }

                                byte[] tempData = (byte[])blockList.ToArray(typeof(byte));


                                rem = tempData.Length;
                                sb = 0;
                                // Unlike the first-date scan this loop has no break, so every
                                // valid record overwrites lastDate and the loop ends holding the
                                // last valid record in the block.
                                while (rem >= 32)
                                {
                                    byte[] timeStamp = new byte[8];
                                    byte[] validFlag = new byte[4];
                                    Buffer.BlockCopy(tempData, sb, timeStamp, 0, 8);
                                    Buffer.BlockCopy(tempData, sb + 8, validFlag, 0, 4);
                                    int valid = BitConverter.ToInt32(validFlag, 0);

                                    DateTime validDate = Misc.bcdStampToDateTime(timeStamp, 0, 0);

                                    if (validDate.Year > 1)
                                    {
                                        if (valid != 0)
                                        {
                                            lastDate = validDate;

                                        }
                                    }
                                    rem -= 32;
                                    sb += 32;
                                }
                            }
                        }
                        else if (_monitor.Connection.Firmware < 500)
                        {
                            // This is the same single 0x2D request and 512-byte body as the
                            // StartBlock read, but the header date goes into lastDate.
                            ArrayList blockList = new ArrayList();

                            data = new byte[6];
                            data[0] = 0x2D;
                            data[1] = 0;
                            // As below firmware 300, the last full block is taken as
                            // CurrentBlock - BlockSize.
                            convNbr = BitConverter.GetBytes(eli.CurrentBlock - eli.BlockSize);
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

                            int validIndicator = BitConverter.ToInt32(convNbr, 0);
                            convNbr = new byte[512];

                            Array.Copy(retVal, 2, convNbr, 0, 512);

                            blockList.AddRange(convNbr);


                            byte[] tempData = (byte[])blockList.ToArray(typeof(byte));

                            int rem = tempData.Length;
                            int sb = 0;

                            if (rem > 16)
                            {
                                byte[] timeStamp = new byte[8];
                                byte[] valueEntries = new byte[4];
                                int tempEntriesLength = 0;

                                
                                Buffer.BlockCopy(tempData, sb, timeStamp, 0, 8);
                                Buffer.BlockCopy(tempData, sb + 12, valueEntries, 0, 4);

                                tempEntriesLength += 16;

                                int valueSets = BitConverter.ToInt32(valueEntries, 0);

                                if (valueSets == 0)
                                {
                                    rem = 0;
                                }
                                if (valueSets > 32767)
                                {
                                    rem = 0;
                                }

                                for (int s = 0; s < valueSets; s++)
                                {
                                    byte[] nextValue = new byte[4];
                                    byte[] nextDuration = new byte[4];

                                    Buffer.BlockCopy(tempData, sb + 16 + s * 8, nextValue, 0, 4);
                                    Buffer.BlockCopy(tempData, sb + 16 + s * 8 + 4, nextDuration, 0, 4);

                                    tempEntriesLength += 8;

                                    string value = "";
                                    double tmpData = 0;
                                    bool isBlueBox = false;
                                    if (_monitor.Connection.DeviceCode == 3010)
                                    {
                                        isBlueBox = true;
                                    }

                                    Utils.processSignalValue(BitConverter.ToInt32(nextValue, 0), isBlueBox, BitConverter.ToInt32(nextDuration, 0), out value, out tmpData);

                                    DateTime validDate = Misc.bcdStampToDateTime(timeStamp, 0, 0);

                                    // The loop stops on its first pass, so lastDate is the header
                                    // timestamp of this block.
                                    if (validDate.Year > 1)
                                    {
                                        lastDate = validDate;
                                        break;
                                    }
                                }

                                rem -= tempEntriesLength;
                                sb += tempEntriesLength;
                            }
                        }
                        else
                        {
                            // From firmware 500 the block read is the same 0x60 request with up to
                            // four attempts.
                            ArrayList blockList = new ArrayList();

                            data = new byte[6];
                            data[0] = 0x60;
                            data[1] = 0;
                            // From firmware 500 blocks are counted one by one, so the last full
                            // block is CurrentBlock - 1.
                            convNbr = BitConverter.GetBytes(eli.CurrentBlock - 1);
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            data[4] = convNbr[2];
                            data[5] = convNbr[3];
                            retVal = null;

                            for (int z = 3; (retVal == null && z >= 0); z--)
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
                            int validIndicator = BitConverter.ToInt32(convNbr, 0);

                            // The copyLength rule matches the StartBlock read: 512 bytes per block
                            // between lastBlock and CurrentBlock, capped at BlockSize, or
                            // BlockPosition when that difference is zero.
                            int copyLength = (eli.CurrentBlock - lastBlock) * 512;
                            if (copyLength > eli.BlockSize)
                            {
                                copyLength = eli.BlockSize;
                            }
                            if (copyLength == 0)
                            {
                                copyLength = eli.BlockPosition;
                            }

                            convNbr = new byte[copyLength];

                            Array.Copy(retVal, 2, convNbr, 0, copyLength);

                            blockList.AddRange(convNbr);


                            byte[] tempData = (byte[])blockList.ToArray(typeof(byte));

                            int rem = tempData.Length;
                            int sb = 0;

                            // A body of more than 16 bytes is parsed as header plus entries; the
                            // header date, if its year is above 1, becomes lastDate.
                            if (rem > 16)
                            {
                                byte[] timeStamp = new byte[8];
                                byte[] valueEntries = new byte[4];
                                int tempEntriesLength = 0;

                                
                                Buffer.BlockCopy(tempData, sb, timeStamp, 0, 8);
                                Buffer.BlockCopy(tempData, sb + 12, valueEntries, 0, 4);

                                tempEntriesLength += 16;

                                int valueSets = BitConverter.ToInt32(valueEntries, 0);

                                if (valueSets == 0)
                                {
                                    rem = 0;
                                }
                                if (valueSets > 32767)
                                {
                                    rem = 0;
                                }

                                for (int s = 0; s < valueSets; s++)
                                {
                                    byte[] nextValue = new byte[4];
                                    byte[] nextDuration = new byte[4];

                                    Buffer.BlockCopy(tempData, sb + 16 + s * 8, nextValue, 0, 4);
                                    Buffer.BlockCopy(tempData, sb + 16 + s * 8 + 4, nextDuration, 0, 4);

                                    tempEntriesLength += 8;

                                    string value = "";
                                    double tmpData = 0;
                                    bool isBlueBox = false;
                                    if (_monitor.Connection.DeviceCode == 3010)
                                    {
                                        isBlueBox = true;
                                    }

                                    Utils.processSignalValue(BitConverter.ToInt32(nextValue, 0), isBlueBox, BitConverter.ToInt32(nextDuration, 0), out value, out tmpData);

                                    DateTime validDate = Misc.bcdStampToDateTime(timeStamp, 0, 0);

                                    if (validDate.Year > 1)
                                    {
                                        lastDate = validDate;

                                        break;
                                    }
                                }

                                rem -= tempEntriesLength;
                                sb += tempEntriesLength;
                            }
                        }

                    }
                    else if (this._level == 3)
                    {
                        // Level 3 asks the device for the block holding fromDate and then for the
                        // block holding toDate; the answers set startBlock and endBlock, the range
                        // level 4 reads.
                        if (_monitor.Connection.Firmware < 500)
                        {
                            // The 18-byte request below firmware 500: 0x0D and a zero, StartBlock
                            // at 2 to 5 and CurrentBlock - BlockSize at 6 to 9 (the same two
                            // bounds level 2 used), then day, month and year at 10 to 12, a zero,
                            // hour, minute and second at 14 to 16, and a final zero. Each date
                            // part passes through Misc.byteToBcdByte.
                            data = new byte[18];
                            convNbr = new byte[2];

                            retVal = null;

                            data[0] = 0x0D;
                            data[1] = 0;
                            convNbr = BitConverter.GetBytes(eli.StartBlock);
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            data[4] = convNbr[2];
                            data[5] = convNbr[3];
                            convNbr = BitConverter.GetBytes(eli.CurrentBlock - eli.BlockSize);
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];
                            data[10] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Day));
                            data[11] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Month));
                            // Only the last two digits of the year are sent, so 2024 gives 24.
                            // Convert.ToByte throws an OverflowException for years before 2000 or
                            // after 2255; the outer catch swallows it and leaves startBlock and
                            // endBlock unchanged.
                            data[12] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Year - 2000));
                            data[13] = 0x00;
                            // The assignments run from byte 16 down to 14, but the layout is hour
                            // at 14, minute at 15 and second at 16.
                            data[16] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Second));
                            data[15] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Minute));
                            data[14] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Hour));
                            data[17] = 0x00;

                            // Both date lookups pass 1000 as the third argument to executeCommand,
                            // where the block reads pass -1 or nothing.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }
                            // The reply's first four bytes form the found block; a positive value
                            // becomes startBlock as it stands.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];
                            int t = BitConverter.ToInt32(convNbr, 0);
                            // For 0 or a negative value the start is chosen from firstDate: a
                            // fromDate before the first stored date starts at eli.StartBlock, and
                            // any other fromDate starts at eli.CurrentBlock.
                            if (t > 0)
                            {
                                startBlock = t;
                            }
                            else
                            {
                                if (fromDate < firstDate)
                                {
                                    startBlock = eli.StartBlock;
                                }
                                else
                                {
                                    startBlock = eli.CurrentBlock;
                                }
                            }

                            // The second request is identical except that it carries toDate.
                            data = new byte[18];
                            convNbr = new byte[2];

                            retVal = null;

                            data[0] = 0x0D;
                            data[1] = 0;
                            convNbr = BitConverter.GetBytes(eli.StartBlock);
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            data[4] = convNbr[2];
                            data[5] = convNbr[3];
                            convNbr = BitConverter.GetBytes(eli.CurrentBlock - eli.BlockSize);
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];
                            data[10] = Misc.byteToBcdByte(Convert.ToByte(toDate.Day));
                            data[11] = Misc.byteToBcdByte(Convert.ToByte(toDate.Month));
                            data[12] = Misc.byteToBcdByte(Convert.ToByte(toDate.Year - 2000));
                            data[13] = 0x00;
                            data[16] = Misc.byteToBcdByte(Convert.ToByte(toDate.Second));
                            data[15] = Misc.byteToBcdByte(Convert.ToByte(toDate.Minute));
                            data[14] = Misc.byteToBcdByte(Convert.ToByte(toDate.Hour));
                            data[17] = 0x00;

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

                            // A reply that repeats the StartBlock bytes sent in data[2] to data[5]
                            // is treated as 0, so it goes to the fallback below instead of
                            // becoming endBlock.
                            if ((retVal[0] == data[2]) &&
                                (retVal[1] == data[3]) &&
                                (retVal[2] == data[4]) &&
                                (retVal[3] == data[5]))
                            {
                                convNbr = new byte[4];
                            }
                            t = BitConverter.ToInt32(convNbr, 0);
                            if (t > 0)
                            {
                                endBlock = t;
                            }

                            else
                            {
                                // In the fallback, a toDate after lastDate ends at CurrentBlock -
                                // BlockSize, the last full block, and a toDate before firstDate
                                // ends at eli.StartBlock. A toDate from firstDate up to lastDate
                                // sets nothing, so endBlock keeps its earlier value.
                                if (toDate > lastDate)
                                {
                                    endBlock = eli.CurrentBlock - eli.BlockSize;
                                }

                                else if (toDate < firstDate)
                                {
                                    endBlock = eli.StartBlock;
                                }
                            }

                        }
                        else
                        {
                            // From firmware 500 the request is 20 bytes: 0x42 and three zeros,
                            // StartBlock at 4 to 7, CurrentBlock - 1 at 8 to 11, then the date at
                            // 12 to 14, a zero, the time at 16 to 18 and a final zero.
                            data = new byte[20];
                            convNbr = new byte[2];

                            retVal = null;

                            data[0] = 0x42;
                            data[1] = 0;
                            data[2] = 0x00;
                            data[3] = 0x00;
                            convNbr = BitConverter.GetBytes(eli.StartBlock);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];
                            convNbr = BitConverter.GetBytes(eli.CurrentBlock-1);
                            data[8] = convNbr[0];
                            data[9] = convNbr[1];
                            data[10] = convNbr[2];
                            data[11] = convNbr[3];
                            data[12] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Day));
                            data[13] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Month));
                            data[14] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Year - 2000));
                            data[15] = 0x00;
                            data[18] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Second));
                            data[17] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Minute));
                            data[16] = Misc.byteToBcdByte(Convert.ToByte(fromDate.Hour));
                            data[19] = 0x00;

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
                            // The start rule is the same as below firmware 500: a positive reply
                            // is the block; otherwise firstDate decides between eli.StartBlock and
                            // eli.CurrentBlock.
                            int t = BitConverter.ToInt32(convNbr, 0);
                            if (t > 0)
                            {
                                startBlock = t;
                            }
                            else
                            {
                                if (fromDate < firstDate)
                                {
                                    startBlock = eli.StartBlock;
                                }
                                else
                                {
                                    startBlock = eli.CurrentBlock;
                                }
                            }


                            // The end-date request uses the same 20-byte layout as the start-date
                            // request, with the block bounds at bytes 4 and 8 and the date from
                            // byte 12. The echo check below compares against data[4..7], which hold
                            // StartBlock in this layout.
                            data = new byte[20];
                            convNbr = new byte[2];

                            retVal = null;

                            data[0] = 0x42;
                            data[1] = 0;
                            data[2] = 0x00;
                            data[3] = 0x00;
                            convNbr = BitConverter.GetBytes(eli.StartBlock);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];
                            convNbr = BitConverter.GetBytes(eli.CurrentBlock - 1);
                            data[8] = convNbr[0];
                            data[9] = convNbr[1];
                            data[10] = convNbr[2];
                            data[11] = convNbr[3];
                            data[12] = Misc.byteToBcdByte(Convert.ToByte(toDate.Day));
                            data[13] = Misc.byteToBcdByte(Convert.ToByte(toDate.Month));
                            data[14] = Misc.byteToBcdByte(Convert.ToByte(toDate.Year - 2000));
                            data[15] = 0x00;
                            data[18] = Misc.byteToBcdByte(Convert.ToByte(toDate.Second));
                            data[17] = Misc.byteToBcdByte(Convert.ToByte(toDate.Minute));
                            data[16] = Misc.byteToBcdByte(Convert.ToByte(toDate.Hour));
                            data[19] = 0x00;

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

                            if ((retVal[0] == data[4]) &&
                                (retVal[1] == data[5]) &&
                                (retVal[2] == data[6]) &&
                                (retVal[3] == data[7]))
                            {
                                convNbr = new byte[4];
                            }
                            // Once the echo test has run, a positive value becomes endBlock.
                            t = BitConverter.ToInt32(convNbr, 0);
                            if (t > 0)
                            {
                                endBlock = t;
                            }
                            else
                            {
                                // The fallback rules match those used below firmware 500.
                                if (toDate > lastDate)
                                {
                                    endBlock = eli.CurrentBlock - eli.BlockSize;
                                }
                                else if (toDate < firstDate)
                                {
                                    endBlock = eli.StartBlock;
                                }
                            }

                        }
                    }
                    else if (this._level == 4)
                    {

                        // A startBlock or endBlock of -1 sends the task to the finish branch at
                        // the end without reading any block.
                        if ((startBlock != -1) && (endBlock != -1))
                        {


                            // lastBlock is the read cursor, and -1 is taken as not started, so the
                            // first pass sets it to startBlock and later passes keep the advanced
                            // value.
                            if (lastBlock == -1)
                            {
                                lastBlock = startBlock;
                            }

                            if (lastBlock <= endBlock)
                            {
                                // This undoes the increment at the top of the method, so the next
                                // call runs level 4 again. It has to happen before any read that
                                // might throw, so a failed block still leaves the task at level 4.
                                // The loop ends only when lastBlock has passed endBlock, so the
                                // end block, which holds the events up to toDate, is read too.
                                this._level--;

                                // Without a DataLogger there is nowhere to store records, and the
                                // else branch below ends the task without reading any block.
                                if (_monitor.DataLogger != null)
                                {
                                    // The values of GROUP_A and GROUP_POSITION_A go with every
                                    // stored record as a and p; each stays 0 when its parameter is
                                    // not found.
                                    HazelnutParameterData groupA = _monitor.Agent.getSingleParameter("GROUP_A", false);
                                    HazelnutParameterData groupPosA = _monitor.Agent.getSingleParameter("GROUP_POSITION_A", false);
                                    
                                    int a = 0;
                                    int p = 0;

                                    if (groupA != null)
                                    {
                                        a = pririVan.Misc.NotNullInt(groupA.CurrentValue);
                                    }

                                    if (groupPosA != null)
                                    {
                                        p = pririVan.Misc.NotNullInt(groupPosA.CurrentValue);
                                    }

                                    // Blocks are read only once each parameter that was found has
                                    // been retrieved. Until then this call does nothing: lastBlock
                                    // stays put and, with _level already lowered, the next call
                                    // checks again.
                                    if ((groupA == null || groupA.HasBeenRetrieved) && (groupPosA == null || groupPosA.HasBeenRetrieved))
                                    {

                                        // A failure while reading one block is caught by the inner
                                        // catch, which skips that block so the loop carries on.
                                        try
                                        {
                                            data = new byte[4];
                                            convNbr = new byte[2];

                                            // Below firmware 300 the block at the cursor lastBlock
                                            // is read piecewise as in level 2, and every 32-byte
                                            // record with a year above 1 and a non-zero flag is
                                            // stored.
                                            if (_monitor.Connection.Firmware < 300)
                                            {
                                                data = new byte[6];
                                                data[0] = 0x22;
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
                                                string swp = "";
                                                // As in level 2, the first reply byte is the high
                                                // byte of the count, and the pieces are read only
                                                // when the count is at least BlockSize; otherwise
                                                // the block is passed over with nothing stored.
                                                swp = retVal[0].ToString("X2") + retVal[1].ToString("X2");
                                                convNbr = BitConverter.GetBytes(Int32.Parse(swp, System.Globalization.NumberStyles.AllowHexSpecifier));

                                                //Else Dont read any Blocks because the Block is empty!!

                                                if (BitConverter.ToInt32(convNbr, 0) >= eli.BlockSize)
                                                {

                                                    // rem falls from BlockSize by at most 128 per
                                                    // request; BlockSize 300 again means three requests.
                                                    ArrayList blockList = new ArrayList();
                                                    int rem = eli.BlockSize;
                                                    int sb = 0;
                                                    int le = 0;

                                                    while (rem > 0)
                                                    {
                                                        if (rem >= 128)
                                                        {
                                                            le = 128;
                                                        }
                                                        else
                                                        {
                                                            le = rem;
                                                        }

                                                        data = new byte[6];
                                                        data[0] = 0x20;
                                                        data[1] = 0;
                                                        convNbr = BitConverter.GetBytes(sb);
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

                                                        sb = sb + 128;
                                                        rem -= le;

                                                        blockList.AddRange(retVal);
                                                    }

                                                    byte[] tempData = (byte[])blockList.ToArray(typeof(byte));

                                                    rem = tempData.Length;
                                                    sb = 0;
                                                    // Unlike the level-2 scans, this one neither stops
                                                    // at the first valid record nor keeps only the last;
                                                    // each valid record is stored.
                                                    while (rem >= 32)
                                                    {
                                                        byte[] timeStamp = new byte[8];
                                                        byte[] validFlag = new byte[4];
                                                        Buffer.BlockCopy(tempData, sb, timeStamp, 0, 8);
                                                        Buffer.BlockCopy(tempData, sb + 8, validFlag, 0, 4);
                                                        int valid = BitConverter.ToInt32(validFlag, 0);

                                                        DateTime validDate = Misc.bcdStampToDateTime(timeStamp, 0, 0);


                                                        if (validDate.Year > 1)
                                                        {
                                                            if (valid != 0)
                                                            {

                                                                // Each valid record goes to
                                                                // DataLogger.addLoggerValue with the monitor's
                                                                // serial, the decoded time, the flag value, the
                                                                // group values a and p, and the fixed arguments
                                                                // -5000 and 1.
                                                                _monitor.DataLogger.addLoggerValue(_monitor.Serial, validDate, -5000, valid, a, p, 1);

                                                            }
                                                        }
                                                        rem -= 32;
                                                        sb += 32;
                                                    }
                                                }

                                                // lastBlock moves forward by BlockSize, read or not, so
                                                // blocks are taken in steps of BlockSize from startBlock.
                                                // The loop stops once lastBlock is past endBlock.
                                                lastBlock = lastBlock + eli.BlockSize;
                                            }
                                            else if (_monitor.Connection.Firmware < 500)
                                            {
                                                // For firmware 300 to 499 the 512-byte body is split
                                                // here into 32-byte records, each an 8-byte
                                                // timestamp and a 32-bit value at offset 8, not into
                                                // the header-and-entries form that level 2 parses.
                                                ArrayList blockList = new ArrayList();


                                                data = new byte[6];
                                                data[0] = 0x2D;
                                                data[1] = 0;
                                                convNbr = BitConverter.GetBytes(lastBlock);
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                data[4] = convNbr[2];
                                                data[5] = convNbr[3];

                                                retVal = null;

                                                // A null reply is not repeated on this firmware: it
                                                // throws at once, and the inner catch skips the
                                                // block.
                                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                                                if (retVal == null)
                                                {
                                                    throw new Exception();
                                                }


                                                convNbr = new byte[4];
                                                convNbr[0] = retVal[0];
                                                convNbr[1] = retVal[1];

                                                int validIndicator = BitConverter.ToInt32(convNbr, 0);
                                                convNbr = new byte[512];

                                                // The reply must again hold at least 514 bytes; a
                                                // shorter one throws, and the inner catch skips the
                                                // block.
                                                Array.Copy(retVal, 2, convNbr, 0, 512);

                                                blockList.AddRange(convNbr);


                                                byte[] tempData = (byte[])blockList.ToArray(typeof(byte));

                                                int rem = tempData.Length;
                                                int sb = 0;

                                                // With exactly 512 bytes the loop runs 16 times and
                                                // leaves nothing over.
                                                while (rem >= 32)
                                                {
                                                    byte[] timeStamp = new byte[8];
                                                    byte[] valueEntries = new byte[4];
                                                    Buffer.BlockCopy(tempData, sb, timeStamp, 0, 8);
                                                    Buffer.BlockCopy(tempData, sb + 8, valueEntries, 0, 4);

                                                    int valid = BitConverter.ToInt32(valueEntries, 0);

                                                    DateTime validDate = Misc.bcdStampToDateTime(timeStamp, 0, 0);

                                                    if (validDate.Year > 1)
                                                    {
                                                        if (valid != 0)
                                                        {

                                                            _monitor.DataLogger.addLoggerValue(_monitor.Serial, validDate, -5000, valid, a, p, 1);

                                                        }
                                                    }
                                                    rem -= 32;
                                                    sb += 32;
                                                }

                                                // On this firmware the cursor steps by BlockSize, as
                                                // it does below 300.
                                                lastBlock += eli.BlockSize;

                                            }
                                            else
                                            {
                                                // From firmware 500 the block at lastBlock is
                                                // fetched with 0x60, with up to four attempts while
                                                // the reply is null.
                                                ArrayList blockList = new ArrayList();


                                                data = new byte[6];
                                                data[0] = 0x60;
                                                data[1] = 0;
                                                convNbr = BitConverter.GetBytes(lastBlock);
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                data[4] = convNbr[2];
                                                data[5] = convNbr[3];

                                                retVal = null;

                                                for (int z = 3; (retVal == null && z >= 0); z--)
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
                                                int validIndicator = BitConverter.ToInt32(convNbr, 0);

                                                // copyLength picks how much of this reply to scan.
                                                // With CurrentBlock 100, lastBlock 98 gives 1024
                                                // bytes, capped at BlockSize; lastBlock 100 gives 0,
                                                // so BlockPosition is used. With BlockPosition 200
                                                // the loop below reads 6 records and leaves 8 bytes.
                                                int copyLength = (eli.CurrentBlock - lastBlock) * 512;
                                                if (copyLength>eli.BlockSize) {
                                                    copyLength = eli.BlockSize;
                                                }

                                                if (copyLength == 0)
                                                {
                                                    copyLength = eli.BlockPosition;
                                                }

                                                convNbr = new byte[copyLength];

                                                // A reply shorter than copyLength + 2 bytes throws
                                                // here, and the inner catch skips the block.
                                                Array.Copy(retVal, 2, convNbr, 0, copyLength);

                                                blockList.AddRange(convNbr);


                                                byte[] tempData = (byte[])blockList.ToArray(typeof(byte));

                                                int rem = tempData.Length;
                                                int sb = 0;

                                                // As in the other branches, each 32-byte record with
                                                // a year above 1 and a non-zero value is stored, and
                                                // a tail under 32 bytes is ignored.
                                                while (rem >= 32)
                                                {
                                                    byte[] timeStamp = new byte[8];
                                                    byte[] valueEntries = new byte[4];
                                                    Buffer.BlockCopy(tempData, sb, timeStamp, 0, 8);
                                                    Buffer.BlockCopy(tempData, sb + 8, valueEntries, 0, 4);

                                                    int valid = BitConverter.ToInt32(valueEntries, 0);

                                                    DateTime validDate = Misc.bcdStampToDateTime(timeStamp, 0, 0);

                                                    if (validDate.Year > 1)
                                                    {
                                                        if (valid != 0)
                                                        {

                                                            _monitor.DataLogger.addLoggerValue(_monitor.Serial, validDate, -5000, valid, a, p, 1);

                                                        }
                                                    }
                                                    rem -= 32;
                                                    sb += 32;
                                                }

                                                // From firmware 500 blocks are numbered one by one,
                                                // so the cursor moves by 1.
                                                lastBlock++;

                                            }
                                            // After each block a progress update carries
                                            // startBlock, endBlock and the already advanced
                                            // lastBlock; with startBlock 10 and endBlock 20, the
                                            // first block on firmware 500 reports {10, 20, 11}.
                                            HazelnutParameterData prog = new HazelnutParameterData("SD_CARD_ELOG_READ_PROGRESS_A","SD_CARD_ELOG_READ_PROGRESS_A", "", -1, "", true);
                                            prog.CurrentValue = new int[] { startBlock, endBlock, lastBlock };
                                            this._monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_READ_PROGRESS_A", prog, true));
                                        }
                                        catch (Exception)
                                        {
                                            // A failed block moves the cursor by the same step a
                                            // good one would, BlockSize below firmware 500 and 1
                                            // from 500, so the block is skipped rather than read
                                            // again, and the same progress update is sent.
                                            lastBlock += _monitor.Connection.Firmware < 500 ? eli.BlockSize : 1;
                                            HazelnutParameterData prog = new HazelnutParameterData("SD_CARD_ELOG_READ_PROGRESS_A", "SD_CARD_ELOG_READ_PROGRESS_A", "", -1, "", true);
                                            prog.CurrentValue = new int[] { startBlock, endBlock, lastBlock };
                                            this._monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_READ_PROGRESS_A", prog, true));

                                        }
                                    }

                                }
                                else
                                {
                                    // Reached when DataLogger is null: the task raises
                                    // SD_CARD_ELOG_READ_FINISHED_A with a parameter whose value is
                                    // "1" and sets _finished, without reading any block.
                                    this._monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_READ_FINISHED_A",
                                        new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_ELOG_READ_FINISHED_A", "", -1, "1", true), true));
                                    this._finished = true;

                                    if (_monitor.DataLogger != null)
                                    {
                                        _monitor.DataLogger.finishBulkInsert();
                                    }
                                }
                            }
                            else
                            {
                                // This is the normal end: lastBlock has passed endBlock, so the
                                // finish update is raised, _finished is set and the DataLogger's
                                // bulk insert is closed.
                                this._monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_READ_FINISHED_A",
                                    new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_ELOG_READ_FINISHED_A", "", -1, "1", true), true));
                                this._finished = true;
                                if (_monitor.DataLogger != null)
                                {
                                    _monitor.DataLogger.finishBulkInsert();
                                }
                            }
                        }
                        else
                        {
                            // This path reports the finish under the event name
                            // "SD_CARD_ELOG_READ_FINISHED_A", as the other finish paths do.
                            this._monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_READ_FINISHED_A",
                                new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_ELOG_READ_FINISHED_A", "", -1, "1", true), true));
                            // Setting _finished here ends the task without any block having been
                            // read.
                            this._finished = true;
                            if (_monitor.DataLogger != null)
                            {
                                _monitor.DataLogger.finishBulkInsert();
                            }
                        }
                    }
                    else
                    {
                        // Any level outside 1 to 4 lands here and finishes the task in the same
                        // way.
                        this._monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_READ_FINISHED_A",
                            new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_ELOG_READ_FINISHED_A", "", -1, "1", true), true));
                        this._finished = true;
                        if (_monitor.DataLogger != null)
                        {
                            _monitor.DataLogger.finishBulkInsert();
                        }
                    }
                }
                catch (Exception)
                {
                }
                
            }
            #endregion

        }
    }
}
