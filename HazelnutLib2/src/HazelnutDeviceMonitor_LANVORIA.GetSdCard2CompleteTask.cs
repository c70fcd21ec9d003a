/*
 * Reads the whole second SD card log of a device step by step and passes each logged signal value
 * to the monitor's data logger. Each call to doSomeWork raises _level. The first call asks the
 * device for the log's block layout. Each later call lowers _level again, reads one 512-byte
 * block, decodes its timestamped records and reports progress, until the range is done and a
 * finished event is raised. When the log has rolled over, the blocks after the current one are
 * read first, then those from the start up to it, and counter values sent as low and high halves
 * with the same timestamp are joined into one 64-bit value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Timers;

using pririVan;
namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {

        private partial class GetSdCard2CompleteTask : HazelnutTaskBase
        {

            /// <summary>
            /// Each call does one step, chosen by _level. The outer catch swallows every exception
            /// that escapes, including those thrown on purpose after a null reply, so a failing
            /// step ends the call quietly instead of reaching the caller.
            /// </summary>
            public override void doSomeWork()
            {
                // Raised before the dispatch, so the first call runs level 1 and the next runs
                // level 2. A level-2 call that lowers it again keeps the task at level 2 for the
                // call after.
                _level++;

                try
                {
                    if (_level == 1)
                    {
                        // Only firmware 500 and above is asked for the layout. Below that, dli is
                        // not filled in this method.
                        if (_monitor.Connection.Firmware >= 500)
                        {


                            // The layout request is 0x40, 0x00, 0x01, with the fourth byte left at
                            // zero from the new array. convNbr is replaced by fresh 4-byte arrays
                            // for each field read below.
                            data = new byte[4];
                            convNbr = new byte[2];
                            retVal = null;

                            dli = new DataLoggerInfo();


                            //get sd2-loginfo
                            data[0] = 0x40;
                            data[1] = 0x00;
                            data[2] = 0x01;

                            // A null reply throws to the outer catch, which ends the call before
                            // the block range below is set.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
                            if (retVal == null)
                            {
                                throw new Exception();
                            }

                            // Each field is copied into its own 4-byte array and read with
                            // BitConverter, so it is taken in the machine's byte order. The
                            // current block sits at reply offsets 55 to 58.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[55];
                            convNbr[1] = retVal[56];
                            convNbr[2] = retVal[57];
                            convNbr[3] = retVal[58];
                            dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

                            // The start and end blocks of the log area sit at offsets 15 to 18 and
                            // 19 to 22.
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

                            // The rollover count at offsets 63 to 66 decides below which part of
                            // the log is read first.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[63];
                            convNbr[1] = retVal[64];
                            convNbr[2] = retVal[65];
                            convNbr[3] = retVal[66];
                            dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);


                            // Block size and step size are 2-byte fields at offsets 1 to 2 and 5
                            // to 6. The upper two bytes are zeroed, so on a little-endian machine
                            // the result is the unsigned 16-bit value: bytes 0x00, 0x02 give 512.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[1];
                            convNbr[1] = retVal[2];
                            convNbr[2] = 0x00;
                            convNbr[3] = 0x00;
                            dli.BlockSize = BitConverter.ToInt32(convNbr, 0);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[5];
                            convNbr[1] = retVal[6];
                            convNbr[2] = 0x00;
                            convNbr[3] = 0x00;
                            dli.StepSize = BitConverter.ToInt32(convNbr, 0);



                        }

                        // With no rollover, the data runs from StartBlock up to the block before
                        // the current one. For example, StartBlock 100 and CurrentBlock 150 give
                        // endBlock 149 and blocksTotal 149 - 100 = 49.
                        if (dli.RollOverCount < 1)
                        {
                            startBlock = dli.StartBlock;
                            endBlock = dli.CurrentBlock - 1;
                            blocksTotal = (endBlock - startBlock);
                            blocksDone = 0;
                        }
                        else
                        {
                            // After a rollover, the oldest data lies just after the current block.
                            // With StartBlock 100, EndBlock 999 and CurrentBlock 500, this first
                            // pass covers 501 to 999 and blocksTotal is 999 - 100 - 1 = 898. The
                            // pass from 100 to 499 is set up when this one ends.
                            startBlock = dli.CurrentBlock + 1;
                            endBlock = dli.EndBlock;
                            blocksTotal = (dli.EndBlock - dli.StartBlock - 1);
                            blocksDone = 0;
                        }
                    }
                    else if (_level == 2)
                    {
                        // A bound of -1 means no range was set, and the task then finishes.
                        if (startBlock != -1 && endBlock != -1)
                        {
                            // lastBlock is the next block to read. It takes startBlock only while
                            // it is still -1, so a value set earlier through LastBlock makes
                            // reading begin there.
                            if (lastBlock == -1)
                                lastBlock = startBlock;

                            // endBlock is the last block read: with start 100 and end 149,
                            // blocks 100..149 are read.
                            if (lastBlock <= endBlock)
                            {

                                // hundredStart is stamped when blockCounter is 1, 101, 201 and so
                                // on. thousandStart is stamped at 1, 1001 and so on.
                                if ((blockCounter - 1) % 100 == 0)
                                {
                                    hundredStart = DateTime.Now;
                                }

                                if ((blockCounter - 1) % 1000 == 0)
                                {
                                    thousandStart = DateTime.Now;
                                }




                                // Lowered before the work so that the next call's increment brings
                                // the task back to level 2. The branches that end the task set
                                // _finished instead.
                                _level--;

                                // Without a data logger, the task finishes at once, because there
                                // is nowhere to put the values.
                                if (_monitor.DataLogger != null)
                                {
                                    // The group and group position read here are stored with every
                                    // value logged from this block.
                                    HazelnutParameterData gpd = _monitor.Agent.getSingleParameter("GROUP_A", false);
                                    HazelnutParameterData gpp = _monitor.Agent.getSingleParameter("GROUP_POSITION_A", false);
                                    int selGroup = 0;
                                    int selGroupPos = 0;
                                    if (gpd != null)
                                        selGroup = Misc.NotNullInt(gpd.CurrentValue);
                                    if (gpp != null)
                                        selGroupPos = Misc.NotNullInt(gpp.CurrentValue);
                                    // A group parameter the watchlist lacks counts as group 0. If
                                    // they have not been retrieved yet, the task finishes without
                                    // reading any more blocks.
                                    if ((gpd == null || gpd.HasBeenRetrieved) && (gpp == null || gpp.HasBeenRetrieved))
                                    {
                                        // Any failure while reading or decoding this block lands
                                        // in the catch below, so the task moves to the next block
                                        // instead of ending.
                                        try
                                        {


                                            data = new byte[4];
                                            convNbr = new byte[2];

                                            //get sd2-log
                                            if (_monitor.Connection.Firmware >= 500)
                                            {

                                                // The block's 512 data bytes pass through this list
                                                // and come out as contentArray, a byte array of the
                                                // same length.
                                                ArrayList arrl = new ArrayList();

                                                // The block request is 0x60, 0x00 followed by the
                                                // four bytes of lastBlock in BitConverter order. On
                                                // a little-endian machine, block 300 gives 0x2C,
                                                // 0x01, 0x00, 0x00.
                                                data = new byte[6];
                                                data[0] = 0x60;
                                                data[1] = 0x00;
                                                convNbr = BitConverter.GetBytes(lastBlock);
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                data[4] = convNbr[2];
                                                data[5] = convNbr[3];

                                                retVal = null;


                                                // The extra -1 argument is passed through to
                                                // executeCommand as is. A null reply throws into the
                                                // inner catch, which moves on by one block.
                                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
                                                if (retVal == null)
                                                {
                                                    throw new Exception();
                                                }


                                                convNbr = new byte[4];
                                                convNbr[0] = retVal[0];
                                                convNbr[1] = retVal[1];


                                                // The 512 data bytes follow two leading bytes in the
                                                // reply. A reply shorter than 514 bytes makes
                                                // Array.Copy throw into the inner catch.
                                                convNbr = new byte[512];
                                                Array.Copy(retVal, 2, convNbr, 0, 512);

                                                arrl.AddRange(convNbr);


                                                byte[] contentArray = (byte[])arrl.ToArray(typeof(byte));




                                                // length counts the bytes not yet decoded, and idx
                                                // is where the next record starts.
                                                int length = contentArray.Length;
                                                int idx = 0;

                                                // A record is a 16-byte header followed by count
                                                // pairs of 8 bytes each. The header holds an 8-byte
                                                // BCD timestamp, four bytes that are not read, and a
                                                // 4-byte count. A record needs more than 16 bytes
                                                // left to be read. For example, a record with count
                                                // 3 consumes 16 + 3 * 8 = 40 bytes, so the next
                                                // record starts at idx 40 with length 472.
                                                while (length > 16)
                                                {
                                                    byte[] stampArray = new byte[8];
                                                    byte[] countArray = new byte[4];
                                                    // consumed adds up the header and the pairs of this
                                                    // record, and moves idx and length on after it.
                                                    int consumed = 0;


                                                    Buffer.BlockCopy(contentArray, idx, stampArray, 0, 8);

                                                    Buffer.BlockCopy(contentArray, (idx + 12), countArray, 0, 4);
                                                    consumed += 16;

                                                    int count = BitConverter.ToInt32(countArray, 0);
                                                    // A count of zero or above 32767 marks the end of
                                                    // useful data in the block: that record has no
                                                    // values, and the loop stops after it.
                                                    if (count == 0) length = 0;
                                                    if (count > 32767) { length = 0; count = 0; }

                                                    // After a zero or too-large count, count is 0 here,
                                                    // so no pairs are read for that record.
                                                    for (int i = 0; i < count; i++)
                                                    {
                                                        byte[] signalName = new byte[4];
                                                        byte[] signalValue = new byte[4];

                                                        // Pair i starts at idx + 16 + i * 8: a 4-byte signal
                                                        // code, then a 4-byte value. A count that reaches
                                                        // past the 512 bytes makes BlockCopy throw into the
                                                        // inner catch, and values already logged from the
                                                        // block stay logged.
                                                        Buffer.BlockCopy(contentArray, (idx + 16 + (i * 8)), signalName, 0, 4);
                                                        Buffer.BlockCopy(contentArray, (idx + 16 + (i * 8) + 4), signalValue, 0, 4);

                                                        consumed += 8;

                                                        string calcedVal = "";
                                                        double calcedValNbr = 0.0;
                                                        bool bypassFilter = false;

                                                        // Device code 3010 passes bypassFilter as true to
                                                        // processSignalValue for every pair.
                                                        if (_monitor.Connection.DeviceCode == 3010)
                                                        {
                                                            bypassFilter = true;
                                                        }

                                                        // The same record stamp is used for every pair in
                                                        // the record. A result in year 1 stops the values
                                                        // from being logged below.
                                                        DateTime sTime = Misc.bcdStampToDateTime(stampArray, 0, 0);

                                                        Int32 sName = BitConverter.ToInt32(signalName, 0);


                                                        // The switch and the logger use the filtered code.
                                                        // The joined cases instead pass the raw bytes of
                                                        // signalName to processSignalValue.
                                                        sName = Utils.getFilteredSignalCode(sName);


                                                        ///^^^^ Doppelimpuls Section
                                                        bool standardSignal = false;
                                                        bool combined = false;

                                                        // The two case groups are the low and high halves of
                                                        // counters on channels 0 to 15. Whichever half
                                                        // arrives second, with the same timestamp as the
                                                        // stored other half, produces the joined value. A
                                                        // half with no match only stores itself, and with
                                                        // combined left true it is not logged.
                                                        switch (sName)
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
                                                                combined = true;

                                                                // The channel is read from hex digits five and six
                                                                // of the code. For example, 0x40190A03 formats as
                                                                // "40190A03", its substring is "0A", and that gives
                                                                // channel 10.
                                                                Int32 ch = Convert.ToInt32(String.Format("{0:X8}", sName).Substring(4, 2), 16);


                                                                // A channel with no counter gets a fresh one here,
                                                                // whose HiStamp is then compared with this stamp.
                                                                DigitalIntegratorCounter modolpc = _dic.getCounterById(ch);
                                                                if (modolpc == null)
                                                                    modolpc = new DigitalIntegratorCounter(ch);

                                                                // A stored high half with this stamp is joined to
                                                                // this value. This low value fills bytes 0 to 3 and
                                                                // the stored high value fills bytes 4 to 7, which
                                                                // ToInt64 reads as one number.
                                                                if (modolpc.HiStamp == sTime)
                                                                {
                                                                    combined = false;

                                                                    byte[] skewed = new byte[8];
                                                                    skewed[0] = signalValue[0];
                                                                    skewed[1] = signalValue[1];
                                                                    skewed[2] = signalValue[2];
                                                                    skewed[3] = signalValue[3];
                                                                    skewed[4] = modolpc.HiValue[0];
                                                                    skewed[5] = modolpc.HiValue[1];
                                                                    skewed[6] = modolpc.HiValue[2];
                                                                    skewed[7] = modolpc.HiValue[3];
                                                                    HazelnutParameterData ioCardConfig = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                                    Utils.processSignalValue(BitConverter.ToInt32(signalName, 0), bypassFilter, (ioCardConfig != null ? Misc.NotNull(ioCardConfig.CurrentValue) : null), BitConverter.ToInt64(skewed, 0), out calcedVal, out calcedValNbr);
                                                                }
                                                                // The low half is stored whether or not it was
                                                                // joined, so a high half with the same stamp
                                                                // arriving later can pair with it.
                                                                modolpc.LowStamp = sTime;
                                                                modolpc.LowValue = signalValue;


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
                                                                combined = true;


                                                                Int32 cl = Convert.ToInt32(String.Format("{0:X8}", sName).Substring(4, 2), 16);


                                                                // There is no null fallback here, unlike the
                                                                // low-half case. A missing counter throws, and the
                                                                // inner catch moves on by one block.
                                                                DigitalIntegratorCounter modohpc = _dic.getCounterById(cl);

                                                                // This mirrors the low-half case. The stored low
                                                                // value fills bytes 0 to 3 and this high value fills
                                                                // bytes 4 to 7.
                                                                if (modohpc.LowStamp == sTime)
                                                                {
                                                                    combined = false;

                                                                    byte[] skewed = new byte[8];
                                                                    skewed[0] = modohpc.LowValue[0];
                                                                    skewed[1] = modohpc.LowValue[1];
                                                                    skewed[2] = modohpc.LowValue[2];
                                                                    skewed[3] = modohpc.LowValue[3];
                                                                    skewed[4] = signalValue[0];
                                                                    skewed[5] = signalValue[1];
                                                                    skewed[6] = signalValue[2];
                                                                    skewed[7] = signalValue[3];


                                                                    // sname refers to the same array as signalName, so
                                                                    // the change below also alters signalName. That
                                                                    // array is created anew for each pair.
                                                                    byte[] sname = signalName;

                                                                    if (sname[0] == 4) sname[0] = 3;   // hi-bit bzw. 0x04 in der zweit niedrigsten Stelle => gueltiger 2 PIKA Wert 0x100034xx bzw. 0x300034xx
                                                                                                       // der 0x04 bit ist das markmal fï¿½r entperlter wert, sprich der erkennungszeichen davon, dass hier Gegenkanal gefunden wurde.
                                                                                                       // normalerweise ist das eine 3, warum kommt uns diese 4 Bits beim SD-Karte und BT ?
                                                                    HazelnutParameterData cpn = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                                    // The IO card configuration is passed as its current
                                                                    // value, or as null when the parameter is absent.
                                                                    Utils.processSignalValue(BitConverter.ToInt32(sname, 0), bypassFilter, (cpn != null ? Misc.NotNull(cpn.CurrentValue) : null), BitConverter.ToInt64(skewed, 0), out calcedVal, out calcedValNbr);
                                                                }
                                                                // The high half is stored in every case, for a low
                                                                // half with the same stamp arriving later.
                                                                modohpc.HiStamp = sTime;
                                                                modohpc.HiValue = signalValue;

                                                                break;

                                                            default:
                                                                // Any other code is a single 32-bit value, handled
                                                                // after the switch.
                                                                standardSignal = true;
                                                                break;
                                                        }

                                                        //vvv Doppelimpuls Section

                                                        if (standardSignal)
                                                        {
                                                            HazelnutParameterData ioCardConfig = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
                                                            // The value is read as a signed Int32 and widened,
                                                            // so its sign is kept: bytes FF FF FF FF give -1,
                                                            // not 4294967295.
                                                            Utils.processSignalValue(sName, bypassFilter, (ioCardConfig != null ? Misc.NotNull(ioCardConfig.CurrentValue) : null), (Int64)BitConverter.ToInt32(signalValue, 0), out calcedVal, out calcedValNbr);
                                                        }


                                                        // LoggerWrite

                                                        if ((sTime.Year > 1) && (combined == false))  // schreiben wenn nicht combined und CPN Block nicht 0001-01-01 00:00:00
                                                        {

                                                            // Each value is logged with the device serial, the
                                                            // group and position read above, and the constant 2.
                                                            // The logged code is the filtered sName, so a joined
                                                            // value completed by a high half is logged under the
                                                            // high-half code, even though it was processed with
                                                            // the low-half code.
                                                            _monitor.DataLogger.addLoggerValue(_monitor.Serial, sTime, sName, calcedValNbr, selGroup, selGroupPos, 2);
                                                        }



                                                    }

                                                    // The loop moves past this record's header and pairs
                                                    // to the next record.
                                                    length = (length - consumed);
                                                    idx = (idx + consumed);
                                                }

                                                // Reached only when the whole block decoded without
                                                // an exception. blocksDone and blockCounter
                                                // therefore count only blocks read cleanly, while
                                                // the catch advances lastBlock alone.
                                                lastBlock++;

                                                blocksDone++;
                                                blockCounter++;




                                            }

                                            // Progress is published after each pass through the
                                            // inner try. It carries startBlock, endBlock, the next
                                            // block, the number of blocks advanced from
                                            // startBlock, and blocksTotal.
                                            HazelnutParameterData wrk = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
                                            wrk.CurrentValue = new int[] { startBlock, endBlock, lastBlock, lastBlock - startBlock, blocksTotal };
                                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", wrk, true));
                                        }
                                        catch (Exception)
                                        {
                                            // A failed block is skipped by one. Together with
                                            // _level, which stays lowered, this means one bad
                                            // block cannot stall the task.
                                            lastBlock++;
                                            // In the failure path, the array has four entries, and
                                            // the fourth is blocksTotal instead of the advanced
                                            // count used in the success path.
                                            HazelnutParameterData wrk = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
                                            wrk.CurrentValue = new int[] { startBlock, endBlock, lastBlock, blocksTotal };
                                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", wrk, true));

                                        }
                                    }
                                    else
                                    {
                                        _finished = true;
                                    }
                                }
                                else
                                {
                                    // Finishing takes four steps: raise SD_CARD_READ_FINISHED_A
                                    // with value "1", reset RestoreCompleteSdLogBlock to -1, mark
                                    // the task finished, and close the logger's bulk insert. The
                                    // same four steps appear at each place where the task ends.
                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                                    _monitor.RestoreCompleteSdLogBlock = -1;
                                    _finished = true;
                                    if (_monitor.DataLogger != null)
                                    {
                                        _monitor.DataLogger.finishBulkInsert();
                                    }
                                }


                            }
                            else
                            {
                                // A finished first rollover pass still has endBlock equal to
                                // dli.EndBlock. The range then switches to StartBlock up to
                                // CurrentBlock - 1, and lastBlock is reset to -1 so that the next
                                // call starts at the new startBlock. In the example above, this
                                // second pass reads 100 to 499. After it, endBlock is no longer
                                // EndBlock, so reaching the end then finishes the task.
                                if (dli.RollOverCount >= 1 && endBlock == dli.EndBlock)
                                {
                                    // Lowered so that the next call stays at level 2 and starts
                                    // the second pass.
                                    _level--;
                                    startBlock = dli.StartBlock;
                                    endBlock = dli.CurrentBlock - 1;
                                    lastBlock = -1;

                                }
                                else
                                {

                                    _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                                    _monitor.RestoreCompleteSdLogBlock = -1;
                                    _finished = true;
                                    if (_monitor.DataLogger != null)
                                    {
                                        _monitor.DataLogger.finishBulkInsert();
                                    }


                                }
                            }
                        }
                        else
                        {
                            // The block range was never set, for instance after a failed layout
                            // request, so there is nothing to read.
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                            _monitor.RestoreCompleteSdLogBlock = -1;
                            _finished = true;
                            if (_monitor.DataLogger != null)
                            {
                                _monitor.DataLogger.finishBulkInsert();
                            }
                        }
                    }
                    else
                    {
                        // Reached when _level is neither 1 nor 2, such as after a level-2 call
                        // that did not lower it. The task finishes the same way.
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_FINISHED_A", new HazelnutParameterData("SD_CARD_READ_FINISHED_A", "SD_CARD_READ_FINISHED_A", "", -1, "1", true), true));
                        _monitor.RestoreCompleteSdLogBlock = -1;
                        _finished = true;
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

            /// <summary>
            /// Exposes the next block to read. Setting it to a value other than -1 before the first
            /// level-2 call moves the starting point, because lastBlock is set from startBlock only
            /// while it is -1.
            /// </summary>
            public int LastBlock
            {
                get { return lastBlock; }
                set { lastBlock = value; }
            }
        }














        private partial class GetSdCard2TimespanTask : HazelnutTaskBase
        {

            /// <summary>
            /// Layout of the log, as in the complete read.
            /// </summary>
            DataLoggerInfo dli = null;
            string key = null;
            byte[] convNbr = null;

            /// <summary>
            /// Date window set by init, from 2000-01-01 to 2095-12-30.
            /// </summary>
            DateTime fromDate = DateTime.MinValue;
            DateTime toDate = DateTime.MinValue;


            /// <summary>
            /// The parameterless form uses the id "UNKOWN" as it stands and a new monitor.
            /// </summary>
            public GetSdCard2TimespanTask()
            {
                init("UNKOWN", new HazelnutDeviceMonitor());
            }

            public GetSdCard2TimespanTask(string id, HazelnutDeviceMonitor hdm)
            {
                init(id, hdm);
            }

            /// <summary>
            /// Stores the id as key and the monitor, and sets the date window. Both constructors go
            /// through here.
            /// </summary>
            private void init(string id, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
                fromDate = new DateTime(2000, 1, 1, 0, 0, 0);
                toDate = new DateTime(2095, 12, 30, 0, 0, 0);
            }





            byte[] data = new byte[2];
            byte[] retVal = new byte[4];

            /// <summary>
            /// Both bounds start at -1, the value that means no block range is set.
            /// </summary>
            int startBlock = -1;
            int endBlock = -1;


            /// <summary>
            /// Default date bounds from 2000-01-01 to 2099-12-31. They are kept apart from the
            /// fromDate and toDate window set by init.
            /// </summary>
            DateTime firstDate = new DateTime(2000, 1, 1);
            DateTime lastDate = new DateTime(2099, 12, 31);
        }
    }

}
