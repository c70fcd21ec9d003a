/*
 * Turns a numeric event identifier into a display caption, using a single static switch in one
 * part of the partial class DorlaLia. Each branch looks up one or more resource keys through
 * Utils.getLocalizedString and may add fixed suffixes such as card numbers, slot digits or memory
 * thresholds. Two numbering families are handled side by side: four-digit codes from 1000 to 3990,
 * and negative, zero and up-to-three-digit codes. Several keys appear in both families. Any
 * identifier with no case label falls through to a generic caption that shows the raw value in
 * hexadecimal. Nothing is stored between calls, and the lookup is repeated each time the method
 * runs.
 */
using System.Windows.Forms;
using System.IO.Ports;
using HazelnutLib2;

namespace DorveVio
{
    public static partial class DorlaLia
    {
        /// <summary>
        /// Returns a caption for one event identifier and never returns a value it has not built
        /// from localized text. The keys are resolved through Utils.getLocalizedString on every
        /// call, and no result is cached here. Because C# rejects duplicate case labels at compile
        /// time, a new identifier must not reuse a value already listed. The order of the labels
        /// has no effect on which branch is taken.
        /// </summary>
        public static string getEventCaption(int eventId)
        {
            // Labels are grouped by numeric range, not sorted overall; the negative and small
            // codes come after the four-digit block. Only identifiers listed explicitly get a
            // specific caption. Every gap inside a range, for example 1029 or 1413, reaches the
            // default branch.
            switch (eventId)
            {
                // Both 1000 and 2010 map to EVT_SYSTEM_CORRUPTION. The caption alone therefore
                // cannot tell these two identifiers apart.
                case 1000: return Utils.getLocalizedString("EVT_SYSTEM_CORRUPTION");
                case 1010: return Utils.getLocalizedString("EVT_CONFIGURATION_CHANGE");
                case 1020: return Utils.getLocalizedString("EVT_PLL_CLOCK_FAIL");
                case 1021: return Utils.getLocalizedString("EVT_ROM_CHECKSUM");
                case 1022: return Utils.getLocalizedString("EVT_EEP_FULL");
                case 1023: return Utils.getLocalizedString("EVT_EEP_NOT_DETECTED");
                case 1024: return Utils.getLocalizedString("EVT_INVALID_PARAMETER_DATA");
                case 1025: return Utils.getLocalizedString("EVT_LCD_DETECTION_ERROR");
                case 1026: return Utils.getLocalizedString("EVT_INVALID_TYPECODE");
                case 1027: return Utils.getLocalizedString("EVT_INVALID_OPTIONCODE");
                case 1028: return Utils.getLocalizedString("EVT_INVALID_SYSTEM_CONFIGURATION");
                
                // 1050 and 1100 share EVT_HARDWARE_ERROR with the three-digit code 100. Several
                // four-digit codes pair with a three-digit code that is 1000 lower, such as 1121
                // with 121 and 1140 with 140, but the key is not always the same.
                case 1050: return Utils.getLocalizedString("EVT_HARDWARE_ERROR");
                case 1100: return Utils.getLocalizedString("EVT_HARDWARE_ERROR");
                case 1103: return Utils.getLocalizedString("EVT_LOAD_FLOW_INTEGRATOR_DATA");
                case 1104: return Utils.getLocalizedString("EVT_LOAD_DIGITAL_INTEGRATOR_DATA");
                case 1105: return Utils.getLocalizedString("EVT_READ_RELAY_CONFIG");
                case 1111: return Utils.getLocalizedString("EVT_READ_MENU_PARAMETERS");
                case 1121: return Utils.getLocalizedString("EVT_XRAM_RW_ERROR");
                // The four-digit XRAM codes use one resource key per threshold. The three-digit
                // codes 122 to 125 instead use a single EVT_XRAM_LOW key with a fixed suffix, so
                // both sets of keys must exist in the string tables.
                case 1122: return Utils.getLocalizedString("EVT_XRAM_LOW_128");
                case 1123: return Utils.getLocalizedString("EVT_XRAM_LOW_256");
                case 1124: return Utils.getLocalizedString("EVT_XRAM_LOW_512");
                case 1125: return Utils.getLocalizedString("EVT_XRAM_LOW_1024");
                case 1130: return Utils.getLocalizedString("EVT_VOLTAGE_TEST_RUNNING");
                case 1140: return Utils.getLocalizedString("EVT_CSUB_NOT_DETECTED");
                case 1141: return Utils.getLocalizedString("EVT_CSUB_READ_DATA");
                case 1150: return Utils.getLocalizedString("EVT_SDCARD_NOT_DETECTED");
                case 1151: return Utils.getLocalizedString("EVT_SD_CARD_VOLTAGE_ERROR");
                case 1152: return Utils.getLocalizedString("EVT_SD_CARD_STARTUP_ERROR");
                case 1153: return Utils.getLocalizedString("EVT_SD_CARD_OCR_CONTENT_ERROR");
                case 1154: return Utils.getLocalizedString("EVT_SD_CARD_BLOCK_SIZE_ERROR");
                case 1155: return Utils.getLocalizedString("EVT_SD_CARD_CSD_CONTENT_ERROR");
                case 1156: return Utils.getLocalizedString("EVT_SD_CARD_CID_CONTENT_ERROR");
                case 1157: return Utils.getLocalizedString("EVT_SD_CARD_FORMAT_ERROR");
                case 1159: return Utils.getLocalizedString("EVT_SD_CARD_WRITE_RESET_EVENT");
                case 1170: return Utils.getLocalizedString("EVT_ENET_NOT_DETECTED");
                case 1171: return Utils.getLocalizedString("EVT_ENET_CONFIGURATION_CHECK");
                case 1310: return Utils.getLocalizedString("EVT_IOCARD_DETECTION");
                case 1311: return Utils.getLocalizedString("EVT_IOCARD_DETECTION");
                // The IO card number is appended after the localized word as " #n". The key IOCARD
                // has no EVT_ prefix, so it resolves whatever text that plain key holds.
                case 1320: return Utils.getLocalizedString("IOCARD") + " #0";
                case 1321: return Utils.getLocalizedString("IOCARD") + " #1";
                case 1322: return Utils.getLocalizedString("IOCARD") + " #2";
                case 1323: return Utils.getLocalizedString("IOCARD") + " #3";
                case 1324: return Utils.getLocalizedString("IOCARD") + " #4";
                case 1325: return Utils.getLocalizedString("IOCARD") + " #5";
                case 1326: return Utils.getLocalizedString("IOCARD") + " #6";
                case 1327: return Utils.getLocalizedString("IOCARD") + " #7";
                // The card numbers keep counting across the gap in identifiers: 1330 gives "#8"
                // and 1337 gives "#15". 1328 and 1329 have no label and fall to the default
                // caption.
                case 1330: return Utils.getLocalizedString("IOCARD") + " #8";
                case 1331: return Utils.getLocalizedString("IOCARD") + " #9";
                case 1332: return Utils.getLocalizedString("IOCARD") + " #10";
                case 1333: return Utils.getLocalizedString("IOCARD") + " #11";
                case 1334: return Utils.getLocalizedString("IOCARD") + " #12";
                case 1335: return Utils.getLocalizedString("IOCARD") + " #13";
                case 1336: return Utils.getLocalizedString("IOCARD") + " #14";
                case 1337: return Utils.getLocalizedString("IOCARD") + " #15";
                // The slot digit is appended with no space or "#" between it and the localized
                // text, so any separator has to come from the resource string itself. For example,
                // 1352 yields the EVT_CALIBRATION_SLOT text followed directly by "10". As with the
                // IO cards, 1350 to 1357 continue from 8 to 15.
                case 1340: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "0";
                case 1341: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "1";
                case 1342: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "2";
                case 1343: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "3";
                case 1344: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "4";
                case 1345: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "5";
                case 1346: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "6";
                case 1347: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "7";
                case 1350: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "8";
                case 1351: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "9";
                case 1352: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "10";
                case 1353: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "11";
                case 1354: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "12";
                case 1355: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "13";
                case 1356: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "14";
                case 1357: return Utils.getLocalizedString("EVT_CALIBRATION_SLOT") + "15";
                // 1360 has its own key, and 1361 to 1364 share EVT_RELAY_CONFIG with the suffixes
                // #0 to #3. So for this group the suffix is the identifier minus 1361.
                case 1360: return Utils.getLocalizedString("EVT_RELAY_CONFIG_READ_ERROR");
                case 1361: return Utils.getLocalizedString("EVT_RELAY_CONFIG") + " #0";
                case 1362: return Utils.getLocalizedString("EVT_RELAY_CONFIG") + " #1";
                case 1363: return Utils.getLocalizedString("EVT_RELAY_CONFIG") + " #2";
                case 1364: return Utils.getLocalizedString("EVT_RELAY_CONFIG") + " #3";
                case 1370: return Utils.getLocalizedString("EVT_INTEGRATOR_A_INVALID");
                case 1371: return Utils.getLocalizedString("EVT_INTEGRATOR_B_INVALID");
                // Every listed identifier from 1401 to 1472 returns the same
                // EVT_CC_SUBSYSTEM_ERROR caption, so the specific code is not visible in the text.
                // Unlisted values in between, such as 1413 to 1420, get the hexadecimal default
                // instead.
                case 1401: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1402: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1403: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1404: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1405: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1406: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1407: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1408: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1409: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1410: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1411: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1412: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");

                case 1421: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1422: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1423: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1431: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1432: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1433: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1441: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1442: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1443: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                // 1451 to 1453 are listed here, but the three-digit group further down has no 451
                // to 453. Those three-digit values therefore reach the default branch.
                case 1451: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1452: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1453: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1460: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1461: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1462: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1465: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1466: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1467: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1470: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1471: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");
                case 1472: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_ERROR");

                // 1509 and 1510 match 509 and 510 in the three-digit family and use the same two
                // keys.
                case 1509: return Utils.getLocalizedString("EVT_NO_SERIAL");
                case 1510: return Utils.getLocalizedString("EVT_RESET_HALT");

                
                // The 2000 range maps each identifier to one key. Several of these keys also
                // appear in the 1000 and 3900 ranges.
                case 2000: return Utils.getLocalizedString("EVT_TASK_LOCK");
                case 2010: return Utils.getLocalizedString("EVT_SYSTEM_CORRUPTION");
                case 2100: return Utils.getLocalizedString("EVT_SELF_TEST_SKIPPED");
                case 2200: return Utils.getLocalizedString("EVT_PIGGY_COM");
                case 2210: return Utils.getLocalizedString("EVT_LOW_BATTERY_VOLTAGE");
                case 2300: return Utils.getLocalizedString("EVT_SDCARD_WRITE_ERROR");
                case 2310: return Utils.getLocalizedString("EVT_SDCARD_READ_ERROR");
                case 2400: return Utils.getLocalizedString("EVT_RELAY_CONTROL_ERROR");
                case 2500: return Utils.getLocalizedString("EVT_GAS_ANALYSER_DATA_INVALID");
                case 2600: return Utils.getLocalizedString("EVT_ANYBUS_TIMEOUT");

                // The 39x0 codes reuse keys from other ranges: 3960 matches 2400, 3970 matches
                // 1025, and 3980 matches 2500 and 17. Only 3990 has a key of its own,
                // EVT_CC_SUBSYSTEM_TIMEOUT.
                case 3960: return Utils.getLocalizedString("EVT_RELAY_CONTROL_ERROR");
                case 3970: return Utils.getLocalizedString("EVT_LCD_DETECTION_ERROR");
                case 3980: return Utils.getLocalizedString("EVT_GAS_ANALYSER_DATA_INVALID");
                case 3990: return Utils.getLocalizedString("EVT_CC_SUBSYSTEM_TIMEOUT");

                // KNOWN EVENTS:
                case -27: return Utils.getLocalizedString("LIMITATOR_ERROR");
                // -27 resolves LIMITATOR_ERROR, a key without the EVT_ prefix. -25, -26 and -8
                // have no label and produce the default caption, which shows them in hexadecimal.
                case -24: return Utils.getLocalizedString("EVT_ETHERNET_DROPPED");
                case -23: return Utils.getLocalizedString("EVT_APPLICATION_EVENT");
                case -22: return Utils.getLocalizedString("EVT_NTP_SYNCHRONIZATION_TRIGGERED");
                case -21: return Utils.getLocalizedString("EVT_AUTO_REBOOT_TRIGGERED");
                case -20: return Utils.getLocalizedString("EVT_SD_CARD_SERIAL_ADAPTED");
                case -19: return Utils.getLocalizedString("EVT_SYSTEM_TEST_PASSED");
                case -18: return Utils.getLocalizedString("EVT_SYSTEM_TEST_FAILED");
                case -17: return Utils.getLocalizedString("EVT_FACTORY_SETTINGS_APPLIED");
                case -16: return Utils.getLocalizedString("EVT_ETHERNET_LINK_LOST");
                case -15: return Utils.getLocalizedString("EVT_LOGGER_STATUS_CHANGED");
                case -14: return Utils.getLocalizedString("EVT_OPTION_CODE_CHANGED");
                case -13: return Utils.getLocalizedString("EVT_DEVICE_CODE_CHANGED");
                case -12: return Utils.getLocalizedString("EVT_SD_CARD_FORMATTED");
                case -11: return Utils.getLocalizedString("EVT_FIRMWARE_UPDATED");
                case -10: return Utils.getLocalizedString("EVT_BOOT_SUCCESSFUL");
                case -9: return Utils.getLocalizedString("EVT_BATTERY_CHANGE");
                case -7: return Utils.getLocalizedString("EVT_CLOCK_SYNCHRONIZED");
                case -6: return Utils.getLocalizedString("EVT_DEVICE_ALIVE");
                case -5: return Utils.getLocalizedString("EVT_DEVICE_TURNED_ON");
                case -4: return Utils.getLocalizedString("EVT_EVENT_LOG_CLEARED");
                case -3: return Utils.getLocalizedString("EVT_DEVICE_RESET");
                case -2: return Utils.getLocalizedString("EVT_EVENT_LIST_DELETED");
                // Both -1 and 0 map to NO_ERROR, so callers see the same caption for either value.
                case -1: return Utils.getLocalizedString("NO_ERROR");
                case 0: return Utils.getLocalizedString("NO_ERROR");
                // Identifiers 1, 2 and 3 all produce EVT_DISPLAY_TEST. Values from 4 to 16 are
                // unlisted and go to the default.
                case 1: return Utils.getLocalizedString("EVT_DISPLAY_TEST");
                case 2: return Utils.getLocalizedString("EVT_DISPLAY_TEST");
                case 3: return Utils.getLocalizedString("EVT_DISPLAY_TEST");
                // 17 is the only small positive code between 4 and 99 with a caption. It shares
                // EVT_GAS_ANALYSER_DATA_INVALID with 2500 and 3980.
                case 17: return Utils.getLocalizedString("EVT_GAS_ANALYSER_DATA_INVALID");
                case 100: return Utils.getLocalizedString("EVT_HARDWARE_ERROR");
                case 104: return Utils.getLocalizedString("EVT_LOAD_INTEGRATOR_DATA");
                case 105: return Utils.getLocalizedString("EVT_READ_RELAY_CONFIG");
                case 111: return Utils.getLocalizedString("EVT_READ_MENU_PARAMETERS");
                case 121: return Utils.getLocalizedString("EVT_XRAM_RW_ERROR");
                // Only the word part is localized. The threshold text ": < 128 KB" and the others
                // is appended as fixed text. The last step, 125, is written as "1 MB" rather than
                // "1024 KB".
                case 122: return Utils.getLocalizedString("EVT_XRAM_LOW") + ": < 128 KB";
                case 123: return Utils.getLocalizedString("EVT_XRAM_LOW") + ": < 256 KB";
                case 124: return Utils.getLocalizedString("EVT_XRAM_LOW") + ": < 512 KB";
                case 125: return Utils.getLocalizedString("EVT_XRAM_LOW") + ": < 1 MB";
                case 140: return Utils.getLocalizedString("EVT_CSUB_NOT_DETECTED");
                case 141: return Utils.getLocalizedString("EVT_CSUB_READ_DATA");
                case 142: return Utils.getLocalizedString("EVT_CSUB_WRONG_VERSION");
                case 150: return Utils.getLocalizedString("EVT_SDCARD_NOT_DETECTED");
                // The three-digit SD card codes use keys spelled EVT_SDCARD_*, while the
                // four-digit codes 1151 to 1157 use EVT_SD_CARD_*. These are distinct resource
                // keys.
                case 151: return Utils.getLocalizedString("EVT_SDCARD_STARTUP_ERROR");
                case 152: return Utils.getLocalizedString("EVT_SDCARD_SIZE_ERROR");
                case 153: return Utils.getLocalizedString("EVT_SDCARD_FORMAT_ERROR");
                case 160: return Utils.getLocalizedString("EVT_ENET_INIT_ERROR");
                case 161: return Utils.getLocalizedString("EVT_ENET_NOT_DETECTED");
                case 162: return Utils.getLocalizedString("EVT_ENET_WRONG_VERSION");
                // Only 310 is listed here; there is no three-digit counterpart to 1311. Unlike the
                // four-digit family, the card numbers below restart at #0 for each block.
                case 310: return Utils.getLocalizedString("EVT_IOCARD_DETECTION");
                // 320 to 327 become "#0" to "#7" of the INPUT_CARD word, so the suffix is the
                // identifier minus 320.
                case 320: return Utils.getLocalizedString("INPUT_CARD") + " #0";
                case 321: return Utils.getLocalizedString("INPUT_CARD") + " #1";
                case 322: return Utils.getLocalizedString("INPUT_CARD") + " #2";
                case 323: return Utils.getLocalizedString("INPUT_CARD") + " #3";
                case 324: return Utils.getLocalizedString("INPUT_CARD") + " #4";
                case 325: return Utils.getLocalizedString("INPUT_CARD") + " #5";
                case 326: return Utils.getLocalizedString("INPUT_CARD") + " #6";
                case 327: return Utils.getLocalizedString("INPUT_CARD") + " #7";
                // 330 to 337 reuse the same #0 to #7 numbering with the OUTPUT_CARD word. They do
                // not continue from #8 as 1330 does.
                case 330: return Utils.getLocalizedString("OUTPUT_CARD") + " #0";
                case 331: return Utils.getLocalizedString("OUTPUT_CARD") + " #1";
                case 332: return Utils.getLocalizedString("OUTPUT_CARD") + " #2";
                case 333: return Utils.getLocalizedString("OUTPUT_CARD") + " #3";
                case 334: return Utils.getLocalizedString("OUTPUT_CARD") + " #4";
                case 335: return Utils.getLocalizedString("OUTPUT_CARD") + " #5";
                case 336: return Utils.getLocalizedString("OUTPUT_CARD") + " #6";
                case 337: return Utils.getLocalizedString("OUTPUT_CARD") + " #7";
                // The caption is built from two separately localized words with ": " and " #n"
                // fixed between them. So the word order is the same in every language. For
                // example, 342 gives the CALIBRATION text, ": ", the ADC text and " #2".
                case 340: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("ADC") + " #0";
                case 341: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("ADC") + " #1";
                case 342: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("ADC") + " #2";
                case 343: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("ADC") + " #3";
                case 344: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("ADC") + " #4";
                case 345: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("ADC") + " #5";
                case 346: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("ADC") + " #6";
                case 347: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("ADC") + " #7";
                // The DAC entries mirror the ADC ones with an offset of ten. 350 gives "#0" and
                // 357 gives "#7".
                case 350: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("DAC") + " #0";
                case 351: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("DAC") + " #1";
                case 352: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("DAC") + " #2";
                case 353: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("DAC") + " #3";
                case 354: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("DAC") + " #4";
                case 355: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("DAC") + " #5";
                case 356: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("DAC") + " #6";
                case 357: return Utils.getLocalizedString("CALIBRATION") + ": " + Utils.getLocalizedString("DAC") + " #7";
                // The five relay identifiers fall through to one shared return, so 360 and 364
                // produce identical text. Unlike 1361 to 1364, no index is appended.
                case 360:
                case 361:
                case 362:
                case 363:
                // Three localized words are joined with single spaces in a fixed order. There is
                // no combined resource key for this phrase.
                case 364: return Utils.getLocalizedString("RELAY") + " " + Utils.getLocalizedString("CONFIGURATION") + " " + Utils.getLocalizedString("ERROR");
                // The letters A and B are fixed text placed between two localized words. They are
                // not translated.
                case 370: return Utils.getLocalizedString("INTEGRATOR") + " A " + Utils.getLocalizedString("ERROR");
                case 371: return Utils.getLocalizedString("INTEGRATOR") + " B " + Utils.getLocalizedString("ERROR");
                // These labels stack onto the single return below. Each of the 30 listed values
                // yields EVT_CC_MODULE_ERROR, which is a different key from the
                // EVT_CC_SUBSYSTEM_ERROR used by the four-digit codes.
                case 401:
                case 402:
                case 403:
                case 404:
                case 405:
                case 406:
                case 407:
                case 408:
                case 409:
                case 410:
                case 411:
                case 412:
                case 421:
                case 422:
                case 423:
                case 431:
                case 432:
                case 433:
                case 441:
                case 442:
                case 443:
                case 460:
                case 461:
                case 462:
                case 465:
                case 466:
                case 467:
                case 470:
                case 471:
                case 472: return Utils.getLocalizedString("EVT_CC_MODULE_ERROR");
                // 509 and 510 share their keys with 1509 and 1510.
                case 509: return Utils.getLocalizedString("EVT_NO_SERIAL");
                case 510: return Utils.getLocalizedString("EVT_RESET_HALT");
                // Any unlisted value, negative ones included, is shown as the EVT_OTHER text
                // followed by the value as eight uppercase hex digits. For example, 4096 becomes
                // "(0x00001000)". -28 is formatted in two's complement and becomes "(0xFFFFFFE4)".
                default: return Utils.getLocalizedString("EVT_OTHER") + " (0x" + eventId.ToString("X8") + ")"; // unknown: return unknown event
            }
        }
 
 
    }
}
