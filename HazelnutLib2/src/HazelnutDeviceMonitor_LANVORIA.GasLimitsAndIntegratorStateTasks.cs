/*
 * Tasks for a device monitor that read and write configuration parameters on the device through
 * _monitor.Connection: measuring-set flags and values, BC30 gas-limit toggles and IO-card
 * integrator enables. In each doSomeWork shown, _level counts calls, so only the first call talks
 * to the device and later calls just set _finished. Writers mostly read, modify, then write. They
 * read a parameter with a 0x01 frame, treat response bytes 4 and 5 as a 16-bit mask, change bits,
 * and send the mask back in a 0x02 frame. Firmware below 345 uses GET_PARAMETER_INDEX,
 * GET_PARAMETER_VALUE and SET_PARAMETER_VALUE instead. Readers publish each bit as its own
 * parameter via triggerDataUpdate.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        #region Private Classes
        #region HazelnutTaskBases

		partial class SetNewMeasuringDataConfigThread : HazelnutTaskBase
        {
			#region Public Method Definitions
			/// <summary>
			/// The key suffix picks exactly one branch. If no suffix matches, nothing is sent to
			/// the device and the task still finishes at the end of the level-1 block.
			/// </summary>
			public override void doSomeWork()
			{
				// _level counts calls, so only the first call touches the device and every later
				// call just sets _finished. If the first call throws, the catch below leaves
				// _finished false and steps _level back with _skip set, so a later tick retries the write.
				_level++;
				try{
					if (_level == 1)
					{
						// Read-modify-write of the mask in parameter 3900, so the other sets'
						// enable bits keep the values the device reported.
						if(key.EndsWith("CFG_ENABLED_A"))
						{
							byte[] x = new byte[4];
							data = new byte[4];
							// Read frame: byte 0 is 0x01, byte 1 is zero, and bytes 2-3 hold the
							// parameter number low byte first on a little-endian host. For
							// example, 3900 = 0x0F3C gives 0x3C, 0x0F.
							convNbr = BitConverter.GetBytes(3900);
							retVal = new byte[32];
							data[0] = 0x01;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
							// Four bytes give a 32-bit BitArray, least significant bit first:
							// index y is bit y%8 of byte y/8. With retVal[4]=0x05 and y=1 set
							// true, x[0] becomes 0x07.
							BitArray bA = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
							// A key such as "BC30_MEASURESET3_CFG_ENABLED_A" becomes "3", which
							// selects bit 3. A non-numeric remainder throws FormatException, and
							// an index of 32 or more throws ArgumentOutOfRangeException. The outer
							// catch steps _level back, so no write is sent and a later tick retries.
							String tempStr = key.Replace("BC30_MEASURESET", "").Replace("_CFG_ENABLED_A","");
							int y = Convert.ToInt32(tempStr);
							// For a numeric CurrentValue, any nonzero value sets the bit and zero
							// clears it.
							bA[y] = Convert.ToBoolean(paramConfig.CurrentValue);
							x = new byte[4];
							// Only x[0] and x[1] go into the write frame. An index from 16 to 31
							// is accepted by the BitArray but lands in x[2] or x[3] and is not
							// sent.
							bA.CopyTo(x, 0);
							data = new byte[10];
							convNbr = BitConverter.GetBytes(3900);
							retVal = new byte[32];
							// Write frame: 0x02, 0x00, the parameter number, the word 1 in bytes
							// 4-5, the two mask bytes in 6-7, and zeros in 8-9.
							data[0] = 0x02;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							// int1 is always 1 here, so bytes 4-5 are always 01 00.
							int int1 = 1;
							if (int1 == -1)
							{
								int1 = 1;//By default write entire physical structure
							}
							convNbr = BitConverter.GetBytes(int1);
							data[4] = convNbr[0];
							data[5] = convNbr[1];
							data[6] = x[0];
							data[7] = x[1];
							data[8] = 0x00;
							data[9] = 0x00;
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}
						else if(key.EndsWith("CFG_APPLIED_A"))
						{
							byte[] x = new byte[4];
							data = new byte[4];
							convNbr = BitConverter.GetBytes(3940);
							retVal = new byte[32];
							data[0] = 0x01;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
							BitArray bA = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
							String tempStr = key.Replace("BC30_MEASURESET", "").Replace("_CFG_APPLIED_A","");
							int y = Convert.ToInt32(tempStr);
							bA[y] = Convert.ToBoolean(paramConfig.CurrentValue);
							x = new byte[4];
							bA.CopyTo(x, 0);
							data = new byte[10];
							convNbr = BitConverter.GetBytes(3940);
							retVal = new byte[32];
							data[0] = 0x02;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							int int1 = 1;
							if (int1 == -1)
							{
								int1 = 1;//By default write entire physical structure
							}
							convNbr = BitConverter.GetBytes(int1);
							data[4] = convNbr[0];
							data[5] = convNbr[1];
							convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(paramConfig.CurrentValue));
							data[6] = x[0];
							data[7] = x[1];
							data[8] = 0x00;
							data[9] = 0x00;
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}
						else if(key.EndsWith("CFG_LIMITACTIVE_A"))
						{
							byte[] x = new byte[4];
							data = new byte[4];
							convNbr = BitConverter.GetBytes(3945);
							retVal = new byte[32];
							data[0] = 0x01;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
							BitArray bA = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
							String tempStr = key.Replace("BC30_MEASURESET", "").Replace("_CFG_LIMITACTIVE_A","");
							int y = Convert.ToInt32(tempStr);
							bA[y] = Convert.ToBoolean(paramConfig.CurrentValue);
							x = new byte[4];
							bA.CopyTo(x, 0);
							data = new byte[10];
							convNbr = BitConverter.GetBytes(3945);
							retVal = new byte[32];
							data[0] = 0x02;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							int int1 = 1;
							if (int1 == -1)
							{
								int1 = 1;//By default write entire physical structure
							}
							convNbr = BitConverter.GetBytes(int1);
							data[4] = convNbr[0];
							data[5] = convNbr[1];
							convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(paramConfig.CurrentValue));
							data[6] = x[0];
							data[7] = x[1];
							data[8] = 0x00;
							data[9] = 0x00;
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}
						else if(key.EndsWith("CFG_BORE_A"))
						{
							convNbr = BitConverter.GetBytes(4100);
							String tempStr = key.Replace("BC30_MEASURESET", "").Replace("_CFG_BORE_A","");
							int i = Convert.ToInt32(tempStr);
							//build write command
							data = new byte[30];
							data[0] = 0x02;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							// Convert.ToByte throws OverflowException for a set number below 0 or
							// above 255. The catch steps _level back and nothing is sent.
							data[4] = Convert.ToByte(i);
							data[5] = 0x00;
							data[6] = 0xFF;
							data[7] = 0xFF;
							data[8] = 0x00;
							data[9] = 0x00;
							data[10] = 0x00;
							data[11] = 0x00;
							int int1 = 1;
							if (int1 == -1)
							{
								int1 = 1;//By default write entire physical structure
							}
							convNbr = BitConverter.GetBytes(int1);
							data[12] = convNbr[0];
							data[13] = convNbr[1];
							// The first four bytes of the converted value fill bytes 14-17, low
							// byte first (250 gives FA 00 00 00). Bytes 18-21 get the fixed
							// pattern 00 00 00 80. Bytes 22-29 stay zero.
							convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(paramConfig.CurrentValue));
							data[14] = convNbr[0];
							data[15] = convNbr[1];
							data[16] = convNbr[2];
							data[17] = convNbr[3];
							data[18] = 0x00;
							data[19] = 0x00;
							data[20] = 0x00;
							data[21] = 0x80;
							// Unlike the mask branches, the bore and tube-length frames go out
							// under the GET_PARAMETER_DEFAULT command code.
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);
						}
						else if(key.EndsWith("CFG_TUBE_LENGTH_A"))
						{
							convNbr = BitConverter.GetBytes(4100);
							String tempStr = key.Replace("BC30_MEASURESET", "").Replace("_CFG_TUBE_LENGTH_A","");
							int i = Convert.ToInt32(tempStr);
							//build write command
							data = new byte[30];
							data[0] = 0x02;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							data[4] = Convert.ToByte(i);
							data[5] = 0x00;
							data[6] = 0xFF;
							data[7] = 0xFF;
							data[8] = 0x00;
							data[9] = 0x00;
							data[10] = 0x00;
							data[11] = 0x00;
							int int1 = 1;
							if (int1 == -1)
							{
								int1 = 1;//By default write entire physical structure
							}
							convNbr = BitConverter.GetBytes(int1);
							data[12] = convNbr[0];
							data[13] = convNbr[1];
							convNbr = BitConverter.GetBytes(pririVan.Misc.NotNullInt(paramConfig.CurrentValue));
							data[14] = 0x00;
							data[15] = 0x00;
							data[16] = 0x00;
							data[17] = 0x80;
							data[18] = convNbr[0];
							data[19] = convNbr[1];
							data[20] = convNbr[2];
							data[21] = convNbr[3];
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_DEFAULT, data);
						}
						else if(key.EndsWith("BC30_H2S_SENSOR_A"))
						{
							byte[] x = new byte[4];
							data = new byte[4];
							convNbr = BitConverter.GetBytes(3903);
							retVal = new byte[32];
							data[0] = 0x01;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
							BitArray bA = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
							// A value outside 0 to 3 leaves both bits as read, so the write sends
							// back the unchanged mask.
							int int1 = Convert.ToInt32(paramConfig.CurrentValue);
							if (int1 == 0)
							{
								bA[0] = false;
								bA[1] = false;
							}
							else if (int1 == 1)
							{
								bA[0] = true;
								bA[1] = false;
							}
							else if (int1 == 2)
							{
								bA[0] = false;
								bA[1] = true;
							}
							else if (int1 == 3)
							{
								bA[0] = true;
								bA[1] = true;
							}
							x = new byte[4];
							bA.CopyTo(x, 0);
							data = new byte[10];
							retVal = new byte[32];
							data[0] = 0x02;
							data[1] = 0x00;
							// convNbr still holds 3903 from the read frame. That is why this write
							// targets the same parameter, and reassigning convNbr between read and
							// write would change the target.
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							int int2 = 1;
							if (int2 == -1)
							{
								int2 = 1;//By default write entire physical structure
							}
							convNbr = BitConverter.GetBytes(int2);
							data[4] = convNbr[0];
							data[5] = convNbr[1];
							data[6] = x[0];
							data[7] = x[1];
							data[8] = 0x00;
							data[9] = 0x00;
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}
						else if(key.EndsWith("BC30_O2_SENSOR_A"))
						{
							byte[] x = new byte[4];
							data = new byte[4];
							convNbr = BitConverter.GetBytes(3903);
							retVal = new byte[32];
							data[0] = 0x01;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
							BitArray bA = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
							int int1 = Convert.ToInt32(paramConfig.CurrentValue);
							if (int1 == 0)
							{
								bA[2] = false;
								bA[3] = false;
							}
							else if (int1 == 1)
							{
								bA[2] = true;
								bA[3] = false;
							}
							x = new byte[4];
							bA.CopyTo(x, 0);
							data = new byte[10];
							retVal = new byte[32];
							data[0] = 0x02;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							int int2 = 1;
							if (int2 == -1)
							{
								int2 = 1;//By default write entire physical structure
							}
							convNbr = BitConverter.GetBytes(int2);
							data[4] = convNbr[0];
							data[5] = convNbr[1];
							data[6] = x[0];
							data[7] = x[1];
							data[8] = 0x00;
							data[9] = 0x00;
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}
						else if(key.EndsWith("BC30_WL_SENSOR_A"))
						{
							byte[] x = new byte[4];
							data = new byte[4];
							convNbr = BitConverter.GetBytes(3903);
							retVal = new byte[32];
							data[0] = 0x01;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
							BitArray bA = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
							int int1 = Convert.ToInt32(paramConfig.CurrentValue);
							if (int1 == 0)
							{
								bA[4] = false;
								bA[5] = false;
							}
							else if (int1 == 1)
							{
								bA[4] = true;
								bA[5] = false;
							}
							x = new byte[4];
							bA.CopyTo(x, 0);
							data = new byte[10];
							retVal = new byte[32];
							data[0] = 0x02;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							int int2 = 1;
							if (int2 == -1)
							{
								int2 = 1;//By default write entire physical structure
							}
							convNbr = BitConverter.GetBytes(int2);
							data[4] = convNbr[0];
							data[5] = convNbr[1];
							data[6] = x[0];
							data[7] = x[1];
							data[8] = 0x00;
							data[9] = 0x00;
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}
						// Also reached when no suffix matched, so the task ends without any device
						// traffic.
						_finished = true;
					}
					else
					{
						_finished = true;
					}
				}
				catch(Exception){_level--; _skip = true;}
			}
			#endregion
        }

		/// <summary>
		/// Reads the gas-limit mask in parameter 3930 and publishes bits 0 to 3 as four separate
		/// toggle parameters. key and paramConfig are set here but not read in doSomeWork.
		/// </summary>
		class GetBc30GasLimitsThread : HazelnutTaskBase
        {
			#region Member Variable Declarations
            
            HazelnutParameterData paramConfig;
            string key;
            byte[] convNbr;
            /// <summary>
            /// Holds the index returned by GET_PARAMETER_INDEX on firmware below 345. That index is
            /// then passed as the argument of GET_PARAMETER_VALUE.
            /// </summary>
            byte[] idx;
            byte[] data = new byte[2];
            byte[] retVal = new byte[4];
			#endregion

			#region Constructors
			/// <summary>
			/// Builds a task with the placeholder key "UNKOWN" and newly created parameter and
			/// monitor objects.
			/// </summary>
			public GetBc30GasLimitsThread()
			{
				init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
			}

			public GetBc30GasLimitsThread(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
			{
				init(id, newHpd, hdm);
			}

			private void init(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
			{
				key = id;
				paramConfig = newHpd;
				_monitor = hdm;
				data = new byte[2];
				convNbr = new byte[0];
				idx = new byte[0];
				retVal = new byte[4];
			}
			#endregion

			#region Public Method Definitions

			public override void doSomeWork()
			{
				_level++;
				try{
					if (_level == 1)
					{
						BitArray bA = new BitArray(0);
						// Below firmware 345 the value comes from a two-step lookup and its mask
						// is in retVal[0..1]. Newer firmware answers a PARAMETER_INTERFACE frame,
						// whose mask starts at retVal[4].
						if (_monitor.Connection.Firmware < 345)
						{
							data = new byte[2];
							convNbr = BitConverter.GetBytes(3930);
							retVal = new byte[32];
							idx = null;
							data[0] = convNbr[0];
							data[1] = convNbr[1];
							idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
							// A null index throws. The catch here swallows it without stepping
							// _level back, so the next call only sets _finished and the read is
							// not retried.
							if (idx == null)
							{
								throw new Exception();
							}
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
							bA = new BitArray(new byte[] { retVal[0], retVal[1], 0x00, 0x00 });
						}
						else
						{
							data = new byte[4];
							convNbr = BitConverter.GetBytes(3930);
							retVal = new byte[32];
							data[0] = 0x01;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
							bA = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
						}
						// Bits 0 to 3 map to CH4, O2, CO2 and H2S in that order, and
						// Convert.ToInt32 turns each bool into 1 or 0. For example, a low mask
						// byte of 0x0A publishes CH4 0, O2 1, CO2 0 and H2S 1.
						string localKey = "BC30_CH4_LIMIT_TOGGLE_A";
						HazelnutParameterData tmpHpd = new HazelnutParameterData(localKey, localKey, "", 3600000, "0", true);
						tmpHpd.CurrentValue = Convert.ToInt32(bA[0]);
						// RefreshCounter is set one past RefreshInterval before each update is
						// raised. Every publish in this file does the same.
						tmpHpd.RefreshCounter = tmpHpd.RefreshInterval + 1;
						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(localKey, tmpHpd, true));

						localKey = "BC30_O2_LIMIT_TOGGLE_A";
						tmpHpd = new HazelnutParameterData(localKey, localKey, "", 3600000, "0", true);
						tmpHpd.CurrentValue = Convert.ToInt32(bA[1]);
						tmpHpd.RefreshCounter = tmpHpd.RefreshInterval + 1;
						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(localKey, tmpHpd, true));

						localKey = "BC30_CO2_LIMIT_TOGGLE_A";
						tmpHpd = new HazelnutParameterData(localKey, localKey, "", 3600000, "0", true);
						tmpHpd.CurrentValue = Convert.ToInt32(bA[2]);
						tmpHpd.RefreshCounter = tmpHpd.RefreshInterval + 1;
						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(localKey, tmpHpd, true));

						localKey = "BC30_H2S_LIMIT_TOGGLE_A";
						tmpHpd = new HazelnutParameterData(localKey, localKey, "", 3600000, "0", true);
						tmpHpd.CurrentValue = Convert.ToInt32(bA[3]);
						tmpHpd.RefreshCounter = tmpHpd.RefreshInterval + 1;
						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(localKey, tmpHpd, true));

						_finished = true;
					}
					else
					{
						_finished = true;
					}
				}
				catch(Exception){}
			}
			#endregion
        }


		/// <summary>
		/// Changes one gas-limit toggle bit in parameter 3930 by reading the whole mask, flipping
		/// the bit named by key, and writing the mask back.
		/// </summary>
		class SetBc30GasLimitsThread : HazelnutTaskBase
        {
			#region Member Variable Declarations
            
            HazelnutParameterData paramConfig;
            string key;
            byte[] convNbr;
            byte[] idx;
            byte[] data = new byte[2];
            byte[] retVal = new byte[4];
            #endregion

			#region Constructors
			public SetBc30GasLimitsThread()
			{
                init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
			}

			public SetBc30GasLimitsThread(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
			{
				init(id, newHpd, hdm);
			}

			private void init(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
			{
				key = id;
				paramConfig = newHpd;
				_monitor = hdm;
				data = new byte[2];
				convNbr = new byte[0];
				idx = new byte[0];
				retVal = new byte[4];
			}
			#endregion

			#region Public Method Definitions

			/// <summary>
			/// On a failure anywhere in the exchange, the catch steps _level back and sets _skip,
			/// so a later call repeats both the read and the write.
			/// </summary>
			public override void doSomeWork()
			{
				_level++;
				try{
					if (_level == 1)
					{
						BitArray bA = new BitArray(0);
						if (_monitor.Connection.Firmware < 345)
						{
							data = new byte[2];
							convNbr = BitConverter.GetBytes(3930);
							retVal = new byte[32];
							idx = null;
							data[0] = convNbr[0];
							data[1] = convNbr[1];
							idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
							if (idx == null)
							{
								throw new Exception();
							}
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
							bA = new BitArray(new byte[] { retVal[0], retVal[1], 0x00, 0x00 });
						}
						else
						{
							data = new byte[4];
							convNbr = BitConverter.GetBytes(3930);
							retVal = new byte[32];
							data[0] = 0x01;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
							bA = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
						}
						// An exact key match picks bit 0 to 3. Any other key, including the
						// default "UNKOWN", leaves the mask as read, and the write still sends it
						// back unchanged.
						int int1 = 0;
						if (key == "BC30_CH4_LIMIT_TOGGLE_A")
						{
							int1 = 0;
							bA[int1] = Convert.ToBoolean(paramConfig.CurrentValue);
						}
						else if (key == "BC30_O2_LIMIT_TOGGLE_A")
						{
							int1 = 1;
							bA[int1] = Convert.ToBoolean(paramConfig.CurrentValue);
						}
						else if (key == "BC30_CO2_LIMIT_TOGGLE_A")
						{
							int1 = 2;
							bA[int1] = Convert.ToBoolean(paramConfig.CurrentValue);
						}
						else if (key == "BC30_H2S_LIMIT_TOGGLE_A")
						{
							int1 = 3;
							bA[int1] = Convert.ToBoolean(paramConfig.CurrentValue);
						}

						// The older-firmware write reuses idx from the lookup made earlier in this
						// same call, so the read must run before this step.
						if (_monitor.Connection.Firmware < 345)
						{
							byte[] limitBytes = new byte[4];
							bA.CopyTo(limitBytes, 0);

							data = new byte[4];
							// SET_PARAMETER_VALUE frame: the two index bytes, then the low two
							// mask bytes.
							data[0] = idx[0];
							data[1] = idx[1];
							data[2] = limitBytes[0];
							data[3] = limitBytes[1];
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SET_PARAMETER_VALUE, data);
						}
						else
						{
							// Newer firmware uses the same 0x02 write frame as the other mask
							// writers, aimed at parameter 3930.
							byte[] x = new byte[4];
							bA.CopyTo(x, 0);
							data = new byte[10];
							convNbr = BitConverter.GetBytes(3930);
							retVal = new byte[32];
							data[0] = 0x02;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							int int2 = 1;
							if (int2 == -1)
							{
								int2 = 1;//By default write entire physical structure
							}
							convNbr = BitConverter.GetBytes(int2);
							data[4] = convNbr[0];
							data[5] = convNbr[1];
							data[6] = x[0];
							data[7] = x[1];
							data[8] = 0x00;
							data[9] = 0x00;
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}

						_finished = true;
					}
					else
					{
						_finished = true;
					}
				}
				catch(Exception){_level--; _skip = true;}
			}
			#endregion
        }

		/// <summary>
		/// Reads the integrator enable mask in parameter 4500 and publishes one enable flag per IO
		/// card, 0 to 15. It also raises an update under the task's own key.
		/// </summary>
		class GetDigitalIntegratorStatesTask : HazelnutTaskBase
		{
			#region Member Variable Declarations

			HazelnutParameterData retData;
			string key;
			byte[] convNbr;
			byte[] data = new byte[2];
			byte[] retVal = new byte[4];
			#endregion

			#region Constructors
			public GetDigitalIntegratorStatesTask()
			{
				init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
			}

			public GetDigitalIntegratorStatesTask(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
			{
				init(id, baseHpd, hdm);
			}

			private void init(string id, HazelnutParameterData baseHpd, HazelnutDeviceMonitor hdm)
			{
				key = id;
				// retData starts as baseHpd.Clone() and is used for the update raised under key.
				// The loop later replaces it with a new object for each card.
				retData = baseHpd.Clone();
				_monitor = hdm;
			}
			#endregion

			#region Public Method Definitions

			public override void doSomeWork()
			{
				_level++;
				try
				{
					if (_level == 1)
					{
						try
						{
							// Only firmware 360 or newer reads the device. Older firmware gets all
							// sixteen flags published as zero.
							if (_monitor.Connection.Firmware >= 360)
							{
								BitArray bA;
								data = new byte[4];
								convNbr = BitConverter.GetBytes(4500);
								retVal = new byte[32];
								data[0] = 0x01;
								data[1] = 0x00;
								data[2] = convNbr[0];
								data[3] = convNbr[1];
								retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
								// The update under key is raised before retVal is indexed. If the
								// response is too short, that update has already gone out when the
								// loop's indexing throws.
								retData.RefreshCounter = retData.RefreshInterval + 1;
								_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));
								bA = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
								// Cards 0-7 come from retVal[4] and cards 8-15 from retVal[5]. For
								// example, IOCARD9 is bit 1 of retVal[5]. Each flag is published
								// as 0.0 or 1.0, and the retData field ends holding IOCARD15's
								// data.
								for (int i = 0; i <= 15; i++)
								{
									string localKey = "IOCARD" + i.ToString() + "_INTEGRATOR_ENABLED_A";
									retData = new HazelnutParameterData(localKey, localKey, "", 3600000, "0", true);
									retData.CurrentValue = Convert.ToDouble(bA[i]);
									retData.RefreshCounter = retData.RefreshInterval + 1;
									_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(localKey, retData, true));
								}
								_finished = true;
							}
							else
							{
								// No device call is made here, and no update is raised under the
								// task's own key.
								for (int i = 0; i <= 15; i++)
								{
									string localKey = "IOCARD" + i.ToString() + "_INTEGRATOR_ENABLED_A";
									retData = new HazelnutParameterData(localKey, localKey, "", 3600000, "0", true);
									retData.CurrentValue = Convert.ToDouble(0);
									retData.RefreshCounter = retData.RefreshInterval + 1;
									_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(localKey, retData, true));
								}
								_finished = true;
							}
						}
						catch (Exception) { }
					}
					else
					{
						_finished = true;
					}
				}
				catch (Exception) { }
			}
			#endregion
		}


		/// <summary>
		/// Sets one IO card's integrator enable bit in parameter 4500 by read-modify-write, on
		/// firmware 360 or newer.
		/// </summary>
		class SetDigitalIntegratorStatesTask : HazelnutTaskBase
		{
			#region Member Variable Declarations

			HazelnutParameterData paramConfig;
			string key;
			byte[] convNbr;
			byte[] idx;
			byte[] data = new byte[2];
			byte[] retVal = new byte[4];
			#endregion

			#region Constructors
			public SetDigitalIntegratorStatesTask()
			{
				init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
			}

			public SetDigitalIntegratorStatesTask(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
			{
				init(id, newHpd, hdm);
			}

			private void init(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
			{
				key = id;
				paramConfig = newHpd;
				_monitor = hdm;
				data = new byte[2];
				convNbr = new byte[0];
				idx = new byte[0];
				retVal = new byte[4];
			}
			#endregion

			#region Public Method Definitions

			public override void doSomeWork()
			{
				_level++;
				try
				{
					if (_level == 1)
					{
						// Below firmware 360 nothing is sent, yet the task still finishes.
						if (_monitor.Connection.Firmware >= 360)
						{
							data = new byte[4];
							convNbr = BitConverter.GetBytes(4500);
							retVal = new byte[32];
							data[0] = 0x01;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
							BitArray bA;
							bA = new BitArray(new byte[] { retVal[4], retVal[5], 0x00, 0x00 });
							// "IOCARD12_INTEGRATOR_ENABLED_A" gives 12, which selects bit 4 of
							// x[1]. A non-numeric remainder throws and is retried through the
							// catch. Indexes 16 to 31 land in x[2] or x[3], which are not sent.
							String tempStr = key.Replace("IOCARD", "").Replace("_INTEGRATOR_ENABLED_A","");
							int y = Convert.ToInt32(tempStr);
							bA[y] = Convert.ToBoolean(paramConfig.CurrentValue);
							byte[] x = new byte[4];
							bA.CopyTo(x, 0);
							data = new byte[10];
							convNbr = BitConverter.GetBytes(4500);
							retVal = new byte[32];
							data[0] = 0x02;
							data[1] = 0x00;
							data[2] = convNbr[0];
							data[3] = convNbr[1];
							int int1 = 1;
							if (int1 == -1)
							{
								int1 = 1;//By default write entire physical structure
							}
							convNbr = BitConverter.GetBytes(int1);
							data[4] = convNbr[0];
							data[5] = convNbr[1];
							data[6] = x[0];
							data[7] = x[1];
							data[8] = 0x00;
							data[9] = 0x00;
							// Written with the same 0x02 frame layout as the other mask writers,
							// with bytes 2-3 holding 4500.
							_monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, data);
						}
						_finished = true;
					}
					else
					{
						_finished = true;
					}
				}
				catch (Exception) { _level--; _skip = true; }
			}
			#endregion
		}


		partial class ResetDigitalIntegratorTask : HazelnutTaskBase
		{
			#region Member Variable Declarations

			HazelnutParameterData paramConfig;
			string key;
			byte[] convNbr;
			byte[] idx;
			byte[] data = new byte[2];
			byte[] retVal = new byte[4];
			#endregion

			#region Constructors
			public ResetDigitalIntegratorTask()
			{
				init("UNKOWN", new HazelnutParameterData(), new HazelnutDeviceMonitor());
			}

			public ResetDigitalIntegratorTask(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
			{
				init(id, newHpd, hdm);
			}

			/// <summary>
			/// Stores the key, the parameter data and the monitor, and resets the buffers to their
			/// starting sizes.
			/// </summary>
			private void init(string id, HazelnutParameterData newHpd, HazelnutDeviceMonitor hdm)
			{
				key = id;
				paramConfig = newHpd;
				_monitor = hdm;
				data = new byte[2];
				convNbr = new byte[0];
				idx = new byte[0];
				retVal = new byte[4];
			}
			#endregion
		}
        #endregion
        #endregion
    }
}
