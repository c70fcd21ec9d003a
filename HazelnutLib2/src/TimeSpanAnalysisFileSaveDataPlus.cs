/*
 * Holds the saved state of one time-span analysis window for XML serialization: window layout and
 * flags, the time-span data collection, period selections from year down to day, integration unit,
 * unit and diagram settings, a data file or database source, and one date range. Each public
 * property reads or writes its private field directly, with no checks. The period selections are
 * typed object, so whether saving succeeds depends on the runtime type placed in them. As with the
 * cycle-analysis settings, setPassword encrypts into the field that Password exposes and that gets
 * serialized. getPassword decrypts it after loading.
 */
using System;
using pririVan;
using pririVan.Serialization;
using System.Xml.Serialization;


namespace HazelnutLib2
{
    /// <summary>
    /// Saved state of a time-span analysis window: layout, period selections, diagram options and
    /// data source.
    /// </summary>
    [System.Serializable]
    public class TimeSpanAnalysisFileSaveDataPlus : SerializationBase<TimeSpanAnalysisFileSaveDataPlus>
    {
        /// <summary>
        /// Null after the parameterless constructor until TimespanData is set or a loaded file
        /// supplies the element.
        /// </summary>
        FileTimeSpanAnalysisDataCollectionPlus _timeSpanData;

        /// <summary>
        /// Layout ints are not checked, so negative positions and zero sizes round-trip as given.
        /// </summary>
        int _windowState;

        int _width;

        int _height;

        int _index;

        int _x;

        int _y;

        bool _legend;

        string _title;

        /// <summary>
        /// Saved as given. Nothing in this class compares it with anything.
        /// </summary>
        string _swVersion;

        string _dataFile;

        /// <summary>
        /// Year through day selections are typed as object so that any selected item can be stored.
        /// XmlSerializer can only round-trip a runtime type it can handle.
        /// </summary>
        object _yearSel;

        /// <summary>
        /// Example: a boxed int such as 3 is written with an xsd:int type marker and reads back as
        /// an int. An instance of a type the serializer was not told about makes the save throw
        /// InvalidOperationException. A null selection reads back as null.
        /// </summary>
        object _quarterSel;

        object _monthSel;

        object _weekSel;

        object _daySel;

        /// <summary>
        /// Integration unit, unit and diagram type are plain ints. This class gives none of them a
        /// meaning and checks no range.
        /// </summary>
        int _integrationUnit;

        int _unit;

        int _diagramType;

        int _group;

        int _position;

        /// <summary>
        /// Unlike the cycle-analysis settings, this window stores a Source value and has no
        /// ToggleMode.
        /// </summary>
        int _source;

        int _signal;

        /// <summary>
        /// The connection fields and DataFile are independent. Setting one never clears the other,
        /// so both can appear in one saved file.
        /// </summary>
        string _server;

        string _instance;

        string _database;

        string _user;

        string _password;

        bool _winAuth; // only applies to a SQL server data source

        /// <summary>
        /// 1 Jan 1700 means not set, matching the cycle-analysis settings.
        /// </summary>
        DateTime _startDate = new DateTime(1700, 1, 1);

        /// <summary>
        /// Only this one range is kept. There is no separate selected start and end as in the
        /// cycle-analysis settings.
        /// </summary>
        DateTime _endDate = new DateTime(1700, 1, 1);

        [XmlElement]
        public FileTimeSpanAnalysisDataCollectionPlus TimespanData
        {
            // May return null, so test it before use after a load or after the parameterless
            // constructor.
            get { return _timeSpanData; }
            set { _timeSpanData = value; }
        }

        [XmlElement()]
        public int WindowState
        {
            get
            {
                return _windowState;
            }
            set
            {
                _windowState = value;
            }
        }

        [XmlElement()]
        public int Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        [XmlElement()]
        public int Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        [XmlElement()]
        public int X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }

        [XmlElement()]
        public int Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }

        [XmlElement()]
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }

        [XmlElement()]
        public string WindowTitle
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        [XmlElement()]
        public string SoftwareVersion
        {
            get
            {
                return _swVersion;
            }
            set
            {
                _swVersion = value;
            }
        }

        [XmlElement()]
        public bool Legend
        {
            get
            {
                return _legend;
            }
            set
            {
                _legend = value;
            }
        }

        [XmlElement()]
        public string DataFile
        {
            get
            {
                return _dataFile;
            }
            set
            {
                _dataFile = value;
            }
        }

        [XmlElement()]
        public object SelectedYear
        {
            get
            {
                return _yearSel;
            }
            set
            {
                // Accepts any object without a check. An unsupported type only shows up as an
                // error when the instance is serialized.
                _yearSel = value;
            }
        }

        [XmlElement()]
        public object SelectedQuarter
        {
            get
            {
                return _quarterSel;
            }
            set
            {
                _quarterSel = value;
            }
        }

        [XmlElement()]
        public object SelectedMonth
        {
            get
            {
                return _monthSel;
            }
            set
            {
                _monthSel = value;
            }
        }

        [XmlElement()]
        public object SelectedWeek
        {
            get
            {
                return _weekSel;
            }
            set
            {
                _weekSel = value;
            }
        }

        [XmlElement()]
        public object SelectedDay
        {
            get
            {
                return _daySel;
            }
            set
            {
                _daySel = value;
            }
        }

        [XmlElement()]
        public int IntegrationUnit
        {
            get
            {
                return _integrationUnit;
            }
            set
            {
                _integrationUnit = value;
            }
        }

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

        [XmlElement()]
        public int DiagramType
        {
            get
            {
                return _diagramType;
            }
            set
            {
                _diagramType = value;
            }
        }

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

        [XmlElement()]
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

        [XmlElement()]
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
        /// Serialized encrypted. Use getPassword and setPassword for the plain value.
        /// </summary>
        [XmlElement()]
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                // Loading restores the encrypted text here unchanged. Only getPassword turns it
                // back into plain text.
                _password = value;
            }
        }

        /// <summary>
        /// Decrypts the password that setPassword stored.
        /// </summary>
        public string getPassword()
        {
            // The false flag reverses the true flag used in setPassword. Both rely on the same key
            // string.
            return Encryption.Crypt(_password, "ENCRYPTION_KEY_PLACEHOLDER", false);
        }

        /// <summary>
        /// Encrypts before storing, so the plain password never reaches the XML.
        /// </summary>
        public void setPassword(string password)
        {
            // Example: setPassword(p) stores Crypt(p, key, true). After a save and load,
            // getPassword applies Crypt with false to that same text and returns p.
            _password = Encryption.Crypt(password, "ENCRYPTION_KEY_PLACEHOLDER", true);
        }

        [XmlElement()]
        public bool WindowsAuthentication
        {
            get
            {
                return _winAuth;
            }
            set
            {
                // Independent of User and Password. Both are still saved when this is true.
                _winAuth = value;
            }
        }

        [XmlElement()]
        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                // No order is enforced. StartDate may be set after EndDate, and either may stay at
                // the 1700 marker while the other is set.
                _startDate = value;
            }
        }

        [XmlElement()]
        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
            }
        }

        /// <summary>
        /// Required by XmlSerializer. TimespanData stays null until it is set.
        /// </summary>
        public TimeSpanAnalysisFileSaveDataPlus()
        {
        }

        public TimeSpanAnalysisFileSaveDataPlus(FileTimeSpanAnalysisDataCollectionPlus timeSpanData)
        {
            // Keeps the passed object as TimespanData. Passing null gives the same state as the
            // parameterless constructor.
            _timeSpanData = timeSpanData;
        }
    }
}
