/*
 * Reads measurement-set configuration from the device one step per call and publishes each value
 * as a parameter update on the monitor. Each doSomeWork call first advances _level and then runs
 * only that level's block: level 1 publishes ten enabled and ten applied flags, level 2 decodes
 * one state word into three sensor values, levels 3 to 12 each read the X and Y values of one
 * characteristic row (sets 0 to 9), and any later call marks the task finished. Every read goes
 * through _monitor.Connection.executeCommand, first turning a parameter or characteristic number
 * into a device index and then reading the value at that index. Each result is wrapped in a new
 * HazelnutParameterData and passed to _monitor.triggerDataUpdate. Levels 3 onward reuse the
 * two-byte data buffer that level 2 allocates, so the levels depend on running in order.
 */
using System;
using System.Text;
using System.Collections;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        /// <summary>
        ///  This task very quickly requestes the current measuring data from the device
        /// </summary>
        private partial class GetMeasuringDataConfigTask : HazelnutTaskBase
        {
            // repetitivly called, do work now
            public override void doSomeWork()
            {
                // go into next working level
                _level++;

                // Levels 3 to 12 have no try of their own, so any exception there lands in the
                // outer catch. Because _level was already incremented, the next call goes on to
                // the next level instead of retrying, and values the failed level had not yet
                // published are skipped until the task runs again.
                try
                {
                    // switch at level
                    if (_level == 1)
                    {
                        // Throwing inside this try skips the rest of level 1. If the first index
                        // lookup fails, the second flag word (3940) is not read on this pass
                        // either.
                        try
                        {
                            // param data to obtain param index
                            data = new byte[2];
                            // The request carries the parameter number as its two low-order bytes.
                            // On a little-endian machine 3900 is 0x0F3C, so data becomes {0x3C,
                            // 0x0F}.
                            convNbr = BitConverter.GetBytes(3900);
                            // retVal and idx are reset before the calls so that a failed read
                            // cannot leave values from an earlier level in these buffers.
                            retVal = new byte[32];
                            idx = null;

                            // Only the low 16 bits are sent, so any parameter number used here has
                            // to fit in 0 to 65535.
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];

                            // obtain index
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            // A null index stops this level by throwing to the inner catch. None
                            // of the twenty flags is published in that case.
                            if (idx == null)
                            {
                                throw new Exception();
                            }

                            // obtain value
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);

                            // get value
                            byte[] bytes = new byte[4];
                            // Only the first two reply bytes are used; the upper two stay zero. A
                            // reply shorter than two bytes throws IndexOutOfRangeException, which
                            // the inner catch absorbs.
                            bytes[0] = retVal[0];
                            bytes[1] = retVal[1];
                            // BitArray numbers bits from the least significant bit of byte 0
                            // upward. Bits 0 to 7 therefore come from retVal[0] and bits 8 and 9
                            // from the two low bits of retVal[1]. For example, retVal {0x05, 0x02}
                            // sets bits 0, 2 and 9.
                            BitArray bits = new BitArray(bytes);

                            // a bit to data
                            for (int x = 0; x <= 9; x++)
                            {
                                // create data storage
                                string s = "BC30_MEASURESET" + x.ToString() + "_CFG_ENABLED_A";
                                // A new data object is created for every set, so each published
                                // event gets its own instance and an earlier event is not changed
                                // by a later iteration.
                                retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                                retData.CurrentValue = Convert.ToDouble(bits[x]);
                                // The counter is placed one above the interval that the object
                                // reports. Every value this task publishes is built the same way.
                                retData.RefreshCounter = retData.RefreshInterval + 1;

                                // Publishing happens inside the loop, so if a later step fails,
                                // the sets already sent remain published.
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                            }

                            // go for other bit array
                            // param data to obtain param index
                            data = new byte[2];
                            // This is the same two-step read for parameter 3940. Its bits 0 to 9
                            // feed the _CFG_APPLIED_A keys in the same order as the enabled flags
                            // above.
                            convNbr = BitConverter.GetBytes(3940);
                            retVal = new byte[32];
                            idx = null;

                            data[0] = convNbr[0];
                            data[1] = convNbr[1];

                            // obtain index
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            // Reaching this point means the enabled flags were already published.
                            // A failure here only drops the applied flags.
                            if (idx == null)
                            {
                                throw new Exception();
                            }

                            // obtain value
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); 

                            // get value
                            byte[] bytes2 = new byte[4];
                            // bytes2 is built the same way as bytes: reply bytes 0 and 1 followed
                            // by two zero bytes, read as a little-endian bit sequence.
                            bytes2[0] = retVal[0];
                            bytes2[1] = retVal[1];
                            bits = new BitArray(bytes2);

                            // a bit to data
                            for (int x = 0; x <= 9; x++)
                            {
                                // create data storage
                                string s = "BC30_MEASURESET" + x.ToString() + "_CFG_APPLIED_A";
                                retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                                retData.CurrentValue = Convert.ToDouble(bits[x]);
                                retData.RefreshCounter = retData.RefreshInterval + 1;

                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                            }
                        }
                        catch (Exception) { }
                    }
                    else if (_level == 2)
                    {
                        // As in level 1, a missing index or short reply ends this level quietly
                        // through this catch, and none of the three sensor values is published.
                        try
                        {
                            // get sensor state
                            // param data to obtain param index
                            data = new byte[2];
                            // Parameter 3903 is read with the same index-then-value sequence. Its
                            // lowest six bits drive the three sensor values below.
                            convNbr = BitConverter.GetBytes(3903);
                            retVal = new byte[32];
                            idx = null;

                            data[0] = convNbr[0];
                            data[1] = convNbr[1];

                            // obtain index
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            // The throw goes to the inner catch, so level 2 publishes nothing when
                            // the index lookup returns null.
                            if (idx == null)
                            {
                                throw new Exception();
                            }

                            // obtain value
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); 

                            // get value
                            byte[] bytes = new byte[4];
                            // As above, bits 0 to 5 come from the lowest six bits of retVal[0].
                            bytes[0] = retVal[0];
                            bytes[1] = retVal[1];
                            BitArray bits = new BitArray(bytes);

                            // d8 d9
                            int h2s = 0;
                            // The four branches cover every combination of bits 0 and 1, giving
                            // h2s = bit0 + 2 × bit1 in the range 0 to 3. For example, both bits
                            // set gives 3, and only bit 1 set gives 2.
                            if (bits[0] == false && bits[1] == false)
                            {
                                h2s = 0;
                            }
                            else if (bits[0] == true && bits[1] == false)
                            {
                                h2s = 1;
                            }
                            else if (bits[0] == false && bits[1] == true)
                            {
                                h2s = 2;
                            }
                            else if (bits[0] == true && bits[1] == true)
                            {
                                h2s = 3;
                            }

                            // The same string serves as both the first two constructor arguments
                            // and the event key, so the name and key have to match.
                            retData = new HazelnutParameterData("BC30_H2S_SENSOR_A", "BC30_H2S_SENSOR_A", "", 3600000, "0", true);
                            retData.CurrentValue = Convert.ToDouble(h2s);
                            retData.RefreshCounter = retData.RefreshInterval + 1;

                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("BC30_H2S_SENSOR_A", retData, true));

                            // d10 d11
                            int O2 = 0;
                            // Only bits 2 and 3 are examined. Bit 2 alone gives 1, and any other
                            // pattern leaves the initial 0.
                            if (bits[2] == false && bits[3] == false)
                            {
                                O2 = 0;
                            }
                            else if (bits[2] == true && bits[3] == false)
                            {
                                O2 = 1;
                            }

                            // The O2 value is published even when h2s was 0. The three sensor
                            // values are independent of one another.
                            retData = new HazelnutParameterData("BC30_O2_SENSOR_A", "BC30_O2_SENSOR_A", "", 3600000, "0", true);
                            retData.CurrentValue = Convert.ToDouble(O2);
                            retData.RefreshCounter = retData.RefreshInterval + 1;

                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("BC30_O2_SENSOR_A", retData, true));

                            // 12 13
                            int wl = 0;
                            // Bits 4 and 5 follow the same rule as the O2 pair. Bit 4 alone gives
                            // 1, and otherwise the value stays 0.
                            if (bits[4] == false && bits[5] == false)
                            {
                                wl = 0;
                            }
                            else if (bits[4] == true && bits[5] == false)
                            {
                                wl = 1;
                            }

                            // This is the last value published in level 2. Afterwards, levels 3 to
                            // 12 each read one characteristic row.
                            retData = new HazelnutParameterData("BC30_WL_SENSOR_A", "BC30_WL_SENSOR_A", "", 3600000, "0", true);
                            retData.CurrentValue = Convert.ToDouble(wl);
                            retData.RefreshCounter = retData.RefreshInterval + 1;

                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("BC30_WL_SENSOR_A", retData, true));
                        }
                        catch (Exception) { }
                    }
                    else if (_level == 3)
                    {
                        // request
                        int index = 0;

                        // data is not reallocated here. It is the two-byte array that level 2
                        // assigned, and only its contents change. Characteristic 4100 is encoded
                        // in its low two bytes just like the parameter numbers.
                        convNbr = BitConverter.GetBytes(4100);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        // The characteristic index comes back in idx. If idx is null or shorter
                        // than two bytes, reading idx[0] or idx[1] below throws, and the outer
                        // catch ends this level.
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);

                        // index is the row (measurement set) within the characteristic. Only its
                        // low two bytes go into the request, so rows 0 to 9 fit easily.
                        convNbr = BitConverter.GetBytes(index); // characteristic index
                        byte[] idxFull = new byte[4];

                        // The request is four bytes: the two index bytes from the device followed
                        // by the row number. For row 0 this is {idx[0], idx[1], 0, 0}.
                        idxFull[0] = idx[0];
                        idxFull[1] = idx[1];
                        idxFull[2] = convNbr[0];
                        idxFull[3] = convNbr[1];

                        // X and Y values are read with separate commands, but both use the same
                        // four-byte idxFull.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idxFull);

                        // The key embeds the row number, so level 3 publishes
                        // BC30_MEASURESET0_CFG_BORE_A, and later levels use rows 1 to 9.
                        string s = "BC30_MEASURESET" + index.ToString() + "_CFG_BORE_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes = new byte[4];
                        // As with the flags, only the first two reply bytes are used and the upper
                        // two stay zero.
                        bytes[0] = retVal[0];
                        bytes[1] = retVal[1];
                        // With the upper bytes zero, the result is retVal[0] + 256 × retVal[1] on
                        // a little-endian machine, which is always between 0 and 65535. For
                        // example, {0x10, 0x27} gives 10000.
                        retData.CurrentValue = BitConverter.ToInt32(bytes, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));

                        // The Y read is sent only after the X value has been published. If it
                        // fails, the X value stays published and only the tube length is lost.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idxFull);

                        s = "BC30_MEASURESET" + index.ToString() + "_CFG_TUBE_LENGTH_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes2 = new byte[4];
                        bytes2[0] = retVal[0];
                        bytes2[1] = retVal[1];
                        // The tube length is decoded the same way as the bore value: a two-byte
                        // unsigned quantity stored as a double.
                        retData.CurrentValue = BitConverter.ToInt32(bytes2, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        // One call publishes exactly two values: the bore and tube length for this
                        // row.
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                    }
                    else if (_level == 4)
                    {
                        // request
                        int index = 1;

                        // Level 4 repeats level 3 for row 1. It looks up the characteristic index
                        // again instead of reusing the idx from level 3.
                        convNbr = BitConverter.GetBytes(4100);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);

                        convNbr = BitConverter.GetBytes(index); // characteristic index
                        byte[] idxFull = new byte[4];

                        idxFull[0] = idx[0];
                        idxFull[1] = idx[1];
                        idxFull[2] = convNbr[0];
                        idxFull[3] = convNbr[1];

                        // Every row level sends X before Y, so the bore key is always published
                        // before the tube-length key.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idxFull);

                        string s = "BC30_MEASURESET" + index.ToString() + "_CFG_BORE_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes = new byte[4];
                        bytes[0] = retVal[0];
                        bytes[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idxFull);

                        s = "BC30_MEASURESET" + index.ToString() + "_CFG_TUBE_LENGTH_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes2 = new byte[4];
                        bytes2[0] = retVal[0];
                        bytes2[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes2, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                    }
                    else if (_level == 5)
                    {
                        // request
                        int index = 2;

                        // Level 5 reads row 2 using the same request layout: characteristic index
                        // bytes followed by {2, 0}.
                        convNbr = BitConverter.GetBytes(4100);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);

                        convNbr = BitConverter.GetBytes(index); // characteristic index
                        byte[] idxFull = new byte[4];

                        idxFull[0] = idx[0];
                        idxFull[1] = idx[1];
                        idxFull[2] = convNbr[0];
                        idxFull[3] = convNbr[1];

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idxFull);

                        string s = "BC30_MEASURESET" + index.ToString() + "_CFG_BORE_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes = new byte[4];
                        bytes[0] = retVal[0];
                        bytes[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idxFull);

                        s = "BC30_MEASURESET" + index.ToString() + "_CFG_TUBE_LENGTH_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes2 = new byte[4];
                        bytes2[0] = retVal[0];
                        bytes2[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes2, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                    }
                    else if (_level == 6)
                    {
                        // request
                        int index = 3;

                        // Level 6 reads row 3. idxFull becomes {idx[0], idx[1], 3, 0}.
                        convNbr = BitConverter.GetBytes(4100);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);

                        convNbr = BitConverter.GetBytes(index); // characteristic index
                        byte[] idxFull = new byte[4];

                        idxFull[0] = idx[0];
                        idxFull[1] = idx[1];
                        idxFull[2] = convNbr[0];
                        idxFull[3] = convNbr[1];

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idxFull);

                        string s = "BC30_MEASURESET" + index.ToString() + "_CFG_BORE_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes = new byte[4];
                        bytes[0] = retVal[0];
                        bytes[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idxFull);

                        s = "BC30_MEASURESET" + index.ToString() + "_CFG_TUBE_LENGTH_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes2 = new byte[4];
                        bytes2[0] = retVal[0];
                        bytes2[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes2, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                    }
                    else if (_level == 7)
                    {
                        // request
                        int index = 4;

                        // Level 7 reads row 4. Each row level stands alone, so a failure here does
                        // not stop levels 8 to 12 on later calls.
                        convNbr = BitConverter.GetBytes(4100);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);

                        convNbr = BitConverter.GetBytes(index); // characteristic index
                        byte[] idxFull = new byte[4];

                        idxFull[0] = idx[0];
                        idxFull[1] = idx[1];
                        idxFull[2] = convNbr[0];
                        idxFull[3] = convNbr[1];

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idxFull);

                        string s = "BC30_MEASURESET" + index.ToString() + "_CFG_BORE_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes = new byte[4];
                        bytes[0] = retVal[0];
                        bytes[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idxFull);

                        s = "BC30_MEASURESET" + index.ToString() + "_CFG_TUBE_LENGTH_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes2 = new byte[4];
                        bytes2[0] = retVal[0];
                        bytes2[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes2, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                    }
                    else if (_level == 8)
                    {
                        // request
                        int index = 5;

                        // Set 5 follows the usual pattern, with X and Y both using the set
                        // number as the row.
                        convNbr = BitConverter.GetBytes(4100);
                        // This level writes into the same shared data buffer as the other row
                        // levels, which is why it depends on level 2 having allocated it.
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);

                        convNbr = BitConverter.GetBytes(index); // characteristic index
                        byte[] idxFull = new byte[4];

                        idxFull[0] = idx[0];
                        idxFull[1] = idx[1];
                        idxFull[2] = convNbr[0];
                        idxFull[3] = convNbr[1];

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idxFull);

                        string s = "BC30_MEASURESET" + index.ToString() + "_CFG_BORE_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes = new byte[4];
                        bytes[0] = retVal[0];
                        bytes[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idxFull);

                        s = "BC30_MEASURESET" + index.ToString() + "_CFG_TUBE_LENGTH_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes2 = new byte[4];
                        bytes2[0] = retVal[0];
                        bytes2[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes2, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                    }
                    else if (_level == 9)
                    {
                        // request
                        int index = 6;

                        // Level 9 reads row 6, and its keys use MEASURESET6.
                        convNbr = BitConverter.GetBytes(4100);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);

                        convNbr = BitConverter.GetBytes(index); // characteristic index
                        byte[] idxFull = new byte[4];

                        idxFull[0] = idx[0];
                        idxFull[1] = idx[1];
                        idxFull[2] = convNbr[0];
                        idxFull[3] = convNbr[1];

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idxFull);

                        string s = "BC30_MEASURESET" + index.ToString() + "_CFG_BORE_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes = new byte[4];
                        bytes[0] = retVal[0];
                        bytes[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idxFull);

                        s = "BC30_MEASURESET" + index.ToString() + "_CFG_TUBE_LENGTH_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes2 = new byte[4];
                        bytes2[0] = retVal[0];
                        bytes2[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes2, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                    }
                    else if (_level == 10)
                    {
                        // request
                        int index = 7;

                        // Level 10 reads row 7.
                        convNbr = BitConverter.GetBytes(4100);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);

                        convNbr = BitConverter.GetBytes(index); // characteristic index
                        byte[] idxFull = new byte[4];

                        idxFull[0] = idx[0];
                        idxFull[1] = idx[1];
                        idxFull[2] = convNbr[0];
                        idxFull[3] = convNbr[1];

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idxFull);

                        string s = "BC30_MEASURESET" + index.ToString() + "_CFG_BORE_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes = new byte[4];
                        bytes[0] = retVal[0];
                        bytes[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idxFull);

                        s = "BC30_MEASURESET" + index.ToString() + "_CFG_TUBE_LENGTH_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes2 = new byte[4];
                        bytes2[0] = retVal[0];
                        bytes2[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes2, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                    }
                    else if (_level == 11)
                    {
                        // request
                        int index = 8;

                        // Level 11 reads row 8.
                        convNbr = BitConverter.GetBytes(4100);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);

                        convNbr = BitConverter.GetBytes(index); // characteristic index
                        byte[] idxFull = new byte[4];

                        idxFull[0] = idx[0];
                        idxFull[1] = idx[1];
                        idxFull[2] = convNbr[0];
                        idxFull[3] = convNbr[1];

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idxFull);

                        string s = "BC30_MEASURESET" + index.ToString() + "_CFG_BORE_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes = new byte[4];
                        bytes[0] = retVal[0];
                        bytes[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idxFull);

                        s = "BC30_MEASURESET" + index.ToString() + "_CFG_TUBE_LENGTH_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes2 = new byte[4];
                        bytes2[0] = retVal[0];
                        bytes2[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes2, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                    }
                    else if (_level == 12)
                    {
                        // request
                        int index = 9;

                        // Level 12 reads row 9, the last row. Set numbers 0 to 9 match the ten
                        // flags published in level 1.
                        convNbr = BitConverter.GetBytes(4100);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);

                        // The row number 9 takes up only one byte, so idxFull[3] stays 0.
                        convNbr = BitConverter.GetBytes(index); // characteristic index
                        byte[] idxFull = new byte[4];

                        idxFull[0] = idx[0];
                        idxFull[1] = idx[1];
                        idxFull[2] = convNbr[0];
                        idxFull[3] = convNbr[1];

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_X_VALUE, idxFull);

                        string s = "BC30_MEASURESET" + index.ToString() + "_CFG_BORE_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes = new byte[4];
                        bytes[0] = retVal[0];
                        bytes[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_Y_VALUE, idxFull);

                        s = "BC30_MEASURESET" + index.ToString() + "_CFG_TUBE_LENGTH_A";
                        retData = new HazelnutParameterData(s, s, "", 3600000, "0", true);
                        byte[] bytes2 = new byte[4];
                        bytes2[0] = retVal[0];
                        bytes2[1] = retVal[1];
                        retData.CurrentValue = BitConverter.ToInt32(bytes2, 0);
                        retData.RefreshCounter = retData.RefreshInterval + 1;

                        // After this publish, the next call raises _level to 13, reaches the final
                        // else and sets _finished. A full pass therefore takes thirteen calls.
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(s, retData, true));
                    }
                    else
                    {
                        // finished
                        _finished = true;
                    }
                }
                catch (Exception) { }
            }
        }



        /// <summary>
        /// setter task for setting device values
        /// </summary>
        private partial class SetMeasuringDataConfigThread : HazelnutTaskBase
        {
            // task variables
            private HazelnutParameterData paramConfig;
            /// <summary>
            /// This is the identifier given to the constructor. The default constructor stores the
            /// literal "UNKOWN".
            /// </summary>
            private string key;

            // some objects, to reduce this task work
            private byte[] convNbr;
            /// <summary>
            /// These are the working buffers for this task alone. They are separate from the ones
            /// used by GetMeasuringDataConfigTask.
            /// </summary>
            private byte[] idx;
            /// <summary>
            /// The field initializers run before the constructor body, so the arrays that init
            /// creates replace these.
            /// </summary>
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];

            /// <summary>
            /// The default constructor fills every field with a fresh empty parameter object and a
            /// new monitor, so no field is null after construction.
            /// </summary>
            public SetMeasuringDataConfigThread()
            {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }

            /// <summary>
            /// This stores the key, the parameter data and the monitor for one set operation. All
            /// the work goes through init.
            /// </summary>
            public SetMeasuringDataConfigThread(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                init(id, newHpd, hdm);
            }

            /// <summary>
            /// Both constructors share this initialization, so the state of a new task does not
            /// depend on which constructor was used.
            /// </summary>
            private void init(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
            {
                key = id;
                paramConfig = newHpd;
                _monitor = hdm;

                // data gets two bytes, matching the two-byte parameter-number layout used by the
                // requests in this file.
                data = new byte[2];

                // convNbr and idx start as empty arrays rather than null.
                convNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];
            }
        }
    }
}
