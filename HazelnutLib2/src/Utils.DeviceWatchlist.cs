using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace HazelnutLib2
{
	public static partial class Utils
	{
		/// <summary>
		/// Creates the watchlist of a device: the system parameters the monitor polls through its
		/// own tasks (keyed by ParameterIndex; the PINs under the keys that the write path and the
		/// agent's settings filter name), the process data collection, the error diagnosis, the
		/// channels, pulse inputs, limitators, multiplexers and digital integrators, the data and
		/// event logger entries and clock settings for devices with an SD card, the field bus entries,
		/// the BC30 modules and the Ethernet block. A device gets an entry where initProcessData gives
		/// it the matching value. all adds every optional entry.
		/// </summary>
		public static Hashtable initDeviceWatchlist(int devCode, int eqpCode, HazelnutEquipmentOptionBits optBits, bool all)
		{
			Hashtable watchlist = new Hashtable();
			watchlist.Add("NICKNAME_A", new HazelnutParameterData("NICK", "NICKNAME", "", 300000, "", true));
			watchlist.Add("FIRMWARE_VERSION_A", new HazelnutParameterData("FIRMWARE", "FIRMWARE", "", 300000, "", true));
			watchlist.Add("SRVPIN", new HazelnutParameterData("SRVPIN", "SERVICE_PIN", "", 300000, "", true));
			watchlist.Add("OEMPIN", new HazelnutParameterData("OEMPIN", "OEM_PIN", "", 300000, "", true));
			// The tree gives no parameters for the device's group and position (the keys of its records in the data pool): 3389 and 3390.
			watchlist.Add("GROUP_A", new HazelnutParameterData("3389", "GROUP", "", 60000, "0"));
			watchlist.Add("GROUP_POSITION_A", new HazelnutParameterData("3390", "GROUP_POSITION", "", 60000, "0"));
			// The live values: the monitor polls the collection, the display agent shows each item.
			HazelnutProcessDataCollection processData = initProcessData(devCode, eqpCode, optBits, 1000);
			watchlist.Add("PROCESS_DATA_A", processData);
			Hashtable values = processData.HazelnutProcessDataItems;
			// The tree gives no interval for the error diagnosis: 10 s.
			watchlist.Add("ERROR_DIAG_A", new HazelnutErrorDiagData(10000));

			// A channel is read by its IO card slot (inputs 0-7, outputs 8-15); CINPUTn and the extra outputs sit where initProcessData puts their IOCARDn_PHYS_A.
			// The tree gives no slots for the channels of A and B, digester, gas storage and electrical power: set below.
			Func<int, string, HazelnutChannelData> channel = (slot, kind) =>
			{
				HAZELNUT_DATA_TYPES type;
				return new HazelnutChannelData(slot, Convert.ToInt32(Enum.TryParse(kind, out type) ? type : HAZELNUT_DATA_TYPES.UNDEFINED), -1, -1, -1, -1, 60000, null, 1, false);
			};
			string[] inputs = { "TEMPERATURE", "PRESSURE", "VOLUMETRIC_FLOW", "HYDROSTATIC_PRESSURE" };
			for (int b = 0; b <= 1; b++)
			{
				string side = (b == 0) ? "_A" : "_B";
				for (int i = 0; i < inputs.Length; i++)
				{
					if (all || values.ContainsKey(inputs[i] + side))
					{
						watchlist.Add(inputs[i] + side, channel(i + (b * 4), inputs[i]));
					}
				}
				if (all || values.ContainsKey("VOLUMETRIC_FLOW" + side))
				{
					// The tree gives no parameter for the flow's sensor type (the write the monitor checks for VOLUMETRIC_FLOW_SENSOR_TYPE): 3382 and 3383.
					watchlist.Add("VOLUMETRIC_FLOW_SENSOR_TYPE" + side, new HazelnutParameterData((3382 + b).ToString(), "VOLUMETRIC_FLOW_SENSOR_TYPE" + side, "", 60000, "0"));
				}
				if (all || values.ContainsKey("CURRENT_OUTPUT" + side))
				{
					watchlist.Add("CURRENT_OUTPUT" + side, channel(8 + b, "CURRENT_OUTPUT"));
					watchlist.Add("CURRENT_OUTPUT_GATE" + side, channel(14 + b, "CURRENT_OUTPUT_GATE"));
					// The tree gives no parameter for the gates' enable (a digital input's, 3650-3657): 3656 and 3657.
					watchlist.Add("ENABLE_GATE" + side, new HazelnutParameterData((3656 + b).ToString(), "ENABLE_GATE" + side, "", 60000, "-1"));
				}
				if (all || values.ContainsKey("VOLUMETRIC_FLOW_NORMALIZED" + side))
				{
					// The conversion type of the side's normalized flow, which the monitor reads and writes by this key.
					watchlist.Add("CONVERSION_TYPE" + side, new HazelnutParameterData("CONVERSION_TYPE" + side, "CONVERSION_TYPE", "", 60000, "", true));
				}
				if (all || (optBits.Precision && values.ContainsKey("VOLUMETRIC_FLOW" + side)))
				{
					// The tree gives no parameters for the flow's precision and display unit (firmware 3.64 on): 3384/3385 and 3386/3387.
					watchlist.Add("VOLUMETRIC_FLOW_PRECISION" + side, new HazelnutParameterData((3384 + b).ToString(), "VOLUMETRIC_FLOW_PRECISION" + side, "", 60000, "0"));
					watchlist.Add("VOLUMETRIC_FLOW_DISPLAY_UNIT" + side, new HazelnutParameterData((3386 + b).ToString(), "VOLUMETRIC_FLOW_DISPLAY_UNIT" + side, "", 60000, "0"));
				}
				if (devCode == 1201 && (eqpCode == 9 || eqpCode == 11 || eqpCode == 15))
				{
					// The gate's value and duration, which a 1201's limitators show from the process data.
					processData.addHazelnutProcessData(new HazelnutProcessDataDouble("GATE_VALUE" + side, 0));
					processData.addHazelnutProcessData(new HazelnutProcessDataDouble("GATE_DURATION" + side, 0));
				}
				if (all || values.ContainsKey("TEMPERATURE" + side))
				{
					// Parameters 3370 and 3371 swap temperature and pressure (MiscSystemInitTask).
					watchlist.Add("CHANNEL_SWAP" + side, new HazelnutParameterData((3370 + b).ToString(), "CHANNEL_SWAP" + side, "", 60000, "0"));
					watchlist.Add("VOLUMETRIC_FLOW_COUNTER" + side, new HazelnutParameterData("VOLUMETRIC_FLOW_COUNTER" + side, "VOLUMETRIC_FLOW_COUNTER" + side, "", 60000, "0", true));
				}
				if (all || values.ContainsKey("VOLUMETRIC_FLOW" + side))
				{
					// The tree gives no parameter for the flow sensor's density: 3372 and 3373.
					watchlist.Add("VOLUMETRIC_FLOW_SENSOR_DENSITY" + side, new HazelnutParameterData((3372 + b).ToString(), "VOLUMETRIC_FLOW_SENSOR_DENSITY" + side, "", 60000, "-1"));
				}
				// A pulse input takes the flow channel's slot and its fixed value (3600 + slot, as the newer read's characteristic line shows).
				// The tree gives no volume per pulse parameters: 3300 + 3 * slot (integer, tenths, the newer read's value at + 2).
				if (all || ((b == 0 ? optBits.PulseInputA : optBits.PulseInputB) && values.ContainsKey("VOLUMETRIC_FLOW" + side)))
				{
					int slot = 2 + (b * 4);
					watchlist.Add("VOLUMETRIC_FLOW_PULSE" + side, new HazelnutPulseInputChannelData(0, 0, -1, 60000, 3300 + (3 * slot), 3301 + (3 * slot), 3600 + slot, false, slot));
				}
			}
			if (all || values.ContainsKey("DIGESTER_PRESSURE_A"))
			{
				watchlist.Add("DIGESTER_PRESSURE_A", channel(4, "PRESSURE"));
				watchlist.Add("GAS_STORAGE_PRESSURE_A", channel(5, "PRESSURE"));
			}
			if (all || values.ContainsKey("ELECTRICAL_POWER_A"))
			{
				watchlist.Add("ELECTRICAL_POWER_A", channel(7, "ELECTRICAL_POWER"));
			}
			for (int i = 1; i <= 16; i++)
			{
				// Devices 6000 and 50 read all sixteen current inputs, the others the analog inputs
				// their option bits give.
				bool analog = (i == 5 || i == 6) ? optBits.AnalogInput1 : ((i == 7 || i == 8) && optBits.AnalogInput2);
				if (all || devCode == 6000 || devCode == 50 || (analog && values.ContainsKey("IOCARD" + (i - 1) + "_PHYS_A")))
				{
					watchlist.Add("CINPUT" + i + "_A", channel(i - 1, "CINPUT"));
				}
				if (i <= 4 && (all || (optBits.ExtraCurrentOutputPair && values.ContainsKey("IOCARD" + (9 + i) + "_PHYS_A"))))
				{
					watchlist.Add("CURRENT_OUTPUT_EXTRA" + i + "_A", channel(9 + i, "CURRENT_OUTPUT"));
				}
			}
			if (all || devCode == 50)
			{
				// The BC30 H2S sensor setting sets the range of output C4.
				watchlist.Add("COUTPUT4_A", channel(11, "COUTPUT"));
				// One read fills the module entries; only the first schedules it.
				for (int m = 1; m <= 8; m++)
				{
					foreach (string field in new string[] { "_PRODUCTION_DATE_A", "_SERIAL_A", "_SOFTWARE_VERSION_A" })
					{
						string key = "BC30_MODULE" + m.ToString("00") + field;
						watchlist.Add(key, new HazelnutParameterData(key, key, "", 300000, "", true));
					}
				}
			}

			if (all || devCode == 50)
			{
				// The measuring sets' configuration and the gas limit toggles, as their reads publish
				// them; only set 0's enabled flag and the CH4 toggle schedule the reads.
				for (int m = 0; m <= 9; m++)
				{
					foreach (string field in new string[] { "_CFG_ENABLED_A", "_CFG_APPLIED_A", "_CFG_LIMITACTIVE_A", "_CFG_BORE_A", "_CFG_TUBE_LENGTH_A" })
					{
						string key = "BC30_MEASURESET" + m + field;
						watchlist.Add(key, new HazelnutParameterData(key, key, "", 3600000, "0", true));
					}
				}
				foreach (string key in new string[] { "BC30_H2S_SENSOR_A", "BC30_O2_SENSOR_A", "BC30_WL_SENSOR_A", "BC30_CH4_LIMIT_TOGGLE_A", "BC30_O2_LIMIT_TOGGLE_A", "BC30_CO2_LIMIT_TOGGLE_A", "BC30_H2S_LIMIT_TOGGLE_A" })
				{
					watchlist.Add(key, new HazelnutParameterData(key, key, "", 3600000, "0", true));
				}
			}
			if (all || devCode == 1201)
			{
				// The tree gives no parameter for a 1201's PAC type (0: limitators 0-3 show gate A, 4-7 gate B): 3388.
				watchlist.Add("PAC_TYPE_SELECTION_A", new HazelnutParameterData("3388", "PAC_TYPE_SELECTION", "", 60000, "0"));
			}
			if (all || (devCode != 50 && optBits.GasAnalyzer))
			{
				// Parameter 5210, read and written by the gas analyser type tasks.
				watchlist.Add("GAS_ANALYSER_TYPE_A", new HazelnutParameterData("GAS_ANALYSER_TYPE_A", "GAS_ANALYSER_TYPE_A", "", 60000, "0", true));
			}

			// Sixteen limitators (LIMITATORn_VALUES_A) and digital integrators (IOCARDn_DGRT_COUNTER_A)
			// for every device; the tree gives no multiplexer count: as many as limitators.
			for (int i = 0; i <= 15; i++)
			{
				watchlist.Add("LIMITATOR" + (i + 1) + "_DATA_A", new HazelnutLimitatorData(i, 20000));
				watchlist.Add("MULTIPLEXER" + (i + 1) + "_DATA_A", new HazelnutMultiplexerData(i, 20000));
				foreach (string field in new string[] { "_INTEGRATOR_ENABLED_A", "_INTEGRATOR_TYPE_A", "_INTEGRATOR_WEIGHT_A" })
				{
					string key = "IOCARD" + i + field;
					watchlist.Add(key, new HazelnutParameterData(key, key, "", 3600000, "0", true));
				}
			}
			if (all || optBits.ProfiBus || optBits.ModBus)
			{
				watchlist.Add("FIELDBUS_ENTRIES_A", new HazelnutFieldBusEntries(60000));
			}
			if (all || optBits.SDCard)
			{
				watchlist.Add("DATA_LOGGER_ENABLED_A", new HazelnutParameterData("DATA_LOGGER_ENABLED_A", "DATA_LOGGER_ENABLED", "", 60000, "", true));
				watchlist.Add("DATA_LOGGER_ENTRIES_A", new HazelnutDataLoggerEntries(60000));
				watchlist.Add("DATA_LOGGER_2_ENTRIES_A", new HazelnutDataLoggerEntries(60000));
				HazelnutParameterData events = new HazelnutParameterData("EVENT_LOGGER_ENTRIES_A", "EVENT_LOGGER_ENTRIES_A", "", -1, "", true);
				events.CurrentValue = new ArrayList();
				watchlist.Add("EVENT_LOGGER_ENTRIES_A", events);
				// The clock's time zone: parameters 3815 and 3816, which the time-zone sync writes.
				watchlist.Add("UTC_DIFFERENCE_A", new HazelnutParameterData("3815", "UTC_DIFFERENCE", "", 60000, "0"));
				watchlist.Add("DAYLIGHT_SAVINGS_MODE_A", new HazelnutParameterData("3816", "DAYLIGHT_SAVINGS_MODE", "", 60000, "0"));
			}
			if (all || optBits.Ethernet)
			{
				// Only ETHERNET_IP schedules the block read, which fills the other entries too.
				watchlist.Add("ETHERNET_IP_A", new HazelnutParameterData("ETHERNET_IP", "ETHERNET_IP", "", 60000, "", true));
				watchlist.Add("ETHERNET_SUBNET_A", new HazelnutParameterData("ETHERNET_SUBNET", "ETHERNET_SUBNET", "", 60000, "", true));
				watchlist.Add("ETHERNET_GATEWAY_A", new HazelnutParameterData("ETHERNET_GATEWAY", "ETHERNET_GATEWAY", "", 60000, "", true));
				// The rest of the block the Ethernet tasks carry (ethctx slots 3-11).
				watchlist.Add("ETHERNET_PORT_A", new HazelnutParameterData("ETHERNET_PORT", "ETHERNET_PORT", "", 60000, "", true));
				watchlist.Add("ETHERNET_DHCP_FLAG_A", new HazelnutParameterData("ETHERNET_DHCP_FLAG", "ETHERNET_DHCP_FLAG", "", 60000, "", true));
				watchlist.Add("ETHERNET_NTP_IP_A", new HazelnutParameterData("ETHERNET_NTP_IP", "ETHERNET_NTP_IP", "", 60000, "", true));
				watchlist.Add("ETHERNET_NTP_PORT_A", new HazelnutParameterData("ETHERNET_NTP_PORT", "ETHERNET_NTP_PORT", "", 60000, "", true));
				watchlist.Add("ETHERNET_ALARM_IP_A", new HazelnutParameterData("ETHERNET_ALARM_IP", "ETHERNET_ALARM_IP", "", 60000, "", true));
				watchlist.Add("ETHERNET_ALARM_PORT_A", new HazelnutParameterData("ETHERNET_ALARM_PORT", "ETHERNET_ALARM_PORT", "", 60000, "", true));
				watchlist.Add("ETHERNET_NETBIOS_NAME_A", new HazelnutParameterData("ETHERNET_NETBIOS_NAME", "ETHERNET_NETBIOS_NAME", "", 60000, "", true));
				watchlist.Add("ETHERNET_SMTP_STRING_A", new HazelnutParameterData("ETHERNET_SMTP_STRING", "ETHERNET_SMTP_STRING", "", 60000, "", true));
				watchlist.Add("ETHERNET_BROADCAST_PORT_A", new HazelnutParameterData("ETHERNET_BROADCAST_PORT", "ETHERNET_BROADCAST_PORT", "", 60000, "", true));
			}
			return watchlist;
		}

		/// <summary>
		/// Remaps parameter numbers for the given firmware and drops watches it does not support.
		/// Entries are changed in place, and the same Hashtable is returned rather than a copy.
		/// </summary>
		public static Hashtable updateDeviceWatchlist(Hashtable watchlist, int firmwareVersion)
		{
			Hashtable newWatchlist = new Hashtable();
			
			// A null value throws here on GetType. Limitators and multiplexers are dropped below the
			// firmware their reads need; values of any other type pass through untouched.
			foreach (string key in watchlist.Keys)
			{
				if (watchlist[key].GetType() == typeof(HazelnutParameterData))
				{
					HazelnutParameterData data = (HazelnutParameterData)watchlist[key];
					if (!data.SystemParameter)
					{
						if (firmwareVersion >= 300)
						{
							// Convert.ToInt32 throws FormatException if ParameterIndex is not
							// numeric.
							switch (Convert.ToInt32(data.ParameterIndex))
							{
								// At firmware 300 and above, 3650..3657 map down to 3608..3615.
								// The else branch maps them back, so calling this again with the
								// other version restores the original numbers.
								case 3650:
									data.ParameterIndex = "3608";
									break;
								case 3651:
									data.ParameterIndex = "3609";
									break;
								case 3652:
									data.ParameterIndex = "3610";
									break;
								case 3653:
									data.ParameterIndex = "3611";
									break;
								case 3654:
									data.ParameterIndex = "3612";
									break;
								case 3655:
									data.ParameterIndex = "3613";
									break;
								case 3656:
									data.ParameterIndex = "3614";
									break;
								case 3657:
									data.ParameterIndex = "3615";
									break;
								// newWatchlist only collects keys to delete. Its values are never
								// read.
								case 5500:
									newWatchlist.Add(key, "");
									break;
								case 5510:
									newWatchlist.Add(key, "");
									break;
								case 5231:
									// 5231 is dropped only from firmware 321. For 300..320 it is
									// kept.
									if (firmwareVersion >= 321)
									{
										newWatchlist.Add(key, "");
									}
									break;
							}
						}
						else
						{
							switch (Convert.ToInt32(data.ParameterIndex))
							{
								case 3608:
									data.ParameterIndex = "3650";
									break;
								case 3609:
									data.ParameterIndex = "3651";
									break;
								case 3610:
									data.ParameterIndex = "3652";
									break;
								case 3611:
									data.ParameterIndex = "3653";
									break;
								case 3612:
									data.ParameterIndex = "3654";
									break;
								case 3613:
									data.ParameterIndex = "3655";
									break;
								case 3614:
									data.ParameterIndex = "3656";
									break;
								case 3615:
									data.ParameterIndex = "3657";
									break;
							}
						}
					}
				}
				else if ((watchlist[key].GetType() == typeof(HazelnutLimitatorData) && firmwareVersion < 367) || (watchlist[key].GetType() == typeof(HazelnutMultiplexerData) && firmwareVersion < 512))
				{
					// GetLimitatorDataTask reads from 3.67 on, GetMultiplexerDataTask from 5.12 on.
					newWatchlist.Add(key, "");
				}
			}
			// Removal happens after the scan because changing a Hashtable while enumerating it
			// throws InvalidOperationException.
			foreach (string key in newWatchlist.Keys)
			{
				watchlist.Remove(key);
			}
			
			return watchlist;
		}

		public static bool changeRequiresReset(string id)
		{
			// A null id fails every equality test and then throws on StartsWith.
			if ((id == "GAS_ANALYSER_EXTRA_A") ||
			    (id == "ANYBUS_NODE_ADDRESS_A") ||
				(id == "CANBUS_SEND_ID_A") ||
				(id == "CANBUS_RECEIVE_ID_A") ||
				(id == "CANBUS_MODE_A") ||
				(id == "DISPLAY_DEFAULT_A") ||
				(id == "VOLUMETRIC_FLOW_CALCULATION_UNIT_A") ||
				(id == "CARRIER_CLEARANCE_POWER_MAX_A") ||
				(id == "CHP_PLANT_POWER_MAX_A") ||
				(id == "VOLUMETRIC_FLOW_CALCULATION_UNIT_B") ||
				(id == "VOLUMETRIC_FLOW_PRECISION_A") ||
				(id == "VOLUMETRIC_FLOW_PRECISION_B") ||
				(id == "VOLUMETRIC_FLOW_AVERAGER_A") ||
				(id == "VOLUMETRIC_FLOW_AVERAGER_B") ||
				(id.StartsWith("IOCARD") && id.EndsWith("_INTEGRATOR_ENABLED_A")))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Both null gives false, and exactly one null gives true. Otherwise the two sets of active
		/// entries are compared. An entry is active when it is non-null and its code is neither
		/// "00000000" nor "xxxxxxxx".
		/// </summary>
		public static bool dataLoggerEntriesDifferent(HazelnutDataLoggerEntries entries1, HazelnutDataLoggerEntries entries2)
		{
			Hashtable e1 = new Hashtable();
			Hashtable e2 = new Hashtable();
			bool different = false;

			if ((entries1 != null) && (entries2 != null))
			{
				if (entries1.DataLoggerEntries != null)
				{
					foreach (HazelnutDataLoggerEntry d in entries1.DataLoggerEntries)
					{
						if (d != null && d.SignalCode != "00000000" && d.SignalCode != "xxxxxxxx")
						{
							// Entries are keyed by signal code and track, and only the first
							// duplicate counts. For example, "1234ABCD" on track 2 gives
							// "1234ABCD_2".
							if (!e1.ContainsKey(d.SignalCode + "_" + d.Track.ToString()))
							{
								e1.Add(d.SignalCode + "_" + d.Track.ToString(), d);
							}
						}
					}
				}
				if (entries2.DataLoggerEntries != null)
				{
					foreach (HazelnutDataLoggerEntry d in entries2.DataLoggerEntries)
					{
						if (d != null && d.SignalCode != "00000000" && d.SignalCode != "xxxxxxxx")
						{
							if (!e2.ContainsKey(d.SignalCode + "_" + d.Track.ToString()))
							{
								e2.Add(d.SignalCode + "_" + d.Track.ToString(), d);
							}
						}
					}
				}
				// This pass finds keys missing from e1 or differing in settings. The pass below
				// finds keys present only in e1.
				foreach (string key in e2.Keys)
				{
					HazelnutDataLoggerEntry entry2 = (HazelnutDataLoggerEntry)e2[key];

					if (e1.ContainsKey(key))
					{
						HazelnutDataLoggerEntry entry1 = (HazelnutDataLoggerEntry)e1[key];

						if (entry2.Interval != entry1.Interval)
						{
							different = true;
							break;
						}
						else if (entry2.Differential != entry1.Differential)
						{
							different = true;
							break;
						}
						else if (entry2.EventBased != entry1.EventBased)
						{
							different = true;
							break;
						}
						else if (entry2.Track != entry1.Track)
						{
							different = true;
							break;
						}
					}
					else
					{
						different = true;
						break;
					}
				}

				if (!different)
				{
					foreach (string key in e1.Keys)
					{
						if (!e2.ContainsKey(key))
						{
							different = true;
							break;
						}
					}
				}
				return different;
			}
			else if ((entries1 == null) && (entries2 == null))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Duplicates are added back, so the result equals the number of active entries, not the
		/// number of distinct keys. Null input gives 0.
		/// </summary>
		public static int countActiveDataLoggerEntries(HazelnutDataLoggerEntries entries)
		{
			Hashtable e = new Hashtable();
			int duplicates = 0;

			if (entries != null)
			{
				if (entries.DataLoggerEntries != null)
				{
					foreach (HazelnutDataLoggerEntry d in entries.DataLoggerEntries)
					{
						if (d != null && d.SignalCode != "00000000" && d.SignalCode != "xxxxxxxx")
						{
							if (!e.ContainsKey(d.SignalCode + "_" + d.Track.ToString()))
							{
								e.Add(d.SignalCode + "_" + d.Track.ToString(), d);
							}
							else
							{
								duplicates++;
							}
						}
					}
				}
				return (duplicates + e.Count);
			}
			return 0;
		}
		public static bool fieldBusEntriesDifferent(HazelnutFieldBusEntries entries1, HazelnutFieldBusEntries entries2)
		{
			Hashtable e1 = new Hashtable();
			Hashtable e2 = new Hashtable();
			bool different = false;

			if ((entries1 != null) && (entries2 != null))
			{
				if (entries1.FieldBusEntries != null)
				{
					foreach (HazelnutFieldBusEntry fb in entries1.FieldBusEntries)
					{
						// Empty ("00000000") and unassigned ("xxxxxxxx", index -1) slots are not
						// compared, as in dataLoggerEntriesDifferent.
						if (fb != null && fb.SignalCode != "00000000" && fb.SignalCode != "xxxxxxxx")
						{
							e1.Add(fb.SignalCode + "_" + fb.Index, fb);
						}
					}
				}
				if (entries2.FieldBusEntries != null)
				{
					foreach (HazelnutFieldBusEntry fb in entries2.FieldBusEntries)
					{
						if (fb != null && fb.SignalCode != "00000000" && fb.SignalCode != "xxxxxxxx")
						{
							e2.Add(fb.SignalCode + "_" + fb.Index, fb);
						}
					}
				}

				if (!different)
				{
					foreach (string key in e1.Keys)
					{
						if (!e2.ContainsKey(key))
						{
							different = true;
							break;
						}
						HazelnutFieldBusEntry fb1 = (HazelnutFieldBusEntry)e1[key];
						HazelnutFieldBusEntry fb2 = (HazelnutFieldBusEntry)e2[key];
						if ((fb1.Index != fb2.Index) || (fb1.SignalCode != fb2.SignalCode))
						{
							different = true;
							break;
						}
					}
					
					// Every e1 key was found in e2, so a larger e2 can only be detected by its
					// count.
					if (e1.Count != e2.Count)
					{
						different = true;
					}
				}
				return different;
			}
			else if ((entries1 == null) && (entries2 == null))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Combines the active entries of both lists into a new list, padded to 128 entries.
		/// </summary>
		public static HazelnutDataLoggerEntries MergeDataLoggerEntries(HazelnutDataLoggerEntries entries1, HazelnutDataLoggerEntries entries2)
		{
			// If only one list is usable, that same instance is returned unpadded and
			// unrenumbered. If neither is usable, the result is null.
			if (entries1 == null || entries1.DataLoggerEntries == null)
			{
				if (entries2 != null && entries2.DataLoggerEntries != null)
					return entries2;
			}
			if (entries2 == null || entries2.DataLoggerEntries == null)
			{
				if (entries1 != null && entries1.DataLoggerEntries != null)
					return entries1;
			}
			if (entries1 == null || entries1.DataLoggerEntries == null)
			{
				if (entries2 == null || entries2.DataLoggerEntries == null)
					return null;
			}
			ArrayList a = new ArrayList();
			int index = 0;
			for (int i = 0; i < entries1.DataLoggerEntries.Length; i++)
			{
				if (entries1.DataLoggerEntries[i] != null && entries1.DataLoggerEntries[i].SignalCode != "00000000")
				{
					// Entries are cloned so renumbering leaves the input lists unchanged. Unlike
					// the comparisons, "xxxxxxxx" entries are kept.
					HazelnutDataLoggerEntry tmp = (HazelnutDataLoggerEntry)entries1.DataLoggerEntries[i].Clone();
					tmp.Index = index;
					a.Add(tmp);
					index++;
				}
			}
			for (int i = 0; i < entries2.DataLoggerEntries.Length; i++)
			{
				if (entries2.DataLoggerEntries[i] != null && entries2.DataLoggerEntries[i].SignalCode != "00000000")
				{
					HazelnutDataLoggerEntry tmp = (HazelnutDataLoggerEntry)entries2.DataLoggerEntries[i].Clone();
					tmp.Index = index;
					a.Add(tmp);
					index++;
				}
			}
			//fill remaining array entries because copy doesn't work correctly with arrays later on
			if (a.Count != 128)
			{
				for (int i = a.Count; i < 128; i++)
				{
					a.Add(new HazelnutDataLoggerEntry(index, 0, "00000000"));
					index++;
				}
			}

			// The refresh interval always comes from entries1.
			HazelnutDataLoggerEntries d = new HazelnutDataLoggerEntries(entries1.RefreshInterval);
			d.DataLoggerEntries = (HazelnutDataLoggerEntry[])a.ToArray(typeof(HazelnutDataLoggerEntry));
			return (d);
		}

		public static void processSignalValue(int signalCode, long signalValue, out string signalId, out double outValue)
		{
			// Uses blueBox false and null for the third argument.
			processSignalValue(signalCode, false, null, signalValue, out signalId, out outValue);
		}

		public static void processSignalValue(int signalCode, bool blueBox, long signalValue, out string signalId, out double outValue)
		{
			processSignalValue(signalCode, blueBox, null, signalValue, out signalId, out outValue);
		}
	}
}
