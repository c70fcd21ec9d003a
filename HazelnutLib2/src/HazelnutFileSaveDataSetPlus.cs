using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;

namespace HazelnutLib2
{
	/// <summary>
	/// Main file save data class
	/// </summary>
	[Serializable]
	public class HazelnutFileSaveDataSetPlus : pririVan.Serialization.SerializationBase<HazelnutFileSaveDataSetPlus>
	{
		private HazelnutFileSaveDataPlus[] _devices;
		private HazelnutChartProfileFileSaveDataPlus[] _chartScreens;
		private HazelnutMasterDisplayFileSaveDataPlus[] _masterDisplays;
		private CycleAnalysisFileSaveDataPlus[] _cycleAnalyses;
		private TimeSpanAnalysisFileSaveDataPlus[] _timeSpanAnalyses;
		private ChpPlantAnalysisFileSaveDataPlus[] _chpPlantAnalyses;
		private ChpPlantAnalysis2FileSaveDataPlus[] _chpPlantAnalyses2;
		private string _lastPath = "";
		private string _language;
		private string _swVersion;
		private string _skin;

		private int _cancelButtonMode;
		private bool _skipSqlServerDetection;
		private bool _autoSubmitModeIsStandard;
		private bool _monitorDatabases;
		private bool _autoOpenConfigWindows;
		private bool _autoAddNewUsbDevices;
		private bool _rememberDevicesOnQuit;
		private bool _saveDataLoggerDate;

		private bool _popupCloseAppliesValue;
		private int _popupOverflowHandlingMode;
		private int _ethernetBroadcastPort;
		private bool _ethernetBroadcastListen;
		
		private int _defaultAverageThreshold;
		private int _utcDifference;
		private string _globalDbConPath;

		private HazelnutRecentFilePlus[] _recent;
		private HazelnutRecentFilePlus[] _recentEth;
		private HazelnutRecentEthernetAddress[] _recentBloatEth;
		private HazelnutDatabaseConnectionPlus[] _dbs;
		private HazelnutDatabaseConnectionPlus[] _srvDbs;
		private HazelnutCharLineData[] _pulseCharlines;
		private bool _showCrosshairTimestamp;
		private bool _showCrosshairData;
		private bool _allowChartReSaving;

		
		// Window position and state
		private int _windowState;
		private int _width;
		private int _height;
		private int _x;
		private int _y;
		private bool _devicePanelMinimized;
		private bool _profilePanelMinimized;

		private string[] _lastOpenWindow;
		
		
		private bool _directoryMode;
		/// <summary>
		/// Basic Constructor, creates arrays
		/// </summary>
		public HazelnutFileSaveDataSetPlus()
			: base()
		{
			// Zero-length arrays instead of null, so loops over a fresh or partly loaded set run
			// zero times instead of throwing.
			_devices = new HazelnutFileSaveDataPlus[0];
			_language = "";
			_lastPath = "";
			_skin = "";
			// Stays "UNKNOWN" when the file has no SoftwareVersion element.
			_swVersion = "UNKNOWN";
			// XmlSerializer calls this constructor first and then sets only the elements found in
			// the file. These values are therefore the defaults for any setting missing from an
			// older file.
			_cancelButtonMode = 1;

			_recent = new HazelnutRecentFilePlus[0];
			_recentEth = new HazelnutRecentFilePlus[0];
			_recentBloatEth = new HazelnutRecentEthernetAddress[0];
			_chartScreens = new HazelnutChartProfileFileSaveDataPlus[0];
			_masterDisplays = new HazelnutMasterDisplayFileSaveDataPlus[0];
			_cycleAnalyses = new CycleAnalysisFileSaveDataPlus[0];
			_timeSpanAnalyses = new TimeSpanAnalysisFileSaveDataPlus[0];
			_chpPlantAnalyses = new ChpPlantAnalysisFileSaveDataPlus[0];
			_dbs = new HazelnutDatabaseConnectionPlus[0];
			_srvDbs = new HazelnutDatabaseConnectionPlus[0];
			_pulseCharlines = new HazelnutCharLineData[0];
			_devicePanelMinimized = false;
			_profilePanelMinimized = false;

			_autoSubmitModeIsStandard = true;
			_monitorDatabases = true;
			_autoOpenConfigWindows = true;
			_autoAddNewUsbDevices = true;
			_skipSqlServerDetection = true;
			_rememberDevicesOnQuit = true;
			_saveDataLoggerDate = false;

			_popupCloseAppliesValue = false;
			_popupOverflowHandlingMode = 0;
			// Default UDP broadcast port, used until a loaded file or the user replaces it.
			_ethernetBroadcastPort = 30303;
			_ethernetBroadcastListen = true;
			
			// Default chart averaging threshold, used when the file does not carry one.
			_defaultAverageThreshold = 10000;
			_utcDifference = 0;
			// Default folder for global connection strings; a value read from the file replaces
			// it.
			_globalDbConPath = "C:\\ProgramData\\Sample Devices Ltd\\E3DM\\GlobalConnectionStrings\\";
			_showCrosshairData = false;
			_showCrosshairTimestamp = false;
			_allowChartReSaving = false;
		}

