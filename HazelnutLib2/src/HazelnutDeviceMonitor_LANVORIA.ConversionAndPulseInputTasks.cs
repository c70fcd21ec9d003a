/*
 * Holds the private task classes that read or write device settings: a pin value, the conversion
 * type of channel 0 or 1, and the pulse input channel configuration. Each task sends byte requests
 * through _monitor.Connection.executeCommand. Each call to doSomeWork increments _level and runs
 * the step for that level, so a task that needs several exchanges spreads them over successive
 * calls and keeps partial results in fields until it sets _finished. Get tasks write into a cloned
 * data object and publish it with _monitor.triggerDataUpdate under the key given at construction.
 * Set tasks send values and raise no event. In the "New" tasks, firmware numbers on the connection
 * choose between payload layouts.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data.SqlClient;
using pririVan;

namespace HazelnutLib2
{
	/// <summary>
	/// Summary description for HazelnutDeviceMonitor_LANVORIA.
	/// </summary>
	public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
	{



	#region classes SetPinTask
		private partial class SetPinTask : HazelnutTaskBase
		{
			/// <summary>
			/// Stores the parameter whose CurrentValue doSomeWork will send and resets the buffers;
			/// data gets its real six-byte size only in doSomeWork.
			/// </summary>
			private void init(string id, HazelnutParameterData newHpd, byte pinId, HazelnutDeviceMonitor hdm)
			{
				key = id;
				paramConfig = newHpd;
				pId = pinId;
				_monitor = hdm;
				data = new byte[2];
				convNbr = new byte[0];
				idx = new byte[0];
				retVal = new byte[4];
			}

			/// <summary>
			/// Runs once: the first call (_level 1) builds and sends a six-byte
			/// ADVANCED_INSTRUCTION request and marks the task finished. Later calls do nothing
			/// because _level has moved past 1.
			/// </summary>
			public override void doSomeWork()
			{
				_level++;
				try
				{
					if(_level == 1)
					{
						data = new byte[6];
					
						// CurrentValue is converted to Int32 and split by BitConverter, but only
						// the two lowest bytes are sent, so only the low 16 bits reach the device:
						// 300 (0x012C) goes out as 44, 1 on a little-endian machine.
						convNbr = BitConverter.GetBytes(Convert.ToInt32(paramConfig.CurrentValue));
						// Set Pin Command code
						data[0] = 37;
						data[1] = 00;
						//pin number
						data[2] = pId;
						data[3] = 0;
						//value to set
						data[4] = convNbr[0];
						data[5] = convNbr[1];
						
						// The reply is ignored and the task is finished as soon as the call
						// returns; if the conversion or the call throws, the empty catch leaves
						// _finished unset for this call.
						_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
						_finished = true;
					}
				}
				catch(Exception)
				{
				}

			}
		}
	
		#endregion
	
	#region classes GetConversionTypeTask
		/// <summary>
		/// Reads the conversion type of channel 0 or 1 with one ADVANCED_INSTRUCTION request and
		/// publishes the value through triggerDataUpdate.
		/// </summary>
		private class GetConversionTypeTask : HazelnutTaskBase
		{
			private HazelnutParameterData retData;
			private string key;
			private int chnl;
			private byte[] convNbr;
			//array for command code
			private byte[] data = new byte[2];
			private byte[] retVal = new byte[4];

			/// <summary>
			/// Fills every field with freshly created default objects so that no field is left
			/// null.
			/// </summary>
			public GetConversionTypeTask()
			{
				//do init
				init("UNKOWN", new HazelnutParameterData(), 0, new HazelnutDeviceMonitor());
			}

			public GetConversionTypeTask(string id, HazelnutParameterData baseHpd, int channel, HazelnutDeviceMonitor hdm)
			{
				//do init
				init(id, baseHpd, channel, hdm);
			}

			private void init(string id, HazelnutParameterData baseHpd, int channel, HazelnutDeviceMonitor hdm)
			{
				key = id;
				// Results are written into the value returned by baseHpd.Clone(), not into baseHpd
				// itself.
				retData = baseHpd.Clone();
				chnl = channel;
				_monitor = hdm;
			}

			public override void doSomeWork()
			{
				_level++;
				try
				{
					if(_level == 1)
					{
						// Channel 0 selects command code 134 and channel 1 code 136. Any other
						// channel throws before anything is sent, and the catch ends the call
						// without an event.
						data = new byte[2];
						convNbr = new byte[4];
						retVal = null;
						//signal conversion
						if(chnl == 0) //first channel
						{
							//Get Conversion Type for channel 1
							data[0] = 134;
							data[1] = 00;
						}
						else if(chnl == 1) //second channel
						{
							//Get Conversion Type for channel 2
							data[0] = 136;
							data[1] = 00;
						}	
						else
						{
							//wrong input
							throw new Exception();
						}

						// A null reply is thrown as a failure, so no event is raised for it.
						retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
						//
						if(retVal == null)
						{
							//error occcured
							throw new Exception();
						}
						
						// Only the first two reply bytes are used and bytes 2 and 3 of convNbr
						// stay zero, so the result is an unsigned 16-bit value: a reply starting
						// 5, 1 gives 5 + 1*256 = 261 on a little-endian machine.
						convNbr[0] = retVal[0];
						convNbr[1] = retVal[1];

						//get the proper value
						retData.CurrentValue = BitConverter.ToInt32(convNbr, 0);
						// RefreshCounter is set one above RefreshInterval in the data that goes
						// out with the event, the same rule the other Get tasks here apply.
						retData.RefreshCounter = retData.RefreshInterval + 1;

						//raise event
						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));
						//finish task
						_finished = true;
					}
				}
				catch(Exception)
				{
				}
			}
		}
		#endregion

	#region classes SetConversionTypeTask
		/// <summary>
		/// Writes a conversion type index for channel 0 or 1 with one four-byte
		/// ADVANCED_INSTRUCTION request; the reply is not checked and no event is raised.
		/// </summary>
		private class SetConversionTypeTask : HazelnutTaskBase
		{
			private HazelnutParameterData paramConfig;
			//
			private string key;
			//
			private int chnl;
			//array for command code
			private byte[] convNbr;
			private byte[] idx;
			private byte[] data = new byte[2];
			private byte[] retVal = new byte[4];
			
			public SetConversionTypeTask()
			{
				//do init
				init("UNKOWN", new HazelnutParameterData(), 0, new HazelnutDeviceMonitor());
			}

			public SetConversionTypeTask(string id, HazelnutParameterData newHpd, int channel, HazelnutDeviceMonitor hdm)
			{
				//do init
				init(id, newHpd, channel, hdm);
			}

			private void init(string id, HazelnutParameterData newHpd, int channel, HazelnutDeviceMonitor hdm)
			{
				key = id;
				paramConfig = newHpd;
				chnl = channel;
				_monitor = hdm;
				data = new byte[2];
				convNbr = new byte[0];
				idx = new byte[0];
				retVal = new byte[4];
			}

			public override void doSomeWork()
			{
				_level++;
				try
				{
					if(_level == 1)
					{
						data = new byte[4];
						// The index is paramConfig.CurrentValue converted to Int32, and only its
						// two low bytes are sent in data[2] and data[3]: index 7 is sent as 7, 0.
						idx = BitConverter.GetBytes(Convert.ToInt32(paramConfig.CurrentValue));

						// Channel 0 uses command code 135 and channel 1 code 137. Any other
						// channel throws, so nothing is sent and _finished stays unset for this
						// call.
						if(chnl == 0) //first channel
						{
							//Set Conversion Type for channel 1
							data[0] = 135;
							data[1] = 00;
						}
						else if(chnl == 1) //second channel
						{
							//Set Conversion Type for channel 2
							data[0] = 137;
							data[1] = 00;
						}
						else
						{
							//wrong input
							throw new Exception();
						}
						//look for actual value of the conversion type index
						data[2] = idx[0];
						data[3] = idx[1];
						
						//set the actual value of parameter index
						_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.ADVANCED_INSTRUCTION, data);
					
						_finished = true;
					}
				}
				catch(Exception)
				{
				}

			}
		}
		#endregion

	#region classes GetNewConversionTypeTask
		/// <summary>
		/// Reads the conversion type through PARAMETER_INTERFACE by parameter number instead of a
		/// channel-specific command code, and publishes it like GetConversionTypeTask.
		/// </summary>
		private class GetNewConversionTypeTask : HazelnutTaskBase
		{
			private HazelnutParameterData retData;
			private string key;
			private int chnl;
			private byte[] data = new byte[2];
			//array for parameter number
			private byte[] convNbr;
			private byte[] retVal = new byte[4];

			public GetNewConversionTypeTask()
			{
				//do init
				init("UNKOWN", new HazelnutParameterData(), 0, new HazelnutDeviceMonitor());
			}

			public GetNewConversionTypeTask(string id, HazelnutParameterData baseHpd, int channel, HazelnutDeviceMonitor hdm)
			{
				//do init
				init(id, baseHpd, channel, hdm);
			}

			private void init(string id, HazelnutParameterData baseHpd, int channel, HazelnutDeviceMonitor hdm)
			{
				key = id;
				retData = baseHpd.Clone();
				chnl = channel;
				_monitor = hdm;
			}

			public override void doSomeWork()
			{
				_level++;
				try
				{
					if(_level == 1)
					{
						// The parameter number is 100*33+80 = 3380 for channel 0 and 3381 for
						// channel 1; any other channel throws before a request is sent.
						data = new byte[4];
						//signal conversion
						if(chnl == 0) //first channel
						{
							//Get Conversion Type for channel 1
							convNbr = BitConverter.GetBytes(Convert.ToInt32(100*33 +80));
						}
						else if(chnl == 1) //second channel
						{
							//Get Conversion Type for channel 2
							convNbr = BitConverter.GetBytes(Convert.ToInt32(100*33 +81));
						}
						else
						{
							//wrong input
							throw new Exception();
						}
						retVal = new byte[32];
						// The request is 1, 0, then the low and high byte of the parameter number:
						// 3380 (0x0D34) is sent as 1, 0, 52, 13.
						data[0] = 1;
						data[1] = 0;
						data[2] = convNbr[0];
						data[3] = convNbr[1];
						
						// The value is taken from reply bytes 4 to 7 as a 32-bit integer. A null
						// reply or one shorter than eight bytes makes the indexing throw; the
						// catch swallows the exception and no event is raised.
						retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						
						convNbr = new byte[4];
						convNbr[0] = retVal[4];
						convNbr[1] = retVal[5];
						convNbr[2] = retVal[6];
						convNbr[3] = retVal[7];

						//get the proper value
						retData.CurrentValue = BitConverter.ToInt32(convNbr, 0);
						retData.RefreshCounter = retData.RefreshInterval + 1;

						//raise event
						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));
						//finish task
						_finished = true;
					}
				}
				catch(Exception)
				{
				}
			}
		}
		#endregion

	#region classes SetNewConversionTypeTask
		/// <summary>
		/// Writes a conversion type through PARAMETER_INTERFACE; the payload layout depends on the
		/// connection's firmware number.
		/// </summary>
		private class SetNewConversionTypeTask : HazelnutTaskBase
		{
			private HazelnutParameterData paramConfig;
			//
			private string key;
			//
			private int chnl;
			//array for command code
			private byte[] convNbr;
			private byte[] data = new byte[2];
			private byte[] retVal = new byte[4];

            //this is usually 1 but can be other number for different user access levels
            //if value is -1, then 1 is used
            private int propAccessLevel = -1;
			
			public SetNewConversionTypeTask()
			{
				//do init
				init("UNKOWN", new HazelnutParameterData(), 0, new HazelnutDeviceMonitor());
			}

			public SetNewConversionTypeTask(string id, HazelnutParameterData newHpd, int channel, HazelnutDeviceMonitor hdm)
			{
				//do init
				init(id, newHpd, channel, hdm);
			}

			private void init(string id, HazelnutParameterData newHpd, int channel, HazelnutDeviceMonitor hdm)
			{
				key = id;
				paramConfig = newHpd;
				chnl = channel;
				_monitor = hdm;
				data = new byte[2];
				convNbr = new byte[0];
				retVal = new byte[4];
			}

            /// <summary>
            /// Read only on firmware 319 and above, where it is sent as two bytes ahead of the
            /// value; -1 is replaced by 1 when the request is built.
            /// </summary>
            public int PropAccessLevel
            {
                get{return propAccessLevel;}
                set{propAccessLevel = value;}
            }
            
            /// <summary>
            /// The first call sends the request and finishes. Any later call only sets _finished,
            /// so a first call whose request threw is followed by a finishing call, not a retry.
            /// </summary>
            public override void doSomeWork()
			{
				_level++;
				try
				{
					if(_level == 1)
					{
						// Below firmware 319 the payload is eight bytes: 2, 0, the parameter
						// number low and high, then the four value bytes. From 319 up it is ten
						// bytes, with the two-byte access level placed before the value.
						if(_monitor.Connection.Firmware < 319)
						{
							Misc.NotNullInt(paramConfig.ParameterIndex);
							// Channel 0 writes parameter 3380 and channel 1 parameter 3381. Any
							// other channel leaves convNbr as the empty array set in init, so
							// reading convNbr[0] throws and nothing is sent.
							data = new byte[8];
							//signal conversion
							if(chnl == 0) //first channel
							{
								//Conversion Type for channel 1
								convNbr = BitConverter.GetBytes(Convert.ToInt32(100*33 +80));
							}
							else if(chnl == 1) //second channel
							{
								//Conversion Type for channel 2
								convNbr = BitConverter.GetBytes(Convert.ToInt32(100*33 +81));
							}
							retVal = new byte[32];
							data[0] = 2;
							data[1] = 0;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							
							// The full 32-bit value is sent, unlike the two-byte parameter number:
							// 70000 becomes 112, 17, 1, 0 on a little-endian machine.
							convNbr = BitConverter.GetBytes(Misc.NotNullInt(paramConfig.CurrentValue));
							data[4] = convNbr[0];
							data[5] = convNbr[1];
							data[6] = convNbr[2];
							data[7] = convNbr[3];
						
							//set the actual value of parameter index
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}
						else
						{
							data = new byte[10];
							//signal conversion
							if(chnl == 0) //first channel
							{
								//Conversion Type for channel 1
								convNbr = BitConverter.GetBytes(Convert.ToInt32(100*33 +80));
							}
							else if(chnl == 1) //second channel
							{
								//Conversion Type for channel 2
								convNbr = BitConverter.GetBytes(Convert.ToInt32(100*33 +81));
							}
							retVal = new byte[32];
							data[0] = 2;
							data[1] = 0;
							data[2] = convNbr[0];
							data[3] = convNbr[1];

                            // With PropAccessLevel left at -1, data[4] and data[5] are 1, 0; a
                            // level of 3 sends 3, 0.
                            int accessLevel = propAccessLevel;
                            if(accessLevel == -1)
                            {
                                accessLevel = 1;
                            }
                            // Set access level
                            convNbr = BitConverter.GetBytes(accessLevel);
							data[4] = convNbr[0];
							data[5] = convNbr[1];

							convNbr = BitConverter.GetBytes(Misc.NotNullInt(paramConfig.CurrentValue));
							data[6] = convNbr[0];
							data[7] = convNbr[1];
							data[8] = convNbr[2];
							data[9] = convNbr[3];
						
							//set the actual value of parameter index
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}
					
						//finish task
						_finished = true;
					}
					else
					{
						_finished = true;
					}
				}
				catch(Exception)
				{
				}
			}
		}
		#endregion
	#region classes GetPulseInputChannelConfigurationTask
		/// <summary>
		/// Reads volume per pulse and fixed pulses of a pulse input channel over three calls. Each
		/// call first resolves a parameter index, then reads that parameter's value, and the result
		/// is published after the third call.
		/// </summary>
		private class GetPulseInputChannelConfigurationTask : HazelnutTaskBase
		{
			private HazelnutPulseInputChannelData retData;
			private string key;
			private int channelId;
			//array for command code
			private byte[] convNbr;
			private byte[] idx;
			/// <summary>
			/// Carries the integer part of volume per pulse from the first call to the second,
			/// because each level runs in a separate doSomeWork call.
			/// </summary>
			private double tmpVpp;
			private byte[] data = new byte[2];
			private byte[] retVal = new byte[4];

			public GetPulseInputChannelConfigurationTask()
			{
				//do init
				init("UNKOWN", new HazelnutPulseInputChannelData(), new HazelnutDeviceMonitor());
			}

			public GetPulseInputChannelConfigurationTask(string id, HazelnutPulseInputChannelData baseHpicd, HazelnutDeviceMonitor hdm)
			{
				//do init for spec
				init(id, baseHpicd, hdm);
			}

			private void init(string id, HazelnutPulseInputChannelData baseHpicd, HazelnutDeviceMonitor hdm)
			{
				key = id;
				channelId = baseHpicd.ChannelIndex;				
				_monitor = hdm;
				data = new byte[2];
				convNbr = new byte[0];
				idx = new byte[0];
				retVal = new byte[4];
				// Results go into the clone. RefreshCounter is set once here, not when the event
				// is raised.
				retData = baseHpicd.Clone();
				//
				retData.RefreshCounter = baseHpicd.RefreshInterval + 1;
			}

			/// <summary>
			/// Each call runs one step. Step 1 reads the integer part, step 2 adds the tenths and
			/// stores VolumePerPulse, and step 3 reads FixedValue, raises the event and finishes.
			/// </summary>
			public override void doSomeWork()
			{
				_level++;
				try
				{
					if(_level == 1)
					{
						data = new byte[2];
						// Index of Volume per Pulse
						convNbr = BitConverter.GetBytes(retData.VolumePerPulseParameterIndex);
						retVal = new byte[32];
						idx = null;

						//look for actual value of the setpoint
						data[0] = convNbr[0];
						data[1] = convNbr[1];
						idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
						if(idx == null) throw new Exception();
						//			
						retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
						//
						convNbr = new byte[2];
						// Only the first two bytes of the value reply are passed to
						// Misc.ByteArrayToInt.
						convNbr[0] = retVal[0];
						convNbr[1] = retVal[1];
						//Volume Per Pulse
						tmpVpp = Convert.ToDouble(Misc.ByteArrayToInt(convNbr));
					}
					else if(_level == 2) 
					{
						//Index of Volume per Pulse Decimal
						convNbr = BitConverter.GetBytes(retData.VolumePerPulseDecimalParameterIndex);
						idx = null;
						//look for actual value of the setpoint
						data[0] = convNbr[0];
						data[1] = convNbr[1];
						idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
						if(idx == null) throw new Exception();
						//			
						retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
						//
						convNbr = new byte[2];
						convNbr[0] = retVal[0];
						convNbr[1] = retVal[1];
						// Volume Per Pulse
						tmpVpp += Convert.ToDouble(Misc.ByteArrayToInt(convNbr))/10;

						retData.VolumePerPulse = tmpVpp;
					}
					else if(_level == 3)
					{
						//Index of Fixed Pulses
						convNbr = BitConverter.GetBytes(retData.FixedPulsesParameterIndex);
						idx = null;
						//look for actual value of the setpoint
						data[0] = convNbr[0];
						data[1] = convNbr[1];
						idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
						if(idx == null) throw new Exception();
						//			
						retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
						//
						convNbr = new byte[2];
						convNbr[0] = retVal[0];
						convNbr[1] = retVal[1];
						// Fixed Pulses
						retData.FixedValue = Misc.ByteArrayToInt(convNbr);
						//finally, raise event
						//raise event
						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, false));
						//finish task
						_finished = true;
					}
				
				}
				catch(Exception)
				{
					// Any exception marks the task finished, so later steps don't run. A failure
					// at step 3 leaves VolumePerPulse set on the clone but raises no event.
					_finished = true;
				}
			}			
		}
		#endregion
			
	#region classes SetPulseInputChannelConfigurationTask
		/// <summary>
		/// Writes volume per pulse as separate integer and tenths parameters, then fixed pulses,
		/// one parameter per call. Each write looks up the parameter index and then sends
		/// SET_PARAMETER_VALUE.
		/// </summary>
		private class SetPulseInputChannelConfigurationTask : HazelnutTaskBase
		{
			private HazelnutPulseInputChannelData channelConfig;
			//
			private string key;
			//
			private int channelId;
			//volume per pulse
			private int vpp;
			//Need for volume Per Pulse Decimal part
			private int vppDec;
			//array for command code
			private byte[] convNbr;
			private byte[] idx;
			private byte[] data = new byte[2];
			private byte[] retVal = new byte[4];
	
			public SetPulseInputChannelConfigurationTask()
			{
				//do init
				init("UNKOWN", new HazelnutPulseInputChannelData(), new HazelnutDeviceMonitor());
			}

			public SetPulseInputChannelConfigurationTask(string id, HazelnutPulseInputChannelData newHpicd, HazelnutDeviceMonitor hdm)
			{
				//do init
				init(id, newHpicd, hdm);
			}

			private void init(string id, HazelnutPulseInputChannelData newHpicd, HazelnutDeviceMonitor hdm)
			{
				key = id;
				channelConfig = newHpicd;
				channelId = newHpicd.ChannelIndex;
				_monitor = hdm;
				vpp = 0;
				vppDec = 0;
				data = new byte[2];
				convNbr = new byte[0];
				idx = new byte[0];
				retVal = new byte[4];
			}

			public override void doSomeWork()
			{
				_level++;
				try
				{
					if(_level == 1)
					{
						data = new byte[2];
						// Index of Volume per Pulse parameter
						convNbr = BitConverter.GetBytes(channelConfig.VolumePerPulseParameterIndex);
						retVal = new byte[32];
						idx = null;

						//look for actual value of the setpoint
						data[0] = convNbr[0];
						data[1] = convNbr[1];
						// VolumePerPulse is split into an integer part and tenths: 12.5 gives vpp
						// 12 and vppDec 5, and 12.57 gives 5.7, which Convert.ToInt32 rounds to 6.
						// vppDec is kept in a field because it is sent on the next call.
						vpp = Convert.ToInt32(Math.Truncate(channelConfig.VolumePerPulse));
						vppDec = Convert.ToInt32((channelConfig.VolumePerPulse - vpp)*10);
						idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
						if(idx == null) throw new Exception();
						
						//Now we have pulse input channel
						data = new byte[4];
						// The set request is the two index bytes from the lookup followed by the
						// low two bytes of the value: vpp 12 sends idx[0], idx[1], 12, 0.
						data[0] = idx[0];
						data[1] = idx[1];
						// Set value as [0] & [1]
						convNbr = BitConverter.GetBytes(vpp);
						data[2] = convNbr[0];
						data[3] = convNbr[1];
						_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
						//
					}
					else if(_level == 2)
					{
						//Index of Volume per Pulse Decimal parameter
						convNbr = BitConverter.GetBytes(channelConfig.VolumePerPulseDecimalParameterIndex);
						idx = null;
						//look for actual value of the setpoint
						data[0] = convNbr[0];
						data[1] = convNbr[1];
				
						idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
						if(idx == null) throw new Exception();
						
						//Now we have pulse input channel
						data = new byte[4];
						data[0] = idx[0];
						data[1] = idx[1];
						// Set value as [0] & [1]
						convNbr = BitConverter.GetBytes(vppDec);
						data[2] = convNbr[0];
						data[3] = convNbr[1];
						_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);

					}
					else if(_level == 3)
					{
						//Index of Fixed Pulses
						convNbr = BitConverter.GetBytes(channelConfig.FixedPulsesParameterIndex);
						idx = null;
						//look for actual value of the setpoint
						data[0] = convNbr[0];
						data[1] = convNbr[1];
				
						idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
						if(idx == null) throw new Exception();
						
						//Now we have pulse input channel
						data = new byte[4];
						data[0] = idx[0];
						data[1] = idx[1];
						// Set value as [0] & [1]
						convNbr = BitConverter.GetBytes(channelConfig.FixedValue);
						data[2] = convNbr[0];
						data[3] = convNbr[1];
						_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
						//
						_finished = true;
					}
				}
				catch(Exception)
				{
					// Any exception finishes the task: parameters written on earlier calls stay
					// written and the remaining ones are skipped.
					_finished = true;
				}

			}
		}
		#endregion
	
	#region classes GetNewPulseInputChannelConfigurationTask
		/// <summary>
		/// Reads the pulse input channel settings through PARAMETER_INTERFACE over two calls. On
		/// firmware above 0x16B it also parses a HazelnutCharLineData block into the result before
		/// publishing it.
		/// </summary>
		private class GetNewPulseInputChannelConfigurationTask : HazelnutTaskBase
		{
			private HazelnutPulseInputChannelData retData;
			private string key;
			private int channelId;
			//array for command code
			private byte[] convNbr;
			private byte[] idx;
			private double tmpVpp;
			private byte[] data = new byte[2];
			private byte[] retVal = new byte[4];

			public GetNewPulseInputChannelConfigurationTask()
			{
				//do init
				init("UNKOWN", new HazelnutPulseInputChannelData(), new HazelnutDeviceMonitor());
			}

			public GetNewPulseInputChannelConfigurationTask(string id, HazelnutPulseInputChannelData baseHpicd, HazelnutDeviceMonitor hdm)
			{
				//do init for spec
				init(id, baseHpicd, hdm);
			}

			private void init(string id, HazelnutPulseInputChannelData baseHpicd, HazelnutDeviceMonitor hdm)
			{
				key = id;
				channelId = baseHpicd.ChannelIndex;				
				_monitor = hdm;
				data = new byte[2];
				convNbr = new byte[0];
				idx = new byte[0];
				retVal = new byte[4];
				retData = baseHpicd.Clone();
				//
				retData.RefreshCounter = baseHpicd.RefreshInterval + 1;
			}

			/// <summary>
			/// Call 1 fills VolumePerPulse. Call 2 fills FixedValue, optionally CharLine, raises
			/// the event and finishes. Exceptions are swallowed without setting _finished.
			/// </summary>
			public override void doSomeWork()
			{
				_level++;
				try
				{
					if(_level == 1)
					{
                        // Below firmware 319, volume per pulse is read as two parameters, integer
                        // and tenths, and summed. From 319 up, a single parameter at
                        // VolumePerPulseParameterIndex + 2 holds the value in tenths.
                        if(_monitor.Connection.Firmware < 319)
                        {
                            data = new byte[4];
                            // Index of Volume per Pulse
                            convNbr = BitConverter.GetBytes(Convert.ToInt32(retData.VolumePerPulseParameterIndex));
                            retVal = new byte[32];
                            idx = null;

                            // Each PARAMETER_INTERFACE read sends 1, 0 and the low two bytes of
                            // the parameter number, and takes the value from reply bytes 4 to 7.
                            data[0] = 1;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
					
                            convNbr = new byte[4];
                            convNbr[0] = retVal[4];
                            convNbr[1] = retVal[5];
                            convNbr[2] = retVal[6];
                            convNbr[3] = retVal[7];
					
                            //Volume Per Pulse
                            tmpVpp = BitConverter.ToInt32(convNbr, 0);

                            data = new byte[4];
                            // Index of Volume per Pulse Decimal
                            convNbr = BitConverter.GetBytes(Convert.ToInt32(retData.VolumePerPulseDecimalParameterIndex));
                            retVal = new byte[32];
                            idx = null;

							data[0] = 1;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
					
                            convNbr = new byte[4];
                            convNbr[0] = retVal[4];
                            convNbr[1] = retVal[5];
                            convNbr[2] = retVal[6];
                            convNbr[3] = retVal[7];
					
                            //Volume Per Pulse
                            tmpVpp += Convert.ToDouble(BitConverter.ToInt32(convNbr, 0))/10;

                            retData.VolumePerPulse = tmpVpp;
                        }
                        else
                        {
                            data = new byte[4];
                            // Index of Volume per Pulse
                            convNbr = BitConverter.GetBytes(Convert.ToInt32(retData.VolumePerPulseParameterIndex + 2));
                            retVal = new byte[32];
                            idx = null;

                            data[0] = 1;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
                            
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
					
                            // A reply value of 125 gives VolumePerPulse 12.5.
                            convNbr = new byte[4];
                            convNbr[0] = retVal[4];
                            convNbr[1] = retVal[5];
                            convNbr[2] = retVal[6];
                            convNbr[3] = retVal[7];
					
                            //Volume Per Pulse
                            retData.VolumePerPulse = BitConverter.ToInt32(convNbr, 0)*0.1;
                        }

                    
					}
					else if(_level == 2)
					{
                        data = new byte[4];

                        // Index of Fixed Pulses
                        convNbr = BitConverter.GetBytes(Convert.ToInt32(retData.FixedPulsesParameterIndex));
                        retVal = new byte[32];
                        idx = null;

                        data[0] = 1;
                        data[1] = 0;
                        data[2] = convNbr[0];
                        data[3] = convNbr[1];
                            
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
					
                        convNbr = new byte[4];
                        convNbr[0] = retVal[4];
                        convNbr[1] = retVal[5];
                        convNbr[2] = retVal[6];
                        convNbr[3] = retVal[7];
					
                        //Fixed Pulses
                        retData.FixedValue = BitConverter.ToInt32(convNbr, 0);

                        // 0x16B is 363, so only firmware 364 and above reads the
                        // HazelnutCharLineData; for lower firmware, CharLine on the clone keeps
                        // whatever Clone gave it.
                        if(_monitor.Connection.Firmware > 0x16B)
                        {
                            // The default is requested for FixedPulsesParameterIndex - 3600 +
                            // 4800, which is 1200 higher: index 3610 reads 4810. Only its low two
                            // bytes are sent.
                            convNbr = BitConverter.GetBytes(Convert.ToInt32(retData.FixedPulsesParameterIndex)-3600+4800);
						    
                            data = new byte[4];
                            data[0] = 1;
                            data[1] = 0;
                            data[2] = convNbr[0];
                            data[3] = convNbr[1];
						    
                            retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);

                            // Reply layout: bytes 0-1 Code, 2-3 Index, 4-7 MinX, 8-11 MaxX, 12-15
                            // MinY, 16-19 MaxY, 20-23 EditFlags, 24-25 MaxPoints, 26-27 the
                            // current point count, then 8 bytes per point (X, then Y) from offset
                            // 28. Two-byte fields are zero-extended to Int32.
                            HazelnutCharLineData hcld = new HazelnutCharLineData();

						    hcld.Code = BitConverter.ToInt32(new byte[]{retVal[0], retVal[1], 0, 0}, 0);
						    hcld.Index = BitConverter.ToInt32(new byte[]{retVal[2], retVal[3], 0, 0}, 0);
						    hcld.MinX = BitConverter.ToInt32(new byte[]{retVal[4], retVal[5], retVal[6], retVal[7]}, 0);
						    hcld.MaxX = BitConverter.ToInt32(new byte[]{retVal[8], retVal[9], retVal[10], retVal[11]}, 0);
						    hcld.MinY = BitConverter.ToInt32(new byte[]{retVal[12], retVal[13], retVal[14], retVal[15]}, 0);
						    hcld.MaxY = BitConverter.ToInt32(new byte[]{retVal[16], retVal[17], retVal[18], retVal[19]}, 0);
						    hcld.EditFlags  = BitConverter.ToInt32(new byte[]{retVal[20], retVal[21], retVal[22], retVal[23]}, 0);
						    hcld.MaxPoints = BitConverter.ToInt32(new byte[]{retVal[24], retVal[25], 0, 0}, 0);

                            ArrayList Currentpoints = new ArrayList();
						    // i starts at 20 so that i+8 below still lands on 28 when the current
						    // list is empty.
						    int i = 20;
						    int j,k;
						    int list_nbr = BitConverter.ToInt32(new byte[]{retVal[26], retVal[27], 0, 0}, 0);
						    
						    for (k=0; k<list_nbr; k++)
						    {
							    i = 28 + 8 * k;
							    Currentpoints.Add(new Point(BitConverter.ToInt32(new byte[]{retVal[i], retVal[i+1], retVal[i+2], retVal[i+3]}, 0), BitConverter.ToInt32(new byte[]{retVal[i+4], retVal[i+5], retVal[i+6], retVal[i+7]}, 0)));
						    }
						    // i is the start of the last point (20 if none), so i+8 is the byte right after the
						    // list. With 2 points, the default point count is read at offset 44.
						    list_nbr = BitConverter.ToInt32(new byte[]{retVal[i+8], retVal[i+9], 0, 0}, 0);
						    // Default points start two bytes after their count: with 2 current
						    // points the count is at 44 and the first default point is at 46.
						    j = i+10;
						    hcld.CurrentPoints = (Point[])Currentpoints.ToArray(typeof(Point));

						    Currentpoints = new ArrayList();
						    
						    for (k=0; k<list_nbr; k++)
						    {
							    i = j + 8 * k;
							    Currentpoints.Add(new Point(BitConverter.ToInt32(new byte[]{retVal[i], retVal[i+1], retVal[i+2], retVal[i+3]}, 0), BitConverter.ToInt32(new byte[]{retVal[i+4], retVal[i+5], retVal[i+6], retVal[i+7]}, 0)));
						    }

						    hcld.DefaultPoints = (Point[])Currentpoints.ToArray(typeof(Point));
						    // With at least one default point, i is the start of the last one, so
						    // j is the first byte after the list: one default point at 46 puts the
						    // message length at 54.
						    j = i+8;

						    i = j;
						    // Message, Unit and Description follow as three ASCII strings, each
						    // prefixed by a one-byte length from 0 to 255. A length of 0 gives an
						    // empty string and advances i by one.
						    list_nbr = BitConverter.ToInt32(new byte[]{retVal[i], 0, 0, 0}, 0);
						    i++;
						    convNbr = new byte[list_nbr];

						    Array.Copy(retVal, i, convNbr, 0, list_nbr);
						    hcld.Message = System.Text.Encoding.ASCII.GetString(convNbr);

						    // With a message length of 3 at offset 54, the text fills 55-57 and
						    // the Unit length byte is read at 58.
						    i += list_nbr;
						    list_nbr = BitConverter.ToInt32(new byte[]{retVal[i], 0, 0, 0}, 0);
						    i++;
						    convNbr = new byte[list_nbr];

						    Array.Copy(retVal, i, convNbr, 0, list_nbr);
						    hcld.Unit = System.Text.Encoding.ASCII.GetString(convNbr);

						    i += list_nbr;
                            list_nbr = BitConverter.ToInt32(new byte[]{retVal[i], 0, 0, 0}, 0);
						    i++;
						    convNbr = new byte[list_nbr];

						    Array.Copy(retVal, i, convNbr, 0, list_nbr);
						    hcld.Description = System.Text.Encoding.ASCII.GetString(convNbr);

						    retData.CharLine = hcld;
						}

						//finally, raise event
						//raise event
						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, false));
						//finish task
						_finished = true;
					}
				
				}
				catch(Exception)
				{
				}
			}			
		}
		#endregion
	
	#region classes SetNewPulseInputChannelConfigurationTask
		private partial class SetNewPulseInputChannelConfigurationTask : HazelnutTaskBase
		{
			/// <summary>
			/// The caller's data object is kept as given, without Clone, and is read for the values
			/// to write.
			/// </summary>
			private HazelnutPulseInputChannelData channelConfig;
			//
			private string key;
			//
			private int channelId;
			//volume per pulse
			private int vpp;
			//Need for volume Per Pulse Decimal part
			private int vppDec;
			//array for command code
			private byte[] convNbr;
			private byte[] data = new byte[2];
			private byte[] retVal = new byte[4];
            
            //this is usually 1 but can be other number for different user access levels
            //if value is -1, then 1 is used
            private int propAccessLevel = -1;
        
        
			public SetNewPulseInputChannelConfigurationTask()
			{
				//do init
				init("UNKOWN", new HazelnutPulseInputChannelData(), new HazelnutDeviceMonitor());
			}

			public SetNewPulseInputChannelConfigurationTask(string id, HazelnutPulseInputChannelData newHpicd, HazelnutDeviceMonitor hdm)
			{
				//do init
				init(id, newHpicd, hdm);
			}

			/// <summary>
			/// Only stores references and zeroes vpp and vppDec; PropAccessLevel is not touched
			/// here, so it stays -1 unless assigned.
			/// </summary>
			private void init(string id, HazelnutPulseInputChannelData newHpicd, HazelnutDeviceMonitor hdm)
			{
				key = id;
				channelConfig = newHpicd;
				channelId = newHpicd.ChannelIndex;
				_monitor = hdm;
				vpp = 0;
				vppDec = 0;
				data = new byte[2];
				convNbr = new byte[0];
				retVal = new byte[4];
			}

            public int PropAccessLevel
            {
                get{return propAccessLevel;}
                set{propAccessLevel = value;}
            }
        }
		#endregion
	}
}
