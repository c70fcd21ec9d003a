/*
 * Polls a LANVORIA device once and publishes the readings as named process-data entries. A nested
 * task sends a fixed series of ADVANCED_INSTRUCTION requests over the monitor's connection, copies
 * bytes from known offsets of each reply, and decodes them into HazelnutProcessDataDouble items
 * keyed by name. The connection's option bits and device code decide which requests go out. Only
 * the first doSomeWork call polls. Its table of items replaces the items of the collection given
 * to the constructor, then a data-update event is raised under the task's key, and a process-data
 * event follows when a data logger is attached.
 */
using System;
using System.Text;
using System.Timers;
using System.Data;

namespace HazelnutLib2
{
    /// <summary>
    /// This class represents a device monitor for the LANVORIA instrument.
    /// </summary>
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        
        /// <summary>
        /// This class defines a task that updates the LANVORIA process data in the HazelnutDataMonitor. 
        /// Note that the small size of result arrays could cause errors!
        /// </summary>
        private class GetProcessDataClassicTask : HazelnutTaskBase
        {
            /// <summary>
            /// The collection passed in by the caller; it is shared, not copied, so each successful
            /// run changes the caller's object in place.
            /// </summary>
            private HazelnutProcessDataCollection retData;
            /// <summary>
            /// Used as the ID of the final data-update event, so listeners see readings under the
            /// id given to the constructor.
            /// </summary>
            private String key;
            /// <summary>
            /// Scratch 4-byte buffer. Each field's bytes are copied into it before decoding, and it
            /// is usually reallocated before each field.
            /// </summary>
            private byte[] convNbr;
            /// <summary>
            /// Holds the device-status and operating-hours replies. Later it is reused as a
            /// one-byte source for the relay bit arrays.
            /// </summary>
            private byte[] idx;
            /// <summary>
            /// Request buffer. It is reallocated to 2 or 4 bytes before each command, so this
            /// initial size is always replaced.
            /// </summary>
            private byte[] data = new byte[2];
            /// <summary>
            /// Reply buffer for the channel, relay, IO card, efficiency and pressure requests.
            /// </summary>
            private byte[] retVal = new byte[4];

            /// <summary>
            /// Builds a task with the id "UNKOWN", a new empty collection and a new
            /// HazelnutDeviceMonitor. Every field still goes through the same init as the full
            /// constructor.
            /// </summary>
            public GetProcessDataClassicTask() {
                init("UNKOWN", new HazelnutProcessDataCollection(), new HazelnutDeviceMonitor());

            }

            /// <summary>
            /// id becomes the event key, baseHpdc is filled and published in place, and hdm
            /// supplies the Connection, Watchlist, DataLogger and AccessLevel used while polling.
            /// </summary>
            public GetProcessDataClassicTask(String id, HazelnutProcessDataCollection baseHpdc, HazelnutDeviceMonitor hdm)
            {
                init(id, baseHpdc, hdm);

            }

            /// <summary>
            /// Sets every field again, so the field initializers above have no lasting effect. The
            /// collection's refresh counter is also set.
            /// </summary>
            private void init(String id, HazelnutProcessDataCollection baseHpdc, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
                data = new byte[2];
                convNbr = new byte[0];
                idx = new byte[0];
                retVal = new byte[4];
                retData = baseHpdc;
                // Puts the counter one above its interval, for example interval 5 gives counter 6.
                // The same assignment is repeated just before publishing.
                retData.RefreshCounter = baseHpdc.RefreshInterval + 1;
            }

