/*
 * Brings the limit table of a device with code 1201 and firmware 400 or later to fixed values, as
 * a one-shot task run through doSomeWork. The task first reads parameter 5960 over
 * PARAMETER_INTERFACE and keeps that result in propAL. It then asks LIMITS_INSTRUCTION for the
 * limit count and walks the records in pages of up to eight, fetching each page after the first by
 * its start index. Where propAL and the page number select a target set, each record whose mask,
 * condition values or access level differ is written back with the target values, keeping its four
 * condition IDs. All traffic goes through the monitor's Connection, and _level lets only the first
 * doSomeWork call do the work.
 */
using System;
using System.Text;
using System.Data;

using System.Web;


namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {

        /// <summary>
        /// Request and reply buffers are fields rather than locals, so each step of doSomeWork
        /// replaces them in turn and a later step always sees the arrays from the last command.
        /// </summary>
        private class ReInitialize1201LimitsTask : HazelnutTaskBase
        {
            /// <summary>
            /// Both constructors set this to "INTERNAL" through init.
            /// </summary>
            private string key;
            /// <summary>
            /// Scratch array for BitConverter input and output. Each use assigns a fresh array, so
            /// its length depends on the last step that set it.
            /// </summary>
            private byte[] convNbr;
            private byte[] idx;
            /// <summary>
            /// Request payload. It is 4 bytes for queries and 31 bytes for limit writes, and each
            /// command build replaces it.
            /// </summary>
            private byte[] data = new byte[2];
            /// <summary>
            /// Reply from the last query. Its length comes from executeCommand, so the index reads
            /// below depend on what the device returns.
            /// </summary>
            private byte[] retVal = new byte[4];
            /// <summary>
            /// Starts at -1 until a value is set through PropAccessLevel.
            /// </summary>
            private int propAccessLevel = -1;


            /// <summary>
            /// Builds the task against a new HazelnutDeviceMonitor rather than a supplied one, so
            /// _monitor.Connection is whatever that fresh monitor provides.
            /// </summary>
            public ReInitialize1201LimitsTask()
            {
                init("INTERNAL", new HazelnutDeviceMonitor());
            }

            /// <summary>
            /// Binds the task to the given monitor, whose Connection doSomeWork uses for every
            /// command.
            /// </summary>
            public ReInitialize1201LimitsTask(HazelnutDeviceMonitor hdm)
            {
                init("INTERNAL", hdm);
            }

            /// <summary>
            /// Both constructors call this. It stores the id and monitor and resets every buffer,
            /// so the field initializers' arrays are replaced before first use.
            /// </summary>
            private void init(string id, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];
            }

            /// <summary>
            /// Plain get and set over propAccessLevel, with no range check.
            /// </summary>
            public int PropAccessLevel { get { return propAccessLevel; } set { propAccessLevel = value; } }

            /// <summary>
            /// Each call raises _level. The first call does all device traffic synchronously and
            /// sets _finished, and any later call only sets _finished.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;
                try
                {
                    // On the first call, both a matching and a non-matching device end with
                    // _finished set. The guard below only decides whether any commands are sent.
                    if (_level == 1)
                    {
                        // Devices with other codes, or with firmware below 400, skip all traffic.
                        if (_monitor.Connection.Firmware >= 400 && _monitor.Connection.DeviceCode == 1201)
                        {
                            // Stays 0 unless the reply carries at least 8 bytes. The value 0
                            // selects the page-based rules further down.
                            int propAL = 0;
                            data = new byte[4];
                            retVal = new byte[32];

                            // 5960 goes out as its two low bytes in host byte order, after a
                            // leading 1 and 0. The upper two bytes from GetBytes are dropped, and
                            // 5960 fits in 16 bits.
                            convNbr = BitConverter.GetBytes(5960);
                            data[0] = (byte)(1);
                            data[1] = (byte)(0);
                            data[2] = convNbr[0]; //5960;
                            data[3] = convNbr[1];
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            convNbr = new byte[4];
                            // Bytes 4 to 7 of the reply form a 32-bit int in host byte order. A
                            // shorter reply leaves propAL at 0.
                            if (retVal.Length >= 8)
                            {
                                convNbr = new byte[] { retVal[4], retVal[5], retVal[6], retVal[7] };
                                propAL = BitConverter.ToInt32(convNbr, 0);
                            }


                            // An all-zero LIMITS_INSTRUCTION request gives the count in its first
                            // two bytes. Phase 0 also reads its records from this same reply
                            // without asking again.
                            data = new byte[4];
                            data[0] = (byte)(0);
                            data[1] = (byte)(0);
                            data[2] = (byte)(0);
                            data[3] = (byte)(0);
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                            // Only the low two bytes are used, so the count ranges from 0 to
                            // 65535. For example, reply bytes 0x13 and 0x00 give 19 on a
                            // little-endian host.
                            convNbr = new byte[] { retVal[0], retVal[1], 0, 0 };

                            UInt32 limitsCount = BitConverter.ToUInt32(convNbr, 0);

                            int tmpAccessLevel, tmpMask, tmpConditionID1, tmpConditionID2, tmpConditionID3, tmpConditionID4, tmpCond1, tmpCond2, tmpCond3;
                            // Page number. It starts at -1 so that the first loop pass makes it 0.
                            int phase = -1;
                            UInt32 limitsCountPart = limitsCount;
                            int limitsPart = 0;
                            // Pages hold at most eight records. With 19 limits, phase 0 takes 8
                            // (11 left), phase 1 takes 8 (3 left), phase 2 takes 3 (0 left), and
                            // the loop ends. A count of 0 skips the loop and sends no writes.
                            while (limitsCountPart > 0)
                            {
                                phase++;

                                // Phase 0 reuses the reply that gave the count. Later pages are
                                // fetched with the start index phase*8 in byte 2, so phase 2 sends
                                // 16. Convert.ToByte throws OverflowException once phase*8 exceeds
                                // 255, that is from phase 32 on, and the catch below then ends the
                                // call.
                                if (phase > 0)
                                {
                                    data = new byte[4];
                                    data[0] = (byte)(0);
                                    data[1] = (byte)(0);
                                    data[2] = Convert.ToByte((phase) * 8);
                                    data[3] = (byte)(0);
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);

                                }

                                // limitsPart is how many records this page holds, and
                                // limitsCountPart is how many remain for later pages.
                                if (limitsCountPart >= 8)
                                {
                                    limitsPart = 8;
                                    limitsCountPart = limitsCountPart - 8;
                                }
                                else
                                {
                                    limitsPart = (int)limitsCountPart;
                                    limitsCountPart = 0;
                                }

                                // Each record is 50 bytes wide, so every field offset moves by
                                // iLimitNbr*50.
                                int loopValue = 50;
                                int ExtOffst = 0;
                                // Inside this block Firmware is already at least 400, so ExtOffst
                                // is 4 here.
                                if (_monitor.Connection.Firmware >= 371)
                                {
                                    ExtOffst = 4;
                                }

                                // Offsets with ExtOffst 4 and record 2 (base 100): access level at
                                // byte 109, mask at 110 to 113, condition IDs at 118, 122, 134 and
                                // 138 (four bytes each), and condition values at 152, 154 and 156
                                // (two bytes each). Any index past the reply's end throws
                                // IndexOutOfRangeException, which the catch below handles.
                                for (int iLimitNbr = 0; iLimitNbr < limitsPart; iLimitNbr++)
                                {
                                    byte[] accessLevelBytes = new byte[4] { retVal[5 + ExtOffst + iLimitNbr * loopValue], 0, 0, 0 };
                                    tmpAccessLevel = BitConverter.ToInt32(accessLevelBytes, 0);
                                    // A stored 255 is read as 0. Either way it differs from the
                                    // target 4, so the record is rewritten.
                                    if (tmpAccessLevel == 255)
                                    {
                                        tmpAccessLevel = 0;
                                    }

                                    byte[] maskBytes = new byte[4] { retVal[6 + ExtOffst + iLimitNbr * loopValue], retVal[7 + ExtOffst + iLimitNbr * loopValue], retVal[8 + ExtOffst + iLimitNbr * loopValue], retVal[9 + ExtOffst + iLimitNbr * loopValue] };
                                    // The mask is read as four bytes in host byte order and
                                    // compared as one 32-bit value.
                                    tmpMask = BitConverter.ToInt32(maskBytes, 0);
                                    byte[] cID1Bytes = new byte[4] { retVal[14 + ExtOffst + iLimitNbr * loopValue], retVal[15 + ExtOffst + iLimitNbr * loopValue], retVal[16 + ExtOffst + iLimitNbr * loopValue], retVal[17 + ExtOffst + iLimitNbr * loopValue] };
                                    tmpConditionID1 = BitConverter.ToInt32(cID1Bytes, 0);
                                    byte[] cID2Bytes = new byte[4] { retVal[18 + ExtOffst + iLimitNbr * loopValue], retVal[19 + ExtOffst + iLimitNbr * loopValue], retVal[20 + ExtOffst + iLimitNbr * loopValue], retVal[21 + ExtOffst + iLimitNbr * loopValue] };
                                    tmpConditionID2 = BitConverter.ToInt32(cID2Bytes, 0);
                                    byte[] cID3Bytes = new byte[4] { retVal[30 + ExtOffst + iLimitNbr * loopValue], retVal[31 + ExtOffst + iLimitNbr * loopValue], retVal[32 + ExtOffst + iLimitNbr * loopValue], retVal[33 + ExtOffst + iLimitNbr * loopValue] };
                                    tmpConditionID3 = BitConverter.ToInt32(cID3Bytes, 0);
                                    byte[] cID4Bytes = new byte[4] { retVal[34 + ExtOffst + iLimitNbr * loopValue], retVal[35 + ExtOffst + iLimitNbr * loopValue], retVal[36 + ExtOffst + iLimitNbr * loopValue], retVal[37 + ExtOffst + iLimitNbr * loopValue] };
                                    tmpConditionID4 = BitConverter.ToInt32(cID4Bytes, 0);
                                    // Condition values are 2-byte fields widened to int with zero
                                    // upper bytes, so they range from 0 to 65535.
                                    byte[] cond1Bytes = new byte[4] { retVal[48 + ExtOffst + iLimitNbr * loopValue], retVal[49 + ExtOffst + iLimitNbr * loopValue], 0, 0 };
                                    tmpCond1 = BitConverter.ToInt32(cond1Bytes, 0);
                                    byte[] cond2Bytes = new byte[4] { retVal[50 + ExtOffst + iLimitNbr * loopValue], retVal[51 + ExtOffst + iLimitNbr * loopValue], 0, 0 };
                                    tmpCond2 = BitConverter.ToInt32(cond2Bytes, 0);
                                    byte[] cond3Bytes = new byte[4] { retVal[52 + ExtOffst + iLimitNbr * loopValue], retVal[53 + ExtOffst + iLimitNbr * loopValue], 0, 0 };
                                    tmpCond3 = BitConverter.ToInt32(cond3Bytes, 0);

                                    // Choice of target set: propAL 1 uses the 0x0003000x masks on
                                    // every page. propAL 0 uses them on page 0 and the 0x0003010x
                                    // masks on page 1. Any other combination, such as propAL 0 on
                                    // page 2 or propAL 2, leaves the page untouched.
                                    if ((phase == 0 && propAL == 0) || propAL == 1)
                                    {

                                        // Even positions within the page take mask 0x00030002 and
                                        // odd ones 0x00030003. Pages start at multiples of eight,
                                        // so this parity matches that of the global index.
                                        if (iLimitNbr % 2 == 0)
                                        {
                                            // A write is sent only if at least one of the mask,
                                            // the three condition values or the access level
                                            // differs, so a record that already matches costs no
                                            // command.
                                            if (tmpMask != 0x00030002 || tmpCond1 != 10 || tmpCond2 != 10 || tmpCond3 != 10 || tmpAccessLevel != 4)
                                            {
                                                // The write is 31 bytes. Bytes 0 to 3 carry 1, 0,
                                                // the global index and 0. Byte 4 holds access level
                                                // 4, and bytes 5 to 8 the mask. Bytes 9 to 24 are
                                                // the four condition IDs copied unchanged, and bytes
                                                // 25 to 30 are three 2-byte values of 10. Phase 1
                                                // with iLimitNbr 3 gives global index 11.
                                                data = new byte[4 + 27];
                                                data[0] = (byte)(1);
                                                data[1] = (byte)(0);
                                                data[2] = Convert.ToByte((phase * 8) + iLimitNbr);
                                                data[3] = (byte)(0);

                                                convNbr = BitConverter.GetBytes(4);
                                                data[4] = convNbr[0];

                                                convNbr = BitConverter.GetBytes(0x00030002);
                                                data[5] = convNbr[0];
                                                data[6] = convNbr[1];
                                                data[7] = convNbr[2];
                                                data[8] = convNbr[3];

                                                convNbr = BitConverter.GetBytes(tmpConditionID1);
                                                data[9] = convNbr[0];
                                                data[10] = convNbr[1];
                                                data[11] = convNbr[2];
                                                data[12] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID2);
                                                data[13] = convNbr[0];
                                                data[14] = convNbr[1];
                                                data[15] = convNbr[2];
                                                data[16] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID3);
                                                data[17] = convNbr[0];
                                                data[18] = convNbr[1];
                                                data[19] = convNbr[2];
                                                data[20] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID4);
                                                data[21] = convNbr[0];
                                                data[22] = convNbr[1];
                                                data[23] = convNbr[2];
                                                data[24] = convNbr[3];

                                                convNbr = BitConverter.GetBytes(10);
                                                data[25] = convNbr[0];
                                                data[26] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(10);
                                                data[27] = convNbr[0];
                                                data[28] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(10);
                                                data[29] = convNbr[0];
                                                data[30] = convNbr[1];

                                                // The reply to the write is discarded. retVal still
                                                // holds the page, so the remaining records in it are
                                                // read from the same data.
                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                            }
                                        }
                                        else
                                        {
                                            // Odd positions go through the same compare-and-write
                                            // steps, with mask 0x00030003.
                                            if (tmpMask != 0x00030003 || tmpCond1 != 10 || tmpCond2 != 10 || tmpCond3 != 10 || tmpAccessLevel != 4)
                                            {
                                                data = new byte[4 + 27];
                                                data[0] = (byte)(1);
                                                data[1] = (byte)(0);
                                                data[2] = Convert.ToByte((phase * 8) + iLimitNbr);
                                                data[3] = (byte)(0);

                                                convNbr = BitConverter.GetBytes(4);
                                                data[4] = convNbr[0];

                                                convNbr = BitConverter.GetBytes(0x00030003);
                                                data[5] = convNbr[0];
                                                data[6] = convNbr[1];
                                                data[7] = convNbr[2];
                                                data[8] = convNbr[3];

                                                convNbr = BitConverter.GetBytes(tmpConditionID1);
                                                data[9] = convNbr[0];
                                                data[10] = convNbr[1];
                                                data[11] = convNbr[2];
                                                data[12] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID2);
                                                data[13] = convNbr[0];
                                                data[14] = convNbr[1];
                                                data[15] = convNbr[2];
                                                data[16] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID3);
                                                data[17] = convNbr[0];
                                                data[18] = convNbr[1];
                                                data[19] = convNbr[2];
                                                data[20] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID4);
                                                data[21] = convNbr[0];
                                                data[22] = convNbr[1];
                                                data[23] = convNbr[2];
                                                data[24] = convNbr[3];

                                                convNbr = BitConverter.GetBytes(10);
                                                data[25] = convNbr[0];
                                                data[26] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(10);
                                                data[27] = convNbr[0];
                                                data[28] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(10);
                                                data[29] = convNbr[0];
                                                data[30] = convNbr[1];

                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                            }
                                        }
                                    }
                                    else if (phase == 1 && propAL == 0)
                                    {
                                        // Page 1 with propAL 0 goes through the same
                                        // compare-and-write steps, with mask 0x00030102 for even
                                        // positions and 0x00030103 for odd ones.
                                        if (iLimitNbr % 2 == 0)
                                        {
                                            if (tmpMask != 0x00030102 || tmpCond1 != 10 || tmpCond2 != 10 || tmpCond3 != 10 || tmpAccessLevel != 4)
                                            {
                                                data = new byte[4 + 27];
                                                data[0] = (byte)(1);
                                                data[1] = (byte)(0);
                                                data[2] = Convert.ToByte((phase * 8) + iLimitNbr);
                                                data[3] = (byte)(0);

                                                convNbr = BitConverter.GetBytes(4);
                                                data[4] = convNbr[0];

                                                convNbr = BitConverter.GetBytes(0x00030102);
                                                data[5] = convNbr[0];
                                                data[6] = convNbr[1];
                                                data[7] = convNbr[2];
                                                data[8] = convNbr[3];


                                                convNbr = BitConverter.GetBytes(tmpConditionID1);
                                                data[9] = convNbr[0];
                                                data[10] = convNbr[1];
                                                data[11] = convNbr[2];
                                                data[12] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID2);
                                                data[13] = convNbr[0];
                                                data[14] = convNbr[1];
                                                data[15] = convNbr[2];
                                                data[16] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID3);
                                                data[17] = convNbr[0];
                                                data[18] = convNbr[1];
                                                data[19] = convNbr[2];
                                                data[20] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID4);
                                                data[21] = convNbr[0];
                                                data[22] = convNbr[1];
                                                data[23] = convNbr[2];
                                                data[24] = convNbr[3];

                                                convNbr = BitConverter.GetBytes(10);
                                                data[25] = convNbr[0];
                                                data[26] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(10);
                                                data[27] = convNbr[0];
                                                data[28] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(10);
                                                data[29] = convNbr[0];
                                                data[30] = convNbr[1];

                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                            }
                                        }
                                        else
                                        {
                                            if (tmpMask != 0x00030103 || tmpCond1 != 10 || tmpCond2 != 10 || tmpCond3 != 10 || tmpAccessLevel != 4)
                                            {
                                                data = new byte[4 + 27];
                                                data[0] = (byte)(1);
                                                data[1] = (byte)(0);
                                                data[2] = Convert.ToByte((phase * 8) + iLimitNbr);
                                                data[3] = (byte)(0);

                                                convNbr = BitConverter.GetBytes(4);
                                                data[4] = convNbr[0];

                                                convNbr = BitConverter.GetBytes(0x00030103);
                                                data[5] = convNbr[0];
                                                data[6] = convNbr[1];
                                                data[7] = convNbr[2];
                                                data[8] = convNbr[3];

                                                convNbr = BitConverter.GetBytes(tmpConditionID1);
                                                data[9] = convNbr[0];
                                                data[10] = convNbr[1];
                                                data[11] = convNbr[2];
                                                data[12] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID2);
                                                data[13] = convNbr[0];
                                                data[14] = convNbr[1];
                                                data[15] = convNbr[2];
                                                data[16] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID3);
                                                data[17] = convNbr[0];
                                                data[18] = convNbr[1];
                                                data[19] = convNbr[2];
                                                data[20] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(tmpConditionID4);
                                                data[21] = convNbr[0];
                                                data[22] = convNbr[1];
                                                data[23] = convNbr[2];
                                                data[24] = convNbr[3];

                                                convNbr = BitConverter.GetBytes(10);
                                                data[25] = convNbr[0];
                                                data[26] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(10);
                                                data[27] = convNbr[0];
                                                data[28] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(10);
                                                data[29] = convNbr[0];
                                                data[30] = convNbr[1];

                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Set after every page has been processed. An exception anywhere above
                        // skips this line.
                        _finished = true;
                    }
                    else
                    {
                        _finished = true;
                    }
                }
                catch (Exception e)
                {
                    // The exception is traced and not rethrown. On the next call _level is above
                    // 1, so the outer else branch sets _finished.
                    System.Diagnostics.Trace.TraceError("ReInitialize1201LimitsTask did not complete: {0}", e);
                }
            }
        }

        private partial class InitializeXlogTask : HazelnutTaskBase
        {
            /// <summary>
            /// Holds the same key, scratch and buffer fields as ReInitialize1201LimitsTask, plus
            /// compNbr and verified.
            /// </summary>
            private string key;
            private byte[] convNbr;
            private byte[] compNbr;
            private byte[] idx;
            /// <summary>
            /// init sets this to true before any work.
            /// </summary>
            private bool verified;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Like the other task, the parameterless form creates its own new
            /// HazelnutDeviceMonitor.
            /// </summary>
            public InitializeXlogTask()
            {
                init("INTERNAL", new HazelnutDeviceMonitor());
            }

            public InitializeXlogTask(HazelnutDeviceMonitor hdm)
            {
                init("INTERNAL", hdm);
            }

            /// <summary>
            /// Resets every buffer to the same sizes as the limits task's init and marks verified
            /// true, so both constructors leave the same state apart from the monitor.
            /// </summary>
            private void init(string id, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                compNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];
                verified = true;
            }
        }
    }
}
