using System;
using pririVan.Serialization;
using System.Xml.Serialization;

namespace HazelnutLib2
{
    /// <summary>
    /// Object to allow easy serialization/deserialization for hazelnut data channels.
    /// </summary>
    [Serializable]
    public class HazelnutChannelData : SerializationBase<HazelnutChannelData>
    {
        #region private fields

        private double _min, _max;
        private int _defaultValue;
        private int _currentValue;
        /// <summary>
        /// The interval is configuration. The counter is runtime timekeeping measured against that
        /// interval.
        /// </summary>
        private long _refresh, _refreshCounter;
        private int _channelIdx;
        private int _trueIdx;
        private int _channelType;
        private int _mp;
        private bool _virtual;
        private int _offsetBase;
        private HazelnutChannelData _filter;

        #endregion

        #region properties

        /// <summary>
        /// XML Serializable property to get/set the minimum value of the channel
        /// </summary>
        [XmlElement]
        public double Min
        {
            get
            {
                return _min;
            }
            set
            {
                _min = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the maximum value of the channel
        /// </summary>
        [XmlElement]
        public double Max
        {
            get
            {
                return _max;
            }
            set
            {
                _max = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the default value of the channel
        /// </summary>
        [XmlElement]
        public int DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the current value of the channel
        /// </summary>
        [XmlElement]
        public int CurrentValue
        {
            get
            {
                return _currentValue;
            }
            set
            {
                _currentValue = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the index of the channel
        /// </summary>
        [XmlElement]
        public int ChannelIndex
        {
            get
            {
                return _channelIdx;
            }
            set
            {
                _channelIdx = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the true index of the channel (useful for non-virtual channels)
        /// </summary>
        [XmlElement]
        public int TrueIndex
        {
            get
            {
                return _trueIdx;
            }
            set
            {
                _trueIdx = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the type of the channel
        /// </summary>
        [XmlElement]
        public int ChannelType
        {
            get
            {
                return _channelType;
            }
            set
            {
                _channelType = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the interval in ms between two acquisitions
        /// of the data channel. If -1, channel will be acquired everytime.
        /// </summary>
        [XmlElement]
        public long RefreshInterval
        {
            get
            {
                return _refresh;
            }
            set
            {
                _refresh = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the timekeeper for refreshing
        /// </summary>
        public long RefreshCounter
        {
            // This property has no XmlElement attribute, but XmlSerializer still writes and reads
            // it because it is a public property with both get and set. Its value is therefore
            // saved and restored along with the rest.
            get
            {
                return _refreshCounter;
            }
            set
            {
                _refreshCounter = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the multiplier for the data, to allow
        /// for decimal places without using double/floats.
        /// </summary>
        [XmlElement]
        public int Multiplier
        {
            get
            {
                return _mp;
            }
            set
            {
                _mp = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the virtual state (ie does this channel need
        /// to be acquired?)
        /// </summary>
        [XmlElement]
        public bool Virtual
        {
            get
            {
                return _virtual;
            }
            set
            {
                _virtual = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the filter for this data channel
        /// </summary>
        [XmlElement]
        public HazelnutChannelData Filter
        {
            get
            {
                return _filter;
            }
            set
            {
                _filter = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the offset base of acquisition (ie, 20000 for PCAN unsigned
        /// 2-byte, 40000 for PCAN unsigned 4-byte)
        /// </summary>
        [XmlElement]
        public int OffsetBase
        {
            get
            {
                return _offsetBase;
            }
            set
            {
                _offsetBase = value;
            }
        }

        #endregion

        /// <summary>
        /// Deep-clone of the object.
        /// </summary>
        /// <returns></returns>
        public HazelnutChannelData Clone()
        {
            // Everything except Filter is a value type or a long, so copying it field by field is
            // enough.
            HazelnutChannelData newData = new HazelnutChannelData();

            newData.ChannelIndex = ChannelIndex;
            newData.TrueIndex = TrueIndex;
            newData.ChannelType = ChannelType;
            newData.CurrentValue = CurrentValue;
            newData.DefaultValue = DefaultValue;
            // The filter is itself channel data and is cloned recursively, so the copy and the
            // original never share a filter instance. A null filter stays null.
            if (Filter != null)
                newData.Filter = Filter.Clone();
            newData.Max = Max;
            newData.Min = Min;
            // The refresh counter is copied too, so the clone continues the same refresh timing as
            // the original instead of restarting it.
            newData.RefreshCounter = RefreshCounter;
            newData.RefreshInterval = RefreshInterval;
            newData.Multiplier = Multiplier;
            newData.Virtual = Virtual;
            newData.OffsetBase = OffsetBase;

            return newData;
        }

        public HazelnutChannelData()
        {
            // Defaults: index -1, type UNDEFINED, min, max, default value, current value and
            // refresh all -1, no filter, multiplier 1 so raw values pass through unscaled, not
            // virtual, offset base 20000.
            init(-1, System.Convert.ToInt32(HAZELNUT_DATA_TYPES.UNDEFINED), -1, -1, -1, -1, -1, null, 1, false, 20000);
        }

        public HazelnutChannelData(int min, int max, int defaultValue, int currentValue, int mult)
        {
            // These constructors fix the offset base at 20000. Use the eleven-argument constructor
            // to supply a different base.
            init(-1, System.Convert.ToInt32(HAZELNUT_DATA_TYPES.UNDEFINED), min, max, defaultValue, currentValue, -1, null, mult, false, 20000);
        }

        public HazelnutChannelData(int min, int max, int defaultValue, int currentValue, HazelnutChannelData filter, int mult)
        {
            init(-1, System.Convert.ToInt32(HAZELNUT_DATA_TYPES.UNDEFINED), min, max, defaultValue, currentValue, -1, filter, mult, false, 20000);
        }

        public HazelnutChannelData(int channelIndex, int channelType, int min, int max, int defaultValue, int currentValue, long refresh, HazelnutChannelData filter, int mult, bool virt)
        {
            init(channelIndex, channelType, min, max, defaultValue, currentValue, refresh, filter, mult, virt, 20000);
        }

        public HazelnutChannelData(int channelIndex, int channelType, int min, int max, int defaultValue, int currentValue, long refresh, HazelnutChannelData filter, int mult, bool virt, int offsetBase)
        {
            init(channelIndex, channelType, min, max, defaultValue, currentValue, refresh, filter, mult, virt, offsetBase);
        }

        private void init(int channelIndex, int channelType, int min, int max, int defaultValue, int currentValue, long refresh, HazelnutChannelData filter, int mult, bool virt, int offsetBase)
        {
            _channelIdx = channelIndex;
            // TrueIndex starts out equal to ChannelIndex. It only differs if it is set separately
            // later.
            _trueIdx = channelIndex;
            _refresh = refresh;
            // Each new channel starts its refresh timekeeping from zero, whatever interval it is
            // given.
            _refreshCounter = 0;
            _min = min;
            _max = max;
            _defaultValue = defaultValue;
            _currentValue = currentValue;
            _channelType = channelType;
            _filter = filter;
            _mp = mult;
            _virtual = virt;
            _offsetBase = offsetBase;
        }
    }

    /// <summary>
    /// Object to allow easy serialization/deserialzation for Hazelnut pulse/frequency input
    /// channels.
    /// </summary>
    [Serializable]
    public class HazelnutPulseInputChannelData : SerializationBase<HazelnutPulseInputChannelData>
    {
        #region private fields

        /// <summary>
        /// Volume per Pulse integer part
        /// </summary>
        private int _vpp;
        /// <summary>
        /// Volume per Pulse decimal part
        /// </summary>
        private int _vppDec;
        /// <summary>
        /// Fixed Value in pulse counts
        /// </summary>
        private int _fixedValue;
        /// <summary>
        /// Refresh interval for the channel
        /// </summary>
        private long _refresh, _refreshCounter;
        /// <summary>
        /// Index of the VolumePerPulse parameter in the LEC
        /// </summary>
        private int _parameterVppIdx;
        /// <summary>
        /// Index of the VolumePerPulseDecimal parameter in the LEC
        /// </summary>
        private int _parameterVppDecIdx;
        /// <summary>
        /// Index of the FixedPulses parameter in the LEC
        /// </summary>
        private int _parameterFixedIdx;
        /// <summary>
        /// Channel type reference
        /// </summary>
        private int _channelType;
        /// <summary>
        /// Index of the channel
        /// </summary>
        private int _channelIdx;
        /// <summary>
        /// State of the channel
        /// </summary>
        private bool _virtual;
        /// <summary>
        /// Volume per pulse characteristic
        /// </summary>
        private HazelnutCharLineData _vppCharLine;

        #endregion

        #region properties

        /// <summary>
        /// XML Serializable property to get/set the VolumePerPulse of the channel
        /// </summary>
        [XmlElement]
        public double VolumePerPulse
        {
            get
            {
                // The getter rebuilds one decimal place from two ints; _vpp = 2 and _vppDec = 5
                // give 2 + 5 / 10 = 2.5. A _vppDec above 9 carries into the integer part, so 2 and
                // 12 read as 3.2.
                return System.Convert.ToDouble(_vpp) + System.Convert.ToDouble(_vppDec) / 10;
            }
            set
            {
                // Truncation goes toward zero, so a negative value keeps its sign in both parts;
                // -1.5 gives _vpp = -1 and _vppDec = -5, which reads back as -1.5.
                _vpp = System.Convert.ToInt32(Math.Truncate(value));
                // Only one decimal place survives, and Convert.ToInt32 rounds rather than
                // truncates. So 2.57 stores 2 and 6 (from 5.7) and reads back as 2.6.
                _vppDec = System.Convert.ToInt32((value - _vpp) * 10);
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the FixedPulses of the channel
        /// </summary>
        [XmlElement]
        public int FixedValue
        {
            get
            {
                return _fixedValue;
            }
            set
            {
                _fixedValue = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set VolumePerPulse's LEC index
        /// </summary>
        [XmlElement]
        public int VolumePerPulseParameterIndex
        {
            get
            {
                return _parameterVppIdx;
            }
            set
            {
                _parameterVppIdx = value;
            }
        }

        [XmlElement]
        public int VolumePerPulseDecimalParameterIndex
        {
            get
            {
                return _parameterVppDecIdx;
            }
            set
            {
                _parameterVppDecIdx = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the LEC index of the FixedPulses associated with this input
        /// channel
        /// </summary>
        [XmlElement]
        public int FixedPulsesParameterIndex
        {
            get
            {
                return _parameterFixedIdx;
            }
            set
            {
                _parameterFixedIdx = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the type of the channel
        /// </summary>
        [XmlElement]
        public int ChannelType
        {
            get
            {
                return _channelType;
            }
            set
            {
                _channelType = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the index of the channel
        /// </summary>
        [XmlElement]
        public int ChannelIndex
        {
            get
            {
                return _channelIdx;
            }
            set
            {
                _channelIdx = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the characteristic line used for converting
        /// CAN pulse counts to volume per pulse
        /// </summary>
        [XmlElement]
        public HazelnutCharLineData CharLine
        {
            get
            {
                return _vppCharLine;
            }
            set
            {
                _vppCharLine = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the interval in ms between two acquisitions
        /// of the data channel. If -1, channel will be acquired everytime.
        /// </summary>
        [XmlElement]
        public long RefreshInterval
        {
            get
            {
                return _refresh;
            }
            set
            {
                _refresh = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the timekeeper for refreshing
        /// </summary>
        public long RefreshCounter
        {
            get
            {
                return _refreshCounter;
            }
            set
            {
                _refreshCounter = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the virtual state (ie does this channel need
        /// to be acquired?)
        /// </summary>
        [XmlElement]
        public bool Virtual
        {
            get
            {
                return _virtual;
            }
            set
            {
                _virtual = value;
            }
        }

        #endregion

        /// <summary>
        /// Deep-clone of the object.
        /// </summary>
        /// <returns></returns>
        public HazelnutPulseInputChannelData Clone()
        {
            HazelnutPulseInputChannelData newData = new HazelnutPulseInputChannelData();

            newData.ChannelType = ChannelType;
            newData.FixedPulsesParameterIndex = FixedPulsesParameterIndex;
            newData.FixedValue = FixedValue;
            newData.RefreshCounter = RefreshCounter;
            newData.RefreshInterval = RefreshInterval;
            // The copy goes through the VolumePerPulse property, so the two fields are re-split. A
            // _vppDec of 12 with _vpp 2 arrives in the clone as 3 and 2, which is the same value
            // in a different form.
            newData.VolumePerPulse = VolumePerPulse;
            newData.VolumePerPulseDecimalParameterIndex = VolumePerPulseDecimalParameterIndex;
            newData.VolumePerPulseParameterIndex = VolumePerPulseParameterIndex;
            newData.ChannelIndex = ChannelIndex;
            newData.Virtual = Virtual;
            // The characteristic line is cloned, not shared, so editing the copy leaves this
            // object untouched. A null CharLine stays null in the copy.
            if (CharLine != null)
                newData.CharLine = CharLine.Clone();

            return newData;
        }

        public HazelnutPulseInputChannelData()
        {
            // Defaults: volume per pulse 0.0, fixed pulses -1, all LEC parameter indices -1, not
            // virtual, channel index -1.
            init(0, 0, -1, -1, -1, -1, -1, false, -1);
        }

        public HazelnutPulseInputChannelData(int volPerPulse, int volPerPulseDec, int fixPulses)
        {
            init(volPerPulse, volPerPulseDec, fixPulses, -1, -1, -1, -1, false, -1);
        }

        public HazelnutPulseInputChannelData(int volPerPulse, int volPerPulseDec, int fixPulses, long refreshInterval, int paramVpp, int paramVppDec, int paramFixed, bool virt)
        {
            init(volPerPulse, volPerPulseDec, fixPulses, refreshInterval, paramVpp, paramVppDec, paramFixed, virt, -1);
        }

        public HazelnutPulseInputChannelData(int volPerPulse, int volPerPulseDec, int fixPulses, long refreshInterval, int paramVpp, int paramVppDec, int paramFixed, bool virt, int chanIdx)
        {
            init(volPerPulse, volPerPulseDec, fixPulses, refreshInterval, paramVpp, paramVppDec, paramFixed, virt, chanIdx);
        }

        private void init(int volPerPulse, int volPerPulseDec, int fixPulses, long refreshInterval, int paramVpp, int paramVppDec, int paramFixed, bool virt, int chanIdx)
        {
            _vpp = volPerPulse;
            _vppDec = volPerPulseDec;
            _fixedValue = fixPulses;
            // The refresh interval always starts at -1 here, meaning the channel is acquired every
            // time. Set RefreshInterval afterwards to use a different interval.
            _refresh = -1;
            _refreshCounter = 0;
            _parameterVppIdx = paramVpp;
            _parameterVppDecIdx = paramVppDec;
            _parameterFixedIdx = paramFixed;
            // The channel type always starts as UNDEFINED. Set ChannelType after construction to
            // give it a real type.
            _channelType = System.Convert.ToInt32(HAZELNUT_DATA_TYPES.UNDEFINED);
            _channelIdx = chanIdx;
            _virtual = virt;
        }
    }

    /// <summary>
    /// Object to allow easy serialization/deserialization for CAN parameters.
    /// </summary>
    [Serializable]
    public class HazelnutParameterData : SerializationBase<HazelnutParameterData>
    {
        #region private variables

        /// <summary>
        /// The value is typed as object so one class can hold either a string (for example "-1") or
        /// a boxed int, depending on the constructor used. XmlSerializer writes the runtime type of
        /// the value next to it in the XML.
        /// </summary>
        private object _currentValue;
        private long _refresh, _refreshCounter;
        private string _channelName;
        private string _channelDescription;
        /// <summary>
        /// The LEC index is kept as a string. The int constructor converts its argument with
        /// ToString before storing it.
        /// </summary>
        private string _paramIndex;
        private bool _systemParameter;
        private bool _retrieved;

        #endregion

        #region properties

        /// <summary>
        /// XML Serializable property to get/set the current value of the parameter
        /// </summary>
        [XmlElement]
        public object CurrentValue
        {
            get
            {
                return _currentValue;
            }
            set
            {
                _currentValue = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the name of the parameter
        /// </summary>
        [XmlElement]
        public string ParameterName
        {
            get
            {
                return _channelName;
            }
            set
            {
                _channelName = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the channel description
        /// </summary>
        [XmlElement]
        public string ParameterDescription
        {
            get
            {
                return _channelDescription;
            }
            set
            {
                _channelDescription = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the index of the parameter in the LEC
        /// </summary>
        [XmlElement]
        public string ParameterIndex
        {
            get
            {
                return _paramIndex;
            }
            set
            {
                _paramIndex = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the interval in ms between two acquisitions
        /// of the parameter. If -1, parameter will be acquired everytime.
        /// </summary>
        [XmlElement]
        public long RefreshInterval
        {
            get
            {
                return _refresh;
            }
            set
            {
                _refresh = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the timekeeper for refreshing
        /// </summary>
        public long RefreshCounter
        {
            get
            {
                return _refreshCounter;
            }
            set
            {
                _refreshCounter = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the system parameter state (ie, should
        /// this parameter be sent to both CANs
        /// </summary>
        public bool SystemParameter
        {
            // This property has no XmlElement attribute, but XmlSerializer still includes it
            // because it is a public read/write property.
            get
            {
                return _systemParameter;
            }
            set
            {
                _systemParameter = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the retrieved state of the parameter, unused
        /// and unneeded for other types in this library.
        /// </summary>
        public bool HasBeenRetrieved
        {
            get
            {
                return _retrieved;
            }
            set
            {
                _retrieved = value;
            }
        }

        #endregion

        /// <summary>
        /// Deep clone of the object.
        /// </summary>
        /// <returns></returns>
        public HazelnutParameterData Clone()
        {
            HazelnutParameterData newData = new HazelnutParameterData();

            // CurrentValue is an object and is copied by reference. The constructors only ever
            // store a string or a boxed int in it, and both are immutable, so sharing the
            // reference has no visible effect for those values.
            newData.CurrentValue = CurrentValue;
            newData.ParameterDescription = ParameterDescription;
            newData.ParameterIndex = ParameterIndex;
            newData.ParameterName = ParameterName;
            newData.RefreshCounter = RefreshCounter;
            newData.RefreshInterval = RefreshInterval;
            newData.SystemParameter = SystemParameter;
            newData.HasBeenRetrieved = HasBeenRetrieved;

            return newData;
        }

        public HazelnutParameterData()
        {
            // The default constructor sets CurrentValue to the string "-1". The int constructor
            // below stores a boxed int instead, so callers must check which type they are reading.
            init("-1", "UNDEFINED", "UNDEFINED", -1, "-1");
            // init already sets the counter to 0; _systemParameter is set here because init does
            // not handle it.
            _refreshCounter = 0;
            _systemParameter = false;
        }

        public HazelnutParameterData(int currentValue)
        {
            // The int is boxed when passed to init, so CurrentValue holds an int here, not a
            // string.
            init("-1", "UNDEFINED", "UNDEFINED", -1, currentValue);
            _refreshCounter = 0;
            _systemParameter = false;
        }

        public HazelnutParameterData(int parameterIndex, string parameterName, string parameterDescription, int refresh, int currentValue)
        {
            // The integer index is turned into text to match the string-typed ParameterIndex.
            init(parameterIndex.ToString(), parameterName, parameterDescription, refresh, currentValue);
            _systemParameter = false;
        }

        public HazelnutParameterData(string parameterIndex, string parameterName, string parameterDescription, int refresh, string currentValue)
        {
            init(parameterIndex.ToString(), parameterName, parameterDescription, refresh, currentValue);
            _systemParameter = false;
        }

        public HazelnutParameterData(string parameterIndex, string parameterName, string parameterDescription, int refresh, string currentValue, bool systemParameter)
        {
            init(parameterIndex.ToString(), parameterName, parameterDescription, refresh, currentValue);
            _systemParameter = systemParameter;
        }

        private void init(string parameterIndex, string parameterName, string parameterDescription, int refresh, object currentValue)
        {
            // Every newly built parameter starts as not yet retrieved.
            _retrieved = false;
            _paramIndex = parameterIndex;
            _channelName = parameterName;
            _channelDescription = parameterDescription;
            _refresh = refresh;
            _refreshCounter = 0;
            _currentValue = currentValue;
        }
    }

    /// <summary>
    /// Object to allow easy serialization/deserialization for CAN limitators
    /// </summary>
    public class HazelnutLimitatorData : SerializationBase<HazelnutLimitatorData>
    {
        #region private variables

        private int _idx;
        private int _type;
        private int _signal;
        private int _limitA, _hysteresisA;
        private int _limitB, _hysteresisB;
        private int _inc, _dec;
        private int _max;
        private string _caption;
        private long _refresh, _refreshCounter;

        #endregion

        #region properties

        /// <summary>
        /// XML Serializable property to get/set the index of the limitator
        /// </summary>
        [XmlElement]
        public int Index
        {
            get
            {
                return _idx;
            }
            set
            {
                _idx = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the type of limitation procedure
        /// </summary>
        [XmlElement]
        public int Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the signal value upon which this limitator acts
        /// </summary>
        [XmlElement]
        public int Signal
        {
            get
            {
                return _signal;
            }
            set
            {
                _signal = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set limitation trigger A
        /// </summary>
        [XmlElement]
        public int LimitA
        {
            get
            {
                return _limitA;
            }
            set
            {
                _limitA = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set limitation hysteresis A
        /// </summary>
        [XmlElement]
        public int HysteresisA
        {
            get
            {
                return _hysteresisA;
            }
            set
            {
                _hysteresisA = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set limitation trigger B
        /// </summary>
        [XmlElement]
        public int LimitB
        {
            get
            {
                return _limitB;
            }
            set
            {
                _limitB = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set limitation hysteresis B
        /// </summary>
        [XmlElement]
        public int HysteresisB
        {
            get
            {
                return _hysteresisB;
            }
            set
            {
                _hysteresisB = value;
            }
        }
        /// <summary>
        /// XML Serializable property to get/set the value by which the signal should be actively
        /// increased
        /// </summary>
        [XmlElement]
        public int Inc
        {
            get
            {
                return _inc;
            }
            set
            {
                _inc = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the value by which the signal should be actively
        /// decreased
        /// </summary>
        [XmlElement]
        public int Dec
        {
            get
            {
                return _dec;
            }
            set
            {
                _dec = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the value by which the signal should be actively
        /// limited
        /// </summary>
        [XmlElement]
        public int Max
        {
            get
            {
                return _max;
            }
            set
            {
                _max = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the caption (description) of the limitator
        /// </summary>
        [XmlElement]
        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                _caption = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the interval in ms between two acquisitions
        /// of the data channel. If -1, channel will be acquired everytime.
        /// </summary>
        [XmlElement]
        public long RefreshInterval
        {
            get
            {
                return _refresh;
            }
            set
            {
                _refresh = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the timekeeper for refreshing
        /// </summary>
        public long RefreshCounter
        {
            get
            {
                return _refreshCounter;
            }
            set
            {
                _refreshCounter = value;
            }
        }

        #endregion

        /// <summary>
        /// Deep-clone the object.
        /// </summary>
        /// <returns></returns>
        public HazelnutLimitatorData Clone()
        {
            HazelnutLimitatorData newData = new HazelnutLimitatorData();

            newData.Index = Index;
            newData.Type = Type;
            newData.Signal = Signal;
            newData.LimitA = LimitA;
            newData.HysteresisA = HysteresisA;
            newData.LimitB = LimitB;
            newData.HysteresisB = HysteresisB;
            newData.Inc = Inc;
            newData.Dec = Dec;
            newData.Max = Max;
            newData.Caption = Caption;
            newData.RefreshCounter = RefreshCounter;
            newData.RefreshInterval = RefreshInterval;

            return newData;
        }

        public HazelnutLimitatorData()
        {
            // Defaults: index 0, type 0, signal 0, limit A 1000 with hysteresis 0, limit B 1000
            // with hysteresis 0, inc 1000, dec 1000, max 30000, refresh interval 20000 ms, empty
            // caption.
            init(0, 0, 0, 1000, 0, 1000, 0, 1000, 1000, 30000, 20000, "");
        }

        public HazelnutLimitatorData(int index, long refresh)
        {
            // This constructor uses the same defaults as the parameterless one, except for the
            // index and the refresh interval.
            init(index, 0, 0, 1000, 0, 1000, 0, 1000, 1000, 30000, refresh, "");
        }

        public HazelnutLimitatorData(int index, int type, int signal, int limitA, int hysteresisA, int limitB, int hysteresisB, int inc, int dec, int max, long refresh, string caption)
        {
            init(index, type, signal, limitA, hysteresisA, limitB, hysteresisB, inc, dec, max, refresh, caption);
        }

        private void init(int index, int type, int signal, int limitA, int hystA, int limitB, int hystB, int inc, int dec, int max, long refresh, string caption)
        {
            _idx = index;
            _type = type;
            _signal = signal;
            _limitA = limitA;
            _hysteresisA = hystA;
            _limitB = limitB;
            _hysteresisB = hystB;
            _inc = inc;
            _dec = dec;
            _max = max;
            _caption = caption;
            _refresh = refresh;
            // The refresh counter always starts at zero, whichever constructor is used.
            _refreshCounter = 0;
        }
    }

    /// <summary>
    /// Object to allow easy serialization/deserialization for CAN multiplexers
    /// </summary>
    public class HazelnutMultiplexerData : SerializationBase<HazelnutMultiplexerData>
    {
        #region private variables

        private int _idx;
        private int _type;
        private int _priority;
        private int _relay;
        private int _onTime, _offTime;
        private int _loops;
        private string _caption;
        private long _refresh, _refreshCounter;

        #endregion

        #region properties

        /// <summary>
        /// XML Serializable property to get/set the index of the multiplexer
        /// </summary>
        [XmlElement]
        public int Index
        {
            get
            {
                return _idx;
            }
            set
            {
                _idx = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the type of multiplexing procedure
        /// </summary>
        [XmlElement]
        public int Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the priority of the multiplexer
        /// </summary>
        [XmlElement]
        public int Priority
        {
            get
            {
                return _priority;
            }
            set
            {
                _priority = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the relay(s) to be toggled
        /// </summary>
        [XmlElement]
        public int Relay
        {
            get
            {
                return _relay;
            }
            set
            {
                _relay = value;
            }
        }
        /// <summary>
        /// XML Serializable property to get/set the time the toggled relay(s)
        /// should be active
        /// </summary>
        [XmlElement]
        public int OnTime
        {
            get
            {
                return _onTime;
            }
            set
            {
                _onTime = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the time the toggled relay(s)
        /// should be inactive
        /// </summary>
        [XmlElement]
        public int OffTime
        {
            get
            {
                return _offTime;
            }
            set
            {
                _offTime = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the number of times the multiplexor
        /// should loop
        /// </summary>
        [XmlElement]
        public int Loops
        {
            get
            {
                return _loops;
            }
            set
            {
                _loops = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the caption (description) of the multiplexer
        /// </summary>
        [XmlElement]
        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                _caption = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the interval in ms between two acquisitions
        /// of the data channel. If -1, channel will be acquired everytime.
        /// </summary>
        [XmlElement]
        public long RefreshInterval
        {
            get
            {
                return _refresh;
            }
            set
            {
                _refresh = value;
            }
        }
        /// <summary>
        /// XML Serializable property to get/set the timekeeper for refreshing
        /// </summary>
        public long RefreshCounter
        {
            get
            {
                return _refreshCounter;
            }
            set
            {
                _refreshCounter = value;
            }
        }

        #endregion


        /// <summary>
        /// Deep-clone the object.
        /// </summary>
        /// <returns></returns>
        public HazelnutMultiplexerData Clone()
        {
            HazelnutMultiplexerData newData = new HazelnutMultiplexerData();

            newData.Index = Index;
            newData.Type = Type;
            newData.Priority = Priority;
            newData.Relay = Relay;
            newData.OnTime = OnTime;
            newData.OffTime = OffTime;
            newData.Loops = Loops;
            // String.Clone hands back the same string instance. Strings are immutable, so this
            // behaves like a plain assignment.
            newData.Caption = (string)Caption.Clone();
            newData.RefreshCounter = RefreshCounter;
            newData.RefreshInterval = RefreshInterval;

            return newData;
        }

        public HazelnutMultiplexerData()
        {
            // Defaults: relay -1, all times and loops 0, empty caption, refresh -1 (acquired every
            // time).
            init(0, 0, 0, -1, 0, 0, 0, "", -1);
        }

        /// <summary>
        /// The int refresh interval is widened into the long field.
        /// </summary>
        public HazelnutMultiplexerData(int index, int refreshInterval)
        {
            init(index, 0, 0, -1, 0, 0, 0, "", refreshInterval);
        }

        public HazelnutMultiplexerData(int index, int type, int priority, int relay, int onTime, int offTime, int loops, string caption, int refreshInterval)
        {
            init(index, type, priority, relay, onTime, offTime, loops, caption, refreshInterval);
        }

        private void init(int index, int type, int priority, int relay, int onTime, int offTime, int loops, string caption, int refreshInterval)
        {
            _idx = index;
            _type = type;
            _priority = priority;
            _relay = relay;
            _onTime = onTime;
            _offTime = offTime;
            _loops = loops;
            _caption = caption;
            _refresh = refreshInterval;
            // Every construction path starts the refresh timekeeper at zero.
            _refreshCounter = 0;
        }
    }

    /// <summary>
    /// Object to allow easy serialization/deserialzation of Hazelnut on demand data.
    /// </summary>
    [Serializable]
    public class HazelnutOnDemandData : SerializationBase<HazelnutOnDemandData>
    {
        #region private fields

        /// <summary>
        /// Data collection of any generic type
        /// </summary>
        private object _dataCollection;
        /// <summary>
        /// Data ID
        /// </summary>
        private string _dataId;
        /// <summary>
        /// Data description string
        /// </summary>
        private string _dataDescription;

        #endregion

        #region properties

        /// <summary>
        /// XML Serializable property to get/set the data collection object
        /// </summary>
        [XmlElement]
        public object Content
        {
            get
            {
                return _dataCollection;
            }
            set
            {
                _dataCollection = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the data id
        /// </summary>
        [XmlElement]
        public string DataId
        {
            get
            {
                return _dataId;
            }
            set
            {
                _dataId = value;
            }
        }

        /// <summary>
        /// XML Serializable property to get/set the data description string
        /// </summary>
        [XmlElement]
        public string DataDescription
        {
            get
            {
                return _dataDescription;
            }
            set
            {
                _dataDescription = value;
            }
        }

        #endregion

        /// <summary>
        /// Deep-clone of the object.
        /// </summary>
        /// <returns></returns>
        public HazelnutOnDemandData Clone()
        {
            HazelnutOnDemandData newData = new HazelnutOnDemandData();

            newData.DataId = DataId;
            newData.DataDescription = DataDescription;
            // Content is an object of any type and is copied by reference. The clone and the
            // original therefore share the same content, and changes made through one are visible
            // through the other.
            newData.Content = Content;

            return newData;
        }

        public HazelnutOnDemandData()
        {
            // Both the ID and the description default to the text "UNDEFINED", and the content
            // defaults to null.
            init("UNDEFINED", "UNDEFINED", null);
        }

        public HazelnutOnDemandData(string dataId, string dataDescription, object content)
        {
            init(dataId, dataDescription, content);
        }

        private void init(string dataId, string dataDescription, object content)
        {
            _dataId = dataId;
            _dataDescription = dataDescription;
            _dataCollection = content;
        }
    }
}
