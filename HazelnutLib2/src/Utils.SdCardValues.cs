using System;
using System.Collections;
using System.Data;

namespace HazelnutLib2
{
	public static partial class Utils
	{
        #region SD-Card

        /**
		* Query all registered Sdcards and their logged data values
		* 
		* devCode includes device code
		* eqpCode includes equipment code
		* optBits includes bit options
		* all includes flag, all loggable data values get returned
		* blueBoxFilter filters appropriate data values, that relate to e.g. physical sensors which are not relevant for the blue box
		***********************************************************************/
		public static Hashtable OLDgetLoggedSdCardValues(int devCode, int eqpCode, HazelnutEquipmentOptionBits optBits, bool all, bool blueBoxFilter)
		{
			Hashtable watchList = initDeviceWatchlist(devCode, eqpCode, optBits, false);

			// Keys must be unique across every block below because Hashtable.Add throws
			// ArgumentException on a duplicate key. When adding a block, check it cannot run
			// together with another block that adds the same key.
			Hashtable loggedValues = new Hashtable();

			// Volumeflow A

			if (all || watchList.ContainsKey("VOLUMETRIC_FLOW_A") || watchList.ContainsKey("VOLUMETRIC_FLOW_PULSE_A"))
			{
				loggedValues.Add("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A", "0x00030000");			// Normalized volume sum
				loggedValues.Add("VOLUMETRIC_FLOW_NORMALIZED_A", "0x00030001");					// Normalized volumeflow
				loggedValues.Add("VOLUMETRIC_FLOW_A", "0x00030006");							// Operational volumeflow
				loggedValues.Add("VOLUMETRIC_FLOW_TOTAL_A", "0x0003000C");						// Operational volume sum
			}

			// Gate A
			if (all || watchList.ContainsKey("ENABLE_GATE_A"))
			{
				loggedValues.Add("GATE_STATUS_A", "0x0003000D");								// Gate status
				loggedValues.Add("GATE_VALUE_A", "0x00030002");									// Gate value
				loggedValues.Add("GATE_DURATION_A", "0x00030003");								// Gate duration
			}

			// Pressure A
			if (all || watchList.ContainsKey("PRESSURE_A"))
			{
				loggedValues.Add("PRESSURE_A", "0x40030009");									// Pressure
			}

			// Temperatur A
			if (all || watchList.ContainsKey("TEMPERATURE_A"))
			{
				loggedValues.Add("TEMPERATURE_A", "0x4003000A");								// Temperature
			}
			
			// Hydrostatic pressure A
			if (all || watchList.ContainsKey("HYDROSTATIC_PRESSURE_A") || watchList.ContainsKey("HYDROSTATIC_PRESSURE_FIXED_A"))
			{
				loggedValues.Add("HYDROSTATIC_PRESSURE_A", "0x0003000B");						// Hydrostatic pressure
			}

			// Volumeflow B
			if (all || watchList.ContainsKey("VOLUMETRIC_FLOW_B") || watchList.ContainsKey("VOLUMETRIC_FLOW_PULSE_B"))
			{
				// Each channel B address is the matching channel A address plus 0x100 in the low
				// word, for example 0x00030000 becomes 0x00030100.
				loggedValues.Add("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B", "0x00030100");			// Normalized volume sum
				loggedValues.Add("VOLUMETRIC_FLOW_NORMALIZED_B", "0x00030101");					// Normalized volumeflow
				loggedValues.Add("VOLUMETRIC_FLOW_B", "0x00030106");							// Operational volumeflow
				loggedValues.Add("VOLUMETRIC_FLOW_TOTAL_B", "0x0003010C");						// Operational volume sum
			}

			// Gate B
			if (all || watchList.ContainsKey("ENABLE_GATE_B"))
			{
				loggedValues.Add("GATE_STATUS_B", "0x0003010D");								// Gate status
				loggedValues.Add("GATE_VALUE_B", "0x00030102");									// Gate value
				loggedValues.Add("GATE_DURATION_B", "0x00030103");								// Gate duration
			}

			// Pressure B
			if (all || watchList.ContainsKey("PRESSURE_B"))
			{
				loggedValues.Add("PRESSURE_B", "0x40030109");									// Pressure
			}

			// Temperatur B
			if (all || watchList.ContainsKey("TEMPERATURE_B"))
			{
				loggedValues.Add("TEMPERATURE_B", "0x4003010A");								// Temperature
			}

			// Hydrostatic pressure B
			if (all || watchList.ContainsKey("HYDROSTATIC_PRESSURE_B") || watchList.ContainsKey("HYDROSTATIC_PRESSURE_FIXED_B"))
			{
				loggedValues.Add("HYDROSTATIC_PRESSURE_B", "0x0003010B");						// Hydrostatic pressure
			}

			// Efficency calculator A/B
			if (all || optBits.EfficencyCalculator || optBits.AdvancedPowerManagement)
			{
				loggedValues.Add("ETA_A", "0x400A0005");										// Eta
				loggedValues.Add("ETA_AVG_A", "0x400A000D");									// Average Eta
				loggedValues.Add("ELECTRICAL_POWER_A", "0x400A0002");							// Electrical power
				loggedValues.Add("FED_POWER_A", "0x400A0004");									// Fed power
				loggedValues.Add("ELOSS_A", "0x400A0006");										// Effective power
				loggedValues.Add("ELECTRICAL_POWER_AVG_A", "0x400A000B");						// Electrical power AVG
				loggedValues.Add("ELOSS_AVG_A", "0x400A000C");									// Effective power AVG
				loggedValues.Add("CALORIFIC_VALUE_A", "0x40E05700");							// Calorific value
				loggedValues.Add("STEAM_SATURATION_A", "0x40E05320");							// Steam saturation
				loggedValues.Add("FTC_A", "0x400A000E");										// Flame to conduction heat
				loggedValues.Add("FTC_AVG_A", "0x400A000F");									// Flame to conduction heat AVG
				loggedValues.Add("FTC_TOTAL_A", "0x400A0015");									// Flame to conduction heat total
				loggedValues.Add("METHANE_GAS_CONCENTRATION_A", "0x40060012");					// Methane Gaskonzentration
			}

			// Digester Sticks
			if (all || devCode == 1406)
			{
				loggedValues.Add("DIGESTER_PRESSURE_A", "0x40080000");							// Digester Pressure
				loggedValues.Add("GAS_STORAGE_PRESSURE_A", "0x40080002");						// Gas Storage Pressure
				loggedValues.Add("SLIDER_RELAY_STATUS_A", "0x4008000A");						// Digester Slider Relay
			}

			// Records for all data acquisition-devices.
			if (all || optBits.SDCard)
			{
				loggedValues.Add("BATTERY_VOLTAGE_A", "0x00020002");							// Voltage
			}

			// Records for OSD1404P and OSD1408P - Optional analog inputs
			if ((devCode == 1404 || devCode == 1408) && (optBits.AnalogInput1 || optBits.AnalogInput2))
			{
				if ((devCode == 1404 || devCode == 1408))
				{
					if (optBits.AnalogInput1 == true)
					{
						HazelnutChannelData cinput4 = (HazelnutChannelData)watchList["CINPUT4_A"];
						// The address is "0x400100" followed by the channel number in two hex
						// digits, so 0x04 gives "0x40010004". The else-if below keeps these
						// channel records apart from the block that lists the same 0x400100xx
						// addresses under other names.
						loggedValues.Add("IOCARD4_PHYS_A", "0x400100" + string.Format("{0:X2}", 0x04)); // $IOCARDx_PHYS

						HazelnutChannelData cinput5 = (HazelnutChannelData)watchList["CINPUT5_A"];
						loggedValues.Add("IOCARD5_PHYS_A", "0x400100" + string.Format("{0:X2}", 0x05)); // $IOCARDx_PHYS
					}
				}

				if ((devCode == 1404 || devCode == 1408) && optBits.AnalogInput2 == true)
				{
					HazelnutChannelData cinput6 = (HazelnutChannelData)watchList["CINPUT6_A"];
					loggedValues.Add("IOCARD6_PHYS_A", "0x400100" + string.Format("{0:X2}", 0x06)); // $IOCARDx_PHYS

					// With the methane input option set, the seventh analog channel is not logged.
					if (!optBits.MethaneInput)
					{
						HazelnutChannelData cinput7 = (HazelnutChannelData)watchList["CINPUT7_A"];
						loggedValues.Add("IOCARD7_PHYS_A", "0x400100" + string.Format("{0:X2}", 0x07)); // $IOCARDx_PHYS
					}
				}
			}
			// Records for all devices which does not relate to channels and which should be not available for the blue box
			else if ((all && !blueBoxFilter) || devCode == 3010)
			{
				// Reached only when the analog-input condition above is false. Device 3010 always
				// gets these records; any other device gets them only in all mode with the blue
				// box filter off.
				loggedValues.Add("RESET_SENSOR_A", "0x40010000");								// Reset sensor
				loggedValues.Add("MALFUNCTION_GAS_PRESSURE_MINUS_A", "0x40010001");				// Malfunction gas pressure minus
				loggedValues.Add("MALFUNCTION_GAS_PRESSURE_PLUS_A", "0x40010002");				// Malfunction gas pressure plus
				loggedValues.Add("MALFUNCTION_GAS_TEMPERATURE_A", "0x40010003");				// Malfunction gas temperature
				loggedValues.Add("MALFUNCTION_FAN_A", "0x40010004");							// Malfunction fan
				loggedValues.Add("TORCH_STATUS_A", "0x40010005");								// Torch status
				loggedValues.Add("MALFUNCTION_TORCH_A", "0x40010006");							// Malfunction torch
				loggedValues.Add("FACILITY01_A", "0x40010007");									// Facility 01
                loggedValues.Add("MALFUNCTION_COLD_A", "0x40010018");							// Malfunction cold
				loggedValues.Add("SAFEGUARDING_CASE_A", "0x40010019");							// Safeguarding cases
				loggedValues.Add("OPERATION_REPORT_A", "0x40040005");							// Operation Report
				loggedValues.Add("MALFUNCTION_REPORT_A", "0x40040006");							// Malfunction Report
				loggedValues.Add("ENABLE_FAN_A", "0x40040007");									// Enable Fan
				loggedValues.Add("COLD_A", "0x40040008");										// Enable Cold
				loggedValues.Add("TORCH_A", "0x40040009");										// Enable Torch
			}

			if (devCode == 1403)
			{
				// The number of relays depends on the device type, and each relay has its own
				// address.
				loggedValues.Add("RELAY1_A", "0x40040003");
				loggedValues.Add("RELAY2_A", "0x40040004");
				loggedValues.Add("RELAY3_A", "0x40040005");
				loggedValues.Add("RELAY4_A", "0x40040006");
				// The minute values (MIG01, MIG15, MIG60) under the codes processSignalValue reads them by.
				loggedValues.Add("VOLUMETRIC_FLOW_MIG01_1403_A", "0x000E0040");
				loggedValues.Add("VOLUMETRIC_FLOW_MIG01_1403_B", "0x000E0041");
				loggedValues.Add("VOLUMETRIC_FLOW_LITRES_MIG01_1403_A", "0x000E0070");
				loggedValues.Add("VOLUMETRIC_FLOW_LITRES_MIG01_1403_B", "0x000E0071");
				loggedValues.Add("VOLUMETRIC_FLOW_MIG15_1403_A", "0x000E0050");
				loggedValues.Add("VOLUMETRIC_FLOW_MIG15_1403_B", "0x000E0051");
				loggedValues.Add("VOLUMETRIC_FLOW_LITRES_MIG15_1403_A", "0x000E0080");
				loggedValues.Add("VOLUMETRIC_FLOW_LITRES_MIG15_1403_B", "0x000E0081");
				loggedValues.Add("VOLUMETRIC_FLOW_MIG60_1403_A", "0x000E0060");
				loggedValues.Add("VOLUMETRIC_FLOW_MIG60_1403_B", "0x000E0061");
				loggedValues.Add("VOLUMETRIC_FLOW_LITRES_MIG60_1403_A", "0x000E0090");
				loggedValues.Add("VOLUMETRIC_FLOW_LITRES_MIG60_1403_B", "0x000E0091");
			}
			else if (devCode == 1404)
			{
				loggedValues.Add("RELAY1_A", "0x40040003");
				loggedValues.Add("RELAY2_A", "0x40040004");
				// The minute values (MIG01, MIG15, MIG60) under the codes processSignalValue reads them by.
				loggedValues.Add("VOLUMETRIC_FLOW_MIG01_1404_A", "0x000F0040");
				loggedValues.Add("VOLUMETRIC_FLOW_MIG15_1404_A", "0x000F0050");
				loggedValues.Add("VOLUMETRIC_FLOW_MIG60_1404_A", "0x000F0060");
			}
			else if (devCode == 1406)
			{
				loggedValues.Add("RELAY1_A", "0x40040003");
				loggedValues.Add("RELAY2_A", "0x40040004");
				loggedValues.Add("RELAY3_A", "0x40040005");
				loggedValues.Add("RELAY4_A", "0x40040006");
				loggedValues.Add("RELAY5_A", "0x40040008");
			}
			else if (devCode == 1408)
			{
				loggedValues.Add("RELAY1_A", "0x40040003");
				loggedValues.Add("RELAY2_A", "0x40040004");
			}
			else if (devCode != 3010 && devCode != 3030)
			{
				// Device types not listed above get relay records only in all mode. Devices 3010
				// and 3030 never get relay records.
				if (all)
				{
					loggedValues.Add("RELAY1_A", "0x40040003");
					loggedValues.Add("RELAY2_A", "0x40040004");
					loggedValues.Add("RELAY3_A", "0x40040005");
					loggedValues.Add("RELAY4_A", "0x40040006");
					loggedValues.Add("RELAY5_A", "0x40040007");
					loggedValues.Add("RELAY6_A", "0x40040008");
					loggedValues.Add("RELAY7_A", "0x40040009");
					loggedValues.Add("RELAY8_A", "0x4004000A");
				}
			}

			// Records only for appropriate options
			if (all || optBits.GasAnalyzer || devCode == 50)
			{
				loggedValues.Add("GA_DATA_VALIDITY_A", "0x40060000");
				loggedValues.Add("GA_CH4_VALUE_A", "0x40060001");
				loggedValues.Add("GA_CO2_VALUE_A", "0x40060002");
				loggedValues.Add("GA_O2_VALUE_A", "0x40060003");
				loggedValues.Add("GA_H2S_VALUE_A", "0x40060005");
				loggedValues.Add("BC30_DIAG_TEMPERATURE_A", "0x40060008");
				loggedValues.Add("BC30_DIAG_PRESSURE_A", "0x40060009");
				loggedValues.Add("BC30_DIAG_LAST_SENSOR_A", "0x4006000A");
				loggedValues.Add("BC30_DIAG_STATE_A", "0x4006000B");
				for (int MeasureSetIndex = 0; MeasureSetIndex <= 9; MeasureSetIndex++)
				{
					// The index is appended as a decimal digit, so 3 gives "0x40060103". This only
					// forms a valid address while the upper bound stays at 9; 10 would produce
					// "0x401006010" style strings with one digit too many.
					loggedValues.Add("BC30_MEASURESET" + MeasureSetIndex.ToString() + "_VALIDITY_A", "0x4006010" + MeasureSetIndex.ToString());
					loggedValues.Add("BC30_MEASURESET" + MeasureSetIndex.ToString() + "_CH4_VALUE_A", "0x4006040" + MeasureSetIndex.ToString());
					loggedValues.Add("BC30_MEASURESET" + MeasureSetIndex.ToString() + "_CO2_VALUE_A", "0x4006050" + MeasureSetIndex.ToString());
					loggedValues.Add("BC30_MEASURESET" + MeasureSetIndex.ToString() + "_O2_VALUE_A", "0x4006060" + MeasureSetIndex.ToString());
					loggedValues.Add("BC30_MEASURESET" + MeasureSetIndex.ToString() + "_H2S_VALUE_A", "0x4006070" + MeasureSetIndex.ToString());
					loggedValues.Add("BC30_MEASURESET" + MeasureSetIndex.ToString() + "_TEMPERATURE_A", "0x4006080" + MeasureSetIndex.ToString());
					loggedValues.Add("BC30_MEASURESET" + MeasureSetIndex.ToString() + "_PRESSURE_A", "0x4006090" + MeasureSetIndex.ToString());
				}
			}

			// GD365
			if (all || devCode == 6000)
			{
				// In all mode every IOCARD record from 0 to 14 is listed whether or not the watch
				// list contains it. Otherwise only watched CINPUT and VINPUT channels are listed.
				if (all)
				{
					// Two hex digits cover IoIndex 0 to 14, for example 14 gives "0E" and the
					// address "0x4001000E".
					for (int IoIndex = 0; IoIndex < 15; IoIndex++)
					{
						HazelnutChannelData cinput = (HazelnutChannelData)watchList["CINPUT" + IoIndex.ToString() + "_A"];
						// Without this check the loop would throw when all is true and devCode is
						// 1404 or 1408, because IOCARD4_PHYS_A to IOCARD7_PHYS_A may already have
						// been added above.
						if (!loggedValues.ContainsKey("IOCARD" + IoIndex.ToString() + "_PHYS_A"))
							loggedValues.Add("IOCARD" + IoIndex.ToString() + "_PHYS_A", "0x400100" + string.Format("{0:X2}", IoIndex)); // $IOCARDx_PHYS
					}
				}
				else
				{
					for (int IoIndex = 0; IoIndex < 15; IoIndex++)
					{
						if (watchList.ContainsKey("CINPUT" + IoIndex.ToString() + "_A"))
						{
							HazelnutChannelData cinput = (HazelnutChannelData)watchList["CINPUT" + IoIndex.ToString() + "_A"];
							// The key and address come from the channel's ChannelIndex, not from
							// IoIndex. Add throws if a CINPUT and a VINPUT entry share the same
							// ChannelIndex, or if two entries resolve to the same index.
							loggedValues.Add("IOCARD" + cinput.ChannelIndex.ToString() + "_PHYS_A", "0x400100" + string.Format("{0:X2}", cinput.ChannelIndex)); // $IOCARDx_PHYS
						}

						if (watchList.ContainsKey("VINPUT" + IoIndex.ToString() + "_A"))
						{
							HazelnutChannelData vinput = (HazelnutChannelData)watchList["VINPUT" + IoIndex.ToString() + "_A"];
							loggedValues.Add("IOCARD" + vinput.ChannelIndex.ToString() + "_PHYS_A", "0x400100" + string.Format("{0:X2}", vinput.ChannelIndex)); // $IOCARDx_PHYS
						}
					}
				}

				//all SD-Card SPS Values

				for (int i = 0; i < 128; i++)
				{
					// Two hex digits cover 0 to 127, for example 127 gives "7F" and the address
					// "0x0005007F". Raising the bound past 255 would lengthen the address string.
					loggedValues.Add("SPS_DATA_" + i.ToString() + "_A", "0x000500" + string.Format("{0:X2}", i));
				}
			}

			// Values are hexadecimal address strings rather than numbers, so callers must parse
			// them.
			return loggedValues;
		}