		/// <summary>
		/// The language used for GUI elements
		/// </summary>
		[XmlElement]
		public string Language
		{
			// Property names are the XML element names, so renaming one makes existing files lose
			// that setting on load.
			get { return _language; }
			set { _language = value; }
		}

		/// <summary>
		/// The skin used for GUI elements
		/// </summary>
		[XmlElement]
		public string Skin
		{
			get { return _skin; }
			set { _skin = value; }
		}

		/// <summary>
		/// The version of the software that wrote the save file
		/// </summary>
		[XmlElement]
		public string SoftwareVersion
		{
			get { return _swVersion; }
			set { _swVersion = value; }
		}

		/// <summary>
		/// The last folder used in a file dialog
		/// </summary>
		[XmlElement]
		public string LastPath
		{
			get { return _lastPath; }
			set { _lastPath = value; }
		}

		/// <summary>
		/// The window state main frontend window
		/// </summary>
		[XmlElement]
		public int WindowState
		{
			get { return _windowState; }
			set { _windowState = value; }
		}

		/// <summary>
		/// The width of the main frontend window
		/// </summary>
		[XmlElement]
		public int Width
		{
			get { return _width; }
			set { _width = value; }
		}

		/// <summary>
		/// The height of the main frontend window
		/// </summary>
		[XmlElement]
		public int Height
		{
			get { return _height; }
			set { _height = value; }
		}

		/// <summary>
		/// The x-position of the main frontend window
		/// </summary>
		[XmlElement]
		public int X
		{
			get { return _x; }
			set { _x = value; }
		}

		/// <summary>
		/// The y-position of the main frontend window
		/// </summary>
		[XmlElement]
		public int Y
		{
			get { return _y; }
			set { _y = value; }
		}

		/// <summary>
		/// The windows that were open when the program closed
		/// </summary>
		[XmlElement]
		public string[] LastOpenWindow
		{
			// Not set in the constructor, so this is null until assigned or read from a file. A
			// null array writes no elements.
			get { return _lastOpenWindow; }
			set { _lastOpenWindow = value; }
		}

		/// <summary>
		/// The mode the Cancel button of the Edit window should use when clicked
		/// </summary>
		[XmlElement]
		public int CancelButtonMode
		{
			get { return _cancelButtonMode; }
			set { _cancelButtonMode = value; }
		}

		/// <summary>
		/// Should the detection of SQL servers be skipped?
		/// </summary>
		[XmlElement]
		public bool SkipSqlServerDetection
		{
			get { return _skipSqlServerDetection; }
			set { _skipSqlServerDetection = value; }
		}

		/// <summary>
		/// Is the standard auto submit mode used?
		/// </summary>
		[XmlElement]
		public bool AutoSubmitModeIsStandard
		{
			get { return _autoSubmitModeIsStandard; }
			set { _autoSubmitModeIsStandard = value; }
		}

		/// <summary>
		/// Should recently used databases be regularly checked for a connection?
		/// </summary>
		[XmlElement]
		public bool MonitorDatabases
		{
			get { return _monitorDatabases; }
			set { _monitorDatabases = value; }
		}

		/// <summary>
		/// Should the configuration window open automatically when
		/// an item is dropped on the device panel?
		/// </summary>
		[XmlElement]
		public bool AutoOpenConfigWindows
		{
			get { return _autoOpenConfigWindows; }
			set { _autoOpenConfigWindows = value; }
		}
		
