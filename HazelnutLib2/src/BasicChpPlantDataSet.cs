/*
 * Holds the display and connection settings of one plant data series, together with its boundary
 * chart values. An instance is built in one of two ways. The first takes an id and caption and
 * leaves the rest at defaults. The second copies a FileChpPlantDataSet property by property. Clone
 * makes a separate copy by calling the id/caption constructor and then assigning the remaining
 * properties. Newest and oldest values can be set from outside, but highest and lowest are
 * assigned only by the file-based constructor and are exposed read-only. No setter checks its
 * value; each one stores its argument as given.
 */
using System;

namespace HazelnutLib2
{
    public class BasicChpPlantDataSet
    {        
        /// <summary>
        /// Boundary values of the series. All four start null, so callers must check for null
        /// before reading their TimeStamp or Value.
        /// </summary>
        BasicDataChartValue _oldest = null;
        BasicDataChartValue _newest = null;
        BasicDataChartValue _highest = null;
        BasicDataChartValue _lowest = null;

        /// <summary>
        /// Assigned only by the constructors. There is no setter, so an instance keeps the same id
        /// for its whole life.
        /// </summary>
        string _ID;
        string _caption;
        /// <summary>
        /// Color values, one per plotted quantity, kept as plain ints and zero until assigned.
        /// </summary>
        int _colorEfficiency = 0;
        int _colorIgnitionOil = 0;
        int _colorEngineStarts = 0;
        int _colorEnginePercentage = 0;
        bool _showLabels = false;
        int _markerSize = 5;
        int _decimalPlaces = 2;
        int _lineType = 0;
        int _rootSignal;
        int _group;
        int _position;
        int _source;
        int _iMode;
        int _iUnit;
        int _dType;
        DateTime _timeStamp;
        /// <summary>
        /// Connection settings for the data source. They default to empty strings rather than null.
        /// </summary>
        string _server = "";
        string _instance = "";
        string _database = "";
        string _user = "";
        string _password = "";
        bool _winAuth = false;

        /// <summary>
        /// Fields this constructor does not touch keep their zero defaults: the colors, Group,
        /// Position, RootSignal and Source. The four chart values stay null.
        /// </summary>
        public BasicChpPlantDataSet(string id, string caption)
        {            
            _ID = id;
            _caption = caption;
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
            _iMode = 0;
            _iUnit = 0;
            _dType = 0;
            // A fixed constant, not the current time. The file-based constructor and Clone both
            // overwrite it.
            _timeStamp = new DateTime(1700, 1, 1);
        }

