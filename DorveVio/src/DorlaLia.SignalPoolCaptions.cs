/*
 * Turns numeric signal and event codes from a data logger into localized display text. The caption
 * lookup finds the row for a signal id in the logged value table, cuts VALUE_ID down to a short
 * key, and builds a caption with an optional unit from it. Pattern branches for SPS data, IO card
 * ports, digital integrators and gas-analyser measure sets can then replace that caption. The
 * group lookup reads VALUE_CATEGORY from the same table with the same id format, and the event
 * lookup is a fixed switch from event code to text. No state is kept between calls, and all
 * wording comes through getLocalizedString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Data;

using HazelnutLib2;

using DevExpress.XtraCharts;



namespace DorveVio
{
    public static partial class DorlaLia
    {
        /// <summary>
        /// Looks up a logged signal by its numeric id and builds a localized caption, adding the
        /// unit where one is known. Returns "UNKNOWN" when the id is not in the table.
        /// </summary>
        public static string getSignalPoolValueCaption(int signalPoolValueId)
        {
            // The full value table is fetched again on every call, with fixed arguments, so
            // callers in loops pay for each lookup.
            DataTable dt = HazelnutLib2.Utils.getLoggedSdCardValues(1404, 49, new HazelnutEquipmentOptionBits(), true, true, false, "*");
            // The filter expects VALUE_SD_ID stored as "0x" plus eight uppercase hex digits. For
            // example, id 255 is matched against '0x000000FF'. A negative id is formatted as its
            // two's-complement hex form.
            DataRow[] drs = dt.Select("VALUE_SD_ID='0x" + signalPoolValueId.ToString("X8") + "'");
            // DataTable.Select returns an empty array when nothing matches, so the length test
            // decides between a caption and "UNKNOWN". When several rows share the id, only the
            // first one is used.
            if (drs != null && drs.Length > 0)
            {
                // Every later step works from VALUE_ID. A DBNull cell becomes an empty string
                // here, which then reaches the Substring call below with a negative length.
                String sValueId = drs[0]["VALUE_ID"].ToString();
                String sValueCat = drs[0]["VALUE_CATEGORY"].ToString();

                // The BC30_ prefix is removed only from measure-set ids, so they reach the
                // MEASURESET handling below in the same form as unprefixed ones.
                if (sValueId.StartsWith("BC30_MEASURESET"))
                {
                    // Replace removes every "BC30_" in the id, not only the leading one. For
                    // example "BC30_MEASURESET1_CO2_A" becomes "MEASURESET1_CO2_A".
                    sValueId = sValueId.Replace("BC30_", "");
                }

                // Assumes every VALUE_ID ends in a two-character suffix and drops it to get the
                // key used for the caption and unit lookups, e.g. "SPS_DATA_12_A" becomes
                // "SPS_DATA_12". An id shorter than two characters makes Substring throw, and
                // nothing in this method catches it.
                String sValueIdShort = sValueId.Substring(0, sValueId.Length - 2);

                // Both the caption and the unit are looked up with the short key. For
                // "MEASURESET1_CO2_A" that key is "MEASURESET1_CO2", so the suffix never reaches
                // the localization table.
                String sPureCaption = HazelnutLib2.Utils.getLocalizedString(sValueIdShort);
                String sUnit = HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit(sValueIdShort);

                // For measure sets, the second underscore-separated segment overrides the unit. If
                // the id has no underscore, segments[1] throws and the catch keeps the unit found
                // from the short id.
                if (sValueId.StartsWith("MEASURESET"))
                {
                    // The empty catch swallows any exception from the unit lookup as well as a
                    // missing segment, and in both cases the unit found from the short key is
                    // kept.
                    try
                    {
                        // For example "MEASURESET1_CO2_A" splits into "MEASURESET1", "CO2" and
                        // "A". The unit is then looked up for "CO2" rather than for the whole
                        // short key.
                        string[] segments = sValueId.Split(Convert.ToChar("_"));
                        string segment1 = segments[1];
                        sUnit = HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit(segment1);
                    }
                    catch (Exception)
                    {
                    }
                }

                // The unit is appended only when it is real. An empty string and both
                // not-available markers leave the caption without brackets.
                if (sUnit != "" && sUnit != "n/a" && sUnit != "(?)n/a")
                {
                    // A caption "X" with unit "bar" becomes "X (bar)". The fallback test further
                    // down sees this combined text, not the bare caption.
                    sPureCaption += " (" + sUnit + ")";
                }

                // The branches below replace the caption and unit built above. The order of the
                // tests matters where one suffix contains another: "_DGRT_COUNTER_A" does not
                // match "_DGRT_COUNTER_KW_A", so each ending is checked as a whole.
                if (sValueId.StartsWith("SPS_DATA_"))
                {
                    // The prefix "SPS_DATA_" is 9 characters. After it, the two-character suffix
                    // is removed again and the rest must be an integer, or Convert.ToInt32 throws.
                    // For example "SPS_DATA_7_A" gives "#007".
                    string number = sValueId.Substring(9);
                    number = number.Remove(number.Length - 2);
                    // Convert.ToInt32 parses with the current culture and throws on empty or
                    // non-numeric text. Examples are "SPS_DATA__A", which leaves an empty
                    // remainder, and "SPS_DATA_X_A". Nothing here catches the exception.
                    int lastIndexPos = Convert.ToInt32(number);
                    // The "000" format pads to at least three digits and never truncates. For
                    // example 7 gives "#007" and 1234 gives "#1234".
                    sPureCaption = HazelnutLib2.Utils.getLocalizedString("SPS_DATA") + " #" + lastIndexPos.ToString("000");
                }
                else if (sValueId.EndsWith("_PHYS_A"))
                {
                    // This branch and the integrator branches below read the card number from
                    // whatever is left after "IOCARD" and the suffix are removed. Any other
                    // leading text makes the parse fail, and the caption then shows port #1.
                    int cardNr = 0;
                    // If the remainder is not a number, TryParse leaves cardNr at 0, so the
                    // caption falls back to port #1. The port shown is 1-based: for example
                    // "IOCARD2_PHYS_A" is shown as port #3.
                    int.TryParse(sValueId.Replace("IOCARD", "").Replace("_PHYS_A", ""), out cardNr);
                    string strInputCard = "";
                    strInputCard = HazelnutLib2.Utils.getLocalizedString("INPUT_CARD");
                    // The parentheses make (cardNr+1) an integer sum before it joins the string.
                    // Without them, card 2 would print as "#21" instead of "#3".
                    strInputCard = strInputCard + " " + HazelnutLib2.Utils.getLocalizedString("PORT") + " #" + (cardNr+1);

                    sPureCaption = strInputCard;                    
                }
                else if (sValueId.EndsWith("_DGRT_COUNTER_A"))
                {
                    // This works like the physical-port branch. For example
                    // "IOCARD0_DGRT_COUNTER_A" gives the localized digital-integrator word
                    // followed by port #1.
                    int cardNr = 0;
                    int.TryParse(sValueId.Replace("IOCARD", "").Replace("_DGRT_COUNTER_A", ""), out cardNr);
                    string str = "";
                    str = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR");
                    str = str + " " + HazelnutLib2.Utils.getLocalizedString("PORT") + " #" + (cardNr + 1);

                    sPureCaption = str;
                }
                else if (sValueId.EndsWith("_DGRT_COUNTER_KW_A"))
                {
                    int cardNr = 0;
                    int.TryParse(sValueId.Replace("IOCARD", "").Replace("_DGRT_COUNTER_KW_A", ""), out cardNr);
                    string str = "";
                    str = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR");
                    str = str + " " + HazelnutLib2.Utils.getLocalizedString("PORT") + " #" + (cardNr + 1);
                    // The " (KWh)" marker is fixed text and is not passed through localization,
                    // unlike the words before it.
                    str = str + " (KWh)";

                    sPureCaption = str;
                }
                else if (sValueId.EndsWith("_DGRT_DIFF1_A"))
                {
                    int cardNr = 0;
                    int.TryParse(sValueId.Replace("IOCARD", "").Replace("_DGRT_DIFF1_A", ""), out cardNr);
                    string str = "";
                    str = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR");
                    str = str + " " + HazelnutLib2.Utils.getLocalizedString("PORT") + " #" + (cardNr + 1);
                    // The localized 1-minute difference word follows the port number, so the
                    // result reads as integrator, port, then interval.
                    str = str + " " + HazelnutLib2.Utils.getLocalizedString("DIFF1MIN");

                    sPureCaption = str;
                }
                else if (sValueId.EndsWith("_DGRT_DIFF15_A"))
                {
                    int cardNr = 0;
                    int.TryParse(sValueId.Replace("IOCARD", "").Replace("_DGRT_DIFF15_A", ""), out cardNr);
                    string str = "";
                    str = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR");
                    str = str + " " + HazelnutLib2.Utils.getLocalizedString("PORT") + " #" + (cardNr + 1);
                    // This is the same layout as the 1-minute branch, with the 15-minute word in
                    // its place.
                    str = str + " " + HazelnutLib2.Utils.getLocalizedString("DIFF15MIN");

                    sPureCaption = str;
                }
                else if (sValueId.EndsWith("_DGRT_DIFF1_KW_A"))
                {
                    int cardNr = 0;
                    int.TryParse(sValueId.Replace("IOCARD", "").Replace("_DGRT_DIFF1_KW_A", ""), out cardNr);
                    string str = "";
                    str = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR");
                    str = str + " " + HazelnutLib2.Utils.getLocalizedString("PORT") + " #" + (cardNr + 1);
                    str = str + " " + HazelnutLib2.Utils.getLocalizedString("DIFF1MIN");
                    // The power variants append a fixed " (kW)", while the counter variant above
                    // appends " (KWh)".
                    str = str + " (kW)";

                    sPureCaption = str;
                }
                else if (sValueId.EndsWith("_DGRT_DIFF15_KW_A"))
                {
                    int cardNr = 0;
                    int.TryParse(sValueId.Replace("IOCARD", "").Replace("_DGRT_DIFF15_KW_A", ""), out cardNr);
                    string str = "";
                    str = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR");
                    str = str + " " + HazelnutLib2.Utils.getLocalizedString("PORT") + " #" + (cardNr + 1);
                    // This differs from the 1-minute power branch only in the localized interval
                    // word.
                    str = str + " " + HazelnutLib2.Utils.getLocalizedString("DIFF15MIN");
                    str = str + " (kW)";

                    sPureCaption = str;
                }
                else if (sPureCaption.EndsWith("n/a") || sPureCaption.StartsWith("(?)n/a"))
                {
                    // The GA_MEASURESET prefix is 13 characters, so index 13 is the single digit
                    // right after it, shifted to a 1-based number. For example
                    // "GA_MEASURESET3_CH4_VALUE" becomes set #04. A set index of 10 or more would
                    // keep only its first digit, and a non-digit there makes int.Parse throw.
                    if (sValueIdShort.StartsWith("GA") && sValueIdShort.StartsWith("GA_MEASURESET"))
                    {
                        string strSetId = sValueIdShort.Substring(13, 1);
                        int iSetId = int.Parse(strSetId) + 1;
                        // A set digit of 0 to 9 maps to "#01" through "#10", and the "00" format
                        // keeps the number two digits wide.
                        var pureCaption = HazelnutLib2.Utils.getLocalizedString("MEASURESET") + " #" + iSetId.ToString("00");
                        if (sValueIdShort.EndsWith("CH4_VALUE"))
                        {
                            // The endings are tested in order, and the first match decides which
                            // channel text is added.
                            pureCaption = pureCaption + " CH4 " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                        }
                        else if (sValueIdShort.EndsWith("H2S_VALUE"))
                        {
                            pureCaption = pureCaption + " H2S " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                        }
                        else if (sValueIdShort.EndsWith("CO2_VALUE"))
                        {
                            pureCaption = pureCaption + " CO2 " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                        }
                        else if (sValueIdShort.EndsWith("O2_VALUE"))
                        {
                            // This test is reached only when the key does not end in "CO2_VALUE".
                            // Every "...CO2_VALUE" key also ends in "O2_VALUE", so testing O2
                            // first would label CO2 channels as O2.
                            pureCaption = pureCaption + " O2 " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                        }
                        else if (sValueIdShort.EndsWith("VALIDITY"))
                        {
                            pureCaption = pureCaption + " " + HazelnutLib2.Utils.getLocalizedString("VALIDITY");
                        }
                        else if (sValueIdShort.EndsWith("TEMPERATURE"))
                        {
                            pureCaption = pureCaption + " " + HazelnutLib2.Utils.getLocalizedString("TEMPERATURE");
                        }
                        else if (sValueIdShort.EndsWith("PRESSURE"))
                        {
                            pureCaption = pureCaption + " " + HazelnutLib2.Utils.getLocalizedString("PRESSURE");
                        }

                        // When none of the endings match, the caption is just the measure-set word
                        // and number, with no channel text.
                        sPureCaption = pureCaption;
                    }
                }

                // A key that resolved to n/a but does not start with GA_MEASURESET is returned
                // with its n/a text unchanged.
                return sPureCaption;
            }
            // This literal is not localized, so it reads the same in every language.
            return "UNKNOWN";
        }
        /// <summary>
        /// Returns the VALUE_CATEGORY of the first matching row, or "UNKNOWN" when no row has this
        /// code. It uses the same table and the same id format as the caption lookup.
        /// </summary>
        public static string getSignalPoolValueGroup(int signalCode)
        {
            // Each call reloads the whole value table with the same fixed arguments as the caption
            // lookup.
            DataTable dt = HazelnutLib2.Utils.getLoggedSdCardValues(1404, 49, new HazelnutEquipmentOptionBits(), true, true, false, "*");
            DataRow[] drs = dt.Select("VALUE_SD_ID='0x" + signalCode.ToString("X8") + "'");
            if (drs != null && drs.Length > 0)
            {
                // A DBNull category comes back as an empty string rather than "UNKNOWN".
                String sValueCat = drs[0]["VALUE_CATEGORY"].ToString();
                
                return sValueCat;
            }
            return "UNKNOWN";
        }
        /// <summary>
        /// Maps an event code to a localized caption. Negative codes are status or info events, and
        /// zero and -1 both mean no error. Several codes share one caption.
        /// </summary>
        public static string getEventCaptionOld(int eventId)
        {
            // Each case returns at once, so the order of the cases has no effect. Several codes
            // are mapped to the same localized key.
            switch (eventId)
            {
                case 0:
                    return HazelnutLib2.Utils.getLocalizedString("NO_ERROR");
                // Codes 1, 2 and 3 all give the same display-test text, so the caption cannot tell
                // them apart.
                case 1:
                case 2:
                case 3:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_DISPLAY_TEST");
                // Codes 17, 2500 and 3980 all map to the gas-analyser-data-invalid text.
                case 17:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_GAS_ANALYSER_DATA_INVALID");
                case 100:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_HARDWARE_ERROR");
                case 104:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_LOAD_INTEGRATOR_DATA");
                case 105:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_READ_RELAY_CONFIG");
                case 111:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_READ_MENU_PARAMETERS");
                case 121:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_XRAM_RW_ERROR");
                // The thresholds are added as fixed text after the localized word and are not
                // translated.
                case 122:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_XRAM_LOW") + ": < 128 KB";
                case 123:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_XRAM_LOW") + ": < 256 KB";
                case 124:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_XRAM_LOW") + ": < 512 KB";
                case 125:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_XRAM_LOW") + ": < 1 MB";
                case 140:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_CSUB_NOT_DETECTED");
                case 141:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_CSUB_READ_DATA");
                case 142:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_CSUB_WRONG_VERSION");
                case 150:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_SDCARD_NOT_DETECTED");
                case 151:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_SDCARD_STARTUP_ERROR");
                case 152:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_SDCARD_SIZE_ERROR");
                case 153:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_SDCARD_FORMAT_ERROR");
                case 160:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_ENET_INIT_ERROR");
                case 161:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_ENET_NOT_DETECTED");
                case 162:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_ENET_WRONG_VERSION");
                case 310:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_IOCARD_DETECTION");
                case 320:
                    // Card and converter numbers are shown 0-based here, unlike the 1-based port
                    // numbers in the signal captions.
                    return HazelnutLib2.Utils.getLocalizedString("INPUT_CARD") + " #0";
                case 321:
                    return HazelnutLib2.Utils.getLocalizedString("INPUT_CARD") + " #1";
                case 322:
                    return HazelnutLib2.Utils.getLocalizedString("INPUT_CARD") + " #2";
                case 323:
                    return HazelnutLib2.Utils.getLocalizedString("INPUT_CARD") + " #3";
                case 324:
                    return HazelnutLib2.Utils.getLocalizedString("INPUT_CARD") + " #4";
                case 325:
                    return HazelnutLib2.Utils.getLocalizedString("INPUT_CARD") + " #5";
                case 326:
                    return HazelnutLib2.Utils.getLocalizedString("INPUT_CARD") + " #6";
                case 327:
                    return HazelnutLib2.Utils.getLocalizedString("INPUT_CARD") + " #7";
                case 330:
                    return HazelnutLib2.Utils.getLocalizedString("OUTPUT_CARD") + " #0";
                case 331:
                    return HazelnutLib2.Utils.getLocalizedString("OUTPUT_CARD") + " #1";
                case 332:
                    return HazelnutLib2.Utils.getLocalizedString("OUTPUT_CARD") + " #2";
                case 333:
                    return HazelnutLib2.Utils.getLocalizedString("OUTPUT_CARD") + " #3";
                case 334:
                    return HazelnutLib2.Utils.getLocalizedString("OUTPUT_CARD") + " #4";
                case 335:
                    return HazelnutLib2.Utils.getLocalizedString("OUTPUT_CARD") + " #5";
                case 336:
                    return HazelnutLib2.Utils.getLocalizedString("OUTPUT_CARD") + " #6";
                case 337:
                    return HazelnutLib2.Utils.getLocalizedString("OUTPUT_CARD") + " #7";
                // The ADC and DAC calibration captions join two localized words with a 0-based
                // converter number. For example 343 gives the calibration word, ": ", the ADC word
                // and "#3".
                case 340:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("ADC") + " #0";
                case 341:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("ADC") + " #1";
                case 342:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("ADC") + " #2";
                case 343:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("ADC") + " #3";
                case 344:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("ADC") + " #4";
                case 345:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("ADC") + " #5";
                case 346:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("ADC") + " #6";
                case 347:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("ADC") + " #7";
                case 350:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("DAC") + " #0";
                case 351:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("DAC") + " #1";
                case 352:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("DAC") + " #2";
                case 353:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("DAC") + " #3";
                case 354:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("DAC") + " #4";
                case 355:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("DAC") + " #5";
                case 356:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("DAC") + " #6";
                case 357:
                    return HazelnutLib2.Utils.getLocalizedString("CALIBRATION") + ": " + HazelnutLib2.Utils.getLocalizedString("DAC") + " #7";
                // Codes 360 to 364 share one relay configuration error caption built from three
                // localized words. Which of the five codes occurred is not shown.
                case 360:
                case 361:
                case 362:
                case 363:
                case 364:
                    return HazelnutLib2.Utils.getLocalizedString("RELAY") + " " + HazelnutLib2.Utils.getLocalizedString("CONFIGURATION") + " " + HazelnutLib2.Utils.getLocalizedString("ERROR");
                // The integrator letters A and B are fixed text between the localized words.
                case 370:
                    return HazelnutLib2.Utils.getLocalizedString("INTEGRATOR") + " A " + HazelnutLib2.Utils.getLocalizedString("ERROR");
                case 371:
                    return HazelnutLib2.Utils.getLocalizedString("INTEGRATOR") + " B " + HazelnutLib2.Utils.getLocalizedString("ERROR");
                // These codes are a list, not a range. Gaps such as 413 to 420 or 424 to 430 have
                // no case and fall through to the default caption with the hex code.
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
                case 472:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_CC_MODULE_ERROR");
                case 509:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_NO_SERIAL");
                case 510:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_RESET_HALT");
                case 1000:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_SYSTEM_CORRUPTION");
                case 1010:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_CONFIGURATION_CHANGE");
                case 1020:
                case 1050:
                case 1070:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_MISC_SYSTEM_ERROR");
                case 1040:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_CLOCK_FREQ_FAIL");
                case 1080:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_PIGGY_COM");
                case 1090:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_LOW_BATTERY_VOLTAGE");
                case 1200:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_NO_TYPE_CODE");
                case 1201:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_NO_OPTION_CODE");
                case 1320:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_EEP_OVERLOAD");
                case 1330:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_EEP_ACCESS");
                // 2400 and 3960 share the relay control error text, and 2600 and 3990 below share
                // the Anybus timeout text.
                case 2400:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_RELAY_CONTROL_ERROR");
                case 2500:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_GAS_ANALYSER_DATA_INVALID");
                case 2600:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_ANYBUS_TIMEOUT");
                case 3960:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_RELAY_CONTROL_ERROR");
                case 3970:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_LCD_DETECTION_ERROR");
                case 3980:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_GAS_ANALYSER_DATA_INVALID");
                case 3990:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_ANYBUS_TIMEOUT");
                // Negative codes run from -24 to -1, except that -8 has no case and reaches the
                // default.
                case -24:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_ETHERNET_DROPPED");
                case -23:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_APPLICATION_EVENT");
                case -22:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_NTP_SYNCHRONIZATION_TRIGGERED");
                case -21:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_AUTO_REBOOT_TRIGGERED");
                case -20:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_SD_CARD_SERIAL_ADAPTED");
                case -19:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_SYSTEM_TEST_PASSED");
                case -18:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_SYSTEM_TEST_FAILED");
                case -17:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_FACTORY_SETTINGS_APPLIED");
                case -16:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_ETHERNET_LINK_LOST");
                case -15:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_LOGGER_STATUS_CHANGED");
                case -14:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_OPTION_CODE_CHANGED");
                case -13:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_DEVICE_CODE_CHANGED");
                case -12:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_SD_CARD_FORMATTED");
                case -11:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_FIRMWARE_UPDATED");
                case -10:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_BOOT_SUCCESSFUL");
                case -9:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_BATTERY_CHANGE");
                case -7:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_CLOCK_SYNCHRONIZED");
                case -6:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_DEVICE_ALIVE");
                case -5:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_DEVICE_TURNED_ON");
                case -4:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_EVENT_LOG_CLEARED");
                case -3:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_DEVICE_RESET");
                case -2:
                    return HazelnutLib2.Utils.getLocalizedString("EVT_EVENT_LIST_DELETED");
                // Both -1 and 0 give the same no-error caption.
                case -1:
                    return HazelnutLib2.Utils.getLocalizedString("NO_ERROR");
                // An unlisted code is still shown, as a generic caption followed by the code in
                // eight hex digits, so it never comes out blank.
                default:
                    // Negative codes print in two's-complement form. For example -8 appears as
                    // "(0xFFFFFFF8)" after the localized generic word.
                    return HazelnutLib2.Utils.getLocalizedString("EVT_OTHER") + " (0x" + eventId.ToString("X8") + ")";
            }
        }
    }
}
