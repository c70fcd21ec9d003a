/*
 * Reads byte lists back from the connected device, one step per call of doSomeWork, rewrites all
 * of them when any one differs, may correct the device clock, and sets _finished and
 * _monitor.XLogInitialized. Levels 1 and 2 send six-byte read requests and compare each reply in
 * four-byte groups against fixed groups chosen by device code, equipment code and option bits,
 * clearing verified on any mismatch. Level 3 checks that flag to decide whether to send write
 * frames carrying the same groups. It needs _level at 0 and verified true beforehand, since
 * nothing here resets either.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;
using pririVan;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        #region LANVORIA Paniel Methods
        private partial class InitializeXlogTask : HazelnutTaskBase
        {
            /// <summary>
            /// Advances the task by one step per call, with the step chosen by _level. data,
            /// retVal, convNbr, compNbr and verified are not declared here, so they keep their
            /// values from one call to the next.
            /// </summary>
            public override void doSomeWork()
            {
                // The counter moves on before the try, so a level that throws is not run again on
                // the next call; that call goes straight to the following level. One level runs
                // per call. Level 1 compares the first list, level 2 compares the lists that
                // depend on device code and options, and level 3 rewrites every applicable list
                // when any comparison failed, then may set the clock and finish. Level 4 does
                // nothing, and any other value finishes.
                _level++;
                // Only one branch of the chain below runs per call. With _level starting at 0, the
                // calls run levels 1, 2, 3 and then 4, which does nothing. A start of -1 would
                // reach the final branch on the first call and set both flags without checking
                // anything. Calls made after the flags are set keep raising _level, and each one
                // enters the final branch again.
                try
                {
                    // Level 1 never sets verified to true. After it, verified is true only if it
                    // was true before and all four groups below matched.
                    if (_level == 1)
                    {
                        #region Validate Auxiliary Conversion
                        // Level 1 compares one list that is read for every device. No device code,
                        // equipment code or option bit is consulted.
                        data = new byte[6];
                        // Every list read in this method begins 0x27, 0x00, and every list write
                        // at level 3 begins 0x26, 0x00. The clock commands at the end use 0x0A and
                        // 0x0B instead and go through a different command.
                        data[0] = (byte)(0x27);
                        // Bytes 1, 3 and 5 are 0x00 in every list read and list write built here,
                        // so data[2] and data[4] are the only header bytes that change from one
                        // list to another.
                        data[1] = (byte)(0x00);
                        // In every read in this method, data[2] equals the number of four-byte
                        // groups compared from the reply afterwards. Here it is 0x04, with groups
                        // at offsets 0, 4, 8 and 12. data[4] is the same value the matching level
                        // 3 write sends for this list, 0x00.
                        data[2] = (byte)(0x04);
                        data[3] = (byte)(0x00);
                        data[4] = (byte)(0x00);
                        data[5] = (byte)(0x00);
                        // Every read below follows this shape: a six-byte request, a null check on
                        // the reply, then four-byte groups compared in order from offset 0.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                        // retVal is overwritten by each read, so this test only covers the reply
                        // just received. A non-null array shorter than four bytes passes this
                        // test, then makes the first Array.Copy throw, and the catch handles it
                        // the same way.
                        if (retVal == null)
                        {
                            // A null reply throws straight to the catch. The remaining level 1
                            // checks are then skipped, and verified is left as it was.
                            throw new Exception();
                        }
                        // Array.Copy fills all four bytes of convNbr, so no byte from an earlier
                        // group can carry over into this comparison.
                        convNbr = new byte[4];
                        // The reply must hold at least 16 bytes here, four groups of four. A
                        // shorter reply makes Array.Copy throw, which skips the remaining checks
                        // of this level without clearing verified. Bytes after the last compared
                        // group are ignored.
                        Array.Copy(retVal, convNbr, 4);
                        // Expected groups are written in the order the bytes arrive in the reply.
                        // BitConverter.ToString on a byte array prints the bytes in array order,
                        // so neither side is byte-swapped.
                        compNbr = new byte[4] { 0x00, 0x00, 0x04, 0x40 };

                        // BitConverter.ToString turns both arrays into text such as "00-00-04-40".
                        // The test is therefore true when any of the four bytes differs or when
                        // the same bytes come in another order. Hex letters are always upper case
                        // on both sides, so writing 0x0c or 0x0C in an expected array makes no
                        // difference.
                        if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                        {
                            // verified is only ever cleared in this method, never set, so it has
                            // to be true before level 1 for a match to be possible. It is not
                            // declared here, so it keeps its value between calls and carries the
                            // result of levels 1 and 2 into level 3.
                            verified = false;
                        }
                        // Each group is copied into a fresh four-byte array and compared in reply
                        // order. The source offset advances by 4 per group: 0, 4, 8, 12.
                        convNbr = new byte[4];
                        // The five-argument form copies four bytes from source offset 4 into
                        // convNbr, starting at index 0. The three-argument call above is the same
                        // copy with a source offset of 0. Group k of any list is read from reply
                        // offset 4k.
                        Array.Copy(retVal, 4, convNbr, 0, 4);
                        // The checks do not stop at the first mismatch. All four groups are
                        // compared even after verified is cleared, and since no command is sent
                        // between them, the later checks can only repeat the same assignment.
                        compNbr = new byte[4] { 0x00, 0x00, 0x02, 0x00 };

                        // Comparing the two strings gives the same answer as comparing the four
                        // bytes one by one, because each byte always becomes exactly two hex
                        // digits and the dashes fall in the same places on both sides.
                        if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                        {
                            // Clearing verified when it is already false changes nothing. No count
                            // or record is kept of which group or which list differed.
                            verified = false;
                        }
                        convNbr = new byte[4];
                        Array.Copy(retVal, 8, convNbr, 0, 4);
                        // Example: reply bytes 8 to 11 of 04 00 02 40 give "04-00-02-40" on both
                        // sides and leave verified as it is. Bytes 04 00 02 41 give "04-00-02-41"
                        // and clear it.
                        compNbr = new byte[4] { 0x04, 0x00, 0x02, 0x40 };

                        if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                        {
                            verified = false;
                        }
                        convNbr = new byte[4];
                        Array.Copy(retVal, 12, convNbr, 0, 4);
                        // At level 3 the same four groups are written at frame bytes 6 to 21, that
                        // is, at reply offset plus 6. This last one, 02-00-02-00, goes to frame
                        // bytes 18 to 21.
                        compNbr = new byte[4] { 0x02, 0x00, 0x02, 0x00 };

                        if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                        {
                            verified = false;
                        }
                        #endregion
                    }
                    else if (_level == 2)
                    {
                        #region Validate AntoIdle Conversion
                        // Device codes are matched by their decimal text. 1201, 1404, 1406, 1407
                        // and 1408 all land here, as would any other code beginning with those two
                        // digits. The single | evaluates both StartsWith calls. They have no side
                        // effects, so the result is the same as with ||.
                        if (_monitor.Connection.DeviceCode.ToString().StartsWith("14")
                            | _monitor.Connection.DeviceCode.ToString().StartsWith("12"))
                        {
                            // Device 1406 compares this list even without the ChannelA bit. The
                            // read is only sent while verified is still true, so a mismatch at
                            // level 1 skips it.
                            if (_monitor.Connection.OptionBits.ChannelA || _monitor.Connection.DeviceCode == 1406)
                            {
                                // No other list has been compared yet in level 2, so at this point
                                // verified reflects only the four level 1 groups and the value it
                                // held before level 1.
                                if (verified)
                                {
                                    data = new byte[6];
                                    data[0] = (byte)(0x27);
                                    data[1] = (byte)(0x00);
                                    data[2] = (byte)(0x0C);
                                    data[3] = (byte)(0x00);
                                    data[4] = (byte)(0x05);
                                    data[5] = (byte)(0x00);
                                    // data[4] value 0x05 is also used by the 3010, 3020, 50 and
                                    // 1836 reads. Each device takes exactly one of these branches,
                                    // so which expected list applies depends only on the device
                                    // code. Twelve groups are compared, so the reply must hold at
                                    // least 48 bytes.
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                    // A null reply here throws before the ChannelB read and the
                                    // rest of level 2, so those lists are not compared on this
                                    // run. verified keeps what level 1 left, and if level 1
                                    // matched, level 3 then sends no writes.
                                    if (retVal == null)
                                    {
                                        throw new Exception();
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, convNbr, 4);
                                    // The first two groups end in 03-40 and the next eight in
                                    // 03-00, so only the first byte tells those ten apart. The
                                    // second byte is 0x00 in every group of this list.
                                    compNbr = new byte[4] { 0x0A, 0x00, 0x03, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 4, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x09, 0x00, 0x03, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 8, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x06, 0x00, 0x03, 0x00 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 12, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x01, 0x00, 0x03, 0x00 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    // The first bytes of the ten 03 groups come in the order 0A,
                                    // 09, 06, 01, 0B, 00, 02, 0D, 03, 0C, which is not numeric
                                    // order. The same groups returned in sorted order would clear
                                    // verified at offset 0.
                                    Array.Copy(retVal, 16, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x0B, 0x00, 0x03, 0x00 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 20, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x00, 0x00, 0x03, 0x00 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 24, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x02, 0x00, 0x03, 0x00 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 28, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x0D, 0x00, 0x03, 0x00 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 32, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x03, 0x00, 0x03, 0x00 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 36, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x0C, 0x00, 0x03, 0x00 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 40, convNbr, 0, 4);
                                    // The last two groups end in 18-40 instead of 03-xx, and their
                                    // first bytes are 0x01 and 0x05. The ChannelB list uses 0x02
                                    // and 0x06 in the same two places.
                                    compNbr = new byte[4] { 0x01, 0x00, 0x18, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    // Offset 44 is the last group read, ending at byte 47. At
                                    // level 3 the ChannelA frame carries it at bytes 50 to 53,
                                    // followed by three zero groups that are never compared.
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 44, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x05, 0x00, 0x18, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }

                                }
                            }
                            // This sits outside the ChannelA test, so it is checked even when
                            // ChannelA is clear, but only while verified is still true. On a
                            // device with both bits, the ChannelA list is compared first, and a
                            // mismatch there skips this read.
                            if (_monitor.Connection.OptionBits.ChannelB && verified)
                            {
                                // When the ChannelA read has already run on this call, retVal
                                // still holds that reply until the command below replaces it. The
                                // ChannelB checks therefore see only their own reply.
                                data = new byte[6];
                                data[0] = (byte)(0x27);
                                data[1] = (byte)(0x00);
                                data[2] = (byte)(0x0C);
                                data[3] = (byte)(0x00);
                                data[4] = (byte)(0x14);
                                data[5] = (byte)(0x00);
                                // Twelve groups again, at least 48 reply bytes, read with data[4]
                                // value 0x14.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                if (retVal == null)
                                {
                                    throw new Exception();
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, convNbr, 4);
                                // Each of the first ten groups equals the matching ChannelA group
                                // with its second byte changed from 0x00 to 0x01.
                                compNbr = new byte[4] { 0x0A, 0x01, 0x03, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 4, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x09, 0x01, 0x03, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 8, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x06, 0x01, 0x03, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 12, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x01, 0x01, 0x03, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 16, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0B, 0x01, 0x03, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 20, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x00, 0x01, 0x03, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 24, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x02, 0x01, 0x03, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 28, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0D, 0x01, 0x03, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 32, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x03, 0x01, 0x03, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 36, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0C, 0x01, 0x03, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }

                                convNbr = new byte[4];
                                Array.Copy(retVal, 40, convNbr, 0, 4);
                                // The last two groups keep 0x00 in their second byte, unlike the
                                // ten before them. The level 3 write for data[4] value 0x14
                                // carries the same two groups.
                                compNbr = new byte[4] { 0x02, 0x00, 0x18, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }

                                convNbr = new byte[4];
                                Array.Copy(retVal, 44, convNbr, 0, 4);
                                // The level 3 ChannelB frame carries this group at bytes 50 to 53.
                                // As with ChannelA, the three zero groups after it are never
                                // compared.
                                compNbr = new byte[4] { 0x06, 0x00, 0x18, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                            }
                        }
                        else
                        {
                            // Only reached for codes that do not start with "14" or "12". Unlike
                            // most reads in level 2, the 3010, 3020, 50 and 1836 reads do not test
                            // verified first. They are sent and compared even after a mismatch at
                            // level 1.
                            if (_monitor.Connection.DeviceCode.ToString() == "3010")
                            {
                                if (_monitor.Connection.DeviceCode.ToString().Length == 4)
                                {
                                    #region 3010
                                    // 3010 and 3020 are tested with separate ifs rather than an
                                    // else-if. A code cannot equal both strings, so at most one of
                                    // the two reads is sent.
                                    data = new byte[6];
                                    data[0] = (byte)(0x27);
                                    data[1] = (byte)(0x00);
                                    data[2] = (byte)(0x07);
                                    data[3] = (byte)(0x00);
                                    data[4] = (byte)(0x05);
                                    data[5] = (byte)(0x00);
                                    // Seven groups are compared, so the reply needs at least 28
                                    // bytes. In this list the changing byte is the last one of
                                    // each group, 0x00 to 0x06, not the first as in the other
                                    // lists.
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                    // No verified test guards this read. If a device 3010 already
                                    // mismatched at level 1 and then returns null here, the throw
                                    // skips the 0x23 read and every later list. Level 3 still
                                    // rewrites all of them, because verified is false.
                                    if (retVal == null)
                                    {
                                        throw new Exception();
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, convNbr, 4);
                                    // Every 3010 group holds 0x00, 0x0C and 0x00 in its first
                                    // three bytes. The group at reply offset 4k must end in the
                                    // value k, so offset 24 ends in 06.
                                    compNbr = new byte[4] { 0x00, 0x0c, 0x00, 0x00 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 4, convNbr, 0, 4);
                                    // Example: reply bytes 4 to 7 of 00 0C 00 01 match. The bytes
                                    // 00 0C 01 00 contain the same values in another order and
                                    // clear verified.
                                    compNbr = new byte[4] { 0x00, 0x0c, 0x00, 0x01 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 8, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x00, 0x0c, 0x00, 0x02 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 12, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x00, 0x0c, 0x00, 0x03 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 16, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x00, 0x0c, 0x00, 0x04 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 20, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x00, 0x0c, 0x00, 0x05 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 24, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x00, 0x0c, 0x00, 0x06 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    #endregion
                                }
                            }
                            // This test runs after the 3010 block whether or not that block ran.
                            // For a code of 3020 the 3010 test was false, so this is the device's
                            // only read at data[4] 0x05.
                            if (_monitor.Connection.DeviceCode.ToString() == "3020")
                            {
                                if (_monitor.Connection.DeviceCode.ToString().Length == 4)
                                {
                                    #region 3020
                                    data = new byte[6];
                                    data[0] = (byte)(0x27);
                                    data[1] = (byte)(0x00);
                                    data[2] = (byte)(0x16);
                                    data[3] = (byte)(0x00);
                                    data[4] = (byte)(0x05);
                                    data[5] = (byte)(0x00);
                                    // 22 groups, so at least 88 reply bytes. The first sixteen run
                                    // 0x20 to 0x2F in the first byte with 00-0C-40 after it. The
                                    // last six end in 00-06-40 with first bytes 00, 01, 02, 03, 05
                                    // and 0A.
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                    if (retVal == null)
                                    {
                                        throw new Exception();
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, convNbr, 4);
                                    // The sixteen 0C groups fill reply offsets 0 to 63 and the six
                                    // 06 groups fill offsets 64 to 87. Inserting a group would
                                    // shift every offset after it, and the 94-byte level 3 frame
                                    // would need the same shift.
                                    compNbr = new byte[4] { 0x20, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 4, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x21, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 8, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x22, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 12, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x23, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 16, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x24, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 20, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x25, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 24, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x26, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 28, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x27, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 32, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x28, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 36, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x29, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 40, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x2A, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 44, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x2B, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 48, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x2C, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 52, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x2D, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 56, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x2E, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 60, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x2F, 0x00, 0x0c, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 64, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x00, 0x00, 0x06, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 68, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x01, 0x00, 0x06, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 72, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x02, 0x00, 0x06, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 76, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x03, 0x00, 0x06, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 80, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x05, 0x00, 0x06, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 84, convNbr, 0, 4);
                                    // The last group read, at offset 84, is written at frame bytes
                                    // 90 to 93, the final four bytes of the 94-byte 3020 write.
                                    compNbr = new byte[4] { 0x0A, 0x00, 0x06, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    #endregion
                                }
                            }
                            // The code "50" does not start with "14" or "12", so it lands in this
                            // branch. The else-if below belongs to this test, which means device
                            // 1836 is only considered when the code is not 50.
                            if (_monitor.Connection.DeviceCode.ToString() == "50")
                            {
                                #region ES3-HZ3 only ... different than the 6000
                                // A device 50 takes no other branch in this else block, so this is
                                // its only read at data[4] 0x05. No option bit or equipment code
                                // is consulted.
                                data = new byte[6];
                                data[0] = (byte)(0x27);
                                data[1] = (byte)(0x00);
                                data[2] = (byte)(0x05);
                                data[3] = (byte)(0x00);
                                data[4] = (byte)(0x05);
                                data[5] = (byte)(0x00);
                                // Five groups, at least 20 reply bytes. They are the 00-06-40
                                // groups of the 3020 list without its 0A group.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                if (retVal == null)
                                {
                                    throw new Exception();
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, convNbr, 4);
                                compNbr = new byte[4] { 0x00, 0x00, 0x06, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 4, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x01, 0x00, 0x06, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 8, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x02, 0x00, 0x06, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 12, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x03, 0x00, 0x06, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 16, convNbr, 0, 4);
                                // The last group read sits at offset 16. The level 3 write for
                                // this device places it at frame bytes 22 to 25, with ten zero
                                // groups from byte 26.
                                compNbr = new byte[4] { 0x05, 0x00, 0x06, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                #endregion
                            }
                            else if (_monitor.Connection.DeviceCode == 1836)
                            {
                                // Equipment codes other than 32770, 32772 and 32769 read nothing
                                // for device 1836 and leave verified as it is. Level 3 writes no
                                // 1836 list for them either.
                                if (_monitor.Connection.EquipmentCode == 32770 || _monitor.Connection.EquipmentCode == 32772)
                                {
                                    // Equipment codes 32770 and 32772 expect the same 23 groups,
                                    // and level 3 sends the same frame for both.
                                    data = new byte[6];
                                    data[0] = (byte)(0x27);
                                    data[1] = (byte)(0x00);
                                    data[2] = (byte)(0x17);
                                    data[3] = (byte)(0x00);
                                    data[4] = (byte)(0x05);
                                    data[5] = (byte)(0x00);
                                    // 23 groups, at least 92 reply bytes. First bytes run 00 to
                                    // 02, 05 to 0A, 10 to 19 and 20 to 23, each followed by
                                    // 00-1A-40. The level 3 write carries the same 23 in this
                                    // order.
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                    if (retVal == null)
                                    {
                                        throw new Exception();
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, convNbr, 4);
                                    // The first bytes skip 03 and 04, 0B to 0F, and 1A to 1F, and
                                    // those gaps must match too. A reply holding the run 00, 01,
                                    // 02, 03 would clear verified at the fourth group, offset 12.
                                    compNbr = new byte[4] { 0x00, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 4, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x01, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 8, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x02, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 12, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x05, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 16, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x06, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 20, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x07, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 24, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x08, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 28, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x09, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 32, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x0A, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 36, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x10, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 40, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x11, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 44, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x12, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 48, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x13, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 52, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x14, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 56, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x15, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 60, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x16, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 64, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x17, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 68, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x18, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 72, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x19, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 76, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x20, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 80, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x21, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 84, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x22, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 88, convNbr, 0, 4);
                                    // Offset 88 holds the last group read here. At level 3 it is
                                    // written at frame bytes 94 to 97, just before the seven zero
                                    // groups.
                                    compNbr = new byte[4] { 0x23, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                }
                                else if (_monitor.Connection.EquipmentCode == 32769)
                                {
                                    // These four groups keep the 1A-40 ending of the 32770/32772
                                    // list but start at 0x30, a first byte that list never uses.
                                    data = new byte[6];
                                    data[0] = (byte)(0x27);
                                    data[1] = (byte)(0x00);
                                    data[2] = (byte)(0x04);
                                    data[3] = (byte)(0x00);
                                    data[4] = (byte)(0x05);
                                    data[5] = (byte)(0x00);
                                    // Four groups with first bytes 0x30 to 0x33, so at least 16
                                    // reply bytes.
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                    if (retVal == null)
                                    {
                                        throw new Exception();
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, convNbr, 4);
                                    compNbr = new byte[4] { 0x30, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 4, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x31, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 8, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x32, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                    convNbr = new byte[4];
                                    Array.Copy(retVal, 12, convNbr, 0, 4);
                                    compNbr = new byte[4] { 0x33, 0x00, 0x1A, 0x40 };

                                    if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                    {
                                        verified = false;
                                    }
                                }
                            }
                        }

                        // Read for every device code, as long as every comparison before it
                        // matched. Nineteen groups, at least 76 reply bytes.
                        if (verified)
                        {
                            #region Validate Estimated Engine Power Conversions
                            // No device test guards this read. A device that matched none of the
                            // code-specific branches above still compares this list, as long as
                            // level 1 matched. After any earlier mismatch, this read and every
                            // later read in level 2 is skipped.
                            data = new byte[6];
                            data[0] = (byte)(0x27);
                            data[1] = (byte)(0x00);
                            data[2] = (byte)(0x13);
                            data[3] = (byte)(0x00);
                            data[4] = (byte)(0x23);
                            data[5] = (byte)(0x00);
                            // This is the one list that level 2 reads for every device, and its
                            // write at level 3 is likewise sent for every device.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 0, convNbr, 0, 4);
                            // The first group ends in 04-40. The next sixteen end in 01-40 with
                            // first bytes 10 to 1F, and the last two end in 11-40 with first bytes
                            // 00 and 01, nineteen groups in all.
                            compNbr = new byte[4] { 0x01, 0x00, 0x04, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 4, convNbr, 0, 4);
                            // Offsets 4 to 64 step through first bytes 10 to 1F in order, one per
                            // group. A reply that lacks one of them shifts every later group, and
                            // verified is cleared at the first shifted offset.
                            compNbr = new byte[4] { 0x10, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 8, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x11, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 12, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x12, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 16, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x13, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 20, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x14, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 24, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x15, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 28, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x16, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 32, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x17, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 36, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x18, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 40, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x19, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 44, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x1A, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 48, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x1B, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 52, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x1C, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 56, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x1D, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 60, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x1E, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 64, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x1F, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 68, convNbr, 0, 4);
                            // Offsets 68 and 72 hold the two 11-40 groups. At level 3 they are
                            // written at frame bytes 74 to 81, ahead of six zero groups.
                            compNbr = new byte[4] { 0x00, 0x00, 0x11, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 72, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x01, 0x00, 0x11, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            #endregion
                        }
                        // Either option bit selects this list whatever the device code. Device
                        // 1407 with either bit set takes this branch and skips its own list at the
                        // same data[4] value, 0x3C.
                        if (_monitor.Connection.OptionBits.EfficencyCalculator
                            || _monitor.Connection.OptionBits.AdvancedPowerManagement)
                        {
                            // verified is tested inside the option-bit branch. When either bit is
                            // set but verified is already false, the else-if for device 1407 is
                            // still skipped, so nothing is read at data[4] 0x3C on this call.
                            if (verified)
                            {
                                #region 9162, advpwrmgt
                                data = new byte[6];
                                data[0] = (byte)(0x27);
                                data[1] = (byte)(0x00);
                                data[2] = (byte)(0x0B);
                                data[3] = (byte)(0x00);
                                data[4] = (byte)(0x3C);
                                data[5] = (byte)(0x00);
                                // Eleven groups, at least 44 reply bytes. Most end in 00-0A-40.
                                // The tenth is 12-00-06-40.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                if (retVal == null)
                                {
                                    throw new Exception();
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, convNbr, 4);
                                // The first bytes run 02, 04, 05, 06, 0C, 0D, 0E, 0F, 15, 12, 0B.
                                // This is not numeric order: 15 comes before 12, and 0B is last.
                                // The level 3 frame keeps this exact order.
                                compNbr = new byte[4] { 0x02, 0x00, 0x0a, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 4, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x04, 0x00, 0x0a, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 8, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x05, 0x00, 0x0a, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 12, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x06, 0x00, 0x0a, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 16, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0c, 0x00, 0x0a, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 20, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0d, 0x00, 0x0a, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 24, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0e, 0x00, 0x0a, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 28, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0f, 0x00, 0x0a, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 32, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x15, 0x00, 0x0a, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 36, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x12, 0x00, 0x06, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 40, convNbr, 0, 4);
                                // The eleventh group, at offset 40, is the last one compared. The
                                // level 3 write carries it at frame bytes 46 to 49 and fills the
                                // rest with zeros.
                                compNbr = new byte[4] { 0x0b, 0x00, 0x0a, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                #endregion
                            }
                        }
                        else if (_monitor.Connection.DeviceCode == 1407 && verified)
                        {
                            #region 4950
                            // Only reached for device 1407 when neither option bit above is set.
                            // Thirteen groups, at least 52 reply bytes. The last group,
                            // 04-00-01-40, does not follow the 00-1E-40 pattern of the twelve
                            // before it.
                            data = new byte[6];
                            data[0] = (byte)(0x27);
                            data[1] = (byte)(0x00);
                            data[2] = (byte)(0x0D);
                            data[3] = (byte)(0x00);
                            data[4] = (byte)(0x3C);
                            data[5] = (byte)(0x00);
                            // This request differs from the option-bit read at the same data[4]
                            // only in data[2], which is 0x0D here and 0x0B there.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, convNbr, 4);
                            // The first bytes run 00 to 08 and then 0A, 0B and 0F, so 09 and 0C to
                            // 0E are absent. A reply with 09 at offset 36 clears verified, because
                            // 0A is expected there.
                            compNbr = new byte[4] { 0x00, 0x00, 0x1e, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 4, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x01, 0x00, 0x1E, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 8, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x02, 0x00, 0x1E, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 12, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x03, 0x00, 0x1E, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 16, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x04, 0x00, 0x1E, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 20, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x05, 0x00, 0x1E, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 24, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x06, 0x00, 0x1E, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 28, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x07, 0x00, 0x1E, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 32, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x08, 0x00, 0x1E, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 36, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x0a, 0x00, 0x1E, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 40, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x0b, 0x00, 0x1E, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 44, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x0f, 0x00, 0x1E, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 48, convNbr, 0, 4);
                            // Offset 48 ends the thirteen groups. At level 3 this 04-00-01-40
                            // group is written at frame bytes 54 to 57.
                            compNbr = new byte[4] { 0x04, 0x00, 0x01, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            #endregion
                        }
                        // 1406 starts with "14", so it has already gone through the ChannelA
                        // comparison as well. Because of the else-if below, 1404 and 1407 never
                        // read this list and 1406 never reads the IgniteOilMeasure list, even
                        // though both use data[2] 0x0F and data[4] 0x50.
                        if (_monitor.Connection.DeviceCode == 1406 && verified)
                        {
                            #region 9160
                            // Device 1406 has already gone through the ChannelA read and the
                            // shared 0x23 read. Because verified is still true, every list read so
                            // far on this call has matched.
                            data = new byte[6];
                            data[0] = (byte)(0x27);
                            data[1] = (byte)(0x00);
                            data[2] = (byte)(0x0F);
                            data[3] = (byte)(0x00);
                            data[4] = (byte)(0x50);
                            data[5] = (byte)(0x00);
                            // Fifteen groups, at least 60 reply bytes. Eleven end in 00-08-40 with
                            // first bytes 00 to 0A, then four end in 50-E0-40 with first bytes 00
                            // to 03.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, convNbr, 4);
                            compNbr = new byte[4] { 0x00, 0x00, 0x08, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 4, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x01, 0x00, 0x08, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 8, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x02, 0x00, 0x08, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 12, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x03, 0x00, 0x08, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 16, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x04, 0x00, 0x08, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 20, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x05, 0x00, 0x08, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 24, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x06, 0x00, 0x08, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 28, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x07, 0x00, 0x08, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 32, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x08, 0x00, 0x08, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 36, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x09, 0x00, 0x08, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 40, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x0a, 0x00, 0x08, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 44, convNbr, 0, 4);
                            // From offset 44 the first byte starts again at 0x00, so first bytes
                            // repeat within this list. Only all four bytes together tell the
                            // groups apart.
                            compNbr = new byte[4] { 0x00, 0x50, 0xe0, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 48, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x01, 0x50, 0xe0, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 52, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x02, 0x50, 0xe0, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 56, convNbr, 0, 4);
                            // Offset 56 is the last group read. The level 3 frame holds it at
                            // bytes 62 to 65.
                            compNbr = new byte[4] { 0x03, 0x50, 0xe0, 0x40 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            #endregion
                        }
                        else if (_monitor.Connection.DeviceCode == 1404
                            || _monitor.Connection.DeviceCode == 1407)
                        {
                            // Only the IgniteOilMeasure bit enables this list. Without it, 1404
                            // and 1407 compare nothing at data[4] value 0x50.
                            if (_monitor.Connection.OptionBits.IgniteOilMeasure
                                && verified)
                            {
                                #region 9085
                                data = new byte[6];
                                data[0] = (byte)(0x27);
                                data[1] = (byte)(0x00);
                                data[2] = (byte)(0x0F);
                                data[3] = (byte)(0x00);
                                data[4] = (byte)(0x50);
                                data[5] = (byte)(0x00);
                                // Fifteen groups, so the reply needs at least 60 bytes. Six
                                // non-zero groups are followed by nine all-zero ones. The zero
                                // groups are compared too, so any non-zero byte at offsets 24 to
                                // 59 clears verified.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                if (retVal == null)
                                {
                                    throw new Exception();
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, convNbr, 4);
                                // The six non-zero groups have first bytes 10 to 15, each followed
                                // by 00-09-40, at offsets 0 to 20.
                                compNbr = new byte[4] { 0x10, 0x00, 0x09, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 4, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x11, 0x00, 0x09, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 8, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x12, 0x00, 0x09, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 12, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x13, 0x00, 0x09, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 16, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x14, 0x00, 0x09, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 20, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x15, 0x00, 0x09, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 24, convNbr, 0, 4);
                                // From offset 24 each group must be 00-00-00-00. A zero group is
                                // compared like any other, so a reply of only 24 bytes throws at
                                // this copy instead of counting as a match.
                                compNbr = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 28, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 32, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 36, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 40, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 44, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 48, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 52, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 56, convNbr, 0, 4);
                                // This is the last zero group compared. The level 3 frame carries
                                // these nine zero groups at bytes 30 to 65.
                                compNbr = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                #endregion
                            }
                        }

                        // A device qualifies in one of three ways: by code alone (6000, 50, 1201),
                        // by code plus option bits, or by code plus equipment code. Examples: 1408
                        // with equipment code 5 or 7 qualifies with no analog bit set, 1404 needs
                        // AnalogInput1 or AnalogInput2, and 1407 qualifies only with TimeRecorder.
                        // The identical condition guards the matching write at level 3. If the two
                        // drift apart, a list can be compared but never written, or written but
                        // never compared.
                        if (_monitor.Connection.DeviceCode == 6000 || _monitor.Connection.DeviceCode == 50
                            || _monitor.Connection.DeviceCode == 1201
                            || (((_monitor.Connection.DeviceCode == 1404 || _monitor.Connection.DeviceCode == 1408)
                            && (_monitor.Connection.OptionBits.AnalogInput1 || _monitor.Connection.OptionBits.AnalogInput2))
                            || (_monitor.Connection.DeviceCode == 1407 && _monitor.Connection.OptionBits.TimeRecorder)
                            || (_monitor.Connection.DeviceCode == 1408 && (_monitor.Connection.EquipmentCode == 5 || _monitor.Connection.EquipmentCode == 7))
                            || (_monitor.Connection.DeviceCode == 3020 && _monitor.Connection.OptionBits.AnalogInput1)))
                        {
                            // The device condition is tested before verified. A qualifying device
                            // that has already mismatched reads nothing here, yet level 3 still
                            // writes this list, because its copy of the condition does not involve
                            // verified.
                            if (verified)
                            {
                                #region channel measure global
                                // Sixteen groups with first bytes 00 to 0F, each followed by
                                // 00-01-40, so at least 64 reply bytes.
                                data = new byte[6];
                                data[0] = (byte)(0x27);
                                data[1] = (byte)(0x00);
                                data[2] = (byte)(0x10);
                                data[3] = (byte)(0x00);
                                data[4] = (byte)(0x64);
                                data[5] = (byte)(0x00);
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                if (retVal == null)
                                {
                                    throw new Exception();
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, convNbr, 4);
                                // Group n, counting from 0, has first byte n and sits at reply
                                // offset 4n, so offset 60 holds 0F-00-01-40.
                                compNbr = new byte[4] { 0x00, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 4, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x01, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 8, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x02, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 12, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x03, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 16, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x04, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 20, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x05, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 24, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x06, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 28, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x07, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 32, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x08, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 36, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x09, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 40, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0a, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 44, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0b, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 48, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0c, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 52, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0d, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 56, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0e, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                convNbr = new byte[4];
                                Array.Copy(retVal, 60, convNbr, 0, 4);
                                compNbr = new byte[4] { 0x0f, 0x00, 0x01, 0x40 };

                                if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                                {
                                    verified = false;
                                }
                                #endregion
                            }
                        }

                        // Device 1407 with TimeRecorder also meets the condition above, so it
                        // compares both lists. This read is skipped when that one mismatched.
                        if (_monitor.Connection.DeviceCode == 1407 && _monitor.Connection.OptionBits.TimeRecorder
                            && verified)
                        {
                            #region 4900 TR
                            // verified is still true here, so every list read earlier in level 2
                            // matched, including the 0x64 list this device also qualifies for.
                            data = new byte[6];
                            data[0] = (byte)(0x27);
                            data[1] = (byte)(0x00);
                            data[2] = (byte)(0x12);
                            data[3] = (byte)(0x00);
                            data[4] = (byte)(0x78);
                            data[5] = (byte)(0x00);
                            // Eighteen groups, at least 72 reply bytes. These end in 1F-00 rather
                            // than a 40 byte. The first two have 0x00 in the second byte; the
                            // other sixteen have 0x01 there, with first bytes 00 to 0F.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, convNbr, 4);
                            // First bytes 00 and 01 each occur twice in this list: 00 at offsets 0
                            // and 8, and 01 at offsets 4 and 12. The two occurrences differ only
                            // in the second byte.
                            compNbr = new byte[4] { 0x00, 0x00, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 4, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x01, 0x00, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 8, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x00, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 12, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x01, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 16, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x02, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 20, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x03, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 24, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x04, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 28, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x05, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 32, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x06, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 36, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x07, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 40, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x08, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 44, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x09, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 48, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x0A, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 52, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x0B, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 56, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x0C, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 60, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x0D, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 64, convNbr, 0, 4);
                            compNbr = new byte[4] { 0x0E, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            convNbr = new byte[4];
                            Array.Copy(retVal, 68, convNbr, 0, 4);
                            // Offset 68 is the last group read. At level 3 it is written at frame
                            // bytes 74 to 77, followed by two zero groups.
                            compNbr = new byte[4] { 0x0f, 0x01, 0x1F, 0x00 };

                            if (BitConverter.ToString(convNbr) != BitConverter.ToString(compNbr))
                            {
                                verified = false;
                            }
                            #endregion
                        }
                        #endregion
                    }
                    else if (_level == 3)
                    {
                        // A single mismatch at level 1 or 2 makes this block write every list that
                        // applies to the device, not only the one that differed. No reply to these
                        // writes is read, and each write is sent whatever happened with the one
                        // before it.
                        if (!verified)
                        {
                            #region Setup Auxiliary Conversion
                            // This write carries the same four groups level 1 compares, in the
                            // same order, plus one zero group. The length is 6 + 5 × 4 = 26, and
                            // data[2] is 5. It is sent for every device, whatever its code.
                            data = new byte[26];
                            // The writes go out in the same order as the level 2 reads. First come
                            // the 0x05 and 0x14 lists or the 3010, 3020, 50 or 1836 list, then
                            // 0x23, then the optional 0x3C, 0x50, 0x64 and 0x78 lists.
                            data[0] = (byte)(0x26);
                            data[1] = (byte)(0x00);
                            data[2] = (byte)(0x05);
                            data[3] = (byte)(0x00);
                            data[4] = (byte)(0x00);
                            data[5] = (byte)(0x00);
                            // Frame bytes 6 to 9 hold 00-00-04-40, the group level 1 expects at
                            // reply offset 0. Throughout level 3, a group read at reply offset r
                            // is written at frame byte r + 6.
                            data[6] = (byte)(0x00);
                            data[7] = (byte)(0x00);
                            data[8] = (byte)(0x04);
                            data[9] = (byte)(0x40);
                            data[10] = (byte)(0x00);
                            data[11] = (byte)(0x00);
                            data[12] = (byte)(0x02);
                            data[13] = (byte)(0x00);
                            data[14] = (byte)(0x04);
                            data[15] = (byte)(0x00);
                            data[16] = (byte)(0x02);
                            data[17] = (byte)(0x40);
                            data[18] = (byte)(0x02);
                            data[19] = (byte)(0x00);
                            data[20] = (byte)(0x02);
                            data[21] = (byte)(0x00);
                            // Bytes 22 to 25 form the fifth group, all zero. Level 1 compares
                            // reply offsets 0 to 15 only, so this group is never checked.
                            data[22] = (byte)(0x00);
                            data[23] = (byte)(0x00);
                            data[24] = (byte)(0x00);
                            data[25] = (byte)(0x00);
                            // Only an exception thrown inside executeCommand stops the writes
                            // after this one. It also skips the clock step and leaves the flags
                            // unset. The next call, at level 4, then does nothing, and the call
                            // after that sets both flags.
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

                            // Both channel lists are written for every device whose code starts
                            // with "14" or "12", whatever ChannelA and ChannelB say. Level 2
                            // compares them only when those bits are set, or, for the first list,
                            // when the code is 1406.
                            if (_monitor.Connection.DeviceCode.ToString().StartsWith("14")
                                | _monitor.Connection.DeviceCode.ToString().StartsWith("12"))
                            {
                                // 66 bytes = 6 + 15 × 4. The first twelve groups are the twelve
                                // that level 2 compares for data[4] value 0x05, in the same order.
                                // The last three groups are zero.
                                data = new byte[66];
                                data[0] = (byte)(0x26);
                                data[1] = (byte)(0x00);
                                data[2] = (byte)(0x0F);
                                data[3] = (byte)(0x00);
                                data[4] = (byte)(0x05);
                                data[5] = (byte)(0x00);
                                // Frame bytes 6 to 9 give 0A-00-03-40, the group the ChannelA read
                                // expects at reply offset 0.
                                data[6] = (byte)(0x0A);
                                data[7] = (byte)(0x00);
                                data[8] = (byte)(0x03);
                                data[9] = (byte)(0x40);
                                data[10] = (byte)(0x09);
                                data[11] = (byte)(0x00);
                                data[12] = (byte)(0x03);
                                data[13] = (byte)(0x40);
                                data[14] = (byte)(0x06);
                                data[15] = (byte)(0x00);
                                data[16] = (byte)(0x03);
                                data[17] = (byte)(0x00);
                                data[18] = (byte)(0x01);
                                data[19] = (byte)(0x00);
                                data[20] = (byte)(0x03);
                                data[21] = (byte)(0x00);
                                data[22] = (byte)(0x0B);
                                data[23] = (byte)(0x00);
                                data[24] = (byte)(0x03);
                                data[25] = (byte)(0x00);
                                data[26] = (byte)(0x00);
                                data[27] = (byte)(0x00);
                                data[28] = (byte)(0x03);
                                data[29] = (byte)(0x00);
                                data[30] = (byte)(0x02);
                                data[31] = (byte)(0x00);
                                data[32] = (byte)(0x03);
                                data[33] = (byte)(0x00);
                                data[34] = (byte)(0x0D);
                                data[35] = (byte)(0x00);
                                data[36] = (byte)(0x03);
                                data[37] = (byte)(0x00);
                                data[38] = (byte)(0x03);
                                data[39] = (byte)(0x00);
                                data[40] = (byte)(0x03);
                                data[41] = (byte)(0x00);
                                data[42] = (byte)(0x0C);
                                data[43] = (byte)(0x00);
                                data[44] = (byte)(0x03);
                                data[45] = (byte)(0x00);
                                data[46] = (byte)(0x01);
                                data[47] = (byte)(0x00);
                                // Bytes 46 to 53 hold 01-00-18-40 and 05-00-18-40, the groups read
                                // at reply offsets 40 and 44.
                                data[48] = (byte)(0x18);
                                data[49] = (byte)(0x40);
                                data[50] = (byte)(0x05);
                                data[51] = (byte)(0x00);
                                data[52] = (byte)(0x18);
                                data[53] = (byte)(0x40);
                                // Every element of a new byte array starts at zero in C#, so
                                // padding groups are zero whether or not each byte is assigned.
                                data[54] = (byte)(0x00);
                                data[55] = (byte)(0x00);
                                data[56] = (byte)(0x00);
                                data[57] = (byte)(0x00);
                                data[58] = (byte)(0x00);
                                data[59] = (byte)(0x00);
                                data[60] = (byte)(0x00);
                                data[61] = (byte)(0x00);
                                data[62] = (byte)(0x00);
                                data[63] = (byte)(0x00);
                                data[64] = (byte)(0x00);
                                data[65] = (byte)(0x00);
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

                                // Same frame as the list before it, for data[4] value 0x14. Ten
                                // groups with 0x01 in the second byte come first, then 02-00-18-40
                                // and 06-00-18-40, matching the ChannelB comparison, then three
                                // zero groups.
                                data = new byte[66];
                                data[0] = (byte)(0x26);
                                data[1] = (byte)(0x00);
                                data[2] = (byte)(0x0F);
                                data[3] = (byte)(0x00);
                                data[4] = (byte)(0x14);
                                data[5] = (byte)(0x00);
                                data[6] = (byte)(0x0A);
                                // Every fourth byte from 7 to 43 is the second byte of one of the
                                // first ten groups and carries 0x01. Bytes 47 and 51 go back to
                                // 0x00 for the two 18-40 groups.
                                data[7] = (byte)(0x01);
                                data[8] = (byte)(0x03);
                                data[9] = (byte)(0x40);
                                data[10] = (byte)(0x09);
                                data[11] = (byte)(0x01);
                                data[12] = (byte)(0x03);
                                data[13] = (byte)(0x40);
                                data[14] = (byte)(0x06);
                                data[15] = (byte)(0x01);
                                data[16] = (byte)(0x03);
                                data[17] = (byte)(0x00);
                                data[18] = (byte)(0x01);
                                data[19] = (byte)(0x01);
                                data[20] = (byte)(0x03);
                                data[21] = (byte)(0x00);
                                data[22] = (byte)(0x0B);
                                data[23] = (byte)(0x01);
                                data[24] = (byte)(0x03);
                                data[25] = (byte)(0x00);
                                data[26] = (byte)(0x00);
                                data[27] = (byte)(0x01);
                                data[28] = (byte)(0x03);
                                data[29] = (byte)(0x00);
                                data[30] = (byte)(0x02);
                                data[31] = (byte)(0x01);
                                data[32] = (byte)(0x03);
                                data[33] = (byte)(0x00);
                                data[34] = (byte)(0x0D);
                                data[35] = (byte)(0x01);
                                data[36] = (byte)(0x03);
                                data[37] = (byte)(0x00);
                                data[38] = (byte)(0x03);
                                data[39] = (byte)(0x01);
                                data[40] = (byte)(0x03);
                                data[41] = (byte)(0x00);
                                data[42] = (byte)(0x0C);
                                data[43] = (byte)(0x01);
                                data[44] = (byte)(0x03);
                                data[45] = (byte)(0x00);
                                data[46] = (byte)(0x02);
                                data[47] = (byte)(0x00);
                                data[48] = (byte)(0x18);
                                data[49] = (byte)(0x40);
                                data[50] = (byte)(0x06);
                                data[51] = (byte)(0x00);
                                data[52] = (byte)(0x18);
                                data[53] = (byte)(0x40);
                                data[54] = (byte)(0x00);
                                data[55] = (byte)(0x00);
                                data[56] = (byte)(0x00);
                                data[57] = (byte)(0x00);
                                data[58] = (byte)(0x00);
                                data[59] = (byte)(0x00);
                                data[60] = (byte)(0x00);
                                data[61] = (byte)(0x00);
                                data[62] = (byte)(0x00);
                                data[63] = (byte)(0x00);
                                data[64] = (byte)(0x00);
                                data[65] = (byte)(0x00);
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

                            }
                            else
                            {
                                // The 3010 and 3020 tests are separate ifs, as at level 2. Only
                                // the else-if that follows the "50" test ties it to the 1836
                                // branch.
                                if (_monitor.Connection.DeviceCode.ToString() == "3010")
                                {
                                    if (_monitor.Connection.DeviceCode.ToString().Length == 4)
                                    {
                                        #region 3010
                                        // 66 bytes: the seven groups 00-0C-00-00 to 00-0C-00-06
                                        // from the 3010 comparison, then eight zero groups.
                                        data = new byte[66];
                                        // This frame declares fifteen groups, while the level 2
                                        // read for this device declares seven. The eight extra
                                        // groups are zero and are never compared.
                                        data[0] = (byte)(0x26);
                                        data[1] = (byte)(0x00);
                                        data[2] = (byte)(0x0F);
                                        data[3] = (byte)(0x00);
                                        data[4] = (byte)(0x05);
                                        data[5] = (byte)(0x00);
                                        data[6] = (byte)(0x00);
                                        // Bytes 6 to 9 hold 00-0C-00-00. In each following group
                                        // only the fourth byte rises by one, reaching 06 at byte
                                        // 33.
                                        data[7] = (byte)(0x0C);
                                        data[8] = (byte)(0x00);
                                        data[9] = (byte)(0x00);
                                        data[10] = (byte)(0x00);
                                        data[11] = (byte)(0x0C);
                                        data[12] = (byte)(0x00);
                                        data[13] = (byte)(0x01);
                                        data[14] = (byte)(0x00);
                                        data[15] = (byte)(0x0C);
                                        data[16] = (byte)(0x00);
                                        data[17] = (byte)(0x02);
                                        data[18] = (byte)(0x00);
                                        data[19] = (byte)(0x0C);
                                        data[20] = (byte)(0x00);
                                        data[21] = (byte)(0x03);
                                        data[22] = (byte)(0x00);
                                        data[23] = (byte)(0x0C);
                                        data[24] = (byte)(0x00);
                                        data[25] = (byte)(0x04);
                                        data[26] = (byte)(0x00);
                                        data[27] = (byte)(0x0C);
                                        data[28] = (byte)(0x00);
                                        data[29] = (byte)(0x05);
                                        data[30] = (byte)(0x00);
                                        data[31] = (byte)(0x0C);
                                        data[32] = (byte)(0x00);
                                        data[33] = (byte)(0x06);
                                        data[34] = (byte)(0x00);
                                        data[35] = (byte)(0x00);
                                        data[36] = (byte)(0x00);
                                        data[37] = (byte)(0x00);
                                        data[38] = (byte)(0x00);
                                        data[39] = (byte)(0x00);
                                        data[40] = (byte)(0x00);
                                        data[41] = (byte)(0x00);
                                        data[42] = (byte)(0x00);
                                        data[43] = (byte)(0x00);
                                        data[44] = (byte)(0x00);
                                        data[45] = (byte)(0x00);
                                        data[46] = (byte)(0x00);
                                        data[47] = (byte)(0x00);
                                        data[48] = (byte)(0x00);
                                        data[49] = (byte)(0x00);
                                        data[50] = (byte)(0x00);
                                        data[51] = (byte)(0x00);
                                        data[52] = (byte)(0x00);
                                        data[53] = (byte)(0x00);
                                        data[54] = (byte)(0x00);
                                        data[55] = (byte)(0x00);
                                        data[56] = (byte)(0x00);
                                        data[57] = (byte)(0x00);
                                        data[58] = (byte)(0x00);
                                        data[59] = (byte)(0x00);
                                        data[60] = (byte)(0x00);
                                        data[61] = (byte)(0x00);
                                        data[62] = (byte)(0x00);
                                        data[63] = (byte)(0x00);
                                        data[64] = (byte)(0x00);
                                        data[65] = (byte)(0x00);
                                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                        #endregion
                                    }
                                }

                                // Like the 3010 test above it, this is an if of its own. A code of
                                // 3010 reaches this test and fails it.
                                if (_monitor.Connection.DeviceCode.ToString() == "3020")
                                {
                                    if (_monitor.Connection.DeviceCode.ToString().Length == 4)
                                    {
                                        #region 3020
                                        // 94 bytes = 6 + 22 × 4, with no zero padding. All 22
                                        // groups are the ones level 2 compares for 3020, in the
                                        // same order.
                                        data = new byte[94];
                                        // This is the only write here whose data[2] equals that of
                                        // its read, 0x16 in both. Every other frame declares more
                                        // groups than its read compares.
                                        data[0] = (byte)(0x26);
                                        data[1] = (byte)(0x00);
                                        data[2] = (byte)(0x16);
                                        data[3] = (byte)(0x00);
                                        data[4] = (byte)(0x05);
                                        data[5] = (byte)(0x00);
                                        // Byte 6 starts the 0x20 run, and byte 66, the first byte
                                        // of the sixteenth group, holds 0x2F.
                                        data[6] = (byte)(0x20);
                                        data[7] = (byte)(0x00);
                                        data[8] = (byte)(0x0C);
                                        data[9] = (byte)(0x40);
                                        data[10] = (byte)(0x21);
                                        data[11] = (byte)(0x00);
                                        data[12] = (byte)(0x0C);
                                        data[13] = (byte)(0x40);
                                        data[14] = (byte)(0x22);
                                        data[15] = (byte)(0x00);
                                        data[16] = (byte)(0x0C);
                                        data[17] = (byte)(0x40);
                                        data[18] = (byte)(0x23);
                                        data[19] = (byte)(0x00);
                                        data[20] = (byte)(0x0C);
                                        data[21] = (byte)(0x40);
                                        data[22] = (byte)(0x24);
                                        data[23] = (byte)(0x00);
                                        data[24] = (byte)(0x0C);
                                        data[25] = (byte)(0x40);
                                        data[26] = (byte)(0x25);
                                        data[27] = (byte)(0x00);
                                        data[28] = (byte)(0x0C);
                                        data[29] = (byte)(0x40);
                                        data[30] = (byte)(0x26);
                                        data[31] = (byte)(0x00);
                                        data[32] = (byte)(0x0C);
                                        data[33] = (byte)(0x40);
                                        data[34] = (byte)(0x27);
                                        data[35] = (byte)(0x00);
                                        data[36] = (byte)(0x0C);
                                        data[37] = (byte)(0x40);
                                        data[38] = (byte)(0x28);
                                        data[39] = (byte)(0x00);
                                        data[40] = (byte)(0x0C);
                                        data[41] = (byte)(0x40);
                                        data[42] = (byte)(0x29);
                                        data[43] = (byte)(0x00);
                                        data[44] = (byte)(0x0C);
                                        data[45] = (byte)(0x40);
                                        data[46] = (byte)(0x2A);
                                        data[47] = (byte)(0x00);
                                        data[48] = (byte)(0x0C);
                                        data[49] = (byte)(0x40);
                                        data[50] = (byte)(0x2B);
                                        data[51] = (byte)(0x00);
                                        data[52] = (byte)(0x0C);
                                        data[53] = (byte)(0x40);
                                        data[54] = (byte)(0x2C);
                                        data[55] = (byte)(0x00);
                                        data[56] = (byte)(0x0C);
                                        data[57] = (byte)(0x40);
                                        data[58] = (byte)(0x2D);
                                        data[59] = (byte)(0x00);
                                        data[60] = (byte)(0x0C);
                                        data[61] = (byte)(0x40);
                                        data[62] = (byte)(0x2E);
                                        data[63] = (byte)(0x00);
                                        data[64] = (byte)(0x0C);
                                        data[65] = (byte)(0x40);
                                        data[66] = (byte)(0x2F);
                                        data[67] = (byte)(0x00);
                                        data[68] = (byte)(0x0C);
                                        data[69] = (byte)(0x40);
                                        // Byte 70 begins the six 06-40 groups, which are read at
                                        // reply offset 64.
                                        data[70] = (byte)(0x00);
                                        data[71] = (byte)(0x00);
                                        data[72] = (byte)(0x06);
                                        data[73] = (byte)(0x40);
                                        data[74] = (byte)(0x01);
                                        data[75] = (byte)(0x00);
                                        data[76] = (byte)(0x06);
                                        data[77] = (byte)(0x40);
                                        data[78] = (byte)(0x02);
                                        data[79] = (byte)(0x00);
                                        data[80] = (byte)(0x06);
                                        data[81] = (byte)(0x40);
                                        data[82] = (byte)(0x03);
                                        data[83] = (byte)(0x00);
                                        data[84] = (byte)(0x06);
                                        data[85] = (byte)(0x40);
                                        data[86] = (byte)(0x05);
                                        data[87] = (byte)(0x00);
                                        data[88] = (byte)(0x06);
                                        data[89] = (byte)(0x40);
                                        data[90] = (byte)(0x0a);
                                        data[91] = (byte)(0x00);
                                        data[92] = (byte)(0x06);
                                        data[93] = (byte)(0x40);
                                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                        #endregion
                                    }
                                }
                                // This if is followed by an else-if. A code of 50 writes this list
                                // and never reaches the 1836 test, while 3010 and 3020 reach that
                                // test and fail it.
                                if (_monitor.Connection.DeviceCode.ToString() == "50") 
                                {
                                    // The five groups from the device 50 comparison, then ten zero
                                    // groups, fifteen in all.
                                    data = new byte[66];
                                    data[0] = (byte)(0x26);
                                    data[1] = (byte)(0x00);
                                    data[2] = (byte)(0x0F);
                                    data[3] = (byte)(0x00);
                                    data[4] = (byte)(0x05);
                                    data[5] = (byte)(0x00);
                                    // Frame bytes 6 to 25 hold the five groups read at reply
                                    // offsets 0 to 16, in the same order.
                                    data[6] = (byte)(0x00);
                                    data[7] = (byte)(0x00);
                                    data[8] = (byte)(0x06);
                                    data[9] = (byte)(0x40);
                                    data[10] = (byte)(0x01);
                                    data[11] = (byte)(0x00);
                                    data[12] = (byte)(0x06);
                                    data[13] = (byte)(0x40);
                                    data[14] = (byte)(0x02);
                                    data[15] = (byte)(0x00);
                                    data[16] = (byte)(0x06);
                                    data[17] = (byte)(0x40);
                                    data[18] = (byte)(0x03);
                                    data[19] = (byte)(0x00);
                                    data[20] = (byte)(0x06);
                                    data[21] = (byte)(0x40);
                                    data[22] = (byte)(0x05);
                                    data[23] = (byte)(0x00);
                                    data[24] = (byte)(0x06);
                                    data[25] = (byte)(0x40);
                                    data[26] = (byte)(0x00);
                                    data[27] = (byte)(0x00);
                                    data[28] = (byte)(0x00);
                                    data[29] = (byte)(0x00);
                                    data[30] = (byte)(0x00);
                                    data[31] = (byte)(0x00);
                                    data[32] = (byte)(0x00);
                                    data[33] = (byte)(0x00);
                                    data[34] = (byte)(0x00);
                                    data[35] = (byte)(0x00);
                                    data[36] = (byte)(0x00);
                                    data[37] = (byte)(0x00);
                                    data[38] = (byte)(0x00);
                                    data[39] = (byte)(0x00);
                                    data[40] = (byte)(0x00);
                                    data[41] = (byte)(0x00);
                                    data[42] = (byte)(0x00);
                                    data[43] = (byte)(0x00);
                                    data[44] = (byte)(0x00);
                                    data[45] = (byte)(0x00);
                                    data[46] = (byte)(0x00);
                                    data[47] = (byte)(0x00);
                                    data[48] = (byte)(0x00);
                                    data[49] = (byte)(0x00);
                                    data[50] = (byte)(0x00);
                                    data[51] = (byte)(0x00);
                                    data[52] = (byte)(0x00);
                                    data[53] = (byte)(0x00);
                                    data[54] = (byte)(0x00);
                                    data[55] = (byte)(0x00);
                                    data[56] = (byte)(0x00);
                                    data[57] = (byte)(0x00);
                                    data[58] = (byte)(0x00);
                                    data[59] = (byte)(0x00);
                                    data[60] = (byte)(0x00);
                                    data[61] = (byte)(0x00);
                                    data[62] = (byte)(0x00);
                                    data[63] = (byte)(0x00);
                                    data[64] = (byte)(0x00);
                                    data[65] = (byte)(0x00);
                                    _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                }
                                else if(_monitor.Connection.DeviceCode==1836)
                                {
                                    // Other equipment codes get no 1836 write, just as they get no
                                    // 1836 read.
                                    if(_monitor.Connection.EquipmentCode == 32770 || _monitor.Connection.EquipmentCode == 32772)
                                    {
                                        #region es8,ca8
                                        // 126 bytes = 6 + 30 × 4: the 23 groups from the
                                        // 32770/32772 comparison, then seven zero groups.
                                        data = new byte[126];
                                        data[0] = (byte)(0x26);
                                        data[1] = (byte)(0x00);
                                        data[2] = (byte)(0x1E);
                                        data[3] = (byte)(0x00);
                                        data[4] = (byte)(0x05);
                                        data[5] = (byte)(0x00);
                                        // Bytes 6 to 97 hold the 23 groups, the last starting with
                                        // 0x23 at byte 94. Bytes 98 to 125 are the seven zero
                                        // groups.
                                        data[6] = (byte)(0x00);
                                        data[7] = (byte)(0x00);
                                        data[8] = (byte)(0x1a);
                                        data[9] = (byte)(0x40);
                                        data[10] = (byte)(0x01);
                                        data[11] = (byte)(0x00);
                                        data[12] = (byte)(0x1a);
                                        data[13] = (byte)(0x40);
                                        data[14] = (byte)(0x02);
                                        data[15] = (byte)(0x00);
                                        data[16] = (byte)(0x1a);
                                        data[17] = (byte)(0x40);
                                        data[18] = (byte)(0x05);
                                        data[19] = (byte)(0x00);
                                        data[20] = (byte)(0x1a);
                                        data[21] = (byte)(0x40);
                                        data[22] = (byte)(0x06);
                                        data[23] = (byte)(0x00);
                                        data[24] = (byte)(0x1a);
                                        data[25] = (byte)(0x40);
                                        data[26] = (byte)(0x07);
                                        data[27] = (byte)(0x00);
                                        data[28] = (byte)(0x1a);
                                        data[29] = (byte)(0x40);
                                        data[30] = (byte)(0x08);
                                        data[31] = (byte)(0x00);
                                        data[32] = (byte)(0x1a);
                                        data[33] = (byte)(0x40);
                                        data[34] = (byte)(0x09);
                                        data[35] = (byte)(0x00);
                                        data[36] = (byte)(0x1a);
                                        data[37] = (byte)(0x40);
                                        data[38] = (byte)(0x0a);
                                        data[39] = (byte)(0x00);
                                        data[40] = (byte)(0x1a);
                                        data[41] = (byte)(0x40);
                                        data[42] = (byte)(0x10);
                                        data[43] = (byte)(0x00);
                                        data[44] = (byte)(0x1a);
                                        data[45] = (byte)(0x40);
                                        data[46] = (byte)(0x11);
                                        data[47] = (byte)(0x00);
                                        data[48] = (byte)(0x1a);
                                        data[49] = (byte)(0x40);
                                        data[50] = (byte)(0x12);
                                        data[51] = (byte)(0x00);
                                        data[52] = (byte)(0x1a);
                                        data[53] = (byte)(0x40);
                                        data[54] = (byte)(0x13);
                                        data[55] = (byte)(0x00);
                                        data[56] = (byte)(0x1a);
                                        data[57] = (byte)(0x40);
                                        data[58] = (byte)(0x14);
                                        data[59] = (byte)(0x00);
                                        data[60] = (byte)(0x1a);
                                        data[61] = (byte)(0x40);
                                        data[62] = (byte)(0x15);
                                        data[63] = (byte)(0x00);
                                        data[64] = (byte)(0x1a);
                                        data[65] = (byte)(0x40);
                                        data[66] = (byte)(0x16);
                                        data[67] = (byte)(0x00);
                                        data[68] = (byte)(0x1a);
                                        data[69] = (byte)(0x40);
                                        data[70] = (byte)(0x17);
                                        data[71] = (byte)(0x00);
                                        data[72] = (byte)(0x1a);
                                        data[73] = (byte)(0x40);
                                        data[74] = (byte)(0x18);
                                        data[75] = (byte)(0x00);
                                        data[76] = (byte)(0x1a);
                                        data[77] = (byte)(0x40);
                                        data[78] = (byte)(0x19);
                                        data[79] = (byte)(0x00);
                                        data[80] = (byte)(0x1a);
                                        data[81] = (byte)(0x40);
                                        data[82] = (byte)(0x20);
                                        data[83] = (byte)(0x00);
                                        data[84] = (byte)(0x1a);
                                        data[85] = (byte)(0x40);
                                        data[86] = (byte)(0x21);
                                        data[87] = (byte)(0x00);
                                        data[88] = (byte)(0x1a);
                                        data[89] = (byte)(0x40);
                                        data[90] = (byte)(0x22);
                                        data[91] = (byte)(0x00);
                                        data[92] = (byte)(0x1a);
                                        data[93] = (byte)(0x40);
                                        data[94] = (byte)(0x23);
                                        data[95] = (byte)(0x00);
                                        data[96] = (byte)(0x1a);
                                        data[97] = (byte)(0x40);
                                        data[98] = (byte)(0x00);
                                        data[99] = (byte)(0x00);
                                        data[100] = (byte)(0x00);
                                        data[101] = (byte)(0x00);
                                        data[102] = (byte)(0x00);
                                        data[103] = (byte)(0x00);
                                        data[104] = (byte)(0x00);
                                        data[105] = (byte)(0x00);
                                        data[106] = (byte)(0x00);
                                        data[107] = (byte)(0x00);
                                        data[108] = (byte)(0x00);
                                        data[109] = (byte)(0x00);
                                        data[110] = (byte)(0x00);
                                        data[111] = (byte)(0x00);
                                        data[112] = (byte)(0x00);
                                        data[113] = (byte)(0x00);
                                        data[114] = (byte)(0x00);
                                        data[115] = (byte)(0x00);
                                        data[116] = (byte)(0x00);
                                        data[117] = (byte)(0x00);
                                        data[118] = (byte)(0x00);
                                        data[119] = (byte)(0x00);
                                        data[120] = (byte)(0x00);
                                        data[121] = (byte)(0x00);
                                        data[122] = (byte)(0x00);
                                        data[123] = (byte)(0x00);
                                        data[124] = (byte)(0x00);
                                        data[125] = (byte)(0x00);
                                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                        #endregion
                                    }
                                    else if(_monitor.Connection.EquipmentCode == 32769)
                                    {
                                        #region es8DL,ca8DL
                                        // The same 126-byte frame with only four non-zero groups,
                                        // first bytes 0x30 to 0x33, matching the 32769 comparison.
                                        // The other 26 groups are zero.
                                        data = new byte[126];
                                        // This frame has the same six-byte header as the
                                        // 32770/32772 frame. Its only non-zero bytes after the
                                        // header are at 6 to 21, so the two frames differ from
                                        // byte 6 onward.
                                        data[0] = (byte)(0x26);
                                        data[1] = (byte)(0x00);
                                        data[2] = (byte)(0x1E);
                                        data[3] = (byte)(0x00);
                                        data[4] = (byte)(0x05);
                                        data[5] = (byte)(0x00);
                                        data[6] = (byte)(0x30);
                                        data[7] = (byte)(0x00);
                                        data[8] = (byte)(0x1a);
                                        data[9] = (byte)(0x40);
                                        data[10] = (byte)(0x31);
                                        data[11] = (byte)(0x00);
                                        data[12] = (byte)(0x1a);
                                        data[13] = (byte)(0x40);
                                        data[14] = (byte)(0x32);
                                        data[15] = (byte)(0x00);
                                        data[16] = (byte)(0x1a);
                                        data[17] = (byte)(0x40);
                                        data[18] = (byte)(0x33);
                                        data[19] = (byte)(0x00);
                                        data[20] = (byte)(0x1a);
                                        data[21] = (byte)(0x40);
                                        data[22] = (byte)(0x00);
                                        data[23] = (byte)(0x00);
                                        data[24] = (byte)(0x00);
                                        data[25] = (byte)(0x00);
                                        data[26] = (byte)(0x00);
                                        data[27] = (byte)(0x00);
                                        data[28] = (byte)(0x00);
                                        data[29] = (byte)(0x00);
                                        data[30] = (byte)(0x00);
                                        data[31] = (byte)(0x00);
                                        data[32] = (byte)(0x00);
                                        data[33] = (byte)(0x00);
                                        data[34] = (byte)(0x00);
                                        data[35] = (byte)(0x00);
                                        data[36] = (byte)(0x00);
                                        data[37] = (byte)(0x00);
                                        data[38] = (byte)(0x00);
                                        data[39] = (byte)(0x00);
                                        data[40] = (byte)(0x00);
                                        data[41] = (byte)(0x00);
                                        data[42] = (byte)(0x00);
                                        data[43] = (byte)(0x00);
                                        data[44] = (byte)(0x00);
                                        data[45] = (byte)(0x00);
                                        data[46] = (byte)(0x00);
                                        data[47] = (byte)(0x00);
                                        data[48] = (byte)(0x00);
                                        data[49] = (byte)(0x00);
                                        data[50] = (byte)(0x00);
                                        data[51] = (byte)(0x00);
                                        data[52] = (byte)(0x00);
                                        data[53] = (byte)(0x00);
                                        data[54] = (byte)(0x00);
                                        data[55] = (byte)(0x00);
                                        data[56] = (byte)(0x00);
                                        data[57] = (byte)(0x00);
                                        data[58] = (byte)(0x00);
                                        data[59] = (byte)(0x00);
                                        data[60] = (byte)(0x00);
                                        data[61] = (byte)(0x00);
                                        data[62] = (byte)(0x00);
                                        data[63] = (byte)(0x00);
                                        data[64] = (byte)(0x00);
                                        data[65] = (byte)(0x00);
                                        data[66] = (byte)(0x00);
                                        data[67] = (byte)(0x00);
                                        data[68] = (byte)(0x00);
                                        data[69] = (byte)(0x00);
                                        data[70] = (byte)(0x00);
                                        data[71] = (byte)(0x00);
                                        data[72] = (byte)(0x00);
                                        data[73] = (byte)(0x00);
                                        data[74] = (byte)(0x00);
                                        data[75] = (byte)(0x00);
                                        data[76] = (byte)(0x00);
                                        data[77] = (byte)(0x00);
                                        data[78] = (byte)(0x00);
                                        data[79] = (byte)(0x00);
                                        data[80] = (byte)(0x00);
                                        data[81] = (byte)(0x00);
                                        data[82] = (byte)(0x00);
                                        data[83] = (byte)(0x00);
                                        data[84] = (byte)(0x00);
                                        data[85] = (byte)(0x00);
                                        data[86] = (byte)(0x00);
                                        data[87] = (byte)(0x00);
                                        data[88] = (byte)(0x00);
                                        data[89] = (byte)(0x00);
                                        data[90] = (byte)(0x00);
                                        data[91] = (byte)(0x00);
                                        data[92] = (byte)(0x00);
                                        data[93] = (byte)(0x00);
                                        data[94] = (byte)(0x00);
                                        data[95] = (byte)(0x00);
                                        data[96] = (byte)(0x00);
                                        data[97] = (byte)(0x00);
                                        data[98] = (byte)(0x00);
                                        data[99] = (byte)(0x00);
                                        data[100] = (byte)(0x00);
                                        data[101] = (byte)(0x00);
                                        data[102] = (byte)(0x00);
                                        data[103] = (byte)(0x00);
                                        data[104] = (byte)(0x00);
                                        data[105] = (byte)(0x00);
                                        data[106] = (byte)(0x00);
                                        data[107] = (byte)(0x00);
                                        data[108] = (byte)(0x00);
                                        data[109] = (byte)(0x00);
                                        data[110] = (byte)(0x00);
                                        data[111] = (byte)(0x00);
                                        data[112] = (byte)(0x00);
                                        data[113] = (byte)(0x00);
                                        data[114] = (byte)(0x00);
                                        data[115] = (byte)(0x00);
                                        data[116] = (byte)(0x00);
                                        data[117] = (byte)(0x00);
                                        data[118] = (byte)(0x00);
                                        data[119] = (byte)(0x00);
                                        data[120] = (byte)(0x00);
                                        data[121] = (byte)(0x00);
                                        data[122] = (byte)(0x00);
                                        data[123] = (byte)(0x00);
                                        data[124] = (byte)(0x00);
                                        data[125] = (byte)(0x00);
                                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                        #endregion
                                    }
                                }
                            }

                            // Written for every device. 106 bytes = 6 + 25 × 4: the 19 groups
                            // level 2 compares for data[4] value 0x23, in order, then six zero
                            // groups.
                            data = new byte[106];
                            data[0] =  (byte)(0x26);
                            data[1] =  (byte)(0x00);
                            data[2] =  (byte)(0x19);
                            data[3] =  (byte)(0x00);
                            data[4] =  (byte)(0x23 );
                            data[5] =  (byte)(0x00 );
                            // Bytes 6 to 9 hold 01-00-04-40. The sixteen 01-40 groups follow at
                            // bytes 10 to 73, with 0x1f at byte 70.
                            data[6] =  (byte)(0x01 );
                            data[7] =  (byte)(0x00 );
                            data[8] =  (byte)(0x04);
                            data[9] =  (byte)(0x40 );
                            data[10] = (byte)(0x10 );
                            data[11] = (byte)(0x00 );
                            data[12] = (byte)(0x01 );
                            data[13] = (byte)(0x40 );
                            data[14] = (byte)(0x11 );
                            data[15] = (byte)(0x00 );
                            data[16] = (byte)(0x01 );
                            data[17] = (byte)(0x40 );
                            data[18] = (byte)(0x12 );
                            data[19] = (byte)(0x00 );
                            data[20] = (byte)(0x01 );
                            data[21] = (byte)(0x40 );
                            data[22] = (byte)(0x13 );
                            data[23] = (byte)(0x00 );
                            data[24] = (byte)(0x01 );
                            data[25] = (byte)(0x40 );
                            data[26] = (byte)(0x14 );
                            data[27] = (byte)(0x00 );
                            data[28] = (byte)(0x01 );
                            data[29] = (byte)(0x40 );
                            data[30] = (byte)(0x15 );
                            data[31] = (byte)(0x00 );
                            data[32] = (byte)(0x01 );
                            data[33] = (byte)(0x40 );
                            data[34] = (byte)(0x16 );
                            data[35] = (byte)(0x00 );
                            data[36] = (byte)(0x01 );
                            data[37] = (byte)(0x40 );
                            data[38] = (byte)(0x17 );
                            data[39] = (byte)(0x00 );
                            data[40] = (byte)(0x01 );
                            data[41] = (byte)(0x40 );
                            data[42] = (byte)(0x18 );
                            data[43] = (byte)(0x00 );
                            data[44] = (byte)(0x01 );
                            data[45] = (byte)(0x40 );
                            data[46] = (byte)(0x19 );
                            data[47] = (byte)(0x00 );
                            data[48] = (byte)(0x01 );
                            data[49] = (byte)(0x40 );
                            data[50] = (byte)(0x1a );
                            data[51] = (byte)(0x00 );
                            data[52] = (byte)(0x01 );
                            data[53] = (byte)(0x40 );
                            data[54] = (byte)(0x1b );
                            data[55] = (byte)(0x00 );
                            data[56] = (byte)(0x01 );
                            data[57] = (byte)(0x40 );
                            data[58] = (byte)(0x1c );
                            data[59] = (byte)(0x00 );
                            data[60] = (byte)(0x01 );
                            data[61] = (byte)(0x40 );
                            data[62] = (byte)(0x1d );
                            data[63] = (byte)(0x00 );
                            data[64] = (byte)(0x01 );
                            data[65] = (byte)(0x40 );
                            data[66] = (byte)(0x1e );
                            data[67] = (byte)(0x00 );
                            data[68] = (byte)(0x01 );
                            data[69] = (byte)(0x40 );
                            data[70] = (byte)(0x1f );
                            data[71] = (byte)(0x00 );
                            data[72] = (byte)(0x01 );
                            data[73] = (byte)(0x40 );
                            // Bytes 74 to 81 hold 00-00-11-40 and 01-00-11-40, the groups read at
                            // reply offsets 68 and 72.
                            data[74] = (byte)(0x00 );
                            data[75] = (byte)(0x00 );
                            data[76] = (byte)(0x11 );
                            data[77] = (byte)(0x40 );
                            data[78] = (byte)(0x01 );
                            data[79] = (byte)(0x00 );
                            data[80] = (byte)(0x11 );
                            data[81] = (byte)(0x40 );
                            data[82] = (byte)(0x00 );
                            data[83] = (byte)(0x00 );
                            data[84] = (byte)(0x00 );
                            data[85] = (byte)(0x00 );
                            data[86] = (byte)(0x00 );
                            data[87] = (byte)(0x00 );
                            data[88] = (byte)(0x00 );
                            data[89] = (byte)(0x00 );
                            data[90] = (byte)(0x00 );
                            data[91] = (byte)(0x00 );
                            data[92] = (byte)(0x00 );
                            data[93] = (byte)(0x00 );
                            data[94] = (byte)(0x00 );
                            data[95] = (byte)(0x00 );
                            data[96] = (byte)(0x00 );
                            data[97] = (byte)(0x00 );
                            data[98] = (byte)(0x00 );
                            data[99] = (byte)(0x00 );
                            data[100] = (byte)(0x00 );
                            data[101] = (byte)(0x00 );
                            data[102] = (byte)(0x00 );
                            data[103] = (byte)(0x00 );
                            data[104] = (byte)(0x00 );
                            data[105] = (byte)(0x00 );
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);


                            // This makes the same choice as level 2. Either option bit selects
                            // this list for data[4] value 0x3c. Only when both bits are clear does
                            // device 1407 get its own list for the same data[4] value.
                            if (_monitor.Connection.OptionBits.EfficencyCalculator
                                || _monitor.Connection.OptionBits.AdvancedPowerManagement)
                            {
                                // data[2] is 0x14, and 6 + 20 × 4 = 86, which is exactly how many
                                // bytes are assigned. Bytes 86 to 105 of the 106-byte array are
                                // never set and stay zero. Eleven non-zero groups are followed by
                                // nine zero groups.
                                data = new byte[106];
                                data[0] =  (byte)(0x26);
                                data[1] =  (byte)(0x00);
                                data[2] =  (byte)(0x14);
                                data[3] =  (byte)(0x00);
                                data[4] =  (byte)(0x3c);
                                data[5] =  (byte)(0x00);
                                // Bytes 6 to 49 carry the eleven groups in the order level 2
                                // expects them, including 0x15 before 0x12 and 0x0b last.
                                data[6] =  (byte)(0x02);
                                data[7] =  (byte)(0x00);
                                data[8] =  (byte)(0x0a);
                                data[9] =  (byte)(0x40);
                                data[10] = (byte)(0x04);
                                data[11] = (byte)(0x00);
                                data[12] = (byte)(0x0a);
                                data[13] = (byte)(0x40);
                                data[14] = (byte)(0x05);
                                data[15] = (byte)(0x00);
                                data[16] = (byte)(0x0a);
                                data[17] = (byte)(0x40);
                                data[18] = (byte)(0x06);
                                data[19] = (byte)(0x00);
                                data[20] = (byte)(0x0a);
                                data[21] = (byte)(0x40);
                                data[22] = (byte)(0x0c);
                                data[23] = (byte)(0x00);
                                data[24] = (byte)(0x0a);
                                data[25] = (byte)(0x40);
                                data[26] = (byte)(0x0d);
                                data[27] = (byte)(0x00);
                                data[28] = (byte)(0x0a);
                                data[29] = (byte)(0x40);
                                data[30] = (byte)(0x0e);
                                data[31] = (byte)(0x00);
                                data[32] = (byte)(0x0a);
                                data[33] = (byte)(0x40);
                                data[34] = (byte)(0x0f);
                                data[35] = (byte)(0x00);
                                data[36] = (byte)(0x0a);
                                data[37] = (byte)(0x40);
                                data[38] = (byte)(0x15);
                                data[39] = (byte)(0x00);
                                data[40] = (byte)(0x0a);
                                data[41] = (byte)(0x40);
                                data[42] = (byte)(0x12);
                                data[43] = (byte)(0x00);
                                data[44] = (byte)(0x06);
                                data[45] = (byte)(0x40);
                                data[46] = (byte)(0x0b);
                                data[47] = (byte)(0x00);
                                data[48] = (byte)(0x0a);
                                data[49] = (byte)(0x40);
                                data[50] = (byte)(0x00);
                                data[51] = (byte)(0x00);
                                data[52] = (byte)(0x00);
                                data[53] = (byte)(0x00);
                                data[54] = (byte)(0x00);
                                data[55] = (byte)(0x00);
                                data[56] = (byte)(0x00);
                                data[57] = (byte)(0x00);
                                data[58] = (byte)(0x00);
                                data[59] = (byte)(0x00);
                                data[60] = (byte)(0x00);
                                data[61] = (byte)(0x00);
                                data[62] = (byte)(0x00);
                                data[63] = (byte)(0x00);
                                data[64] = (byte)(0x00);
                                data[65] = (byte)(0x00);
                                data[66] = (byte)(0x00);
                                data[67] = (byte)(0x00);
                                data[68] = (byte)(0x00);
                                data[69] = (byte)(0x00);
                                data[70] = (byte)(0x00);
                                data[71] = (byte)(0x00);
                                data[72] = (byte)(0x00);
                                data[73] = (byte)(0x00);
                                data[74] = (byte)(0x00);
                                data[75] = (byte)(0x00);
                                data[76] = (byte)(0x00);
                                data[77] = (byte)(0x00);
                                data[78] = (byte)(0x00);
                                data[79] = (byte)(0x00);
                                data[80] = (byte)(0x00);
                                data[81] = (byte)(0x00);
                                data[82] = (byte)(0x00);
                                data[83] = (byte)(0x00);
                                data[84] = (byte)(0x00);
                                data[85] = (byte)(0x00);
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            }
                            else if (_monitor.Connection.DeviceCode == 1407)
                            {
                                // The 13 groups level 2 compares for device 1407 at data[4] value
                                // 0x3c, in order, then seven zero groups. As with every data[2]
                                // 0x14 frame here, bytes 86 to 105 are never assigned.
                                data = new byte[106];
                                data[0] =  (byte)(0x26);
                                data[1] =  (byte)(0x00);
                                data[2] =  (byte)(0x14);
                                data[3] =  (byte)(0x00);
                                data[4] =  (byte)(0x3c);
                                data[5] =  (byte)(0x00);
                                // Bytes 6 to 57 hold the thirteen groups. The last one,
                                // 04-00-01-40, sits at bytes 54 to 57.
                                data[6] =  (byte)(0x00);
                                data[7] =  (byte)(0x00);
                                data[8] =  (byte)(0x1e);
                                data[9] =  (byte)(0x40);
                                data[10] = (byte)(0x01);
                                data[11] = (byte)(0x00);
                                data[12] = (byte)(0x1e);
                                data[13] = (byte)(0x40);
                                data[14] = (byte)(0x02);
                                data[15] = (byte)(0x00);
                                data[16] = (byte)(0x1e);
                                data[17] = (byte)(0x40);
                                data[18] = (byte)(0x03);
                                data[19] = (byte)(0x00);
                                data[20] = (byte)(0x1e);
                                data[21] = (byte)(0x40);
                                data[22] = (byte)(0x04);
                                data[23] = (byte)(0x00);
                                data[24] = (byte)(0x1e);
                                data[25] = (byte)(0x40);
                                data[26] = (byte)(0x05);
                                data[27] = (byte)(0x00);
                                data[28] = (byte)(0x1e);
                                data[29] = (byte)(0x40);
                                data[30] = (byte)(0x06);
                                data[31] = (byte)(0x00);
                                data[32] = (byte)(0x1e);
                                data[33] = (byte)(0x40);
                                data[34] = (byte)(0x07);
                                data[35] = (byte)(0x00);
                                data[36] = (byte)(0x1e);
                                data[37] = (byte)(0x40);
                                data[38] = (byte)(0x08);
                                data[39] = (byte)(0x00);
                                data[40] = (byte)(0x1e);
                                data[41] = (byte)(0x40);
                                data[42] = (byte)(0x0a);
                                data[43] = (byte)(0x00);
                                data[44] = (byte)(0x1e);
                                data[45] = (byte)(0x40);
                                data[46] = (byte)(0x0b);
                                data[47] = (byte)(0x00);
                                data[48] = (byte)(0x1e);
                                data[49] = (byte)(0x40);
                                data[50] = (byte)(0x0f);
                                data[51] = (byte)(0x00);
                                data[52] = (byte)(0x1e);
                                data[53] = (byte)(0x40);
                                data[54] = (byte)(0x04);
                                data[55] = (byte)(0x00);
                                data[56] = (byte)(0x01);
                                data[57] = (byte)(0x40);
                                data[58] = (byte)(0x00);
                                data[59] = (byte)(0x00);
                                data[60] = (byte)(0x00);
                                data[61] = (byte)(0x00);
                                data[62] = (byte)(0x00);
                                data[63] = (byte)(0x00);
                                data[64] = (byte)(0x00);
                                data[65] = (byte)(0x00);
                                data[66] = (byte)(0x00);
                                data[67] = (byte)(0x00);
                                data[68] = (byte)(0x00);
                                data[69] = (byte)(0x00);
                                data[70] = (byte)(0x00);
                                data[71] = (byte)(0x00);
                                data[72] = (byte)(0x00);
                                data[73] = (byte)(0x00);
                                data[74] = (byte)(0x00);
                                data[75] = (byte)(0x00);
                                data[76] = (byte)(0x00);
                                data[77] = (byte)(0x00);
                                data[78] = (byte)(0x00);
                                data[79] = (byte)(0x00);
                                data[80] = (byte)(0x00);
                                data[81] = (byte)(0x00);
                                data[82] = (byte)(0x00);
                                data[83] = (byte)(0x00);
                                data[84] = (byte)(0x00);
                                data[85] = (byte)(0x00);
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            }
                            // This pairing matches level 2. 1406 gets its own list for data[4]
                            // value 0x50, while 1404 and 1407 get the IgniteOilMeasure list only
                            // when that bit is set.
                            if (_monitor.Connection.DeviceCode == 1406)
                            {
                                // Fifteen groups matching the 1406 comparison: eleven ending in
                                // 00-08-40, then four ending in 50-E0-40. Five zero groups follow.
                                data = new byte[106];
                                data[0] =  (byte)(0x26);
                                data[1] =  (byte)(0x00);
                                data[2] =  (byte)(0x14);
                                data[3] =  (byte)(0x00);
                                data[4] =  (byte)(0x50 );
                                data[5] =  (byte)(0x00 );
                                // Bytes 6 to 49 hold the eleven 08-40 groups, and bytes 50 to 65
                                // hold the four 50-E0-40 groups read at reply offsets 44 to 56.
                                data[6] =  (byte)(0x00 );
                                data[7] =  (byte)(0x00 );
                                data[8] =  (byte)(0x08 );
                                data[9] =  (byte)(0x40 );
                                data[10] = (byte)(0x01 );
                                data[11] = (byte)(0x00 );
                                data[12] = (byte)(0x08 );
                                data[13] = (byte)(0x40 );
                                data[14] = (byte)(0x02 );
                                data[15] = (byte)(0x00 );
                                data[16] = (byte)(0x08 );
                                data[17] = (byte)(0x40 );
                                data[18] = (byte)(0x03 );
                                data[19] = (byte)(0x00 );
                                data[20] = (byte)(0x08 );
                                data[21] = (byte)(0x40 );
                                data[22] = (byte)(0x04 );
                                data[23] = (byte)(0x00 );
                                data[24] = (byte)(0x08 );
                                data[25] = (byte)(0x40 );
                                data[26] = (byte)(0x05 );
                                data[27] = (byte)(0x00 );
                                data[28] = (byte)(0x08 );
                                data[29] = (byte)(0x40 );
                                data[30] = (byte)(0x06 );
                                data[31] = (byte)(0x00 );
                                data[32] = (byte)(0x08 );
                                data[33] = (byte)(0x40 );
                                data[34] = (byte)(0x07 );
                                data[35] = (byte)(0x00 );
                                data[36] = (byte)(0x08 );
                                data[37] = (byte)(0x40 );
                                data[38] = (byte)(0x08 );
                                data[39] = (byte)(0x00 );
                                data[40] = (byte)(0x08 );
                                data[41] = (byte)(0x40 );
                                data[42] = (byte)(0x09 );
                                data[43] = (byte)(0x00 );
                                data[44] = (byte)(0x08 );
                                data[45] = (byte)(0x40 );
                                data[46] = (byte)(0x0a );
                                data[47] = (byte)(0x00 );
                                data[48] = (byte)(0x08 );
                                data[49] = (byte)(0x40 );
                                data[50] = (byte)(0x00 );
                                data[51] = (byte)(0x50 );
                                data[52] = (byte)(0xe0 );
                                data[53] = (byte)(0x40 );
                                data[54] = (byte)(0x01 );
                                data[55] = (byte)(0x50 );
                                data[56] = (byte)(0xe0 );
                                data[57] = (byte)(0x40 );
                                data[58] = (byte)(0x02 );
                                data[59] = (byte)(0x50 );
                                data[60] = (byte)(0xe0 );
                                data[61] = (byte)(0x40 );
                                data[62] = (byte)(0x03 );
                                data[63] = (byte)(0x50 );
                                data[64] = (byte)(0xe0 );
                                data[65] = (byte)(0x40 );
                                data[66] = (byte)(0x00 );
                                data[67] = (byte)(0x00 );
                                data[68] = (byte)(0x00 );
                                data[69] = (byte)(0x00 );
                                data[70] = (byte)(0x00 );
                                data[71] = (byte)(0x00 );
                                data[72] = (byte)(0x00 );
                                data[73] = (byte)(0x00 );
                                data[74] = (byte)(0x00 );
                                data[75] = (byte)(0x00 );
                                data[76] = (byte)(0x00 );
                                data[77] = (byte)(0x00 );
                                data[78] = (byte)(0x00 );
                                data[79] = (byte)(0x00 );
                                data[80] = (byte)(0x00 );
                                data[81] = (byte)(0x00 );
                                data[82] = (byte)(0x00 );
                                data[83] = (byte)(0x00 );
                                data[84] = (byte)(0x00 );
                                data[85] = (byte)(0x00 );
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            }
                            else if (_monitor.Connection.DeviceCode == 1404
                                || _monitor.Connection.DeviceCode == 1407)
                            {
                                if (_monitor.Connection.OptionBits.IgniteOilMeasure)
                                {
                                    // Six non-zero groups, then fourteen zero groups. Level 2
                                    // compares the six plus the first nine zero groups, so those
                                    // zeros are part of what must match on the next run.
                                    data = new byte[106];
                                    data[0] =  (byte)(0x26);
                                    data[1] =  (byte)(0x00);
                                    data[2] =  (byte)(0x14);
                                    data[3] =  (byte)(0x00);
                                    data[4] =  (byte)(0x50);
                                    data[5] =  (byte)(0x00);
                                    // Bytes 6 to 29 hold the six groups with first bytes 10 to 15.
                                    // Every byte from 30 on is zero.
                                    data[6] =  (byte)(0x10);
                                    data[7] =  (byte)(0x00);
                                    data[8] =  (byte)(0x09);
                                    data[9] =  (byte)(0x40 );
                                    data[10] = (byte)(0x11 );
                                    data[11] = (byte)(0x00 );
                                    data[12] = (byte)(0x09 );
                                    data[13] = (byte)(0x40 );
                                    data[14] = (byte)(0x12 );
                                    data[15] = (byte)(0x00 );
                                    data[16] = (byte)(0x09 );
                                    data[17] = (byte)(0x40 );
                                    data[18] = (byte)(0x13 );
                                    data[19] = (byte)(0x00 );
                                    data[20] = (byte)(0x09 );
                                    data[21] = (byte)(0x40 );
                                    data[22] = (byte)(0x14 );
                                    data[23] = (byte)(0x00 );
                                    data[24] = (byte)(0x09 );
                                    data[25] = (byte)(0x40 );
                                    data[26] = (byte)(0x15 );
                                    data[27] = (byte)(0x00 );
                                    data[28] = (byte)(0x09 );
                                    data[29] = (byte)(0x40 );
                                    data[30] = (byte)(0x00 );
                                    data[31] = (byte)(0x00 );
                                    data[32] = (byte)(0x00 );
                                    data[33] = (byte)(0x00 );
                                    data[34] = (byte)(0x00 );
                                    data[35] = (byte)(0x00 );
                                    data[36] = (byte)(0x00 );
                                    data[37] = (byte)(0x00 );
                                    data[38] = (byte)(0x00 );
                                    data[39] = (byte)(0x00 );
                                    data[40] = (byte)(0x00 );
                                    data[41] = (byte)(0x00 );
                                    data[42] = (byte)(0x00 );
                                    data[43] = (byte)(0x00 );
                                    data[44] = (byte)(0x00 );
                                    data[45] = (byte)(0x00 );
                                    data[46] = (byte)(0x00 );
                                    data[47] = (byte)(0x00 );
                                    data[48] = (byte)(0x00 );
                                    data[49] = (byte)(0x00 );
                                    data[50] = (byte)(0x00 );
                                    data[51] = (byte)(0x00 );
                                    data[52] = (byte)(0x00 );
                                    data[53] = (byte)(0x00 );
                                    data[54] = (byte)(0x00 );
                                    data[55] = (byte)(0x00 );
                                    data[56] = (byte)(0x00 );
                                    data[57] = (byte)(0x00 );
                                    data[58] = (byte)(0x00 );
                                    data[59] = (byte)(0x00 );
                                    data[60] = (byte)(0x00 );
                                    data[61] = (byte)(0x00 );
                                    data[62] = (byte)(0x00 );
                                    data[63] = (byte)(0x00 );
                                    data[64] = (byte)(0x00 );
                                    data[65] = (byte)(0x00 );
                                    data[66] = (byte)(0x00 );
                                    data[67] = (byte)(0x00 );
                                    data[68] = (byte)(0x00 );
                                    data[69] = (byte)(0x00 );
                                    data[70] = (byte)(0x00 );
                                    data[71] = (byte)(0x00 );
                                    data[72] = (byte)(0x00 );
                                    data[73] = (byte)(0x00 );
                                    data[74] = (byte)(0x00 );
                                    data[75] = (byte)(0x00 );
                                    data[76] = (byte)(0x00 );
                                    data[77] = (byte)(0x00 );
                                    data[78] = (byte)(0x00 );
                                    data[79] = (byte)(0x00 );
                                    data[80] = (byte)(0x00 );
                                    data[81] = (byte)(0x00 );
                                    data[82] = (byte)(0x00 );
                                    data[83] = (byte)(0x00 );
                                    data[84] = (byte)(0x00 );
                                    data[85] = (byte)(0x00 );
                                    _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                                }
                            }
                            // This must stay identical to the condition on the level 2 read for
                            // data[4] value 0x64, so the list that is compared is the list that
                            // gets written.
                            if (_monitor.Connection.DeviceCode == 6000 || _monitor.Connection.DeviceCode == 50
                                || _monitor.Connection.DeviceCode == 1201
                                || (((_monitor.Connection.DeviceCode == 1404 || _monitor.Connection.DeviceCode == 1408)
                                && (_monitor.Connection.OptionBits.AnalogInput1 || _monitor.Connection.OptionBits.AnalogInput2))
                                || (_monitor.Connection.DeviceCode == 1407 && _monitor.Connection.OptionBits.TimeRecorder)
                                || (_monitor.Connection.DeviceCode == 1408 && (_monitor.Connection.EquipmentCode == 5 || _monitor.Connection.EquipmentCode == 7))
                                || (_monitor.Connection.DeviceCode == 3020 && _monitor.Connection.OptionBits.AnalogInput1)))
                            {
                                // Sixteen groups with first bytes 00 to 0f, each followed by
                                // 00-01-40, matching the level 2 list for data[4] value 0x64. Four
                                // zero groups follow.
                                data = new byte[106];
                                data[0] =  (byte)(0x26);
                                data[1] =  (byte)(0x00);
                                data[2] =  (byte)(0x14);
                                data[3] =  (byte)(0x00);
                                data[4] =  (byte)(0x64);
                                data[5] =  (byte)(0x00);
                                // Group n, counting from 0, sits at bytes 6 + 4n to 9 + 4n and has
                                // first byte n. For n = 15 that is bytes 66 to 69, starting with
                                // 0x0f.
                                data[6] =  (byte)(0x00);
                                data[7] =  (byte)(0x00);
                                data[8] =  (byte)(0x01);
                                data[9] =  (byte)(0x40 );
                                data[10] = (byte)(0x01 );
                                data[11] = (byte)(0x00 );
                                data[12] = (byte)(0x01 );
                                data[13] = (byte)(0x40 );
                                data[14] = (byte)(0x02 );
                                data[15] = (byte)(0x00 );
                                data[16] = (byte)(0x01 );
                                data[17] = (byte)(0x40 );
                                data[18] = (byte)(0x03 );
                                data[19] = (byte)(0x00 );
                                data[20] = (byte)(0x01 );
                                data[21] = (byte)(0x40 );
                                data[22] = (byte)(0x04 );
                                data[23] = (byte)(0x00 );
                                data[24] = (byte)(0x01 );
                                data[25] = (byte)(0x40 );
                                data[26] = (byte)(0x05 );
                                data[27] = (byte)(0x00 );
                                data[28] = (byte)(0x01 );
                                data[29] = (byte)(0x40 );
                                data[30] = (byte)(0x06 );
                                data[31] = (byte)(0x00 );
                                data[32] = (byte)(0x01 );
                                data[33] = (byte)(0x40 );
                                data[34] = (byte)(0x07 );
                                data[35] = (byte)(0x00 );
                                data[36] = (byte)(0x01 );
                                data[37] = (byte)(0x40 );
                                data[38] = (byte)(0x08 );
                                data[39] = (byte)(0x00 );
                                data[40] = (byte)(0x01 );
                                data[41] = (byte)(0x40 );
                                data[42] = (byte)(0x09 );
                                data[43] = (byte)(0x00 );
                                data[44] = (byte)(0x01 );
                                data[45] = (byte)(0x40 );
                                data[46] = (byte)(0x0a );
                                data[47] = (byte)(0x00 );
                                data[48] = (byte)(0x01 );
                                data[49] = (byte)(0x40 );
                                data[50] = (byte)(0x0b );
                                data[51] = (byte)(0x00 );
                                data[52] = (byte)(0x01 );
                                data[53] = (byte)(0x40 );
                                data[54] = (byte)(0x0c );
                                data[55] = (byte)(0x00 );
                                data[56] = (byte)(0x01 );
                                data[57] = (byte)(0x40 );
                                data[58] = (byte)(0x0d );
                                data[59] = (byte)(0x00 );
                                data[60] = (byte)(0x01 );
                                data[61] = (byte)(0x40 );
                                data[62] = (byte)(0x0e );
                                data[63] = (byte)(0x00 );
                                data[64] = (byte)(0x01 );
                                data[65] = (byte)(0x40 );
                                data[66] = (byte)(0x0f );
                                data[67] = (byte)(0x00 );
                                data[68] = (byte)(0x01 );
                                data[69] = (byte)(0x40 );
                                data[70] = (byte)(0x00 );
                                data[71] = (byte)(0x00 );
                                data[72] = (byte)(0x00 );
                                data[73] = (byte)(0x00 );
                                data[74] = (byte)(0x00 );
                                data[75] = (byte)(0x00 );
                                data[76] = (byte)(0x00 );
                                data[77] = (byte)(0x00 );
                                data[78] = (byte)(0x00 );
                                data[79] = (byte)(0x00 );
                                data[80] = (byte)(0x00 );
                                data[81] = (byte)(0x00 );
                                data[82] = (byte)(0x00 );
                                data[83] = (byte)(0x00 );
                                data[84] = (byte)(0x00 );
                                data[85] = (byte)(0x00 );
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            }
                            // Device 1407 with TimeRecorder also meets the condition above, so it
                            // receives both the 0x64 list and this 0x78 list.
                            if (_monitor.Connection.DeviceCode == 1407
                                && _monitor.Connection.OptionBits.TimeRecorder)
                            {
                                // Eighteen groups: 00-00-1f-00 and 01-00-1f-00, then 00-01-1f-00
                                // to 0f-01-1f-00, matching the level 2 list for data[4] value
                                // 0x78. Two zero groups follow.
                                data = new byte[106];
                                data[0] =  (byte)(0x26);
                                data[1] =  (byte)(0x00);
                                data[2] =  (byte)(0x14);
                                data[3] =  (byte)(0x00);
                                data[4] =  (byte)(0x78);
                                data[5] =  (byte)(0x00);
                                // Bytes 6 to 13 hold the two 00-00 groups, and bytes 14 to 77 hold
                                // the sixteen groups with 0x01 as second byte. Byte 74 holds 0x0f.
                                data[6] =  (byte)(0x00);
                                data[7] =  (byte)(0x00);
                                data[8] =  (byte)(0x1f);
                                data[9] =  (byte)(0x00);
                                data[10] = (byte)(0x01);
                                data[11] = (byte)(0x00);
                                data[12] = (byte)(0x1f);
                                data[13] = (byte)(0x00);
                                data[14] = (byte)(0x00);
                                data[15] = (byte)(0x01);
                                data[16] = (byte)(0x1f);
                                data[17] = (byte)(0x00);
                                data[18] = (byte)(0x01);
                                data[19] = (byte)(0x01);
                                data[20] = (byte)(0x1f);
                                data[21] = (byte)(0x00);
                                data[22] = (byte)(0x02);
                                data[23] = (byte)(0x01);
                                data[24] = (byte)(0x1f);
                                data[25] = (byte)(0x00);
                                data[26] = (byte)(0x03);
                                data[27] = (byte)(0x01);
                                data[28] = (byte)(0x1f);
                                data[29] = (byte)(0x00);
                                data[30] = (byte)(0x04);
                                data[31] = (byte)(0x01);
                                data[32] = (byte)(0x1f);
                                data[33] = (byte)(0x00);
                                data[34] = (byte)(0x05);
                                data[35] = (byte)(0x01);
                                data[36] = (byte)(0x1f);
                                data[37] = (byte)(0x00);
                                data[38] = (byte)(0x06);
                                data[39] = (byte)(0x01);
                                data[40] = (byte)(0x1f);
                                data[41] = (byte)(0x00);
                                data[42] = (byte)(0x07);
                                data[43] = (byte)(0x01);
                                data[44] = (byte)(0x1f);
                                data[45] = (byte)(0x00);
                                data[46] = (byte)(0x08);
                                data[47] = (byte)(0x01);
                                data[48] = (byte)(0x1f);
                                data[49] = (byte)(0x00);
                                data[50] = (byte)(0x09);
                                data[51] = (byte)(0x01);
                                data[52] = (byte)(0x1f);
                                data[53] = (byte)(0x00);
                                data[54] = (byte)(0x0a);
                                data[55] = (byte)(0x01);
                                data[56] = (byte)(0x1f);
                                data[57] = (byte)(0x00);
                                data[58] = (byte)(0x0b);
                                data[59] = (byte)(0x01);
                                data[60] = (byte)(0x1f);
                                data[61] = (byte)(0x00);
                                data[62] = (byte)(0x0c);
                                data[63] = (byte)(0x01);
                                data[64] = (byte)(0x1f);
                                data[65] = (byte)(0x00);
                                data[66] = (byte)(0x0d);
                                data[67] = (byte)(0x01);
                                data[68] = (byte)(0x1f);
                                data[69] = (byte)(0x00);
                                data[70] = (byte)(0x0e);
                                data[71] = (byte)(0x01);
                                data[72] = (byte)(0x1f);
                                data[73] = (byte)(0x00);
                                data[74] = (byte)(0x0f);
                                data[75] = (byte)(0x01);
                                data[76] = (byte)(0x1f);
                                data[77] = (byte)(0x00);
                                data[78] = (byte)(0x00);
                                data[79] = (byte)(0x00);
                                data[80] = (byte)(0x00);
                                data[81] = (byte)(0x00);
                                data[82] = (byte)(0x00);
                                data[83] = (byte)(0x00);
                                data[84] = (byte)(0x00);
                                data[85] = (byte)(0x00);
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            }
                            #endregion
                        }

                        // Runs at level 3 whether or not the lists were rewritten. All three
                        // conditions must hold. Firmware 207 or lower, a device without the SDCard
                        // option bit, or AutoSynchronizeClock set to false leaves the logger clock
                        // untouched.
                        if(_monitor.Connection.Firmware >= 208
                            && _monitor.Connection.OptionBits.SDCard
                            && _monitor.AutoSynchronizeClock)
                        {
                            // This read and the write below go through ETHERNET_INSTRUCTION, not
                            // SD_CARD_INSTRUCTION like the list commands.
                            data = new byte[2];
                            // The clock read is two bytes, 0x0A then 0x00, with no count byte or
                            // list byte. The clock write below starts with 0x0B, 0x00.
                            data[0] = 0x0A;
                            data[1] = 0x00;
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            // If bcdStampToDateTime throws on the reply, the catch ends the call
                            // here. The clock is left as it is, and the flags stay unset until the
                            // final branch on a later call.
                            DateTime dt = Misc.bcdStampToDateTime(retVal, 0, 0);
                            // The result is positive when the logger clock is behind and negative
                            // when it is ahead. The logger time is treated as UTC, since it is
                            // compared with DateTime.Now converted to universal time.
                            TimeSpan delta = DateTime.Now.ToUniversalTime().Subtract(dt);
                            // A drift of exactly five minutes or less, either way, is left alone.
                            // Example: logger at 12:00:00 and PC at 12:04:59 UTC gives 4.98
                            // minutes and no write. PC at 12:05:01 gives 5.02 minutes, and the
                            // logger clock is rewritten.
                            if(delta.TotalMinutes > 5 || delta.TotalMinutes < -5)
                            {
                                // Ten bytes: 0x0B and 0x00, data[2], and the seven bytes filled in
                                // below.
                                data = new byte[10];
                                data[0] = (byte)(0x0B);
                                data[1] = (byte)(0x00);
                                // convNbr is reused here as a plain buffer for the stamp. Nothing
                                // later in this level reads the comparison contents it held
                                // before.
                                convNbr = Misc.dateTimeToBcdStamp(DateTime.Now.ToUniversalTime(), 0, 0);
                                // data[2] is 7 and seven bytes follow. First come stamp bytes 0 to
                                // 2, then the day of week, then stamp bytes 6, 5 and 4 in that
                                // reversed order. Because the order differs from the stamp's own,
                                // copying the stamp in one block would not give the same frame.
                                data[2] = (byte)(7);
                                // Example: for stamp bytes s0 to s6 and day-of-week byte d, the
                                // frame is 0B 00 07 s0 s1 s2 d s6 s5 s4. Stamp byte 3 is not sent.
                                data[3] = convNbr[0];
                                data[4] = convNbr[1];
                                data[5] = convNbr[2];
                                // Casting DayOfWeek to byte gives Sunday as 0 through Saturday as
                                // 6.
                                data[6] = (byte)DateTime.Now.DayOfWeek;
                                // If dateTimeToBcdStamp returns fewer than seven bytes, reading
                                // convNbr[6] throws, and the catch ends the call before the write
                                // and before the flags are set.
                                data[7] = convNbr[6];
                                data[8] = convNbr[5];
                                data[9] = convNbr[4];
                                // The reply to this write replaces retVal and is not examined. No
                                // level sends any command after this one.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ETHERNET_INSTRUCTION, data);
                            }
                        }

                        // Device 50 is left unfinished at this point. This call ends without
                        // setting _finished. A call with _level at 4 then does nothing, and only a
                        // call with _level at 5 reaches the final branch and sets both flags. So
                        // device 50 needs two more calls than the other devices before logging
                        // counts as initialised.
                        if (_monitor.Connection.DeviceCode != 50)
                        {
                            // _level is 3 at this point. If doSomeWork is called again, the level
                            // 4 call does nothing, and the call after it sets both flags again
                            // without sending anything.
                            _finished = true;
                            // Both flags are set together and only after all writes and the clock
                            // step. So once XLogInitialized is true for a device, every write this
                            // level chose to send has already gone out.
                            _monitor.XLogInitialized = true;
                        }
                    }
                    else if (_level != 4)
                    {
                        // Reached for every _level value other than 1 to 4. For devices other than
                        // 50, level 3 has already set both flags on a normal run. So this branch
                        // matters for device 50, or when level 3 threw before reaching its end. In
                        // both cases the flags are set here whether or not the lists were written.
                        _finished = true;
                        _monitor.XLogInitialized = true;
                    }
                }
                catch (Exception)
                {
                    // Every exception ends up here. That includes the ones thrown on a null reply
                    // and any ArgumentException from Array.Copy when a reply is shorter than the
                    // groups compared. The method then returns normally with _finished unchanged
                    // and the rest of the current level skipped. verified keeps whatever value it
                    // had when the exception was raised.
                }
            }
        }
        #endregion
    }
}
