/*
 * Runs a one-time device setup pass the first time doSomeWork is called, talking to the device
 * through _monitor.Connection.executeCommand. Each step is gated by Watchlist keys, DeviceCode,
 * OptionBits and Connection.Firmware, and firmware picks between an index-lookup exchange and a
 * PARAMETER_INTERFACE frame of 4, 8 or 10 bytes. The steps run in a fixed order: override reset,
 * channel swap, economy correction, sensor output mode, relay layout, digital input renumbering,
 * two limit channel setups and the I/O card readout. The economy step reads the Virtual flags that
 * the swap step sets on shared Watchlist objects, and two results go to listeners through
 * _monitor.triggerDataUpdate. An exception ends the pass, and the counter _level sends every later
 * call to a branch that only marks the monitor Initialized and the task finished.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO.Ports;

namespace HazelnutLib2
{
	/// <summary>
	/// LANVORIA specific overrides to common HazelnutDeviceMonitor methods.
	/// </summary>
	public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
	{
        private partial class MiscSystemInitTask : HazelnutTaskBase
        {
            /// <summary>
            /// Runs once per call and counts calls in _level. Only the first call does the device
            /// setup. Every later call goes straight to the else branch and marks the monitor
            /// initialised.
            /// </summary>
            override public void doSomeWork()
            {
                // Increments before the check, so the setup block runs only when _level goes from
                // 0 to 1. If the setup throws, the next call still reaches the else branch and
                // finishes initialisation without retrying the setup.
                _level++;

                // One try block covers every step, so the order of the regions is also their
                // dependency order. A throw in the override reset, for example, means the swap,
                // economy, relay, limit and I/O card steps are not sent on that call. Because
                // _level has already moved past 1, they are not sent on any later call either.
                // Out-of-range reply indexing, failed casts and failed text-to-number conversions
                // all end the pass the same way.
                try
                {
                    // The gate is read after the increment, so it depends only on how many times
                    // this task has been invoked, not on whether the previous invocation
                    // succeeded. A first call that throws halfway still uses up the only chance to
                    // send these commands.
                    if (_level == 1)
                    {
                        #region ------- Set Digin Override Param = 0 -----------------

                        // The input overrides are reset only when a hydrostatic pressure channel
                        // is watched. The message format depends on firmware: below 300 it is an
                        // index lookup followed by a set; from 300 to 318 it is an 8-byte
                        // parameter interface frame; from 319 up it is a 10-byte frame that
                        // includes an access level.
                        if ((_monitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_A")) || (_monitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_B")))
                        {
                            // Firmware is compared as a plain integer, so the range the comments
                            // write as V3.00 to V3.18 is 300 to 318. The three branches are
                            // exclusive and cover every integer. Either hydrostatic key alone is
                            // enough, and both 5300 and 5310 are reset whichever key is present.
                            if (_monitor.Connection.Firmware < 300)
                            {
                                // For firmware below 300, the lookup request is only the two low
                                // bytes of the parameter number. There is no mode or group byte in
                                // front of it, unlike the PARAMETER_INTERFACE frames used from 300
                                // up.
                                data = new byte[2];
                                // Only the low two bytes of the parameter number are sent.
                                // BitConverter uses host byte order, so on a little-endian host
                                // 5300 goes out as its low byte first.
                                convNbr = BitConverter.GetBytes(5300);
                                retVal = new byte[32];
                                idx = null;
                                // 5300 fits in 16 bits, so dropping bytes 2 and 3 of the four
                                // bytes BitConverter returns loses nothing. A parameter number
                                // above 65535 would be cut to its low 16 bits by this packing.
                                data[0] = convNbr[0];
                                data[1] = convNbr[1];
                                // On firmware below 300, a parameter number must first be
                                // translated to a device index. The two index bytes from the reply
                                // are then used to address the SET_PARAMETER_VALUE write.
                                idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                // A null index reply aborts the whole setup pass through the outer
                                // catch, so none of the later steps run on this call.
                                if (idx == null) throw new Exception();
                                // process result here
                                data = new byte[4];
                                // Only the first two bytes of the index reply are copied into the
                                // write request. A non-null reply shorter than two bytes throws
                                // IndexOutOfRangeException here, which also ends the pass.
                                data[0] = idx[0];
                                data[1] = idx[1];
                                // The value written is zero, sent as two bytes after the two index
                                // bytes.
                                convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(0));
                                // The value bytes follow the index bytes in the same host byte
                                // order used for the parameter number. The 4-byte request is
                                // therefore two index bytes followed by the low 16 bits of the
                                // value.
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                // The reply to the write is discarded. The sequence moves on to
                                // 5310 whatever the device answered, as long as executeCommand
                                // itself does not throw.
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);

                                // 5310 repeats the full lookup-then-write exchange with new
                                // arrays. Nothing from the 5300 exchange is reused apart from the
                                // variables themselves.
                                data = new byte[2];
                                convNbr = BitConverter.GetBytes(5310);
                                retVal = new byte[32];
                                idx = null;
                                data[0] = convNbr[0];
                                data[1] = convNbr[1];
                                idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                // If this lookup returns null, 5300 has already been written, so
                                // the device is left with the first override reset and not the
                                // second. The pass then stops.
                                if (idx == null) throw new Exception();
                                // process result here
                                data = new byte[4];
                                data[0] = idx[0];
                                data[1] = idx[1];
                                convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(0));
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                // This is the last command of the below-300 override path. Control
                                // then falls through to the channel swap region with data still
                                // holding this 4-byte write request.
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
                            }
                            else if (_monitor.Connection.Firmware < 319)
                            {
                                // FIRMWARE V3.00 TO V3.18
                                data = new byte[8];
                                // In this frame the parameter number goes straight into bytes 2
                                // and 3 with no index lookup. One command per parameter is enough,
                                // where older firmware needs two.
                                convNbr = BitConverter.GetBytes(5300);
                                retVal = new byte[32];
                                // Address mode 2 with group 0 selects a write by parameter number.
                                // Bytes 4 to 7 carry the 32-bit value, which is zero here.
                                data[0] = 2;	// ADDRESS MODE
                                data[1] = 0;	// GROUP NUMBER
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                data[4] = 0;
                                data[5] = 0;
                                data[6] = 0;
                                data[7] = 0;
                                // The frame writes zero without first reading the current value.
                                // Both parameters are therefore written whenever this firmware
                                // range and a hydrostatic key are present, even if they already
                                // hold zero.
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

                                // The 5310 frame differs from the 5300 frame only in bytes 2 and
                                // 3. The mode, group and zero value bytes are set again on a new
                                // array.
                                data = new byte[8];
                                convNbr = BitConverter.GetBytes(5310);
                                retVal = new byte[32];
                                data[0] = 2;	// ADDRESS MODE
                                data[1] = 0;	// GROUP NUMBER
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                data[4] = 0;
                                data[5] = 0;
                                data[6] = 0;
                                data[7] = 0;
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            }
                            else
                            {
                                // From 319 the write frame is ten bytes. The access level sits
                                // between the parameter number and the value, which pushes the
                                // value to bytes 6 to 9.
                                data = new byte[10];
                                convNbr = BitConverter.GetBytes(5300);
                                retVal = new byte[32];
                                data[0] = 2;	// ADDRESS MODE
                                data[1] = 0;	// GROUP NUMBER
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                // An access level of -1 is treated as unset and replaced by 1
                                // before it is sent. Only the low two bytes go into bytes 4 and 5.
                                int accessLevel = propAccessLevel;
                                if (accessLevel == -1) accessLevel = 1;
                                convNbr = BitConverter.GetBytes(accessLevel);
                                data[4] = convNbr[0];
                                data[5] = convNbr[1];
                                // Bytes 6 to 9 carry the 32-bit value, which is zero here.
                                data[6] = 0;
                                data[7] = 0;
                                data[8] = 0;
                                data[9] = 0;
                                // The value here is the literal zero written byte by byte. It does
                                // not pass through NotNullInt as it does on the below-300 path.
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

                                data = new byte[10];
                                convNbr = BitConverter.GetBytes(5310);
                                retVal = new byte[32];
                                data[0] = 2;	// ADDRESS MODE
                                data[1] = 0;	// GROUP NUMBER
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                // accessLevel is reassigned rather than redeclared because it is
                                // still in scope from the 5300 frame. Reading propAccessLevel
                                // again means both frames carry whatever level it holds at that
                                // moment.
                                accessLevel = propAccessLevel;
                                if (accessLevel == -1) accessLevel = 1;
                                convNbr = BitConverter.GetBytes(accessLevel);
                                data[4] = convNbr[0];
                                data[5] = convNbr[1];
                                data[6] = 0;
                                data[7] = 0;
                                data[8] = 0;
                                data[9] = 0;
                                // After this write the override region ends. The swap region that
                                // follows builds its own arrays, except where the below-300 paths
                                // reuse the 2-byte lookup array they create themselves.
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            }
                        }

                        #endregion

                        #region ------- Channel Swap Configuration -------------------

                        // Channel swap A: parameter 3370 set to 1 means temperature A and pressure
                        // A exchange their physical inputs. Any other value keeps them straight.
                        if (_monitor.Watchlist.ContainsKey("CHANNEL_SWAP_A"))
                        {
                            // The swap flag is read before anything else is changed. The channel
                            // objects are touched only when both channel keys for this side are
                            // also in the Watchlist.
                            if (_monitor.Connection.Firmware < 300)
                            {
                                data = new byte[2];
                                // 3370 is side A's swap flag parameter. Like every parameter
                                // number in this method, it is sent as its low two bytes in host
                                // order.
                                convNbr = BitConverter.GetBytes(3370);
                                retVal = new byte[32];
                                idx = null;
                                data[0] = convNbr[0];
                                data[1] = convNbr[1];
                                idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                if (idx == null) throw new Exception();
                                // process result here
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);;
                                // On firmware below 300 the value is taken from the start of the
                                // reply, not from bytes 4 to 7 as with PARAMETER_INTERFACE. A
                                // non-null reply shorter than two bytes throws here and ends the
                                // pass.
                                convNbr = new byte[2];
                                convNbr[0] = retVal[0];
                                convNbr[1] = retVal[1];
                                // Only the first two bytes of the value reply are used on firmware
                                // below 300.
                                int currentVal = pririVan.Misc.ByteArrayToInt(convNbr);

                                // Each channel variable stays null unless its key is present. The
                                // casts on the next lines throw InvalidCastException if the
                                // Watchlist holds some other type under these keys, and that ends
                                // the pass.
                                HazelnutChannelData tempData = null;
                                HazelnutChannelData pressureData = null;
                                if (_monitor.Watchlist.ContainsKey("TEMPERATURE_A")) tempData = (HazelnutChannelData)_monitor.Watchlist["TEMPERATURE_A"];
                                if (_monitor.Watchlist.ContainsKey("PRESSURE_A")) pressureData = (HazelnutChannelData)_monitor.Watchlist["PRESSURE_A"];
                                // The swap is applied only when both the temperature and the
                                // pressure channel for this side are watched. Otherwise the read
                                // value is ignored.
                                if ((tempData != null) && (pressureData != null))
                                {
                                    // first value is straight-up.  second value is swapped
                                    if (currentVal == 1)	// swap
                                    {
                                        // When swapped, temperature reads from the pressure input
                                        // and is flagged virtual, while pressure reads from the
                                        // temperature input and is not virtual. Both assignments
                                        // use TrueIndex, so the exchange does not depend on any
                                        // earlier swap.
                                        tempData.ChannelIndex = pressureData.TrueIndex;
                                        tempData.Virtual = true;
                                        // tempData.TrueIndex is not changed by the line above, so
                                        // the pressure channel gets the temperature channel's own
                                        // input and not the value just assigned.
                                        pressureData.ChannelIndex = tempData.TrueIndex;
                                        pressureData.Virtual = false;

                                        // Both numbers start at zero. If TrueIndex falls outside
                                        // both banks, the lookups below are made for parameter
                                        // number 0.
                                        int paramIndex = 0;
                                        int paramIndex2 = 0;
                                        // Maps a true input index to its two parameter numbers.
                                        // Inputs 0 to 7 map to 3600+n and 3750+n; inputs 8 to 15
                                        // map to 3650+(n-8) and 3770+(n-8). For example, input 10
                                        // gives 3652 and 3772. An index outside 0 to 15 leaves
                                        // both numbers at 0.
                                        if ((int)(tempData.TrueIndex) >= 0 && (int)(tempData.TrueIndex) <= 7)
                                        {
                                            // In the swapped case, the parameter pair comes from
                                            // the temperature channel's true input, which the
                                            // pressure channel now reads. For example, TrueIndex 4
                                            // gives 3604 and 3754.
                                            paramIndex = 3600 + (int)(tempData.TrueIndex);
                                            paramIndex2 = 3750 + (int)(tempData.TrueIndex);
                                        }
                                        else if ((int)(tempData.TrueIndex) >= 8 && (int)(tempData.TrueIndex) <= 15)
                                        {
                                            paramIndex = 3650 + (int)(tempData.TrueIndex) - 8;
                                            paramIndex2 = 3770 + (int)(tempData.TrueIndex) - 8;
                                        }
                                        // This reuses the 2-byte data array from the 3370 lookup
                                        // and overwrites only its first two bytes with the new
                                        // parameter number.
                                        convNbr = BitConverter.GetBytes(paramIndex);
                                        data[0] = convNbr[0];
                                        data[1] = convNbr[1];
                                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                        convNbr = new byte[2];
                                        convNbr[0] = retVal[0];
                                        convNbr[1] = retVal[1];
                                        // fn is the current value of the first parameter, built
                                        // from the first two reply bytes. Only a negative result
                                        // leads to any write.
                                        int fn = pririVan.Misc.ByteArrayToInt(convNbr);

                                        // A negative value at the first parameter number is
                                        // replaced by the value read from the second parameter
                                        // number. A non-negative value is left untouched.
                                        if (fn < 0)
                                        {
                                            // The second lookup reuses data again and overwrites
                                            // its two bytes with paramIndex2. The array still has
                                            // the same length as the 3370 lookup request.
                                            convNbr = BitConverter.GetBytes(paramIndex2);
                                            data[0] = convNbr[0];
                                            data[1] = convNbr[1];
                                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                            convNbr = new byte[2];
                                            convNbr[0] = retVal[0];
                                            convNbr[1] = retVal[1];
                                            // v is the value to copy. It is taken, like fn, from
                                            // the first two bytes of the second parameter's reply.
                                            int v = pririVan.Misc.ByteArrayToInt(convNbr);

                                            // A fresh index lookup is needed because data was
                                            // reused for the second parameter's lookup.
                                            data = new byte[2];
                                            convNbr = BitConverter.GetBytes(paramIndex);
                                            data[0] = convNbr[0];
                                            data[1] = convNbr[1];
                                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                            // v passes through NotNullInt and then keeps only its
                                            // low two bytes. That is the same width at which it
                                            // was read.
                                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                            data = new byte[4];
                                            // The write is addressed by the index from the fresh
                                            // lookup of the first parameter number, not by the
                                            // parameter number itself. A reply shorter than two
                                            // bytes throws here.
                                            data[0] = idx[0];
                                            data[1] = idx[1];
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            // After this write the first parameter holds the
                                            // second parameter's 16-bit value. The channel swap
                                            // branch for side A then ends without reading the
                                            // value back.
                                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
                                        }
                                    }
                                    else
                                    {
                                        // When not swapped, each channel reads its own input and
                                        // pressure is the one flagged virtual. The parameter pair
                                        // is then taken from the pressure input.
                                        tempData.ChannelIndex = tempData.TrueIndex;
                                        tempData.Virtual = false;
                                        pressureData.ChannelIndex = pressureData.TrueIndex;
                                        pressureData.Virtual = true;

                                        int paramIndex = 0;
                                        int paramIndex2 = 0;
                                        // The pair comes from the pressure channel's own input.
                                        // For example, input 3 gives 3603 and 3753, and input 12
                                        // gives 3654 and 3774.
                                        if ((int)(pressureData.TrueIndex) >= 0 && (int)(pressureData.TrueIndex) <= 7)
                                        {
                                            paramIndex = 3600 + (int)(pressureData.TrueIndex);
                                            paramIndex2 = 3750 + (int)(pressureData.TrueIndex);
                                        }
                                        else if ((int)(pressureData.TrueIndex) >= 8 && (int)(pressureData.TrueIndex) <= 15)
                                        {
                                            paramIndex = 3650 + (int)(pressureData.TrueIndex) - 8;
                                            paramIndex2 = 3770 + (int)(pressureData.TrueIndex) - 8;
                                        }
                                        // At this point data is still the 2-byte array created for
                                        // the 3370 lookup, so this request is also two bytes.
                                        convNbr = BitConverter.GetBytes(paramIndex);
                                        data[0] = convNbr[0];
                                        data[1] = convNbr[1];
                                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                        convNbr = new byte[2];
                                        convNbr[0] = retVal[0];
                                        convNbr[1] = retVal[1];
                                        // This starts the same copy-on-negative sequence as the
                                        // swapped branch, now addressed through the pressure
                                        // input's parameter numbers.
                                        int fn = pririVan.Misc.ByteArrayToInt(convNbr);

                                        if (fn < 0)
                                        {
                                            convNbr = BitConverter.GetBytes(paramIndex2);
                                            data[0] = convNbr[0];
                                            data[1] = convNbr[1];
                                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                            convNbr = new byte[2];
                                            convNbr[0] = retVal[0];
                                            convNbr[1] = retVal[1];
                                            int v = pririVan.Misc.ByteArrayToInt(convNbr);

                                            // A new 2-byte request holds the first parameter
                                            // number again, because the lookup above overwrote
                                            // data with the second number.
                                            data = new byte[2];
                                            convNbr = BitConverter.GetBytes(paramIndex);
                                            data[0] = convNbr[0];
                                            data[1] = convNbr[1];
                                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                            data = new byte[4];
                                            data[0] = idx[0];
                                            data[1] = idx[1];
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            // This write ends the below-300 unswapped branch for
                                            // side A. On this firmware family side A issues no
                                            // further command.
                                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // FIRMWARE V3.00 AND UP //
                                data = new byte[4];
                                // From firmware 300 a single PARAMETER_INTERFACE read replaces the
                                // two-step lookup and read. The frame is the 1/0 header followed
                                // by the parameter number's low two bytes.
                                convNbr = BitConverter.GetBytes(3370);
                                retVal = new byte[32];
                                idx = null;
                                // The same four-byte read layout, header 1 and 0 then two
                                // parameter bytes, is used for every parameter read on firmware
                                // 300 and up in this method.
                                data[0] = 1;	// interface type;
                                data[1] = 0;	// unused byte
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                // On firmware 300 and up, the parameter value comes back in reply
                                // bytes 4 to 7 as a little-endian 32-bit integer.
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                // Copying bytes 4 to 7 throws IndexOutOfRangeException if the
                                // reply is shorter than eight bytes, and the pass ends. Among the
                                // PARAMETER_INTERFACE reads here, only the limit sensor step
                                // checks the length first.
                                convNbr = new byte[4];
                                convNbr[0] = retVal[4];
                                convNbr[1] = retVal[5];
                                convNbr[2] = retVal[6];
                                convNbr[3] = retVal[7];
                                // BitConverter.ToInt32 reads in host byte order. Only a value of
                                // exactly 1 selects the swap, so 0, 2 or any negative value leaves
                                // the channels straight.
                                int currentVal = System.BitConverter.ToInt32(convNbr, 0);

                                HazelnutChannelData tempData = null;
                                HazelnutChannelData pressureData = null;
                                if (_monitor.Watchlist.ContainsKey("TEMPERATURE_A")) tempData = (HazelnutChannelData)_monitor.Watchlist["TEMPERATURE_A"];
                                if (_monitor.Watchlist.ContainsKey("PRESSURE_A")) pressureData = (HazelnutChannelData)_monitor.Watchlist["PRESSURE_A"];
                                // If either channel for side A is missing, the flag read above has
                                // no effect and no further command is sent for this side.
                                if ((tempData != null) && (pressureData != null))
                                {
                                    // first value is straight-up.  second value is swapped
                                    if (currentVal == 1)	// swap
                                    {
                                        // The channel assignment and the Virtual flags match the
                                        // below-300 branch. Only the parameter numbering and the
                                        // frame formats differ in what follows.
                                        tempData.ChannelIndex = pressureData.TrueIndex;
                                        tempData.Virtual = true;
                                        pressureData.ChannelIndex = tempData.TrueIndex;
                                        pressureData.Virtual = false;

                                        int paramIndex = 0;
                                        int paramIndex2 = 0;
                                        // Firmware up to 306 uses the same two-bank mapping as
                                        // older firmware. Later firmware uses a flat 3600+n and
                                        // 3750+n, so input 10 gives 3610 and 3760 instead of 3652
                                        // and 3772.
                                        if (_monitor.Connection.Firmware <= 306)
                                        {
                                            // After the swap above, tempData.ChannelIndex holds
                                            // the pressure input's true index, so the parameters
                                            // addressed belong to the physical input temperature
                                            // now reads.
                                            int channelIndex = tempData.ChannelIndex;

                                            // For example, with the pressure input at 9 on
                                            // firmware 306, channelIndex is 9, which falls in the
                                            // upper bank and gives 3651 and 3771.
                                            if (channelIndex >= 0 && channelIndex <= 7)
                                            {
                                                paramIndex = 3600 + channelIndex;
                                                paramIndex2 = 3750 + channelIndex;
                                            }
                                            else if (channelIndex >= 8 && channelIndex <= 15)
                                            {
                                                paramIndex = 3650 + channelIndex - 8;
                                                paramIndex2 = 3770 + channelIndex - 8;
                                            }
                                        }
                                        else
                                        {
                                            // Above 306 there is no range check. A channel index
                                            // of 20 would give 3620 and 3770, and a negative index
                                            // would give numbers below 3600.
                                            paramIndex = 3600 + (int)(tempData.ChannelIndex);
                                            paramIndex2 = 3750 + (int)(tempData.ChannelIndex);
                                        }
                                        // A new 4-byte read frame is built for the first
                                        // parameter. Convert.ToInt32 on an int returns it
                                        // unchanged, so only the low two bytes of paramIndex reach
                                        // the device.
                                        data = new byte[4];
                                        convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex));
                                        retVal = new byte[32];
                                        idx = null;
                                        data[0] = 1;	// interface type;
                                        data[1] = 0;	// unused byte
                                        data[2] = convNbr[0];
                                        data[3] = convNbr[1];
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                        convNbr = new byte[4];
                                        convNbr[0] = retVal[4];
                                        convNbr[1] = retVal[5];
                                        convNbr[2] = retVal[6];
                                        convNbr[3] = retVal[7];
                                        // fn holds all 32 bits, so the sign test sees the
                                        // parameter's full value rather than a 16-bit part of it.
                                        int fn = System.BitConverter.ToInt32(convNbr, 0);

                                        // The copy-on-negative rule is the same as on older
                                        // firmware, but here the second value is read and written
                                        // as a full 32-bit integer.
                                        if (fn < 0)
                                        {
                                            // The second parameter is read with an identical
                                            // frame. Only bytes 2 and 3 differ from the first
                                            // read.
                                            data = new byte[4];
                                            convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex2));
                                            retVal = new byte[32];
                                            idx = null;
                                            data[0] = 1;	// interface type;
                                            data[1] = 0;	// unused byte
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            convNbr = new byte[4];
                                            convNbr[0] = retVal[4];
                                            convNbr[1] = retVal[5];
                                            convNbr[2] = retVal[6];
                                            convNbr[3] = retVal[7];
                                            // v carries all 32 bits of the second parameter's
                                            // value into the write, where the below-300 path
                                            // carries only 16.
                                            int v = System.BitConverter.ToInt32(convNbr, 0);

                                            // Below firmware 319 the write frame is 8 bytes: mode,
                                            // group, two parameter bytes, then a 32-bit value.
                                            // From 319 the frame grows to 10 bytes, with a 2-byte
                                            // access level placed before the value.
                                            if (_monitor.Connection.Firmware < 319)
                                            {
                                                // The 8-byte frame places v's four bytes in host
                                                // order at bytes 4 to 7. Those are the positions the
                                                // zero value took in the override reset.
                                                data = new byte[8];
                                                convNbr = BitConverter.GetBytes(paramIndex);
                                                retVal = new byte[32];
                                                data[0] = 2;	// ADDRESS MODE
                                                data[1] = 0;	// GROUP NUMBER
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                // NotNullInt is applied to v before conversion, just
                                                // as on the below-300 write path.
                                                convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                                data[4] = convNbr[0];
                                                data[5] = convNbr[1];
                                                data[6] = convNbr[2];
                                                data[7] = convNbr[3];
                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            }
                                            else
                                            {
                                                // FIRMWARE V3.19 AND UP - requires an access level parameter
                                                data = new byte[10];
                                                // Apart from the access level in bytes 4 and 5, this
                                                // frame matches the 8-byte one, with the value moved
                                                // to bytes 6 to 9.
                                                convNbr = BitConverter.GetBytes(paramIndex);
                                                retVal = new byte[32];
                                                data[0] = 2;	// ADDRESS MODE
                                                data[1] = 0;	// GROUP NUMBER
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                int accessLevel = propAccessLevel;
                                                if (accessLevel == -1) accessLevel = 1;
                                                convNbr = BitConverter.GetBytes(accessLevel);
                                                data[4] = convNbr[0];
                                                data[5] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                                data[6] = convNbr[0];
                                                data[7] = convNbr[1];
                                                data[8] = convNbr[2];
                                                data[9] = convNbr[3];
                                                // This write ends the swapped branch for side A on
                                                // firmware 300 and up. The unswapped branch below
                                                // repeats the same steps for the pressure channel.
                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // In the unswapped case the parameters are taken from the
                                        // pressure channel's own input.
                                        tempData.ChannelIndex = tempData.TrueIndex;
                                        // In the unswapped case the temperature channel is marked
                                        // as not virtual. The economy step later checks only the
                                        // pressure A flag, not this one.
                                        tempData.Virtual = false;
                                        pressureData.ChannelIndex = pressureData.TrueIndex;
                                        pressureData.Virtual = true;

                                        int paramIndex = 0;
                                        int paramIndex2 = 0;
                                        // This branch keys the numbering on the pressure channel.
                                        // Its ChannelIndex was just set to its TrueIndex, so both
                                        // numbering forms start from the pressure channel's own
                                        // input.
                                        if (_monitor.Connection.Firmware <= 306)
                                        {
                                            int channelIndex = pressureData.ChannelIndex;

                                            if (channelIndex >= 0 && channelIndex <= 7)
                                            {
                                                paramIndex = 3600 + channelIndex;
                                                paramIndex2 = 3750 + channelIndex;
                                            }
                                            else if (channelIndex >= 8 && channelIndex <= 15)
                                            {
                                                paramIndex = 3650 + channelIndex - 8;
                                                paramIndex2 = 3770 + channelIndex - 8;
                                            }
                                        }
                                        else
                                        {
                                            // For example, pressure on input 12 with firmware 320
                                            // gives 3612 and 3762. Firmware 306 would give 3654
                                            // and 3774 for the same input.
                                            paramIndex = 3600 + (int)(pressureData.ChannelIndex);
                                            paramIndex2 = 3750 + (int)(pressureData.ChannelIndex);
                                        }
                                        // This is the same 4-byte read frame as in the swapped
                                        // branch, now carrying the pressure-based parameter
                                        // number.
                                        data = new byte[4];
                                        convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex));
                                        retVal = new byte[32];
                                        idx = null;
                                        data[0] = 1;	// interface type;
                                        data[1] = 0;	// unused byte
                                        data[2] = convNbr[0];
                                        data[3] = convNbr[1];
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                        convNbr = new byte[4];
                                        convNbr[0] = retVal[4];
                                        convNbr[1] = retVal[5];
                                        convNbr[2] = retVal[6];
                                        convNbr[3] = retVal[7];
                                        // A zero or positive fn ends side A's work on this
                                        // firmware family, and no write is sent.
                                        int fn = System.BitConverter.ToInt32(convNbr, 0);

                                        if (fn < 0)
                                        {
                                            // The second parameter's value is read in full here
                                            // before either write frame is built.
                                            data = new byte[4];
                                            convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex2));
                                            retVal = new byte[32];
                                            idx = null;
                                            data[0] = 1;	// interface type;
                                            data[1] = 0;	// unused byte
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            convNbr = new byte[4];
                                            convNbr[0] = retVal[4];
                                            convNbr[1] = retVal[5];
                                            convNbr[2] = retVal[6];
                                            convNbr[3] = retVal[7];
                                            int v = System.BitConverter.ToInt32(convNbr, 0);

                                            // The frame size follows the same 319 threshold as
                                            // every other write on firmware 300 and up in this
                                            // method.
                                            if (_monitor.Connection.Firmware < 319)
                                            {
                                                data = new byte[8];
                                                convNbr = BitConverter.GetBytes(paramIndex);
                                                retVal = new byte[32];
                                                data[0] = 2;	// ADDRESS MODE
                                                data[1] = 0;	// GROUP NUMBER
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                                data[4] = convNbr[0];
                                                data[5] = convNbr[1];
                                                data[6] = convNbr[2];
                                                data[7] = convNbr[3];
                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            }
                                            else
                                            {
                                                // FIRMWARE V3.19 AND UP - requires an access level parameter
                                                data = new byte[10];
                                                convNbr = BitConverter.GetBytes(paramIndex);
                                                retVal = new byte[32];
                                                data[0] = 2;	// ADDRESS MODE
                                                data[1] = 0;	// GROUP NUMBER
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                int accessLevel = propAccessLevel;
                                                if (accessLevel == -1) accessLevel = 1;
                                                convNbr = BitConverter.GetBytes(accessLevel);
                                                data[4] = convNbr[0];
                                                data[5] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                                data[6] = convNbr[0];
                                                data[7] = convNbr[1];
                                                data[8] = convNbr[2];
                                                data[9] = convNbr[3];
                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Channel swap B follows the same steps as side A, using parameter 3371
                        // and the _B channels.
                        if (_monitor.Watchlist.ContainsKey("CHANNEL_SWAP_B"))
                        {
                            // Side B runs after side A and does not depend on it. Either, both or
                            // neither swap step may run, depending on which flags are in the
                            // Watchlist.
                            if (_monitor.Connection.Firmware < 300)
                            {
                                data = new byte[2];
                                // 3371 is side B's swap flag. The request layout matches side A's
                                // 3370 lookup.
                                convNbr = BitConverter.GetBytes(3371);
                                retVal = new byte[32];
                                idx = null;
                                data[0] = convNbr[0];
                                data[1] = convNbr[1];
                                idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                if (idx == null) throw new Exception();
                                // process result here
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);;
                                convNbr = new byte[2];
                                convNbr[0] = retVal[0];
                                convNbr[1] = retVal[1];
                                int currentVal = pririVan.Misc.ByteArrayToInt(convNbr);

                                HazelnutChannelData tempData = null;
                                HazelnutChannelData pressureData = null;
                                // Side B uses only the _B channel keys. The side A objects changed
                                // above are not touched here.
                                if (_monitor.Watchlist.ContainsKey("TEMPERATURE_B")) tempData = (HazelnutChannelData)_monitor.Watchlist["TEMPERATURE_B"];
                                if (_monitor.Watchlist.ContainsKey("PRESSURE_B")) pressureData = (HazelnutChannelData)_monitor.Watchlist["PRESSURE_B"];
                                if ((tempData != null) && (pressureData != null))
                                {
                                    // first value is straight-up.  second value is swapped
                                    if (currentVal == 1)	// swap
                                    {
                                        // The swap assignments mirror side A's: temperature B
                                        // takes pressure B's true input and is marked virtual, and
                                        // pressure B takes temperature B's true input.
                                        tempData.ChannelIndex = pressureData.TrueIndex;
                                        tempData.Virtual = true;
                                        pressureData.ChannelIndex = tempData.TrueIndex;
                                        pressureData.Virtual = false;

                                        int paramIndex = 0;
                                        int paramIndex2 = 0;
                                        // Same bank mapping as side A: inputs 0 to 7 map to 3600+n
                                        // and 3750+n, and inputs 8 to 15 map to 3650+(n-8) and
                                        // 3770+(n-8).
                                        if ((int)(tempData.TrueIndex) >= 0 && (int)(tempData.TrueIndex) <= 7)
                                        {
                                            paramIndex = 3600 + (int)(tempData.TrueIndex);
                                            paramIndex2 = 3750 + (int)(tempData.TrueIndex);
                                        }
                                        else if ((int)(tempData.TrueIndex) >= 8 && (int)(tempData.TrueIndex) <= 15)
                                        {
                                            paramIndex = 3650 + (int)(tempData.TrueIndex) - 8;
                                            paramIndex2 = 3770 + (int)(tempData.TrueIndex) - 8;
                                        }
                                        // data is still the 2-byte array from the 3371 lookup, so
                                        // this lookup request is also two bytes.
                                        convNbr = BitConverter.GetBytes(paramIndex);
                                        data[0] = convNbr[0];
                                        data[1] = convNbr[1];
                                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                        convNbr = new byte[2];
                                        convNbr[0] = retVal[0];
                                        convNbr[1] = retVal[1];
                                        int fn = pririVan.Misc.ByteArrayToInt(convNbr);

                                        // The copy-on-negative rule is the same as on side A. A
                                        // non-negative first value leaves the device unchanged.
                                        if (fn < 0)
                                        {
                                            convNbr = BitConverter.GetBytes(paramIndex2);
                                            data[0] = convNbr[0];
                                            data[1] = convNbr[1];
                                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                            convNbr = new byte[2];
                                            convNbr[0] = retVal[0];
                                            convNbr[1] = retVal[1];
                                            int v = pririVan.Misc.ByteArrayToInt(convNbr);

                                            data = new byte[2];
                                            convNbr = BitConverter.GetBytes(paramIndex);
                                            data[0] = convNbr[0];
                                            data[1] = convNbr[1];
                                            // The index for the write comes from a fresh lookup of
                                            // the first parameter number, because data held the
                                            // second number until the line above.
                                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                            data = new byte[4];
                                            data[0] = idx[0];
                                            data[1] = idx[1];
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
                                        }
                                    }
                                    else
                                    {
                                        // Unswapped side B marks pressure B as virtual. The
                                        // economy step below checks only pressure A, so this flag
                                        // is not used there.
                                        tempData.ChannelIndex = tempData.TrueIndex;
                                        tempData.Virtual = false;
                                        pressureData.ChannelIndex = pressureData.TrueIndex;
                                        pressureData.Virtual = true;

                                        int paramIndex = 0;
                                        int paramIndex2 = 0;
                                        // For example, pressure B on input 14 gives 3656 and 3776,
                                        // and on input 1 gives 3601 and 3751.
                                        if ((int)(pressureData.TrueIndex) >= 0 && (int)(pressureData.TrueIndex) <= 7)
                                        {
                                            paramIndex = 3600 + (int)(pressureData.TrueIndex);
                                            paramIndex2 = 3750 + (int)(pressureData.TrueIndex);
                                        }
                                        else if ((int)(pressureData.TrueIndex) >= 8 && (int)(pressureData.TrueIndex) <= 15)
                                        {
                                            paramIndex = 3650 + (int)(pressureData.TrueIndex) - 8;
                                            paramIndex2 = 3770 + (int)(pressureData.TrueIndex) - 8;
                                        }
                                        // The 2-byte data array from the 3371 lookup is reused,
                                        // and only its two bytes change.
                                        convNbr = BitConverter.GetBytes(paramIndex);
                                        data[0] = convNbr[0];
                                        data[1] = convNbr[1];
                                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                        convNbr = new byte[2];
                                        convNbr[0] = retVal[0];
                                        convNbr[1] = retVal[1];
                                        int fn = pririVan.Misc.ByteArrayToInt(convNbr);

                                        if (fn < 0)
                                        {
                                            convNbr = BitConverter.GetBytes(paramIndex2);
                                            data[0] = convNbr[0];
                                            data[1] = convNbr[1];
                                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                            convNbr = new byte[2];
                                            convNbr[0] = retVal[0];
                                            convNbr[1] = retVal[1];
                                            int v = pririVan.Misc.ByteArrayToInt(convNbr);

                                            // A new 2-byte request is needed again, because the
                                            // second lookup left paramIndex2 in data.
                                            data = new byte[2];
                                            convNbr = BitConverter.GetBytes(paramIndex);
                                            data[0] = convNbr[0];
                                            data[1] = convNbr[1];
                                            idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                            data = new byte[4];
                                            data[0] = idx[0];
                                            data[1] = idx[1];
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // FIRMWARE V3.00 AND UP //
                                data = new byte[4];
                                // The 3371 read on firmware 300 and up uses the same four-byte
                                // frame as side A's 3370 read.
                                convNbr = BitConverter.GetBytes(3371);
                                retVal = new byte[32];
                                idx = null;
                                data[0] = 1;	// interface type;
                                data[1] = 0;	// unused byte
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                convNbr = new byte[4];
                                convNbr[0] = retVal[4];
                                convNbr[1] = retVal[5];
                                convNbr[2] = retVal[6];
                                convNbr[3] = retVal[7];
                                // The swap is selected only when this 32-bit value is exactly 1.
                                int currentVal = System.BitConverter.ToInt32(convNbr, 0);

                                HazelnutChannelData tempData = null;
                                HazelnutChannelData pressureData = null;
                                // The casts throw InvalidCastException if the Watchlist holds
                                // another type under these keys, and that ends the pass.
                                if (_monitor.Watchlist.ContainsKey("TEMPERATURE_B")) tempData = (HazelnutChannelData)_monitor.Watchlist["TEMPERATURE_B"];
                                if (_monitor.Watchlist.ContainsKey("PRESSURE_B")) pressureData = (HazelnutChannelData)_monitor.Watchlist["PRESSURE_B"];
                                if ((tempData != null) && (pressureData != null))
                                {
                                    // first value is straight-up.  second value is swapped
                                    if (currentVal == 1)	// swap
                                    {
                                        tempData.ChannelIndex = pressureData.TrueIndex;
                                        tempData.Virtual = true;
                                        pressureData.ChannelIndex = tempData.TrueIndex;
                                        pressureData.Virtual = false;

                                        int paramIndex = 0;
                                        int paramIndex2 = 0;

                                        // Firmware up to 306 uses bank mapping on ChannelIndex;
                                        // later firmware uses a flat 3600+n and 3750+n.
                                        if (_monitor.Connection.Firmware <= 306)
                                        {
                                            // After the swap, tempData.ChannelIndex holds pressure
                                            // B's true input, so the parameters belong to the
                                            // input that temperature B now reads.
                                            if ((int)(tempData.ChannelIndex) >= 0 && (int)(tempData.ChannelIndex) <= 7)
                                            {
                                                paramIndex = 3600 + (int)(tempData.ChannelIndex);
                                                paramIndex2 = 3750 + (int)(tempData.ChannelIndex);
                                            }
                                            else if ((int)(tempData.ChannelIndex) >= 8 && (int)(tempData.ChannelIndex) <= 15)
                                            {
                                                paramIndex = 3650 + (int)(tempData.ChannelIndex) - 8;
                                                paramIndex2 = 3770 + (int)(tempData.ChannelIndex) - 8;
                                            }
                                        }
                                        else
                                        {
                                            // Above 306 the flat form is used with no range check.
                                            // For example, channel 10 gives 3610 and 3760.
                                            paramIndex = 3600 + (int)(tempData.ChannelIndex);
                                            paramIndex2 = 3750 + (int)(tempData.ChannelIndex);
                                        }
                                        data = new byte[4];
                                        convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex));
                                        retVal = new byte[32];
                                        idx = null;
                                        data[0] = 1;	// interface type;
                                        data[1] = 0;	// unused byte
                                        data[2] = convNbr[0];
                                        data[3] = convNbr[1];
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                        convNbr = new byte[4];
                                        convNbr[0] = retVal[4];
                                        convNbr[1] = retVal[5];
                                        convNbr[2] = retVal[6];
                                        convNbr[3] = retVal[7];
                                        int fn = System.BitConverter.ToInt32(convNbr, 0);

                                        // Only a negative 32-bit value leads to the second read
                                        // and the write.
                                        if (fn < 0)
                                        {
                                            data = new byte[4];
                                            convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex2));
                                            retVal = new byte[32];
                                            idx = null;
                                            data[0] = 1;	// interface type;
                                            data[1] = 0;	// unused byte
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            convNbr = new byte[4];
                                            convNbr[0] = retVal[4];
                                            convNbr[1] = retVal[5];
                                            convNbr[2] = retVal[6];
                                            convNbr[3] = retVal[7];
                                            int v = System.BitConverter.ToInt32(convNbr, 0);

                                            // The same 319 threshold selects the 8-byte or the
                                            // 10-byte write frame.
                                            if (_monitor.Connection.Firmware < 319)
                                            {
                                                data = new byte[8];
                                                convNbr = BitConverter.GetBytes(paramIndex);
                                                retVal = new byte[32];
                                                data[0] = 2;	// ADDRESS MODE
                                                data[1] = 0;	// GROUP NUMBER
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                                data[4] = convNbr[0];
                                                data[5] = convNbr[1];
                                                data[6] = convNbr[2];
                                                data[7] = convNbr[3];
                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            }
                                            else
                                            {
                                                // FIRMWARE V3.19 AND UP - requires an access level parameter
                                                data = new byte[10];
                                                convNbr = BitConverter.GetBytes(paramIndex);
                                                retVal = new byte[32];
                                                data[0] = 2;	// ADDRESS MODE
                                                data[1] = 0;	// GROUP NUMBER
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                int accessLevel = propAccessLevel;
                                                if (accessLevel == -1) accessLevel = 1;
                                                convNbr = BitConverter.GetBytes(accessLevel);
                                                data[4] = convNbr[0];
                                                data[5] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                                data[6] = convNbr[0];
                                                data[7] = convNbr[1];
                                                data[8] = convNbr[2];
                                                data[9] = convNbr[3];
                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // In side B's unswapped case, each channel goes back to
                                        // its own input and pressure B is the one marked virtual.
                                        tempData.ChannelIndex = tempData.TrueIndex;
                                        tempData.Virtual = false;
                                        pressureData.ChannelIndex = pressureData.TrueIndex;
                                        pressureData.Virtual = true;

                                        int paramIndex = 0;
                                        int paramIndex2 = 0;

                                        // Firmware up to 306 uses the bank mapping on TrueIndex;
                                        // later firmware uses a flat 3600+n and 3750+n. It reuses the
                                        // 4-byte data array from the 3371 read.
                                        if (_monitor.Connection.Firmware > 306)
                                        {
                                            // Above 306 the flat form uses ChannelIndex, which now
                                            // equals TrueIndex after the assignment above, so both
                                            // forms are based on the same input.
                                            paramIndex = 3600 + (int)(pressureData.ChannelIndex);
                                            paramIndex2 = 3750 + (int)(pressureData.ChannelIndex);
                                        }
                                        else if ((int)(pressureData.TrueIndex) >= 0 && (int)(pressureData.TrueIndex) <= 7)
                                        {
                                            paramIndex = 3600 + (int)(pressureData.TrueIndex);
                                            paramIndex2 = 3750 + (int)(pressureData.TrueIndex);
                                        }
                                        else if ((int)(pressureData.TrueIndex) >= 8 && (int)(pressureData.TrueIndex) <= 15)
                                        {
                                            paramIndex = 3650 + (int)(pressureData.TrueIndex) - 8;
                                            paramIndex2 = 3770 + (int)(pressureData.TrueIndex) - 8;
                                        }
                                        // Only bytes 2 and 3 of the data array change here; bytes
                                        // 0 and 1 stay 1 and 0 for a parameter read.
                                        convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex));
                                        // The header bytes are set again on the reused array, so
                                        // the frame is correct even though data is not
                                        // reallocated.
                                        retVal = new byte[32];
                                        data[0] = 1;	// interface type;
                                        data[1] = 0;	// unused byte
                                        data[2] = convNbr[0];
                                        data[3] = convNbr[1];
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                        convNbr = new byte[4];
                                        convNbr[0] = retVal[4];
                                        convNbr[1] = retVal[5];
                                        convNbr[2] = retVal[6];
                                        convNbr[3] = retVal[7];
                                        int fn = System.BitConverter.ToInt32(convNbr, 0);

                                        if (fn < 0)
                                        {
                                            // The second read also goes out in the reused 4-byte
                                            // array. Only bytes 2 and 3 change, to paramIndex2.
                                            convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex2));
                                            retVal = new byte[32];
                                            data[0] = 1;	// interface type;
                                            data[1] = 0;	// unused byte
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            convNbr = new byte[4];
                                            convNbr[0] = retVal[4];
                                            convNbr[1] = retVal[5];
                                            convNbr[2] = retVal[6];
                                            convNbr[3] = retVal[7];
                                            int v = System.BitConverter.ToInt32(convNbr, 0);

                                            // The write frames here match the other paths: 8 bytes
                                            // below 319, and 10 bytes with the access level from
                                            // 319.
                                            if (_monitor.Connection.Firmware < 319)
                                            {
                                                data = new byte[8];
                                                convNbr = BitConverter.GetBytes(paramIndex);
                                                retVal = new byte[32];
                                                data[0] = 2;	// ADDRESS MODE
                                                data[1] = 0;	// GROUP NUMBER
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                                data[4] = convNbr[0];
                                                data[5] = convNbr[1];
                                                data[6] = convNbr[2];
                                                data[7] = convNbr[3];
                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            }
                                            else
                                            {
                                                // FIRMWARE V3.19 AND UP - requires an access level parameter
                                                data = new byte[10];
                                                convNbr = BitConverter.GetBytes(paramIndex);
                                                retVal = new byte[32];
                                                data[0] = 2;	// ADDRESS MODE
                                                data[1] = 0;	// GROUP NUMBER
                                                data[2] = convNbr[0];
                                                data[3] = convNbr[1];
                                                int accessLevel = propAccessLevel;
                                                if (accessLevel == -1) accessLevel = 1;
                                                convNbr = BitConverter.GetBytes(accessLevel);
                                                data[4] = convNbr[0];
                                                data[5] = convNbr[1];
                                                convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(v));
                                                data[6] = convNbr[0];
                                                data[7] = convNbr[1];
                                                data[8] = convNbr[2];
                                                data[9] = convNbr[3];
                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        #endregion

                        #region ------ EconOumical Mod -------

                        // The economy adjustment runs only on device code 1404 with the Economy
                        // option bit set. The hydrostatic A correction runs only when
                        // HYDROSTATIC_PRESSURE_A is in the watchlist.
                        if (_monitor.Connection.DeviceCode == 1404 && _monitor.Connection.OptionBits.Economy)
                        {
                            // hydroStaticA stays null when its key is absent. Neither hydrostatic
                            // branch then runs, and the pressure A check below still does.
                            HazelnutChannelData hydroStaticA = null;
                            if (_monitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_A"))
                            {
                                hydroStaticA = (HazelnutChannelData)_monitor.Watchlist["HYDROSTATIC_PRESSURE_A"];
                            }

                            // The null test is part of each branch condition, so a missing channel
                            // skips both firmware families.
                            if (hydroStaticA != null && _monitor.Connection.Firmware < 300)
                            {
                                int paramIndex = 0;
                                int paramIndex2 = 0;
                                int value1 = 0;
                                int value2 = 0;
                                // Same bank mapping as the channel swap step: inputs 0 to 7 map to
                                // 3600+n and 3750+n, and inputs 8 to 15 map to 3650+(n-8) and
                                // 3770+(n-8).
                                if ((int)(hydroStaticA.TrueIndex) >= 0 && (int)(hydroStaticA.TrueIndex) <= 7)
                                {
                                    // For example, hydrostatic A on input 2 gives 3602 and 3752,
                                    // and on input 9 it gives 3651 and 3771.
                                    paramIndex = 3600 + (int)(hydroStaticA.TrueIndex);
                                    paramIndex2 = 3750 + (int)(hydroStaticA.TrueIndex);
                                }
                                else if ((int)(hydroStaticA.TrueIndex) >= 8 && (int)(hydroStaticA.TrueIndex) <= 15)
                                {
                                    paramIndex = 3650 + (int)(hydroStaticA.TrueIndex) - 8;
                                    paramIndex2 = 3770 + (int)(hydroStaticA.TrueIndex) - 8;
                                }
                                // paramIndex is packed into its low two bytes in host order, as
                                // for every other lookup on this firmware family.
                                convNbr = BitConverter.GetBytes(paramIndex);
                                data[0] = convNbr[0];
                                data[1] = convNbr[1];
                                idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                convNbr = new byte[2];
                                convNbr[0] = retVal[0];
                                convNbr[1] = retVal[1];
                                // value1 comes from the first two reply bytes, as in the channel
                                // swap reads for firmware below 300.
                                value1 = pririVan.Misc.ByteArrayToInt(convNbr);

                                // If the first parameter is negative, it is overwritten with the
                                // value of the second one. A non-negative value leaves the device
                                // unchanged.
                                if (value1 < 0)
                                {
                                    // The second parameter number replaces the first in data's
                                    // first two bytes before the lookup.
                                    convNbr = BitConverter.GetBytes(paramIndex2);
                                    data[0] = convNbr[0];
                                    data[1] = convNbr[1];
                                    idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                    convNbr = new byte[2];
                                    convNbr[0] = retVal[0];
                                    convNbr[1] = retVal[1];
                                    value2 = pririVan.Misc.ByteArrayToInt(convNbr);

                                    // A new 2-byte request looks up the first parameter number
                                    // again, because data now holds the second number.
                                    data = new byte[2];
                                    convNbr = BitConverter.GetBytes(paramIndex);
                                    data[0] = convNbr[0];
                                    data[1] = convNbr[1];
                                    idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                    convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(value2));
                                    data = new byte[4];
                                    data[0] = idx[0];
                                    data[1] = idx[1];
                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];
                                    _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
                                }
                            }
                            else if (hydroStaticA != null)
                            {
                                // FIRMWARE V3.00 AND UP //
                                int paramIndex = 0;
                                // From firmware 300 the same correction uses ChannelIndex instead
                                // of TrueIndex, and reads and writes full 32-bit values.
                                int paramIndex2 = 0;
                                int value1 = 0;
                                int value2 = 0;

                                // Firmware up to 306 uses bank mapping on ChannelIndex; later
                                // firmware uses a flat offset. For example, channel 9 gives 3651
                                // and 3771 on firmware 306, but 3609 and 3759 on firmware 307.
                                if (_monitor.Connection.Firmware <= 306)
                                {
                                    if ((int)(hydroStaticA.ChannelIndex) >= 0 && (int)(hydroStaticA.ChannelIndex) <= 7)
                                    {
                                        paramIndex = 3600 + (int)(hydroStaticA.ChannelIndex);
                                        paramIndex2 = 3750 + (int)(hydroStaticA.ChannelIndex);
                                    }
                                    else if ((int)(hydroStaticA.ChannelIndex) >= 8 && (int)(hydroStaticA.ChannelIndex) <= 15)
                                    {
                                        paramIndex = 3650 + (int)(hydroStaticA.ChannelIndex) - 8;
                                        paramIndex2 = 3770 + (int)(hydroStaticA.ChannelIndex) - 8;
                                    }
                                }
                                else
                                {
                                    // Above 306 the flat form applies with no range check on
                                    // ChannelIndex.
                                    paramIndex = 3600 + (int)(hydroStaticA.ChannelIndex);
                                    paramIndex2 = 3750 + (int)(hydroStaticA.ChannelIndex);
                                }
                                // This is the standard 4-byte read frame for the first parameter
                                // of the hydrostatic channel.
                                data = new byte[4];
                                convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex));
                                retVal = new byte[32];
                                idx = null;
                                data[0] = 1;	// interface type;
                                data[1] = 0;	// unused byte
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                convNbr = new byte[4];
                                convNbr[0] = retVal[4];
                                convNbr[1] = retVal[5];
                                convNbr[2] = retVal[6];
                                convNbr[3] = retVal[7];
                                // value1 holds the full 32-bit value. Zero or positive leaves the
                                // device unchanged.
                                value1 = System.BitConverter.ToInt32(convNbr, 0);

                                // Only a negative value leads to reading the second parameter and
                                // writing it back into the first.
                                if (value1 < 0)
                                {
                                    data = new byte[4];
                                    convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex2));
                                    retVal = new byte[32];
                                    idx = null;
                                    data[0] = 1;	// interface type;
                                    data[1] = 0;	// unused byte
                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                    convNbr = new byte[4];
                                    convNbr[0] = retVal[4];
                                    convNbr[1] = retVal[5];
                                    convNbr[2] = retVal[6];
                                    convNbr[3] = retVal[7];
                                    value2 = System.BitConverter.ToInt32(convNbr, 0);

                                    // The write frame follows the same 319 threshold as every
                                    // other write on firmware 300 and up.
                                    if (_monitor.Connection.Firmware < 319)
                                    {
                                        data = new byte[8];
                                        convNbr = BitConverter.GetBytes(paramIndex);
                                        retVal = new byte[32];
                                        data[0] = 2;	// ADDRESS MODE
                                        data[1] = 0;	// GROUP NUMBER
                                        data[2] = convNbr[0];
                                        data[3] = convNbr[1];
                                        convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(value2));
                                        data[4] = convNbr[0];
                                        data[5] = convNbr[1];
                                        data[6] = convNbr[2];
                                        data[7] = convNbr[3];
                                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                    }
                                    else
                                    {
                                        // FIRMWARE V3.19 AND UP - requires an access level parameter
                                        data = new byte[10];
                                        convNbr = BitConverter.GetBytes(paramIndex);
                                        retVal = new byte[32];
                                        data[0] = 2;	// ADDRESS MODE
                                        data[1] = 0;	// GROUP NUMBER
                                        data[2] = convNbr[0];
                                        data[3] = convNbr[1];
                                        int accessLevel = propAccessLevel;
                                        if (accessLevel == -1) accessLevel = 1;
                                        convNbr = BitConverter.GetBytes(accessLevel);
                                        data[4] = convNbr[0];
                                        data[5] = convNbr[1];
                                        convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(value2));
                                        data[6] = convNbr[0];
                                        data[7] = convNbr[1];
                                        data[8] = convNbr[2];
                                        data[9] = convNbr[3];
                                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                    }
                                }
                            }


                            // Pressure A gets the same negative-value correction, but only while
                            // it is the virtual channel, which is the unswapped case set earlier.
                            HazelnutChannelData inactivePressureA = null;
                            // The entry is cast to HazelnutChannelData. Any other type throws and
                            // ends the pass.
                            if (_monitor.Watchlist.ContainsKey("PRESSURE_A"))
                            {
                                inactivePressureA = (HazelnutChannelData)_monitor.Watchlist["PRESSURE_A"];
                            }
                            // This depends on the channel swap step having already set Virtual, so
                            // the economy block must stay after the swap block.
                            if ((inactivePressureA != null) && (inactivePressureA.Virtual == true))
                            {
                                // This check is still inside the 1404 and Economy gate, and it
                                // splits on firmware 300 like the hydrostatic correction.
                                if (_monitor.Connection.Firmware < 300)
                                {
                                    int paramIndex = 0;
                                    int paramIndex2 = 0;
                                    int value1 = 0;
                                    int value2 = 0;
                                    // When the swap step set this flag, it also set ChannelIndex
                                    // equal to TrueIndex. Below 300, the numbers come from
                                    // TrueIndex directly.
                                    if ((int)(inactivePressureA.TrueIndex) >= 0 && (int)(inactivePressureA.TrueIndex) <= 7)
                                    {
                                        paramIndex = 3600 + (int)(inactivePressureA.TrueIndex);
                                        paramIndex2 = 3750 + (int)(inactivePressureA.TrueIndex);
                                    }
                                    else if ((int)(inactivePressureA.TrueIndex) >= 8 && (int)(inactivePressureA.TrueIndex) <= 15)
                                    {
                                        paramIndex = 3650 + (int)(inactivePressureA.TrueIndex) - 8;
                                        paramIndex2 = 3770 + (int)(inactivePressureA.TrueIndex) - 8;
                                    }
                                    convNbr = BitConverter.GetBytes(paramIndex);
                                    data[0] = convNbr[0];
                                    data[1] = convNbr[1];
                                    idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                    convNbr = new byte[2];
                                    convNbr[0] = retVal[0];
                                    convNbr[1] = retVal[1];
                                    value1 = pririVan.Misc.ByteArrayToInt(convNbr);

                                    // The copy-on-negative rule is the same as for the hydrostatic
                                    // channel, using 16-bit values on this firmware family.
                                    if (value1 < 0)
                                    {
                                        convNbr = BitConverter.GetBytes(paramIndex2);
                                        data[0] = convNbr[0];
                                        data[1] = convNbr[1];
                                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx); ;
                                        convNbr = new byte[2];
                                        convNbr[0] = retVal[0];
                                        convNbr[1] = retVal[1];
                                        value2 = pririVan.Misc.ByteArrayToInt(convNbr);

                                        // A fresh lookup of the first parameter number gives the
                                        // index used to address the write.
                                        data = new byte[2];
                                        convNbr = BitConverter.GetBytes(paramIndex);
                                        data[0] = convNbr[0];
                                        data[1] = convNbr[1];
                                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                                        convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(value2));
                                        data = new byte[4];
                                        data[0] = idx[0];
                                        data[1] = idx[1];
                                        data[2] = convNbr[0];
                                        data[3] = convNbr[1];
                                        _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
                                    }
                                }
                                else
                                {
                                    // FIRMWARE V3.00 AND UP //
                                    int paramIndex = 0;
                                    int paramIndex2 = 0;
                                    int value1 = 0;
                                    int value2 = 0;

                                    // For example, pressure A on input 5 gives 3605 and 3755 under
                                    // either numbering form, because the two forms only differ
                                    // from input 8 up.
                                    if (_monitor.Connection.Firmware <= 306)
                                    {
                                        if ((int)(inactivePressureA.ChannelIndex) >= 0 && (int)(inactivePressureA.ChannelIndex) <= 7)
                                        {
                                            paramIndex = 3600 + (int)(inactivePressureA.ChannelIndex);
                                            paramIndex2 = 3750 + (int)(inactivePressureA.ChannelIndex);
                                        }
                                        else if ((int)(inactivePressureA.ChannelIndex) >= 8 && (int)(inactivePressureA.ChannelIndex) <= 15)
                                        {
                                            paramIndex = 3650 + (int)(inactivePressureA.ChannelIndex) - 8;
                                            paramIndex2 = 3770 + (int)(inactivePressureA.ChannelIndex) - 8;
                                        }
                                    }
                                    else
                                    {
                                        // Above 306, input 8 gives 3608 and 3758, where firmware
                                        // 306 would give 3650 and 3770.
                                        paramIndex = 3600 + (int)(inactivePressureA.ChannelIndex);
                                        paramIndex2 = 3750 + (int)(inactivePressureA.ChannelIndex);
                                    }
                                    data = new byte[4];
                                    convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex));
                                    retVal = new byte[32];
                                    idx = null;
                                    data[0] = 1;	// interface type;
                                    data[1] = 0;	// unused byte
                                    data[2] = convNbr[0];
                                    data[3] = convNbr[1];
                                    // A reply shorter than eight bytes throws while bytes 4 to 7
                                    // are copied below, and the pass ends.
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                    convNbr = new byte[4];
                                    convNbr[0] = retVal[4];
                                    convNbr[1] = retVal[5];
                                    convNbr[2] = retVal[6];
                                    convNbr[3] = retVal[7];
                                    value1 = System.BitConverter.ToInt32(convNbr, 0);

                                    // A negative value1 leads to the second read. Any other value
                                    // ends the economy region here.
                                    if (value1 < 0)
                                    {
                                        data = new byte[4];
                                        convNbr = BitConverter.GetBytes(Convert.ToInt32(paramIndex2));
                                        retVal = new byte[32];
                                        idx = null;
                                        data[0] = 1;	// interface type;
                                        data[1] = 0;	// unused byte
                                        data[2] = convNbr[0];
                                        data[3] = convNbr[1];
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                        convNbr = new byte[4];
                                        convNbr[0] = retVal[4];
                                        convNbr[1] = retVal[5];
                                        convNbr[2] = retVal[6];
                                        convNbr[3] = retVal[7];
                                        value2 = System.BitConverter.ToInt32(convNbr, 0);

                                        // This is the last write of the economy region. The sensor
                                        // output mode step follows.
                                        if (_monitor.Connection.Firmware < 319)
                                        {
                                            data = new byte[8];
                                            convNbr = BitConverter.GetBytes(paramIndex);
                                            retVal = new byte[32];
                                            data[0] = 2;	// ADDRESS MODE
                                            data[1] = 0;	// GROUP NUMBER
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(value2));
                                            data[4] = convNbr[0];
                                            data[5] = convNbr[1];
                                            data[6] = convNbr[2];
                                            data[7] = convNbr[3];
                                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                        }
                                        else
                                        {
                                            // FIRMWARE V3.19 AND UP - requires an access level parameter
                                            data = new byte[10];
                                            // The 10-byte frame carries the access level in bytes
                                            // 4 and 5 and value2 in bytes 6 to 9.
                                            convNbr = BitConverter.GetBytes(paramIndex);
                                            retVal = new byte[32];
                                            data[0] = 2;	// ADDRESS MODE
                                            data[1] = 0;	// GROUP NUMBER
                                            data[2] = convNbr[0];
                                            data[3] = convNbr[1];
                                            int accessLevel = propAccessLevel;
                                            if (accessLevel == -1) accessLevel = 1;
                                            convNbr = BitConverter.GetBytes(accessLevel);
                                            data[4] = convNbr[0];
                                            data[5] = convNbr[1];
                                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(value2));
                                            data[6] = convNbr[0];
                                            data[7] = convNbr[1];
                                            data[8] = convNbr[2];
                                            data[9] = convNbr[3];
                                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                                        }
                                    }
                                }
                            }
                        }

                        #endregion

                        #region -------- Electro Chemical Sensor Configuration -------------

                        // paramValue is reset to -1 before each read, so a value left over from
                        // one sensor never decides the other.
                        int paramValue = -1;

                        // 0 = Voltage Out 0.. 10
                        // 1 = Current Out 4..20 mA
                        // 2 = EE Thermal Sensor
                        if (_monitor.Connection.OptionBits.EESensorA)
                        {
                            // Parameters 3200 for sensor A and 3250 for sensor B hold the output
                            // mode listed above.
                            paramValue = -1;
                            // There is no firmware branch in this region. The 4-byte read frame
                            // for 3200 is sent on any firmware when the EESensorA option bit is
                            // set.
                            data = new byte[4];
                            convNbr = BitConverter.GetBytes(3200);
                            retVal = new byte[32];
                            idx = null;
                            data[0] = 1;	// interface type;
                            data[1] = 0;	// unused byte
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            convNbr = new byte[4];
                            convNbr[0] = retVal[4];
                            convNbr[1] = retVal[5];
                            convNbr[2] = retVal[6];
                            convNbr[3] = retVal[7];
                            // paramValue takes all 32 bits, so any value other than exactly 2,
                            // including a negative one, leads to the write below.
                            paramValue = System.BitConverter.ToInt32(convNbr, 0);

                            // set param to 2 ( EE Thermal Sensor ) if it's not already
                            if (paramValue != 2)
                            {
                                // This write always uses the 10-byte frame with an access level,
                                // whatever the firmware. Other writes in this method pick 8 or 10
                                // bytes by the 319 threshold.
                                data = new byte[10];
                                convNbr = BitConverter.GetBytes(3200);
                                retVal = new byte[32];
                                data[0] = 2;	// ADDRESS MODE
                                data[1] = 0;	// GROUP NUMBER
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                // As elsewhere, an access level of -1 becomes 1, and only its low
                                // two bytes are sent.
                                int accessLevel = propAccessLevel;
                                if (accessLevel == -1) accessLevel = 1;
                                convNbr = BitConverter.GetBytes(accessLevel);
                                data[4] = convNbr[0];
                                data[5] = convNbr[1];
                                // The value 2 is written as four bytes in host order into bytes 6
                                // to 9.
                                convNbr = BitConverter.GetBytes(2);
                                data[6] = convNbr[0];
                                data[7] = convNbr[1];
                                data[8] = convNbr[2];
                                data[9] = convNbr[3];
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            }
                        }
                        // Sensor B is checked independently of sensor A. When both bits are set,
                        // both parameters are read and written as needed.
                        if (_monitor.Connection.OptionBits.EESensorB)
                        {
                            paramValue = -1;
                            data = new byte[4];
                            // 3250 is sensor B's parameter. Apart from bytes 2 and 3, the read
                            // frame is the same as for sensor A.
                            convNbr = BitConverter.GetBytes(3250);
                            retVal = new byte[32];
                            idx = null;
                            data[0] = 1;	// interface type;
                            data[1] = 0;	// unused byte
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            convNbr = new byte[4];
                            convNbr[0] = retVal[4];
                            convNbr[1] = retVal[5];
                            convNbr[2] = retVal[6];
                            convNbr[3] = retVal[7];
                            // As for sensor A, paramValue is set from this reply alone. The -1
                            // reset above means an earlier value does not carry over.
                            paramValue = System.BitConverter.ToInt32(convNbr, 0);

                            // set param to 2 ( EE Thermal Sensor ) if it's not already
                            if (paramValue != 2)
                            {
                                // The sensor B write mirrors sensor A's, with the 10-byte frame
                                // and a value of 2.
                                data = new byte[10];
                                convNbr = BitConverter.GetBytes(3250);
                                retVal = new byte[32];
                                data[0] = 2;	// ADDRESS MODE
                                data[1] = 0;	// GROUP NUMBER
                                data[2] = convNbr[0];
                                data[3] = convNbr[1];
                                int accessLevel = propAccessLevel;
                                if (accessLevel == -1) accessLevel = 1;
                                convNbr = BitConverter.GetBytes(accessLevel);
                                data[4] = convNbr[0];
                                data[5] = convNbr[1];
                                convNbr = BitConverter.GetBytes(2);
                                data[6] = convNbr[0];
                                data[7] = convNbr[1];
                                data[8] = convNbr[2];
                                data[9] = convNbr[3];
                                // This is the last command of the sensor output region. The relay
                                // layout step follows, with paramValue no longer used.
                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            }
                        }

                        #endregion

                        #region ----------- Relay Config ---------
                        // The eight "0" entries are a fallback only. The array is replaced once a
                        // usable reply arrives, and it is published only from inside the reply
                        // branch.
                        string[] RelayConfig = { "0", "0", "0", "0", "0", "0", "0", "0" };

                        // Relay configuration is read only on firmware above 309. Nothing is
                        // published for older firmware or for replies shorter than 52 bytes.
                        if (_monitor.Connection.Firmware > 309)
                        {
                            // The relay request is two bytes. The reply decides everything that is
                            // published.
                            data = new byte[2];
                            convNbr = new byte[2];
                            retVal = new byte[32];
                            // Sub-command 0 of ADVANCED_INSTRUCTION selects the relay
                            // configuration block.
                            data[0] = 0; // Relay configuration
                            data[1] = 0;

                            // The reply is tested for length before any byte of it is read.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                            // This is the only length test. A relay count or offset that points
                            // past the end of the reply throws IndexOutOfRangeException in the
                            // loop and ends the pass.
                            if (retVal.Length >= 52)
                            {
                                RelayConfig = new string[8] { "0", "0", "0", "0", "0", "0", "0", "0" };
                                byte[] byteArray;

                                // Two zero bytes pad the count to 32 bits, so on a little-endian
                                // host it is reply byte 0 plus 256 times byte 1, from 0 to 65535.
                                byteArray = new byte[] { retVal[0], retVal[1], 0, 0 };
                                // The relay count comes from the first two reply bytes. The result
                                // has two entries per relay.
                                int numRelay = BitConverter.ToInt32(byteArray, 0);
                                // A count of 0 gives an empty array, and the published string is
                                // then empty.
                                RelayConfig = new string[numRelay * 2];

                                // Reply byte 11 holds an offset, and relay records start at 11
                                // plus that offset. Each record is 9 bytes, with the two code
                                // bytes at positions 7 and 8. For example, with offset 5 the
                                // second relay (i = 1) uses bytes 16+9+7 = 32 and 33.
                                byteArray = new byte[] { retVal[ 1 * 4 + 7], 0, 0, 0 };
                                // Only one byte is used, so the offset is 0 to 255 and records
                                // start between byte 11 and byte 266.
                                int firstRelayDataPos = BitConverter.ToInt32(byteArray, 0);

                                // With offset 0, the first relay record starts at byte 11 and its
                                // code bytes are 18 and 19.
                                int structTotalSize = 11 + firstRelayDataPos;

                                // Each relay fills entries 2i and 2i+1 of the result array.
                                for (int i = 0; i < numRelay; i++)
                                {
                                    // The code pair is compared in reply order, first byte then
                                    // second.
                                    convNbr = new byte[2] { retVal[structTotalSize + (i * 9) + 7], retVal[structTotalSize + (i * 9) + 8] };
                                    // Each known code pair maps to two one-digit entries for the
                                    // relay. A pair not listed leaves both entries null, and null
                                    // adds nothing to the concatenated string below.
                                    if (convNbr[0] == 0x07 && convNbr[1] == 0x77)
                                    {
                                        // Both 0x07 0x77 and an unlisted pair are unlike any other
                                        // case. The first writes two zeros, while an unlisted pair
                                        // writes nothing and leaves two null entries.
                                        RelayConfig[i * 2 + 0] = "0";
                                        RelayConfig[i * 2 + 1] = "0";
                                    }
                                    else if (convNbr[0] == 0x07 && convNbr[1] == 0x73)
                                    {
                                        RelayConfig[i * 2 + 0] = "3";
                                        RelayConfig[i * 2 + 1] = "4";
                                    }
                                    else if (convNbr[0] == 0x07 && convNbr[1] == 0x37)
                                    {
                                        RelayConfig[i * 2 + 0] = "1";
                                        RelayConfig[i * 2 + 1] = "0";
                                    }
                                    else if (convNbr[0] == 0x03 && convNbr[1] == 0x77)
                                    {
                                        RelayConfig[i * 2 + 0] = "2";
                                        RelayConfig[i * 2 + 1] = "0";
                                    }
                                    else if (convNbr[0] == 0x07 && convNbr[1] == 0x76)
                                    {
                                        RelayConfig[i * 2 + 0] = "0";
                                        RelayConfig[i * 2 + 1] = "1";
                                    }
                                    else if (convNbr[0] == 0x07 && convNbr[1] == 0x75)
                                    {
                                        RelayConfig[i * 2 + 0] = "0";
                                        RelayConfig[i * 2 + 1] = "2";
                                    }
                                    else if (convNbr[0] == 0x07 && convNbr[1] == 0x36)
                                    {
                                        RelayConfig[i * 2 + 0] = "1";
                                        RelayConfig[i * 2 + 1] = "1";
                                    }
                                    else if (convNbr[0] == 0x07 && convNbr[1] == 0x35)
                                    {
                                        RelayConfig[i * 2 + 0] = "1";
                                        RelayConfig[i * 2 + 1] = "2";
                                    }
                                    else if (convNbr[0] == 0x03 && convNbr[1] == 0x76)
                                    {
                                        RelayConfig[i * 2 + 0] = "2";
                                        RelayConfig[i * 2 + 1] = "1";
                                    }
                                    else if (convNbr[0] == 0x03 && convNbr[1] == 0x75)
                                    {
                                        RelayConfig[i * 2 + 0] = "2";
                                        RelayConfig[i * 2 + 1] = "2";
                                    }
                                }

                                // Entries are joined with no separator. Because each entry is a
                                // single digit, the string has two characters per relay, for
                                // example "1002" for two relays.
                                string csvString = "";
                                // Null entries add nothing, so a relay with an unlisted pair
                                // shortens the string by two characters and later relays' digits
                                // move left. For example, two relays coded 0x07 0x37 and 0x03 0x77
                                // give "1020".
                                foreach (string str in RelayConfig)
                                {
                                    // The string grows by plain concatenation, once per entry, up
                                    // to two characters per relay.
                                    csvString = csvString + str;
                                }

                                // The relay layout is published as a parameter update so that
                                // listeners receive it like any other value.
                                HazelnutParameterData fpData = new HazelnutParameterData("RELAY_CONFIGURATION_DATA_A", "RELAY_CONFIGURATION_DATA_A", "", -1, "0");
                                // The joined string becomes the current value of a new parameter
                                // object that exists only for this event.
                                fpData.CurrentValue = csvString;
                                // This event is raised once per pass, and only when the firmware
                                // is above 309 and the reply is at least 52 bytes.
                                _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("RELAY_CONFIGURATION_DATA_A", fpData, true));
                            }
                        }
                        #endregion

                        #region ----- Digin multiplier ---- 

                        // From firmware 307, digital input parameters numbered from 3650 move down
                        // by 42 to a base of 3608. For example, 3652 becomes 3610. Filter
                        // parameters from 3970 move down by 12 to a base of 3958, so 3975 becomes
                        // 3963. Numbers below each base are left unchanged.
                        if (_monitor.Connection.Firmware > 306)
                        {
                            // Remove undocumented duplication and throws an exception
                            for (int i = 1; i <= 16; i++)
                            {
                                // Keys run from DINPUT1_A to DINPUT16_A. Missing keys are skipped,
                                // so any subset can be watched.
                                if (_monitor.Watchlist.ContainsKey("DINPUT" + i.ToString() + "_A"))
                                {
                                    // The entry is cast to HazelnutParameterData. Its
                                    // ParameterIndex is text and is rewritten in place on the
                                    // Watchlist object.
                                    HazelnutParameterData dataChanData = (HazelnutParameterData)_monitor.Watchlist["DINPUT" + i.ToString() + "_A"];
                                    // ParameterIndex is stored as text, so a non-numeric value
                                    // makes Convert.ToInt32 throw here. That exception ends the
                                    // setup pass through the outer catch.
                                    int offset = (System.Convert.ToInt32(dataChanData.ParameterIndex)) - 3650;
                                    // A negative offset means the stored number is below 3650, and
                                    // it is kept as it is. There is no upper bound, so 3700 would
                                    // become 3658.
                                    if (offset >= 0)
                                    {
                                        // The shifted number is stored back as text, so any later
                                        // use of this entry sees the new number.
                                        dataChanData.ParameterIndex = (3608 + offset).ToString();
                                    }
                                }
                                // The filter entry for each input is handled separately from the
                                // input itself, and either may be present without the other.
                                if (_monitor.Watchlist.ContainsKey("DINPUT" + i.ToString() + "_FILTER_A"))
                                {
                                    HazelnutParameterData dataChanData = (HazelnutParameterData)_monitor.Watchlist["DINPUT" + i.ToString() + "_FILTER_A"];
                                    // For example, 3970 becomes 3958 and 3985 becomes 3973. 3960
                                    // is below the base and is kept.
                                    int offset = (System.Convert.ToInt32(dataChanData.ParameterIndex)) - 3970;
                                    if (offset >= 0)
                                    {
                                        dataChanData.ParameterIndex = (3958 + offset).ToString();
                                    }
                                }
                            }
                        }

                        // The gate and input enables get the same shift of 42, but only for 3650
                        // to 3657, so 3658 and above are kept.
                        if (_monitor.Connection.Firmware > 306)
                        {
                            // Remove undocumented duplication and throws an exception
                            if (_monitor.Watchlist.ContainsKey("ENABLE_GATE_A"))
                            {
                                HazelnutParameterData dataChanData = (HazelnutParameterData)_monitor.Watchlist["ENABLE_GATE_A"];
                                // This inner try catches a non-numeric ParameterIndex for this
                                // entry alone. Unlike the DINPUT loop, a bad value here does not
                                // end the pass.
                                try
                                {
                                    // enable gates A parametetr connot be an non-digital (LANVORIA-192) input
                                    if (System.Convert.ToInt32(dataChanData.ParameterIndex) >= 3650 && System.Convert.ToInt32(dataChanData.ParameterIndex) <= 3657)
                                    {
                                        int offset = (System.Convert.ToInt32(dataChanData.ParameterIndex)) - 3650;
                                        // Inside the 3650 to 3657 range the offset is 0 to 7, so
                                        // the test always passes and the result is 3608 to 3615.
                                        if (offset >= 0)
                                        {
                                            dataChanData.ParameterIndex = (3608 + offset).ToString();
                                        }
                                    }
                                }
                                catch (Exception) { }
                            }
                            // ENABLE_INPUT_A gets exactly the same treatment and its own catch. A
                            // failure in the gate entry does not stop this one.
                            if (_monitor.Watchlist.ContainsKey("ENABLE_INPUT_A"))
                            {
                                HazelnutParameterData dataChanData = (HazelnutParameterData)_monitor.Watchlist["ENABLE_INPUT_A"];
                                try
                                {
                                    // enable input A parametetr connot be an non-digital (LANVORIA-192) input
                                    if (System.Convert.ToInt32(dataChanData.ParameterIndex) >= 3650 && System.Convert.ToInt32(dataChanData.ParameterIndex) <= 3657)
                                    {
                                        int offset = (System.Convert.ToInt32(dataChanData.ParameterIndex)) - 3650;
                                        if (offset >= 0)
                                        {
                                            dataChanData.ParameterIndex = (3608 + offset).ToString();
                                        }
                                    }
                                }
                                catch (Exception) { }
                            }
                        }

                        #endregion


                        #region ----- Initialize LANVORIA-3206FG Channel Limit Config ------------------

                        // GET LIMIT CONFIGURATION ONLY FOR LANVORIA3206FG
                        if ((_monitor.Connection.Firmware >= 399) && (_monitor.Connection.DeviceCode == 50))
                        {
                            // GET NUM OF CHANNELS
                            data = new byte[4] { 0, 0, 0, 0 };
                            // A LIMITS_INSTRUCTION with all-zero bytes returns the channel count
                            // in its first two bytes, together with the first page of channel
                            // records.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);

                            // Reply bytes 0 and 1, padded with zeros, give the channel count. A
                            // reply shorter than two bytes throws and ends the pass.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            // The count only decides whether the step runs at all. It must be at
                            // least 2, and it does not change how many channels are read.
                            int numOfChan = BitConverter.ToInt32(convNbr, 0);

                            // StartingChannel is fixed at 2 rather than numOfChan, so only
                            // channels 0 and 1 are checked, in a single page. The loop runs once
                            // and never requests a second page.
                            if (numOfChan >= 2)
                            {
                                // MAX 8 CHANNELS DISPLAYED PER OPERATION
                                int relay = -1;
                                // StartingChannel is used as a counter of channels still to read,
                                // not as a channel number.
                                int StartingChannel = 2;
                                int NumOfChanToDisplay = 0;

                                while (StartingChannel > 0)
                                {
                                    // relay numbers the pages from 0. Page 0 uses the reply
                                    // already fetched for the channel count, so no second request
                                    // is made for it.
                                    relay++;
                                    if (relay > 0)
                                    {
                                        // Later pages would be requested by putting the first
                                        // channel number, relay * 8, in byte 2.
                                        data = new byte[4] { 0, 0, Convert.ToByte(relay * 8), 0 };
                                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                    }

                                    // Each turn takes up to eight channels from the counter. The
                                    // else branch takes the rest and sets the counter to zero,
                                    // which ends the loop.
                                    if (StartingChannel >= 8)
                                    {
                                        NumOfChanToDisplay = 8;
                                        StartingChannel -= 8;
                                    }
                                    else
                                    {
                                        NumOfChanToDisplay = StartingChannel;
                                        StartingChannel = 0;
                                    }

                                    // GET EACH CHANNEL LIMIT CONFIGURATION
                                    int chanDataSize = 50;
                                    // In this step chanDataOffset stays fixed for the whole page.
                                    // In the sensor step below, channel names shift it.
                                    int chanDataOffset = 0;
                                    // From firmware 371, each channel record starts 4 bytes later
                                    // in the reply.
                                    if (_monitor.Connection.Firmware >= 371)
                                    {
                                        chanDataOffset = 4;
                                    }

                                    // Record i starts at i times 50 plus chanDataOffset. With
                                    // offset 4, the second record's relative channel is reply byte
                                    // 59.
                                    for (int i = 0; i < NumOfChanToDisplay; i++)
                                    {
                                        int relativeCh;
                                        int desiredEngStrn;
                                        int chInfo;
                                        int desiredEngStrnMain1;
                                        int desiredEngStrnMain2;
                                        int highAlarmState;
                                        int lowAlarmState;
                                        int alarmTripPoints;
                                        int repeaterChannelHighAlarmTripPoints = 30000;
                                        int repeaterChannelLowAlarmTripPoints = 30000;
                                        byte[] byteArray;

                                        // Field offsets within each 50-byte record are: byte 5
                                        // relative channel, 6–9 the engineering string id, 18–21
                                        // channel info, 30–37 the two main ids, then 16-bit alarm
                                        // values at 48, 50 and 52. A relative channel of 255 is
                                        // read as 0.
                                        byteArray = new byte[4] { retVal[5 + chanDataOffset + (i * chanDataSize)], 0, 0, 0 };
                                        // A single byte is read, so relativeCh is 0 to 255 before
                                        // the 255 case is folded to 0.
                                        relativeCh = BitConverter.ToInt32(byteArray, 0);
                                        if (relativeCh == 255) relativeCh = 0;

                                        byteArray = new byte[4] { retVal[6 + chanDataOffset + (i * chanDataSize)], retVal[7 + chanDataOffset + (i * chanDataSize)], retVal[8 + chanDataOffset + (i * chanDataSize)], retVal[9 + chanDataOffset + (i * chanDataSize)] };
                                        // The engineering id takes four bytes in host order. It is
                                        // compared with a different fixed constant for each of the
                                        // two channels.
                                        desiredEngStrn = BitConverter.ToInt32(byteArray, 0);

                                        byteArray = new byte[4] { retVal[18 + chanDataOffset + (i * chanDataSize)], retVal[19 + chanDataOffset + (i * chanDataSize)], retVal[20 + chanDataOffset + (i * chanDataSize)], retVal[21 + chanDataOffset + (i * chanDataSize)] };
                                        chInfo = BitConverter.ToInt32(byteArray, 0); ;

                                        byteArray = new byte[4] { retVal[30 + chanDataOffset + (i * chanDataSize)], retVal[31 + chanDataOffset + (i * chanDataSize)], retVal[32 + chanDataOffset + (i * chanDataSize)], retVal[33 + chanDataOffset + (i * chanDataSize)] };
                                        desiredEngStrnMain1 = BitConverter.ToInt32(byteArray, 0);

                                        byteArray = new byte[4] { retVal[34 + chanDataOffset + (i * chanDataSize)], retVal[35 + chanDataOffset + (i * chanDataSize)], retVal[36 + chanDataOffset + (i * chanDataSize)], retVal[37 + chanDataOffset + (i * chanDataSize)] };
                                        desiredEngStrnMain2 = BitConverter.ToInt32(byteArray, 0);

                                        byteArray = new byte[4] { retVal[48 + chanDataOffset + (i * chanDataSize)], retVal[49 + chanDataOffset + (i * chanDataSize)], 0, 0 };
                                        // These 16-bit fields are padded to 32 bits, so on a
                                        // little-endian host they range from 0 to 65535.
                                        highAlarmState = BitConverter.ToInt32(byteArray, 0);

                                        byteArray = new byte[4] { retVal[50 + chanDataOffset + (i * chanDataSize)], retVal[51 + chanDataOffset + (i * chanDataSize)], 0, 0 };
                                        lowAlarmState = BitConverter.ToInt32(byteArray, 0);

                                        byteArray = new byte[4] { retVal[52 + chanDataOffset + (i * chanDataSize)], retVal[53 + chanDataOffset + (i * chanDataSize)], 0, 0 };
                                        alarmTripPoints = BitConverter.ToInt32(byteArray, 0);

                                        // A trip point of zero stands for the 30000 default.
                                        if (alarmTripPoints == 0)
                                        {
                                            repeaterChannelHighAlarmTripPoints = 30000;
                                        }
                                        else
                                        {
                                            repeaterChannelHighAlarmTripPoints = alarmTripPoints;
                                        }

                                        if (lowAlarmState == 0)
                                        {
                                            repeaterChannelLowAlarmTripPoints = 30000;
                                        }
                                        else
                                        {
                                            repeaterChannelLowAlarmTripPoints = lowAlarmState;
                                        }

                                        // Each of the two channels has its own target values, and
                                        // every field read above is compared with them.
                                        if (i == 0)
                                        {
                                            // Channel 0 is rewritten with the fixed defaults if
                                            // any read field differs from them. A relative channel
                                            // of either 0 or 2 counts as matching.
                                            if ((relativeCh != 0 && relativeCh != 2) || desiredEngStrn != 1073807360 || chInfo != 0 || desiredEngStrnMain1 != 0 || desiredEngStrnMain2 != 0 || highAlarmState != 10 || lowAlarmState != 10 || alarmTripPoints != 10)
                                            {
                                                // The 31-byte limit write frame is laid out as: byte
                                                // 2 channel, byte 4 relative channel, 5–8
                                                // engineering id, 9–12 the value 50000, 13–24 three
                                                // zeroed 32-bit fields, 25–30 three 16-bit values of
                                                // 10.
                                                data = new byte[31];
                                                // Byte 0 set to 1 and byte 2 set to 0 address this
                                                // write to channel 0. The relative channel written
                                                // is 0, one of the two values the comparison
                                                // accepts.
                                                data[0] = 1;	// interface type;
                                                data[1] = 0;	// unused byte
                                                data[2] = 0;
                                                data[3] = 0;
                                                convNbr = BitConverter.GetBytes(0);
                                                data[4] = convNbr[0];
                                                // This constant must match the one in the comparison
                                                // above. If the two differ, the channel is rewritten
                                                // on every pass that reaches this step.
                                                convNbr = BitConverter.GetBytes(1073807360);
                                                data[5] = convNbr[0];
                                                data[6] = convNbr[1];
                                                data[7] = convNbr[2];
                                                data[8] = convNbr[3];
                                                // Bytes 9 to 12 carry 50000. This field is not part
                                                // of the comparison, so a channel that differs only
                                                // here is not rewritten.
                                                convNbr = BitConverter.GetBytes(50000);
                                                data[9] = convNbr[0];
                                                data[10] = convNbr[1];
                                                data[11] = convNbr[2];
                                                data[12] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(0);
                                                data[13] = convNbr[0];
                                                data[14] = convNbr[1];
                                                data[15] = convNbr[2];
                                                data[16] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(0);
                                                data[17] = convNbr[0];
                                                data[18] = convNbr[1];
                                                data[19] = convNbr[2];
                                                data[20] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(0);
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
                                                // retVal takes the write's reply. The next turn
                                                // parses channel 1 from retVal, so when channel 0 is
                                                // rewritten, channel 1's fields are read from this
                                                // reply.
                                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                            }
                                        }
                                        else if (i == 1)
                                        {
                                            // Channel 1 is handled the same way as channel 0,
                                            // except that its engineering id is one higher.
                                            if ((relativeCh != 0 && relativeCh != 2) || desiredEngStrn != 1073807361 || chInfo != 0 || desiredEngStrnMain1 != 0 || desiredEngStrnMain2 != 0 || highAlarmState != 10 || lowAlarmState != 10 || alarmTripPoints != 10)
                                            {
                                                // Channel 1's frame differs from channel 0's only in
                                                // byte 2, which is 1, and in its engineering id.
                                                data = new byte[31];
                                                data[0] = 1;	// interface type;
                                                data[1] = 0;	// unused byte
                                                data[2] = 1;
                                                data[3] = 0;
                                                convNbr = BitConverter.GetBytes(0);
                                                data[4] = convNbr[0];
                                                convNbr = BitConverter.GetBytes(1073807361);
                                                data[5] = convNbr[0];
                                                data[6] = convNbr[1];
                                                data[7] = convNbr[2];
                                                data[8] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(50000);
                                                data[9] = convNbr[0];
                                                data[10] = convNbr[1];
                                                data[11] = convNbr[2];
                                                data[12] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(0);
                                                data[13] = convNbr[0];
                                                data[14] = convNbr[1];
                                                data[15] = convNbr[2];
                                                data[16] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(0);
                                                data[17] = convNbr[0];
                                                data[18] = convNbr[1];
                                                data[19] = convNbr[2];
                                                data[20] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(0);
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
                                                // This is the last command of this step. The step
                                                // applies only to device code 50, so other devices
                                                // go straight to the sensor step check.
                                                retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        #endregion

                        #region ----- Initialize Limit Channel Sensor Config ------------------

                        // The limit channel sensor setup applies only to device code 1201 on
                        // firmware 400 and up.
                        if ((_monitor.Connection.Firmware >= 400) && (_monitor.Connection.DeviceCode == 1201))
                        {
                            // Parameter 5960 gives the sensor mode. A reply shorter than 8 bytes
                            // leaves the mode at 0.
                            int sensorMode = 0;
                            // Parameter 5960 is read with the standard 4-byte read frame before
                            // any channel data is requested.
                            data = new byte[4];
                            convNbr = BitConverter.GetBytes(5960);
                            retVal = new byte[32];
                            data[0] = 1;	// interface type;
                            data[1] = 0;	// unused byte
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                            convNbr = new byte[4];
                            if (retVal.Length >= 8)
                            {
                                convNbr[0] = retVal[4];
                                convNbr[1] = retVal[5];
                                convNbr[2] = retVal[6];
                                convNbr[3] = retVal[7];
                                // Only 0 and 1 change what follows. Any other mode skips pages 0
                                // and 1, and pages 2 and 3 too unless the mode is 0.
                                sensorMode = System.BitConverter.ToInt32(convNbr, 0);
                            }

                            // GET NUM OF CHANNELS
                            data = new byte[4] { 0, 0, 0, 0 };
                            // The channel count comes from bytes 0 and 1, as in the previous step.
                            // A count of 0 skips the loop, and nothing is written.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);

                            convNbr = new byte[4];
                            convNbr[0] = retVal[0];
                            convNbr[1] = retVal[1];
                            int numOfChan = BitConverter.ToInt32(convNbr, 0);

                            // MAX 4 CHANNELS PER OPERATION
                            int nameDataOffset = 0;
                            // relay numbers the pages from 0 and also gives the page's first
                            // channel, relay times 4, which is used in the write frames.
                            int relay = -1;
                            // remainingChannels counts down by four per page, so 10 channels run
                            // the loop three times.
                            int remainingChannels = numOfChan;
                            int NumOfChanToDisplay = 0;

                            // Channels are paged four at a time, with the first channel number,
                            // relay * 4, in byte 2. For example, 10 channels take pages of 4, 4
                            // and 2, starting at channels 0, 4 and 8.
                            while (remainingChannels > 0)
                            {
                                // Page 0 reuses the reply from the channel count request, as in
                                // the previous step.
                                relay++;
                                if (relay > 0)
                                {
                                    // Convert.ToByte throws OverflowException once relay times 4
                                    // is above 255, which needs more than 256 channels. That would
                                    // end the pass.
                                    data = new byte[4] { 0, 0, Convert.ToByte(relay * 4), 0 };
                                    retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                }

                                // A full page takes four channels, and the last page takes the
                                // remainder.
                                if (remainingChannels >= 4)
                                {
                                    NumOfChanToDisplay = 4;
                                    remainingChannels -= 4;
                                }
                                else
                                {
                                    NumOfChanToDisplay = remainingChannels;
                                    remainingChannels = 0;
                                }

                                // GET EACH CHANNEL LIMIT CONFIGURATION
                                int chanDataSize = 50;
                                // From firmware 507, each record is 51 bytes and is followed by a
                                // variable-length name.
                                if (_monitor.Connection.Firmware >= 507)
                                {
                                    // Both the record size and the name handling below change at
                                    // firmware 507.
                                    chanDataSize = 51;
                                }
                                // chanDataOffset is reset at the start of each page, so name
                                // lengths from one page do not shift the next page.
                                int chanDataOffset = 0;
                                if (_monitor.Connection.Firmware >= 371)
                                {
                                    chanDataOffset = 4;
                                }

                                // Records are read in order. From firmware 507, each record's
                                // position depends on the name lengths of the records before it on
                                // the page.
                                for (int i = 0; i < NumOfChanToDisplay; i++)
                                {
                                    int relativeCh;
                                    int desiredEngStrn;
                                    int hysteresis;
                                    int chInfo;
                                    int desiredEngStrnMain1;
                                    int desiredEngStrnMain2;
                                    int highAlarmState;
                                    int lowAlarmState;
                                    int alarmTripPoints;
                                    int repeaterChannelHighAlarmTripPoints = 30000;
                                    int repeaterChannelLowAlarmTripPoints = 30000;
                                    string chanName;
                                    byte[] byteArray;

                                    // With chanDataSize 50 and offset 4, record 2's relative
                                    // channel is reply byte 5 + 4 + 100 = 109.
                                    byteArray = new byte[4] { retVal[5 + chanDataOffset +(i * chanDataSize)], 0, 0, 0 };
                                    relativeCh = BitConverter.ToInt32(byteArray, 0);
                                    if (relativeCh == 255) relativeCh = 0;

                                    byteArray = new byte[4] { retVal[6 + chanDataOffset + (i * chanDataSize)], retVal[7 + chanDataOffset + (i * chanDataSize)], retVal[8 + chanDataOffset + (i * chanDataSize)], retVal[9 + chanDataOffset + (i * chanDataSize)] };
                                    desiredEngStrn = BitConverter.ToInt32(byteArray, 0);

                                    byteArray = new byte[4] { retVal[14 + chanDataOffset + (i * chanDataSize)], retVal[15 + chanDataOffset + (i * chanDataSize)], retVal[16 + chanDataOffset + (i * chanDataSize)], retVal[17 + chanDataOffset + (i * chanDataSize)] };
                                    // Hysteresis is read here only so that it can be written back
                                    // unchanged in the frames below.
                                    hysteresis = BitConverter.ToInt32(byteArray, 0);

                                    byteArray = new byte[4] { retVal[18 + chanDataOffset + (i * chanDataSize)], retVal[19 + chanDataOffset + (i * chanDataSize)], retVal[20 + chanDataOffset + (i * chanDataSize)], retVal[21 + chanDataOffset + (i * chanDataSize)] };
                                    // Channel info is also written back as read, and it is not
                                    // part of the comparisons.
                                    chInfo = BitConverter.ToInt32(byteArray, 0); ;

                                    byteArray = new byte[4] { retVal[30 + chanDataOffset + (i * chanDataSize)], retVal[31 + chanDataOffset + (i * chanDataSize)], retVal[32 + chanDataOffset + (i * chanDataSize)], retVal[33 + chanDataOffset + (i * chanDataSize)] };
                                    desiredEngStrnMain1 = BitConverter.ToInt32(byteArray, 0);

                                    byteArray = new byte[4] { retVal[34 + chanDataOffset + (i * chanDataSize)], retVal[35 + chanDataOffset + (i * chanDataSize)], retVal[36 + chanDataOffset + (i * chanDataSize)], retVal[37 + chanDataOffset + (i * chanDataSize)] };
                                    desiredEngStrnMain2 = BitConverter.ToInt32(byteArray, 0);

                                    byteArray = new byte[4] { retVal[48 + chanDataOffset + (i * chanDataSize)], retVal[49 + chanDataOffset + (i * chanDataSize)], 0, 0 };
                                    highAlarmState = BitConverter.ToInt32(byteArray, 0);

                                    byteArray = new byte[4] { retVal[50 + chanDataOffset + (i * chanDataSize)], retVal[51 + chanDataOffset + (i * chanDataSize)], 0, 0 };
                                    lowAlarmState = BitConverter.ToInt32(byteArray, 0);

                                    byteArray = new byte[4] { retVal[52 + chanDataOffset + (i * chanDataSize)], retVal[53 + chanDataOffset + (i * chanDataSize)], 0, 0 };
                                    alarmTripPoints = BitConverter.ToInt32(byteArray, 0);

                                    // The name comes after the fixed fields. Reading it last means
                                    // the fixed fields of this record are not affected by its
                                    // length.
                                    if ((_monitor.Connection.Firmware >= 507))
                                    {
                                        // Byte 55 gives the name length, and the name starts at
                                        // byte 56. chanDataOffset grows by that length, so every
                                        // later record in the page shifts. For example, with a
                                        // name of 8 bytes, record 1 starts at 4+8+51.
                                        byteArray = new byte[4] { retVal[55 + chanDataOffset + (i * chanDataSize)], 0, 0, 0 };
                                        chanName = "";
                                        // A single byte gives the name length, so a name is 0 to
                                        // 255 bytes long.
                                        nameDataOffset = BitConverter.ToInt32(byteArray, 0);
                                        // A zero length gives an empty buffer and an empty name,
                                        // and the offset does not move.
                                        byte[] nameBuf = new byte[nameDataOffset];
                                        System.Array.Copy(retVal, 56 + chanDataOffset + (i * chanDataSize), nameBuf, 0, nameDataOffset);   
                                        // Trailing NUL bytes are removed. ASCII decoding turns any
                                        // byte above 127 into a question mark.
                                        chanName = System.Text.Encoding.ASCII.GetString(nameBuf).TrimEnd('\0');
                                        // Because the offset only grows, records must be read in
                                        // order. Changing the loop order would put every later
                                        // record in the wrong place.
                                        chanDataOffset += nameDataOffset;
                                    }

                                    if (alarmTripPoints == 0)
                                    {
                                        repeaterChannelHighAlarmTripPoints = 30000;
                                    }
                                    else
                                    {
                                        repeaterChannelHighAlarmTripPoints = alarmTripPoints;
                                    }

                                    if (lowAlarmState == 0)
                                    {
                                        repeaterChannelLowAlarmTripPoints = 30000;
                                    }
                                    else
                                    {
                                        repeaterChannelLowAlarmTripPoints = lowAlarmState;
                                    }

                                    // WHEN FIRST GROUP OF 8 CHANNELS IS REQUESTED, INITIALIZE SENSOR CONFIG
                                    if ((relay == 0 || relay == 1) && (sensorMode == 0) || (sensorMode == 1))
                                    {
                                        // Even and odd channels get engineering ids that differ by
                                        // one: 196610 and 196611 here, and 196866 and 196867 for
                                        // pages 2 and 3.
                                        if (i % 2 == 0)
                                        {
                                            // The enclosing test groups as ((relay 0 or 1) and
                                            // mode 0) or mode 1, because && binds tighter than ||.
                                            // Mode 0 reaches here on pages 0 and 1, and mode 1 on
                                            // every page. An even channel is rewritten if its id,
                                            // any alarm value or its relative channel differs.
                                            if (desiredEngStrn != 196610 || lowAlarmState != 10 || alarmTripPoints != 10 || highAlarmState != 10 || relativeCh != 4)
                                            {
                                                data = new byte[31];
                                                // The frame size is chosen before any byte is set,
                                                // so the larger array gets the same first 31 bytes
                                                // as the smaller one.
                                                if (_monitor.Connection.Firmware >= 507)
                                                {
                                                    data = new byte[64];
                                                }
                                                data[0] = 1;	// interface type;
                                                data[1] = 0;	// unused byte
                                                // The absolute channel number is the position in the
                                                // page plus the page start. For example, i = 2 on
                                                // page 1 gives channel 6.
                                                data[2] = Convert.ToByte(i + (relay * 4));
                                                data[3] = 0;
                                                // Relative channel 4 is written, which is the value
                                                // the comparison above checks for.
                                                convNbr = BitConverter.GetBytes(4);
                                                data[4] = convNbr[0];
                                                convNbr = BitConverter.GetBytes(196610);
                                                data[5] = convNbr[0];
                                                data[6] = convNbr[1];
                                                data[7] = convNbr[2];
                                                data[8] = convNbr[3];
                                                // Hysteresis, channel info and the main ids are
                                                // written back as they were read, so only the id,
                                                // the relative channel and the three alarm values
                                                // change.
                                                convNbr = BitConverter.GetBytes(hysteresis);
                                                // Bytes 9 to 12 carry the hysteresis read from this
                                                // channel's record, so rewriting the channel leaves
                                                // it as it was.
                                                data[9] = convNbr[0];
                                                data[10] = convNbr[1];
                                                data[11] = convNbr[2];
                                                data[12] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(chInfo);
                                                data[13] = convNbr[0];
                                                data[14] = convNbr[1];
                                                data[15] = convNbr[2];
                                                data[16] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(desiredEngStrnMain1);
                                                data[17] = convNbr[0];
                                                data[18] = convNbr[1];
                                                data[19] = convNbr[2];
                                                data[20] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(desiredEngStrnMain2);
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
                                                if (_monitor.Connection.Firmware >= 507)
                                                {
                                                    // On firmware 507 and up, the frame is 64 bytes with
                                                    // byte 31 set to 32. The bytes after that are sent
                                                    // as zero.
                                                    data[31] = 32;
                                                }
                                                // The reply to this write is not stored, so the next
                                                // record is still parsed from the page reply.
                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                            }
                                        }
                                        else
                                        {
                                            // Odd channels use the id one above the even channels'
                                            // id. Otherwise the test and the frame are the same.
                                            if (desiredEngStrn != 196611 || lowAlarmState != 10 || alarmTripPoints != 10 || highAlarmState != 10 || relativeCh != 4)
                                            {
                                                data = new byte[31];
                                                if (_monitor.Connection.Firmware >= 507)
                                                {
                                                    data = new byte[64];
                                                }
                                                data[0] = 1;	// interface type;
                                                data[1] = 0;	// unused byte
                                                // For example, i = 1 on page 0 writes channel 1, and
                                                // i = 3 on page 1 writes channel 7.
                                                data[2] = Convert.ToByte(i + (relay * 4));
                                                data[3] = 0;
                                                convNbr = BitConverter.GetBytes(4);
                                                data[4] = convNbr[0];
                                                convNbr = BitConverter.GetBytes(196611);
                                                data[5] = convNbr[0];
                                                data[6] = convNbr[1];
                                                data[7] = convNbr[2];
                                                data[8] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(hysteresis);
                                                data[9] = convNbr[0];
                                                data[10] = convNbr[1];
                                                data[11] = convNbr[2];
                                                data[12] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(chInfo);
                                                data[13] = convNbr[0];
                                                data[14] = convNbr[1];
                                                data[15] = convNbr[2];
                                                data[16] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(desiredEngStrnMain1);
                                                data[17] = convNbr[0];
                                                data[18] = convNbr[1];
                                                data[19] = convNbr[2];
                                                data[20] = convNbr[3];
                                                convNbr = BitConverter.GetBytes(desiredEngStrnMain2);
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
                                                if (_monitor.Connection.Firmware >= 507)
                                                {
                                                    data[31] = 32;
                                                }
                                                _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                            }
                                        }
                                    }
                                    else if ((relay == 2) || (relay == 3))
                                    {
                                        // Pages 2 and 3 are initialised only in mode 0. In mode 1
                                        // they were already handled by the branch above.
                                        if (sensorMode == 0)
                                        {
                                            // For example, a page 2 channel at i = 3 is odd and is
                                            // written as channel 11 with id 196867.
                                            if (i % 2 == 0)
                                            {
                                                // On pages 2 and 3 the even id is 196866, and the
                                                // comparison and write otherwise follow pages 0 and
                                                // 1.
                                                if (desiredEngStrn != 196866 || lowAlarmState != 10 || alarmTripPoints != 10 || highAlarmState != 10 || relativeCh != 4)
                                                {
                                                    // initialize with ee thermal configuration
                                                    data = new byte[31];
                                                    if (_monitor.Connection.Firmware >= 507)
                                                    {
                                                        data = new byte[64];
                                                    }
                                                    data[0] = 1;	// interface type;
                                                    data[1] = 0;	// unused byte
                                                    // The channel byte is i plus relay times 4, so page
                                                    // 2 covers channels 8 to 11 and page 3 covers 12 to
                                                    // 15.
                                                    data[2] = Convert.ToByte(i + (relay * 4));
                                                    data[3] = 0;
                                                    convNbr = BitConverter.GetBytes(4);
                                                    data[4] = convNbr[0];
                                                    convNbr = BitConverter.GetBytes(196866);		// EE Thermal Sensor
                                                    data[5] = convNbr[0];
                                                    data[6] = convNbr[1];
                                                    data[7] = convNbr[2];
                                                    data[8] = convNbr[3];
                                                    convNbr = BitConverter.GetBytes(hysteresis);
                                                    data[9] = convNbr[0];
                                                    data[10] = convNbr[1];
                                                    data[11] = convNbr[2];
                                                    data[12] = convNbr[3];
                                                    convNbr = BitConverter.GetBytes(chInfo);
                                                    data[13] = convNbr[0];
                                                    data[14] = convNbr[1];
                                                    data[15] = convNbr[2];
                                                    data[16] = convNbr[3];
                                                    convNbr = BitConverter.GetBytes(desiredEngStrnMain1);
                                                    data[17] = convNbr[0];
                                                    data[18] = convNbr[1];
                                                    data[19] = convNbr[2];
                                                    data[20] = convNbr[3];
                                                    convNbr = BitConverter.GetBytes(desiredEngStrnMain2);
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
                                                    if (_monitor.Connection.Firmware >= 507)
                                                    {
                                                        data[31] = 32;
                                                    }
                                                    // As on pages 0 and 1, the reply is discarded and
                                                    // parsing continues from the page reply.
                                                    _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                                }
                                            }
                                            else
                                            {
                                                // The odd channels on pages 2 and 3 use 196867 and
                                                // are otherwise handled the same way.
                                                if (desiredEngStrn != 196867 || lowAlarmState != 10 || alarmTripPoints != 10 || highAlarmState != 10 || relativeCh != 4)
                                                {
                                                    // initialize with ee thermal configuration
                                                    data = new byte[31];
                                                    if (_monitor.Connection.Firmware >= 507)
                                                    {
                                                        data = new byte[64];
                                                    }
                                                    data[0] = 1;	// interface type;
                                                    data[1] = 0;	// unused byte
                                                    data[2] = Convert.ToByte(i + (relay * 4));
                                                    data[3] = 0;
                                                    convNbr = BitConverter.GetBytes(4);
                                                    data[4] = convNbr[0];
                                                    convNbr = BitConverter.GetBytes(196867);
                                                    data[5] = convNbr[0];
                                                    data[6] = convNbr[1];
                                                    data[7] = convNbr[2];
                                                    data[8] = convNbr[3];
                                                    convNbr = BitConverter.GetBytes(hysteresis);
                                                    data[9] = convNbr[0];
                                                    data[10] = convNbr[1];
                                                    data[11] = convNbr[2];
                                                    data[12] = convNbr[3];
                                                    convNbr = BitConverter.GetBytes(chInfo);
                                                    data[13] = convNbr[0];
                                                    data[14] = convNbr[1];
                                                    data[15] = convNbr[2];
                                                    data[16] = convNbr[3];
                                                    convNbr = BitConverter.GetBytes(desiredEngStrnMain1);
                                                    data[17] = convNbr[0];
                                                    data[18] = convNbr[1];
                                                    data[19] = convNbr[2];
                                                    data[20] = convNbr[3];
                                                    convNbr = BitConverter.GetBytes(desiredEngStrnMain2);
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
                                                    if (_monitor.Connection.Firmware >= 507)
                                                    {
                                                        data[31] = 32;
                                                    }
                                                    _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, data);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        #endregion

                        #region -------- GDT2650G-100 and GDT5280EPB-100 Sensor Config Save ----------

                        // The I/O card layout is read on every model and firmware that reaches
                        // this point.
                        string ioCardConfig = "";

                        // Request LimitChanNum 62 - Get Sensor Channel Info
                        data = new byte[4] { 62, 0, 0, 0 };
                        // Sub-command 62 is sent for linked channels 0 to 15, with the channel
                        // number in bytes 2 and 3. A null reply aborts the setup pass.
                        for (int linkedCh = 0; linkedCh <= 15; linkedCh++)
                        {
                            // Only the low two bytes of linkedCh are sent, which is more than
                            // enough for 0 to 15.
                            convNbr = BitConverter.GetBytes(linkedCh);
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            retVal = null;
                            // data keeps 62 in byte 0 on every turn, and only bytes 2 and 3 change
                            // per channel.
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);

                            // A reply that is not null but has fewer than 20 bytes throws
                            // IndexOutOfRangeException on the next read, and the pass also ends.
                            if (retVal == null)
                            {
                                // Throwing here skips the I/O card event and the Initialized
                                // assignment. The next call's else branch sets Initialized but
                                // does not publish this data.
                                throw new System.Exception();
                            }
                            // Reply byte 19 is recorded as two hex digits. The sixteen results are
                            // joined with "|", for example "0A|00|…|03".
                            ioCardConfig = ioCardConfig + retVal[19].ToString("X2") + "|";
                        }
                        // Each of the sixteen turns adds a separator, so the string always ends
                        // with one when it gets here.
                        if (ioCardConfig.EndsWith("|"))
                        {
                            // This removes the trailing separator left after the last channel.
                            ioCardConfig = ioCardConfig.TrimEnd(Convert.ToChar("|"));
                        }
                        // A new parameter object carries the joined string, built the same way as
                        // for the relay layout event.
                        HazelnutParameterData InitParmData = new HazelnutParameterData("IOCARD_CONFIGURATION_DATA_A", "IOCARD_CONFIGURATION_DATA_A", "", -1, "0");
                        // The value holds sixteen two-digit hex fields with fifteen separators, 47
                        // characters in all.
                        InitParmData.CurrentValue = ioCardConfig;
                        // This event is raised on every model and firmware that reaches this
                        // point, unlike the relay layout event, which depends on firmware and
                        // reply length.
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("IOCARD_CONFIGURATION_DATA_A", InitParmData, true));

                        // Initialized is set only after every step above has completed without an
                        // exception.
                        _monitor.Initialized = true;
                        // _finished is set only after both the I/O card event and Initialized. A
                        // pass that throws before this leaves it false until the next call.
                        _finished = true;
                    }
                        #endregion
                    else
                    {
                        // Later calls, including the call after a failed setup pass, only mark the
                        // monitor initialised and finished.
                        _monitor.Initialized = true;
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // Any exception in the setup is swallowed here, and _finished stays false for
                    // that call. The next call then takes the _level > 1 branch and sets
                    // Initialized without repeating the commands.
                }
            }
        }
    }
}
