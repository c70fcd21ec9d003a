/*
 * Holds a device's saved settings and its keyed runtime objects in a form that XML serialization
 * can write and read back. Each keyed map for channels, parameters, pulse inputs, limiters,
 * multiplexers and display agents is flattened into two parallel arrays, one of values and one of
 * string keys, because XmlSerializer cannot serialize a Hashtable. The constructors build these
 * arrays from Hashtables, taking either one table per category or one mixed table sorted by
 * runtime type. After a load, getAgentData and getDisplayAgentData rebuild Hashtables from the
 * arrays. A value and its key share an index, so code that sets the arrays through the properties
 * must keep their lengths and order matched.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Security.Cryptography;

using pririVan.Serialization;

namespace HazelnutLib2
{
    /// <summary>
    /// XmlSerializer writes only the public properties, so the private fields below reach the XML
    /// form only through their getters and setters.
    /// </summary>
    [Serializable]
    public class HazelnutFileSaveDataPlus : SerializationBase<HazelnutFileSaveDataPlus>
    {
        #region Properties

        [XmlElement]
        public string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        [XmlElement]
        public string SoftwareVersion
        {
            get { return _swVersion; }
            set { _swVersion = value; }
        }

        [XmlElement]
        public int DeviceCode
        {
            get { return _devCode; }
            set { _devCode = value; }
        }

        [XmlElement]
        public int EquipmentCode
        {
            get { return _eqpCode; }
            set { _eqpCode = value; }
        }

        [XmlElement]
        public bool AutoRetrieveDataLog
        {
            get { return _autoRetrieveDLOG; }
            set { _autoRetrieveDLOG = value; }
        }

        [XmlElement]
        public DateTime LastTransferredDataLogDate
        {
            get { return _autoRetrieveDLOGLastDate; }
            set { _autoRetrieveDLOGLastDate = value; }
        }

        [XmlElement]
        public bool AutoRetrieveDataLog2
        {
            get { return _autoRetrieveDLOG2; }
            set { _autoRetrieveDLOG2 = value; }
        }

        [XmlElement]
        public DateTime LastTransferredDataLog2Date
        {
            get { return _autoRetrieveDLOG2LastDate; }
            set { _autoRetrieveDLOG2LastDate = value; }
        }

        [XmlElement]
        public bool AutoRetrieveEventLog
        {
            get { return _autoRetrieveELOG; }
            set { _autoRetrieveELOG = value; }
        }

        [XmlElement]
        public bool AutoSynchronizeClock
        {
            get { return _autoSyncClock; }
            set { _autoSyncClock = value; }
        }

        [XmlElement]
        public bool AutoSynchronizeTimeZone
        {
            get { return _autoSyncTimeZone; }
            set { _autoSyncTimeZone = value; }
        }

        [XmlElement]
        public bool DatabaseMonitoring
        {
            get { return _monitorDB; }
            set { _monitorDB = value; }
        }


        [XmlElement]
        public DataLoggerFileSaveData DataLogger
        {
            get { return _dataLogger; }
            set { _dataLogger = value; }
        }

        [XmlElement]
        public ConfigScreenFileSaveData ConfigScreen
        {
            get { return _confScr; }
            set { _confScr = value; }
        }

        /// <summary>
        /// Paired by index with ChannelIDs. The same index pairing holds for PulseChannelData and
        /// PulseIDs, ParamData and ParameterIDs, LimitatorData and LimitatorIDs, MultiplexerData
        /// and MultiplexerIDs, and DisplayAgentValues and AgentIDs.
        /// </summary>
        [XmlElement]
        public HazelnutChannelData[] ChannelData
        {
            get { return _channelData; }
            set { _channelData = value; }
        }
        [XmlElement]
        public string[] ChannelIDs
        {
            get { return _channelIds; }
            set { _channelIds = value; }
        }

        /// <summary>
        /// Filled by the mixed-table constructor from the DATA_LOGGER_ENTRIES_A agent value, or
        /// through this setter. Otherwise it stays null, and no method here replaces null with an
        /// empty array; the same holds for DataLogger2Values and FieldBusEntries.
        /// </summary>
        [XmlElement]
        public HazelnutDataLoggerEntry[] DataLoggerValues
        {
            get { return _loggerValues; }
            set { _loggerValues = value; }
        }

        [XmlElement]
        public HazelnutDataLoggerEntry[] DataLogger2Values
        {
            get { return _logger2Values; }
            set { _logger2Values = value; }
        }

        [XmlElement]
        public HazelnutFieldBusEntry[] FieldBusEntries
        {
            get { return _fieldBusEntries; }
            set { _fieldBusEntries = value; }
        }

        [XmlElement]
        public HazelnutPulseInputChannelData[] PulseChannelData
        {
            get { return _pulseData; }
            set { _pulseData = value; }
        }

        [XmlElement]
        public string[] PulseIDs
        {
            get { return _pulseIds; }
            set { _pulseIds = value; }
        }

        /// <summary>
        /// No constructor fills this from its arguments, and getAgentData leaves it out, so it
        /// holds data only when set through this property.
        /// </summary>
        [XmlElement]
        public HazelnutCharLineData[] PulseCharLineData
        {
            get { return _pulseCharLines; }
            set { _pulseCharLines = value; }
        }

        [XmlElement]
        public HazelnutParameterData[] ParamData
        {
            get { return _paramData; }
            set { _paramData = value; }
        }
        [XmlElement]
        public string[] ParameterIDs
        {
            get { return _paramIds; }
            set { _paramIds = value; }
        }
        [XmlElement]
        public HazelnutLimitatorData[] LimitatorData
        {
            get { return _lmtsData; }
            set { _lmtsData = value; }
        }

        [XmlElement]
        public string[] LimitatorIDs
        {
            get { return _lmtsIds; }
            set { _lmtsIds = value; }
        }
        [XmlElement]
        public HazelnutMultiplexerData[] MultiplexerData
        {
            get { return _lmuxData; }
            set { _lmuxData = value; }
        }

        [XmlElement]
        public string[] MultiplexerIDs
        {
            get { return _lmuxIds; }
            set { _lmuxIds = value; }
        }

        [XmlElement]
        public HazelnutDisplayAgentValue[] DisplayAgentValues
        {
            get { return _agentValues; }
            set { _agentValues = value; }
        }
        [XmlElement]
        public string[] AgentIDs
        {
            get { return _agentIds; }
            set { _agentIds = value; }
        }

        /// <summary>
        /// Maps codes to the enum: 0 to USB, 10 to ETHERNET, 20 to BLUETOOTH, and every other
        /// value, such as 15 or -1, to VIRTUAL. The getter returns the enum member's own number, so
        /// reading gives back the code that was written only if the enum members carry those same
        /// numbers.
        /// </summary>
        [XmlElement]
        public int ConnectionType
        {
            get { return (int)_conType; }
            set
            {
                if (value == 0)
                    _conType = HAZELNUT_CONNECTION_TYPES.USB;
                else if (value == 10)
                    _conType = HAZELNUT_CONNECTION_TYPES.ETHERNET;
                else if (value == 20)
                    _conType = HAZELNUT_CONNECTION_TYPES.BLUETOOTH;
                else
                    _conType = HAZELNUT_CONNECTION_TYPES.VIRTUAL;
            }
        }
        [XmlElement]
        public object[] ConnectionArgs
        {
            get { return _conArgs; }
            set { _conArgs = value; }
        }

        [XmlElement]
        public HazelnutEquipmentOptionBits OptionBits
        {
            get { return _optBits; }
            set { _optBits = value; }
        }

        #endregion


        #region Properties (Backend)

        private string _swVersion;
        private int _devCode;
        private int _eqpCode;
        private string _serial;
        private bool _autoRetrieveDLOG;
        private DateTime _autoRetrieveDLOGLastDate;
        /// <summary>
        /// No constructor sets this flag or _autoRetrieveDLOG2LastDate, so they stay false and
        /// DateTime.MinValue until assigned.
        /// </summary>
        private bool _autoRetrieveDLOG2;
        private DateTime _autoRetrieveDLOG2LastDate;
        private bool _autoRetrieveELOG;
        private bool _autoSyncClock;
        private bool _autoSyncTimeZone;
        private bool _monitorDB;
        /// <summary>
        /// Kept as the enum internally; ConnectionType converts it to and from an int.
        /// </summary>
        private HAZELNUT_CONNECTION_TYPES _conType;
        private object[] _conArgs;
        private HazelnutEquipmentOptionBits _optBits;
        private HazelnutChannelData[] _channelData;
        private string[] _channelIds;
        private HazelnutPulseInputChannelData[] _pulseData;
        private string[] _pulseIds;
        private HazelnutCharLineData[] _pulseCharLines;
        private HazelnutParameterData[] _paramData;
        private string[] _paramIds;
        private HazelnutLimitatorData[] _lmtsData;
        private string[] _lmtsIds;
        private HazelnutMultiplexerData[] _lmuxData;
        private string[] _lmuxIds;
        private HazelnutDisplayAgentValue[] _agentValues;
        private string[] _agentIds;
        private HazelnutDataLoggerEntry[] _loggerValues;
        private HazelnutDataLoggerEntry[] _logger2Values;
        private HazelnutFieldBusEntry[] _fieldBusEntries;
        private ConfigScreenFileSaveData _confScr;
        private DataLoggerFileSaveData _dataLogger;

        #endregion


        #region Methods

        /// <summary>
        /// Get values for the agent values
        /// </summary>
        public Hashtable getAgentData()
        {

            // Null arrays, for example after a setter was given null, are replaced with empty ones
            // and stored back in the fields. The loops below and any later callers then see
            // non-null arrays.
            if (_channelData == null)
                _channelData = new HazelnutChannelData[0];
            if(_channelIds == null)
                _channelIds = new string[0];
            if (_paramData == null)
                _paramData = new HazelnutParameterData[0];
            if(_paramIds == null)
                _paramIds = new string[0];
            if(_pulseData == null)
                _pulseData = new HazelnutPulseInputChannelData[0];
            if(_pulseIds == null)
                _pulseIds = new string[0];
            if (_pulseCharLines == null)
                _pulseCharLines = new HazelnutCharLineData[0];
            if(_lmtsData == null)
                _lmtsData = new HazelnutLimitatorData[0];
            if(_lmtsIds == null)
                _lmtsIds = new string[0];
            if(_lmuxData == null)
                _lmuxData = new HazelnutMultiplexerData[0];
            if(_lmuxIds == null)
                _lmuxIds = new string[0];

            // All categories share one table. A key used in two categories, or twice in one, makes
            // Add throw ArgumentException, and a null key throws ArgumentNullException.
            Hashtable retHash = new Hashtable();
            // Pulse characteristic lines are normalised above but never added to the returned
            // table, so only channels, parameters, pulse inputs, limiters and multiplexers come
            // back.
            for(int ind = 0; ind < _channelData.Length; ind++)
            {
                // Each key is read at the same index as its value. An ID array shorter than its
                // data array throws IndexOutOfRangeException, while extra IDs are ignored.
                retHash.Add(_channelIds[ind], _channelData[ind]);
            }
            for (int ind = 0; ind < _paramData.Length; ind++)
            {
                retHash.Add(_paramIds[ind], _paramData[ind]);
            }
            for (int ind = 0; ind < _pulseData.Length; ind++)
            {
                retHash.Add(_pulseIds[ind], _pulseData[ind]);
            }
            for (int ind = 0; ind < _lmtsData.Length; ind++)
            {
                retHash.Add(_lmtsIds[ind], _lmtsData[ind]);
            }
            for (int ind = 0; ind < _lmuxData.Length; ind++)
            {
                retHash.Add(_lmuxIds[ind], _lmuxData[ind]);
            }
            
            return retHash;
        }

        /// <summary>
        /// Pairs AgentIDs with DisplayAgentValues by index in a new table. Returns null only when
        /// the ID array is null, and an empty table when it is empty. Unlike getAgentData it does
        /// not replace null arrays, and a duplicate key makes Add throw.
        /// </summary>
        public Hashtable getDisplayAgentData()
        {
            if (_agentIds != null)
            {
                Hashtable retHash = new Hashtable();
                for (int ind = 0; ind < _agentIds.Length; ind++)
                {
                    retHash.Add(_agentIds[ind], _agentValues[ind]);
                }
                return retHash;
            }
            return null;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Every keyed array starts empty rather than null, so both table-building methods return
        /// empty tables on a fresh instance. The logger arrays, field bus entries, connection
        /// settings and option bits keep their field defaults.
        /// </summary>
        public HazelnutFileSaveDataPlus()
        {
            _channelData = new HazelnutChannelData[0];
            _channelIds = new string[0];
            _paramData = new HazelnutParameterData[0];
            _paramIds = new string[0];
            _pulseData = new HazelnutPulseInputChannelData[0];
            _pulseIds = new string[0];
            _pulseCharLines = new HazelnutCharLineData[0];
            _lmtsIds = new string[0];
            _lmtsData = new HazelnutLimitatorData[0];
            _lmuxIds = new string[0];
            _lmuxData = new HazelnutMultiplexerData[0];
            _agentValues = new HazelnutDisplayAgentValue[0];
            _agentIds = new string[0];

            // Stays UNKNOWN until a caller or a loaded file sets SoftwareVersion.
            _swVersion = "UNKNOWN";
            _confScr = null;
            _dataLogger = null;
            _autoRetrieveDLOG = false;
            // Gives the first logger's last-transfer mark a fixed early value instead of
            // DateTime.MinValue.
            _autoRetrieveDLOGLastDate = new DateTime(2000, 1, 1);
            _autoRetrieveELOG = false;
        }

        /// <summary>
        /// Each argument must be a non-null Hashtable with string keys. All of its values must have
        /// the category's exact element type, otherwise ToArray throws InvalidCastException. Keys
        /// and values are copied in separate passes, which works because a Hashtable lists Keys and
        /// Values in the same order.
        /// </summary>
        public HazelnutFileSaveDataPlus(Hashtable channelData, Hashtable parameterData, Hashtable pulseChannelData,
            Hashtable limitatorData, Hashtable multiplexerData, Hashtable agentValues, ConfigScreenFileSaveData confScr)
        {
            _channelData = new HazelnutChannelData[0];
            _channelIds = new string[0];
            _paramData = new HazelnutParameterData[0];
            _paramIds = new string[0];
            _pulseData = new HazelnutPulseInputChannelData[0];
            _pulseIds = new string[0];
            _pulseCharLines = new HazelnutCharLineData[0];
            _lmtsIds = new string[0];
            _lmtsData = new HazelnutLimitatorData[0];
            _lmuxIds = new string[0];
            _lmuxData = new HazelnutMultiplexerData[0];
            _agentValues = new HazelnutDisplayAgentValue[0];
            _agentIds = new string[0];

            _confScr = confScr;
            _swVersion = "UNKNOWN";

            // The ArrayList bridges between the untyped collections a Hashtable exposes and the
            // typed arrays, since ToArray(Type) builds an array of the requested element type.
            ArrayList inData = new ArrayList();

            inData.AddRange(channelData.Values);
            // For a table holding keys "A" and "B", _channelData and _channelIds each get two
            // elements. Both follow the Hashtable's own order, which need not be insertion order.
            _channelData = (HazelnutChannelData[])inData.ToArray(typeof(HazelnutChannelData));
            inData = new ArrayList();
            inData.AddRange(channelData.Keys);
            _channelIds = (string[])inData.ToArray(typeof(string));

            inData = new ArrayList();
            inData.AddRange(parameterData.Values);
            _paramData = (HazelnutParameterData[])inData.ToArray(typeof(HazelnutParameterData));
            inData = new ArrayList();
            inData.AddRange(parameterData.Keys);
            _paramIds = (string[])inData.ToArray(typeof(string));

            inData = new ArrayList();
            inData.AddRange(pulseChannelData.Values);
            _pulseData = (HazelnutPulseInputChannelData[])inData.ToArray(typeof(HazelnutPulseInputChannelData));
            inData = new ArrayList();
            inData.AddRange(pulseChannelData.Keys);
            _pulseIds = (string[])inData.ToArray(typeof(string));

            inData = new ArrayList();
            inData.AddRange(limitatorData.Values);
            _lmtsData = (HazelnutLimitatorData[])inData.ToArray(typeof(HazelnutLimitatorData));
            inData = new ArrayList();
            inData.AddRange(limitatorData.Keys);
            _lmtsIds = (string[])inData.ToArray(typeof(string));

            inData = new ArrayList();
            inData.AddRange(multiplexerData.Values);
            _lmuxData = (HazelnutMultiplexerData[])inData.ToArray(typeof(HazelnutMultiplexerData));
            inData = new ArrayList();
            inData.AddRange(multiplexerData.Keys);
            _lmuxIds = (string[])inData.ToArray(typeof(string));

            inData = new ArrayList();
            // Unlike the mixed-table constructor, this one takes no special agent keys out. Any
            // logger or field bus entries in agentValues stay inside _agentValues.
            inData.AddRange(agentValues.Values);
            _agentValues = (HazelnutDisplayAgentValue[])inData.ToArray(typeof(HazelnutDisplayAgentValue));
            inData = new ArrayList();
            inData.AddRange(agentValues.Keys);
            _agentIds = (string[])inData.ToArray(typeof(string));

            // The second logger flag, its date, the connection settings and the option bits are
            // not set here and keep their field defaults.
            _autoRetrieveDLOG = false;
            _autoRetrieveDLOGLastDate = new DateTime(2000, 1, 1);
            _autoRetrieveELOG = false;
        }

        /// <summary>
        /// Sorts one mixed table into the category arrays by each value's exact runtime type, then
        /// moves three special agent values into their own arrays. A value of a derived type, or of
        /// a type not tested below, is dropped without error. Keys must be strings, or the cast in
        /// the foreach throws InvalidCastException.
        /// </summary>
        public HazelnutFileSaveDataPlus(Hashtable SaveData, Hashtable agentValues, ConfigScreenFileSaveData confScr)
        {
            _channelData = new HazelnutChannelData[0];
            _channelIds = new string[0];
            _paramData = new HazelnutParameterData[0];
            _paramIds = new string[0];
            _pulseData = new HazelnutPulseInputChannelData[0];
            _pulseIds = new string[0];
            _pulseCharLines = new HazelnutCharLineData[0];
            _lmtsIds = new string[0];
            _lmtsData = new HazelnutLimitatorData[0];
            _lmuxIds = new string[0];
            _lmuxData = new HazelnutMultiplexerData[0];
            _swVersion = "UNKNOWN";

            // Each value list has a matching ID list filled in the same branch. This keeps every
            // value and its key at the same index when the lists become arrays.
            ArrayList cD = new ArrayList();
            ArrayList cDID = new ArrayList();

            ArrayList pD = new ArrayList();
            ArrayList pDID = new ArrayList();

            ArrayList psD = new ArrayList();
            ArrayList psDID = new ArrayList();

            ArrayList lD = new ArrayList();
            ArrayList lDID = new ArrayList();

            ArrayList mD = new ArrayList();
            ArrayList mDID = new ArrayList();

            foreach (string key in SaveData.Keys)
            {
                // GetType() on a null value throws NullReferenceException, so SaveData is expected
                // to hold no null values.
                if (SaveData[key].GetType() == typeof(HazelnutChannelData))
                {
                    cD.Add(SaveData[key]);
                    cDID.Add(key);
                }
                else if (SaveData[key].GetType() == typeof(HazelnutParameterData))
                {
                    /* Special Code here to erase unnecessary data for ArrayList and DataTable parameters */
                    if (((HazelnutParameterData)SaveData[key]).CurrentValue.GetType() == typeof(ArrayList))
                    {
                        // ArrayList and DataTable values are not kept in the saved file. The
                        // parameter is cloned and the clone's CurrentValue is set to an empty
                        // string, so the instance stored in SaveData is not the one changed.
                        // CurrentValue must be non-null here, since GetType is called on it.
                        HazelnutParameterData tempPar = ((HazelnutParameterData)SaveData[key]).Clone();
                        tempPar.CurrentValue = "";
                        pD.Add(tempPar);
                    }
                    else if (((HazelnutParameterData)SaveData[key]).CurrentValue.GetType() == typeof(System.Data.DataTable))
                    {
                        HazelnutParameterData tempPar = ((HazelnutParameterData)SaveData[key]).Clone();
                        tempPar.CurrentValue = "";
                        pD.Add(tempPar);
                    }
                    else pD.Add(SaveData[key]);

                    // The key is added for every parameter, blanked or not, so pDID stays aligned
                    // with pD.
                    pDID.Add(key);
                }
                else if (SaveData[key].GetType() == typeof(HazelnutPulseInputChannelData))
                {
                    psD.Add(SaveData[key]);
                    psDID.Add(key);
                }
                else if (SaveData[key].GetType() == typeof(HazelnutLimitatorData))
                {
                    lD.Add(SaveData[key]);
                    lDID.Add(key);
                }
                else if (SaveData[key].GetType() == typeof(HazelnutMultiplexerData))
                {
                    mD.Add(SaveData[key]);
                    mDID.Add(key);
                }
                else if (SaveData[key].GetType() == typeof(HazelnutDataLoggerEntries))
                {
                    // do nothing here
                }
            }

            // Every element was added after an exact type check, so these typed ToArray calls
            // match. HazelnutDataLoggerEntries values found in SaveData were skipped, because
            // logger data is taken only from agentValues below.
            _channelData = (HazelnutChannelData[])cD.ToArray(typeof(HazelnutChannelData));
            _channelIds = (string[])cDID.ToArray(typeof(string));
            _paramData = (HazelnutParameterData[])pD.ToArray(typeof(HazelnutParameterData));
            _paramIds = (string[])pDID.ToArray(typeof(string));
            _pulseData = (HazelnutPulseInputChannelData[])psD.ToArray(typeof(HazelnutPulseInputChannelData));
            _pulseIds = (string[])psDID.ToArray(typeof(string));
            _lmtsData = (HazelnutLimitatorData[])lD.ToArray(typeof(HazelnutLimitatorData));
            _lmtsIds = (string[])lDID.ToArray(typeof(string));
            _lmuxData = (HazelnutMultiplexerData[])mD.ToArray(typeof(HazelnutMultiplexerData));
            _lmuxIds = (string[])mDID.ToArray(typeof(string));
            // Logger and field bus entries arrive wrapped as a display agent's LastValue. They are
            // unpacked into their own arrays, and the key is removed so they are not stored a
            // second time among the plain agent values. The removal changes the caller's table. A
            // LastValue of another type throws InvalidCastException. A null LastValue leaves the
            // array unset, though the key is still removed.
            if (agentValues.ContainsKey("DATA_LOGGER_ENTRIES_A"))
            {
                HazelnutDataLoggerEntries tempHazelnutEntries = (HazelnutDataLoggerEntries)((HazelnutDisplayAgentValue)(agentValues["DATA_LOGGER_ENTRIES_A"])).LastValue;
                if (tempHazelnutEntries != null)
                {
                    _loggerValues = tempHazelnutEntries.DataLoggerEntries;
                }
                agentValues.Remove("DATA_LOGGER_ENTRIES_A");
            }
            // The second logger goes through the same unpack-and-remove steps, filling
            // _logger2Values.
            if (agentValues.ContainsKey("DATA_LOGGER_2_ENTRIES_A"))
            {
                HazelnutDataLoggerEntries tempHazelnutEntries = (HazelnutDataLoggerEntries)((HazelnutDisplayAgentValue)(agentValues["DATA_LOGGER_2_ENTRIES_A"])).LastValue;
                if (tempHazelnutEntries != null)
                {
                    _logger2Values = tempHazelnutEntries.DataLoggerEntries;
                }
                agentValues.Remove("DATA_LOGGER_2_ENTRIES_A");
            }
            // Field bus entries are unwrapped from their own wrapper type,
            // HazelnutFieldBusEntries, rather than the logger one.
            if (agentValues.ContainsKey("FIELDBUS_ENTRIES_A"))
            {
                HazelnutFieldBusEntries tempHazelnutEntries = (HazelnutFieldBusEntries)((HazelnutDisplayAgentValue)(agentValues["FIELDBUS_ENTRIES_A"])).LastValue;
                if (tempHazelnutEntries != null)
                {
                    _fieldBusEntries = tempHazelnutEntries.FieldBusEntries;
                }
                agentValues.Remove("FIELDBUS_ENTRIES_A");
            }
            // After the three removals, what remains in agentValues is flattened into paired
            // arrays, the same way as in the per-category constructor.
            ArrayList agentArray = new ArrayList();

            agentArray.AddRange(agentValues.Values);
            _agentValues = (HazelnutDisplayAgentValue[])agentArray.ToArray(typeof(HazelnutDisplayAgentValue));
            agentArray = new ArrayList();
            agentArray.AddRange(agentValues.Keys);
            _agentIds = (string[])agentArray.ToArray(typeof(string));

            // Of the scalar settings, only _swVersion was set above. The serial, the device and
            // equipment codes, the connection fields and the option bits keep their defaults.
            _confScr = confScr;
            _autoRetrieveDLOG = false;
            _autoRetrieveDLOGLastDate = new DateTime(2000, 1, 1);
            _autoRetrieveELOG = false;
        }
        #endregion
    }
}
