//
// Hazelnut monitor - LANVORIA
//

using System;
using System.Collections;
using System.Net.NetworkInformation;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        //---------
        //  Tasks
        //---------

        //
        // SD Card Elog
        //

        private partial class GetSdCardEventTimespanTask : HazelnutTaskBase
        {
            /// <summary>
            /// Runs one step of a small state machine per call. Each call advances _level: step 1
            /// reads the logger's block layout into eli, and step 2 searches for the blocks that
            /// match fromDate and toDate. Step 3 reads those blocks and publishes the earliest and
            /// latest stamps as SD_CARD_ELOG_RANGE_FROM_A and SD_CARD_ELOG_RANGE_TO_A, and a fourth
            /// call sets _finished. The fields data, convNbr, retVal, eli, startBlock, endBlock,
            /// fromStamp and toStamp carry state between calls, so the steps only work in this
            /// order within one task.
            /// </summary>
            public override void doSomeWork()
            {
                // Incremented before any work, so the first call runs step 1. The level has
                // already moved on when a step throws, so a failed step is never repeated; the
                // catch block ends the task instead.
                _level++;

            // Failures land in the catch block below. These include the explicit throws on null
            // replies, an IndexOutOfRangeException from a reply shorter than the offsets read, an
            // ArgumentException from Array.Copy, and an OverflowException from Convert.ToByte when
            // a year falls outside 2000 to 2255.
            try
            {
                    //
                    // 1 - Get information on data in the device
                    //

                    if (_level == 1)
                    {
                        // Firmware below 500 uses a two-byte request and an older reply layout
                        // with five fields. Newer firmware sends a four-byte request and reads
                        // seven fields from different offsets.
                        if (_monitor.Connection.Firmware < 500)
                        {
                            // Get data ready
                            data = new byte[2];
                            convNbr = new byte[2];
                            retVal = null;
                            // A fresh DataLoggerInfo is built on every run of step 1. Steps 2 and
                            // 3 read its fields, so they depend on this step having succeeded
                            // earlier in the same task.
                            eli = new DataLoggerInfo();

                            data[0] = 0x0C;
                            data[1] = 0x00;

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            // A null reply is turned into an exception so that the catch block
                            // publishes the fallback range.
                            if (retVal == null)
                            {
                                throw (new Exception());
                            }

                            // Processe data
                            convNbr = new byte[4];
                            // Each four-byte field is copied out and decoded with BitConverter,
                            // which follows the host byte order. On a little-endian host
                            // retVal[13] is the lowest byte, so 0x00 0x28 0x00 0x00 at offsets 13
                            // to 16 gives CurrentBlock 10240.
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
                            eli.StartBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[21];
                            convNbr[1] = retVal[22];
                            convNbr[2] = retVal[23];
                            convNbr[3] = retVal[24];
                            eli.EndBlock = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            // Offsets 25 and 26 are skipped; the roll-over count starts at offset
                            // 27.
                            convNbr[0] = retVal[27];
                            convNbr[1] = retVal[28];
                            convNbr[2] = retVal[29];
                            convNbr[3] = retVal[30];
                            eli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            // BlockSize comes from only two reply bytes, with the upper two set to
                            // zero, so it ranges from 0 to 65535. Bytes 0x00 0x02 give 512 on a
                            // little-endian host.
                            convNbr[0] = retVal[33];
                            convNbr[1] = retVal[34];
                            convNbr[2] = 0x00;
                            convNbr[3] = 0x00;
                            eli.BlockSize = BitConverter.ToInt32(convNbr, 0);
                        }
                        else
                        {
                            // Get data ready
                            data = new byte[4];
                            convNbr = new byte[2];
                            retVal = null;
                            eli = new DataLoggerInfo();

                            // The newer request is four bytes long, padded with zeros after the
                            // command byte.
                            data[0] = 0x40;
                            data[1] = 0x00;
                            data[2] = 0x00;
                            data[3] = 0x00;

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            if (retVal == null)
                            {
                                throw (new Exception());
                            }

                            // Processe data
                            convNbr = new byte[4];
                            // In this layout the fields are not in ascending order: CurrentBlock
                            // sits at 55 to 58, after StartBlock (27 to 30) and EndBlock (31 to
                            // 34). A reply must therefore be at least 67 bytes long for the reads
                            // below to succeed.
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

                            convNbr = new byte[4];
                            // BlockSize and StepSize are two-byte values near the front of the
                            // reply, at offsets 1 to 2 and 5 to 6.
                            convNbr[0] = retVal[1];
                            convNbr[1] = retVal[2];
                            convNbr[2] = 0x00;
                            convNbr[3] = 0x00;
                            eli.BlockSize = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[5];
                            convNbr[1] = retVal[6];
                            convNbr[2] = 0x00;
                            convNbr[3] = 0x00;
                            eli.StepSize = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            // StepSize and BlockPosition are only filled on this path; with older
                            // firmware they keep whatever value DataLoggerInfo starts them at.
                            convNbr[0] = retVal[59];
                            convNbr[1] = retVal[60];
                            convNbr[2] = retVal[61];
                            convNbr[3] = retVal[62];
                            eli.BlockPosition = BitConverter.ToInt32(convNbr, 0);
                        }
                    }

                    //
                    // 2 - Get positions in start and current blocks
                    //

                    else if (_level == 2)
                    {
                        // Step 2 sends two searches over the same block range, eli.StartBlock to
                        // eli.CurrentBlock. One uses fromDate to find startBlock and the other
                        // uses toDate to find endBlock, and both pass 1000 as an extra argument to
                        // executeCommand.
                        if (_monitor.Connection.Firmware < 500)
                        {
                            // Get data ready
                            data = new byte[18];
                            convNbr = new byte[2];
                            retVal = null;


                            //
                            // Get first event
                            //

                            data[0] = 0x0D;
                            data[1] = 0x00;
                            // Request layout for firmware below 500: bytes 2 to 5 hold StartBlock
                            // and bytes 6 to 9 hold CurrentBlock, each in host byte order. Bytes
                            // 10 to 12 are day, month and two-digit year, byte 13 is zero, bytes
                            // 14 to 16 are hour, minute and second, and byte 17 is zero.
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
                            // Each date part goes through Convert.ToByte and then byteToBcdByte.
                            // The year is sent as an offset from 2000, so 2024 goes out as 24
                            // before conversion.
                            data[10] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Day));
                            data[11] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Month));
                            data[12] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Year - 2000));
                            data[13] = 0x00;
                            // These are written in reverse order, but the result is hour at 14,
                            // minute at 15 and second at 16.
                            data[16] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Second));
                            data[15] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Minute));
                            data[14] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Hour));
                            data[17] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
                            if (retVal == null)
                            {
                                throw (new Exception());
                            }

                            // Processe data
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];
                            // The first four reply bytes are read as a block number. Only a
                            // positive value replaces startBlock, so zero or a negative value
                            // leaves it at its earlier value, which step 3 checks against -1.
                            if (BitConverter.ToInt32(convNbr, 0) > 0)
                            {
                                startBlock = BitConverter.ToInt32(convNbr, 0);
                            }

                            //
                            // Get last event
                            //

                            data = new byte[18];
                            convNbr = new byte[2];
                            retVal = null;

                            data[0] = 0x0D;
                            data[1] = 0x00;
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
                            data[10] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Day));
                            data[11] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Month));
                            data[12] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Year - 2000));
                            data[13] = 0x00;
                            data[16] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Second));
                            data[15] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Minute));
                            data[14] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Hour));
                            data[17] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
                            if (retVal == null)
                            {
                                throw (new Exception());
                            }

                            // Processe data
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];
                            // A positive reply sets endBlock; otherwise endBlock falls back to one
                            // BlockSize before CurrentBlock. For example, CurrentBlock 10240 and
                            // BlockSize 512 give 9728.
                            if (BitConverter.ToInt32(convNbr, 0) > 0)
                            {
                                endBlock = BitConverter.ToInt32(convNbr, 0);
                            }
                            else
                            {
                                endBlock = eli.CurrentBlock - eli.BlockSize;
                            }
                        }
                        else
                        {
                            // Get data ready
                            data = new byte[20];
                            convNbr = new byte[2];
                            retVal = null;

                            //
                            // Get first event
                            //

                            data[0] = 0x42;
                            data[1] = 0x00;
                            data[2] = 0x00;
                            data[3] = 0x00;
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
                            data[12] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Day));
                            data[13] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Month));
                            data[14] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Year - 2000));
                            data[15] = 0x00;
                            data[18] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Second));
                            data[17] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Minute));
                            data[16] = pririVan.Misc.byteToBcdByte(Convert.ToByte(fromDate.Hour));
                            data[19] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
                            if (retVal == null)
                            {
                                throw (new Exception());
                            }

                            // Processe data
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];
                            // Same rule as on the older firmware: only a positive block number
                            // replaces startBlock.
                            if (BitConverter.ToInt32(convNbr, 0) > 0)
                            {
                                startBlock = BitConverter.ToInt32(convNbr, 0);
                            }


                            //
                            // Get last event
                            //

                            data = new byte[20];
                            convNbr = new byte[2];
                            retVal = null;

                            data[0] = 0x42;
                            data[1] = 0x00;
                            data[2] = 0x00;
                            data[3] = 0x00;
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
                            data[12] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Day));
                            data[13] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Month));
                            data[14] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Year - 2000));
                            data[15] = 0x00;
                            data[18] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Second));
                            data[17] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Minute));
                            data[16] = pririVan.Misc.byteToBcdByte(Convert.ToByte(toDate.Hour));
                            data[19] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
                            if (retVal == null)
                            {
                                throw (new Exception());
                            }

                            // Processe data
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];

                            // If the reply's block number equals the StartBlock bytes sent in
                            // data[4] to data[7], convNbr is replaced by four zero bytes. The
                            // value then reads as 0 and the else branch applies, so StartBlock
                            // 2048 echoed back as 2048 leaves endBlock at CurrentBlock.
                            if (retVal[0] == data[4] && retVal[1] == data[5] && retVal[2] == data[6] && retVal[3] == data[7])
                            {
                                convNbr = new byte[4];
                            }
                            if (BitConverter.ToInt32(convNbr, 0) > 0)
                            {
                                endBlock = BitConverter.ToInt32(convNbr, 0);
                            }
                            else
                            {
                                // Unlike the older firmware path, the fallback here is
                                // CurrentBlock itself, not one BlockSize before it.
                                endBlock = eli.CurrentBlock;
                            }
                        }
                    }

                    //
                    // 3 - Get time spans
                    //

                    else if (_level == 3)
                    {
                        // Step 3 only reads blocks when both block numbers differ from -1 and
                        // CurrentBlock is past StartBlock. Otherwise it publishes a five-minute
                        // window ending now and sets _finished at once, so no fourth call is
                        // needed. Step 2 always assigns endBlock, but it assigns startBlock only
                        // on a positive reply.
                        if ((startBlock != -1) && (endBlock != -1) && (eli.CurrentBlock > eli.StartBlock))
                        {

                            //
                            // First
                            //

                            // Get data ready
                            data = new byte[4];
                            // The first half reads the block at startBlock and sets fromStamp. The
                            // request depends on firmware, with one path below 300, one below 500
                            // and one for the rest.
                            convNbr = new byte[2];


                            if (_monitor.Connection.Firmware < 300)
                            {

                                // Below firmware 300, command 0x22 is sent with startBlock. Its
                                // reply starts with a two-byte count that decides whether the
                                // block is read in chunks.
                                data = new byte[6];

                                data[0] = 0x22;
                                data[1] = 0x00;
                                convNbr = BitConverter.GetBytes(startBlock);
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                data[4] = convNbr[2];
                                data[5] = convNbr[3];

                                // The block number goes out as four bytes in host byte order after
                                // the two command bytes.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                if (retVal == null)
                                {
                                    throw (new Exception());
                                }


                                convNbr = new byte[4];
                                string hexText = "";
                                // The two bytes are joined as hex text with retVal[0] first, so
                                // this count is big-endian, unlike the BitConverter reads
                                // elsewhere. For example, 0x02 and 0x00 give "0200", which parses
                                // to 512. The GetBytes and ToInt32 pair gives back the same
                                // number.
                                hexText = retVal[0].ToString("X2") + retVal[1].ToString("X2");
                                convNbr = BitConverter.GetBytes(Int32.Parse(hexText, System.Globalization.NumberStyles.AllowHexSpecifier));

                                // Only a count of at least BlockSize leads to a read. A smaller
                                // count leaves fromStamp untouched in this step, so it keeps its
                                // earlier value.
                                if (BitConverter.ToInt32(convNbr, 0) >= eli.BlockSize)
                                {
                                    ArrayList buffer = new ArrayList();
                                    // The block is fetched in 128-byte pieces with command 0x20.
                                    // Each request gives the offset as two low-first bytes and a
                                    // length of 128; readSize only counts toRead down. With
                                    // BlockSize 300 the offsets are 0, 128 and 256 while toRead
                                    // goes 300, 172, 44, 0, so three requests are made.
                                    int toRead = eli.BlockSize;
                                    int readOffset = 0;

                                    while (toRead > 0)
                                    {
                                        int readSize;

                                        if (toRead >= 128)
                                        {
                                            readSize = 128;
                                        }
                                        else
                                        {
                                            readSize = toRead;
                                        }

                                        data = new byte[6];

                                        data[0] = 0x20;
                                        data[1] = 0x00;
                                        convNbr = BitConverter.GetBytes(readOffset);
                                        data[2] = convNbr[0];
                                        data[3] = convNbr[1];
                                        convNbr = BitConverter.GetBytes(128);
                                        data[4] = convNbr[0];
                                        data[5] = convNbr[1];

                                        retVal = null;

                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                        if (retVal == null)
                                        {
                                            throw (new Exception());
                                        }

                                        readOffset = readOffset + 128;
                                        toRead = toRead - readSize;
                                        // Each reply is appended whole, so the buffer length is
                                        // the sum of the reply lengths, not BlockSize.
                                        buffer.AddRange(retVal);
                                    }


                                    // Processe data
                                    byte[] bytes = (byte[])buffer.ToArray(typeof(byte));
                                    int remaining = bytes.Length;
                                    int offset = 0;

                                    // The block is scanned as 32-byte entries, each with an 8-byte
                                    // stamp at its start and a 4-byte value at offset 8. The rest
                                    // of each entry, and any tail shorter than 32 bytes, is
                                    // ignored. Every entry with a stamp year above 1 and a nonzero
                                    // value overwrites fromStamp, so the last such entry wins;
                                    // with none, fromStamp stays at 1 January 2000.
                                    fromStamp = new DateTime(2000, 1, 1);

                                    while (remaining >= 32)
                                    {
                                        byte[] stampBytes = new byte[8];
                                        byte[] valueBytes = new byte[4];
                                        Buffer.BlockCopy(bytes, offset, stampBytes, 0, 8);
                                        Buffer.BlockCopy(bytes, offset + 8, valueBytes, 0, 4);
                                        int value = BitConverter.ToInt32(valueBytes, 0);
                                        DateTime stamp = pririVan.Misc.bcdStampToDateTime(stampBytes, 0, 0);
                                        if (stamp.Year > 1 && value != 0)
                                        {
                                            fromStamp = stamp;
                                        }
                                        remaining = remaining - 32;
                                        offset += 32;
                                    }
                                }
                            }

                            else if (_monitor.Connection.Firmware < 500)
                            {
                                // Get data ready
                                data = new byte[6];

                                // Firmware from 300 to 499 fetches the whole block with one 0x2D
                                // request, passing -1 as the extra argument. The reply's first two
                                // bytes are skipped and the next 512 bytes are taken as block
                                // data, so a reply shorter than 514 bytes makes Array.Copy throw.
                                data[0] = 0x2D;
                                data[1] = 0x00;
                                convNbr = BitConverter.GetBytes(startBlock);
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                data[4] = convNbr[2];
                                data[5] = convNbr[3];

                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                                if (retVal == null)
                                {
                                    throw (new Exception());
                                }

                                // Processe data
                                convNbr = new byte[4];
                                convNbr[0] = retVal[0];
                                convNbr[1] = retVal[1];
                                BitConverter.ToInt32(convNbr, 0);
                                convNbr = new byte[512];
                                Array.Copy(retVal, 2, convNbr, 0, 512);

                                var buffer = new ArrayList();
                                buffer.AddRange(convNbr);

                                byte[] blockData = (byte[])buffer.ToArray(typeof(byte));
                                int remaining = blockData.Length;
                                int offset = 0;

                                // The 512 bytes hold sixteen 32-byte entries, which are scanned
                                // with the same rule as above.
                                fromStamp = new DateTime(2000, 1, 1);

                                while (remaining >= 32)
                                {
                                    byte[] stampBytes = new byte[8];
                                    byte[] valueBytes = new byte[4];
                                    Buffer.BlockCopy(blockData, offset, stampBytes, 0, 8);
                                    Buffer.BlockCopy(blockData, offset + 8, valueBytes, 0, 4);
                                    int value = BitConverter.ToInt32(valueBytes, 0);
                                    DateTime stamp = pririVan.Misc.bcdStampToDateTime(stampBytes, 0, 0);
                                    if (stamp.Year > 1 && value != 0)
                                        fromStamp = stamp;
                                    remaining = remaining - 32;
                                    offset += 32;
                                }
                            }

                            else
                            {
                                // Get data ready
                                var buffer = new ArrayList();
                                // Newest firmware uses command 0x60, with the same 514-byte reply
                                // shape as the 0x2D path.
                                data = new byte[6];

                                data[0] = 0x60;
                                data[1] = 0x00;
                                // This request sends the startBlock found by the date search in
                                // step 2.
                                convNbr = BitConverter.GetBytes(startBlock);
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                data[4] = convNbr[2];
                                data[5] = convNbr[3];

                                retVal = null;
                                // Retries while the reply is null: i runs 3, 2, 1, 0, so up to
                                // four requests are sent before the null check throws.
                                for (int i = 3; retVal == null && i >= 0; i--)
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                                if (retVal == null)
                                {
                                    throw (new Exception());
                                }

                                // Processe data
                                convNbr = new byte[4];
                                convNbr[0] = retVal[0];
                                convNbr[1] = retVal[1];
                                BitConverter.ToInt32(convNbr, 0);
                                convNbr = new byte[512];
                                Array.Copy(retVal, 2, convNbr, 0, 512);

                                buffer.AddRange(convNbr);

                                byte[] blockData = (byte[])buffer.ToArray(typeof(byte));
                                int remaining = blockData.Length;
                                int offset = 0;

                                fromStamp = new DateTime(2000, 1, 1);

                                while (remaining >= 32)
                                {
                                    byte[] stampBytes = new byte[8];
                                    byte[] valueBytes = new byte[4];
                                    Buffer.BlockCopy(blockData, offset, stampBytes, 0, 8);
                                    Buffer.BlockCopy(blockData, offset + 8, valueBytes, 0, 4);
                                    int value = BitConverter.ToInt32(valueBytes, 0);
                                    DateTime stamp = pririVan.Misc.bcdStampToDateTime(stampBytes, 0, 0);
                                    if (stamp.Year > 1 && value != 0)
                                        fromStamp = stamp;
                                    remaining = remaining - 32;
                                    offset += 32;
                                }
                            }


                            //
                            // Last
                            //

                            // Get data ready
                            data = new byte[4];
                            // The second half reads the block at endBlock and sets toStamp,
                            // branching on firmware the same way; each branch then publishes the
                            // range itself.
                            convNbr = new byte[2];


                            if (_monitor.Connection.Firmware < 300)
                            {
                                // Probes with 0x22 up to ten times (i from 10 down to 1) until a
                                // block reports a nonzero count. endBlock drops by BlockSize after
                                // every probe, including the one that succeeds, so it ends one
                                // block below the block last probed. Starting at 9728 with
                                // BlockSize 512, a zero count moves it to 9216, and a count of 40
                                // there leaves it at 8704. If all ten counts are zero, entryCount
                                // stays 0.
                                int entryCount = 0;
                                for (int i = 10; entryCount == 0 && i > 0; i--)
                                {
                                    data = new byte[6];

                                    data[0] = 0x22;
                                    data[1] = 0x00;
                                    convNbr = BitConverter.GetBytes(endBlock);
                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];
                                    data[4] = convNbr[2];
                                    data[5] = convNbr[3];

                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                    if (retVal == null)
                                    {
                                        throw (new Exception());
                                    }
                                    convNbr = new byte[4];
                                    string hexText = "";
                                    hexText = retVal[0].ToString("X2") + retVal[1].ToString("X2");
                                    convNbr = BitConverter.GetBytes(Int32.Parse(hexText, System.Globalization.NumberStyles.AllowHexSpecifier));
                                    entryCount = BitConverter.ToInt32(convNbr, 0);
                                    endBlock = endBlock - eli.BlockSize;
                                }

                                // A full block is read in parts through the buffer. Otherwise
                                // the end block is read as a single 512-byte block below.
                                if (entryCount >= eli.BlockSize)
                                {
                                    // Same 128-byte chunked read as for the first block, entered
                                    // only when the count found by the probe loop is at least
                                    // BlockSize.
                                    ArrayList buffer = new ArrayList();
                                    int toRead = eli.BlockSize;
                                    int readOffset = 0;

                                    while (toRead > 0)
                                    {
                                        int readSize;

                                        if (toRead >= 128)
                                        {
                                            readSize = 128;
                                        }
                                        else
                                        {
                                            readSize = toRead;
                                        }

                                        data = new byte[6];

                                        data[0] = 0x20;
                                        data[1] = 0x00;
                                        convNbr = BitConverter.GetBytes(readOffset);
                                        data[2] = convNbr[0];
                                        data[3] = convNbr[1];
                                        convNbr = BitConverter.GetBytes(128);
                                        data[4] = convNbr[0];
                                        data[5] = convNbr[1];

                                        retVal = null;

                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                        if (retVal == null)
                                        {
                                            throw (new Exception());
                                        }
                                        readOffset = readOffset + 128;
                                        toRead = toRead - readSize;
                                        buffer.AddRange(retVal);
                                    }

                                    // Processe data
                                    byte[] bytes = (byte[])buffer.ToArray(typeof(byte));
                                    int remaining = bytes.Length;
                                    int offset = 0;
                                    // toStamp starts at 1 January 2000 and is overwritten by the
                                    // last entry whose stamp year is above 1 and whose value is
                                    // nonzero.
                                    toStamp = new DateTime(2000, 1, 1);

                                    while (remaining >= 32)
                                    {
                                        byte[] stampBytes = new byte[8];
                                        byte[] valueBytes = new byte[4];
                                        Buffer.BlockCopy(bytes, offset, stampBytes, 0, 8);
                                        Buffer.BlockCopy(bytes, offset + 8, valueBytes, 0, 4);
                                        int value = BitConverter.ToInt32(valueBytes, 0);
                                        DateTime stamp = pririVan.Misc.bcdStampToDateTime(stampBytes, 0, 0);
                                        if (stamp.Year > 1 && value != 0)
                                        {
                                            toStamp = stamp;
                                        }
                                        remaining -= 32;
                                        offset += 32;
                                    }
                                }
                                else
                                {
                                    // When the count is below BlockSize, this path switches to the
                                    // 0x60 request and 514-byte reply used by the newest firmware.
                                    ArrayList buffer = new ArrayList();
                                    data = new byte[6];

                                    data[0] = 0x60;
                                    data[1] = 0x00;
                                    // The end block the search above stopped at, one block
                                    // before where it left endBlock.
                                    convNbr = BitConverter.GetBytes(endBlock + eli.BlockSize);
                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];
                                    data[4] = convNbr[2];
                                    data[5] = convNbr[3];

                                    retVal = null;
                                    // Up to four attempts while the reply is null, as in the
                                    // start-block read.
                                    for (int i = 3; retVal == null && i >= 0; i--)
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                                    if (retVal == null)
                                    {
                                        throw (new Exception());
                                    }

                                    // Processe data
                                    convNbr = new byte[4];
                                    convNbr[0] = retVal[0];
                                    convNbr[1] = retVal[1];
                                    BitConverter.ToInt32(convNbr, 0);
                                    convNbr = new byte[512];
                                    Array.Copy(retVal, 2, convNbr, 0, 512);

                                    buffer.AddRange(convNbr);

                                    byte[] blockData = (byte[])buffer.ToArray(typeof(byte));
                                    int remaining = blockData.Length;
                                    int offset = 0;

                                    toStamp = new DateTime(2000, 1, 1);

                                    while (remaining >= 32)
                                    {
                                        byte[] stampBytes = new byte[8];
                                        byte[] valueBytes = new byte[4];
                                        Buffer.BlockCopy(blockData, offset, stampBytes, 0, 8);
                                        Buffer.BlockCopy(blockData, offset + 8, valueBytes, 0, 4);
                                        int value = BitConverter.ToInt32(valueBytes, 0);
                                        DateTime stamp = pririVan.Misc.bcdStampToDateTime(stampBytes, 0, 0);
                                        if (stamp.Year > 1 && value != 0)
                                            toStamp = stamp;
                                        remaining = remaining - 32;
                                        offset += 32;
                                    }
                                }
                                // The two stamps are published in time order, with the later one
                                // as SD_CARD_ELOG_RANGE_TO_A and the earlier one as
                                // SD_CARD_ELOG_RANGE_FROM_A. Each stamp is shifted by
                                // HazelnutDataTypeUtils.UtcDifference minutes and turned into text
                                // with DateTime.ToString, so the format follows the current
                                // culture.
                                if (toStamp > fromStamp)
                                {
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_FROM_A", "SD_CARD_ELOG_RANGE_FROM_A", "", -1, fromStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_TO_A", "SD_CARD_ELOG_RANGE_TO_A", "", -1, toStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                }
                                else
                                {
                                    // Swapped order: fromStamp came out later than toStamp, or
                                    // both are equal, for example when both are still at the 1
                                    // January 2000 default.
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_FROM_A", "SD_CARD_ELOG_RANGE_FROM_A", "", -1, toStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_TO_A", "SD_CARD_ELOG_RANGE_TO_A", "", -1, fromStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                }
                            }

                            else if (_monitor.Connection.Firmware < 500)
                            {
                                // Get data ready
                                data = new byte[6];

                                // Firmware 300 to 499 reads endBlock as step 2 left it, with no
                                // probing or adjustment.
                                data[0] = 0x2D;
                                data[1] = 0x00;
                                convNbr = BitConverter.GetBytes(endBlock);
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                data[4] = convNbr[2];
                                data[5] = convNbr[3];

                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                                if (retVal == null)
                                {
                                    throw (new Exception());
                                }

                                // Processe data
                                convNbr = new byte[4];
                                convNbr[0] = retVal[0];
                                convNbr[1] = retVal[1];
                                BitConverter.ToInt32(convNbr, 0);
                                convNbr = new byte[512];
                                Array.Copy(retVal, 2, convNbr, 0, 512);

                                var buffer = new ArrayList();
                                buffer.AddRange(convNbr);

                                byte[] blockData = (byte[])buffer.ToArray(typeof(byte));
                                int remaining = blockData.Length;
                                int offset = 0;

                                toStamp = new DateTime(2000, 1, 1);

                                while (remaining >= 32)
                                {
                                    byte[] stampBytes = new byte[8];
                                    byte[] valueBytes = new byte[4];
                                    Buffer.BlockCopy(blockData, offset, stampBytes, 0, 8);
                                    Buffer.BlockCopy(blockData, offset + 8, valueBytes, 0, 4);
                                    int value = BitConverter.ToInt32(valueBytes, 0);
                                    DateTime stamp = pririVan.Misc.bcdStampToDateTime(stampBytes, 0, 0);
                                    if (stamp.Year > 1 && value != 0)
                                        toStamp = stamp;
                                    remaining = remaining - 32;
                                    offset += 32;
                                }
                                // Same ordering rule as on the older firmware path: the earlier
                                // stamp is published as FROM, and on a tie the else branch
                                // publishes identical values.
                                if (toStamp > fromStamp)
                                {
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_FROM_A", "SD_CARD_ELOG_RANGE_FROM_A", "", -1, fromStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_TO_A", "SD_CARD_ELOG_RANGE_TO_A", "", -1, toStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                }
                                else
                                {
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_FROM_A", "SD_CARD_ELOG_RANGE_FROM_A", "", -1, toStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_TO_A", "SD_CARD_ELOG_RANGE_TO_A", "", -1, fromStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                }
                            }

                            else
                            {
                                // Get data ready
                                var buffer = new ArrayList();
                                data = new byte[6];

                                data[0] = 0x60;
                                data[1] = 0x00;
                                // On this firmware, endBlock is the block found by the toDate
                                // search. When that search found nothing or echoed StartBlock, it
                                // is CurrentBlock itself.
                                convNbr = BitConverter.GetBytes(endBlock);
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                data[4] = convNbr[2];
                                data[5] = convNbr[3];

                                retVal = null;
                                // Four attempts at most while the reply is null, as for the start
                                // block.
                                for (int i = 3; retVal == null && i >= 0; i--)
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                                if (retVal == null)
                                {
                                    throw (new Exception());
                                }

                                // Processe data
                                convNbr = new byte[4];
                                convNbr[0] = retVal[0];
                                convNbr[1] = retVal[1];
                                BitConverter.ToInt32(convNbr, 0);
                                convNbr = new byte[512];
                                Array.Copy(retVal, 2, convNbr, 0, 512);

                                buffer.AddRange(convNbr);

                                byte[] blockData = (byte[])buffer.ToArray(typeof(byte));
                                int remaining = blockData.Length;
                                int offset = 0;

                                toStamp = new DateTime(2000, 1, 1);

                                while (remaining >= 32)
                                {
                                    byte[] stampBytes = new byte[8];
                                    byte[] valueBytes = new byte[4];
                                    Buffer.BlockCopy(blockData, offset, stampBytes, 0, 8);
                                    Buffer.BlockCopy(blockData, offset + 8, valueBytes, 0, 4);
                                    int value = BitConverter.ToInt32(valueBytes, 0);
                                    DateTime stamp = pririVan.Misc.bcdStampToDateTime(stampBytes, 0, 0);
                                    if (stamp.Year > 1 && value != 0)
                                        toStamp = stamp;
                                    remaining = remaining - 32;
                                    offset += 32;
                                }
                                // Publishing ends the step without setting _finished; the next
                                // call raises _level to 4 and finishes there.
                                if (toStamp > fromStamp)
                                {
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_FROM_A", "SD_CARD_ELOG_RANGE_FROM_A", "", -1, fromStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_TO_A", "SD_CARD_ELOG_RANGE_TO_A", "", -1, toStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                }
                                else
                                {
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_FROM_A", "SD_CARD_ELOG_RANGE_FROM_A", "", -1, toStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_TO_A", "SD_CARD_ELOG_RANGE_TO_A", "", -1, fromStamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                }
                            }
                        }

                        else
                            {
                                // Fallback range when no blocks can be read: five minutes ending
                                // at the current UTC time, with both ends shifted by UtcDifference
                                // minutes. With UtcDifference 60 and UTC 12:00, FROM is 12:55 and
                                // TO is 13:00.
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_FROM_A", "SD_CARD_ELOG_RANGE_FROM_A", "", -1, DateTime.Now.ToUniversalTime().AddMinutes(HazelnutDataTypeUtils.UtcDifference).AddMinutes(-5).ToString(), true), true));
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_TO_A", "SD_CARD_ELOG_RANGE_TO_A", "", -1, DateTime.Now.ToUniversalTime().AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                                // Finishing here skips the fourth call that the successful paths
                                // rely on.
                                _finished = true;
                            }
                    }

                    //
                    // 4 - Done
                    //

                    else
                    {
                        // Reached on the call after step 3 publishes a range, or on any later
                        // call; it only marks the task finished.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // An exception in any step publishes the same five-minute fallback window and
                    // ends the task, so listeners get a range even when the device stops
                    // answering.
                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_FROM_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_FROM_A", "SD_CARD_ELOG_RANGE_FROM_A", "", -1, DateTime.Now.ToUniversalTime().AddMinutes(HazelnutDataTypeUtils.UtcDifference).AddMinutes(-5).ToString(), true), true));
                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_ELOG_RANGE_TO_A", new HazelnutParameterData("SD_CARD_ELOG_RANGE_TO_A", "SD_CARD_ELOG_RANGE_TO_A", "", -1, DateTime.Now.ToUniversalTime().AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
                    _finished = true;
                }
            }
        }
    }
}