		/**
		* The logged values of OLDgetLoggedSdCardValues as a table: VALUE_ID, VALUE_SD_ID ("0x" plus
		* eight hex digits), VALUE_CATEGORY (IOCARDn for card values, else GENERAL) and
		* VALUE_DECIMAL_PLACES (from the scale processSignalValue applies). uniqueSdIds keeps one row
		* per VALUE_SD_ID and makes it the primary key, so Rows.Find works on it. category "*" keeps
		* every category, any other value only that one.
		***********************************************************************/
		public static DataTable getLoggedSdCardValues(int devCode, int eqpCode, HazelnutEquipmentOptionBits optBits, bool all, bool blueBoxFilter, bool uniqueSdIds, string category)
		{
			DataTable table = new DataTable();
			table.Columns.Add("VALUE_ID", typeof(string));
			table.Columns.Add("VALUE_SD_ID", typeof(string));
			table.Columns.Add("VALUE_CATEGORY", typeof(string));
			table.Columns.Add("VALUE_DECIMAL_PLACES", typeof(int));
			if (uniqueSdIds)
			{
				table.PrimaryKey = new DataColumn[] { table.Columns["VALUE_SD_ID"] };
			}

			Hashtable loggedValues = OLDgetLoggedSdCardValues(devCode, eqpCode, optBits, all, blueBoxFilter);
			ArrayList keys = new ArrayList(loggedValues.Keys);
			keys.Sort();
			foreach (string valueId in keys)
			{
				string sdId = "0x" + loggedValues[valueId].ToString().Substring(2).ToUpper();
				string valueCategory = "GENERAL";
				System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(valueId, "^IOCARD[0-9]+");
				if (m.Success)
				{
					valueCategory = m.Value;
				}
				if ((category != "*" && category != valueCategory) || (uniqueSdIds && table.Rows.Find(sdId) != null))
				{
					continue;
				}

				string signalId;
				double multiplier;
				processSignalValue(Convert.ToInt32(sdId, 16), 1, out signalId, out multiplier);
				int decimalPlaces = (multiplier > 0 && multiplier < 1) ? (int)Math.Round(-Math.Log10(multiplier)) : 0;
				table.Rows.Add(valueId, sdId, valueCategory, decimalPlaces);
			}
			return table;
		}

        #endregion
    }
}