        /// <summary>
        /// Copies every setting from a file-backed set, so fileSet must not be null. HighestValue,
        /// LowestValue and ID have no setters, so they are written straight into their backing
        /// fields. The four chart values are taken by reference, not copied, so this instance and
        /// fileSet share those objects.
        /// </summary>
        public BasicChpPlantDataSet(FileChpPlantDataSet fileSet)
        {
            this.Caption = fileSet.Caption;
            this.ColorARGB_Efficiency = fileSet.ColorARGB_Efficiency;
            this.ColorARGB_Ignition_Oil = fileSet.ColorARGB_Ignition_Oil;
            this.ColorARGB_EngineStarts = fileSet.ColorARGB_EngineStarts;
            this.ColorARGB_EnginePercentage = fileSet.ColorARGB_EnginePercentage;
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
            // The password is read through a method on the file set rather than a property.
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
        /// Builds the copy with the id/caption constructor, then assigns the remaining settings.
        /// Newest and oldest chart values are rebuilt from their TimeStamp and Value, so the copy
        /// does not share those objects with this instance. A null value stays null in the copy.
        /// </summary>
        public BasicChpPlantDataSet Clone(bool includeValues)
        {
            BasicChpPlantDataSet returnValue = new BasicChpPlantDataSet(this._ID, this._caption);
         
            returnValue.ColorARGB_Efficiency = this.ColorARGB_Efficiency;
            returnValue.ColorARGB_Ignition_Oil = this.ColorARGB_Ignition_Oil;
            returnValue.ColorARGB_EngineStarts = this.ColorARGB_EngineStarts;
            returnValue.ColorARGB_EnginePercentage = this.ColorARGB_EnginePercentage;
            returnValue.Database = this.Database;
            returnValue.DecimalPlaces = this.DecimalPlaces;
            returnValue.Group = this.Group;
            returnValue.Instance = this.Instance;
            returnValue.LineType = this.LineType;
            returnValue.MarkerSize = this.MarkerSize;
            if (this.NewestChartValue != null)
            {
                returnValue.NewestChartValue = new BasicDataChartValue(this.NewestChartValue.TimeStamp, this.NewestChartValue.Value);
            }
            if (this.OldestChartValue != null)
            {
                returnValue.OldestChartValue = new BasicDataChartValue(this.OldestChartValue.TimeStamp, this.OldestChartValue.Value);
            }
            returnValue.Password = this.Password;
            returnValue.Position = this.Position;
            returnValue.RootSignal = this.RootSignal;
            returnValue.Server = this.Server;
            returnValue.ShowLabels = this.ShowLabels;
            returnValue.Source = this.Source;
            returnValue.User = this.User;
            returnValue.WindowsAuthentication = this.WindowsAuthentication;
            returnValue.IntegrationMode = this.IntegrationMode;
            returnValue.IntegrationUnit = this.IntegrationUnit;
            returnValue.DiagramType = this.DiagramType;
            // Replaces the constant timestamp that the constructor set.
            returnValue.TimeStamp = this.TimeStamp;

            return returnValue;
        }

        public string ID
        {
            get
            {
                return _ID;
            }
        }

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

        public int ColorARGB_Efficiency
        {
            get
            {
                return _colorEfficiency;
            }
            set
            {
                _colorEfficiency = value;
            }
        }

        public int ColorARGB_Ignition_Oil
        {
            get 
            {
                return _colorIgnitionOil;
            }
            set
            {
                _colorIgnitionOil = value;
            }
        }

        public int ColorARGB_EngineStarts
        {
            get
            {
                return _colorEngineStarts;
            }
            set
            {
                _colorEngineStarts = value;
            }
        }

        public int ColorARGB_EnginePercentage
        {
            get
            {
                return _colorEnginePercentage;
            }
            set
            {
                _colorEnginePercentage = value;
            }
        }

        public int MarkerSize
        {
            get
            {
                return _markerSize;
            }
            set
            {
                _markerSize = value;
            }
        }

        public int DecimalPlaces
        {
            get
            {
                return _decimalPlaces;
            }
            set
            {
                _decimalPlaces = value;
            }
        }

        public int LineType
        {
            get
            {
                return _lineType;
            }
            set
            {
                _lineType = value;
            }
        }

        public bool ShowLabels
        {
            get
            {
                return _showLabels;
            }
            set
            {
                _showLabels = value;
            }
        }

        /// <summary>
        /// Group, Position, RootSignal and Source are plain ints with no range check.
        /// </summary>
        public int Group
        {
            get
            {
                return _group;
            }
            set
            {
                _group = value;
            }
        }

        public int Position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
            }
        }

        public int RootSignal
        {
            get
            {
                return _rootSignal;
            }
            set
            {
                _rootSignal = value;
            }
        }

        public int Source
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
            }
        }

        public string Server
        {
            get
            {
                return _server;
            }
            set
            {
                _server = value;
            }
        }

        public string Instance
        {
            get
            {
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }

        public string Database
        {
            get
            {
                return _database;
            }
            set
            {
                _database = value;
            }
        }

        public string User
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }

        public bool WindowsAuthentication
        {
            get
            {
                return _winAuth;
            }
            set
            {
                _winAuth = value;
            }
        }

        /// <summary>
        /// IntegrationMode, IntegrationUnit and DiagramType start at zero in the id/caption
        /// constructor. Both the file-based constructor and Clone copy them.
        /// </summary>
        public int IntegrationMode
        {
            get
            {
                return _iMode;
            }
            set
            {
                _iMode = value;
            }
        }

        public int IntegrationUnit
        {
            get
            {
                return _iUnit;
            }
            set
            {
                _iUnit = value;
            }
        }

        public int DiagramType
        {
            get
            {
                return _dType;
            }
            set
            {
                _dType = value;
            }
        }

        public DateTime TimeStamp
        {
            get
            {
                return _timeStamp;
            }
            set
            {
                _timeStamp = value;
            }
        }

        /// <summary>
        /// Unlike HighestValue and LowestValue, this can be set from outside. It may be null.
        /// </summary>
        public BasicDataChartValue NewestChartValue
        {
            get
            {
                return _newest;
            }
            set
            {
                _newest = value;
            }
        }

        public BasicDataChartValue OldestChartValue
        {
            get
            {
                return _oldest;
            }
            set
            {
                _oldest = value;
            }
        }

        /// <summary>
        /// Read-only, and assigned within this class only by the file-based constructor. It is
        /// therefore null for instances made from an id and caption or made by Clone.
        /// </summary>
        public BasicDataChartValue HighestValue
        {
            get
            {
                return _highest;
            }
        }

        public BasicDataChartValue LowestValue
        {
            get
            {
                return _lowest;
            }
        }

        /// <summary>
        /// Converting to a string yields the caption, which is null if the instance was constructed
        /// with a null caption.
        /// </summary>
        public override string ToString()
        {
            return _caption;
        }
    }
}
