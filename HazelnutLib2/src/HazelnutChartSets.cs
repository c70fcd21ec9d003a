/*
 * Describes what a chart series needs in order to be drawn and where its data comes from: caption,
 * colours as ARGB integers, marker and label settings, group and position, and connection settings
 * for a data source. BasicDataChartSet keeps a list of timestamped BasicDataChartValue points and
 * can trim it to one year before its newest point. BasicCycleDataSet and BasicTimeSpanDataSet hold
 * the same kind of settings with their own colour channels, and can be filled from a
 * FileCycleDataSet or FileTimeSpanDataSet. Each Clone copies the settings plus new copies of the
 * oldest and newest points; where the type keeps a value list, the copy's list starts empty, and
 * the copy's highest and lowest points are null.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Xml.Serialization;

namespace HazelnutLib2
{
    public class BasicDataChartSet
    {
        /// <summary>
        /// An untyped list of chart points. enforceMaximumTimeSpan casts every element to
        /// BasicDataChartValue, so only that type may be stored here.
        /// </summary>
        private ArrayList _chartValues;
        /// <summary>
        /// Reference points kept apart from the list. Oldest and newest are set through their
        /// properties; highest and lowest have no setters and get null from the constructor.
        /// </summary>
        private BasicDataChartValue _oldest, _newest, _highest, _lowest;
        private int _index;
        private string _ID, _caption, _axis;
        private int _color, _textColor;
        private bool _showLabels, _showMinMaxRange;
        private int _averageThreshold, _markerSize, _decimalPlaces;
        private bool _isInAverageMode;
        private int _group, _position, _source, _type;
        /// <summary>
        /// A numeric identifier kept next to the string _ID. Both are fixed once the object is
        /// built, because their properties have no setters.
        /// </summary>
        private int _intID = -1;
        /// <summary>
        /// These connection settings start as empty strings rather than null.
        /// </summary>
        private string _server, _instance, _database, _user, _password;
        private bool _winAuth;

        //Mandatory argument is ID and caption!
        public BasicDataChartSet(int idx, string id, int intId, string caption)
        {
            // Only the index, both identifiers and the caption come from the caller; every other
            // field gets a fixed default. Examples are black for both colours, marker size 5, two
            // decimal places, labels off and the min/max range on. Axis is not set here and stays
            // null until assigned.
            _index = idx;
            //Init the empty array list
            _chartValues = new ArrayList();
            _oldest = null;
            _newest = null;
            _highest = null;
            _lowest = null;
            _ID = id;
            _intID = intId;
            _caption = caption;
            //Initialize values with default color
            _color = Color.Black.ToArgb();
            _textColor = Color.Black.ToArgb();
            //Init the values with defaults
            _averageThreshold = 0;
            _markerSize = 5;
            _decimalPlaces = 2;
            _showLabels = false;
            _showMinMaxRange = true;
            _server = "";
            _instance = "";
            _database = "";
            _user = "";
            _password = "";
            _winAuth = false;
            _group = 0;
            _position = 0;
            _source = 0;
            _type = 0;
            _isInAverageMode = false;
        }
        /// <summary>
        /// Passing the index, both identifiers and the caption through the constructor is the only
        /// way to carry over ID and IntID, which have no setters. Every other setting is then
        /// copied through its property. The copy's value list is the empty one the constructor
        /// creates.
        /// </summary>
        public BasicDataChartSet Clone(bool includeValues)
        {
            BasicDataChartSet outSet = new BasicDataChartSet(_index, _ID, _intID, _caption);
            outSet.AverageThreshold = this.AverageThreshold;
            outSet.Axis = this.Axis;
            outSet.ColorARGB = this.ColorARGB;
            outSet.TextColorARGB = this.TextColorARGB;
            outSet.Database = this.Database;
            outSet.DecimalPlaces = this.DecimalPlaces;
            outSet.Group = this.Group;
            outSet.Instance = this.Instance;
            outSet.MarkerSize = this.MarkerSize;
            outSet.Password = this.Password;
            outSet.Position = this.Position;
            outSet.Server = this.Server;
            outSet.ShowLabels = this.ShowLabels;
            outSet.ShowMinMaxRange = this.ShowMinMaxRange;
            outSet.Source = this.Source;
            outSet.Type = this.Type;
            outSet.User = this.User;
            outSet.WindowsAuthentication = this.WindowsAuthentication;
            // The oldest and newest points are rebuilt as new BasicDataChartValue objects, so
            // changing one set's timestamp does not change the other's. The Value object inside is
            // the same reference in both sets. A null point stays null in the copy.
            if (NewestChartValue != null) outSet.NewestChartValue = new BasicDataChartValue(NewestChartValue.TimeStamp, NewestChartValue.Value);
            if (OldestChartValue != null) outSet.OldestChartValue = new BasicDataChartValue(OldestChartValue.TimeStamp, OldestChartValue.Value);
            // Average mode is copied too, so getCaption on the clone keeps the trailing asterisk.
            outSet.IsInAverageMode = IsInAverageMode;
            return outSet;
        }

        /// <summary>
        /// Keeps only the points whose timestamp lies at most 365 days before the newest point, in
        /// their original order. NewestChartValue must be set first, because its timestamp is read
        /// before the loop and a null newest point throws. Points later than the newest one give a
        /// negative difference and are kept.
        /// </summary>
        public void enforceMaximumTimeSpan()
        {
            DateTime highest = _newest.TimeStamp;
            ArrayList passedValues = new ArrayList();
            foreach (BasicDataChartValue val in _chartValues)
            {
                TimeSpan diff = highest.Subtract(val.TimeStamp);
                // The test is strictly greater than 365. A point exactly 365 days older than the
                // newest is kept; one 365.5 days older is dropped.
                if (diff.TotalDays > 365)
                    continue;
                passedValues.Add(val);
            }
            // The list is swapped in after the loop because changing an ArrayList while foreach
            // walks it makes the enumerator throw.
            _chartValues = passedValues;
        }

        //Getters and setters
        public int Index
        {
            // The caller supplies this index, and unlike ID and IntID it can be changed later.
            get { return _index; }
            set { _index = value; }
        }
        public string Axis
        {
            get { return _axis; }
            set { _axis = value; }
        }
        public string ID
        {
            get { return _ID; }
        }
        public int IntID
        {
            get { return _intID; }
        }
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }
        /// <summary>
        /// Adds a trailing asterisk while the set is in average mode: caption "Flow" gives "Flow*".
        /// </summary>
        public string getCaption()
        {
            string ret = _caption;
            if (IsInAverageMode) ret += "*";
            return ret;
        }
        /// <summary>
        /// Group and position go between the caption and the asterisk. "Flow" with group 2 and
        /// position 3 in average mode gives "Flow (2/3)*"; with false the result matches
        /// getCaption().
        /// </summary>
        public string getCaption(bool includeGroupPosition)
        {
            string ret = _caption;
            if(includeGroupPosition)
                ret = ret + " (" + Group + "/" + Position + ")";
            if (IsInAverageMode) ret += "*";
            return ret;
        }
        public int ColorARGB
        {
            get { return _color; }
            set { _color = value; }
        }
        public int TextColorARGB
        {
            get { return _textColor; }
            set { _textColor = value; }
        }
        /// <summary>
        /// Defaults to 0, and Clone copies it. IsInAverageMode is a separate flag that changes only
        /// through its own setter.
        /// </summary>
        public int AverageThreshold
        {
            get { return _averageThreshold; }
            set { _averageThreshold = value; }
        }
        public bool IsInAverageMode
        {
            get { return _isInAverageMode; }
            set { _isInAverageMode = value; }
        }
        public int MarkerSize
        {
            get { return _markerSize; }
            set { _markerSize = value; }
        }
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; }
        }
        public bool ShowLabels
        {
            get { return _showLabels; }
            set { _showLabels = value; }
        }
        public bool ShowMinMaxRange
        {
            get { return _showMinMaxRange; }
            set { _showMinMaxRange = value; }
        }
        public int Group
        {
            get { return _group; }
            set { _group = value; }
        }
        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }
        public int Source
        {
            get { return _source; }
            set { _source = value; }
        }
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }
        public string Instance
        {
            get { return _instance; }
            set { _instance = value; }
        }
        public string Database
        {
            get { return _database; }
            set { _database = value; }
        }
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public bool WindowsAuthentication
        {
            get { return _winAuth; }
            set { _winAuth = value; }
        }

        //Getters and setters
        public BasicDataChartValue NewestChartValue
        {
            // Assigning a point here does not add it to the value list. enforceMaximumTimeSpan
            // still measures all points against it.
            get { return _newest; }
            set { _newest = value; }
        }
        public BasicDataChartValue OldestChartValue
        {
            get { return _oldest; }
            set { _oldest = value; }
        }
        public BasicDataChartValue HighestValue
        {
            get { return _highest; }
        }
        public BasicDataChartValue LowestValue
        {
            get { return _lowest; }
        }

        /// <summary>
        /// Returns the bare caption, without group, position or asterisk; getCaption gives those
        /// forms.
        /// </summary>
        public override string ToString()
        {
            return _caption;
        }
    }

    /// <summary>
    /// Pairs a timestamp with an untyped value. The value may be any object, so a reader must know
    /// what the series stores before casting it.
    /// </summary>
    public class BasicDataChartValue : pririVan.Serialization.SerializationBase<BasicDataChartValue>
    {
        private DateTime _ts;
        private object _val;

        /// <summary>
        /// new DateTime(1, 1, 1, 0, 0, 0, 0) equals DateTime.MinValue. XmlSerializer, which the
        /// XmlElement attributes target, needs a public parameterless constructor like this one to
        /// rebuild instances.
        /// </summary>
        public BasicDataChartValue()
        {
            _ts = new DateTime(1, 1, 1, 0, 0, 0, 0);
            _val = null;
        }
        /// <summary>
        /// Both arguments are stored as given; nothing checks that the value is non-null or
        /// numeric.
        /// </summary>
        public BasicDataChartValue(DateTime timestamp, object value)
        {
            _ts = timestamp;
            _val = value;
        }

        /// <summary>
        /// Getter and setter for the timestamp
        /// </summary>
        [XmlElement]
        public DateTime TimeStamp
        {
            get { return _ts; }
            set { _ts = value; }
        }
        /// <summary>
        /// Getter and setter for the value
        /// </summary>
        [XmlElement]
        public object Value
        {
            get { return _val; }
            set { _val = value; }
        }
    }

    /// <summary>
    /// Holds the settings for a cycle chart. It has five colour channels (volumetric flow, flow
    /// total, gate volume, temperature and pressure) plus line type, root signal and unit, next to
    /// the shared display and connection settings.
    /// </summary>
    public class BasicCycleDataSet
    {
        private ArrayList _cycleValues;
        private BasicDataChartValue _oldest, _newest, _highest, _lowest;
        private string _ID, _caption;
        /// <summary>
        /// All five colours default to 0, which as ARGB is fully transparent black.
        /// BasicDataChartSet instead defaults to opaque black.
        /// </summary>
        private int _colorVolFlow, _colorGateVolume, _colorVolFlowTotal, _colorTemp, _colorPress;
        private bool _showLabels;
        private int _markerSize, _decimalPlaces, _lineType;
        /// <summary>
        /// The ID-and-caption constructor does not set these five fields, so they start at the int
        /// default of 0.
        /// </summary>
        private int _rootSignal, _unit, _group, _position, _source;
        private string _server, _instance, _database, _user, _password;
        private bool _winAuth;

        //Mandatory argument is ID and caption!
        public BasicCycleDataSet(string id, string caption)
        {
            //Init the empty array list
            _cycleValues = new ArrayList();
            // Only ID and caption come from the caller. The defaults are marker size 5, two
            // decimal places, line type 0, labels off and empty connection strings.
            _oldest = null;
            _newest = null;
            _highest = null;
            _lowest = null;
            _ID = id;
            _caption = caption;
            //Initialize values with default color
            _colorVolFlow = 0;
            _colorVolFlowTotal = 0;
            _colorTemp = 0;
            _colorPress = 0;
            _colorGateVolume = 0;
            //Init the values with defaults
            _markerSize = 5;
            _decimalPlaces = 2;
            _lineType = 0;
            _showLabels = false;
            _server = "";
            _instance = "";
            _database = "";
            _user = "";
            _password = "";
            _winAuth = false;
        }
        /// <summary>
        /// Copies every setting from a FileCycleDataSet, reading the password through getPassword()
        /// rather than a property. The oldest, newest, highest and lowest points are taken as the
        /// references the file set returns, not rebuilt as Clone does.
        /// </summary>
        public BasicCycleDataSet(FileCycleDataSet fileSet)
        {
            this.Caption = fileSet.Caption;
            this.ColorARGB_GateVolume = fileSet.ColorARGB_GateVolume;
            this.ColorARGB_Pressure = fileSet.ColorARGB_Pressure;
            this.ColorARGB_Temperature = fileSet.ColorARGB_Temperature;
            this.ColorARGB_VolumetricFlow = fileSet.ColorARGB_VolumetricFlow;
            this.ColorARGB_VolumetricFlowTotal = fileSet.ColorARGB_VolumetricFlowTotal;
            this.Database = fileSet.Database;
            this.DecimalPlaces = fileSet.DecimalPlaces;
            this.Group = fileSet.Group;
            // Highest, lowest and ID have no setters, so they are written straight to their
            // fields.
            this._highest = fileSet.HighestValue;
            this._ID = fileSet.ID;
            this.Instance = fileSet.Instance;
            this.LineType = fileSet.LineType;
            this._lowest = fileSet.LowestValue;
            this.MarkerSize = fileSet.MarkerSize;
            this.NewestChartValue = fileSet.NewestChartValue;
            this.OldestChartValue = fileSet.OldestChartValue;
            this.Password = fileSet.getPassword();
            this.Position = fileSet.Position;
            this.RootSignal = fileSet.RootSignal;
            this.Unit = fileSet.Unit;
            this.Server = fileSet.Server;
            this.ShowLabels = fileSet.ShowLabels;
            this.Source = fileSet.Source;
            this.User = fileSet.User;
            this.WindowsAuthentication = fileSet.WindowsAuthentication;
        }
        /// <summary>
        /// Unlike the file constructor, this rebuilds the oldest and newest points as new objects
        /// and leaves highest and lowest null. The copy's value list is the empty one the
        /// constructor creates.
        /// </summary>
        public BasicCycleDataSet Clone(bool includeValues)
        {
            BasicCycleDataSet outSet = new BasicCycleDataSet(_ID, _caption);
            outSet.ColorARGB_GateVolume = this.ColorARGB_GateVolume;
            outSet.ColorARGB_Pressure = this.ColorARGB_Pressure;
            outSet.ColorARGB_Temperature = this.ColorARGB_Temperature;
            outSet.ColorARGB_VolumetricFlow = this.ColorARGB_VolumetricFlow;
            outSet.ColorARGB_VolumetricFlowTotal = this.ColorARGB_VolumetricFlowTotal;
            outSet.Database = this.Database;
            outSet.DecimalPlaces = this.DecimalPlaces;
            outSet.Group = this.Group;
            outSet.Instance = this.Instance;
            outSet.LineType = this.LineType;
            outSet.MarkerSize = this.MarkerSize;
            if (NewestChartValue != null) outSet.NewestChartValue = new BasicDataChartValue(NewestChartValue.TimeStamp, NewestChartValue.Value);
            if (OldestChartValue != null) outSet.OldestChartValue = new BasicDataChartValue(OldestChartValue.TimeStamp, OldestChartValue.Value);
            outSet.Password = this.Password;
            outSet.Position = this.Position;
            outSet.RootSignal = this.RootSignal;
            outSet.Unit = this.Unit;
            outSet.Server = this.Server;
            outSet.ShowLabels = this.ShowLabels;
            outSet.Source = this.Source;
            outSet.User = this.User;
            outSet.WindowsAuthentication = this.WindowsAuthentication;
            return outSet;
        }

        /// <summary>
        /// Set only by the two constructors and fixed afterwards.
        /// </summary>
        public string ID
        {
            get { return _ID; }
        }
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }
        public int ColorARGB_VolumetricFlow
        {
            get { return _colorVolFlow; }
            set { _colorVolFlow = value; }
        }
        public int ColorARGB_VolumetricFlowTotal
        {
            get { return _colorVolFlowTotal; }
            set { _colorVolFlowTotal = value; }
        }
        public int ColorARGB_GateVolume
        {
            get { return _colorGateVolume; }
            set { _colorGateVolume = value; }
        }
        public int ColorARGB_Temperature
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }
        public int ColorARGB_Pressure
        {
            get { return _colorPress; }
            set { _colorPress = value; }
        }
        public int MarkerSize
        {
            get { return _markerSize; }
            set { _markerSize = value; }
        }
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; }
        }
        public int LineType
        {
            get { return _lineType; }
            set { _lineType = value; }
        }
        public bool ShowLabels
        {
            get { return _showLabels; }
            set { _showLabels = value; }
        }
        public int Group
        {
            get { return _group; }
            set { _group = value; }
        }
        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }
        public int RootSignal
        {
            get { return _rootSignal; }
            set { _rootSignal = value; }
        }
        public int Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        public int Source
        {
            get { return _source; }
            set { _source = value; }
        }
        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }
        public string Instance
        {
            get { return _instance; }
            set { _instance = value; }
        }
        public string Database
        {
            get { return _database; }
            set { _database = value; }
        }
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public bool WindowsAuthentication
        {
            get { return _winAuth; }
            set { _winAuth = value; }
        }
        public BasicDataChartValue NewestChartValue
        {
            get { return _newest; }
            set { _newest = value; }
        }
        public BasicDataChartValue OldestChartValue
        {
            get { return _oldest; }
            set { _oldest = value; }
        }
        public BasicDataChartValue HighestValue
        {
            get { return _highest; }
        }
        public BasicDataChartValue LowestValue
        {
            get { return _lowest; }
        }

        public override string ToString()
        {
            return _caption;
        }
    }

    /// <summary>
    /// Holds the settings for a time-span chart: four flow colour channels, integration mode and
    /// unit, diagram type and a reference timestamp, beside the shared display and connection
    /// settings. It keeps no value list, only the four reference points.
    /// </summary>
    public class BasicTimeSpanDataSet
    {
        private BasicDataChartValue _oldest, _newest, _highest, _lowest;
        private string _ID, _caption;
        private int _colorVolFlow, _colorVolFlowMin, _colorVolFlowMax, _colorVolFlowCount;
        private bool _showLabels;
        private int _markerSize, _decimalPlaces, _lineType;
        private int _rootSignal, _group, _position, _source;
        /// <summary>
        /// Integration mode, integration unit and diagram type each default to 0.
        /// </summary>
        private int _iMode,_iUnit,_dType;
        private DateTime _timeStamp;
        private string _server, _instance, _database, _user, _password;
        private bool _winAuth;

        //Mandatory argument is ID and caption!
        public BasicTimeSpanDataSet(string id, string caption)
        {
            // The defaults match BasicCycleDataSet, plus the integration and diagram fields. The
            // timestamp starts at a fixed early date rather than DateTime.MinValue.
            this._oldest = null;
            this._newest = null;
            this._highest = null;
            this._lowest = null;
            this._ID = id;
            this._caption = caption;
            //Initialize values with default color
            this._colorVolFlow = 0;
            this._colorVolFlowMin = 0;
            this._colorVolFlowMax = 0;
            this._colorVolFlowCount = 0;
            //Init the values with defaults
            this._markerSize = 5;
            this._decimalPlaces = 2;
            this._lineType = 0;
            this._showLabels = false;
            this._server = "";
            this._instance = "";
            this._database = "";
            this._user = "";
            this._password = "";
            this._winAuth = false;
            this._iMode = 0;
            this._iUnit = 0;
            this._dType = 0;
            this._timeStamp = new DateTime(1700, 1, 1);
        }
        /// <summary>
        /// Follows the cycle set's file constructor. Properties are copied, and the password comes
        /// from getPassword(). Highest, lowest and ID go straight to their fields because their
        /// properties are read-only. The four points are taken as references.
        /// </summary>
        public BasicTimeSpanDataSet(FileTimeSpanDataSet fileSet)
        {
            this.Caption = fileSet.Caption;
            this.ColorARGB_VolumetricFlow = fileSet.ColorARGB_VolumetricFlow;
            this.ColorARGB_VolumetricFlowMax = fileSet.ColorARGB_VolumetricFlowMax;
            this.ColorARGB_VolumetricFlowMin = fileSet.ColorARGB_VolumetricFlowMin;
            this.ColorARGB_VolumetricFlowCount = fileSet.ColorARGB_VolumetricFlowCount;
            this.Database = fileSet.Database;
            this.DecimalPlaces = fileSet.DecimalPlaces;
            this.Group = fileSet.Group;
            this._highest = fileSet.HighestValue;
            this._ID = fileSet.ID;
            this.Instance = fileSet.Instance;
            this.IntegrationMode = fileSet.IntegrationMode;
            this.IntegrationUnit = fileSet.IntegrationUnit;
            this.DiagramType = fileSet.DiagramType;
            this.LineType = fileSet.LineType;
            this._lowest = fileSet.LowestValue;
            this.MarkerSize = fileSet.MarkerSize;
            this.NewestChartValue = fileSet.NewestChartValue;
            this.OldestChartValue = fileSet.OldestChartValue;
            this.Password = fileSet.getPassword();
            this.Position = fileSet.Position;
            this.RootSignal = fileSet.RootSignal;
            this.Server = fileSet.Server;
            this.ShowLabels = fileSet.ShowLabels;
            this.Source = fileSet.Source;
            this.TimeStamp = fileSet.TimeStamp;
            this.User = fileSet.User;
            this.WindowsAuthentication = fileSet.WindowsAuthentication;
        }
        /// <summary>
        /// Also carries integration mode, integration unit, diagram type and timestamp. Oldest and
        /// newest are rebuilt, while highest and lowest stay null.
        /// </summary>
        public BasicTimeSpanDataSet Clone(bool includeValues)
        {
            BasicTimeSpanDataSet outSet = new BasicTimeSpanDataSet(_ID, _caption);
            outSet.ColorARGB_VolumetricFlow = this.ColorARGB_VolumetricFlow;
            outSet.ColorARGB_VolumetricFlowMin = this.ColorARGB_VolumetricFlowMin;
            outSet.ColorARGB_VolumetricFlowMax = this.ColorARGB_VolumetricFlowMax;
            outSet.ColorARGB_VolumetricFlowCount = this.ColorARGB_VolumetricFlowCount;
            outSet.Database = this.Database;
            outSet.DecimalPlaces = this.DecimalPlaces;
            outSet.Group = this.Group;
            outSet.Instance = this.Instance;
            outSet.LineType = this.LineType;
            outSet.MarkerSize = this.MarkerSize;
            if (NewestChartValue != null) outSet.NewestChartValue = new BasicDataChartValue(NewestChartValue.TimeStamp, NewestChartValue.Value);
            if (OldestChartValue != null) outSet.OldestChartValue = new BasicDataChartValue(OldestChartValue.TimeStamp, OldestChartValue.Value);
            outSet.Password = this.Password;
            outSet.Position = this.Position;
            outSet.RootSignal = this.RootSignal;
            outSet.Server = this.Server;
            outSet.ShowLabels = this.ShowLabels;
            outSet.Source = this.Source;
            outSet.User = this.User;
            outSet.WindowsAuthentication = this.WindowsAuthentication;
            outSet.IntegrationMode = this.IntegrationMode;
            outSet.IntegrationUnit = this.IntegrationUnit;
            outSet.DiagramType = this.DiagramType;
            outSet.TimeStamp = this.TimeStamp;
            return outSet;
        }

        public string ID
        {
            get { return _ID; }
        }
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }
        public int ColorARGB_VolumetricFlow
        {
            get { return _colorVolFlow; }
            set { _colorVolFlow = value; }
        }
        public int ColorARGB_VolumetricFlowMin
        {
            get { return _colorVolFlowMin; }
            set { _colorVolFlowMin = value; }
        }
        public int ColorARGB_VolumetricFlowMax
        {
            get { return _colorVolFlowMax; }
            set { _colorVolFlowMax = value; }
        }
        public int ColorARGB_VolumetricFlowCount
        {
            get { return _colorVolFlowCount; }
            set { _colorVolFlowCount = value; }
        }
        public int MarkerSize
        {
            get { return _markerSize; }
            set { _markerSize = value; }
        }
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; }
        }
        public int LineType
        {
            get { return _lineType; }
            set { _lineType = value; }
        }
        public bool ShowLabels
        {
            get { return _showLabels; }
            set { _showLabels = value; }
        }
        public int Group
        {
            get { return _group; }
            set { _group = value; }
        }
        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }
        public int RootSignal
        {
            get { return _rootSignal; }
            set { _rootSignal = value; }
        }
        public int Source
        {
            get { return _source; }
            set { _source = value; }
        }
        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }
        public string Instance
        {
            get { return _instance; }
            set { _instance = value; }
        }
        public string Database
        {
            get { return _database; }
            set { _database = value; }
        }
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public bool WindowsAuthentication
        {
            get { return _winAuth; }
            set { _winAuth = value; }
        }
        public int IntegrationMode
        {
            get { return _iMode; }
            set { _iMode = value; }
        }
        public int IntegrationUnit
        {
            get { return _iUnit; }
            set { _iUnit = value; }
        }
        public int DiagramType
        {
            get { return _dType; }
            set { _dType = value; }
        }
        /// <summary>
        /// DateTime is a value type, so Clone and the file constructor each get their own copy
        /// rather than a shared object.
        /// </summary>
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }
        public BasicDataChartValue NewestChartValue
        {
            get { return _newest; }
            set { _newest = value; }
        }
        public BasicDataChartValue OldestChartValue
        {
            get { return _oldest; }
            set { _oldest = value; }
        }
        public BasicDataChartValue HighestValue
        {
            get { return _highest; }
        }
        public BasicDataChartValue LowestValue
        {
            get { return _lowest; }
        }

        /// <summary>
        /// Returns the bare caption.
        /// </summary>
        public override string ToString()
        {
            return _caption;
        }
    }
}
