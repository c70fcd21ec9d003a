/*
 * Reads the whole log stored on a device's SD card, one step per call to doSomeWork, with _level
 * counting the steps. The first call sends an SD-card info command and decodes the current, start
 * and end block, rollover count, block size and step size into dli. From these it sets startBlock,
 * endBlock and blocksTotal. Each later call steps _level back so it stays in the block walk, reads
 * the block at lastBlock with a command chosen by firmware, and splits it into time-stamped
 * records of signal code and value, which go to the monitor's DataLogger. When the range is done
 * it raises SD_CARD_READ_FINISHED_A, resets RestoreCompleteSdLogBlock, ends the bulk insert and
 * sets _finished; on a rolled-over card it first wraps once back to the start. The outer catch
 * swallows any exception that reaches it, so a failed step leaves the state as it was for the next
 * call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Web;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Security;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;
using pririVan;
using Flee.PublicTypes;

namespace HazelnutLib2 
{
	public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
	{
		private partial class GetSdCardCompleteTask : HazelnutTaskBase
		{
			#region Fields (14)


			/// <summary>
			/// Exposes the read position. A value other than -1 set before the walk begins makes
			/// reading start there instead of at startBlock, and the walk advances it after each
			/// block.
			/// </summary>
			public int LastBlock
			{
				get { return lastBlock; }
				set { lastBlock = value; }
			}

            
			
			#endregion Fields


			#region Methods (1)

			/// <summary>
			/// Called once per step. Level 1 reads the card layout. Level 2 reads one block and
			/// steps _level back, so the next call reads the next block. A higher level is reached
			/// only after level 2 returned without stepping back, and it repeats the finish steps.
			/// </summary>
			public override void doSomeWork()
			{
				// Incrementing before the try means a level-1 call that throws still moves on to
				// level 2 next time; there, a startBlock or endBlock of -1 leads straight to the
				// finish branch.
				_level++;

				try
				{
					if (_level == 1)
					{
						// Firmware below 500 and firmware 500 or above use different request bytes
						// and different response layouts. The rest of the method keeps the same
						// split: the older range moves lastBlock in steps of BlockSize and the
						// newer one in steps of one.
						if (_monitor.Connection.Firmware < 500)
						{
							data = new byte[2];
							convNbr = new byte[2];
							retVal = null;
							dli = new DataLoggerInfo();

							// Two-byte request for firmware below 500. Four-byte fields are read
							// low byte first, as BitConverter reads them on a little-endian host.
							// A reply shorter than 35 bytes throws IndexOutOfRangeException, which
							// the outer catch swallows.
							data[0] = 0x0e;
							data[1] = 0x00;

							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

							if (retVal == null)
							{
								// A null reply aborts this step before startBlock and endBlock are
								// touched; the outer catch swallows the exception.
								throw new Exception();
							}

							convNbr = new byte[4];
							convNbr[0] = retVal[13];
							convNbr[1] = retVal[14];
							convNbr[2] = retVal[15];
							convNbr[3] = retVal[16];
							dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

							convNbr = new byte[4];
							convNbr[0] = retVal[17];
							convNbr[1] = retVal[18];
							convNbr[2] = retVal[19];
							convNbr[3] = retVal[20];
							dli.StartBlock = BitConverter.ToInt32(convNbr, 0);

							convNbr = new byte[4];
							convNbr[0] = retVal[21];
							convNbr[1] = retVal[22];
							convNbr[2] = retVal[23];
							convNbr[3] = retVal[24];
							dli.EndBlock = BitConverter.ToInt32(convNbr, 0);

							convNbr = new byte[4];
							convNbr[0] = retVal[27];
							convNbr[1] = retVal[28];
							convNbr[2] = retVal[29];
							convNbr[3] = retVal[30];
							dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

							// Block and step size are two-byte fields widened with zero high
							// bytes, so they range from 0 to 65535; bytes 0x00 and 0x02 give 512.
							convNbr = new byte[4];
							convNbr[0] = retVal[33];
							convNbr[1] = retVal[34];
							convNbr[2] = 0;
							convNbr[3] = 0;
							dli.BlockSize = BitConverter.ToInt32(convNbr, 0);

							convNbr = new byte[4];
							convNbr[0] = retVal[31];
							convNbr[1] = retVal[32];
							convNbr[2] = 0;
							convNbr[3] = 0;
							dli.StepSize = BitConverter.ToInt32(convNbr, 0);
						}
						else
						{
							// The request is four bytes, and the last one stays zero from array
							// initialisation. The same fields sit at other offsets in a reply that
							// must be at least 67 bytes long.
							data = new byte[4];
							convNbr = new byte[2];
							retVal = null;
							dli = new DataLoggerInfo();

							data[0] = 0x40;
							data[1] = 0x00;
							data[2] = 0x02;
							
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

							if (retVal == null)
							{
								throw new Exception();
							}

							convNbr = new byte[4];
							convNbr[0] = retVal[55];
							convNbr[1] = retVal[56];
							convNbr[2] = retVal[57];
							convNbr[3] = retVal[58];
							dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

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

							convNbr = new byte[4];
							convNbr[0] = retVal[63];
							convNbr[1] = retVal[64];
							convNbr[2] = retVal[65];
							convNbr[3] = retVal[66];
							dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

							convNbr = new byte[4];
							convNbr[0] = retVal[1];
							convNbr[1] = retVal[2];
							convNbr[2] = 0;
							convNbr[3] = 0;
							dli.BlockSize = BitConverter.ToInt32(convNbr, 0);

							convNbr = new byte[4];
							convNbr[0] = retVal[5];
							convNbr[1] = retVal[6];
							convNbr[2] = 0;
							convNbr[3] = 0;
							dli.StepSize = BitConverter.ToInt32(convNbr, 0);
						}

						// Without a rollover the log runs from StartBlock up to the block before
						// CurrentBlock, and endBlock is inclusive. Below firmware 500, StartBlock
						// 0, CurrentBlock 2048 and BlockSize 512 give endBlock 1536 and
						// blocksTotal 1536, so blocks 0, 512, 1024 and 1536 are read.
						if (dli.RollOverCount < 1)
						{
							startBlock = dli.StartBlock;
							if (_monitor.Connection.Firmware < 500)
							{
								endBlock = dli.CurrentBlock - dli.BlockSize;
							}
							else
							{
								endBlock = dli.CurrentBlock - 1;
							}

							blocksTotal = (endBlock - startBlock);
							blocksDone = 0;
						}
						else
						{
							// After a rollover this first pass reads from just past CurrentBlock
							// to EndBlock. The wrap back to StartBlock happens in level 2 once
							// lastBlock passes EndBlock. blocksTotal covers the whole card less
							// one block: StartBlock 0, EndBlock 8192 and BlockSize 512 give 7680.
							if (_monitor.Connection.Firmware < 500)
							{
								startBlock = dli.CurrentBlock + dli.BlockSize;
								endBlock = dli.EndBlock;

                                blocksTotal = ((dli.EndBlock - dli.StartBlock) - dli.BlockSize);
								blocksDone = 0;
							}
							else
							{
								startBlock = dli.CurrentBlock + 1;
								endBlock = dli.EndBlock;

                                blocksTotal = ((dli.EndBlock - dli.StartBlock) - 1);
								blocksDone = 0;
							}
						}
					}
					// Walk through the blocks
					else if (_level == 2)
					{
						// A bound still at -1 means there is no range to read, so the task
						// finishes without reading.
						if (startBlock != -1 && endBlock != -1)
						{
							// -1 marks a walk not yet positioned. A value set earlier, through
							// LastBlock or by the rollover wrap below, is kept.
							if (lastBlock == -1)
							{
								lastBlock = startBlock;
							}

							// endBlock is the last block read.
							if (lastBlock <= endBlock)
							{
								// blockCounter grows only in the branches for firmware 300 and
								// above. hundredStart is stamped at counts 1, 101, 201 and so on,
								// and thousandStart at 1, 1001 and so on.
								if ((blockCounter - 1) % 100 == 0)
								{
									hundredStart = DateTime.Now;
								}
								if ((blockCounter - 1) % 1000 == 0)
								{
									thousandStart = DateTime.Now;
								}

								// Stepping back before the read keeps the next call in level 2,
								// even when the read below throws.
								_level--;

								if (_monitor.DataLogger != null)
								{
									// The group id and group position are attached to every logged
									// value; a missing parameter gives 0.
									HazelnutParameterData gidData = _monitor.Agent.getSingleParameter("GROUP_A", false);
									HazelnutParameterData gpData = _monitor.Agent.getSingleParameter("GROUP_POSITION_A", false);

									int gidA = 0;
									int gpA = 0;
									if (gidData != null)
									{
										gidA = pririVan.Misc.NotNullInt(gidData.CurrentValue);
									}

									if (gpData != null)
									{
										gpA = pririVan.Misc.NotNullInt(gpData.CurrentValue);
									}

									// Values are read only when each group parameter is either
									// absent or already retrieved.
									if ((gidData == null || gidData.HasBeenRetrieved) && (gpData == null || gpData.HasBeenRetrieved))
									{
										try
										{
											data = new byte[4];
											convNbr = new byte[2];

											// Three firmware ranges follow. Below 300 a block is
											// fetched in 128-byte pieces. From 300 to 499, and
											// from 500 up, one command per block returns 512 data
											// bytes after two leading bytes.
											if (_monitor.Connection.Firmware < 300)
											{
												data = new byte[6];
												data[0] = 0x22;
												data[1] = 0x00;

												convNbr = BitConverter.GetBytes(lastBlock);
												data[2] = convNbr[0];
												data[3] = convNbr[1];
												data[4] = convNbr[2];
												data[5] = convNbr[3];

												retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

												if (retVal == null)
												{
													throw new Exception();
												}

												convNbr = new byte[4];
												string h = "";
												// Each byte is formatted as a two-digit hex
												// string, and the joined string is then parsed as
												// hex. For example, bytes 1 and 2 give "0102", which
												// parses to 0x0102 = 258.
												h = retVal[0].ToString("X2") + retVal[1].ToString("X2");
												convNbr = BitConverter.GetBytes(int.Parse(h, System.Globalization.NumberStyles.AllowHexSpecifier));

												// The block is only read when the reported size is
												// at least BlockSize. Otherwise it is passed over, as
												// lastBlock moves on either way.
												if (BitConverter.ToInt32(convNbr, 0) >= dli.BlockSize)
												{
													// The block is fetched in pieces. currentSize only
													// counts down the remaining length, while every
													// request asks for 128 bytes. For BlockSize 300 the
													// offsets sent are 0, 128 and 256, and each whole
													// reply is appended.
													ArrayList sdCardData = new ArrayList();

													int blocksize = dli.BlockSize;
													int offset = 0;
													while (blocksize > 0)
													{
														int currentSize;
														if (blocksize >= 128)
														{
															currentSize = 128;
														}
														else
														{
															currentSize = blocksize;
														}

														data = new byte[6];
														data[0] = 0x20;
														data[1] = 0x00;

														// Only the low two bytes of the offset and of the
														// length go into the request.
														convNbr = BitConverter.GetBytes(offset);
														data[2] = convNbr[0];
														data[3] = convNbr[1];

														convNbr = BitConverter.GetBytes(128);
														data[4] = convNbr[0];
														data[5] = convNbr[1];

														retVal = null;
														retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);

														if (retVal == null)
														{
															throw new Exception();
														}

														offset += 128;
														blocksize -= currentSize;

														sdCardData.AddRange(retVal);
													}

													// ArrayList holds the bytes boxed; ToArray with
													// typeof(byte) unboxes them into a plain byte array.
													byte[] total = (byte[])sdCardData.ToArray(typeof(byte));

													blocksize = total.Length;
													offset = 0;

													// Records follow each other: an 8-byte BCD stamp,
													// four skipped bytes, a 4-byte entry count at offset
													// 12, then that many 8-byte entries of signal code
													// and value. For a count of 3 a record spans 16 + 3
													// × 8 = 40 bytes, so offset grows by 40 and the
													// remaining length drops by 40. Scanning stops once
													// 16 bytes or fewer remain.
													while (blocksize > 16)
													{
														byte[] date = new byte[8];
														byte[] countOfEntries = new byte[4];
														int entrySize = 0;
														Buffer.BlockCopy(total, offset, date, 0, 8);
														Buffer.BlockCopy(total, offset + 12, countOfEntries, 0, 4);
														entrySize += 16;

														int countOfEntriesInt = BitConverter.ToInt32(countOfEntries, 0);
														// A count of zero, or one above 32767, sets the
														// remaining length to zero, so the loop ends after
														// this record.
														if (countOfEntriesInt == 0)
														{
															blocksize = 0;
														}

														if (countOfEntriesInt > 32767)
														{
															blocksize = 0;
														}

														for (int i = 0; i < countOfEntriesInt; i++)
														{
															byte[] signal = new byte[4];
															byte[] signalValue = new byte[4];

															Buffer.BlockCopy(total, offset + 16 + i * 8, signal, 0, 4);
															Buffer.BlockCopy(total, offset + 16 + i * 8 + 4, signalValue, 0, 4);

															entrySize += 8;

															string unit = "";
															double dValue = 0;
															bool twoByte = false;
															// twoByte is true only for DeviceCode 3010 and is
															// passed on to the value conversion.
															if (_monitor.Connection.DeviceCode == 3010)
															{
																twoByte = true;
															}

															HazelnutParameterData ioConfData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
															// The IO card configuration is fetched for each
															// entry and passed as a string, or as null when the
															// parameter is missing. unit and dValue come back
															// from the conversion.
															Utils.processSignalValue(BitConverter.ToInt32(signal, 0), twoByte, (ioConfData != null) ? pririVan.Misc.NotNull(ioConfData.CurrentValue) : null, BitConverter.ToInt32(signalValue, 0), out unit, out dValue);

															DateTime logTimestamp = pririVan.Misc.bcdStampToDateTime(date, 0, 0);
															// Stamps that convert to year 1 are not logged, but
															// their entries are still stepped over.
															if (logTimestamp.Year > 1)
															{
																_monitor.DataLogger.addLoggerValue(this._monitor.Serial, logTimestamp, BitConverter.ToInt32(signal, 0), dValue, gidA, gpA, 1);
															}
														}

														blocksize -= entrySize;
														offset += entrySize;

													}

													// blocksDone counts only blocks actually read, while
													// lastBlock advances by BlockSize either way.
													blocksDone += dli.BlockSize;
												}
												lastBlock += dli.BlockSize;
											}
											else if (_monitor.Connection.Firmware < 500)
											{
												ArrayList sdCardData = new ArrayList();

												data = new byte[6];
												data[0] = 0x2D;
												data[1] = 0x00;

												convNbr = BitConverter.GetBytes(lastBlock);
												data[2] = convNbr[0];
												data[3] = convNbr[1];
												data[4] = convNbr[2];
												data[5] = convNbr[3];

												retVal = null;
												// The reply's data is bytes 2 to 513. A shorter
												// reply makes Array.Copy throw, and the inner catch
												// then skips the block.
												retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);

												if (retVal == null)
												{
													throw new Exception();
												}

												convNbr = new byte[4];
												convNbr[0] = retVal[0];
												convNbr[1] = retVal[1];

												convNbr = new byte[512];
												Array.Copy(retVal, 2, convNbr, 0, 512);

												sdCardData.AddRange(convNbr);

												byte[] total = (byte[])sdCardData.ToArray(typeof(byte));

												int blocksize = total.Length;
												int offset = 0;

												while (blocksize > 16)
												{
													byte[] date = new byte[8];
													byte[] countOfEntries = new byte[4];
													int entrySize = 0;
													Buffer.BlockCopy(total, offset, date, 0, 8);
													Buffer.BlockCopy(total, offset + 12, countOfEntries, 0, 4);
													entrySize += 16;

													int countOfEntriesInt = BitConverter.ToInt32(countOfEntries, 0);
													if (countOfEntriesInt == 0)
													{
														blocksize = 0;
													}

													if (countOfEntriesInt > 32767)
													{
														blocksize = 0;
													}

													for (int i = 0; i < countOfEntriesInt; i++)
													{
														byte[] signal = new byte[4];
														byte[] signalValue = new byte[4];

														Buffer.BlockCopy(total, offset + 16 + i * 8, signal, 0, 4);
														Buffer.BlockCopy(total, offset + 16 + i * 8 + 4, signalValue, 0, 4);

														entrySize += 8;

														string unit = "";
														double dValue = 0;
														bool twoByte = false;
														if (_monitor.Connection.DeviceCode == 3010)
														{
															twoByte = true;
														}

														DateTime logTimestamp = pririVan.Misc.bcdStampToDateTime(date, 0, 0);

														int signalCode = BitConverter.ToInt32(signal, 0);
														bool calculateValue = false;
														bool isDigital = false;

														// Codes 0x4019nn03 and 0x4019nn04 carry the low and
														// high 32-bit halves of counter nn, from 0 to 15.
														// Halves are paired by equal timestamps through the
														// counter's stored stamp and value. Only the half
														// that completes a pair is logged, as one 64-bit
														// value. Every other code is converted on its own.
														switch (signalCode)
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
																{
																	isDigital = true;
																	// The counter number is the fifth and sixth hex
																	// digits of the code: 0x40190A03 formats as
																	// "40190A03", giving "0A", which is 10.
																	int numberOfCounter = Convert.ToInt32(string.Format("{0:X8}", signalCode).Substring(4, 2), 16);

																	DigitalIntegratorCounter dic = _dic.getCounterById(numberOfCounter);
																	if (dic == null)
																	{
																		dic = new DigitalIntegratorCounter(numberOfCounter);
																	}

																	// If the high half with the same stamp came first,
																	// the two are joined: this value fills the low four
																	// bytes and the stored high value the upper four.
																	// The entry is then logged under this code.
																	if (dic.HiStamp == logTimestamp)
																	{
																		isDigital = false;

																		byte[] hexData = new byte[8];
																		hexData[0] = signalValue[0]; hexData[1] = signalValue[1]; hexData[2] = signalValue[2]; hexData[3] = signalValue[3];
																		hexData[4] = dic.HiValue[0]; hexData[5] = dic.HiValue[1]; hexData[6] = dic.HiValue[2]; hexData[7] = dic.HiValue[3];

																		HazelnutParameterData ioConfData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
																		Utils.processSignalValue(BitConverter.ToInt32(signal, 0), twoByte, (ioConfData != null) ? pririVan.Misc.NotNull(ioConfData.CurrentValue) : null, BitConverter.ToInt64(hexData, 0), out unit, out dValue);
																	}

																	// The low half is stored in either case, so a high
																	// half with the same stamp that comes later can pair
																	// with it.
																	dic.LowStamp = logTimestamp;
																	dic.LowValue = signalValue;
																}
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
																{
																	isDigital = true;

																	int numberOfCounter = Convert.ToInt32(string.Format("{0:X8}", signalCode).Substring(4, 2), 16);

																	DigitalIntegratorCounter dic = _dic.getCounterById(numberOfCounter);

																	if (dic.LowStamp == logTimestamp)
																	{
																		isDigital = false;

																		byte[] hexData = new byte[8];
																		hexData[0] = dic.LowValue[0]; hexData[1] = dic.LowValue[1]; hexData[2] = dic.LowValue[2]; hexData[3] = dic.LowValue[3];
																		hexData[4] = signalValue[0]; hexData[5] = signalValue[1]; hexData[6] = signalValue[2]; hexData[7] = signalValue[3];

																		// realSignal refers to the same array as signal.
																		// Setting byte 0, the lowest byte on a little-endian
																		// host, turns the 04 code into its 03 partner for
																		// the conversion, so 0x40190A04 becomes 0x40190A03.
																		// The logged code stays signalCode, which was read
																		// before the change.
																		byte[] realSignal = signal;
																		if (realSignal[0] == 0x04)
																		{
																			realSignal[0] = 0x03;
																		}

																		HazelnutParameterData ioConfData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
																		Utils.processSignalValue(BitConverter.ToInt32(realSignal, 0), twoByte, (ioConfData != null) ? pririVan.Misc.NotNull(ioConfData.CurrentValue) : null, BitConverter.ToInt64(hexData, 0), out unit, out dValue);
																	}

																	// The high half is stored so that a low half with
																	// the same stamp that comes later can pair with it.
																	dic.HiStamp = logTimestamp;
																	dic.HiValue = signalValue;
																}
																break;
															default:
																{
																	calculateValue = true;
																}
																break;
														}

														// calculateValue is set only by the default case, so
														// a counter half is never converted on its own.
														if (calculateValue == true)
														{
															HazelnutParameterData ioConfData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
															Utils.processSignalValue(signalCode, twoByte, (ioConfData != null) ? pririVan.Misc.NotNull(ioConfData.CurrentValue) : null, BitConverter.ToInt32(signalValue, 0), out unit, out dValue);
														}

														if (logTimestamp.Year > 1)
														{
															// An unpaired counter half keeps isDigital true and
															// is not logged. Paired halves and all other codes
															// are logged when the stamp is valid.
															if (!isDigital)
															{
																_monitor.DataLogger.addLoggerValue(this._monitor.Serial, logTimestamp, signalCode, dValue, gidA, gpA, 1);
															}
														}
													}

													blocksize -= entrySize;
													offset += entrySize;

												}

												// In this range lastBlock and blocksDone both move
												// by BlockSize, and blockCounter feeds the timing
												// checks above.
												lastBlock += dli.BlockSize;
												blocksDone += dli.BlockSize;
												blockCounter++;
											}
											else
											{
												ArrayList sdCardData = new ArrayList();

												data = new byte[6];
												// Firmware 500 and up uses its own read command and
												// addresses blocks by index, so the position below
												// moves by one.
												data[0] = 0x60;
												data[1] = 0x00;

												convNbr = BitConverter.GetBytes(lastBlock);
												data[2] = convNbr[0];
												data[3] = convNbr[1];
												data[4] = convNbr[2];
												data[5] = convNbr[3];

												retVal = null;
												retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);

												if (retVal == null)
												{
													throw new Exception();
												}

												convNbr = new byte[4];
												convNbr[0] = retVal[0];
												convNbr[1] = retVal[1];

												convNbr = new byte[512];
												// As in the range below 500, the block is the 512
												// bytes after the first two bytes of the reply.
												Array.Copy(retVal, 2, convNbr, 0, 512);

												sdCardData.AddRange(convNbr);

												byte[] total = (byte[])sdCardData.ToArray(typeof(byte));

												int blocksize = total.Length;
												int offset = 0;

												while (blocksize > 16)
												{
													byte[] date = new byte[8];
													byte[] countOfEntries = new byte[4];
													int entrySize = 0;
													Buffer.BlockCopy(total, offset, date, 0, 8);
													Buffer.BlockCopy(total, offset + 12, countOfEntries, 0, 4);
													entrySize += 16;

													int countOfEntriesInt = BitConverter.ToInt32(countOfEntries, 0);
													if (countOfEntriesInt == 0)
													{
														blocksize = 0;
													}

													if (countOfEntriesInt > 32767)
													{
														blocksize = 0;
													}

													for (int i = 0; i < countOfEntriesInt; i++)
													{
														byte[] signal = new byte[4];
														byte[] signalValue = new byte[4];

														Buffer.BlockCopy(total, offset + 16 + i * 8, signal, 0, 4);
														Buffer.BlockCopy(total, offset + 16 + i * 8 + 4, signalValue, 0, 4);

														entrySize += 8;

														string unit = "";
														double dValue = 0;
														bool twoByte = false;
														if (_monitor.Connection.DeviceCode == 3010)
														{
															twoByte = true;
														}

														DateTime logTimestamp = pririVan.Misc.bcdStampToDateTime(date, 0, 0);
														int signalCode = BitConverter.ToInt32(signal, 0);

														// The code is filtered before matching. The switch
														// and the logged code use the filtered value, while
														// the paired conversions below use the raw code read
														// from the record.
														signalCode = Utils.getFilteredSignalCode(signalCode);

														bool calculateValue = false;
														bool isDigital = false;

														switch (signalCode)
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
																{
																	isDigital = true;
																	int numberOfCounter = Convert.ToInt32(string.Format("{0:X8}", signalCode).Substring(4, 2), 16);

																	DigitalIntegratorCounter dic = _dic.getCounterById(numberOfCounter);
																	if (dic == null)
																	{
																		dic = new DigitalIntegratorCounter(numberOfCounter);
																	}

																	if (dic.HiStamp == logTimestamp)
																	{
																		isDigital = false;

																		byte[] hexData = new byte[8];
																		hexData[0] = signalValue[0]; hexData[1] = signalValue[1]; hexData[2] = signalValue[2]; hexData[3] = signalValue[3];
																		hexData[4] = dic.HiValue[0]; hexData[5] = dic.HiValue[1]; hexData[6] = dic.HiValue[2]; hexData[7] = dic.HiValue[3];

																		HazelnutParameterData ioConfData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
																		Utils.processSignalValue(BitConverter.ToInt32(signal, 0), twoByte, (ioConfData != null) ? pririVan.Misc.NotNull(ioConfData.CurrentValue) : null, BitConverter.ToInt64(hexData, 0), out unit, out dValue);
																	}

																	dic.LowStamp = logTimestamp;
																	dic.LowValue = signalValue;
																}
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
																{
																	isDigital = true;

																	int numberOfCounter = Convert.ToInt32(string.Format("{0:X8}", signalCode).Substring(4, 2), 16);

																	DigitalIntegratorCounter dic = _dic.getCounterById(numberOfCounter);

																	if (dic.LowStamp == logTimestamp)
																	{
																		isDigital = false;

																		byte[] hexData = new byte[8];
																		hexData[0] = dic.LowValue[0]; hexData[1] = dic.LowValue[1]; hexData[2] = dic.LowValue[2]; hexData[3] = dic.LowValue[3];
																		hexData[4] = signalValue[0]; hexData[5] = signalValue[1]; hexData[6] = signalValue[2]; hexData[7] = signalValue[3];

																		byte[] realSignal = signal;
																		if (realSignal[0] == 0x04)
																		{
																			realSignal[0] = 0x03;
																		}

																		HazelnutParameterData ioConfData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
																		Utils.processSignalValue(BitConverter.ToInt32(realSignal, 0), twoByte, (ioConfData != null) ? pririVan.Misc.NotNull(ioConfData.CurrentValue) : null, BitConverter.ToInt64(hexData, 0), out unit, out dValue);
																	}

																	dic.HiStamp = logTimestamp;
																	dic.HiValue = signalValue;
																}
																break;
															default:
																{
																	calculateValue = true;
																}
																break;
														}

														if (calculateValue == true)
														{
															HazelnutParameterData ioConfData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
															Utils.processSignalValue(signalCode, twoByte, (ioConfData != null) ? pririVan.Misc.NotNull(ioConfData.CurrentValue) : null, BitConverter.ToInt32(signalValue, 0), out unit, out dValue);
														}

														if (logTimestamp.Year > 1)
														{
															if (!isDigital)
															{
																_monitor.DataLogger.addLoggerValue(this._monitor.Serial, logTimestamp, signalCode, dValue, gidA, gpA, 1);
															}
														}
													}

													blocksize -= entrySize;
													offset += entrySize;

												}

												lastBlock += 1;
												blocksDone += 1;
												blockCounter++;
											}

											// Progress after each block holds start, end, current
											// position, distance covered from start, and total.
											// With startBlock 0 and lastBlock 1024 the fourth
											// field is 1024, to compare with blocksTotal.
											HazelnutParameterData p = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
											p.CurrentValue = new int[5] { startBlock, endBlock, lastBlock, lastBlock - startBlock, blocksTotal };
											_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", p, true));
										}
										catch (Exception)
										{
											// After any failure while reading a block, the
											// position moves on by one block, in the units of the
											// firmware, so the loop does not stay stuck on that
											// block. The failure progress array has only four
											// fields and leaves out the count of blocks read.
											lastBlock += _monitor.Connection.Firmware < 500 ? dli.BlockSize : 1;
											HazelnutParameterData p = new HazelnutParameterData("SD_CARD_READ_PROGRESS_A", "SD_CARD_READ_PROGRESS_A", "", -1, "", true);
											p.CurrentValue = new int[4] { startBlock, endBlock, lastBlock, blocksTotal };

											_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("SD_CARD_READ_PROGRESS_A", p, true));
										}
									}
									else
									{
										// Group parameters still pending end the task here,
										// without the finish notification or finishBulkInsert.
										_finished = true;
									}
								}
								else
								{
									// With no data logger nothing can be stored, so the walk ends
									// at once. The finish signal carries "1",
									// RestoreCompleteSdLogBlock goes back to -1, and _finished is
									// set; the other end branches repeat these steps.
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
								// Past endBlock: if the card rolled over and only the first pass,
								// up to EndBlock, is done, the range is reset to StartBlock
								// through the block before CurrentBlock. lastBlock is set to -1 so
								// the next call starts at the new startBlock. blocksTotal stays as
								// computed for the whole card.
								if ((dli.RollOverCount >= 1) && (endBlock == dli.EndBlock))
								{
									_level--;

									startBlock = dli.StartBlock;
									if (_monitor.Connection.Firmware < 500)
									{
										endBlock = dli.CurrentBlock - dli.BlockSize;
									}
									else
									{
										endBlock = dli.CurrentBlock - 1;
									}
									lastBlock = -1;
								}
								else
								{
									// Either the card never rolled over or both passes are done,
									// so the read ends here.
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
							// No range to read, so the task finishes without reading any block.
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
						// Reached only on a call after level 2 returned without stepping back, so
						// the finish steps run again.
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
			#endregion Methods
		}
	}
}
