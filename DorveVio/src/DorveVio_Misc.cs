/*
 * Declares shared delegate signatures, the error categories a named pipe listener reports, and two
 * plain data holders. DataImporter2ImportedValueProperties bundles the chart display settings for
 * one imported value with database connection details and a DataTable of import data, so one
 * object carries both. HistoryItem pairs a timestamp with an integer mode. None of these types has
 * behavior beyond storing values: each property reads and writes its backing field directly,
 * except DefaultCaption, which is read-only.
 */
using System;
using System.Data;

using HazelnutLib2;

namespace DorveVio
{
    /// <summary>
    /// Delegate types for callbacks and events elsewhere in the program. Those taking (object
    /// sender, ...EventArgs e) follow the standard .NET event-handler shape, while the rest carry
    /// bare values such as a key/text pair, a decimal or a forced flag.
    /// </summary>
    public delegate void DelegateCloseWaitForm();
    public delegate void DelegateCompleteDisplayAgentDataReceived(object sender, EventArgs e);
    public delegate void DelegateDataAgentRefresh(object sender, HazelnutDataAgentRefreshEventArgs e);
    public delegate void DelegateDataLoggerUpdated(object sender, HazelnutDataLoggerUpdatedEventArgs e);
    public delegate void DelegateDeviceCentralNewDeviceConnected(object sender, HazelnutConnectionEstablishedEventArgs e);
    public delegate void DelegateDeviceCentralRefresh(object sender, EventArgs e);
    public delegate void DelegateDeviceListRefresh(object sender, EventArgs e);
    public delegate void DelegateDeviceRegistryRefreshed(object sender, EventArgs e);
    public delegate void DelegateDisplayAgentDataReceived(object sender, HazelnutDataReceivedEventArgs e);
    public delegate void DelegateErrorDataReceived(object sender, ErrorDataReceivedEventArgs e);
    public delegate DataTable[] DelegateGetGlobalDataCache();
    public delegate int DelegateGetInt();
    public delegate void DelegateOpenConfigScreen(string serial);
    /// <summary>
    /// Receives the signal key, the chart set and the table together, so a handler gets everything
    /// for one imported signal in a single call.
    /// </summary>
    public delegate void DelegateProcessImportedData(string signalUnique, BasicDataChartSet bdcs, DataTable dt);
    public delegate void DelegateRefreshData();
    public delegate void DelegateReportError(string error);
    public delegate void DelegateSetDescText(string descText);
    public delegate void DelegateSetDeviceThumbnail(System.Drawing.Image img);
    public delegate void DelegateSetEditValue(object sender, SetEditValueEventArgs e);
    public delegate void DelegateSetEditValue2(decimal EditValue);
    public delegate void DelegateSetText(string key, string text);
    /// <summary>
    /// The bool lets one handler tell a forced tick from a regular one.
    /// </summary>
    public delegate void DelegateTimerTick(bool forced);
    public delegate void DelegateUpdateLog(DateTime timestamp, string caption);
    public delegate void DelegateUpdateNavigation();
    public delegate void DeviceAddedEventHandler(object sender, DeviceAddedEventArgs e);
    public delegate void DisplayAgentCreatedEventHandler(object sender, DisplayAgentCreatedEventArgs e);
    public delegate void ZendedorValueTableCellClickedEventHandler(object sender, ZendedorValueTableCellClickedEventArgs e);
    public delegate void ErrorDataReceivedEventHandler(object sender, ErrorDataReceivedEventArgs e);
    public delegate void HazelnutDataReceivedEventHandler(object sender, HazelnutDataReceivedEventArgs e);
    public delegate void HazelnutDatabaseListRefreshedEventHandler(object sender, HazelnutDatabaseListRefreshedEventArgs e);
    public delegate void HazelnutDeviceRegistryRefreshedEventHandler(object sender, EventArgs e);
    ///<summary>
    ///Type of the error that occured in the named pipe
    ///</summary>
    public enum NamedPipeListenerErrorType : byte
    {
        /// <summary>
        /// Begin wait for connection error
        /// </summary>
        BeginWaitForConnection = 1,

