/*
 * Keeps the application's process-wide settings and shared objects as static members, so every
 * form reads and writes the same values. Most members are plain get/set pairs, but a few derive
 * their value on read: cached skin colors, a default folder, and indexes filled into recent
 * ethernet addresses. Output windows register through add/remove methods that renumber untitled
 * captions, and database connection setters announce the newest connection through refresh events.
 * An in-memory DataTable records known devices by group, position and serial, and raises a refresh
 * event when it changes. Skin must be set before SkinBackColor is read.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Skins;

using HazelnutLib2;

namespace DorveVio
{
	public static partial class Global
	{
		// Check OEM version
		private static bool OEM_VERSION = false;

		public static string getApplicationTitle()
		{
			return "E3DM";
		}

		/// <summary>
		/// Returns empty text when OEM_VERSION is set. getCompanyName and
		/// GlobalDatabaseConnectionPath branch on the same flag, and isOEM exposes it.
		/// </summary>
		public static string getApplicationTitleLong()
		{
			if(OEM_VERSION) return "";
			return "Sample Energy Efficiency & Device Manager";
		}

		public static string getServiceTitle()
		{
			return "E3Service";
		}

		public static string getBuildYear()
		{
			return "2015";
		}

		public static string getCompanyName()
		{
			if(OEM_VERSION) return "Sample Ltd";
			return "Sample Electronics Ltd";
		}

		public static string getCompanyUrl()
		{
			return "http://www.sample-electronics.example";
		}

		/// <summary>
		/// Starts as German until setApplicationLanguage replaces it; the setter accepts any string
		/// without checking it.
		/// </summary>
		private static string _applicationLanguage = "German";

		public static string getApplicationLanguage()
		{
			return _applicationLanguage;
		}

		public static bool isOEM()
		{
			return OEM_VERSION;
		}

		public static void setApplicationLanguage(string language)
		{
			_applicationLanguage = language;
		}


		/// <summary>
		/// Takes the UTC time at which the static fields of Global are initialized, and keeps it
		/// until LastRunDate is assigned.
		/// </summary>
		private static DateTime _lastRun = DateTime.UtcNow;
		public static DateTime LastRunDate
		{
			get
			{
				return _lastRun;
			}

			set
			{
				_lastRun = value;
			}
		}

		private static DevExpress.Skins.Skin _skin;
		public static DevExpress.Skins.Skin Skin
		{
			get
			{
				return _skin;
			}

			set
			{
				_skin = value;
			}
		}

		/// <summary>
		/// Defaults to true, so SQL Server detection is skipped unless something sets this to
		/// false.
		/// </summary>
		private static bool _skipSqlServerDetection = true;
		public static bool SkipSqlServerDetection
		{
			get
			{
				return _skipSqlServerDetection;
			}
			set
			{
				_skipSqlServerDetection = value;
			}
		}

		private static bool _autoSubmitIsStandard = false;
		public static bool AutoSubmitModeIsStandard
		{
			get
			{
				return _autoSubmitIsStandard;
			}
			set
			{
				_autoSubmitIsStandard = value;
			}
		}


		private static bool _monitorDatabases = false;
		public static bool MonitorDatabaseStatus
		{
			get
			{
				return _monitorDatabases;
			}
			set
			{
				_monitorDatabases = value;
			}
		}


		private static bool _autoOpenConfigWindow = false;
		public static bool AutoOpenConfigWindows
		{
			get
			{
				return _autoOpenConfigWindow;
			}
			set
			{
				_autoOpenConfigWindow = value;
			}
		}

		private static bool _autoAddNewUsbDevices = false;
		public static bool AutoAddNewUsbDevices
		{
			get
			{
				return _autoAddNewUsbDevices;
			}
			set
			{
				_autoAddNewUsbDevices = value;
			}
		}

		private static bool _rememberDevicesOnQuit = true;
		public static bool RememberDevicesOnQuit
		{
			get
			{
				return _rememberDevicesOnQuit;
			}
			set
			{
				_rememberDevicesOnQuit = value;
			}
		}

		private static bool _saveDataLoggerDateToProfiles = false;
		public static bool SaveDataLoggerDateToProfiles
		{
			get
			{
				return _saveDataLoggerDateToProfiles;
			}
			set
			{
				_saveDataLoggerDateToProfiles = value;
			}
		}
	

		/// <summary>
		/// Reads the Control color straight from the current skin on every call, without caching,
		/// so Skin must be assigned first or the read throws a NullReferenceException.
		/// </summary>
		public static System.Drawing.Color SkinBackColor
		{
			get
			{
				return _skin.Colors[CommonColors.Control];
			}
		}

		private static System.Drawing.Color _skinHeaderColor = System.Drawing.Color.Transparent;
		public static System.Drawing.Color SkinHeaderColor
		{
			get
			{
				// Transparent marks a color that has not been loaded yet. The first read asks
				// DorlaLia for the button skin color and keeps it. If that lookup itself returns
				// Transparent, it is repeated on every read.
				if(_skinHeaderColor != System.Drawing.Color.Transparent) return _skinHeaderColor;
				_skinHeaderColor = DorlaLia.getSkinColor(CommonSkins.SkinButton);
				return _skinHeaderColor;
			}
		}

		private static System.Drawing.Color _skinLabelColor = System.Drawing.Color.Transparent;
		public static System.Drawing.Color SkinLabelColor
		{
			get
			{
				// Cached the same way as SkinHeaderColor, here from the label line skin element.
				if(_skinLabelColor != System.Drawing.Color.Transparent) return _skinLabelColor;
				_skinLabelColor = DorlaLia.getSkinColor(CommonSkins.SkinLabelLine);
				return _skinLabelColor;
			}
		}

		private static System.Drawing.Color _skinLayoutItemColor = System.Drawing.Color.Transparent;
		public static System.Drawing.Color SkinLayoutItemColor
		{
			get
			{
				// Has its own cache field with the same Transparent rule. Once any of the three
				// cached colors holds a real value, it is never looked up again, even if Skin is
				// assigned later.
				if(_skinLayoutItemColor != System.Drawing.Color.Transparent) return _skinLayoutItemColor;
				_skinLayoutItemColor = DorlaLia.getSkinColor(CommonSkins.SkinLabelLine);
				return _skinLayoutItemColor;
			}
		}

		private static string[] _databaseServers = null;

		private static bool _restart = false;


		private static int _cancelButtonMode = 1;


		private static string _lastPath = "";
		public static string LastPath
		{
			get
			{
				// A null or empty value falls back to the user's documents folder plus the
				// application title with a trailing backslash, for example <Documents>\E3DM\. The
				// fallback is built on every read and is not stored.
				if(_lastPath != null && _lastPath != "") return _lastPath;
				return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + getApplicationTitle() + "\\";
			}

			set
			{
				_lastPath = value;
			}
		}

		#region Multiple Output Windows
		private static frmMain _mainForm = null;
		public static frmMain MainForm
		{
			get
			{
				return _mainForm;
			}
			set
			{
				_mainForm = value;
			}
		}

		// Master Displays
		private static ArrayList _masterDisplays = null;

		/// <summary>
		/// Before the first addMasterDisplay this returns a new empty list that is not stored, so
		/// items added to it are not kept. Windows must be registered through addMasterDisplay.
		/// </summary>
		public static ArrayList MasterDisplays
		{
			get
			{
				if(_masterDisplays != null) return _masterDisplays;
				return new ArrayList();
			}
		}

		// Timespan Analyses
		private static ArrayList _timeSpanAnalyses = null;

		public static ArrayList TimeSpanAnalyses
		{
			get
			{
				// Same rule as MasterDisplays: an empty, unstored list until addTimeSpanAnalysis
				// creates the real one.
				if(_timeSpanAnalyses != null) return _timeSpanAnalyses;
				return new ArrayList();
			}
		}

		// Cycle Analyses
		private static ArrayList _cycleAnalyses = null;

		public static ArrayList CycleAnalyses
		{
			get
			{
				// Same rule as MasterDisplays: an empty, unstored list until addCycleAnalysis
				// creates the real one.
				if(_cycleAnalyses != null) return _cycleAnalyses;
				return new ArrayList();
			}
		}

		private static string _e3dmMessage = "";
		public static string E3DM_Message
		{
			get
			{
				return _e3dmMessage;
			}
			set
			{
				_e3dmMessage = value;
			}
		}

		private static WatchlistItemReference _copiedWatchlistItem = null;
		public static WatchlistItemReference CopiedWatchlistItem
		{
			get
			{
				return _copiedWatchlistItem;
			}
			set
			{
				_copiedWatchlistItem = value;
			}
		}
		#endregion


		private static HazelnutRecentFilePlus[] _recentEthernetUrls = null;
		public static HazelnutRecentFilePlus[] RecentEthernetUrls
		{
			get
			{
				// Never returns null; an unset list reads as an empty array.
				if(_recentEthernetUrls != null) return _recentEthernetUrls;
				return new HazelnutRecentFilePlus[0];
			}
			set
			{
				_recentEthernetUrls = value;

				// Keeps only the last ten entries, so the newest are expected at the end. For
				// example, 13 entries keep indexes 3 to 12 in their order. The trimmed copy
				// replaces the stored reference, and the caller's array is left as it was.
				if(_recentEthernetUrls != null && _recentEthernetUrls.Length > 10)
				{
					ArrayList list = new ArrayList();
					for(int i = _recentEthernetUrls.Length - 10; i < _recentEthernetUrls.Length; i++)
					{
						list.Add(_recentEthernetUrls[i]);
					}
					_recentEthernetUrls = (HazelnutRecentFilePlus[])list.ToArray(typeof(HazelnutRecentFilePlus));
				}
			}
		}

		private static HazelnutRecentEthernetAddress[] _bloatwareEthernetUrls = null;
		public static HazelnutRecentEthernetAddress[] BloatwareEthernetURLs 
		{
			get
			{
				if(_bloatwareEthernetUrls != null)
				{
					// Reading also fills in missing indexes: each entry whose Index is -1 gets the
					// next number above the highest existing index, in array order. For indexes 2,
					// -1, 5, -1, the first pass finds 5 and the second assigns 6 and 7. If every
					// entry is -1, they become 0, 1, 2 and so on. The numbers are written into the
					// stored objects, so later reads return the same values.
					int maxIndex = -1;
					
					// determine highest index number
					foreach(HazelnutRecentEthernetAddress e in _bloatwareEthernetUrls)
					{
						if(e.Index > maxIndex)
						{
							maxIndex = e.Index;
						}
					}

					foreach(HazelnutRecentEthernetAddress e in _bloatwareEthernetUrls)
					{
						if(e.Index == -1)
						{
							maxIndex++;
							e.Index = maxIndex;
						}
					}

					return _bloatwareEthernetUrls;
				}
				return new HazelnutRecentEthernetAddress[0];
			}
			set
			{
				_bloatwareEthernetUrls = value;
			}
		}


		#region Chart Screens
		private static ArrayList _chartScreens = null;
		// Chart3 Screens
		public static ArrayList ChartScreens
		{
			get
			{
				if(_chartScreens != null) return _chartScreens;
				// Same rule as MasterDisplays: an empty, unstored list until addChartScreen
				// creates the real one.
				return new ArrayList();
			}
		}
		#endregion


		#region Created Forms
		/// <summary>
		/// Holds the serials whose form creation is flagged to abort, with the serial as both key
		/// and value. The first reset or abort call creates the table.
		/// </summary>
		private static Hashtable _abortFormCreation = null;

		/// <summary>
		/// Sets flag to <b>unabort</b> the creation process of a form
		/// </summary>
		/// <param name="serial"></param>
		/// <returns></returns>
		public static bool resetFormCreation(string serial)
		{
			// Clearing a serial that was never flagged does nothing, and the method returns true
			// in every case. Hashtable rejects null keys, so serial must not be null.
			if(_abortFormCreation == null) _abortFormCreation = new Hashtable();
			if(_abortFormCreation.ContainsKey(serial))
			{
				_abortFormCreation.Remove(serial);
			}
			return true;
		}

		/// <summary>
		/// Sets flag to <b>abort</b> the creation process of a form
		/// </summary>
		/// <param name="serial"></param>
		/// <returns></returns>
		public static bool abortFormCreation(string serial)
		{
			if(_abortFormCreation == null) _abortFormCreation = new Hashtable();
			// The ContainsKey check matters because Hashtable.Add throws on a duplicate key;
			// flagging the same serial twice just returns true.
			if(!_abortFormCreation.ContainsKey(serial))
			{
				_abortFormCreation.Add(serial, serial);
			}
			return true;
		}

		/// <summary>
		/// Checks whether the creation of a form should be aborted
		/// </summary>
		/// <param name="serial"></param>
		/// <returns></returns>
		public static bool isFormAborted(string serial)
		{
			// Checks for null first, so it answers false before any reset or abort call has
			// created the table.
			if(_abortFormCreation != null && _abortFormCreation.ContainsKey(serial)) return true;
			return false;
		}
		#endregion



		#region Adjust Form Titles
		// Building support are the first 3 digits of the hardware revision
		private static int[] _supportedVersions = new int[]{125, 272, 548};




		// Master Displays
		public static void addMasterDisplay(frmMasterDisplay masterDisplay)
		{
			// Once this list exists, MasterDisplays returns it instead of a throwaway empty list.
			if(_masterDisplays == null)
			{
				_masterDisplays = new ArrayList();
			}
			_masterDisplays.Add(masterDisplay);
			// Renumbering after every add or remove keeps untitled captions matched to the current
			// list positions.
			enumerateMasterDisplays();
		}

		public static void removeMasterDisplay(frmMasterDisplay masterDisplay)
		{
			if(_masterDisplays == null)
			{
				_masterDisplays = new ArrayList();
			}
			_masterDisplays.Remove(masterDisplay);
			enumerateMasterDisplays();
		}

		public static void enumerateMasterDisplays()
		{
			if(_masterDisplays != null)
			{
				int i = 1;
				// The counter advances for every window, titled or not, so an untitled window's
				// number is its 1-based position in the list. With a titled window first, the next
				// untitled one is numbered #2. A title that is only whitespace counts as untitled.
				foreach(frmMasterDisplay masterDisplay in _masterDisplays)
				{
					if(masterDisplay.Title.Trim() != "")
					{
						masterDisplay.Text = masterDisplay.Title;
					}
					else
					{
						// No space comes before # here or in chart screen captions, unlike the
						// analysis captions.
						masterDisplay.Text = Utils.getLocalizedString("MASTER_DISPLAY") + "#" + i;
					}
					i++;
				}
			}
		}

		// Chart Screens
		public static void addChartScreen(frmChart3 chartScreen)
		{
			if(_chartScreens == null)
			{
				_chartScreens = new ArrayList();
			}
			_chartScreens.Add(chartScreen);
			enumerateChartScreens();
		}

		public static void removeChartScreen(frmChart3 chartScreen)
		{
			if(_chartScreens == null)
			{
				_chartScreens = new ArrayList();
			}
			_chartScreens.Remove(chartScreen);
			enumerateChartScreens();
		}

		public static void enumerateChartScreens()
		{
			if(_chartScreens != null)
			{
				int i = 1;
				// Same numbering rule as enumerateMasterDisplays, using the VISUALISATION text.
				foreach(frmChart3 chartScreen in _chartScreens)
				{
					if(chartScreen.Title.Trim() != "")
					{
						chartScreen.Text = chartScreen.Title;
					}
					else
					{
						chartScreen.Text = Utils.getLocalizedString("VISUALISATION") + "#" + i;
					}
					i++;
				}
			}
		}

		// Cycle Analyses
		public static void addCycleAnalysis(frmCycleAnalysis cyAnalysis)
		{
			if(_cycleAnalyses == null)
			{
				_cycleAnalyses = new ArrayList();
			}
			_cycleAnalyses.Add(cyAnalysis);
			enumerateCycleAnalyses();
		}

		public static void removeCycleAnalysis(frmCycleAnalysis cyAnalysis)
		{
			if(_cycleAnalyses == null)
			{
				_cycleAnalyses = new ArrayList();
			}
			_cycleAnalyses.Remove(cyAnalysis);
			enumerateCycleAnalyses();
		}

		public static void enumerateCycleAnalyses()
		{
			if(_cycleAnalyses != null)
			{
				int i = 1;
				// Same numbering rule, but with a space before #; a lone untitled window reads as
				// the CYCLE_ANALYSIS text plus " #1".
				foreach(frmCycleAnalysis cyAnalysis in _cycleAnalyses)
				{
					if(cyAnalysis.Title.Trim() != "")
					{
						cyAnalysis.Text = cyAnalysis.Title;
					}
					else
					{
						cyAnalysis.Text = Utils.getLocalizedString("CYCLE_ANALYSIS") + " #" + i;
					}
					i++;
				}
			}
		}

		// Timespan Analyses
		public static void addTimeSpanAnalysis(frmTimeSpanAnalysis tsAnalysis)
		{
			if(_timeSpanAnalyses == null)
			{
				_timeSpanAnalyses = new ArrayList();
			}
			_timeSpanAnalyses.Add(tsAnalysis);
			enumerateTimeSpanAnalyses();
		}

		public static void removeTimeSpanAnalysis(frmTimeSpanAnalysis tsAnalysis)
		{
			if(_timeSpanAnalyses == null)
			{
				_timeSpanAnalyses = new ArrayList();
			}
			_timeSpanAnalyses.Remove(tsAnalysis);
			enumerateTimeSpanAnalyses();
		}

		public static void enumerateTimeSpanAnalyses()
		{
			if(_timeSpanAnalyses != null)
			{
				int i = 1;
				// Same numbering rule as enumerateCycleAnalyses, using the TIMESPAN_ANALYSIS text.
				foreach(frmTimeSpanAnalysis tsAnalysis in _timeSpanAnalyses)
				{
					if(tsAnalysis.Title.Trim() != "")
					{
						tsAnalysis.Text = tsAnalysis.Title;
					}
					else
					{
						tsAnalysis.Text = Utils.getLocalizedString("TIMESPAN_ANALYSIS") + " #" + i;
					}
					i++;
				}
			}
		}

		// CHP plant analyses
		private static ArrayList _chpPlantAnalyses = null;

		public static void addChpPlantAnalysis(frmChpPlantAnalysis chpAnalysis)
		{
			if(_chpPlantAnalyses == null)
			{
				_chpPlantAnalyses = new ArrayList();
			}
			_chpPlantAnalyses.Add(chpAnalysis);
			enumerateChpPlantAnalyses();
		}

		public static void removeChpPlantAnalysis(frmChpPlantAnalysis chpAnalysis)
		{
			if(_chpPlantAnalyses == null)
			{
				_chpPlantAnalyses = new ArrayList();
			}
			_chpPlantAnalyses.Remove(chpAnalysis);
			enumerateChpPlantAnalyses();
		}

		public static void enumerateChpPlantAnalyses()
		{
			if(_chpPlantAnalyses != null)
			{
				int i = 1;
				// Numbered separately from the second CHP list, even though both lists use the
				// same caption text.
				foreach(frmChpPlantAnalysis chpAnalysis in _chpPlantAnalyses)
				{
					if(chpAnalysis.Title.Trim() != "")
					{
						chpAnalysis.Text = chpAnalysis.Title;
					}
					else
					{
						chpAnalysis.Text = Utils.getLocalizedString("CHP_PLANT_ANALYSIS") + " #" + i;
					}
					i++;
				}
			}
		}

		// CHP plant analyses New Version
		private static ArrayList _chpPlantAnalyses2 = null;
		public static void addChpPlantAnalysis2(frmChpPlantAnalysis2 chpAnalysis)
		{
			if(_chpPlantAnalyses2 == null)
			{
				_chpPlantAnalyses2 = new ArrayList();
			}
			_chpPlantAnalyses2.Add(chpAnalysis);
			enumerateChpPlantAnalyses2();
		}

		public static void removeChpPlantAnalysis2(frmChpPlantAnalysis2 chpAnalysis)
		{
			if(_chpPlantAnalyses2 == null)
			{
				_chpPlantAnalyses2 = new ArrayList();
			}
			_chpPlantAnalyses2.Remove(chpAnalysis);
			enumerateChpPlantAnalyses2();
		}

		public static void enumerateChpPlantAnalyses2()
		{
			if(_chpPlantAnalyses2 != null)
			{
				int i = 1;
				// Because the two CHP lists count independently, a window from each list can show
				// the same caption, such as #1.
				foreach(frmChpPlantAnalysis2 chpAnalysis in _chpPlantAnalyses2)
				{
					if(chpAnalysis.Title.Trim() != "")
					{
						chpAnalysis.Text = chpAnalysis.Title;
					}
					else
					{
						chpAnalysis.Text = Utils.getLocalizedString("CHP_PLANT_ANALYSIS") + " #" + i;
					}
					i++;
				}
			}
		}
		#endregion


		#region G3 CORE FUNCTIONS
		#region CLASSES
		/// <summary>
		/// Null until assigned. The ethernet broadcast setters pass their values on only while this
		/// is set.
		/// </summary>
		private static HazelnutDeviceCentral _central = null;

		public static HazelnutDeviceCentral DeviceCentral
		{
			get
			{
				return _central;
			}

			set
			{
				_central = value;
			}
		}
		#endregion
		#endregion


		#region DATABASE HANDLING
		public static string[] DetectedDatabaseServers
		{
			get
			{
				// Unlike the window lists, this can return null while nothing has been assigned.
				return _databaseServers;
			}
			set
			{
				_databaseServers = value;
			}
		}

		private static HazelnutDatabaseConnectionPlus[] _databaseConnections = null;
		public static HazelnutDatabaseConnectionPlus[] DatabaseConnections
		{
			get
			{
				return _databaseConnections;
			}
			set
			{
				_databaseConnections = value;

				// Every assignment raises the refresh event, even when the same array is set
				// again. The last element is passed as the new connection, or null for a null or
				// empty array.
				HazelnutDatabaseConnectionPlus newConnection = null;
				if(value != null && value.Length > 0)
				{
					newConnection = value[value.Length - 1];
				}
				OnDatabaseConnectionsRefreshed(new HazelnutDatabaseListRefreshedEventArgs(newConnection));
			}
		}

		private static HazelnutDatabaseConnectionPlus[] _e3ServiceDatabaseConnections = null;
		public static HazelnutDatabaseConnectionPlus[] E3ServiceDatabaseConnections
		{
            get
            {
                return _e3ServiceDatabaseConnections;
            }
            set
            {
                _e3ServiceDatabaseConnections = value;

                // Mirrors DatabaseConnections but raises the separate E3Service refresh event.
                HazelnutDatabaseConnectionPlus newConnection = null;
                if (value != null && value.Length > 0)
                {
                    newConnection = value[value.Length - 1];
                }
                OnE3ServiceDatabaseConnectionsRefreshed(new HazelnutDatabaseListRefreshedEventArgs(newConnection));
            }
		}

		// event handling
		private static HazelnutDatabaseListRefreshedEventHandler DatabaseConnectionsRefreshedEvent;
		private static void OnDatabaseConnectionsRefreshed(HazelnutDatabaseListRefreshedEventArgs e)
		{
			// Handlers receive a null sender, since the raiser is static.
			if(DatabaseConnectionsRefreshedEvent != null)
			{
				DatabaseConnectionsRefreshedEvent(null, e);
			}
		}

		private static HazelnutDatabaseListRefreshedEventHandler E3ServiceDatabaseConnectionsRefreshedEvent;
		private static void OnE3ServiceDatabaseConnectionsRefreshed(HazelnutDatabaseListRefreshedEventArgs e)
		{
			if(E3ServiceDatabaseConnectionsRefreshedEvent != null)
			{
				E3ServiceDatabaseConnectionsRefreshedEvent(null, e);
			}
		}

		private static HazelnutDatabaseConnectionPlus _lastDbConnection = null;
		public static HazelnutDatabaseConnectionPlus LastDatabaseConnection
		{
			get
			{
				return _lastDbConnection;
			}
			set
			{
				_lastDbConnection = value;
			}
		}

        private static bool _tartaros = false;
        private static bool _noFlea = false;
		#endregion

        #region REGISTRY EVENT
        private static HazelnutDeviceRegistryRefreshedEventHandler DeviceRegistryRefreshedEvent;
        /// <summary>
        /// Raised by addDeviceToRegistry, and by removeDeviceFromRegistry only when rows were
        /// removed, with a null sender and empty EventArgs.
        /// </summary>
        private static void OnDeviceRegistryRefreshed(EventArgs e)
        {
            if(DeviceRegistryRefreshedEvent != null)
            {
                DeviceRegistryRefreshedEvent(null, e);
            }
        }
        #endregion


		#region PROPERTIES

		public static bool RestartRequested
		{
			get
			{
				return _restart;
			}

			set
			{
				_restart = value;
			}
		}

		public static int CancelButtonMode
		{
			get
			{
				return _cancelButtonMode;
			}
			set
			{
				_cancelButtonMode = value;
			}
		}

		private static bool _popupCloseAppliesValue = false;
		public static bool ClosingPopupAppliesValue
		{
			get
			{
				return _popupCloseAppliesValue;
			}
			set
			{
				_popupCloseAppliesValue = value;
			}
		}

		private static bool _digitalIntegratorsInTabs = true;
		public static bool DigitalIntegratorsInTabs
		{
			get
			{
				return _digitalIntegratorsInTabs;
			}
			set
			{
				_digitalIntegratorsInTabs = value;
			}
		}

		private static int _popupOverflowHandlingMode = 0;
		public static int PopupOverflowHandingMode
		{
			get
			{
				return _popupOverflowHandlingMode;
			}
			set
			{
				_popupOverflowHandlingMode = value;
			}
		}

		private static bool _showCrosshairTimestamp = false;
		public static bool ShowCrosshairTimestampInNewCharts
		{
			get
			{
				return _showCrosshairTimestamp;
			}
			set
			{
				_showCrosshairTimestamp = value;
			}
		}

		private static bool _showCrosshairData = false;
		public static bool ShowCrosshairDataInNewCharts
		{
			get
			{
				return _showCrosshairData;
			}
			set
			{
				_showCrosshairData = value;
			}
		}

		/// <summary>
		/// The default is a vendor-named folder under the common application data folder, ending in
		/// a backslash so file names can be appended directly.
		/// </summary>
		private static string _globalDatabaseConnectionPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Sample Electronics Ltd\\E3DM\\GlobalConnectionStrings\\";
		public static string GlobalDatabaseConnectionPath
		{
			get
			{
				//Override invalid path for the OEM version
				if (_globalDatabaseConnectionPath == Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Sample Electronics Ltd\\E3DM\\GlobalConnectionStrings\\" && isOEM() == true)
				{
					// Only in the OEM build, and only while the path still equals the default, is
					// the vendor folder dropped to give
					// CommonApplicationData\E3DM\GlobalConnectionStrings\. The result is stored,
					// so later reads skip the rewrite, and a custom path set through the setter is
					// left alone.
					_globalDatabaseConnectionPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\E3DM\\GlobalConnectionStrings\\";
				}

				return _globalDatabaseConnectionPath;
			}

			set
			{
				_globalDatabaseConnectionPath = value;
			}
		}

		private static int _ethernetBroadcastPort = 30303;
		public static int EthernetBroadcastPort
		{
			get
			{
				return _ethernetBroadcastPort;
			}

			set
			{
				_ethernetBroadcastPort = value;

				// Both broadcast setters pass the current port and listen flag together, so
				// changing either one reapplies both. While DeviceCentral is null, the value is
				// only stored.
				if(DeviceCentral != null)
				{
					DeviceCentral.changeBroadcastListenerPort(_ethernetBroadcastPort, _ethernetBroadcastListen);
				}
			}
		}

		private static bool _ethernetBroadcastListen = false;
		public static bool EthernetBroadcastListen
		{
			get
			{
				return _ethernetBroadcastListen;
			}

			set
			{
				_ethernetBroadcastListen = value;

				if(DeviceCentral != null)
				{
					// Same call as in the port setter, so the listener sees the new flag together
					// with the current port.
					DeviceCentral.changeBroadcastListenerPort(_ethernetBroadcastPort, _ethernetBroadcastListen);
				}
			}
		}

		// this value is used for new workspaces
		private static int _defaultAverageThreshold = 10000;
		public static int DefaultAverageThreshold
		{
			get
			{
				return _defaultAverageThreshold;
			}

			set
			{
				_defaultAverageThreshold = value;
			}
		}

		// this value is used for new workspaces
		private static int _utcDifference = 0;
		public static int UtcDifference
		{
			get
			{
				return _utcDifference;
			}

			set
			{
				_utcDifference = value;
			}
		}

		#region G3 PROPERTIES
		/// <summary>
		/// Starts at 1 until assigned; nothing in this class reads the machine's hardware.
		/// </summary>
		private static int _cpuCores = 1;
		public static int CPU_Cores
		{
			get
			{
				return _cpuCores;
			}

			set
			{
				_cpuCores = value;
			}
		}

		private static int _cpuSpeed = 2000;
		public static int CPU_Speed
		{
			get
			{
				return _cpuSpeed;
			}

			set
			{
				_cpuSpeed = value;
			}
		}

		private static int _ram = 1024;
		public static int RAM
		{
			get
			{
				return _ram;
			}

			set
			{
				_ram = value;
			}
		}

		private static bool _isTablet = false;
		public static bool IsTablet
		{
			get
			{
				return _isTablet;
			}

			set
			{
				_isTablet = value;
			}
		}

        private static string _workspacePath = null;
        public static string WorkspacePath
        {
            get
            {
                return _workspacePath;
            }

            set
            {
                _workspacePath = value;
            }
        }

		#endregion

		private static bool _noUsbHandling = false;
		public static bool NoUsbHandling
		{
			get
			{
				return _noUsbHandling;
			}
			set
			{
				_noUsbHandling = value;
			}
		}

		#region CHARTS
		private static bool _allowReSaving = false;
		public static bool AllowChartReSaving
		{
			get
			{
				return _allowReSaving;
			}

			set
			{
				_allowReSaving = value;
			}
		}
		#endregion

		#region DEVICE REGISTRY
		/// <summary>
		/// Null until InitializeDeviceRegistry runs, which addDeviceToRegistry does on first use.
		/// The lookups treat null and empty the same way and return fallbacks.
		/// </summary>
		private static DataTable _deviceRegistry = null;

		public static void InitializeDeviceRegistry()
		{
			DataTable table = new DataTable("DEVICE_REGISTRY");

			DataColumn id = new DataColumn("DRG_ID", typeof(int));
			// Rows are numbered automatically, using the DataColumn defaults of seed 0 and step 1.
			id.AutoIncrement = true;
			table.Columns.Add(id);

			DataColumn timeStamp = new DataColumn("DRG_TIMESTAMP", typeof(DateTime));
			table.Columns.Add(timeStamp);

			DataColumn group = new DataColumn("DRG_GROUP", typeof(int));
			table.Columns.Add(group);

			DataColumn position = new DataColumn("DRG_POSITION", typeof(int));
			table.Columns.Add(position);

			DataColumn serial = new DataColumn("DRG_SERIAL", typeof(string));
			table.Columns.Add(serial);

			DataColumn nickname = new DataColumn("DRG_NICKNAME", typeof(string));
			table.Columns.Add(nickname);

			// DRG_ID differs on every row, so this four-column constraint rejects a row only if an
			// ID repeats. Keeping a single row per group, position and serial is handled by
			// addDeviceToRegistry, which removes the old row before adding the new one.
			table.Constraints.Add(new UniqueConstraint("PK_DEVICE_REGISTRY", new DataColumn[4]{group, position, serial, id}));

			_deviceRegistry = table;
		}
		
		public static DataTable DeviceRegistry
		{
			get
			{
				if(_deviceRegistry != null && _deviceRegistry.Columns.Contains("DRG_TIMESTAMP"))
				{
					// Returns a copy sorted newest first, so edits to the returned table do not
					// reach the registry. Setting DefaultView.Sort also changes the stored table's
					// default view. A null table, or one without a DRG_TIMESTAMP column, is
					// returned as is.
					_deviceRegistry.DefaultView.Sort = "DRG_TIMESTAMP DESC";
					return _deviceRegistry.DefaultView.ToTable();
				}

				return _deviceRegistry;
			}
			set
			{
				_deviceRegistry = value;
			}
		}

		// builds the row filter for a device, quotes in the serial are escaped
		private static string getRegistryFilter(int group, int position, string serial)
		{
			// Quotes are doubled for DataTable filter syntax, so serial A'B becomes
			// DRG_SERIAL='A''B'. A null serial is treated as an empty string and matches only rows
			// whose serial is empty.
			string escapedSerial = serial != null ? serial.Replace("'", "''") : "";
			return "DRG_GROUP=" + group.ToString() + " AND DRG_POSITION=" + position.ToString() + " AND DRG_SERIAL='" + escapedSerial + "'";
		}

		public static void addDeviceToRegistry(int group, int position, string serial, string nickname, DateTime timeStamp)
		{
			// A new table is empty, so the removal of an existing entry is skipped on first use.
			if(_deviceRegistry == null)
			{
				InitializeDeviceRegistry();
			}
			else if(_deviceRegistry.Rows.Count > 0)
			{
				// replace an existing entry of the same device
				DataRow[] existingRows = _deviceRegistry.Select(getRegistryFilter(group, position, serial));
				// Every match is removed before the new row is added, so the new timestamp and
				// nickname replace the old ones and the device keeps a single row.
				foreach(DataRow existingRow in existingRows)
				{
					_deviceRegistry.Rows.Remove(existingRow);
				}
			}

			DataRow row = _deviceRegistry.NewRow();
			row["DRG_TIMESTAMP"] = timeStamp;
			row["DRG_GROUP"] = group;
			row["DRG_POSITION"] = position;
			row["DRG_SERIAL"] = serial;
			row["DRG_NICKNAME"] = nickname;
			_deviceRegistry.Rows.Add(row);

			// Raised after every add, including one that replaces an existing device.
			OnDeviceRegistryRefreshed(new EventArgs());
		}

		public static DeviceRegistryItem getDeviceFromRegistry(int group, int position, string serial)
		{
			if(_deviceRegistry != null && _deviceRegistry.Rows.Count > 0)
			{
				// Sorting by DRG_TIMESTAMP DESC picks the newest row when several match.
				DataRow[] rows = _deviceRegistry.Select(getRegistryFilter(group, position, serial), "DRG_TIMESTAMP DESC");
				if(rows.Length > 0)
				{
					return new DeviceRegistryItem(Convert.ToInt32(rows[0]["DRG_GROUP"]), Convert.ToInt32(rows[0]["DRG_POSITION"]), Convert.ToString(rows[0]["DRG_SERIAL"]), Convert.ToString(rows[0]["DRG_NICKNAME"]));
				}
			}
			// The localized UNKNOWN nickname is ignored by DeviceRegistryItem.ToString, so an
			// unregistered device displays as (group/position) followed by its serial.
			return new DeviceRegistryItem(group, position, serial, Utils.getLocalizedString("UNKNOWN"));
		}

		public static DeviceRegistryItem getDeviceFromRegistry(int group, int position)
		{
			if(_deviceRegistry != null && _deviceRegistry.Rows.Count > 0)
			{
				// Matches any serial at this group and position and returns the newest row.
				DataRow[] rows = _deviceRegistry.Select("DRG_GROUP=" + group.ToString() + " AND DRG_POSITION=" + position.ToString(), "DRG_TIMESTAMP DESC");
				if(rows.Length > 0)
				{
					return new DeviceRegistryItem(Convert.ToInt32(rows[0]["DRG_GROUP"]), Convert.ToInt32(rows[0]["DRG_POSITION"]), Convert.ToString(rows[0]["DRG_SERIAL"]), Convert.ToString(rows[0]["DRG_NICKNAME"]));
				}
			}
			// Here the fallback serial is the literal UNKNOWN, not the localized text, so an
			// unregistered slot displays as (group/position) UNKNOWN.
			return new DeviceRegistryItem(group, position, "UNKNOWN", Utils.getLocalizedString("UNKNOWN"));
		}

		public static bool isDeviceInRegistry(int group, int position, string serial)
		{
			if(_deviceRegistry != null && _deviceRegistry.Rows.Count > 0)
			{
				// Uses the same escaped filter as add and remove, so all three agree on which rows
				// belong to a device, including serials with quotes.
				DataRow[] rows = _deviceRegistry.Select(getRegistryFilter(group, position, serial));
				return rows.Length > 0;
			}
			return false;
		}

		public static bool removeDeviceFromRegistry(int group, int position, string serial)
		{
			if(_deviceRegistry != null && _deviceRegistry.Rows.Count > 0)
			{
				DataRow[] rows = _deviceRegistry.Select(getRegistryFilter(group, position, serial));
				if(rows.Length > 0)
				{
					foreach(DataRow row in rows)
					{
						_deviceRegistry.Rows.Remove(row);
					}
					// The event fires only when at least one row was removed; an unknown device
					// returns false without raising it.
					OnDeviceRegistryRefreshed(new EventArgs());
					return true;
				}
			}
			return false;
		}
		#endregion

		#region SIGNAL POOL TABLE
		private static DataTable _signalPoolTable = null;
		public static DataTable SignalPoolTable
		{
			get
			{
				// Returned as stored, without the sorting and copying done for DeviceRegistry, and
				// null until assigned.
				return _signalPoolTable;
			}

			set
			{
				_signalPoolTable = value;
			}
		}
		#endregion
		#endregion

		private static string APPLICATION_VERSION = "v0.5.34";
	}
}
