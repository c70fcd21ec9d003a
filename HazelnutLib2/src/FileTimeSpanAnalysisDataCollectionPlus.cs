using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2
{
    /// <summary>
    /// This class represents a timespan analysis data collection including the acess parameters to the database as a serialized file class.
    /// </summary>
    [Serializable]
    public class FileTimeSpanAnalysisDataCollectionPlus : SerializationBase<FileTimeSpanAnalysisDataCollectionPlus>
    {
        #region Constructors

        /// <summary>
        /// Default constructor is needed for serialization
        /// </summary>
        public FileTimeSpanAnalysisDataCollectionPlus()
        {
            // All five arrays start empty rather than null. The add methods pass the current field
            // straight to ArrayList.AddRange, which throws on a null collection.
            this._axis = new FileAxisPlus[] { };
            this._values = new FileTimeSpanDataSet[] { };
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
            // The array is rebuilt on every call: the old items are copied, the new one is
            // appended, and a new typed array replaces the field. Adding n items one by one
            // therefore copies about n²/2 elements; for example, 4 adds copy 0+1+2+3 = 6 old
            // entries. Duplicates and null are appended as given. If Axis was set to null through
            // the property, this call throws.
            ArrayList tempL = new ArrayList();
            tempL.AddRange(this._axis);
            tempL.Add(axis);
            // ToArray(typeof(FileAxisPlus)) builds a typed array so the field keeps its declared
            // element type. A plain object[] could not be cast here.
            this._axis = (FileAxisPlus[])tempL.ToArray(typeof(FileAxisPlus));
        }

        /// <summary>
        /// Adds a value set to the file data collection
        /// </summary>
        /// <param name="valueSet"></param>
        public void addValueSet(FileTimeSpanDataSet valueSet)
        {
            // Same copy-and-replace pattern as addAxis. Nothing is checked for duplicates, and a
            // data set whose ID already exists is appended again. A null TimeSpanDataSets field
            // makes this throw.
            ArrayList tempL = new ArrayList();
            tempL.AddRange(this._values);
            tempL.Add(valueSet);
            this._values = (FileTimeSpanDataSet[])tempL.ToArray(typeof(FileTimeSpanDataSet));
        }

        /// <summary>
        /// Adds a visible value set by id to the file data collection
        /// </summary>
        /// <param name="valueSetId"></param>
        public void addVisibleValueSet(string valueSetId)
        {
            // Appends an ID only; nothing checks that a data set with this ID exists in
            // TimeSpanDataSets. Nothing removes it from the invisible list either, so the same ID
            // can end up in both lists.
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
            // Mirror of addVisibleValueSet for the invisible ID list. It has the same rules: no
            // existence check, no duplicate check, and it throws if the field was set to null.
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
            // Parameters are kept as plain strings in insertion order. Repeated calls with the
            // same text leave repeated entries in the file.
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
        [XmlElement()] public FileAxisPlus[] Axis
        {
            // Callers never receive null from this getter, even after the property was set to null
            // or deserialization left the field null. The add methods read the field itself and do
            // not get this protection.
            get
            {
                if (this._axis != null)
                {
                    return this._axis;
                }
                else
                {
                    // A new empty array is returned on each call while the field stays null, so
                    // items added to the returned array are not kept.
                    return new FileAxisPlus[] { };
                }
            }
            set
            {
                this._axis = value;
            }
        }

        /// <summary>
        /// Gets or sets all timespan data sets of the data collection
        /// </summary>
        [XmlElement()] public FileTimeSpanDataSet[] TimeSpanDataSets
        {
            get
            {
                // Same null guard as Axis. The getter yields an empty array instead of null, but
                // the field itself is not repaired.
                if (this._values != null)
                {
                    return this._values;
                }
                else
                {
                    return new FileTimeSpanDataSet[] { };
                }
            }
            set
            {
                this._values = value;
            }
        }

        /// <summary>
        /// Gets or sets all visible timespan data sets by id of the data collection
        /// </summary>
        [XmlElement()] public string[] VisibleTimeSpanDataSets
        {
            // Unlike Axis and TimeSpanDataSets, this getter returns the field as is, so it can
            // return null after a null was assigned.
            get
            {
                return this._visibleValues;
            }
            set
            {
                this._visibleValues = value;
            }
        }

        /// <summary>
        /// Gets or sets all invisible timespan data sets by id of the data collection
        /// </summary>
        [XmlElement()] public string[] InvisibleTimeSpanDataSets
        {
            // No null guard here either; callers must handle a null array if one was assigned.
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
            // Returned without a null guard, like the visible and invisible ID lists.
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
        private FileTimeSpanDataSet[] _values;
        private string[] _visibleValues;
        private string[] _invisibleValues;
        private string[] _enabledParameters;
        #endregion Private Fields
    }

    /// <summary>
    /// Represents a timespan dataset as a serialized file class
    /// </summary>
    [Serializable]
    public class FileTimeSpanDataSet : SerializationBase<FileTimeSpanDataSet>
    {
        #region Constructors

        /// <summary>
        /// Constructor for serialization
        /// </summary>
        public FileTimeSpanDataSet()
        {
            // Defaults used by the serializer before it assigns the stored elements: marker size
            // 5, 2 decimal places, and all other numbers 0. The time stamp is 1 January 1700,
            // which stands for "not set". The empty password still goes through setPassword, so
            // the field holds the encrypted form of an empty string.
            this.init(null, null, null, null, "", "", 0, 0, 0, 0, 5, 2, 0, false, 0, 0, 0, 0, 0, 0, 0, new DateTime(1700, 1, 1), "", "", "", "", "", false);
        }


        /// <summary>
        /// Constructor uses a dataset
        /// </summary>
        /// <param name="btsds"></param>
        public FileTimeSpanDataSet(BasicTimeSpanDataSet btsds)
        {
            // Copies every setting from the live data set. The argument order must match the
            // parameter order of init exactly, because all colour and selection values are ints
            // and a swap would not be caught by the compiler. The value of btsds.Password is
            // passed through setPassword, so it is encrypted once more on the way in.
            this.init(btsds.OldestChartValue, btsds.NewestChartValue, btsds.HighestValue, btsds.LowestValue, btsds.ID, btsds.Caption, btsds.ColorARGB_VolumetricFlow, btsds.ColorARGB_VolumetricFlowMin, btsds.ColorARGB_VolumetricFlowMax, btsds.ColorARGB_VolumetricFlowCount, btsds.MarkerSize, btsds.DecimalPlaces, btsds.LineType, btsds.ShowLabels, btsds.RootSignal, btsds.Group, btsds.Position, btsds.Source, btsds.IntegrationMode, btsds.IntegrationUnit, btsds.DiagramType, btsds.TimeStamp, btsds.Server, btsds.Instance, btsds.Database, btsds.User, btsds.Password, btsds.WindowsAuthentication);
        }

        /// <summary>
        /// Constructor uses id and caption
        /// </summary>
        /// <param name="id"></param>
        /// <param name="caption"></param>
        public FileTimeSpanDataSet(string id, string caption)
        {
            // Same defaults as the parameterless constructor, apart from the given id and caption.
            this.init(null, null, null, null, id, caption, 0, 0, 0, 0, 5, 2, 0, false, 0, 0, 0, 0, 0, 0, 0, new DateTime(1700, 1, 1), "", "", "", "", "", false);
        }

        /// <summary>
        /// Shared by all constructors so the defaults stay in one place. Every constructor must
        /// give all 28 arguments in this exact order.
        /// </summary>
        private void init(BasicDataChartValue oldest, BasicDataChartValue newest, BasicDataChartValue highest, BasicDataChartValue lowest, string id, string caption, int colorVolumetricFlow, int colorVolumetricFlowMin, int colorVolumetricFlowMax, int colorVolumetricFlowCount, int markerSize, int decimalPlaces, int lineType, bool showLabels, int rootSignal, int group, int position, int source, int iMode, int iUnit, int dType, DateTime timeStamp, string server, string instance, string database, string user, string password, bool winAuth)
        {
            this._oldest = oldest;
            this._newest = newest;
            this._highest = highest;
            this._lowest = lowest;
            this._ID = id;
            this._caption = caption;
            this._colorVolFlow = colorVolumetricFlow;
            // Max is assigned before Min here. The values still go to the right fields because
            // each assignment uses the matching parameter name, not the position.
            this._colorVolFlowMax = colorVolumetricFlowMax;
            this._colorVolFlowMin = colorVolumetricFlowMin;
            this._colorVolFlowCount = colorVolumetricFlowCount;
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
            // The password goes through setPassword rather than straight into _password, so the
            // field always holds the encrypted form after construction.
            this.setPassword(password);
            this._winAuth = winAuth;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the id
        /// </summary>
        [XmlElement()] public string ID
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
        [XmlElement()] public string Caption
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
        /// Gets or sets ARGB value of volumetric flow 
        /// </summary>
        [XmlElement()] public int ColorARGB_VolumetricFlow
        {
            get
            {
                return this._colorVolFlow;
            }
            set
            {
                this._colorVolFlow = value;
            }
        }

        /// <summary>
        /// Gets or sets ARGB value of minimal volumetric flow 
        /// </summary>
        [XmlElement()] public int ColorARGB_VolumetricFlowMin
        {
            get
            {
                return this._colorVolFlowMin;
            }
            set
            {
                this._colorVolFlowMin = value;
            }
        }

        /// <summary>
        /// Gets or sets ARGB value of maximal volumetric flow 
        /// </summary>
        [XmlElement()] public int ColorARGB_VolumetricFlowMax
        {
            get
            {
                return this._colorVolFlowMax;
            }
            set
            {
                this._colorVolFlowMax = value;
            }
        }

        /// <summary>
        /// Gets or sets ARGB value of volumetric flow count
        /// </summary>
        [XmlElement()] public int ColorARGB_VolumetricFlowCount
        {
            get
            {
                return this._colorVolFlowCount;
            }
            set
            {
                this._colorVolFlowCount = value;
            }
        }

        /// <summary>
        /// Gets or sets the marker size 
        /// </summary>
        [XmlElement()] public int MarkerSize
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
        [XmlElement()] public int DecimalPlaces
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
        [XmlElement()] public int LineType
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
        [XmlElement()] public bool ShowLabels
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
        [XmlElement()] public int Group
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
        [XmlElement()] public int Position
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
        [XmlElement()] public int RootSignal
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
        [XmlElement()] public int Source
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
        [XmlElement()] public string Server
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
        [XmlElement()] public string Instance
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
        [XmlElement()] public string Database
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
        [XmlElement()] public string User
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
        [XmlElement()] public string Password
        {
            // Holds the encrypted text as written to and read from the XML file. The serializer
            // uses this property, so a saved file never holds the cleartext password. Use
            // getPassword and setPassword to work with the cleartext.
            get
            {
                return this._password;
            }
            // Stores the value unchanged. Assigning cleartext here would later be decrypted by
            // getPassword as if it were encrypted text.
            set
            {
                this._password = value;
            }
        }

        /// <summary>
        /// Gets or sets the authentication mode - True = Windows, False = Database
        /// </summary>
        [XmlElement()] public bool WindowsAuthentication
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
        [XmlElement()] public int IntegrationMode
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
        [XmlElement()] public int IntegrationUnit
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
        [XmlElement()] public int DiagramType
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
        [XmlElement()] public DateTime TimeStamp
        {
            // Serialized as an xs:dateTime. A value with unspecified kind is written without a
            // time zone offset, so it round-trips as the same wall-clock time.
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
        [XmlElement()] public BasicDataChartValue NewestChartValue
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
        [XmlElement()] public BasicDataChartValue OldestChartValue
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
        [XmlElement()] public BasicDataChartValue HighestValue
        {
            // This property has only a getter, and XmlSerializer writes and reads only public
            // properties that can be set. So this value is not kept in the file and stays as the
            // constructor left it after loading.
            get
            {
                return this._highest;
            }
        }

        /// <summary>
        /// Gets the dataset's lowest data point 
        /// </summary>
        [XmlElement()] public BasicDataChartValue LowestValue
        {
            // Read-only like HighestValue, so it is not part of the serialized file either. It
            // stays null after deserialization.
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
            // Decrypts the stored field with the fixed key; the false flag selects decryption. The
            // result depends on _password having been produced by setPassword, or by a file
            // written from it, with the same key.
            return Encryption.Crypt(this._password, "ENCRYPTION_KEY_PLACEHOLDER", false);
        }

        /// <summary>
        /// Sets the password cyphered
        /// </summary>
        /// <param name="password"></param>
        public void setPassword(string password)
        {
            // Encrypts with the same fixed key as getPassword; the true flag selects encryption.
            // Changing the key or the flag in one place makes existing files unreadable by the
            // other.
            this._password = Encryption.Crypt(password, "ENCRYPTION_KEY_PLACEHOLDER", true);
        }

        /// <summary>
        /// Gets the dataset's caption
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the caption so lists and combo boxes show the data set's caption. It returns
            // null if the caption was never set.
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
        private int _colorVolFlow;
        private int _colorVolFlowMin;
        private int _colorVolFlowMax;
        private int _colorVolFlowCount;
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
        /// <summary>
        /// Holds encrypted text only, never the cleartext password.
        /// </summary>
        private string _password;
        private bool _winAuth;
        #endregion Private Fields
    }
}