        /// <summary>
        /// End wait for connection error
        /// </summary>
        EndWaitForConnection = 2,

        /// <summary>
        /// Deserialize message error
        /// </summary>
        DeserializeMessage = 3,

        /// <summary>
        /// Close and dispose pipe error
        /// </summary>
        CloseAndDisposePipe = 4,

        /// <summary>
        /// Notify message received error
        /// </summary>
        NotifyMessageReceived = 5
    }

    /// <summary>
    /// Error events carry a NamedPipeListenerErrorEventArgs, whose error type comes from the enum
    /// above. That enum starts at 1, so a default value of 0 matches no named member. Message
    /// events are generic over TMessage, so one delegate shape serves any message type.
    /// </summary>
    public delegate void NamedPipeMessageErrorHandler(object sender, NamedPipeListenerErrorEventArgs e);
    public delegate void NamedPipeMessageReceivedHandler<TMessage>(object sender, NamedPipeListenerMessageReceivedEventArgs<TMessage> e);
    public delegate void SetEditValueEventHandler(object sender, SetEditValueEventArgs e);


    /// <summary>
    /// Mutable settings for one imported value: display options, database connection fields and the
    /// imported DataTable, all exposed through get/set properties without validation.
    /// </summary>
    public class DataImporter2ImportedValueProperties
    {
        private string _id;
        private int _color;
        private string _axis;
        private string _caption;
        /// <summary>
        /// Assigned only by the constructors, so it keeps the caption given at construction even
        /// after Caption changes.
        /// </summary>
        private string _defaultCaption;
        private bool _showImmediately;
        private bool _showValueFlags;
        private bool _showMinMaxRange;
        private int _averageThreshold;
        private int _markerSize;
        private int _decimalPlaces;

        /// <summary>
        /// Connection details for the database source, stored as plain strings next to the flag
        /// that selects Windows authentication.
        /// </summary>
        private string _dbServer;
        private string _dbInstance;
        private string _dbDatabase;
        private string _dbUser;
        private string _dbPassword;
        private bool _dbWinAuth;
        private string _dbDescription;
        /// <summary>
        /// The default constructor leaves this null, so readers of ImportData must handle null.
        /// </summary>
        private DataTable _dbImportData;

        /// <summary>
        /// Defaults are empty strings for text, axis "DEFAULT" and color -1. Values are shown
        /// immediately with the min/max range on and value flags off. The average threshold is 0,
        /// marker size 1 and decimal places 2, with Windows authentication off and no import data.
        /// </summary>
        public DataImporter2ImportedValueProperties()
        {
            _id = "";
            _color = -1;
            _axis = "DEFAULT";
            _caption = "";
            _defaultCaption = "";
            _showImmediately = true;
            _showValueFlags = false;
            _showMinMaxRange = true;
            _averageThreshold = 0;
            _markerSize = 1;
            _decimalPlaces = 2;

            _dbServer = "";
            _dbInstance = "";
            _dbDatabase = "";
            _dbUser = "";
            _dbPassword = "";
            _dbWinAuth = false;
            _dbDescription = "";
            _dbImportData = null;
        }

