/*
 * Holds the saved state of one cycle-analysis window in a form XML serialization can write: window
 * layout and flags, the series collection, a data file or database connection, and two date
 * ranges. Each public property reads or writes its private field directly, so values round-trip
 * exactly as set and nothing is checked. The password is the one value handled differently.
 * setPassword encrypts into the field that the Password property exposes. The serializer writes
 * and restores that encrypted text unchanged, and getPassword decrypts it after loading. Callers
 * should set the password through setPassword before they serialize.
 */
using pririVan.Serialization;
using pririVan;
using System;
using System.Xml.Serialization;

namespace HazelnutLib2
{
    /// <summary>
    /// Saved state of a cycle-analysis window: layout, series collection, data file or database
    /// connection, and the date ranges.
    /// </summary>
    [System.Serializable]
    public class CycleAnalysisFileSaveDataPlus : SerializationBase<CycleAnalysisFileSaveDataPlus>
    {
        /// <summary>
        /// Holds the object given to the constructor or to CycleData, not a copy. Changes made to
        /// that collection after it is assigned appear in the next save.
        /// </summary>
        FileCycleAnalysisDataCollectionPlus _cycleData;

        /// <summary>
        /// Window state, size, index and position are plain ints with no enum or range check. Any
        /// int, including a negative X or a zero Width, is saved and restored unchanged.
        /// </summary>
        int _windowState;

        int _width;

        int _height;

        int _index;

        int _x;

        int _y;

        /// <summary>
        /// After a load, a missing Legend element leaves this false, because the parameterless
        /// constructor sets nothing.
        /// </summary>
        bool _legend;

        string _title;

        string _dataFile;

        /// <summary>
        /// Saved as given. Nothing in this class compares it with anything.
        /// </summary>
        string _swVersion;
        
        /// <summary>
        /// Group, position, toggle mode, signal and unit are ints whose meaning comes from the code
        /// that fills them. This class stores them without checks.
        /// </summary>
        int _group;

        int _position;

        int _toggleMode;

        int _signal;

        int _unit;

        /// <summary>
        /// The connection fields and DataFile are independent. Setting one never clears the other,
        /// so one saved file can carry both.
        /// </summary>
        string _server;

        string _instance;

        string _database;

        string _user;

        /// <summary>
        /// Shared by three members. The Password property exposes it raw, while getPassword and
        /// setPassword decrypt and encrypt around it.
        /// </summary>
        string _password;

        bool _winAuth; // only applies to a SQL server data source

        /// <summary>
        /// 1 Jan 1700 marks a date that has not been set. A maintainer can test for it the same way
        /// across all four date fields.
        /// </summary>
        DateTime _selStartDate = new DateTime(1700, 1, 1);

        /// <summary>
        /// DateTime is a value type and cannot be null, so the 1700 marker shows an unset value. An
        /// unset field is written to XML as 1700-01-01T00:00:00.
        /// </summary>
        DateTime _selEndDate = new DateTime(1700, 1, 1);

        DateTime _startDate = new DateTime(1700, 1, 1);

        DateTime _endDate = new DateTime(1700, 1, 1);

        [XmlElement]
        public FileCycleAnalysisDataCollectionPlus CycleData
        {
            // Returns null when the parameterless constructor was used and nothing was assigned,
            // so test it before reading Axis or CycleDataSets.
            get { return _cycleData; }
            set { _cycleData = value; }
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
        public int ToggleMode
        {
            get
            {
                return _toggleMode;
            }
            set
            {
                _toggleMode = value;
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
        /// Serialized as-is and holds the encrypted form. Pass plain text only through setPassword.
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
                _password = value;
            }
        }

        /// <summary>
        /// Decrypts the password written by setPassword. Using a plain-text value here gives no
        /// usable result.
        /// </summary>
        public string getPassword()
        {
            // The false flag reverses the true flag that setPassword uses. Both calls need the
            // same key string for the round trip to give back the original text.
            return Encryption.Crypt(_password, "ENCRYPTION_KEY_PLACEHOLDER", false);
        }

        /// <summary>
        /// Encrypts before storing, so the saved XML never contains the plain password.
        /// </summary>
        public void setPassword(string password)
        {
            // Example round trip: setPassword(p) stores Crypt(p, key, true). Saving and loading
            // puts that same text back through the Password setter, and getPassword then returns
            // Crypt(that text, key, false), which is p again.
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
                // Stored independently of User and Password. Both are kept even when this is true.
                _winAuth = value;
            }
        }

        /// <summary>
        /// StartDate and EndDate hold the full data range. The Selected dates hold the span the
        /// user picked inside it. All four start at the 1700 marker.
        /// </summary>
        [XmlElement()]
        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                // No order is enforced. StartDate may be later than EndDate, and either may stay
                // at the 1700 marker while the other is set.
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

        [XmlElement()]
        public DateTime SelectedStartDate
        {
            get
            {
                return _selStartDate;
            }
            set
            {
                // The selected dates are not tied to StartDate and EndDate. Changing the full
                // range does not move or clamp them, so a selection may fall outside it.
                _selStartDate = value;
            }
        }

        [XmlElement()]
        public DateTime SelectedEndDate
        {
            get
            {
                return _selEndDate;
            }
            set
            {
                _selEndDate = value;
            }
        }

        /// <summary>
        /// Required by XmlSerializer. CycleData stays null until deserialization or a setter fills
        /// it.
        /// </summary>
        public CycleAnalysisFileSaveDataPlus()
        {
        }

        /// <summary>
        /// Stores the given collection as is, without a copy.
        /// </summary>
        public CycleAnalysisFileSaveDataPlus(FileCycleAnalysisDataCollectionPlus cycleData)
        {
            _cycleData = cycleData;
        }
    }
}
