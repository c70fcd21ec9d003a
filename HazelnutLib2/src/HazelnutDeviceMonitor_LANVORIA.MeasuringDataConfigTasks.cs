/*
 * Reads and writes measuring-set configuration on the device through
 * _monitor.Connection.executeCommand, using task objects whose doSomeWork is called repeatedly,
 * with _level choosing the step and _finished marking completion. GetNewMeasuringDataConfigTask
 * reads the per-set flag masks, a sensor-type mask and a bore and tube-length table over three
 * calls. It publishes each value as its own record through triggerDataUpdate, under keys such as
 * BC30_MEASURESET3_CFG_ENABLED_A. SetMeasuringDataConfigThread parses one such key back into a
 * parameter and set number and writes paramConfig.CurrentValue in its first step.
 * SetNewMeasuringDataConfigThread holds the same kind of key, record and buffers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using pririVan;

namespace HazelnutLib2 {
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor {
        
        private partial class SetMeasuringDataConfigThread : HazelnutTaskBase {

            /// <summary>
            /// Each call advances _level by one and only _level 1 does device I/O; any later call
            /// just sets _finished. A failure anywhere is swallowed by the outer catch, which
            /// steps _level back and sets _skip, so _finished stays false and a later tick retries.
            /// </summary>
            public override void doSomeWork() {
                _level++;
                try {
                    // A set is sent to the device only at level 1. After a successful first call,
                    // any further call takes the else branch and only marks completion.
                    if (_level == 1) {
                        //Enable/disable measuring set sampling
                        if (key.EndsWith("CFG_ENABLED_A")) {
                            // data carries the two-byte parameter number for the index lookup,
                            // taken from the first two bytes BitConverter produces; on a
                            // little-endian host that is the low byte, then the high byte. The
                            // read task fetches the same number 3900 when it publishes the
                            // CFG_ENABLED_A keys.
                            data = new byte[2];
                            convNbr = BitConverter.GetBytes(3900);
                            retVal = new byte[32];
                            idx = null;

                            //Get Paramter Index
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];
                            // The returned index addresses both the read and the write below. A
                            // null reply ends the attempt through the outer catch.
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            if (idx == null)
                                throw new Exception();

                            //Get Paramter Value
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
                            // The first two reply bytes hold the current mask. Padding with two
                            // zero bytes gives a 32-bit BitArray whose bit 0 is the lowest bit of
                            // retVal[0]. A reply shorter than two bytes throws here.
                            BitArray boArray = new BitArray(new byte[] { retVal[0], retVal[1], 0x00, 0x00 });
                            // The set number is whatever remains after the prefix and suffix are
                            // stripped; for example, BC30_MEASURESET3_CFG_ENABLED_A leaves 3, so
                            // bit 3 changes. A non-numeric remainder makes Convert.ToInt32 throw,
                            // and a number outside 0–31 makes the BitArray indexer throw.
                            string tmpKey = key.Replace("BC30_MEASURESET", "").Replace("_CFG_ENABLED_A", "");
                            int idxB = Convert.ToInt32(tmpKey);
                            // Only this one bit changes, and every other set keeps the value just
                            // read from the device, so the whole mask goes through a
                            // read-modify-write.
                            boArray[idxB] = Convert.ToBoolean(paramConfig.CurrentValue);
                            byte[] boArrayB = new byte[4];
                            // CopyTo packs bit n into byte n/8 at position n%8, so bits 0–7 land
                            // in boArrayB[0] and bits 8–15 in boArrayB[1]. Only these two bytes
                            // are sent, so set numbers 16–31 pass the indexer but change nothing
                            // on the device.
                            boArray.CopyTo(boArrayB, 0);

                            //Set Parameter Value
                            data = new byte[4];
                            // The write payload is the two index bytes followed by the two mask
                            // bytes, in that order.
                            data[0] = idx[0];
                            data[1] = idx[1];
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(paramConfig.CurrentValue));
                            data[2] = boArrayB[0];
                            data[3] = boArrayB[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);

                        } else if (key.EndsWith("CFG_APPLIED_A")) {

                            // This is the same read-modify-write as the enabled flag, but on
                            // parameter 3940, which the read task publishes as the CFG_APPLIED_A
                            // keys.
                            data = new byte[2];
                            convNbr = BitConverter.GetBytes(3940);
                            retVal = new byte[32];
                            idx = null;

                            //Get Paramter Index
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            if (idx == null)
                                throw new Exception();

                            //Get Paramter Value
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
                            BitArray boArray = new BitArray(new byte[] { retVal[0], retVal[1], 0x00, 0x00 });
                            // The applied suffix is stripped instead; for example,
                            // BC30_MEASURESET7_CFG_APPLIED_A selects bit 7.
                            string tmpKey = key.Replace("BC30_MEASURESET", "").Replace("_CFG_APPLIED_A", "");
                            int idxB = Convert.ToInt32(tmpKey);
                            boArray[idxB] = Convert.ToBoolean(paramConfig.CurrentValue);
                            byte[] boArrayB = new byte[4];
                            boArray.CopyTo(boArrayB, 0);

                            //Set Parameter Value
                            data = new byte[4];
                            data[0] = idx[0];
                            data[1] = idx[1];
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(paramConfig.CurrentValue));
                            data[2] = boArrayB[0];
                            data[3] = boArrayB[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
                        }

                        else if (key.EndsWith("CFG_BORE_A")) {
                            // Bore goes through characteristic 4100 rather than a bitmask
                            // parameter. The read task takes every set's bore and tube length from
                            // the table it reads under the same number 4100.
                            convNbr = BitConverter.GetBytes(4100);

                            //Get Characteristic Index
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];
                            // data must already hold at least two bytes, because this branch
                            // writes into it without allocating a new array. A null reply makes
                            // idx[0] below throw, which ends the attempt through the outer catch.
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);
                            string tmpKey = key.Replace("BC30_MEASURESET", "").Replace("_CFG_BORE_A", "");
                            // The set number, for example 5 from BC30_MEASURESET5_CFG_BORE_A, goes
                            // to the device as a two-byte value, not as a bit position.
                            int idxB = Convert.ToInt32(tmpKey);

                            //Set Characteristic X Value
                            data = new byte[6];
                            data[0] = idx[0];
                            data[1] = idx[1];
                            convNbr = BitConverter.GetBytes(idxB); 
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(paramConfig.CurrentValue));
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_X_VALUE, data);

                            //Save Characteristic
                            data = new byte[2];
                            data[0] = idx[0];
                            data[1] = idx[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SAVE_CHARACTERISTIC, data);

                        }

                        else if (key.EndsWith("CFG_TUBE_LENGTH_A")) {
                            // Tube length uses the same characteristic 4100 and the same payload
                            // layout as the bore, but goes through the Y command instead of the X
                            // command.
                            convNbr = BitConverter.GetBytes(4100);

                            //Get Characteristic Index
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_CHARACTERISTIC_INDEX, data);
                            string tmpKey = key.Replace("BC30_MEASURESET", "").Replace("_CFG_TUBE_LENGTH_A", "");
                            int idxB = Convert.ToInt32(tmpKey);

                            //Set Characteristic Y Value
                            data = new byte[6];
                            data[0] = idx[0];
                            data[1] = idx[1];
                            convNbr = BitConverter.GetBytes(idxB);
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            convNbr = BitConverter.GetBytes(Misc.NotNullInt(paramConfig.CurrentValue));
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_CHARACTERISTIC_Y_VALUE, data);

                            //Save Characteristic
                            data = new byte[2];
                            data[0] = idx[0];
                            data[1] = idx[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SAVE_CHARACTERISTIC, data);
                        }

                        else if (key.EndsWith("BC30_H2S_SENSOR_A")) {
                            // The H2S, O2 and WL sensor keys share parameter 3903. Each branch
                            // reads the whole mask and rewrites only its own bit pair, so the
                            // other sensors' bits go back unchanged.
                            data = new byte[2];
                            convNbr = BitConverter.GetBytes(3903);
                            retVal = new byte[32];
                            idx = null;

                            //Get Paramter Index
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            if (idx == null)
                                throw new Exception();

                            //Get Paramter Value
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
                            BitArray boArray = new BitArray(new byte[] { retVal[0], retVal[1], 0x00, 0x00 });
                            // Bits 0 and 1 hold the value as a two-bit number with bit 0 as the
                            // low bit; for example, 2 clears bit 0 and sets bit 1. A value outside
                            // 0–3 matches no branch, and the mask is written back exactly as it
                            // was read.
                            int currSensor = Convert.ToInt32(paramConfig.CurrentValue);
                            if (currSensor == 0) {
                                boArray[0] = false;
                                boArray[1] = false;
                            } else if (currSensor == 1) {
                                boArray[0] = true;
                                boArray[1] = false;
                            } else if (currSensor == 2) {
                                boArray[0] = false;
                                boArray[1] = true;
                            } else if (currSensor == 3) {
                                boArray[0] = true;
                                boArray[1] = true;
                            }
                            
                            byte[] boArrayB = new byte[4];
                            boArray.CopyTo(boArrayB, 0);

                            //Set Parameter Value
                            data = new byte[4];
                            data[0] = idx[0];
                            data[1] = idx[1];
                            data[2] = boArrayB[0];
                            data[3] = boArrayB[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
                        }

                        else if (key.EndsWith("BC30_O2_SENSOR_A")) {
                            data = new byte[2];
                            convNbr = BitConverter.GetBytes(3903);
                            retVal = new byte[32];
                            idx = null;

                            //Get Paramter Index
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            if (idx == null)
                                throw new Exception();

                            //Get Paramter Value
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
                            BitArray boArray = new BitArray(new byte[] { retVal[0], retVal[1], 0x00, 0x00 });
                            // The O2 pair is bits 2 and 3, and only 0 and 1 are handled. Both
                            // values clear bit 3, so 1 sets bit 2 alone. Any other value writes
                            // the mask back as read.
                            int currSensor = Convert.ToInt32(paramConfig.CurrentValue);
                            if (currSensor == 0) {
                                boArray[2] = false;
                                boArray[3] = false;
                            } else if (currSensor == 1) {
                                boArray[2] = true;
                                boArray[3] = false;
                            }

                            byte[] boArrayB = new byte[4];
                            boArray.CopyTo(boArrayB, 0);

                            //Set Parameter Value
                            data = new byte[4];
                            data[0] = idx[0];
                            data[1] = idx[1];
                            data[2] = boArrayB[0];
                            data[3] = boArrayB[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
                        }

                        else if (key.EndsWith("BC30_WL_SENSOR_A")) {
                            data = new byte[2];
                            convNbr = BitConverter.GetBytes(3903);
                            retVal = new byte[32];
                            idx = null;

                            //Get Paramter Index
                            data[0] = convNbr[0];
                            data[1] = convNbr[1];
                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                            if (idx == null)
                                throw new Exception();

                            //Get Paramter Value
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
                            BitArray boArray = new BitArray(new byte[] { retVal[0], retVal[1], 0x00, 0x00 });
                            // The WL pair is bits 4 and 5 and follows the O2 rule: 0 clears both,
                            // 1 sets bit 4 and clears bit 5, and anything else leaves them as
                            // read.
                            int currSensor = Convert.ToInt32(paramConfig.CurrentValue);
                            if (currSensor == 0) {
                                boArray[4] = false;
                                boArray[5] = false;
                            } else if (currSensor == 1) {
                                boArray[4] = true;
                                boArray[5] = false;
                            }

                            byte[] boArrayB = new byte[4];
                            boArray.CopyTo(boArrayB, 0);

                            //Set Parameter Value
                            data = new byte[4];
                            data[0] = idx[0];
                            data[1] = idx[1];
                            data[2] = boArrayB[0];
                            data[3] = boArrayB[1];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
                        }
                    // This is reached once a branch completes without throwing, and also when the
                    // key matches no suffix, in which case no command is sent.
                    _finished = true;
                    } else {
                        _finished = true;
                    }
                } catch (Exception) {
                    // Errors are discarded. The caller sees only that _finished was not set, and
                    // listeners get no update. A later tick retries the write.
                    _level--;
                    _skip = true;
                }
            }
        }

        //get All data
        private class GetNewMeasuringDataConfigTask : HazelnutTaskBase {

            /// <summary>
            /// It starts as a clone of the record passed in and is published once. After that, each
            /// new record this task publishes replaces it.
            /// </summary>
            private HazelnutParameterData retData;
            private string key;
            private byte[] convNbr;
            /// <summary>
            /// data is reassigned before every command in doSomeWork, so this initial array is
            /// never sent.
            /// </summary>
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            
            /// <summary>
            /// Goes through init with the fixed key UNKOWN and fresh objects, so key, retData and
            /// _monitor are always set.
            /// </summary>
            public GetNewMeasuringDataConfigTask() {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            
            public GetNewMeasuringDataConfigTask(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm) {
                init(id, baseHpd, hdm);
            }

            private void init(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm) {
                key = id;
                // The clone, not the caller's record, is the one republished under this task's key
                // at level 1.
                retData = baseHpd.Clone();
                _monitor = hdm;
            }
            
            public override void doSomeWork() {
                // The read is spread over three calls: level 1 reads three per-set flag masks,
                // level 2 the sensor-type mask, and level 3 the bore and tube-length table. Only
                // level 3 or a later call sets _finished.
                _level++;
                try {
                    if (_level == 1) {
                        // This inner catch swallows a failure, so the level still counts as done.
                        // The next call moves on to level 2, and anything not yet published at
                        // level 1 is skipped for this run.
                        try {
                            // The PARAMETER_INTERFACE request is 0x01, 0x00, then the two-byte
                            // parameter number, here 3900, the same number the write task changes
                            // for CFG_ENABLED_A.
                            data = new byte[4];
                            convNbr = BitConverter.GetBytes(3900);

                            retVal = new byte[32];
                            data[0] = 0x01;
                            data[1] = 0x00;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            // The base record is published as soon as the command returns, before
                            // the reply is decoded, so it still goes out if decoding below fails.
                            retData.RefreshCounter = retData.RefreshInterval + 1;
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));

                            // The mask starts at reply byte 4, and bit i of bytes 4 and 5 becomes
                            // the flag for set i. A reply shorter than six bytes throws here,
                            // before any per-set record is published.
                            BitArray boArray = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
                            // Keys run from BC30_MEASURESET0 to BC30_MEASURESET9, the same names
                            // the write task parses back into a bit number.
                            for (int i = 0; i <= 9; i++) //10 sets (sometimes less!)
                            {
                                string newKey = "BC30_MEASURESET" + i + "_CFG_ENABLED_A";
                                retData = new HazelnutParameterData(newKey, newKey, "", 3600000, "0", true);
                                retData.CurrentValue = Convert.ToDouble(boArray[i]);
                                retData.RefreshCounter = retData.RefreshInterval + 1;
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(newKey, retData, true));
                            }

                            // Parameter 3940 is requested and decoded the same way and published
                            // as the CFG_APPLIED_A keys.
                            convNbr = BitConverter.GetBytes(3940);
                            data = new byte[4];
                            retVal = new byte[32];
                            data[0] = 0x01;
                            data[1] = 0x00;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            boArray = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
                            for (int i = 0; i <= 9; i++) //10 sets (sometimes less!)
                            {
                                string newKey = "BC30_MEASURESET" + i + "_CFG_APPLIED_A";
                                retData = new HazelnutParameterData(newKey, newKey, "", 3600000, "0", true);
                                retData.CurrentValue = Convert.ToDouble(boArray[i]);
                                retData.RefreshCounter = retData.RefreshInterval + 1;
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(newKey, retData, true));
                            }

                            data = new byte[4];
                            // 3945 is read the same way and published as CFG_LIMITACTIVE_A. That
                            // suffix matches no branch in SetMeasuringDataConfigThread.doSomeWork,
                            // so those keys are not written there.
                            convNbr = BitConverter.GetBytes(3945);

                            retVal = new byte[32];
                            data[0] = 0x01;
                            data[1] = 0x00;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            boArray = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
                            for (int i = 0; i <= 9; i++) //10 sets (sometimes less!)
                            {
                                string newKey = "BC30_MEASURESET" + i + "_CFG_LIMITACTIVE_A";
                                retData = new HazelnutParameterData(newKey, newKey, "", 3600000, "0", true);
                                retData.CurrentValue = Convert.ToDouble(boArray[i]);
                                retData.RefreshCounter = retData.RefreshInterval + 1;
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(newKey, retData, true));
                            }
                        } catch (Exception) {
                        }
                    } else if (_level == 2) {
                        // As at level 1, a failure here is swallowed, and the next call continues
                        // with level 3.
                        try {
                            data = new byte[4];
                            convNbr = BitConverter.GetBytes(3903);
                            retVal = new byte[32];
                            data[0] = 0x01;
                            data[1] = 0x00;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            // One read of 3903 serves all three sensor keys, with bits 0–1, 2–3
                            // and 4–5 decoded separately.
                            BitArray boArray = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
                            int tmp = 0;
                            // Bits 0 and 1 are decoded as a two-bit number with bit 0 low; for
                            // example, bit 0 clear and bit 1 set gives 2. All four combinations
                            // are covered, matching the four values the write side encodes.
                            if (boArray[0] == false && boArray[1] == false) { //0 False False
                                tmp = 0;
                            } else if (boArray[0] == true && boArray[1] == false) { // 1 True False
                                tmp = 1;
                            } else if (boArray[0] == false && boArray[1] == true) { // 2 False True
                                tmp = 2;
                            } else if (boArray[0] == true && boArray[1] == true) { // 3 True True
                                tmp = 3;
                            }
                            

                            retData = new HazelnutParameterData("BC30_H2S_SENSOR_A", "BC30_H2S_SENSOR_A", "", 3600000, "0", true);
                            retData.CurrentValue = Convert.ToDouble(tmp);
                            retData.RefreshCounter = retData.RefreshInterval + 1;
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("BC30_H2S_SENSOR_A", retData, true));

                            // Only the combinations with bit 3 clear are mapped. If bit 3 is set,
                            // tmp keeps the 0 it was just reset to, so bits 2 and 3 both set
                            // report 0.
                            tmp = 0;
                            if (boArray[2] == false && boArray[3] == false) { //0 False False
                                tmp = 0;
                            } else if (boArray[2] == true && boArray[3] == false) { // 1 True False
                                tmp = 1;
                            }

                            retData = new HazelnutParameterData("BC30_O2_SENSOR_A", "BC30_O2_SENSOR_A", "", 3600000, "0", true);
                            retData.CurrentValue = Convert.ToDouble(tmp);
                            retData.RefreshCounter = retData.RefreshInterval + 1;
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("BC30_O2_SENSOR_A", retData, true));

                            // Bits 4 and 5 follow the O2 rule: bit 4 alone gives 1, and any
                            // combination with bit 5 set gives 0.
                            tmp = 0;
                            if (boArray[4] == false && boArray[5] == false) { //0 False False
                                tmp = 0;
                            } else if (boArray[4] == true && boArray[5] == false) { // 1 True False
                                tmp = 1;
                            }

                            retData = new HazelnutParameterData("BC30_WL_SENSOR_A", "BC30_WL_SENSOR_A", "", 3600000, "0", true);
                            retData.CurrentValue = Convert.ToDouble(tmp);
                            retData.RefreshCounter = retData.RefreshInterval + 1;
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("BC30_WL_SENSOR_A", retData, true));
                        } catch (Exception) {
                        }
                    } else if (_level == 3) {
                        // Level 3 has no inner catch. A failure here leaves _finished unset, and
                        // the following call reaches the else branch and finishes without these
                        // values.
                        convNbr = BitConverter.GetBytes(4100);
                        data = new byte[4];
                        data[0] = 0x01;
                        data[1] = 0x00;
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];

                        // The reply is read with an 8-byte stride from byte 28: set i has its bore
                        // at bytes 28+8i to 31+8i and its tube length at 32+8i to 35+8i.
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);

                        for (int i = 0; i <= 9; i++) {
                            string newKey = "BC30_MEASURESET" + i + "_CFG_BORE_A";
                            retData = new HazelnutParameterData(newKey, newKey, "", 3600000, "0", true);
                            // For example, set 2 reads its bore from bytes 44–47. Set 9's tube
                            // length ends at byte 107, so a reply shorter than 108 bytes throws
                            // partway through, after the earlier sets were already published.
                            // BitConverter combines the bytes in host order.
                            retData.CurrentValue = (double)BitConverter.ToInt32(new byte[] { retVal[28 + i * 8], retVal[29 + i * 8], retVal[30 + i * 8], retVal[31 + i * 8] }, 0);
                            retData.RefreshCounter = retData.RefreshInterval + 1;
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(newKey, retData, true));

                            // The tube length is the four bytes right after the same set's bore.
                            newKey = "BC30_MEASURESET" + i + "_CFG_TUBE_LENGTH_A";
                            retData = new HazelnutParameterData(newKey, newKey, "", 3600000, "0", true);
                            retData.CurrentValue = (double)BitConverter.ToInt32(new byte[] { retVal[32 + i * 8], retVal[33 + i * 8], retVal[34 + i * 8], retVal[35 + i * 8] }, 0);
                            retData.RefreshCounter = retData.RefreshInterval + 1;
                            _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(newKey, retData, true));
                        }
                    // This is set only here, after all ten sets are published, so three successful
                    // calls complete the task.
                    _finished = true;
                    } else {
                        _finished = true;
                    }
                } catch (Exception) {
                }
            }
        }

        //set new data
        private partial class SetNewMeasuringDataConfigThread : HazelnutTaskBase {

            /// <summary>
            /// init assigns the argument directly, with no Clone call as in the read task.
            /// </summary>
            private HazelnutParameterData paramConfig;
            private string key;
            private byte[] convNbr;
            /// <summary>
            /// It starts as an empty array in init and is meant to receive the device's index
            /// reply.
            /// </summary>
            private byte[] idx;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            
            /// <summary>
            /// Uses the same fixed key UNKOWN and fresh objects as the read task's default
            /// constructor.
            /// </summary>
            public SetNewMeasuringDataConfigThread() {
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
            }
            
            public SetNewMeasuringDataConfigThread(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm) {
                init(id, newHpd, hdm);
            }

            /// <summary>
            /// Resets every buffer, so both constructors leave the same starting sizes: two bytes
            /// for data, none for convNbr and idx, and four for retVal.
            /// </summary>
            private void init(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm) {
                key = id;
                paramConfig = newHpd;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];
            }
        }
    }
}
