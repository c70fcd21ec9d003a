/*
 * Turns one raw device reading into a signal name and a scaled value in a fixed order. The
 * card-type list is split into sixteen slots, six high bits of the code are cleared, the
 * configured overrides are searched for the cleared code, and the built-in switch runs only while
 * the value is still exactly 0. Both out parameters are set to "UNKNOWN" and 0 before any lookup,
 * so every path leaves them assigned. The method reads the static SignalPropertyOverwrites and
 * writes nothing except its out parameters. Most switch codes form families whose hex layout
 * encodes the quantity, the card or measure-set number, and the A or B channel.
 */
using System;
using System.Collections;
using System.Data;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Web;
using System.Data.SqlClient;


namespace HazelnutLib2
{
	public static partial class Utils
	{
		#region Misc

        /// <summary>
        /// Maps a raw device signal code and value to a signal name and a scaled value. Configured
        /// overrides are tried first, then the built-in table below. blueBox renames some card and
        /// relay channels. cardTypes is a '|'-separated list of 16 card-type tokens, one per IO
        /// card slot. Unknown codes return "UNKNOWN" with the raw value unscaled.
        /// </summary>
        public static void processSignalValue (int signalCode, bool blueBox, string cardTypes, long signalValue, out string signalId, out double outValue)
        {
            // Every slot defaults to "?" so that a missing or malformed cardTypes still indexes
            // safely. For an IO card channel, "?" falls into the ×0.001 branch below.
            string[] cards = { "?","?","?","?","?","?","?","?","?","?","?","?","?","?","?","?"};

            // A null cardTypes keeps all sixteen "?" defaults.
            if (cardTypes != null)
            {
                // Only the split and the count test are guarded here. The IO card cases further
                // down index cards directly, and they rely on this block leaving exactly sixteen
                // entries whatever the outcome.
                try
                {
                    // Convert.ToChar("|") gives the single separator character. Tokens are not
                    // trimmed, so "D4 " with a trailing space ends in a space and lands in the
                    // ×0.001 branch. Two adjacent bars give an empty token, which still counts
                    // towards the sixteen. For example, "D4|D2|?|?|?|?|?|?|?|?|?|?|?|?|?|?" splits
                    // into exactly sixteen tokens, while the same text with a trailing bar gives
                    // seventeen and is rejected.
                    string[] split = cardTypes.Split(Convert.ToChar("|"));

                    // The parsed list is used only when it has exactly 16 entries. Any other
                    // count, such as 15 or 17 tokens, is ignored as a whole, and every slot stays
                    // "?". Even a single malformed list changes the scaling of every IO card
                    // channel.
                    if (split.Length == 16)
                    {
                        // Slot i belongs to IO card i+1, so IOCARD1 reads cards[0] and IOCARD16
                        // reads cards[15]. The split array replaces the defaults as a whole, with
                        // no per-slot merge, so a "?" token in the list behaves exactly like a
                        // default slot.
                        cards = split;
                    }
                }
                catch (Exception)
                {
                    // Whatever fails here, the "?" defaults stay in place and processing goes on.
                }
            }

            // The signal code is normalised before any lookup, so overrides and switch cases must
            // be written against the normalised code, not the raw one.
            int sigCode = signalCode;
            // BitConverter uses machine byte order. On a little-endian machine, BitArray index i
            // is bit i of the integer, with 0 as the least significant bit. The 32 bits are
            // indexed 0..31.
            byte[] bytes = BitConverter.GetBytes(sigCode);
            BitArray ba = new BitArray(bytes);

            // Indices 29 down to 24 (Length-3 .. Length-8) are cleared. This drops those six bits
            // of the top byte and keeps bits 30 and 31 and the low 24 bits. For example, 84082688
            // (0x05030000) becomes 196608 (0x00030000), and 1073807360 (0x40010000) stays as it is
            // because only bit 30 is set. Any raw code that differs only in bits 24..29 resolves
            // to the same signal.
            ba[ba.Length - 3] = false;
            // Bits 24 to 29 together are 0x3F000000 (1056964608). So a raw 0x3F030000 also
            // normalises to 196608, the same as 0x05030000 and 0x00030000.
            ba[ba.Length - 4] = false;
            ba[ba.Length - 5] = false;
            ba[ba.Length - 6] = false;
            ba[ba.Length - 7] = false;
            // Bit 24 is the lowest bit cleared, and bit 23 and everything below are kept. For
            // example, 0x01800000 (25165824) becomes 0x00800000 (8388608), which is not a case
            // label and ends in the default branch.
            ba[ba.Length - 8] = false;

            // Writes the masked bits back over the same four bytes, so the next line reads the
            // normalised code.
            ba.CopyTo(bytes, 0);

            // Reading back in the same BitConverter byte order that GetBytes used means the only
            // change from signalCode is the cleared bits. Bit 31 is kept, so a negative signalCode
            // stays negative. No case label below is negative, so such a code ends in default
            // unless an override matches it.
            sigCode = BitConverter.ToInt32(bytes, 0);

            // These defaults are what the caller gets when no override matches and the switch ends
            // in an empty case.
            signalId = "UNKNOWN";
            // Zero is also the value the switch guard tests. Starting here is what lets the
            // built-in table run when no override matches.
            outValue = 0;

            // Overrides are searched in array order, and the first entry with a matching
            // normalised code wins. A later duplicate for the same code is never reached.
            if (SignalPropertyOverwrites != null && SignalPropertyOverwrites.Signals.Length > 0)
            {
                // Overrides come from the static SignalPropertyOverwrites and are read afresh on
                // every call. When that holder is null or its Signals array is empty, processing
                // goes straight to the built-in table with "UNKNOWN" and 0 still in place.
                foreach (var overwrite in SignalPropertyOverwrites.Signals)
                {
                    // sigCode has bits 24 to 29 cleared at this point, so an override whose
                    // SignalCode has any of those bits set can never match. For example, an
                    // override written for 84082688 (0x05030000) is never hit, while one for
                    // 196608 also catches that raw code.
                    if (overwrite.SignalCode == sigCode)
                    {
                        signalId = overwrite.SignalId;
                        // The override's multiplier replaces the built-in scale completely. For
                        // example, a raw 1234 with multiplier 0.01 gives 12.34.
                        outValue = signalValue * overwrite.Multiplier;
                        break;
                    }
                }
            }

            // The table is consulted whenever the result is still exactly 0. This covers no
            // override, a raw value of 0, and a multiplier of 0. In those cases a listed code gets
            // its built-in name, and an unlisted code falls to the default and becomes "UNKNOWN".
            // Either way the override's name is lost. Only the empty cases further down keep an
            // override's name with the value 0.
            if (outValue == 0)
            {
                // Cases map a normalised code to a name and a fixed scale. The result is the long
                // value times a double, so raw values above 2^53 lose precision. The same name can
                // appear under several codes, and not always with the same scale.
                // METHANE_GAS_CONCENTRATION_A uses 0.0001 at one code and 0.1 at another, so
                // consumers cannot infer the scale from the name alone.
                switch (sigCode)
                {
                    // The A and B channel families share layouts. For example, 196608 (A) pairs
                    // with 196864 (B), which is 256 higher, and the low bits select the quantity.
                    case 196608: //VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A";
                        // A raw 123456 gives 12345.6. The LITRES and ALT variants of this total,
                        // at 217088 and 200704, use the same 0.1 scale.
                        outValue = signalValue * 0.1;
                        break;
                    // 217088 is 0x35000, which is 196608 plus 20480. Each A LITRES code is its
                    // plain A code plus 20480: 196609 gives 217089, 196610 gives 217090, 196614
                    // gives 217094, and 196620 gives 217100.
                    case 217088: //VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_A
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_A";
                        outValue = signalValue * 0.1;
                        break;
                    // 196609 is 0x30001, the code just after the normalised total. The second
                    // label, 1074397184 (0x400A0000), opens a block with bit 30 set, in which
                    // ELECTRICAL_POWER_A, FED_POWER_A and ETA_A sit at offsets 2, 4 and 5.
                    case 196609: //VOLUMETRIC_FLOW_NORMALIZED_A
                    // A second code mapping to the same name and scale.
                    case 1074397184:
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 217089: //VOLUMETRIC_FLOW_NORMALIZED_LITRES_A
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_LITRES_A";
                        outValue = signalValue * 0.1;
                        break;
                    // 233490 is 0x39012, well away from the 0x35000 LITRES block. Its B form
                    // 237586 is 4096 higher, the same gap that separates the non-normalised
                    // LITRESMIN pair 217108 and 221204.
                    case 233490: //VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_A
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_A";
                        outValue = signalValue * 0.1;
                        break;
                    // GATE_VALUE_A (0x30002) and GATE_VALUE_LITRES_A (217090, 0x35002) share the
                    // 0.1 scale. A raw 3000 gives 300.0 from either code, so the two cannot be
                    // told apart by magnitude.
                    case 196610: //GATE_VALUE_A
                        signalId = "GATE_VALUE_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 217090: //GATE_VALUE_LITRES_A
                        signalId = "GATE_VALUE_LITRES_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 196611: //GATE_DURATION_A
                        signalId = "GATE_DURATION_A";
                        // Raw value is passed through without scaling. For example, 42 gives 42.
                        outValue = signalValue;
                        break;
                    case 196614: //VOLUMETRIC_FLOW_A
                        signalId = "VOLUMETRIC_FLOW_A";
                        // The scale is 0.001, so a raw 12345 gives 12.345. Note that
                        // VOLUMETRIC_FLOW_LITRES_A just below uses 1, while its B counterpart uses
                        // 0.001.
                        outValue = signalValue * 0.001;
                        break;
                    case 217094: //VOLUMETRIC_FLOW_LITRES_A
                        signalId = "VOLUMETRIC_FLOW_LITRES_A";
                        // Unscaled, unlike the matching B channel at 221190.
                        outValue = signalValue * 1;
                        break;
                    // This code shares the LITRESMIN name pattern with 233490 but scales by 0.001
                    // where 233490 scales by 0.1. A raw 5000 gives 5.0 here and 500.0 there.
                    case 217108: //VOLUMETRIC_FLOW_LITRESMIN_A
                        signalId = "VOLUMETRIC_FLOW_LITRESMIN_A";
                        outValue = signalValue * 0.001;
                        break;
                    // 1073938441 is 196617 plus 2^30 (0x40030009). Bit 30 survives normalisation,
                    // so this case needs it set. A raw 196617 without bit 30 is not listed and
                    // ends in default with its raw value.
                    case 1073938441: //PRESSURE_A
                        signalId = "PRESSURE_A";
                        // A raw 101325 gives 101.325. PRESSURE_B further down uses the same 0.001
                        // scale.
                        outValue = signalValue * 0.001;
                        break;
                    // GAS_STORAGE_PRESSURE_A has two codes, 196616 (0x30008) and 1074266114
                    // (0x40080002), both at 0.001. The B channel has only the single code 196872.
                    case 196616: //GAS_STORAGE_PRESSURE_A
                    case 1074266114:
                        signalId = "GAS_STORAGE_PRESSURE_A";
                        outValue = signalValue * 0.001;
                        break;
                    // 1074266115 is 0x40080003, the code right after the second
                    // GAS_STORAGE_PRESSURE_A code. The table has no B form of this signal, so its
                    // B counterpart code would end in default.
                    case 1074266115: //INTAKE_AIR_SUPPLY_CHP_PLANT_A
                        signalId = "INTAKE_AIR_SUPPLY_CHP_PLANT_A";
                        outValue = signalValue * 0.001;
                        break;
                    // 1073938442 is 0x4003000A, one above PRESSURE_A in the same bit-30 block. A
                    // raw 21500 gives 21.5.
                    case 1073938442: //TEMPERATURE_A
                        signalId = "TEMPERATURE_A";
                        outValue = signalValue * 0.001;
                        break;
                    // 196619 is 0x3000B. The codes 196617 and 196618 between
                    // GAS_STORAGE_PRESSURE_A and this one are not listed, so they reach default
                    // and keep their raw values.
                    case 196619: //HYDROSTATIC_PRESSURE_A
                        signalId = "HYDROSTATIC_PRESSURE_A";
                        outValue = signalValue * 0.001;
                        break;
                    // 196620 is 0x3000C. It shares the 0.1 scale with
                    // VOLUMETRIC_FLOW_TOTAL_LITRES_A at 217100, which is 20480 higher, so a raw
                    // 45678 gives 4567.8 from either.
                    case 196620: //VOLUMETRIC_FLOW_TOTAL_A
                        signalId = "VOLUMETRIC_FLOW_TOTAL_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 217100: //VOLUMETRIC_FLOW_TOTAL_LITRES_A
                        signalId = "VOLUMETRIC_FLOW_TOTAL_LITRES_A";
                        outValue = signalValue * 0.1;
                        break;
                    // A gate status of 1 gives 1.0 and 0 gives 0. 196621 (0x3000D) is the last A
                    // code of the 0x30000 block before the recognised-but-empty run 196622 to
                    // 196626.
                    case 196621: //GATE_STATUS_A
                        signalId = "GATE_STATUS_A";
                        outValue = signalValue;
                        break;
                    // B entries cover only part of the A set. INTAKE_AIR_SUPPLY_CHP_PLANT_A, the
                    // 0x40080002 form of GAS_STORAGE_PRESSURE_A, the 1074397184 form of the
                    // normalised flow, the ALT total and the LITRESMIN normalised flow use A-only
                    // codes here, or have B codes at another spacing.
                    case 196864: //VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B";
                        outValue = signalValue * 0.1;
                        break;
                    // B LITRES codes are the plain B code plus 24320, not plus 20480 as on the A
                    // side. The B LITRES block starts at 0x36000 while the B base is already 256
                    // up, so 196864 gives 221184 and 196865 gives 221185.
                    case 221184: //VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_B
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 196865: //VOLUMETRIC_FLOW_NORMALIZED_B
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 221185: //VOLUMETRIC_FLOW_NORMALIZED_LITRES_B
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_LITRES_B";
                        outValue = signalValue * 0.1;
                        break;
                    // A raw 4321 gives 432.1, the same scale as the A form at 233490, and 237586
                    // is 233490 plus 4096.
                    case 237586: //VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_B
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 196866: //GATE_VALUE_B
                        signalId = "GATE_VALUE_B";
                        outValue = signalValue * 0.1;
                        break;
                    // 221186 is 196866 plus 24320, the same B LITRES spacing, and keeps the 0.1
                    // scale of GATE_VALUE_B. So a raw 3000 gives 300.0 from either B gate code.
                    case 221186: //GATE_VALUE_LITRES_B
                        signalId = "GATE_VALUE_LITRES_B";
                        outValue = signalValue * 0.1;
                        break;
                    // As with the A code 196611, the raw duration is passed on unchanged, so 42
                    // stays 42.0.
                    case 196867: //GATE_DURATION_B
                        signalId = "GATE_DURATION_B";
                        outValue = signalValue;
                        break;
                    // 196870 is 196614 plus 256. A raw 12345 gives 12.345, matching
                    // VOLUMETRIC_FLOW_A.
                    case 196870: //VOLUMETRIC_FLOW_B
                        signalId = "VOLUMETRIC_FLOW_B";
                        outValue = signalValue * 0.001;
                        break;
                    case 221190: //VOLUMETRIC_FLOW_LITRES_B
                        signalId = "VOLUMETRIC_FLOW_LITRES_B";
                        outValue = signalValue * 0.001;
                        break;
                    // 221204 is 217108 plus 4096 rather than plus 256. It keeps the 0.001 scale of
                    // that A code, so a raw 9000 gives 9.0.
                    case 221204: //VOLUMETRIC_FLOW_LITRESMIN_B
                        signalId = "VOLUMETRIC_FLOW_LITRESMIN_B";
                        outValue = signalValue * 0.001;
                        break;
                    // 1073938697 is PRESSURE_A's 1073938441 plus 256 (0x40030109). Like the A
                    // code, it matches only when bit 30 is set in the raw code.
                    case 1073938697: //PRESSURE_B
                        signalId = "PRESSURE_B";
                        outValue = signalValue * 0.001;
                        break;
                    // 196872 is 196616 plus 256. There is no bit-30 second code for the B storage
                    // pressure, so 1074266370 (1074266114 plus 256) reaches default.
                    case 196872: //GAS_STORAGE_PRESSURE_B
                        signalId = "GAS_STORAGE_PRESSURE_B";
                        outValue = signalValue * 0.001;
                        break;
                    // This is 0x4003010A, TEMPERATURE_A plus 256, with the same 0.001 scale. A raw
                    // -5500 gives -5.5.
                    case 1073938698: //TEMPERATURE_B
                        signalId = "TEMPERATURE_B";
                        outValue = signalValue * 0.001;
                        break;
                    // 196875 is 196619 plus 256. A raw 998000 gives 998.0.
                    case 196875: //HYDROSTATIC_PRESSURE_B
                        signalId = "HYDROSTATIC_PRESSURE_B";
                        outValue = signalValue * 0.001;
                        break;
                    // 196876 (0x3010C) pairs with 221196 below, which is 24320 higher, and both
                    // scale by 0.1.
                    case 196876: //VOLUMETRIC_FLOW_TOTAL_B
                        signalId = "VOLUMETRIC_FLOW_TOTAL_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 221196: //VOLUMETRIC_FLOW_TOTAL_LITRES_B
                        signalId = "VOLUMETRIC_FLOW_TOTAL_LITRES_B";
                        outValue = signalValue * 0.1;
                        break;
                    // 196877 is 196621 plus 256, and the raw status passes through as it does for
                    // the A channel.
                    case 196877: //GATE_STATUS_B
                        signalId = "GATE_STATUS_B";
                        outValue = signalValue;
                        break;
                    // 200704 is 0x31000, which is 196608 plus 4096. No other code in the 0x31000
                    // block is listed, and there is no B form, so 200960 (plus 256) reaches
                    // default.
                    case 200704: //VOLUMETRIC_FLOW_NORMALIZED_TOTAL_ALT_A
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_ALT_A";
                        outValue = signalValue * 0.1;
                        break;
                    // These codes are recognised but produce nothing. signalId and outValue keep
                    // their values from before the switch. This means "UNKNOWN" and 0, or an
                    // override's name if that override yielded 0.
                    case 196612:
                    case 196613:
                    case 196615:
                    case 196622:
                    case 196623:
                    case 196624:
                    case 196625:
                    case 196626:
                    // The A labels above cover 0x30004, 0x30005, 0x30007 and 0x3000E to 0x30012.
                    // These B labels are those codes plus 256 but stop at 196881, so 196882
                    // (196626 plus 256) is not among them and reaches default.
                    case 196868:
                    case 196869:
                    case 196871:
                    case 196878:
                    case 196879:
                    case 196880:
                    case 196881:
                        // Listing a code here differs from leaving it out. With no override, these
                        // codes come back as "UNKNOWN" with 0, whereas an unlisted code reaches
                        // default and keeps its raw value. For example, a raw 500 gives 0 on
                        // 196612 but 500.0 on 196617.
                        break;
                    // SPS_DATA codes run contiguously from 327680 (index 00) to 327807 (index
                    // 127), and all of them pass the raw value through.
                    case 327680: //SPS_DATA_00_A
                        // The index in the name equals the code minus 327680 (0x50000). For
                        // example, 327721 minus 327680 is 41, giving SPS_DATA_41_A.
                        signalId = "SPS_DATA_00_A";
                        // No scaling and no -1 substitution apply to SPS codes, so a raw -7 stays
                        // -7.0 and a raw 65535 stays 65535.0.
                        outValue = signalValue;
                        break;
                    case 327681: //SPS_DATA_01_A
                        signalId = "SPS_DATA_01_A";
                        outValue = signalValue;
                        break;
                    case 327682: //SPS_DATA_02_A
                        signalId = "SPS_DATA_02_A";
                        outValue = signalValue;
                        break;
                    case 327683: //SPS_DATA_03_A
                        signalId = "SPS_DATA_03_A";
                        outValue = signalValue;
                        break;
                    case 327684: //SPS_DATA_04_A
                        signalId = "SPS_DATA_04_A";
                        outValue = signalValue;
                        break;
                    case 327685: //SPS_DATA_05_A
                        signalId = "SPS_DATA_05_A";
                        outValue = signalValue;
                        break;
                    case 327686: //SPS_DATA_06_A
                        signalId = "SPS_DATA_06_A";
                        outValue = signalValue;
                        break;
                    case 327687: //SPS_DATA_07_A
                        signalId = "SPS_DATA_07_A";
                        outValue = signalValue;
                        break;
                    case 327688: //SPS_DATA_08_A
                        signalId = "SPS_DATA_08_A";
                        outValue = signalValue;
                        break;
                    case 327689: //SPS_DATA_09_A
                        signalId = "SPS_DATA_09_A";
                        outValue = signalValue;
                        break;
                    case 327690: //SPS_DATA_10_A
                        signalId = "SPS_DATA_10_A";
                        outValue = signalValue;
                        break;
                    case 327691: //SPS_DATA_11_A
                        signalId = "SPS_DATA_11_A";
                        outValue = signalValue;
                        break;
                    case 327692: //SPS_DATA_12_A
                        signalId = "SPS_DATA_12_A";
                        outValue = signalValue;
                        break;
                    case 327693: //SPS_DATA_13_A
                        signalId = "SPS_DATA_13_A";
                        outValue = signalValue;
                        break;
                    case 327694: //SPS_DATA_14_A
                        signalId = "SPS_DATA_14_A";
                        outValue = signalValue;
                        break;
                    case 327695: //SPS_DATA_15_A
                        signalId = "SPS_DATA_15_A";
                        outValue = signalValue;
                        break;
                    case 327696: //SPS_DATA_16_A
                        signalId = "SPS_DATA_16_A";
                        outValue = signalValue;
                        break;
                    case 327697: //SPS_DATA_17_A
                        signalId = "SPS_DATA_17_A";
                        outValue = signalValue;
                        break;
                    case 327698: //SPS_DATA_18_A
                        signalId = "SPS_DATA_18_A";
                        outValue = signalValue;
                        break;
                    case 327699: //SPS_DATA_19_A
                        signalId = "SPS_DATA_19_A";
                        outValue = signalValue;
                        break;
                    case 327700: //SPS_DATA_20_A
                        signalId = "SPS_DATA_20_A";
                        outValue = signalValue;
                        break;
                    case 327701: //SPS_DATA_21_A
                        signalId = "SPS_DATA_21_A";
                        outValue = signalValue;
                        break;
                    case 327702: //SPS_DATA_22_A
                        signalId = "SPS_DATA_22_A";
                        outValue = signalValue;
                        break;
                    case 327703: //SPS_DATA_23_A
                        signalId = "SPS_DATA_23_A";
                        outValue = signalValue;
                        break;
                    case 327704: //SPS_DATA_24_A
                        signalId = "SPS_DATA_24_A";
                        outValue = signalValue;
                        break;
                    case 327705: //SPS_DATA_25_A
                        signalId = "SPS_DATA_25_A";
                        outValue = signalValue;
                        break;
                    case 327706: //SPS_DATA_26_A
                        signalId = "SPS_DATA_26_A";
                        outValue = signalValue;
                        break;
                    case 327707: //SPS_DATA_27_A
                        signalId = "SPS_DATA_27_A";
                        outValue = signalValue;
                        break;
                    case 327708: //SPS_DATA_28_A
                        signalId = "SPS_DATA_28_A";
                        outValue = signalValue;
                        break;
                    case 327709: //SPS_DATA_29_A
                        signalId = "SPS_DATA_29_A";
                        outValue = signalValue;
                        break;
                    case 327710: //SPS_DATA_30_A
                        signalId = "SPS_DATA_30_A";
                        outValue = signalValue;
                        break;
                    case 327711: //SPS_DATA_31_A
                        signalId = "SPS_DATA_31_A";
                        outValue = signalValue;
                        break;
                    case 327712: //SPS_DATA_32_A
                        signalId = "SPS_DATA_32_A";
                        outValue = signalValue;
                        break;
                    case 327713: //SPS_DATA_33_A
                        signalId = "SPS_DATA_33_A";
                        outValue = signalValue;
                        break;
                    case 327714: //SPS_DATA_34_A
                        signalId = "SPS_DATA_34_A";
                        outValue = signalValue;
                        break;
                    case 327715: //SPS_DATA_35_A
                        signalId = "SPS_DATA_35_A";
                        outValue = signalValue;
                        break;
                    case 327716: //SPS_DATA_36_A
                        signalId = "SPS_DATA_36_A";
                        outValue = signalValue;
                        break;
                    case 327717: //SPS_DATA_37_A
                        signalId = "SPS_DATA_37_A";
                        outValue = signalValue;
                        break;
                    case 327718: //SPS_DATA_38_A
                        signalId = "SPS_DATA_38_A";
                        outValue = signalValue;
                        break;
                    case 327719: //SPS_DATA_39_A
                        signalId = "SPS_DATA_39_A";
                        outValue = signalValue;
                        break;
                    case 327720: //SPS_DATA_40_A
                        signalId = "SPS_DATA_40_A";
                        outValue = signalValue;
                        break;
                    case 327721: //SPS_DATA_41_A
                        signalId = "SPS_DATA_41_A";
                        outValue = signalValue;
                        break;
                    case 327722: //SPS_DATA_42_A
                        signalId = "SPS_DATA_42_A";
                        outValue = signalValue;
                        break;
                    case 327723: //SPS_DATA_43_A
                        signalId = "SPS_DATA_43_A";
                        outValue = signalValue;
                        break;
                    case 327724: //SPS_DATA_44_A
                        signalId = "SPS_DATA_44_A";
                        outValue = signalValue;
                        break;
                    case 327725: //SPS_DATA_45_A
                        signalId = "SPS_DATA_45_A";
                        outValue = signalValue;
                        break;
                    case 327726: //SPS_DATA_46_A
                        signalId = "SPS_DATA_46_A";
                        outValue = signalValue;
                        break;
                    case 327727: //SPS_DATA_47_A
                        signalId = "SPS_DATA_47_A";
                        outValue = signalValue;
                        break;
                    case 327728: //SPS_DATA_48_A
                        signalId = "SPS_DATA_48_A";
                        outValue = signalValue;
                        break;
                    case 327729: //SPS_DATA_49_A
                        signalId = "SPS_DATA_49_A";
                        outValue = signalValue;
                        break;
                    case 327730: //SPS_DATA_50_A
                        signalId = "SPS_DATA_50_A";
                        outValue = signalValue;
                        break;
                    case 327731: //SPS_DATA_51_A
                        signalId = "SPS_DATA_51_A";
                        outValue = signalValue;
                        break;
                    case 327732: //SPS_DATA_52_A
                        signalId = "SPS_DATA_52_A";
                        outValue = signalValue;
                        break;
                    case 327733: //SPS_DATA_53_A
                        signalId = "SPS_DATA_53_A";
                        outValue = signalValue;
                        break;
                    case 327734: //SPS_DATA_54_A
                        signalId = "SPS_DATA_54_A";
                        outValue = signalValue;
                        break;
                    case 327735: //SPS_DATA_55_A
                        signalId = "SPS_DATA_55_A";
                        outValue = signalValue;
                        break;
                    case 327736: //SPS_DATA_56_A
                        signalId = "SPS_DATA_56_A";
                        outValue = signalValue;
                        break;
                    case 327737: //SPS_DATA_57_A
                        signalId = "SPS_DATA_57_A";
                        outValue = signalValue;
                        break;
                    case 327738: //SPS_DATA_58_A
                        signalId = "SPS_DATA_58_A";
                        outValue = signalValue;
                        break;
                    case 327739: //SPS_DATA_59_A
                        signalId = "SPS_DATA_59_A";
                        outValue = signalValue;
                        break;
                    case 327740: //SPS_DATA_60_A
                        signalId = "SPS_DATA_60_A";
                        outValue = signalValue;
                        break;
                    case 327741: //SPS_DATA_61_A
                        signalId = "SPS_DATA_61_A";
                        outValue = signalValue;
                        break;
                    case 327742: //SPS_DATA_62_A
                        signalId = "SPS_DATA_62_A";
                        outValue = signalValue;
                        break;
                    case 327743: //SPS_DATA_63_A
                        signalId = "SPS_DATA_63_A";
                        outValue = signalValue;
                        break;
                    case 327744: //SPS_DATA_64_A
                        signalId = "SPS_DATA_64_A";
                        outValue = signalValue;
                        break;
                    case 327745: //SPS_DATA_65_A
                        signalId = "SPS_DATA_65_A";
                        outValue = signalValue;
                        break;
                    case 327746: //SPS_DATA_66_A
                        signalId = "SPS_DATA_66_A";
                        outValue = signalValue;
                        break;
                    case 327747: //SPS_DATA_67_A
                        signalId = "SPS_DATA_67_A";
                        outValue = signalValue;
                        break;
                    case 327748: //SPS_DATA_68_A
                        signalId = "SPS_DATA_68_A";
                        outValue = signalValue;
                        break;
                    case 327749: //SPS_DATA_69_A
                        signalId = "SPS_DATA_69_A";
                        outValue = signalValue;
                        break;
                    case 327750: //SPS_DATA_70_A
                        signalId = "SPS_DATA_70_A";
                        outValue = signalValue;
                        break;
                    case 327751: //SPS_DATA_71_A
                        signalId = "SPS_DATA_71_A";
                        outValue = signalValue;
                        break;
                    case 327752: //SPS_DATA_72_A
                        signalId = "SPS_DATA_72_A";
                        outValue = signalValue;
                        break;
                    case 327753: //SPS_DATA_73_A
                        signalId = "SPS_DATA_73_A";
                        outValue = signalValue;
                        break;
                    case 327754: //SPS_DATA_74_A
                        signalId = "SPS_DATA_74_A";
                        outValue = signalValue;
                        break;
                    case 327755: //SPS_DATA_75_A
                        signalId = "SPS_DATA_75_A";
                        outValue = signalValue;
                        break;
                    case 327756: //SPS_DATA_76_A
                        signalId = "SPS_DATA_76_A";
                        outValue = signalValue;
                        break;
                    case 327757: //SPS_DATA_77_A
                        signalId = "SPS_DATA_77_A";
                        outValue = signalValue;
                        break;
                    case 327758: //SPS_DATA_78_A
                        signalId = "SPS_DATA_78_A";
                        outValue = signalValue;
                        break;
                    case 327759: //SPS_DATA_79_A
                        signalId = "SPS_DATA_79_A";
                        outValue = signalValue;
                        break;
                    case 327760: //SPS_DATA_80_A
                        signalId = "SPS_DATA_80_A";
                        outValue = signalValue;
                        break;
                    case 327761: //SPS_DATA_81_A
                        signalId = "SPS_DATA_81_A";
                        outValue = signalValue;
                        break;
                    case 327762: //SPS_DATA_82_A
                        signalId = "SPS_DATA_82_A";
                        outValue = signalValue;
                        break;
                    case 327763: //SPS_DATA_83_A
                        signalId = "SPS_DATA_83_A";
                        outValue = signalValue;
                        break;
                    case 327764: //SPS_DATA_84_A
                        signalId = "SPS_DATA_84_A";
                        outValue = signalValue;
                        break;
                    case 327765: //SPS_DATA_85_A
                        signalId = "SPS_DATA_85_A";
                        outValue = signalValue;
                        break;
                    case 327766: //SPS_DATA_86_A
                        signalId = "SPS_DATA_86_A";
                        outValue = signalValue;
                        break;
                    case 327767: //SPS_DATA_87_A
                        signalId = "SPS_DATA_87_A";
                        outValue = signalValue;
                        break;
                    case 327768: //SPS_DATA_88_A
                        signalId = "SPS_DATA_88_A";
                        outValue = signalValue;
                        break;
                    case 327769: //SPS_DATA_89_A
                        signalId = "SPS_DATA_89_A";
                        outValue = signalValue;
                        break;
                    case 327770: //SPS_DATA_90_A
                        signalId = "SPS_DATA_90_A";
                        outValue = signalValue;
                        break;
                    case 327771: //SPS_DATA_91_A
                        signalId = "SPS_DATA_91_A";
                        outValue = signalValue;
                        break;
                    case 327772: //SPS_DATA_92_A
                        signalId = "SPS_DATA_92_A";
                        outValue = signalValue;
                        break;
                    case 327773: //SPS_DATA_93_A
                        signalId = "SPS_DATA_93_A";
                        outValue = signalValue;
                        break;
                    case 327774: //SPS_DATA_94_A
                        signalId = "SPS_DATA_94_A";
                        outValue = signalValue;
                        break;
                    case 327775: //SPS_DATA_95_A
                        signalId = "SPS_DATA_95_A";
                        outValue = signalValue;
                        break;
                    case 327776: //SPS_DATA_96_A
                        signalId = "SPS_DATA_96_A";
                        outValue = signalValue;
                        break;
                    case 327777: //SPS_DATA_97_A
                        signalId = "SPS_DATA_97_A";
                        outValue = signalValue;
                        break;
                    case 327778: //SPS_DATA_98_A
                        signalId = "SPS_DATA_98_A";
                        outValue = signalValue;
                        break;
                    case 327779: //SPS_DATA_99_A
                        signalId = "SPS_DATA_99_A";
                        outValue = signalValue;
                        break;
                    case 327780: //SPS_DATA_100_A
                        // From this code on, the index has three digits while lower ones have one
                        // or two, so an ordinal sort of names puts SPS_DATA_100_A before
                        // SPS_DATA_11_A.
                        signalId = "SPS_DATA_100_A";
                        outValue = signalValue;
                        break;
                    case 327781: //SPS_DATA_101_A
                        signalId = "SPS_DATA_101_A";
                        outValue = signalValue;
                        break;
                    case 327782: //SPS_DATA_102_A
                        signalId = "SPS_DATA_102_A";
                        outValue = signalValue;
                        break;
                    case 327783: //SPS_DATA_103_A
                        signalId = "SPS_DATA_103_A";
                        outValue = signalValue;
                        break;
                    case 327784: //SPS_DATA_104_A
                        signalId = "SPS_DATA_104_A";
                        outValue = signalValue;
                        break;
                    case 327785: //SPS_DATA_105_A
                        signalId = "SPS_DATA_105_A";
                        outValue = signalValue;
                        break;
                    case 327786: //SPS_DATA_106_A
                        signalId = "SPS_DATA_106_A";
                        outValue = signalValue;
                        break;
                    case 327787: //SPS_DATA_107_A
                        signalId = "SPS_DATA_107_A";
                        outValue = signalValue;
                        break;
                    case 327788: //SPS_DATA_108_A
                        signalId = "SPS_DATA_108_A";
                        outValue = signalValue;
                        break;
                    case 327789: //SPS_DATA_109_A
                        signalId = "SPS_DATA_109_A";
                        outValue = signalValue;
                        break;
                    case 327790: //SPS_DATA_110_A
                        signalId = "SPS_DATA_110_A";
                        outValue = signalValue;
                        break;
                    case 327791: //SPS_DATA_111_A
                        signalId = "SPS_DATA_111_A";
                        outValue = signalValue;
                        break;
                    case 327792: //SPS_DATA_112_A
                        signalId = "SPS_DATA_112_A";
                        outValue = signalValue;
                        break;
                    case 327793: //SPS_DATA_113_A
                        signalId = "SPS_DATA_113_A";
                        outValue = signalValue;
                        break;
                    case 327794: //SPS_DATA_114_A
                        signalId = "SPS_DATA_114_A";
                        outValue = signalValue;
                        break;
                    case 327795: //SPS_DATA_115_A
                        signalId = "SPS_DATA_115_A";
                        outValue = signalValue;
                        break;
                    case 327796: //SPS_DATA_116_A
                        signalId = "SPS_DATA_116_A";
                        outValue = signalValue;
                        break;
                    case 327797: //SPS_DATA_117_A
                        signalId = "SPS_DATA_117_A";
                        outValue = signalValue;
                        break;
                    case 327798: //SPS_DATA_118_A
                        signalId = "SPS_DATA_118_A";
                        outValue = signalValue;
                        break;
                    case 327799: //SPS_DATA_119_A
                        signalId = "SPS_DATA_119_A";
                        outValue = signalValue;
                        break;
                    case 327800: //SPS_DATA_120_A
                        signalId = "SPS_DATA_120_A";
                        outValue = signalValue;
                        break;
                    case 327801: //SPS_DATA_121_A
                        signalId = "SPS_DATA_121_A";
                        outValue = signalValue;
                        break;
                    case 327802: //SPS_DATA_122_A
                        signalId = "SPS_DATA_122_A";
                        outValue = signalValue;
                        break;
                    case 327803: //SPS_DATA_123_A
                        signalId = "SPS_DATA_123_A";
                        outValue = signalValue;
                        break;
                    case 327804: //SPS_DATA_124_A
                        signalId = "SPS_DATA_124_A";
                        outValue = signalValue;
                        break;
                    case 327805: //SPS_DATA_125_A
                        signalId = "SPS_DATA_125_A";
                        outValue = signalValue;
                        break;
                    case 327806: //SPS_DATA_126_A
                        signalId = "SPS_DATA_126_A";
                        outValue = signalValue;
                        break;
                    case 327807: //SPS_DATA_127_A
                        // 327807 (0x5007F) is the highest SPS code. 327808 (0x50080) is not
                        // listed, so it reaches default, which also passes the raw value through
                        // but names it "UNKNOWN".
                        signalId = "SPS_DATA_127_A";
                        outValue = signalValue;
                        break;
                    // IO card channels take their scale from the card type in the matching
                    // cardTypes slot. Card N reads cards[N-1].
                    case 1073807360: //IOCARD1_PHYS_A
                        // With blueBox set, channels 1 to 15 are renamed to alarm and status
                        // signals and passed through unscaled. Card-type scaling applies only when
                        // blueBox is not set.
                        if (!blueBox)
                        {
                            // 1073807360 is 0x40010000. Cards 2 to 16 follow one code apart up to
                            // 0x4001000F, so card N is 1073807359 + N; for example, card 12 is
                            // 1073807371.
                            signalId = "IOCARD1_PHYS_A";

                            // Card-type rules are checked in order. A token starting with "D" and
                            // ending with "4" scales by ×10. Any other "D" token not ending in "0"
                            // is passed through raw. Everything else, including "D…0" tokens and
                            // the "?" default, scales by ×0.001. For example, with a raw 25, "D4"
                            // gives 250 and "D2" gives 25, and with a raw 25000, "?" gives 25.0.
                            // An empty-string slot fails both "D" checks and lands in ×0.001.
                            if (cards[0].StartsWith("D") && cards[0].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[0].StartsWith("D") && !cards[0].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // The multiplier of 1 keeps the raw value whatever cards[0] holds, so
                            // a raw 1 gives 1.0 even when slot 1 is "D4". RESET_SENSOR_A has a 0
                            // to 1 entry in OLDgetLoggedSdCardValueProperties.
                            signalId = "RESET_SENSOR_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807361: //IOCARD2_PHYS__A
                        if (!blueBox)
                        {
                            // Card 2 reads cards[1]. With cardTypes "?|D4|?|…", a raw 7 gives 70.0
                            // here, while card 1 with its "?" slot turns a raw 7 into 0.007.
                            signalId = "IOCARD2_PHYS_A";

                            if (cards[1].StartsWith("D") && cards[1].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[1].StartsWith("D") && !cards[1].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // In blueBox mode this gives the same name as code 1074528289, so two
                            // different codes can report MALFUNCTION_GAS_PRESSURE_MINUS_A, both
                            // unscaled.
                            signalId = "MALFUNCTION_GAS_PRESSURE_MINUS_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807362: //IOCARD3_PHYS__A
                        if (!blueBox)
                        {
                            // Card 3 reads cards[2]. A token "D0" starts with "D" but ends in "0",
                            // so it skips both "D" branches and scales by 0.001: a raw 4000 gives
                            // 4.0.
                            signalId = "IOCARD3_PHYS_A";

                            if (cards[2].StartsWith("D") && cards[2].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[2].StartsWith("D") && !cards[2].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // The blueBox name matches code 1074528290. Because both codes keep
                            // the raw value, a consumer keyed by name alone cannot tell which code
                            // produced a reading.
                            signalId = "MALFUNCTION_GAS_PRESSURE_PLUS_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807363: //IOCARD4_PHYS__A
                        if (!blueBox)
                        {
                            // Card 4 reads cards[3]. A token "DX" ends in neither "4" nor "0", so
                            // the raw value passes through: a raw 55 gives 55.0.
                            signalId = "IOCARD4_PHYS_A";

                            if (cards[3].StartsWith("D") && cards[3].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[3].StartsWith("D") && !cards[3].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // The blueBox name matches code 1074528291, and both give the raw
                            // value times 1.
                            signalId = "MALFUNCTION_GAS_TEMPERATURE_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807364: //IOCARD5_PHYS__A
                        if (!blueBox)
                        {
                            // Card 5 reads cards[4]. StartsWith("D") is case-sensitive, so a
                            // lower-case "d4" fails both "D" tests and scales by 0.001: a raw 3000
                            // gives 3.0 rather than 30000.0.
                            signalId = "IOCARD5_PHYS_A";

                            if (cards[4].StartsWith("D") && cards[4].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[4].StartsWith("D") && !cards[4].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // The blueBox name matches code 1074528292. It completes the run of
                            // four names from cards 2 to 5 that the 0x400C0021 to 0x400C0024 codes
                            // also produce.
                            signalId = "MALFUNCTION_FAN_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807365: //IOCARD6_PHYS__A
                        if (!blueBox)
                        {
                            // Card 6 reads cards[5]. A token of just "D" ends in "D", neither "4"
                            // nor "0", so it passes the raw value through: a raw 12 gives 12.0.
                            signalId = "IOCARD6_PHYS_A";

                            if (cards[5].StartsWith("D") && cards[5].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[5].StartsWith("D") && !cards[5].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // TORCH_STATUS_A is produced only by this blueBox branch, and no other
                            // code in the switch yields that name.
                            signalId = "TORCH_STATUS_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807366: //IOCARD7_PHYS__A
                        if (!blueBox)
                        {
                            // Card 7 reads cards[6]. "D14" ends in "4" and scales by 10, so a raw
                            // 5 gives 50.0. "D40" ends in "0" and scales by 0.001, so a raw 5000
                            // gives 5.0.
                            signalId = "IOCARD7_PHYS_A";

                            if (cards[6].StartsWith("D") && cards[6].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[6].StartsWith("D") && !cards[6].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // The blueBox name matches code 1074528301, so MALFUNCTION_TORCH_A can
                            // come from two codes.
                            signalId = "MALFUNCTION_TORCH_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807367: //IOCARD8_PHYS__A
                        if (!blueBox)
                        {
                            // Card 8 reads cards[7]. The ×10 branch multiplies in long arithmetic
                            // before the result becomes double, so a raw 123 gives exactly 1230.0.
                            signalId = "IOCARD8_PHYS_A";

                            if (cards[7].StartsWith("D") && cards[7].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[7].StartsWith("D") && !cards[7].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // FACILITY01_A is produced only by this blueBox branch. Code
                            // 1074528293 produces the differently spelt FACILITY01B_A, so the two
                            // never merge under one name.
                            signalId = "FACILITY01_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807368: //IOCARD9_PHYS__A
                        if (!blueBox)
                        {
                            // Card 9 reads cards[8]. "D2" passes the raw value through, so a raw
                            // 600 stays 600.0, where a "?" slot would give 0.6.
                            signalId = "IOCARD9_PHYS_A";

                            if (cards[8].StartsWith("D") && cards[8].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[8].StartsWith("D") && !cards[8].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // MALFUNCTION_COLD_A comes from three codes in blueBox mode: this one,
                            // 1073807384 further down, and 1074528296, which keeps the name in
                            // both modes.
                            signalId = "MALFUNCTION_COLD_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807369: //IOCARD10_PHYS_A
                        if (!blueBox)
                        {
                            // Card 10 reads cards[9], the same slot as code 1073807384 further
                            // down, so one token sets the scale of both codes.
                            signalId = "IOCARD10_PHYS_A";

                            if (cards[9].StartsWith("D") && cards[9].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[9].StartsWith("D") && !cards[9].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // SAFEGUARDING_CASE_A comes from three codes in blueBox mode: this
                            // one, 1073807385 and 1074528297.
                            signalId = "SAFEGUARDING_CASE_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807370: //IOCARD11_PHYS_A
                        if (!blueBox)
                        {
                            // Card 11 reads cards[10], the slot shared with code 1073807385
                            // further down.
                            signalId = "IOCARD11_PHYS_A";

                            if (cards[10].StartsWith("D") && cards[10].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[10].StartsWith("D") && !cards[10].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            signalId = "OPERATION_REPORT_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807371: //IOCARD12_PHYS_A
                        if (!blueBox)
                        {
                            // Card 12 reads cards[11]. The token "D04" starts with "D" and ends
                            // with "4", so the ×10 test wins before the pass-through test is
                            // reached: a raw 8 gives 80.0.
                            signalId = "IOCARD12_PHYS_A";

                            if (cards[11].StartsWith("D") && cards[11].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[11].StartsWith("D") && !cards[11].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            signalId = "MALFUNCTION_REPORT_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807372: //IOCARD13_PHYS_A
                        if (!blueBox)
                        {
                            // Card 13 reads cards[12]. A token "4D" ends in "D" and does not start
                            // with "D", so it fails both tests and scales by 0.001: a raw 2500
                            // gives 2.5.
                            signalId = "IOCARD13_PHYS_A";

                            if (cards[12].StartsWith("D") && cards[12].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[12].StartsWith("D") && !cards[12].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            signalId = "ENABLE_FAN_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807373: //IOCARD14_PHYS_A
                        if (!blueBox)
                        {
                            // Card 14 reads cards[13]. When cardTypes is null or does not split
                            // into sixteen tokens, this slot is "?", and a raw 20000 gives 20.0.
                            signalId = "IOCARD14_PHYS_A";

                            if (cards[13].StartsWith("D") && cards[13].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[13].StartsWith("D") && !cards[13].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            signalId = "COLD_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1073807374:     //IOCARD15_PHYS_A
                        if (!blueBox)
                        {
                            // Card 15 reads cards[14]. A list that drops one token but ends with a
                            // bar still has sixteen entries, so every later card reads the token
                            // meant for the card after it, and card 16 reads an empty slot.
                            signalId = "IOCARD15_PHYS_A";

                            if (cards[14].StartsWith("D") && cards[14].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[14].StartsWith("D") && !cards[14].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            signalId = "TORCH_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    // Card 16 has no blueBox variant, so it always uses card-type scaling from
                    // cards[15].
                    case 1073807375:    //IOCARD16_PHYS_A
                        signalId = "IOCARD16_PHYS_A";

                        // With sixteen tokens ending in "D4", a raw 3 gives 30.0 here. With the
                        // last token "D9", the raw 3 passes through as 3.0.
                        if (cards[15].StartsWith("D") && cards[15].EndsWith("4"))
                            outValue = signalValue * 10;
                        else if (cards[15].StartsWith("D") && !cards[15].EndsWith("0"))
                            outValue = signalValue;
                        else
                            outValue = signalValue * 0.001;
                        break;
                    // This second code resolves to the same name and card slot (cards[9]) as
                    // IOCARD10 above. In blueBox mode it gets a different alarm name than
                    // 1073807369 does.
                    case 1073807384: //IOCARD10_PHYS_A
                        if (!blueBox)
                        {
                            signalId = "IOCARD10_PHYS_A";

                            if (cards[9].StartsWith("D") && cards[9].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[9].StartsWith("D") && !cards[9].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // This blueBox name is card 9's (1073807368), not that of card 10,
                            // whose slot this case reads. So each of these two later codes repeats
                            // the blueBox name of the card one below.
                            signalId = "MALFUNCTION_COLD_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    // Same pattern as the case above, using cards[10].
                    case 1073807385: //IOCARD11_PHYS_A
                        if (!blueBox)
                        {
                            signalId = "IOCARD11_PHYS_A";

                            if (cards[10].StartsWith("D") && cards[10].EndsWith("4"))
                                outValue = signalValue * 10;
                            else if (cards[10].StartsWith("D") && !cards[10].EndsWith("0"))
                                outValue = signalValue;
                            else
                                outValue = signalValue * 0.001;
                        }
                        else
                        {
                            // SAFEGUARDING_CASE_A is card 10's blueBox name, one card below the
                            // card 11 slot this case reads, following the same shift as the case
                            // above.
                            signalId = "SAFEGUARDING_CASE_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    // Per-card counter codes step by 256 from card 0 to card 15. For example,
                    // 1075118083 is card 0 and 1075118339 is card 1.
                    case 1075118083: //IOCARD0_DGRT_COUNTER_A
                        // 1075118083 is 0x40150003, and the card number sits in bits 8 to 11. Card
                        // N is 1075118083 + 256·N, so card 15 is 1075118083 + 3840 = 1075121923.
                        signalId = "IOCARD0_DGRT_COUNTER_A";
                        // Counter values pass through, so a raw 1500 gives 1500.0, while the same
                        // raw under the KW code gives 1.5.
                        outValue = signalValue * 1;
                        break;
                    case 1075118339: //IOCARD1_DGRT_COUNTER_A
                        // These counter names number cards 0 to 15, while the PHYS names above
                        // number them 1 to 16. IOCARD1 here is the second counter card, not the
                        // card read through cards[0].
                        signalId = "IOCARD1_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075118595: //IOCARD2_DGRT_COUNTER_A
                        signalId = "IOCARD2_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075118851: //IOCARD3_DGRT_COUNTER_A
                        signalId = "IOCARD3_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119107: //IOCARD4_DGRT_COUNTER_A
                        signalId = "IOCARD4_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119363: //IOCARD5_DGRT_COUNTER_A
                        signalId = "IOCARD5_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119619: //IOCARD6_DGRT_COUNTER_A
                        signalId = "IOCARD6_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119875: //IOCARD7_DGRT_COUNTER_A
                        signalId = "IOCARD7_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120131: //IOCARD8_DGRT_COUNTER_A
                        signalId = "IOCARD8_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120387: //IOCARD9_DGRT_COUNTER_A
                        signalId = "IOCARD9_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120643: //IOCARD10_DGRT_COUNTER_A
                        signalId = "IOCARD10_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120899: //IOCARD11_DGRT_COUNTER_A
                        signalId = "IOCARD11_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121155: //IOCARD12_DGRT_COUNTER_A
                        signalId = "IOCARD12_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121411: //IOCARD13_DGRT_COUNTER_A
                        signalId = "IOCARD13_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121667: //IOCARD14_DGRT_COUNTER_A
                        signalId = "IOCARD14_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121923: //IOCARD15_DGRT_COUNTER_A
                        signalId = "IOCARD15_DGRT_COUNTER_A";
                        outValue = signalValue * 1;
                        break;
                    // The DIFF1 codes follow the counter code plus 6, and DIFF15 follows at plus
                    // 7, each stepping by 256 per card.
                    case 1075118089: //IOCARD0_DGRT_DIFF1_A
                        signalId = "IOCARD0_DGRT_DIFF1_A";
                        // DIFF values pass through, so a raw -3 stays -3.0. Only the BC30
                        // measure-set cases treat -1 specially.
                        outValue = signalValue * 1;
                        break;
                    case 1075118345: //IOCARD1_DGRT_DIFF1_A
                        signalId = "IOCARD1_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075118601: //IOCARD2_DGRT_DIFF1_A
                        signalId = "IOCARD2_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075118857: //IOCARD3_DGRT_DIFF1_A
                        signalId = "IOCARD3_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119113: //IOCARD4_DGRT_DIFF1_A
                        signalId = "IOCARD4_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119369: //IOCARD5_DGRT_DIFF1_A
                        signalId = "IOCARD5_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119625: //IOCARD6_DGRT_DIFF1_A
                        signalId = "IOCARD6_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119881: //IOCARD7_DGRT_DIFF1_A
                        signalId = "IOCARD7_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120137: //IOCARD8_DGRT_DIFF1_A
                        signalId = "IOCARD8_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120393: //IOCARD9_DGRT_DIFF1_A
                        signalId = "IOCARD9_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120649: //IOCARD10_DGRT_DIFF1_A
                        signalId = "IOCARD10_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120905: //IOCARD11_DGRT_DIFF1_A
                        signalId = "IOCARD11_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121161: //IOCARD12_DGRT_DIFF1_A
                        signalId = "IOCARD12_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121417: //IOCARD13_DGRT_DIFF1_A
                        signalId = "IOCARD13_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121673: //IOCARD14_DGRT_DIFF1_A
                        signalId = "IOCARD14_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121929: //IOCARD15_DGRT_DIFF1_A
                        signalId = "IOCARD15_DGRT_DIFF1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075118090: //IOCARD0_DGRT_DIFF15_A
                        // 1075118090 is 0x4015000A. Card 15's DIFF15 code is 1075118090 + 3840 =
                        // 1075121930, the last case of this run.
                        signalId = "IOCARD0_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075118346: //IOCARD1_DGRT_DIFF15_A
                        signalId = "IOCARD1_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075118602: //IOCARD2_DGRT_DIFF15_A
                        signalId = "IOCARD2_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075118858: //IOCARD3_DGRT_DIFF15_A
                        signalId = "IOCARD3_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119114: //IOCARD4_DGRT_DIFF15_A
                        signalId = "IOCARD4_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119370: //IOCARD5_DGRT_DIFF15_A
                        signalId = "IOCARD5_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119626: //IOCARD6_DGRT_DIFF15_A
                        signalId = "IOCARD6_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075119882: //IOCARD7_DGRT_DIFF15_A
                        signalId = "IOCARD7_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120138: //IOCARD8_DGRT_DIFF15_A
                        signalId = "IOCARD8_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120394: //IOCARD9_DGRT_DIFF15_A
                        signalId = "IOCARD9_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120650: //IOCARD10_DGRT_DIFF15_A
                        signalId = "IOCARD10_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075120906: //IOCARD11_DGRT_DIFF15_A
                        signalId = "IOCARD11_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121162: //IOCARD12_DGRT_DIFF15_A
                        signalId = "IOCARD12_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121418: //IOCARD13_DGRT_DIFF15_A
                        signalId = "IOCARD13_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121674: //IOCARD14_DGRT_DIFF15_A
                        signalId = "IOCARD14_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075121930: //IOCARD15_DGRT_DIFF15_A
                        signalId = "IOCARD15_DGRT_DIFF15_A";
                        outValue = signalValue * 1;
                        break;
                    // The KW variants of the counter and diff signals are scaled by 0.001. For
                    // example, a raw 5000 gives 5.0.
                    case 1075380227: //IOCARD0_DGRT_COUNTER_KW_A
                        // Each KW code is its non-KW code plus 262144 (0x40000). For example,
                        // 1075118083 becomes 1075380227, which is 0x40190003, and card N again
                        // steps by 256.
                        signalId = "IOCARD0_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075380483: //IOCARD1_DGRT_COUNTER_KW_A
                        signalId = "IOCARD1_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075380739: //IOCARD2_DGRT_COUNTER_KW_A
                        signalId = "IOCARD2_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075380995: //IOCARD3_DGRT_COUNTER_KW_A
                        signalId = "IOCARD3_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075381251: //IOCARD4_DGRT_COUNTER_KW_A
                        signalId = "IOCARD4_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075381507: //IOCARD5_DGRT_COUNTER_KW_A
                        signalId = "IOCARD5_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075381763: //IOCARD6_DGRT_COUNTER_KW_A
                        signalId = "IOCARD6_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382019: //IOCARD7_DGRT_COUNTER_KW_A
                        signalId = "IOCARD7_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382275: //IOCARD8_DGRT_COUNTER_KW_A
                        signalId = "IOCARD8_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382531: //IOCARD9_DGRT_COUNTER_KW_A
                        signalId = "IOCARD9_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382787: //IOCARD10_DGRT_COUNTER_KW_A
                        signalId = "IOCARD10_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383043: //IOCARD11_DGRT_COUNTER_KW_A
                        signalId = "IOCARD11_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383299: //IOCARD12_DGRT_COUNTER_KW_A
                        signalId = "IOCARD12_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383555: //IOCARD13_DGRT_COUNTER_KW_A
                        signalId = "IOCARD13_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383811: //IOCARD14_DGRT_COUNTER_KW_A
                        signalId = "IOCARD14_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075384067: //IOCARD15_DGRT_COUNTER_KW_A
                        signalId = "IOCARD15_DGRT_COUNTER_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075380233: //IOCARD0_DGRT_DIFF1_KW_A
                        // 1075118089 + 262144 = 1075380233, the same +262144 shift that separates
                        // the counters. A raw 250 gives 0.25.
                        signalId = "IOCARD0_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075380489: //IOCARD1_DGRT_DIFF1_KW_A
                        signalId = "IOCARD1_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075380745: //IOCARD2_DGRT_DIFF1_KW_A
                        signalId = "IOCARD2_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075381001: //IOCARD3_DGRT_DIFF1_KW_A
                        signalId = "IOCARD3_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075381257: //IOCARD4_DGRT_DIFF1_KW_A
                        signalId = "IOCARD4_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075381513: //IOCARD5_DGRT_DIFF1_KW_A
                        signalId = "IOCARD5_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075381769: //IOCARD6_DGRT_DIFF1_KW_A
                        signalId = "IOCARD6_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382025: //IOCARD7_DGRT_DIFF1_KW_A
                        signalId = "IOCARD7_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382281: //IOCARD8_DGRT_DIFF1_KW_A
                        signalId = "IOCARD8_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382537: //IOCARD9_DGRT_DIFF1_KW_A
                        signalId = "IOCARD9_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382793: //IOCARD10_DGRT_DIFF1_KW_A
                        signalId = "IOCARD10_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383049: //IOCARD11_DGRT_DIFF1_KW_A
                        signalId = "IOCARD11_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383305: //IOCARD12_DGRT_DIFF1_KW_A
                        signalId = "IOCARD12_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383561: //IOCARD13_DGRT_DIFF1_KW_A
                        signalId = "IOCARD13_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383817: //IOCARD14_DGRT_DIFF1_KW_A
                        signalId = "IOCARD14_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075384073: //IOCARD15_DGRT_DIFF1_KW_A
                        signalId = "IOCARD15_DGRT_DIFF1_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075380234: //IOCARD0_DGRT_DIFF15_KW_A
                        // 1075118090 + 262144 = 1075380234. A raw 750 gives 0.75, and card 15's
                        // code is 1075380234 + 3840 = 1075384074.
                        signalId = "IOCARD0_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075380490: //IOCARD1_DGRT_DIFF15_KW_A
                        signalId = "IOCARD1_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075380746: //IOCARD2_DGRT_DIFF15_KW_A
                        signalId = "IOCARD2_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075381002: //IOCARD3_DGRT_DIFF15_KW_A
                        signalId = "IOCARD3_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075381258: //IOCARD4_DGRT_DIFF15_KW_A
                        signalId = "IOCARD4_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075381514: //IOCARD5_DGRT_DIFF15_KW_A
                        signalId = "IOCARD5_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075381770: //IOCARD6_DGRT_DIFF15_KW_A
                        signalId = "IOCARD6_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382026: //IOCARD7_DGRT_DIFF15_KW_A
                        signalId = "IOCARD7_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382282: //IOCARD8_DGRT_DIFF15_KW_A
                        signalId = "IOCARD8_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382538: //IOCARD9_DGRT_DIFF15_KW_A
                        signalId = "IOCARD9_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075382794: //IOCARD10_DGRT_DIFF15_KW_A
                        signalId = "IOCARD10_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383050: //IOCARD11_DGRT_DIFF15_KW_A
                        signalId = "IOCARD11_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383306: //IOCARD12_DGRT_DIFF15_KW_A
                        signalId = "IOCARD12_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383562: //IOCARD13_DGRT_DIFF15_KW_A
                        signalId = "IOCARD13_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075383818: //IOCARD14_DGRT_DIFF15_KW_A
                        signalId = "IOCARD14_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075384074: //IOCARD15_DGRT_DIFF15_KW_A
                        signalId = "IOCARD15_DGRT_DIFF15_KW_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1074397189: //ETA_A
                        // 1074397189 is 0x400A0005. A raw 385 gives 38.5.
                        signalId = "ETA_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1074397197: //ETA_AVG_A
                        signalId = "ETA_AVG_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1074397186: //ELECTRICAL_POWER_A
                        // 0x400A0002 in the same bit-30 block. A raw 250000 gives 250.0, and the
                        // AVG form at offset 0x0B uses the same scale.
                        signalId = "ELECTRICAL_POWER_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1074397188: //FED_POWER_A
                        // 0x400A0004. A raw 180500 gives 180.5.
                        signalId = "FED_POWER_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1074397190: //ELOSS_A
                        // 0x400A0006. A raw 57 gives 5.7, and ELOSS_AVG_A at offset 0x0C uses the
                        // same 0.1.
                        signalId = "ELOSS_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1074397195: //ELECTRICAL_POWER_AVG_A
                        // 0x400A000B. Offsets 0x07 to 0x0A in this block are not listed and reach
                        // default.
                        signalId = "ELECTRICAL_POWER_AVG_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1074397196: //ELOSS_AVG_A
                        // 0x400A000C sits between ELECTRICAL_POWER_AVG_A and ETA_AVG_A
                        // (0x400A000D).
                        signalId = "ELOSS_AVG_A";
                        outValue = signalValue * 0.1;
                        break;
                    // The scale is 0.0001, so a raw 5500 gives 0.55. The MIG-family
                    // METHANE_GAS_CONCENTRATION_A at 1075707911 uses 0.1 instead.
                    case 1074135058: //METHANE_GAS_CONCENTRATION_A
                        signalId = "METHANE_GAS_CONCENTRATION_A";
                        outValue = signalValue * 0.0001;
                        break;
                    case 131074: //BATTERY_VOLTAGE_A
                        // 131074 is 0x20002, outside every other block here. A raw 3600 gives 3.6,
                        // within the 0 to 5 range OLDgetLoggedSdCardValueProperties gives this
                        // name.
                        signalId = "BATTERY_VOLTAGE_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1074397198: //FTC_A
                        // 0x400A000E. FTC_A and FTC_AVG_A (0x400A000F) scale by 0.001, but
                        // FTC_TOTAL_A (0x400A0015) uses 0.1.
                        signalId = "FTC_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1074397199: //FTC_AVG_A
                        signalId = "FTC_AVG_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1074397205: //FTC_TOTAL_A
                        // A raw 1234 gives 123.4 here, while the same raw under FTC_A gives 1.234.
                        signalId = "FTC_TOTAL_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1074266122: //SLIDER_RELAY_STATUS_A
                        // 1074266122 is 0x4008000A. SLIDER_RELAY_STATUS_B is 256 higher, and both
                        // pass the raw status through.
                        signalId = "SLIDER_RELAY_STATUS_A";
                        outValue = signalValue;
                        break;
                    case 1074266378: //SLIDER_RELAY_STATUS_B
                        signalId = "SLIDER_RELAY_STATUS_B";
                        outValue = signalValue;
                        break;
                    case 1074528288: //RESET_A
                        // RESET_A to RELAY_MALFUNCTION_REPORT_A are sixteen consecutive codes from
                        // 0x400C0020 to 0x400C002F, all unscaled.
                        signalId = "RESET_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528289: //MALFUNCTION_GAS_PRESSURE_MINUS_A
                        signalId = "MALFUNCTION_GAS_PRESSURE_MINUS_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528290: //MALFUNCTION_GAS_PRESSURE_PLUS_A
                        signalId = "MALFUNCTION_GAS_PRESSURE_PLUS_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528291: //MALFUNCTION_GAS_TEMPERATURE_A
                        signalId = "MALFUNCTION_GAS_TEMPERATURE_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528292: //MALFUNCTION_FAN_A
                        signalId = "MALFUNCTION_FAN_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528293: //FACILITY01B_A
                        signalId = "FACILITY01B_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528294: //ANALOG1_A
                        // The ANALOG entries are unscaled like the flags around them, so a raw
                        // 4095 gives 4095.0.
                        signalId = "ANALOG1_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528295: //ANALOG2_A
                        signalId = "ANALOG2_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528296: //MALFUNCTION_COLD_A
                        signalId = "MALFUNCTION_COLD_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528297: //SAFEGUARDING_CASE_A
                        signalId = "SAFEGUARDING_CASE_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528298: //LEVEL_MINUS_A
                        signalId = "LEVEL_MINUS_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528299: //LEVEL_PLUS_A
                        signalId = "LEVEL_PLUS_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528300: //EMERGENCY_STOP_A
                        signalId = "EMERGENCY_STOP_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528301: //MALFUNCTION_TORCH_A
                        signalId = "MALFUNCTION_TORCH_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528302: //RELAY_FACILITY_ON_A
                        signalId = "RELAY_FACILITY_ON_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074528303: //RELAY_MALFUNCTION_REPORT_A
                        // 0x400C002F ends the sixteen-code block. 1074528304 (0x400C0030) is not
                        // listed and reaches default.
                        signalId = "RELAY_MALFUNCTION_REPORT_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074135040: //GA_DATA_VALIDITY_A
                        // 1074135040 is 0x40060000, the base of the gas analyser block. Its
                        // validity value passes through unchanged, including a raw -1.
                        signalId = "GA_DATA_VALIDITY_A";
                        outValue = signalValue;
                        break;
                    case 1074135041: //GA_CH4_VALUE_A
                        // 0x40060001. A raw 452300 gives 45.23, the same 0.0001 scale as
                        // METHANE_GAS_CONCENTRATION_A at 0x40060012.
                        signalId = "GA_CH4_VALUE_A";
                        outValue = signalValue * 0.0001;
                        break;
                    case 1074135042: //GA_CO2_VALUE_A
                        signalId = "GA_CO2_VALUE_A";
                        outValue = signalValue * 0.0001;
                        break;
                    case 1074135043: //GA_O2_VALUE_A
                        signalId = "GA_O2_VALUE_A";
                        outValue = signalValue * 0.0001;
                        break;
                    case 1074135045: //GA_H2S_VALUE_A
                        // 0x40060005. The code 0x40060004 (1074135044) is not listed. H2S passes
                        // the raw value through, unlike the CH4, CO2 and O2 values.
                        signalId = "GA_H2S_VALUE_A";
                        outValue = signalValue;
                        break;
                    case 1074135048: //BC30_DIAG_TEMPERATURE_A
                        // The four BC30_DIAG codes run 0x40060008 to 0x4006000B and all pass the
                        // raw value through, with no -1 substitution.
                        signalId = "BC30_DIAG_TEMPERATURE_A";
                        outValue = signalValue;
                        break;
                    case 1074135049: //BC30_DIAG_PRESSURE_A
                        signalId = "BC30_DIAG_PRESSURE_A";
                        outValue = signalValue;
                        break;
                    case 1074135050: //BC30_DIAG_LAST_SENSOR_A
                        signalId = "BC30_DIAG_LAST_SENSOR_A";
                        outValue = signalValue;
                        break;
                    case 1074135051: //BC30_DIAG_STATE_A
                        signalId = "BC30_DIAG_STATE_A";
                        outValue = signalValue;
                        break;
                    // In the BC30 measure-set signals, a raw -1 is reported as 0 rather than
                    // scaled. That makes it indistinguishable from a genuine 0 reading. Any other
                    // negative value is scaled normally.
                    case 1074135296: //BC30_MEASURESET0_VALIDITY_A
                        // Measure set N is the low byte and the quantity the second byte. Validity
                        // is 0x40060100 + N, then CH4, CO2, O2, H2S, TEMPERATURE and PRESSURE at
                        // 0x400604.., 0x400605.., 0x400606.., 0x400607.., 0x400608.. and
                        // 0x400609...
                        signalId = "BC30_MEASURESET0_VALIDITY_A";
                        if (signalValue != -1)
                            outValue = signalValue;
                        else
                            outValue = 0;
                        break;
                    case 1074136064: //BC30_MEASURESET0_CH4_VALUE_A
                        signalId = "BC30_MEASURESET0_CH4_VALUE_A";
                        // A raw 452300 gives 45.23 and a raw -1 gives 0. A raw -2 is scaled
                        // normally, giving -0.0002.
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136320: //BC30_MEASURESET0_CO2_VALUE_A
                        signalId = "BC30_MEASURESET0_CO2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136576: //BC30_MEASURESET0_O2_VALUE_A
                        signalId = "BC30_MEASURESET0_O2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136832: //BC30_MEASURESET0_H2S_VALUE_A
                        signalId = "BC30_MEASURESET0_H2S_VALUE_A";
                        // H2S is multiplied by 1, so a raw 150 gives 150.0 and only -1 is
                        // replaced.
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    // Temperature in the measure sets is scaled by 0.1. For example, a raw 235
                    // gives 23.5.
                    case 1074137088: //BC30_MEASURESET0_TEMPERATURE_A
                        signalId = "BC30_MEASURESET0_TEMPERATURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.1;
                        else
                            outValue = 0;
                        break;
                    case 1074137344: //BC30_MEASURESET0_PRESSURE_A
                        signalId = "BC30_MEASURESET0_PRESSURE_A";
                        // Pressure is multiplied by 1, so a raw 1013 gives 1013.0. This is the
                        // last quantity of set 0.
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074135297: //BC30_MEASURESET1_VALIDITY_A
                        // Set 1 codes are the set 0 codes plus 1, so 1074135297 is 0x40060101 and
                        // its CH4 code is 0x40060401.
                        signalId = "BC30_MEASURESET1_VALIDITY_A";
                        if (signalValue != -1)
                            outValue = signalValue;
                        else
                            outValue = 0;
                        break;
                    case 1074136065: //BC30_MEASURESET1_CH4_VALUE_A
                        signalId = "BC30_MEASURESET1_CH4_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136321: //BC30_MEASURESET1_CO2_VALUE_A
                        signalId = "BC30_MEASURESET1_CO2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136577: //BC30_MEASURESET1_O2_VALUE_A
                        signalId = "BC30_MEASURESET1_O2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136833: //BC30_MEASURESET1_H2S_VALUE_A
                        signalId = "BC30_MEASURESET1_H2S_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074137089: //BC30_MEASURESET1_TEMPERATURE_A
                        signalId = "BC30_MEASURESET1_TEMPERATURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.1;
                        else
                            outValue = 0;
                        break;
                    case 1074137345: //BC30_MEASURESET1_PRESSURE_A
                        signalId = "BC30_MEASURESET1_PRESSURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074135298: //BC30_MEASURESET2_VALIDITY_A
                        signalId = "BC30_MEASURESET2_VALIDITY_A";
                        if (signalValue != -1)
                            outValue = signalValue;
                        else
                            outValue = 0;
                        break;
                    case 1074136066: //BC30_MEASURESET2_CH4_VALUE_A
                        signalId = "BC30_MEASURESET2_CH4_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136322: //BC30_MEASURESET2_CO2_VALUE_A
                        signalId = "BC30_MEASURESET2_CO2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136578: //BC30_MEASURESET2_O2_VALUE_A
                        signalId = "BC30_MEASURESET2_O2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136834: //BC30_MEASURESET2_H2S_VALUE_A
                        signalId = "BC30_MEASURESET2_H2S_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074137090: //BC30_MEASURESET2_TEMPERATURE_A
                        signalId = "BC30_MEASURESET2_TEMPERATURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.1;
                        else
                            outValue = 0;
                        break;
                    case 1074137346: //BC30_MEASURESET2_PRESSURE_A
                        signalId = "BC30_MEASURESET2_PRESSURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074135299: //BC30_MEASURESET3_VALIDITY_A
                        signalId = "BC30_MEASURESET3_VALIDITY_A";
                        if (signalValue != -1)
                            outValue = signalValue;
                        else
                            outValue = 0;
                        break;
                    case 1074136067: //BC30_MEASURESET3_CH4_VALUE_A
                        signalId = "BC30_MEASURESET3_CH4_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136323: //BC30_MEASURESET3_CO2_VALUE_A
                        signalId = "BC30_MEASURESET3_CO2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136579: //BC30_MEASURESET3_O2_VALUE_A
                        signalId = "BC30_MEASURESET3_O2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136835: //BC30_MEASURESET3_H2S_VALUE_A
                        signalId = "BC30_MEASURESET3_H2S_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074137091: //BC30_MEASURESET3_TEMPERATURE_A
                        signalId = "BC30_MEASURESET3_TEMPERATURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.1;
                        else
                            outValue = 0;
                        break;
                    case 1074137347: //BC30_MEASURESET3_PRESSURE_A
                        signalId = "BC30_MEASURESET3_PRESSURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074135300: //BC30_MEASURESET4_VALIDITY_A
                        signalId = "BC30_MEASURESET4_VALIDITY_A";
                        if (signalValue != -1)
                            outValue = signalValue;
                        else
                            outValue = 0;
                        break;
                    case 1074136068: //BC30_MEASURESET4_CH4_VALUE_A
                        signalId = "BC30_MEASURESET4_CH4_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136324: //BC30_MEASURESET4_CO2_VALUE_A
                        signalId = "BC30_MEASURESET4_CO2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136580: //BC30_MEASURESET4_O2_VALUE_A
                        signalId = "BC30_MEASURESET4_O2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136836: //BC30_MEASURESET4_H2S_VALUE_A
                        signalId = "BC30_MEASURESET4_H2S_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074137092: //BC30_MEASURESET4_TEMPERATURE_A
                        signalId = "BC30_MEASURESET4_TEMPERATURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.1;
                        else
                            outValue = 0;
                        break;
                    case 1074137348: //BC30_MEASURESET4_PRESSURE_A
                        signalId = "BC30_MEASURESET4_PRESSURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074135301: //BC30_MEASURESET5_VALIDITY_A
                        signalId = "BC30_MEASURESET5_VALIDITY_A";
                        if (signalValue != -1)
                            outValue = signalValue;
                        else
                            outValue = 0;
                        break;
                    case 1074136069: //BC30_MEASURESET5_CH4_VALUE_A
                        signalId = "BC30_MEASURESET5_CH4_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136325: //BC30_MEASURESET5_CO2_VALUE_A
                        signalId = "BC30_MEASURESET5_CO2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136581: //BC30_MEASURESET5_O2_VALUE_A
                        signalId = "BC30_MEASURESET5_O2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136837: //BC30_MEASURESET5_H2S_VALUE_A
                        signalId = "BC30_MEASURESET5_H2S_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074137093: //BC30_MEASURESET5_TEMPERATURE_A
                        signalId = "BC30_MEASURESET5_TEMPERATURE_A";
                        // A raw 235 gives 23.5 and a raw -1 gives 0, but a raw -10 is kept and
                        // gives -1.0.
                        if (signalValue != -1)
                            outValue = signalValue * 0.1;
                        else
                            outValue = 0;
                        break;
                    case 1074137349: //BC30_MEASURESET5_PRESSURE_A
                        signalId = "BC30_MEASURESET5_PRESSURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074135302: //BC30_MEASURESET6_VALIDITY_A
                        signalId = "BC30_MEASURESET6_VALIDITY_A";
                        if (signalValue != -1)
                            outValue = signalValue;
                        else
                            outValue = 0;
                        break;
                    case 1074136070: //BC30_MEASURESET6_CH4_VALUE_A
                        signalId = "BC30_MEASURESET6_CH4_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136326: //BC30_MEASURESET6_CO2_VALUE_A
                        signalId = "BC30_MEASURESET6_CO2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136582: //BC30_MEASURESET6_O2_VALUE_A
                        signalId = "BC30_MEASURESET6_O2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136838: //BC30_MEASURESET6_H2S_VALUE_A
                        signalId = "BC30_MEASURESET6_H2S_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074137094: //BC30_MEASURESET6_TEMPERATURE_A
                        signalId = "BC30_MEASURESET6_TEMPERATURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.1;
                        else
                            outValue = 0;
                        break;
                    case 1074137350: //BC30_MEASURESET6_PRESSURE_A
                        signalId = "BC30_MEASURESET6_PRESSURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074135303: //BC30_MEASURESET7_VALIDITY_A
                        signalId = "BC30_MEASURESET7_VALIDITY_A";
                        if (signalValue != -1)
                            outValue = signalValue;
                        else
                            outValue = 0;
                        break;
                    case 1074136071: //BC30_MEASURESET7_CH4_VALUE_A
                        signalId = "BC30_MEASURESET7_CH4_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136327: //BC30_MEASURESET7_CO2_VALUE_A
                        signalId = "BC30_MEASURESET7_CO2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136583: //BC30_MEASURESET7_O2_VALUE_A
                        signalId = "BC30_MEASURESET7_O2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136839: //BC30_MEASURESET7_H2S_VALUE_A
                        signalId = "BC30_MEASURESET7_H2S_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074137095: //BC30_MEASURESET7_TEMPERATURE_A
                        signalId = "BC30_MEASURESET7_TEMPERATURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.1;
                        else
                            outValue = 0;
                        break;
                    case 1074137351: //BC30_MEASURESET7_PRESSURE_A
                        signalId = "BC30_MEASURESET7_PRESSURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074135304: //BC30_MEASURESET8_VALIDITY_A
                        signalId = "BC30_MEASURESET8_VALIDITY_A";
                        if (signalValue != -1)
                            outValue = signalValue;
                        else
                            outValue = 0;
                        break;
                    case 1074136072: //BC30_MEASURESET8_CH4_VALUE_A
                        signalId = "BC30_MEASURESET8_CH4_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136328: //BC30_MEASURESET8_CO2_VALUE_A
                        signalId = "BC30_MEASURESET8_CO2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136584: //BC30_MEASURESET8_O2_VALUE_A
                        signalId = "BC30_MEASURESET8_O2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136840: //BC30_MEASURESET8_H2S_VALUE_A
                        signalId = "BC30_MEASURESET8_H2S_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074137096: //BC30_MEASURESET8_TEMPERATURE_A
                        signalId = "BC30_MEASURESET8_TEMPERATURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.1;
                        else
                            outValue = 0;
                        break;
                    case 1074137352: //BC30_MEASURESET8_PRESSURE_A
                        signalId = "BC30_MEASURESET8_PRESSURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074135305: //BC30_MEASURESET9_VALIDITY_A
                        // Set 9 is the last listed set. 0x4006010A (1074135306) is not listed and
                        // reaches default, where a raw -1 stays -1.0.
                        signalId = "BC30_MEASURESET9_VALIDITY_A";
                        if (signalValue != -1)
                            outValue = signalValue;
                        else
                            outValue = 0;
                        break;
                    case 1074136073: //BC30_MEASURESET9_CH4_VALUE_A
                        signalId = "BC30_MEASURESET9_CH4_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136329: //BC30_MEASURESET9_CO2_VALUE_A
                        signalId = "BC30_MEASURESET9_CO2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136585: //BC30_MEASURESET9_O2_VALUE_A
                        signalId = "BC30_MEASURESET9_O2_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.0001;
                        else
                            outValue = 0;
                        break;
                    case 1074136841: //BC30_MEASURESET9_H2S_VALUE_A
                        signalId = "BC30_MEASURESET9_H2S_VALUE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    case 1074137097: //BC30_MEASURESET9_TEMPERATURE_A
                        signalId = "BC30_MEASURESET9_TEMPERATURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 0.1;
                        else
                            outValue = 0;
                        break;
                    case 1074137353: //BC30_MEASURESET9_PRESSURE_A
                        signalId = "BC30_MEASURESET9_PRESSURE_A";
                        if (signalValue != -1)
                            outValue = signalValue * 1;
                        else
                            outValue = 0;
                        break;
                    // Relays 1 to 5 are renamed in blueBox mode, while relays 6 to 8 never are.
                    // The names used for relays 1 to 5 duplicate the blueBox names given to IO
                    // cards 11 to 15.
                    case 1074003971:    //RELAY1_A
                        if (!blueBox)
                        {
                            // Relay codes run from 0x40040003 to 0x4004000A, so relay N is
                            // 1074003970 + N. All relay values pass through unscaled in both
                            // modes.
                            signalId = "RELAY1_A";
                            outValue = signalValue * 1;
                        }
                        else
                        {
                            signalId = "OPERATION_REPORT_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1074003972:    //RELAY2_A
                        if (!blueBox)
                        {
                            signalId = "RELAY2_A";
                            outValue = signalValue * 1;
                        }
                        else
                        {
                            signalId = "MALFUNCTION_REPORT_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1074003973:    //RELAY3_A
                        if (!blueBox)
                        {
                            signalId = "RELAY3_A";
                            outValue = signalValue * 1;
                        }
                        else
                        {
                            signalId = "ENABLE_FAN_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1074003974:    //RELAY4_A
                        if (!blueBox)
                        {
                            signalId = "RELAY4_A";
                            outValue = signalValue * 1;
                        }
                        else
                        {
                            signalId = "COLD_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1074003975:    //RELAY5_A
                        if (!blueBox)
                        {
                            signalId = "RELAY5_A";
                            outValue = signalValue * 1;
                        }
                        else
                        {
                            signalId = "TORCH_A";
                            outValue = signalValue * 1;
                        }
                        break;
                    case 1074003976: //RELAY6_A
                        // Relays 6 to 8 keep their own names whatever blueBox is.
                        signalId = "RELAY6_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074003977: //RELAY7_A
                        signalId = "RELAY7_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074003978: //RELAY8_A
                        signalId = "RELAY8_A";
                        outValue = signalValue * 1;
                        break;
                    case 1074855936: //INTERNAL_TEMPERATURE_1_A
                        // 1074855936 is 0x40110000 and temperature 2 is one higher. A raw 42500
                        // gives 42.5.
                        signalId = "INTERNAL_TEMPERATURE_1_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1074855937: //INTERNAL_TEMPERATURE_2_A
                        signalId = "INTERNAL_TEMPERATURE_2_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1074331664: //IGNITE_OIL_VALUE_1M_A
                        // The three IGNITE_OIL codes are 0x40090010 to 0x40090012. A raw 1500
                        // gives 1.5.
                        signalId = "IGNITE_OIL_VALUE_1M_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1074331665: //IGNITE_OIL_VALUE_15M_A
                        signalId = "IGNITE_OIL_VALUE_15M_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1074331666: //IGNITE_OIL_VALUE_60M_A
                        signalId = "IGNITE_OIL_VALUE_60M_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075707904: //ELECTRICAL_POWER_CHP_PLANT_A
                        // 1075707904 is 0x401E0000, the base of a block in which the later cases
                        // sit at offsets 1, 4 to 8, 0x0A, 0x0B and 0x0F.
                        signalId = "ELECTRICAL_POWER_CHP_PLANT_A";
                        outValue = signalValue * 0.001;
                        break;
                    // The same name as ETA_A at 1074397189, with the same 0.1 scale, reached from
                    // a different code.
                    case 1075707905: //ETA_A
                        signalId = "ETA_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075707908: //CHEMICAL_ENERGY_METHANE_GAS_A
                        // The three CHEMICAL_ENERGY codes are 0x401E0004 to 0x401E0006. A raw
                        // 98765 gives 98.765.
                        signalId = "CHEMICAL_ENERGY_METHANE_GAS_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075707909: //CHEMICAL_ENERGY_IGNITION_OIL_A
                        signalId = "CHEMICAL_ENERGY_IGNITION_OIL_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075707910: //CHEMICAL_ENERGY_TOTAL_A
                        signalId = "CHEMICAL_ENERGY_TOTAL_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075707911: //METHANE_GAS_CONCENTRATION_A
                        // 0x401E0007. A raw 552 gives 55.2.
                        signalId = "METHANE_GAS_CONCENTRATION_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075707912: //METHANE_GAS_VALIDITY_A
                        // 0x401E0008. The validity value passes through, so a raw -1 stays -1.0
                        // here, unlike in the BC30 measure sets.
                        signalId = "METHANE_GAS_VALIDITY_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075707914: //CURRENT_ETAC_SAMPLES_COUNT_A
                        // 0x401E000A. 0x401E0009 (1075707913) is not listed and reaches default.
                        signalId = "CURRENT_ETAC_SAMPLES_COUNT_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075707915: //ETA_AVG_A
                        // The same name and 0.1 scale as 1074397197 in the 0x400A0000 block, so a
                        // raw 412 gives 41.2 from either code.
                        signalId = "ETA_AVG_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075707919: //EVU_USEAGE_A
                        // 0x401E000F. A raw 1234 gives 123.4.
                        signalId = "EVU_USEAGE_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 2031616: //TLOG_NEEDED_A
                        // The two TLOG flags are 2031616 (0x1F0000) and 2031617. TLOG data starts
                        // at 0x1F0100, 256 higher.
                        signalId = "TLOG_NEEDED_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031617: //TLOG_ENABLED_A
                        signalId = "TLOG_ENABLED_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031872: //TLOG_DATA_1_A
                        // TLOG_DATA_n is 2031871 + n, so n runs from 1 at 2031872 to 16 at
                        // 2031887, all unscaled.
                        signalId = "TLOG_DATA_1_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031873: //TLOG_DATA_2_A
                        signalId = "TLOG_DATA_2_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031874: //TLOG_DATA_3_A
                        signalId = "TLOG_DATA_3_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031875: //TLOG_DATA_4_A
                        signalId = "TLOG_DATA_4_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031876: //TLOG_DATA_5_A
                        signalId = "TLOG_DATA_5_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031877: //TLOG_DATA_6_A
                        signalId = "TLOG_DATA_6_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031878: //TLOG_DATA_7_A
                        signalId = "TLOG_DATA_7_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031879: //TLOG_DATA_8_A
                        signalId = "TLOG_DATA_8_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031880: //TLOG_DATA_9_A
                        signalId = "TLOG_DATA_9_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031881: //TLOG_DATA_10_A
                        signalId = "TLOG_DATA_10_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031882: //TLOG_DATA_11_A
                        signalId = "TLOG_DATA_11_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031883: //TLOG_DATA_12_A
                        signalId = "TLOG_DATA_12_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031884: //TLOG_DATA_13_A
                        signalId = "TLOG_DATA_13_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031885: //TLOG_DATA_14_A
                        signalId = "TLOG_DATA_14_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031886: //TLOG_DATA_15_A
                        signalId = "TLOG_DATA_15_A";
                        outValue = signalValue * 1;
                        break;
                    case 2031887: //TLOG_DATA_16_A
                        signalId = "TLOG_DATA_16_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075314720: //PAC_CYCLE_COMPRESSED_AIR_TOTAL_LITRES_A
                        // 1075314720 is 0x40180020. The four LITRES values sit at 0x20 to 0x23,
                        // the four plain values at 0x24 to 0x27, and ETA at 0x2A. All use 0.1, so
                        // a raw 5000 gives 500.0.
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_TOTAL_LITRES_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314721: //PAC_CYCLE_COMPRESSED_AIR_WORK_LITRES_A
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_WORK_LITRES_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314722: //PAC_CYCLE_COMPRESSED_AIR_LEAKAGE_LITRES_A
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_LEAKAGE_LITRES_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314723: //PAC_CYCLE_COMPRESSED_AIR_SILENT_LITRES_A
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_SILENT_LITRES_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314724: //PAC_CYCLE_COMPRESSED_AIR_TOTAL_A
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_TOTAL_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314725: //PAC_CYCLE_COMPRESSED_AIR_WORK_A
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_WORK_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314726: //PAC_CYCLE_COMPRESSED_AIR_LEAKAGE_A
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_LEAKAGE_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314727: //PAC_CYCLE_COMPRESSED_AIR_SILENT_A
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_SILENT_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314730: //PAC_CYCLE_COMPRESSED_AIR_ETA_A
                        // Offsets 0x28 and 0x29 (1075314728 and 1075314729) are not listed and
                        // reach default.
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_ETA_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314736: //PAC_CYCLE_COMPRESSED_AIR_TOTAL_LITRES_B
                        // The B codes are the A codes plus 16 (0x40180030 onward), not plus 256 as
                        // in the 0x30000 block.
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_TOTAL_LITRES_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314737: //PAC_CYCLE_COMPRESSED_AIR_WORK_LITRES_B
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_WORK_LITRES_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314738: //PAC_CYCLE_COMPRESSED_AIR_LEAKAGE_LITRES_B
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_LEAKAGE_LITRES_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314739: //PAC_CYCLE_COMPRESSED_AIR_SILENT_LITRES_B
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_SILENT_LITRES_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314740: //PAC_CYCLE_COMPRESSED_AIR_TOTAL_B
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_TOTAL_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314741: //PAC_CYCLE_COMPRESSED_AIR_WORK_B
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_WORK_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314742: //PAC_CYCLE_COMPRESSED_AIR_LEAKAGE_B
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_LEAKAGE_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314743: //PAC_CYCLE_COMPRESSED_AIR_SILENT_B
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_SILENT_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075314746: //PAC_CYCLE_COMPRESSED_AIR_ETA_B
                        signalId = "PAC_CYCLE_COMPRESSED_AIR_ETA_B";
                        outValue = signalValue * 0.1;
                        break;
                    // The MIG-family codes carry no trailing comment. The name in signalId is the
                    // only label for each one.
                    case 917568:
                        // 917568 is 0xE0040. In this family, A and B differ by 1, not by 256.
                        // MIG01, MIG15 and MIG60 start at low bytes 0x40, 0x50 and 0x60.
                        signalId = "VOLUMETRIC_FLOW_MIG01_1403_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 917569:
                        signalId = "VOLUMETRIC_FLOW_MIG01_1403_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 917616:
                        // The LITRES forms sit at 0xE0070, 0xE0080 and 0xE0090, also with B one
                        // above A and the same 0.1 scale.
                        signalId = "VOLUMETRIC_FLOW_LITRES_MIG01_1403_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 917617:
                        signalId = "VOLUMETRIC_FLOW_LITRES_MIG01_1403_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 917584:
                        signalId = "VOLUMETRIC_FLOW_MIG15_1403_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 917585:
                        signalId = "VOLUMETRIC_FLOW_MIG15_1403_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 917632:
                        signalId = "VOLUMETRIC_FLOW_LITRES_MIG15_1403_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 917633:
                        signalId = "VOLUMETRIC_FLOW_LITRES_MIG15_1403_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 917600:
                        signalId = "VOLUMETRIC_FLOW_MIG60_1403_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 917601:
                        signalId = "VOLUMETRIC_FLOW_MIG60_1403_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 917648:
                        signalId = "VOLUMETRIC_FLOW_LITRES_MIG60_1403_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 917649:
                        signalId = "VOLUMETRIC_FLOW_LITRES_MIG60_1403_B";
                        outValue = signalValue * 0.1;
                        break;
                    case 983104:
                        // 983104 is 0xF0040, with MIG15 and MIG60 at 0xF0050 and 0xF0060. Only A
                        // channels are listed, so 983105 reaches default.
                        signalId = "VOLUMETRIC_FLOW_MIG01_1404_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 983120:
                        signalId = "VOLUMETRIC_FLOW_MIG15_1404_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 983136:
                        signalId = "VOLUMETRIC_FLOW_MIG60_1404_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1769536:
                        // 1769536 is 0x1B0040. Each MIG group of four holds flow, FTC total,
                        // electrical power and fed power at offsets 0 to 3.
                        signalId = "VOLUMETRIC_FLOW_MIG01_1408_A_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1769537:
                        // A raw 1234 gives 123.4, the same 0.1 scale FTC_TOTAL_A uses.
                        signalId = "FTC_TOTAL_MIG01_1408_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1769538:
                        // Power in this family scales by 0.001, so a raw 250000 gives 250.0.
                        signalId = "ELECTRICAL_POWER_MIG01_1408_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1769539:
                        signalId = "FED_POWER_MIG01_1408_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1769552:
                        signalId = "VOLUMETRIC_FLOW_MIG15_1408_A_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1769553:
                        signalId = "FTC_TOTAL_MIG15_1408_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1769554:
                        signalId = "ELECTRICAL_POWER_MIG15_1408_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1769555:
                        signalId = "FED_POWER_MIG15_1408_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1769568:
                        signalId = "VOLUMETRIC_FLOW_MIG60_1408_A_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1769569:
                        signalId = "FTC_TOTAL_MIG60_1408_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1769570:
                        signalId = "ELECTRICAL_POWER_MIG60_1408_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1769571:
                        signalId = "FED_POWER_MIG60_1408_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904512:
                        // 1075904512 is 0x40210000. MIG01 uses offsets 0 to 15, and MIG15 and
                        // MIG60 repeat the same sixteen quantities at plus 256 and plus 512.
                        signalId = "CHEMICAL_ENERGY_METHANE_GAS_MIG01_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904513:
                        signalId = "CHEMICAL_ENERGY_IGNITION_OIL_MIG01_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904514:
                        signalId = "CHEMICAL_ENERGY_TOTAL_MIG01_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904515:
                        // This total scales by 0.001, while VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A at
                        // 196608 uses 0.1. A raw 1000 gives 1.0 here and 100.0 there.
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG01_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904516:
                        // The 0.1 scale matches 1075707911. A raw 552 gives 55.2.
                        signalId = "METHANE_GAS_CONCENTRATION_MIG01_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075904517:
                        // A raw 25000 gives 2.5.
                        signalId = "IGNITION_OIL_VOLUME_MIG01_1407_A";
                        outValue = signalValue * 0.0001;
                        break;
                    case 1075904518:
                        // The start count passes through unchanged, so a raw 17 gives 17.0.
                        signalId = "CHP_PLANT_STARTS_MIG01_1407_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075904519:
                        signalId = "ETA_MIG01_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075904520:
                        signalId = "ETA_AVG_MIG01_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075904521:
                        signalId = "ELECTRICAL_POWER_MIG01_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904522:
                        signalId = "FED_POWER_MIG01_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904523:
                        signalId = "ALLOCATED_POWER_MIG01_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904524:
                        // The percentages at offsets 12 and 13 use 0.1, so a raw 875 gives 87.5.
                        signalId = "ELECTRICAL_POWER_PERCENTAGE_MIG01_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075904525:
                        signalId = "CHP_PLANT_PERCENTAGE_MIG01_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075904526:
                        // The underperformance values at offsets 14 and 15 use 0.001, like the
                        // power values.
                        signalId = "ELECTRICAL_POWER_UNDERPERFORMANCE_MIG01_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904527:
                        signalId = "CHP_PLANT_UNDERPERFORMANCE_MIG01_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1088443168:
                        // 1088443168 is 0x40E05320, unrelated to the 1407 codes around it. Case
                        // order has no effect on matching, and a duplicate label anywhere is a
                        // compile error. A raw 955 gives 95.5.
                        signalId = "STEAM_SATURATION_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1088444160:
                        // 1088444160 is 0x40E05700, 992 above STEAM_SATURATION_A. A raw 115 gives
                        // 11.5.
                        signalId = "CALORIFIC_VALUE_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075904768:
                        // MIG15 codes are the MIG01 codes plus 256. For example, 1075904512 + 256
                        // = 1075904768.
                        signalId = "CHEMICAL_ENERGY_METHANE_GAS_MIG15_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904769:
                        signalId = "CHEMICAL_ENERGY_IGNITION_OIL_MIG15_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904770:
                        signalId = "CHEMICAL_ENERGY_TOTAL_MIG15_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904771:
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG15_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904772:
                        signalId = "METHANE_GAS_CONCENTRATION_MIG15_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075904773:
                        signalId = "IGNITION_OIL_VOLUME_MIG15_1407_A";
                        outValue = signalValue * 0.0001;
                        break;
                    case 1075904774:
                        signalId = "CHP_PLANT_STARTS_MIG15_1407_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075904775:
                        signalId = "ETA_MIG15_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075904776:
                        signalId = "ETA_AVG_MIG15_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075904777:
                        signalId = "ELECTRICAL_POWER_MIG15_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904778:
                        signalId = "FED_POWER_MIG15_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904779:
                        signalId = "ALLOCATED_POWER_MIG15_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904780:
                        signalId = "ELECTRICAL_POWER_PERCENTAGE_MIG15_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075904781:
                        signalId = "CHP_PLANT_PERCENTAGE_MIG15_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075904782:
                        signalId = "ELECTRICAL_POWER_UNDERPERFORMANCE_MIG15_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075904783:
                        signalId = "CHP_PLANT_UNDERPERFORMANCE_MIG15_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075905024:
                        // MIG60 codes are the MIG01 codes plus 512. For example, 1075904512 + 512
                        // = 1075905024.
                        signalId = "CHEMICAL_ENERGY_METHANE_GAS_MIG60_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075905025:
                        signalId = "CHEMICAL_ENERGY_IGNITION_OIL_MIG60_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075905026:
                        signalId = "CHEMICAL_ENERGY_TOTAL_MIG60_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075905027:
                        signalId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG60_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075905028:
                        signalId = "METHANE_GAS_CONCENTRATION_MIG60_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075905029:
                        signalId = "IGNITION_OIL_VOLUME_MIG60_1407_A";
                        outValue = signalValue * 0.0001;
                        break;
                    case 1075905030:
                        signalId = "CHP_PLANT_STARTS_MIG60_1407_A";
                        outValue = signalValue * 1;
                        break;
                    case 1075905031:
                        signalId = "ETA_MIG60_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075905032:
                        signalId = "ETA_AVG_MIG60_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075905033:
                        signalId = "ELECTRICAL_POWER_MIG60_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075905034:
                        signalId = "FED_POWER_MIG60_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075905035:
                        signalId = "ALLOCATED_POWER_MIG60_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075905036:
                        signalId = "ELECTRICAL_POWER_PERCENTAGE_MIG60_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075905037:
                        signalId = "CHP_PLANT_PERCENTAGE_MIG60_1407_A";
                        outValue = signalValue * 0.1;
                        break;
                    case 1075905038:
                        signalId = "ELECTRICAL_POWER_UNDERPERFORMANCE_MIG60_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    case 1075905039:
                        signalId = "CHP_PLANT_UNDERPERFORMANCE_MIG60_1407_A";
                        outValue = signalValue * 0.001;
                        break;
                    // An unlisted code is passed through unscaled as "UNKNOWN". Any override's
                    // name is lost here, because this is reached only when the override produced
                    // 0.
                    default:
                        signalId = "UNKNOWN";
                        // The raw value carries no scale here. For example, the unlisted bit-30
                        // code 1073938443 (0x4003000B) with a raw 12345 gives 12345.0.
                        outValue = signalValue * 1;
                        break;
                }
            }
        }


        #endregion

	}
}