		/// <summary>
		/// Should emergency devices be added to the Device Panel automatically
		/// when they are plugged in via USB?
		/// </summary>
		[XmlElement]
		public bool AutoAddNewUsbDevices
		{
			get { return _autoAddNewUsbDevices; }
			set { _autoAddNewUsbDevices = value; }
		}

		/// <summary>
		/// Show devices from previous session in device panel when application is opened
		/// </summary>
		[XmlElement]
		public bool RememberDevicesOnQuit
		{
			get { return _rememberDevicesOnQuit; }
			set { _rememberDevicesOnQuit = value; }
		}

		/// <summary>
		/// Save the last data logger date to profiles that are saved?
		/// </summary>
		[XmlElement]
		public bool SaveDataLoggerDateToProfiles
		{
			get { return _saveDataLoggerDate; }
			set { _saveDataLoggerDate = value; }
		}

		/// <summary>
		/// Should the device panel be minimized?
		/// </summary>
		[XmlElement]
		public bool DevicePanelMinimized
		{
			get { return _devicePanelMinimized; }
			set { _devicePanelMinimized = value; }
		}

		/// <summary>
		/// Should the profile panel be minimized?
		/// </summary>
		[XmlElement]
		public bool ProfilePanelMinimized
		{
			get { return _profilePanelMinimized; }
			set { _profilePanelMinimized = value; }
		}

		/// <summary>
		/// Show the default / standard selection dialogs?
		/// </summary>
		[XmlElement]
		public bool DirectoryMode
		{
			get { return _directoryMode; }
			set { _directoryMode = value; }
		}

		/// <summary>
		/// Should the setting popup resetting the BDE values?
		/// </summary>
		[XmlElement]
		public bool ClosingPopupAppliesValue
		{
			get { return _popupCloseAppliesValue; }
			set { _popupCloseAppliesValue = value; }
		}

		/// <summary>
		/// Whether the chart profiles should slide or form new events when
		/// the radius value of a packet is exceeded.
		/// </summary>
		[XmlElement]
		public int PopupOverflowHandlingMode
		{
			get { return _popupOverflowHandlingMode; }
			set { _popupOverflowHandlingMode = value; }
		}
		
		/// <summary>
		/// The UDP port that should be used for broadcasts
		/// and the search for devices
		/// </summary>
		[XmlElement]
		public int EthernetBroadcastPort
		{
			get { return _ethernetBroadcastPort; }
			set { _ethernetBroadcastPort = value; }
		}

		/// <summary>
		/// Should devices listen on UDP port at all?
		/// </summary>
		[XmlElement]
		public bool EthernetBroadcastListen
		{
			get { return _ethernetBroadcastListen; }
			set { _ethernetBroadcastListen = value; }
		}
		
		/// <summary>
		/// The default value used to determine whether or not
		/// to use mean or average values during chart screen creation
		/// </summary>
		[XmlElement]
		public int DefaultAverageThreshold
		{
			get { return _defaultAverageThreshold; }
			set { _defaultAverageThreshold = value; }
		}
		
		/// <summary>
		/// The UTC difference used when reading date values from the
		/// BDE devices
		/// </summary>
		[XmlElement]
		public int UtcDifference
		{
			get { return _utcDifference; }
			set { _utcDifference = value; }
		}

		/// <summary>
		/// Get or set the folder that holds the global database connection strings
		/// </summary>
		[XmlElement]
		public string GlobalDatabaseConnectionPath
		{
			get { return _globalDbConPath; }
			set { _globalDbConPath = value; }
		}

		/// <summary>
		/// Get or set eConDII files
		/// </summary>
		[XmlElement]
		public HazelnutFileSaveDataPlus[] Devices
		{
			// With XmlElement on an array, each item becomes a sibling element named after the
			// property, with no wrapper element.
			get { return _devices; }
			set { _devices = value; }
		}

		/// <summary>
		/// Get or set the chart screen objects
		/// </summary>
		[XmlElement]
		public HazelnutChartProfileFileSaveDataPlus[] ChartScreens
		{
			get { return _chartScreens; }
			set { _chartScreens = value; }
		}

		/// <summary>
		/// Get or set the master displays
		/// </summary>
		[XmlElement]
		public HazelnutMasterDisplayFileSaveDataPlus[] MasterDisplays
		{
			get { return _masterDisplays; }
			set { _masterDisplays = value; }
		}

