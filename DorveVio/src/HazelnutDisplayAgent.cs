/*
 * Mirrors a device monitor's watchlist as a Windows Forms control that holds a table of value
 * monitors, keyed by composite strings, and keeps them current from the monitor's data agent.
 * Construction builds the keys from the runtime type of each watchlist entry, optionally seeds
 * them from saved values, starts a 500 ms timer, subscribes to the agent's HasNewData event and
 * then asks for a refresh. The event handler only queues the refresh arguments. Each timer tick
 * drains the queue on the control's thread, fetches the changed object from the agent by
 * identifier and type, converts it (durations, dates, status texts, swapped I/O channels, ratios)
 * and pushes it into the matching monitors. DataReceived follows every item, ErrorDataReceived
 * forwards error diagnosis data, and CompleteDataReceived fires once the agent holds at least as
 * many items as the watchlist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DorveVio
{
	/// <summary>
	/// Derives from Control so that InvokeRequired and Invoke are available to move queued work
	/// onto the thread that owns the control; every public event is raised from Timer_Tick.
	/// </summary>
	public class HazelnutDisplayAgent : System.Windows.Forms.Control
	{

		/// <summary>
		/// Bound to AgentHasNewData in init; Timer_Tick passes it to Invoke when it runs off the
		/// control's thread, so the arguments are queued again from the owning thread.
		/// </summary>
		public DelegateDataAgentRefresh AgentRefresh;
		#region
		/// <summary>
		/// Raised with the agent's error diagnosis data whenever a refresh of that type is
		/// processed; no monitor in the value table is touched for it.
		/// </summary>
		public event ErrorDataReceivedEventHandler ErrorDataReceived;
		/// <summary>
		/// Raised when the completion flag is false and the agent's data count reaches the
		/// watchlist count, after which the flag is set, so it fires once per flag cycle.
		/// </summary>
		public event EventHandler CompleteDataReceived;
		/// <summary>
		/// Raised after every dequeued refresh with its identifier, even when converting it threw
		/// and the error was logged.
		/// </summary>
		public event HazelnutDataReceivedEventHandler DataReceived;

		#endregion
		/// <summary>
		/// Maps composite keys, such as a watchlist name plus "_INDEX" or "PROCESS_DATA_A_" plus a
		/// process data item, to HazelnutValueMonitor objects; keys are added only in init, and
		/// later updates change monitors already present.
		/// </summary>
		private System.Collections.Hashtable _values;

		/// <summary>
		/// Source of all refreshed data and of the HasNewData event; taken from the monitor's Agent
		/// property in init and cleared in ManualDispose.
		/// </summary>
		private HazelnutLib2.HazelnutDataAgent _agent;
		private HazelnutLib2.HazelnutDeviceMonitor _monitor;

		/// <summary>
		/// False until CompleteDataReceived fires; the constructor that restores saved values sets
		/// it to true, so that event is not raised for such an instance.
		/// </summary>
		private bool _dataComplete;

		/// <summary>
		/// A Windows Forms timer, so Tick runs on the thread of the message loop; it ticks every
		/// 500 ms to drain the queue.
		/// </summary>
		System.Windows.Forms.Timer _timer;

		/// <summary>
		/// Refresh arguments waiting to be applied; filled by AgentHasNewData and emptied only by
		/// Timer_Tick, so monitors lag the agent's events by up to one timer interval.
		/// </summary>
		System.Collections.Queue _receivedData;


		/// <summary>
		/// Builds empty monitors for the watchlist; CompleteDataReceived can fire once the agent
		/// has data for the whole list.
		/// </summary>
		public HazelnutDisplayAgent(HazelnutLib2.HazelnutDeviceMonitor deviceMonitor)
		{
			init(deviceMonitor, null);
		}

		/// <summary>
		/// Like the first constructor, but seeds matching monitors from the saved values and marks
		/// data complete up front; the flag is set after init because init resets it to false.
		/// </summary>
		public HazelnutDisplayAgent(HazelnutLib2.HazelnutDeviceMonitor deviceMonitor, System.Collections.Hashtable agentValues)
		{
			init(deviceMonitor, agentValues);
			_dataComplete = true;
		}

		/// <summary>
		/// The queue, the delegate and the value table are created before the timer starts and
		/// before the agent is subscribed, so an early event or tick finds them in place.
		/// </summary>
		private void init(HazelnutLib2.HazelnutDeviceMonitor devMon, System.Collections.Hashtable aVals)
		{
			// Tick is hooked before the interval is set; the timer does not run until Start at the
			// end of init.
			_timer = new System.Windows.Forms.Timer();
			_timer.Tick += new EventHandler(Timer_Tick);
			_timer.Interval = 500;


			_receivedData = new System.Collections.Queue();
			this.AgentRefresh = new DelegateDataAgentRefresh(AgentHasNewData);

			_dataComplete = false;

			_values = new System.Collections.Hashtable();

			// devMon must not be null; its Agent, Watchlist and Connection are all read below.
			_agent = devMon.Agent;
			_monitor = devMon;

			// Each watchlist key becomes one or more monitor keys depending on the runtime type of
			// its entry; the exact type comparison means subclasses of these types get no
			// monitors.
			System.Collections.Hashtable wl = devMon.Watchlist;
			foreach (string listItem in wl.Keys)
			{
				// Process data is handled only for the key "PROCESS_DATA_A": item names come from
				// a freshly built collection, not from the watchlist entry, and each monitor is
				// stored under the prefixed key but named by the bare item, e.g. key
				// "PROCESS_DATA_A_DEVICE_STATUS" with monitor name "DEVICE_STATUS".
				if (wl[listItem].GetType() == typeof(HazelnutLib2.HazelnutProcessDataCollection) && listItem == "PROCESS_DATA_A")
				{
					
					// The item names depend on the connection's device code, equipment code and
					// option bits passed here.
					HazelnutLib2.HazelnutProcessDataCollection pdc = HazelnutLib2.Utils.initProcessData(_monitor.Connection.DeviceCode, _monitor.Connection.EquipmentCode, _monitor.Connection.OptionBits, 1000);

					foreach (string pdEntry in pdc.HazelnutProcessDataItems.Keys)
					{
						_values.Add("PROCESS_DATA_A_" + pdEntry, new HazelnutValueMonitor(pdEntry));
					}
				}
				// A channel entry gets eight monitors, one per suffix, filled from the channel
				// configuration fields in Timer_Tick.
				if (wl[listItem].GetType() == typeof(HazelnutLib2.HazelnutChannelData))
				{
					_values.Add(listItem + "_INDEX", new HazelnutValueMonitor(listItem + "_INDEX"));
					_values.Add(listItem + "_FILTER", new HazelnutValueMonitor(listItem + "_FILTER"));
					_values.Add(listItem + "_FROM", new HazelnutValueMonitor(listItem + "_FROM"));
					_values.Add(listItem + "_TO", new HazelnutValueMonitor(listItem + "_TO"));
					_values.Add(listItem + "_FIXED", new HazelnutValueMonitor(listItem + "_FIXED"));
					_values.Add(listItem + "_OFFSET", new HazelnutValueMonitor(listItem + "_OFFSET"));
					_values.Add(listItem + "_OVERWRITE", new HazelnutValueMonitor(listItem + "_OVERWRITE"));
					_values.Add(listItem + "_VIRTUAL", new HazelnutValueMonitor(listItem + "_VIRTUAL"));
				}
				// Pulse input channels get index, fixed value and volume per pulse monitors.
				if (wl[listItem].GetType() == typeof(HazelnutLib2.HazelnutPulseInputChannelData))
				{
					_values.Add(listItem + "_INDEX", new HazelnutValueMonitor(listItem + "_INDEX"));
					_values.Add(listItem + "_FIXED", new HazelnutValueMonitor(listItem + "_FIXED"));
					_values.Add(listItem + "_VOLUME_PER_PULSE", new HazelnutValueMonitor(listItem + "_VOLUME_PER_PULSE"));
				}
				if (wl[listItem].GetType() == typeof(HazelnutLib2.HazelnutParameterData))
				{
					_values.Add(listItem, new HazelnutValueMonitor(listItem));
				}
				// Only the two named logger keys get monitors; Hashtable.Add throws
				// ArgumentException on a duplicate, so a global key such as "ELOG" can be added
				// only once per table.
				if (wl[listItem].GetType() == typeof(HazelnutLib2.HazelnutDataLoggerEntries) && listItem == "DATA_LOGGER_ENTRIES_A")
				{
					_values.Add(listItem, new HazelnutValueMonitor(listItem));
					_values.Add("ELOG", new HazelnutValueMonitor("ELOG"));
				}
				else if (wl[listItem].GetType() == typeof(HazelnutLib2.HazelnutDataLoggerEntries) && listItem == "DATA_LOGGER_2_ENTRIES_A")
				{
					_values.Add(listItem, new HazelnutValueMonitor(listItem));
				}
				if (wl[listItem].GetType() == typeof(HazelnutLib2.HazelnutLimitatorData))
				{
					_values.Add(listItem + "_TYPE", new HazelnutValueMonitor(listItem + "_TYPE"));
					_values.Add(listItem + "_SIGNAL", new HazelnutValueMonitor(listItem + "_SIGNAL"));
					_values.Add(listItem + "_LIMIT_A", new HazelnutValueMonitor(listItem + "_LIMIT_A"));
					_values.Add(listItem + "_HYSTERESIS_A", new HazelnutValueMonitor(listItem + "_HYSTERESIS_A"));
					_values.Add(listItem + "_LIMIT_B", new HazelnutValueMonitor(listItem + "_LIMIT_B"));
					_values.Add(listItem + "_HYSTERESIS_B", new HazelnutValueMonitor(listItem + "_HYSTERESIS_B"));
					_values.Add(listItem + "_INC", new HazelnutValueMonitor(listItem + "_INC"));
					_values.Add(listItem + "_DEC", new HazelnutValueMonitor(listItem + "_DEC"));
					_values.Add(listItem + "_CAPTION", new HazelnutValueMonitor(listItem + "_CAPTION"));
				}
				if (wl[listItem].GetType() == typeof(HazelnutLib2.HazelnutMultiplexerData))
				{
					_values.Add(listItem + "_TYPE", new HazelnutValueMonitor(listItem + "_TYPE"));
					_values.Add(listItem + "_PRIORITY", new HazelnutValueMonitor(listItem + "_PRIORITY"));
					_values.Add(listItem + "_RELAY", new HazelnutValueMonitor(listItem + "_RELAY"));
					_values.Add(listItem + "_ONTIME", new HazelnutValueMonitor(listItem + "_ONTIME"));
					_values.Add(listItem + "_OFFTIME", new HazelnutValueMonitor(listItem + "_OFFTIME"));
					_values.Add(listItem + "_LOOPS", new HazelnutValueMonitor(listItem + "_LOOPS"));
					_values.Add(listItem + "_CAPTION", new HazelnutValueMonitor(listItem + "_CAPTION"));
				}
				// Each field bus entry adds its own key plus the shared key "FBUS", so a second
				// field bus entry in the watchlist would make Add throw.
				if (wl[listItem].GetType() == typeof(HazelnutLib2.HazelnutFieldBusEntries))
				{
					_values.Add(listItem, new HazelnutValueMonitor(listItem));
					_values.Add("FBUS", new HazelnutValueMonitor("FBUS"));
				}
			}

			// Restores saved values: each entry must be a HazelnutDisplayAgentValue or the cast
			// throws, and keys without a monitor built above are skipped.
			if (aVals != null)
			{
				foreach (string agentKey in aVals.Keys)
				{
					HazelnutLib2.HazelnutDisplayAgentValue currentValue = (HazelnutLib2.HazelnutDisplayAgentValue)aVals[agentKey];
					if (_values.ContainsKey(agentKey))
					{
						HazelnutValueMonitor currentMonitor = (HazelnutValueMonitor)_values[agentKey];
						// Passes false as the force flag, the same argument that Timer_Tick fills
						// from the event's Forced value.
						currentMonitor.updateValue(currentValue.LastValue, false);

					}
				}
			}

			// Started before subscribing, so anything queued by the refresh requested below is
			// drained by the next tick.
			_timer.Start();

			// With AgentHasNewData as the handler, agent events only enqueue, and no conversion
			// runs on the agent's calling thread.
			_agent.HasNewData += new HazelnutLib2.HazelnutDataAgentRefreshEventHandler(this.AgentHasNewData);

			// Requested after the subscription above, so any HasNewData event it leads to reaches
			// the queue.
			_agent.forceRefresh();
		}

		/// <summary>
		/// Drains the queued refreshes in order. For each, it branches on the event's DataType,
		/// reads the current object from the agent by Identifier, converts it and calls updateValue
		/// on the matching monitors, passing ex.Forced through.
		/// </summary>
		private void Timer_Tick(object sender, EventArgs ea)
		{
			// Items enqueued while this loop runs are processed in the same tick.
			while (_receivedData.Count > 0)
			{
				HazelnutLib2.HazelnutDataAgentRefreshEventArgs ex = (HazelnutLib2.HazelnutDataAgentRefreshEventArgs)_receivedData.Dequeue();
				// Tick normally runs on the control's thread; the else branch applies only when it
				// does not.
				if (!InvokeRequired)
				{
					try
					{
						// Logs only when the application debug level is above zero.
						if (pririVan.ApplicationLog.ApplicationDebug > 0) pririVan.ApplicationLog.addLogEntry(new pririVan.ApplicationLogEntry(DateTime.Now, "DisplayAgent received new data: " + ex.Identifier, "", "SysaTiaII / HazelnutDisplayAgent"));

						// A parameter updates the single monitor keyed by its identifier;
						// identifiers without a monitor are ignored.
						if (ex.DataType == typeof(HazelnutLib2.HazelnutParameterData))
						{
							if (_values.ContainsKey(ex.Identifier))
							{
								((HazelnutValueMonitor)_values[ex.Identifier]).updateValue(_agent.getSingleParameter(ex.Identifier).CurrentValue, ex.Forced);
							}
						}
						else if (ex.DataType == typeof(HazelnutLib2.HazelnutProcessDataCollection))
						{

							// The whole collection is walked on every process data refresh; each
							// item maps to the key identifier + "_" + item, and items without a
							// monitor are skipped.
							HazelnutLib2.HazelnutProcessDataCollection pd = _agent.getProcessData(ex.Identifier);
							foreach (string pdItem in pd.HazelnutProcessDataItems.Keys)
							{
								if (_values.ContainsKey(ex.Identifier + "_" + pdItem))
								{
									// Converts a count of seconds to text and leaves out zero
									// parts; e.g. 93784 s gives "1d 2h 3m 4s " with a trailing
									// space, and 3600 gives "1h ".
									if (pdItem == "OPERATING_HOURS")
									{
										double value = ((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value;
										// Convert.ToInt32 rounds half to even and throws
										// OverflowException outside the int range, which the catch
										// below logs.
										TimeSpan t = TimeSpan.FromSeconds(Convert.ToInt32(value));
										string out_time = "";
										if (t.Days > 0) out_time += t.Days + "d ";
										if (t.Hours > 0) out_time += t.Hours + "h ";
										if (t.Minutes > 0 && t.TotalMinutes > 0) out_time += t.Minutes + "m ";
										if (t.Seconds > 0 && t.TotalSeconds > 0) out_time += t.Seconds + "s ";
										// Zero seconds, or a negative count, leaves every part
										// unset and shows "n/a".
										if (out_time == "") out_time = "n/a";

										((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(out_time, ex.Forced);
									}
									else if (pdItem == "BC30_DIAG_STAMP_A")
									{
										// The double is truncated to a long and read as DateTime
										// ticks; 0 shows the localized "INVALID" text instead of
										// the year-one date.
										long l = (long)((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value;
										if (l == 0)
										{
											((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(HazelnutLib2.Utils.getLocalizedString("INVALID"), ex.Forced);
										}
										else
										{
											// Shifted by Global.UtcDifference minutes, then only
											// the date part is shown; new DateTime throws for
											// ticks outside the DateTime range, which lands in the
											// catch.
											DateTime dt = new DateTime(l);
											dt = dt.AddMinutes(Global.UtcDifference);
											((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(dt.ToShortDateString(), ex.Forced);
                                        }
                                    }
									else if (pdItem == "BC30_DIAG_STAMP2_A")
									{
										// Decoded like the stamp above, but only the time of day
										// is shown.
										long l = (long)((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value;
										if (l == 0)
										{
											((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(HazelnutLib2.Utils.getLocalizedString("INVALID"), ex.Forced);
										}
										else
										{
											DateTime dt = new DateTime(l);
											dt = dt.AddMinutes(Global.UtcDifference);
											((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(dt.ToShortTimeString(), ex.Forced);
                                        }
                                    }
									else if (pdItem == "DEVICE_STATUS")
									{
										// 1 maps to "OK", 0 to "MALFUNCTION", and any other value,
										// e.g. 2 or -1, to "ERROR", each through the localized
										// string lookup.
										int v = Convert.ToInt32(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value);

										string stat = "";
										if (v == 1)
										{
											stat = HazelnutLib2.Utils.getLocalizedString("OK");
										}
										else if (v == 0)
										{
											stat = HazelnutLib2.Utils.getLocalizedString("MALFUNCTION");
										}
										else
										{
											stat = HazelnutLib2.Utils.getLocalizedString("ERROR");
										}
										((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(stat, ex.Forced);
									}
									else if (pdItem == "ACCESS_LEVEL")
									{
										// Only 0, 1 and 2 map to texts; any other value is stored
										// as an empty string.
										int v = Convert.ToInt32(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value);

										string stat = "";
										if (v == 0)
										{
											stat = HazelnutLib2.Utils.getLocalizedString("READ_ONLY");
										}
										else if (v == 1)
										{
											stat = HazelnutLib2.Utils.getLocalizedString("SERVICE");
										}
										else if (v == 2)
										{
											stat = HazelnutLib2.Utils.getLocalizedString("ADMINISTRATION");
										}
										((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(stat, ex.Forced);
									}
									else if (pdItem.StartsWith("IOCARD"))
									{
										// When channel swapping is on, I/O card items are
										// remapped. The swap settings default to "0" and are read
										// only if the watchlist holds the swap parameter and the
										// agent returns it; the value comes from the second
										// getSingleParameter call, made with false.
										object channelSwapSetting_A = "0";
										object channelSwapSetting_B = "0";
										if (_agent.ParentMonitor.Watchlist.ContainsKey("CHANNEL_SWAP_A"))
										{
											HazelnutLib2.HazelnutParameterData channelSwapParameter_A = _agent.getSingleParameter("CHANNEL_SWAP_A");
											if (channelSwapParameter_A != null)
											{
												HazelnutLib2.HazelnutParameterData channelSwapValue_A = _agent.getSingleParameter("CHANNEL_SWAP_A", false);
												if (channelSwapValue_A != null)
												{
													channelSwapSetting_A = pririVan.Misc.NotNullInt(channelSwapValue_A.CurrentValue);
												}
											}
										}
										if (_agent.ParentMonitor.Watchlist.ContainsKey("CHANNEL_SWAP_B"))
										{
											HazelnutLib2.HazelnutParameterData channelSwapParameter_B = _agent.getSingleParameter("CHANNEL_SWAP_B");
											if (channelSwapParameter_B != null)
											{
												HazelnutLib2.HazelnutParameterData channelSwapValue_B = _agent.getSingleParameter("CHANNEL_SWAP_B", false);
												if (channelSwapValue_B != null)
												{
													channelSwapSetting_B = pririVan.Misc.NotNullInt(channelSwapValue_B.CurrentValue);
												}
											}
										}

										// Channel indices come from values already stored in the
										// channel monitors, so they reflect the last channel
										// refresh; -1 marks a missing monitor.
										int t_A_Index = -1;
										int t_B_Index = -1;
										int p_A_Index = -1;
										int p_B_Index = -1;
										if (_values.ContainsKey("TEMPERATURE_A_INDEX")) t_A_Index = Convert.ToInt32(((HazelnutValueMonitor)_values["TEMPERATURE_A_INDEX"]).Value);
										if (_values.ContainsKey("PRESSURE_A_INDEX")) p_A_Index = Convert.ToInt32(((HazelnutValueMonitor)_values["PRESSURE_A_INDEX"]).Value);
										if (_values.ContainsKey("TEMPERATURE_B_INDEX")) t_B_Index = Convert.ToInt32(((HazelnutValueMonitor)_values["TEMPERATURE_B_INDEX"]).Value);
										if (_values.ContainsKey("PRESSURE_B_INDEX")) p_B_Index = Convert.ToInt32(((HazelnutValueMonitor)_values["PRESSURE_B_INDEX"]).Value);

										// With swap A on, the temperature and pressure items trade
										// values: e.g. indices 3 and 5 make key
										// "PROCESS_DATA_A_IOCARD3_A" show the raw "IOCARD5_A"
										// value and the other way round; with swap off, each shows
										// its own value.
										if (pdItem == "IOCARD" + t_A_Index.ToString() + "_A")
										{
											if (Convert.ToInt32(channelSwapSetting_A) == 0)
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_IOCARD" + t_A_Index.ToString() + "_A"]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems["IOCARD" + t_A_Index.ToString() + "_A"]).Value, ex.Forced);
											}
											else
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_IOCARD" + t_A_Index.ToString() + "_A"]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems["IOCARD" + p_A_Index.ToString() + "_A"]).Value, ex.Forced);
											}
										}
										else if (pdItem == "IOCARD" + p_A_Index.ToString() + "_A")
										{
											if (Convert.ToInt32(channelSwapSetting_A) == 0)
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_IOCARD" + p_A_Index.ToString() + "_A"]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems["IOCARD" + p_A_Index.ToString() + "_A"]).Value, ex.Forced);
											}
											else
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_IOCARD" + p_A_Index.ToString() + "_A"]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems["IOCARD" + t_A_Index.ToString() + "_A"]).Value, ex.Forced);
											}
										}
										else if (pdItem == "IOCARD" + t_B_Index.ToString() + "_A")
										{
											// Reached only when the item matched neither A index,
											// so an index shared with side A follows side A's swap
											// setting.
											if (Convert.ToInt32(channelSwapSetting_B) == 0)
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_IOCARD" + t_B_Index.ToString() + "_A"]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems["IOCARD" + t_B_Index.ToString() + "_A"]).Value, ex.Forced);
											}
											else
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_IOCARD" + t_B_Index.ToString() + "_A"]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems["IOCARD" + p_B_Index.ToString() + "_A"]).Value, ex.Forced);
											}
										}
										else if (pdItem == "IOCARD" + p_B_Index.ToString() + "_A")
										{
											if (Convert.ToInt32(channelSwapSetting_B) == 0)
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_IOCARD" + p_B_Index.ToString() + "_A"]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems["IOCARD" + p_B_Index.ToString() + "_A"]).Value, ex.Forced);
											}
											else
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_IOCARD" + p_B_Index.ToString() + "_A"]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems["IOCARD" + t_B_Index.ToString() + "_A"]).Value, ex.Forced);
											}
										}
										else if (pdItem.StartsWith("IOCARD") && pdItem.EndsWith("_DGRT_COUNTER_A"))
										{
											if (pd.HazelnutProcessDataItems[pdItem].GetType() == typeof(HazelnutLib2.HazelnutProcessDataObject))
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(((HazelnutLib2.HazelnutProcessDataObject)pd.HazelnutProcessDataItems[pdItem]).Value, ex.Forced);
											}
											else if (pd.HazelnutProcessDataItems[pdItem].GetType() == typeof(HazelnutLib2.HazelnutProcessDataDouble))
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value, ex.Forced);
											}
										}
										else if (pdItem.StartsWith("IOCARD") && pdItem.EndsWith("_DGRT_COUNTER_KW_A"))
										{
											if (pd.HazelnutProcessDataItems[pdItem].GetType() == typeof(HazelnutLib2.HazelnutProcessDataObject))
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(((HazelnutLib2.HazelnutProcessDataObject)pd.HazelnutProcessDataItems[pdItem]).Value, ex.Forced);
											}
											else if (pd.HazelnutProcessDataItems[pdItem].GetType() == typeof(HazelnutLib2.HazelnutProcessDataDouble))
											{
												((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value, ex.Forced);
											}
										}
										else
										{
											((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value, ex.Forced);
										}
									}
									else if (pdItem.StartsWith("REAL_TIME_CLOCK"))
									{
										// The double is read as DateTime ticks and shown as short
										// date and short time joined by "; ".
										DateTime rtc = new DateTime((long)Convert.ToDouble(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value));

										// For a connection whose serial starts with "VIRT", the
										// local current time is shown instead of the device value.
										if (_agent.ParentMonitor.Connection.Serial.StartsWith("VIRT"))
										{
											rtc = DateTime.Now;
										}

										((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(rtc.ToShortDateString() + "; " + rtc.ToShortTimeString(), ex.Forced);
									}
									else if (pdItem.StartsWith("BC30_MEASURESET") && pdItem.EndsWith("TIMESTAMP_A"))
									{
										// Measure set timestamps use the full default DateTime
										// text and, unlike the diagnosis stamps, get no
										// UtcDifference shift.
										DateTime rtc = new DateTime((long)Convert.ToDouble(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value));

										((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(rtc.ToString(), ex.Forced);
									}
									else if (pdItem.StartsWith("GA_MEASURESET") && pdItem.EndsWith("TIMESTAMP_A"))
									{
										DateTime rtc = new DateTime((long)Convert.ToDouble(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value));

										((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(rtc.ToString(), ex.Forced);
									}
									else if (pdItem.StartsWith("BC30_ERROR_CODE"))
									{
										// Error codes are shown as uppercase hexadecimal without a
										// prefix, e.g. 255 gives "FF".
										string ec = String.Format("{0:X}", (Convert.ToInt32(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value)));

										((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(ec, ex.Forced);
									}
									else if (pd.HazelnutProcessDataItems[pdItem].GetType() == typeof(HazelnutLib2.HazelnutProcessDataDouble))
									{
										((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(((HazelnutLib2.HazelnutProcessDataDouble)pd.HazelnutProcessDataItems[pdItem]).Value, ex.Forced);
									}
									else if (pd.HazelnutProcessDataItems[pdItem].GetType() == typeof(HazelnutLib2.HazelnutProcessDataObject))
									{
										((HazelnutValueMonitor)_values[ex.Identifier + "_" + pdItem]).updateValue(((HazelnutLib2.HazelnutProcessDataObject)pd.HazelnutProcessDataItems[pdItem]).Value, ex.Forced);
									}
								}
							}


						}
						else if (ex.DataType == typeof(HazelnutLib2.HazelnutChannelData))
						{
							// A channel refresh copies configuration fields into the suffixed
							// monitors: FROM takes Min, TO takes Max, OFFSET takes DefaultValue
							// and FIXED takes CurrentValue, and FILTER is set only when the
							// configuration has a filter.
							HazelnutLib2.HazelnutChannelData cd = _agent.getSingleModifiedConfiguration(ex.Identifier);
							HazelnutLib2.HazelnutChannelData tempFilter = cd.Filter;
							if (_values.ContainsKey(ex.Identifier + "_FILTER") && tempFilter != null)
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_FILTER"]).updateValue(tempFilter.CurrentValue, ex.Forced);

							}
							if (_values.ContainsKey(ex.Identifier + "_FROM"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_FROM"]).updateValue(cd.Min, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_TO"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_TO"]).updateValue(cd.Max, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_OFFSET"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_OFFSET"]).updateValue(cd.DefaultValue, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_INDEX"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_INDEX"]).updateValue(cd.ChannelIndex, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_VIRTUAL"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_VIRTUAL"]).updateValue(cd.Virtual, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_FIXED"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_FIXED"]).updateValue(cd.CurrentValue, ex.Forced);
							}
							// Current outputs also get a computed process value: the raw I/O card
							// value stored for the channel's index is converted with the channel's
							// Min, Max and DefaultValue.
							if (ex.Identifier.Contains("CURRENT_OUTPUT"))
							{
								if (_values.ContainsKey("PROCESS_DATA_A_IOCARD" + cd.ChannelIndex.ToString() + "_A"))
								{
									// Reads the monitor, not the agent, so the result uses
									// whatever raw value the last process data refresh stored
									// there.
									int iocardRawValue = Convert.ToInt32(((HazelnutValueMonitor)_values["PROCESS_DATA_A_IOCARD" + cd.ChannelIndex.ToString() + "_A"]).Value);
									if (_values.ContainsKey("PROCESS_DATA_A_" + ex.Identifier))
									{
										double calcValue = pririVan.Misc.powerToNumber(iocardRawValue, Convert.ToDouble(cd.Min), Convert.ToDouble(cd.Max), Convert.ToInt32(cd.DefaultValue));
										// Negative results are clamped to 0 before storing.
										if (calcValue < 0) calcValue = 0;
										((HazelnutValueMonitor)_values["PROCESS_DATA_A_" + ex.Identifier]).updateValue(calcValue, ex.Forced);
									}
								}
							}
						}
						else if (ex.DataType == typeof(HazelnutLib2.HazelnutPulseInputChannelData))
						{
							// A pulse input refresh fills the fixed value, volume per pulse and
							// index monitors that exist.
							HazelnutLib2.HazelnutPulseInputChannelData pic = _agent.getSingleModifiedPulseInput(ex.Identifier);
							if (_values.ContainsKey(ex.Identifier + "_FIXED"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_FIXED"]).updateValue(pic.FixedValue, ex.Forced);

							}
							if (_values.ContainsKey(ex.Identifier + "_VOLUME_PER_PULSE"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_VOLUME_PER_PULSE"]).updateValue(pic.VolumePerPulse, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_INDEX"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_INDEX"]).updateValue(pic.ChannelIndex, ex.Forced);
							}
						}
						else if (ex.DataType == typeof(HazelnutLib2.HazelnutErrorDiagData))
						{
							// Error diagnosis data is not stored; it is only forwarded through
							// ErrorDataReceived.
							HazelnutLib2.HazelnutErrorDiagData redd = _agent.getErrorDiagData(ex.Identifier);
							OnErrorDataReceived(new ErrorDataReceivedEventArgs(redd));
						}
						else if (ex.DataType == typeof(HazelnutLib2.HazelnutDataLoggerEntries))
						{
							// For the first logger, each non-null entry whose Track is not 1 is
							// replaced by a new entry with the same index, 0 and "00000000", with
							// Track set to 1; the replacements are written into the object
							// returned by Clone.
							HazelnutLib2.HazelnutDataLoggerEntries lge = _agent.getSingleModifiedDataLoggerEntries(ex.Identifier).Clone();
							if (ex.Identifier.StartsWith("DATA_LOGGER_ENTRIES_A") && lge != null && lge.DataLoggerEntries != null)
							{
								for (int i = 0; i < lge.DataLoggerEntries.Length; i++)
								{
									HazelnutLib2.HazelnutDataLoggerEntry currentEntry = lge.DataLoggerEntries[i];
									if (currentEntry != null)
									{
										// E.g. an entry with Track 2 at index 7 becomes index 7,
										// 0, "00000000" on Track 1, while entries already on Track
										// 1 keep their data.
										if (currentEntry.Track != 1)
										{
											currentEntry = new HazelnutLib2.HazelnutDataLoggerEntry(currentEntry.Index, 0, "00000000");
											currentEntry.Track = 1;


											lge.DataLoggerEntries[i] = currentEntry;
										}
									}
								}
							}
							// Logger identifiers other than the two keys built in init have no
							// monitor and are dropped here.
							if (_values.ContainsKey(ex.Identifier))
							{
								((HazelnutValueMonitor)_values[ex.Identifier]).updateValue(lge, ex.Forced);
							}
						}
						else if (ex.DataType == typeof(HazelnutLib2.HazelnutOnDemandData))
						{
							// On demand data is stored under its bare identifier.
							HazelnutLib2.HazelnutOnDemandData odd = _agent.getSingleModifiedOnDemandData(ex.Identifier).Clone();
							((HazelnutValueMonitor)_values[ex.Identifier]).updateValue(odd, ex.Forced);
						}
						else if (ex.DataType == typeof(HazelnutLib2.HazelnutLimitatorData))
						{
							// A limitator refresh copies its fields into the suffixed monitors;
							// INC and DEC store Max divided by the step, e.g. Max 100 and Inc 4
							// give 25, and a zero step gives infinity or NaN rather than an
							// exception.
							HazelnutLib2.HazelnutLimitatorData ld = _agent.getSingleModifiedLimitatorData(ex.Identifier);
							if (_values.ContainsKey(ex.Identifier + "_TYPE"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_TYPE"]).updateValue(ld.Type, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_SIGNAL"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_SIGNAL"]).updateValue(ld.Signal, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_LIMIT_A"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_LIMIT_A"]).updateValue(ld.LimitA, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_HYSTERESIS_A"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_HYSTERESIS_A"]).updateValue(ld.HysteresisA, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_LIMIT_B"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_LIMIT_B"]).updateValue(ld.LimitB, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_HYSTERESIS_B"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_HYSTERESIS_B"]).updateValue(ld.HysteresisB, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_INC"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_INC"]).updateValue((Convert.ToDouble(ld.Max) / Convert.ToDouble(ld.Inc)), ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_DEC"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_DEC"]).updateValue((Convert.ToDouble(ld.Max) / Convert.ToDouble(ld.Dec)), ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_CAPTION"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_CAPTION"]).updateValue(ld.Caption, ex.Forced);
							}
						}
						else if (ex.DataType == typeof(HazelnutLib2.HazelnutMultiplexerData))
						{
							// A multiplexer refresh maps each field one to one onto its suffixed
							// monitor.
							HazelnutLib2.HazelnutMultiplexerData md = _agent.getSingleModifiedMultiplexerData(ex.Identifier);
							if (_values.ContainsKey(ex.Identifier + "_TYPE"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_TYPE"]).updateValue(md.Type, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_PRIORITY"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_PRIORITY"]).updateValue(md.Priority, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_RELAY"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_RELAY"]).updateValue(md.Relay, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_ONTIME"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_ONTIME"]).updateValue(md.OnTime, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_OFFTIME"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_OFFTIME"]).updateValue(md.OffTime, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_LOOPS"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_LOOPS"]).updateValue(md.Loops, ex.Forced);
							}
							if (_values.ContainsKey(ex.Identifier + "_CAPTION"))
							{
								((HazelnutValueMonitor)_values[ex.Identifier + "_CAPTION"]).updateValue(md.Caption, ex.Forced);
							}
						}
						else if (ex.DataType == typeof(HazelnutLib2.HazelnutFieldBusEntries))
						{
							// Field bus data, taken through Clone, is stored under its own
							// identifier.
							HazelnutLib2.HazelnutFieldBusEntries fbe = _agent.getSingleModifiedFieldBusEntries(ex.Identifier).Clone();
							if (_values.ContainsKey(ex.Identifier))
							{
								((HazelnutValueMonitor)_values[ex.Identifier]).updateValue(fbe, ex.Forced);
							}
						}

						// Checked after every processed item, including items that set no monitor;
						// getAllData(true) is called only while completion is pending.
						if (!_dataComplete)
						{
							// Completion is a count test: it passes once the agent reports at
							// least as many items as the watchlist has keys.
							if (_agent.getAllData(true).Count >= _monitor.Watchlist.Count)
							{
								OnCompleteDataReceived(new EventArgs());
								_dataComplete = true;
							}
						}
					}
					catch (Exception e)
					{
						// Any conversion failure is logged with its message only, and the loop
						// moves on to the next queued item.
						string ee = e.Message;
						SysaTiaErrors.addError(new SysaTiaError("HazelnutDisplayAgent","AgentHasNewData", ee));
					}

					// DataReceived sits outside the try, so listeners hear about the identifier
					// whether or not its monitors were updated.
					if (ex != null)
					{
						OnDataReceived(new HazelnutDataReceivedEventArgs(ex.Identifier));
					}
				}
				else
				{
					// Invoke blocks until AgentHasNewData runs on the control's thread, which puts
					// ex back at the end of the queue.
					this.Invoke(this.AgentRefresh, new object[] { sender, ex });
				}
			}
		}



		/// <summary>
		/// Tears down in order: unsubscribe first so no new items arrive, stop the timer so no tick
		/// reaches the cleared fields, then drop the references and dispose the control.
		/// </summary>
		public void ManualDispose(bool disposing)
		{
			// Removing a freshly created delegate works because delegate equality compares the
			// target and the method.
			this._agent.HasNewData -= new HazelnutLib2.HazelnutDataAgentRefreshEventHandler(AgentHasNewData);
			// The queued updates go with the agent: the timer would hand them to the cleared table.
			this._timer.Stop();
			// After this, the accessors return null and the value lookups fail, so the object must
			// not be used again.
			this._agent = null;
			this._monitor = null;
			this._values = null;
			this.Dispose();
		}

		public HazelnutLib2.HazelnutDeviceMonitor ParentMonitor
		{
			get { return this._monitor; }
		}
		public HazelnutLib2.HazelnutDataAgent ParentAgent
		{
			get { return this._agent; }
		}
		/// <summary>
		/// Returns the live table, so changes the caller makes affect what Timer_Tick updates.
		/// </summary>
		public System.Collections.Hashtable getValueList()
		{
			return _values;
		}

		/// <summary>
		/// Returns the HazelnutValueMonitor for the key, or null when no monitor was built for it.
		/// </summary>
		public object getSingleValue(string valueId)
		{
			if (_values.ContainsKey(valueId))
			{
				return _values[valueId];
			}
			return null;
		}

		/// <summary>
		/// Handles the agent's HasNewData event and is also the target of AgentRefresh; it only
		/// enqueues and leaves all work to the next tick.
		/// </summary>
		private void AgentHasNewData(object s, HazelnutLib2.HazelnutDataAgentRefreshEventArgs e)
		{
			_receivedData.Enqueue(e);


		}

		/// <summary>
		/// Setting it to false lets CompleteDataReceived fire again at the next processed item that
		/// passes the count test.
		/// </summary>
		public bool CompleteDataAvailable
		{
			get { return _dataComplete; }
			set { _dataComplete = value; }
		}

		/// <summary>
		/// Each raiser checks for listeners first; the handlers run on the thread that runs
		/// Timer_Tick.
		/// </summary>
		private void OnCompleteDataReceived(EventArgs e)
		{
			if (CompleteDataReceived != null)
				CompleteDataReceived(this, e);
		}

		private void OnDataReceived(HazelnutDataReceivedEventArgs e)
		{
			if (DataReceived != null)
				DataReceived(this, e);
		}

		private void OnErrorDataReceived(ErrorDataReceivedEventArgs e)
		{
			if (ErrorDataReceived != null)
				ErrorDataReceived(this, e);
		}

	}
}