            /// <summary>
            /// Runs the whole poll in one call. Every request is synchronous, so the call returns
            /// only after all replies have been read or one of them has failed.
            /// </summary>
            public override void doSomeWork()
            {
                // Counts calls on this task object. Only the call that brings the count to 1 polls
                // the device. Every later call just sets the finished flag, so a second call after
                // a failed first one marks the task finished without new data.
                _level++;
                try
                {
                    // Only true on the first call.
                    if (_level == 1)
                    {

                        // A fresh table for each run, filled locally and handed to the collection
                        // only at the end. Hashtable.Add throws on a duplicate key, which would
                        // end the run through the catch below. Each key must therefore be added at
                        // most once per run.
                        System.Collections.Hashtable _processedData = new System.Collections.Hashtable();

                        #region FAST DATA

                        //get device status
                        data = new byte[4];
                        // Four-byte request: the command code, then 0, 1, 0. The device-status
                        // value is taken from byte 3 of the reply.
                        data[0] = (byte)COMMAND.CHP_GET_DEVICE_STATUS;
                        data[1] = 0;
                        data[2] = 1;
                        data[3] = 0;

                        // The reply is cleared before the call, so the null check below sees only
                        // this request's result and not an older array.
                        idx = null;
                        // The same executeCommand pattern is used for every request in this
                        // method: the command code goes in the first byte of data, and the reply
                        // bytes are read at fixed offsets.
                        idx = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                        // A missing reply throws at once. The entries collected so far live only
                        // in the local table, so nothing from this run is published.
                        if (idx == null) { throw new Exception(); }
                        int _deviceStatusValue = 0;

                        //determine status bolean flag
                        if (idx[3] == 0x02)
                        {
                            // Status byte 0x02 maps to 1. 0xa1 also maps to 1.
                            _deviceStatusValue = 1;

                        }
                        else if (idx[3] == 0x08)
                        {
                            // Status byte 0x08 maps to 0. 0xa0 also maps to 0.
                            _deviceStatusValue = 0;

                        }
                        else if (idx[3] == 0x40)
                        {
                            // Status byte 0x40 maps to -1.
                            _deviceStatusValue = -1;

                        }
                        else if (idx[3] == 0xa0)
                        {
                            // 0xa0 gives the same 0 as 0x08.
                            _deviceStatusValue = 0;

                        }
                        else if (idx[3] == 0xa1)
                        {
                            // 0xa1 gives the same 1 as 0x02.
                            _deviceStatusValue = 1;

                        }
                        else if (idx[3] == 0xa2)
                        {
                            // 0xa2 gives -1.
                            _deviceStatusValue = -1;
                        } else {
                            // Any other status byte also gives -1. The entry is therefore always
                            // present, with a value of 1, 0 or -1.
                            _deviceStatusValue = -1;
                        }

                        // The integer status is stored as a double, for example 0xa1 becomes 1.0.
                        _processedData.Add("DEVICE_STATUS", new HazelnutProcessDataDouble("DEVICE_STATUS", Convert.ToDouble(_deviceStatusValue)));




                        //OPERATING HOURS
                        data = new byte[2];
                        // Two-byte request. The operating-hours count is taken from bytes 8 to 11
                        // of the reply.
                        data[0] = (byte)COMMAND.CHP_GET_OPERATING_HOURS;
                        data[1] = 0;

                        idx = null;
                        idx = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                        if (idx == null) { throw new Exception(); }

                        // BitConverter.ToInt32 reads these four bytes in the machine's byte order.
                        // With little-endian order, bytes 10 00 00 00 give 16.
                        convNbr = new byte[4];
                        convNbr[0] = idx[8];
                        convNbr[1] = idx[9];
                        convNbr[2] = idx[10];
                        convNbr[3] = idx[11];

                        // The processed entry and the raw entry below both receive the same
                        // integer, converted to double.
                        _processedData.Add("OPERATING_HOURS", new HazelnutProcessDataDouble("OPERATING_HOURS", Convert.ToDouble(BitConverter.ToInt32(convNbr, 0))));
                        // Same value as OPERATING_HOURS, kept under a separate key.
                        _processedData.Add("OPERATING_HOURS_RAW", new HazelnutProcessDataDouble("OPERATING_HOURS_RAW", Convert.ToDouble(BitConverter.ToInt32(convNbr, 0))));

                        //ERROR CODE
                        _processedData.Add("ERROR_CODE", new HazelnutProcessDataDouble("ERROR_CODE", Convert.ToInt32(0)));

                        //BATTERY VOLTAGE (CHANNEL A)     
                        _processedData.Add("BATTERY_VOLTAGE_A", new HazelnutProcessDataDouble("BATTERY_VOLTAGE_A", Convert.ToInt32(0)));    




                        //channel-based inputs
                        /*--------------------------------------------------------------------------------------------*/
                        if(_monitor.Connection.OptionBits.ChannelA || _monitor.Connection.DeviceCode == 1406){


                            //A-Channel temperature
                            data = new byte[4];
                            // Reached when the channel A option bit is set or the device code is
                            // 1406. The second request byte stays 0 from the new array. The third
                            // byte is 1 here and 2 in the channel B block; the rest of the request
                            // is the same in both.
                            data[0] = (byte)COMMAND.CHP_GET_EXTRA_CHANNEL_DATA;
                            data[2] = 1;
                            data[3] = 0;
                            // Cleared so that the null check applies to this channel request
                            // alone.
                            retVal = null;
                            retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                            if (retVal == null) { throw new Exception(); }

                            // Each channel field below copies four consecutive reply bytes. The
                            // only exception is gate status, which uses two bytes plus two zero
                            // bytes. The second argument to ByteArrayToDouble is 3 for some fields
                            // and 1 for others, exactly as written for each.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];
                            _processedData.Add("TEMPERATURE_A", new HazelnutProcessDataDouble("TEMPERATURE_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));

                            //A-Channel pressure
                            convNbr = new byte[4];
                            // Pressure comes from bytes 8 to 11. Bytes 4 to 7 are not read for
                            // this channel.
                            convNbr[0] = retVal[8];
                            convNbr[1] = retVal[9];
                            convNbr[2] = retVal[10];
                            convNbr[3] = retVal[11];
                            _processedData.Add("PRESSURE_A", new HazelnutProcessDataDouble("PRESSURE_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));
                            
                            //A-Channel VFLOW (actual volumetric flow rate)
                            convNbr = new byte[4];
                            // Actual flow rate comes from bytes 12 to 15.
                            convNbr[0] = retVal[12];
                            convNbr[1] = retVal[13];
                            convNbr[2] = retVal[14];
                            convNbr[3] = retVal[15];
                            _processedData.Add("VOLUMETRIC_FLOW_A", new HazelnutProcessDataDouble("VOLUMETRIC_FLOW_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));

                            //A-Channel VFLOW_NORM (normalized volumetric flow rate)
                            convNbr = new byte[4];
                            // Normalized flow rate comes from bytes 16 to 19, decoded with
                            // argument 1 instead of 3.
                            convNbr[0] = retVal[16];
                            convNbr[1] = retVal[17];
                            convNbr[2] = retVal[18];
                            convNbr[3] = retVal[19];
                            _processedData.Add("VOLUMETRIC_FLOW_NORMALIZED_A", new HazelnutProcessDataDouble("VOLUMETRIC_FLOW_NORMALIZED_A", pririVan.Misc.ByteArrayToDouble(convNbr, 1)));

                            //A-Channel Hydrostatic Pressure
                            convNbr = new byte[4];
                            // Hydrostatic pressure comes from bytes 88 to 91, which is the highest
                            // offset read from this reply.
                            convNbr[0] = retVal[88];
                            convNbr[1] = retVal[89];
                            convNbr[2] = retVal[90];
                            convNbr[3] = retVal[91];
                            _processedData.Add("HYDROSTATIC_PRESSURE_A", new HazelnutProcessDataDouble("HYDROSTATIC_PRESSURE_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));

                            //A-Channel VFLOW_TOTAL_NORM (normalized total volumetric since power on)
                            convNbr = new byte[4];
                            // Normalized total comes from bytes 20 to 23.
                            convNbr[0] = retVal[20];
                            convNbr[1] = retVal[21];
                            convNbr[2] = retVal[22];
                            convNbr[3] = retVal[23];
                            _processedData.Add("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A", new HazelnutProcessDataDouble("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A", pririVan.Misc.ByteArrayToDouble(convNbr, 1)));

                            //A-Channel VFLOW_TOTAL (total volumetric since power on)
                            convNbr = new byte[4];
                            // Total flow comes from bytes 77 to 80. These bytes stay in convNbr
                            // and are decoded again for the counter update below, so that update
                            // must come before convNbr is reassigned.
                            convNbr[0] = retVal[77];
                            convNbr[1] = retVal[78];
                            convNbr[2] = retVal[79];
                            convNbr[3] = retVal[80];
                            _processedData.Add("VOLUMETRIC_FLOW_TOTAL_A", new HazelnutProcessDataDouble("VOLUMETRIC_FLOW_TOTAL_A", pririVan.Misc.ByteArrayToDouble(convNbr, 1)));

                            //trigger total volumetric flow update            
                            if (_monitor.Watchlist.ContainsKey("VOLUMETRIC_FLOW_COUNTER_A"))
                            {
                                // The watchlist entry is cloned, so setting its current value does
                                // not change the stored watch item.
                                HazelnutParameterData _hpd = ((HazelnutParameterData)_monitor.Watchlist["VOLUMETRIC_FLOW_COUNTER_A"]).Clone();
                                // Same decoded value as VOLUMETRIC_FLOW_TOTAL_A, because convNbr
                                // still holds bytes 77 to 80.
                                _hpd.CurrentValue = pririVan.Misc.ByteArrayToDouble(convNbr, 1);
                                // Raised at once and separately from the final event, with
                                // ForceRefresh set to false. If a later step fails, this update
                                // has still been sent.
                                this._monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("VOLUMETRIC_FLOW_COUNTER_A", _hpd, false));
                            }


                            //A-Channel GATE VALUE
                            convNbr = new byte[4];
                            // Gate value comes from bytes 44 to 47.
                            convNbr[0] = retVal[44];
                            convNbr[1] = retVal[45];
                            convNbr[2] = retVal[46];
                            convNbr[3] = retVal[47];
                            _processedData.Add("GATE_VALUE_A", new HazelnutProcessDataDouble("GATE_VALUE_A", pririVan.Misc.ByteArrayToDouble(convNbr, 1)));

                            //A-Channel GATE STATUS
                            convNbr = new byte[4];
                            // Gate status uses only bytes 64 and 65, and the two upper bytes are
                            // zeroed.
                            convNbr[0] = retVal[64];
                            convNbr[1] = retVal[65];
                            convNbr[2] = 0;
                            convNbr[3] = 0;
                            _processedData.Add("GATE_STATUS_A", new HazelnutProcessDataDouble("GATE_STATUS_A", pririVan.Misc.ByteArrayToDouble(convNbr, 1)));

                            //A-Channel GATE CURRENT DURATION
                            convNbr = new byte[4];
                            // Gate duration comes from bytes 60 to 63. The decoded value is
                            // multiplied by 10, so a decoded 12 is stored as 120.
                            convNbr[0] = retVal[60];
                            convNbr[1] = retVal[61];
                            convNbr[2] = retVal[62];
                            convNbr[3] = retVal[63];
                            _processedData.Add("GATE_DURATION_A", new HazelnutProcessDataDouble("GATE_DURATION_A", pririVan.Misc.ByteArrayToDouble(convNbr, 1)*10));

                        }

                        // Runs independently of the channel A block, so a device can report
                        // channel A, channel B, both or neither.
                        if (_monitor.Connection.OptionBits.ChannelB)
                        {

                            //B-Channel temperature
                            data = new byte[4];
                            // Same layout as channel A except the third request byte, which is 2.
                            data[0] = (byte)COMMAND.CHP_GET_EXTRA_CHANNEL_DATA;
                            data[2] = 2;
                            data[3] = 0;
                            retVal = null;
                            // Reuses the same reply buffer as channel A; channel A's reply has
                            // already been fully read by this point.
                            retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                            if (retVal == null) { throw new Exception(); }

                            convNbr = new byte[4];
                            // Every offset and decode argument in this block matches channel A,
                            // and only the key suffix changes.
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];
                            _processedData.Add("TEMPERATURE_B", new HazelnutProcessDataDouble("TEMPERATURE_B", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));

                            //B-Channel pressure
                            convNbr = new byte[4];
                            convNbr[0] = retVal[8];
                            convNbr[1] = retVal[9];
                            convNbr[2] = retVal[10];
                            convNbr[3] = retVal[11];
                            _processedData.Add("PRESSURE_B", new HazelnutProcessDataDouble("PRESSURE_B", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));
                            
                            //B-Channel VFLOW (actual volumetric flow rate)
                            convNbr = new byte[4];
                            convNbr[0] = retVal[12];
                            convNbr[1] = retVal[13];
                            convNbr[2] = retVal[14];
                            convNbr[3] = retVal[15];
                            _processedData.Add("VOLUMETRIC_FLOW_B", new HazelnutProcessDataDouble("VOLUMETRIC_FLOW_B", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));

                            //B-Channel VFLOW_NORM (normalized volumetric flow rate)
                            convNbr = new byte[4];
                            convNbr[0] = retVal[16];
                            convNbr[1] = retVal[17];
                            convNbr[2] = retVal[18];
                            convNbr[3] = retVal[19];
                            _processedData.Add("VOLUMETRIC_FLOW_NORMALIZED_B", new HazelnutProcessDataDouble("VOLUMETRIC_FLOW_NORMALIZED_B", pririVan.Misc.ByteArrayToDouble(convNbr, 1)));

                            //B-Channel Hydrostatic Pressure
                            convNbr = new byte[4];
                            convNbr[0] = retVal[88];
                            convNbr[1] = retVal[89];
                            convNbr[2] = retVal[90];
                            convNbr[3] = retVal[91];
                            _processedData.Add("HYDROSTATIC_PRESSURE_B", new HazelnutProcessDataDouble("HYDROSTATIC_PRESSURE_B", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));

                            //B-Channel VFLOW_NORM (normalized total volumetric since power on)
                            convNbr = new byte[4];
                            convNbr[0] = retVal[20];
                            convNbr[1] = retVal[21];
                            convNbr[2] = retVal[22];
                            convNbr[3] = retVal[23];
                            _processedData.Add("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B", new HazelnutProcessDataDouble("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B", pririVan.Misc.ByteArrayToDouble(convNbr, 1)));

                            //B-Channel VFLOW (total volumetric since power on)
                            convNbr = new byte[4];
                            // As with channel A, convNbr still holds bytes 77 to 80 when the
                            // counter update below runs.
                            convNbr[0] = retVal[77];
                            convNbr[1] = retVal[78];
                            convNbr[2] = retVal[79];
                            convNbr[3] = retVal[80];
                            _processedData.Add("VOLUMETRIC_FLOW_TOTAL_B", new HazelnutProcessDataDouble("VOLUMETRIC_FLOW_TOTAL_B", pririVan.Misc.ByteArrayToDouble(convNbr, 1)));

                            //trigger total volumetric flow update
                            if (_monitor.Watchlist.ContainsKey("VOLUMETRIC_FLOW_COUNTER_B"))
                            {
                                // Only happens when the watchlist has a channel B counter entry.
                                // The update is raised with ForceRefresh false.
                                HazelnutParameterData _hpd = ((HazelnutParameterData)_monitor.Watchlist["VOLUMETRIC_FLOW_COUNTER_B"]).Clone();
                                _hpd.CurrentValue = pririVan.Misc.ByteArrayToDouble(convNbr, 1);
                                this._monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("VOLUMETRIC_FLOW_COUNTER_B", _hpd, false));
                            }

                            //B-Channel GATE VALUE
                            convNbr = new byte[4];
                            convNbr[0] = retVal[44];
                            convNbr[1] = retVal[45];
                            convNbr[2] = retVal[46];
                            convNbr[3] = retVal[47];
                            _processedData.Add("GATE_VALUE_B", new HazelnutProcessDataDouble("GATE_VALUE_B", pririVan.Misc.ByteArrayToDouble(convNbr, 1)));

                            //B-Channel GATE STATUS
                            convNbr = new byte[4];
                            convNbr[0] = retVal[64];
                            convNbr[1] = retVal[65];
                            convNbr[2] = 0;
                            convNbr[3] = 0;
                            _processedData.Add("GATE_STATUS_B", new HazelnutProcessDataDouble("GATE_STATUS_B", pririVan.Misc.ByteArrayToDouble(convNbr, 1)));

                            //B-Channel GATE CURRENT DURATION
                            convNbr = new byte[4];
                            // Same times-10 scaling as channel A's gate duration.
                            convNbr[0] = retVal[60];
                            convNbr[1] = retVal[61];
                            convNbr[2] = retVal[62];
                            convNbr[3] = retVal[63];
                            _processedData.Add("GATE_DURATION_B", new HazelnutProcessDataDouble("GATE_DURATION_B", pririVan.Misc.ByteArrayToDouble(convNbr, 1)*10));
                        }
                        /*--------------------------------------------------------------------------------------------*/


                        //get external relay settings and statuses
                        data = new byte[2];
                        // Relay request, always sent whatever the option bits are. The relay bits
                        // come from reply bytes 10 to 13.
                        data[0] = (byte)COMMAND.CHP_GET_RELAY_SETTINGS;
                        data[1] = 0;
                        retVal = null;
                        retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                        if (retVal == null) { throw new Exception(); }
                        convNbr = new byte[4];
                        // After the copy, convNbr[0] is reply byte 10 and convNbr[2] is reply byte
                        // 12.
                        Array.Copy(retVal, 10, convNbr, 0, 4);
                        // Reply byte 12 supplies the operation bits. BitArray orders bits least
                        // significant first, so bit 0 of the byte becomes index 0.
                        idx = new byte[1] { convNbr[2] };
                        System.Collections.BitArray _operations = new System.Collections.BitArray(idx);
                        // Reply byte 10 supplies the value bits, which line up index for index
                        // with the operation bits.
                        idx = new byte[1] { convNbr[0] };
                        System.Collections.BitArray _values = new System.Collections.BitArray(idx);
                        
                        // Declared outside the loops because it is reused by the IO card loop
                        // below.
                        int i;
                        // Runs 8 times, because each BitArray is built from a single byte.
                        for (i = 0; i < _operations.Length; i++)
                        {
                            // Relay numbers count down as the bit index rises. Bit 0 becomes relay
                            // 8 and bit 7 becomes relay 1.
                            int _relNr = _operations.Length - i;
                            //only if operation is on
                            if (_operations[i])
                            {
                                // An enabled relay is stored as 1 when its value bit is set and as
                                // 0 otherwise. Example: operation byte 0x05 and value byte 0x01
                                // give RELAY8_A = 1 and RELAY6_A = 0.
                                int _val = 0;
                                if (_values[i])
                                {
                                    _val = 1;
                                }
                                // Relays whose operation bit is clear get no entry at all, so
                                // consumers must allow for missing RELAYn_A keys.
                                _processedData.Add("RELAY" + _relNr.ToString() + "_A", new HazelnutProcessDataDouble("RELAY" + _relNr.ToString() + "_A", _val));

                            }
                        }


                        //get IO Card values

                        data = new byte[4];
                        // The command byte and second byte are set once. Only the index bytes
                        // change inside the loop.
                        data[0] = (byte)COMMAND.CHP_GET_IO_CARD_INPUT;
                        data[1] = 0;
                        // Sends 15 requests, for inputs 0 to 14, one at a time, each producing a
                        // separate IOCARDi_A entry.
                        for (i = 0; i < 15; i++)
                        {

                            // BitConverter.GetBytes returns the loop index's four bytes in machine
                            // order. Only the low two are sent, so with little-endian order i = 3
                            // sends data[2] = 3 and data[3] = 0.
                            convNbr = BitConverter.GetBytes(i);
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            // Any missing reply stops the loop and the whole run.
                            retVal = null;
                            retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                            if (retVal == null) { throw new Exception(); }

                            // The input value is taken from reply bytes 4 and 5, with the two
                            // upper bytes zeroed.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[4];
                            convNbr[1] = retVal[5];
                            convNbr[2] = 0;
                            convNbr[3] = 0;

                            // Decoded with argument 0. The key includes the loop index, for
                            // example IOCARD3_A.
                            _processedData.Add("IOCARD" + i.ToString() + "_A", new HazelnutProcessDataDouble("IOCARD" + i.ToString() + "_A", pririVan.Misc.ByteArrayToDouble(convNbr, 0)));
                        }


                        //ready to read efficency data in channel A

                        if (_monitor.Connection.OptionBits.EfficencyCalculator || _monitor.Connection.OptionBits.AdvancedPowerManagement)
                        {
                            // Sent when either the efficiency-calculator option bit or the
                            // advanced-power-management option bit is set. The second request byte
                            // stays 0.
                            data = new byte[2];
                            data[0] = (byte)COMMAND.CHP_GET_EFFICENCY_DATA;
                            retVal = null;
                            retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                            if (retVal == null) { throw new Exception(); }


                            // Electrical power comes from bytes 6 to 9, decoded with argument 3
                            // like every read value in this block.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[6];
                            convNbr[1] = retVal[7];
                            convNbr[2] = retVal[8];
                            convNbr[3] = retVal[9];
                            _processedData.Add("ELECTRICAL_POWER_A", new HazelnutProcessDataDouble("ELECTRICAL_POWER_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));

                            // Bytes 10 to 13 are skipped. Fed power comes from bytes 14 to 17.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[14];
                            convNbr[1] = retVal[15];
                            convNbr[2] = retVal[16];
                            convNbr[3] = retVal[17];
                            _processedData.Add("FED_POWER_A", new HazelnutProcessDataDouble("FED_POWER_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));

                            // Bytes 18 to 21 go to ETA_A.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[18];
                            convNbr[1] = retVal[19];
                            convNbr[2] = retVal[20];
                            convNbr[3] = retVal[21];
                            _processedData.Add("ETA_A", new HazelnutProcessDataDouble("ETA_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));

                            // Bytes 22 to 25 go to ELOSS_A.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[22];
                            convNbr[1] = retVal[23];
                            convNbr[2] = retVal[24];
                            convNbr[3] = retVal[25];
                            _processedData.Add("ELOSS_A", new HazelnutProcessDataDouble("ELOSS_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));
                             

                            // Averages come from bytes 50 to 53 and 54 to 57, further into the
                            // reply.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[50];
                            convNbr[1] = retVal[51];
                            convNbr[2] = retVal[52];
                            convNbr[3] = retVal[53];
                            // This item is added under the key ETA_AVG_A with the same item name.
                            // The next item uses ELOSS_AVG_A for both key and item name.
                            _processedData.Add("ETA_AVG_A", new HazelnutProcessDataDouble("ETA_AVG_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));

                            convNbr = new byte[4];
                            convNbr[0] = retVal[54];
                            convNbr[1] = retVal[55];
                            convNbr[2] = retVal[56];
                            convNbr[3] = retVal[57];
                            _processedData.Add("ELOSS_AVG_A", new HazelnutProcessDataDouble("ELOSS_AVG_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));

                            // These FTC entries are not read from the device. They are always
                            // added as 0.0 whenever this block runs, so the keys exist with a zero
                            // value.
                            _processedData.Add("FTC_A", new HazelnutProcessDataDouble("FTC_A", 0.0d));
                            _processedData.Add("FTC_AVG_A", new HazelnutProcessDataDouble("FTC_AVG_A", 0.0d));
                            _processedData.Add("FTC_TOTAL_A", new HazelnutProcessDataDouble("FTC_TOTAL_A", 0.0d));

                            // Also a constant 0.0 rather than a device reading.
                            _processedData.Add("METHANE_GAS_CONCENTRATION_A", new HazelnutProcessDataDouble("METHANE_GAS_CONCENTRATION_A", 0.0d));
                        }

                        //PRESSURE EXTRA DATA 

                        if (_monitor.Connection.DeviceCode == 1406)
                        {
                            // Sent only for device code 1406. The channel A block above is also
                            // entered for that code.
                            data = new byte[2];
                            data[0] = (byte)COMMAND.CHP_GET_PRESSURE_EXTRA_DATA;
                            retVal = null;
                            retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
                            if (retVal == null) { throw new Exception(); }

                            // Fields are read in a different order from their byte offsets: 0 to
                            // 3, 8 to 11, 12 to 15, then 4 to 7.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            convNbr[2] = retVal[2];
                            convNbr[3] = retVal[3];
                            _processedData.Add("DIGESTER_PRESSURE_A", new HazelnutProcessDataDouble("DIGESTER_PRESSURE_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));
                             
                            convNbr = new byte[4];
                            convNbr[0] = retVal[8];
                            convNbr[1] = retVal[9];
                            convNbr[2] = retVal[10];
                            convNbr[3] = retVal[11];
                            _processedData.Add("GAS_STORAGE_PRESSURE_A", new HazelnutProcessDataDouble("GAS_STORAGE_PRESSURE_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));
                            
                            convNbr = new byte[4];
                            convNbr[0] = retVal[12];
                            convNbr[1] = retVal[13];
                            convNbr[2] = retVal[14];
                            convNbr[3] = retVal[15];
                            _processedData.Add("INTAKE_AIR_SUPPLY_CHP_PLANT_A", new HazelnutProcessDataDouble("INTAKE_AIR_SUPPLY_CHP_PLANT_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));
                            
                            convNbr = new byte[4];
                            // The absolute digester pressure comes from bytes 4 to 7, which sit
                            // between the first two fields read.
                            convNbr[0] = retVal[4];
                            convNbr[1] = retVal[5];
                            convNbr[2] = retVal[6];
                            convNbr[3] = retVal[7];
                            _processedData.Add("DIGESTER_PRESSURE_ABSOLUTE_A", new HazelnutProcessDataDouble("DIGESTER_PRESSURE_ABSOLUTE_A", pririVan.Misc.ByteArrayToDouble(convNbr, 3)));



                            // Two-byte fields from this point, decoded with argument 0 and with
                            // the upper bytes zeroed.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[42];
                            convNbr[1] = retVal[43];
                            convNbr[2] = 0;
                            convNbr[3] = 0;
                            _processedData.Add("RELATIVE_PRESSURE_A", new HazelnutProcessDataDouble("RELATIVE_PRESSURE_A", pririVan.Misc.ByteArrayToDouble(convNbr, 0)));

                            convNbr = new byte[4];
                            convNbr[0] = retVal[44];
                            convNbr[1] = retVal[45];
                            convNbr[2] = 0;
                            convNbr[3] = 0;
                            _processedData.Add("RELATIVE_HYSTERESIS_A", new HazelnutProcessDataDouble("RELATIVE_HYSTERESIS_A", pririVan.Misc.ByteArrayToDouble(convNbr, 0)));
                             
                            // A base value and a hysteresis are decoded from bytes 16 to 19 and 20
                            // to 23 to derive two thresholds.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[16];
                            convNbr[1] = retVal[17];
                            convNbr[2] = retVal[18];
                            convNbr[3] = retVal[19];
                            double _Val = pririVan.Misc.ByteArrayToDouble(convNbr, 3);
                            // The same array is overwritten without a new allocation, because the
                            // first value has already been decoded into _Val.
                            convNbr[0] = retVal[20];
                            convNbr[1] = retVal[21];
                            convNbr[2] = retVal[22];
                            convNbr[3] = retVal[23];
                            double _Hyst = pririVan.Misc.ByteArrayToDouble(convNbr, 3);
                            // The lower threshold is base minus hysteresis and the upper is base
                            // plus hysteresis. For example, base 10.0 and hysteresis 0.5 give 9.5
                            // and 10.5.
                            _processedData.Add("RELATIVE_LOWER_TRESHOLD_A", new HazelnutProcessDataDouble("RELATIVE_LOWER_TRESHOLD_A", _Val - _Hyst));
                            _processedData.Add("RELATIVE_UPPER_TRESHOLD_A", new HazelnutProcessDataDouble("RELATIVE_UPPER_TRESHOLD_A", _Val + _Hyst));

                            convNbr = new byte[4];
                            convNbr[0] = retVal[38];
                            convNbr[1] = retVal[39];
                            convNbr[2] = 0;
                            convNbr[3] = 0;
                            _processedData.Add("ABSOLUTE_PRESSURE_A", new HazelnutProcessDataDouble("ABSOLUTE_PRESSURE_A", pririVan.Misc.ByteArrayToDouble(convNbr, 0)));

                            convNbr = new byte[4];
                            convNbr[0] = retVal[40];
                            convNbr[1] = retVal[41];
                            convNbr[2] = 0;
                            convNbr[3] = 0;
                            _processedData.Add("ABSOLUTE_HYSTERESIS_A", new HazelnutProcessDataDouble("ABSOLUTE_HYSTERESIS_A", pririVan.Misc.ByteArrayToDouble(convNbr, 0)));

                            // Same derivation for the absolute thresholds, from bytes 24 to 27 and
                            // 28 to 31.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[24];
                            convNbr[1] = retVal[25];
                            convNbr[2] = retVal[26];
                            convNbr[3] = retVal[27];
                            // Reuses _Val and _Hyst; the relative thresholds were already stored.
                            _Val = pririVan.Misc.ByteArrayToDouble(convNbr, 3);
                            convNbr[0] = retVal[28];
                            convNbr[1] = retVal[29];
                            convNbr[2] = retVal[30];
                            convNbr[3] = retVal[31];
                            _Hyst = pririVan.Misc.ByteArrayToDouble(convNbr, 3);
                            _processedData.Add("ABSOLUTE_LOWER_TRESHOLD_A", new HazelnutProcessDataDouble("ABSOLUTE_LOWER_TRESHOLD_A", _Val - _Hyst));
                            _processedData.Add("ABSOLUTE_UPPER_TRESHOLD_A", new HazelnutProcessDataDouble("ABSOLUTE_UPPER_TRESHOLD_A", _Val + _Hyst));



                            // A single byte, 37, decoded with argument 0, so only its value from 0
                            // to 255 sits in the low byte.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[37];
                            convNbr[1] = 0;
                            convNbr[2] = 0;
                            convNbr[3] = 0;
                            _processedData.Add("SLIDER_RELAY_STATUS_A", new HazelnutProcessDataDouble("SLIDER_RELAY_STATUS_A", pririVan.Misc.ByteArrayToDouble(convNbr, 0)));

                        }

                        // Comes from the monitor itself, not from the device, and is converted to
                        // double like the other entries.
                        _processedData.Add("ACCESS_LEVEL", new HazelnutProcessDataDouble("ACCESS_LEVEL", Convert.ToDouble(this._monitor.AccessLevel)));


                        #endregion

                        //Update the processdata and fire event
                        this.retData.RefreshCounter = this.retData.RefreshInterval + 1;
                        // Replaces the collection's items with this run's table. Keys that were
                        // not added in this run are no longer present after the assignment.
                        this.retData.HazelnutProcessDataItems = _processedData;
                        // Published under the task's key with ForceRefresh set to true, carrying
                        // the shared collection itself as the data.
                        this._monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, this.retData, true));

                        //If persistent datalogger is used, log the data
                        if (_monitor.DataLogger != null)
                        {
                            // Only raised when the monitor has a data logger. It passes the same
                            // collection and an interval of 1000.
                            this._monitor.triggerProcessDataUpdate(new HazelnutDeviceMonitorProcessDataUpdatedEventArgs(this.retData, 1000));
                        }
                        // Reached only after every request and the publishing have succeeded.
                        _finished = true;

                    }
                    else
                    {
                        // Calls after the first one mark the task finished without contacting the
                        // device.
                        _finished = true;
                    } // end if/else ( finished)

                }
                catch (Exception)
                {
                    // Nothing is done with the exception, so callers learn
                    // of a failure only because _finished stays false.
                }
            }
        }
    }
}
