/*
 * Describes one chart data series for XML serialization: its index and identifiers, caption,
 * owning axis ID, colors, label, range, marker and rounding settings, grouping and placement
 * integers, data source connection details, and its array of chart values. Every constructor
 * funnels into init and fills omitted arguments with the same defaults: colors 0, labels off,
 * min/max range shown, threshold 0, marker size 2 and two decimal places. Group, Position, Source,
 * Type and the connection fields are set only through their properties. The password field keeps
 * the value that setPassword stores, and getPassword and setPassword both pass through
 * Encryption.Crypt.
 */
using pririVan.Serialization;
using HazelnutLib2;
using pririVan;
using System;
using System.Xml.Serialization;

namespace HazelnutLib2
{
    [System.Serializable()]
    public class FileDataChartSetPlus : SerializationBase<FileDataChartSetPlus>
    {
        int _index;

        string _ID;

        /// <summary>
        /// Every constructor overwrites this through init. The parameterless constructor passes -1
        /// again, so a default instance keeps -1.
        /// </summary>
        int _intID = -1;

        string _caption;

        string _axisID;

        /// <summary>
        /// Exposed as ColorARGB and stored as one int. It is 0 when a constructor omits the color.
        /// </summary>
        int _color;

        int _textColor;

        int _averageThreshold;

        int _markerSize;

        bool _showLabels;

        bool _showMinMaxRange;

        int _decimalPlaces;

        int _group;

        int _position;

        int _source;

        int _type;

        string _server;

        string _instance;

        string _database;

        string _user;

        /// <summary>
        /// Holds the value produced by setPassword. The Password property reads and writes this
        /// field directly, without calling Encryption.Crypt.
        /// </summary>
        string _password;

        bool _winAuth; // only applies to a SQL server data source

        /// <summary>
        /// init stores the caller's array reference without copying it, so later changes to that
        /// array show through ChartValues.
        /// </summary>
        BasicDataChartValue[] _values;

        /// <summary>
        /// Produces index 0, empty ID, caption and axis ID, IntID -1, an empty value array, and
        /// init's remaining defaults.
        /// </summary>
        public FileDataChartSetPlus()
        {
            init(0, "", -1, "", "", 0, 0, false, true, 0, 2, 2, new BasicDataChartValue[0]);
        }
        public FileDataChartSetPlus(int index, string id, int intId, string caption, string axisId)
        {
            init(index, id, intId, caption, axisId, 0, 0, false, true, 0, 2, 2, new BasicDataChartValue[0]);
        }
        public FileDataChartSetPlus(int index, string id, int intId, string caption, string axisId, BasicDataChartValue[] chartValues)
        {
            init(index, id, intId, caption, axisId, 0, 0, false, true, 0, 2, 2, chartValues);
        }
        public FileDataChartSetPlus(int index, string id, int intId, string caption, string axisId, int color, int textColor, BasicDataChartValue[] chartValues)
        {
            init(index, id, intId, caption, axisId, color, textColor, false, true, 0, 2, 2, chartValues);
        }
        public FileDataChartSetPlus(int index, string id, int intId, string caption, string axisId, int color, int textColor, bool showLabels, BasicDataChartValue[] chartValues)
        {
            init(index, id, intId, caption, axisId, color, textColor, showLabels, true, 0, 2, 2, chartValues);
        }
        /// <summary>
        /// This overload keeps ShowMinMaxRange true. The next overload takes showMinMaxRange before
        /// averageThreshold, so with positional arguments the order matters.
        /// </summary>
        public FileDataChartSetPlus(int index, string id, int intId, string caption, string axisId, int color, int textColor, bool showLabels, int averageThreshold, BasicDataChartValue[] chartValues)
        {
            init(index, id, intId, caption, axisId, color, textColor, showLabels, true, averageThreshold, 2, 2, chartValues);
        }
        public FileDataChartSetPlus(int index, string id, int intId, string caption, string axisId, int color, int textColor, bool showLabels, bool showMinMaxRange, int averageThreshold, BasicDataChartValue[] chartValues)
        {
            init(index, id, intId, caption, axisId, color, textColor, showLabels, showMinMaxRange, averageThreshold, 2, 2, chartValues);
        }
        public FileDataChartSetPlus(int index, string id, int intId, string caption, string axisId, int color, int textColor, bool showLabels, bool showMinMaxRange, int averageThreshold, int markerSize, BasicDataChartValue[] chartValues)
        {
            init(index, id, intId, caption, axisId, color, textColor, showLabels, showMinMaxRange, averageThreshold, markerSize, 2, chartValues);
        }
        public FileDataChartSetPlus(int index, string id, int intId, string caption, string axisId, int color, int textColor, bool showLabels, bool showMinMaxRange, int averageThreshold, int markerSize, int decimalPlaces, BasicDataChartValue[] chartValues)
        {
            init(index, id, intId, caption, axisId, color, textColor, showLabels, showMinMaxRange, averageThreshold, markerSize, decimalPlaces, chartValues);
        }

