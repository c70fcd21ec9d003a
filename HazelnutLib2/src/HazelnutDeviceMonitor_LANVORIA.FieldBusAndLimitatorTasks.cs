/*
 * Holds task classes that read and write device settings (data logger slots, field bus slots and
 * limiter records) by packing byte requests and sending them through the monitor connection's
 * executeCommand. Each task is a small state machine: every doSomeWork call adds one to _level, a
 * stage that lowers _level again runs once more on the next call, and a stage sets _finished when
 * the task is done. The packet layouts and record sizes depend on thresholds in
 * Connection.Firmware. The field bus and limiter read tasks hand their decoded results to the
 * monitor through triggerDataUpdate under string keys. Multi-byte values are split with
 * BitConverter, so bytes go out in the machine's byte order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Drawing;

namespace HazelnutLib2
{
	public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
	{
		/// <summary>
		/// Writes the 128 logger slots in three stages: stage 1 compacts the entry table, stage 2
		/// sends one SD_CARD_INSTRUCTION per slot in batches of 16, and stage 3 resets watchlist
		/// refresh counters and finishes. Trace: call 1 compacts; calls 2 to 9 send slots 1-16,
		/// 17-32 up to 113-128; call 10 raises counter to 144 without sending; call 11 runs stage
		/// 3.
		/// </summary>
		private class SetDataLoggerEntriesTask : HazelnutTaskBase
		{
			/// <summary>
			/// Caller's collection; stage 1 replaces its DataLoggerEntries array in place, so the
			/// caller sees the compacted table afterwards.
			/// </summary>
			private HazelnutDataLoggerEntries retData = null;
			private string key = null;

			private byte[] data = new byte[2];
			/// <summary>
			/// Number of the last slot handled in stage 2, counted from 1; it runs past 128 once so
			/// that stage 2 stops repeating.
			/// </summary>
			private int counter;
			/// <summary>
			/// Scratch buffer reused for every BitConverter result in this task.
			/// </summary>
			private byte[] convNbr;
			private byte[] retVal = new byte[4];

			public SetDataLoggerEntriesTask()
			{
				// Default constructor builds a task with the placeholder id "UNKOWN" and fresh,
				// empty holder and monitor objects.
				this.init("UNKOWN", new HazelnutDataLoggerEntries(), new HazelnutDeviceMonitor());
			}

			public SetDataLoggerEntriesTask(string id, HazelnutDataLoggerEntries newHdle, HazelnutDeviceMonitor hdm)
			{
				this.init(id, newHdle, hdm);
			}

			/// <summary>
			/// Shared by both constructors; resets the slot counter and buffers so a new task
			/// always starts at stage 1 with slot 0.
			/// </summary>
			private void init(string id, HazelnutDataLoggerEntries newHdle, HazelnutDeviceMonitor hdm)
			{
				key = id;
				retData = newHdle;
				this.counter = 0;
				_monitor = hdm;
				this.data = new byte[2];
				this.convNbr = new byte[0];
				this.retVal = new byte[4];
			}

			/// <summary>
			/// Each call first raises _level, so the stage run depends on how many calls came
			/// before; an exception from any stage is caught here and leaves _finished as it was.
			/// </summary>
			public override void doSomeWork()
			{
				_level++;
				try
				{
					if (_level == 1)
					{
						// Fixed 128-slot array; kept entries are packed to its front in their
						// original order.
						HazelnutDataLoggerEntry[] entries = new HazelnutDataLoggerEntry[128];
						int entryCount = 0;
						for (int i = 0; (i < retData.DataLoggerEntries.Length); i++)
						{
							HazelnutDataLoggerEntry dle = retData.DataLoggerEntries[i];
							if ((dle != null))
							{
								// The empty and "xxxxxxxx" tests come first so the short-circuit
								// keeps int.Parse from seeing those strings; codes that parse to
								// zero are dropped too.
								if ((!string.IsNullOrEmpty(dle.SignalCode) && (dle.SignalCode != "xxxxxxxx") && (int.Parse(dle.SignalCode, System.Globalization.NumberStyles.AllowHexSpecifier) != 0)))
								{
									// Renumbering keeps each kept entry's Index equal to its new
									// array position, which stage 2 later sends as the slot
									// number.
									dle.Index = entryCount;
									entries[entryCount] = dle;
									entryCount++;
									int signalCode = int.Parse(dle.SignalCode, System.Globalization.NumberStyles.AllowHexSpecifier);
									// The mask ignores bits 8 to 11, so for example code 40190503
									// matches (0x40190503 & 0xFFFFF0FF == 0x40190003) and gets a
									// second slot right after it with code 40190504.
									if ((signalCode & unchecked((int)0xFFFFF0FF)) == 0x40190003)
									{
										// The added entry copies the interval and the differential
										// and event flags and takes the next slot number, because
										// entryCount was already raised.
										dle = new HazelnutDataLoggerEntry(entryCount, dle.Interval, string.Format("{0:X8}", signalCode + 0x00000001), dle.Differential, dle.EventBased);
										entries[entryCount] = dle;
										entryCount++;
									}
								}
							}
						}
						// Slots from the first unused one up to the old table length get zero-code
						// placeholders; slots past the old length stay null and are filled in
						// stage 2.
						for (ushort i = (ushort)entryCount; (i < retData.DataLoggerEntries.Length); i++)
						{
							entries[i] = new HazelnutDataLoggerEntry(i, 0, "00000000");
						}
						retData.DataLoggerEntries = entries;
					} //if (_level==1) 
					else if (_level == 2)
					{
						// One call handles 16 slots; counter carries the position across calls.
						for (short i = 0; (i < 16); i++)
						{
							this.counter++;
							if ((this.counter <= 128))
							{
								// Lowering _level only on the first pass keeps it to one step back
								// per call; once counter passes 128, no step back happens and the
								// next call moves on to stage 3.
								if (i == 0)
								{
									_level--;
								}
								HazelnutDataLoggerEntry dle = retData.DataLoggerEntries[(counter - 1)];
								if ((dle == null))
								{
									// A null slot is sent as an empty entry with interval 0 and
									// code 00000000, so all 128 slots are always written.
									dle = new HazelnutDataLoggerEntry((counter - 1), 0, "00000000");
								}
								// Slot number goes into bytes 2 and 3; byte 1 stays 0 from the new
								// array.
								this.convNbr = BitConverter.GetBytes((counter - 1));
								// Packet length by firmware: below 500 it is 12 bytes, 500 to 507
								// it is 14, and from 508 on it is 10, because the later test
								// overrides the earlier one.
								this.data = new byte[12];
								if ((this._monitor.Connection.Firmware >= 500))
								{
									this.data = new byte[14];
								}
								if ((this._monitor.Connection.Firmware >= 508))
								{
									this.data = new byte[10];
								}
								this.data[0] = 0x10;

								this.data[2] = this.convNbr[0];
								this.data[3] = this.convNbr[1];
								// Without either flag, firmware below 508 sends the signal code
								// unchanged.
								int scLinkedWithDiffStatus = Int32.Parse(dle.SignalCode, System.Globalization.NumberStyles.AllowHexSpecifier);
								if ((this._monitor.Connection.Firmware < 508))
								{
									// First two hex digits of the code; the flags are added to
									// this high byte only.
									string commArrayOffset = dle.SignalCode.Substring(0, 2);
									// Example for code 01234567: differential with event gives
									// A1234567 (0x01 + 160), differential alone 81234567 (+128),
									// event alone 21234567 (+32).
									if ((dle.Differential && dle.EventBased))
									{
										scLinkedWithDiffStatus = Int32.Parse((string.Format("{0:X2}", (Convert.ToInt32(commArrayOffset, 16) + 160))) + dle.SignalCode.Substring(2, 6), System.Globalization.NumberStyles.AllowHexSpecifier);
									}
									else if ((dle.Differential))
									{
										scLinkedWithDiffStatus = Int32.Parse((string.Format("{0:X2}", (Convert.ToInt32(commArrayOffset, 16) + 128))) + dle.SignalCode.Substring(2, 6), System.Globalization.NumberStyles.AllowHexSpecifier);
									}
									else if ((dle.EventBased))
									{
										scLinkedWithDiffStatus = Int32.Parse((string.Format("{0:X2}", (Convert.ToInt32(commArrayOffset, 16) + 32))) + dle.SignalCode.Substring(2, 6), System.Globalization.NumberStyles.AllowHexSpecifier);
									}
									this.convNbr = BitConverter.GetBytes(scLinkedWithDiffStatus);
									this.data[4] = this.convNbr[0];
									this.data[5] = this.convNbr[1];
									this.data[6] = this.convNbr[2];
									this.data[7] = this.convNbr[3];
									// Older layout: interval as 4 bytes at 8 to 11.
									this.convNbr = BitConverter.GetBytes(dle.Interval);
									this.data[8] = this.convNbr[0];
									this.data[9] = this.convNbr[1];
									this.data[10] = this.convNbr[2];
									this.data[11] = this.convNbr[3];
									// Firmware 500 to 507 also sends Track as 2 bytes at 12 and
									// 13.
									if ((this._monitor.Connection.Firmware >= 500))
									{
										this.convNbr = BitConverter.GetBytes(dle.Track);
										this.data[12] = this.convNbr[0];
										this.data[13] = this.convNbr[1];
									}
								}
								else
								{
									// From firmware 508 the interval in milliseconds becomes a
									// code from 1 to 15, for example 30000 gives 5 and 3600000
									// gives 11; any interval not listed leaves 0.
									int dleIntervals = 0;
									switch (dle.Interval)
									{
										case 1000:
											dleIntervals = 1;
											break;
										case (5 * 1000):
											dleIntervals = 2;
											break;
										case (10 * 1000):
											dleIntervals = 3;
											break;
										case (30 * 1000):
											dleIntervals = 5;
											break;
										case (1 * 60 * 1000):
											dleIntervals = 6;
											break;
										case (5 * 60 * 1000):
											dleIntervals = 7;
											break;
										case (10 * 60 * 1000):
											dleIntervals = 8;
											break;
										case (15 * 60 * 1000):
											dleIntervals = 9;
											break;
										case (30 * 60 * 1000):
											dleIntervals = 10;
											break;
										case (1 * 60 * 60 * 1000):
											dleIntervals = 11;
											break;
										case (2 * 60 * 60 * 1000):
											dleIntervals = 12;
											break;
										case (3 * 60 * 60 * 1000):
											dleIntervals = 13;
											break;
										case (6 * 60 * 60 * 1000):
											dleIntervals = 14;
											break;
										case (24 * 60 * 60 * 1000):
											dleIntervals = 15;
											break;
									}
									// Padding to eight digits lets Substring work for codes
									// written with fewer digits.
									string c1 = dle.SignalCode.PadLeft(8, Convert.ToChar("0"));
									string commArray = c1.Substring(0, 2);
									int commA = Convert.ToInt32(commArray, 16);
									// Bit array of the high byte: bit 5 is always set and bit 7
									// follows the differential flag.
									BitArray commArrayB = new BitArray(BitConverter.GetBytes(commA));
									commArrayB.Set(5, true);
									commArrayB.Set(7, dle.Differential);
									// Example: high byte 0x01 with differential becomes 0xA1 in
									// the bit array (bits 5 and 7 set); the interval code, say 6
									// for one minute, is added to the integer read back from it
									// before it is joined with the remaining six digits.
									int scInterval = pririVan.Misc.BitArrayToInt(commArrayB) + dleIntervals;
									string scWithArrayOffsetTimer = string.Format("{0:X2}", scInterval) + dle.SignalCode.PadLeft(8, Convert.ToChar("0")).Substring(2, 6);
									scLinkedWithDiffStatus = Int32.Parse(scWithArrayOffsetTimer, System.Globalization.NumberStyles.AllowHexSpecifier);

									this.convNbr = BitConverter.GetBytes(scLinkedWithDiffStatus);
									this.data[4] = this.convNbr[0];
									this.data[5] = this.convNbr[1];
									this.data[6] = this.convNbr[2];
									this.data[7] = this.convNbr[3];
									// Newer layout: Track as 2 bytes at 8 and 9, filling the
									// 10-byte packet.
									this.convNbr = BitConverter.GetBytes(dle.Track);
									this.data[8] = this.convNbr[0];
									this.data[9] = this.convNbr[1];
								}
								// One command per slot, sent with 500 as the third argument; the
								// reply is not read.
								this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.SD_CARD_INSTRUCTION, this.data, 500);
							}
						}
					} //if (_level==2) 
					else if (_level == 3)
					{
						// Stage 3: for firmware 500 and up, both logger watchlist entries that
						// exist get RefreshCounter set to 0.
						if ((_monitor.Connection.Firmware >= 500))
						{
							if (_monitor.Watchlist.ContainsKey("DATA_LOGGER_ENTRIES_A"))
							{
								(_monitor.Watchlist["DATA_LOGGER_ENTRIES_A"] as HazelnutDataLoggerEntries).RefreshCounter = 0;
							}
							if (_monitor.Watchlist.ContainsKey("DATA_LOGGER_2_ENTRIES_A"))
							{
								(_monitor.Watchlist["DATA_LOGGER_2_ENTRIES_A"] as HazelnutDataLoggerEntries).RefreshCounter = 0;
							}
						}
						_finished = true;
					}
				} // try
				catch (System.Exception)
				{
				}
			} // doSomeWork
		} //SetDataLoggerEntriesTask


		/// <summary>
		/// Reads the 128 field bus slots in four blocks of 32 and then publishes them. Trace: calls
		/// 1 to 4 read blocks starting at 0, 32, 64 and 96; call 5 finds counter at 5 and does
		/// nothing; call 6 publishes and finishes.
		/// </summary>
		private class GetFieldBusEntriesTask : HazelnutTaskBase
		{
			private HazelnutFieldBusEntries retData = null;
			private string key = null;

			private byte[] data = new byte[2];
			private int counter;
			private byte[] convNbr;
			private byte[] retVal = new byte[4];

			public GetFieldBusEntriesTask()
			{
				this.init("UNKOWN", new HazelnutFieldBusEntries(), new HazelnutDeviceMonitor());
			}

			public GetFieldBusEntriesTask(string id, HazelnutFieldBusEntries baseHdle, HazelnutDeviceMonitor hdm)
			{
				this.init(id, baseHdle, hdm);
			}

			private void init(string id, HazelnutFieldBusEntries baseHdle, HazelnutDeviceMonitor hdm)
			{
				key = id;
				retData = baseHdle;
				// Replaces the caller's array with 128 empty slots before any read, so slots are
				// null until their block is read.
				retData.FieldBusEntries = new HazelnutFieldBusEntry[128];
				this.counter = 0;
				_monitor = hdm;
				this.data = new byte[2];
				this.convNbr = new byte[0];
				this.retVal = new byte[4];
			}

			public override void doSomeWork()
			{
				_level++;
				try
				{
					if (_level == 1)
					{
						this.counter++;
						if ((this.counter <= 4))
						{
							// Stepping _level back keeps stage 1 running until four blocks are
							// read.
							_level--;
							HazelnutFieldBusEntry fbEntry = new HazelnutFieldBusEntry();
							// First slot of this block: block 3 starts at (3 - 1) * 32 = 64.
							this.convNbr = BitConverter.GetBytes((this.counter - 1) * 32);

							this.data = new byte[6];
							this.data[0] = 0x1;

							this.data[2] = this.convNbr[0];
							this.data[3] = this.convNbr[1];
							this.data[4] = 32; //anzahl abzufragender datensätze
							this.data[5] = 0;

							// The reply is read as 32 records of 8 bytes, so it must hold at least
							// 256 bytes; a shorter one makes Array.Copy throw.
							this.retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.FIELDBUS_INSTRUCTION, this.data);

							byte[] sc = new byte[4];
							int scData = 0;
							byte[] sf = new byte[4];
							for (int a = 0; (a < 32); a++)
							{
								convNbr = new byte[8];
								fbEntry = new HazelnutFieldBusEntry();
								Array.Copy(this.retVal, (a * 8), convNbr, 0, 8);
								Array.Copy(convNbr, 0, sc, 0, 4);
								// Only two format bytes are copied; the upper two bytes of sf are
								// never written and stay 0, so Format is a 16-bit value.
								Array.Copy(convNbr, 4, sf, 0, 2);
								// Global slot number: record 5 of block 3 becomes 5 + 64 = 69.
								fbEntry.Index = a + ((this.counter - 1) * 32);
								scData = BitConverter.ToInt32(sc, 0);
								fbEntry.SignalCode = string.Format("{0:X8}", scData);
								// A zero signal code marks an empty slot and its format is forced
								// to 0 whatever the reply holds.
								if (scData != 0)
								{
									fbEntry.Format = BitConverter.ToInt32(sf, 0);
								}
								else
								{
									fbEntry.Format = 0;
								}
								retData.FieldBusEntries[fbEntry.Index] = fbEntry;
							} // for Hazelnut entries					
						}
					} //if (_level==1) 
					else if (_level == 2)
					{
						// Stage 2 publishes the filled collection under the key given to the
						// constructor.
						_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, retData, true));
						_finished = true;
					}
				} // try
				catch (System.Exception)
				{
				}
			} // doSomeWork
		} //GetFieldBusEntriesTask
		/// <summary>
		/// Writes the 128 field bus slots in four blocks of 32. Calls 1 to 4 each send one block;
		/// call 5 finds counter at 5 and sends nothing, leaving _level at 1; call 6 reaches the
		/// else branch and finishes.
		/// </summary>
		private class SetFieldBusEntriesTask : HazelnutTaskBase
		{
			private HazelnutFieldBusEntries retData = null;
			private string key = null;

			private byte[] data = new byte[2];
			private int counter;
			private byte[] convNbr;
			private byte[] retVal = new byte[4];

			public SetFieldBusEntriesTask()
			{
				this.init("UNKOWN", new HazelnutFieldBusEntries(), new HazelnutDeviceMonitor());
			}

			public SetFieldBusEntriesTask(string id, HazelnutFieldBusEntries newHdle, HazelnutDeviceMonitor hdm)
			{
				this.init(id, newHdle, hdm);
			}

			private void init(string id, HazelnutFieldBusEntries newHdle, HazelnutDeviceMonitor hdm)
			{
				key = id;
				retData = newHdle;
				this.counter = 0;
				_monitor = hdm;
				this.data = new byte[2];
				this.convNbr = new byte[0];
				this.retVal = new byte[4];
			}

			public override void doSomeWork()
			{
				_level++;
				try
				{
					if (_level == 1)
					{
						this.counter++;
						if ((this.counter <= 4))
						{
							_level--;
							HazelnutFieldBusEntry fbEntry = new HazelnutFieldBusEntry();
							this.convNbr = BitConverter.GetBytes((this.counter - 1) * 32);

							// Packet: byte 0 is 0x2, bytes 2 and 3 the first slot, then 32 records
							// of 8 bytes (4 bytes signal code, 1 byte format, 3 zero bytes), 260
							// bytes in all.
							this.data = new byte[4 + 32 * 8];
							this.data[0] = 0x2;

							this.data[2] = this.convNbr[0];
							this.data[3] = this.convNbr[1];

							for (int i = 0; (i < 32); i++) //anzahl abzufragender datensätze
							{
								// Every one of the 128 slots must hold an entry whose SignalCode
								// parses as hex, or this block throws.
								fbEntry = retData.FieldBusEntries[((this.counter - 1) * 32) + i];

								convNbr = BitConverter.GetBytes(Int32.Parse(fbEntry.SignalCode, System.Globalization.NumberStyles.AllowHexSpecifier));

								this.data[4 + (i * 8)] = this.convNbr[0];
								this.data[4 + (i * 8) + 1] = this.convNbr[1];
								this.data[4 + (i * 8) + 2] = this.convNbr[2];
								this.data[4 + (i * 8) + 3] = this.convNbr[3];
								// Only the low byte of Format is sent; the other three record
								// bytes are written as 0.
								convNbr = BitConverter.GetBytes(fbEntry.Format);
								this.data[4 + (i * 8) + 4] = this.convNbr[0];
								this.data[4 + (i * 8) + 5] = 0;
								this.data[4 + (i * 8) + 6] = 0;
								this.data[4 + (i * 8) + 7] = 0;
							} // for Hazelnut entries					

							this.retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.FIELDBUS_INSTRUCTION, this.data);
						}
					} //if (_level==1) 
					else
					{
						_finished = true;
					}
				} // try
				catch (System.Exception)
				{
				}
			} // doSomeWork
		} //SetFieldBusEntriesTask

		/// <summary>
		/// Reads the limiter count and every limiter record in one call when firmware is 367 or
		/// higher; with older firmware the first call does nothing and the second finishes.
		/// </summary>
		private class GetLimitatorDataTask : HazelnutTaskBase
		{
			private HazelnutLimitatorData retData = null;
			private string key = null;

			private byte[] data = new byte[2];
			private byte[] convNbr;
			private byte[] retVal = new byte[4];

			public GetLimitatorDataTask()
			{
				this.init("UNKOWN", new HazelnutLimitatorData(), new HazelnutDeviceMonitor());
			}

			public GetLimitatorDataTask(string id, HazelnutLimitatorData baseHdle, HazelnutDeviceMonitor hdm)
			{
				this.init(id, baseHdle, hdm);
			}

			private void init(string id, HazelnutLimitatorData baseHdle, HazelnutDeviceMonitor hdm)
			{
				key = id;
				retData = baseHdle;
				_monitor = hdm;
				this.data = new byte[2];
				this.convNbr = new byte[0];
				this.retVal = new byte[4];
			}

			public override void doSomeWork()
			{
				_level++;
				try
				{
					if (_level == 1)
					{
						// Both the count query and the record reads below happen in this one call,
						// and _finished is set at its end.
						if ((this._monitor.Connection.Firmware >= 367))
						{
							this.data = new byte[4];
							//Anzahl zu lesender Limiter
							this.data[0] = 0x0;
							this.data[1] = 0x0;
							this.data[2] = 0x0;
							this.data[3] = 0x0;
							// A request of four zero bytes returns the count in its first two
							// bytes, and the same reply also carries the first block of up to four
							// records.
							this.retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, this.data);
							this.convNbr = new byte[4];
							this.convNbr[0] = this.retVal[0];
							this.convNbr[1] = this.retVal[1];
							this.convNbr[2] = 0;
							this.convNbr[3] = 0;
							int AnzahlLimiter = BitConverter.ToInt32(this.convNbr, 0);

							// The count is published before any record, so it arrives even when
							// there are no limiters.
							_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("LIMITATOR_COUNT_A", new HazelnutParameterData("LIMITATOR_COUNT_A", "LIMITATOR_COUNT_A", "", 60000, AnzahlLimiter.ToString(), true), true));

							int LimiterNumber = 0;
							int Signal = 0;
							int LimitA = 0;
							int HysteresisA = 0;
							int LimitB = 0;
							int HysteresisB = 0;
							int TimeToLimit = 0;
							int TimeToHyst = 0;
							int Type = 0;
							int Inc = 0;
							int Dec = 0;
							int CaptionSize = 0;
							string Caption = "";
							byte[] CaptionData;
							// Block number, counted from 0; each block holds up to four records.
							int currLimiter = -1;
							int limiterLeft = AnzahlLimiter;
							int limiterCounter = 0;
							while (limiterLeft > 0)
							{
								currLimiter++;
								// Block 0 reuses the count reply; later blocks ask with start
								// index currLimiter * 4 in byte 2. With 10 limiters, blocks of 4,
								// 4 and 2 are read, with requests for start 4 and start 8.
								if (currLimiter > 0)
								{
									this.data = new byte[4];

									//Anzahl zu lesender Limiter
									this.data[0] = 0x0;
									this.data[1] = 0x0;
									this.data[2] = Convert.ToByte(currLimiter * 4);
									this.data[3] = 0x0;
									this.retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, this.data);
								}

								if (limiterLeft >= 4)
								{
									limiterCounter = 4;
									limiterLeft -= 4;
								}
								else
								{
									limiterCounter = limiterLeft;
									limiterLeft = 0;
								}

								// Record stride: 50 bytes, or 51 from firmware 507.
								int limiterSize = 50; //50
								if (_monitor.Connection.Firmware >= 507)
								{
									limiterSize = 51;
								}

								// From firmware 371 every field sits 4 bytes further in; this
								// offset is reset for each block because it is declared inside the
								// loop.
								int captionOffset = 0;
								if (this._monitor.Connection.Firmware >= 371)
								{
									captionOffset = 4;
								}
								for (int b = 0; b < limiterCounter; b++)
								{
									//Limitee 1 (global signtal number)
									byte[] limiterNumberBytes = new byte[4];
									// Limiter number is one byte; 255 is reported as 0.
									limiterNumberBytes[0] = this.retVal[5 + captionOffset + (b * limiterSize)];
									LimiterNumber = BitConverter.ToInt32(limiterNumberBytes, 0);
									if (LimiterNumber == 255)
									{
										LimiterNumber = 0;
									}

									//Limitee signal
									byte[] signalBytes = new byte[4];
									signalBytes[0] = this.retVal[6 + captionOffset + (b * limiterSize)];
									signalBytes[1] = this.retVal[7 + captionOffset + (b * limiterSize)];
									signalBytes[2] = this.retVal[8 + captionOffset + (b * limiterSize)];
									signalBytes[3] = this.retVal[9 + captionOffset + (b * limiterSize)];
									Signal = BitConverter.ToInt32(signalBytes, 0);

									//Limit A 
									byte[] limitABytes = new byte[4];
									limitABytes[0] = this.retVal[14 + captionOffset + (b * limiterSize)];
									limitABytes[1] = this.retVal[15 + captionOffset + (b * limiterSize)];
									limitABytes[2] = this.retVal[16 + captionOffset + (b * limiterSize)];
									limitABytes[3] = this.retVal[17 + captionOffset + (b * limiterSize)];
									LimitA = BitConverter.ToInt32(limitABytes, 0);

									//Hyst A 
									byte[] hysteresisABytes = new byte[4];
									hysteresisABytes[0] = this.retVal[18 + captionOffset + (b * limiterSize)];
									hysteresisABytes[1] = this.retVal[19 + captionOffset + (b * limiterSize)];
									hysteresisABytes[2] = this.retVal[20 + captionOffset + (b * limiterSize)];
									hysteresisABytes[3] = this.retVal[21 + captionOffset + (b * limiterSize)];
									HysteresisA = BitConverter.ToInt32(hysteresisABytes, 0);

									//Limit B
									byte[] limitBBytes = new byte[4];
									limitBBytes[0] = this.retVal[30 + captionOffset + (b * limiterSize)];
									limitBBytes[1] = this.retVal[31 + captionOffset + (b * limiterSize)];
									limitBBytes[2] = this.retVal[32 + captionOffset + (b * limiterSize)];
									limitBBytes[3] = this.retVal[33 + captionOffset + (b * limiterSize)];
									LimitB = BitConverter.ToInt32(limitBBytes, 0);


									//Hyst B
									byte[] hysteresisBBytes = new byte[4];
									hysteresisBBytes[0] = this.retVal[34 + captionOffset + (b * limiterSize)];
									hysteresisBBytes[1] = this.retVal[35 + captionOffset + (b * limiterSize)];
									hysteresisBBytes[2] = this.retVal[36 + captionOffset + (b * limiterSize)];
									hysteresisBBytes[3] = this.retVal[37 + captionOffset + (b * limiterSize)];
									HysteresisB = BitConverter.ToInt32(hysteresisBBytes, 0);

									//Limitertyp
									byte[] typeBytes = new byte[4];
									typeBytes[0] = this.retVal[48 + captionOffset + (b * limiterSize)];
									typeBytes[1] = this.retVal[49 + captionOffset + (b * limiterSize)];
									Type = BitConverter.ToInt32(typeBytes, 0);

									//INC
									byte[] incBytes = new byte[4];
									incBytes[0] = this.retVal[50 + captionOffset + (b * limiterSize)];
									incBytes[1] = this.retVal[51 + captionOffset + (b * limiterSize)];
									Inc = BitConverter.ToInt32(incBytes, 0);

									//DEC
									byte[] decBytes = new byte[4];
									decBytes[0] = this.retVal[52 + captionOffset + (b * limiterSize)];
									decBytes[1] = this.retVal[53 + captionOffset + (b * limiterSize)];
									Dec = BitConverter.ToInt32(decBytes, 0);

									// An Inc or Dec of 0 is reported as 30000.
									TimeToLimit = Inc;
									if (TimeToLimit == 0)
									{
										TimeToLimit = 30000;
									}

									TimeToHyst = Dec;
									if (TimeToHyst == 0)
									{
										TimeToHyst = 30000;
									}
									// From firmware 507 a record carries a caption whose length is
									// in byte 55; adding that length to captionOffset moves every
									// later record of the same reply further back.
									if (_monitor.Connection.Firmware >= 507)
									{
										byte[] captionSizeBytes = new byte[4];
										captionSizeBytes[0] = this.retVal[55 + captionOffset + (b * limiterSize)];
										CaptionSize = BitConverter.ToInt32(captionSizeBytes, 0);

										CaptionData = new byte[CaptionSize];
										Array.Copy(this.retVal, 56 + captionOffset + (b * limiterSize), CaptionData, 0, CaptionSize);
										string limiterCaption = Encoding.ASCII.GetString(CaptionData);
										char[] trimChars = new char[] { (char)0 };
										// The caption is read as ASCII and trailing zero
										// characters are cut off; with older firmware Caption
										// keeps its empty start value.
										Caption = limiterCaption.TrimEnd(trimChars);

										captionOffset = captionOffset + CaptionSize;
									}

									// Keys count from 1 while the data index counts from 0: record
									// b=1 of block 1 gets index 5 and key LIMITATOR6_DATA_A.
									_monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("LIMITATOR" + (b + (currLimiter * 4) + 1).ToString() + "_DATA_A",
																											new HazelnutLimitatorData(b + (currLimiter * 4),
																																		LimiterNumber, 
																																		Signal, 
																																		LimitA, 
																																		HysteresisA, 
																																		LimitB, 
																																		HysteresisB, 
																																		TimeToLimit, 
																																		TimeToHyst, 
																																		Type, 
																																		(retData.RefreshInterval + 1), 
																																		Caption), 
																																		true));
								} // for limiters
							} // while (limiterLeft > 0)

							_finished = true;
						} //if ((this._monitor.Connection.Firmware >= 367))
					} //if (_level==1) 
					else
					{
						_finished = true;
					}
				} // try
				catch (System.Exception)
				{
				}
			} // doSomeWork
		} //GetLimitatorDataTask

		/// <summary>
		/// Writes one limiter record, then for device codes other than 1201 also marks its index in
		/// the parameter-interface bitmask; stage 2 clears that limiter's cached process values and
		/// finishes.
		/// </summary>
		private class SetLimitatorDataTask : HazelnutTaskBase
		{
			private HazelnutLimitatorData newData = null;
			private string key = null;

			private byte[] data = new byte[2];
			private byte[] convNbr;
			private byte[] retVal = new byte[4];

			public SetLimitatorDataTask()
			{
				this.init("UNKOWN", new HazelnutLimitatorData(), new HazelnutDeviceMonitor());
			}

			public SetLimitatorDataTask(string id, HazelnutLimitatorData newHdle, HazelnutDeviceMonitor hdm)
			{
				this.init(id, newHdle, hdm);
			}

			private void init(string id, HazelnutLimitatorData newHdle, HazelnutDeviceMonitor hdm)
			{
				key = id;
				newData = newHdle;
				_monitor = hdm;
				this.data = new byte[2];
				this.convNbr = new byte[0];
				this.retVal = new byte[4];
			}

			public override void doSomeWork()
			{
				_level++;
				try
				{
					if (_level == 1)
					{
						if ((this._monitor.Connection.Firmware >= 367))
						{
							// Record packet is 31 bytes; from firmware 508 it grows to 64 to hold
							// a caption length byte and a 32-byte caption.
							this.data = new byte[31];
							if ((this._monitor.Connection.Firmware >= 508))
							{
								this.data = new byte[31 + 32 + 1];
							}

							//Anzahl zu schreibender Limiter
							this.data[0] = 0x01;
							this.data[1] = 0x0;
							// Convert.ToByte throws for an Index outside 0 to 255.
							this.data[2] = Convert.ToByte(newData.Index);
							this.data[3] = 0x0;
							this.convNbr = BitConverter.GetBytes(newData.Type);
							this.data[4] = this.convNbr[0];
							this.convNbr = BitConverter.GetBytes(newData.Signal);
							this.data[5] = this.convNbr[0];
							this.data[6] = this.convNbr[1];
							this.data[7] = this.convNbr[2];
							this.data[8] = this.convNbr[3];
							this.convNbr = BitConverter.GetBytes(newData.LimitA);
							this.data[9] = this.convNbr[0];
							this.data[10] = this.convNbr[1];
							this.data[11] = this.convNbr[2];
							this.data[12] = this.convNbr[3];
							this.convNbr = BitConverter.GetBytes(newData.HysteresisA);
							this.data[13] = this.convNbr[0];
							this.data[14] = this.convNbr[1];
							this.data[15] = this.convNbr[2];
							this.data[16] = this.convNbr[3];
							this.convNbr = BitConverter.GetBytes(newData.LimitB);
							this.data[17] = this.convNbr[0];
							this.data[18] = this.convNbr[1];
							this.data[19] = this.convNbr[2];
							this.data[20] = this.convNbr[3];
							this.convNbr = BitConverter.GetBytes(newData.HysteresisB);
							this.data[21] = this.convNbr[0];
							this.data[22] = this.convNbr[1];
							this.data[23] = this.convNbr[2];
							this.data[24] = this.convNbr[3];
							// Inc, Dec and Max are sent as two bytes each, only their low 16 bits.
							this.convNbr = BitConverter.GetBytes(newData.Inc);
							this.data[25] = this.convNbr[0];
							this.data[26] = this.convNbr[1];
							this.convNbr = BitConverter.GetBytes(newData.Dec);
							this.data[27] = this.convNbr[0];
							this.data[28] = this.convNbr[1];
							this.convNbr = BitConverter.GetBytes(newData.Max);
							this.data[29] = this.convNbr[0];
							this.data[30] = this.convNbr[1];

							if (this._monitor.Connection.Firmware >= 508)
							{
								this.convNbr = BitConverter.GetBytes(32);
								this.data[31] = this.convNbr[0];

								Encoding enc = new UTF8Encoding();
								// PadRight counts characters, not bytes; characters that UTF-8
								// encodes as several bytes make the array longer, and Math.Min
								// cuts it to 32.
								byte[] tmpCaption = enc.GetBytes(newData.Caption.PadRight(32, Convert.ToChar(0)));
								Array.Copy(tmpCaption, 0, this.data, 32, Math.Min(tmpCaption.Length, 32));
							}

							this.retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.LIMITS_INSTRUCTION, this.data);

							if (_monitor.Connection.DeviceCode != 1201)
							{
								//hole vorhandene Limitees
								this.data = new byte[4];

								// Read request: byte 0 is 0x01, bytes 2 and 3 hold parameter
								// number 4400.
								this.convNbr = BitConverter.GetBytes(4400);
								this.retVal = new byte[32];
								this.data[0] = 0x01;
								this.data[1] = 0x00;
								this.data[2] = this.convNbr[0];
								this.data[3] = this.convNbr[1];

								this.retVal = this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, this.data);
								this.convNbr = new byte[4];
								// The mask is used only when the reply has at least 8 bytes; bytes
								// 4 to 7 form a 32-bit field.
								if (this.retVal.Length >= 8)
								{
									this.convNbr[0] = this.retVal[4];
									this.convNbr[1] = this.retVal[5];
									this.convNbr[2] = this.retVal[6];
									this.convNbr[3] = this.retVal[7];

									// Bit n belongs to limiter index n; an Index of 32 or more
									// makes Get throw, and the catch then ends the task.
									BitArray limitSignals = new BitArray(this.convNbr);
									if (!limitSignals.Get(this.newData.Index))  //Index von 0-31
									{
										//add current limitee to Limited-List
										limitSignals.Set(this.newData.Index, true);

										//always add new Limi in 16Bit pair; otherwise PI wouldnt be accessible
										if ((this.newData.Index % 2) == 0)
										{
											// The pair partner is the other index of the same
											// even/odd pair: index 6 also sets bit 7, index 7 also
											// sets bit 6.
											limitSignals.Set((this.newData.Index + 1), true);
										}
										else
										{
											limitSignals.Set((this.newData.Index - 1), true);
										}


										// CopyTo packs the 32 bits back into one int, bit 0 as the
										// lowest bit.
										int[] i = new int[1];
										limitSignals.CopyTo(i, 0);

										// Write packet: 0x02, parameter number, count 1 in bytes 4
										// and 5, and the mask in bytes 6 to 9.
										this.data = new byte[4 + 4 + 2];

										this.convNbr = BitConverter.GetBytes(4400);
										this.retVal = new byte[32];
										this.data[0] = 0x02;
										this.data[1] = 0x00;
										this.data[2] = this.convNbr[0];
										this.data[3] = this.convNbr[1];

										//Size of Data-Section +2blanks
										this.convNbr = BitConverter.GetBytes(1);
										this.data[4] = this.convNbr[0];
										this.data[5] = this.convNbr[1];
										this.convNbr = BitConverter.GetBytes(i[0]);
										this.data[6] = this.convNbr[0];
										this.data[7] = this.convNbr[1];
										this.data[8] = this.convNbr[2];
										this.data[9] = this.convNbr[3];

										this._monitor.Connection.executeCommand(HAZELNUT_COMMANDS.PARAMETER_INTERFACE, this.data);
									}
								}
							}
						}
					} //if (_level==1) 
					else if (_level == 2)
					{
						// Stage 2 sets the cached LIMITATOR{Index+1}_VALUES_A item to null; the
						// key stays in the collection.
						HazelnutProcessDataCollection pdiList = this._monitor.Agent.getProcessData("PROCESS_DATA_A");
						if ((pdiList != null))
						{
							if ((pdiList.HazelnutProcessDataItems != null))
							{
								if ((pdiList.HazelnutProcessDataItems.ContainsKey("LIMITATOR" + (this.newData.Index + 1).ToString() + "_VALUES_A")))
								{
									pdiList.HazelnutProcessDataItems["LIMITATOR" + (this.newData.Index + 1).ToString() + "_VALUES_A"] = null;
								}
							}
						}
						_finished = true;
					}
				} // try
				catch (System.Exception)
				{
					// Unlike the other tasks here, an exception ends this task right away.
					_finished = true;
				}
			} // doSomeWork
		} //SetLimitatorDataTask

		private partial class GetMultiplexerDataTask : HazelnutTaskBase
		{
			private HazelnutMultiplexerData retData = null;
			private string key = null;

			private byte[] data = new byte[2];
			private byte[] convNbr;
			private byte[] retVal = new byte[4];

			public GetMultiplexerDataTask()
			{
				this.init("UNKOWN", new HazelnutMultiplexerData(), new HazelnutDeviceMonitor());
			}

			public GetMultiplexerDataTask(string id, HazelnutMultiplexerData baseHdle, HazelnutDeviceMonitor hdm)
			{
				this.init(id, baseHdle, hdm);
			}

			/// <summary>
			/// Stores the key and data holder, binds the task to the monitor and resets the scratch
			/// buffers.
			/// </summary>
			private void init(string id, HazelnutMultiplexerData baseHdle, HazelnutDeviceMonitor hdm)
			{
				key = id;
				retData = baseHdle;
				_monitor = hdm;
				this.data = new byte[2];
				this.convNbr = new byte[0];
				this.retVal = new byte[4];
			}
		} //GetMultiplexerDataTask
	}
}
