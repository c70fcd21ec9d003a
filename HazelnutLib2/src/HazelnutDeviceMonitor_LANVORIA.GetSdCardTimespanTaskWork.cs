using System;
using System.Collections.Generic;
using System.Text;

// Utility library alias
using eeUtil64 = pririVan;

namespace HazelnutLib2
{
	public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
	{
		#region Task definitions

			/// <summary>
			/// Task for getting the timespan from SD card log
			/// </summary>
			private partial class GetSdCardTimespanTask : HazelnutTaskBase
			{
				public override void doSomeWork()
				{
					// Work level starts from 1
					_level++;

					try
					{
						// Get header info (total n of blocks etc...)
						if (_level == 1)
						{
							// FIRMWARE < 500
							if (_monitor.Connection.Firmware < 500)
							{
								data = new byte[2];
								convNbr = new byte[2];
								retVal = null;
								dli = new DataLoggerInfo();

								// Instruction
								data[0] = 0x0E;			
								data[1] = 0;

								retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
								if (retVal == null)
									throw new Exception();

								// Current log block nbr
								convNbr = new byte[4];
								convNbr[0] = retVal[13];
								convNbr[1] = retVal[14];
								convNbr[2] = retVal[15];
								convNbr[3] = retVal[16];
								dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

								// Log start block nbr
								convNbr = new byte[4];
								convNbr[0] = retVal[17];
								convNbr[1] = retVal[18];
								convNbr[2] = retVal[19];
								convNbr[3] = retVal[20];
								dli.StartBlock = BitConverter.ToInt32(convNbr, 0);

								// Log end block nbr
								convNbr = new byte[4];
								convNbr[0] = retVal[21];
								convNbr[1] = retVal[22];
								convNbr[2] = retVal[23];
								convNbr[3] = retVal[24];
								dli.EndBlock = BitConverter.ToInt32(convNbr, 0);

								// Rollover count
								convNbr = new byte[4];
								convNbr[0] = retVal[27];
								convNbr[1] = retVal[28];
								convNbr[2] = retVal[29];
								convNbr[3] = retVal[30];
								dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

								// Log block size
								convNbr = new byte[4];
								convNbr[0] = retVal[33];
								convNbr[1] = retVal[34];
								convNbr[2] = 0;
								convNbr[3] = 0;
								dli.BlockSize = BitConverter.ToInt32(convNbr, 0);

								// Log step size
								convNbr = new byte[4];
								convNbr[0] = retVal[31];
								convNbr[1] = retVal[32];
								convNbr[2] = 0;
								convNbr[3] = 0;
								dli.StepSize = BitConverter.ToInt32(convNbr, 0);
							}

								// FIRMWARE >= 500
							else
							{
								// Instruction data
								data = new byte[4];
								convNbr = new byte[2];
								retVal = null;
								dli = new DataLoggerInfo();

								// Instruction
								data[0] = 0x40;
								// Content
								data[1] = 0x00;
								// Unit ID
								data[2] = 0x02;

								retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
								if (retVal == null)
									throw new Exception();

								// Current log block nbr
								convNbr = new byte[4];
								convNbr[0] = retVal[55];
								convNbr[1] = retVal[56];
								convNbr[2] = retVal[57];
								convNbr[3] = retVal[58];
								dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

								// Log start block nbr
								convNbr = new byte[4];
								convNbr[0] = retVal[15];
								convNbr[1] = retVal[16];
								convNbr[2] = retVal[17];
								convNbr[3] = retVal[18];
								dli.StartBlock = BitConverter.ToInt32(convNbr, 0);

								// Log end block nbr
								convNbr = new byte[4];
								convNbr[0] = retVal[19];
								convNbr[1] = retVal[20];
								convNbr[2] = retVal[21];
								convNbr[3] = retVal[22];
								dli.EndBlock = BitConverter.ToInt32(convNbr, 0);

								// Rollover count
								convNbr = new byte[4];
								convNbr[0] = retVal[63];
								convNbr[1] = retVal[64];
								convNbr[2] = retVal[65];
								convNbr[3] = retVal[66];
								dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

								// Log block size
								convNbr = new byte[4];
								convNbr[0] = retVal[1];
								convNbr[1] = retVal[2];
								convNbr[2] = 0;
								convNbr[3] = 0;
								dli.BlockSize = BitConverter.ToInt32(convNbr, 0);

								// Log step size
								convNbr = new byte[4];
								convNbr[0] = retVal[5];
								convNbr[1] = retVal[6];
								convNbr[2] = 0;
								convNbr[3] = 0;
								dli.StepSize = BitConverter.ToInt32(convNbr, 0);
							}
						}

						// Locate a data block matching start timestamp
						else if (_level == 2)
						{
							int result;

							// FIRMWARE < 500
							if (_monitor.Connection.Firmware < 500)
							{
								// Instruction data
								data = new byte[18];
								convNbr = new byte[2];
								retVal = null;

								// 0x17 instruction
								data[0] = 0x17;

								// Message length
								data[1] = 0x00;

								// Start block
								if (dli.RollOverCount == 0)
									convNbr = BitConverter.GetBytes(dli.StartBlock);
								else
									convNbr = BitConverter.GetBytes(dli.CurrentBlock + dli.BlockSize);

								data[2] = convNbr[0];
								data[3] = convNbr[1];
								data[4] = convNbr[2];
								data[5] = convNbr[3];

								// End block
								if (dli.RollOverCount == 0)
									convNbr = BitConverter.GetBytes(dli.CurrentBlock);
								else
									convNbr = BitConverter.GetBytes(dli.EndBlock);

								data[6] = convNbr[0];
								data[7] = convNbr[1];
								data[8] = convNbr[2];
								data[9] = convNbr[3];

								// Day
								data[10] = eeUtil64.Misc.byteToBcdByte((byte) fromDate.Day);

								// Month
								data[11] = eeUtil64.Misc.byteToBcdByte((byte)fromDate.Month);

								// Year
								data[12] = eeUtil64.Misc.byteToBcdByte(Convert.ToByte(fromDate.Year - 2000));

								// Pad byte
								data[13] = 0;
								
								// Seconds
								data[16] = eeUtil64.Misc.byteToBcdByte((byte)fromDate.Second);

								// Minutes
								data[15] = eeUtil64.Misc.byteToBcdByte((byte)fromDate.Minute);

								// Hours
								data[14] = eeUtil64.Misc.byteToBcdByte((byte)fromDate.Hour);

								// Pad byte
								data[17] = 0;

								retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
								if (retVal == null)
									throw new Exception();

								convNbr = new byte[4];
								convNbr[0] = retVal[0];
								convNbr[1] = retVal[1];
								convNbr[2] = retVal[2];
								convNbr[3] = retVal[3];
								result = BitConverter.ToInt32(convNbr, 0);

								if (result > 0)
								{
									startBlock = result;
								}
								else if (result == 0 && dli.RollOverCount > 0)
								{
									startBlock = dli.CurrentBlock + dli.BlockSize;
								}


								// Instruction data
								data = new byte[18];
								convNbr = new byte[2];
								retVal = null;

								// 0x17 instruction
								data[0] = 0x17;

								// Message length
								data[1] = 0x00;

								// Start block
								convNbr = BitConverter.GetBytes(dli.StartBlock);
								data[2] = convNbr[0];
								data[3] = convNbr[1];
								data[4] = convNbr[2];
								data[5] = convNbr[3];

								// End block
								convNbr = BitConverter.GetBytes(dli.CurrentBlock);
								data[6] = convNbr[0];
								data[7] = convNbr[1];
								data[8] = convNbr[2];
								data[9] = convNbr[3];

								// Day
								data[10] = eeUtil64.Misc.byteToBcdByte((byte)toDate.Day);

								// Month
								data[11] = eeUtil64.Misc.byteToBcdByte((byte)toDate.Month);

								// Year
								data[12] = eeUtil64.Misc.byteToBcdByte(Convert.ToByte(toDate.Year - 2000));

								// Pad byte
								data[13] = 0;

								// Seconds
								data[16] = eeUtil64.Misc.byteToBcdByte((byte)toDate.Second);

								// Minutes
								data[15] = eeUtil64.Misc.byteToBcdByte((byte)toDate.Minute);

								// Hours
								data[14] = eeUtil64.Misc.byteToBcdByte((byte)toDate.Hour);

								// Pad byte
								data[17] = 0;

								retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
								if (retVal == null)
									throw new Exception();

								convNbr = new byte[4];
								convNbr[0] = retVal[0];
								convNbr[1] = retVal[1];
								convNbr[2] = retVal[2];
								convNbr[3] = retVal[3];
								result = BitConverter.ToInt32(convNbr, 0);

								if (result > 0)
								{
									endBlock = result;
								}
								else
								{
									endBlock = dli.CurrentBlock - dli.BlockSize;
								}
							}

								// FIRMWARE >= 500
							else
							{
								// Instruction data
								data = new byte[20];
								convNbr = new byte[2];
								retVal = null;

								// Message header
								data[0] = 0x42;
								data[1] = 0x00;
								data[2] = 0x02;
								data[3] = 0x00;

								// Start block
								if (dli.RollOverCount == 0)
									convNbr = BitConverter.GetBytes(dli.StartBlock);
								else
									convNbr = BitConverter.GetBytes(dli.CurrentBlock + 1);

								data[4] = convNbr[0];
								data[5] = convNbr[1];
								data[6] = convNbr[2];
								data[7] = convNbr[3];

								// End block
								if (dli.RollOverCount == 0)
									convNbr = BitConverter.GetBytes(dli.CurrentBlock);
								else
									convNbr = BitConverter.GetBytes(dli.EndBlock);

								data[8] = convNbr[0];
								data[9] = convNbr[1];
								data[10] = convNbr[2];
								data[11] = convNbr[3];

								// Day
								data[12] = eeUtil64.Misc.byteToBcdByte((byte)fromDate.Day);

								// Month
								data[13] = eeUtil64.Misc.byteToBcdByte((byte)fromDate.Month);

								// Year
								data[14] = eeUtil64.Misc.byteToBcdByte(Convert.ToByte(fromDate.Year - 2000));

								// Pad byte
								data[15] = 0;

								// Seconds
								data[18] = eeUtil64.Misc.byteToBcdByte((byte)fromDate.Second);

								// Minutes
								data[17] = eeUtil64.Misc.byteToBcdByte((byte)fromDate.Minute);

								// Hours
								data[16] = eeUtil64.Misc.byteToBcdByte((byte)fromDate.Hour);

								// Pad byte
								data[19] = 0;

								retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
								if (retVal == null)
									throw new Exception();

								convNbr = new byte[4];
								convNbr[0] = retVal[0];
								convNbr[1] = retVal[1];
								convNbr[2] = retVal[2];
								convNbr[3] = retVal[3];
								result = BitConverter.ToInt32(convNbr, 0);

								if (result > 0)
								{
									startBlock = result;
								}
								else if (result == 0 && dli.RollOverCount > 0)
								{
									startBlock = dli.CurrentBlock + 1;
								}


								// Instruction data
								data = new byte[20];
								convNbr = new byte[2];
								retVal = null;

								// Message header
								data[0] = 0x42;
								data[1] = 0x00;
								data[2] = 0x02;
								data[3] = 0x00;

								// Start block
								convNbr = BitConverter.GetBytes(dli.StartBlock);
								data[4] = convNbr[0];
								data[5] = convNbr[1];
								data[6] = convNbr[2];
								data[7] = convNbr[3];

								// End block
								convNbr = BitConverter.GetBytes(dli.CurrentBlock);
								data[8] = convNbr[0];
								data[9] = convNbr[1];
								data[10] = convNbr[2];
								data[11] = convNbr[3];

								// Day
								data[12] = eeUtil64.Misc.byteToBcdByte((byte)toDate.Day);

								// Month
								data[13] = eeUtil64.Misc.byteToBcdByte((byte)toDate.Month);

								// Year
								data[14] = eeUtil64.Misc.byteToBcdByte(Convert.ToByte(toDate.Year - 2000));

								// Pad byte
								data[15] = 0;

								// Seconds
								data[18] = eeUtil64.Misc.byteToBcdByte((byte)toDate.Second);

								// Minutes
								data[17] = eeUtil64.Misc.byteToBcdByte((byte)toDate.Minute);

								// Hours
								data[16] = eeUtil64.Misc.byteToBcdByte((byte)toDate.Hour);

								// Pad byte
								data[19] = 0;

								retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1000);
								if (retVal == null)
									throw new Exception();

								convNbr = new byte[4];
								convNbr[0] = retVal[0];
								convNbr[1] = retVal[1];
								convNbr[2] = retVal[2];
								convNbr[3] = retVal[3];
								result = BitConverter.ToInt32(convNbr, 0);

								if (result > 0)
								{
									endBlock = result;
								}
								else
								{
									endBlock = dli.CurrentBlock - 1;
								}
							}
						}

						// Fetch corresponding datalog messages from card
						// and extract a timestamp
						else if (_level == 3)
						{
							// Process log messages only
							if (startBlock != -1 && endBlock != -1 && dli.CurrentBlock > dli.StartBlock)
							{
								// Instruction data
								data = new byte[4];
								convNbr = new byte[2];

								// FIRMWARE < 3.0.0
								if (_monitor.Connection.Firmware < 300)
								{
									// Instruction data
									data = new byte[6];

									// 0x22 - SD CARD instruction
									data[0] = 0x22;
									data[1] = 0;

									// write position
									if (dli.RollOverCount == 0)
									{
										convNbr = BitConverter.GetBytes(startBlock);
									}
									else
									{
										convNbr = BitConverter.GetBytes(dli.CurrentBlock + dli.BlockSize);
									}

									data[2] = convNbr[0];
									data[3] = convNbr[1];
									data[4] = convNbr[2];
									data[5] = convNbr[3];

									// send command
									retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
									if (retVal == null)
										throw new Exception();

									convNbr = new byte[4];

									// Firmware < 3.0.0 returns the block fill in the first 2 bytes, high byte first:
									// each is written as two hex digits, so [0x01][0x34] reads 0x134 = 308
									string hexStr = "";
									hexStr = retVal[0].ToString("X2") + retVal[1].ToString("X2");
									convNbr = BitConverter.GetBytes(int.Parse(hexStr, System.Globalization.NumberStyles.AllowHexSpecifier));

									// Read the block only when the reported byte count reaches the block size
									if (BitConverter.ToInt32(convNbr, 0) >= dli.BlockSize)
									{
										// Reset collection
										System.Collections.ArrayList allDataBytes = new System.Collections.ArrayList();

										// Total bytes in block
										int payloadLength = dli.BlockSize;
										int transferedBytes = 0;

										// Until we have all of the frame
										while (payloadLength > 0)
										{
											int thisTransferSize;

											// Transfer size is 128
											if (payloadLength >= 128)
												thisTransferSize = 128;
											else
												thisTransferSize = payloadLength;

											// Instruction data
											data = new byte[6];

											// 0x20 - SD CARD instruction
											data[0] = 0x20;		// 0x20 reads only ..that's enough here
											data[1] = 0;

											// read position
											convNbr = BitConverter.GetBytes(transferedBytes);
											data[2] = convNbr[0];
											data[3] = convNbr[1];

											// byte count
											convNbr = BitConverter.GetBytes(128);
											data[4] = convNbr[0];
											data[5] = convNbr[1];

											// fetch 128 bytes of data
											retVal = null;
											retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
											if (retVal == null)
												throw new Exception();

											// Refresh counters
											transferedBytes += 128;
											payloadLength -= thisTransferSize;

											// Add transfered
											allDataBytes.AddRange(retVal);
										}

										// Turn into array
										byte[] dataArr = (byte[])allDataBytes.ToArray(typeof(byte));
										int len = dataArr.Length;
										int x = 0;
										if (len > 16)
										{
											byte[] buf = new byte[8];
											byte[] buf2 = new byte[4];
											int cnt = 0;

											// Copy timestamp
											Buffer.BlockCopy(dataArr, x, buf, 0, 8);

											// Copy number or triplets
											Buffer.BlockCopy(dataArr, x + 12, buf2, 0, 4);
											cnt += 16;

											// trip count
											int trCnt = BitConverter.ToInt32(buf2, 0);
											if (trCnt == 0) len = 0;		// "len = 0" ends all loops

											// Check count for sanity
											if (trCnt > 32767) len = 0;

											// trips
											for (int t = 0; t < trCnt; t++)
											{
												byte[] trTime = new byte[4];
												byte[] trVal = new byte[4];
												Buffer.BlockCopy(dataArr, x + 16 + (t * 8), trTime, 0, 4);
												Buffer.BlockCopy(dataArr, x + 16 + (t * 8) + 4, trVal, 0, 4);
												cnt += 8;

												// parse signal values
												string processedValTxt = "";
												double processedValNbr = 0;
												bool isCurrent = false;

												// Set flag to true for GC108
												if (_monitor.Connection.DeviceCode == 3010) isCurrent = true;

												// NOTE that IO card mode affects how values are interpreted
												HazelnutParameterData ioCardConfig = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
												Utils.processSignalValue(BitConverter.ToInt32(trTime, 0), isCurrent, ioCardConfig != null ? eeUtil64.Misc.NotNull(ioCardConfig.CurrentValue) : null,
													BitConverter.ToInt32(trVal, 0), out processedValTxt, out processedValNbr);

												// Measurement time
												DateTime tt1 = eeUtil64.Misc.bcdStampToDateTime(buf, 0, 0);

												if (tt1.Year > 1)
												{
													firstDate = tt1;
													break;
												}
											}

											// Refresh counters
											len -= cnt;
											x += cnt;
										}
									}
								}

								// FIRMWARE < 5.0.0
								else if (_monitor.Connection.Firmware < 500)
								{
									// Instruction data
									System.Collections.ArrayList allDataBytes = new System.Collections.ArrayList();

									// 0x2D - SD CARD instruction
									data = new byte[6];
									data[0] = 0x2D;
									data[1] = 0;

									// write position
									if (dli.RollOverCount == 0)
									{
										convNbr = BitConverter.GetBytes(startBlock);
									}
									else
									{
										convNbr = BitConverter.GetBytes(dli.CurrentBlock + dli.BlockSize);
									}

									data[2] = convNbr[0];
									data[3] = convNbr[1];
									data[4] = convNbr[2];
									data[5] = convNbr[3];

									// send command
									retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
									if (retVal == null)
										throw new Exception();

									// Block size
									convNbr = new byte[4];
									convNbr[0] = retVal[0];
									convNbr[1] = retVal[1];
									int blockSize = BitConverter.ToInt32(convNbr, 0);

									// Data
									convNbr = new byte[512];
									Array.Copy(retVal, 2, convNbr, 0, 512);
									allDataBytes.AddRange(convNbr);

									// Turn into array
									byte[] dataArr = (byte[])allDataBytes.ToArray(typeof(byte));
									int len = dataArr.Length;
									int x = 0;
									if (len > 16)
									{
										byte[] buf = new byte[8];
										byte[] buf2 = new byte[4];
										int cnt = 0;

										// Copy timestamp
										Buffer.BlockCopy(dataArr, x, buf, 0, 8);

										// Copy number or triplets
										Buffer.BlockCopy(dataArr, x + 12, buf2, 0, 4);
										cnt += 16;

										// trip count
										int trCnt = BitConverter.ToInt32(buf2, 0);
										if (trCnt == 0) len = 0;		// "len = 0" ends all loops

										// Check count for sanity
										if (trCnt > 32767) len = 0;

										// trips
										for (int t = 0; t < trCnt; t++)
										{
											byte[] trTime = new byte[4];
											byte[] trVal = new byte[4];
											Buffer.BlockCopy(dataArr, x + 16 + (t * 8), trTime, 0, 4);
											Buffer.BlockCopy(dataArr, x + 16 + (t * 8) + 4, trVal, 0, 4);
											cnt += 8;

											// parse signal values
											string processedValTxt = "";
											double processedValNbr = 0;
											bool isCurrent = false;

											// Set flag to true for GC108
											if (_monitor.Connection.DeviceCode == 3010) isCurrent = true;

											// NOTE that IO card mode affects how values are interpreted
											HazelnutParameterData parameter = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");

											Utils.processSignalValue(BitConverter.ToInt32(trTime, 0), isCurrent, parameter != null ? eeUtil64.Misc.NotNull(parameter.CurrentValue) : null, BitConverter.ToInt32(trVal, 0),
												out processedValTxt, out processedValNbr);

											// Measurement time
											DateTime tt1 = eeUtil64.Misc.bcdStampToDateTime(buf, 0, 0);

											if (tt1.Year > 1)
											{
												firstDate = tt1;
												break;
											}
										}

										// Refresh counters
										len -= cnt;
										x += cnt;
									}
								}

								// FIRMWARE >= 5.0.0
								else 
								{
									// Instruction data
									System.Collections.ArrayList allDataBytes = new System.Collections.ArrayList();

									// Message header
									data = new byte[6];
									data[0] = 0x60;			// instruction
									data[1] = 0;

									// write position
									if (dli.RollOverCount == 0)
									{
										convNbr = BitConverter.GetBytes(startBlock);
									}
									else
									{
										convNbr = BitConverter.GetBytes(dli.CurrentBlock + 1);
									}

									data[2] = convNbr[0];
									data[3] = convNbr[1];
									data[4] = convNbr[2];
									data[5] = convNbr[3];

									// send command
									retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
									if (retVal == null)
										throw new Exception();

									// Block size
									convNbr = new byte[4];
									convNbr[0] = retVal[0];
									convNbr[1] = retVal[1];
									int blockSize = BitConverter.ToInt32(convNbr, 0);

									// Data
									convNbr = new byte[512];
									Array.Copy(retVal, 2, convNbr, 0, 512);
									allDataBytes.AddRange(convNbr);

									// Turn into array
									byte[] dataArr = (byte[])allDataBytes.ToArray(typeof(byte));
									int len = dataArr.Length;
									int x = 0;
									if (len > 16)
									{
										byte[] buf = new byte[8];
										byte[] buf2 = new byte[4];
										int cnt = 0;

										// Copy timestamp
										Buffer.BlockCopy(dataArr, x, buf, 0, 8);

										// Copy number or triplets
										Buffer.BlockCopy(dataArr, x + 12, buf2, 0, 4);
										cnt += 16;

										// trip count
										int trCnt = BitConverter.ToInt32(buf2, 0);
										if (trCnt == 0) len = 0;		// "len = 0" ends all loops

										// Check count for sanity
										if (trCnt > 32767) len = 0;

										// trips
										for (int t = 0; t < trCnt; t++)
										{
											byte[] trTime = new byte[4];
											byte[] trVal = new byte[4];
											Buffer.BlockCopy(dataArr, x + 16 + (t * 8), trTime, 0, 4);
											Buffer.BlockCopy(dataArr, x + 16 + (t * 8) + 4, trVal, 0, 4);
											cnt += 8;

											// parse signal values
											string processedValTxt = "";
											double processedValNbr = 0;
											bool isCurrent = false;

											// Set flag to true for GC108
											if (_monitor.Connection.DeviceCode == 3010) isCurrent = true;

											// NOTE that IO card mode affects how values are interpreted
											int signalCode = BitConverter.ToInt32(trTime, 0);
											signalCode = Utils.getFilteredSignalCode(signalCode);
											HazelnutParameterData ioCardConfig = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
											Utils.processSignalValue(signalCode, isCurrent, ioCardConfig != null ? eeUtil64.Misc.NotNull(ioCardConfig.CurrentValue) : null,
												BitConverter.ToInt32(trVal, 0), out processedValTxt, out processedValNbr);

											// Measurement time
											DateTime tt1 = eeUtil64.Misc.bcdStampToDateTime(buf, 0, 0);

											if (tt1.Year > 1)
											{
												firstDate = tt1;
												break;
											}
										}

										// Refresh counters
										len -= cnt;
										x += cnt;
									}
								}	// FIRMWARE >= 5.0.0



								// Instruction data
								data = new byte[4];
								convNbr = new byte[2];

								// FIRMWARE < 3.0.0
								if (_monitor.Connection.Firmware < 300)
								{
									// Instruction data
									data = new byte[6];

									// 0x22 - SD CARD instruction
									data[0] = 0x22;
									data[1] = 0;

									// write position			
									convNbr = BitConverter.GetBytes(endBlock);

									data[2] = convNbr[0];
									data[3] = convNbr[1];
									data[4] = convNbr[2];
									data[5] = convNbr[3];

									// send command
									retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
									if (retVal == null)
										throw new Exception();

									convNbr = new byte[4];

									// Firmware < 3.0.0 returns the block fill in the first 2 bytes, high byte first:
									// each is written as two hex digits, so [0x01][0x34] reads 0x134 = 308
									string hexStr = "";
									hexStr = retVal[0].ToString("X2") + retVal[1].ToString("X2");
									convNbr = BitConverter.GetBytes(int.Parse(hexStr, System.Globalization.NumberStyles.AllowHexSpecifier));

									// Read the block only when the reported byte count reaches the block size
									if (BitConverter.ToInt32(convNbr, 0) >= dli.BlockSize)
									{
										// Reset collection
										System.Collections.ArrayList allDataBytes = new System.Collections.ArrayList();

										// Total bytes in block
										int payloadLength = dli.BlockSize;
										int transferedBytes = 0;

										// Until we have all of the frame
										while (payloadLength > 0)
										{
											int thisTransferSize;

											// Transfer size is 128
											if (payloadLength >= 128)
												thisTransferSize = 128;
											else
												thisTransferSize = payloadLength;

											// Instruction data
											data = new byte[6];

											// 0x20 - SD CARD instruction
											data[0] = 0x20;		// 0x20 reads only ..that's enough here
											data[1] = 0;

											// read position
											convNbr = BitConverter.GetBytes(transferedBytes);
											data[2] = convNbr[0];
											data[3] = convNbr[1];

											// byte count
											convNbr = BitConverter.GetBytes(128);
											data[4] = convNbr[0];
											data[5] = convNbr[1];

											// fetch 128 bytes of data
											retVal = null;
											retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
											if (retVal == null)
												throw new Exception();

											// Refresh counters
											transferedBytes += 128;
											payloadLength -= thisTransferSize;

											// Add transfered
											allDataBytes.AddRange(retVal);
										}

										// Turn into array
										byte[] dataArr = (byte[])allDataBytes.ToArray(typeof(byte));
										int len = dataArr.Length;
										int x = 0;
										if (len > 16)
										{
											byte[] buf = new byte[8];
											byte[] buf2 = new byte[4];
											int cnt = 0;

											// Copy timestamp
											Buffer.BlockCopy(dataArr, x, buf, 0, 8);

											// Copy number or triplets
											Buffer.BlockCopy(dataArr, x + 12, buf2, 0, 4);
											cnt += 16;

											// trip count
											int trCnt = BitConverter.ToInt32(buf2, 0);
											if (trCnt == 0) len = 0;		// "len = 0" ends all loops

											// Check count for sanity
											if (trCnt > 32767) len = 0;

											// trips
											for (int t = 0; t < trCnt; t++)
											{
												byte[] trTime = new byte[4];
												byte[] trVal = new byte[4];
												Buffer.BlockCopy(dataArr, x + 16 + (t * 8), trTime, 0, 4);
												Buffer.BlockCopy(dataArr, x + 16 + (t * 8) + 4, trVal, 0, 4);
												cnt += 8;

												// parse signal values
												string processedValTxt = "";
												double processedValNbr = 0;
												bool isCurrent = false;

												// Set flag to true for GC108
												if (_monitor.Connection.DeviceCode == 3010) isCurrent = true;

												// NOTE that IO card mode affects how values are interpreted
												HazelnutParameterData ioCardConfig = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
												Utils.processSignalValue(BitConverter.ToInt32(trTime, 0), isCurrent, ioCardConfig != null ? eeUtil64.Misc.NotNull(ioCardConfig.CurrentValue) : null,
													BitConverter.ToInt32(trVal, 0), out processedValTxt, out processedValNbr);


												// Measurement time
												DateTime tt1 = eeUtil64.Misc.bcdStampToDateTime(buf, 0, 0);

												if (tt1.Year > 1)
												{
													lastDate = tt1;
													break;
												}
											}
											
											// Refresh counters
											len -= cnt;
											x += cnt;
										}
									}
								}

								// FIRMWARE < 5.0.0
								else if (_monitor.Connection.Firmware < 500)
								{
									// Instruction data
									System.Collections.ArrayList allDataBytes = new System.Collections.ArrayList();
									data = new byte[6];
									data[0] = 0x2D;
									data[1] = 0;

									// write position			
									convNbr = BitConverter.GetBytes(endBlock);

									data[2] = convNbr[0];
									data[3] = convNbr[1];
									data[4] = convNbr[2];
									data[5] = convNbr[3];

									// send command
									retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
									if (retVal == null)
										throw new Exception();

									// Block size
									convNbr = new byte[4];
									convNbr[0] = retVal[0];
									convNbr[1] = retVal[1];
									int blockSize = BitConverter.ToInt32(convNbr, 0);

									// Data
									convNbr = new byte[512];
									Array.Copy(retVal, 2, convNbr, 0, 512);
									allDataBytes.AddRange(convNbr);

									// Turn into array
									byte[] dataArr = (byte[])allDataBytes.ToArray(typeof(byte));
									int len = dataArr.Length;
									int x = 0;
									if (len > 16)
									{
										byte[] buf = new byte[8];
										byte[] buf2 = new byte[4];
										int cnt = 0;

										// Copy timestamp
										Buffer.BlockCopy(dataArr, x, buf, 0, 8);

										// Copy number or triplets
										Buffer.BlockCopy(dataArr, x + 12, buf2, 0, 4);
										cnt += 16;

										// trip count
										int trCnt = BitConverter.ToInt32(buf2, 0);
										if (trCnt == 0) len = 0;		// "len = 0" ends all loops

										// Check count for sanity
										if (trCnt > 32767) len = 0;

										// trips
										for (int t = 0; t < trCnt; t++)
										{
											byte[] trTime = new byte[4];
											byte[] trVal = new byte[4];
											Buffer.BlockCopy(dataArr, x + 16 + (t * 8), trTime, 0, 4);
											Buffer.BlockCopy(dataArr, x + 16 + (t * 8) + 4, trVal, 0, 4);
											cnt += 8;

											// parse signal values
											string processedValTxt = "";
											double processedValNbr = 0;
											bool isCurrent = false;

											// Set flag to true for GC108
											if (_monitor.Connection.DeviceCode == 3010) isCurrent = true;

											// NOTE that IO card mode affects how values are interpreted
											HazelnutParameterData ioCardConfig = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
											Utils.processSignalValue(BitConverter.ToInt32(trTime, 0), isCurrent, ioCardConfig != null ? eeUtil64.Misc.NotNull(ioCardConfig.CurrentValue) : null,
												BitConverter.ToInt32(trVal, 0), out processedValTxt, out processedValNbr);


											// Measurement time
											DateTime tt1 = eeUtil64.Misc.bcdStampToDateTime(buf, 0, 0);

											if (tt1.Year > 1)
											{
												lastDate = tt1;
												break;
											}
										}
										
										// Refresh counters
										len -= cnt;
										x += cnt;
									}
								}

								// FIRMWARE >= 5.0.0
								else
								{
									// Instruction data
									System.Collections.ArrayList allDataBytes = new System.Collections.ArrayList();

									// Message header
									data = new byte[6];
									data[0] = 0x60;			// instruction
									data[1] = 0;

									// write position			
									if (dli.RollOverCount == 0)
										convNbr = BitConverter.GetBytes(endBlock);
									else
										convNbr = BitConverter.GetBytes(dli.CurrentBlock - 1);

									data[2] = convNbr[0];
									data[3] = convNbr[1];
									data[4] = convNbr[2];
									data[5] = convNbr[3];

									// send command
									retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
									if (retVal == null)
										throw new Exception();

									// Block size
									convNbr = new byte[4];
									convNbr[0] = retVal[0];
									convNbr[1] = retVal[1];
									int blockSize = BitConverter.ToInt32(convNbr, 0);

									// Data
									convNbr = new byte[512];
									Array.Copy(retVal, 2, convNbr, 0, 512);
									allDataBytes.AddRange(convNbr);

									// Turn into array
									byte[] dataArr = (byte[])allDataBytes.ToArray(typeof(byte));
									int len = dataArr.Length;
									int x = 0;
									if (len > 16)
									{
										byte[] buf = new byte[8];
										byte[] buf2 = new byte[4];
										int cnt = 0;

										// Copy timestamp
										Buffer.BlockCopy(dataArr, x, buf, 0, 8);

										// Copy number or triplets
										Buffer.BlockCopy(dataArr, x + 12, buf2, 0, 4);
										cnt += 16;

										// trip count
										int trCnt = BitConverter.ToInt32(buf2, 0);
										if (trCnt == 0) len = 0;		// "len = 0" ends all loops

										// Check count for sanity
										if (trCnt > 32767) len = 0;

										// trips
										for (int t = 0; t < trCnt; t++)
										{
											byte[] trTime = new byte[4];
											byte[] trVal = new byte[4];
											Buffer.BlockCopy(dataArr, x + 16 + (t * 8), trTime, 0, 4);
											Buffer.BlockCopy(dataArr, x + 16 + (t * 8) + 4, trVal, 0, 4);
											cnt += 8;

											// parse signal values
											string processedValTxt = "";
											double processedValNbr = 0;
											bool isCurrent = false;

											// Set flag to true for GC108
											if (_monitor.Connection.DeviceCode == 3010) isCurrent = true;

											// NOTE that IO card mode affects how values are interpreted
											HazelnutParameterData ioCardConfig = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
											Utils.processSignalValue(BitConverter.ToInt32(trTime, 0), isCurrent, ioCardConfig != null ? eeUtil64.Misc.NotNull(ioCardConfig.CurrentValue) : null,
												BitConverter.ToInt32(trVal, 0), out processedValTxt, out processedValNbr);


											// Measurement time
											DateTime tt1 = eeUtil64.Misc.bcdStampToDateTime(buf, 0, 0);

											if (tt1.Year > 1)
											{
												lastDate = tt1;
												break;
											}
										}

										// Refresh counters
										len -= cnt;
										x += cnt;
									}
								}	// FIRMWARE >= 5.0.0


								// Update variables
								if (firstDate.Ticks <= lastDate.Ticks)			// We accept also same timestamp ..in case only one measurement is made
								{
									_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_FROM_A", 
										new HazelnutParameterData("SD_CARD_DLOG_RANGE_FROM_A", "SD_CARD_DLOG_RANGE_FROM_A", "", -1, firstDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
									_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_TO_A", 
										new HazelnutParameterData("SD_CARD_DLOG_RANGE_TO_A", "SD_CARD_DLOG_RANGE_TO_A", "", -1, lastDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
								}
								else
								{
									// Dates are in wrong order ..weird ...anyway put earlier in FROM and later in TO
									_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_FROM_A", 
										new HazelnutParameterData("SD_CARD_DLOG_RANGE_FROM_A", "SD_CARD_DLOG_RANGE_FROM_A", "", -1, lastDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
									_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_TO_A", 
										new HazelnutParameterData("SD_CARD_DLOG_RANGE_TO_A", "SD_CARD_DLOG_RANGE_TO_A", "", -1, firstDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
								}
							}
							else
							{
								// Oh .. was over an empty block ...update what we got
								_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_FROM_A", 
									new HazelnutParameterData("SD_CARD_DLOG_RANGE_FROM_A", "SD_CARD_DLOG_RANGE_FROM_A", "", -1, DateTime.Now.AddMinutes(-5).ToString(), true), true));
								_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_TO_A", 
									new HazelnutParameterData("SD_CARD_DLOG_RANGE_TO_A", "SD_CARD_DLOG_RANGE_TO_A", "", -1, DateTime.Now.ToString(), true), true));
								_finished = true;
							}
						}
						else
						{
							// No clue of what to do here
							_finished = true;
						}
					}
					catch (Exception)
					{
						// Return a now valued date range
						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_FROM_A", 
							new HazelnutParameterData("SD_CARD_DLOG_RANGE_FROM_A", "SD_CARD_DLOG_RANGE_FROM_A", "", -1, DateTime.Now.ToUniversalTime().AddMinutes(
								HazelnutDataTypeUtils.UtcDifference).AddMinutes(-5).ToString(), true), true));
						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_DLOG_RANGE_TO_A", 
							new HazelnutParameterData("SD_CARD_DLOG_RANGE_TO_A", "SD_CARD_DLOG_RANGE_TO_A", "", -1, DateTime.Now.ToUniversalTime().AddMinutes(
								HazelnutDataTypeUtils.UtcDifference).ToString(), true), true));
						_finished = true;
					}
				}
			}

		#endregion
	}
}
