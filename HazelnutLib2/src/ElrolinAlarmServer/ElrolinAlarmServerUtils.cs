/*
 * Converts integer message codes and extra codes into caption strings built from keys that are
 * resolved through Localization.getLocalizedString. Two methods return the same nine negative
 * codes, and each of those codes has its own case in the message-code switch.
 * getMessageCodeCaption picks one or more keys per code and sometimes appends a fixed index or
 * size suffix. Any code without a case becomes a generic caption that carries the code in hex.
 * getXtraCodeCaption always takes that generic path, and no state is held, so the methods can be
 * called in any order.
 */
namespace HazelnutLib2.ElrolinAlarmServer {
	/// <summary>
	/// Holds no fields, so every result depends only on the argument and on what Localization
	/// returns for each key.
	/// </summary>
	public static class ElrolinAlarmServerUtils {
		/// <summary>
		/// Returns a fresh array on every call, so a caller that sorts or edits the result does not
		/// affect later calls. The nine values are in ascending order from -27 to -5, and each one
		/// has a case in getMessageCodeCaption, so none of them reaches the hex fallback.
		/// </summary>
		public static int[] getCommonMessageCodes() {
			return new int[] { -27, -24, -23, -22, -21, -16, -15, -7, -5 };
		}

		/// <summary>
		/// Maps one code to its caption through a single switch in which every case returns
		/// directly, so exactly one branch produces the result. C# rejects duplicate case labels,
		/// so each code appears once, but several codes share a key: 100, 1050 and 1100 all yield
		/// EVT_HARDWARE_ERROR, and 17, 2500 and 3980 all yield EVT_GAS_ANALYSER_DATA_INVALID. A new
		/// code needs a label that is not already used anywhere in the switch.
		/// </summary>
		public static string getMessageCodeCaption(int messageCode) {
			#region LinXp message codes
			switch (messageCode) {
				// The negative codes from -27 to -2 mostly get their own EVT_ key. The exceptions
				// are -27, which uses LIMITATOR_ERROR, and -8, -25 and -26, which have no label
				// and fall to the default branch.
				case -27: return Localization.getLocalizedString("LIMITATOR_ERROR");
				case -24: return Localization.getLocalizedString("EVT_ETHERNET_DROPPED");
				case -23: return Localization.getLocalizedString("EVT_APPLICATION_EVENT");
				case -22: return Localization.getLocalizedString("EVT_NTP_SYNCHRONIZATION_TRIGGERED");
				case -21: return Localization.getLocalizedString("EVT_AUTO_REBOOT_TRIGGERED");
				case -20: return Localization.getLocalizedString("EVT_SD_CARD_SERIAL_ADAPTED");
				case -19: return Localization.getLocalizedString("EVT_SYSTEM_TEST_PASSED");
				case -18: return Localization.getLocalizedString("EVT_SYSTEM_TEST_FAILED");
				case -17: return Localization.getLocalizedString("EVT_FACTORY_SETTINGS_APPLIED");
				case -16: return Localization.getLocalizedString("EVT_ETHERNET_LINK_LOST");
				case -15: return Localization.getLocalizedString("EVT_LOGGER_STATUS_CHANGED");
				case -14: return Localization.getLocalizedString("EVT_OPTION_CODE_CHANGED");
				case -13: return Localization.getLocalizedString("EVT_DEVICE_CODE_CHANGED");
				case -12: return Localization.getLocalizedString("EVT_SD_CARD_FORMATTED");
				case -11: return Localization.getLocalizedString("EVT_FIRMWARE_UPDATED");
				case -10: return Localization.getLocalizedString("EVT_BOOT_SUCCESSFUL");
				case -9: return Localization.getLocalizedString("EVT_BATTERY_CHANGE");
				case -7: return Localization.getLocalizedString("EVT_CLOCK_SYNCHRONIZED");
				case -6: return Localization.getLocalizedString("EVT_DEVICE_ALIVE");
				case -5: return Localization.getLocalizedString("EVT_DEVICE_TURNED_ON");
				case -4: return Localization.getLocalizedString("EVT_EVENT_LOG_CLEARED");
				case -3: return Localization.getLocalizedString("EVT_DEVICE_RESET");
				case -2: return Localization.getLocalizedString("EVT_EVENT_LIST_DELETED");
				// Both -1 and 0 return the same NO_ERROR caption, so a caller cannot tell them
				// apart from the text alone.
				case -1: return Localization.getLocalizedString("NO_ERROR");
				case 0: return Localization.getLocalizedString("NO_ERROR");
				// Three stacked labels share one return, so codes 1, 2 and 3 give identical text
				// with no index appended.
				case 1: case 2: case 3: return Localization.getLocalizedString("EVT_DISPLAY_TEST");
				case 17: return Localization.getLocalizedString("EVT_GAS_ANALYSER_DATA_INVALID");
				case 100: return Localization.getLocalizedString("EVT_HARDWARE_ERROR");
				case 104: return Localization.getLocalizedString("EVT_LOAD_INTEGRATOR_DATA");
				case 105: return Localization.getLocalizedString("EVT_READ_RELAY_CONFIG");
				case 111: return Localization.getLocalizedString("EVT_READ_MENU_PARAMETERS");
				case 121: return Localization.getLocalizedString("EVT_XRAM_RW_ERROR");
				// The four low-memory codes from 122 to 125 reuse one key and append a fixed,
				// untranslated size suffix, so only the EVT_XRAM_LOW part is localized. For
				// example, 124 gives the EVT_XRAM_LOW text followed by ": < 512 KB".
				case 122: return Localization.getLocalizedString("EVT_XRAM_LOW") + ": < 128 KB";
				case 123: return Localization.getLocalizedString("EVT_XRAM_LOW") + ": < 256 KB";
				case 124: return Localization.getLocalizedString("EVT_XRAM_LOW") + ": < 512 KB";
				case 125: return Localization.getLocalizedString("EVT_XRAM_LOW") + ": < 1 MB";
				case 140: return Localization.getLocalizedString("EVT_CSUB_NOT_DETECTED");
				case 141: return Localization.getLocalizedString("EVT_CSUB_READ_DATA");
				case 142: return Localization.getLocalizedString("EVT_CSUB_WRONG_VERSION");
				case 150: return Localization.getLocalizedString("EVT_SDCARD_NOT_DETECTED");
				case 151: return Localization.getLocalizedString("EVT_SDCARD_STARTUP_ERROR");
				case 152: return Localization.getLocalizedString("EVT_SDCARD_SIZE_ERROR");
				case 153: return Localization.getLocalizedString("EVT_SDCARD_FORMAT_ERROR");
				case 160: return Localization.getLocalizedString("EVT_ENET_INIT_ERROR");
				case 161: return Localization.getLocalizedString("EVT_ENET_NOT_DETECTED");
				case 162: return Localization.getLocalizedString("EVT_ENET_WRONG_VERSION");
				case 310: return Localization.getLocalizedString("EVT_IOCARD_DETECTION");
				// In the 320 and 330 blocks the last digit of the code is the card index. So 325
				// reads as the INPUT_CARD text plus " #5", and 332 as the OUTPUT_CARD text plus "
				// #2".
				case 320: return Localization.getLocalizedString("INPUT_CARD") + " #0";
				case 321: return Localization.getLocalizedString("INPUT_CARD") + " #1";
				case 322: return Localization.getLocalizedString("INPUT_CARD") + " #2";
				case 323: return Localization.getLocalizedString("INPUT_CARD") + " #3";
				case 324: return Localization.getLocalizedString("INPUT_CARD") + " #4";
				case 325: return Localization.getLocalizedString("INPUT_CARD") + " #5";
				case 326: return Localization.getLocalizedString("INPUT_CARD") + " #6";
				case 327: return Localization.getLocalizedString("INPUT_CARD") + " #7";
				case 330: return Localization.getLocalizedString("OUTPUT_CARD") + " #0";
				case 331: return Localization.getLocalizedString("OUTPUT_CARD") + " #1";
				case 332: return Localization.getLocalizedString("OUTPUT_CARD") + " #2";
				case 333: return Localization.getLocalizedString("OUTPUT_CARD") + " #3";
				case 334: return Localization.getLocalizedString("OUTPUT_CARD") + " #4";
				case 335: return Localization.getLocalizedString("OUTPUT_CARD") + " #5";
				case 336: return Localization.getLocalizedString("OUTPUT_CARD") + " #6";
				case 337: return Localization.getLocalizedString("OUTPUT_CARD") + " #7";
				// Each calibration caption is built from two lookups, CALIBRATION and then ADC or
				// DAC, joined with ": " and followed by the last digit as index. For example, 343
				// gives the CALIBRATION text, ": ", the ADC text and " #3".
				case 340: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("ADC") + " #0";
				case 341: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("ADC") + " #1";
				case 342: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("ADC") + " #2";
				case 343: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("ADC") + " #3";
				case 344: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("ADC") + " #4";
				case 345: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("ADC") + " #5";
				case 346: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("ADC") + " #6";
				case 347: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("ADC") + " #7";
				case 350: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("DAC") + " #0";
				case 351: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("DAC") + " #1";
				case 352: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("DAC") + " #2";
				case 353: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("DAC") + " #3";
				case 354: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("DAC") + " #4";
				case 355: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("DAC") + " #5";
				case 356: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("DAC") + " #6";
				case 357: return Localization.getLocalizedString("CALIBRATION") + ": " + Localization.getLocalizedString("DAC") + " #7";
				// All five relay codes from 360 to 364 return the same three-part caption with no
				// index, unlike 1361 to 1364 further down.
				case 360: case 361: case 362: case 363: case 364: return Localization.getLocalizedString("RELAY") + " " + Localization.getLocalizedString("CONFIGURATION") + " " + Localization.getLocalizedString("ERROR");
				// The letter A or B is a literal placed between two localized words, so it is not
				// translated.
				case 370: return Localization.getLocalizedString("INTEGRATOR") + " A " + Localization.getLocalizedString("ERROR");
				case 371: return Localization.getLocalizedString("INTEGRATOR") + " B " + Localization.getLocalizedString("ERROR");
				// Every code in these grouped labels returns the same EVT_CC_MODULE_ERROR text.
				// The set is not contiguous: gaps such as 413 to 420 and 450 to 459 have no label
				// here and reach the hex fallback.
				case 401: case 402: case 403: case 404: case 405: case 406:
				case 407: case 408: case 409: case 410: case 411: case 412:
				case 421: case 422: case 423:
				case 431: case 432: case 433:
				case 441: case 442: case 443:
				case 460: case 461: case 462:
				case 465: case 466: case 467:
				case 470: case 471: case 472: return Localization.getLocalizedString("EVT_CC_MODULE_ERROR");
				#endregion
				// Many codes from here on mirror a lower code plus 1000, such as 1105 and 105,
				// which both give EVT_READ_RELAY_CONFIG. The pairing is not uniform, though: 104
				// gives EVT_LOAD_INTEGRATOR_DATA while 1104 gives
				// EVT_LOAD_DIGITAL_INTEGRATOR_DATA, so each label must be checked on its own.
				case 509: return Localization.getLocalizedString("EVT_NO_SERIAL");
				case 510: return Localization.getLocalizedString("EVT_RESET_HALT");
				case 1000: return Localization.getLocalizedString("EVT_SYSTEM_CORRUPTION");
				case 1010: return Localization.getLocalizedString("EVT_CONFIGURATION_CHANGE");
				case 1020: return Localization.getLocalizedString("EVT_PLL_CLOCK_FAIL");
				case 1021: return Localization.getLocalizedString("EVT_ROM_CHECKSUM");
				case 1022: return Localization.getLocalizedString("EVT_EEP_FULL");
				case 1023: return Localization.getLocalizedString("EVT_EEP_NOT_DETECTED");
				case 1024: return Localization.getLocalizedString("EVT_INVALID_PARAMETER_DATA");
				case 1025: return Localization.getLocalizedString("EVT_LCD_DETECTION_ERROR");
				case 1026: return Localization.getLocalizedString("EVT_INVALID_TYPECODE");
				case 1027: return Localization.getLocalizedString("EVT_INVALID_OPTIONCODE");
				case 1028: return Localization.getLocalizedString("EVT_INVALID_SYSTEM_CONFIGURATION");
				// 1050 and 1100 share the hardware-error key with code 100.
				case 1050: case 1100: return Localization.getLocalizedString("EVT_HARDWARE_ERROR");
				case 1103: return Localization.getLocalizedString("EVT_LOAD_FLOW_INTEGRATOR_DATA");
				case 1104: return Localization.getLocalizedString("EVT_LOAD_DIGITAL_INTEGRATOR_DATA");
				case 1105: return Localization.getLocalizedString("EVT_READ_RELAY_CONFIG");
				case 1111: return Localization.getLocalizedString("EVT_READ_MENU_PARAMETERS");
				case 1121: return Localization.getLocalizedString("EVT_XRAM_RW_ERROR");
				// Unlike 122 to 125, these four codes each use their own key, so the size text
				// comes entirely from the localized string.
				case 1122: return Localization.getLocalizedString("EVT_XRAM_LOW_128");
				case 1123: return Localization.getLocalizedString("EVT_XRAM_LOW_256");
				case 1124: return Localization.getLocalizedString("EVT_XRAM_LOW_512");
				case 1125: return Localization.getLocalizedString("EVT_XRAM_LOW_1024");
				case 1130: return Localization.getLocalizedString("EVT_VOLTAGE_TEST_RUNNING");
				case 1140: return Localization.getLocalizedString("EVT_CSUB_NOT_DETECTED");
				case 1141: return Localization.getLocalizedString("EVT_CSUB_READ_DATA");
				case 1150: return Localization.getLocalizedString("EVT_SDCARD_NOT_DETECTED");
				case 1151: return Localization.getLocalizedString("EVT_SD_CARD_VOLTAGE_ERROR");
				case 1152: return Localization.getLocalizedString("EVT_SD_CARD_STARTUP_ERROR");
				case 1153: return Localization.getLocalizedString("EVT_SD_CARD_OCR_CONTENT_ERROR");
				case 1154: return Localization.getLocalizedString("EVT_SD_CARD_BLOCK_SIZE_ERROR");
				case 1155: return Localization.getLocalizedString("EVT_SD_CARD_CSD_CONTENT_ERROR");
				case 1156: return Localization.getLocalizedString("EVT_SD_CARD_CID_CONTENT_ERROR");
				case 1157: return Localization.getLocalizedString("EVT_SD_CARD_FORMAT_ERROR");
				case 1159: return Localization.getLocalizedString("EVT_SD_CARD_WRITE_RESET_EVENT");
				case 1170: return Localization.getLocalizedString("EVT_ENET_NOT_DETECTED");
				case 1171: return Localization.getLocalizedString("EVT_ENET_CONFIGURATION_CHECK");
				// 1310 and 1311 both give EVT_IOCARD_DETECTION with no distinguishing suffix.
				case 1310: return Localization.getLocalizedString("EVT_IOCARD_DETECTION");
				case 1311: return Localization.getLocalizedString("EVT_IOCARD_DETECTION");
				// The IOCARD index runs over two blocks of eight: 1320 to 1327 give #0 to #7, and
				// 1330 to 1337 give #8 to #15. The index therefore equals 8 times the tens digit
				// minus 2, plus the units digit; 1334 gives 8 × 1 + 4 = #12. Codes 1328, 1329 and
				// 1338 have no label and fall to the default.
				case 1320: return Localization.getLocalizedString("IOCARD") + " #0";
				case 1321: return Localization.getLocalizedString("IOCARD") + " #1";
				case 1322: return Localization.getLocalizedString("IOCARD") + " #2";
				case 1323: return Localization.getLocalizedString("IOCARD") + " #3";
				case 1324: return Localization.getLocalizedString("IOCARD") + " #4";
				case 1325: return Localization.getLocalizedString("IOCARD") + " #5";
				case 1326: return Localization.getLocalizedString("IOCARD") + " #6";
				case 1327: return Localization.getLocalizedString("IOCARD") + " #7";
				case 1330: return Localization.getLocalizedString("IOCARD") + " #8";
				case 1331: return Localization.getLocalizedString("IOCARD") + " #9";
				case 1332: return Localization.getLocalizedString("IOCARD") + " #10";
				case 1333: return Localization.getLocalizedString("IOCARD") + " #11";
				case 1334: return Localization.getLocalizedString("IOCARD") + " #12";
				case 1335: return Localization.getLocalizedString("IOCARD") + " #13";
				case 1336: return Localization.getLocalizedString("IOCARD") + " #14";
				case 1337: return Localization.getLocalizedString("IOCARD") + " #15";
				// The calibration-slot captions follow the same two-block indexing: 1340 to 1347
				// cover slots 0 to 7 and 1350 to 1357 cover 8 to 15. The number is appended
				// directly after the localized text with no space or "#", so the caption shows a
				// separator only if the EVT_CALIBRATION_SLOT string ends with one.
				case 1340: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "0";
				case 1341: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "1";
				case 1342: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "2";
				case 1343: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "3";
				case 1344: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "4";
				case 1345: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "5";
				case 1346: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "6";
				case 1347: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "7";
				case 1350: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "8";
				case 1351: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "9";
				case 1352: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "10";
				case 1353: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "11";
				case 1354: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "12";
				case 1355: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "13";
				case 1356: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "14";
				case 1357: return Localization.getLocalizedString("EVT_CALIBRATION_SLOT") + "15";
				// 1360 reports the read error itself, while 1361 to 1364 carry relay index #0 to
				// #3, which is the code minus 1361.
				case 1360: return Localization.getLocalizedString("EVT_RELAY_CONFIG_READ_ERROR");
				case 1361: return Localization.getLocalizedString("EVT_RELAY_CONFIG") + " #0";
				case 1362: return Localization.getLocalizedString("EVT_RELAY_CONFIG") + " #1";
				case 1363: return Localization.getLocalizedString("EVT_RELAY_CONFIG") + " #2";
				case 1364: return Localization.getLocalizedString("EVT_RELAY_CONFIG") + " #3";
				case 1370: return Localization.getLocalizedString("EVT_INTEGRATOR_A_INVALID");
				case 1371: return Localization.getLocalizedString("EVT_INTEGRATOR_B_INVALID");
				// This group mirrors the 400 group plus 1000 but also includes 1451 to 1453, which
				// have no counterpart at 451 to 453. All of these codes return
				// EVT_CC_SUBSYSTEM_ERROR rather than the module key.
				case 1401: case 1402: case 1403: case 1404: case 1405: case 1406:
				case 1407: case 1408: case 1409: case 1410: case 1411: case 1412:
				case 1421: case 1422: case 1423:
				case 1431: case 1432: case 1433:
				case 1441: case 1442: case 1443:
				case 1451: case 1452: case 1453:
				case 1460: case 1461: case 1462:
				case 1465: case 1466: case 1467:
				case 1470: case 1471: case 1472: return Localization.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
				case 1509: return Localization.getLocalizedString("EVT_NO_SERIAL");
				case 1510: return Localization.getLocalizedString("EVT_RESET_HALT");
				// Codes from 2000 upward have no partner 1000 lower. The 3960 to 3990 labels reuse
				// keys seen earlier, such as 3960 with 2400 for EVT_RELAY_CONTROL_ERROR.
				case 2000: return Localization.getLocalizedString("EVT_TASK_LOCK");
				case 2010: return Localization.getLocalizedString("EVT_SYSTEM_CORRUPTION");
				case 2100: return Localization.getLocalizedString("EVT_SELF_TEST_SKIPPED");
				case 2200: return Localization.getLocalizedString("EVT_PIGGY_COM");
				case 2210: return Localization.getLocalizedString("EVT_LOW_BATTERY_VOLTAGE");
				case 2300: return Localization.getLocalizedString("EVT_SDCARD_WRITE_ERROR");
				case 2310: return Localization.getLocalizedString("EVT_SDCARD_READ_ERROR");
				case 2400: return Localization.getLocalizedString("EVT_RELAY_CONTROL_ERROR");
				case 2500: return Localization.getLocalizedString("EVT_GAS_ANALYSER_DATA_INVALID");
				case 2600: return Localization.getLocalizedString("EVT_ANYBUS_TIMEOUT");
				case 3960: return Localization.getLocalizedString("EVT_RELAY_CONTROL_ERROR");
				case 3970: return Localization.getLocalizedString("EVT_LCD_DETECTION_ERROR");
				case 3980: return Localization.getLocalizedString("EVT_GAS_ANALYSER_DATA_INVALID");
				case 3990: return Localization.getLocalizedString("EVT_CC_SUBSYSTEM_TIMEOUT");
				// Any code without a label reaches this branch. X8 writes the int as eight
				// uppercase hex digits with leading zeros, and for a negative value it shows the
				// 32-bit two's-complement pattern. So 255 gives "(0x000000FF)" and the unlisted -8
				// gives "(0xFFFFFFF8)", and the raw value can be read back from the caption.
				default: 
					return Localization.getLocalizedString("EVT_OTHER") + " (0x" + messageCode.ToString("X8") + ")";
			}
		}
		/// <summary>
		/// Returns a new array holding the same nine values as getCommonMessageCodes. The two
		/// arrays are separate objects, so changing one does not change the other.
		/// </summary>
		public static int[] getCommonXtraCodes() {
			return new int[] { -27, -24, -23, -22, -21, -16, -15, -7, -5 };
		}
		/// <summary>
		/// Performs no lookup by value: every extra code, including the nine common ones, gets the
		/// generic EVT_OTHER caption with its eight-digit hex form. For example, -5 gives
		/// "(0xFFFFFFFB)" after that text.
		/// </summary>
		public static string getXtraCodeCaption(int xtraCode) {
			return Localization.getLocalizedString("EVT_OTHER") + " (0x" + xtraCode.ToString("X8") + ")";
		}
    }
}
