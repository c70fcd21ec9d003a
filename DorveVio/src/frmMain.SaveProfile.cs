/*
 * Saves the main window's session as a profile: one main XML with window placement, global options
 * and recent lists, plus a sibling data folder holding one file per database connection, device,
 * chart, master display and analysis window, and the device registry. The single method reads the
 * form's own collections (_monitoredDevices, _displayAgents, _configList, _chartList and the
 * analysis lists) and the static Global settings, fills one HazelnutFileSaveDataSetPlus, and
 * writes each part file as it goes. Each chart, master display and analysis window, and each
 * device with an open config screen, records its position among the tabbed MDI pages. Sections run
 * in a fixed order, each with its own error handling, and the main profile file is written last.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.ServiceProcess;
using System.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
using HazelnutLib2;
using pririVan;

namespace DorveVio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region PROFILE HANDLING

        /// <summary>
        /// Saves a current user profile to a file.
        /// </summary>
        /// <param name="file">Profile file path.</param>
        /// <param name="includeLoggerData">Include possibly big data of device data logs.</param>
        /// <param name="includeChartData">Include possibly big data of charts.</param>
        /// <param name="includeRecentList">Include is profile should respect recently opened list.</param>
        /// <returns>True, if save was successful; false on error.</returns>
        private bool doSaveProfile(string file, bool includeLoggerData, bool includeChartData, bool includeRecentList)
        {
            // Writes the workspace as one main profile XML plus a sibling "_Data" folder of
            // per-part files. Failures inside a section are logged to SysaTiaErrors and the save
            // goes on, so a true result can still mean that some parts were skipped. Only an
            // exception outside those sections, or a failed write of the main profile, gives false.
            try
            {
                // With directoryMode true, each part goes to its own file under the data folder
                // and the matching profile field is left empty or unset; when false, the same
                // parts are attached to the profile object instead and travel inside the main XML.
                bool directoryMode = true;

                FileInfo fileinfo = new FileInfo(file);
                // i is shared by several sections as a counter or file number. Each section
                // assigns it before first use, so no value carries over from one section to the
                // next.
                int i = 0; //general purpose counter variable

                string filenameData = "";
                string path = "";
                DirectoryInfo info = null;
                if (directoryMode)
                {
                    path = fileinfo.Directory.FullName;
                    // The data folder sits beside the profile and is named after it:
                    // Work.E3DM_SessionProfile.xml gives Work_Data in the same folder. A name
                    // without that suffix is kept whole, so Work.xml becomes Work.xml_Data through
                    // the check below.
                    filenameData = fileinfo.FullName.Replace(".E3DM_SessionProfile.xml", "_Data");

                    if (!filenameData.EndsWith("_Data")) { filenameData += "_Data"; }

                    info = new DirectoryInfo(filenameData);
                    // An existing data folder is removed with all its contents, so part files of
                    // windows or devices that are gone do not stay beside the new ones.
                    // Delete(true) removes the folder recursively.
                    if (info.Exists)
                    {
                        try
                        {
                            // If this delete fails, the error is swallowed and the Create call
                            // below leaves the existing folder as it is, so old part files may
                            // remain; the numbered file names used for database profiles allow for
                            // such leftovers.
                            info.Delete(true);
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message.GetType() != null) { }
                        }
                        info.Create();
                    }
                    else
                    {
                        info.Create();
                    }

                    // Rebuilds the FileInfo from the folder path and file name; it still names the
                    // same file the caller passed in.
                    fileinfo = new FileInfo(path + "\\" + fileinfo.Name); ;
                }

                HazelnutFileSaveDataSetPlus profile = new HazelnutFileSaveDataSetPlus();
                // The window state is stored as the int value of FormWindowState, and the three
                // branches copy the current state one to one.
                profile.WindowState = (int)FormWindowState.Normal;
                if (base.WindowState == FormWindowState.Minimized) { profile.WindowState = (int)FormWindowState.Minimized; }
                else if (base.WindowState == FormWindowState.Maximized) { profile.WindowState = (int)FormWindowState.Maximized; }
                else { profile.WindowState = (int)FormWindowState.Normal; }
                // Left, Top, Width and Height are read as they are now, so for a maximized or
                // minimized window they hold those bounds, not the restored ones.
                profile.X = base.Left;
                profile.Y = base.Top;
                try
                {
                    // The active tab's child window is saved as a pair of its caption and its
                    // type's short name, for example a chart's title with "frmChart3". With no
                    // selected page or child, LastOpenWindow keeps its default, and any error here
                    // only loses this entry.
                    if (xtraTabbedMdiManager1.SelectedPage != null)
                    {
                        DevExpress.XtraTabbedMdi.XtraMdiTabPage page = xtraTabbedMdiManager1.SelectedPage;
                        if (page.MdiChild != null) { profile.LastOpenWindow = new string[] { page.MdiChild.Text, page.MdiChild.GetType().Name }; }
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.GetType() != null) { }
                }
                // Application-wide options are copied from Global field by field; an option that
                // is not copied here is not part of the saved profile.
                profile.CancelButtonMode = Global.CancelButtonMode;
                profile.SkipSqlServerDetection = Global.SkipSqlServerDetection;
                profile.AutoAddNewUsbDevices = Global.AutoAddNewUsbDevices;
                profile.AutoOpenConfigWindows = Global.AutoOpenConfigWindows;
                profile.AutoSubmitModeIsStandard = Global.AutoSubmitModeIsStandard;
                profile.MonitorDatabases = Global.MonitorDatabaseStatus;
                profile.RememberDevicesOnQuit = Global.RememberDevicesOnQuit;
                profile.SaveDataLoggerDateToProfiles = Global.SaveDataLoggerDateToProfiles;
                profile.ClosingPopupAppliesValue = Global.ClosingPopupAppliesValue;
                profile.PopupOverflowHandlingMode = Global.PopupOverflowHandingMode;
                profile.GlobalDatabaseConnectionPath = Global.GlobalDatabaseConnectionPath;
                profile.EthernetBroadcastPort = Global.EthernetBroadcastPort;
                profile.EthernetBroadcastListen = Global.EthernetBroadcastListen;
                profile.DefaultAverageThreshold = Global.DefaultAverageThreshold;
                profile.UtcDifference = Global.UtcDifference;
                profile.Width = base.Width;
                profile.Height = base.Height;
                // DevicePanelMinimized is saved as true whatever the panel's current state is.
                profile.DevicePanelMinimized = true;
                // The running version is stamped on the profile here and, below, on value-list
                // device data, charts and master displays, so each of these records the version
                // that wrote it.
                profile.SoftwareVersion = Global.getApplicationVersion();
                profile.ShowCrosshairData = Global.ShowCrosshairDataInNewCharts;
                profile.ShowCrosshairTimestamp = Global.ShowCrosshairTimestampInNewCharts;
                profile.AllowChartReSaving = Global.AllowChartReSaving;

                if (includeRecentList && _recent.Count > 0)
                {
                    // _recent must hold only HazelnutRecentFilePlus items, since ToArray with that
                    // type throws otherwise and the outer catch then makes the whole save return
                    // false. When the list is not wanted or is empty, RecentDocuments keeps the
                    // new profile's default.
                    profile.RecentDocuments = (HazelnutRecentFilePlus[])_recent.ToArray(typeof(HazelnutRecentFilePlus));
                }

                //Serialize Recent Ethernet-Devices
                if (Global.RecentEthernetUrls.Length > 0)
                {
                    // The array held by Global is assigned by reference. Length is read without a
                    // null check, so a null RecentEthernetUrls throws outside any section and the
                    // save returns false.
                    profile.RecentEthernetDevices = Global.RecentEthernetUrls;
                }

                //Serialize Recent Bloatware-Ethernet-Devices
                if (Global.BloatwareEthernetURLs != null && Global.BloatwareEthernetURLs.Length > 0)
                {
                    ArrayList recents = new ArrayList();

                    foreach (HazelnutRecentEthernetAddress rea in Global.BloatwareEthernetURLs)
                    {
                        // The Index reset is applied to the object returned by Clone, not to the
                        // entry read from Global.BloatwareEthernetURLs.
                        HazelnutRecentEthernetAddress addr = rea.Clone();
                        addr.Index = -1; //Required for recent-sorting.
                        recents.Add(addr);
                    }
                    // When Global holds no such addresses an empty array is stored instead, so
                    // this profile field is set on both branches and is never null.
                    profile.RecentBloatwareEthernetDevices = (HazelnutRecentEthernetAddress[])recents.ToArray(typeof(HazelnutRecentEthernetAddress));
                }
                else { profile.RecentBloatwareEthernetDevices = new HazelnutRecentEthernetAddress[0]; }

                // Stored in the profile so it states whether its parts live in the data folder or
                // inline.
                profile.DirectoryMode = directoryMode;

                try
                {
                    if (directoryMode)
                    {
                        // Database connection profiles go to the Databases subfolder of the data
                        // folder.
                        info = new DirectoryInfo(filenameData + "\\Databases");
                        if (!info.Exists)
                        {
                            info.Create();
                        }


                        if (Global.DatabaseConnections != null)
                        {
                            //The following code is not optimized. Tho, SaveDataset functions
                            //change directory and name-properties of database-connections.
                            //working directly on Global could destroy data dn will not create
                            //proper backups of datasets if devices are not monitored.
                            i = 0;
                            // The first loop fills clones in the same order as
                            // Global.DatabaseConnections, with i indexing the array and ending at
                            // its length; only the clones are used from here on.
                            HazelnutDatabaseConnectionPlus[] clones = new HazelnutDatabaseConnectionPlus[Global.DatabaseConnections.Length];
                            foreach (HazelnutDatabaseConnectionPlus connection in Global.DatabaseConnections)
                            {
                                clones[i] = connection.Clone();
                                i++;
                            }
                            i = 0;
                            foreach (HazelnutDatabaseConnectionPlus connection in clones)
                            {
                                i++;

                                // The file name is server_instance_database.<application
                                // title>_DatabaseProfile.xml. If that exists, suffixes _1 to _99
                                // are tried in turn, so two connections to the same server,
                                // instance and database give ..._Db.<title>... and
                                // ..._Db_1.<title>....
                                FileInfo filename = new FileInfo(info.FullName + "\\" + connection.DatabaseServer + "_" + connection.DatabaseInstance + "_" + connection.Database + "." + Global.getApplicationTitle() + "_DatabaseProfile.xml");
                                i = 1;
                                // The loop stops at i = 100, after _99 has been tried; if that
                                // name also exists, the check below is false and this connection
                                // is not written.
                                while (filename.Exists && i < 100)
                                {
                                    filename = new FileInfo(info.FullName + "\\" + connection.DatabaseServer + "_" + connection.DatabaseInstance + "_" + connection.Database + "_" + i + "." + Global.getApplicationTitle() + "_DatabaseProfile.xml");
                                    i++;
                                }


                                // Only a free name is written. Before serializing, every side file
                                // the connection points to that exists on disk is copied into the
                                // Databases folder, and the clone's path is changed to the copy,
                                // so the saved XML refers to files inside the data folder.
                                if (!filename.Exists)
                                {

                                    //Copy Symnetrics DataSets
                                    if (File.Exists(connection.UniqueGroupMembersFile))
                                    {
                                        FileInfo f = new FileInfo(connection.UniqueGroupMembersFile);
                                        // The copy keeps the side file's name with ".tmp" replaced
                                        // by ".dt", for example groups.tmp becomes groups.dt.
                                        // File.Copy does not overwrite, so an existing target
                                        // throws and the section's catch ends the loop for the
                                        // remaining connections.
                                        string tmps = info.FullName + "\\" + f.Name.Replace(".tmp", ".dt");
                                        File.Copy(connection.UniqueGroupMembersFile, tmps);
                                        connection.UniqueGroupMembersFile = tmps;
                                    }
                                    if (File.Exists(connection.UniqueGroupMembers2File))
                                    {
                                        FileInfo f = new FileInfo(connection.UniqueGroupMembers2File);
                                        string tmps = info.FullName + "\\" + f.Name.Replace(".tmp", ".dt");
                                        File.Copy(connection.UniqueGroupMembers2File, tmps);
                                        connection.UniqueGroupMembers2File = tmps;
                                    }
                                    if (File.Exists(connection.UniqueGroupMembersChpFile))
                                    {
                                        FileInfo f = new FileInfo(connection.UniqueGroupMembersChpFile);
                                        string tmps = info.FullName + "\\" + f.Name.Replace(".tmp", ".dt");
                                        File.Copy(connection.UniqueGroupMembersChpFile, tmps);
                                        connection.UniqueGroupMembersChpFile = tmps;
                                    }
                                    //Copy Pool-Values File
                                    if (File.Exists(connection.PoolValuesFile))
                                    {
                                        FileInfo f = new FileInfo(connection.PoolValuesFile);
                                        string tmps = info.FullName + "\\" + f.Name.Replace(".tmp", ".dt");
                                        File.Copy(connection.PoolValuesFile, tmps);
                                        connection.PoolValuesFile = tmps;
                                    }

                                    // FileInfo.Create creates or overwrites the file. The loop
                                    // below tries Write up to five times and swallows each failed
                                    // attempt; writer and stream are then flushed and closed.
                                    // Later sections repeat this five-attempt pattern.
                                    FileStream stream = filename.Create();
                                    StreamWriter writer = new StreamWriter(stream);
                                    bool write = false;
                                    int trytowrite = 5;
                                    while (!write && trytowrite > 0)
                                    {
                                        trytowrite--;
                                        try
                                        {
                                            writer.Write(connection.Serialize());
                                            write = true;
                                        }
                                        catch (Exception ex)
                                        {
                                            if (ex.Message.GetType() != null) { }
                                        }
                                    }
                                    writer.Flush();
                                    writer.Close();
                                    stream.Close();
                                }
                            }
                        }
                    }
                    else { profile.DatabaseConnections = Global.DatabaseConnections; }
                }
                catch (Exception ex)
                {
                    // Any exception in this section is logged and ends it, so connections after
                    // the failing one are not saved. DatabaseConnections is set to null so no
                    // partial inline list stays in the profile.
                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                    profile.DatabaseConnections = null;
                }

                //Save Device Registry
                try
                {
                    if (directoryMode)
                    {
                        // The registry goes to Registry\DeviceRegistry.dt in the data folder.
                        info = new DirectoryInfo(filenameData + "\\Registry");
                        if (!info.Exists)
                        {
                            info.Create();
                        }
                        // Nothing is written when the registry is null or has no rows; since the
                        // data folder was cleared at the start, no DeviceRegistry.dt is then left
                        // in it.
                        if (Global.DeviceRegistry != null && Global.DeviceRegistry.Rows.Count > 0)
                        {
                            string fullPath = info.FullName + "\\DeviceRegistry.dt";
                            // A previous file is deleted first; FileMode.Create then creates the
                            // file afresh.
                            if (File.Exists(fullPath)) { File.Delete(fullPath); }
                            if (!File.Exists(fullPath))
                            {
                                // The using block disposes the stream even when Serialize throws;
                                // that exception is logged by the catch below and only the
                                // registry file is lost.
                                using (Stream stream = new FileStream(fullPath, FileMode.Create))
                                {
                                    // Global.DeviceRegistry has Rows and RemotingFormat, so it is
                                    // a DataTable; SerializationFormat.Binary makes
                                    // BinaryFormatter store it in binary form rather than XML. The
                                    // setting is made on Global's table itself and stays set after
                                    // the save.
                                    Global.DeviceRegistry.RemotingFormat = SerializationFormat.Binary;
                                    System.Runtime.Serialization.IFormatter bin = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                    bin.Serialize(stream, Global.DeviceRegistry);
                                    stream.Flush();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                }

                try
                {
                    if (directoryMode)
                    {
                        // Service database connections are written with the same _1 to _99 naming
                        // as above but in their own folder, so an equal server, instance and
                        // database in both lists does not collide. Unlike the Databases section
                        // there is no cloning, no side-file copy and one Write attempt only.
                        info = new DirectoryInfo(filenameData + "\\E3ServiceDatabases");
                        if (!info.Exists)
                        {
                            info.Create();
                        }
                        if (Global.E3ServiceDatabaseConnections != null)
                        {
                            foreach (HazelnutDatabaseConnectionPlus connection in Global.E3ServiceDatabaseConnections)
                            {
                                FileInfo filename = new FileInfo(info.FullName + "\\" + connection.DatabaseServer + "_" + connection.DatabaseInstance + "_" + connection.Database + "." + Global.getApplicationTitle() + "_DatabaseProfile.xml");
                                // Same name search as for the database profiles: after _99 the
                                // loop stops, and an existing name means this connection is
                                // skipped.
                                i = 1;
                                while (filename.Exists && i < 100)
                                {
                                    filename = new FileInfo(info.FullName + "\\" + connection.DatabaseServer + "_" + connection.DatabaseInstance + "_" + connection.Database + "_" + i + "." + Global.getApplicationTitle() + "_DatabaseProfile.xml");
                                    i++;
                                }
                                if (!filename.Exists)
                                {
                                    FileStream stream = filename.Create();
                                    StreamWriter writer = new StreamWriter(stream);
                                    writer.Write(connection.Serialize());
                                    writer.Flush();
                                    writer.Close();
                                    stream.Close();
                                }
                            }
                        }
                    }
                    else { profile.E3ServiceDatabases = Global.E3ServiceDatabaseConnections; }
                }
                catch (Exception ex)
                {
                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                    // As in the database section, a failure is logged, ends the section and clears
                    // the inline list.
                    profile.E3ServiceDatabases = null;
                }

                // Devices are only saved when RememberDevicesOnQuit is set; otherwise no Devices
                // folder is created and no device is stored.
                if (Global.RememberDevicesOnQuit)
                {
                    try
                    {
                        if (directoryMode)
                        {
                            info = new DirectoryInfo(filenameData + "\\Devices");
                            if (!info.Exists)
                            {
                                info.Create();
                            }
                        }

                        // Declared outside the loop. Each device assigns it, either through its
                        // open config screen or through the value-list path, before it is written.
                        HazelnutFileSaveDataPlus devdata = null;
                        // Each key in _monitoredDevices is also used to fetch the display agent. A
                        // key missing from _displayAgents gives a null display, and the exception
                        // from getValueList is logged by the inner catch, which skips only that
                        // device.
                        foreach (String key in _monitoredDevices.Keys)
                        {
                            try
                            {
                                HazelnutDeviceMonitor monitor = (HazelnutDeviceMonitor)_monitoredDevices[key];
                                HazelnutDisplayAgent display = (HazelnutDisplayAgent)_displayAgents[key];
                                Hashtable values = display.getValueList();
                                Hashtable sermonitors = new Hashtable();

                                ConfigScreenFileSaveData config = null;
                                // A device with an open config screen is saved through that
                                // screen, which also records the tab index for reopening. The
                                // value-list path below is used when no open screen exists.
                                if (_configList.ContainsKey(key) && !((frmDeviceConfig)_configList[key]).UserClosed)
                                {
                                    frmDeviceConfig screen = (frmDeviceConfig)_configList[key];
                                    if (!screen.UserClosed)
                                    {
                                        config = new ConfigScreenFileSaveData();
                                        i = 0;
                                        // Finds the config screen's tab by walking Pages until the
                                        // entry equals the page returned for that form;
                                        // config.Index is its zero-based position, e.g. 2 for the
                                        // third tab. If nothing matches, Index keeps its default.
                                        foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage test in xtraTabbedMdiManager1.Pages)
                                        {
                                            if (xtraTabbedMdiManager1.Pages[i] == xtraTabbedMdiManager1.Pages[screen])
                                            {
                                                config.Index = i;
                                                break;
                                            }
                                            i++;
                                        }

                                        // includeLoggerData is only passed on this path; the
                                        // value-list path below builds its data without reading
                                        // it.
                                        devdata = screen.getSerializedDeviceData(includeLoggerData);
                                        devdata.ConfigScreen = config;
                                    }
                                }
                                else
                                {

                                    // Builds a table of saved values keyed by monitor ID, one
                                    // HazelnutDisplayAgentValue per entry of the display's value
                                    // list.
                                    foreach (String key2 in values.Keys)
                                    {
                                        HazelnutValueMonitor monitor2 = (HazelnutValueMonitor)values[key2];
                                        HazelnutDisplayAgentValue newmonitor = new HazelnutDisplayAgentValue(monitor2.ID, monitor2.Value);
                                        if (newmonitor != null)
                                        {
                                            if (newmonitor.LastValue != null)
                                            {
                                                Type lastValueType = newmonitor.LastValue.GetType();
                                                // A last value that is an event-log entry array, an
                                                // ArrayList or a DataTable is not saved: an entry
                                                // with a null value stands under the ID and the loop
                                                // moves to the next value.
                                                if (lastValueType == typeof(HazelnutEventLoggerEntry[]) || lastValueType == typeof(ArrayList) || lastValueType == typeof(DataTable))
                                                {
                                                    sermonitors.Add(monitor2.ID, new HazelnutDisplayAgentValue(monitor2.ID, null));
                                                    continue;
                                                }
                                            }
                                        }
                                        // When two values share an ID, the first seen takes the ID
                                        // as key and a later one is stored under its own
                                        // value-list key: keys "A" and "B" both with ID "A" give
                                        // entries "A" and "B". A later one whose key equals the ID
                                        // is dropped. Hashtable enumeration order decides which is
                                        // first.
                                        if (sermonitors.ContainsKey(monitor2.ID))
                                        {
                                            if (monitor2.ID != key2) { sermonitors.Add(key2, newmonitor); }
                                        }
                                        else { sermonitors.Add(monitor2.ID, newmonitor); }
                                    }

                                    // The constructor takes the getAllData(true) result, the value
                                    // table and null; the lines below add the identity fields from
                                    // monitor.Connection and the monitor's auto-retrieve flags.
                                    devdata = new HazelnutFileSaveDataPlus(monitor.Agent.getAllData(true), sermonitors, null);
                                    devdata.Serial = monitor.Connection.Serial;
                                    devdata.SoftwareVersion = Global.getApplicationVersion();
                                    devdata.DeviceCode = monitor.Connection.DeviceCode;
                                    devdata.EquipmentCode = monitor.Connection.EquipmentCode;
                                    devdata.OptionBits = monitor.Connection.OptionBits.Clone();
                                    devdata.AutoRetrieveDataLog = monitor.AutoRetrieveDataLog;
                                    devdata.AutoRetrieveDataLog2 = monitor.AutoRetrieveDataLog2;
                                    // The last transfer date is only derived when
                                    // SaveDataLoggerDateToProfiles is set; otherwise a fixed
                                    // constant date is stored. When the agent or the transfer
                                    // parameter is missing, the field keeps whatever the
                                    // constructor set.
                                    if (Global.SaveDataLoggerDateToProfiles)
                                    {
                                        if (monitor.Agent != null)
                                        {
                                            //Getting Info on Data Logger's last transfer date.
                                            //We won't use logger date from the device being monitored, because 
                                            //we'll won't save away the logger's data and later on re-fetch it
                                            //as event log entries anyway. We do not want to create duplicate logs.
                                            //We get rid of communication overhead (if device is offline, for example)
                                            //and save a few CPU cycles at the same time.
                                            HazelnutParameterData par = monitor.Agent.getSingleModifiedParameter("DATA_LOGGER_LAST_TRANSFER_A");
                                            // Both device parameters fall back to 0 when missing
                                            // or when their current value is null; utcDiff 0 then
                                            // shifts nothing, while dstWinter 0 is compared with
                                            // the DstTypes values like any other value.
                                            HazelnutParameterData p2 = monitor.Agent.getSingleParameter("UTC_DIFFERENCE_A", false);
                                            HazelnutParameterData p3 = monitor.Agent.getSingleParameter("DAYLIGHT_SAVINGS_MODE_A", false);
                                            int utcDiff = 0;
                                            int dstWinter = 0;
                                            if (p2 != null)
                                            {
                                                if (p2.CurrentValue != null)
                                                {
                                                    utcDiff = Convert.ToInt32(p2.CurrentValue);
                                                }
                                            }
                                            if (p3 != null)
                                            {
                                                if (p3.CurrentValue != null)
                                                {
                                                    dstWinter = Convert.ToInt32(p3.CurrentValue);
                                                }
                                            }
                                            if (par != null)
                                            {
                                                try
                                                {
                                                    DateTime lDate = Convert.ToDateTime(par.CurrentValue);
                                                    // The date is moved back by the UTC difference in
                                                    // minutes: with utcDiff 60, 14:30 becomes 13:30.
                                                    lDate = lDate.AddMinutes(utcDiff* -1);
                                                    if (dstWinter == (int)DstTypes.GermanDST || dstWinter == (int)DstTypes.SummerWinter)
                                                    {
                                                        // 31 - ((5*Year/4 + 4) % 7) and 31 - ((5*Year/4 + 1)
                                                        // % 7) are the known formulas for the last Sunday of
                                                        // March and of October, valid for years 1900 to
                                                        // 2099; both bounds are at 01:00. With 5*Year/4 =
                                                        // 2530, March gives 31 - 2534 % 7 = 31 and October
                                                        // 31 - 2531 % 7 = 27.
                                                        DateTime marchDST = new DateTime(lDate.Year, 3, (31 - (((5 * lDate.Year) / 4) + 4) % 7), 1, 0, 0);
                                                        DateTime octDST = new DateTime(lDate.Year, 10, (31 - (((5 * lDate.Year) / 4) + 1) % 7), 1, 0, 0);
                                                        // A date from the March bound up to but not
                                                        // including the October bound loses one more hour,
                                                        // so 13:30 inside that window is saved as 12:30.
                                                        if (lDate >= marchDST && lDate < octDST) { lDate = lDate.AddHours(-1); }
                                                    }
                                                    else if (dstWinter == (int)DstTypes.Pacific)
                                                    {
                                                        // For Pacific the extra hour is taken off every
                                                        // date, with no seasonal window.
                                                        lDate = lDate.AddHours(-1);
                                                    }
                                                    devdata.LastTransferredDataLogDate = lDate;
                                                }
                                                catch (Exception ex)
                                                {
                                                    // A current value that Convert.ToDateTime cannot
                                                    // turn into a date is ignored, and
                                                    // LastTransferredDataLogDate keeps its previous
                                                    // value.
                                                    if (ex.Message.GetType() != null) { }
                                                }
                                            }
                                        }
                                    }
                                    else { devdata.LastTransferredDataLogDate = new DateTime(2000, 1, 1); }
                                    devdata.AutoRetrieveEventLog = monitor.AutoRetrieveEventLog;
                                    // Logger database settings are copied only when the monitor
                                    // has a DataLogger, and DataLoggerActive is then always true.
                                    // The password is passed through Misc.NotNull and set with
                                    // setPassword rather than a plain property.
                                    if (monitor.DataLogger != null)
                                    {
                                        devdata.DataLogger = new DataLoggerFileSaveData();
                                        devdata.DataLogger.Database = monitor.DataLogger.Database;
                                        devdata.DataLogger.DatabaseInstance = monitor.DataLogger.DatabaseInstance;
                                        devdata.DataLogger.setPassword(Misc.NotNull(monitor.DataLogger.DatabasePassword));
                                        devdata.DataLogger.DatabaseServer = monitor.DataLogger.DatabaseServer;
                                        devdata.DataLogger.DatabaseUser = monitor.DataLogger.DatabaseUser;
                                        devdata.DataLogger.WindowsAuthentication = monitor.DataLogger.DatabaseWindowsAuthentication;
                                        devdata.DataLogger.DataLoggerActive = true;
                                    }
                                }

                                if (directoryMode)
                                {
                                    // Each device gets Devices\<serial>\<serial>.<application
                                    // title>_DeviceProfile.xml. Two monitors with the same Serial
                                    // share the folder, and since FileInfo.Create overwrites, the
                                    // later one's file replaces the earlier.
                                    info = new DirectoryInfo(filenameData + "\\Devices\\" + monitor.Serial);
                                    if (!info.Exists)
                                    {
                                        info.Create();
                                    }

                                    FileInfo filename = new FileInfo(info.FullName + "\\" + monitor.Serial + "." + Global.getApplicationTitle() + "_DeviceProfile.xml");
                                    FileStream stream = filename.Create();
                                    StreamWriter writer = new StreamWriter(stream);
                                    try
                                    {
                                        // One Write attempt only; a serialization error is shown
                                        // to the user in a message box, not logged, and the file
                                        // is still flushed and closed.
                                        writer.Write(devdata.Serialize());
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show("FEHLER beim Serialisieren: " + ex.Message);
                                    }
                                    writer.Flush();
                                    writer.Close();
                                    stream.Close();
                                }
                                else { profile.addDevice(devdata); }
                            }
                            catch (Exception ex)
                            {
                                SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                    }
                }

                // tmpcharts collects inline parts and is replaced by a new list before each later
                // section. In directory mode nothing is added, so ChartScreens and the later
                // arrays are stored empty while the part files carry the data.
                ArrayList tmpcharts = new ArrayList();
                try
                {
                    // Chart files are numbered from 1 in _chartList order, so the first chart is
                    // Chart1.<title>_ChartProfile.xml. i advances for each chart even when its
                    // write fails, so file numbers match list positions.
                    i = 1;

                    if (directoryMode)
                    {
                        info = new DirectoryInfo(filenameData + "\\Charts");
                        if (!info.Exists)
                        {
                            info.Create();
                        }
                    }

                    foreach (frmChart3 chart in _chartList)
                    {
                        HazelnutChartProfileFileSaveDataPlus chartdata = new HazelnutChartProfileFileSaveDataPlus();
                        chartdata.SoftwareVersion = Global.getApplicationVersion();
                        chartdata.TrackBarPosition = chart.TrackBarValue;
                        // FocusedMinDate is MinDate plus TrackBarValue seconds: a track bar at 90
                        // marks a point 1 minute 30 seconds after MinDate.
                        chartdata.FocusedMinDate = chart.MinDate.AddSeconds(chart.TrackBarValue);
                        chartdata.AutoRefreshMode = chart.AutoRefreshMode;
                        chartdata.StayUpToDateMode = chart.UpToDateMode;
                        chartdata.ShowInvalidData = chart.ShowInvalidData;
                        chartdata.ShowCommentValues = chart.ShowCommentValues;
                        chartdata.TimerMode = chart.getSelectedTimeMode();
                        chartdata.TimerInterval = chart.TimerInterval;
                        chartdata.NavigationMode = chart.getSelectedNavigationMode();
                        chartdata.NavigationModeLocked = chart.getNavigationModeLockState();
                        chartdata.Comments = chart.Comments;
                        // A copy, so the paths blanked below stay set in the chart's own connection.
                        chartdata.CommentsDatabase = chart.CommentsDatabase == null ? null : chart.CommentsDatabase.Clone();
                        // A chart without a comments database gets a new empty connection, so the
                        // saved chart always carries one.
                        if (chartdata.CommentsDatabase == null) { chartdata.CommentsDatabase = new HazelnutDatabaseConnectionPlus(); }
                        // The four side-file paths are blanked, so a chart profile refers to no
                        // data-set files; only the Databases section copies such files into the
                        // data folder.
                        chartdata.CommentsDatabase.PoolValuesFile = "";
                        chartdata.CommentsDatabase.UniqueGroupMembersFile = "";
                        chartdata.CommentsDatabase.UniqueGroupMembers2File = "";
                        chartdata.CommentsDatabase.UniqueGroupMembersChpFile = "";
                        int n = 0;
                        // Same tab search as for config screens, with n as the counter; Index
                        // keeps its default when no page matches.
                        foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage test in xtraTabbedMdiManager1.Pages)
                        {
                            if (xtraTabbedMdiManager1.Pages[n] == xtraTabbedMdiManager1.Pages[chart])
                            {
                                chartdata.Index = n;
                                break;
                            }
                            n++;
                        }

                        // Without includeChartData the data points, legend, crosshair flags and
                        // window title stay at their defaults; position, modes and comments are
                        // always saved.
                        if (includeChartData)
                        {
                            chartdata.ChartData = chart.getFileChartData();
                            chartdata.Legend = chart.LegendVisible;
                            chartdata.CrosshairVisible = chart.CrosshairVisible;
                            chartdata.CrosshairShowCaption = chart.ShowCrosshairCaption;
                            chartdata.CrosshairShowTimestamp = chart.ShowCrosshairTimestamp;
                            chartdata.WindowTitle = chart.Title;
                        }
                        // An error while writing one chart is logged and the loop goes on with the
                        // next; an error earlier in the loop body, such as in getFileChartData,
                        // reaches the outer catch and ends the chart section.
                        try
                        {
                            if (directoryMode)
                            {
                                FileInfo filename = new FileInfo(filenameData + "\\Charts\\Chart" + i + "." + Global.getApplicationTitle() + "_ChartProfile.xml");
                                FileStream stream = filename.Create();
                                StreamWriter writer = new StreamWriter(stream);
                                bool write = false;
                                int trytowrite = 5;
                                while (!write && trytowrite > 0)
                                {
                                    trytowrite--;
                                    try
                                    {
                                        writer.Write(chartdata.Serialize());
                                        write = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (ex.Message.GetType() != null) { }
                                    }
                                }
                                writer.Flush();
                                writer.Close();
                                stream.Close();
                            }
                            else { tmpcharts.Add(chartdata); }
                        }
                        catch (Exception ex)
                        {
                            SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                        }
                        i++;
                    }
                    // In directory mode tmpcharts is still empty here, so an empty array is
                    // stored.
                    profile.ChartScreens = (HazelnutChartProfileFileSaveDataPlus[])tmpcharts.ToArray(typeof(HazelnutChartProfileFileSaveDataPlus));
                }
                catch (Exception ex)
                {
                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                }
                tmpcharts = new ArrayList();
                try
                {
                    i = 1;
                    if (directoryMode)
                    {
                        // Master display files are numbered from 1 in Global.MasterDisplays order,
                        // like the charts.
                        info = new DirectoryInfo(filenameData + "\\MasterDisplays");
                        if (!info.Exists)
                        {
                            info.Create();
                        }
                    }
                    else
                    {
                        // When parts are kept inline, info points at the folder of the main
                        // profile file.
                        info = new DirectoryInfo(fileinfo.Directory.FullName);
                    }
                    foreach (frmMasterDisplay display in Global.MasterDisplays)
                    {
                        try
                        {
                            // Title, wallpaper settings, panel size and the watchlist items go to
                            // the constructor. All of a display's work is inside this try, so one
                            // failing display is logged and skipped while the rest are still
                            // saved.
                            HazelnutMasterDisplayFileSaveDataPlus di = new HazelnutMasterDisplayFileSaveDataPlus(display.Title, display.Wallpaper, display.WallpaperCrop, display.WallpaperStretch, display.PanelWidth, display.PanelHeight, display.getSerializedWatchlistItems());
                            int n = 0;
                            di.SoftwareVersion = Global.getApplicationVersion();
                            foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage test in xtraTabbedMdiManager1.Pages)
                            {
                                if (xtraTabbedMdiManager1.Pages[n] == xtraTabbedMdiManager1.Pages[display])
                                {
                                    di.Index = n;
                                    break;
                                }
                                n++;
                            }
                            // Index is set from n again after the search: a found page gives the
                            // same value, and when no page matches n equals the page count.
                            di.Index = n;
                            if (directoryMode)
                            {
                                FileInfo filename = new FileInfo(info.FullName + "\\MasterDisplay" + i + "." + Global.getApplicationTitle() + "_MasterDisplayProfile.xml");
                                FileStream stream = filename.Create();
                                StreamWriter writer = new StreamWriter(stream);
                                bool write = false;
                                int trytowrite = 5;
                                while (!write && trytowrite > 0)
                                {
                                    trytowrite--;
                                    try
                                    {
                                        writer.Write(di.Serialize());
                                        write = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (ex.Message.GetType() != null) { }
                                    }
                                }
                                writer.Flush();
                                writer.Close();
                                stream.Close();
                            }
                            else { tmpcharts.Add(di); }
                        }
                        catch (Exception ex)
                        {
                            SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                        }
                        i++;
                    }
                    profile.MasterDisplays = (HazelnutMasterDisplayFileSaveDataPlus[])tmpcharts.ToArray(typeof(HazelnutMasterDisplayFileSaveDataPlus));
                }
                catch (Exception ex)
                {
                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                    // On a section failure the inline list is cleared.
                    profile.MasterDisplays = null;
                }
                tmpcharts = new ArrayList();
                try
                {
                    i = 1;
                    if (directoryMode)
                    {
                        info = new DirectoryInfo(filenameData + "\\CycleAnalyses");
                        if (!info.Exists)
                        {
                            info.Create();
                        }
                    }

                    // Each analysis returns its own serialized state; only the tab position and,
                    // in directory mode, the data file path are set here.
                    foreach (frmCycleAnalysis analysis in _cycleAnalyses)
                    {
                        CycleAnalysisFileSaveDataPlus chartdata = analysis.getSerializedData();
                        // This tab search runs outside the per-analysis try, so an exception here
                        // ends the whole cycle-analysis section rather than one analysis.
                        int n = 0;
                        foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage test in xtraTabbedMdiManager1.Pages)
                        {
                            if (xtraTabbedMdiManager1.Pages[n] == xtraTabbedMdiManager1.Pages[analysis])
                            {
                                chartdata.Index = n;
                                break;
                            }
                            n++;
                        }

                        try
                        {
                            if (directoryMode)
                            {
                                //Serialize Data Sets
                                if (File.Exists(analysis.TempFileLocation))
                                {
                                    // The analysis's temp data file is copied as
                                    // CycleAnalyse<i>.<title>_DataSource.dt and DataFile is
                                    // pointed at the copy; without a temp file, DataFile keeps
                                    // what getSerializedData set. File.Copy does not overwrite, so
                                    // an existing copy throws and only this analysis is skipped.
                                    File.Copy(analysis.TempFileLocation, filenameData + "\\CycleAnalyses\\CycleAnalyse" + i + "." + Global.getApplicationTitle() + "_DataSource.dt");
                                    chartdata.DataFile = filenameData + "\\CycleAnalyses\\CycleAnalyse" + i + "." + Global.getApplicationTitle() + "_DataSource.dt";
                                }

                                // The profile XML shares the number i with its data file, so
                                // CycleAnalyse2 pairs its _DataSource.dt with its
                                // _CycleAnalyseProfile.xml.
                                FileInfo filename = new FileInfo(filenameData + "\\CycleAnalyses\\CycleAnalyse" + i + "." + Global.getApplicationTitle() + "_CycleAnalyseProfile.xml");
                                FileStream stream = filename.Create();
                                StreamWriter writer = new StreamWriter(stream);
                                bool write = false;
                                int trytowrite = 5;
                                while (!write && trytowrite > 0)
                                {
                                    trytowrite--;
                                    try
                                    {
                                        writer.Write(chartdata.Serialize());
                                        write = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (ex.Message.GetType() != null) { }
                                    }
                                }
                                writer.Flush();
                                writer.Close();
                                stream.Close();
                            }
                            else { tmpcharts.Add(chartdata); }
                        }
                        catch (Exception ex)
                        {
                            SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                        }
                        i++;
                    }
                    // Empty in directory mode, as for the charts.
                    profile.CycleAnalyses = (HazelnutLib2.CycleAnalysisFileSaveDataPlus[])tmpcharts.ToArray(typeof(HazelnutLib2.CycleAnalysisFileSaveDataPlus));
                }
                catch (Exception ex)
                {
                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                }

                //Save Time Span Analyses
                tmpcharts = new ArrayList();
                try
                {
                    // Time span analyses follow the cycle-analysis scheme with TimeSpanAnalyse<i>
                    // names in the TimeSpanAnalyses folder, numbered from 1 in _timeSpanAnalyses
                    // order.
                    i = 1;
                    if (directoryMode)
                    {
                        info = new DirectoryInfo(filenameData + "\\TimeSpanAnalyses");
                        if (!info.Exists)
                        {
                            info.Create();
                        }
                    }

                    foreach (frmTimeSpanAnalysis analysis in _timeSpanAnalyses)
                    {
                        TimeSpanAnalysisFileSaveDataPlus chartdata = analysis.getSerializedData();
                        int n = 0;
                        foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage test in xtraTabbedMdiManager1.Pages)
                        {
                            if (xtraTabbedMdiManager1.Pages[n] == xtraTabbedMdiManager1.Pages[analysis])
                            {
                                chartdata.Index = n;
                                break;
                            }
                            n++;
                        }

                        try
                        {
                            if (directoryMode)
                            {
                                //Serialize Data Sets
                                if (File.Exists(analysis.TempFileLocation))
                                {
                                    // The temp data copy and the profile XML below share the
                                    // number i; a missing temp file leaves DataFile as
                                    // getSerializedData set it.
                                    File.Copy(analysis.TempFileLocation, filenameData + "\\TimeSpanAnalyses\\TimeSpanAnalyse" + i + "." + Global.getApplicationTitle() + "_DataSource.dt");
                                    chartdata.DataFile = filenameData + "\\TimeSpanAnalyses\\TimeSpanAnalyse" + i + "." + Global.getApplicationTitle() + "_DataSource.dt";
                                }

                                FileInfo filename = new FileInfo(filenameData + "\\TimeSpanAnalyses\\TimeSpanAnalyse" + i + "." + Global.getApplicationTitle() + "_TimeSpanAnalyseProfile.xml");
                                FileStream stream = filename.Create();
                                StreamWriter writer = new StreamWriter(stream);
                                bool write = false;
                                int trytowrite = 5;
                                while (!write && trytowrite > 0)
                                {
                                    trytowrite--;
                                    try
                                    {
                                        writer.Write(chartdata.Serialize());
                                        write = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (ex.Message.GetType() != null) { }
                                    }
                                }
                                writer.Flush();
                                writer.Close();
                                stream.Close();
                            }
                            else { tmpcharts.Add(chartdata); }
                        }
                        catch (Exception ex)
                        {
                            SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                        }
                        i++;
                    }
                    profile.TimeSpanAnalyses = (HazelnutLib2.TimeSpanAnalysisFileSaveDataPlus[])tmpcharts.ToArray(typeof(HazelnutLib2.TimeSpanAnalysisFileSaveDataPlus));
                }
                catch (Exception ex)
                {
                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                }

                //Save Chp Plant Analyses
                tmpcharts = new ArrayList();
                try
                {
                    // Same scheme again for _chpPlantAnalyses, with ChpPlantAnalyse<i> names in
                    // the ChpPlantAnalyses folder.
                    i = 1;
                    if (directoryMode)
                    {
                        info = new DirectoryInfo(filenameData + "\\ChpPlantAnalyses");
                        if (!info.Exists)
                        {
                            info.Create();
                        }
                    }

                    foreach (frmChpPlantAnalysis analysis in _chpPlantAnalyses)
                    {
                        ChpPlantAnalysisFileSaveDataPlus chartdata = analysis.getSerializedData();
                        int n = 0;
                        foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage test in xtraTabbedMdiManager1.Pages)
                        {
                            if (xtraTabbedMdiManager1.Pages[n] == xtraTabbedMdiManager1.Pages[analysis])
                            {
                                chartdata.Index = n;
                                break;
                            }
                            n++;
                        }

                        try
                        {
                            if (directoryMode)
                            {
                                //Serialize Data Sets
                                if (File.Exists(analysis.TempFileLocation))
                                {
                                    // As above, only an existing temp file is copied, and an
                                    // existing target makes File.Copy throw and skips this
                                    // analysis.
                                    File.Copy(analysis.TempFileLocation, filenameData + "\\ChpPlantAnalyses\\ChpPlantAnalyse" + i + "." + Global.getApplicationTitle() + "_DataSource.dt");
                                    chartdata.DataFile = filenameData + "\\ChpPlantAnalyses\\ChpPlantAnalyse" + i + "." + Global.getApplicationTitle() + "_DataSource.dt";
                                }

                                FileInfo filename = new FileInfo(filenameData + "\\ChpPlantAnalyses\\ChpPlantAnalyse" + i + "." + Global.getApplicationTitle() + "_ChpPlantAnalyseProfile.xml");
                                FileStream stream = filename.Create();
                                StreamWriter writer = new StreamWriter(stream);
                                bool write = false;
                                int trytowrite = 5;
                                while (!write && trytowrite > 0)
                                {
                                    trytowrite--;
                                    try
                                    {
                                        writer.Write(chartdata.Serialize());
                                        write = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (ex.Message.GetType() != null) { }
                                    }
                                }
                                writer.Flush();
                                writer.Close();
                                stream.Close();
                            }
                            else { tmpcharts.Add(chartdata); }
                        }
                        catch (Exception ex)
                        {
                            SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                        }
                        i++;
                    }
                    profile.ChpPlantAnalyses = (HazelnutLib2.ChpPlantAnalysisFileSaveDataPlus[])tmpcharts.ToArray(typeof(HazelnutLib2.ChpPlantAnalysisFileSaveDataPlus));
                }
                catch (Exception ex)
                {
                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                }

                //Save Chp Plant Analyses 2
                tmpcharts = new ArrayList();
                try
                {
                    // Numbered from 1 in _chpPlantAnalyses2 order, with files named
                    // ChpPlantAnalysis2_<i>.
                    i = 1;
                    if (directoryMode)
                    {
                        info = new DirectoryInfo(filenameData + "\\ChpPlantAnalyses2");
                        if (!info.Exists)
                        {
                            info.Create();
                        }
                    }

                    foreach (frmChpPlantAnalysis2 analysis in _chpPlantAnalyses2)
                    {
                        ChpPlantAnalysis2FileSaveDataPlus chartdata = analysis.getSerializedData();
                        int n = 0;
                        foreach (DevExpress.XtraTabbedMdi.XtraMdiTabPage test in xtraTabbedMdiManager1.Pages)
                        {
                            if (xtraTabbedMdiManager1.Pages[n] == xtraTabbedMdiManager1.Pages[analysis])
                            {
                                chartdata.Index = n;
                                break;
                            }
                            n++;
                        }

                        try
                        {
                            if (directoryMode)
                            {
                                //Serialize Data Sets
                                String dsFile = filenameData + "\\ChpPlantAnalyses2\\ChpPlantAnalysis2_" + i + ".db";
                                // Unlike the other analyses, the analysis writes its data set
                                // itself to ChpPlantAnalysis2_<i>.db, with no temp-file check, and
                                // DataFile is always set to that path; if doSaveDataSet throws,
                                // this analysis's profile is not written.
                                analysis.doSaveDataSet(dsFile);
                                chartdata.DataFile = dsFile;

                                // The profile file uses the same ChpPlantAnalysis2_<i> stem as its
                                // .db file.
                                FileInfo filename = new FileInfo(filenameData + "\\ChpPlantAnalyses2\\ChpPlantAnalysis2_" + i + "." + Global.getApplicationTitle() + "_ChpPlantAnalysis2Profile.xml");
                                FileStream stream = filename.Create();
                                StreamWriter writer = new StreamWriter(stream);
                                bool write = false;
                                int trytowrite = 5;
                                while (!write && trytowrite > 0)
                                {
                                    trytowrite--;
                                    try
                                    {
                                        writer.Write(chartdata.Serialize());
                                        write = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (ex.Message.GetType() != null) { }
                                    }
                                }
                                writer.Flush();
                                writer.Close();
                                stream.Close();
                            }
                            else { tmpcharts.Add(chartdata); }
                        }
                        catch (Exception ex)
                        {
                            SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                        }
                        i++;
                    }
                    profile.ChpPlantAnalyses2 = (HazelnutLib2.ChpPlantAnalysis2FileSaveDataPlus[])tmpcharts.ToArray(typeof(HazelnutLib2.ChpPlantAnalysis2FileSaveDataPlus));
                }
                catch (Exception ex)
                {
                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                }

                // A language picked but not yet applied (_newLanguage set and different from the
                // current one) is saved instead of the current one; an empty _newLanguage means no
                // pending change.
                if (_newLanguage == HazelnutLib2.Utils.Language || _newLanguage == "") { profile.Language = HazelnutLib2.Utils.Language; }
                else { profile.Language = _newLanguage; }

                // Same rule for the skin: a pending _newSkin wins over the current Global.Skin
                // name.
                if (_newSkin == Global.Skin.Name || _newSkin == "") { profile.Skin = Global.Skin.Name; }
                else { profile.Skin = _newSkin; }

                // File.OpenWrite opens an existing file without truncating it, so the old profile
                // is deleted first; otherwise a shorter new profile would leave old bytes at its
                // end.
                if (File.Exists(fileinfo.FullName)) { File.Delete(fileinfo.FullName); }

                // The main profile is written only after every section has run, so it follows all
                // part files.
                StreamWriter stream2 = new StreamWriter(File.OpenWrite(fileinfo.FullName));
                bool write2 = false;
                int trytowrite2 = 5;
                // Same 5-attempt rule. If all attempts fail, the file is left empty and false is
                // returned.
                while (!write2 && trytowrite2 > 0)
                {
                    trytowrite2--;
                    try
                    {
                        stream2.Write(profile.Serialize());
                        write2 = true;
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.GetType() != null) { }
                    }
                }
                stream2.Flush();
                stream2.Close();

                return (write2);
            }
            catch (Exception ex)
            {
                // Reached, for example, when the data folder cannot be created or the main file
                // cannot be deleted or opened; part files written before that point stay on disk.
                SysaTiaErrors.addError(new SysaTiaError("frmMain", "doSaveProfile", ex.Message));
                return (false);
            }
        }
        #endregion
    }
}
