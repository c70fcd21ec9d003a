/*
 * Holds process-wide static state shared by the application's forms: event hookups that forward
 * subscriptions to backing delegates, version and firmware-support queries, and a few settable
 * flags and objects. Nothing here locks, so values are read and written directly.
 * setLatestFirmwareVersions replaces the firmware array as a whole.
 * getHighestSupportedFirmwareVersion reads that array's third element, so it needs at least three
 * entries.
 */
using System;
using System.Linq;
using System.Data;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using HazelnutLib2;
using System.Collections;
using System.Data.SqlClient;

namespace DorveVio
{
  /// <summary>
  /// A container for data that is shared across all DorveVio forms.
  /// </summary>
  public static partial class Global
  {
    #region Properties
    /// <summary>
    /// These custom add/remove accessors pass each subscription on to a backing delegate field with
    /// += and -=. Removing a handler that was never added leaves the delegate unchanged.
    /// </summary>
    public static event HazelnutDatabaseListRefreshedEventHandler DatabaseConnectionsRefreshed { add { DatabaseConnectionsRefreshedEvent += value; } remove { DatabaseConnectionsRefreshedEvent -= value; } }
    public static event HazelnutDatabaseListRefreshedEventHandler E3ServiceDatabaseConnectionsRefreshed { add { E3ServiceDatabaseConnectionsRefreshedEvent += value; } remove { E3ServiceDatabaseConnectionsRefreshedEvent -= value; } }
    public static event HazelnutDeviceRegistryRefreshedEventHandler DeviceRegistryRefreshed { add { DeviceRegistryRefreshedEvent += value; } remove { DeviceRegistryRefreshedEvent -= value; } }

    public static string getApplicationVersion()
    {
      return APPLICATION_VERSION;
    }
    /// <summary>
    /// The change list that the About window shows, one row a change: when, which part of the
    /// program (dcAppPart is shown localised), in which version, for which device type, and the
    /// description in English and German. No change is recorded in it yet.
    /// </summary>
    public static DataTable getChangeList()
    {
      DataTable dt = new DataTable("ChangeList");
      dt.Columns.Add("dcTimeStamp", typeof(DateTime));
      dt.Columns.Add("dcAppPart", typeof(string));
      dt.Columns.Add("dcAppPartInternal", typeof(string));
      dt.Columns.Add("dcChangeVersion", typeof(string));
      dt.Columns.Add("dcDeviceType", typeof(string));
      dt.Columns.Add("dcDescriptionENG", typeof(string));
      dt.Columns.Add("dcDescriptionGER", typeof(string));
      // Each call builds a new, empty table with this schema, so a caller can add rows without
      // affecting other callers.
      return dt;
    }
    public static int[] getLatestFirmwareVersions()
    {
      return _supportedVersions;
    }
    public static void setLatestFirmwareVersions(int firstGen, int secondGen, int thirdGen)
    {
      // Stores the generations in order first, second, third. getLatestFirmwareVersions returns
      // this same array, so a caller that changes its elements changes the shared values.
      _supportedVersions = new int[] { firstGen, secondGen, thirdGen };
    }
    public static int getHighestSupportedFirmwareVersion()
    {
      // Index 2 is the third-generation slot, not the largest of the three: with {40, 20, 30} this
      // returns 30.
      return getLatestFirmwareVersions()[2];
    }
    public static bool isInternalVersion()
    {
      // The suffix check is case-sensitive, so "2.1 INTERNAL" matches but "2.1 internal" does not.
      if (getApplicationVersion().EndsWith("INTERNAL"))
        return true;
      return false;
    }

    /// <summary>
    /// These properties store values without validation or change notification, so readers only see
    /// a new value when they next read it.
    /// </summary>
    public static bool TartarosDetected
    {
      get
      {
        return Global._tartaros;
      }
      set
      {
        Global._tartaros = value;
      }
    }
    public static bool NoFlea
    {
      get
      {
        return _noFlea;
      }
      set
      {
        _noFlea = value;
      }
    }
    public static System.Windows.Forms.Form PopupBanner
    {
      get
      {
        return Global._popupBanner;
      }
      set
      {
        Global._popupBanner = value;
      }
    }
    public static byte[] SpanishFleaSong
    {
      get
      {
        return Global._spanishFleaSong;
      }
      set
      {
        Global._spanishFleaSong = value;
      }
    }
    public static object MarchingBandManager
    {
      get
      {
        return Global._marchingBandManager;
      }
      set
      {
        Global._marchingBandManager = value;
      }
    }
    #endregion Properties

    #region Private Member Variables
    // Easter egg variables
    private static System.Windows.Forms.Form _popupBanner;
    private static byte[] _spanishFleaSong;
    private static object _marchingBandManager;

    #endregion Private Member Variables
  }
}
