/*
 * Reads data-logger records from an SD card over the monitor's connection and stores their values
 * in the monitor's DataLogger, advancing one level per doSomeWork call. Level 1 sends an info
 * query and fills dli with block positions and sizes. At level 2, when LastSdDlog2Block is -1, the
 * task asks the device for a start block, sending a start time, and stores the answer on the
 * monitor. Otherwise it fetches the block at LastSdDlog2Block, decodes its records and logs each
 * value. Both levels act only for firmware 500 and above, and any exception inside doSomeWork is
 * caught and dropped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Net.Mail;
using System.Security.Cryptography;

using pririVan;
using HazelnutLib2;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        private class GetSdCard2DataTask : HazelnutTaskBase
        {
            /// <summary>
            /// Filled by level 1 from the info reply and read by level 2, so level 2 depends on
            /// level 1 having run with firmware 500 or above.
            /// </summary>
            private DataLoggerInfo dli;

            private string key;

            /// <summary>
            /// Scratch buffer for integer conversions; it is replaced by a new array of the needed
            /// size before each use.
            /// </summary>
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Without arguments the task gets a placeholder id and a new HazelnutDeviceMonitor
            /// rather than one passed in.
            /// </summary>
            public GetSdCard2DataTask()
            {
                init("UNKOWN", new HazelnutDeviceMonitor());
            }

            public GetSdCard2DataTask(string id, HazelnutDeviceMonitor hdm)
            {
                init(id, hdm);
            }

            private void init(string id, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
            }

            /// <summary>
            /// Each call first increments _level, so the first call runs level 1, the second level
            /// 2, and any later one only sets _finished. Only the start-block branch of level 2
            /// steps _level back.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;

                try
                {
                    if (_level == 1)
                    {
                        // Below firmware 500, level 1 does nothing and dli stays null.
                        if (_monitor.Connection.Firmware >= 500)
                        {
                            this.data = new byte[4];
                            this.convNbr = new byte[2];

                            this.retVal = null;

                            // A fresh DataLoggerInfo replaces any earlier one, so each level 1
                            // pass reads all positions anew.
                            this.dli = new DataLoggerInfo();

                            // Query information...
                            this.data[0] = 0x40;
                            this.data[1] = 0x00;
                            this.data[2] = 0x01;
                            this.data[3] = 0x00;

                            // A null reply becomes an exception, which the final catch swallows,
                            // leaving dli with its default values.
                            this.retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, this.data);
                            if (this.retVal == null)
                            {
                                throw new Exception();
                            }

                            // Each field is four reply bytes read with BitConverter, so on a
                            // little-endian host the lowest offset is least significant. For
                            // example, bytes 55 to 58 of 10 00 00 00 hex give CurrentBlock 16.
                            this.convNbr = new byte[4];
                            this.convNbr[0] = this.retVal[55];
                            this.convNbr[1] = this.retVal[56];
                            this.convNbr[2] = this.retVal[57];
                            this.convNbr[3] = this.retVal[58];
                            this.dli.CurrentBlock = BitConverter.ToInt32(this.convNbr, 0);

                            this.convNbr = new byte[4];
                            this.convNbr[0] = this.retVal[15];
                            this.convNbr[1] = this.retVal[16];
                            this.convNbr[2] = this.retVal[17];
                            this.convNbr[3] = this.retVal[18];
                            this.dli.StartBlock = BitConverter.ToInt32(this.convNbr, 0);

                            this.convNbr = new byte[4];
                            this.convNbr[0] = this.retVal[19];
                            this.convNbr[1] = this.retVal[20];
                            this.convNbr[2] = this.retVal[21];
                            this.convNbr[3] = this.retVal[22];
                            this.dli.EndBlock = BitConverter.ToInt32(this.convNbr, 0);

                            this.convNbr = new byte[4];
                            this.convNbr[0] = this.retVal[63];
                            this.convNbr[1] = this.retVal[64];
                            this.convNbr[2] = this.retVal[65];
                            this.convNbr[3] = this.retVal[66];
                            this.dli.RollOverCount = BitConverter.ToInt32(this.convNbr, 0);

                            // BlockSize and StepSize come from only two reply bytes, padded with
                            // two zero bytes to form an int. For example, bytes 1 and 2 of 00 02
                            // hex give 512 on a little-endian host.
                            this.convNbr = new byte[4];
                            this.convNbr[0] = this.retVal[1];
                            this.convNbr[1] = this.retVal[2];
                            this.convNbr[2] = 0x00;
                            this.convNbr[3] = 0x00;
                            this.dli.BlockSize = BitConverter.ToInt32(this.convNbr, 0);

                            this.convNbr = new byte[4];
                            this.convNbr[0] = this.retVal[5];
                            this.convNbr[1] = this.retVal[6];
                            this.convNbr[2] = 0x00;
                            this.convNbr[3] = 0x00;
                            this.dli.StepSize = BitConverter.ToInt32(this.convNbr, 0);
                        }
                    }
                    else if (_level == 2)
                    {
                        // A value of -1 means no read position is known yet, which sends control
                        // to the start-block branch below instead of a block fetch.
                        if (_monitor.LastSdDlog2Block != -1)
                        {
                            // Query data block...
                            if (_monitor.LastSdDlog2Block < dli.CurrentBlock && _monitor.DataLogger != null)
                            {
                                // The group and group position values read here are stored with
                                // every value logged from this block. A missing parameter leaves
                                // its value at 0.
                                HazelnutParameterData groupA = _monitor.Agent.getSingleParameter("GROUP_A", false);
                                HazelnutParameterData groupPosA = _monitor.Agent.getSingleParameter("GROUP_POSITION_A", false);

                                int groupAVal = 0;
                                int groupPosAVal = 0;

                                if (groupA != null)
                                {
                                    groupAVal = Misc.NotNullInt(groupA.CurrentValue);
                                }
                                if (groupPosA != null)
                                {
                                    groupPosAVal = Misc.NotNullInt(groupPosA.CurrentValue);
                                }

                                // Both parameters must exist and report HasBeenRetrieved.
                                // Otherwise no block is fetched, and the call only marks the task
                                // finished at the end of level 2.
                                if (groupA != null && groupPosA != null && groupA.HasBeenRetrieved && groupPosA.HasBeenRetrieved)
                                {
                                    this.data = new byte[4];
                                    this.convNbr = new byte[2];

                                    if (_monitor.Connection.Firmware >= 500)
                                    {
                                        ArrayList bytebuf = new ArrayList();

                                        // The six-byte request is a two-byte command header
                                        // followed by LastSdDlog2Block in host byte order; for
                                        // example, block 5 sends 05 00 00 00 after the header on a
                                        // little-endian host.
                                        this.data = new byte[6];

                                        this.data[0] = 0x60;
                                        this.data[1] = 0x00;

                                        this.convNbr = BitConverter.GetBytes(_monitor.LastSdDlog2Block);
                                        this.data[2] = this.convNbr[0];
                                        this.data[3] = this.convNbr[1];
                                        this.data[4] = this.convNbr[2];
                                        this.data[5] = this.convNbr[3];

                                        this.retVal = null;
                                        this.retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, this.data, -1);
                                        if (this.retVal == null)
                                        {
                                            throw new Exception();
                                        }

                                        this.convNbr = new byte[4];
                                        this.convNbr[0] = this.retVal[0];
                                        this.convNbr[1] = this.retVal[1];
                                        BitConverter.ToInt32(this.convNbr, 0);

                                        // The block payload starts at reply offset 2 and is taken
                                        // as exactly 512 bytes. A reply shorter than 514 bytes
                                        // makes Array.Copy throw, so the block is neither parsed
                                        // nor counted.
                                        convNbr = new byte[512];
                                        Array.Copy(retVal, 2, convNbr, 0, 512);
                                        bytebuf.AddRange(convNbr);

                                        // The ArrayList holds boxed bytes; ToArray with
                                        // typeof(byte) turns them back into a plain array of the
                                        // same 512 bytes.
                                        byte[] byteData = (byte[])bytebuf.ToArray(typeof(byte));
                                        int byteLength = byteData.Length;
                                        int byteCurrent = 0;
                                        // Each record has a 16-byte header: an 8-byte BCD stamp,
                                        // four unread bytes, and a 4-byte entry count at offset
                                        // 12. That many 8-byte entries follow, each a 4-byte
                                        // channel id and a 4-byte value. The loop walks records
                                        // while more than 16 bytes remain.
                                        while (byteLength > 16)
                                        {
                                            byte[] tstamp = new byte[8];
                                            byte[] tchcount = new byte[4];
                                            int tshlength = 0;
                                            Buffer.BlockCopy(byteData, byteCurrent, tstamp, 0, 8);
                                            Buffer.BlockCopy(byteData, byteCurrent + 12, tchcount, 0, 4);
                                            tshlength = tshlength + 16;
                                            int ichcount = BitConverter.ToInt32(tchcount, 0);
                                            // A count of 0, or one above Int16.MaxValue, zeroes
                                            // the remaining length so the while loop stops after
                                            // this record. With 0 only the 16 header bytes are
                                            // counted; a large count is still bounded by the
                                            // end-of-buffer check in the for loop.
                                            if (ichcount == 0) // Avoid endless loop
                                            {
                                                byteLength = 0;
                                            }
                                            if (ichcount > Int16.MaxValue) // Sane value
                                            {
                                                byteLength = 0;
                                            }

                                            for (int i = 0; i < ichcount; i++)
                                            {
                                                byte[] tchid = new byte[4];
                                                byte[] tvalue = new byte[4];
                                                // The entry loop stops once the id or value start
                                                // would fall at or past the end of the buffer, so
                                                // tshlength counts only the entries actually read.
                                                if ((byteCurrent + 16 + (i * 8) >= byteData.Length) || (byteCurrent + 16 + (i * 8) + 4) >= byteData.Length)
                                                {
                                                    break;
                                                }
                                                Buffer.BlockCopy(byteData, byteCurrent + 16 + (i * 8), tchid, 0, 4);
                                                Buffer.BlockCopy(byteData, (byteCurrent + 16 + (i * 8)) + 4, tvalue, 0, 4);
                                                tshlength = tshlength + 8;

                                                string unit = "";
                                                double val = 0.0;
                                                bool isDigiIntConn = false;
                                                bool is5010 = false;
                                                // is5010 is true only for DeviceCode 3010, and is
                                                // passed on to every processSignalValue call.
                                                if (_monitor.Connection.DeviceCode == 3010)
                                                {
                                                    is5010 = true;
                                                }
                                                // The stamp comes from the record header, so every
                                                // entry of one record shares it; the two counter
                                                // halves below are paired by comparing these stamps.
                                                DateTime stamp = Misc.bcdStampToDateTime(tstamp, 0, 0);
                                                int sigid = BitConverter.ToInt32(tchid, 0);
                                                // The filtered sigid drives the switch and is the id
                                                // stored in the logger. The two pairing cases below
                                                // pass the raw id from tchid to processSignalValue
                                                // instead.
                                                sigid = Utils.getFilteredSignalCode(sigid);

                                                bool isDigInt = false;
                                                // Two groups of 16 ids carry the low and high 32-bit
                                                // halves of a counter. The counter number taken from
                                                // the id finds its entry in
                                                // _monitor.CurrentDigitalIntegratorCounters, and
                                                // every other id falls to default as a plain value.
                                                switch (sigid)
                                                {
                                                    case 1075380227: // DI-01 Rollover
                                                    case 1075380483:
                                                    case 1075380739:
                                                    case 1075380995:
                                                    case 1075381251:
                                                    case 1075381507:
                                                    case 1075381763:
                                                    case 1075382019:
                                                    case 1075382275:
                                                    case 1075382531:
                                                    case 1075382787:
                                                    case 1075383043:
                                                    case 1075383299:
                                                    case 1075383555:
                                                    case 1075383811:
                                                    case 1075384067: // DI-16 Rollover
                                                        {
                                                            isDigiIntConn = true;

                                                            // The counter number comes from hex digits 5-6 of
                                                            // the id, read as hex. For example, 0x40190103
                                                            // gives 0x01, so counter 1.
                                                            int intID = Convert.ToInt32(String.Format("{0:X8}", sigid).Substring(4, 2), 16);
                                                            DigitalIntegratorCounter DigInt = _monitor.CurrentDigitalIntegratorCounters.getCounterById(intID);
                                                            if (DigInt == null)
                                                            {
                                                                DigInt = new DigitalIntegratorCounter(intID);
                                                            }

                                                            // If the high half already arrived with the same
                                                            // stamp, this entry's value fills the low four bytes
                                                            // and the stored HiValue the high four, read as one
                                                            // Int64, and the pair is logged. For example, value
                                                            // 01 00 00 00 with HiValue 02 00 00 00 gives
                                                            // 0x0000000200000001 on a little-endian host.
                                                            if (DigInt.HiStamp == stamp)
                                                            {
                                                                isDigiIntConn = false;

                                                                byte[] tvalue2 = new byte[8];

                                                                tvalue2[0] = tvalue[0];
                                                                tvalue2[1] = tvalue[1];
                                                                tvalue2[2] = tvalue[2];
                                                                tvalue2[3] = tvalue[3];

                                                                tvalue2[4] = DigInt.HiValue[0];
                                                                tvalue2[5] = DigInt.HiValue[1];
                                                                tvalue2[6] = DigInt.HiValue[2];
                                                                tvalue2[7] = DigInt.HiValue[3];

                                                                HazelnutParameterData IoCardConfig = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                                Utils.processSignalValue(BitConverter.ToInt32(tchid, 0), is5010, (IoCardConfig != null ? Misc.NotNull(IoCardConfig.CurrentValue) : null), BitConverter.ToInt64(tvalue2, 0), out unit, out val);
                                                            }

                                                            // The low half and its stamp are always stored, so a
                                                            // high half arriving later with the same stamp can
                                                            // complete the pair in the second group.
                                                            DigInt.LowStamp = stamp;
                                                            DigInt.LowValue = tvalue;
                                                        }
                                                        break;

                                                    case 1075380228: // Lo-01 Rollover
                                                    case 1075380484:
                                                    case 1075380740:
                                                    case 1075380996:
                                                    case 1075381252:
                                                    case 1075381508:
                                                    case 1075381764:
                                                    case 1075382020:
                                                    case 1075382276:
                                                    case 1075382532:
                                                    case 1075382788:
                                                    case 1075383044:
                                                    case 1075383300:
                                                    case 1075383556:
                                                    case 1075383812:
                                                    case 1075384068: // Lo-16 Rollover
                                                        {
                                                            isDigiIntConn = true;

                                                            int intID = Convert.ToInt32(String.Format("{0:X8}", sigid).Substring(4, 2), 16);
                                                            // As in the first group, a missing counter is
                                                            // created locally and not added to the collection.
                                                            DigitalIntegratorCounter DigInt = _monitor.CurrentDigitalIntegratorCounters.getCounterById(intID);
                                                            if (DigInt == null)
                                                            {
                                                                DigInt = new DigitalIntegratorCounter(intID);
                                                            }

                                                            // Mirrors the first group: the stored LowValue fills
                                                            // the low four bytes and this entry's value the high
                                                            // four, so a pair is completed whichever half comes
                                                            // first.
                                                            if (DigInt.LowStamp == stamp)
                                                            {
                                                                isDigiIntConn = false;

                                                                byte[] tvalue2 = new byte[8];

                                                                tvalue2[0] = DigInt.LowValue[0];
                                                                tvalue2[1] = DigInt.LowValue[1];
                                                                tvalue2[2] = DigInt.LowValue[2];
                                                                tvalue2[3] = DigInt.LowValue[3];

                                                                tvalue2[4] = tvalue[0];
                                                                tvalue2[5] = tvalue[1];
                                                                tvalue2[6] = tvalue[2];
                                                                tvalue2[7] = tvalue[3];

                                                                // Normalize tchid[0]...
                                                                byte[] tchid2 = tchid;
                                                                // tchid2 is the same array as tchid, so the first id
                                                                // byte changes from 0x04 to 0x03 in both; sigid was
                                                                // computed earlier and is unaffected.
                                                                if (tchid2[0] == 0x04)
                                                                {
                                                                    tchid2[0] = 0x03;
                                                                }

                                                                HazelnutParameterData IoCardConfig = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                                Utils.processSignalValue(BitConverter.ToInt32(tchid2, 0), is5010, (IoCardConfig != null ? Misc.NotNull(IoCardConfig.CurrentValue) : null), BitConverter.ToInt64(tvalue2, 0), out unit, out val);
                                                            }

                                                            // Stores this high half so a low half arriving later
                                                            // with the same stamp can complete the pair in the
                                                            // first group.
                                                            DigInt.HiStamp = stamp;
                                                            DigInt.HiValue = tvalue;
                                                        }
                                                        break;

                                                    default:
                                                        {
                                                            // isDigInt is set for every id outside the two
                                                            // groups. Such a value is the signed 32-bit entry
                                                            // widened to Int64.
                                                            isDigInt = true;
                                                        }
                                                        break;
                                                }


                                                if (isDigInt)
                                                {
                                                    // The I/O card configuration is looked up again for
                                                    // each entry and passed through Misc.NotNull, or as
                                                    // null when the parameter is absent.
                                                    HazelnutParameterData IoCardConfig = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                    Utils.processSignalValue(sigid, is5010, (IoCardConfig != null ? Misc.NotNull(IoCardConfig.CurrentValue) : null), (Int64)BitConverter.ToInt32(tvalue, 0), out unit, out val);
                                                }

                                                // A value is logged only when its stamp year is
                                                // above 1 and it is not a half still waiting for its
                                                // partner. Each logged value also publishes
                                                // DATA_LOGGER_2_LAST_TRANSFER_A as the stamp shifted
                                                // by UtcDifference minutes, so the published time
                                                // follows the latest entry.
                                                if (stamp.Year > 1 && !isDigiIntConn)
                                                {
                                                    _monitor.DataLogger.addLoggerValue(_monitor.Serial, stamp, sigid, val, groupAVal, groupPosAVal, 2);

                                                    HazelnutParameterData sos = new HazelnutParameterData("DATA_LOGGER_2_LAST_TRANSFER_A", "DATA_LOGGER_2_LAST_TRANSFER_A", "", -1, "", true);
                                                    sos.CurrentValue = stamp.AddMinutes(HazelnutDataTypeUtils.UtcDifference);
                                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_2_LAST_TRANSFER_A", sos, true));
                                                }
                                                else
                                                {
                                                    // This branch runs both for a stamp in year 1 and
                                                    // for an unpaired counter half. In both cases it
                                                    // publishes the localized INVALID_TIMESTAMP text as
                                                    // the last transfer value.
                                                    HazelnutParameterData sos = new HazelnutParameterData("DATA_LOGGER_2_LAST_TRANSFER_A", "DATA_LOGGER_2_LAST_TRANSFER_A", "", -1, "", true);
                                                    sos.CurrentValue = Utils.getLocalizedString("INVALID_TIMESTAMP");
                                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_2_LAST_TRANSFER_A", sos, true));
                                                }

                                            } // for (int i = 0, i < ichcount; i++)

                                            // Worked example: a record at offset 0 with count 3
                                            // reads entries at 16, 24 and 32. tshlength becomes 16
                                            // + 3 * 8 = 40, so the next record starts at 40 and
                                            // 512 - 40 = 472 bytes remain.
                                            byteLength = byteLength - tshlength;
                                            byteCurrent = byteCurrent + tshlength;

                                        } // while (byteLength > 16)

                                        // One block is read per pass. After parsing, the task
                                        // finishes and LastSdDlog2Block moves on by one, so a
                                        // later fetch reads the following block while it stays
                                        // below CurrentBlock.
                                        this._finished = true;
                                        _monitor.LastSdDlog2Block = _monitor.LastSdDlog2Block + 1;
                                    } // if (_monitor.Connection.Firmware >= 500)

                                }
                            }
                        }
                        else
                        {
                            // Stepping _level back means a further doSomeWork call on this task
                            // would run level 2 again, then with a known LastSdDlog2Block if one
                            // was found.
                            _level--;

                            // Set default time...
                            DateTime defaultStartTime = new DateTime(1700, 1, 1);
                            // Year 1900 marks an unset time. The start then becomes five minutes
                            // before now, shifted back by UtcDifference minutes, the reverse of
                            // the shift added when a logged stamp is published. The 1700 value is
                            // replaced in both branches.
                            if (_monitor.LastSdDlog2Time.Year == 1900)
                            {
                                // not set -> dlog started 5 mins before = running
                                defaultStartTime = DateTime.Now.AddMinutes(-5);
                                defaultStartTime = defaultStartTime.AddMinutes(HazelnutDataTypeUtils.UtcDifference * -1); // Adjust Timezone                
                            }
                            else
                            {
                                defaultStartTime = _monitor.LastSdDlog2Time;
                            }

                            if (_monitor.Connection.Firmware >= 500)
                            {
                                // The 20-byte request holds a four-byte command header, then
                                // StartBlock and CurrentBlock - 1 in host byte order, then the
                                // eight-byte BCD start time at offsets 12 to 19.
                                this.data = new byte[20];
                                this.convNbr = new byte[2];

                                this.retVal = null;

                                // Query start block...
                                this.data[0] = 0x42;
                                this.data[1] = 0x00;
                                this.data[2] = 0x01;
                                this.data[3] = 0x00;

                                this.convNbr = BitConverter.GetBytes(this.dli.StartBlock);
                                this.data[4] = this.convNbr[0];
                                this.data[5] = this.convNbr[1];
                                this.data[6] = this.convNbr[2];
                                this.data[7] = this.convNbr[3];

                                this.convNbr = BitConverter.GetBytes(this.dli.CurrentBlock - 1);
                                this.data[8] = this.convNbr[0];
                                this.data[9] = this.convNbr[1];
                                this.data[10] = this.convNbr[2];
                                this.data[11] = this.convNbr[3];

                                // The BCD stamp is sent as bytes 6,5,4 then 2,1,0 of the converted
                                // stamp, each group followed by a zero pad.
                                byte[] timestamp2 = Misc.dateTimeToBcdStamp(defaultStartTime, 0, 0);
                                this.data[12] = timestamp2[6];
                                this.data[13] = timestamp2[5];
                                this.data[14] = timestamp2[4];
                                this.data[15] = 0x00;
                                this.data[16] = timestamp2[2];
                                this.data[17] = timestamp2[1];
                                this.data[18] = timestamp2[0];
                                this.data[19] = 0x00;

                                this.retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, this.data, 1500);
                                if (this.retVal == null)
                                {
                                    throw new Exception();
                                }

                                // When CurrentBlock equals StartBlock the reply is ignored and
                                // StartBlock is used; for example, StartBlock 0 with CurrentBlock
                                // 0 gives withThisStart 0.
                                this.convNbr = new byte[4];
                                this.convNbr[0] = this.retVal[0];
                                this.convNbr[1] = this.retVal[1];
                                this.convNbr[2] = this.retVal[2];
                                this.convNbr[3] = this.retVal[3];
                                int withThisStart = this.dli.StartBlock;
                                if (this.dli.CurrentBlock != this.dli.StartBlock)
                                {
                                    withThisStart = BitConverter.ToInt32(this.convNbr, 0);
                                } 

                                // Only a positive block is stored. Otherwise LastSdDlog2Block
                                // keeps -1, so a later level 2 call repeats this branch, and "n/a"
                                // is published as the last transfer value.
                                if (withThisStart > 0) //DR_DATA_GET_270_001
                                {
                                    _monitor.LastSdDlog2Block = withThisStart;
                                }
                                else
                                {
                                    HazelnutParameterData sos = new HazelnutParameterData("DATA_LOGGER_2_LAST_TRANSFER_A", "DATA_LOGGER_2_LAST_TRANSFER_A", "", -1, "n/a", true);
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_2_LAST_TRANSFER_A", sos, true));
                                }
                            }
                        }
                        // Reached after every level 2 path that throws nothing, including the
                        // start-block branch and the cases where no block was fetched.
                        this._finished = true;
                    }
                    else
                    {
                        // Level 3 and above only mark the task finished.
                        this._finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
