/*
 * Supplies static device data and helpers. It holds a fixed table of counter types with their
 * scaling values and default min/max ranges for temperature, pressure and volume inputs. It also
 * masks high flag bits out of signal codes, looks up relay slots per device code, and loads signal
 * property overrides from a file. The counter table is rebuilt on every call, so
 * getCounterPropertiesByTypeId always searches a fresh copy. The serializable
 * HazelnutSignalProperty and HazelnutSignalProperties classes at the end are what
 * doLoadSignalOverwriteFile returns once the file text has passed through
 * HazelnutSignalProperties.Deserialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using pririVan;
using pririVan.Serialization;
using System.Resources;
namespace HazelnutLib2 {
    public static partial class Utils
    {
        /// <summary>
        /// A plain triple of ints with no checks: nothing here keeps curValue between minValue and
        /// maxValue, or minValue below maxValue.
        /// </summary>
        public struct ValueGroup
        {
            public int minValue;
            public int maxValue;
            public int curValue;
        }
        /// <summary>
        /// Builds a new, unshared DataTable on each call and fills it with eleven rows: two with
        /// type id 0 and nine with type ids 5001 to 5009. CNT_ID is filled by auto-increment, so
        /// the rows get ids 0 through 10 in the order they are added.
        /// </summary>
        public static DataTable getCounterIdTable()
        {
            DataTable counterTable = new DataTable("COUNTER_TABLE");

            // CNT_ID is the only column filled automatically; every other column is set by hand in
            // each row below, and CNT_ID is never assigned explicitly.
            DataColumn counterIdColumn = new DataColumn("CNT_ID");
            counterIdColumn.DataType = typeof(int);
            counterIdColumn.AutoIncrement = true;
            counterIdColumn.AutoIncrementStep = 1;
            counterIdColumn.AutoIncrementSeed = 0;

            // A single row variable is reused; each block creates a new row with NewRow, fills it,
            // and adds it before the next block replaces the reference.
            DataRow tempRow = null;

            counterTable.Columns.Add(counterIdColumn);

            counterIdColumn = new DataColumn("CNT_TYPE_ID");
            counterIdColumn.DataType = typeof(int);

            counterTable.Columns.Add(counterIdColumn);

            counterIdColumn = new DataColumn("CNT_CONSTANT");
            counterIdColumn.DataType = typeof(double);

            counterTable.Columns.Add(counterIdColumn);

            counterIdColumn = new DataColumn("CNT_KWPH");
            counterIdColumn.DataType = typeof(double);

            counterTable.Columns.Add(counterIdColumn);

            counterIdColumn = new DataColumn("CNT_UP");
            counterIdColumn.DataType = typeof(double);

            counterTable.Columns.Add(counterIdColumn);

            counterIdColumn = new DataColumn("CNT_US");
            counterIdColumn.DataType = typeof(double);

            counterTable.Columns.Add(counterIdColumn);

            counterIdColumn = new DataColumn("CNT_IP");
            counterIdColumn.DataType = typeof(double);

            counterTable.Columns.Add(counterIdColumn);

            counterIdColumn = new DataColumn("CNT_IS");
            counterIdColumn.DataType = typeof(double);

            counterTable.Columns.Add(counterIdColumn);

            counterIdColumn = new DataColumn("CNT_GROUP");
            counterIdColumn.DataType = typeof(int);

            counterTable.Columns.Add(counterIdColumn);

            // The two type-0 rows are identical except for CNT_GROUP, which is 0 here and 1 in the
            // next row, with CNT_CONSTANT 1 and all other values 0.
            tempRow = counterTable.NewRow();
            tempRow["CNT_TYPE_ID"] = 0;
            tempRow["CNT_KWPH"] = 0;
            tempRow["CNT_UP"] = 0;
            tempRow["CNT_US"] = 0;
            tempRow["CNT_IP"] = 0;
            tempRow["CNT_IS"] = 0;
            tempRow["CNT_CONSTANT"] = 1;
            tempRow["CNT_GROUP"] = 0;
            counterTable.Rows.Add(tempRow);

            tempRow = counterTable.NewRow();
            tempRow["CNT_TYPE_ID"] = 0;
            tempRow["CNT_KWPH"] = 0;
            tempRow["CNT_UP"] = 0;
            tempRow["CNT_US"] = 0;
            tempRow["CNT_IP"] = 0;
            tempRow["CNT_IS"] = 0;
            tempRow["CNT_CONSTANT"] = 1;
            tempRow["CNT_GROUP"] = 1;
            counterTable.Rows.Add(tempRow);

            // In the pairs 5001/5002, 5004/5005, 5006/5007 and 5008/5009, the second row halves
            // CNT_IS (10 to 5) and doubles CNT_CONSTANT (for example 100 to 200). Row 5003 breaks
            // this pattern, with CNT_UP 500, CNT_IP 50, CNT_IS 1 and CNT_CONSTANT 1.
            tempRow = counterTable.NewRow();
            tempRow["CNT_TYPE_ID"] = 5001;
            tempRow["CNT_KWPH"] = 100;
            tempRow["CNT_UP"] = 10000;
            tempRow["CNT_US"] = 100;
            tempRow["CNT_IP"] = 1000;
            tempRow["CNT_IS"] = 10;
            tempRow["CNT_CONSTANT"] = 100;
            tempRow["CNT_GROUP"] = 1;
            counterTable.Rows.Add(tempRow);

            tempRow = counterTable.NewRow();
            tempRow["CNT_TYPE_ID"] = 5002;
            tempRow["CNT_KWPH"] = 100;
            tempRow["CNT_UP"] = 10000;
            tempRow["CNT_US"] = 100;
            tempRow["CNT_IP"] = 1000;
            tempRow["CNT_IS"] = 5;
            tempRow["CNT_CONSTANT"] = 200;
            tempRow["CNT_GROUP"] = 1;
            counterTable.Rows.Add(tempRow);

            tempRow = counterTable.NewRow();
            tempRow["CNT_TYPE_ID"] = 5003;
            tempRow["CNT_KWPH"] = 250;
            tempRow["CNT_UP"] = 500;
            tempRow["CNT_US"] = 100;
            tempRow["CNT_IP"] = 50;
            tempRow["CNT_IS"] = 1;
            tempRow["CNT_CONSTANT"] = 1;
            tempRow["CNT_GROUP"] = 1;
            counterTable.Rows.Add(tempRow);

            tempRow = counterTable.NewRow();
            tempRow["CNT_TYPE_ID"] = 5004;
            tempRow["CNT_KWPH"] = 250;
            tempRow["CNT_UP"] = 10000;
            tempRow["CNT_US"] = 100;
            tempRow["CNT_IP"] = 1000;
            tempRow["CNT_IS"] = 10;
            tempRow["CNT_CONSTANT"] = 40;
            tempRow["CNT_GROUP"] = 1;
            counterTable.Rows.Add(tempRow);

            tempRow = counterTable.NewRow();
            tempRow["CNT_TYPE_ID"] = 5005;
            tempRow["CNT_KWPH"] = 250;
            tempRow["CNT_UP"] = 10000;
            tempRow["CNT_US"] = 100;
            tempRow["CNT_IP"] = 1000;
            tempRow["CNT_IS"] = 5;
            tempRow["CNT_CONSTANT"] = 80;
            tempRow["CNT_GROUP"] = 1;
            counterTable.Rows.Add(tempRow);

            tempRow = counterTable.NewRow();
            tempRow["CNT_TYPE_ID"] = 5006;
            tempRow["CNT_KWPH"] = 500;
            tempRow["CNT_UP"] = 10000;
            tempRow["CNT_US"] = 100;
            tempRow["CNT_IP"] = 1000;
            tempRow["CNT_IS"] = 10;
            tempRow["CNT_CONSTANT"] = 20;
            tempRow["CNT_GROUP"] = 1;
            counterTable.Rows.Add(tempRow);

            tempRow = counterTable.NewRow();
            tempRow["CNT_TYPE_ID"] = 5007;
            tempRow["CNT_KWPH"] = 500;
            tempRow["CNT_UP"] = 10000;
            tempRow["CNT_US"] = 100;
            tempRow["CNT_IP"] = 1000;
            tempRow["CNT_IS"] = 5;
            tempRow["CNT_CONSTANT"] = 40;
            tempRow["CNT_GROUP"] = 1;
            counterTable.Rows.Add(tempRow);

            tempRow = counterTable.NewRow();
            tempRow["CNT_TYPE_ID"] = 5008;
            tempRow["CNT_KWPH"] = 1000;
            tempRow["CNT_UP"] = 10000;
            tempRow["CNT_US"] = 100;
            tempRow["CNT_IP"] = 1000;
            tempRow["CNT_IS"] = 10;
            tempRow["CNT_CONSTANT"] = 10;
            tempRow["CNT_GROUP"] = 1;
            counterTable.Rows.Add(tempRow);

            tempRow = counterTable.NewRow();
            tempRow["CNT_TYPE_ID"] = 5009;
            tempRow["CNT_KWPH"] = 1000;
            tempRow["CNT_UP"] = 10000;
            tempRow["CNT_US"] = 100;
            tempRow["CNT_IP"] = 1000;
            tempRow["CNT_IS"] = 5;
            tempRow["CNT_CONSTANT"] = 20;
            tempRow["CNT_GROUP"] = 1;
            counterTable.Rows.Add(tempRow);

            return counterTable;
        }

        /// <summary>
        /// Rebuilds the counter table and filters it with a DataTable expression on CNT_TYPE_ID,
        /// returning the first match or null. For example, 5003 matches the row with CNT_ID 4. Type
        /// id 0 matches two rows, and the group-0 row comes first in addition order. The returned
        /// row belongs to a table no one else holds, so edits to it are not seen by later calls.
        /// </summary>
        public static DataRow getCounterPropertiesByTypeId(int typeId)
        {
            DataTable ct = getCounterIdTable();
            DataRow[] searchResult = ct.Select("CNT_TYPE_ID=" + typeId);
            if (searchResult == null || searchResult.Length == 0)
            {
                return null;
            }
            return searchResult[0];
        }
        #region TemperatureDefault
        private static string LANGUAGE = "German";
        /// <summary>
        /// Each default property builds and returns a new ValueGroup struct on every read. A caller
        /// changing its copy therefore cannot alter what other callers get, and curValue always
        /// starts at 0.
        /// </summary>
        public static ValueGroup TemperatureDefault
        {
            get
            {
                ValueGroup vg;
                vg.minValue = -100;
                vg.maxValue = 2000;
                vg.curValue = 0;
                return vg;
            }
        }
        #endregion TemperatureDefault

        #region PressureDefault
        /// <summary>
        /// The range runs from -1013 up to 30000, so negative readings down to -1013 fall inside
        /// it.
        /// </summary>
        public static ValueGroup PressureDefault
        {
            get
            {
                ValueGroup vg;
                vg.minValue = -1013;
                vg.maxValue = 30000;
                vg.curValue = 0;
                return vg;
            }
        }
        #endregion PressureDefault

        #region CubicDefaultNew
        /// <summary>
        /// Differs from CubicDefault only in the upper bound, 40000 instead of 30000; both start at
        /// 0.
        /// </summary>
        public static ValueGroup CubicDefaultNew
        {
            get
            {
                ValueGroup vg;
                vg.minValue = 0;
                vg.maxValue = 40000;
                vg.curValue = 0;
                return vg;
            }
        }
        #endregion CubicDefaultNew

        #region CubicDefault
        public static ValueGroup CubicDefault
        {
            get
            {
                ValueGroup vg;
                vg.minValue = 0;
                vg.maxValue = 30000;
                vg.curValue = 0;
                return vg;
            }
        }
        #endregion CubicDefault

        private static bool _writeUnknownSignalsToDatabase = false;

        private static DataTable _signalPoolTable = null;
        /// <summary>
        /// Starts as an empty property set whose Signals array has zero length, not null.
        /// </summary>
        private static HazelnutSignalProperties _signalOverwrites = new HazelnutSignalProperties();
        /// <summary>
        /// Clears seven of the top eight bits of a 32-bit code and keeps the second-highest bit and
        /// the lower 24 bits, which is the same as signalCode &amp; 0x40FFFFFF on a little-endian
        /// machine. For example, 0xFF010005 becomes 0x40010005. Because the sign bit is cleared,
        /// the result is never negative.
        /// </summary>
        public static int getFilteredSignalCode(int signalCode) {
            // GetBytes and ToInt32 use the same machine byte order, and BitArray numbers bits from
            // the lowest bit of byte 0. Index Length-1 is therefore bit 31 of the int on
            // little-endian hardware.
            byte[] signalCodeBytes = BitConverter.GetBytes(signalCode);
            BitArray signalCodeBits = new BitArray(signalCodeBytes);
            signalCodeBits[signalCodeBits.Length - 1] = false;
            signalCodeBits[signalCodeBits.Length - 3] = false;
            signalCodeBits[signalCodeBits.Length - 4] = false;
            signalCodeBits[signalCodeBits.Length - 5] = false;
            signalCodeBits[signalCodeBits.Length - 6] = false;
            signalCodeBits[signalCodeBits.Length - 7] = false;
            signalCodeBits[signalCodeBits.Length - 8] = false;
            // CopyTo writes the masked bits back into the same 4-byte array, which is then read as
            // an int again.
            signalCodeBits.CopyTo(signalCodeBytes, 0);
            return BitConverter.ToInt32(signalCodeBytes, 0);
        }
        /// <summary>
        /// Builds a table whose keys are "RELAYn_A", each mapping to n, for as many relays as the
        /// device has, then looks up the requested relay. The result is therefore relay itself when
        /// 1 &lt;= relay &lt;= count, and -1 otherwise. An unrecognised deviceCode leaves the table
        /// empty, so every relay gives -1. optBits is read only for device 1408.
        /// </summary>
        public static int getRelaySlot(int relay, int deviceCode, int equipmentCode, HazelnutEquipmentOptionBits optBits) {
            Hashtable loadSwitchSlots = new Hashtable();

            // rsc is the next slot number to add. Each Add uses the current value and then
            // increments it, so keys never repeat and Hashtable.Add cannot throw on a duplicate.
            int rsc = 1;
            if (deviceCode == 6000)
            { //HE90
                rsc = 1;
                // Slots come from bits 10 to 15 of equipmentCode. Bit 11 counts only when bit 10
                // is set, bit 12 only when bit 11 is set, and bit 15 only when bit 14 is set.
                // Example: 0x4C00 sets bits 10, 11 and 14, giving 2+2+2 = 6 slots, so relay 6
                // returns 6 and relay 7 returns -1. With every bit set the count reaches 14.
                BitArray ec = new BitArray(BitConverter.GetBytes(equipmentCode));
                if (ec[10])
                { // LayerPrinter
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                    if (ec[11])
                    {// LayerPrinter
                        loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                        loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                        if (ec[12])
                        {//LayerPrinter
                            loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                            loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                            loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                            loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                        }
                    }
                }
                if (ec[13])
                {// Airwasher
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                }
                if (ec[14])
                {// Rotary Cutting Device
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                    if (ec[15])
                    {// Rotary Cutting Device 2 heating coils
                        loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                        loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                    }
                }
            }
            else if (deviceCode == 3010)
            {
                rsc = 1;
                // Fixed counts per device: 3010 has 6 relays, 3030, 1201, 1403 and 50 have 4, 1406
                // has 5, and 1404 has 2.
                for (int r = 1; r <= 6; r++)
                {
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                }
            }
            else if (deviceCode == 3030)
            {
                rsc = 1;
                for (int r = 1; r <= 4; r++)
                {
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                }
            }
            else if (deviceCode == 1201)
            {
                rsc = 1;
                for (int r = 1; r <= 4; r++)
                {
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                }
            }
            else if (deviceCode == 1403)
            {
                rsc = 1;
                for (int r = 1; r <= 4; r++)
                {
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                }
            }
            else if (deviceCode == 1404)
            {
                rsc = 1;
                for (int r = 1; r <= 2; r++)
                {
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                }
            }
            else if (deviceCode == 1406)
            {
                rsc = 1;
                for (int r = 1; r <= 5; r++)
                {
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                }
            }
            else if (deviceCode == 1408)
            {
                rsc = 1;
                for (int r = 1; r <= 2; r++)
                {
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                }
                // Device 1408 has 2 relays, or 3 when the AdvancedPowerManagement option bit is
                // set.
                if (optBits.AdvancedPowerManagement)
                {
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                }
            }
            else if (deviceCode == 50)
            {
                rsc = 1;
                for (int r = 1; r <= 4; r++)
                {
                    loadSwitchSlots.Add("RELAY" + rsc + "_A", rsc); rsc += 1;
                }
            }
            if (loadSwitchSlots.ContainsKey("RELAY" + relay + "_A"))
            {
                return (int)loadSwitchSlots["RELAY" + relay + "_A"];
            }
            return -1;
        }
        /// <summary>
        /// Returns null when the file does not exist, has zero length, or when reading or
        /// Deserialize throws; the catch swallows every exception type. The whole file is read into
        /// one string before parsing, so the parser never sees a partial stream.
        /// </summary>
        public static HazelnutSignalProperties doLoadSignalOverwriteFile(string location) {
            if (File.Exists(location)) {
                try {
                    FileInfo fi = new FileInfo(location);
                    if (fi.Length > 0) {
                        FileStream fileStream = File.OpenRead(location);
                        // StreamReader with no encoding argument reads as UTF-8 unless a byte
                        // order mark in the file says otherwise.
                        StreamReader reader = new StreamReader(fileStream);
                        String content = reader.ReadToEnd();
                        reader.Close();
                        reader.Dispose();
                        fileStream.Close();
                        fileStream.Dispose();

                        // Parsing is left to Deserialize inherited from SerializationBase;
                        // whatever it returns, null included, is passed straight to the caller.
                        HazelnutSignalProperties props = HazelnutSignalProperties.Deserialize(content);
                        return props;
                    }
                }
                catch (Exception) {
                    return null;
                }
            }
            return null;
        }
        public static HazelnutFieldBusEntries getPredefinedFieldbusEntriesTable(int deviceCode, int equipmentCode, HazelnutEquipmentOptionBits optBits) {
            try
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
    /// <summary>
    /// One signal's metadata: code, textual id, multiplier and description. Each public property
    /// carries XmlElement, so XmlSerializer writes it as a child element. XmlSerializer also needs
    /// the public parameterless constructor further down.
    /// </summary>
    [Serializable]
    public class HazelnutSignalProperty : SerializationBase<HazelnutSignalProperty> {
        private int _signalCode;
        
        [XmlElement]
        public int SignalCode {
            get {
                return _signalCode;
            }
            set {
                _signalCode = value;
            }
        }
        private string _signalId;
        
        [XmlElement]
        public string SignalId {
            get {
                return _signalId;
            }
            set {
                _signalId = value;
            }
        }
        private double _multiplier;
        
        [XmlElement]
        public double Multiplier {
            get {
                return _multiplier;
            }
            set {
                _multiplier = value;
            }
        }

        private string _description;
        [XmlElement]
        public string Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }

        /// <summary>
        /// The parameter order (description first) differs from the field order; the values are
        /// assigned as given, with no validation.
        /// </summary>
        public HazelnutSignalProperty(String description, int signalCode, String signalId, double multiplier) {
            _signalCode = signalCode;
            _description = description;
            _signalId = signalId;
            _multiplier = multiplier;
        }
        /// <summary>
        /// Defaults mark an unset signal: code 0, id "UNDEFINED", and multiplier 1, so scaling by
        /// the default leaves a value unchanged.
        /// </summary>
        public HazelnutSignalProperty() {
            _signalCode = 0;
            _signalId = "UNDEFINED";
            _multiplier = 1;
            _description = "Undefined Signal";
        }
    }
    /// <summary>
    /// A container for a list of signal properties. Because the array property has XmlElement,
    /// XmlSerializer writes each entry as a repeated "Signals" element with no wrapping element.
    /// </summary>
    [Serializable]
    public class HazelnutSignalProperties : SerializationBase<HazelnutSignalProperties> {
        private HazelnutSignalProperty[] _signals;        
        [XmlElement]
        public HazelnutSignalProperty[] Signals {
            get {
                return _signals;
            }
            set {
                _signals = value;
            }
        }
        /// <summary>
        /// Keeps the caller's array reference as is, so later changes to that array show through
        /// Signals.
        /// </summary>
        public HazelnutSignalProperties(HazelnutSignalProperty[] signals) {
            _signals = signals;
        }
        /// <summary>
        /// A zero-length array rather than null, so code iterating Signals on a newly constructed
        /// instance needs no null check.
        /// </summary>
        public HazelnutSignalProperties() {
            _signals = new HazelnutSignalProperty[0];
        }
    }
}
