/*
 * Converts signal identifiers between their VALUE_ID names and integer ids, using the table
 * returned by getLoggedSdCardValues. The name-to-id path selects rows by VALUE_ID and parses
 * VALUE_SD_ID as hexadecimal. The id-to-name path formats the id as an eight-digit hex key and
 * finds the row by that key. Both directions handle the pair -5000 and "SYSTEM_EVENTS_A" before
 * any table is loaded.
 */
using System;
using pririVan;
using System.Data;

namespace HazelnutLib2
{
    public static partial class Utils
    {
        public static int getIntSignalId(string signalId)
        {
            if (signalId == "SYSTEM_EVENTS_A")
            {
                return -5000;
            }

            DataTable dtSignals = getLoggedSdCardValues(1404, 
                509, 
                new HazelnutEquipmentOptionBits(), 
                true, 
                true, 
                true, 
                "*");

            // Single quotes are doubled so the name cannot break the filter expression, and a null
            // name is searched as an empty string.
            DataRow[] drs = dtSignals.Select("VALUE_ID='" + (signalId ?? "").Replace("'", "''") + "'");
            if (drs != null && drs.Length > 0)
            {
                // The id is parsed in base 16, so a stored "0x0000001A" returns 26.
                return Convert.ToInt32(drs[0]["VALUE_SD_ID"].ToString(), 16);
            }

            // 0 is returned when no row matches.
            return 0;
        }

        public static string getStringSignalId(int signalId, int signalType)
        {
            // Type 0 uses 1404 with default option bits, type 2 also enables both analog inputs,
            // and any other value uses 3010 without the blue box filter.
            if (signalType == 0)
            {
                return getStringSignalId(signalId, 
                    1404,
                    509, 
                    new HazelnutEquipmentOptionBits(), 
                    true);
            }
            else if (signalType == 2)
            {
                HazelnutEquipmentOptionBits defaultOptBit = new HazelnutEquipmentOptionBits();
                defaultOptBit.AnalogInput1 = true;
                defaultOptBit.AnalogInput2 = true;
                return getStringSignalId(signalId,
                    1404,
                    509,
                    defaultOptBit,
                    true);
            }
            else
            {
                return getStringSignalId(signalId, 
                    3010,
                    509, 
                    new HazelnutEquipmentOptionBits(), 
                    false);
            }

        }

        public static string getStringSignalId(int signalId, int devCode, int eqpCode, HazelnutEquipmentOptionBits optBits, bool blueBoxFilter)
        {
            return getStringSignalId(signalId, devCode, eqpCode, optBits, blueBoxFilter, false);
        }

        public static string getStringSignalId(int signalId, int devCode, int eqpCode, HazelnutEquipmentOptionBits optBits, bool blueBoxFilter, bool duplicates)
        {
            int signalIdBingo = signalId;
            if (signalIdBingo == -5000)
            {
                return "SYSTEM_EVENTS_A";
            }

            // X8 pads to eight digits in two's complement, so -1 becomes "0xFFFFFFFF".
            string hexString = "0x" + Convert.ToInt32(signalIdBingo).ToString("X8");

            DataTable dtSignals = getLoggedSdCardValues(devCode,
                eqpCode,
                optBits,
                true,
                blueBoxFilter,
                true,
                "*");

            System.Collections.BitArray ba = new System.Collections.BitArray(BitConverter.GetBytes(signalIdBingo));

            // On a little-endian machine, indexes 31 and 29 are the top bit and the third-highest
            // bit, and both are cleared before lookup, so 0xA0000010 is searched as 0x00000010.
            if (ba[ba.Length - 1] || ba[ba.Length - 3])
            {
                ba[ba.Length - 1] = false;
                ba[ba.Length - 3] = false;

                byte[] bytes = new byte[(int)Math.Ceiling((double)ba.Length / 8)];
                ba.CopyTo(bytes, 0);
                signalIdBingo = BitConverter.ToInt32(bytes, 0);
                hexString = "0x" + signalIdBingo.ToString("X8");
            }

            // Find matches against the table's primary key and throws if none is set.
            DataRow row = dtSignals.Rows.Find(hexString);
            
            if (row != null)
            {
                return row["VALUE_ID"].ToString();
            }

            return "UNKNOWN";
        }
    }
}
