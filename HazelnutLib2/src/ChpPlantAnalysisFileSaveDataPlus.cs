using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2
{

    /// <summary>
    /// Serialized File class for chp plant analysis data.
    /// </summary>
    [Serializable]
    public class ChpPlantAnalysisFileSaveDataPlus : SerializationBase<ChpPlantAnalysisFileSaveDataPlus>
    {
        #region Constructors

        /// <summary>
        /// Default constructor - for serialization
        /// </summary>
        public ChpPlantAnalysisFileSaveDataPlus()
        {
        }

        /// <summary>
        /// Constructor initializes serialized file class instance with data collection 
        /// </summary>
        /// <param name="chpPlantData"></param>
        public ChpPlantAnalysisFileSaveDataPlus(FileChpPlantAnalysisDataCollectionPlus chpPlantData)
        {
            // Stores the given collection by reference, so later changes to it before saving also
            // end up in the file. A null collection is accepted, and the ChpPlantData element is
            // then left out when serializing.
            this._chpPlantData = chpPlantData;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the chp plant analysis data
        /// </summary>
        [XmlElement()]
        public FileChpPlantAnalysisDataCollectionPlus ChpPlantData
        {
            get
            {
                // Can return null when the parameterless constructor was used and nothing was
                // assigned; callers must check for it.
                return this._chpPlantData;
            }
            set
            {
                this._chpPlantData = value;
            }
        }

        /// <summary>
        /// Gets or sets the window state of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public int WindowState
        {
            get
            {
                // Stored as a plain int. Its meaning comes from whatever code writes and reads it
                // back, since no range is checked here.
                return this._windowState;
            }
            set
            {
                this._windowState = value;
            }
        }

        /// <summary>
        /// Gets or sets the window width of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public int Width
        {
            get
            {
                // Width, Height, X and Y are saved as given with no lower bound. A size of 0 or
                // negative values are written back unchanged when the file is loaded.
                return this._width;
            }
            set
            {
                this._width = value;
            }
        }

        /// <summary>
        /// Gets or sets the window height of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public int Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
            }
        }

        /// <summary>
        /// Gets or sets the window x position of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public int X
        {
            get
            {
                return this._x;
            }
            set
            {
                this._x = value;
            }
        }

        /// <summary>
        /// Gets or sets the window y position of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public int Y
        {
            get
            {
                return this._y;
            }
            set
            {
                this._y = value;
            }
        }

        /// <summary>
        /// Gets or sets the window index of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public int Index
        {
            get
            {
                // Window index is saved as given, with no range or uniqueness check against other
                // saved windows.
                return this._index;
            }
            set
            {
                this._index = value;
            }
        }

        /// <summary>
        /// Gets or sets the window title of the ChpPlantAnalysisChart
        /// </summary>
        [XmlElement()]
        public string WindowTitle
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }

        /// <summary>
        /// Gets or sets the software version the instance was created with  
        /// </summary>
        [XmlElement()]
        public string SoftwareVersion
        {
            get
            {
                // Written as the version of the software that created the instance. It is null
                // unless set before saving, and the element is then left out.
                return this._swVersion;
            }
            set
            {
                this._swVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the diagram's legend 
        /// </summary>
        [XmlElement()]
        public bool Legend
        {
            get
            {
                return this._legend;
            }
            set
            {
                this._legend = value;
            }
        }

        /// <summary>
        /// Gets or sets the file name if the instance has been saved 
        /// </summary>
        [XmlElement()]
        public string DataFile
        {
            get
            {
                // Null until a file name is assigned, and the element is then left out of the XML.
                return this._dataFile;
            }
            set
            {
                this._dataFile = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected year of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public object SelectedYear
        {
            // Typed as object so any selection value can be stored. XmlSerializer writes an
            // xsi:type with it, and only types the serializer knows can be written or read back. A
            // null value leaves the element out, and the selection is null again after loading.
            get
            {
                return _yearSel;
            }
            set
            {
                _yearSel = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected quarter of the ChpPlantAnalysisChart
        /// </summary>
        [XmlElement()]
        public object SelectedQuarter
        {
            // Same object storage rules as SelectedYear.
            get
            {
                return _quarterSel;
            }
            set
            {
                _quarterSel = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected month of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public object SelectedMonth
        {
            // Same object storage rules as SelectedYear.
            get
            {
                return _monthSel;
            }
            set
            {
                _monthSel = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected week of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public object SelectedWeek
        {
            // Same object storage rules as SelectedYear.
            get
            {
                return _weekSel;
            }
            set
            {
                _weekSel = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected day of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public object SelectedDay
        {
            // Same object storage rules as SelectedYear.
            get
            {
                return _daySel;
            }
            set
            {
                _daySel = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected integration unit of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public int IntegrationUnit
        {
            // Saved separately from Unit. The two ints are not checked against each other.
            get
            {
                return _integrationUnit;
            }
            set
            {
                _integrationUnit = value;
            }
        }

        /// <summary>
        /// Gets or sets the showed periodic value of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public int Unit
        {
            get
            {
                return _unit;
            }
            set
            {
                _unit = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected diagram type - with or without forecast of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public int DiagramType
        {
            // Plain int with no validation. Its meaning comes from the chart code that reads it
            // back.
            get
            {
                return _diagramType;
            }
            set
            {
                _diagramType = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected database parameter group of the ChpPlantAnalysisChart  
        /// </summary>
        [XmlElement()]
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

        /// <summary>
        /// Gets or sets the selected database parameter position oft the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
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

        /// <summary>
        /// Gets or sets the selected IoServer source of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public int Source
        {
            // Starts at 1 in this class, while the data set classes start Source at 0. A file
            // without a Source element therefore loads as 1 here.
            get
            {
                return _source;
            }
            set
            {
                _source = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected base signal of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public int Signal
        {
            // Base signal saved as an int. Nothing here checks it against Group or Position.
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
        /// Gets or sets the selected database server of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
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

        /// <summary>
        /// Gets or sets the selected databaseinstance of the ChpPlantAnalysisChart
        /// </summary>
        [XmlElement()]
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

        /// <summary>
        /// Gets or sets the selected database name of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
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

        /// <summary>
        /// Gets or sets the user of the ChpPlantAnalysisChart instance 
        /// </summary>
        [XmlElement()]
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

        /// <summary>
        /// Gets or sets the password of the ChpPlantAnalysisChart instance 
        /// </summary>
        [XmlElement()]
        public string Password
        {
            // Encrypted text as it appears in the file. Assigning cleartext here stores it
            // unencrypted, and getPassword would then try to decrypt it.
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }

        /// <summary>
        /// Gets the cleartext password
        /// </summary>
        /// <returns></returns>
        public string getPassword()
        {
            // Decrypts with the same fixed key the data set classes use. The false flag selects
            // decryption. It only gives the right result for values made by setPassword.
            return Encryption.Crypt(this._password, "ENCRYPTION_KEY_PLACEHOLDER", false);
        }

        /// <summary>
        /// Sets the password cyphered
        /// </summary>
        /// <param name="password"></param>
        public void setPassword(string password)
        {
            // Encrypts the cleartext; the true flag selects encryption. The key and flag must stay
            // paired with getPassword.
            this._password = Encryption.Crypt(password, "ENCRYPTION_KEY_PLACEHOLDER", true);
        }

        /// <summary>
        /// Gets or sets the authentication mode of the ChpPlantAnalysisChart instance - True = Windows, False = Database
        /// </summary>
        [XmlElement()]
        public bool WindowsAuthentication
        {
            // True selects Windows authentication, in which case User and Password are still saved
            // but are left out of the database login.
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
        /// Gets or sets the selected start date of the ChpPlantAnalysisChart 
        /// </summary>
        [XmlElement()]
        public DateTime StartDate
        {
            // Starts at 1 January 1700, which stands for no start date chosen. A file without a
            // StartDate element keeps that value.
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected end date of the ChpPlantAnalysisChart
        /// </summary>
        [XmlElement()]
        public DateTime EndDate
        {
            // Same 1 January 1700 "not set" value as StartDate. Nothing checks that it is on or
            // after StartDate.
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
            }
        }
        #endregion Public Properties

        #region Private Fields

        /// <summary>
        /// Default source is 1, not 0, and it applies to new instances and to files that have no
        /// Source element.
        /// </summary>
        private int _source = 1;
        private FileChpPlantAnalysisDataCollectionPlus _chpPlantData;
        private int _windowState;
        private int _width;
        private int _height;
        private int _index;
        private int _x;
        private int _y;
        private bool _legend;
        private string _title;
        private string _swVersion;
        private string _dataFile;
        private object _yearSel;
        private object _quarterSel;
        private object _monthSel;
        private object _weekSel;
        private object _daySel;
        /// <summary>
        /// 1 January 1700 instead of DateTime.MinValue for "no date chosen". Code that tests for an
        /// unset date must compare against this exact value.
        /// </summary>
        private DateTime _startDate = new DateTime(1700, 1, 1);
        private DateTime _endDate = new DateTime(1700, 1, 1);
        private int _integrationUnit;
        private int _unit;
        private int _diagramType;
        private int _group;
        private int _position;
        private int _signal;
        private string _server;
        private string _instance;
        private string _database;
        private string _user;
        private string _password;
        private bool _winAuth;
        #endregion Private Fields
    }

    /// <summary>
    /// This class represents an chp plant analysis data collection including the acess parameters to the database as a serialized file class.
    /// </summary>
    [Serializable]
    public class FileChpPlantAnalysisDataCollectionPlus : SerializationBase<FileChpPlantAnalysisDataCollectionPlus>
    {
        #region Constructors

        /// <summary>
        /// Default constructor is needed for serialization
        /// </summary>
        public FileChpPlantAnalysisDataCollectionPlus()
        {
            // All arrays start empty, because the add methods call ArrayList.AddRange on the
            // fields and that throws on null.
            this._axis = new FileAxisPlus[] { };
            this._values = new FileChpPlantDataSet[] { };
            this._visibleValues = new string[] { };
            this._invisibleValues = new string[] { };
            this._enabledParameters = new string[] { };
        }
        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Adds an axis to the file data collection
        /// </summary>
        /// <param name="axis"></param>
        public void addAxis(FileAxisPlus axis)
        {
            // Copies the old axes into a new typed array plus the new one, which costs O(n) per
            // call. Duplicates and null are appended as given. It throws if Axis was set to null.
            ArrayList tempL = new ArrayList();
            tempL.AddRange(this._axis);
            tempL.Add(axis);
            this._axis = (FileAxisPlus[])tempL.ToArray(typeof(FileAxisPlus));
        }

        /// <summary>
        /// Adds a value set to the file data collection
        /// </summary>
        /// <param name="valueSet"></param>
        public void addValueSet(FileChpPlantDataSet valueSet)
        {
            // Same copy-and-replace pattern. An existing data set ID is not checked, so repeated
            // IDs can be saved.
            ArrayList tempL = new ArrayList();
            tempL.AddRange(this._values);
            tempL.Add(valueSet);
            this._values = (FileChpPlantDataSet[])tempL.ToArray(typeof(FileChpPlantDataSet));
        }

        /// <summary>
        /// Adds a visible value set by id to the file data collection
        /// </summary>
        /// <param name="valueSetId"></param>
        public void addVisibleValueSet(string valueSetId)
        {
            // Only the ID string is stored. Nothing checks that it is in ChpPlantDataSets or
            // missing from the invisible list.
            ArrayList tempL = new ArrayList();
            tempL.AddRange(this._visibleValues);
            tempL.Add(valueSetId);
            this._visibleValues = (string[])tempL.ToArray(typeof(string));
        }

        /// <summary>
        /// Adds a invisible value set by id to the file data collection
        /// </summary>
        /// <param name="valueSetId"></param>
        public void addInvisibleValueSet(string valueSetId)
        {
            // Mirror of addVisibleValueSet, with the same lack of existence and duplicate checks.
            ArrayList tempL = new ArrayList();
            tempL.AddRange(this._invisibleValues);
            tempL.Add(valueSetId);
            this._invisibleValues = (string[])tempL.ToArray(typeof(string));
        }

        /// <summary>
        /// Adds an enabled parameter to the file data collection
        /// </summary>
        /// <param name="parameter"></param>
        public void addEnabledParameter(string parameter)
        {
            // Entries keep insertion order and may repeat.
            ArrayList tempL = new ArrayList();
            tempL.AddRange(this._enabledParameters);
            tempL.Add(parameter);
            this._enabledParameters = (string[])tempL.ToArray(typeof(string));
        }
        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Gets or sets all axis of the data collection
        /// </summary>
        [XmlElement()]
        public FileAxisPlus[] Axis
        {
            get
            {
                // Never returns null to callers. The field itself can still be null, and the add
                // methods then throw.
                if (this._axis != null)
                {
                    return this._axis;
                }
                else
                {
                    return new FileAxisPlus[] { };
                }
            }
            set
            {
                this._axis = value;
            }
        }

        /// <summary>
        /// Gets or sets all chp plant data sets of the data collection
        /// </summary>
        [XmlElement()]
        public FileChpPlantDataSet[] ChpPlantDataSets
        {
            get
            {
                // Same guard as Axis: the getter returns an empty array but does not repair the
                // null field.
                if (this._values != null)
                {
                    return this._values;
                }
                else
                {
                    return new FileChpPlantDataSet[] { };
                }
            }
            set
            {
                this._values = value;
            }
        }

        /// <summary>
        /// Gets or sets all visible chp plant data sets by id of the data collection
        /// </summary>
        [XmlElement()]
        public string[] VisibleChpPlantDataSets
        {
            get
            {
                // Returned without a null guard, unlike Axis and ChpPlantDataSets.
                return this._visibleValues;
            }
            set
            {
                this._visibleValues = value;
            }
        }

        /// <summary>
        /// Gets or sets all invisible chp plant data sets by id of the data collection
        /// </summary>
        [XmlElement()]
        public string[] InvisibleChpPlantDataSets
        {
            get
            {
                return this._invisibleValues;
            }
            set
            {
                this._invisibleValues = value;
            }
        }
        /// <summary>
        /// Gets or sets all enabled parameters of the data collection
        /// </summary>
        [XmlElement()]
        public string[] EnabledParameters
        {
            get
            {
                return this._enabledParameters;
            }
            set
            {
                this._enabledParameters = value;
            }
        }

        #endregion Public Properties

        #region Private Fields

        private FileAxisPlus[] _axis;
        private FileChpPlantDataSet[] _values;
        private string[] _visibleValues;
        private string[] _invisibleValues;
        private string[] _enabledParameters;

        #endregion Private Fields
    }

    /// <summary>
    /// Represents a chp plant dataset as a serialized file class
    /// </summary>
    [Serializable]
    public class FileChpPlantDataSet : SerializationBase<FileChpPlantDataSet>
    {
        #region Constructors

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        public FileChpPlantDataSet()
        {
            // Serializer defaults: marker size 5, 2 decimal places, 1 January 1700 as "not set",
            // and all other numbers 0. The empty password still passes through setPassword.
            this.init(null, null, null, null, "", "", 0, 0, 0, 0, 5, 2, 0, false, 0, 0, 0, 0, 0, 0, 0, new DateTime(1700, 1, 1), "", "", "", "", "", false);
        }

        /// <summary>
        /// Constructor uses a dataset
        /// </summary>
        /// <param name="bchpds"></param>
        public FileChpPlantDataSet(BasicChpPlantDataSet bchpds)
        {
            // The four colour arguments take the efficiency, ignition/oil, engine starts and
            // engine percentage slots in this order. All of them are ints, so a swapped argument
            // would not be caught by the compiler. The value of bchpds.Password is passed through
            // setPassword and encrypted on the way in.
            this.init(bchpds.OldestChartValue, bchpds.NewestChartValue, bchpds.HighestValue, bchpds.LowestValue, bchpds.ID, bchpds.Caption, bchpds.ColorARGB_Efficiency, bchpds.ColorARGB_Ignition_Oil, bchpds.ColorARGB_EngineStarts, bchpds.ColorARGB_EnginePercentage, bchpds.MarkerSize, bchpds.DecimalPlaces, bchpds.LineType, bchpds.ShowLabels, bchpds.RootSignal, bchpds.Group, bchpds.Position, bchpds.Source, bchpds.IntegrationMode, bchpds.IntegrationUnit, bchpds.DiagramType, bchpds.TimeStamp, bchpds.Server, bchpds.Instance, bchpds.Database, bchpds.User, bchpds.Password, bchpds.WindowsAuthentication);
        }

        /// <summary>
        /// Constructor uses id and caption
        /// </summary>
        /// <param name="id"></param>
        /// <param name="caption"></param>
        public FileChpPlantDataSet(string id, string caption)
        {
            this.init(null, null, null, null, id, caption, 0, 0, 0, 0, 5, 2, 0, false, 0, 0, 0, 0, 0, 0, 0, new DateTime(1700, 1, 1), "", "", "", "", "", false);
        }

        /// <summary>
        /// Shared initializer that keeps the defaults in one place. Every call must supply all 28
        /// arguments in this order.
        /// </summary>
        private void init(BasicDataChartValue oldest, BasicDataChartValue newest, BasicDataChartValue highest, BasicDataChartValue lowest, string id, string caption, int colorEfficiency, int colorIgnitionOil, int colorEngineStarts, int colorEnginePercentage, int markerSize, int decimalPlaces, int lineType, bool showLabels, int rootSignal, int group, int position, int source, int iMode, int iUnit, int dType, DateTime timeStamp, string server, string instance, string database, string user, string password, bool winAuth)
        {
            this._oldest = oldest;
            this._newest = newest;
            this._highest = highest;
            this._lowest = lowest;
            this._ID = id;
            this._caption = caption;
            this._colorEfficiency = colorEfficiency;
            this._colorIgnitionOil = colorIgnitionOil;
            this._colorEngineStarts = colorEngineStarts;
            this._colorEnginePercentage = colorEnginePercentage;
            this._markerSize = markerSize;
            this._decimalPlaces = decimalPlaces;
            this._lineType = lineType;
            this._showLabels = showLabels;
            this._rootSignal = rootSignal;
            this._group = group;
            this._position = position;
            this._source = source;
            this._iMode = iMode;
            this._iUnit = iUnit;
            this._dType = dType;
            this._timeStamp = timeStamp;
            this._server = server;
            this._instance = instance;
            this._database = database;
            this._user = user;
            // Goes through setPassword so that _password never holds the cleartext password after
            // construction.
            this.setPassword(password);
            this._winAuth = winAuth;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the id
        /// </summary>
        [XmlElement()]
        public string ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        /// <summary>
        /// Gets or sets the caption
        /// </summary>
        [XmlElement()]
        public string Caption
        {
            get
            {
                return this._caption;
            }
            set
            {
                this._caption = value;
            }
        }

        /// <summary>
        /// Gets or sets ARGB value of efficiencies
        /// </summary>
        [XmlElement()]
        public int ColorARGB_Efficiency
        {
            get
            {
                return this._colorEfficiency;
            }
            set
            {
                this._colorEfficiency = value;
            }
        }

        /// <summary>
        /// Gets or sets ARGB value od ignitions and oil consumptions
        /// </summary>
        [XmlElement()]
        public int ColorARGB_Ignition_Oil
        {
            get
            {
                return this._colorIgnitionOil;
            }
            set
            {
                this._colorIgnitionOil = value;
            }
        }

        /// <summary>
        /// Gets or sets ARGB value of engine starts
        /// </summary>
        [XmlElement()]
        public int ColorARGB_EngineStarts
        {
            get
            {
                return this._colorEngineStarts;
            }
            set
            {
                this._colorEngineStarts = value;
            }
        }

        /// <summary>
        /// Gets or sets ARGB value of engine percentages
        /// </summary>
        [XmlElement()]
        public int ColorARGB_EnginePercentage
        {
            get
            {
                return this._colorEnginePercentage;
            }
            set
            {
                this._colorEnginePercentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the marker size
        /// </summary>
        [XmlElement()]
        public int MarkerSize
        {
            get
            {
                return this._markerSize;
            }
            set
            {
                this._markerSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of decimal places
        /// </summary>
        [XmlElement()]
        public int DecimalPlaces
        {
            get
            {
                return this._decimalPlaces;
            }
            set
            {
                this._decimalPlaces = value;
            }
        }

        /// <summary>
        /// Gets or sets the line type
        /// </summary>
        [XmlElement()]
        public int LineType
        {
            get
            {
                return this._lineType;
            }
            set
            {
                this._lineType = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of data lables
        /// </summary>
        [XmlElement()]
        public bool ShowLabels
        {
            get
            {
                return this._showLabels;
            }
            set
            {
                this._showLabels = value;
            }
        }

        /// <summary>
        /// Gets or sets the database parameter group
        /// </summary>
        [XmlElement()]
        public int Group
        {
            get
            {
                return this._group;
            }
            set
            {
                this._group = value;
            }
        }

        /// <summary>
        /// Gets or sets the signal position
        /// </summary>
        [XmlElement()]
        public int Position
        {
            get
            {
                return this._position;
            }
            set
            {
                this._position = value;
            }
        }

        /// <summary>
        /// Gets or sets the root signal
        /// </summary>
        [XmlElement()]
        public int RootSignal
        {
            get
            {
                return this._rootSignal;
            }
            set
            {
                this._rootSignal = value;
            }
        }

        /// <summary>
        /// Gets or sets the IoServer source
        /// </summary>
        [XmlElement()]
        public int Source
        {
            get
            {
                return this._source;
            }
            set
            {
                this._source = value;
            }
        }

        /// <summary>
        /// Gets or sets the database server
        /// </summary>
        [XmlElement()]
        public string Server
        {
            get
            {
                return this._server;
            }
            set
            {
                this._server = value;
            }
        }

        /// <summary>
        /// Gets or sets the database instance
        /// </summary>
        [XmlElement()]
        public string Instance
        {
            get
            {
                return this._instance;
            }
            set
            {
                this._instance = value;
            }
        }

        /// <summary>
        /// Gets or sets the database name
        /// </summary>
        [XmlElement()]
        public string Database
        {
            get
            {
                return this._database;
            }
            set
            {
                this._database = value;
            }
        }

        /// <summary>
        /// Gets or sets the database user
        /// </summary>
        [XmlElement()]
        public string User
        {
            get
            {
                return this._user;
            }
            set
            {
                this._user = value;
            }
        }

        /// <summary>
        /// Gets or sets the database password
        /// </summary>
        [XmlElement()]
        public string Password
        {
            // Encrypted text, exactly as stored in the file. Use getPassword and setPassword for
            // the cleartext.
            get
            {
                return this._password;
            }
            set
            {
                this._password = value;
            }
        }

        /// <summary>
        /// Gets or sets the authentication mode - True = Windows, False = Database
        /// </summary>
        [XmlElement()]
        public bool WindowsAuthentication
        {
            get
            {
                return this._winAuth;
            }
            set
            {
                this._winAuth = value;
            }
        }

        /// <summary>
        /// Gets or sets the interation mode 
        /// </summary>
        [XmlElement()]
        public int IntegrationMode
        {
            get
            {
                return this._iMode;
            }
            set
            {
                this._iMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the integration unit 
        /// </summary>
        [XmlElement()]
        public int IntegrationUnit
        {
            get
            {
                return this._iUnit;
            }
            set
            {
                this._iUnit = value;
            }
        }

        /// <summary>
        /// Gets or sets the diagram type
        /// </summary>
        [XmlElement()]
        public int DiagramType
        {
            get
            {
                return this._dType;
            }
            set
            {
                this._dType = value;
            }
        }

        /// <summary>
        /// Gets or sets the time stamp - server local time
        /// </summary>
        [XmlElement()]
        public DateTime TimeStamp
        {
            get
            {
                return this._timeStamp;
            }
            set
            {
                this._timeStamp = value;
            }
        }

        /// <summary>
        /// Gets or sets the dataset's newest data point
        /// </summary>
        [XmlElement()]
        public BasicDataChartValue NewestChartValue
        {
            get
            {
                return this._newest;
            }
            set
            {
                this._newest = value;
            }
        }

        /// <summary>
        /// Gets or sets the dataset's oldest data point
        /// </summary>
        [XmlElement()]
        public BasicDataChartValue OldestChartValue
        {
            get
            {
                return this._oldest;
            }
            set
            {
                this._oldest = value;
            }
        }

        /// <summary>
        /// Gets the dataset's highest data point
        /// </summary>
        [XmlElement()]
        public BasicDataChartValue HighestValue
        {
            // Has no setter, so XmlSerializer leaves it out of the file. It stays null after
            // loading.
            get
            {
                return this._highest;
            }
        }

        /// <summary>
        /// Gets the dataset's lowest data point
        /// </summary>
        [XmlElement()]
        public BasicDataChartValue LowestValue
        {
            // Read-only like HighestValue, so it is not serialized and stays null after loading.
            get
            {
                return this._lowest;
            }
        }
        #endregion Public Properties

        #region Public Methods
        /// <summary>
        /// Gets the cleartext password
        /// </summary>
        /// <returns></returns>
        public string getPassword()
        {
            // Needs a value made by setPassword with the same fixed key; the false flag selects
            // decryption.
            return Encryption.Crypt(this._password, "ENCRYPTION_KEY_PLACEHOLDER", false);
        }

        /// <summary>
        /// Sets the password cyphered
        /// </summary>
        /// <param name="password"></param>
        public void setPassword(string password)
        {
            // The key and the true flag must stay matched with getPassword, or stored passwords
            // can no longer be decrypted.
            this._password = Encryption.Crypt(password, "ENCRYPTION_KEY_PLACEHOLDER", true);
        }

        /// <summary>
        /// Gets the dataset's caption
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Lets list controls show the caption. It returns null if no caption was set.
            return this._caption;
        }
        #endregion Public Methods

        #region Private Fields

        private BasicDataChartValue _oldest;
        private BasicDataChartValue _newest;
        private BasicDataChartValue _highest;
        private BasicDataChartValue _lowest;
        private string _ID;
        private string _caption;
        private int _colorEfficiency;
        private int _colorIgnitionOil;
        private int _colorEngineStarts;
        private int _colorEnginePercentage;
        private bool _showLabels;
        private int _markerSize;
        private int _decimalPlaces;
        private int _lineType;
        private int _rootSignal;
        private int _group;
        private int _position;
        private int _source;
        private int _iMode;
        private int _iUnit;
        private int _dType;
        private DateTime _timeStamp;
        private string _server;
        private string _instance;
        private string _database;
        private string _user;
        private string _password;
        private bool _winAuth;
        #endregion Private Fields
    }
}