		/// <summary>
		/// Get or set the cycle analyses
		/// </summary>
		[XmlElement]
		public CycleAnalysisFileSaveDataPlus[] CycleAnalyses
		{
			get { return _cycleAnalyses; }
			set { _cycleAnalyses = value; }
		}

		/// <summary>
		/// Get or set the timespan analyses
		/// </summary>
		[XmlElement]
		public TimeSpanAnalysisFileSaveDataPlus[] TimeSpanAnalyses
		{
			get { return _timeSpanAnalyses; }
			set { _timeSpanAnalyses = value; }
		}

		/// <summary>
		/// Get or set the chp plant analyses
		/// </summary>
		[XmlElement]
		public ChpPlantAnalysisFileSaveDataPlus[] ChpPlantAnalyses
		{
			get { return _chpPlantAnalyses; }
			set { _chpPlantAnalyses = value; }
		}

		/// <summary>
		/// Get or set the chp plant analyses
		/// </summary>
		[XmlElement]
		public ChpPlantAnalysis2FileSaveDataPlus[] ChpPlantAnalyses2
		{
			// Also not set in the constructor, so it can be null when the file has no such
			// elements.
			get { return _chpPlantAnalyses2; }
			set { _chpPlantAnalyses2 = value; }
		}

		/// <summary>
		/// Get or set the pulse characteristic lines
		/// </summary>
		[XmlElement]
		public HazelnutCharLineData[] PulseCharLines
		{
			get { return _pulseCharlines; }
			set { _pulseCharlines = value; }
		}
		
		/// <summary>
		/// Helper function
		/// </summary>
		/// <param name="deviceData"> </param>
		public void addDevice(HazelnutFileSaveDataPlus deviceData)
		{
			// Builds a new array one element longer on every call. Code holding the old array
			// reference does not see the added device.
			ArrayList ar = new ArrayList();
			
			// Devices can be null after a load or an explicit set. In that case the result holds
			// just the new device.
			if (_devices != null) {
				ar.AddRange(_devices);
			}
			
			ar.Add(deviceData);
			// Passing the element type to ToArray returns a typed array, so the cast back to the
			// element type holds.
			_devices = (HazelnutFileSaveDataPlus[]) ar.ToArray(typeof(HazelnutFileSaveDataPlus));
		}

		/// <summary>
		/// Get or set recently used files
		/// </summary>
		[XmlElement]
		public HazelnutRecentFilePlus[] RecentDocuments
		{
			get { return _recent; }
			set { _recent = value; }
		}

		/// <summary>
		/// Get or set recently used ethernet devices
		/// </summary>
		[XmlElement]
		public HazelnutRecentFilePlus[] RecentEthernetDevices
		{
			get { return _recentEth; }
			set { _recentEth = value; }
		}

		/// <summary>
		/// Get or set known ethernet devices that are in the same networ as the bloatware
		/// </summary>
		[XmlElement]
		public HazelnutRecentEthernetAddress[] RecentBloatwareEthernetDevices
		{
			get { return _recentBloatEth; }
			set { _recentBloatEth = value; }
		}
		
		/// <summary>
		/// Get or set recently used db connections
		/// </summary>
		[XmlElement]
		public HazelnutDatabaseConnectionPlus[] DatabaseConnections
		{
			get { return _dbs; }
			set { _dbs = value; }
		}

		/// <summary>
		/// Get or set recently used db connections that point to eConDII databases
		/// </summary>
		[XmlElement]
		public HazelnutDatabaseConnectionPlus[] E3ServiceDatabases
		{
			get { return _srvDbs; }
			set { _srvDbs = value; }
		}

		/// <summary>
		/// Show the crosshair text data when the profile is saved
		/// </summary>
		[XmlElement]
		public bool ShowCrosshairData
		{
			get { return _showCrosshairData; }
			set { _showCrosshairData = value; }
		}

		/// <summary>
		/// Show the crosshair text timestamp when the profile is saved
		/// </summary>
		[XmlElement]
		public bool ShowCrosshairTimestamp
		{
			get { return _showCrosshairTimestamp; }
			set { _showCrosshairTimestamp = value; }
		}

		/// <summary>
		/// Get or set the value that allows re-saving of charts
		/// that are currently in "history load" mode
		/// Defaults to false.
		/// </summary>
		[XmlElement]
		public bool AllowChartReSaving
		{
			get { return _allowChartReSaving; }
			set { _allowChartReSaving = value; }
		}
	}
}
