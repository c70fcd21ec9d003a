/*
 * Builds and returns an in-memory catalogue of signal definitions as a System.Data.DataTable. The
 * single static method first declares the schema: an auto-numbered SIG_ID plus eleven typed
 * columns for codes, a German description, a unit, three flags and two threshold values. It then
 * appends one row per signal in a fixed order, with each row created by NewRow, filled and
 * attached with Rows.Add. No state is kept between calls, so every call builds a fresh table and
 * hands it to the caller, and nothing here reads back or validates the data it writes.
 */
using System;
using System.Data;
namespace HazelnutLib2.ElrolinInfoServer
{
    /// <summary>
    /// Static holder with no fields, so it has no shared state. Concurrent calls each work on their
    /// own local DataTable and do not interfere with one another.
    /// </summary>
    public static class SignalData
    {
        /// <summary>
        /// Returns a new table on each call, so a caller may edit, sort or dispose its copy without
        /// affecting later calls. The cost is that the whole schema and all rows are rebuilt every
        /// time. The method takes no input and has no branches, so its result depends only on the
        /// literals below. Calling code that needs signal metadata should treat this table as the
        /// source of defaults and look rows up by SIG_INTCODE or SIG_HEXCODE, because those are the
        /// columns whose values differ for every row written here.
        /// </summary>
        public static DataTable getDefaultSignalData()
        {
            // The table name is fixed. A DataSet rejects two tables with the same name and
            // namespace, so a caller that adds two results of this method to one DataSet must
            // rename one of them first.
            DataTable table = new DataTable("Default Signals");
            // Held only so the SIG_ID column can be configured after it is added. The other
            // columns are added without keeping a reference, because none of them needs any
            // further setting.
            DataColumn column;
            #region create Columns
            // SIG_ID is a row number, not a declared primary key. No PrimaryKey or unique
            // constraint is set on the table, so neither this column nor any other enforces
            // uniqueness, and adding a row never fails because of a repeated value.
            column = table.Columns.Add("SIG_ID", typeof(System.Int32));
            // With AutoIncrement on and AutoIncrementSeed left at its default of 0, the table
            // fills SIG_ID itself. No row below assigns it, and assigning it by hand would bypass
            // the sequence.
            column.AutoIncrement = true;
            // A step of 1 from a seed of 0 numbers rows by insertion order. The first row added
            // (VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A) gets 0, the next gets 1, and so on. Inserting,
            // removing or moving a region therefore shifts the SIG_ID of every row after it.
            // Anything stored elsewhere that refers to SIG_ID would then point at a different
            // signal.
            column.AutoIncrementStep = 1;
            // Holds the same 32-bit code as SIG_INTCODE, written as eight uppercase hex digits
            // without a prefix. The two are kept in step by hand in each row. Nothing derives one
            // from the other, so an edit to one must be repeated in the other.
            table.Columns.Add("SIG_HEXCODE", typeof(System.String));
            // Declared as Int64 rather than Int32 so that codes up to 0xFFFFFFFF fit as positive
            // numbers. Each hex literal assigned below is converted to a 64-bit value when stored.
            table.Columns.Add("SIG_INTCODE", typeof(System.Int64));
            // Symbolic name of the signal. It is not unique in this table: a couple of names are
            // written on two rows with different codes. A lookup by this column alone can
            // therefore return more than one row.
            table.Columns.Add("SIG_STRCODE", typeof(System.String));
            // Display text in German, written exactly as it should appear. Several rows share the
            // same description (for example the A/B or per-interval variants), so this column does
            // not identify a signal either.
            table.Columns.Add("SIG_DESC_DE", typeof(System.String));
            // Unit string shown next to a value. Rows that never assign this column keep the
            // column default, DBNull.Value. Rows that assign "" hold an empty string instead, so
            // readers must handle both when a unit is missing.
            table.Columns.Add("SIG_UNIT", typeof(System.String));
            // The three Boolean flags below are set explicitly on every row in this method. No row
            // relies on a column default for them.
            table.Columns.Add("SIG_COUNTER", typeof(System.Boolean));
            table.Columns.Add("SIG_ABSOLUTE", typeof(System.Boolean));
            table.Columns.Add("SIG_INVERTED", typeof(System.Boolean));
            // The red and green thresholds are Double columns. Most rows assign integer literals
            // such as 0 or 100, which are stored as 0.0 and 100.0. A few rows use fractional
            // values like 3.2 and 2.5, which the column type keeps intact.
            table.Columns.Add("SIG_DEFAULT_RED", typeof(System.Double));
            // In rows with SIG_INVERTED set to true, the red value here is higher than the green
            // value (for example red 20 and green 10). In most other rows green is the higher of
            // the two.
            table.Columns.Add("SIG_DEFAULT_GREEN", typeof(System.Double));
            // Declared as Boolean, while the rows here write the integer 0 into it. The DataRow
            // indexer converts the value to the column type on assignment, so 0 is stored as
            // false.
            table.Columns.Add("SIG_VALUETYPE", typeof(System.Boolean));
            #endregion
            #region create DataRows
            // One DataRow variable is reused for every signal. Each region reassigns it with
            // NewRow before filling it, so a value left over from an earlier row cannot leak into
            // the next one.
            DataRow row;
            #region insert VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A
            // NewRow returns a detached row that already follows the schema above and already has
            // its SIG_ID drawn from the auto-increment sequence. Columns not assigned afterwards
            // keep their defaults (DBNull.Value here).
            row = table.NewRow();
            // The hex text and the integer literal on the next line carry the same digits. For
            // this row, "00030000" matches 0x00030000, which is 196608 in decimal.
            row["SIG_HEXCODE"] = "00030000";
            row["SIG_INTCODE"] = 0x00030000;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A";
            row["SIG_DESC_DE"] = "Gesamtdurchfluss";
            row["SIG_UNIT"] = "Nm³";
            // This is the first of the rows marked as a counter. Its neighbour
            // VOLUMETRIC_FLOW_NORMALIZED_A, with the same prefix and a rate unit, is marked false.
            row["SIG_COUNTER"] = true;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            // Red 0 and green 100 is the threshold pair used by most rows in this table. Rows that
            // depart from it are noted where they occur.
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            // Stored as false after conversion to the Boolean column type, as described at the
            // column declaration.
            row["SIG_VALUETYPE"] = 0;
            // Rows.Add attaches the row and marks its RowState as Added. A row built with NewRow
            // but never added is not part of the table and is simply dropped when the variable is
            // reassigned.
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_NORMALIZED_A
            // Code 0x00030001 directly follows the total above. Apart from the code, name,
            // description and unit, this row differs from the previous one only in that its
            // counter flag is false.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "00030001";
            row["SIG_INTCODE"] = 0x00030001;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_NORMALIZED_A";
            row["SIG_DESC_DE"] = "Durchfluss";
            row["SIG_UNIT"] = "Nm³/h";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert GATE_VALUE_A
            // Same flag and threshold pattern as the normalized total: counter true, absolute
            // false, red 0, green 100.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "00030002";
            row["SIG_INTCODE"] = 0x00030002;
            row["SIG_STRCODE"] = "GATE_VALUE_A";
            row["SIG_DESC_DE"] = "Teilmenge";
            row["SIG_UNIT"] = "Nm³";
            row["SIG_COUNTER"] = true;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert GATE_DURATION_A
            // Code 0x00030003 follows GATE_VALUE_A. The unit is "s", while the flags and
            // thresholds repeat those of the row above.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "00030003";
            row["SIG_INTCODE"] = 0x00030003;
            row["SIG_STRCODE"] = "GATE_DURATION_A";
            row["SIG_DESC_DE"] = "Torzeit";
            row["SIG_UNIT"] = "s";
            row["SIG_COUNTER"] = true;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_A
            // The code jumps from 0x00030003 to 0x00030006. Codes are literal values and are not
            // expected to be consecutive, so gaps like this carry no meaning for the table.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "00030006";
            row["SIG_INTCODE"] = 0x00030006;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_A";
            row["SIG_DESC_DE"] = "Durchfluss";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert PRESSURE_A
            // The first row here with SIG_ABSOLUTE true. It is also the first row to use the 0/50
            // threshold pair instead of 0/100. Its code, 0x40030009, still fits in a signed 32-bit
            // literal, so the C# literal is an int before it is widened to Int64.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40030009";
            row["SIG_INTCODE"] = 0x40030009;
            row["SIG_STRCODE"] = "PRESSURE_A";
            row["SIG_DESC_DE"] = "Druck";
            row["SIG_UNIT"] = "mbar";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert TEMPERATURE_A
            // Same flags and thresholds as PRESSURE_A: counter false, absolute true, red 0, green
            // 50.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4003000A";
            row["SIG_INTCODE"] = 0x4003000A;
            row["SIG_STRCODE"] = "TEMPERATURE_A";
            row["SIG_DESC_DE"] = "Temperatur";
            row["SIG_UNIT"] = "°C";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert HYDROSTATIC_PRESSURE_A
            // This row keeps thresholds around a working level rather than starting at zero: red
            // 900 and green 1100, both stored as doubles.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "0003000B";
            row["SIG_INTCODE"] = 0x0003000B;
            row["SIG_STRCODE"] = "HYDROSTATIC_PRESSURE_A";
            row["SIG_DESC_DE"] = "Hydrost. Druck";
            row["SIG_UNIT"] = "mbar";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 900;
            row["SIG_DEFAULT_GREEN"] = 1100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert GATE_STATUS_A
            // No SIG_UNIT assignment in this region, so the unit stays DBNull.Value rather than an
            // empty string. The green threshold is 1, which suits a value that only takes small
            // integer states.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "0003000D";
            row["SIG_INTCODE"] = 0x0003000D;
            row["SIG_STRCODE"] = "GATE_STATUS_A";
            row["SIG_DESC_DE"] = "Torstatus";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            // With red 0 and green 1, the whole range between the two thresholds is a single step.
            row["SIG_DEFAULT_GREEN"] = 1;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B
            // The B rows repeat the nine A rows in the same order. Each B code is the matching A
            // code plus 0x100: 0x00030000 + 256 = 0x00030100. The descriptions gain the suffix "
            // II".
            row = table.NewRow();
            row["SIG_HEXCODE"] = "00030100";
            row["SIG_INTCODE"] = 0x00030100;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B";
            row["SIG_DESC_DE"] = "Gesamtdurchfluss II";
            row["SIG_UNIT"] = "Nm³";
            row["SIG_COUNTER"] = true;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_NORMALIZED_B
            // Mirrors VOLUMETRIC_FLOW_NORMALIZED_A: code 0x00030001 + 0x100 = 0x00030101, with the
            // same flags and thresholds.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "00030101";
            row["SIG_INTCODE"] = 0x00030101;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_NORMALIZED_B";
            row["SIG_DESC_DE"] = "Durchfluss II";
            row["SIG_UNIT"] = "Nm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert GATE_VALUE_B
            // Mirrors GATE_VALUE_A at 0x00030102.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "00030102";
            row["SIG_INTCODE"] = 0x00030102;
            row["SIG_STRCODE"] = "GATE_VALUE_B";
            row["SIG_DESC_DE"] = "Teilmenge II";
            row["SIG_UNIT"] = "Nm³";
            row["SIG_COUNTER"] = true;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert GATE_DURATION_B
            // Mirrors GATE_DURATION_A at 0x00030103, again with unit "s" and counter true.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "00030103";
            row["SIG_INTCODE"] = 0x00030103;
            row["SIG_STRCODE"] = "GATE_DURATION_B";
            row["SIG_DESC_DE"] = "Torzeit II";
            row["SIG_UNIT"] = "s";
            row["SIG_COUNTER"] = true;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_B
            // Mirrors VOLUMETRIC_FLOW_A at 0x00030106, keeping the same gap after 0x...03.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "00030106";
            row["SIG_INTCODE"] = 0x00030106;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_B";
            row["SIG_DESC_DE"] = "Durchfluss II";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert PRESSURE_B
            // Mirrors PRESSURE_A: 0x40030009 + 0x100 = 0x40030109, with absolute true and
            // thresholds 0/50.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40030109";
            row["SIG_INTCODE"] = 0x40030109;
            row["SIG_STRCODE"] = "PRESSURE_B";
            row["SIG_DESC_DE"] = "Druck II";
            row["SIG_UNIT"] = "mbar";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert TEMPERATURE_B
            // Mirrors TEMPERATURE_A at 0x4003010A, with the same 0/50 thresholds.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4003010A";
            row["SIG_INTCODE"] = 0x4003010A;
            row["SIG_STRCODE"] = "TEMPERATURE_B";
            row["SIG_DESC_DE"] = "Temperatur II";
            row["SIG_UNIT"] = "°C";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert HYDROSTATIC_PRESSURE_B
            // Mirrors HYDROSTATIC_PRESSURE_A, including the 900/1100 threshold pair.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "0003010B";
            row["SIG_INTCODE"] = 0x0003010B;
            row["SIG_STRCODE"] = "HYDROSTATIC_PRESSURE_B";
            row["SIG_DESC_DE"] = "Hydrost. Druck II";
            row["SIG_UNIT"] = "mbar";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 900;
            row["SIG_DEFAULT_GREEN"] = 1100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert GATE_STATUS_B
            // Like GATE_STATUS_A, this region sets no unit, so SIG_UNIT stays DBNull.Value. Code
            // 0x0003010D completes the B block.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "0003010D";
            row["SIG_INTCODE"] = 0x0003010D;
            row["SIG_STRCODE"] = "GATE_STATUS_B";
            row["SIG_DESC_DE"] = "Torstatus II";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 1;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert METHANE_GAS_CONCENTRATION_A
            // The first of two rows in this table named METHANE_GAS_CONCENTRATION_A. This one has
            // code 0x40060012 and thresholds 20/60. The second appears later with a different code
            // and thresholds.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40060012";
            row["SIG_INTCODE"] = 0x40060012;
            row["SIG_STRCODE"] = "METHANE_GAS_CONCENTRATION_A";
            row["SIG_DESC_DE"] = "CH4 Wert";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 20;
            row["SIG_DEFAULT_GREEN"] = 60;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert IGNITE_OIL_VALUE_60M_A
            // One of the rows with SIG_INVERTED true. Here the red threshold (20) is above the
            // green one (10).
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40090012";
            row["SIG_INTCODE"] = 0x40090012;
            row["SIG_STRCODE"] = "IGNITE_OIL_VALUE_60M_A";
            row["SIG_DESC_DE"] = "Zündölverbrauch";
            row["SIG_UNIT"] = "l";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            // Inverted is set while counter and absolute are both false.
            row["SIG_INVERTED"] = true;
            row["SIG_DEFAULT_RED"] = 20;
            row["SIG_DEFAULT_GREEN"] = 10;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELECTRICAL_POWER_A
            // Same 0/50 thresholds as the pressure and temperature rows, while absolute stays
            // false.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "400A0002";
            row["SIG_INTCODE"] = 0x400A0002;
            row["SIG_STRCODE"] = "ELECTRICAL_POWER_A";
            row["SIG_DESC_DE"] = "Elektr. Leistung";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FED_POWER_A
            // Code 0x400A0004 follows ELECTRICAL_POWER_A at 0x400A0002. Its flags and thresholds
            // match that row.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "400A0004";
            row["SIG_INTCODE"] = 0x400A0004;
            row["SIG_STRCODE"] = "FED_POWER_A";
            row["SIG_DESC_DE"] = "Einspeiseleistung";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ETA_A
            // The first of two rows named ETA_A. This one has code 0x400A0005 and thresholds 0/50.
            // A lookup by name must pick between this row and the one with code 0x401E0001.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "400A0005";
            row["SIG_INTCODE"] = 0x400A0005;
            row["SIG_STRCODE"] = "ETA_A";
            row["SIG_DESC_DE"] = "Wirkungsgrad";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELOSS_A
            // Inverted with red 20 and green 0, so the green threshold is at the bottom of the
            // range rather than the top.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "400A0006";
            row["SIG_INTCODE"] = 0x400A0006;
            row["SIG_STRCODE"] = "ELOSS_A";
            row["SIG_DESC_DE"] = "Einspeiseverlust";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = true;
            row["SIG_DEFAULT_RED"] = 20;
            row["SIG_DEFAULT_GREEN"] = 0;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ETA_A
            // Reuses the name ETA_A with code 0x401E0001 and thresholds 30/45. The two ETA_A rows
            // can only be told apart by code, SIG_ID or description.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "401E0001";
            row["SIG_INTCODE"] = 0x401E0001;
            row["SIG_STRCODE"] = "ETA_A";
            row["SIG_DESC_DE"] = "El. Wirk.Grad";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 30;
            row["SIG_DEFAULT_GREEN"] = 45;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELECTRICAL_POWER_CHP_PLANT_A
            // Added after 0x401E0001 although its code is 0x401E0000. Rows follow insertion order,
            // not code order, so this row's SIG_ID is higher than that of the row with the larger
            // code. Code that needs code order has to sort the table itself.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "401E0000";
            row["SIG_INTCODE"] = 0x401E0000;
            row["SIG_STRCODE"] = "ELECTRICAL_POWER_CHP_PLANT_A";
            row["SIG_DESC_DE"] = "El. Leistung";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 100;
            row["SIG_DEFAULT_GREEN"] = 200;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert EVU_USEAGE_A
            // Thresholds 30/60 with unit "%". The description holds parentheses and is stored
            // unchanged as a plain string.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "401E000F";
            row["SIG_INTCODE"] = 0x401E000F;
            row["SIG_STRCODE"] = "EVU_USEAGE_A";
            row["SIG_DESC_DE"] = "Freigabeleistung (EVU Vorgabe)";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 30;
            row["SIG_DEFAULT_GREEN"] = 60;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHEMICAL_ENERGY_TOTAL_A
            // Code 0x401E0006 continues the 0x401E block. Thresholds return to 0/100.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "401E0006";
            row["SIG_INTCODE"] = 0x401E0006;
            row["SIG_STRCODE"] = "CHEMICAL_ENERGY_TOTAL_A";
            row["SIG_DESC_DE"] = "Chemische Energie Gesamt";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert METHANE_GAS_CONCENTRATION_A
            // The second row named METHANE_GAS_CONCENTRATION_A, with code 0x401E0007 and
            // thresholds 35/48. The earlier one at 0x40060012 uses 20/60, so the two rows with
            // this name carry different defaults.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "401E0007";
            row["SIG_INTCODE"] = 0x401E0007;
            row["SIG_STRCODE"] = "METHANE_GAS_CONCENTRATION_A";
            row["SIG_DESC_DE"] = "CH4 Gehalt";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 35;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert IOCARD5_DGRT_COUNTER_A
            // A counter that is also inverted. Its thresholds are the only fractional ones in this
            // table: 3.2 red and 2.5 green, kept as doubles.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40150503";
            row["SIG_INTCODE"] = 0x40150503;
            row["SIG_STRCODE"] = "IOCARD5_DGRT_COUNTER_A";
            row["SIG_DESC_DE"] = "Zündölzähler";
            row["SIG_UNIT"] = "l";
            row["SIG_COUNTER"] = true;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = true;
            // Double literals, unlike most rows, which assign integers to these columns.
            row["SIG_DEFAULT_RED"] = 3.2;
            row["SIG_DEFAULT_GREEN"] = 2.5;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FTC_TOTAL_A
            // Inserted before FTC_A even though its code, 0x400A0015, is larger than FTC_A's
            // 0x400A000E. As with the 0x401E rows, insertion order sets SIG_ID.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "400A0015";
            row["SIG_INTCODE"] = 0x400A0015;
            row["SIG_STRCODE"] = "FTC_TOTAL_A";
            row["SIG_DESC_DE"] = "FWL Total";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = true;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FTC_A
            // The rate counterpart of FTC_TOTAL_A, with unit "kW" instead of "kWh" and counter
            // false.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "400A000E";
            row["SIG_INTCODE"] = 0x400A000E;
            row["SIG_STRCODE"] = "FTC_A";
            row["SIG_DESC_DE"] = "FWL";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CALORIFIC_VALUE_A
            // Code 0x40E05700 sits outside the numeric ranges of the rows around it. This has no
            // effect on the table, because codes are only compared as values.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40E05700";
            row["SIG_INTCODE"] = 0x40E05700;
            row["SIG_STRCODE"] = "CALORIFIC_VALUE_A";
            row["SIG_DESC_DE"] = "Brennwert";
            row["SIG_UNIT"] = "kWh/Nm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert INTERNAL_TEMPERATURE_1_A
            // Red 50 and green 20 are assigned here, with absolute true and inverted false.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40110000";
            row["SIG_INTCODE"] = 0x40110000;
            row["SIG_STRCODE"] = "INTERNAL_TEMPERATURE_1_A";
            row["SIG_DESC_DE"] = "Gerätetemperatur 1";
            row["SIG_UNIT"] = "°C";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 50;
            row["SIG_DEFAULT_GREEN"] = 20;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion 
            #region insert INTERNAL_TEMPERATURE_2_A
            // Same values as INTERNAL_TEMPERATURE_1_A, except the code is one higher (0x40110001)
            // and the description number changes.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40110001";
            row["SIG_INTCODE"] = 0x40110001;
            row["SIG_STRCODE"] = "INTERNAL_TEMPERATURE_2_A";
            row["SIG_DESC_DE"] = "Gerätetemperatur 2";
            row["SIG_UNIT"] = "°C";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 50;
            row["SIG_DEFAULT_GREEN"] = 20;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert BC30_MEASURESET1_CH4_VALUE_A
            // The first of eight BC30 measurement-set rows. Their codes run 0x40060401 to
            // 0x40060408, matching the set number in the name. All eight use thresholds 36/48 and
            // absolute true.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40060401";
            row["SIG_INTCODE"] = 0x40060401;
            row["SIG_STRCODE"] = "BC30_MEASURESET1_CH4_VALUE_A";
            row["SIG_DESC_DE"] = "Gasmessung[1] CH4";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 36;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion 
            #region insert BC30_MEASURESET2_CH4_VALUE_A
            // Set 2 at 0x40060402, identical to set 1 apart from code, name and description.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40060402";
            row["SIG_INTCODE"] = 0x40060402;
            row["SIG_STRCODE"] = "BC30_MEASURESET2_CH4_VALUE_A";
            row["SIG_DESC_DE"] = "Gasmessung[2] CH4";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 36;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert BC30_MEASURESET3_CH4_VALUE_A
            // Set 3 at 0x40060403.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40060403";
            row["SIG_INTCODE"] = 0x40060403;
            row["SIG_STRCODE"] = "BC30_MEASURESET3_CH4_VALUE_A";
            row["SIG_DESC_DE"] = "Gasmessung[3] CH4";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 36;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert BC30_MEASURESET4_CH4_VALUE_A
            // Set 4 at 0x40060404.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40060404";
            row["SIG_INTCODE"] = 0x40060404;
            row["SIG_STRCODE"] = "BC30_MEASURESET4_CH4_VALUE_A";
            row["SIG_DESC_DE"] = "Gasmessung[4] CH4";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 36;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert BC30_MEASURESET5_CH4_VALUE_A
            // Set 5 at 0x40060405.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40060405";
            row["SIG_INTCODE"] = 0x40060405;
            row["SIG_STRCODE"] = "BC30_MEASURESET5_CH4_VALUE_A";
            row["SIG_DESC_DE"] = "Gasmessung[5] CH4";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 36;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert BC30_MEASURESET6_CH4_VALUE_A
            // Set 6 at 0x40060406.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40060406";
            row["SIG_INTCODE"] = 0x40060406;
            row["SIG_STRCODE"] = "BC30_MEASURESET6_CH4_VALUE_A";
            row["SIG_DESC_DE"] = "Gasmessung[6] CH4";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 36;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert BC30_MEASURESET7_CH4_VALUE_A
            // Set 7 at 0x40060407.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40060407";
            row["SIG_INTCODE"] = 0x40060407;
            row["SIG_STRCODE"] = "BC30_MEASURESET7_CH4_VALUE_A";
            row["SIG_DESC_DE"] = "Gasmessung[7] CH4";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 36;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert BC30_MEASURESET8_CH4_VALUE_A
            // Set 8 at 0x40060408, the last of the BC30 rows.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40060408";
            row["SIG_INTCODE"] = 0x40060408;
            row["SIG_STRCODE"] = "BC30_MEASURESET8_CH4_VALUE_A";
            row["SIG_DESC_DE"] = "Gasmessung[8] CH4";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 36;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_NORMALIZED_TOTAL_ALT_A
            // Code 0x00031000 is 0x1000 above VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A's 0x00030000. It
            // shares that row's unit and counter flag but uses thresholds 0/10.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "00031000";
            row["SIG_INTCODE"] = 0x00031000;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_ALT_A";
            row["SIG_DESC_DE"] = "Integrator #0 Kumulierte Menge";
            row["SIG_UNIT"] = "Nm³";
            row["SIG_COUNTER"] = true;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 10;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert GA_CH4_VALUE_A
            // Uses the same 36/48 thresholds as the BC30 rows. Its code, 0x40060001, is in the
            // same 0x4006 range.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40060001";
            row["SIG_INTCODE"] = 0x40060001;
            row["SIG_STRCODE"] = "GA_CH4_VALUE_A";
            row["SIG_DESC_DE"] = "Gasanalyse CH4";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 36;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_TOTAL_A
            // Code 0x0003000C lies within the A block numerically but is appended here. Its SIG_ID
            // therefore comes after all rows above, not between HYDROSTATIC_PRESSURE_A and
            // GATE_STATUS_A.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "0003000C";
            row["SIG_INTCODE"] = 0x0003000C;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_TOTAL_A";
            row["SIG_DESC_DE"] = "Betriebsmengenzähler";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = true;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 10;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CALCULATED_VALUE
            // In C#, 0xFFFFFFFF is a uint literal, so it is stored in the Int64 column as
            // 4294967295 rather than -1. Code that compares SIG_INTCODE with this value must use
            // the unsigned or 64-bit form. The unit is set to an empty string, not left as DBNull.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "FFFFFFFF";
            row["SIG_INTCODE"] = 0xFFFFFFFF;
            row["SIG_STRCODE"] = "CALCULATED_VALUE";
            row["SIG_DESC_DE"] = "Berechneter Wert";
            row["SIG_UNIT"] = "";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG01_1403_A
            // Starts the 1403 block: for each of MIG01, MIG15 and MIG60 there is a flow pair (A/B,
            // codes differing by 1) and a litre pair at a second offset. For MIG01 the pairs are
            // 0x000E0040/41 and 0x000E0070/71.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0040";
            row["SIG_INTCODE"] = 0x000E0040;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG01_1403_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG01]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG01_1403_B
            // The B partner of the row above, one code higher at 0x000E0041, with identical
            // description, unit and thresholds.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0041";
            row["SIG_INTCODE"] = 0x000E0041;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG01_1403_B";
            row["SIG_DESC_DE"] = "Durchfluss [MIG01]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_LITRES_MIG01_1403_A
            // The litre variant for MIG01, at 0x000E0070, with unit "Bl".
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0070";
            row["SIG_INTCODE"] = 0x000E0070;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_LITRES_MIG01_1403_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG01]";
            row["SIG_UNIT"] = "Bl";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_LITRES_MIG01_1403_B
            // The B litre partner at 0x000E0071.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0071";
            row["SIG_INTCODE"] = 0x000E0071;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_LITRES_MIG01_1403_B";
            row["SIG_DESC_DE"] = "Durchfluss [MIG01]";
            row["SIG_UNIT"] = "Bl";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG15_1403_A
            // MIG15 flow pair at 0x000E0050/51, following the MIG01 layout 0x10 higher.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0050";
            row["SIG_INTCODE"] = 0x000E0050;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG15_1403_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG15]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG15_1403_B
            // B partner at 0x000E0051.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0051";
            row["SIG_INTCODE"] = 0x000E0051;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG15_1403_B";
            row["SIG_DESC_DE"] = "Durchfluss [MIG15]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_LITRES_MIG15_1403_A
            // MIG15 litre pair at 0x000E0080/81, again 0x10 above the MIG01 litre pair.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0080";
            row["SIG_INTCODE"] = 0x000E0080;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_LITRES_MIG15_1403_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG15]";
            row["SIG_UNIT"] = "Bl";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_LITRES_MIG15_1403_B
            // B litre partner at 0x000E0081.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0081";
            row["SIG_INTCODE"] = 0x000E0081;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_LITRES_MIG15_1403_B";
            row["SIG_DESC_DE"] = "Durchfluss [MIG15]";
            row["SIG_UNIT"] = "Bl";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG60_1403_A
            // MIG60 flow pair at 0x000E0060/61.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0060";
            row["SIG_INTCODE"] = 0x000E0060;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG60_1403_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG60]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG60_1403_B
            // B partner at 0x000E0061.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0061";
            row["SIG_INTCODE"] = 0x000E0061;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG60_1403_B";
            row["SIG_DESC_DE"] = "Durchfluss [MIG60]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_LITRES_MIG60_1403_A
            // MIG60 litre pair at 0x000E0090/91, which completes the 1403 block.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0090";
            row["SIG_INTCODE"] = 0x000E0090;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_LITRES_MIG60_1403_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG60]";
            row["SIG_UNIT"] = "Bl";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_LITRES_MIG60_1403_B
            // B litre partner at 0x000E0091.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000E0091";
            row["SIG_INTCODE"] = 0x000E0091;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_LITRES_MIG60_1403_B";
            row["SIG_DESC_DE"] = "Durchfluss [MIG60]";
            row["SIG_UNIT"] = "Bl";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG01_1404_A
            // The 1404 block has only A rows (MIG01, MIG15, MIG60) in the 0x000F range, with no B
            // or litre variants.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000F0040";
            row["SIG_INTCODE"] = 0x000F0040;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG01_1404_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG01]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG15_1404_A
            // Code 0x000F0015, as written in both the hex text and the integer literal.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000F0015";
            row["SIG_INTCODE"] = 0x000F0015;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG15_1404_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG15]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG60_1404_A
            // MIG60 entry of the 1404 block at 0x000F0060.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "000F0060";
            row["SIG_INTCODE"] = 0x000F0060;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG60_1404_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG60]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG01_1408_A
            // The 1408 block lists four signals per interval in the 0x001B range. The low byte
            // runs 0x40–0x43 for MIG01, 0x50–0x53 for MIG15 and 0x60–0x63 for MIG60, always in the
            // order flow, total, electrical power, fed power.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0040";
            row["SIG_INTCODE"] = 0x001B0040;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG01_1408_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG01]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FTC_TOTAL_MIG01_1408_A
            // A kWh total whose counter flag is set to false in this row.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0041";
            row["SIG_INTCODE"] = 0x001B0041;
            row["SIG_STRCODE"] = "FTC_TOTAL_MIG01_1408_A";
            row["SIG_DESC_DE"] = "FWL Total [MIG01]";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELECTRICAL_POWER_MIG01_1408_A
            // Third signal of the MIG01 group at 0x001B0042.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0042";
            row["SIG_INTCODE"] = 0x001B0042;
            row["SIG_STRCODE"] = "ELECTRICAL_POWER_MIG01_1408_A";
            row["SIG_DESC_DE"] = "Elektr. Leistung [MIG01]";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FED_POWER_MIG01_1408_A
            // Last of the MIG01 group at 0x001B0043.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0043";
            row["SIG_INTCODE"] = 0x001B0043;
            row["SIG_STRCODE"] = "FED_POWER_MIG01_1408_A";
            row["SIG_DESC_DE"] = "Eingesp. Leistung [MIG01]";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG15_1408_A
            // MIG15 group starts at 0x001B0050, mirroring the MIG01 order.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0050";
            row["SIG_INTCODE"] = 0x001B0050;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG15_1408_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG15]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FTC_TOTAL_MIG15_1408_A
            // MIG15 total at 0x001B0051.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0051";
            row["SIG_INTCODE"] = 0x001B0051;
            row["SIG_STRCODE"] = "FTC_TOTAL_MIG15_1408_A";
            row["SIG_DESC_DE"] = "FWL Total [MIG15]";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELECTRICAL_POWER_MIG15_1408_A
            // MIG15 electrical power at 0x001B0052.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0052";
            row["SIG_INTCODE"] = 0x001B0052;
            row["SIG_STRCODE"] = "ELECTRICAL_POWER_MIG15_1408_A";
            row["SIG_DESC_DE"] = "Elektr. Leistung [MIG15]";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FED_POWER_MIG15_1408_A
            // MIG15 fed power at 0x001B0053.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0053";
            row["SIG_INTCODE"] = 0x001B0053;
            row["SIG_STRCODE"] = "FED_POWER_MIG15_1408_A";
            row["SIG_DESC_DE"] = "Eingesp. Leistung [MIG15]";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_MIG60_1408_A
            // MIG60 group starts at 0x001B0060.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0060";
            row["SIG_INTCODE"] = 0x001B0060;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_MIG60_1408_A";
            row["SIG_DESC_DE"] = "Durchfluss [MIG60]";
            row["SIG_UNIT"] = "Bm³";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FTC_TOTAL_MIG60_1408_A
            // MIG60 total at 0x001B0061.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0061";
            row["SIG_INTCODE"] = 0x001B0061;
            row["SIG_STRCODE"] = "FTC_TOTAL_MIG60_1408_A";
            row["SIG_DESC_DE"] = "FWL Total [MIG60]";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELECTRICAL_POWER_MIG60_1408_A
            // MIG60 electrical power at 0x001B0062.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0062";
            row["SIG_INTCODE"] = 0x001B0062;
            row["SIG_STRCODE"] = "ELECTRICAL_POWER_MIG60_1408_A";
            row["SIG_DESC_DE"] = "Elektr. Leistung [MIG60]";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FED_POWER_MIG60_1408_A
            // MIG60 fed power at 0x001B0063, closing the 1408 block.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "001B0063";
            row["SIG_INTCODE"] = 0x001B0063;
            row["SIG_STRCODE"] = "FED_POWER_MIG60_1408_A";
            row["SIG_DESC_DE"] = "Eingesp. Leistung [MIG60]";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHEMICAL_ENERGY_METHANE_GAS_MIG01_1407_A
            // The 1407 block lists each signal three times. The low byte gives the signal (0x00
            // through 0x0D), and the second-lowest byte gives the interval: 0x00 for MIG01, 0x01
            // for MIG15, 0x02 for MIG60. For example, 0x40210000, 0x40210100 and 0x40210200 here.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210000";
            row["SIG_INTCODE"] = 0x40210000;
            row["SIG_STRCODE"] = "CHEMICAL_ENERGY_METHANE_GAS_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Chemische Energie CH4";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHEMICAL_ENERGY_METHANE_GAS_MIG15_1407_A
            // The MIG15 variant: 0x40210000 + 0x100 = 0x40210100.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210100";
            row["SIG_INTCODE"] = 0x40210100;
            row["SIG_STRCODE"] = "CHEMICAL_ENERGY_METHANE_GAS_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Chemische Energie CH4";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHEMICAL_ENERGY_METHANE_GAS_MIG60_1407_A
            // The MIG60 variant: 0x40210000 + 0x200 = 0x40210200.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210200";
            row["SIG_INTCODE"] = 0x40210200;
            row["SIG_STRCODE"] = "CHEMICAL_ENERGY_METHANE_GAS_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Chemische Energie CH4";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHEMICAL_ENERGY_IGNITION_OIL_MIG01_1407_A
            // Signal 0x01 of the 1407 block, in the same three-interval layout.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210001";
            row["SIG_INTCODE"] = 0x40210001;
            row["SIG_STRCODE"] = "CHEMICAL_ENERGY_IGNITION_OIL_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Chemische Energie Zündöl";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHEMICAL_ENERGY_IGNITION_OIL_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210101";
            row["SIG_INTCODE"] = 0x40210101;
            row["SIG_STRCODE"] = "CHEMICAL_ENERGY_IGNITION_OIL_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Chemische Energie Zündöl";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHEMICAL_ENERGY_IGNITION_OIL_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210201";
            row["SIG_INTCODE"] = 0x40210201;
            row["SIG_STRCODE"] = "CHEMICAL_ENERGY_IGNITION_OIL_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Chemische Energie Zündöl";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHEMICAL_ENERGY_TOTAL_MIG01_1407_A
            // Signal 0x02. Its description matches CHEMICAL_ENERGY_TOTAL_A, but the code and name
            // differ.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210002";
            row["SIG_INTCODE"] = 0x40210002;
            row["SIG_STRCODE"] = "CHEMICAL_ENERGY_TOTAL_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Chemische Energie Gesamt";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHEMICAL_ENERGY_TOTAL_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210102";
            row["SIG_INTCODE"] = 0x40210102;
            row["SIG_STRCODE"] = "CHEMICAL_ENERGY_TOTAL_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Chemische Energie Gesamt";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHEMICAL_ENERGY_TOTAL_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210202";
            row["SIG_INTCODE"] = 0x40210202;
            row["SIG_STRCODE"] = "CHEMICAL_ENERGY_TOTAL_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Chemische Energie Gesamt";
            row["SIG_UNIT"] = "kW";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG01_1407_A
            // Signal 0x03, with unit "l" and counter false.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210003";
            row["SIG_INTCODE"] = 0x40210003;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Gesamtdurchfluss";
            row["SIG_UNIT"] = "l";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210103";
            row["SIG_INTCODE"] = 0x40210103;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Gesamtdurchfluss";
            row["SIG_UNIT"] = "l";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210203";
            row["SIG_INTCODE"] = 0x40210203;
            row["SIG_STRCODE"] = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Gesamtdurchfluss";
            row["SIG_UNIT"] = "l";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert METHANE_GAS_CONCENTRATION_MIG01_1407_A
            // Signal 0x04. Its thresholds, 35/48 with absolute true, match the second
            // METHANE_GAS_CONCENTRATION_A row.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210004";
            row["SIG_INTCODE"] = 0x40210004;
            row["SIG_STRCODE"] = "METHANE_GAS_CONCENTRATION_MIG01_1407_A";
            row["SIG_DESC_DE"] = "CH4 Gehalt";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 35;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert METHANE_GAS_CONCENTRATION_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210104";
            row["SIG_INTCODE"] = 0x40210104;
            row["SIG_STRCODE"] = "METHANE_GAS_CONCENTRATION_MIG15_1407_A";
            row["SIG_DESC_DE"] = "CH4 Gehalt";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 35;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert METHANE_GAS_CONCENTRATION_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210204";
            row["SIG_INTCODE"] = 0x40210204;
            row["SIG_STRCODE"] = "METHANE_GAS_CONCENTRATION_MIG60_1407_A";
            row["SIG_DESC_DE"] = "CH4 Gehalt";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 35;
            row["SIG_DEFAULT_GREEN"] = 48;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert IGNITION_OIL_VOLUME_MIG01_1407_A
            // Signal 0x05, with unit "l" and thresholds 0/100.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210005";
            row["SIG_INTCODE"] = 0x40210005;
            row["SIG_STRCODE"] = "IGNITION_OIL_VOLUME_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Zündölmenge";
            row["SIG_UNIT"] = "l";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert IGNITION_OIL_VOLUME_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210105";
            row["SIG_INTCODE"] = 0x40210105;
            row["SIG_STRCODE"] = "IGNITION_OIL_VOLUME_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Zündölmenge";
            row["SIG_UNIT"] = "l";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert IGNITION_OIL_VOLUME_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210205";
            row["SIG_INTCODE"] = 0x40210205;
            row["SIG_STRCODE"] = "IGNITION_OIL_VOLUME_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Zündölmenge";
            row["SIG_UNIT"] = "l";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 100;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHP_PLANT_STARTS_MIG01_1407_A
            // Signal 0x06. The unit is an explicit empty string, and the thresholds are 0/5.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210006";
            row["SIG_INTCODE"] = 0x40210006;
            row["SIG_STRCODE"] = "CHP_PLANT_STARTS_MIG01_1407_A";
            row["SIG_DESC_DE"] = "BHKW Starts";
            row["SIG_UNIT"] = "";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 5;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHP_PLANT_STARTS_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210106";
            row["SIG_INTCODE"] = 0x40210106;
            row["SIG_STRCODE"] = "CHP_PLANT_STARTS_MIG15_1407_A";
            row["SIG_DESC_DE"] = "BHKW Starts";
            row["SIG_UNIT"] = "";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 5;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHP_PLANT_STARTS_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210206";
            row["SIG_INTCODE"] = 0x40210206;
            row["SIG_STRCODE"] = "CHP_PLANT_STARTS_MIG60_1407_A";
            row["SIG_DESC_DE"] = "BHKW Starts";
            row["SIG_UNIT"] = "";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 5;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ETA_MIG01_1407_A
            // Signal 0x07, with absolute true and thresholds 0/50.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210007";
            row["SIG_INTCODE"] = 0x40210007;
            row["SIG_STRCODE"] = "ETA_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Wirkungsgrad";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ETA_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210107";
            row["SIG_INTCODE"] = 0x40210107;
            row["SIG_STRCODE"] = "ETA_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Wirkungsgrad";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ETA_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210207";
            row["SIG_INTCODE"] = 0x40210207;
            row["SIG_STRCODE"] = "ETA_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Wirkungsgrad";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ETA_AVG_MIG01_1407_A
            // Signal 0x08. The description contains a non-ASCII character, which is stored as
            // given in the string column.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210008";
            row["SIG_INTCODE"] = 0x40210008;
            row["SIG_STRCODE"] = "ETA_AVG_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Wirkungsgrad Ø";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ETA_AVG_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210108";
            row["SIG_INTCODE"] = 0x40210108;
            row["SIG_STRCODE"] = "ETA_AVG_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Wirkungsgrad Ø";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ETA_AVG_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210208";
            row["SIG_INTCODE"] = 0x40210208;
            row["SIG_STRCODE"] = "ETA_AVG_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Wirkungsgrad Ø";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = true;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELECTRICAL_POWER_MIG01_1407_A
            // Signal 0x09. From here on the 1407 rows use thresholds 0/50 with absolute false.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210009";
            row["SIG_INTCODE"] = 0x40210009;
            row["SIG_STRCODE"] = "ELECTRICAL_POWER_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Elektr. Leistung";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELECTRICAL_POWER_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210109";
            row["SIG_INTCODE"] = 0x40210109;
            row["SIG_STRCODE"] = "ELECTRICAL_POWER_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Elektr. Leistung";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELECTRICAL_POWER_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "40210209";
            row["SIG_INTCODE"] = 0x40210209;
            row["SIG_STRCODE"] = "ELECTRICAL_POWER_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Elektr. Leistung";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FED_POWER_MIG01_1407_A
            // Signal 0x0A, in the same MIG01/MIG15/MIG60 layout.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021000A";
            row["SIG_INTCODE"] = 0x4021000A;
            row["SIG_STRCODE"] = "FED_POWER_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Einspeiseleistung";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FED_POWER_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021010A";
            row["SIG_INTCODE"] = 0x4021010A;
            row["SIG_STRCODE"] = "FED_POWER_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Einspeiseleistung";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert FED_POWER_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021020A";
            row["SIG_INTCODE"] = 0x4021020A;
            row["SIG_STRCODE"] = "FED_POWER_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Einspeiseleistung";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ALLOCATED_POWER_MIG01_1407_A
            // Signal 0x0B, at 0x4021000B, 0x4021010B and 0x4021020B.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021000B";
            row["SIG_INTCODE"] = 0x4021000B;
            row["SIG_STRCODE"] = "ALLOCATED_POWER_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Freigabeleistung";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ALLOCATED_POWER_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021010B";
            row["SIG_INTCODE"] = 0x4021010B;
            row["SIG_STRCODE"] = "ALLOCATED_POWER_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Freigabeleistung";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ALLOCATED_POWER_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021020B";
            row["SIG_INTCODE"] = 0x4021020B;
            row["SIG_STRCODE"] = "ALLOCATED_POWER_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Freigabeleistung";
            row["SIG_UNIT"] = "kWh";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELECTRICAL_POWER_PERCENTAGE_MIG01_1407_A
            // Signal 0x0C, with unit "%".
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021000C";
            row["SIG_INTCODE"] = 0x4021000C;
            row["SIG_STRCODE"] = "ELECTRICAL_POWER_PERCENTAGE_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Proz. Elektr. Leistung";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELECTRICAL_POWER_PERCENTAGE_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021010C";
            row["SIG_INTCODE"] = 0x4021010C;
            row["SIG_STRCODE"] = "ELECTRICAL_POWER_PERCENTAGE_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Proz. Elektr. Leistung";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert ELECTRICAL_POWER_PERCENTAGE_MIG60_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021020C";
            row["SIG_INTCODE"] = 0x4021020C;
            row["SIG_STRCODE"] = "ELECTRICAL_POWER_PERCENTAGE_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Proz. Elektr. Leistung";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHP_PLANT_PERCENTAGE_MIG01_1407_A
            // Signal 0x0D, the highest low byte in the 1407 block.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021000D";
            row["SIG_INTCODE"] = 0x4021000D;
            row["SIG_STRCODE"] = "CHP_PLANT_PERCENTAGE_MIG01_1407_A";
            row["SIG_DESC_DE"] = "Proz. Leistung";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHP_PLANT_PERCENTAGE_MIG15_1407_A
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021010D";
            row["SIG_INTCODE"] = 0x4021010D;
            row["SIG_STRCODE"] = "CHP_PLANT_PERCENTAGE_MIG15_1407_A";
            row["SIG_DESC_DE"] = "Proz. Leistung";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #region insert CHP_PLANT_PERCENTAGE_MIG60_1407_A
            // The last row added, so it receives the highest SIG_ID in the table.
            row = table.NewRow();
            row["SIG_HEXCODE"] = "4021020D";
            row["SIG_INTCODE"] = 0x4021020D;
            row["SIG_STRCODE"] = "CHP_PLANT_PERCENTAGE_MIG60_1407_A";
            row["SIG_DESC_DE"] = "Proz. Leistung";
            row["SIG_UNIT"] = "%";
            row["SIG_COUNTER"] = false;
            row["SIG_ABSOLUTE"] = false;
            row["SIG_INVERTED"] = false;
            row["SIG_DEFAULT_RED"] = 0;
            row["SIG_DEFAULT_GREEN"] = 50;
            row["SIG_VALUETYPE"] = 0;
            table.Rows.Add(row);
            #endregion
            #endregion
            // AcceptChanges is never called, so every row is still in the Added state when
            // returned. Passing the table to a DataAdapter's Update would treat all rows as
            // inserts. Calling AcceptChanges first would mark them Unchanged.
            return table;
        }
    }
}
