/*
 * Describes one chart series in a form that can be saved: its ID and caption, a colour for each
 * measured quantity, display options, four reference chart values, and its own data source
 * connection. All three constructors pass 26 positional arguments to init, so default values live
 * in those argument lists and not in field initialisers. The parameterless constructor and the
 * ID-and-caption constructor share the same defaults. The BasicCycleDataSet constructor takes
 * every value from that series. The properties read and write their fields directly, except
 * HighestValue and LowestValue, which have only getters. The password is encrypted by init and
 * setPassword and decrypted by getPassword.
 */
using System;
using HazelnutLib2;
using System.Xml.Serialization;
using pririVan.Serialization;
using pririVan;

namespace HazelnutLib2
{
    /// <summary>
    /// Serialized form of one cycle data series, built from a BasicCycleDataSet. It carries colours
    /// per measured quantity and its own data source settings.
    /// </summary>
    [System.Serializable]
    public class FileCycleDataSet : SerializationBase<FileCycleDataSet>
    {
        /// <summary>
        /// Set through init or the matching properties. The two constructors without a
        /// BasicCycleDataSet pass null for all four, so readers must allow for null.
        /// </summary>
        BasicDataChartValue _oldest;

        BasicDataChartValue _newest;

        BasicDataChartValue _highest;

        BasicDataChartValue _lowest;

        /// <summary>
        /// Not checked for null or uniqueness here. Two sets with the same ID can exist side by
        /// side.
        /// </summary>
        string _ID;

        string _caption;

        /// <summary>
        /// Each colour is an int stored unchanged. The constructors without a BasicCycleDataSet
        /// leave all five at 0.
        /// </summary>
        int _colorVolFlow;

        int _colorGateVolume;

        int _colorVolFlowTotal;

        int _colorTemp;

        int _colorPress;

        bool _showLabels;

        int _markerSize;

        int _decimalPlaces;

        /// <summary>
        /// Without a BasicCycleDataSet, the line type defaults to 0 and ShowLabels to false.
        /// </summary>
        int _lineType;

        int _rootSignal;

        int _unit;

        int _group;

        int _position;

        /// <summary>
        /// Stored without a range check. This class never branches on it.
        /// </summary>
        int _source;

        /// <summary>
        /// Each series has its own connection settings, separate from the window-level ones. The
        /// default constructors fill the strings empty and leave WindowsAuthentication false.
        /// </summary>
        string _server;

        string _instance;

        string _database;

        string _user;

        string _password;

        bool _winAuth; // only applies to a SQL server data source

        public FileCycleDataSet()
        {
            // Default styling is marker size 5 and 2 decimal places. The reference values stay
            // null until they are assigned.
            init(null, null, null, null, "", "", 0, 0, 0, 0, 0, 5, 2, 0, false, 0, 0, 0, 0, 0, "", "", "", "", "", false);
        }

        /// <summary>
        /// bcds must not be null, or the first property read throws NullReferenceException.
        /// bcds.Password must be the plain password, because init encrypts it. Already encrypted
        /// text would be encrypted a second time.
        /// </summary>
        public FileCycleDataSet(BasicCycleDataSet bcds)
        {
            // Arguments are positional and must match the init parameter order, especially the
            // five colours, whose order differs from the field declarations.
            init(bcds.OldestChartValue, bcds.NewestChartValue, bcds.HighestValue, bcds.LowestValue, bcds.ID, bcds.Caption, bcds.ColorARGB_VolumetricFlow, bcds.ColorARGB_VolumetricFlowTotal, bcds.ColorARGB_Temperature, bcds.ColorARGB_Pressure, bcds.ColorARGB_GateVolume, bcds.MarkerSize, bcds.DecimalPlaces, bcds.LineType, bcds.ShowLabels, bcds.RootSignal, bcds.Unit, bcds.Group, bcds.Position, bcds.Source, bcds.Server, bcds.Instance, bcds.Database, bcds.User, bcds.Password, bcds.WindowsAuthentication);
        }

        /// <summary>
        /// Example: new FileCycleDataSet("S1", "Flow") gives ID S1 and caption Flow, all colours 0,
        /// MarkerSize 5, DecimalPlaces 2, no reference values, and empty connection strings.
        /// </summary>
        public FileCycleDataSet(string id, string caption)
        {
            init(null, null, null, null, id, caption, 0, 0, 0, 0, 0, 5, 2, 0, false, 0, 0, 0, 0, 0, "", "", "", "", "", false);
        }