        /// <summary>
        /// Sets only the display fields. Group, position, source, type and the connection fields
        /// keep their type defaults (0, false or null) until they are set through properties.
        /// </summary>
        void init(int index, string id, int intId, string caption, string axisId, int color, int textColor, bool showLabels, bool showMinMaxRange, int averageThreshold, int markerSize, int decimalPlaces, BasicDataChartValue[] chartValues)
        {
            _index = index;
            _ID = id;
            _intID = intId;
            _caption = caption;
            _axisID = axisId;
            _color = color;
            _textColor = textColor;
            _showLabels = showLabels;
            _showMinMaxRange = showMinMaxRange;
            _averageThreshold = averageThreshold;
            _markerSize = markerSize;
            _decimalPlaces = decimalPlaces;
            _values = chartValues;
        }

        [XmlElement]
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
        [XmlElement]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        [XmlElement]
        public int IntID
        {
            get { return _intID; }
            set { _intID = value; }
        }
        [XmlElement]
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }
        [XmlElement]
        public string AxisID
        {
            get { return _axisID; }
            set { _axisID = value; }
        }
        [XmlElement]
        public bool ShowLabels
        {
            get { return _showLabels; }
            set { _showLabels = value; }
        }
        [XmlElement]
        public bool ShowMinMaxRange
        {
            get { return _showMinMaxRange; }
            set { _showMinMaxRange = value; }
        }
        /// <summary>
        /// Serialized as one signed int, so any value with the highest bit set is written to XML as
        /// a negative number.
        /// </summary>
        [XmlElement]
        public int ColorARGB
        {
            get { return _color; }
            set { _color = value; }
        }
        [XmlElement]
        public int TextColorARGB
        {
            get { return _textColor; }
            set { _textColor = value; }
        }
        [XmlElement]
        public int AverageThreshold
        {
            get { return _averageThreshold; }
            set { _averageThreshold = value; }
        }
        [XmlElement]
        public int MarkerSize
        {
            get { return _markerSize; }
            set { _markerSize = value; }
        }
        [XmlElement]
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; }
        }
        /// <summary>
        /// This can be null if it was set that way, because no empty-array fallback is applied
        /// here.
        /// </summary>
        [XmlElement]
        public BasicDataChartValue[] ChartValues
        {
            get { return _values; }
            set { _values = value; }
        }
        [XmlElement]
        public int Group
        {
            get { return _group; }
            set { _group = value; }
        }
        [XmlElement]
        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }
        [XmlElement]
        public int Source
        {
            get { return _source; }
            set { _source = value; }
        }
        [XmlElement]
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        [XmlElement]
        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }
        [XmlElement]
        public string Instance
        {
            get { return _instance; }
            set { _instance = value; }
        }
        [XmlElement]
        public string Database
        {
            get { return _database; }
            set { _database = value; }
        }
        [XmlElement]
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        /// <summary>
        /// Round-trips the stored form unchanged. XML therefore holds whatever Encryption.Crypt
        /// produced in setPassword, not the argument given to setPassword.
        /// </summary>
        [XmlElement]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        [XmlElement]
        public bool WindowsAuthentication
        {
            get { return _winAuth; }
            set { _winAuth = value; }
        }

        /// <summary>
        /// Passes the stored value and the same key string that setPassword uses, with flag false
        /// where setPassword passes true, so the two calls form a pair.
        /// </summary>
        public string getPassword()
        {
            return Encryption.Crypt(_password, "ENCRYPTION_KEY_PLACEHOLDER", false);
        }

        /// <summary>
        /// Stores the Crypt result computed with flag true. Call this method, rather than the
        /// Password setter, with the entered password so that getPassword can read it back.
        /// </summary>
        public void setPassword(string password)
        {
            _password = Encryption.Crypt(password, "ENCRYPTION_KEY_PLACEHOLDER", true);
        }
    }
}
