/*
 * Turns the text of a signal source definition file into a DataTable of signals, keeps the last
 * table that parsed in the shared _signalPoolTable field, and answers lookups against it.
 * parseSignalPoolFile walks the text field by field. For each signal code it asks
 * getKnownSignalProperties for an SD card value name and decimal places, which that method finds
 * in the table from getLoggedSdCardValues after clearing two flag bits of the code.
 * getSignalPoolTable returns the cached table, or builds an empty one the first time, and
 * getSignalPoolDataType reads a signal's type from it. A separate method returns a fixed table of
 * display ranges and colors keyed by value name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Collections.Concurrent;
using System.Runtime.Serialization.Formatters.Binary;
using HazelnutLib2;

namespace HazelnutLib2
{
    public static partial class Utils
    {
        /// <summary>
        /// Maps the SIG_TYPE text of the first pool row whose SIG_INTCODE equals signalId to a
        /// number: S16 gives 2, S32 gives 3, U16 gives 5 and U32 gives 6. Any other type text, or
        /// no matching row, gives -1. The lookup uses whatever pool getSignalPoolTable holds, so
        /// before a pool file has been parsed every id gives -1.
        /// </summary>
        public static int getSignalPoolDataType(int signalId)
        {
            DataTable tabSignals = getSignalPoolTable();
            // The filter uses DataTable expression syntax, so signalId 26 becomes SIG_INTCODE=26.
            // Select returns an empty array when nothing matches, which the length check turns
            // into -1. If several rows share the code, only the first is used.
            DataRow[] rows = tabSignals.Select("SIG_INTCODE=" + signalId.ToString());
            if (rows != null && rows.Length > 0)
            {
                string sigType = rows[0]["SIG_TYPE"].ToString();
                if (sigType == "S16") return 2;
                else if (sigType == "S32") return 3;
                else if (sigType == "U16") return 5;
                else if (sigType == "U32") return 6;
                else return -1;
            }
            else
                return -1;
        }
        
        /// <summary>
        /// The signal pool parseSignalPoolFile read last. Before any pool is read it is an empty
        /// pool with the same columns.
        /// </summary>
        public static DataTable getSignalPoolTable()
        {
            // The header-only text makes parseSignalPoolFile build the column layout with no rows
            // and store it in _signalPoolTable. Later calls return that same instance until a real
            // pool file is parsed.
            if (_signalPoolTable == null)
            {
                return parseSignalPoolFile("FileType=<HCT_SignalSourceDefinition>");
            }
            return _signalPoolTable;
        }

        /// <summary>
        /// Parse the content string of HazelnutSigna pool file. Returns a data table comprising all signal
        /// definitions of the file.
        /// </summary>
        /// <param name="signalPoolFileContent">Content string of a HazelnutSigna pool file.</param>
        /// <returns>Data table comprising all signal definitions of the container file. Null if an error occured.</returns>
        public static DataTable parseSignalPoolFile(string signalPoolFileContent)
        {
            // Every failure path ends as null: empty text, text without the header, and any
            // exception during the parse, including the bare exceptions thrown when a field has no
            // closing '>'. A null result leaves _signalPoolTable as it was, so getSignalPoolTable
            // keeps returning the previous pool.
            try
            {
                if (signalPoolFileContent != "")
                {
                    string content = (string)signalPoolFileContent.Clone();

                    string searchString = "";
                    string foundString = "";

                    int foundPos = 0;
                    int searchPos = 0;
                    int signalPos = 0;
                    int foundLength = 0;

                    int signalIntCode = 0;
                    string signalCode, signalLabel, signalDescription, signalUnit, signalDataType;
                    string tmpSignalE3DMStr = "";
                    int tmpSignalE3DMDecimalPlaces = 0;

                    searchString = "FileType=<HCT_SignalSourceDefinition>";
                    // Signals are only searched for from the header position onward, so text
                    // before the header is ignored.
                    foundPos = content.IndexOf(searchString);
                    if (foundPos != -1)
                    {
                        // Column layout shared by every pool, including the empty one
                        // getSignalPoolTable creates; getSignalPoolDataType reads SIG_INTCODE and
                        // SIG_TYPE from it.
                        DataTable tabSignalPool = new DataTable();
                        DataColumn column = new DataColumn();
                        column = tabSignalPool.Columns.Add();
                        column.ColumnName = "SIG_ID";
                        column.DataType = Type.GetType("System.Int64");
                        // SIG_ID numbers rows in the order they are added, starting at 0, so the
                        // first signal in the file gets 0 and the second gets 1.
                        column.AutoIncrement = true;
                        column.AutoIncrementStep = 1;
                        column.AutoIncrementSeed = 0;
                        tabSignalPool.Columns.Add(new DataColumn("SIG_CODE", Type.GetType("System.String")));
                        tabSignalPool.Columns.Add(new DataColumn("SIG_INTCODE", Type.GetType("System.Int32")));
                        tabSignalPool.Columns.Add(new DataColumn("SIG_NAME", Type.GetType("System.String")));        
                        tabSignalPool.Columns.Add(new DataColumn("SIG_DESCRIPTION", Type.GetType("System.String")));                            
                        tabSignalPool.Columns.Add(new DataColumn("SIG_UNIT", Type.GetType("System.String")));    
                        tabSignalPool.Columns.Add(new DataColumn("SIG_TYPE", Type.GetType("System.String")));
                        tabSignalPool.Columns.Add(new DataColumn("SIG_E3DM", Type.GetType("System.String")));
                        tabSignalPool.Columns.Add(new DataColumn("SIG_E3DM_MP", Type.GetType("System.Double")));
                        tabSignalPool.Columns.Add(new DataColumn("SIG_E3DM_UNIT", Type.GetType("System.String")));

                        searchPos = 0;
                        foundLength = -1;

                        //Signals...
                        signalPos = content.IndexOf("Code=<", foundPos);
                        // Adding the tag length, six characters for Code=<, moves the position to
                        // the first character of the value, which runs up to the next '>'. A -1
                        // position is left as is, so the loop does not start.
                        if (signalPos != -1) signalPos += 6;
                        // Each pass reads one record in a fixed order: Code, Label, Description,
                        // Unit, Type. Each field is searched from the '>' that closed the previous
                        // one, so the fields must appear in that order. A row is added only after
                        // all five are read, and the loop ends when no further Code=< follows the
                        // last Type value.
                        while (signalPos != -1)
                        {
                            //Signal Code...
                            foundLength = content.IndexOf(">", signalPos);
                            if (foundLength != -1)
                            {
                                foundString = content.Substring(signalPos, foundLength - signalPos);
                                signalCode = foundString;

                                try
                                {
                                    // A code that is not hex keeps these, not the values of the
                                    // signal before it.
                                    signalIntCode = 0;
                                    tmpSignalE3DMStr = "UNKNOWN";
                                    tmpSignalE3DMDecimalPlaces = 0;
                                    // AllowHexSpecifier reads digits without a 0x prefix, so the
                                    // code 1A gives 26. An eight-digit code with its top bit set,
                                    // such as A000001A, gives a negative int.
                                    signalIntCode = int.Parse(foundString, System.Globalization.NumberStyles.AllowHexSpecifier);

                                    // The empty catch below means that a code which fails to
                                    // parse, or a lookup that throws, does not stop the file from
                                    // being read; the record is still added.
                                    getKnownSignalProperties(signalIntCode, out tmpSignalE3DMStr, out tmpSignalE3DMDecimalPlaces);
                                    
                                }
                                catch (Exception)
                                {
                                }

                                searchPos = foundLength;


                                //Label...
                                signalPos = content.IndexOf("Label=<", searchPos);
                                if (signalPos != -1) signalPos += 7;
                                // When Label=< is missing, signalPos stays -1, and IndexOf with a
                                // negative start index throws ArgumentOutOfRangeException, which
                                // the outer catch turns into a null result. The same holds for the
                                // Description, Unit and Type searches below.
                                foundLength = content.IndexOf(">", signalPos);
                                if (foundLength != -1)
                                {
                                    foundString = content.Substring(signalPos, foundLength - signalPos);
                                    signalLabel = foundString;

                                    searchPos = foundLength;                                    

                                    //Description...
                                    signalPos = content.IndexOf("Description=<", searchPos);
                                    if (signalPos != -1) signalPos += 13;
                                    foundLength = content.IndexOf(">", signalPos);
                                    if (foundLength != -1)
                                    {
                                        foundString = content.Substring(signalPos, foundLength - signalPos);
                                        signalDescription = foundString;

                                        searchPos = foundLength;                                        

                                        //Unit...
                                        signalPos = content.IndexOf("Unit=<", searchPos);
                                        if (signalPos != -1) signalPos += 6;
                                        foundLength = content.IndexOf(">", signalPos);
                                        if (foundLength != -1)
                                        {
                                            foundString = content.Substring(signalPos, foundLength - signalPos);
                                            signalUnit = foundString;

                                            searchPos = foundLength;

                                            //Type...
                                            signalPos = content.IndexOf("Type=<", searchPos);
                                            if (signalPos != -1) signalPos += 6;
                                            foundLength = content.IndexOf(">", signalPos);
                                            if (foundLength != -1)
                                            {
                                                foundString = content.Substring(signalPos, foundLength - signalPos);
                                                signalDataType = foundString;

                                                DataRow row;
                                                row = tabSignalPool.NewRow();
                                                row["SIG_CODE"] = signalCode;
                                                row["SIG_INTCODE"] = signalIntCode;
                                                row["SIG_NAME"] = signalLabel;
                                                row["SIG_DESCRIPTION"] = signalDescription;
                                                row["SIG_UNIT"] = signalUnit;
                                                row["SIG_TYPE"] = signalDataType;

                                                row["SIG_E3DM"] = tmpSignalE3DMStr;
                                                // Stores the step of one unit in the last decimal
                                                // place: 2 decimal places give 1 / 10^2 = 0.01, and
                                                // the default of 0 places gives 1.
                                                row["SIG_E3DM_MP"] = (1 / Math.Pow(10, tmpSignalE3DMDecimalPlaces));
                                                row["SIG_E3DM_UNIT"] = HazelnutDataTypeUtils.getDataTypeUnit(tmpSignalE3DMStr);

                                                tabSignalPool.Rows.Add(row);

                                                

                                                // Searching from the '>' that closed the Type value
                                                // moves past this record; a -1 here ends the loop.
                                                searchPos = foundLength;
                                                signalPos = content.IndexOf("Code=<", searchPos);
                                                if (signalPos >= 0) signalPos += 6;
                                            }
                                            else
                                            {
                                                // A missing closing '>' in any field aborts the
                                                // whole parse rather than skipping one record, so no
                                                // partial table is cached.
                                                throw new Exception();
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception();
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception();
                                    }
                                }
                                else
                                {
                                    throw new Exception();
                                }                                                           
                            }
                            else
                            {
                                throw new Exception();
                            }
                        }
                        
                        // Only a complete parse replaces the cached pool.
                        _signalPoolTable = tabSignalPool;
                        return tabSignalPool;
                    }
                    else
                        return null;
                }
                else
                {
                    // Empty text returns null, unlike the header-only text getSignalPoolTable
                    // passes, which yields an empty table.
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }        
        }

        /// <summary>
        /// Finds the SD card value name and decimal places for a signal code, giving UNKNOWN and 0
        /// when the code has no entry. The code -5000 is answered directly as SYSTEM_EVENTS_A with
        /// 0 places before any lookup. This matters because -5000 is 0xFFFFEC78 with its top bit
        /// set, and the bit clearing below would otherwise turn it into 0x5FFFEC78.
        /// </summary>
        public static void getKnownSignalProperties(int signalId, out string signalStr, out int decimalPlaces)
        {
            #region special cases that have to be corrected before stored to SD card

            //Systems events are put in two signals!
            if (signalId == -5000)
            {
                signalStr = "SYSTEM_EVENTS_A";
                decimalPlaces = 0;
                return;
            }

            #endregion

            int correctedSignalId = signalId;
            // The key form is 0x plus eight uppercase hex digits, so 26 becomes 0x0000001A, and a
            // negative id shows its two's complement bits.
            string signalIdHex = "0x" + Convert.ToInt32(correctedSignalId).ToString("X8");

            #region other special cases...

            // The table is fetched on every call, which for parseSignalPoolFile means once per
            // signal whose code parses.
            DataTable tabSignals = getLoggedSdCardValues(
                1404,
                49,
                new HazelnutEquipmentOptionBits(),
                true,
                true,
                true,
                "*"
                );

            // BitConverter gives the four bytes of the int, low byte first on little-endian
            // platforms, so the BitArray holds 32 bits. Index b.Length - 1 = 31 is the top bit and
            // b.Length - 3 = 29 is bit 29.
            BitArray b = new BitArray(BitConverter.GetBytes(correctedSignalId));
            // When either bit is set, both are cleared and the key is rebuilt, so 0xA000001A is
            // looked up as 0x0000001A. Codes with neither bit set are looked up unchanged.
            if (b[b.Length - 1] || b[b.Length - 3])
            {
                //Deactivate invalid and obsolete values and convert back to signal code again...
                b[b.Length - 1] = false;
                b[b.Length - 3] = false;

                //Copy the bits to a generic byte array.
                byte[] bytes = new byte[(int)Math.Ceiling((double)b.Length / 8)];
                // The array is 32 / 8 = 4 bytes, exactly what ToInt32 reads back, and the same
                // byte order is used in both directions.
                b.CopyTo(bytes, 0);

                correctedSignalId = BitConverter.ToInt32(bytes, 0);
                signalIdHex = "0x" + correctedSignalId.ToString("X8");
            }


            // Rows.Find searches the table's primary key, so it relies on the table from
            // getLoggedSdCardValues having a key whose values use this same 0x-and-eight-digits
            // form.
            DataRow foundRow = tabSignals.Rows.Find(signalIdHex);
            if (foundRow != null)
            {
                signalStr = foundRow["VALUE_ID"].ToString();
                decimalPlaces = Convert.ToInt32(foundRow["VALUE_DECIMAL_PLACES"].ToString());
                return;
            }

            #endregion

            // Fallback for codes with no row, matching the defaults parseSignalPoolFile sets
            // before a lookup.
            signalStr = "UNKNOWN";
            decimalPlaces = 0;
            return;
        }

        /// <summary>
        /// Builds a fresh Hashtable on each call. It maps a value name to an object array holding
        /// minimum, maximum and ARGB color as ints; for example, PRESSURE_A maps to -100, 300 and
        /// the ARGB of DeepPink. Hashtable.Add throws on a repeated key, so every name added here
        /// must be unique, while colors may repeat.
        /// </summary>
        public static Hashtable OLDgetLoggedSdCardValueProperties()
        {
            //Signal (str value) -> min - max - color
            Hashtable ht = new Hashtable();

            ht.Add("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A", new object[] { 0, 100000, Color.Black.ToArgb() });
            ht.Add("VOLUMETRIC_FLOW_NORMALIZED_A", new object[] { 0, 1000, Color.Blue.ToArgb() });
            ht.Add("GATE_VALUE_A", new object[] { 0, 100000, Color.Brown.ToArgb() });
            ht.Add("GATE_DURATION_A", new object[] { 0, 100000, Color.Cyan.ToArgb() });
            ht.Add("VOLUMETRIC_FLOW_A", new object[] { 0, 1000, Color.Orange.ToArgb() });
            ht.Add("PRESSURE_A", new object[] { -100, 300, Color.DeepPink.ToArgb() });
            ht.Add("GAS_STORAGE_PRESSURE_A", new object[] { -100, 300, Color.ForestGreen.ToArgb() });
            ht.Add("INTAKE_AIR_SUPPLY_CHP_PLANT_A", new object[] { -100, 300, Color.Fuchsia.ToArgb() });
            ht.Add("TEMPERATURE_A", new object[] { 0, 100, Color.Green.ToArgb() });
            ht.Add("HYDROSTATIC_PRESSURE_A", new object[] { 900, 1200, Color.LightBlue.ToArgb() });
            ht.Add("VOLUMETRIC_FLOW_TOTAL_A", new object[] { 0, 100000, Color.Red.ToArgb() });
            ht.Add("GATE_STATUS_A", new object[] { 0, 1, Color.Tan.ToArgb() });

            // Mirrors the _A entries above with the same ranges and colors.
            ht.Add("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B", new object[] { 0, 100000, Color.Black.ToArgb() });
            ht.Add("VOLUMETRIC_FLOW_NORMALIZED_B", new object[] { 0, 1000, Color.Blue.ToArgb() });
            ht.Add("GATE_VALUE_B", new object[] { 0, 100000, Color.Brown.ToArgb() });
            ht.Add("GATE_DURATION_B", new object[] { 0, 100000, Color.Cyan.ToArgb() });
            ht.Add("VOLUMETRIC_FLOW_B", new object[] { 0, 1000, Color.Orange.ToArgb() });
            ht.Add("PRESSURE_B", new object[] { -100, 300, Color.DeepPink.ToArgb() });
            ht.Add("GAS_STORAGE_PRESSURE_B", new object[] { -100, 300, Color.ForestGreen.ToArgb() });
            ht.Add("INTAKE_AIR_SUPPLY_CHP_PLANT_B", new object[] { -100, 300, Color.Fuchsia.ToArgb() });
            ht.Add("TEMPERATURE_B", new object[] { 0, 100, Color.Green.ToArgb() });
            ht.Add("HYDROSTATIC_PRESSURE_B", new object[] { 900, 1200, Color.LightBlue.ToArgb() });
            ht.Add("VOLUMETRIC_FLOW_TOTAL_B", new object[] { 0, 100000, Color.Red.ToArgb() });
            ht.Add("GATE_STATUS_B", new object[] { 0, 1, Color.Tan.ToArgb() });

            // ETA_A and the entries after it have no _B counterpart, except DIGESTER_PRESSURE and
            // SLIDER_RELAY_STATUS at the end.
            ht.Add("ETA_A", new object[] { 0, 100, Color.Brown.ToArgb() });
            ht.Add("ETA_AVG_A", new object[] { 0, 100, Color.BurlyWood.ToArgb() });
            ht.Add("ELECTRICAL_POWER_A", new object[] { 0, 1000, Color.Chartreuse.ToArgb() });
            ht.Add("FED_POWER_A", new object[] { 0, 1000, Color.Honeydew.ToArgb() });
            ht.Add("ELOSS_A", new object[] { 0, 100, Color.LemonChiffon.ToArgb() });
            ht.Add("ELECTRICAL_POWER_AVG_A", new object[] { 0, 1000, Color.Chartreuse.ToArgb() });
            ht.Add("ELOSS_AVG_A", new object[] { 0, 100, Color.LightGoldenrodYellow.ToArgb() });
            ht.Add("CALORIFIC_VALUE_A", new object[] { 0, 20, Color.MediumPurple.ToArgb() });
            ht.Add("STEAM_SATURATION_A", new object[] { 0, 100, Color.PeachPuff.ToArgb() });
            ht.Add("METHANE_GAS_CONCENTRATION_A", new object[] { 0, 100, Color.Sienna.ToArgb() });
            ht.Add("FTC_A", new object[] { 0, 100, Color.Black.ToArgb() });
            ht.Add("FTC_AVG_A", new object[] { 0, 100, Color.Black.ToArgb() });
            ht.Add("FTC_TOTAL_A", new object[] { 0, 100, Color.Black.ToArgb() });
            ht.Add("BATTERY_VOLTAGE_A", new object[] { 0, 5, Color.Moccasin.ToArgb() });

            // RESET_SENSOR_A and every entry below it through TORCH_A get the range 0 to 1 in
            // black.
            ht.Add("RESET_SENSOR_A", new object[] { 0, 1, Color.Black.ToArgb() });



            ht.Add("MALFUNCTION_GAS_PRESSURE_MINUS_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("MALFUNCTION_GAS_PRESSURE_PLUS_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("MALFUNCTION_GAS_TEMPERATURE_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("MALFUNCTION_FAN_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("TORCH_STATUS_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("MALFUNCTION_TORCH_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("FACILITY01B_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("MALFUNCTION_COLD_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("SAFEGUARDING_CASE_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("OPERATION_REPORT_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("MALFUNCTION_REPORT_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("ENABLE_FAN_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("COLD_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("TORCH_A", new object[] { 0, 1, Color.Black.ToArgb() });

            ht.Add("DIGESTER_PRESSURE_A", new object[] { -100, 300, Color.DeepPink.ToArgb() });
            ht.Add("DIGESTER_PRESSURE_B", new object[] { -100, 300, Color.DeepPink.ToArgb() });
            ht.Add("SLIDER_RELAY_STATUS_A", new object[] { 0, 1, Color.Black.ToArgb() });
            ht.Add("SLIDER_RELAY_STATUS_B", new object[] { 0, 1, Color.Black.ToArgb() });


            // Callers get a new table each time, so changing it does not affect later calls.
            return ht;
        }
    }
}
