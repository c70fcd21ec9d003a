/*
 * Downloads data-logger records from a device's SD card as a staged task, where each call of
 * doSomeWork runs one level counted by _level. Level 1 asks the device for the logger layout
 * (current, start and end block, rollover count, block size and step size) and keeps it in dli,
 * which is the only state that level 2 reads from it. At level 2, while no read position is known
 * (LastSdDlogBlock is -1), a search request finds the block to start from and stores it on the
 * monitor. Once a position is known and newer blocks exist, one block is read, split into
 * timestamped groups of signal records, and each record is stored in the monitor's DataLogger
 * before the position advances. Request codes, reply offsets and how far the position steps depend
 * on the firmware number, with thresholds at 300 and 500, and pulse counter values arrive as two
 * 32-bit halves that are joined before storing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using pririVan;

namespace HazelnutLib2 {
	/// <summary>
	/// Monitors a Hazelnut device
	/// </summary>
	public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor {
		/// <summary>
		/// Downloads the data logger records stored on the device's SD card
		/// </summary>
		private partial class GetSdCardDataTask : HazelnutTaskBase {
			/// <summary>
			///  Read the sensor readings in bulk mode and store them in the DataLogger for future recall
			/// </summary>
			public override void doSomeWork() {
				// Each call advances one stage. Level 1 reads the layout, level 2 either locates
				// the first block or reads one block, and any higher level only marks the task
				// finished. Level 1 leaves _finished untouched, so the task stays unfinished until
				// a further call performs level 2.
				_level++;
				// Any exception lands in the empty catch at the end and stops this call. That
				// includes the bare exceptions thrown when a command returns null and index errors
				// from replies that are too short. _level keeps its increment and _finished keeps
				// whatever value it had.
				try {
					if (_level == 1) {
						// Firmware below 500 uses layout request 14 with no memory index. Later
						// firmware uses request 64 and picks the memory from key. Both replies
						// carry the same fields, but at different offsets.
						if (_monitor.Connection.Firmware < 500) {
							//Sd Data Logger
							data = new byte[2];
							convNbr = new byte[2];
							retVal = null;
							dli = new DataLoggerInfo();
							data[0] = 14;
							data[1] = 0;

							// This reply must reach index 34, the end of the block size field; a
							// shorter reply throws on indexing.
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
							if (retVal == null) {
								throw new Exception();
							}

							//current block
							convNbr = new byte[4];
							convNbr[0] = retVal[13];
							convNbr[1] = retVal[14];
							convNbr[2] = retVal[15];
							convNbr[3] = retVal[16];
							// Four-byte fields are decoded with BitConverter, so byte order
							// follows the host; on a little-endian host retVal[13] is the lowest
							// byte of CurrentBlock.
							dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

							//start block
							convNbr = new byte[4];
							convNbr[0] = retVal[17];
							convNbr[1] = retVal[18];
							convNbr[2] = retVal[19];
							convNbr[3] = retVal[20];
							dli.StartBlock = BitConverter.ToInt32(convNbr, 0);

							//end block
							convNbr = new byte[4];
							convNbr[0] = retVal[21];
							convNbr[1] = retVal[22];
							convNbr[2] = retVal[23];
							convNbr[3] = retVal[24];
							dli.EndBlock = BitConverter.ToInt32(convNbr, 0);


							//rollover count
							convNbr = new byte[4];
							convNbr[0] = retVal[27];
							convNbr[1] = retVal[28];
							convNbr[2] = retVal[29];
							convNbr[3] = retVal[30];
							dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

							//block size
							convNbr = new byte[4];
							// Block and step size are two-byte fields widened to four bytes with
							// zero high bytes, so they range 0..65535. For example, bytes 0x00 and
							// 0x02 give 512 on a little-endian host.
							convNbr[0] = retVal[33];
							convNbr[1] = retVal[34];
							convNbr[2] = 0;
							convNbr[3] = 0;
							dli.BlockSize = BitConverter.ToInt32(convNbr, 0);


							//Step size
							convNbr = new byte[4];
							// StepSize is later subtracted from CurrentBlock to end the search
							// range for this firmware.
							convNbr[0] = retVal[31];
							convNbr[1] = retVal[32];
							convNbr[2] = 0;
							convNbr[3] = 0;
							dli.StepSize = BitConverter.ToInt32(convNbr, 0);
						} else {
							data = new byte[4];
							convNbr = new byte[2];
							retVal = null;
							dli = new DataLoggerInfo();
							data[0] = 64;
							data[1] = 0;
							// Keys starting with SD2 select memory index 1 and every other key
							// selects index 2; data[3] stays 0. The search request below makes the
							// same choice, so both requests address the same memory.
							if (key.StartsWith("SD2")) {
								data[2] = 1; //memory idx
							} else {
								data[2] = 2; //memory idx
							}

							// This reply must reach index 66, the end of the rollover count, or
							// indexing throws.
							retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
							if (retVal == null) {
								throw new Exception();
							}

							//current block
							convNbr = new byte[4];
							convNbr[0] = retVal[55];
							convNbr[1] = retVal[56];
							convNbr[2] = retVal[57];
							convNbr[3] = retVal[58];
							// The fields in this layout are not in reply order: the current block
							// sits at 55..58, after start and end block at 15..22.
							dli.CurrentBlock = BitConverter.ToInt32(convNbr, 0);

							//start block
							convNbr = new byte[4];
							convNbr[0] = retVal[15];
							convNbr[1] = retVal[16];
							convNbr[2] = retVal[17];
							convNbr[3] = retVal[18];
							dli.StartBlock = BitConverter.ToInt32(convNbr, 0);

							//end block
							convNbr = new byte[4];
							convNbr[0] = retVal[19];
							convNbr[1] = retVal[20];
							convNbr[2] = retVal[21];
							convNbr[3] = retVal[22];
							dli.EndBlock = BitConverter.ToInt32(convNbr, 0);


							//rollover count
							convNbr = new byte[4];
							convNbr[0] = retVal[63];
							convNbr[1] = retVal[64];
							convNbr[2] = retVal[65];
							convNbr[3] = retVal[66];
							dli.RollOverCount = BitConverter.ToInt32(convNbr, 0);

							//block size
							convNbr = new byte[4];
							// Block size comes from bytes 1..2 and step size from 5..6, with the
							// same zero-padded widening as the older layout.
							convNbr[0] = retVal[1];
							convNbr[1] = retVal[2];
							convNbr[2] = 0;
							convNbr[3] = 0;
							dli.BlockSize = BitConverter.ToInt32(convNbr, 0);


							//Step size
							convNbr = new byte[4];
							convNbr[0] = retVal[5];
							convNbr[1] = retVal[6];
							convNbr[2] = 0;
							convNbr[3] = 0;
							dli.StepSize = BitConverter.ToInt32(convNbr, 0);
						}

					} else if (_level == 2) {
						// A value of -1 means there is no read position yet, and the else branch
						// searches for one. With a position, a block is read only when the
						// position is below CurrentBlock and a DataLogger exists. Otherwise
						// nothing is read, and the task still finishes at the end of level 2.
						if (_monitor.LastSdDlogBlock != -1) {
							if ((_monitor.LastSdDlogBlock < dli.CurrentBlock) && (_monitor.DataLogger != null)) {
								//Trying to retrieve 2 groups
								HazelnutParameterData hpdGroup = _monitor.Agent.getSingleParameter("GROUP_A", false);
								HazelnutParameterData hpdPosition = _monitor.Agent.getSingleParameter("GROUP_POSITION_A", false);
								int groupNumber = 0;
								int groupPosition = 0;
								if (hpdGroup != null) {
									groupNumber = Misc.NotNullInt(hpdGroup.CurrentValue);
								}
								if (hpdPosition != null) {
									groupPosition = Misc.NotNullInt(hpdPosition.CurrentValue);
								}

								// Reading goes ahead only when both group parameters exist and
								// report HasBeenRetrieved; otherwise LastSdDlogBlock stays
								// unchanged.
								if ((hpdGroup != null) && (hpdPosition != null) && hpdGroup.HasBeenRetrieved && hpdPosition.HasBeenRetrieved) {
									//Read block header
									data = new byte[4];
									convNbr = new byte[2];
									// Three transfer schemes follow, chosen by firmware. Below
									// 300, a header check (request 34) is followed by reads in
									// 128-byte pieces (request 32). Below 500, one 512-byte block
									// is read with request 45. From 500 up, request 96 is used and
									// signal codes are filtered.
									if (_monitor.Connection.Firmware < 300) {
										data = new byte[6];
										data[0] = 34;
										data[1] = 0;
										// The block number is sent as four bytes in BitConverter
										// order, after the two-byte request code.
										convNbr = BitConverter.GetBytes(_monitor.LastSdDlogBlock);
										data[2] = convNbr[0];
										data[3] = convNbr[1];
										data[4] = convNbr[2];
										data[5] = convNbr[3];

										retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
										if (retVal == null) {
											throw new Exception();
										}

										convNbr = new byte[4];

										string tmpNbr = "";
										// Each header byte is formatted as two hex digits and
										// the text is parsed as hex. For example, bytes 1 and 32
										// give "0120", which reads as 0x120 = 288. The block is
										// read only when that number is at least BlockSize.
										tmpNbr = retVal[0].ToString("X2") + retVal[1].ToString("X2");
										convNbr = BitConverter.GetBytes(Int32.Parse(tmpNbr, NumberStyles.AllowHexSpecifier));
										// If the count from the header is below BlockSize, no data
										// is read and the read position does not move.
										if (BitConverter.ToInt32(convNbr, 0) >= dli.BlockSize) {
											//Read the block data
											ArrayList arrRetVal = new ArrayList();
											// The block is fetched in pieces. For example, a
											// BlockSize of 300 takes three requests at offsets 0,
											// 128 and 256, which reduce bytesToRead by 128, 128
											// and 44.
											int bytesToRead = dli.BlockSize;
											int byteReadOffset = 0;
											int thisBlockSize;
											while (bytesToRead > 0) {
												if (bytesToRead >= 128) {
													thisBlockSize = 128;
												} else {
													thisBlockSize = bytesToRead;
												}
												data = new byte[6];
												data[0] = 32;
												data[1] = 0;
												// Only the low two bytes of the offset are sent, so
												// offsets above 65535 cannot be expressed.
												convNbr = BitConverter.GetBytes(byteReadOffset);
												data[2] = convNbr[0];
												data[3] = convNbr[1];
												// The length field is always 128. thisBlockSize only
												// reduces bytesToRead, and every reply is appended
												// whole, so dataBlock's length is the sum of the
												// reply lengths.
												convNbr = BitConverter.GetBytes(128);
												data[4] = convNbr[0];
												data[5] = convNbr[1];
												retVal = null;
												retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data);
												if (retVal == null) {
													throw new Exception();
												}
												byteReadOffset += 128;
												bytesToRead -= thisBlockSize;
												arrRetVal.AddRange(retVal);
											}

											// The ArrayList holds boxed bytes;
											// ToArray(typeof(byte)) turns them back into a byte
											// array.
											byte[] dataBlock = (byte[])arrRetVal.ToArray(typeof(byte));

											//Process the block
											bytesToRead = dataBlock.Length;
											byteReadOffset = 0;
											// A remainder of 16 bytes or fewer is not parsed as a
											// group.
											while (bytesToRead > 16) {
												byte[] dateData = new byte[8];
												byte[] numTimestamps = new byte[4];

												int bytesUsed = 0;

												Buffer.BlockCopy(dataBlock, byteReadOffset, dateData, 0, 8);
												Buffer.BlockCopy(dataBlock, byteReadOffset + 12, numTimestamps, 0, 4);

												bytesUsed += 16;

												int nbrRecords = BitConverter.ToInt32(numTimestamps, 0);
												// A count of 0 ends the block after this group. A
												// count above 32767 also stops the outer loop after
												// this group, but its record loop still runs until
												// the bounds check breaks it. A negative count reads
												// no records and moves on by 16 bytes.
												if (nbrRecords == 0) {
													//Exit the while loop
													bytesToRead = 0;
												}
												if (nbrRecords > 32767) {
													//Exit the while loop
													bytesToRead = 0;
												}
												for (int rec = 0; rec < nbrRecords; rec++) {
													byte[] sigCode = new byte[4];
													byte[] sigValue = new byte[4];
													//for some reasons some samples might be missing
													if (byteReadOffset + 16 + (rec * 8) + 8 > dataBlock.Length) {
														// A record that would run past the end of dataBlock
														// is not read. bytesUsed then counts only the
														// records read so far.
														break;
													}
													Buffer.BlockCopy(dataBlock, byteReadOffset + 16 + (rec * 8), sigCode, 0, 4);
													Buffer.BlockCopy(dataBlock, byteReadOffset + 16 + (rec * 8) + 4, sigValue, 0, 4);

													bytesUsed += 8;

													//Read the values
													string parsedVal = "";
													double parsedValNum = 0;
													bool isDigital = false;

													// Device code 3010 makes processSignalValue treat
													// values as digital.
													if (_monitor.Connection.DeviceCode == 3010) {
														isDigital = true;
													}

													HazelnutParameterData hpdIOData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
													// The IO card configuration is fetched for each
													// record and passed as text, or as null when the
													// parameter is missing. The 32-bit value is widened
													// to long.
													Utils.processSignalValue(BitConverter.ToInt32(sigCode, 0), isDigital, (hpdIOData != null ? Misc.NotNull(hpdIOData.CurrentValue) : null), (long)BitConverter.ToInt32(sigValue, 0), out parsedVal, out parsedValNum);

													DateTime dtNbrTimestamps = Misc.bcdStampToDateTime(dateData, 0, 0);

													//Check for empty dates
													if (dtNbrTimestamps.Year > 1) {
														// A year of 1 (the year of DateTime.MinValue) counts
														// as empty and is not stored. Each stored record
														// publishes its timestamp, shifted by UtcDifference
														// minutes, as DATA_LOGGER_LAST_TRANSFER_A, so the
														// last value published belongs to the last record
														// stored.
														_monitor.DataLogger.addLoggerValue(_monitor.Serial, dtNbrTimestamps, BitConverter.ToInt32(sigCode, 0), parsedValNum, groupNumber, groupPosition, 1);

														//Update the last logger transfered
														HazelnutParameterData lastTransfered = new HazelnutParameterData("DATA_LOGGER_LAST_TRANSFER_A", "DATA_LOGGER_LAST_TRANSFER_A", "", -1, "", true);
														lastTransfered.CurrentValue = dtNbrTimestamps.AddMinutes((double)HazelnutDataTypeUtils.UtcDifference);
														_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_LAST_TRANSFER_A", lastTransfered, true));
													}
												}

												//increment the byte pointer
												bytesToRead = bytesToRead - bytesUsed;
												byteReadOffset = byteReadOffset + bytesUsed;
											}
											_finished = true;
											// On this firmware the read position moves in
											// BlockSize units. For example, position 1024 with a
											// BlockSize of 512 becomes 1536.
											_monitor.LastSdDlogBlock = _monitor.LastSdDlogBlock + dli.BlockSize;
										}
									} else if(_monitor.Connection.Firmware < 500) {
										//Just read the entire block in one transfer
										ArrayList arrRetVal = new ArrayList();

										data = new byte[6];
										data[0] = 45;
										data[1] = 0;
										convNbr = BitConverter.GetBytes(_monitor.LastSdDlogBlock);
										data[2] = convNbr[0];
										data[3] = convNbr[1];
										data[4] = convNbr[2];
										data[5] = convNbr[3];

										retVal = null;
										retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
										if (retVal == null) {
											throw new Exception();
										}

										convNbr = new byte[4];
										convNbr[0] = retVal[0];
										convNbr[1] = retVal[1];
										Int32 blockAvailable = BitConverter.ToInt32(convNbr, 0);

										convNbr = new byte[512];
										// The reply carries a two-byte prefix and then 512 bytes
										// of block data. A reply shorter than 514 bytes makes
										// Array.Copy throw.
										Array.Copy(retVal, 2, convNbr, 0, 512);
										arrRetVal.AddRange(convNbr);

										byte[] dataBlock = (byte[])arrRetVal.ToArray(typeof(byte));

										Int32 bytesToRead = dataBlock.Length;
										Int32 byteReadOffset = 0;
										// This uses the same group layout as the chunked path,
										// over a fixed 512 bytes.
										while (bytesToRead > 16) {
											byte[] dateData = new byte[8];
											byte[] numTimestamps = new byte[4];

											Int32 bytesUsed = 0;

											Buffer.BlockCopy(dataBlock, byteReadOffset, dateData, 0, 8);
											Buffer.BlockCopy(dataBlock, byteReadOffset + 12, numTimestamps, 0, 4);

											int nbrRecords = BitConverter.ToInt32(numTimestamps, 0);
											if (nbrRecords == 0) {
												//Exit the while loop
												bytesToRead = 0;
											}
											if (nbrRecords > 32767) {
												//Exit the while loop
												bytesToRead = 0;
											}

											bytesUsed += 16;

											for (int rec = 0; rec < nbrRecords; rec++) {
												byte[] sigCode = new byte[4];
												byte[] sigValue = new byte[4];

												//for some reasons some samples might be missing
												if (byteReadOffset + 16 + (rec * 8) >= dataBlock.Length || byteReadOffset + 16 + (rec * 8) + 4 >= dataBlock.Length) {
													// The check breaks when the code or the value would
													// start at or past the end. With 512 bytes and a
													// group at offset 0, record 61 (starting at 504) is
													// read and record 62 (starting at 512) is not.
													break;
												}

												Buffer.BlockCopy(dataBlock, byteReadOffset + 16 + (rec * 8), sigCode, 0, 4);
												Buffer.BlockCopy(dataBlock, byteReadOffset + 16 + (rec * 8) + 4, sigValue, 0, 4);

												bytesUsed += 8;

												//Read the values
												string parsedVal = "";
												double parsedValNum = 0;
												bool isDigital = false;
												bool skipAdd = false;

												if (_monitor.Connection.DeviceCode == 3010) {
													isDigital = true;
												}

												DateTime timestampTime = Misc.bcdStampToDateTime(dateData, 0, 0);
												Int32 signalCode = BitConverter.ToInt32(sigCode, 0);

												bool sendDefaultSignalValue = false;

												// A pulse counter value arrives as two records with
												// the same timestamp. The low 32 bits come under a
												// PulseCounterValueNN code and the high 32 bits
												// under that code plus 1. Neither half is stored
												// alone; the joined value is stored when the second
												// half of a matching pair arrives.
												switch (signalCode) {
													case (int)SensorDataTypes.PulseCounterValue01:
													case (int)SensorDataTypes.PulseCounterValue02:
													case (int)SensorDataTypes.PulseCounterValue03:
													case (int)SensorDataTypes.PulseCounterValue04:
													case (int)SensorDataTypes.PulseCounterValue05:
													case (int)SensorDataTypes.PulseCounterValue06:
													case (int)SensorDataTypes.PulseCounterValue07:
													case (int)SensorDataTypes.PulseCounterValue08:
													case (int)SensorDataTypes.PulseCounterValue09:
													case (int)SensorDataTypes.PulseCounterValue10:
													case (int)SensorDataTypes.PulseCounterValue11:
													case (int)SensorDataTypes.PulseCounterValue12:
													case (int)SensorDataTypes.PulseCounterValue13:
													case (int)SensorDataTypes.PulseCounterValue14:
													case (int)SensorDataTypes.PulseCounterValue15:
													case (int)SensorDataTypes.PulseCounterValue16:
														{
															// skipAdd becomes false only if a high half with the
															// same timestamp was seen earlier.
															skipAdd = true;
															// The counter id is taken from hex digits 4-5 of the
															// code, read as hex. For example, 0x12345678
															// formats as "12345678", giving "56", which becomes
															// 0x56. Both halves must give the same id to be
															// matched.
															Int32 suffix = Convert.ToInt32(string.Format("{0:X8}", signalCode).Substring(4, 2), 16);
															// Both halves look up the counter by the same id, so
															// one DigitalIntegratorCounter holds the other
															// half's stamp and value.
															DigitalIntegratorCounter dc = _monitor.CurrentDigitalIntegratorCounters.getCounterById(suffix);
															if (dc == null) {
																dc = new DigitalIntegratorCounter(suffix);
															}
															if (dc.HiStamp == timestampTime) {
																skipAdd = false;
																// The halves are laid out low then high, so on a
																// little-endian host BitConverter.ToInt64 yields
																// high × 2^32 + low. For example, low 5 and high 1
																// give 4294967301.
																byte[] tmpLongValue = new byte[8];
																
																tmpLongValue[0] = sigValue[0];
																tmpLongValue[1] = sigValue[1];
																tmpLongValue[2] = sigValue[2];
																tmpLongValue[3] = sigValue[3];
																tmpLongValue[4] = dc.HiValue[0];
																tmpLongValue[5] = dc.HiValue[1];
																tmpLongValue[6] = dc.HiValue[2];
																tmpLongValue[7] = dc.HiValue[3];

																HazelnutParameterData hpdIOData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
																Utils.processSignalValue(BitConverter.ToInt32(sigCode, 0), isDigital, (hpdIOData != null ? Misc.NotNull(hpdIOData.CurrentValue) : null), BitConverter.ToInt64(tmpLongValue, 0), out parsedVal, out parsedValNum);
															}
															// The low half is recorded after any join, for a
															// high half that arrives later.
															dc.LowStamp = timestampTime;
															dc.LowValue = sigValue;
														}
														break;
													case (int)SensorDataTypes.PulseCounterValue01 + 1:
													case (int)SensorDataTypes.PulseCounterValue02 + 1:
													case (int)SensorDataTypes.PulseCounterValue03 + 1:
													case (int)SensorDataTypes.PulseCounterValue04 + 1:
													case (int)SensorDataTypes.PulseCounterValue05 + 1:
													case (int)SensorDataTypes.PulseCounterValue06 + 1:
													case (int)SensorDataTypes.PulseCounterValue07 + 1:
													case (int)SensorDataTypes.PulseCounterValue08 + 1:
													case (int)SensorDataTypes.PulseCounterValue09 + 1:
													case (int)SensorDataTypes.PulseCounterValue10 + 1:
													case (int)SensorDataTypes.PulseCounterValue11 + 1:
													case (int)SensorDataTypes.PulseCounterValue12 + 1:
													case (int)SensorDataTypes.PulseCounterValue13 + 1:
													case (int)SensorDataTypes.PulseCounterValue14 + 1:
													case (int)SensorDataTypes.PulseCounterValue15 + 1:
													case (int)SensorDataTypes.PulseCounterValue16 + 1:
														{
															skipAdd = true;
															Int32 suffix = Convert.ToInt32(string.Format("{0:X8}", signalCode).Substring(4, 2), 16);
															DigitalIntegratorCounter dc = _monitor.CurrentDigitalIntegratorCounters.getCounterById(suffix);
															if (dc == null) {
																dc = new DigitalIntegratorCounter(suffix);
															}
															// Whichever half completes the pair decides the
															// stored code. A high half then a low half at 10:00
															// is stored under the low code. A low half then a
															// high half is stored under signalCode of the high
															// half.
															if (dc.LowStamp == timestampTime) {
																skipAdd = false;
																byte[] tmpLongValue = new byte[8];
																
																tmpLongValue[0] = dc.LowValue[0];
																tmpLongValue[1] = dc.LowValue[1];
																tmpLongValue[2] = dc.LowValue[2];
																tmpLongValue[3] = dc.LowValue[3];
																tmpLongValue[4] = sigValue[0];
																tmpLongValue[5] = sigValue[1];
																tmpLongValue[6] = sigValue[2];
																tmpLongValue[7] = sigValue[3];

																// signalMask is the same array as sigCode, not a
																// copy, so changing its first byte from 0x04 to 0x03
																// also changes sigCode. signalCode was computed
																// earlier and is unaffected, so the logger still
																// receives the high-half code.
																byte[] signalMask = sigCode;
																if (signalMask[0] == 0x04) {
																	signalMask[0] = 0x3;
																}
																HazelnutParameterData hpdIOData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
																Utils.processSignalValue(BitConverter.ToInt32(signalMask, 0), isDigital, (hpdIOData != null ? Misc.NotNull(hpdIOData.CurrentValue) : null), BitConverter.ToInt64(tmpLongValue, 0), out parsedVal, out parsedValNum);
															}
															dc.HiStamp = timestampTime;
															dc.HiValue = sigValue;

														}
														break;
													default:
														sendDefaultSignalValue = true;
														break;
												}
												// All other codes go through processSignalValue with
												// their 32-bit value widened to long.
												if (sendDefaultSignalValue) {
													HazelnutParameterData hpdIOData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
													Utils.processSignalValue(BitConverter.ToInt32(sigCode, 0), isDigital, (hpdIOData != null ? Misc.NotNull(hpdIOData.CurrentValue) : null), (long)BitConverter.ToInt32(sigValue, 0), out parsedVal, out parsedValNum);
												}

												//Check for empty dates
												if ((timestampTime.Year > 1) && !skipAdd) {
													// Records whose year is above 1 and that are not
													// pending pulse counter halves are stored here.
													_monitor.DataLogger.addLoggerValue(_monitor.Serial, timestampTime, signalCode, parsedValNum, groupNumber, groupPosition, 1);

													//Update the last logger transfered
													HazelnutParameterData lastTransfered = new HazelnutParameterData("DATA_LOGGER_LAST_TRANSFER_A", "DATA_LOGGER_LAST_TRANSFER_A", "", -1, "", true);
													lastTransfered.CurrentValue = timestampTime.AddMinutes((double)HazelnutDataTypeUtils.UtcDifference);
													_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_LAST_TRANSFER_A", lastTransfered, true));
												} else {
													//Update Last Date CheckTime
													HazelnutParameterData hpdLastTransferTime = new HazelnutParameterData("DATA_LOGGER_LAST_TRANSFER_A", "DATA_LOGGER_LAST_TRANSFER_A", "", -1, "", true);
													// This branch runs for empty dates and also for
													// pulse counter halves still waiting for their
													// partner. In both cases the localized
													// INVALID_TIMESTAMP text is published in place of a
													// time.
													hpdLastTransferTime.CurrentValue = Utils.getLocalizedString("INVALID_TIMESTAMP");
													_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_LAST_TRANSFER_A", hpdLastTransferTime, true));
												}
											}


											//increment the byte pointer
											bytesToRead = bytesToRead - bytesUsed;
											byteReadOffset = byteReadOffset + bytesUsed;
										}

										_finished = true;
										_monitor.LastSdDlogBlock = _monitor.LastSdDlogBlock + dli.BlockSize;
									} else {
										//Just read the entire block in one transfer
										ArrayList arrRetVal = new ArrayList();

										data = new byte[6];
										// Request 96 reads one block, with the same two-byte
										// prefix and 512-byte body as request 45.
										data[0] = 96;
										data[1] = 0;
										convNbr = BitConverter.GetBytes(_monitor.LastSdDlogBlock);
										data[2] = convNbr[0];
										data[3] = convNbr[1];
										data[4] = convNbr[2];
										data[5] = convNbr[3];

										retVal = null;
										retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, -1);
										if (retVal == null) {
											throw new Exception();
										}

										convNbr = new byte[4];
										convNbr[0] = retVal[0];
										convNbr[1] = retVal[1];
										Int32 blockAvailable = BitConverter.ToInt32(convNbr, 0);

										convNbr = new byte[512];
										Array.Copy(retVal, 2, convNbr, 0, 512);
										arrRetVal.AddRange(convNbr);

										byte[] dataBlock = (byte[])arrRetVal.ToArray(typeof(byte));

										Int32 bytesToRead = dataBlock.Length;
										Int32 byteReadOffset = 0;
										while (bytesToRead > 16) {
											byte[] dateData = new byte[8];
											byte[] numTimestamps = new byte[4];

											Int32 bytesUsed = 0;

											Buffer.BlockCopy(dataBlock, byteReadOffset, dateData, 0, 8);
											Buffer.BlockCopy(dataBlock, byteReadOffset + 12, numTimestamps, 0, 4);

											int nbrRecords = BitConverter.ToInt32(numTimestamps, 0);
											if (nbrRecords == 0) {
												//Exit the while loop
												bytesToRead = 0;
											}
											if (nbrRecords > 32767) {
												//Exit the while loop
												bytesToRead = 0;
											}

											bytesUsed += 16;

											for (int rec = 0; rec < nbrRecords; rec++) {
												byte[] sigCode = new byte[4];
												byte[] sigValue = new byte[4];

												//for some reasons some samples might be missing
												if (byteReadOffset + 16 + (rec * 8) >= dataBlock.Length || byteReadOffset + 16 + (rec * 8) + 4 >= dataBlock.Length) {
													break;
												}

												Buffer.BlockCopy(dataBlock, byteReadOffset + 16 + (rec * 8), sigCode, 0, 4);
												Buffer.BlockCopy(dataBlock, byteReadOffset + 16 + (rec * 8) + 4, sigValue, 0, 4);

												bytesUsed += 8;

												//Read the values
												string parsedVal = "";
												double parsedValNum = 0;
												bool isDigital = false;
												bool skipAdd = false;

												if (_monitor.Connection.DeviceCode == 3010) {
													isDigital = true;
												}

												DateTime timestampTime = Misc.bcdStampToDateTime(dateData, 0, 0);
												// On this firmware the code is passed through
												// Utils.getFilteredSignalCode before matching, and
												// the logger stores the filtered code. Joined pulse
												// counter halves still pass the raw sigCode to
												// processSignalValue, while the default path passes
												// the filtered code.
												Int32 signalCode = Utils.getFilteredSignalCode(BitConverter.ToInt32(sigCode, 0));

												bool sendDefaultSignalValue = false;

												switch (signalCode) {
													case (int)SensorDataTypes.PulseCounterValue01:
													case (int)SensorDataTypes.PulseCounterValue02:
													case (int)SensorDataTypes.PulseCounterValue03:
													case (int)SensorDataTypes.PulseCounterValue04:
													case (int)SensorDataTypes.PulseCounterValue05:
													case (int)SensorDataTypes.PulseCounterValue06:
													case (int)SensorDataTypes.PulseCounterValue07:
													case (int)SensorDataTypes.PulseCounterValue08:
													case (int)SensorDataTypes.PulseCounterValue09:
													case (int)SensorDataTypes.PulseCounterValue10:
													case (int)SensorDataTypes.PulseCounterValue11:
													case (int)SensorDataTypes.PulseCounterValue12:
													case (int)SensorDataTypes.PulseCounterValue13:
													case (int)SensorDataTypes.PulseCounterValue14:
													case (int)SensorDataTypes.PulseCounterValue15:
													case (int)SensorDataTypes.PulseCounterValue16:
														{
															skipAdd = true;
															Int32 suffix = Convert.ToInt32(string.Format("{0:X8}", signalCode).Substring(4, 2), 16);
															DigitalIntegratorCounter dc = _monitor.CurrentDigitalIntegratorCounters.getCounterById(suffix);
															if (dc == null) {
																dc = new DigitalIntegratorCounter(suffix);
															}
															if (dc.HiStamp == timestampTime) {
																skipAdd = false;
																byte[] tmpLongValue = new byte[8];
																
																tmpLongValue[0] = sigValue[0];
																tmpLongValue[1] = sigValue[1];
																tmpLongValue[2] = sigValue[2];
																tmpLongValue[3] = sigValue[3];
																tmpLongValue[4] = dc.HiValue[0];
																tmpLongValue[5] = dc.HiValue[1];
																tmpLongValue[6] = dc.HiValue[2];
																tmpLongValue[7] = dc.HiValue[3];

																HazelnutParameterData hpdIOData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
																Utils.processSignalValue(BitConverter.ToInt32(sigCode, 0), isDigital, (hpdIOData != null ? Misc.NotNull(hpdIOData.CurrentValue) : null), BitConverter.ToInt64(tmpLongValue, 0), out parsedVal, out parsedValNum);
															}
															dc.LowStamp = timestampTime;
															dc.LowValue = sigValue;
														}
														break;
													case (int)SensorDataTypes.PulseCounterValue01 + 1:
													case (int)SensorDataTypes.PulseCounterValue02 + 1:
													case (int)SensorDataTypes.PulseCounterValue03 + 1:
													case (int)SensorDataTypes.PulseCounterValue04 + 1:
													case (int)SensorDataTypes.PulseCounterValue05 + 1:
													case (int)SensorDataTypes.PulseCounterValue06 + 1:
													case (int)SensorDataTypes.PulseCounterValue07 + 1:
													case (int)SensorDataTypes.PulseCounterValue08 + 1:
													case (int)SensorDataTypes.PulseCounterValue09 + 1:
													case (int)SensorDataTypes.PulseCounterValue10 + 1:
													case (int)SensorDataTypes.PulseCounterValue11 + 1:
													case (int)SensorDataTypes.PulseCounterValue12 + 1:
													case (int)SensorDataTypes.PulseCounterValue13 + 1:
													case (int)SensorDataTypes.PulseCounterValue14 + 1:
													case (int)SensorDataTypes.PulseCounterValue15 + 1:
													case (int)SensorDataTypes.PulseCounterValue16 + 1:
														{
															skipAdd = true;
															Int32 suffix = Convert.ToInt32(string.Format("{0:X8}", signalCode).Substring(4, 2), 16);
															DigitalIntegratorCounter dc = _monitor.CurrentDigitalIntegratorCounters.getCounterById(suffix);
															if (dc == null) {
																dc = new DigitalIntegratorCounter(suffix);
															}
															if (dc.LowStamp == timestampTime) {
																skipAdd = false;
																byte[] tmpLongValue = new byte[8];
																
																tmpLongValue[0] = dc.LowValue[0];
																tmpLongValue[1] = dc.LowValue[1];
																tmpLongValue[2] = dc.LowValue[2];
																tmpLongValue[3] = dc.LowValue[3];
																tmpLongValue[4] = sigValue[0];
																tmpLongValue[5] = sigValue[1];
																tmpLongValue[6] = sigValue[2];
																tmpLongValue[7] = sigValue[3];

																byte[] signalMask = sigCode;
																if (signalMask[0] == 0x04) {
																	signalMask[0] = 0x3;
																}
																HazelnutParameterData hpdIOData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
																Utils.processSignalValue(BitConverter.ToInt32(signalMask, 0), isDigital, (hpdIOData != null ? Misc.NotNull(hpdIOData.CurrentValue) : null), BitConverter.ToInt64(tmpLongValue, 0), out parsedVal, out parsedValNum);
															}
															dc.HiStamp = timestampTime;
															dc.HiValue = sigValue;

														}
														break;
													default:
														sendDefaultSignalValue = true;
														break;
												}
												if (sendDefaultSignalValue) {
													HazelnutParameterData hpdIOData = _monitor.Agent.getSingleParameter("IOCARD_CONFIGURATION_DATA_A");
													Utils.processSignalValue(signalCode, isDigital, (hpdIOData != null ? Misc.NotNull(hpdIOData.CurrentValue) : null), (long)BitConverter.ToInt32(sigValue, 0), out parsedVal, out parsedValNum);
												}

												//Check for empty dates
												if ((timestampTime.Year > 1) && !skipAdd) {
													_monitor.DataLogger.addLoggerValue(_monitor.Serial, timestampTime, signalCode, parsedValNum, groupNumber, groupPosition, 1);

													//Update the last logger transfered
													HazelnutParameterData lastTransfered = new HazelnutParameterData("DATA_LOGGER_LAST_TRANSFER_A", "DATA_LOGGER_LAST_TRANSFER_A", "", -1, "", true);
													lastTransfered.CurrentValue = timestampTime.AddMinutes((double)HazelnutDataTypeUtils.UtcDifference);
													_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_LAST_TRANSFER_A", lastTransfered, true));
												} else {
													//Update Last Date CheckTime
													HazelnutParameterData hpdLastTransferTime = new HazelnutParameterData("DATA_LOGGER_LAST_TRANSFER_A", "DATA_LOGGER_LAST_TRANSFER_A", "", -1, "", true);
													hpdLastTransferTime.CurrentValue = Utils.getLocalizedString("INVALID_TIMESTAMP");
													_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_LAST_TRANSFER_A", hpdLastTransferTime, true));
												}
											}

											//increment the byte pointer
											bytesToRead = bytesToRead - bytesUsed;
											byteReadOffset = byteReadOffset + bytesUsed;
										}

										_finished = true;
										// This firmware advances the position by one block number,
										// not by BlockSize.
										_monitor.LastSdDlogBlock = _monitor.LastSdDlogBlock + 1;
									}
								}
							}
						} else {
							//Log that we need the check time starting from 1 hour ago
							_level--;

							// Because _level was stepped back, a further call runs level 2 again,
							// now with a read position, instead of the finish-only branch. The
							// 1700 date is replaced in both branches below.
							DateTime queryTime = new DateTime(1700, 1, 1);
							// A LastSdDlogTime year of 1900 means no earlier time is known. The
							// search then starts 5 minutes plus UtcDifference plus 60 minutes
							// back; with a UtcDifference of 60, that is 125 minutes before now.
							if (_monitor.LastSdDlogTime.Year == 1900) {
								queryTime = DateTime.Now.AddMinutes(-5);
								queryTime = queryTime.AddMinutes((HazelnutDataTypeUtils.UtcDifference + 60) * -1); //Since we're not converting this value through any parms
							} else {
								queryTime = _monitor.LastSdDlogTime;
							}

							if (_monitor.Connection.Firmware < 500) {
								data = new byte[18];
								convNbr = new byte[2];
								retVal = null;
								data[0] = 23;
								data[1] = 0;
								// For this firmware the search range runs from StartBlock to
								// CurrentBlock minus StepSize.
								convNbr = BitConverter.GetBytes(dli.StartBlock);
								data[2] = convNbr[0];
								data[3] = convNbr[1];
								data[4] = convNbr[2];
								data[5] = convNbr[3];
								convNbr = BitConverter.GetBytes(dli.CurrentBlock - (dli.StepSize));
								data[6] = convNbr[0];
								data[7] = convNbr[1];
								data[8] = convNbr[2];
								data[9] = convNbr[3];

								byte[] bcdStamp = Misc.dateTimeToBcdStamp(queryTime, 0, 0);
								// The BCD stamp stores the second, minute and hour at indexes 0..2
								// and the year, month and day at indexes 4..6. The request sends
								// day, month, year, then hour, minute, second, as the range
								// transfers send it.
								data[10] = bcdStamp[6]; //day
								data[11] = bcdStamp[5]; //month
								data[12] = bcdStamp[4]; //year
								data[13] = 0; //nothing
								data[14] = bcdStamp[2]; //hour
								data[15] = bcdStamp[1]; //min
								data[16] = bcdStamp[0]; //sec
								data[17] = 0; //nothing

								// The search is issued with the argument 1500, and the first four
								// bytes of the reply hold the block it found.
								retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1500);
								if (retVal == null) {
									throw new Exception();
								}

								convNbr = new byte[4];
								convNbr[0] = retVal[0];
								convNbr[1] = retVal[1];
								convNbr[2] = retVal[2];
								convNbr[3] = retVal[3];

								int useMostUp = dli.StartBlock;
								// When CurrentBlock equals StartBlock, the reply is ignored and
								// StartBlock is used.
								if (dli.CurrentBlock != dli.StartBlock) {
									useMostUp = BitConverter.ToInt32(convNbr, 0);
								}
								// A result of 0 or less leaves LastSdDlogBlock at -1 and publishes
								// n/a as the last transfer, so a further level-2 call searches
								// again.
								if (useMostUp > 0) {
									_monitor.LastSdDlogBlock = useMostUp;
								} else {
									HazelnutParameterData hpdLastTransferTime = new HazelnutParameterData("DATA_LOGGER_LAST_TRANSFER_A", "DATA_LOGGER_LAST_TRANSFER_A", "", -1, "n/a", true);
									_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_LAST_TRANSFER_A", hpdLastTransferTime, true));
								}
							} else {
								data = new byte[20];
								convNbr = new byte[2];
								retVal = null;
								data[0] = 66;
								data[1] = 0;
								if (key.StartsWith("SD2")) {
									data[2] = 1; //memory idx
									data[3] = 0; //nothing
								} else {
									data[2] = 2; //memory idx
									data[3] = 0; //nothing
								}
								convNbr = BitConverter.GetBytes(dli.StartBlock);
								data[4] = convNbr[0];
								data[5] = convNbr[1];
								data[6] = convNbr[2];
								data[7] = convNbr[3];
								// This firmware ends the range at CurrentBlock - 1. The memory
								// index sits in data[2], which moves the remaining fields two
								// bytes later than in request 23.
								convNbr = BitConverter.GetBytes(dli.CurrentBlock - 1);
								data[8] = convNbr[0];
								data[9] = convNbr[1];
								data[10] = convNbr[2];
								data[11] = convNbr[3];

								byte[] bcdStamp = Misc.dateTimeToBcdStamp(queryTime, 0, 0);
								data[12] = bcdStamp[6]; //day
								data[13] = bcdStamp[5]; //month
								data[14] = bcdStamp[4]; //year
								data[15] = 0; //nothing
								data[16] = bcdStamp[2]; //hour
								data[17] = bcdStamp[1]; //min
								data[18] = bcdStamp[0]; //sec
								data[19] = 0; //nothing

								retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, data, 1500);
								if (retVal == null) {
									throw new Exception();
								}

								convNbr = new byte[4];
								convNbr[0] = retVal[0];
								convNbr[1] = retVal[1];
								convNbr[2] = retVal[2];
								convNbr[3] = retVal[3];

								int useMostUp = dli.StartBlock;
								if (dli.CurrentBlock != dli.StartBlock) {
									useMostUp = BitConverter.ToInt32(convNbr, 0);
								}
								if (useMostUp > 0) {
									_monitor.LastSdDlogBlock = useMostUp;
								} else {
									HazelnutParameterData hpdLastTransferTime = new HazelnutParameterData("DATA_LOGGER_LAST_TRANSFER_A", "DATA_LOGGER_LAST_TRANSFER_A", "", -1, "n/a", true);
									_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_LAST_TRANSFER_A", hpdLastTransferTime, true));

								}
							}
						}
						// If no exception occurred, level 2 always marks the task finished here,
						// whichever branch ran, including the search branch.
						_finished = true;
					} else {
						// Levels above 2 do no work.
						_finished = true;
					}

				} catch (Exception) {
				}
			}

		}
	}
}
