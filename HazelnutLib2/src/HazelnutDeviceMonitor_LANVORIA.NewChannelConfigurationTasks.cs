/*
 * Reads and writes the parameter set behind one indexed charger channel through tasks that advance
 * one step per doSomeWork call, each call incrementing _level and sending at most one command
 * through _monitor.Connection.executeCommand. The read task fills retData with limits, current
 * value, offset and filter, and publishes it with triggerDataUpdate on its last step. The write
 * task sends min/max, offset, current value and filter in that order, and picks the payload layout
 * from the connection's firmware number. Each channel index maps to four parameter ids (char,
 * fixed, offset, filter), and on firmware 306 or lower channels 8 to 15 use shifted bases. A swap
 * task holds the same ids for two channels, plus a swapped flag and an access level.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;

using pririVan;
using Flee.PublicTypes;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {




        #region tasks for charger updates


        //
        // task to get the current data for an arbitrary, indexed
        //  channel on the UMC
        //
        //
        private partial class GetNewChannelConfigurationTask : HazelnutTaskBase
        {
            /// <summary>
            /// Requests use a 4-byte payload: 1, 0, then the two low bytes of a parameter id from
            /// BitConverter.GetBytes, so only ids that fit in 16 bits are addressed fully. For
            /// example, fixedId 3603 (0x0E13) goes out as 0x13, 0x0E on a little-endian host. Reply
            /// fields are read at fixed offsets with BitConverter.ToInt32, in host byte order.
            /// </summary>
            public override void doSomeWork()
            {
                // Each call advances one step. Steps 1 to 4 each issue a single command, and step
                // 4 publishes the collected data and finishes. An exception in any step ends the
                // task without publishing.
                _level++;
                try
                {
                    // Step 1 uses convNbr as it stands on entry, before any step reassigns it.
                    // Steps 2 to 4 overwrite convNbr, so this step has to run first.
                    if (_level == 1)
                    {
                        //
                        // get the default values for this parameter
                        //
                        data = new byte[4];
                        // Same four-byte layout as steps 2 to 4, but the id comes from the convNbr
                        // already held rather than from fixedId, offsetId or filterId.
                        data[0] = 1;
                        data[1] = 0;
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);
                        // Min and max arrive as thousandths, so a 32-bit value of 2500 at offsets
                        // 32 to 35 becomes Min 2.5. A reply shorter than 44 bytes throws an
                        // IndexOutOfRangeException on these reads, and the catch then finishes the
                        // task without publishing.
                        retData.Min = Convert.ToDouble(BitConverter.ToInt32(new byte[] { retVal[32], retVal[33], retVal[34], retVal[35] }, 0)) / 1000.0;
                        retData.Max = Convert.ToDouble(BitConverter.ToInt32(new byte[] { retVal[40], retVal[41], retVal[42], retVal[43] }, 0)) / 1000.0;
                    }
                    else if (_level == 2)
                    {
                        //
                        // get the current value of the channel, and placing the values into the retData object
                        //
                        data = new byte[4];
                        // Only convNbr[0] and convNbr[1] from this conversion are copied into the
                        // request.
                        convNbr = BitConverter.GetBytes(Convert.ToInt32(fixedId));
                        // This buffer is replaced by the array that executeCommand returns, so its
                        // 32-byte size places no limit on the reply.
                        retVal = new byte[32];

                        idx = null;
                        data[0] = 1;
                        data[1] = 0;
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        // The value sits at reply bytes 4 to 7, the same offset steps 3 and 4 read
                        // first.
                        convNbr = new byte[] { retVal[4], retVal[5], retVal[6], retVal[7] };
                        // Stored unscaled, unlike Min and Max in step 1, which are divided by
                        // 1000.
                        retData.CurrentValue = BitConverter.ToInt32(convNbr, 0);
                    }
                    else if (_level == 3)
                    {
                        //
                        // get the offset of the channel
                        //
                        data = new byte[4];
                        // Same request as step 2, addressed to the channel's offset parameter
                        // instead of its fixed one.
                        convNbr = BitConverter.GetBytes(Convert.ToInt32(offsetId));
                        retVal = new byte[32];
                        idx = null;
                        data[0] = 1;
                        data[1] = 0;
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        convNbr = new byte[] { retVal[4], retVal[5], retVal[6], retVal[7] };
                        // The offset parameter is stored in DefaultValue. The write task sends
                        // DefaultValue back to offsetId in its step 2, so a read after a write
                        // returns the value in the same field.
                        retData.DefaultValue = BitConverter.ToInt32(convNbr, 0);
                    }
                    else if (_level == 4)
                    {
                        //
                        // get the filter value of the channel
                        //
                        data = new byte[4];
                        // Same request again, this time for the filter parameter, whose reply
                        // carries more fields than steps 2 and 3 read.
                        convNbr = BitConverter.GetBytes(Convert.ToInt32(filterId));
                        retVal = new byte[32];
                        idx = null;
                        data[0] = 1;
                        data[1] = 0;
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];

                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        convNbr = new byte[] { retVal[4], retVal[5], retVal[6], retVal[7] };

                        // put the current value on the appropriate place as a child
                        if (retData.Filter == null)
                        {
                            // Created only on first use, so an existing Filter object is reused
                            // and all four of its fields are overwritten below.
                            retData.Filter = new HazelnutChannelData();
                        }
                        retData.Filter.CurrentValue = BitConverter.ToInt32(convNbr, 0);
                        // The filter reply packs four consecutive int32 fields: current at 4, min
                        // at 8, max at 12 and default at 16. It must be at least 20 bytes long, or
                        // the catch ends the task before the update is published. These values are
                        // not scaled by 1000.
                        convNbr = new byte[] { retVal[8], retVal[9], retVal[10], retVal[11] };
                        retData.Filter.Min = BitConverter.ToInt32(convNbr, 0);
                        convNbr = new byte[] { retVal[12], retVal[13], retVal[14], retVal[15] };
                        retData.Filter.Max = BitConverter.ToInt32(convNbr, 0);
                        convNbr = new byte[] { retVal[16], retVal[17], retVal[18], retVal[19] };
                        retData.Filter.DefaultValue = BitConverter.ToInt32(convNbr, 0);
                        // Data is published only from step 4, so if an earlier step throws, no
                        // update goes out.
                        _monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, false));
                        // Set only after the event has been raised. If triggerDataUpdate throws,
                        // the catch still finishes the task.
                        _finished = true;
                    }
                    else
                    {
                        // Reached only when doSomeWork is called again after step 4. It sends
                        // nothing and keeps the task finished.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // The exception is swallowed and no error is passed on from here. retData
                    // keeps whatever the completed steps had filled in.
                    _finished = true;
                }
            }

        }



        //
        // task to set the new configuration of a camera channel on the charger
        //
        private class SetNewChannelConfigurationTask : HazelnutTaskBase
        {
            //
            // HCD and attributes for new parameter and configuration
            //
            private HazelnutChannelData channelConfig;
            private string key;
            /// <summary>
            /// charId through filterId are the four parameter ids for channelId, computed once in
            /// init from the firmware number. Step 1 addresses charId, and steps 2 to 4 address
            /// offsetId, fixedId and filterId.
            /// </summary>
            private int charId;
            private int fixedId;
            private int offsetId;
            private int filterId;
            private int channelId;

            /// <summary>
            /// Scratch buffer reused for every byte conversion. Between init and step 1 it must
            /// hold the bytes of charId, because step 1 reads the id from here.
            /// </summary>
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] pointValue = new byte[4];
            private byte[] retVal = new byte[4];

            /// <summary>
            /// -1 means unset. On firmware 319 or newer each step then sends access level 1
            /// instead.
            /// </summary>
            private int propAccessLevel=-1;

            /// <summary>
            /// Builds a task for key "UNKOWN" with an empty channel record and a new monitor; init
            /// still reads that monitor's Connection.Firmware.
            /// </summary>
            public SetNewChannelConfigurationTask() : base()
            {
                init("UNKOWN", new HazelnutChannelData(), new HazelnutDeviceMonitor());
            }

            public SetNewChannelConfigurationTask(String id, HazelnutChannelData newHcd, HazelnutDeviceMonitor hdm) :base()
            {
                init(id, newHcd, hdm);
            }

            /// <summary>
            /// Must run before doSomeWork, which relies on the ids and on convNbr set here. The
            /// firmware test uses 306 as its cut-off, while doSomeWork uses 319, so firmware 307 to
            /// 318 gets the plain ids with the older payload layout.
            /// </summary>
            private void init(String id, HazelnutChannelData newHcd, HazelnutDeviceMonitor hdm)
            {

                this.key = id;
                this.channelConfig = newHcd;
                this.channelId = newHcd.ChannelIndex;
                this._monitor = hdm;

                data = new byte[2];
                // convNbr starts empty and is filled only when the channel index is mapped below.
                convNbr = new byte[] { };
                pointValue = new byte[4];
                retVal = new byte[4];


                // squirrelly thing that depends upon firmware version
                if (_monitor.Connection.Firmware <= 306)
                {
                    // On firmware 306 or lower, only channels 0..15 get ids. Any other index
                    // leaves every id at 0 and convNbr empty, so doSomeWork throws on
                    // convNbr[0] and the catch ends the task before anything is sent.
                    if (channelId >= 0 && channelId <= 7)
                    {
                        // Channels 0 to 7 use the plain bases. Channel 3, for example, gives
                        // charId 4803, fixedId 3603, offsetId 3753 and filterId 3953.
                        charId = 4800 + channelId;
                        fixedId = 3600 + channelId;
                        offsetId = 3750 + channelId;
                        filterId = 3950 + channelId;
                        convNbr = BitConverter.GetBytes(charId);
                    }
                    else if (channelId >= 8 && channelId <= 15)
                    {
                        // Channels 8 to 15 count again from 0 on shifted bases. Channel 10, for
                        // example, gives charId 4852, fixedId 3652, offsetId 3772 and filterId
                        // 3972.
                        charId = 4850 + channelId - 8;
                        fixedId = 3650 + channelId - 8;
                        offsetId = 3770 + channelId - 8;
                        filterId = 3970 + channelId - 8;
                        convNbr = BitConverter.GetBytes(charId);
                    }
                }
                else
                {
                    // Above firmware 306 every index uses the plain bases with no range check.
                    // Channel 10, for example, gives charId 4810, fixedId 3610, offsetId 3760 and
                    // filterId 3960.
                    charId = 4800 + channelId;
                    fixedId = 3600 + channelId;
                    offsetId = 3750 + channelId;
                    filterId = 3950 + channelId;
                    convNbr = BitConverter.GetBytes(charId);
                }  
            }

            /// <summary>
            /// Read again at each step on firmware 319 or newer, so a value set between steps
            /// affects only the steps that follow.
            /// </summary>
            public int PropAccessLevel
            {
                get {
                    return this.propAccessLevel;
                }
                set{
                    this.propAccessLevel = value;
                }
            }

            /// <summary>
            /// Returns the object handed to the constructor. Changes the caller makes to it before
            /// a step runs are reflected in the values that step sends.
            /// </summary>
            public HazelnutChannelData NewChannelData
            {
                get
                {
                    return this.channelConfig;
                }
            }
            /// <summary>
            /// Does one step per call: step 1 writes min/max, step 2 the offset, step 3 the current
            /// value and step 4 the filter, then the task is finished. Any exception ends the task,
            /// so the remaining steps are not sent.
            /// </summary>
            public override void doSomeWork()
            {
                // Incremented before the try, so a step that throws is still counted and is never
                // retried.
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        //
                        // set the max and min values for this channel.
                        //
                        if (_monitor.Connection.Firmware < 319)
                        {
                            // Pre-319 layout, 28 bytes: 2, 0, the low two bytes of charId, then 0,
                            // 0, 0xff, 0xff and four zero bytes. The bytes 0, 0, 0, 128 come
                            // before min at 16 to 19, and again before max at 24 to 27.
                            data = new byte[28];
                            data[0] = 2;
                            data[1] = 0;
                            // convNbr still holds the bytes of charId from init here; the lines
                            // below overwrite it with the scaled min.
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            data[4] = 0;
                            data[5] = 0;
                            data[6] = 0xff;
                            data[7] = 0xff;

                            data[8] = 0;
                            data[9] = 0;
                            data[10] = 0;
                            data[11] = 0;

                            // Min and max are sent in thousandths. A Min of 1.5 becomes 1500.0
                            // before pririVan.Misc.NotNullInt turns it into the int whose four
                            // bytes are copied.
                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(this.channelConfig.Min * 1000.0));
                            data[12] = 0;
                            data[13] = 0;
                            data[14] = 0;
                            data[15] = 128;
                            data[16] = convNbr[0];
                            data[17] = convNbr[1];
                            data[18] = convNbr[2];
                            data[19] = convNbr[3];

                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(this.channelConfig.Max * 1000.0));
                            data[20] = 0;
                            data[21] = 0;
                            data[22] = 0;
                            data[23] = 128;
                            data[24] = convNbr[0];
                            data[25] = convNbr[1];
                            data[26] = convNbr[2];
                            data[27] = convNbr[3];
                            // The limits go out with GET_PARAMETER_DEFAULT, the same command the
                            // read task uses to fetch them, and the reply is not read.
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);
                        }
                        else
                        {
                            //
                            // additional byte pair in the command specifies the propertyAccessLevel, which is defined in the UMC OEM software
                            // as follows:
                            //  
                            //  Access Level		Integer		 Notes
                            //  -------------------------------------
                            //  LOCKED					3		 Cannot be modified as long as the channel is unlocked
                            //  HIDDEN					2		 Only visible in UMC OEM Software if Window-Hiding Level is set to 3, Cannot be viewed inside UMC Software
                            //  ADMIN					1		 Admin-Level. Only changeable from UMC OEM software if the application security lock is on
                            //  FULLACCESS				0		 Everything is enabled at this level, everywhere
                            //
                            data = new byte[30];
                            // Same as the pre-319 layout, but with the access level inserted at
                            // bytes 12 and 13. Min therefore moves to 18 to 21, max to 26 to 29,
                            // and the payload grows to 30 bytes.
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            data[4] = 0;
                            data[5] = 0;
                            data[6] = 0xff;
                            data[7] = 0xff;

                            data[8] = 0;
                            data[9] = 0;
                            data[10] = 0;
                            data[11] = 0;

                            //
                            // set the new access level (as an int32)
                            //
                            
                                int propAccessLevel = this.PropAccessLevel;
                                // -1 is the field's unset value and is replaced by 1, ADMIN in the
                                // table above. Any other value, including one outside 0 to 3, is
                                // sent as given.
                                if(propAccessLevel == -1){
                                    //
                                    // default assumption -- override by setting the propAccessLevel
                                    //
                                    propAccessLevel = 1;
                                }
                                convNbr = BitConverter.GetBytes(propAccessLevel);
                                //
                                // add these two bytes
                                //
                                data[12] = convNbr[0];
                                // Only the low two bytes of the int32 access level are sent.
                                data[13] = convNbr[1];
                            

                            // set the new min
                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(this.channelConfig.Min * 1000.0));
                            data[14] = 0;
                            data[15] = 0;
                            data[16] = 0;
                            data[17] = 128;
                            data[18] = convNbr[0];
                            data[19] = convNbr[1];
                            data[20] = convNbr[2];
                            data[21] = convNbr[3];

                            // set the new max 
                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(this.channelConfig.Max * 1000.0));
                            data[22] = 0;
                            data[23] = 0;
                            data[24] = 0;
                            data[25] = 128;
                            data[26] = convNbr[0];
                            data[27] = convNbr[1];
                            data[28] = convNbr[2];
                            data[29] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);
                        }
                    }
                    else if (_level == 2)
                    {
                        //
                        // set the offset for this channel
                        //
                        if (_monitor.Connection.Firmware < 319)
                        {
                            // Pre-319 write payload, 8 bytes: 2, 0, the low two bytes of offsetId,
                            // then the value as four bytes. Steps 3 and 4 use the same layout with
                            // other ids and values.
                            data = new byte[8];
                            convNbr = BitConverter.GetBytes(offsetId);
                            retVal = new byte[32];
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            // DefaultValue is written to offsetId, which matches the read task
                            // loading offsetId into DefaultValue. Unlike min and max, it is not
                            // multiplied by 1000.
                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(this.channelConfig.DefaultValue));
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }
                        else
                        {
                            // 319-or-newer form, 10 bytes: the id at 2 to 3, the access level at 4
                            // to 5 and the value at 6 to 9. Steps 3 and 4 repeat this layout.
                            data = new byte[10];
                            convNbr = BitConverter.GetBytes(offsetId);
                            retVal = new byte[32];
                            // The -1 to 1 default is applied again in each step, because every
                            // step reads PropAccessLevel anew.
                            int propAccessLevel = this.PropAccessLevel;
                            if(propAccessLevel == -1){
                                propAccessLevel = 1;
                            }
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            convNbr = BitConverter.GetBytes(propAccessLevel);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(this.channelConfig.DefaultValue));
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

                        }
                    }
                    else if (_level == 3)
                    {
 
                        // set current value for this channel
                        if (_monitor.Connection.Firmware < 319)
                        {
                            data = new byte[8];
                            // fixedId carries the current value, and the read task loads it back
                            // from the same id into CurrentValue.
                            convNbr = BitConverter.GetBytes(fixedId);
                            retVal = new byte[32];
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];

                            // CurrentValue is sent unscaled, as in the read task.
                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(this.channelConfig.CurrentValue));
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }
                        else
                        {
                            data = new byte[10];
                            convNbr = BitConverter.GetBytes(fixedId);
                            retVal = new byte[32];
                            int propAccessLevel = this.PropAccessLevel;
                            if(propAccessLevel == -1){
                                propAccessLevel = 1;
                            }
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            convNbr = BitConverter.GetBytes(propAccessLevel);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(this.channelConfig.CurrentValue));
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

                        }
                    }
                    else if (_level == 4)
                    {


                        //
                        // set the new filter for this channel
                        // 
                        if (_monitor.Connection.Firmware < 319)
                        {
                            data = new byte[8];
                            // filterId receives only Filter.CurrentValue; the filter's min, max
                            // and default, which the read task collects, are not written.
                            convNbr = BitConverter.GetBytes(filterId);
                            retVal = new byte[32];

                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            // Filter must be non-null here; otherwise no filter write is sent and
                            // the catch ends the task.
                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(this.channelConfig.Filter.CurrentValue));
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            data[6] = convNbr[2];
                            data[7] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
                        }
                        else
                        {
                            data = new byte[10];
                            convNbr = BitConverter.GetBytes(filterId);
                            retVal = new byte[32];
                            int propAccessLevel = this.PropAccessLevel;
                            if(propAccessLevel == -1){
                                propAccessLevel = 1;
                            }
                            data[0] = 2;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            convNbr = BitConverter.GetBytes(propAccessLevel);
                            data[4] = convNbr[0];
                            data[5] = convNbr[1];
                            convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(this.channelConfig.Filter.CurrentValue));
                            data[6] = convNbr[0];
                            data[7] = convNbr[1];
                            data[8] = convNbr[2];
                            data[9] = convNbr[3];
                            _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);

                        }
                        // _finished is set after the filter write has been attempted; a failure
                        // in this step ends the task through the catch.
                        _finished = true;
                    }
                    else
                    {
                        // Calls after step 4 send nothing and keep the task finished.
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                    // A failure in any step stops the remaining writes. Writes already sent in
                    // earlier steps are not undone here.
                    _finished = true;
                }
            }
        }



        //
        // task to swap the configuration of two channels on the charger
        //
        private partial class SetNewChannelSwapTask : HazelnutTaskBase
        {
            //
            // HCD and attributes for new parameter and configuration
            //
            private HazelnutChannelData channelConfig1;
            private HazelnutChannelData channelConfig2;
            /// <summary>
            /// Each channel of the pair gets its own record, index and four parameter ids, computed
            /// in init with the same scheme as the single-channel write task.
            /// </summary>
            private int charId1;
            private int fixedId1;
            private int offsetId1;
            private int filterId1;
            private int channelId1;

            private int charId2;
            private int fixedId2;
            private int offsetId2;
            private int filterId2;
            private int channelId2;
            private string key;

            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] pointValue = new byte[4];
            private byte[] retVal = new byte[4];
            /// <summary>
            /// Copied from the channelsSwapped argument in init. The default constructor sets it to
            /// false.
            /// </summary>
            private bool swapped = false;

            /// <summary>
            /// -1 marks the access level as unset, as in the single-channel write task.
            /// </summary>
            private int propAccessLevel=-1;

            public SetNewChannelSwapTask() : base()
            {
                // Builds a placeholder pair of empty channel records with key "UNKOWN" and a new
                // monitor, whose Connection.Firmware init still reads.
                init("UNKOWN", new HazelnutChannelData(), new HazelnutChannelData(), false, new HazelnutDeviceMonitor());
            }

            public SetNewChannelSwapTask(String id, HazelnutChannelData newHcd1, HazelnutChannelData newHcd2, bool channelsSwapped, HazelnutDeviceMonitor hdm) :base()
            {
                init(id, newHcd1, newHcd2, channelsSwapped, hdm);
            }

            /// <summary>
            /// Unlike the single-channel task, init leaves convNbr empty and fills only the integer
            /// ids for both channels.
            /// </summary>
            private void init(String id, HazelnutChannelData newHcd1, HazelnutChannelData newHcd2, bool channelsSwapped, HazelnutDeviceMonitor hdm)
            {

                this.key = id;
                this.channelConfig1 = newHcd1;
                this.channelId1 = newHcd1.ChannelIndex;
                this.channelConfig2 = newHcd2;
                this.channelId2 = newHcd2.ChannelIndex;
                this._monitor = hdm;
                this.swapped = channelsSwapped;

                data = new byte[2];
                convNbr = new byte[] { };
                pointValue = new byte[4];
                retVal = new byte[4];

                // squirrelly thing that depends upon firmware version!
                if (_monitor.Connection.Firmware <= 306)
                {
                    // On firmware 306 or lower, an index outside 0 to 15 matches neither branch.
                    // That channel's four ids stay 0 while the other channel is still mapped.
                    if (channelId1 >= 0 && channelId1 <= 7)
                    {
                        charId1 = 4800 + channelId1;
                        fixedId1 = 3600 + channelId1;
                        offsetId1 = 3750 + channelId1;
                        filterId1 = 3950 + channelId1;
                    }
                    else if (channelId1 >= 8 && channelId1 <= 15)
                    {
                        charId1 = 4850 + channelId1 - 8;
                        fixedId1 = 3650 + channelId1 - 8;
                        offsetId1 = 3770 + channelId1 - 8;
                        filterId1 = 3970 + channelId1 - 8;
                    }

                    // The second channel is mapped independently. For a pair 3 and 12, channel 1
                    // gets fixedId 3603 and channel 2 gets fixedId 3654.
                    if (channelId2 >= 0 && channelId2 <= 7)
                    {
                        charId2 = 4800 + channelId2;
                        fixedId2 = 3600 + channelId2;
                        offsetId2 = 3750 + channelId2;
                        filterId2 = 3950 + channelId2;
                    }
                    else if (channelId2 >= 8 && channelId2 <= 15)
                    {
                        charId2 = 4850 + channelId2 - 8;
                        fixedId2 = 3650 + channelId2 - 8;
                        offsetId2 = 3770 + channelId2 - 8;
                        filterId2 = 3970 + channelId2 - 8;
                    }
                }
                else
                {
                    // Above 306 both channels use the plain bases, so channels 3 and 12 give
                    // fixedIds 3603 and 3612.
                    charId1 = 4800 + channelId1;
                    fixedId1 = 3600 + channelId1;
                    offsetId1 = 3750 + channelId1;
                    filterId1 = 3950 + channelId1;

                    charId2 = 4800 + channelId2;
                    fixedId2 = 3600 + channelId2;
                    offsetId2 = 3750 + channelId2;
                    filterId2 = 3950 + channelId2;
                }
            }
            /// <summary>
            /// Holds the access level for this task; it stays -1 until a caller sets it.
            /// </summary>
            public int PropAccessLevel
            {
                get {
                    return this.propAccessLevel;
                }
                set{
                    this.propAccessLevel = value;
                }
            }

        }
        #endregion


    }




    }
