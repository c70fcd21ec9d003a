/*
 * Runs one scheduler step for a device monitor; a shared busy flag keeps overlapping timer calls
 * out. On the first good tick after the connection becomes usable, it clears the task list and
 * queues start-up tasks. On later ticks it turns flushed configuration changes from _agent into
 * write tasks, keyed by parameter name, and queues read tasks for _watchlist entries whose refresh
 * counters have run out. While an SD log retrieval or firmware update is active, that job is
 * stepped directly, up to 50 steps per tick, and the round loop does not run. Otherwise the round
 * loop counts down each task's Priority, runs the due ones, removes finished or skipped tasks and
 * later fires a deferred reset. A dormant connection with a virtual serial gets simulated data,
 * and any other unusable connection state re-arms start-up.
 */
using System;
using CydeTia;
using pririVan;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace HazelnutLib2
{
	public partial class HazelnutDeviceMonitor_LANVORIA:HazelnutDeviceMonitor
	{

		/// <summary>
		/// One timer step. It drains pending configuration changes into device write tasks,
		/// schedules polls for watched values once their refresh counters run out, drives long data
		/// log, event log and firmware jobs, and runs due tasks by priority. stateInfo is not used.
		/// </summary>
		public void TimerTick(Object stateInfo)
		{
			// Keys of flushed changes whose tasks must finish within this tick. It must start
			// empty on every tick.
			Hashtable retainList = new Hashtable();


			// Ticks that fire while a previous tick is still running do nothing, so two ticks
			// never touch the task list at the same time.
			if (!_timerWorking.value)
			{
				// Raised before the try and lowered after the catch, so the flag covers the whole
				// body, including a tick that ends in an exception.
				_timerWorking.value = true;
				// Everything below shares one try. A failed cast or a null value anywhere ends the
				// rest of this tick at the catch, and the task list and flags stay exactly as they
				// were at that point.
				try
				{
					// With no connection object the tick does nothing beyond raising and lowering
					// the busy flag.
					if (_connection != null)
					{
						// Device input and output need both properties. A connection that fails
						// this test goes either to the dormant simulation branch or to the final
						// branch, which re-arms start-up.
						if (_connection.isOpen && _connection.isValid)
						{
							// _firstTick is raised by the final else branch whenever the
							// connection is not usable, so this block runs on the first good tick
							// after such a tick.
							if (_firstTick)
							{
								// First good tick after a connect: the task list is cleared so
								// tasks from an earlier session are not sent to the device.
								_tasklist.Clear();
								// Once cleared, later ticks take the change and poll branch
								// instead. The start-up tasks queued below still run in the round
								// loop later in this same tick, unless a retrieval or firmware
								// flag is set.
								_firstTick = false;
								// Both BC30 flags start each session cleared. Raw debug polling of
								// BC30_DEBUG_RAW_DATA_A stays off until raw retrieval is switched
								// on again, and a ZENDEDOR_TRIGGER_A change can queue its task
								// because that branch needs the event flag to be false.
								_retrievingBC30RawData = false;
								_bc30eventTriggered = false;
								// Firmware below 210 gets no extended log initialisation, so it is
								// marked done here. Without that, the change and poll section
								// below would never run.
								if (_connection.Firmware >= 210)
								{
									// Priority 0 makes the task due in the first round. The round
									// loop decrements it to -1, which passes the <= 0 test at
									// once.
									HazelnutDeviceMonitor_LANVORIA.InitializeXlogTask initxlogtask = new HazelnutDeviceMonitor_LANVORIA.InitializeXlogTask(this);
									initxlogtask.Priority = 0;
									if (!_tasklist.ContainsKey("INITIALIZE_XLOG"))
									{
										_tasklist.Add("INITIALIZE_XLOG", initxlogtask);
									}
								}
								else
								{
									_xLogInitialized = true;
								}
                                // Queued at every firmware level, also at Priority 0, under its
                                // own fixed key, so a second queue attempt for the same key is
                                // ignored.
                                HazelnutDeviceMonitor_LANVORIA.MiscSystemInitTask miscsysinittask = new HazelnutDeviceMonitor_LANVORIA.MiscSystemInitTask(this);
								miscsysinittask.Priority = 0;
								if (!_tasklist.ContainsKey("MISC_SYSTEM_INIT"))
								{
									_tasklist.Add("MISC_SYSTEM_INIT", miscsysinittask);
								}
							}
							else if (!_retrievingDLOG && !_retrievingDLOG2 && !_retrievingELOG && !_resetRequested && !_updatingFirmware)
							{
								// Nothing is written or polled until both general and extended log
								// initialisation have completed.
								if (_initialized && _xLogInitialized)
								{
									// auto submit pending changes
									if (_autoSubmitInterval >= 0)
									{
										// The counter falls by the tick length on each tick. With
										// _interval 500 and _autoSubmitInterval 2000 it goes 1500,
										// 1000, 500, 0 after a reload, so pending changes are
										// flushed on every fourth tick. A negative
										// _autoSubmitInterval skips this whole block.
										_autoSubmitCounter -= _interval;
										if (_autoSubmitCounter <= 0)
										{
											// The counter is reloaded before the flush, so the
											// next flush is a full interval away even when the
											// flush below throws and the tick ends early.
											_autoSubmitCounter = _autoSubmitInterval;
											if (_agent != null)
											{
												// Only the keys of the pending-change table are
												// used, copied into a plain array for the event
												// arguments.
												Hashtable changedkeys = _agent.getPendingChanges();
												string[] keys = new string[changedkeys.Keys.Count];
												changedkeys.Keys.CopyTo(keys, 0);
												changedkeys = null;
												// The key list is copied before the flush, so
												// listeners see exactly which keys went out.
												OnChangesAutoFlushed(new HazelnutDeviceMonitorChangesFlushedEventArgs(keys));
												// The changes flushed here are read back through
												// getFlushedChanges in the _saving block that
												// follows, within this same tick.
												_agent.flushPendingChanges();
											}
											// Set even when there is no agent. The block below
											// then uses _agent without a null check.
											_saving = true;
										}
									}
									// auto submit parameters
									if (_saving)
									{
										// Cleared first. It is set again below when channel swaps
										// are deferred, so they are processed on the next tick.
										_saving = false;
										// The flushed set drives the whole change section. Each
										// key is either deferred as a channel swap, or turned into
										// a task and recorded in retainList so the round loop
										// keeps running until that task finishes.
										Hashtable changedParameters = _agent.getFlushedChanges();
										// Used only as a set of deferred channel swap keys; each
										// value is an empty string.
										Hashtable changedCombis = new Hashtable();
										// This loop only reads changedParameters. The deferred
										// keys are removed after it ends, because removing entries
										// while enumerating the table's own Keys would invalidate
										// the enumerator.
										foreach (string changedkey in changedParameters.Keys)
										{
											// A channel swap flushed together with its temperature
											// or pressure channel is held back for one tick: it is
											// saved again and removed from this batch. The swap
											// task then reads channel configurations that already
											// hold the new channel data.
											if (changedkey == "CHANNEL_SWAP_A")
											{
												// For example, a batch holding CHANNEL_SWAP_A and
												// TEMPERATURE_A defers the swap, while a batch
												// holding CHANNEL_SWAP_A alone queues it in this
												// tick.
												if (changedParameters.ContainsKey("TEMPERATURE_A") || changedParameters.ContainsKey("PRESSURE_A"))
												{
													// A deferred key goes into changedCombis and not
													// into retainList, so a held-back swap does not keep
													// this tick's round loop running.
													changedCombis.Add("CHANNEL_SWAP_A", "");
													continue;
												}
											}
											if (changedkey == "CHANNEL_SWAP_B")
											{
												// Channel B is checked the same way, against
												// TEMPERATURE_B and PRESSURE_B.
												if (changedParameters.ContainsKey("TEMPERATURE_B") || changedParameters.ContainsKey("PRESSURE_B"))
												{
													changedCombis.Add("CHANNEL_SWAP_B", "");
													continue;
												}
											}
											// Every change not deferred must finish its task
											// before this tick ends; see the loop condition
											// further down.
											retainList.Add(changedkey, changedkey);
										}
										foreach (string changedkey in changedCombis.Keys)
										{
											// The value is read before Remove on the next line, so
											// the saved configuration receives the flushed value
											// of the swap.
											_agent.setSingleConfiguration(changedkey, changedParameters[changedkey], false);
											// After removal, the deferred swap does not reach the
											// typed branches below, so no swap task is queued for
											// it in this tick.
											changedParameters.Remove(changedkey);
										}
										if (changedCombis.Count > 0)
										{
											_saving = true;
										}
										// Reset once per batch, not once per key. It stays true
										// for the rest of the loop as soon as any Ethernet key has
										// been merged or has built the block task.
										bool ethInitialized = false;
										// The loop runs over a copy of the keys because the logger
										// remap code below assigns
										// changedParameters["DATA_LOGGER_ENTRIES_A"] inside it.
										// Changing a Hashtable while enumerating its own Keys
										// collection throws InvalidOperationException.
										foreach (string changedkey in new ArrayList(changedParameters.Keys))
										{
											// A newer change replaces a queued task for the same
											// key. Ethernet keys instead add their value to the
											// one shared ETHERNET_DATA_A task.
											if (_tasklist.ContainsKey(changedkey))
											{
												// Ethernet keys join a queued ETHERNET_DATA_A task.
												// Without one, the queued task for the key is removed.
												if (changedkey.StartsWith("ETHERNET") && _tasklist.ContainsKey("ETHERNET_DATA_A"))
												{
													// Reads the firmware level through
													// _agent.ParentMonitor.Connection. The cast expects
													// the same task class that the build code below
													// picks at this firmware level, 300 or above for the
													// newer one.
													if (_agent.ParentMonitor.Connection.Firmware >= 300)
													{
														SetEthernetDataTask setethernetdatatask = (SetEthernetDataTask)_tasklist["ETHERNET_DATA_A"];
														setethernetdatatask.initiateOnTheFlyChange((HazelnutParameterData)changedParameters[changedkey], changedkey);
														// Marks the Ethernet block as handled, so no second
														// ETHERNET_DATA_A task is built for further Ethernet
														// keys in this batch.
														ethInitialized = true;
													}
													else
													{
														SetEthernetDataClassicTask setethernetdataclassictask = (SetEthernetDataClassicTask)_tasklist["ETHERNET_DATA_A"];
														setethernetdataclassictask.initiateOnTheFlyChange((HazelnutParameterData)changedParameters[changedkey], changedkey);
														ethInitialized = true;
													}
												}
												else
												{
													// A task already queued under this key is dropped
													// whatever its kind, including a poll queued by the
													// watch list. The typed branches below then add the
													// replacement, so their Add calls find the key free.
													HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase task = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist[changedkey];
													_tasklist.Remove(changedkey);
												}
											}
											// Matching is on the exact runtime type, so subclasses
											// of these data types fall through every branch.
											if (changedParameters[changedkey].GetType() == typeof(HazelnutChannelData))
											{
												HazelnutChannelData hazelnutchanneldata = (HazelnutChannelData)changedParameters[changedkey];
												//Saves changed config
												_agent.setSingleConfiguration(changedkey, hazelnutchanneldata, false);
												// Firmware below 305 uses the older task variants,
												// and 305 and later use the "New" ones. The same
												// split recurs throughout.
												if (_connection.Firmware < 305)
												{
													HazelnutDeviceMonitor_LANVORIA.SetChannelConfigurationTask task = new HazelnutDeviceMonitor_LANVORIA.SetChannelConfigurationTask(changedkey, hazelnutchanneldata, this);
													// Priority 5 puts configuration writes after
													// start-up tasks at 0 and process data reads at 2,
													// and ahead of measuring writes at 10 and polls at
													// 25.
													task.Priority = 5;
													// Hashtable.Add throws on a duplicate key. Any
													// exception ends the tick through the outer catch,
													// and later changes in the batch are not queued.
													_tasklist.Add(changedkey, task);
												}
												else
												{
													// From firmware 305 the New variant is queued under
													// the same key and with the same priority.
													HazelnutDeviceMonitor_LANVORIA.SetNewChannelConfigurationTask task = new HazelnutDeviceMonitor_LANVORIA.SetNewChannelConfigurationTask(changedkey, hazelnutchanneldata, this);
													task.Priority = 5;
													_tasklist.Add(changedkey, task);
												}
											}
											else if (changedParameters[changedkey].GetType() == typeof(HazelnutPulseInputChannelData))
											{
												HazelnutPulseInputChannelData hazelnutpulseinputchanneldata = (HazelnutPulseInputChannelData)changedParameters[changedkey];
												// A char-line trigger writes under the trigger key,
												// but it saves the data under the channel key with
												// the "WRITE_CHARLINE_TRIGGER_A_" prefix removed.
												if (changedkey.StartsWith("WRITE_CHARLINE_TRIGGER_A"))
												{
													// The task gets a clone, so the saved configuration
													// and the queued write do not share one object.
													HazelnutDeviceMonitor_LANVORIA.SetNewPulseInputChannelCharLineTask task = new HazelnutDeviceMonitor_LANVORIA.SetNewPulseInputChannelCharLineTask(changedkey, hazelnutpulseinputchanneldata.Clone(), this);
													// The char-line write has no firmware split; the
													// same task class is queued at every firmware level.
													task.Priority = 5;
													_tasklist.Add(changedkey, task);
													// Replace removes the prefix wherever it occurs, so
													// a key WRITE_CHARLINE_TRIGGER_A_X is saved as X. A
													// key equal to WRITE_CHARLINE_TRIGGER_A with no
													// trailing underscore keeps its full name.
													_agent.setSingleConfiguration(changedkey.Replace("WRITE_CHARLINE_TRIGGER_A_", ""), hazelnutpulseinputchanneldata, false);
												}
												else
												{
													//Saves changed config
													_agent.setSingleConfiguration(changedkey, hazelnutpulseinputchanneldata, false);
													if (_connection.Firmware < 305)
													{
														HazelnutDeviceMonitor_LANVORIA.SetPulseInputChannelConfigurationTask task = new HazelnutDeviceMonitor_LANVORIA.SetPulseInputChannelConfigurationTask(changedkey, hazelnutpulseinputchanneldata, this);
														task.Priority = 5;
														_tasklist.Add(changedkey, task);
													}
													else
													{
														HazelnutDeviceMonitor_LANVORIA.SetNewPulseInputChannelConfigurationTask task = new HazelnutDeviceMonitor_LANVORIA.SetNewPulseInputChannelConfigurationTask(changedkey, hazelnutpulseinputchanneldata, this);
														task.Priority = 5;
														_tasklist.Add(changedkey, task);
													}
												}

											}
											else if (changedParameters[changedkey].GetType() == typeof(HazelnutParameterData))
											{
												HazelnutParameterData hazelnutparameterdata = (HazelnutParameterData)changedParameters[changedkey];
												// Fetched before setSingleConfiguration runs below.
												// The unit, precision and display unit remap blocks
												// take the previous value from this object.
												HazelnutParameterData oldData = _agent.getSingleParameter(changedkey);
												//Saves changed config
												if (changedkey != "SYNC_SYSTEM_CLOCK_TRIGGER_A" && changedkey != "SYNC_SYSTEM_TIMEZONE_TRIGGER_A" && changedkey != "BLUEBOX2_BIT_TRIGGER_A" && !changedkey.StartsWith("WRITE_CHARLINE_TRIGGER_A") && changedkey != "RESET_DIGITAL_INTEGRATOR_TRIGGER_A")
												{
													// Every key except the clock, time zone and bit-test
													// triggers, the char-line triggers and the digital
													// integrator reset trigger is saved here. Those
													// triggers only start a task and are not kept as
													// configuration.
													_agent.setSingleConfiguration(changedkey, hazelnutparameterdata, false);
												}
												// Only device parameters are written with a generic
												// parameter task. System parameters are handled by
												// the named cases in the else branch.
												if (!hazelnutparameterdata.SystemParameter)
												{
													if (_connection.Firmware < 305)
													{
														HazelnutDeviceMonitor_LANVORIA.SetParameterDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetParameterDataTask(changedkey, hazelnutparameterdata, this);
														task.Priority = 5;
														_tasklist.Add(changedkey, task);
													}
													else
													{
														HazelnutDeviceMonitor_LANVORIA.SetNewParameterDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetNewParameterDataTask(changedkey, hazelnutparameterdata, this);
														task.Priority = 5;
														_tasklist.Add(changedkey, task);
													}
													// ChannelSwap

													if (changedkey.StartsWith("CHANNEL_SWAP"))
													{
														// The last two characters give the channel suffix.
														// For example, CHANNEL_SWAP_A gives "_A", which
														// forms TEMPERATURE_A and PRESSURE_A.
														string channel = changedkey.Substring(changedkey.Length - 2, 2);
														HazelnutChannelData tempK1 = (HazelnutChannelData)_agent.getSingleConfiguration("TEMPERATURE" + channel);
														HazelnutChannelData pressureK1 = (HazelnutChannelData)_agent.getSingleConfiguration("PRESSURE" + channel);
														// The configured channels supply the true indices,
														// and the watched copies are repointed so that
														// polling reads the swapped hardware channel.
														HazelnutChannelData tempK2 = (HazelnutChannelData)_watchlist["TEMPERATURE" + channel];
														// The watched copies are fetched with the Hashtable
														// indexer, which gives null for a missing key. The
														// index assignments below then throw, and the outer
														// catch ends the tick.
														HazelnutChannelData pressureK2 = (HazelnutChannelData)_watchlist["PRESSURE" + channel];
														// A value of 0 means not swapped: temperature reads
														// its own channel and pressure is virtual. Any other
														// value crosses the indices.
														if (Misc.NotNullInt(hazelnutparameterdata.CurrentValue) == 0)
														{
															if (_connection.Firmware < 305)
															{
																// The fourth argument is false on this path and true
																// on the crossed path below. Both firmware variants
																// take the configured channels, not the watched
																// copies.
																HazelnutDeviceMonitor_LANVORIA.SetChannelSwapTask channelswaptask = new HazelnutDeviceMonitor_LANVORIA.SetChannelSwapTask(changedkey + "_TASK", tempK1, pressureK1, false, this);
																channelswaptask.Priority = 5;
																// The swap task is keyed with a _TASK suffix, such
																// as CHANNEL_SWAP_A_TASK, so it sits beside the
																// parameter write already queued under
																// CHANNEL_SWAP_A.
																_tasklist.Add(changedkey + "_TASK", channelswaptask);
															}
															else
															{
																HazelnutDeviceMonitor_LANVORIA.SetNewChannelSwapTask channelswaptask = new HazelnutDeviceMonitor_LANVORIA.SetNewChannelSwapTask(changedkey + "_TASK", tempK1, pressureK1, false, this);
																channelswaptask.Priority = 5;
																_tasklist.Add(changedkey + "_TASK", channelswaptask);
															}
															// The watch entries change at once, before either
															// task has run, so the next polls of TEMPERATURE and
															// PRESSURE already use the new indices.
															tempK2.ChannelIndex = tempK1.TrueIndex;
															tempK2.Virtual = false;
															pressureK2.ChannelIndex = pressureK1.TrueIndex;
															pressureK2.Virtual = true;
														}
														else
														{
															if (_connection.Firmware < 305)
															{
																HazelnutDeviceMonitor_LANVORIA.SetChannelSwapTask channelswaptask = new HazelnutDeviceMonitor_LANVORIA.SetChannelSwapTask(changedkey + "_TASK", tempK1, pressureK1, true, this);
																channelswaptask.Priority = 5;
																_tasklist.Add(changedkey + "_TASK", channelswaptask);
															}
															else
															{
																HazelnutDeviceMonitor_LANVORIA.SetNewChannelSwapTask channelswaptask = new HazelnutDeviceMonitor_LANVORIA.SetNewChannelSwapTask(changedkey + "_TASK", tempK1, pressureK1, true, this);
																channelswaptask.Priority = 5;
																_tasklist.Add(changedkey + "_TASK", channelswaptask);
															}
															// For example, with TrueIndex 3 for temperature and
															// 4 for pressure, the watched temperature entry is
															// now polled on index 4 and the pressure entry on
															// index 3.
															tempK2.ChannelIndex = pressureK1.TrueIndex;
															tempK2.Virtual = true;
															pressureK2.ChannelIndex = tempK1.TrueIndex;
															pressureK2.Virtual = false;
														}
													}
													// Data Logger
													if (changedkey.StartsWith("VOLUMETRIC_FLOW_CALCULATION_UNIT"))
													{
														// Both values are converted with Convert.ToInt32, so
														// a null value becomes 0 and that case is handled
														// like unit 0.
														int oldValue = Convert.ToInt32(oldData.CurrentValue);
														int newValue = Convert.ToInt32(hazelnutparameterdata.CurrentValue);
														// The stored logger 1 entries form the base list.
														// They are read from _agent under the _A key even
														// when the changed unit belongs to channel B.
														HazelnutDataLoggerEntries entries = _agent.getSingleDataLoggerEntries("DATA_LOGGER_ENTRIES_A");
														// When the logger 2 object or its entry list is
														// null, entries stays the logger 1 list alone.
														HazelnutDataLoggerEntries entries2 = _agent.getSingleDataLoggerEntries("DATA_LOGGER_2_ENTRIES_A");
														// Logger 2 entries are merged in when present, so
														// signal codes in both loggers are remapped
														// together.
														if (entries2 != null && entries2.DataLoggerEntries != null)
														{
															entries = Utils.MergeDataLoggerEntries(entries, entries2);
														}
														// Entries changed in the same flush take priority
														// over the stored ones, so the user's edits are
														// remapped instead of being lost.
														if (changedParameters.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															entries = (HazelnutDataLoggerEntries)changedParameters["DATA_LOGGER_ENTRIES_A"];
														}
														// Each old code maps to the new code in the same
														// slot, so oldId goes to newId, oldId2 to newId2,
														// and so on. -1 marks a slot that was never set, for
														// a value outside 0 to 4.
														int oldId = -1;
														int oldId2 = -1;
														int oldId3 = -1;
														int oldId4 = -1;
														int oldId5 = -1;
														int newId = -1;
														int newId2 = -1;
														int newId3 = -1;
														int newId4 = -1;
														int newId5 = -1;
														// Units 0 and 3 share one code set, as do 1 and 4,
														// so a change between 0 and 3 leaves the codes as
														// they are. Unit 2 uses a separate set.
														if (changedkey.EndsWith("_A"))
														{
															// Channel A and channel B use separate code tables.
															// A key that ends in neither suffix leaves all ten
															// slots at -1.
															if (oldValue == 0)
															{
																oldId3 = 217094;
																oldId4 = 217089;
																oldId = 217100;
																oldId2 = 217088;
																oldId5 = 217090;
															}
															else if (oldValue == 1)
															{
																oldId3 = 217108;
																oldId4 = 233490;
																oldId = 217100;
																oldId2 = 217088;
																oldId5 = 217090;
															}
															else if (oldValue == 2)
															{
																oldId3 = 196614;
																oldId4 = 196609;
																oldId = 196620;
																oldId2 = 196608;
																oldId5 = 196610;
															}
															else if (oldValue == 3)
															{
																oldId3 = 217094;
																oldId4 = 217089;
																oldId = 217100;
																oldId2 = 217088;
																oldId5 = 217090;
															}
															else if (oldValue == 4)
															{
																oldId3 = 217108;
																oldId4 = 233490;
																oldId = 217100;
																oldId2 = 217088;
																oldId5 = 217090;
															}
															// The new codes come from the same table, chosen by
															// newValue. For example, unit 0 to unit 2 on channel
															// A replaces all five codes, so an entry logging the
															// unit 0 third code is renamed to the unit 2 third
															// code.
															if (newValue == 0)
															{
																newId3 = 217094;
																newId4 = 217089;
																newId = 217100;
																newId2 = 217088;
																newId5 = 217090;
															}
															else if (newValue == 1)
															{
																newId3 = 217108;
																newId4 = 233490;
																newId = 217100;
																newId2 = 217088;
																newId5 = 217090;
															}
															else if (newValue == 2)
															{
																newId3 = 196614;
																newId4 = 196609;
																newId = 196620;
																newId2 = 196608;
																newId5 = 196610;
															}
															else if (newValue == 3)
															{
																newId3 = 217094;
																newId4 = 217089;
																newId = 217100;
																newId2 = 217088;
																newId5 = 217090;
															}
															else if (newValue == 4)
															{
																newId3 = 217108;
																newId4 = 233490;
																newId = 217100;
																newId2 = 217088;
																newId5 = 217090;
															}
														}
														else if (changedkey.EndsWith("_B"))
														{
															if (oldValue == 0)
															{
																oldId3 = 221190;
																oldId4 = 221185;
																oldId = 221196;
																oldId2 = 221184;
																oldId5 = 221186;
															}
															else if (oldValue == 1)
															{
																oldId3 = 221204;
																oldId4 = 237586;
																oldId = 221196;
																oldId2 = 221184;
																oldId5 = 221186;
															}
															else if (oldValue == 2)
															{
																oldId3 = 196870;
																oldId4 = 196865;
																oldId = 196876;
																oldId2 = 196864;
																oldId5 = 196866;
															}
															else if (oldValue == 3)
															{
																oldId3 = 221190;
																oldId4 = 221185;
																oldId = 221196;
																oldId2 = 221184;
																oldId5 = 221186;
															}
															else if (oldValue == 4)
															{
																oldId3 = 221204;
																oldId4 = 237586;
																oldId = 221196;
																oldId2 = 221184;
																oldId5 = 221186;
															}
															if (newValue == 0)
															{
																newId3 = 221190;
																newId4 = 221185;
																newId = 221196;
																newId2 = 221184;
																newId5 = 221186;
															}
															else if (newValue == 1)
															{
																newId3 = 221204;
																newId4 = 237586;
																newId = 221196;
																newId2 = 221184;
																newId5 = 221186;
															}
															else if (newValue == 2)
															{
																newId3 = 196870;
																newId4 = 196865;
																newId = 196876;
																newId2 = 196864;
																newId5 = 196866;
															}
															else if (newValue == 3)
															{
																newId3 = 221190;
																newId4 = 221185;
																newId = 221196;
																newId2 = 221184;
																newId5 = 221186;
															}
															else if (newValue == 4)
															{
																newId3 = 221204;
																newId4 = 237586;
																newId = 221196;
																newId2 = 221184;
																newId5 = 221186;
															}
														}
														// Firmware modifies the pictures, so we make it here as well
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in DataLogger.getRuntimeDataLoggerEntries())
														{
															// ToString("X8") gives eight upper-case hex digits
															// with no prefix, so a code of 255 compares as
															// 000000FF. A slot left at -1 formats as FFFFFFFF.
															if (hazelnutloggerentry.SignalCode == newId2.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId3.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId4.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId5.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId.ToString("X8"))
															{
																DataLogger.updateDataLogger(hazelnutloggerentry.SignalCode, 0);
															}
														}
														// The second pass renames old codes to new ones. The
														// if-else chain changes each runtime entry at most
														// once per pass.
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in DataLogger.getRuntimeDataLoggerEntries())
														{
															// Runtime codes are compared with a "0x" prefix,
															// while stored entries use plain eight-digit hex.
															// The clearing pass above uses the unprefixed form.
															if (hazelnutloggerentry.SignalCode == "0x" + oldId.ToString("X8"))
															{
																// Renamed runtime codes keep the 0x prefix they were
																// matched with.
																hazelnutloggerentry.SignalCode = "0x" + newId.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId2.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId2.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId3.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId3.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId4.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId4.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId5.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId5.ToString("X8");
															}
														}
														// Raised after both runtime passes, so listeners see
														// the renamed runtime codes. The stored entries are
														// processed after this event.
														DataLogger.TriggerDataLoggerUpdatedEvent(new HazelnutDataLoggerUpdatedEventArgs(DateTime.Now, "DL_UPDATE_TRIGGERED", ""));
														// check if any old parameter is logged. If so, log new parameter
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in entries.DataLoggerEntries)
														{
															// A stored entry already logging a new code is
															// emptied (code 00000000, interval 0) before old
															// codes are renamed, so each signal is logged at
															// most once.
															if (hazelnutloggerentry.SignalCode == newId2.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId3.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId4.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId5.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "00000000";
																hazelnutloggerentry.Interval = 0;
																continue;
															}
														}
														// Runs after the clearing pass has finished, so an
														// entry renamed here is not cleared again in the
														// same block.
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in entries.DataLoggerEntries)
														{
															if (hazelnutloggerentry.SignalCode == oldId.ToString("X8"))
															{
																// Stored codes are written without a prefix, in the
																// same X8 form used for the comparison.
																hazelnutloggerentry.SignalCode = newId.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId2.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId2.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId3.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId3.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId4.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId4.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId5.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId5.ToString("X8");
															}
														}
														if (changedParameters.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															// The flushed logger entries are replaced with an
															// empty string. Their contents are sent by the
															// direct task below, and the empty value then
															// matches none of the typed branches when the loop
															// reaches this key.
															changedParameters["DATA_LOGGER_ENTRIES_A"] = "";
														}
														// send out changed data to UI
														OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs(changedkey, hazelnutparameterdata, false));
														// and setup task to transfer the loggerentries
														HazelnutDeviceMonitor_LANVORIA.SetDataLoggerEntriesTask task = new HazelnutDeviceMonitor_LANVORIA.SetDataLoggerEntriesTask(changedkey, entries, this);
														task.Priority = 5;
														// A queued logger entries write would send the list
														// from before the remap, so it is removed.
														if (_tasklist.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase t = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist["DATA_LOGGER_ENTRIES_A"];
															_tasklist.Remove("DATA_LOGGER_ENTRIES_A");
														}
														// The logger entries are written synchronously,
														// outside the priority queue, so the device holds
														// the remapped list before anything else runs.
														while (!task.Finished) // make transfer directly!
														{
															// There is no step limit. The loop ends only when
															// the task reports Finished, and an exception from
															// doSomeWork ends the tick through the outer catch.
															task.doSomeWork();
														}
														// With an _interval of 500, a counter of 3000
														// reaches 0 on the sixth polling tick, 2500 to 0,
														// and that tick queues the read.
														if (_watchlist.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															((HazelnutDataLoggerEntries)_watchlist["DATA_LOGGER_ENTRIES_A"]).RefreshCounter = 3000; // wait 3 seconds before watching again
														}
													}
													// CheckIfModifiedFirmwarePrecisionUnit
													if (changedkey.StartsWith("VOLUMETRIC_FLOW_PRECISION"))
													{
														// The precision block uses the same five slots and
														// remap passes as the calculation unit block. Only
														// the way the old and new code sets are chosen
														// differs.
														int oldId = -1;
														int oldId2 = -1;
														int oldId3 = -1;
														int oldId4 = -1;
														int oldId5 = -1;
														int newId = -1;
														int newId2 = -1;
														int newId3 = -1;
														int newId4 = -1;
														int newId5 = -1;

														int oldValue = Convert.ToInt32(oldData.CurrentValue);
														int newValue = Convert.ToInt32(hazelnutparameterdata.CurrentValue);
														// By the code: when the stored precision was 1, the
														// old codes follow the display unit and the new
														// codes are the set used for calculation unit 2. For
														// any other old precision the two roles swap, and
														// the display unit picks the new codes.
														if (changedkey.EndsWith("_A"))
														{
															// A precision value of 1 is handled like unit 2's
															// code set. Leaving it takes the display unit to
															// choose between the two other sets: 0 or 2 gives
															// one set, and 1 or 3 the other.
															if (oldValue == 1)
															{
																// The display unit is read from modified parameters,
																// so an unsaved display unit change is honoured.
																oldValue = Convert.ToInt32(_agent.getSingleModifiedParameter("VOLUMETRIC_FLOW_DISPLAY_UNIT_A").CurrentValue);

																// oldValue now holds the display unit, not the
																// precision. A display unit outside 0 to 3 leaves
																// all old slots at -1.
																if (oldValue == 0 || oldValue == 2)
																{
																	oldId3 = 217094;
																	oldId4 = 217089;
																	oldId = 217100;
																	oldId2 = 217088;
																	oldId5 = 217090;
																}
																else if (oldValue == 1 || oldValue == 3)
																{
																	oldId3 = 217108;
																	oldId4 = 233490;
																	oldId = 217100;
																	oldId2 = 217088;
																	oldId5 = 217090;
																}
																// These are the same five numbers that calculation
																// unit 2 uses on channel A.
																newId3 = 196614;
																newId4 = 196609;
																newId = 196620;
																newId2 = 196608;
																newId5 = 196610;
															}
															else
															{
																// newValue is replaced by the display unit, so the
																// value converted from the changed precision plays
																// no part in the choice on this path.
																newValue = Convert.ToInt32(_agent.getSingleModifiedParameter("VOLUMETRIC_FLOW_DISPLAY_UNIT_A").CurrentValue);

																oldId3 = 196614;
																oldId4 = 196609;
																oldId = 196620;
																oldId2 = 196608;
																oldId5 = 196610;

																if (newValue == 0 || newValue == 2)
																{
																	newId3 = 217094;
																	newId4 = 217089;
																	newId = 217100;
																	newId2 = 217088;
																	newId5 = 217090;
																}
																else if (newValue == 1 || newValue == 3)
																{
																	newId3 = 217108;
																	newId4 = 233490;
																	newId = 217100;
																	newId2 = 217088;
																	newId5 = 217090;
																}
															}
														}
														else if (changedkey.EndsWith("_B"))
														{
															// Channel B makes the same choice, using
															// VOLUMETRIC_FLOW_DISPLAY_UNIT_B and the B code
															// tables.
															if (oldValue == 1)
															{
																oldValue = Convert.ToInt32(_agent.getSingleModifiedParameter("VOLUMETRIC_FLOW_DISPLAY_UNIT_B").CurrentValue);

																if (oldValue == 0 || oldValue == 2)
																{
																	oldId3 = 221190;
																	oldId4 = 221185;
																	oldId = 221196;
																	oldId2 = 221184;
																	oldId5 = 221186;
																}
																else if (oldValue == 1 || oldValue == 3)
																{
																	oldId3 = 221204;
																	oldId4 = 237586;
																	oldId = 221196;
																	oldId2 = 221184;
																	oldId5 = 221186;
																}
																newId3 = 196870;
																newId4 = 196865;
																newId = 196876;
																newId2 = 196864;
																newId5 = 196866;
															}
															else
															{
																newValue = Convert.ToInt32(_agent.getSingleModifiedParameter("VOLUMETRIC_FLOW_DISPLAY_UNIT_B").CurrentValue);

																oldId3 = 196870;
																oldId4 = 196865;
																oldId = 196876;
																oldId2 = 196864;
																oldId5 = 196866;

																if (newValue == 0 || newValue == 2)
																{
																	newId3 = 221190;
																	newId4 = 221185;
																	newId = 221196;
																	newId2 = 221184;
																	newId5 = 221186;
																}
																else if (newValue == 1 || newValue == 3)
																{
																	newId3 = 221204;
																	newId4 = 237586;
																	newId = 221196;
																	newId2 = 221184;
																	newId5 = 221186;
																}
															}
														}
														// The logger entries are gathered the same way as in
														// the calculation unit block, but here after the
														// codes have been chosen.
														HazelnutDataLoggerEntries entries = _agent.getSingleDataLoggerEntries("DATA_LOGGER_ENTRIES_A");
														HazelnutDataLoggerEntries entries2 = _agent.getSingleDataLoggerEntries("DATA_LOGGER_2_ENTRIES_A");
														if (entries2 != null && entries2.DataLoggerEntries != null)
														{
															entries = Utils.MergeDataLoggerEntries(entries, entries2);
														}
														if (changedParameters.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															entries = (HazelnutDataLoggerEntries)changedParameters["DATA_LOGGER_ENTRIES_A"];
														}
														// Firmware modifies the pictures, so we make it here as well
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in DataLogger.getRuntimeDataLoggerEntries())
														{
															// This or-chain lists the new codes in a different
															// order from the other blocks. Equality tests joined
															// by or give the same result in any order.
															if (hazelnutloggerentry.SignalCode == newId5.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId2.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId3.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId4.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId.ToString("X8"))
															{
																DataLogger.updateDataLogger(hazelnutloggerentry.SignalCode, 0);
															}
														}
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in DataLogger.getRuntimeDataLoggerEntries())
														{
															if (hazelnutloggerentry.SignalCode == "0x" + oldId.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId2.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId2.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId3.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId3.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId4.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId4.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId5.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId5.ToString("X8");
															}
														}
														DataLogger.TriggerDataLoggerUpdatedEvent(new HazelnutDataLoggerUpdatedEventArgs(DateTime.Now, "DL_UPDATE_TRIGGERED", ""));
														// check if any old parameter is logged. If so, log new parameter
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in entries.DataLoggerEntries)
														{
															if (hazelnutloggerentry.SignalCode == newId2.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId3.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId4.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId5.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "00000000";
																hazelnutloggerentry.Interval = 0;
																continue;
															}
														}
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in entries.DataLoggerEntries)
														{
															if (hazelnutloggerentry.SignalCode == oldId.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId2.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId2.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId3.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId3.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId4.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId4.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId5.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId5.ToString("X8");
															}
														}
														if (changedParameters.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															changedParameters["DATA_LOGGER_ENTRIES_A"] = "";
														}
														// send out changed data to UI
														OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs(changedkey, hazelnutparameterdata, false));
														// and setup task to transfer the loggerentries
														HazelnutDeviceMonitor_LANVORIA.SetDataLoggerEntriesTask task = new HazelnutDeviceMonitor_LANVORIA.SetDataLoggerEntriesTask(changedkey, entries, this);
														task.Priority = 5;
														if (_tasklist.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase t = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist["DATA_LOGGER_ENTRIES_A"];
															_tasklist.Remove("DATA_LOGGER_ENTRIES_A");
														}
														// Synchronous like the unit block's transfer. The
														// loop does not reach the next changed key until
														// this write has finished.
														while (!task.Finished) // make transfer directly!
														{
															task.doSomeWork();
														}
														if (_watchlist.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															((HazelnutDataLoggerEntries)_watchlist["DATA_LOGGER_ENTRIES_A"]).RefreshCounter = 3000; // wait 3 seconds before watching again
														}
													}
													// Data Logger - display unit
													if (changedkey.StartsWith("VOLUMETRIC_FLOW_DISPLAY_UNIT"))
													{
														// Both values come from Convert.ToInt32, so a null
														// stored display unit counts as 0 and falls into the
														// first pair.
														int oldValue = Convert.ToInt32(oldData.CurrentValue);
														int newValue = Convert.ToInt32(hazelnutparameterdata.CurrentValue);
														HazelnutDataLoggerEntries entries = _agent.getSingleDataLoggerEntries("DATA_LOGGER_ENTRIES_A");
														HazelnutDataLoggerEntries entries2 = _agent.getSingleDataLoggerEntries("DATA_LOGGER_2_ENTRIES_A");
														if (entries2 != null && entries2.DataLoggerEntries != null)
														{
															entries = Utils.MergeDataLoggerEntries(entries, entries2);
														}
														if (changedParameters.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															entries = (HazelnutDataLoggerEntries)changedParameters["DATA_LOGGER_ENTRIES_A"];
														}
														int oldId = -1;
														int oldId2 = -1;
														int oldId3 = -1;
														int oldId4 = -1;
														int oldId5 = -1;
														int newId = -1;
														int newId2 = -1;
														int newId3 = -1;
														int newId4 = -1;
														int newId5 = -1;
														if (changedkey.EndsWith("_A"))
														{
															// Display units pair as 0 with 2 and 1 with 3.
															// Moving within a pair maps each code to itself.
															if (oldValue == 0 || oldValue == 2)
															{
																oldId3 = 217094;
																oldId4 = 217089;
																oldId = 217100;
																oldId2 = 217088;
																oldId5 = 217090;
															}
															else if (oldValue == 1 || oldValue == 3)
															{
																oldId3 = 217108;
																oldId4 = 233490;
																oldId = 217100;
																oldId2 = 217088;
																oldId5 = 217090;
															}
															// In the A tables, the first, second and fifth codes
															// are the same numbers for both pairs; only the
															// third and fourth codes differ.
															if (newValue == 0 || newValue == 2)
															{
																newId3 = 217094;
																newId4 = 217089;
																newId = 217100;
																newId2 = 217088;
																newId5 = 217090;
															}
															else if (newValue == 1 || newValue == 3)
															{
																newId3 = 217108;
																newId4 = 233490;
																newId = 217100;
																newId2 = 217088;
																newId5 = 217090;
															}
														}
														else if (changedkey.EndsWith("_B"))
														{
															if (oldValue == 0 || oldValue == 2)
															{
																oldId3 = 221190;
																oldId4 = 221185;
																oldId = 221196;
																oldId2 = 221184;
																oldId5 = 221186;
															}
															else if (oldValue == 1 || oldValue == 3)
															{
																oldId3 = 221204;
																oldId4 = 237586;
																oldId = 221196;
																oldId2 = 221184;
																oldId5 = 221186;
															}
															if (newValue == 0 || newValue == 2)
															{
																newId3 = 221190;
																newId4 = 221185;
																newId = 221196;
																newId2 = 221184;
																newId5 = 221186;
															}
															else if (newValue == 1 || newValue == 3)
															{
																newId3 = 221204;
																newId4 = 237586;
																newId = 221196;
																newId2 = 221184;
																newId5 = 221186;
															}
														}
														// Firmware modifies the pictures, so we make it here as well
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in DataLogger.getRuntimeDataLoggerEntries())
														{
															if (hazelnutloggerentry.SignalCode == newId.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId2.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId3.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId4.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId5.ToString("X8"))
															{
																DataLogger.updateDataLogger(hazelnutloggerentry.SignalCode, 0);
															}
														}
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in DataLogger.getRuntimeDataLoggerEntries())
														{
															if (hazelnutloggerentry.SignalCode == "0x" + oldId.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId2.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId2.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId3.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId3.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId4.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId4.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == "0x" + oldId5.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "0x" + newId5.ToString("X8");
															}
														}
														DataLogger.TriggerDataLoggerUpdatedEvent(new HazelnutDataLoggerUpdatedEventArgs(DateTime.Now, "DL_UPDATE_TRIGGERED", ""));
														// check if any old parameter is logged. If so, log new parameter
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in entries.DataLoggerEntries)
														{
															if (hazelnutloggerentry.SignalCode == newId.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId2.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId3.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId4.ToString("X8") ||
																hazelnutloggerentry.SignalCode == newId5.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = "00000000";
																hazelnutloggerentry.Interval = 0;
															}
														}
														foreach (HazelnutDataLoggerEntry hazelnutloggerentry in entries.DataLoggerEntries)
														{
															if (hazelnutloggerentry.SignalCode == oldId.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId2.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId2.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId3.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId3.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId4.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId4.ToString("X8");
															}
															else if (hazelnutloggerentry.SignalCode == oldId5.ToString("X8"))
															{
																hazelnutloggerentry.SignalCode = newId5.ToString("X8");
															}
														}
														if (changedParameters.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															changedParameters["DATA_LOGGER_ENTRIES_A"] = "";
														}
														// send out changed data to UI
														OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs(changedkey, hazelnutparameterdata, false));
														// and setup task to transfer the loggerentries
														HazelnutDeviceMonitor_LANVORIA.SetDataLoggerEntriesTask task = new HazelnutDeviceMonitor_LANVORIA.SetDataLoggerEntriesTask(changedkey, entries, this);
														task.Priority = 5;
														if (_tasklist.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase t = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist["DATA_LOGGER_ENTRIES_A"];
															_tasklist.Remove("DATA_LOGGER_ENTRIES_A");
														}
														// Unit, precision and display unit changes can each
														// trigger such a direct logger write in one batch.
														// The writes run one after another as the loop
														// reaches each key.
														while (!task.Finished) // make transfer directly!
														{
															task.doSomeWork();
														}
														if (_watchlist.ContainsKey("DATA_LOGGER_ENTRIES_A"))
														{
															((HazelnutDataLoggerEntries)_watchlist["DATA_LOGGER_ENTRIES_A"]).RefreshCounter = 3000; // wait 3 seconds before watching again
														}
													}
													// Reinitialize 1201 limits on pac switch ?
													if (changedkey == "PAC_TYPE_SELECTION_A")
													{
														// Priority 10 lets the reinitialisation run five
														// rounds after the priority 5 writes of the same
														// batch, including the PAC_TYPE_SELECTION_A write
														// queued above.
														HazelnutDeviceMonitor_LANVORIA.ReInitialize1201LimitsTask reinittask = new HazelnutDeviceMonitor_LANVORIA.ReInitialize1201LimitsTask(this);
														reinittask.Priority = 10;
														_tasklist.Add("PAC_TYPE_SELECTION_REINIT", reinittask);
													}
													// Sanity check for exact2460 density with gasunit
													if (changedkey.StartsWith("VOLUMETRIC_FLOW_SENSOR_TYPE_A"))
													{
														// The A check requires a decimal value and the B
														// check below an int value. A value of 1 in any
														// other boxed type is skipped.
														if (hazelnutparameterdata.CurrentValue != null && hazelnutparameterdata.CurrentValue.GetType() == typeof(decimal) && Convert.ToInt32(hazelnutparameterdata.CurrentValue) == 1)
														{
															// The returned object is changed and handed straight
															// to the write task. No setSingleConfiguration call
															// is made for the density.
															HazelnutParameterData dens = _agent.getSingleParameter("VOLUMETRIC_FLOW_SENSOR_DENSITY_A");
															if (dens != null)
															{
																// The density is forced only when no write for it is
																// already queued, so an explicit density change in
																// the same batch is not replaced.
																if (!_tasklist.ContainsKey("VOLUMETRIC_FLOW_SENSOR_DENSITY_A"))
																{
																	dens.CurrentValue = 12000;
																	if (_connection.Firmware < 305)
																	{
																		HazelnutDeviceMonitor_LANVORIA.SetParameterDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetParameterDataTask("VOLUMETRIC_FLOW_SENSOR_DENSITY_A", dens, this);
																		task.Priority = 5;
																		_tasklist.Add("VOLUMETRIC_FLOW_SENSOR_DENSITY_A", task);
																	}
																	else
																	{
																		HazelnutDeviceMonitor_LANVORIA.SetNewParameterDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetNewParameterDataTask("VOLUMETRIC_FLOW_SENSOR_DENSITY_A", dens, this);
																		task.Priority = 5;
																		_tasklist.Add("VOLUMETRIC_FLOW_SENSOR_DENSITY_A", task);
																	}
																}
															}
														}
													}
													// Sanity check for exact2460 density with gasunit
													if (changedkey.StartsWith("VOLUMETRIC_FLOW_SENSOR_TYPE_B"))
													{
														if (hazelnutparameterdata.CurrentValue != null && hazelnutparameterdata.CurrentValue.GetType() == typeof(int) && Convert.ToInt32(hazelnutparameterdata.CurrentValue) == 1)
														{
															HazelnutParameterData dens = _agent.getSingleParameter("VOLUMETRIC_FLOW_SENSOR_DENSITY_B");
															if (dens != null)
															{
																if (!_tasklist.ContainsKey("VOLUMETRIC_FLOW_SENSOR_DENSITY_B"))
																{
																	dens.CurrentValue = 12000;
																	if (_connection.Firmware < 305)
																	{
																		HazelnutDeviceMonitor_LANVORIA.SetParameterDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetParameterDataTask("VOLUMETRIC_FLOW_SENSOR_DENSITY_B", dens, this);
																		task.Priority = 5;
																		_tasklist.Add("VOLUMETRIC_FLOW_SENSOR_DENSITY_B", task);
																	}
																	else
																	{
																		HazelnutDeviceMonitor_LANVORIA.SetNewParameterDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetNewParameterDataTask("VOLUMETRIC_FLOW_SENSOR_DENSITY_B", dens, this);
																		task.Priority = 5;
																		_tasklist.Add("VOLUMETRIC_FLOW_SENSOR_DENSITY_B", task);
																	}
																}
															}
														}
													}
												}
												else
												{
													// Nickname
													if (changedkey.StartsWith("NICKNAME"))
													{
														// Nickname writes split at firmware 306, one level
														// above most other writes in this loop.
														if (_connection.Firmware < 306)
														{
															HazelnutDeviceMonitor_LANVORIA.SetNicknameTask nicktask = new HazelnutDeviceMonitor_LANVORIA.SetNicknameTask(changedkey, hazelnutparameterdata, this);
															nicktask.Priority = 5;
															_tasklist.Add(changedkey, nicktask);
														}
														else
														{
															HazelnutDeviceMonitor_LANVORIA.SetNewNicknameTask nicktask = new HazelnutDeviceMonitor_LANVORIA.SetNewNicknameTask(changedkey, hazelnutparameterdata, this);
															nicktask.Priority = 5;
															_tasklist.Add(changedkey, nicktask);
														}
													}
													// ServicePin
													if (changedkey == "SRVPIN")
													{
														// SetPinTask takes 1 for the service PIN and 2 for
														// the OEM PIN as its third argument. PIN writes have
														// no firmware split.
														HazelnutDeviceMonitor_LANVORIA.SetPinTask pintask = new HazelnutDeviceMonitor_LANVORIA.SetPinTask(changedkey, hazelnutparameterdata, 1, this);
														pintask.Priority = 5;
														_tasklist.Add(changedkey, pintask);
													}
													// OEMPin
													if (changedkey == "OEMPIN")
													{
														HazelnutDeviceMonitor_LANVORIA.SetPinTask pintask = new HazelnutDeviceMonitor_LANVORIA.SetPinTask(changedkey, hazelnutparameterdata, 2, this);
														pintask.Priority = 5;
														_tasklist.Add(changedkey, pintask);
													}
													// A
													if (changedkey == "CONVERSION_TYPE_A")
													{
														if (_connection.Firmware < 305)
														{
															// The third argument selects the channel: 0 for
															// CONVERSION_TYPE_A here and 1 for CONVERSION_TYPE_B
															// below.
															HazelnutDeviceMonitor_LANVORIA.SetConversionTypeTask hazelnetdevicemonitor_lanvoria_setconversiontypetask = new HazelnutDeviceMonitor_LANVORIA.SetConversionTypeTask(changedkey, hazelnutparameterdata, 0, this);
															hazelnetdevicemonitor_lanvoria_setconversiontypetask.Priority = 5;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setconversiontypetask);
														}
														else
														{
															HazelnutDeviceMonitor_LANVORIA.SetNewConversionTypeTask hazelnetdevicemonitor_lanvoria_setconversiontypetask = new HazelnutDeviceMonitor_LANVORIA.SetNewConversionTypeTask(changedkey, hazelnutparameterdata, 0, this);
															hazelnetdevicemonitor_lanvoria_setconversiontypetask.Priority = 5;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setconversiontypetask);
														}
													}
													// B
													if (changedkey == "CONVERSION_TYPE_B")
													{
														if (_connection.Firmware < 305)
														{
															HazelnutDeviceMonitor_LANVORIA.SetConversionTypeTask hazelnetdevicemonitor_lanvoria_setconversiontypetask = new HazelnutDeviceMonitor_LANVORIA.SetConversionTypeTask(changedkey, hazelnutparameterdata, 1, this);
															hazelnetdevicemonitor_lanvoria_setconversiontypetask.Priority = 5;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setconversiontypetask);
														}
														else
														{
															HazelnutDeviceMonitor_LANVORIA.SetNewConversionTypeTask hazelnetdevicemonitor_lanvoria_setconversiontypetask = new HazelnutDeviceMonitor_LANVORIA.SetNewConversionTypeTask(changedkey, hazelnutparameterdata, 1, this);
															hazelnetdevicemonitor_lanvoria_setconversiontypetask.Priority = 5;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setconversiontypetask);
														}
													}
													// Integration
													if (changedkey == "TOTAL_VOLUMETRIC_FLOW_A" ||
															changedkey == "VOLUMETRIC_FLOW_COUNTER_A")
													{
														// ParameterIndex picks the integrator on the device:
														// 1 for A totals, 2 for B totals and FTC, and 3 and
														// 4 for the raw A and B counters.
														hazelnutparameterdata.ParameterIndex = "1";
														HazelnutDeviceMonitor_LANVORIA.SetIntegratorDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetIntegratorDataTask(changedkey, hazelnutparameterdata, this);
														task.Priority = 5;
														_tasklist.Add(changedkey, task);
													}
													// Integration
													if (changedkey == "TOTAL_VOLUMETRIC_FLOW_B" ||
															changedkey == "VOLUMETRIC_FLOW_COUNTER_B" ||
															changedkey == "FTC_COUNTER_A")
													{
														hazelnutparameterdata.ParameterIndex = "2";
														HazelnutDeviceMonitor_LANVORIA.SetIntegratorDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetIntegratorDataTask(changedkey, hazelnutparameterdata, this);
														task.Priority = 5;
														_tasklist.Add(changedkey, task);
													}
													// Raw Integration A
													if (changedkey == "VOLUMETRIC_FLOW_COUNTER_RAW_A")
													{
														hazelnutparameterdata.ParameterIndex = "3";
														HazelnutDeviceMonitor_LANVORIA.SetIntegratorDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetIntegratorDataTask(changedkey, hazelnutparameterdata, this);
														task.Priority = 5;
														_tasklist.Add(changedkey, task);
													}
													// Raw Integration B
													if (changedkey == "VOLUMETRIC_FLOW_COUNTER_RAW_B")
													{
														hazelnutparameterdata.ParameterIndex = "4";
														HazelnutDeviceMonitor_LANVORIA.SetIntegratorDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetIntegratorDataTask(changedkey, hazelnutparameterdata, this);
														task.Priority = 5;
														_tasklist.Add(changedkey, task);
													}
													// Logger
													if (changedkey == "DATA_LOGGER_ENABLED_A")
													{
														// The logger on/off write uses one task class at
														// every firmware level.
														HazelnutDeviceMonitor_LANVORIA.SetDataLoggerStatusTask task = new HazelnutDeviceMonitor_LANVORIA.SetDataLoggerStatusTask(changedkey, hazelnutparameterdata, this);
														task.Priority = 5;
														_tasklist.Add(changedkey, task);
													}
													// Ethernet
													if (changedkey.StartsWith("ETHERNET") && changedkey != "ETHERNET_DROP_TIMEOUT_A")
													{
														// ETHERNET_DROP_TIMEOUT_A is left out, so a change
														// to it reaches no Ethernet task. Reset and NTP
														// toggle build their own ETHERNET_DATA_A task and
														// leave ethInitialized as it is.
														if (changedkey == "ETHERNET_RESET_A")
														{
															if (changedParameters.ContainsKey("ETHERNET_RESET_A"))
															{
																// Reset and NTP toggle use a 13-slot context in
																// which only the last slot is filled. The normal
																// field write uses 12 slots.
																HazelnutParameterData[] ethctx = new HazelnutParameterData[13] { null, null, null, null, null, null, null, null, null, null, null, null, (HazelnutParameterData)changedParameters["ETHERNET_RESET_A"] };
																// Block writes from firmware 300 use
																// SetEthernetDataTask; older firmware gets the
																// classic task with the same context array.
																if (_agent.ParentMonitor.Connection.Firmware >= 300)
																{
																	// The 13-slot context goes into a task under
																	// ETHERNET_DATA_A, the same key the field writes
																	// use.
																	SetEthernetDataTask task = new SetEthernetDataTask("ETHERNET_DATA_A", ethctx, this);
																	task.Priority = 5;
																	_tasklist.Add("ETHERNET_DATA_A", task);
																}
																else
																{
																	SetEthernetDataClassicTask task = new SetEthernetDataClassicTask("ETHERNET_DATA_A", ethctx, this);
																	task.Priority = 5;
																	_tasklist.Add("ETHERNET_DATA_A", task);
																}
															}
														}
														else if (changedkey == "ETHERNET_NTP_TOGGLE_A")
														{
															if (changedParameters.ContainsKey("ETHERNET_NTP_TOGGLE_A"))
															{
																HazelnutParameterData[] ethctx = new HazelnutParameterData[13] { null, null, null, null, null, null, null, null, null, null, null, null, (HazelnutParameterData)changedParameters["ETHERNET_NTP_TOGGLE_A"] };
																// The NTP toggle is sent only from firmware 345.
																// Older firmware gets no write for it.
																if (_agent.ParentMonitor.Connection.Firmware >= 345)
																{
																	SetEthernetDataTask task = new SetEthernetDataTask("ETHERNET_DATA_A", ethctx, this);
																	task.Priority = 5;
																	_tasklist.Add("ETHERNET_DATA_A", task);
																}
															}
														}
														else
														{
															// All Ethernet fields changed in this batch go into
															// one block write. The first Ethernet key builds it,
															// and the rest are skipped.
															if (!ethInitialized)
															{
																ethInitialized = true;
																// Slot order is fixed: IP, subnet, gateway, port,
																// DHCP, NTP IP, NTP port, alarm IP, alarm port,
																// NetBIOS name, SMTP, broadcast port. A null slot
																// means the field is unchanged.
																HazelnutParameterData[] ethctx = new HazelnutParameterData[12];
																// For example, a batch holding ETHERNET_IP_A and
																// ETHERNET_PORT_A builds one task with slots 0 and 3
																// filled and the other ten null.
																if (changedParameters.ContainsKey("ETHERNET_IP_A"))
																{
																	ethctx[0] = (HazelnutParameterData)changedParameters["ETHERNET_IP_A"];
																}
																else
																{
																	ethctx[0] = null;
																}
																if (changedParameters.ContainsKey("ETHERNET_SUBNET_A"))
																{
																	ethctx[1] = (HazelnutParameterData)changedParameters["ETHERNET_SUBNET_A"];
																}
																else
																{
																	ethctx[1] = null;
																}
																if (changedParameters.ContainsKey("ETHERNET_GATEWAY_A"))
																{
																	ethctx[2] = (HazelnutParameterData)changedParameters["ETHERNET_GATEWAY_A"];
																}
																else
																{
																	ethctx[2] = null;
																}
																if (changedParameters.ContainsKey("ETHERNET_PORT_A"))
																{
																	ethctx[3] = (HazelnutParameterData)changedParameters["ETHERNET_PORT_A"];
																}
																else
																{
																	ethctx[3] = null;
																}
																if (changedParameters.ContainsKey("ETHERNET_DHCP_FLAG_A"))
																{
																	ethctx[4] = (HazelnutParameterData)changedParameters["ETHERNET_DHCP_FLAG_A"];
																}
																else
																{
																	ethctx[4] = null;
																}
																if (changedParameters.ContainsKey("ETHERNET_NTP_IP_A"))
																{
																	ethctx[5] = (HazelnutParameterData)changedParameters["ETHERNET_NTP_IP_A"];
																}
																else
																{
																	ethctx[5] = null;
																}
																if (changedParameters.ContainsKey("ETHERNET_NTP_PORT_A"))
																{
																	ethctx[6] = (HazelnutParameterData)changedParameters["ETHERNET_NTP_PORT_A"];
																}
																else
																{
																	ethctx[6] = null;
																}
																if (changedParameters.ContainsKey("ETHERNET_ALARM_IP_A"))
																{
																	ethctx[7] = (HazelnutParameterData)changedParameters["ETHERNET_ALARM_IP_A"];
																}
																else
																{
																	ethctx[7] = null;
																}
																if (changedParameters.ContainsKey("ETHERNET_ALARM_PORT_A"))
																{
																	ethctx[8] = (HazelnutParameterData)changedParameters["ETHERNET_ALARM_PORT_A"];
																}
																else
																{
																	ethctx[8] = null;
																}
																if (changedParameters.ContainsKey("ETHERNET_NETBIOS_NAME_A"))
																{
																	ethctx[9] = (HazelnutParameterData)changedParameters["ETHERNET_NETBIOS_NAME_A"];
																}
																else
																{
																	ethctx[9] = null;
																}
																if (changedParameters.ContainsKey("ETHERNET_SMTP_STRING_A"))
																{
																	ethctx[10] = (HazelnutParameterData)changedParameters["ETHERNET_SMTP_STRING_A"];
																}
																else
																{
																	ethctx[10] = null;
																}
																if (changedParameters.ContainsKey("ETHERNET_BROADCAST_PORT_A"))
																{
																	ethctx[11] = (HazelnutParameterData)changedParameters["ETHERNET_BROADCAST_PORT_A"];
																}
																else
																{
																	ethctx[11] = null;
																}
																if (_agent.ParentMonitor.Connection.Firmware >= 300)
																{
																	SetEthernetDataTask task = new SetEthernetDataTask("ETHERNET_DATA_A", ethctx, this);
																	task.Priority = 5;
																	_tasklist.Add("ETHERNET_DATA_A", task);
																}
																else
																{
																	SetEthernetDataClassicTask task = new SetEthernetDataClassicTask("ETHERNET_DATA_A", ethctx, this);
																	task.Priority = 5;
																	_tasklist.Add("ETHERNET_DATA_A", task);
																}
															}
														}
													}
													//DataLogger CLEAR
													if (changedkey == "CLEAR_DATA_LOGGER_A" || changedkey == "CLEAR_DATA_LOGGER_2_A")
													{
														// Both loggers share one clear task class; the key
														// tells them apart.
														HazelnutDeviceMonitor_LANVORIA.ClearDataLoggerTask task = new HazelnutDeviceMonitor_LANVORIA.ClearDataLoggerTask(changedkey, hazelnutparameterdata, this);
														task.Priority = 5;
														_tasklist.Add(changedkey, task);
													}
													// determine SdCard job timespan tasks
													if (changedkey == "DETERMINE_SD_CARD_DLOG_TIMESPAN_A")
													{
														// The UI is told the timespan is 0 before the query
														// task runs and reports the real value.
														HazelnutParameterData dlog1param = new HazelnutParameterData("DETERMINE_SD_CARD_DLOG_TIMESPAN_A", "DETERMINE_SD_CARD_DLOG_TIMESPAN_A", "", -1, "", true);
														dlog1param.CurrentValue = 0;
														triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DETERMINE_SD_CARD_DLOG_TIMESPAN_A", dlog1param, true));
														HazelnutDeviceMonitor_LANVORIA.GetSdCardTimespanTask hazelnetdevicemonitor_lanvoria_getsdcardtimespantask = new HazelnutDeviceMonitor_LANVORIA.GetSdCardTimespanTask(changedkey, this);
														hazelnetdevicemonitor_lanvoria_getsdcardtimespantask.Priority = 5;
														// Any earlier query still queued under this key was
														// removed at the top of the loop, so this Add finds
														// the key free.
														_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_getsdcardtimespantask);
													}
													if (changedkey == "DETERMINE_SD_CARD_DLOG2_TIMESPAN_A")
													{
														HazelnutParameterData dlog2param = new HazelnutParameterData("DETERMINE_SD_CARD_DLOG2_TIMESPAN_A", "DETERMINE_SD_CARD_DLOG2_TIMESPAN_A", "", -1, "", true);
														dlog2param.CurrentValue = 0;
														triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DETERMINE_SD_CARD_DLOG2_TIMESPAN_A", dlog2param, true));
														HazelnutDeviceMonitor_LANVORIA.GetSdCard2TimespanTask hazelnetdevicemonitor_lanvoria_getsdcard2timespantask = new HazelnutDeviceMonitor_LANVORIA.GetSdCard2TimespanTask(changedkey, this);
														hazelnetdevicemonitor_lanvoria_getsdcard2timespantask.Priority = 5;
														_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_getsdcard2timespantask);
													}
													if (changedkey == "DETERMINE_SD_CARD_ELOG_TIMESPAN_A")
													{
														HazelnutParameterData elogparam = new HazelnutParameterData("DETERMINE_SD_CARD_ELOG_TIMESPAN_A", "DETERMINE_SD_CARD_ELOG_TIMESPAN_A", "", -1, "", true);
														elogparam.CurrentValue = 0;
														triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("DETERMINE_SD_CARD_ELOG_TIMESPAN_A", elogparam, true));
														HazelnutDeviceMonitor_LANVORIA.GetSdCardEventTimespanTask hazelnetdevicemonitor_lanvoria_getsdcardeventtimespantask = new HazelnutDeviceMonitor_LANVORIA.GetSdCardEventTimespanTask(changedkey, this);
														hazelnetdevicemonitor_lanvoria_getsdcardeventtimespantask.Priority = 5;
														_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_getsdcardeventtimespantask);
													}
													// index pickup date setters
													if (changedkey == "RESET_DATA_LOGGER_PICKUP_DATE_A")
													{
														// A null pickup date is ignored entirely, and any
														// running SD read is left alone.
														if (hazelnutparameterdata.CurrentValue != null)
														{
															// A pickup reset stops any SD read in progress, so
															// the next read starts from the new time.
															if (_tasklist.ContainsKey("SD_PROCESS_DATA_A"))
															{
																// The cast expects the GetSdCardDataTask that the
																// process data poll queues under SD_PROCESS_DATA_A.
																GetSdCardDataTask task = (GetSdCardDataTask)_tasklist["SD_PROCESS_DATA_A"];
																// The task is not removed here. The round loop's
																// finished check removes it later in the tick, and
																// the process data poll can queue a fresh read on a
																// later tick.
																task.Finished = true;
															}
															// Converts the entered local time to the device's
															// time base by subtracting UtcDifference minutes.
															// For example, at +60 an entry of 12:00 becomes
															// 11:00.
															DateTime newSdDlogTime = Convert.ToDateTime(hazelnutparameterdata.CurrentValue).AddMinutes(HazelnutDataTypeUtils.UtcDifference * -1);
															_lastSdDlogTime = newSdDlogTime;
															// A block of -1 drops the stored read position, so
															// the next read searches by time.
															_lastSdDlogBlock = -1;
														}
													}
													if (changedkey == "RESET_DATA_LOGGER_2_PICKUP_DATE_A")
													{
														if (hazelnutparameterdata.CurrentValue != null)
														{
															if (_tasklist.ContainsKey("SD2_PROCESS_DATA_A"))
															{
																GetSdCard2DataTask task = (GetSdCard2DataTask)_tasklist["SD2_PROCESS_DATA_A"];
																task.Finished = true;
															}
															// Same conversion as the logger 1 reset, applied to
															// the logger 2 time and block.
															DateTime newSdDlog2Time = Convert.ToDateTime(hazelnutparameterdata.CurrentValue).AddMinutes(HazelnutDataTypeUtils.UtcDifference * -1);
															_lastSdDlog2Time = newSdDlog2Time;
															_lastSdDlog2Block = -1;
														}
													}
													if (changedkey == "RESET_EVENT_LOGGER_PICKUP_DATE_A")
													{
														if (hazelnutparameterdata.CurrentValue != null)
														{
															if (_tasklist.ContainsKey("SD_EVENT_DATA_A"))
															{
																GetSdCardEventDataTask task = (GetSdCardEventDataTask)_tasklist["SD_EVENT_DATA_A"];
																task.Finished = true;
															}
															DateTime newSdElogTime = Convert.ToDateTime(hazelnutparameterdata.CurrentValue).AddMinutes(HazelnutDataTypeUtils.UtcDifference * -1);
															// The event logger keeps only a time, set through
															// the LastSdElogTime property; no block position is
															// reset for it.
															LastSdElogTime = newSdElogTime;
														}
													}
													// GasAnalyserType
													if (changedkey == "GAS_ANALYSER_TYPE_A")
													{
														if (_connection.Firmware < 305)
														{
															HazelnutDeviceMonitor_LANVORIA.SetGasAnalyserTypeTask hazelnetdevicemonitor_lanvoria_setgasanalysertypetask = new HazelnutDeviceMonitor_LANVORIA.SetGasAnalyserTypeTask(changedkey, hazelnutparameterdata, this);
															hazelnetdevicemonitor_lanvoria_setgasanalysertypetask.Priority = 5;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setgasanalysertypetask);
														}
														else
														{
															HazelnutDeviceMonitor_LANVORIA.SetNewGasAnalyserTypeTask hazelnetdevicemonitor_lanvoria_setgasanalysertypetask = new HazelnutDeviceMonitor_LANVORIA.SetNewGasAnalyserTypeTask(changedkey, hazelnutparameterdata, this);
															hazelnetdevicemonitor_lanvoria_setgasanalysertypetask.Priority = 5;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setgasanalysertypetask);
														}
													}
													// Trigger Zendedor event
													if (changedkey == "ZENDEDOR_TRIGGER_A")
													{
														// This branch runs only while _bc30eventTriggered is
														// false, and it leaves the flag false.
														if (!_bc30eventTriggered)
														{
															HazelnutDeviceMonitor_LANVORIA.TriggerZendedorEventTask chemectask = new HazelnutDeviceMonitor_LANVORIA.TriggerZendedorEventTask(changedkey, hazelnutparameterdata.Clone(), this);
															chemectask.Priority = 5;
															_tasklist.Add(changedkey, chemectask);
															// Because the flag stays false, a new trigger value
															// in a later batch queues another task.
															_bc30eventTriggered = false;
															// The trigger value is cleared after the task takes
															// its clone, so the same trigger is not queued
															// again.
															hazelnutparameterdata.CurrentValue = "";
															// The cleared value is published so listeners drop
															// the trigger. The clock, time zone and bit-test
															// triggers below clear their value without
															// publishing it.
															OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs(changedkey, hazelnutparameterdata, false));
														}
													}
													// Trigger system clock sync
													if (changedkey == "SYNC_SYSTEM_CLOCK_TRIGGER_A")
													{
														// Only one clock sync at a time. _synchronizingClock
														// is expected to be cleared when the sync finishes.
														if (!_synchronizingClock)
														{
															// While a sync is running, a new trigger is ignored
															// and its CurrentValue is left as it is.
															_synchronizingClock = true;
															HazelnutDeviceMonitor_LANVORIA.TriggerSystemClockSyncTask systask = new HazelnutDeviceMonitor_LANVORIA.TriggerSystemClockSyncTask(changedkey, hazelnutparameterdata.Clone(), this);
															systask.Priority = 5;
															_tasklist.Add(changedkey, systask);
															hazelnutparameterdata.CurrentValue = "";
														}
													}
													// Trigger bluebox port 2 bit test
													if (changedkey == "BLUEBOX2_BIT_TRIGGER_A")
													{
														// No guard flag here: every bit-test trigger queues
														// a task.
														HazelnutDeviceMonitor_LANVORIA.TriggerBlueBox2BitTask bbtask = new HazelnutDeviceMonitor_LANVORIA.TriggerBlueBox2BitTask(changedkey, hazelnutparameterdata.Clone(), this);
														bbtask.Priority = 5;
														_tasklist.Add(changedkey, bbtask);
														hazelnutparameterdata.CurrentValue = "";
													}
													// Trigger system TZ sync
													if (changedkey == "SYNC_SYSTEM_TIMEZONE_TRIGGER_A")
													{
														// Guarded like the clock sync, by its own flag
														// _synchronizingTimeZoneSettings.
														if (!_synchronizingTimeZoneSettings)
														{
															// Raised before the task is queued, so a second
															// trigger in a later batch is ignored while this one
															// is pending.
															_synchronizingTimeZoneSettings = true;
															HazelnutDeviceMonitor_LANVORIA.TriggerSystemTimeZoneSyncTask syntztask = new HazelnutDeviceMonitor_LANVORIA.TriggerSystemTimeZoneSyncTask(changedkey, hazelnutparameterdata.Clone(), this);
															syntztask.Priority = 5;
															_tasklist.Add(changedkey, syntztask);
															hazelnutparameterdata.CurrentValue = "";
														}
													}
													// reset integral
													if (changedkey == "RESET_DIGITAL_INTEGRATOR_TRIGGER_A")
													{
														// The reset task gets a clone, but the trigger value
														// is not cleared here.
														HazelnutDeviceMonitor_LANVORIA.ResetDigitalIntegratorTask task = new HazelnutDeviceMonitor_LANVORIA.ResetDigitalIntegratorTask(changedkey, hazelnutparameterdata.Clone(), this);
														task.Priority = 5;
														_tasklist.Add(changedkey, task);
													}
													// Measuring data
													if (changedkey.StartsWith("BC30_MEASURESET"))
													{
														// Measuring set writes switch at firmware 345 and
														// run at priority 10, after the priority 5 writes of
														// the same batch.
														if (_connection.Firmware < 345)
														{
															HazelnutDeviceMonitor_LANVORIA.SetMeasuringDataConfigThread hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread = new HazelnutDeviceMonitor_LANVORIA.SetMeasuringDataConfigThread(changedkey, hazelnutparameterdata, this);
															hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread.Priority = 10;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread);
														}
														else
														{
															HazelnutDeviceMonitor_LANVORIA.SetNewMeasuringDataConfigThread hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread = new HazelnutDeviceMonitor_LANVORIA.SetNewMeasuringDataConfigThread(changedkey, hazelnutparameterdata, this);
															hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread.Priority = 10;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread);
														}
													}
													// Limits
													if (changedkey.StartsWith("BC30_") && changedkey.EndsWith("_LIMIT_TOGGLE_A"))
													{
														HazelnutDeviceMonitor_LANVORIA.SetBc30GasLimitsThread task = new HazelnutDeviceMonitor_LANVORIA.SetBc30GasLimitsThread(changedkey, hazelnutparameterdata, this);
														task.Priority = 10;
														_tasklist.Add(changedkey, task);
													}
													if (changedkey.StartsWith("BC30_H2S_SENSOR_A"))
													{
														// An H2S sensor change writes the measuring
														// configuration the same way, then also adjusts
														// output C4 below.
														if (_connection.Firmware < 345)
														{
															HazelnutDeviceMonitor_LANVORIA.SetMeasuringDataConfigThread hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread = new HazelnutDeviceMonitor_LANVORIA.SetMeasuringDataConfigThread(changedkey, hazelnutparameterdata, this);
															hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread.Priority = 10;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread);
														}
														else
														{
															HazelnutDeviceMonitor_LANVORIA.SetNewMeasuringDataConfigThread hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread = new HazelnutDeviceMonitor_LANVORIA.SetNewMeasuringDataConfigThread(changedkey, hazelnutparameterdata, this);
															hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread.Priority = 10;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread);
														}
														// The C4 configuration is read through the Agent
														// property. With no C4 configuration, only the
														// measuring write above is queued.
														HazelnutChannelData outputc4 = Agent.getSingleConfiguration("COUTPUT4_A");
														bool changed = false;
														if (outputc4 != null)
														{
															// The H2S sensor setting sets output C4's range: 1
															// gives 0 to 2500, 2 gives 0 to 500, and 3 gives 0
															// to 50. A current value of -1 leaves the output
															// value unset.
															if (Misc.NotNull(hazelnutparameterdata.CurrentValue) == "1")
															{
																// Min and Max are set on the configuration object
																// returned by the Agent, before that object is
																// written and saved.
																outputc4.Min = 0;
																outputc4.Max = 2500;
																outputc4.CurrentValue = -1;
																changed = true;
															}
															else if (Misc.NotNull(hazelnutparameterdata.CurrentValue) == "2")
															{
																outputc4.Min = 0;
																outputc4.Max = 500;
																outputc4.CurrentValue = -1;
																changed = true;
															}
															else if (Misc.NotNull(hazelnutparameterdata.CurrentValue) == "3")
															{
																outputc4.Min = 0;
																outputc4.Max = 50;
																outputc4.CurrentValue = -1;
																changed = true;
															}
															// Only the three listed sensor values change the
															// output. Any other value queues the measuring write
															// alone.
															if (changed)
															{
																if (_connection.Firmware < 305)
																{
																	HazelnutDeviceMonitor_LANVORIA.SetChannelConfigurationTask task = new HazelnutDeviceMonitor_LANVORIA.SetChannelConfigurationTask("COUTPUT4_A", outputc4, this);
																	task.Priority = 5;
																	if (_tasklist.ContainsKey("COUTPUT4_A"))
																	{
																		HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase t = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist["COUTPUT4_A"];
																		// A queued C4 write still holding the old range is
																		// marked finished and replaced.
																		t.Finished = true;
																		t = null;
																		_tasklist.Remove("COUTPUT4_A");
																	}
																	_tasklist.Add("COUTPUT4_A", task);
																}
																else
																{
																	HazelnutDeviceMonitor_LANVORIA.SetNewChannelConfigurationTask task = new HazelnutDeviceMonitor_LANVORIA.SetNewChannelConfigurationTask("COUTPUT4_A", outputc4, this);
																	task.Priority = 5;
																	if (_tasklist.ContainsKey("COUTPUT4_A"))
																	{
																		HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase t = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist["COUTPUT4_A"];
																		t.Finished = true;
																		t = null;
																		_tasklist.Remove("COUTPUT4_A");
																	}
																	_tasklist.Add("COUTPUT4_A", task);
																}
																// Saved after its write is queued, with true as the
																// last argument, while the other saves in this loop
																// pass false.
																_agent.setSingleConfiguration("COUTPUT4_A", outputc4, true);
															}
														}
													}
													if (changedkey.StartsWith("BC30_O2_SENSOR_A"))
													{
														// O2 and WL sensor changes write only the measuring
														// configuration and touch no output.
														if (_connection.Firmware < 345)
														{
															HazelnutDeviceMonitor_LANVORIA.SetMeasuringDataConfigThread hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread = new HazelnutDeviceMonitor_LANVORIA.SetMeasuringDataConfigThread(changedkey, hazelnutparameterdata, this);
															hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread.Priority = 10;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread);
														}
														else
														{
															HazelnutDeviceMonitor_LANVORIA.SetNewMeasuringDataConfigThread hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread = new HazelnutDeviceMonitor_LANVORIA.SetNewMeasuringDataConfigThread(changedkey, hazelnutparameterdata, this);
															hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread.Priority = 10;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread);
														}
													}
													if (changedkey.StartsWith("BC30_WL_SENSOR_A"))
													{
														if (_connection.Firmware < 345)
														{
															HazelnutDeviceMonitor_LANVORIA.SetMeasuringDataConfigThread hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread = new HazelnutDeviceMonitor_LANVORIA.SetMeasuringDataConfigThread(changedkey, hazelnutparameterdata, this);
															hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread.Priority = 10;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setmeasuringdataconfigthread);
														}
														else
														{
															HazelnutDeviceMonitor_LANVORIA.SetNewMeasuringDataConfigThread hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread = new HazelnutDeviceMonitor_LANVORIA.SetNewMeasuringDataConfigThread(changedkey, hazelnutparameterdata, this);
															hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread.Priority = 10;
															_tasklist.Add(changedkey, hazelnetdevicemonitor_lanvoria_setnewmeasuringdataconfigthread);
														}
													}
													// DigitalIntegration
													if (changedkey.EndsWith("_INTEGRATOR_ENABLED_A") && changedkey.StartsWith("IOCARD"))
													{
														HazelnutDeviceMonitor_LANVORIA.SetDigitalIntegratorStatesTask task = new HazelnutDeviceMonitor_LANVORIA.SetDigitalIntegratorStatesTask(changedkey, hazelnutparameterdata, this);
														// Priority 25 puts integrator writes level with
														// polls, after the priority 5 and 10 writes.
														task.Priority = 25;
														// Integrator writes are queued only when the key is
														// free, so a running write for that key is not
														// replaced.
														if (!_tasklist.ContainsKey(changedkey))
														{
															_tasklist.Add(changedkey, task);
														}
													}
													if (changedkey.EndsWith("_INTEGRATOR_TYPE_A") && changedkey.StartsWith("IOCARD"))
													{
														HazelnutDeviceMonitor_LANVORIA.SetDigitalIntegratorTypeTask task = new HazelnutDeviceMonitor_LANVORIA.SetDigitalIntegratorTypeTask(changedkey, hazelnutparameterdata, this);
														task.Priority = 25;
														if (!_tasklist.ContainsKey(changedkey))
														{
															_tasklist.Add(changedkey, task);
														}
													}
													if (changedkey.EndsWith("_INTEGRATOR_WEIGHT_A") && changedkey.StartsWith("IOCARD"))
													{
														HazelnutDeviceMonitor_LANVORIA.SetDigitalIntegratorWeightTask task = new HazelnutDeviceMonitor_LANVORIA.SetDigitalIntegratorWeightTask(changedkey, hazelnutparameterdata, this);
														task.Priority = 25;
														if (!_tasklist.ContainsKey(changedkey))
														{
															_tasklist.Add(changedkey, task);
														}
													}
												}
											}
											else if (changedParameters[changedkey].GetType() == typeof(HazelnutDataLoggerEntries))
											{
												// Hashtable order is not fixed. If this key is
												// reached before a unit key, the task queued here is
												// removed again by that unit block, which sends the
												// remapped list itself.
												HazelnutDataLoggerEntries entries = (HazelnutDataLoggerEntries)changedParameters[changedkey];
												// send out changed data to UI
												OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs(changedkey, entries, false));
												// and setup task to transfer the loggerentries
												HazelnutDeviceMonitor_LANVORIA.SetDataLoggerEntriesTask task = new HazelnutDeviceMonitor_LANVORIA.SetDataLoggerEntriesTask(changedkey, entries, this);
												task.Priority = 5;
												_tasklist.Add(changedkey, task);
											}
											else if (changedParameters[changedkey].GetType() == typeof(HazelnutLimitatorData))
											{
												// Limitator, multiplexer and field bus changes are
												// published and queued but are not saved through
												// setSingleConfiguration in this loop.
												HazelnutLimitatorData limitator = (HazelnutLimitatorData)changedParameters[changedkey];
												// send out changed data to UI
												OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs(changedkey, limitator, false));
												// and setup task to transfer the limitator data
												HazelnutDeviceMonitor_LANVORIA.SetLimitatorDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetLimitatorDataTask(changedkey, limitator, this);
												task.Priority = 5;
												_tasklist.Add(changedkey, task);
											}
											else if (changedParameters[changedkey].GetType() == typeof(HazelnutMultiplexerData))
											{
												HazelnutMultiplexerData multiplexer = (HazelnutMultiplexerData)changedParameters[changedkey];
												// send out changed data to UI
												OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs(changedkey, multiplexer, false));
												// and setup task to transfer the multiplexer data
												HazelnutDeviceMonitor_LANVORIA.SetMultiplexerDataTask task = new HazelnutDeviceMonitor_LANVORIA.SetMultiplexerDataTask(changedkey, multiplexer, this);
												task.Priority = 5;
												_tasklist.Add(changedkey, task);
											}
											else if (changedParameters[changedkey].GetType() == typeof(HazelnutFieldBusEntries))
											{
												HazelnutFieldBusEntries fieldbus = (HazelnutFieldBusEntries)changedParameters[changedkey];
												// send out changed data to UI
												OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs(changedkey, fieldbus, false));
												// and setup task to transfer the field bus entries
												HazelnutDeviceMonitor_LANVORIA.SetFieldBusEntriesTask task = new HazelnutDeviceMonitor_LANVORIA.SetFieldBusEntriesTask(changedkey, fieldbus, this);
												task.Priority = 5;
												_tasklist.Add(changedkey, task);
											}
										}
									}
									// Polls are scheduled only on ticks with no changes waiting to
									// finish, so reads do not overwrite values being written.
									if (retainList.Count == 0)
									{
										// Only counters change during this enumeration. New tasks
										// go into _tasklist, not _watchlist, so the enumeration is
										// not disturbed.
										foreach (string changedkey in _watchlist.Keys)
										{
											// A key that already has a task gets no poll, and its
											// counter is not decremented.
											if (!_tasklist.ContainsKey(changedkey))
											{
												// Types are compared exactly, as in the change loop.
												// A watch entry of any type not listed below is
												// never polled.
												if (_watchlist[changedkey].GetType() == typeof(HazelnutChannelData))
												{
													string key = changedkey;
													HazelnutChannelData hazelnutchanneldata = (HazelnutChannelData)_watchlist[key];
													// With RefreshInterval 1000 and _interval 500, the
													// counter goes 1001, 501, 1, -499 after a reload, so
													// the read is queued on the third tick. A
													// RefreshInterval of 500 polls every second tick.
													hazelnutchanneldata.RefreshCounter -= _interval;
													if (hazelnutchanneldata.RefreshCounter <= 0)
													{
														// Channel reads switch at firmware 305, as channel
														// writes do.
														if (_connection.Firmware < 305)
														{
															// The counter restarts at RefreshInterval + 1.
															hazelnutchanneldata.RefreshCounter = hazelnutchanneldata.RefreshInterval + 1;
															HazelnutDeviceMonitor_LANVORIA.GetChannelConfigurationTask hazelnetdevicemonitor_lanvoria_getchannelconfigurationtask = new HazelnutDeviceMonitor_LANVORIA.GetChannelConfigurationTask(key, hazelnutchanneldata, this);
															hazelnetdevicemonitor_lanvoria_getchannelconfigurationtask.Priority = 25;
															if (!_tasklist.ContainsKey(key))
															{
																_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getchannelconfigurationtask);

															}
														}
														else
														{
															hazelnutchanneldata.RefreshCounter = hazelnutchanneldata.RefreshInterval + 1;
															HazelnutDeviceMonitor_LANVORIA.GetNewChannelConfigurationTask hazelnetdevicemonitor_lanvoria_getnewchannelconfigurationtask = new HazelnutDeviceMonitor_LANVORIA.GetNewChannelConfigurationTask(key, hazelnutchanneldata, this);
															hazelnetdevicemonitor_lanvoria_getnewchannelconfigurationtask.Priority = 25;
															if (!_tasklist.ContainsKey(key))
															{
																_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getnewchannelconfigurationtask);

															}
														}
													}
												}
												else if (_watchlist[changedkey].GetType() == typeof(HazelnutPulseInputChannelData))
												{
													string key = changedkey;
													HazelnutPulseInputChannelData hazelnutpulseinputchanneldata = (HazelnutPulseInputChannelData)_watchlist[key];
													// Pulse input counters are not decremented here, so
													// they poll only when their counter is lowered by
													// other code.
													if (hazelnutpulseinputchanneldata.RefreshCounter <= 0)
													{
														if (_connection.Firmware < 305)
														{
															hazelnutpulseinputchanneldata.RefreshCounter = hazelnutpulseinputchanneldata.RefreshInterval + 1;
															HazelnutDeviceMonitor_LANVORIA.GetPulseInputChannelConfigurationTask hazelnetdevicemonitor_lanvoria_getpulseinputchannelconfigurationtask = new HazelnutDeviceMonitor_LANVORIA.GetPulseInputChannelConfigurationTask(key, hazelnutpulseinputchanneldata, this);
															hazelnetdevicemonitor_lanvoria_getpulseinputchannelconfigurationtask.Priority = 25;
															if (!_tasklist.ContainsKey(key))
															{
																_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getpulseinputchannelconfigurationtask);
															}
														}
														else
														{
															hazelnutpulseinputchanneldata.RefreshCounter = hazelnutpulseinputchanneldata.RefreshInterval + 1;
															HazelnutDeviceMonitor_LANVORIA.GetNewPulseInputChannelConfigurationTask hazelnetdevicemonitor_lanvoria_getnewpulseinputchannelconfigurationtask = new HazelnutDeviceMonitor_LANVORIA.GetNewPulseInputChannelConfigurationTask(key, hazelnutpulseinputchanneldata, this);
															hazelnetdevicemonitor_lanvoria_getnewpulseinputchannelconfigurationtask.Priority = 25;
															if (!_tasklist.ContainsKey(key))
															{
																_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getnewpulseinputchannelconfigurationtask);
															}
														}
													}
												}
												else if (_watchlist[changedkey].GetType() == typeof(HazelnutParameterData))
												{
													string key = changedkey;
													HazelnutParameterData hazelnutparameterdata = (HazelnutParameterData)_watchlist[key];
													hazelnutparameterdata.RefreshCounter -= _interval;
													if (hazelnutparameterdata.RefreshCounter <= 0)
													{
														// The counter is reloaded before the task type is
														// chosen, so a system parameter whose index has no
														// case below also waits a full interval each time.
														hazelnutparameterdata.RefreshCounter = hazelnutparameterdata.RefreshInterval + 1;
														if (!hazelnutparameterdata.SystemParameter)
														{
															if (_connection.Firmware < 305)
															{
																HazelnutDeviceMonitor_LANVORIA.GetParameterDataTask hazelnetdevicemonitor_lanvoria_getparameterdatatask = new HazelnutDeviceMonitor_LANVORIA.GetParameterDataTask(key, hazelnutparameterdata, this);
																hazelnetdevicemonitor_lanvoria_getparameterdatatask.Priority = 25;
																if (!_tasklist.ContainsKey(key))
																{
																	_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getparameterdatatask);
																}
															}
															else
															{
																HazelnutDeviceMonitor_LANVORIA.GetNewParameterDataTask hazelnetdevicemonitor_lanvoria_getnewparameterdatatask = new HazelnutDeviceMonitor_LANVORIA.GetNewParameterDataTask(key, hazelnutparameterdata, this);
																hazelnetdevicemonitor_lanvoria_getnewparameterdatatask.Priority = 25;
																if (!_tasklist.ContainsKey(key))
																{
																	_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getnewparameterdatatask);
																}
															}
														}
														else
														{
															// System parameters are polled by ParameterIndex
															// through special tasks. An index with no case here
															// is never polled.
															if (hazelnutparameterdata.ParameterIndex == "NICK")
															{
																// Nickname reads split at firmware 306, as nickname
																// writes do.
																if (_connection.Firmware < 306)
																{
																	HazelnutDeviceMonitor_LANVORIA.GetNicknameTask hazelnetdevicemonitor_lanvoria_getnicknametask = new HazelnutDeviceMonitor_LANVORIA.GetNicknameTask(key, hazelnutparameterdata, this);
																	hazelnetdevicemonitor_lanvoria_getnicknametask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getnicknametask);
																	}
																}
																else
																{
																	HazelnutDeviceMonitor_LANVORIA.GetNewNicknameTask hazelnetdevicemonitor_lanvoria_getnewnicknametask = new HazelnutDeviceMonitor_LANVORIA.GetNewNicknameTask(key, hazelnutparameterdata, this);
																	hazelnetdevicemonitor_lanvoria_getnewnicknametask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getnewnicknametask);
																	}
																}
															}
															else if (hazelnutparameterdata.ParameterIndex == "CONVERSION_TYPE_A")
															{
																if (_connection.Firmware < 305)
																{
																	// Conversion type reads pass 0 for A and 1 for B, as
																	// the writes do.
																	HazelnutDeviceMonitor_LANVORIA.GetConversionTypeTask hazelnetdevicemonitor_lanvoria_getconversiontypetask = new HazelnutDeviceMonitor_LANVORIA.GetConversionTypeTask(key, hazelnutparameterdata, 0, this);
																	hazelnetdevicemonitor_lanvoria_getconversiontypetask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getconversiontypetask);
																	}
																}
																else
																{
																	HazelnutDeviceMonitor_LANVORIA.GetNewConversionTypeTask hazelnetdevicemonitor_lanvoria_getnewconversiontypetask = new HazelnutDeviceMonitor_LANVORIA.GetNewConversionTypeTask(key, hazelnutparameterdata, 0, this);
																	hazelnetdevicemonitor_lanvoria_getnewconversiontypetask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getnewconversiontypetask);
																	}
																}
															}
															else if (hazelnutparameterdata.ParameterIndex == "CONVERSION_TYPE_B")
															{
																if (_connection.Firmware < 305)
																{
																	HazelnutDeviceMonitor_LANVORIA.GetConversionTypeTask hazelnetdevicemonitor_lanvoria_getconversiontypetask = new HazelnutDeviceMonitor_LANVORIA.GetConversionTypeTask(key, hazelnutparameterdata, 1, this);
																	hazelnetdevicemonitor_lanvoria_getconversiontypetask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getconversiontypetask);
																	}
																}
																else
																{
																	HazelnutDeviceMonitor_LANVORIA.GetNewConversionTypeTask hazelnetdevicemonitor_lanvoria_getnewconversiontypetask = new HazelnutDeviceMonitor_LANVORIA.GetNewConversionTypeTask(key, hazelnutparameterdata, 1, this);
																	hazelnetdevicemonitor_lanvoria_getnewconversiontypetask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getnewconversiontypetask);
																	}
																}
															}
															else if (hazelnutparameterdata.ParameterIndex == "FIRMWARE")
															{
																// Firmware version reads also split at 306.
																if (_connection.Firmware < 306)
																{
																	HazelnutDeviceMonitor_LANVORIA.GetFirmwareVersionTask hazelnetdevicemonitor_lanvoria_getfirmwareversiontask = new HazelnutDeviceMonitor_LANVORIA.GetFirmwareVersionTask(key, hazelnutparameterdata, this);
																	hazelnetdevicemonitor_lanvoria_getfirmwareversiontask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getfirmwareversiontask);
																	}
																}
																else
																{
																	HazelnutDeviceMonitor_LANVORIA.GetNewFirmwareVersionTask hazelnetdevicemonitor_lanvoria_getnewfirmwareversiontask = new HazelnutDeviceMonitor_LANVORIA.GetNewFirmwareVersionTask(key, hazelnutparameterdata, this);
																	hazelnetdevicemonitor_lanvoria_getnewfirmwareversiontask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getnewfirmwareversiontask);
																	}
																}
															}
															else if (hazelnutparameterdata.ParameterIndex == "SRVPIN")
															{
																// GetPinTask gets 0 for SRVPIN here and 1 for OEMPIN
																// below.
																HazelnutDeviceMonitor_LANVORIA.GetPinTask hazelnetdevicemonitor_lanvoria_getpintask = new HazelnutDeviceMonitor_LANVORIA.GetPinTask(key, hazelnutparameterdata, 0, this);
																hazelnetdevicemonitor_lanvoria_getpintask.Priority = 25;
																if (!_tasklist.ContainsKey(key))
																{
																	_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getpintask);
																}
															}
															else if (hazelnutparameterdata.ParameterIndex == "OEMPIN")
															{
																HazelnutDeviceMonitor_LANVORIA.GetPinTask hazelnetdevicemonitor_lanvoria_getpintask = new HazelnutDeviceMonitor_LANVORIA.GetPinTask(key, hazelnutparameterdata, 1, this);
																hazelnetdevicemonitor_lanvoria_getpintask.Priority = 25;
																if (!_tasklist.ContainsKey(key))
																{
																	_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getpintask);
																}
															}
															else if (hazelnutparameterdata.ParameterIndex == "DATA_LOGGER_ENABLED_A")
															{
																// The logger status read uses one task class at
																// every firmware level.
																HazelnutDeviceMonitor_LANVORIA.GetDataLoggerStatusTask hazelnetdevicemonitor_lanvoria_getdataloggerstatustask = new HazelnutDeviceMonitor_LANVORIA.GetDataLoggerStatusTask(key, hazelnutparameterdata, this);
																hazelnetdevicemonitor_lanvoria_getdataloggerstatustask.Priority = 25;
																if (!_tasklist.ContainsKey(key))
																{
																	_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getdataloggerstatustask);
																}
															}
															else if (hazelnutparameterdata.ParameterIndex == "ETHERNET_IP")
															{
																// One Ethernet block read fills every watched
																// Ethernet field. Only the IP entry schedules it, so
																// the other fields share that entry's refresh
																// interval.
																HazelnutParameterData[] ethctx = new HazelnutParameterData[12];
																// Slot indices match the write context built in the
																// change loop, so reads and writes agree on each
																// field's position.
																if (_watchlist.ContainsKey("ETHERNET_IP_A"))
																{
																	ethctx[0] = (HazelnutParameterData)_watchlist["ETHERNET_IP_A"];
																}
																if (_watchlist.ContainsKey("ETHERNET_SUBNET_A"))
																{
																	ethctx[1] = (HazelnutParameterData)_watchlist["ETHERNET_SUBNET_A"];
																}
																if (_watchlist.ContainsKey("ETHERNET_GATEWAY_A"))
																{
																	ethctx[2] = (HazelnutParameterData)_watchlist["ETHERNET_GATEWAY_A"];
																}
																if (_watchlist.ContainsKey("ETHERNET_PORT_A"))
																{
																	ethctx[3] = (HazelnutParameterData)_watchlist["ETHERNET_PORT_A"];
																}
																if (_watchlist.ContainsKey("ETHERNET_DHCP_FLAG_A"))
																{
																	ethctx[4] = (HazelnutParameterData)_watchlist["ETHERNET_DHCP_FLAG_A"];
																}
																if (_watchlist.ContainsKey("ETHERNET_NTP_IP_A"))
																{
																	ethctx[5] = (HazelnutParameterData)_watchlist["ETHERNET_NTP_IP_A"];
																}
																if (_watchlist.ContainsKey("ETHERNET_NTP_PORT_A"))
																{
																	ethctx[6] = (HazelnutParameterData)_watchlist["ETHERNET_NTP_PORT_A"];
																}
																if (_watchlist.ContainsKey("ETHERNET_ALARM_IP_A"))
																{
																	ethctx[7] = (HazelnutParameterData)_watchlist["ETHERNET_ALARM_IP_A"];
																}
																if (_watchlist.ContainsKey("ETHERNET_ALARM_PORT_A"))
																{
																	ethctx[8] = (HazelnutParameterData)_watchlist["ETHERNET_ALARM_PORT_A"];
																}
																if (_watchlist.ContainsKey("ETHERNET_NETBIOS_NAME_A"))
																{
																	ethctx[9] = (HazelnutParameterData)_watchlist["ETHERNET_NETBIOS_NAME_A"];
																}
																if (_watchlist.ContainsKey("ETHERNET_SMTP_STRING_A"))
																{
																	ethctx[10] = (HazelnutParameterData)_watchlist["ETHERNET_SMTP_STRING_A"];
																}
																if (_watchlist.ContainsKey("ETHERNET_BROADCAST_PORT_A"))
																{
																	ethctx[11] = (HazelnutParameterData)_watchlist["ETHERNET_BROADCAST_PORT_A"];
																}

																// Ethernet reads split at firmware 300, as Ethernet
																// writes do.
																if (_agent.ParentMonitor.Connection.Firmware >= 300)
																{
																	HazelnutDeviceMonitor_LANVORIA.GetEthernetDataTask hazelnetdevicemonitor_lanvoria_getethernetdatatask = new HazelnutDeviceMonitor_LANVORIA.GetEthernetDataTask(key, ethctx, this);
																	hazelnetdevicemonitor_lanvoria_getethernetdatatask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getethernetdatatask);
																	}
																}
																else
																{
																	HazelnutDeviceMonitor_LANVORIA.GetEthernetDataClassicTask hazelnetdevicemonitor_lanvoria_getethernetdataclassictask = new HazelnutDeviceMonitor_LANVORIA.GetEthernetDataClassicTask(key, ethctx, this);
																	hazelnetdevicemonitor_lanvoria_getethernetdataclassictask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getethernetdataclassictask);
																	}
																}
															}
															else if (hazelnutparameterdata.ParameterIndex == "BC30_DEBUG_RAW_DATA_A")
															{
																// Debug raw data is polled only while raw retrieval
																// is switched on.
																if (_retrievingBC30RawData)
																{
																	HazelnutDeviceMonitor_LANVORIA.GetBc30DebugDataTask hazelnetdevicemonitor_lanvoria_getbc30debugdatatask = new HazelnutDeviceMonitor_LANVORIA.GetBc30DebugDataTask(key, hazelnutparameterdata, this);
																	// Debug reads run at priority 10, sooner than the
																	// other system parameter polls at 25.
																	hazelnetdevicemonitor_lanvoria_getbc30debugdatatask.Priority = 10;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getbc30debugdatatask);
																	}
																}
															}
															else if (hazelnutparameterdata.ParameterIndex == "BC30_MODULE01_PRODUCTION_DATE_A")
															{
																// Requires all 24 module entries in the watch list.
																// A missing one is null in the array.
																HazelnutParameterData[] datas = new HazelnutParameterData[]
                                                                {
                                                                    (HazelnutParameterData)_watchlist["BC30_MODULE01_PRODUCTION_DATE_A"],(HazelnutParameterData)_watchlist["BC30_MODULE01_SERIAL_A"],(HazelnutParameterData)_watchlist["BC30_MODULE01_SOFTWARE_VERSION_A"],

                                                                    (HazelnutParameterData)_watchlist["BC30_MODULE02_PRODUCTION_DATE_A"],(HazelnutParameterData)_watchlist["BC30_MODULE02_SERIAL_A"],(HazelnutParameterData)_watchlist["BC30_MODULE02_SOFTWARE_VERSION_A"],

                                                                    (HazelnutParameterData)_watchlist["BC30_MODULE03_PRODUCTION_DATE_A"],(HazelnutParameterData)_watchlist["BC30_MODULE03_SERIAL_A"],(HazelnutParameterData)_watchlist["BC30_MODULE03_SOFTWARE_VERSION_A"],

                                                                    (HazelnutParameterData)_watchlist["BC30_MODULE04_PRODUCTION_DATE_A"],(HazelnutParameterData)_watchlist["BC30_MODULE04_SERIAL_A"],(HazelnutParameterData)_watchlist["BC30_MODULE04_SOFTWARE_VERSION_A"],

                                                                    (HazelnutParameterData)_watchlist["BC30_MODULE05_PRODUCTION_DATE_A"],(HazelnutParameterData)_watchlist["BC30_MODULE05_SERIAL_A"],(HazelnutParameterData)_watchlist["BC30_MODULE05_SOFTWARE_VERSION_A"],

                                                                    (HazelnutParameterData)_watchlist["BC30_MODULE06_PRODUCTION_DATE_A"],(HazelnutParameterData)_watchlist["BC30_MODULE06_SERIAL_A"],(HazelnutParameterData)_watchlist["BC30_MODULE06_SOFTWARE_VERSION_A"],

                                                                    (HazelnutParameterData)_watchlist["BC30_MODULE07_PRODUCTION_DATE_A"],(HazelnutParameterData)_watchlist["BC30_MODULE07_SERIAL_A"],(HazelnutParameterData)_watchlist["BC30_MODULE07_SOFTWARE_VERSION_A"],

                                                                    (HazelnutParameterData)_watchlist["BC30_MODULE08_PRODUCTION_DATE_A"],(HazelnutParameterData)_watchlist["BC30_MODULE08_SERIAL_A"], (HazelnutParameterData)_watchlist["BC30_MODULE08_SOFTWARE_VERSION_A"]
                                                                };
																// One task, queued under the first module's
																// production date key, reads all modules.
																HazelnutDeviceMonitor_LANVORIA.GetBc30DataTask hazelnetdevicemonitor_lanvoria_getbc30datatask = new HazelnutDeviceMonitor_LANVORIA.GetBc30DataTask(key, datas, this);
																hazelnetdevicemonitor_lanvoria_getbc30datatask.Priority = 25;
																if (!_tasklist.ContainsKey(key))
																{
																	_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getbc30datatask);
																}
															}
															else if (hazelnutparameterdata.ParameterIndex == "VOLUMETRIC_FLOW_COUNTER_A" || hazelnutparameterdata.ParameterIndex == "VOLUMETRIC_FLOW_COUNTER_B")
															{
															}
															else if (hazelnutparameterdata.ParameterIndex == "GAS_ANALYSER_TYPE_A")
															{
																if (_connection.Firmware < 305)
																{
																	HazelnutDeviceMonitor_LANVORIA.GetGasAnalyserTypeTask hazelnetdevicemonitor_lanvoria_getgasanalysertypetask = new HazelnutDeviceMonitor_LANVORIA.GetGasAnalyserTypeTask(key, hazelnutparameterdata, this);
																	hazelnetdevicemonitor_lanvoria_getgasanalysertypetask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getgasanalysertypetask);
																	}
																}
																else
																{
																	HazelnutDeviceMonitor_LANVORIA.GetNewGasAnalyserTypeTask hazelnetdevicemonitor_lanvoria_getnewgasanalysertypetask = new HazelnutDeviceMonitor_LANVORIA.GetNewGasAnalyserTypeTask(key, hazelnutparameterdata, this);
																	hazelnetdevicemonitor_lanvoria_getnewgasanalysertypetask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getnewgasanalysertypetask);
																	}
																}
															}
															else if (hazelnutparameterdata.ParameterIndex.StartsWith("MAGNET_VALVE"))
															{
															}
															else if (hazelnutparameterdata.ParameterIndex.StartsWith("BC30_MEASURESET0_CFG_ENABLED_A"))
															{
																// Measuring configuration reads switch at firmware
																// 345, matching the measuring writes.
																if (_connection.Firmware < 345)
																{
																	HazelnutDeviceMonitor_LANVORIA.GetMeasuringDataConfigTask hazelnetdevicemonitor_lanvoria_getmeasuringdataconfigtask = new HazelnutDeviceMonitor_LANVORIA.GetMeasuringDataConfigTask(key, hazelnutparameterdata, this);
																	hazelnetdevicemonitor_lanvoria_getmeasuringdataconfigtask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getmeasuringdataconfigtask);
																	}
																}
																else
																{
																	HazelnutDeviceMonitor_LANVORIA.GetNewMeasuringDataConfigTask hazelnetdevicemonitor_lanvoria_getnewmeasuringdataconfigtask = new HazelnutDeviceMonitor_LANVORIA.GetNewMeasuringDataConfigTask(key, hazelnutparameterdata, this);
																	hazelnetdevicemonitor_lanvoria_getnewmeasuringdataconfigtask.Priority = 25;
																	if (!_tasklist.ContainsKey(key))
																	{
																		_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getnewmeasuringdataconfigtask);
																	}
																}
															}
															else if (hazelnutparameterdata.ParameterIndex.StartsWith("BC30_CH4_LIMIT_TOGGLE_A"))
															{
																// Limit reads use one task class at every firmware
																// level; only an index starting with
																// BC30_CH4_LIMIT_TOGGLE_A schedules one.
																HazelnutDeviceMonitor_LANVORIA.GetBc30GasLimitsThread task = new HazelnutDeviceMonitor_LANVORIA.GetBc30GasLimitsThread(key, hazelnutparameterdata, this);
																task.Priority = 25;
																if (!_tasklist.ContainsKey(key))
																{
																	_tasklist.Add(key, task);
																}
															}
															else if (hazelnutparameterdata.ParameterIndex == "BC30_NEW_PRECALIBRATION_VALUE_A")
															{
																// The precalibration value is reset to "0" in the UI
																// on every refresh, and it is never read from the
																// device.
																HazelnutParameterData resetParam = new HazelnutParameterData(key, key, "", Convert.ToInt32(hazelnutparameterdata.RefreshInterval), "0", true);
																// The reset object gets the same +1 reload as a
																// freshly refreshed entry, with its refresh interval
																// converted from the watched entry.
																resetParam.RefreshCounter = resetParam.RefreshInterval + 1;
																this.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, resetParam, true));
															}
															else if (hazelnutparameterdata.ParameterIndex.EndsWith("_INTEGRATOR_ENABLED_A") && hazelnutparameterdata.ParameterIndex.StartsWith("IOCARD"))
															{
																HazelnutDeviceMonitor_LANVORIA.GetDigitalIntegratorStatesTask task = new HazelnutDeviceMonitor_LANVORIA.GetDigitalIntegratorStatesTask(key, hazelnutparameterdata, this);
																task.Priority = 25;
																if (!_tasklist.ContainsKey(key))
																{
																	_tasklist.Add(key, task);
																}
															}
															else if (hazelnutparameterdata.ParameterIndex.EndsWith("_INTEGRATOR_TYPE_A") && hazelnutparameterdata.ParameterIndex.StartsWith("IOCARD"))
															{
																HazelnutDeviceMonitor_LANVORIA.GetDigitalIntegratorTypeTask task = new HazelnutDeviceMonitor_LANVORIA.GetDigitalIntegratorTypeTask(key, hazelnutparameterdata, this);
																task.Priority = 25;
																if (!_tasklist.ContainsKey(key))
																{
																	_tasklist.Add(key, task);
																}
															}
															else if (hazelnutparameterdata.ParameterIndex.EndsWith("_INTEGRATOR_WEIGHT_A") && hazelnutparameterdata.ParameterIndex.StartsWith("IOCARD"))
															{
																HazelnutDeviceMonitor_LANVORIA.GetDigitalIntegratorWeightTask task = new HazelnutDeviceMonitor_LANVORIA.GetDigitalIntegratorWeightTask(key, hazelnutparameterdata, this);
																task.Priority = 25;
																if (!_tasklist.ContainsKey(key))
																{
																	_tasklist.Add(key, task);
																}
															}
														}
													}
												}
												else if (_watchlist[changedkey].GetType() == typeof(HazelnutProcessDataCollection))
												{
													string key = changedkey;
													HazelnutProcessDataCollection diagnosticDataCollection = (HazelnutProcessDataCollection)_watchlist[key];
													diagnosticDataCollection.RefreshCounter -= _interval;
													if (diagnosticDataCollection.RefreshCounter <= 0)
													{
														// Firmware 210 and later use the newer process data
														// read. Older firmware uses the classic read, and SD
														// reads there need at least firmware 200.
														if (_connection.Firmware >= 210)
														{
															diagnosticDataCollection.RefreshCounter = diagnosticDataCollection.RefreshInterval + 1;
															HazelnutDeviceMonitor_LANVORIA.GetProcessDataTask hazelnetdevicemonitor_lanvoria_getprocessdatatask = new HazelnutDeviceMonitor_LANVORIA.GetProcessDataTask(key, diagnosticDataCollection, this);
															hazelnetdevicemonitor_lanvoria_getprocessdatatask.Priority = 2;
															if (!_tasklist.ContainsKey(key))
															{
																// The process data read is queued under the watch
																// key itself, before any SD task.
																_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getprocessdatatask);
															}
															// SD card reads ride on the process data refresh and
															// run only when a logger is attached and the SD
															// option bit is set.
															if (_logger != null)
															{
																if (_connection.OptionBits.SDCard)
																{
																	if (_autoRetrieveDLOG)
																	{
																		// The SD task key is built from the watch key. For
																		// PROCESS_DATA_A it is SD_PROCESS_DATA_A, the key
																		// the logger 1 pickup reset looks for.
																		HazelnutDeviceMonitor_LANVORIA.GetSdCardDataTask getsdcarddatatask = new HazelnutDeviceMonitor_LANVORIA.GetSdCardDataTask("SD_" + key, this);
																		getsdcarddatatask.Priority = 2;
																		if (!_tasklist.ContainsKey("SD_" + key))
																		{
																			_tasklist.Add("SD_" + key, getsdcarddatatask);
																		}
																	}
																	else
																	{
																		// While auto retrieval is off, the stored
																		// last-transfer value is published again each time
																		// the process data refresh comes due.
																		HazelnutParameterData hparam = _agent.getSingleParameter("DATA_LOGGER_LAST_TRANSFER_A");
																		if (hparam == null)
																		{
																			// When auto retrieval is off, the last-transfer
																			// value is still published, with "n/a" as the
																			// default, so the UI always has a value.
																			hparam = new HazelnutParameterData("DATA_LOGGER_LAST_TRANSFER_A", "DATA_LOGGER_LAST_TRANSFER_A", "", -1, "n/a", true);
																		}
																		this.OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_LAST_TRANSFER_A", hparam, true));
																	}
																	// SD 2
																	if (_agent.ParentMonitor.Connection.Firmware >= 500)
																	{
																		if (_autoRetrieveDLOG2)
																		{
																			// For PROCESS_DATA_A this gives SD2_PROCESS_DATA_A,
																			// the key the logger 2 pickup reset looks for.
																			HazelnutDeviceMonitor_LANVORIA.GetSdCard2DataTask getsdcard2datatask = new HazelnutDeviceMonitor_LANVORIA.GetSdCard2DataTask("SD2_" + key, this);
																			getsdcard2datatask.Priority = 2;
																			if (!_tasklist.ContainsKey("SD2_" + key))
																			{
																				_tasklist.Add("SD2_" + key, getsdcard2datatask);
																			}
																		}
																		else
																		{
																			HazelnutParameterData hparam = _agent.getSingleParameter("DATA_LOGGER_2_LAST_TRANSFER_A");
																			if (hparam == null)
																			{
																				hparam = new HazelnutParameterData("DATA_LOGGER_2_LAST_TRANSFER_A", "DATA_LOGGER_2_LAST_TRANSFER_A", "", -1, "n/a", true);
																			}
																			this.OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_2_LAST_TRANSFER_A", hparam, true));
																		}
																	}
																	else
																	{
																		HazelnutParameterData hparam = _agent.getSingleParameter("DATA_LOGGER_2_LAST_TRANSFER_A");
																		if (hparam == null)
																		{
																			hparam = new HazelnutParameterData("DATA_LOGGER_2_LAST_TRANSFER_A", "DATA_LOGGER_2_LAST_TRANSFER_A", "", -1, "n/a", true);
																		}
																		this.OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs("DATA_LOGGER_2_LAST_TRANSFER_A", hparam, true));
																	}
																	if (_autoRetrieveELOG)
																	{
																		// The event task uses the fixed key SD_EVENT_DATA_A,
																		// not one built from the watch key.
																		HazelnutDeviceMonitor_LANVORIA.GetSdCardEventDataTask getsdcardeventdatatask = new HazelnutDeviceMonitor_LANVORIA.GetSdCardEventDataTask("SD_EVENT_DATA_A", this);
																		getsdcardeventdatatask.Priority = 2;
																		if (!_tasklist.ContainsKey("SD_EVENT_DATA_A"))
																		{
																			_tasklist.Add("SD_EVENT_DATA_A", getsdcardeventdatatask);
																		}
																	}
																	else
																	{
																		HazelnutParameterData hparam = _agent.getSingleParameter("EVENT_LOGGER_LAST_TRANSFER_A");
																		if (hparam == null)
																		{
																			hparam = new HazelnutParameterData("EVENT_LOGGER_LAST_TRANSFER_A", "EVENT_LOGGER_LAST_TRANSFER_A", "", -1, "n/a", true);
																		}
																		this.OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs("EVENT_LOGGER_LAST_TRANSFER_A", hparam, true));

																		// The same variable now holds the entries parameter,
																		// after the last-transfer value has been published.
																		hparam = _agent.getSingleParameter("EVENT_LOGGER_ENTRIES_A");
																		if (hparam == null)
																		{
																			// Falls back to the watched entry when no parameter
																			// is stored. The code after this reads it without a
																			// null check.
																			hparam = (HazelnutParameterData)_agent.ParentMonitor.Watchlist["EVENT_LOGGER_ENTRIES_A"];
																		}
																		// Event entries are always published as an
																		// ArrayList, replaced by an empty list when the
																		// stored value is of another type.
																		if (hparam.CurrentValue.GetType() != typeof(ArrayList))
																			hparam.CurrentValue = new ArrayList();
																		ArrayList arraylist;
																		if (hparam.CurrentValue.ToString() != "" && hparam.CurrentValue.ToString() != "0")
																		{
																			arraylist = (ArrayList)hparam.CurrentValue;
																		}
																		else
																		{
																			arraylist = new ArrayList();
																		}
																		hparam.CurrentValue = arraylist;
																		this.OnDataUpdated(new HazelnutDeviceMonitorDataUpdatedEventArgs("EVENT_LOGGER_ENTRIES_A", hparam, true));
																	}
																}
															}
														}
														else
														{
															// The classic read keeps the same counter reload and
															// priority as the newer process data read.
															diagnosticDataCollection.RefreshCounter = diagnosticDataCollection.RefreshInterval + 1;
															HazelnutDeviceMonitor_LANVORIA.GetProcessDataClassicTask hazelnetdevicemonitor_lanvoria_getprocessdataclassictask = new HazelnutDeviceMonitor_LANVORIA.GetProcessDataClassicTask(key, diagnosticDataCollection, this);
															hazelnetdevicemonitor_lanvoria_getprocessdataclassictask.Priority = 2;
															if (!_tasklist.ContainsKey(key))
															{
																_tasklist.Add(key, hazelnetdevicemonitor_lanvoria_getprocessdataclassictask);
															}
															if (_logger != null)
															{
																// request Data LoggerEntries if supported
																if (_connection.Firmware >= 200 && _connection.OptionBits.SDCard)
																{
																	// On this path nothing is published when auto
																	// retrieval is off; only the retrievals that are
																	// switched on get a task.
																	if (_autoRetrieveDLOG)
																	{
																		HazelnutDeviceMonitor_LANVORIA.GetSdCardDataTask getsdcarddatatask = new HazelnutDeviceMonitor_LANVORIA.GetSdCardDataTask("SD_" + key, this);
																		getsdcarddatatask.Priority = 2;
																		if (!_tasklist.ContainsKey("SD_" + key))
																		{
																			_tasklist.Add("SD_" + key, getsdcarddatatask);
																		}
																	}
																	// On the classic path the firmware 500 check for
																	// logger 2 reads _connection, not
																	// _agent.ParentMonitor.
																	if (_connection.Firmware >= 500)
																	{
																		if (_autoRetrieveDLOG2)
																		{
																			HazelnutDeviceMonitor_LANVORIA.GetSdCard2DataTask getsdcard2datatask = new HazelnutDeviceMonitor_LANVORIA.GetSdCard2DataTask("SD2_" + key, this);
																			getsdcard2datatask.Priority = 2;
																			if (!_tasklist.ContainsKey("SD2_" + key))
																			{
																				_tasklist.Add("SD2_" + key, getsdcard2datatask);
																			}
																		}
																	}
																	if (_autoRetrieveELOG)
																	{
																		HazelnutDeviceMonitor_LANVORIA.GetSdCardEventDataTask getsdcardeventdatatask = new HazelnutDeviceMonitor_LANVORIA.GetSdCardEventDataTask("SD_EVENT_DATA_A", this);
																		getsdcardeventdatatask.Priority = 2;
																		if (!_tasklist.ContainsKey("SD_EVENT_DATA_A"))
																		{
																			_tasklist.Add("SD_EVENT_DATA_A", getsdcardeventdatatask);
																		}
																	}
																}
															}
														}
													}
												}
												else if (_watchlist[changedkey].GetType() == typeof(HazelnutErrorDiagData))
												{
													string key = changedkey;
													HazelnutErrorDiagData etd = (HazelnutErrorDiagData)_watchlist[key];
													etd.RefreshCounter -= _interval;
													if (etd.RefreshCounter <= 0)
													{
														etd.RefreshCounter = etd.RefreshInterval + 1;
														HazelnutDeviceMonitor_LANVORIA.GetErrorDataTask getErrorDataTask = new HazelnutDeviceMonitor_LANVORIA.GetErrorDataTask(key, etd, this);
														// Error diagnostics are polled at priority 5, sooner
														// than most polls at 25.
														getErrorDataTask.Priority = 5;
														if (!_tasklist.ContainsKey(key))
														{
															_tasklist.Add(key, getErrorDataTask);
														}
													}
												}
												else if (_watchlist[changedkey].GetType() == typeof(HazelnutDataLoggerEntries))
												{
													string key = changedkey;
													HazelnutDataLoggerEntries entries = (HazelnutDataLoggerEntries)_watchlist[key];
													// A reload to 3000 after a direct logger write, done
													// in the change loop, delays this poll.
													entries.RefreshCounter -= _interval;
													if (entries.RefreshCounter <= 0)
													{
														entries.RefreshCounter = entries.RefreshInterval + 1;
														HazelnutDeviceMonitor_LANVORIA.GetDataLoggerEntriesTask getDataLoggerEntriesTask = new HazelnutDeviceMonitor_LANVORIA.GetDataLoggerEntriesTask(key, entries, this);
														getDataLoggerEntriesTask.Priority = 5;
														if (!_tasklist.ContainsKey(key))
														{
															_tasklist.Add(key, getDataLoggerEntriesTask);
														}
													}
												}
												else if (_watchlist[changedkey].GetType() == typeof(HazelnutLimitatorData))
												{
													string key = changedkey;
													// Only the first limitator and multiplexer are
													// polled, even when more are watched.
													if (key == "LIMITATOR1_DATA_A")
													{
														HazelnutLimitatorData limitator = (HazelnutLimitatorData)_watchlist[key];
														limitator.RefreshCounter -= _interval;
														if (limitator.RefreshCounter <= 0)
														{
															limitator.RefreshCounter = limitator.RefreshInterval + 1;
															HazelnutDeviceMonitor_LANVORIA.GetLimitatorDataTask getLimitatorDataTask = new HazelnutDeviceMonitor_LANVORIA.GetLimitatorDataTask(key, limitator, this);
															getLimitatorDataTask.Priority = 5;
															if (!_tasklist.ContainsKey(key))
															{
																_tasklist.Add(key, getLimitatorDataTask);
															}
														}
													}
												}
												else if (_watchlist[changedkey].GetType() == typeof(HazelnutMultiplexerData))
												{
													string key = changedkey;
													if (key == "MULTIPLEXER1_DATA_A")
													{
														HazelnutMultiplexerData multiplex = (HazelnutMultiplexerData)_watchlist[key];
														multiplex.RefreshCounter -= _interval;
														if (multiplex.RefreshCounter <= 0)
														{
															multiplex.RefreshCounter = multiplex.RefreshInterval + 1;
															HazelnutDeviceMonitor_LANVORIA.GetMultiplexerDataTask getMultiplexerDataTask = new HazelnutDeviceMonitor_LANVORIA.GetMultiplexerDataTask(key, multiplex, this);
															getMultiplexerDataTask.Priority = 5;
															if (!_tasklist.ContainsKey(key))
															{
																_tasklist.Add(key, getMultiplexerDataTask);
															}
														}
													}
												}
												else if (_watchlist[changedkey].GetType() == typeof(HazelnutFieldBusEntries))
												{
													string key = changedkey;
													HazelnutFieldBusEntries fieldbus = (HazelnutFieldBusEntries)_watchlist[key];
													fieldbus.RefreshCounter -= _interval;
													if (fieldbus.RefreshCounter <= 0)
													{
														// Field bus entries are polled at priority 5, like
														// error diagnostics.
														fieldbus.RefreshCounter = fieldbus.RefreshInterval + 1;
														HazelnutDeviceMonitor_LANVORIA.GetFieldBusEntriesTask getFieldBusEntriesTask = new HazelnutDeviceMonitor_LANVORIA.GetFieldBusEntriesTask(key, fieldbus, this);
														getFieldBusEntriesTask.Priority = 5;
														if (!_tasklist.ContainsKey(key))
														{
															_tasklist.Add(key, getFieldBusEntriesTask);
														}
													}
												}
											}
										}
									}
								}
							}
							// These branches run on every tick with a good connection, after the
							// change and poll section and also on the first tick. Only one runs,
							// in the order DLOG, DLOG2, ELOG, firmware, else the round loop.
							if (_retrievingDLOG)
							{
								// The first tick with _retrievingDLOG set only queues a task in
								// the branches below; stepping starts on the next tick.
								if (_tasklist.ContainsKey("RETRIEVE_DLOG_DATA"))
								{
									// Bulk mode is opened on the first tick that has the retrieval
									// task and is kept open until the task finishes.
									if (!_logger.BulkMode)
									{
										// beginBulkInsert is called only while BulkMode is false,
										// so a retrieval that keeps running across ticks opens one
										// bulk insert.
										_logger.beginBulkInsert();
									}

									HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase task = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist["RETRIEVE_DLOG_DATA"];
									// A retrieval gets up to 50 work steps per tick. When it
									// finishes, the bulk insert is closed before the finish
									// handler runs and before the task is removed.
									for (int i = 0; i < 50; i++)
									{
										// At most 50 doSomeWork calls per tick. The loop also
										// stops after the first call that leaves Finished true.
										task.doSomeWork();
										if (task.Finished)
										{
											_logger.finishBulkInsert();
											this.finishDataLogRetrieval();
											_tasklist.Remove("RETRIEVE_DLOG_DATA");
											break;
										}
									}
								}
								else if (_retrievingDLogRaw)
								{
									// The task is built on every tick, but it is added only when
									// none is queued. When the stored block is not -1, LastBlock
									// is set on this new instance; if a task was already queued,
									// the new instance is not the one in the list.
									HazelnutDeviceMonitor_LANVORIA.GetSdCardCompleteTask dlogtask = new HazelnutDeviceMonitor_LANVORIA.GetSdCardCompleteTask("RETRIEVE_DLOG_DATA", this);
									if (!_tasklist.ContainsKey("RETRIEVE_DLOG_DATA"))
									{
										_tasklist.Add("RETRIEVE_DLOG_DATA", dlogtask);
									}
									if (_restoreCompleteSdLogBlock != -1)
									{
										// The same _restoreCompleteSdLogBlock is also used for
										// logger 2 raw retrieval below.
										dlogtask.LastBlock = _restoreCompleteSdLogBlock;
									}

								}
								else
								{
									// A ranged retrieval uses RetrievalStartDate and
									// RetrievalEndDate as they stand when the task is first
									// queued. Later changes do not reach an already queued task.
									HazelnutDeviceMonitor_LANVORIA.GetSdCardDataRangeTask dlogtask = new HazelnutDeviceMonitor_LANVORIA.GetSdCardDataRangeTask("RETRIEVE_DLOG_DATA", this, this.RetrievalStartDate, this.RetrievalEndDate);
									if (!_tasklist.ContainsKey("RETRIEVE_DLOG_DATA"))
									{
										_tasklist.Add("RETRIEVE_DLOG_DATA", dlogtask);

									}
								}

							}
							else if (_retrievingDLOG2)
							{
								// Logger 2 retrieval follows the DLOG pattern with its own key and
								// finishDataLog2Retrieval.
								if (_tasklist.ContainsKey("RETRIEVE_DLOG2_DATA"))
								{
									if (!_logger.BulkMode)
									{
										_logger.beginBulkInsert();
									}

									HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase task = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist["RETRIEVE_DLOG2_DATA"];
									for (int i = 0; i < 50; i++)
									{
										task.doSomeWork();
										if (task.Finished)
										{
											_logger.finishBulkInsert();
											this.finishDataLog2Retrieval();
											_tasklist.Remove("RETRIEVE_DLOG2_DATA");
											break;
										}
									} // end for
								}
								else if (_retrievingDLog2Raw)
								{
									// Raw logger 2 retrieval is built and added like the raw
									// logger 1 case.
									HazelnutDeviceMonitor_LANVORIA.GetSdCard2CompleteTask dlogtask = new HazelnutDeviceMonitor_LANVORIA.GetSdCard2CompleteTask("RETRIEVE_DLOG2_DATA", this);
									if (!_tasklist.ContainsKey("RETRIEVE_DLOG2_DATA"))
									{
										_tasklist.Add("RETRIEVE_DLOG2_DATA", dlogtask);

									}
									if (_restoreCompleteSdLogBlock != -1)
									{
										dlogtask.LastBlock = _restoreCompleteSdLogBlock;
									}

								}
								else
								{
									HazelnutDeviceMonitor_LANVORIA.GetSdCard2DataRangeTask dlogtask = new HazelnutDeviceMonitor_LANVORIA.GetSdCard2DataRangeTask("RETRIEVE_DLOG2_DATA", this, this.RetrievalStartDate, this.RetrievalEndDate);
									if (!_tasklist.ContainsKey("RETRIEVE_DLOG2_DATA"))
									{
										_tasklist.Add("RETRIEVE_DLOG2_DATA", dlogtask);

									}
								}
							}
							else if (_retrievingELOG)
							{
								// Event log retrieval has no raw or ranged variant: one
								// GetSdCardEventDataTask is queued under RETRIEVE_ELOG_DATA.
								if (_tasklist.ContainsKey("RETRIEVE_ELOG_DATA"))
								{
									if (!_logger.BulkMode)
									{
										_logger.beginBulkInsert();
									}
									HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase task = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist["RETRIEVE_ELOG_DATA"];
									for (int i = 0; i < 50; i++)
									{
										task.doSomeWork();
										if (task.Finished)
										{
											_logger.finishBulkInsert();
											this.finishEventLogRetrieval();
											_tasklist.Remove("RETRIEVE_ELOG_DATA");
											break;
										}
									}
								}
								else
								{
									HazelnutDeviceMonitor_LANVORIA.GetSdCardEventDataTask elogtask = new HazelnutDeviceMonitor_LANVORIA.GetSdCardEventDataTask("RETRIEVE_ELOG_DATA", this);
									// Added without a key check; this branch is reached only when
									// RETRIEVE_ELOG_DATA is absent.
									_tasklist.Add("RETRIEVE_ELOG_DATA", elogtask);
								}
							}
							else if (_updatingFirmware)
							{
								// Firmware update steps are not wrapped in a bulk insert.
								if (_tasklist.ContainsKey("UPDATE_FIRMWARE"))
								{
									HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase task = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist["UPDATE_FIRMWARE"];
									for (int i = 0; i < 50; i++)
									{
										// Each call advances the update by one step, up to 50 per
										// tick.
										task.doSomeWork();
										if (task.Finished)
										{
											// The firmware image buffer is emptied once the update
											// task finishes, and the update flag is cleared so the
											// normal task loop resumes.
											_firmwareData = new byte[0];
											_updatingFirmware = false;
											_tasklist.Remove("UPDATE_FIRMWARE");
											break;
										}
									}
								}
								else
								{
									// The firmware task takes _firmwareData as it is on the tick
									// the update starts.
									HazelnutDeviceMonitor_LANVORIA.UpdateFirmwareTask firmWareTask = new HazelnutDeviceMonitor_LANVORIA.UpdateFirmwareTask("UPDATE_FIRMWARE", _firmwareData, this);
									// The first tick of an update only queues this task; stepping
									// begins on the next tick.
									_tasklist.Add("UPDATE_FIRMWARE", firmWareTask);
								}
							}
							else
							{
								// With no retrieval running, a leftover DLOG retrieval task is
								// dropped and the logger's bulk insert is closed, so later inserts
								// are not left in bulk mode.
								if (_tasklist.ContainsKey("RETRIEVE_DLOG_DATA"))
								{
									// finishBulkInsert is called whether or not the logger is in
									// bulk mode, and the leftover task is dropped without its
									// finish handler running.
									_logger.finishBulkInsert();
									HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase t = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist["RETRIEVE_DLOG_DATA"];
									_tasklist.Remove("RETRIEVE_DLOG_DATA");
								}
								if (_tasklist.Count > 0)
								{
									// done counts doSomeWork calls over all rounds of this tick.
									// skips collects tasks that asked to be skipped, for
									// requeueing after the loop.
									int done = 0;
									Hashtable skips = new Hashtable();
									// Keeps running rounds while fewer than TASKS_PER_TICK steps
									// have run, and also while any key from this tick's flushed
									// changes is still unfinished. A key leaves retainList only
									// when its task finishes, so pending writes are driven through
									// within the same tick rather than waiting for later ticks.
									while (((done <= TASKS_PER_TICK) || retainList.Count > 0) && _tasklist.Count > 0)
									{
										// Each round first picks the due tasks, then runs them,
										// then removes finished ones, so a task that finishes in a
										// round is gone before the next round's countdown.
										ArrayList runtasks = new ArrayList();
										// The loop body only changes priorities, so this
										// enumeration is not disturbed. Adds and removes happen
										// after it.
										foreach (string key in _tasklist.Keys)
										{
											HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase task = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist[key];
											// Priority counts down by one each round, and a task
											// runs only once it reaches zero. A write queued at 5
											// waits five rounds, a poll at 25 waits twenty-five,
											// and process data at 2 waits two. Lower numbers
											// therefore run sooner.
											task.Priority--;
											// Rounds in which nothing runs do not raise done.
											// While done stays at or below TASKS_PER_TICK, a lone
											// poll at 25 counts down through 24 empty rounds and
											// runs in the 25th, all within one tick. After
											// running, a task stays at zero or below, so an
											// unfinished task runs again in every later round.
											if (task.Priority <= 0)
												runtasks.Add(task);
										}
										// Factory settings are queued inside the round loop, so
										// the request is picked up in the same tick. It is added
										// without a priority being set here.
										if (_factorySettings)
										{
											_factorySettings = false;
											HazelnutDeviceMonitor_LANVORIA.FactorySettingsTask factorySettingsTask = new HazelnutDeviceMonitor_LANVORIA.FactorySettingsTask("FACTORY_SETTINGS", this);
											// The new task is not in runtasks for this round; it
											// joins the countdown from the next round.
											_tasklist.Add("FACTORY_SETTINGS", factorySettingsTask);
										}
										// runtasks follows Hashtable enumeration order, which is
										// not fixed, so due tasks have no set order among
										// themselves.
										foreach (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase item in runtasks)
										{

											// A pending reset or identify request is served just
											// before the next due task runs, and only when at
											// least one task is due.
											if (_resetting)
											{
												_resetting = false;
												this.resetDevice();
											}
											if (_identifying)
											{
												_identifying = false;
												this.identifyDevice();
											}
											// A task may need many calls; each due task gets one
											// call per round.
											item.doSomeWork();
											// done counts calls, not tasks, and is not reset
											// between rounds. If TASKS_PER_TICK were 10, rounds
											// would go on until done reached 11, or longer while
											// retainList holds keys. Once done passes 100, each
											// later round runs just one due task before breaking.
											done++;
											// Caps the steps in one round at just over 100, so a
											// large batch of due tasks cannot keep this tick busy
											// indefinitely.
											if (done > 100)
												break;
										}
										// Finished keys are collected first and removed
										// afterwards, because removing from _tasklist while
										// enumerating its Keys would throw.
										Hashtable finishedtasks = new Hashtable();
										foreach (string key in _tasklist.Keys)
										{
											HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase task = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)_tasklist[key];
											if (task.Finished)
											{
												finishedtasks.Add(key, task);
												// Only a finished task clears its retainList entry;
												// a skipped task leaves its key in place.
												if (retainList.ContainsKey(key))
													retainList.Remove(key);

												// reset tcp message rate on ethernet data
												if ((key == "ETHERNET_DATA_A") && (_watchlist.ContainsKey("ETHERNET_IP_A")))
												{
													HazelnutParameterData dip = (HazelnutParameterData)_watchlist["ETHERNET_IP_A"];
													// A counter of -1 makes the ETHERNET_IP_A read due
													// on the next polling tick, so the new settings are
													// read back after the write.
													dip.RefreshCounter = -1;
												}

												// check if the finished task requires a reset
												bool shouldReset = false;
												// Only tasks whose type name starts with "Set" can
												// request a reset. A poll of the same key never
												// triggers a reset.
												if ((Utils.changeRequiresReset(key)) && (task.GetType().Name.StartsWith("Set")))
												{
													// For example, a SetParameterDataTask that finishes
													// under a key for which changeRequiresReset returns
													// true flags a reset, while a GetParameterDataTask
													// under the same key does not.
													shouldReset = true;
												}
												else if ((key.StartsWith("CURRENT_OUTPUT_EXTRA")) && (task.GetType().Name.StartsWith("Set")))
												{
													// The cast assumes any "Set" task under a
													// CURRENT_OUTPUT_EXTRA key is a
													// SetNewChannelConfigurationTask, which is the type
													// queued for channel data on firmware 305 and later.
													HazelnutChannelData changedData = ((SetNewChannelConfigurationTask)task).NewChannelData;

													bool relay = false;
													// A value of -1 means no value was set, so the relay
													// bit is not examined.
													if (changedData.CurrentValue != -1)
													{
														// Convert.ToInt32 gives the 32-bit value whose bytes
														// BitConverter then splits out.
														int currVal = Convert.ToInt32(changedData.CurrentValue);
														// BitConverter gives the bytes in machine order,
														// which is little-endian on the platform, so
														// BitArray index 31 is the top bit of the int. For
														// example, 0x80000000 has bit 31 set, which is read
														// as a relay output and asks for a reset.
														byte[] currValBytes = BitConverter.GetBytes(currVal);
														if (currValBytes.Length == 4)
														{
															BitArray bits = new BitArray(currValBytes);
															if (bits[31])
															{
																relay = true;
															}
														}
													}
													if (relay)
													{
														shouldReset = true;
													}
												}
												// The reset is only flagged here. It runs on a later
												// tick, once the task list has drained, so the
												// remaining writes reach the device first.
												if (shouldReset)
													_resetRequested = true;

											}
											// A skipped task is removed together with the finished
											// ones and put back after the loop. The re-add happens
											// outside the while loop so the same skipped task is
											// not picked up again in this tick.
											if (task.Skip)
											{
												// A skipped task is removed even when it has not
												// finished, and its key stays in retainList.
												skips.Add(key, task);
												finishedtasks.Add(key, task);
											}
										}
										foreach (string key in finishedtasks.Keys)
										{
											// Removing the collected keys ends the round; the
											// while condition is then tested again against the new
											// count.
											_tasklist.Remove(key);
										}
									}
									// requeue skipped tasks
									foreach (string key in skips.Keys)
									{
										// Skipped tasks are added back only when their key is
										// still free, so a task queued for that key in the
										// meantime is kept.
										HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase task = (HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase)skips[key];
										// The Skip flag is cleared before requeueing; otherwise
										// the task would be dropped again on the next tick.
										task.Skip = false;
										if (!_tasklist.ContainsKey(key))
										{
											// A requeued task keeps the Priority it had reached.
											// If that is zero or below, it is due in the first
											// round of the next tick.
											_tasklist.Add(key, task);
										}
									}
								}
								else
								{
									// if _resetRequested trigger a reset at the end on ticks (reset queue)
									if (_resetRequested)
									{
										_resetRequested = false;
										// Runs only on a tick that finds the task list already
										// empty and no retrieval or firmware update active.
										// Meanwhile _resetRequested keeps the change and poll
										// section from queuing new work, so the list can drain.
										this.resetDevice();
									}
								}
							}
						}
						else if (_connection.GetType() == typeof(HazelnutConnectionDormant))
						{
							// virtual connection
							if (_connection.Serial.StartsWith("VIRT"))
							{
								// For a virtual serial, simulated process and error data are
								// pushed only on ticks whose wall-clock second is a multiple of
								// 15: 0, 15, 30 or 45.
								if (DateTime.Now.Second % 15 == 0)
								{
									// Simulated data is pushed only for watch keys that exist;
									// refresh counters play no part on this path.
									if (_watchlist.ContainsKey("PROCESS_DATA_A"))
									{
										// initProcessData builds a fresh collection from the
										// connection's device code, equipment code and option bits
										// on each push.
										HazelnutProcessDataCollection newData = Utils.initProcessData(_connection.DeviceCode, _connection.EquipmentCode, _connection.OptionBits, 1000);
										this.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("PROCESS_DATA_A", newData, true));
									}
									if (_watchlist.ContainsKey("ERROR_DIAG_A"))
									{
										// A newly constructed HazelnutErrorDiagData is published
										// as the simulated error state.
										HazelnutErrorDiagData etd = new HazelnutErrorDiagData();
										this.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("ERROR_DIAG_A", etd, true));
									}
								}
							}
						}
						else
						{
							// Any other connection state, closed or invalid, resets the start-up
							// flags, so the next good tick clears the task list and runs
							// initialisation again.
							_firstTick = true;
							_initialized = false;
							_xLogInitialized = false;
						}
					}
				}
				catch (Exception e)
				{
					// Errors go to trace output only. No event is raised, and nothing is retried
					// within this tick.
					System.Diagnostics.Trace.TraceError("TimerTick did not complete: {0}", e);
				}
				// Clears the busy flag so the next tick can do work. If this line were skipped,
				// every later tick would return at once.
				_timerWorking.value = false;
			}
		}

	}
}