        /// <summary>
        /// Copies each argument into its field, and caption fills both _caption and
        /// _defaultCaption; this is the only way DefaultCaption gets a non-empty value. No argument
        /// is checked, so null strings or a null table are stored as given.
        /// </summary>
        public DataImporter2ImportedValueProperties(string id, string caption, int color, string axis, bool showImmediately, bool showValueFlags, bool showMinMaxRange, int averageThreshold, int markerSize, int decimalPlaces, string server, string instance, string database, string user, string password, bool winAuth, string dbDesc, DataTable ImportData)
        {
            _id = id;
            _caption = caption;
            _defaultCaption = caption;
            _color = color;
            _axis = axis;
            _showImmediately = showImmediately;
            _showValueFlags = showValueFlags;
            _showMinMaxRange = showMinMaxRange;
		    _averageThreshold = averageThreshold;
            _markerSize = markerSize;
            _decimalPlaces = decimalPlaces;

            _dbServer = server;
            _dbInstance = instance;
            _dbDatabase = database;
            _dbUser = user;
            _dbPassword = password;
            _dbWinAuth = winAuth;
            _dbDescription = dbDesc;
            // Stores the reference, not a copy, so later changes the caller makes to the table are
            // visible through ImportData.
            _dbImportData = ImportData;
        }
        #region Common Properties
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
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
        /// <summary>
        /// Read-only, so after construction it keeps returning the original caption. For example,
        /// constructed with "Temp" and then Caption set to "T1", DefaultCaption still returns
        /// "Temp".
        /// </summary>
        public string DefaultCaption
        {
            get
            {
                return _defaultCaption;
            }
        }
        /// <summary>
        /// Stored as a plain int with no range check; the default constructor sets -1.
        /// </summary>
        public int Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
            }
        }
        public string Axis
        {
            get
            {
                return _axis;
            }
            set
            {
                _axis = value;
            }
        }
        public bool ShowImmediately
        {
            get
            {
                return _showImmediately;
            }
            set
            {
                _showImmediately = value;
            }
        }
        public bool ShowValueFlags
        {
            get
            {
                return _showValueFlags;
            }
            set
            {
                _showValueFlags = value;
            }
        }
        public bool ShowMinMaxRange
        {
            get
            {
                return _showMinMaxRange;
            }
            set
            {
                _showMinMaxRange = value;
            }
        }
        public int AverageThreshold
        {
            get
            {
                return _averageThreshold;
            }
            set
            {
                _averageThreshold = value;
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
        /// <summary>
        /// Not clamped, so negative or large values are stored as given; the default is 2.
        /// </summary>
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

        #endregion
        public string Server
        {
            get
            {
                return _dbServer;
            }
            set
            {
                _dbServer = value;
            }
        }
        public string Instance
        {
            get
            {
                return _dbInstance;
            }
            set
            {
                _dbInstance = value;
            }
        }
        public string Database
        {
            get
            {
                return _dbDatabase;
            }
            set
            {
                _dbDatabase = value;
            }
        }
        public string User
        {
            get
            {
                return _dbUser;
            }
            set
            {
                _dbUser = value;
            }
        }
        public string Password
        {
            get
            {
                return _dbPassword;
            }
            set
            {
                _dbPassword = value;
            }
        }
        /// <summary>
        /// Backed by _dbWinAuth, which the full constructor sets from its winAuth argument;
        /// defaults to false.
        /// </summary>
        public bool WindowsAuthentication
        {
            get
            {
                return _dbWinAuth;
            }
            set
            {
                _dbWinAuth = value;
            }
        }
        
        /// <summary>
        /// Exposes _dbDescription, which comes from the dbDesc constructor argument and is
        /// unrelated to Caption.
        /// </summary>
        public string Description
        {
            get
            {
                return _dbDescription;
            }
            set
            {
                _dbDescription = value;
            }
        }
        public DataTable ImportData
        {
            get
            {
                return _dbImportData;
            }
            set
            {
                _dbImportData = value;
            }
        }
    }

    /// <summary>
    /// Pairs a date with an integer mode. Both are set by the only constructor and can be changed
    /// later through the setters, and no mode value is validated.
    /// </summary>
    public class HistoryItem
    {
        private DateTime _historyDate;
        private int _historyMode;

        public HistoryItem(DateTime date, int mode)
        {
            _historyDate = date;
            _historyMode = mode;
        }

        public DateTime HistoryDate
        {
            get
            {
                return _historyDate;
            }
            set
            {
                _historyDate = value;
            }
        }
        public int HistoryMode
        {
            get
            {
                return _historyMode;
            }
            set
            {
                _historyMode = value;
            }
        }
    }
}