        /// <summary>
        /// Every field is set here and nowhere else during construction. A new field must be added
        /// to this parameter list and to all three call sites in the same position.
        /// </summary>
        void init(BasicDataChartValue oldest, BasicDataChartValue newest, BasicDataChartValue highest, BasicDataChartValue lowest, string id, string caption, int colorVolumetricFlow, int colorVolumetricFlowTotal, int colorTemperature, int colorPressure, int colorGateVolume, int markerSize, int decimalPlaces, int lineType, bool showLabels, int rootSignal, int unit, int group, int position, int source, string server, string instance, string database, string user, string password, bool winAuth)
        {
            _oldest = oldest;
            _newest = newest;
            _highest = highest;
            _lowest = lowest;
            _ID = id;
            _caption = caption;
            _colorVolFlow = colorVolumetricFlow;
            _colorVolFlowTotal = colorVolumetricFlowTotal;
            _colorTemp = colorTemperature;
            _colorPress = colorPressure;
            _colorGateVolume = colorGateVolume;
            _markerSize = markerSize;
            _decimalPlaces = decimalPlaces;
            _lineType = lineType;
            _showLabels = showLabels;
            _rootSignal = rootSignal;
            _unit = unit;
            _group = group;
            _position = position;
            _source = source;
            _server = server;
            _instance = instance;
            _database = database;
            _user = user;
            // Goes through setPassword, so the password given to init is stored encrypted.
            setPassword(password);
            _winAuth = winAuth;
        }

        [XmlElement()]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        [XmlElement()]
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

        [XmlElement()]
        public int ColorARGB_VolumetricFlow
        {
            get
            {
                return _colorVolFlow;
            }
            set
            {
                _colorVolFlow = value;
            }
        }

        [XmlElement()]
        public int ColorARGB_VolumetricFlowTotal
        {
            get
            {
                return _colorVolFlowTotal;
            }
            set
            {
                _colorVolFlowTotal = value;
            }
        }


        [XmlElement()]
        public int ColorARGB_GateVolume
        {
            get
            {
                return _colorGateVolume;
            }
            set
            {
                _colorGateVolume = value;
            }
        }

        [XmlElement()]
        public int ColorARGB_Temperature
        {
            get
            {
                return _colorTemp;
            }
            set
            {
                _colorTemp = value;
            }
        }

        [XmlElement()]
        public int ColorARGB_Pressure
        {
            get
            {
                return _colorPress;
            }
            set
            {
                _colorPress = value;
            }
        }

        /// <summary>
        /// On load, XmlSerializer runs the parameterless constructor and then applies only the
        /// elements it finds. A file without MarkerSize therefore gives 5, not 0.
        /// </summary>
        [XmlElement()]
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

        [XmlElement()]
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

        [XmlElement()]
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

        [XmlElement()]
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
        /// <summary>
        /// Kept apart from the window-level connection. Nothing here falls back to the window's
        /// server when this is empty.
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
        /// Holds ciphertext. The serializer writes and reads it without encrypting or decrypting.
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
                // Loading from XML assigns here directly. This replaces whatever init stored,
                // without running Crypt.
                _password = value;
            }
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
                _winAuth = value;
            }
        }

        [XmlElement()]
        public BasicDataChartValue NewestChartValue
        {
            get
            {
                return _newest;
            }
            set
            {
                // Unlike HighestValue and LowestValue, the oldest and newest values have setters
                // and are therefore restored from XML.
                _newest = value;
            }
        }

        [XmlElement()]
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
        /// Having no setter, XmlSerializer skips this property. The highest value is set only
        /// through the constructor and is not restored from XML.
        /// </summary>
        [XmlElement()]
        public BasicDataChartValue HighestValue
        {
            get { return _highest; }
        }

        /// <summary>
        /// Same as HighestValue: the property is read-only, so the value is not restored from XML.
        /// </summary>
        [XmlElement()]
        public BasicDataChartValue LowestValue
        {
            get { return _lowest; }
        }

        /// <summary>
        /// Decrypts the stored value. Kept as a method so XML serialization never sees the plain
        /// text.
        /// </summary>
        public string getPassword()
        {
            // Reverses Crypt with the true flag under the same key string. If Password was
            // assigned raw text that setPassword never produced, no usable plain text comes back.
            return Encryption.Crypt(_password, "ENCRYPTION_KEY_PLACEHOLDER", false);
        }

        public void setPassword(string password)
        {
            // Called by init as well, so each constructor goes through this encryption path once.
            _password = Encryption.Crypt(password, "ENCRYPTION_KEY_PLACEHOLDER", true);
        }

        /// <summary>
        /// The caption is what list controls show for this set. It may be null if null was passed
        /// in.
        /// </summary>
        public override string ToString()
        {

            // The default constructors leave the caption empty, so a list that uses ToString shows
            // a blank entry for such a set.
            return _caption;
        }
    }
}
