/*
 * Restores a saved session into the main form from an XML profile file. doLoadProfile deserializes
 * the main profile into one fsdata object. In directory mode it also fills fsdata from per-item
 * files in a sibling data folder: devices, device registry, database connections, master displays,
 * charts and analyses. Each of those sections catches and logs its own errors. It then copies
 * settings into the static Global state, merges the database connection lists and re-creates or
 * updates device monitors keyed by serial, and queues chart, display and analysis profiles in the
 * form's to-open lists. The device-list refresh event at the end is raised only when the whole
 * load gets through without an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using DevExpress.XtraBars.Ribbon;
using HazelnutLib2;
using System.Xml.Serialization;
using System.IO;
using DevExpress.XtraTreeList;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Columns;

namespace DorveVio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Errors are logged through SysaTiaErrors and never thrown to the caller, so the only
        /// signs of a failed load are the error log and the missing refresh event. The init flag
        /// runs one-time setup: language, device central, skin, recent documents, Ethernet URLs,
        /// last path, and setting the Global connection lists from the profile. Without init, the
        /// profile's connections are only merged into the lists already in Global.
        /// restoreMainWindow controls whether window size, position and state are taken from the
        /// profile.
        /// </summary>
        private void doLoadProfile(string file, bool init, bool restoreMainWindow)
        {
            // This outer try covers reading the main profile and every step after the directory
            // sections. An exception that reaches it, such as a missing profile file, an
            // unreadable main XML or an unknown device connection type, abandons all the steps
            // that follow.
            try
            {

                FileInfo fi = new FileInfo(file);

                // The data folder sits beside the profile and is named after it. The
                // session-profile suffix is replaced by _Data, so a profile named work with that
                // suffix gives the folder work_Data in the same directory.
                String strDir = fi.FullName.Replace(".E3DM_SessionProfile.xml", "_Data");

                // For a profile named workspace_Pre_x with the suffix, the line above gives
                // workspace_Pre_x_Data, and this replace turns it into workspace_Data_Pre_x_Data.
                strDir = strDir.Replace("workspace_Pre_", "workspace_Data_Pre_");

                // This fallback covers a file that lacks the session-profile suffix. For example,
                // C:\P\foo.xml has no suffix to replace and does not contain workspace_Data_Pre_,
                // so the folder becomes C:\P\foo.xml_Data.
                if (!strDir.EndsWith("_Data") && !strDir.Contains("workspace_Data_Pre_"))
                {
                    strDir = strDir + "_Data";
                }

                // The DirectoryInfo is created even when the folder does not exist. In that case
                // each section's GetDirectories call below throws and is logged by that section's
                // own catch, so a missing folder gives one log entry per section and the load goes
                // on.
                DirectoryInfo dirData = new DirectoryInfo(strDir);



                // The whole main profile is read as text and then deserialized. If the file cannot
                // be opened or parsed, the outer catch logs it and nothing is restored.
                FileStream fs = File.OpenRead(file);
                StreamReader srdr = new StreamReader(fs);

                string output = srdr.ReadToEnd();
                srdr.Close();

                // fsdata is the one object that the directory sections fill in and that every
                // later step reads from, both for Global settings and for the device and window
                // queues.
                HazelnutFileSaveDataSetPlus fsdata = (HazelnutFileSaveDataSetPlus)pririVan.Serialization.SerializationBase<HazelnutFileSaveDataSetPlus>.Deserialize(output);

                // When DirectoryMode is false, only what is embedded in the main XML is used and
                // the data folder is never opened.
                if (fsdata.DirectoryMode) // directory mode, device data has now also been split into device specific data, read it all from the directory
                {

                    // read devices

                    try
                    {
                        // GetDirectories is called with the exact folder name as its search
                        // pattern, so it returns at most that one child folder. An empty array
                        // skips the section without a log entry.
                        DirectoryInfo[] dirs = dirData.GetDirectories("Devices");
                        if (dirs.Length > 0)
                        {
                            DirectoryInfo dir = dirs[0];

                            // Each subfolder of Devices stands for one device, and its name is
                            // used to build the name of that device's profile file.
                            dirs = dir.GetDirectories();

                            foreach (DirectoryInfo dirDevice in dirs)
                            {
                                try
                                {
                                    // The file name is the folder name, a dot, the application
                                    // title and a fixed suffix, so a folder named 1234 is searched
                                    // for 1234.<title>_DeviceProfile.xml. A folder without that
                                    // file is skipped without logging.
                                    FileInfo[] files = dirDevice.GetFiles(dirDevice.Name + "." + Global.getApplicationTitle() + "_DeviceProfile.xml");
                                    if (files != null && files.Length > 0)
                                    {
                                        fs = File.OpenRead(files[0].FullName);
                                        srdr = new StreamReader(fs);

                                        output = srdr.ReadToEnd();
                                        srdr.Close();
                                        HazelnutFileSaveDataPlus fdata = (HazelnutFileSaveDataPlus)pririVan.Serialization.SerializationBase<HazelnutFileSaveDataPlus>.Deserialize(output);
                                        // Each device read from the folder is passed to
                                        // fsdata.addDevice. The device loop further down reads
                                        // fsdata.Devices, so it sees these devices only through
                                        // that method.
                                        fsdata.addDevice(fdata);
                                    }
                                }
                                catch (Exception de)
                                {
                                    // The per-device catch keeps one unreadable device file from
                                    // stopping the other devices from loading.
                                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", de.Message));
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // This catch covers the folder lookups themselves, for example when the
                        // data folder does not exist.
                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", e.Message));
                    }


                    // read device registry
                    try
                    {
                        // The device registry section reads a binary-serialized DataTable into
                        // Global.DeviceRegistry. Other files in the Registry folder are ignored.
                        DirectoryInfo[] dirs = dirData.GetDirectories("Registry");
                        if (dirs.Length > 0)
                        {
                            DirectoryInfo dir = dirs[0];

                            FileInfo[] files = dir.GetFiles();

                            foreach (FileInfo file_cur in files)
                            {
                                // Only files whose name ends in DeviceRegistry.dt are read. If
                                // several match, each replaces Global.DeviceRegistry in turn, so
                                // the one enumerated last is kept.
                                if (file_cur.Name.EndsWith("DeviceRegistry.dt"))
                                {
                                    FileStream filestream_env = null;
                                    bool successRead = false;
                                    // Opening is tried up to eleven times, with i counting down
                                    // from 10 to 0 and no wait between attempts. Every exception
                                    // is swallowed, and if all attempts fail, successRead stays
                                    // false and the file is skipped without a log entry.
                                    for (int i = 10; !successRead && i >= 0; i--)
                                    {
                                        try
                                        {
                                            filestream_env = new System.IO.FileStream(file_cur.FullName, System.IO.FileMode.Open);
                                            successRead = true;
                                        }
                                        catch (System.Exception)
                                        {
                                        }
                                    }

                                    if (successRead)
                                    {
                                        Global.DeviceRegistry = new System.Data.DataTable();
                                        Global.DeviceRegistry.RemotingFormat = System.Data.SerializationFormat.Binary;
                                        BinaryFormatter bfl2 = new BinaryFormatter();
                                        bfl2.Binder = new DataTableBinder();
                                        // The table is read with BinaryFormatter, using
                                        // DataTableBinder as the SerializationBinder that resolves
                                        // types during deserialization. The result replaces the
                                        // table assigned just above, and the cast fails into the
                                        // outer section catch if the stream holds anything other
                                        // than a DataTable.
                                        Global.DeviceRegistry = (DataTable)bfl2.Deserialize(filestream_env);
                                        filestream_env.Close();
                                        filestream_env.Dispose();
                                        filestream_env = null;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", e.Message));
                    }

                    // read database connections

                    try
                    {
                        // The connections collected here replace fsdata.DatabaseConnections only
                        // when at least one file was read. An empty folder, or one with no
                        // readable profile, leaves the connections from the main XML in place.
                        DirectoryInfo[] dirs = dirData.GetDirectories("Databases");
                        if (dirs.Length > 0)
                        {
                            ArrayList dbs = new ArrayList();

                            DirectoryInfo dir = dirs[0];

                            FileInfo[] files = dir.GetFiles();

                            foreach (FileInfo file_cur in files)
                            {
                                // Only files ending in the database-profile suffix are read; other
                                // files in the Databases folder are ignored.
                                if (file_cur.Name.EndsWith("E3DM_DatabaseProfile.xml"))
                                {
                                    try
                                    {
                                        fs = File.OpenRead(file_cur.FullName);
                                        srdr = new StreamReader(fs);

                                        output = srdr.ReadToEnd();
                                        srdr.Close();
                                        // The connection is added to dbs right after it is
                                        // deserialized. It is therefore kept even if a side-file
                                        // step below throws; that exception is logged by the
                                        // per-file catch, and the remaining side files of this
                                        // connection are skipped.
                                        HazelnutDatabaseConnectionPlus dbplus = (HazelnutDatabaseConnectionPlus)pririVan.Serialization.SerializationBase<HazelnutDatabaseConnectionPlus>.Deserialize(output);

                                        dbs.Add(dbplus);

                                        // Four optional side files are handled in the same way:
                                        // unique group members, the second unique group members
                                        // file, the Chp variant and pool values. If a path is set,
                                        // its table is loaded from the original location, the file
                                        // is copied into the per-user Temp folder, and the path
                                        // property is repointed to the copy.
                                        if (dbplus.UniqueGroupMembersFile != null && dbplus.UniqueGroupMembersFile != "")
                                        {
                                            // The table is loaded only when the file exists at its
                                            // stored path. A missing file leaves
                                            // UniqueGroupMembersTable as it came from the XML, but
                                            // the copy and repoint steps below still run.
                                            if (File.Exists(dbplus.UniqueGroupMembersFile))
                                            {
                                                FileStream filestream_env = null;
                                                bool successRead = false;
                                                // This uses the same open loop as the registry: up
                                                // to eleven immediate attempts, with every error
                                                // swallowed and the table left untouched if none
                                                // succeeds.
                                                for (int i = 10; !successRead && i >= 0; i--)
                                                {
                                                    try
                                                    {
                                                        filestream_env = new System.IO.FileStream(dbplus.UniqueGroupMembersFile, System.IO.FileMode.Open);
                                                        successRead = true;
                                                    }
                                                    catch (System.Exception)
                                                    {
                                                    }
                                                }

                                                if (successRead)
                                                {

                                                    dbplus.UniqueGroupMembersTable = new System.Data.DataTable();
                                                    dbplus.UniqueGroupMembersTable.RemotingFormat = System.Data.SerializationFormat.Binary;
                                                    BinaryFormatter bfl2 = new BinaryFormatter();
                                                    bfl2.Binder = new DataTableBinder();
                                                    // The table is read through BinaryFormatter with
                                                    // DataTableBinder as the type binder. The stream is
                                                    // closed and released right after, so the same file
                                                    // can be copied below.
                                                    dbplus.UniqueGroupMembersTable = (DataTable)bfl2.Deserialize(filestream_env);
                                                    filestream_env.Close();
                                                    filestream_env.Dispose();
                                                    filestream_env = null;

                                                }
                                            }
                                            FileInfo fi_2 = new FileInfo(dbplus.UniqueGroupMembersFile);
                                            String strNewFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + Global.getApplicationTitle() + "\\Temp" + fi_2.FullName.Replace(fi_2.DirectoryName, "");
                                            // File.Copy without the overwrite flag throws when the
                                            // target exists, so an earlier copy is deleted first.
                                            // If that delete fails, the error is ignored and the
                                            // copy below fails too.
                                            if (File.Exists(strNewFileName))
                                            {
                                                try
                                                {
                                                    File.Delete(strNewFileName);
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }

                                            try
                                            {

                                                // Copy errors are swallowed, for example when the
                                                // source is missing or the Temp folder does not
                                                // exist.
                                                File.Copy(dbplus.UniqueGroupMembersFile, strNewFileName);
                                            }
                                            catch (Exception)
                                            {
                                            }

                                            // The path is repointed to the Temp location in every
                                            // case, even when the source was missing or the copy
                                            // failed, so later readers of this property see only
                                            // the Temp path.
                                            dbplus.UniqueGroupMembersFile = strNewFileName;
                                        }

                                        // These are the same load, copy and repoint steps as
                                        // above, for the second unique group members file and its
                                        // table.
                                        if (dbplus.UniqueGroupMembers2File != null && dbplus.UniqueGroupMembers2File != "")
                                        {
                                            if (File.Exists(dbplus.UniqueGroupMembers2File))
                                            {
                                                FileStream filestream_env = null;
                                                bool successRead = false;
                                                for (int i = 10; !successRead && i >= 0; i--)
                                                {
                                                    try
                                                    {
                                                        filestream_env = new System.IO.FileStream(dbplus.UniqueGroupMembers2File, System.IO.FileMode.Open);
                                                        successRead = true;
                                                    }
                                                    catch (System.Exception)
                                                    {
                                                    }
                                                }

                                                if (successRead)
                                                {

                                                    dbplus.UniqueGroupMembers2Table = new System.Data.DataTable();
                                                    dbplus.UniqueGroupMembers2Table.RemotingFormat = System.Data.SerializationFormat.Binary;
                                                    BinaryFormatter bfl2 = new BinaryFormatter();
                                                    bfl2.Binder = new DataTableBinder();
                                                    dbplus.UniqueGroupMembers2Table = (DataTable)bfl2.Deserialize(filestream_env);
                                                    filestream_env.Close();
                                                    filestream_env.Dispose();
                                                    filestream_env = null;

                                                }
                                            }
                                            // This builds the Temp path the same way as for the
                                            // first file, from the Personal folder, the
                                            // application title and the bare file name.
                                            FileInfo fi_2 = new FileInfo(dbplus.UniqueGroupMembers2File);
                                            String strNewFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + Global.getApplicationTitle() + "\\Temp" + fi_2.FullName.Replace(fi_2.DirectoryName, "");
                                            if (File.Exists(strNewFileName))
                                            {
                                                try
                                                {
                                                    File.Delete(strNewFileName);
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }

                                            try
                                            {

                                                File.Copy(dbplus.UniqueGroupMembers2File, strNewFileName);
                                            }
                                            catch (Exception)
                                            {
                                            }

                                            dbplus.UniqueGroupMembers2File = strNewFileName;
                                        }

                                        // These are the same load, copy and repoint steps, for the
                                        // Chp unique group members file and its table.
                                        if (dbplus.UniqueGroupMembersChpFile != null && dbplus.UniqueGroupMembersChpFile != "")
                                        {
                                            if (File.Exists(dbplus.UniqueGroupMembersChpFile))
                                            {
                                                FileStream filestream_env = null;
                                                bool successRead = false;
                                                for (int i = 10; !successRead && i >= 0; i--)
                                                {
                                                    try
                                                    {
                                                        filestream_env = new System.IO.FileStream(dbplus.UniqueGroupMembersChpFile, System.IO.FileMode.Open);
                                                        successRead = true;
                                                    }
                                                    catch (System.Exception)
                                                    {
                                                    }
                                                }

                                                if (successRead)
                                                {

                                                    dbplus.UniqueGroupMembersChpTable = new System.Data.DataTable();
                                                    dbplus.UniqueGroupMembersChpTable.RemotingFormat = System.Data.SerializationFormat.Binary;
                                                    BinaryFormatter bfl2 = new BinaryFormatter();
                                                    bfl2.Binder = new DataTableBinder();
                                                    dbplus.UniqueGroupMembersChpTable = (DataTable)bfl2.Deserialize(filestream_env);
                                                    filestream_env.Close();
                                                    filestream_env.Dispose();
                                                    filestream_env = null;

                                                }
                                            }
                                            // If two side files share a file name but live in
                                            // different folders, they map to the same Temp path,
                                            // and the later copy replaces the earlier one.
                                            FileInfo fi_2 = new FileInfo(dbplus.UniqueGroupMembersChpFile);
                                            String strNewFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + Global.getApplicationTitle() + "\\Temp" + fi_2.FullName.Replace(fi_2.DirectoryName, "");
                                            if (File.Exists(strNewFileName))
                                            {
                                                try
                                                {
                                                    File.Delete(strNewFileName);
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }

                                            try
                                            {

                                                File.Copy(dbplus.UniqueGroupMembersChpFile, strNewFileName);
                                            }
                                            catch (Exception)
                                            {
                                            }

                                            dbplus.UniqueGroupMembersChpFile = strNewFileName;
                                        }

                                        // These are the same load, copy and repoint steps, for the
                                        // pool values file and its table.
                                        if (dbplus.PoolValuesFile != null && dbplus.PoolValuesFile != "")
                                        {
                                            if (File.Exists(dbplus.PoolValuesFile))
                                            {
                                                FileStream filestream_env = null;
                                                bool successRead = false;
                                                for (int i = 10; !successRead && i >= 0; i--)
                                                {
                                                    try
                                                    {
                                                        filestream_env = new System.IO.FileStream(dbplus.PoolValuesFile, System.IO.FileMode.Open);
                                                        successRead = true;
                                                    }
                                                    catch (System.Exception)
                                                    {
                                                    }
                                                }

                                                if (successRead)
                                                {

                                                    dbplus.PoolValuesTable = new System.Data.DataTable();
                                                    dbplus.PoolValuesTable.RemotingFormat = System.Data.SerializationFormat.Binary;
                                                    BinaryFormatter bfl2 = new BinaryFormatter();
                                                    bfl2.Binder = new DataTableBinder();
                                                    dbplus.PoolValuesTable = (DataTable)bfl2.Deserialize(filestream_env);
                                                    filestream_env.Close();
                                                    filestream_env.Dispose();
                                                    filestream_env = null;

                                                }
                                            }
                                            // This builds the same Temp path, under the Personal
                                            // folder and the application title, for the pool
                                            // values file.
                                            FileInfo fi_2 = new FileInfo(dbplus.PoolValuesFile);
                                            String strNewFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + Global.getApplicationTitle() + "\\Temp" + fi_2.FullName.Replace(fi_2.DirectoryName, "");
                                            if (File.Exists(strNewFileName))
                                            {
                                                try
                                                {
                                                    File.Delete(strNewFileName);
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }

                                            try
                                            {

                                                File.Copy(dbplus.PoolValuesFile, strNewFileName);
                                            }
                                            catch (Exception)
                                            {
                                            }

                                            dbplus.PoolValuesFile = strNewFileName;
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        // This logs the failure of a single database profile or
                                        // one of its side files; the loop goes on with the next
                                        // file.
                                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", exc.Message));
                                    }
                                }
                            }

                            if (dbs.Count > 0)
                            {
                                HazelnutDatabaseConnectionPlus[] myDBs = (HazelnutDatabaseConnectionPlus[])dbs.ToArray(typeof(HazelnutDatabaseConnectionPlus));
                                // The collected array replaces the connections that came from the
                                // main XML. The merge with Global further down reads
                                // fsdata.DatabaseConnections.
                                fsdata.DatabaseConnections = myDBs;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", e.Message));
                    }


                    // read e3 service database connections

                    try
                    {
                        // Unlike the Databases folder, every file here is read with no name
                        // filter. Any file whose reading or deserialization throws is logged and
                        // skipped.
                        DirectoryInfo[] dirs = dirData.GetDirectories("E3ServiceDatabases");
                        if (dirs.Length > 0)
                        {
                            ArrayList dbs = new ArrayList();

                            DirectoryInfo dir = dirs[0];

                            FileInfo[] files = dir.GetFiles();

                            foreach (FileInfo file_cur in files)
                            {
                                try
                                {
                                    fs = File.OpenRead(file_cur.FullName);
                                    srdr = new StreamReader(fs);

                                    output = srdr.ReadToEnd();
                                    srdr.Close();
                                    HazelnutDatabaseConnectionPlus dbplus = (HazelnutDatabaseConnectionPlus)pririVan.Serialization.SerializationBase<HazelnutDatabaseConnectionPlus>.Deserialize(output);

                                    dbs.Add(dbplus);
                                }
                                catch (Exception err)
                                {
                                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", err.Message));
                                }
                            }

                            if (dbs.Count > 0)
                            {
                                HazelnutDatabaseConnectionPlus[] myDBs = (HazelnutDatabaseConnectionPlus[])dbs.ToArray(typeof(HazelnutDatabaseConnectionPlus));
                                // This is assigned only when at least one file was read; otherwise
                                // fsdata keeps the service database list from the main XML.
                                fsdata.E3ServiceDatabases = myDBs;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", e.Message));
                    }

                    // read master display profiles

                    try
                    {
                        // Master display profiles are read from every file in the folder, with no
                        // name filter. Each failing file is logged on its own and the rest are
                        // still read.
                        DirectoryInfo[] dirs = dirData.GetDirectories("MasterDisplays");
                        if (dirs.Length > 0)
                        {
                            ArrayList screens = new ArrayList();

                            DirectoryInfo dir = dirs[0];

                            FileInfo[] files = dir.GetFiles();

                            foreach (FileInfo file_cur in files)
                            {
                                try
                                {
                                    fs = File.OpenRead(file_cur.FullName);
                                    srdr = new StreamReader(fs);

                                    output = srdr.ReadToEnd();
                                    srdr.Close();
                                    HazelnutMasterDisplayFileSaveDataPlus md = (HazelnutMasterDisplayFileSaveDataPlus)pririVan.Serialization.SerializationBase<HazelnutMasterDisplayFileSaveDataPlus>.Deserialize(output);

                                    screens.Add(md);
                                }
                                catch (Exception err)
                                {
                                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", err.Message));
                                }
                            }

                            if (screens.Count > 0)
                            {
                                HazelnutMasterDisplayFileSaveDataPlus[] theScreens = (HazelnutMasterDisplayFileSaveDataPlus[])screens.ToArray(typeof(HazelnutMasterDisplayFileSaveDataPlus));
                                // This replaces the displays from the main XML only when the
                                // folder yielded at least one profile.
                                fsdata.MasterDisplays = theScreens;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", e.Message));
                    }

                    // read chart screen profiles

                    try
                    {
                        // Chart profiles are read from every file in the Charts folder, again with
                        // no name filter.
                        DirectoryInfo[] dirs = dirData.GetDirectories("Charts");
                        if (dirs.Length > 0)
                        {
                            ArrayList charts = new ArrayList();

                            DirectoryInfo dir = dirs[0];

                            FileInfo[] files = dir.GetFiles();

                            foreach (FileInfo file_cur in files)
                            {
                                try
                                {
                                    fs = File.OpenRead(file_cur.FullName);
                                    srdr = new StreamReader(fs);

                                    output = srdr.ReadToEnd();
                                    HazelnutChartProfileFileSaveDataPlus cd = (HazelnutChartProfileFileSaveDataPlus)pririVan.Serialization.SerializationBase<HazelnutChartProfileFileSaveDataPlus>.Deserialize(output);

                                    charts.Add(cd);
                                    
                                    srdr.Close();
                                    fs.Close();
                                }
                                catch (Exception err)
                                {
                                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", err.Message));
                                }
                            }

                            if (charts.Count > 0)
                            {
                                HazelnutChartProfileFileSaveDataPlus[] theCharts = (HazelnutChartProfileFileSaveDataPlus[])charts.ToArray(typeof(HazelnutChartProfileFileSaveDataPlus));
                                // This replaces the chart screens from the main XML only when at
                                // least one chart file was read. They are queued for opening near
                                // the end of the method.
                                fsdata.ChartScreens = theCharts;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", e.Message));
                    }


                    // read cycle analyses

                    try
                    {
                        // Cycle analysis profiles are read from every file in the folder, with no
                        // name filter.
                        DirectoryInfo[] dirs = dirData.GetDirectories("CycleAnalyses");
                        if (dirs.Length > 0)
                        {
                            ArrayList analyses = new ArrayList();

                            DirectoryInfo dir = dirs[0];

                            FileInfo[] files = dir.GetFiles();

                            foreach (FileInfo file_cur in files)
                            {
                                try
                                {
                                    fs = File.OpenRead(file_cur.FullName);
                                    srdr = new StreamReader(fs);

                                    output = srdr.ReadToEnd();
                                    CycleAnalysisFileSaveDataPlus cad = (CycleAnalysisFileSaveDataPlus)pririVan.Serialization.SerializationBase<CycleAnalysisFileSaveDataPlus>.Deserialize(output);

                                    analyses.Add(cad);

                                    srdr.Close();
                                    fs.Close();
                                }
                                catch (Exception err)
                                {
                                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", err.Message));
                                }
                            }

                            if (analyses.Count > 0)
                            {
                                CycleAnalysisFileSaveDataPlus[] theAnalyses = (CycleAnalysisFileSaveDataPlus[])analyses.ToArray(typeof(CycleAnalysisFileSaveDataPlus));
                                // This replaces the cycle analyses from the main XML only when the
                                // folder gave at least one profile.
                                fsdata.CycleAnalyses = theAnalyses;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", e.Message));
                    }

                    // read time span analyses

                    try
                    {
                        // Time span analyses are read only from files whose full path ends in
                        // _TimeSpanAnalyseProfile.xml; other files are skipped without logging.
                        DirectoryInfo[] dirs = dirData.GetDirectories("TimeSpanAnalyses");
                        if (dirs.Length > 0)
                        {
                            ArrayList analyses = new ArrayList();

                            DirectoryInfo dir = dirs[0];

                            FileInfo[] files = dir.GetFiles();

                            foreach (FileInfo file_cur in files)
                            {
                                try
                                {
                                    // The suffix is checked inside the try, so a file that matches
                                    // but cannot be parsed is logged and the loop goes on.
                                    if (file_cur.FullName.EndsWith("_TimeSpanAnalyseProfile.xml"))
                                    {
                                        fs = File.OpenRead(file_cur.FullName);
                                        srdr = new StreamReader(fs);

                                        output = srdr.ReadToEnd();
                                        TimeSpanAnalysisFileSaveDataPlus ctd = (TimeSpanAnalysisFileSaveDataPlus)pririVan.Serialization.SerializationBase<TimeSpanAnalysisFileSaveDataPlus>.Deserialize(output);

                                        analyses.Add(ctd);

                                        srdr.Close();
                                        fs.Close();
                                    }
                                }
                                catch (Exception err)
                                {
                                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", err.Message));
                                }
                            }

                            if (analyses.Count > 0)
                            {
                                TimeSpanAnalysisFileSaveDataPlus[] theAnalyses = (TimeSpanAnalysisFileSaveDataPlus[])analyses.ToArray(typeof(TimeSpanAnalysisFileSaveDataPlus));
                                fsdata.TimeSpanAnalyses = theAnalyses;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", e.Message));
                    }

                    // read chp plant analyses

                    try
                    {
                        // Chp plant analyses are read only from files ending in
                        // _ChpPlantAnalyseProfile.xml.
                        DirectoryInfo[] dirs = dirData.GetDirectories("ChpPlantAnalyses");
                        if (dirs.Length > 0)
                        {
                            ArrayList analyses = new ArrayList();

                            DirectoryInfo dir = dirs[0];

                            FileInfo[] files = dir.GetFiles();

                            foreach (FileInfo file_cur in files)
                            {
                                try
                                {
                                    if (file_cur.FullName.EndsWith("_ChpPlantAnalyseProfile.xml"))
                                    {
                                        fs = File.OpenRead(file_cur.FullName);
                                        srdr = new StreamReader(fs);

                                        output = srdr.ReadToEnd();
                                        ChpPlantAnalysisFileSaveDataPlus ctd = (ChpPlantAnalysisFileSaveDataPlus)pririVan.Serialization.SerializationBase<ChpPlantAnalysisFileSaveDataPlus>.Deserialize(output);

                                        analyses.Add(ctd);

                                        srdr.Close();
                                        fs.Close();
                                    }
                                }
                                catch (Exception err)
                                {
                                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", err.Message));
                                }
                            }

                            if (analyses.Count > 0)
                            {
                                ChpPlantAnalysisFileSaveDataPlus[] theAnalyses = (ChpPlantAnalysisFileSaveDataPlus[])analyses.ToArray(typeof(ChpPlantAnalysisFileSaveDataPlus));
                                fsdata.ChpPlantAnalyses = theAnalyses;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", e.Message));
                    }

                    // read chp plant analyses 2

                    try
                    {
                        // The second Chp plant analysis kind has its own folder,
                        // ChpPlantAnalyses2, and files there must end in
                        // _ChpPlantAnalysis2Profile.xml, spelled exactly as in the check below.
                        DirectoryInfo[] dirs = dirData.GetDirectories("ChpPlantAnalyses2");
                        if (dirs.Length > 0)
                        {
                            ArrayList analyses = new ArrayList();

                            DirectoryInfo dir = dirs[0];

                            FileInfo[] files = dir.GetFiles();

                            foreach (FileInfo file_cur in files)
                            {
                                try
                                {
                                    if (file_cur.FullName.EndsWith("_ChpPlantAnalysis2Profile.xml"))
                                    {
                                        fs = File.OpenRead(file_cur.FullName);
                                        srdr = new StreamReader(fs);

                                        output = srdr.ReadToEnd();
                                        ChpPlantAnalysis2FileSaveDataPlus ctd = (ChpPlantAnalysis2FileSaveDataPlus)pririVan.Serialization.SerializationBase<ChpPlantAnalysis2FileSaveDataPlus>.Deserialize(output);

                                        analyses.Add(ctd);

                                        srdr.Close();
                                        fs.Close();
                                    }
                                }
                                catch (Exception err)
                                {
                                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", err.Message));
                                }
                            }

                            if (analyses.Count > 0)
                            {
                                ChpPlantAnalysis2FileSaveDataPlus[] theAnalyses = (ChpPlantAnalysis2FileSaveDataPlus[])analyses.ToArray(typeof(ChpPlantAnalysis2FileSaveDataPlus));
                                // This replaces the second Chp analysis list only when at least
                                // one file matched and parsed.
                                fsdata.ChpPlantAnalyses2 = theAnalyses;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", e.Message));
                    }
                }

                // The UTC offset is copied on every call, whether or not init is set, so even a
                // later, non-init load changes the global offset.
                Global.UtcDifference = fsdata.UtcDifference;

                if (init)
                {
                    // The language is set first in the init sequence, before device central and
                    // skin setup.
                    initLanguage(fsdata.Language);

                    // The device loop further down uses _central whether or not init is set, so a
                    // call without init relies on device central already being in place.
                    initializeDeviceCentral();

                    // This copies the offset assigned to Global a few lines above into
                    // HazelnutDataTypeUtils, so both hold the profile's value after an init load.
                    HazelnutDataTypeUtils.UtcDifference = Global.UtcDifference;

                    switchSkin(fsdata.Skin);
                    // _restoredSkin keeps the skin name read from the profile alongside applying
                    // it.
                    _restoredSkin = fsdata.Skin;
                    if (fsdata.RecentDocuments != null && fsdata.RecentDocuments.Length > 0)
                    {
                        foreach (HazelnutRecentFilePlus rec in fsdata.RecentDocuments)
                        {
                            // Recent documents are appended to _recent; entries already in it are
                            // not removed.
                            _recent.Add(rec);
                        }
                    }
                    Global.RecentEthernetUrls = fsdata.RecentEthernetDevices;
                    Global.BloatwareEthernetURLs = fsdata.RecentBloatwareEthernetDevices;
                    // With init, the Global connection lists are set straight from fsdata. The
                    // merge below then rebuilds them from that same array: the first loop keeps
                    // every entry, and the second adds none because all of their keys are already
                    // present.
                    Global.DatabaseConnections = fsdata.DatabaseConnections;
                    Global.E3ServiceDatabaseConnections = fsdata.E3ServiceDatabases;
                    Global.LastPath = fsdata.LastPath;
                    // Only an empty string triggers the default. For example, with title T the
                    // last path becomes the Personal folder + \T.
                    if (Global.LastPath == "")
                    {
                        Global.LastPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + Global.getApplicationTitle();
                    }
                }

                // This merges the database connections. Every entry already in Global is kept in
                // order, and a profile entry is appended only when its key is not yet present. The
                // key is the ConnectionStringWizard string with an empty password, so connections
                // that differ only in password count as the same. Example: Global holds A/X, the
                // profile holds A/X and B/Y, and the result is Global's A/X followed by B/Y.
                Hashtable hs = new Hashtable();
                ArrayList alDbs = new ArrayList();
                if (Global.DatabaseConnections != null)
                {
                    foreach (HazelnutDatabaseConnectionPlus plus in Global.DatabaseConnections)
                    {
                        alDbs.Add(plus);
                        if (!hs.ContainsKey(HazelnutLib2.Tools.ConnectionStringWizard(plus.DatabaseServer, plus.DatabaseInstance, plus.Database, plus.DatabaseUser, "", plus.WindowsAuthentication)))
                        {
                            hs.Add(HazelnutLib2.Tools.ConnectionStringWizard(plus.DatabaseServer, plus.DatabaseInstance, plus.Database, plus.DatabaseUser, "", plus.WindowsAuthentication), "");
                        }
                    }
                }

                if (fsdata.DatabaseConnections != null)
                {
                    foreach (HazelnutDatabaseConnectionPlus plus in fsdata.DatabaseConnections)
                    {
                        // Keys are not added to hs in this loop, so two profile entries that share
                        // a key missing from Global are both appended.
                        if (!hs.ContainsKey(HazelnutLib2.Tools.ConnectionStringWizard(plus.DatabaseServer, plus.DatabaseInstance, plus.Database, plus.DatabaseUser, "", plus.WindowsAuthentication)))
                        {
                            alDbs.Add(plus);
                        }
                    }
                }

                // When both sources are null, the result is an empty array rather than null.
                Global.DatabaseConnections = (HazelnutDatabaseConnectionPlus[])alDbs.ToArray(typeof(HazelnutDatabaseConnectionPlus));

                // The same merge is repeated for the service database connections, with a fresh
                // key table so the two lists are deduplicated separately.
                hs = new Hashtable();
                alDbs = new ArrayList();
                if (Global.E3ServiceDatabaseConnections != null)
                {
                    foreach (HazelnutDatabaseConnectionPlus plus in Global.E3ServiceDatabaseConnections)
                    {
                        alDbs.Add(plus);
                        if (!hs.ContainsKey(HazelnutLib2.Tools.ConnectionStringWizard(plus.DatabaseServer, plus.DatabaseInstance, plus.Database, plus.DatabaseUser, "", plus.WindowsAuthentication)))
                        {
                            hs.Add(HazelnutLib2.Tools.ConnectionStringWizard(plus.DatabaseServer, plus.DatabaseInstance, plus.Database, plus.DatabaseUser, "", plus.WindowsAuthentication), "");
                        }
                    }
                }

                if (fsdata.E3ServiceDatabases != null)
                {
                    foreach (HazelnutDatabaseConnectionPlus plus in fsdata.E3ServiceDatabases)
                    {
                        if (!hs.ContainsKey(HazelnutLib2.Tools.ConnectionStringWizard(plus.DatabaseServer, plus.DatabaseInstance, plus.Database, plus.DatabaseUser, "", plus.WindowsAuthentication)))
                        {
                            alDbs.Add(plus);
                        }
                    }
                }

                // Entries already in Global stay first, and profile entries with new keys follow
                // them.
                Global.E3ServiceDatabaseConnections = (HazelnutDatabaseConnectionPlus[])alDbs.ToArray(typeof(HazelnutDatabaseConnectionPlus));

                if (restoreMainWindow)
                {
                    // Size and position are applied before the window state, so a Normal state
                    // uses the restored bounds.
                    this.Width = fsdata.Width;
                    this.Height = fsdata.Height;
                    this.Left = fsdata.X;
                    this.Top = fsdata.Y;
                    // The window state is stored as an integer: 1 restores Minimized, 2 restores
                    // Maximized, and any other value, including 0, restores Normal.
                    if (fsdata.WindowState == 1)
                    {
                        WindowState = System.Windows.Forms.FormWindowState.Minimized;
                    }
                    else
                    {
                        if (fsdata.WindowState == 2)
                        {
                            WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        }
                        else
                        {
                            WindowState = System.Windows.Forms.FormWindowState.Normal;
                        }
                    }
                    if (fsdata.LastOpenWindow != null && fsdata.LastOpenWindow.GetType() == typeof(string[]))
                    {
                        _lastOpenWindow = new string[fsdata.LastOpenWindow.Length];

                        for (int i = 0; i < fsdata.LastOpenWindow.Length; i++)
                        {
                            if (fsdata.LastOpenWindow[i] != null)
                            {
                                _lastOpenWindow[i] = (string)fsdata.LastOpenWindow[i].Clone();
                            }
                            else
                            {
                                _lastOpenWindow[i] = null;
                            }
                        }
                    }
                    _lastOpenWindow = fsdata.LastOpenWindow;
                }
                // These options are copied from the profile on every call, whatever init is.
                Global.SkipSqlServerDetection = fsdata.SkipSqlServerDetection;
                Global.AutoAddNewUsbDevices = fsdata.AutoAddNewUsbDevices;
                Global.AutoOpenConfigWindows = fsdata.AutoOpenConfigWindows;
                Global.AutoSubmitModeIsStandard = fsdata.AutoSubmitModeIsStandard;
                Global.MonitorDatabaseStatus = fsdata.MonitorDatabases;
                Global.RememberDevicesOnQuit = fsdata.RememberDevicesOnQuit;
                Global.SaveDataLoggerDateToProfiles = fsdata.SaveDataLoggerDateToProfiles;
                Global.CancelButtonMode = fsdata.CancelButtonMode;
                Global.ClosingPopupAppliesValue = fsdata.ClosingPopupAppliesValue;
                // A null path falls back to a GlobalConnectionStrings folder under the common
                // application data folder, and the OEM case leaves out the vendor-named folder
                // level. An empty string is not null and is kept as is.
                if (fsdata.GlobalDatabaseConnectionPath != null)
                {
                    Global.GlobalDatabaseConnectionPath = fsdata.GlobalDatabaseConnectionPath;
                }
                else
                {
                    if (!Global.isOEM())
                    {
                        Global.GlobalDatabaseConnectionPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Elrolin Elektronik GmbH\\E3DM\\GlobalConnectionStrings\\";
                    }
                    else
                    {
                        Global.GlobalDatabaseConnectionPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\E3DM\\GlobalConnectionStrings\\";
                    }
                }

                Global.PopupOverflowHandingMode = fsdata.PopupOverflowHandlingMode;

                // The Ethernet broadcast port and the listen flag are taken from the profile
                // together.
                Global.EthernetBroadcastPort = fsdata.EthernetBroadcastPort;
                Global.EthernetBroadcastListen = fsdata.EthernetBroadcastListen;

                Global.DefaultAverageThreshold = fsdata.DefaultAverageThreshold;
                Global.ShowCrosshairDataInNewCharts= fsdata.ShowCrosshairData;
                Global.ShowCrosshairTimestampInNewCharts= fsdata.ShowCrosshairTimestamp;
                Global.AllowChartReSaving = fsdata.AllowChartReSaving;
                // Each saved device is matched to a monitor by serial and updated from the
                // profile. Type 0 is USB and 10 uses an address and port; 250 is passed over, and
                // any other type stops the load.
                if (fsdata.Devices != null)
                {
                    foreach (HazelnutFileSaveDataPlus dev in fsdata.Devices)
                    {
                        if (dev.ConnectionType == 0) //USB
                        {
                            HazelnutDeviceMonitor devmon;
                            // A serial not yet known to _central is registered as a dormant device
                            // first. The -1 and false arguments are passed as they stand.
                            if (!_central.containsDevice(dev.Serial))
                            {
                                _central.addDormantDevice(dev.Serial, dev.DeviceCode, dev.EquipmentCode, dev.OptionBits, -1, false);

                                devmon = _central.getDeviceMonitor(dev.Serial);
                                // A newly added monitor gets the saved agent data through the
                                // two-argument call with true, while a monitor that already exists
                                // gets the one-argument call below.
                                devmon.Agent.setAllData(dev.getAgentData(), true);

                                HazelnutParameterData firmwareData = devmon.Agent.getSingleModifiedParameter("FIRMWARE_VERSION_A");
                                if (firmwareData != null)
                                {
                                    if (firmwareData.CurrentValue != null)
                                    {
                                        int firmware = 0;
                                        // Dots and commas are stripped before parsing, so 1.23
                                        // gives 123 and 2,05 gives 205. A value that is still not
                                        // an integer after stripping is ignored and the firmware
                                        // version stays unset.
                                        if (Int32.TryParse(firmwareData.CurrentValue.ToString().Replace(".", "").Replace(",", ""), out firmware))
                                        {
                                            devmon.Connection.setFirmwareVersion(firmware);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For a known serial, the existing monitor is reused and its agent
                                // data is overwritten from the profile.
                                devmon = _central.getDeviceMonitor(dev.Serial);

                                devmon.Agent.setAllData(dev.getAgentData());

                                HazelnutParameterData firmwareData = devmon.Agent.getSingleModifiedParameter("FIRMWARE_VERSION_A");
                                if (firmwareData != null)
                                {
                                    if (firmwareData.CurrentValue != null)
                                    {
                                        int firmware = 0;
                                        if (Int32.TryParse(firmwareData.CurrentValue.ToString().Replace(".", "").Replace(",", ""), out firmware))
                                        {
                                            devmon.Connection.setFirmwareVersion(firmware);
                                        }
                                    }
                                }
                            }

                            HazelnutDeviceMonitor dm = devmon;

                            dm.AutoRetrieveDataLog = dev.AutoRetrieveDataLog;
                            // The last transfer dates are restored only when
                            // SaveDataLoggerDateToProfiles is set, and that flag was itself just
                            // read from this profile.
                            if (Global.SaveDataLoggerDateToProfiles)
                            {
                                dm.LastSdDlogTime = dev.LastTransferredDataLogDate;
                                dm.LastSdDlog2Time = dev.LastTransferredDataLog2Date;
                            }
                            dm.AutoRetrieveEventLog = dev.AutoRetrieveEventLog;
                            dm.AutoSynchronizeClock = dev.AutoSynchronizeClock;
                            dm.AutoSynchronizeTimeZoneSettings = dev.AutoSynchronizeTimeZone;

                            // The watchlist entry is cast directly and skipped when it is missing.
                            // The profile's logger entries are written into it and then passed
                            // back through proposeChange rather than stored on the device
                            // directly.
                            HazelnutDataLoggerEntries dataLoggerEntries = (HazelnutDataLoggerEntries)dm.Watchlist["DATA_LOGGER_ENTRIES_A"];
                            if (dataLoggerEntries != null)
                            {
                                dataLoggerEntries.DataLoggerEntries = dev.DataLoggerValues;
                                dm.Agent.proposeChange("DATA_LOGGER_ENTRIES_A", dataLoggerEntries);
                            }

                            // Field bus entries follow the same pattern: update the watched
                            // object, then propose it as a change under the same key.
                            HazelnutFieldBusEntries fieldBusEntries = (HazelnutFieldBusEntries)dm.Watchlist["FIELDBUS_ENTRIES_A"];
                            if (fieldBusEntries != null)
                            {
                                fieldBusEntries.FieldBusEntries = dev.FieldBusEntries;
                                dm.Agent.proposeChange("FIELDBUS_ENTRIES_A", fieldBusEntries);
                            }

                            // _monitoredDevices is keyed by serial, and an existing entry for the
                            // serial is kept rather than replaced.
                            if (!_monitoredDevices.ContainsKey(dev.Serial))
                            {
                                _monitoredDevices.Add(dev.Serial, dm);
                            }

                            // A display agent is created and announced only the first time a
                            // monitor enters _deviceList, and only if no agent exists for its
                            // serial. Reloading a profile therefore does not raise
                            // OnDisplayAgentCreated again for the same device.
                            if (!_deviceList.Contains(dm))
                            {
                                _deviceList.Add(dm);
                                if (!_displayAgents.ContainsKey(dm.Serial))
                                {
                                    HazelnutDisplayAgent displayAgent = new HazelnutDisplayAgent(dm, dev.getDisplayAgentData());
                                    _displayAgents.Add(dm.Serial, displayAgent);
                                    OnDisplayAgentCreated(new DisplayAgentCreatedEventArgs(displayAgent));
                                }
                            }

                            // If the profile has a config screen for the device and none is open,
                            // the device is queued in _cfgScreensToOpen. A config window that is
                            // already open is left as it is.
                            if (dev.ConfigScreen != null)
                            {
                                if (!_configList.ContainsKey(dev.Serial))
                                {
                                    _cfgScreensToOpen.Add(dev);
                                }
                            }
                            else
                            {
                                // If the profile has no config screen but a window is open for
                                // this serial, the window is closed and dropped from _configList.
                                if (_configList.ContainsKey(dev.Serial))
                                {
                                    frmDeviceConfig cfg = (frmDeviceConfig)_configList[dev.Serial];
                                    cfg.Close();
                                    _configList.Remove(dev.Serial);
                                }
                            }

                            // set data logger stuff
                            if (dev.DataLogger != null)
                            {
                                if (dev.DataLogger.RuntimeDataLoggerItems != null)
                                {
                                    // Each runtime logger item is applied by signal code and
                                    // interval on the monitor's data logger.
                                    foreach (HazelnutDataLoggerEntry item in dev.DataLogger.RuntimeDataLoggerItems)
                                    {
                                        dm.DataLogger.updateDataLogger(item.SignalCode, item.Interval);
                                    }
                                }
                                // The data logger's database connection is set up only when no
                                // config window is open for the device; when one is open, the
                                // current connection stays.
                                if (!_configList.ContainsKey(dev.Serial))
                                {
                                    dm.DataLogger.initDatabaseConnection(dev.DataLogger.DatabaseServer, dev.DataLogger.DatabaseInstance, dev.DataLogger.DatabaseUser, dev.DataLogger.getPassword(), dev.DataLogger.Database, dev.DataLogger.WindowsAuthentication);
                                }
                            }
                        }

                        else if (dev.ConnectionType == 10)
                        {
                            // For connection type 10, ConnectionArgs must hold exactly two items:
                            // the address, converted to a string, and the port, converted to an
                            // int. Any other shape skips this device without a log entry.
                            object[] connectionargs = dev.ConnectionArgs;
                            if (connectionargs != null && connectionargs.Length == 2)
                            {
                                string ipstring = System.Convert.ToString(connectionargs[0]);
                                int port = System.Convert.ToInt32(connectionargs[1]);

                                HazelnutDeviceMonitor dm;
                                try
                                {
                                    // addEthernetDevice returns a status string at index 0 and the
                                    // monitor at index 1. Any status other than SUCCESS is turned
                                    // into an exception so that it shares the catch below.
                                    object[] returner = _central.addEthernetDevice(ipstring, port);
                                    if (returner[0].ToString() == "SUCCESS")
                                    {
                                        dm = (HazelnutDeviceMonitor)returner[1];
                                    }
                                    else
                                    {
                                        throw new Exception(returner[0].ToString());
                                    }
                                }
                                catch (Exception err)
                                {
                                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", err.Message));
                                    dm = null;
                                }
                                // When connecting fails, the device is still registered as dormant
                                // with its connection arguments, so it stays in the lists and
                                // keeps its settings.
                                if (dm == null)
                                {
                                    dm = _central.addDormantDevice(dev.Serial, dev.DeviceCode, dev.EquipmentCode, dev.OptionBits, dev.ConnectionType, dev.ConnectionArgs, -1, false);
                                }

                                // Unlike the USB branch, the second data log retrieval flag is
                                // restored here too, and the agent data is set after these flags
                                // rather than before.
                                dm.AutoRetrieveDataLog = dev.AutoRetrieveDataLog;
                                if (Global.SaveDataLoggerDateToProfiles)
                                {
                                    dm.LastSdDlogTime = dev.LastTransferredDataLogDate;
                                }
                                dm.AutoRetrieveDataLog2 = dev.AutoRetrieveDataLog2;
                                if (Global.SaveDataLoggerDateToProfiles)
                                {
                                    dm.LastSdDlog2Time = dev.LastTransferredDataLog2Date;
                                }
                                dm.AutoRetrieveEventLog = dev.AutoRetrieveEventLog;
                                dm.AutoSynchronizeClock = dev.AutoSynchronizeClock;
                                dm.AutoSynchronizeTimeZoneSettings = dev.AutoSynchronizeTimeZone;
                                dm.Agent.setAllData(dev.getAgentData());

                                HazelnutParameterData firmwareData = dm.Agent.getSingleModifiedParameter("FIRMWARE_VERSION_A");
                                if (firmwareData != null)
                                {
                                    if (firmwareData.CurrentValue != null)
                                    {
                                        int firmware = 0;
                                        // Only dots are stripped before parsing here, so 1.23
                                        // gives 123.
                                        if (Int32.TryParse(firmwareData.CurrentValue.ToString().Replace(".", ""), out firmware))
                                        {
                                            dm.Connection.setFirmwareVersion(firmware);
                                        }
                                    }
                                }

                                HazelnutDataLoggerEntries dataLoggerEntries = (HazelnutDataLoggerEntries)dm.Watchlist["DATA_LOGGER_ENTRIES_A"];
                                if (dataLoggerEntries != null)
                                {
                                    dataLoggerEntries.DataLoggerEntries = dev.DataLoggerValues;
                                    dm.Agent.proposeChange("DATA_LOGGER_ENTRIES_A", dataLoggerEntries);
                                }

                                HazelnutFieldBusEntries fieldBusEntries = (HazelnutFieldBusEntries)dm.Watchlist["FIELDBUS_ENTRIES_A"];
                                if (fieldBusEntries != null)
                                {
                                    fieldBusEntries.FieldBusEntries = dev.FieldBusEntries;
                                    dm.Agent.proposeChange("FIELDBUS_ENTRIES_A", fieldBusEntries);
                                }

                                if (!_monitoredDevices.ContainsKey(dev.Serial))
                                {
                                    _monitoredDevices.Add(dev.Serial, dm);
                                }

                                if (!_deviceList.Contains(dm))
                                {
                                    _deviceList.Add(dm);
                                    if (!_displayAgents.ContainsKey(dm.Serial))
                                    {
                                        HazelnutDisplayAgent displayAgent = new HazelnutDisplayAgent(dm, dev.getDisplayAgentData());
                                        _displayAgents.Add(dm.Serial, displayAgent);
                                        OnDisplayAgentCreated(new DisplayAgentCreatedEventArgs(displayAgent));
                                    }
                                }

                                // If a config window is already open for this device, only its
                                // DatabaseMonitoring setting is updated from the profile.
                                if (dev.ConfigScreen != null)
                                {
                                    if (!_configList.ContainsKey(dev.Serial))
                                    {
                                        _cfgScreensToOpen.Add(dev);
                                    }
                                    else
                                    {
                                        frmDeviceConfig cfg = (frmDeviceConfig)_configList[dev.Serial];
                                        cfg.DatabaseMonitoring = dev.DatabaseMonitoring;
                                    }
                                }
                                else
                                {
                                    if (_configList.ContainsKey(dev.Serial))
                                    {
                                        frmDeviceConfig cfg = (frmDeviceConfig)_configList[dev.Serial];
                                        cfg.Close();
                                        _configList.Remove(dev.Serial);
                                    }
                                }

                                // set data logger stuff
                                if (dev.DataLogger != null)
                                {
                                    if (dev.DataLogger.RuntimeDataLoggerItems != null)
                                    {
                                        foreach (HazelnutDataLoggerEntry item in dev.DataLogger.RuntimeDataLoggerItems)
                                        {
                                            dm.DataLogger.updateDataLogger(item.SignalCode, item.Interval);
                                        }
                                    }
                                    // As in the USB branch, the logger's database connection is
                                    // set up only when no config window is open for this serial.
                                    if (!_configList.ContainsKey(dev.Serial))
                                    {
                                        dm.DataLogger.initDatabaseConnection(dev.DataLogger.DatabaseServer, dev.DataLogger.DatabaseInstance, dev.DataLogger.DatabaseUser, dev.DataLogger.getPassword(), dev.DataLogger.Database, dev.DataLogger.WindowsAuthentication);
                                    }
                                }
                            }
                        }
                        else if (dev.ConnectionType != 250) //no connection
                        {
                            // The exception leaves the device loop and reaches the outer catch.
                            // The remaining devices, chart closing and queuing, and the refresh
                            // event are all skipped.
                            String str = "UNKNOWN_CONNECTION_TYPE";
                            throw new Exception(str);
                        }
                    }
                }

                // All open chart windows are closed before the profile's charts are queued. Each
                // is removed from Global and _chartList before Close, and the loop always takes
                // index 0 because every pass shrinks the list.
                while (_chartList.Count > 0)
                {
                    frmChart3 chart = (frmChart3)_chartList[0];
                    Global.removeChartScreen(chart);
                    _chartList.Remove(chart);
                    chart.Close();
                }

                // The profile's windows are only appended to the to-open queues here, and nothing
                // in this method opens them. Entries already in a queue stay there.
                if (fsdata.ChartScreens != null)
                {
                    foreach (HazelnutChartProfileFileSaveDataPlus chartprof in fsdata.ChartScreens)
                    {
                        _chartScreensToOpen.Add(chartprof);
                    }
                }
                if (fsdata.MasterDisplays != null)
                {
                    foreach (HazelnutMasterDisplayFileSaveDataPlus displayprof in fsdata.MasterDisplays)
                    {
                        _masterDisplaysToOpen.Add(displayprof);
                    }
                }
                if (fsdata.CycleAnalyses != null)
                {
                    foreach (CycleAnalysisFileSaveDataPlus cadprof in fsdata.CycleAnalyses)
                    {
                        _cycleAnalysesToOpen.Add(cadprof);
                    }
                }
                if (fsdata.TimeSpanAnalyses != null)
                {
                    foreach (TimeSpanAnalysisFileSaveDataPlus tadprof in fsdata.TimeSpanAnalyses)
                    {
                        _timeSpanAnalysesToOpen.Add(tadprof);
                    }
                }
                if (fsdata.ChpPlantAnalyses != null)
                {
                    foreach (ChpPlantAnalysisFileSaveDataPlus tadprof in fsdata.ChpPlantAnalyses)
                    {
                        _chpPlantAnalysesToOpen.Add(tadprof);
                    }
                }
                if (fsdata.ChpPlantAnalyses2 != null)
                {
                    foreach (ChpPlantAnalysis2FileSaveDataPlus tadprof in fsdata.ChpPlantAnalyses2)
                    {
                        _chpPlantAnalyses2ToOpen.Add(tadprof);
                    }
                }

                srdr.Close();
                fs.Close();

                // The device list refresh is raised only after a load that reached this point
                // without an exception.
                OnDeviceListRefresh(this, new EventArgs());
            }
            catch (Exception e)
            {
                // This is the last-resort catch: the failure is logged, and any steps not yet done
                // are left undone.
                SysaTiaErrors.addError(new SysaTiaError("frmMain", "doLoadProfile", e.Message));
            }
        }
    }
}
