/*
 * Runs a Windows service whose worker thread polls every five seconds. About every sixty passes it
 * reloads the service and alarm-server XML files when their write times change, keeping only
 * database settings after the first load, and applies a signal-overwrite file. Each pass then
 * reads the device list from the configuration database and reconciles it with _deviceThreads:
 * monitors are started for new active devices or open analysis jobs, updated in place, finished
 * and torn down, or disposed when their key no longer appears. OnStart launches the loop; OnStop
 * clears its flag, reports devices unused, disposes their monitors and aborts the thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using HazelnutLib2;
using HazelnutLib2.e3Service;
using HazelnutLib2.ElrolinAlarmServer;
using pririVan;
using pririVan.Serialization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Compression;


namespace e3service2
{
    /// <summary>
    /// Two threads touch an instance: the service control thread, which calls OnStart and OnStop,
    /// and the worker thread running e3ServiceMain. On stop, performShutdown reads _config and
    /// walks _deviceThreads from the control thread while the worker may still be inside a pass.
    /// </summary>
    public class e3sCore : ServiceBase
    {
        #region Declarations    
        /// <summary>
        /// Designer container; it is created in InitializeComponent and released in Dispose when
        /// disposing is true.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Loop condition of e3ServiceMain. OnStart sets it before the thread starts, so the first
        /// check passes. OnStop clears it, so no new pass begins once the current one ends.
        /// </summary>
        private bool _e3sMainRunning;
        private Thread _workThread;
        /// <summary>
        /// Service settings. A reload only replaces the whole object while this is still null.
        /// After that, only the ConfigurationDatabase part is merged from each reloaded file.
        /// </summary>
        private e3ServiceConfiguration _config;
        /// <summary>
        /// Alarm-server settings, merged the same way as _config. A non-blank DatabaseServer here
        /// switches on the lookup of unfinished analysis jobs for each device.
        /// </summary>
        private ElrolinAlarmServerConfiguration _asConfig;
        /// <summary>
        /// Keys are "ip|port|track" for normal workers and the same key with "_EAS" appended for
        /// analysis-job workers. The value is briefly an empty string while a worker is being
        /// built, then an ActiveDeviceInfo.
        /// </summary>
        private Hashtable _deviceThreads;
        /// <summary>
        /// The 1900 sentinel differs from any real file write time, so the first check of each file
        /// always counts as a change and loads it.
        /// </summary>
        private DateTime _lastConfigFileAccess = new DateTime(1900, 1, 1);
        private DateTime _lastAsConfigFileAccess = new DateTime(1900, 1, 1);
        private DateTime _lastSignalFileAccess = new DateTime(1900, 1, 1);
        /// <summary>
        /// Passes left until the next file reload. The value 60 set here is overwritten with 0 by
        /// OnStart, so the files are loaded on the very first pass.
        /// </summary>
        private int _configReloadCounter = 60;
        /// <summary>
        /// Guards the device reconciliation block. It is a reference-type instance so that it can
        /// serve both as the lock target and as the holder of the busy flag.
        /// </summary>
        private refreshInProgress refreshing = new refreshInProgress();

        /// <summary>
        /// Mutable box around a bool. A plain bool field could be neither locked nor shared by
        /// reference.
        /// </summary>
        class refreshInProgress
        {
            public bool value { get; set; }
        }

        #endregion

        #region class ActiveDeviceInfo
        /* this class is used to hold information on active devices and their monitor class */
        private class ActiveDeviceInfo
        {
            /// <summary>
            /// The running monitor for the device. It is set to null during teardown, which the
            /// lifespan check in the analysis path relies on to skip an already removed worker.
            /// </summary>
            private e3serviceDeviceMonitor _monitor;
            /// <summary>
            /// The import timestamp last seen in, or written to, the device's database row. Each
            /// pass compares it with "letzte Importzeit." to decide which side changed.
            /// </summary>
            private DateTime _lastActivityDB;

            /// <summary>
            /// The 2000-01-01 default is never used as-is in the shown code, since each creator
            /// sets LastActivityDatabase right after construction.
            /// </summary>
            public ActiveDeviceInfo()
            {
                _monitor = null;
                _lastActivityDB = new DateTime(2000, 1, 1);
            }

            public e3serviceDeviceMonitor Monitor { get { return _monitor; } set { _monitor = value; } }
            public DateTime LastActivityDatabase { get { return _lastActivityDB; } set { _lastActivityDB = value; } }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent runs first and sets ServiceName to "Service1". The following
        /// assignment must come after it so that "e3Service" is the name that remains.
        /// </summary>
        public e3sCore()
        {
            InitializeComponent();
            ServiceName = "e3Service";
            _deviceThreads = new Hashtable();
        }

        /// <summary>
        /// Releases the designer container only when called with disposing true. The base class
        /// then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ServiceName = "Service1";
        }

        #endregion

        #region Service control methons
        /// <summary>
        /// The counter reset forces an immediate file load. _firstLogEntry is re-armed for each
        /// start. The running flag is set before Start, so the loop condition already holds when
        /// the thread checks it.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            _workThread = new Thread(e3ServiceMain);
            _e3sMainRunning = true;
            _configReloadCounter = 0;
            _firstLogEntry = true;
            _workThread.Start();
        }

        /// <summary>
        /// The flag is cleared first so the loop does not begin another pass. performShutdown then
        /// reports and disposes the monitors while _deviceThreads still holds them. Only after that
        /// is the worker thread aborted and its reference dropped.
        /// </summary>
        protected override void OnStop()
        {
            _e3sMainRunning = false;

            performShutdown();
            _workThread.Abort();
            _workThread = null;
        }
        #endregion

        #region Main threads
        /*******************************************************************/
        /*  Main threads                                                   */
        /*******************************************************************/
        private void e3ServiceMain()
        {
            // One pass per iteration: an optional file reload, then device reconciliation, then a
            // five-second sleep. Exceptions that escape the inner handlers are swallowed so the
            // loop keeps running.
            while (_e3sMainRunning == true)
            {
                try
                {
                    // A reload is due when the counter has run down. OnStart sets it to 0, and
                    // each completed pass decrements it.
                    if (_configReloadCounter <= 0)
                    {
                        writeToEventLog("e3Service", "Application", "Loading configuration file", null, EventLogEntryType.Information);
                        // Rearms the countdown. With a five-second sleep per pass, 60 passes put
                        // the next reload roughly 300 seconds later, plus the time the passes
                        // take.
                        _configReloadCounter = 60;
                        // configuration file handling
                        string strConfigFileFolder = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Elrolin Elektronik GmbH\\E3S";
                        string strConfigFile = strConfigFileFolder + "\\e3s.xml";
                        string strAsConfigFileFolder, strAsConfigFile;
                        // With no e3s.xml, only an error is logged and _config keeps its last
                        // value. The signal-overwrite file is then not examined either, because
                        // that check is nested inside this branch.
                        if (File.Exists(strConfigFile))
                        {
                            try
                            {
                                FileInfo info = new FileInfo(strConfigFile);
                                // Any difference in write time counts as a change, including an
                                // older file restored over a newer one.
                                if (info.LastWriteTime != _lastConfigFileAccess)
                                {
                                    // The new timestamp is stored before loading. A load that
                                    // fails or returns null is therefore not retried until the
                                    // file is written again.
                                    _lastConfigFileAccess = info.LastWriteTime;

                                    /* change detected, reload in directly */
                                    writeToEventLog("e3Service", "Application", "Change in configuration file detected", null, EventLogEntryType.Information);
                                    e3ServiceConfiguration config = e3ServiceFileOperations.doLoadE3ServiceConfigurationFile();
                                    if (config != null)
                                    {
                                        // Once _config exists, only the database connection
                                        // settings are taken from the new object; all its other
                                        // properties are dropped.
                                        if (_config != null)
                                        {
                                            // handle new database server
                                            if (_config.ConfigurationDatabase != null && config.ConfigurationDatabase != null)
                                            {
                                                // Any change in server, instance, database or
                                                // authentication mode copies all four. User and
                                                // password are copied only when the new file uses
                                                // SQL authentication; otherwise the old credentials
                                                // stay but are unused.
                                                if (_config.ConfigurationDatabase.DatabaseServer != config.ConfigurationDatabase.DatabaseServer ||
                                                    _config.ConfigurationDatabase.DatabaseInstance != config.ConfigurationDatabase.DatabaseInstance ||
                                                    _config.ConfigurationDatabase.Database != config.ConfigurationDatabase.Database ||
                                                    _config.ConfigurationDatabase.WindowsAuthentication != config.ConfigurationDatabase.WindowsAuthentication)
                                                {
                                                    _config.ConfigurationDatabase.DatabaseServer = config.ConfigurationDatabase.DatabaseServer;
                                                    _config.ConfigurationDatabase.DatabaseInstance = config.ConfigurationDatabase.DatabaseInstance;
                                                    _config.ConfigurationDatabase.Database = config.ConfigurationDatabase.Database;
                                                    _config.ConfigurationDatabase.WindowsAuthentication = config.ConfigurationDatabase.WindowsAuthentication;
                                                    if (config.ConfigurationDatabase.WindowsAuthentication == false)
                                                    {
                                                        _config.ConfigurationDatabase.DatabaseUser = config.ConfigurationDatabase.DatabaseUser;
                                                        _config.ConfigurationDatabase.setPassword(config.ConfigurationDatabase.getPassword());
                                                    }
                                                }
                                                else if (_config.ConfigurationDatabase.WindowsAuthentication == false)
                                                {
                                                    if (_config.ConfigurationDatabase.DatabaseUser != config.ConfigurationDatabase.DatabaseUser || _config.ConfigurationDatabase.getPassword() != config.ConfigurationDatabase.getPassword())
                                                    {
                                                        _config.ConfigurationDatabase.DatabaseUser = config.ConfigurationDatabase.DatabaseUser;
                                                        _config.ConfigurationDatabase.setPassword(config.ConfigurationDatabase.getPassword());
                                                    }
                                                }                                               
                                            }
                                            else if (_config.ConfigurationDatabase == null)
                                            {
                                                _config.ConfigurationDatabase = config.ConfigurationDatabase;
                                            }
                                            else _config.ConfigurationDatabase = config.ConfigurationDatabase;
                                        }
                                        else _config = config;
                                    }
                                    else
                                    {
                                        writeToEventLog("e3Service", "Application", "Critical error: configuration file could not be loaded", null, EventLogEntryType.Error);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                string strExMsg = ex.Message;
                                writeToEventLog("e3Service", "Application", "Critical error: configuration file could not be loaded.\r\n[" + strExMsg + "]", null, EventLogEntryType.Error);
                            }
                            // The signal-overwrite file sits in the same folder and has its own
                            // timestamp, so it is reapplied independently of e3s.xml changes.
                            strConfigFile = strConfigFileFolder + "\\SignalOverwrites.xml";
                            if (File.Exists(strConfigFile))
                            {
                                try
                                {
                                    FileInfo info2 = new FileInfo(strConfigFile);
                                    if (info2.LastWriteTime != _lastSignalFileAccess)
                                    {
                                        _lastSignalFileAccess = info2.LastWriteTime;
                                        writeToEventLog("e3Service", "Application", "New signal overwrite file applied.", null, EventLogEntryType.Information);
                                        HazelnutSignalProperties prpNew = Utils.doLoadSignalOverwriteFile(strConfigFile);
                                        // The loaded properties are stored in a static member of
                                        // Utils, where code outside this class picks them up.
                                        Utils.SignalPropertyOverwrites = prpNew;
                                    }

                                }
                                catch (Exception ex)
                                {
                                    string strExMsg = ex.Message;
                                    writeToEventLog("e3Service", "Application", "Critical error: configuration file could not be loaded.\r\n[" + strExMsg + "]", null, EventLogEntryType.Error);
                                }
                            }
                        }
                        else
                        {
                            writeToEventLog("e3Service", "Application", "Critical error: No configuration file found", null, EventLogEntryType.Error);
                        }



                        // The alarm-server file is checked whether or not e3s.xml exists. Its load
                        // failures are swallowed without a log entry.
                        strAsConfigFileFolder = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Elrolin Elektronik GmbH\\EAS";
                        strAsConfigFile = strAsConfigFileFolder + "\\eas.xml";
                        if (File.Exists(strAsConfigFile))
                        {
                            try
                            {
                                FileInfo info = new FileInfo(strAsConfigFile);
                                // Same write-time change detection as e3s.xml. The timestamp is
                                // stored before the load, so a failed load waits for the next
                                // write.
                                if (info.LastWriteTime != _lastAsConfigFileAccess)
                                {
                                    _lastAsConfigFileAccess = info.LastWriteTime;

                                    ElrolinAlarmServerConfiguration config = ElrolinAlarmServerFileOperations.doLoadElrolinAlarmServerConfigurationFile();
                                    if (config != null)
                                    {
                                        // Same merge as for _config: the first load takes the
                                        // whole object, and later loads update only its
                                        // ConfigurationDatabase.
                                        if (_asConfig != null)
                                        {
                                            // handle new database server
                                            if (_asConfig.ConfigurationDatabase != null && config.ConfigurationDatabase != null)
                                            {
                                                if (_asConfig.ConfigurationDatabase.DatabaseServer != config.ConfigurationDatabase.DatabaseServer ||
                                                    _asConfig.ConfigurationDatabase.DatabaseInstance != config.ConfigurationDatabase.DatabaseInstance ||
                                                    _asConfig.ConfigurationDatabase.Database != config.ConfigurationDatabase.Database ||
                                                    _asConfig.ConfigurationDatabase.WindowsAuthentication != config.ConfigurationDatabase.WindowsAuthentication)
                                                {
                                                    _asConfig.ConfigurationDatabase.DatabaseServer = config.ConfigurationDatabase.DatabaseServer;
                                                    _asConfig.ConfigurationDatabase.DatabaseInstance = config.ConfigurationDatabase.DatabaseInstance;
                                                    _asConfig.ConfigurationDatabase.Database = config.ConfigurationDatabase.Database;
                                                    _asConfig.ConfigurationDatabase.WindowsAuthentication = config.ConfigurationDatabase.WindowsAuthentication;
                                                    if (config.ConfigurationDatabase.WindowsAuthentication == false)
                                                    {
                                                        _asConfig.ConfigurationDatabase.DatabaseUser = config.ConfigurationDatabase.DatabaseUser;
                                                        _asConfig.ConfigurationDatabase.setPassword(config.ConfigurationDatabase.getPassword());
                                                    }
                                                }
                                                else if (_asConfig.ConfigurationDatabase.WindowsAuthentication == false)
                                                {
                                                    if (_asConfig.ConfigurationDatabase.DatabaseUser != config.ConfigurationDatabase.DatabaseUser ||
                                                        _asConfig.ConfigurationDatabase.getPassword() != config.ConfigurationDatabase.getPassword())
                                                    {
                                                        _asConfig.ConfigurationDatabase.DatabaseUser = config.ConfigurationDatabase.DatabaseUser;
                                                        _asConfig.ConfigurationDatabase.setPassword(config.ConfigurationDatabase.getPassword());
                                                    }
                                                }
                                            }
                                            else if (_asConfig.ConfigurationDatabase == null)
                                            {
                                                _asConfig.ConfigurationDatabase = config.ConfigurationDatabase;
                                            }
                                            else _asConfig.ConfigurationDatabase = config.ConfigurationDatabase;
                                        }
                                        else _asConfig = config;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    // Reconciliation runs on every pass, about every five seconds, not just after
                    // a reload. It needs a configuration database section in _config.
                    if (_config != null && _config.ConfigurationDatabase != null)
                    {
                        eeDataSourceConfig csc;
                        eeDataSource db;
                        DataTable tblDevices;
                        Hashtable hashOldThreads;
                        

                        // get current list of configured devices

                        try
                        {
                            // The connection string and data source are rebuilt on each pass from
                            // the current merged settings. A credential change therefore takes
                            // effect on the next pass.
                            csc = new eeDataSourceConfig(Tools.ConnectionStringWizard(
                                _config.ConfigurationDatabase.DatabaseServer,
                                _config.ConfigurationDatabase.DatabaseInstance,
                                _config.ConfigurationDatabase.Database,
                                _config.ConfigurationDatabase.DatabaseUser,
                                _config.ConfigurationDatabase.getPassword(),
                                _config.ConfigurationDatabase.WindowsAuthentication));

                            db = new eeDataSource(csc, csc);
                            db.open(36000);
                            // One row per configured device, joined with its storage database
                            // columns. A null table skips reconciliation for this pass but still
                            // closes the connection.
                            tblDevices = db.getE3ServiceDevicesWithDatabases(true);
                            if (tblDevices != null)
                            {
                                // The flag is set inside the lock and cleared at the end of the
                                // block, so a caller that finds it already true skips
                                // reconciliation instead of running it twice.
                                lock (refreshing)
                                {
                                    if (refreshing.value == false)
                                    {
                                        refreshing.value = true;
                                        // Snapshot of the keys present at the start of the pass.
                                        // Each device that is still handled removes its key, and
                                        // whatever remains at the end is torn down as no longer
                                        // configured.
                                        hashOldThreads = new Hashtable();
                                        foreach (string strKey in _deviceThreads.Keys)
                                        {
                                            hashOldThreads.Add(strKey, "DUMMY");
                                        }

                                        foreach (DataRow drDevice in tblDevices.Rows)
                                        {
                                            /* iterate all configured devices */
                                            string strIpAddress = drDevice["DNS/IP-Addresse."].NotNull();
                                            int intPort = drDevice["Portnummer."].NotNullInt();
                                            int intTrack = drDevice["Datenspur."].NotNullInt();
                                            bool blActive = Convert.ToBoolean(drDevice["aktiv."]);

                                            /* check whether device has been deactivated due to reaching retrieval date limit */
                                            if (drDevice["Importzeit-Obergrenze."] != DBNull.Value && drDevice["Importzeit-Obergrenze."] != null &&
                                                Convert.ToDateTime(drDevice["letzte Importzeit."]) >= Convert.ToDateTime(drDevice["Importzeit-Obergrenze."]))
                                            {
                                                writeToEventLog("e3Service", "Application", "Ignoring device " + strIpAddress + ":" + intPort.ToString() + " (max. Date reached)", null, EventLogEntryType.Information);
                                                blActive = false;
                                            }


                                            DataTable tblUnfinishedJobs = null;
                                            DataRow rowAnalysisRules = null;

                                            /* check for any unfinished alarm analysis jobs */
                                            if (_asConfig != null && _asConfig.ConfigurationDatabase != null && _asConfig.ConfigurationDatabase.DatabaseServer.Trim() != "")
                                            {
                                                eeDataSourceConfig cscAs;
                                                eeDataSource dbAs;

                                                cscAs = new eeDataSourceConfig(Tools.ConnectionStringWizard(
                                                    _asConfig.ConfigurationDatabase.DatabaseServer,
                                                    _asConfig.ConfigurationDatabase.DatabaseInstance,
                                                    _asConfig.ConfigurationDatabase.Database,
                                                    _asConfig.ConfigurationDatabase.DatabaseUser,
                                                    _asConfig.ConfigurationDatabase.getPassword(),
                                                    _asConfig.ConfigurationDatabase.WindowsAuthentication));

                                                dbAs = new eeDataSource(cscAs, cscAs);
                                                dbAs.open(36000);
                                                // Jobs are fetched by IP alone, so devices sharing
                                                // an IP on different ports or tracks see the same
                                                // jobs. Only the first job row's rule is loaded.
                                                tblUnfinishedJobs = dbAs.getUnfinishedJobs(strIpAddress);
                                                if (tblUnfinishedJobs != null && tblUnfinishedJobs.Rows.Count > 0)
                                                {
                                                    rowAnalysisRules = dbAs.getRule(Convert.ToInt32(tblUnfinishedJobs.Rows[0]["AJ_AR_ID"]));
                                                }
                                                dbAs.close();

                                            }


                                            // A loaded rule row sends the device down the
                                            // analysis-job path. Only when it is absent, and the
                                            // IP is not blank, is normal retrieval handled.
                                            if (rowAnalysisRules != null)
                                            {
                                                // ok, there is an open analysis job waiting, what are we waiting for?
                                                string strKey = strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString();
                                                // An analysis worker for this key already exists, so
                                                // this pass only decides whether to finish it. That
                                                // happens on error, on reaching the end date, on two
                                                // minutes without progress, or after five minutes in
                                                // total.
                                                if (hashOldThreads.ContainsKey(strKey + "_EAS"))
                                                {
                                                    ActiveDeviceInfo adInfo;
                                                    adInfo = (ActiveDeviceInfo)_deviceThreads[strKey + "_EAS"];
                                                    // An erroring worker is torn down without reporting
                                                    // the job as finished. The job stays open, and a
                                                    // later pass starts a fresh worker for it.
                                                    if (adInfo.Monitor.Error)
                                                    {
                                                        writeToEventLog("e3Service", "Application", "Thread for reporting blocks-skipped-error, initiating connection reset", adInfo.Monitor.Connection, EventLogEntryType.Error);
                                                        adInfo.Monitor.DataLogger.closeDatabaseConnection();
                                                        adInfo.Monitor.DataLogger.disposeDatabaseConnection();
                                                        adInfo.Monitor.Dispose();
                                                        adInfo.Monitor = null;
                                                        _deviceThreads.Remove(strKey + "_EAS");
                                                    }
                                                    else if (adInfo.Monitor.RetrievalCurrentDate >= adInfo.Monitor.RetrievalEndDate)
                                                    {
                                                        foreach (DataRow drJobDone in tblUnfinishedJobs.Rows)
                                                        {
                                                            // Only the job row whose AJ_ID equals the monitor's
                                                            // DatabaseId is finished. The id was set from that
                                                            // same column when the worker was created.
                                                            if (Convert.ToInt32(drJobDone["AJ_ID"]) == adInfo.Monitor.DatabaseId)
                                                            {
                                                                using (MemoryStream dataStream = new System.IO.MemoryStream())
                                                                {

                                                                    // Any failure while serialising or writing is
                                                                    // swallowed. The monitor is torn down below either
                                                                    // way, so the job then stays unfinished and gets a
                                                                    // new worker on a later pass.
                                                                    try
                                                                    {
                                                                        // The dataset is switched to binary remoting format
                                                                        // and written with BinaryFormatter into the memory
                                                                        // stream. The stream's buffer becomes the payload
                                                                        // passed to finishJob.
                                                                        adInfo.Monitor.DataLogger.VirtualDatabase.RemotingFormat = System.Data.SerializationFormat.Binary;
                                                                        BinaryFormatter binFormatter = new BinaryFormatter();
                                                                        binFormatter.Serialize(dataStream, adInfo.Monitor.DataLogger.VirtualDatabase);
                                                                        dataStream.Flush();
                                                                        BinaryReader br = new BinaryReader(dataStream);
                                                                        eeDataSourceConfig csc2 = new eeDataSourceConfig(Tools.ConnectionStringWizard(
                                                                            _asConfig.ConfigurationDatabase.DatabaseServer,
                                                                            _asConfig.ConfigurationDatabase.DatabaseInstance,
                                                                            _asConfig.ConfigurationDatabase.Database,
                                                                            _asConfig.ConfigurationDatabase.DatabaseUser,
                                                                            _asConfig.ConfigurationDatabase.getPassword(),
                                                                              _asConfig.ConfigurationDatabase.WindowsAuthentication));
                                                                        eeDataSource db2 = new eeDataSource(csc2, csc2);

                                                                        db2.open(36000);
                                                                        db2.finishJob(adInfo.Monitor.DatabaseId, dataStream.GetBuffer());
                                                                        db2.close();



                                                                    }
                                                                    catch (Exception)
                                                                    {
                                                                    }

                                                                }
                                                            }

                                                        }
                                                        // Teardown order: close and dispose the logger's
                                                        // database connection, dispose the monitor, null it,
                                                        // and drop the _EAS key. Nulling the monitor is what
                                                        // the later lifespan check tests for.
                                                        adInfo.Monitor.DataLogger.closeDatabaseConnection();
                                                        adInfo.Monitor.DataLogger.disposeDatabaseConnection();
                                                        adInfo.Monitor.Dispose();
                                                        adInfo.Monitor = null;
                                                        _deviceThreads.Remove(strKey+"_EAS");

                                                    }
                                                    else
                                                    {
                                                        // Equal start and current dates mean the worker has
                                                        // not advanced its retrieval position since it was
                                                        // created.
                                                        if (adInfo.Monitor.RetrievalStartDate == adInfo.Monitor.RetrievalCurrentDate)
                                                        {
                                                            // No progress within 120 seconds of WorkStartTime
                                                            // ends the worker. Whatever it collected is still
                                                            // sent with the job before teardown.
                                                            if (DateTime.Now.Subtract(adInfo.Monitor.WorkStartTime).TotalSeconds > 120) {
                                                                writeToEventLog("e3Service", "Application", "Thread for seems to no longer make progress and will be disposed.", adInfo.Monitor.Connection, EventLogEntryType.Warning);
                                                                foreach (DataRow drJobDone in tblUnfinishedJobs.Rows)
                                                                {
                                                                    if (Convert.ToInt32(drJobDone["AJ_ID"]) == adInfo.Monitor.DatabaseId)
                                                                    {
                                                                        using (MemoryStream dataStream = new System.IO.MemoryStream())
                                                                        {

                                                                            try
                                                                            {
                                                                                adInfo.Monitor.DataLogger.VirtualDatabase.RemotingFormat = System.Data.SerializationFormat.Binary;
                                                                                BinaryFormatter binFormatter = new BinaryFormatter();
                                                                                binFormatter.Serialize(dataStream, adInfo.Monitor.DataLogger.VirtualDatabase);
                                                                                dataStream.Flush();
                                                                                BinaryReader br = new BinaryReader(dataStream);
                                                                                eeDataSourceConfig csc2 = new eeDataSourceConfig(Tools.ConnectionStringWizard(
                                                                                    _asConfig.ConfigurationDatabase.DatabaseServer,
                                                                                    _asConfig.ConfigurationDatabase.DatabaseInstance,
                                                                                    _asConfig.ConfigurationDatabase.Database,
                                                                                    _asConfig.ConfigurationDatabase.DatabaseUser,
                                                                                    _asConfig.ConfigurationDatabase.getPassword(),
                                                                                      _asConfig.ConfigurationDatabase.WindowsAuthentication));
                                                                                eeDataSource db2 = new eeDataSource(csc2, csc2);

                                                                                db2.open(36000);
                                                                                db2.finishJob(adInfo.Monitor.DatabaseId, dataStream.GetBuffer());
                                                                                db2.close();



                                                                            }
                                                                            catch (Exception)
                                                                            {
                                                                            }

                                                                        }
                                                                    }
                                                                }
                                                                adInfo.Monitor.DataLogger.closeDatabaseConnection();
                                                                adInfo.Monitor.DataLogger.disposeDatabaseConnection();
                                                                adInfo.Monitor.Dispose();
                                                                adInfo.Monitor = null;
                                                                _deviceThreads.Remove(strKey + "_EAS");

                                                            }
                                                        }
                                                        // A hard cap of 300 seconds applies whether or not
                                                        // the worker progresses, even though its
                                                        // WorkDuration is set to thirty minutes. The null
                                                        // check skips a worker already torn down above in
                                                        // this pass.
                                                        if (adInfo.Monitor != null && DateTime.Now.Subtract(adInfo.Monitor.WorkStartTime).TotalSeconds > 300) {
                                                            foreach (DataRow drJobDone in tblUnfinishedJobs.Rows)
                                                            {
                                                                if (Convert.ToInt32(drJobDone["AJ_ID"]) == adInfo.Monitor.DatabaseId)
                                                                {
                                                                    using (MemoryStream dataStream = new System.IO.MemoryStream())
                                                                    {

                                                                        try
                                                                        {
                                                                            adInfo.Monitor.DataLogger.VirtualDatabase.RemotingFormat = System.Data.SerializationFormat.Binary;
                                                                            BinaryFormatter binFormatter = new BinaryFormatter();
                                                                            binFormatter.Serialize(dataStream, adInfo.Monitor.DataLogger.VirtualDatabase);
                                                                            dataStream.Flush();
                                                                            BinaryReader br = new BinaryReader(dataStream);
                                                                            eeDataSourceConfig csc2 = new eeDataSourceConfig(Tools.ConnectionStringWizard(
                                                                                _asConfig.ConfigurationDatabase.DatabaseServer,
                                                                                _asConfig.ConfigurationDatabase.DatabaseInstance,
                                                                                _asConfig.ConfigurationDatabase.Database,
                                                                                _asConfig.ConfigurationDatabase.DatabaseUser,
                                                                                _asConfig.ConfigurationDatabase.getPassword(),
                                                                                  _asConfig.ConfigurationDatabase.WindowsAuthentication));
                                                                            eeDataSource db2 = new eeDataSource(csc2, csc2);

                                                                            db2.open(36000);
                                                                            db2.finishJob(adInfo.Monitor.DatabaseId, dataStream.GetBuffer());
                                                                            db2.close();



                                                                        }
                                                                        catch (Exception)
                                                                        {
                                                                        }

                                                                    }
                                                                }
                                                            }
                                                                writeToEventLog("e3Service", "Application", "Thread for has exceeded it's maximum lifespan and will be disposed.", adInfo.Monitor.Connection, EventLogEntryType.Warning);
                                                            adInfo.Monitor.DataLogger.closeDatabaseConnection();
                                                            adInfo.Monitor.DataLogger.disposeDatabaseConnection();
                                                            adInfo.Monitor.Dispose();
                                                            adInfo.Monitor = null;
                                                            _deviceThreads.Remove(strKey + "_EAS");

                                                        }
                                                    }
                                                    // The _EAS key is always taken off the stale list
                                                    // here. A worker that was torn down in this pass is
                                                    // therefore not handled again by the final cleanup
                                                    // loop.
                                                    hashOldThreads.Remove(strKey + "_EAS");
                                                }
                                                else
                                                {
                                                    // The rule's AR_PROPERTIES value holds the
                                                    // serialised analysis settings. A null or DBNull
                                                    // value leaves the device untouched for this pass.
                                                    object objRuleProperties = rowAnalysisRules["AR_PROPERTIES"];
                                                    if (objRuleProperties != null && objRuleProperties != DBNull.Value)
                                                    {
                                                        // looks good, we have some rule to process
                                                        if (hashOldThreads.ContainsKey(strKey))
                                                        {
                                                            /* thread still running */
                                                            ActiveDeviceInfo adInfo;
                                                            adInfo = (ActiveDeviceInfo)_deviceThreads[strKey];
                                                            e3serviceDeviceMonitor mThread = adInfo.Monitor;
                                                            mThread.Dispose();
                                                            mThread = null;
                                                            hashOldThreads.Remove(strKey);
                                                        }
                                                        {
                                                            // create new device performance worker thread
                                                            _deviceThreads.Add(strKey + "_EAS", "");

                                                            // The empty-string value just stored under the _EAS
                                                            // key reserves it while the monitor is built. It is
                                                            // replaced by the ActiveDeviceInfo once the worker
                                                            // starts, or removed if the job is abandoned.
                                                            HazelnutConnectionEthernet conn;
                                                            conn = new HazelnutConnectionEthernet(strIpAddress, intPort);

                                                            // Analysis monitors use a fixed schedule: start now,
                                                            // no rest period, and track 2 whatever the row's
                                                            // track. Their DatabaseId holds the job id instead
                                                            // of the device's unit id.
                                                            e3serviceDeviceMonitor mn = new e3serviceDeviceMonitor();
                                                            if (_config != null)
                                                            {
                                                                mn.LogToFile = _config.UseLogFile;
                                                            }
                                                            mn.WorkStartTime = DateTime.Now;

                                                            mn.WorkDuration = 30 * 60 * 1000; // work for 30 mins

                                                            mn.RestDuration = 0;
                                                            mn.Track = 2;
                                                            mn.BroadcastPort = drDevice["Broadcast-Port."].NotNullInt();
                                                            mn.Connection = conn;
                                                            // The value -1 holds until the job id is assigned,
                                                            // just before Start.
                                                            mn.DatabaseId = -1;
                                                            DateTime dtmRetrieveStart, dtmRetrieveEnd;
                                                            bool blProceed = true;
                                                            // These placeholder bounds are only kept when the
                                                            // properties cannot be read, and in that case the
                                                            // worker is never started.
                                                            dtmRetrieveStart = new DateTime(0);
                                                            dtmRetrieveEnd = new DateTime(1);

                                                            // The script columns are optional in the device
                                                            // table, so they are read only when the table has
                                                            // them.
                                                            if (drDevice.Table.Columns.Contains("Startskript."))
                                                            {
                                                                mn.StartScript = drDevice["Startskript."].NotNull();
                                                            }
                                                            if (drDevice.Table.Columns.Contains("Endskript."))
                                                            {
                                                                mn.EndScript = drDevice["Endskript."].NotNull();
                                                            }



                                                            /* is this an unfinished job? Job has been canceled or keeps postponed, then use the analysis properties
                                                             * to assemble a time period for the missing data retrieval */
                                                            CycleAnalysisDetailProperties prp = null;
                                                            try
                                                            {
                                                                // The whole database value, as a string, is
                                                                // deserialised as CycleAnalysisDetailProperties
                                                                // through SerializationBase.
                                                                if (objRuleProperties != null && objRuleProperties.ToString().Length >= 100 && objRuleProperties.ToString().Substring(0, 100).Contains("CycleAnalysisDetailProperties"))
                                                                    prp = SerializationBase<CycleAnalysisDetailProperties>.Deserialize(objRuleProperties.ToString());
                                                            }
                                                            catch (Exception)
                                                            {
                                                                // Properties that can't be read are handled as another type below.
                                                            }
                                                            if (prp != null)
                                                            {   
                                                                    // This point is reached only when the first 100
                                                                    // characters of the rule text contain
                                                                    // "CycleAnalysisDetailProperties" and the text reads
                                                                    // as that type. Text shorter than 100 characters is
                                                                    // rejected even if it names that type.
                                                                        DateTime dtmAJ = Convert.ToDateTime(tblUnfinishedJobs.Rows[0]["AJ_TIMESTAMP"]);
                                                                        // The window reaches back one maximum cycle length
                                                                        // plus a minute before the job timestamp, and ends a
                                                                        // minute after it. For a job at 12:00:00 with
                                                                        // MaximumCycleLength 600, retrieval runs from
                                                                        // 11:49:00 to 12:01:00.
                                                                        dtmAJ = dtmAJ.AddSeconds(prp.MaximumCycleLength * -1);
                                                                        dtmRetrieveStart = dtmAJ.AddSeconds(-60);

                                                                            dtmAJ = Convert.ToDateTime(tblUnfinishedJobs.Rows[0]["AJ_TIMESTAMP"]);
                                                                            dtmRetrieveEnd = dtmAJ.AddSeconds(60);

                                                                        mn.RetrievalCurrentDate = dtmRetrieveStart;
                                                                        // The start date equals the current date at
                                                                        // creation. The two-minute no-progress check on
                                                                        // later passes compares exactly these two values.
                                                                        mn.RetrievalStartDate = new DateTime(dtmRetrieveStart.Ticks);
                                                                        mn.LastSdDlogTime = dtmRetrieveStart;

                                                                        mn.RetrievalEndDate = dtmRetrieveEnd;

                                                            }
                                                            else
                                                            {
                                                                // Any other properties type abandons the job for
                                                                // this pass. The connection and monitor are disposed,
                                                                // the _EAS key and the key of the device's worker
                                                                // disposed above are given up and nothing is started,
                                                                // so a pass after the job starts a new worker.
                                                                writeToEventLog("e3Service", "Application", "WARNING: Unexcpected analysis properties type encountered", mn.Connection, EventLogEntryType.Information);
                                                                conn.Close();
                                                                conn.Dispose();
                                                                mn.Dispose();
                                                                _deviceThreads.Remove(strKey + "_EAS");
                                                                _deviceThreads.Remove(strKey);
                                                                blProceed = false;
                                                            }


                                                            // Only a readable properties object leads here. The
                                                            // monitor is started with the job's AJ_ID and then
                                                            // stored under the _EAS key.
                                                            if (blProceed)
                                                            {
                                                                // thanks to init database connect before database object creation returns properly , which might call dispose on finish -> crashes when connection is already disposed
                                                                mn.DataLogger.initVirtualDatabaseConnection();

                                                                // finishJob is later matched against this id, so it
                                                                // must come from the same first job row whose rule
                                                                // was loaded.
                                                                mn.DatabaseId = Convert.ToInt32(tblUnfinishedJobs.Rows[0]["AJ_ID"]);
                                                                mn.Start();

                                                                ActiveDeviceInfo adInfo = new ActiveDeviceInfo();
                                                                adInfo.LastActivityDatabase = dtmRetrieveStart;
                                                                adInfo.Monitor = mn;

                                                                // store new thread
                                                                _deviceThreads[strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString() + "_EAS"] = adInfo;
                                                            }
                                                        }

                                                    }

                                                }
                                            }
                                            else if (strIpAddress.Trim() != "")
                                            {
                                                // device is configured for normal data retrieval

                                                if (blActive)
                                                {
                                                    // Normal retrieval. An active device with an
                                                    // existing worker is updated in place, and one
                                                    // without is given a new worker. An inactive
                                                    // device's key is not removed from the stale list,
                                                    // so its worker is disposed at the end of the pass.
                                                    if (hashOldThreads.ContainsKey(strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString()))
                                                    {
                                                        ActiveDeviceInfo adInfo;
                                                        // The stored value is cast straight to
                                                        // ActiveDeviceInfo, which assumes the worker for
                                                        // this key has finished being created.
                                                        adInfo = (ActiveDeviceInfo)_deviceThreads[strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString()];

                                                        /* check whether thread has been suspended, we need to resurrect it */
                                                        if (adInfo.Monitor.Suspended)
                                                        {
                                                            // Reactivates a monitor that was suspended, so a
                                                            // device that is still configured and active resumes
                                                            // retrieval.
                                                            adInfo.Monitor.Suspended = false;
                                                        }

                                                        /* update retrieval end date (maximum time date reached), in case provided by the database */
                                                        if (drDevice["Importzeit-Obergrenze."] != null && drDevice["Importzeit-Obergrenze."] != DBNull.Value)
                                                        {
                                                            // A changed upper import limit in the row is pushed
                                                            // into the running monitor and logged.
                                                            if (Convert.ToDateTime(drDevice["Importzeit-Obergrenze."]) != adInfo.Monitor.RetrievalEndDate)
                                                            {
                                                                adInfo.Monitor.RetrievalEndDate = Convert.ToDateTime(drDevice["Importzeit-Obergrenze."]);
                                                                writeToEventLog("e3Service", "Application", "Maximum Date adjusted to " + Convert.ToDateTime(drDevice["Importzeit-Obergrenze."]).ToShortDateString() + " " + Convert.ToDateTime(drDevice["Importzeit-Obergrenze."]).ToShortTimeString(), adInfo.Monitor.Connection, EventLogEntryType.Information);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // reset to far in the future on no data
                                                            if (adInfo.Monitor.RetrievalEndDate.Year != 2099)
                                                            {
                                                                // With no limit in the row, the end date is moved to
                                                                // the last second of 2099. Only the year is checked,
                                                                // so the 2099-12-31 00:00 set when the worker was
                                                                // created is left as it is.
                                                                adInfo.Monitor.RetrievalEndDate = new DateTime(2099, 12, 31, 23, 59, 59);

                                                            }
                                                        }

                                                        /* update worktime */
                                                        if (drDevice["Zeitplan.Arbeitsdauer in ms."] != null  && drDevice["Zeitplan.Arbeitsdauer in ms."] != DBNull.Value &&
                                                            drDevice["Zeitplan.Arbeitsdauer in ms."].GetType() == typeof(Int64)) {
                                                            // Schedule updates apply only when the column value
                                                            // is boxed as Int64. A value of any other type, such
                                                            // as Int32, is ignored and the monitor keeps its
                                                            // current duration.
                                                            if (Convert.ToInt64(drDevice["Zeitplan.Arbeitsdauer in ms."]) != adInfo.Monitor.WorkDuration)
                                                            {
                                                                adInfo.Monitor.WorkDuration = Convert.ToInt64(drDevice["Zeitplan.Arbeitsdauer in ms."]);
                                                                writeToEventLog("e3Service", "Application", "Working time change put into effect", adInfo.Monitor.Connection, EventLogEntryType.Information);
                                                            }
                                                        }

                                                        /* update resttime */
                                                        if (drDevice["Zeitplan.Ruhedauer in ms."] != null && drDevice["Zeitplan.Ruhedauer in ms."] != DBNull.Value &&
                                                            drDevice["Zeitplan.Ruhedauer in ms."].GetType() == typeof(Int64))
                                                        {
                                                            // Rest duration follows the same Int64-only rule as
                                                            // the work duration.
                                                            if (Convert.ToInt64(drDevice["Zeitplan.Ruhedauer in ms."]) != adInfo.Monitor.RestDuration)
                                                            {
                                                                adInfo.Monitor.RestDuration = Convert.ToInt64(drDevice["Zeitplan.Ruhedauer in ms."]);
                                                                writeToEventLog("e3Service", "Application", "Resting time change put into effect", adInfo.Monitor.Connection, EventLogEntryType.Information);
                                                            }
                                                        }
                                                        // Device and storage-database usage is reported from
                                                        // the connection state on every pass: open means in
                                                        // use, closed means not in use.
                                                        if (adInfo.Monitor.Connection.isOpen)
                                                        {
                                                            // device is alive unless there is a new ip, or bring back to life
                                                            db.reportE3ServiceDeviceUseage(adInfo.Monitor.DatabaseId, true);
                                                            if (adInfo.Monitor.DataLogger != null)
                                                            {
                                                                db.reportE3ServiceDatabaseUseage(adInfo.Monitor.DataLogger.DatabaseId, true);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            db.reportE3ServiceDeviceUseage(adInfo.Monitor.DatabaseId, false);
                                                            if (adInfo.Monitor.DataLogger != null)
                                                            {
                                                                db.reportE3ServiceDatabaseUseage(adInfo.Monitor.DataLogger.DatabaseId, false);
                                                            }
                                                        }
                                                        // The device is still configured and active, so its
                                                        // worker survives the final cleanup loop.
                                                        hashOldThreads.Remove(strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString());

                                                        // update database target if neccessary
                                                        e3serviceDataLogger dbMain = null;


                                                        // The storage target is checked only when the stored
                                                        // value is a finished ActiveDeviceInfo, not the
                                                        // empty-string placeholder.
                                                        if (_deviceThreads.ContainsKey(strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString()))
                                                        {
                                                            if (_deviceThreads[strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString()] != null)
                                                            {
                                                                if (_deviceThreads[strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString()].GetType() == typeof(ActiveDeviceInfo))
                                                                {
                                                                    /* thread is active */
                                                                    dbMain = adInfo.Monitor.DataLogger;

                                                                    // The monitor's DatabaseId follows the row's "Unit."
                                                                    // value. A changed unit is thus used for the reports
                                                                    // on later passes.
                                                                    if (adInfo.Monitor.DatabaseId != drDevice["Unit."].NotNullInt())
                                                                    {
                                                                        adInfo.Monitor.DatabaseId = drDevice["Unit."].NotNullInt();
                                                                    }
                                                                    

                                                                }
                                                            }
                                                        }

                                                        // The storage connection in the row is compared with
                                                        // the logger's current one, and the connection is
                                                        // reopened only when something differs.
                                                        if (dbMain != null)
                                                        {
                                                            string strXDataServer = drDevice["E3-Storage.Server"].NotNull();
                                                            string strXDataInstance = drDevice["E3-Storage.Serverinstanz"].NotNull();
                                                            string strXDataDbName = drDevice["E3-Storage.DB-Name"].NotNull();
                                                            string strXDataUserName = null;
                                                            string strXDataPassword = null;
                                                            if (drDevice["E3-Storage.DB-User"] != null)
                                                            {
                                                                strXDataUserName = Convert.ToString(drDevice["E3-Storage.DB-User"]);
                                                            }
                                                            if (drDevice["E3-Storage.DB-Passwort"] != null)
                                                            {
                                                                // The stored password is passed through
                                                                // Encryption.Crypt with a fixed key and false as the
                                                                // third argument before use.
                                                                strXDataPassword = Encryption.Crypt(Convert.ToString(drDevice["E3-Storage.DB-Passwort"]), "ENCRYPTION_KEY_PLACEHOLDER", false);
                                                            }

                                                            // Windows authentication is chosen only when the
                                                            // user value is null. Any user value, even an empty
                                                            // one, selects SQL authentication.
                                                            bool blWindowsAuthentication = true;
                                                            if (strXDataUserName != null)
                                                            {
                                                                blWindowsAuthentication = false;
                                                            }
                                                            int intDbId = drDevice["E3-Storage-DB-Id."].NotNullInt();

                                                            // check whether the connection needs to be reopened
                                                            if (dbMain.DatabaseId != intDbId || dbMain.DatabaseServer != strXDataServer || dbMain.DatabaseInstance != strXDataInstance ||
                                                                dbMain.Database != strXDataDbName || strXDataUserName.NotNull() != dbMain.DatabaseUser || strXDataPassword.NotNull() != dbMain.DatabasePassword || blWindowsAuthentication != dbMain.DatabaseWindowsAuthentication)
                                                            {
                                                                // Any difference in storage id, server, instance,
                                                                // database name, user, password or authentication
                                                                // mode re-initialises the logger's database
                                                                // connection.
                                                                if (blWindowsAuthentication)
                                                                {
                                                                    dbMain.initDatabaseConnection(intDbId, strXDataServer, strXDataInstance, "", "", strXDataDbName, true);
                                                                }
                                                                else
                                                                {
                                                                    dbMain.initDatabaseConnection(intDbId, strXDataServer, strXDataInstance, strXDataUserName, strXDataPassword, strXDataDbName, false);
                                                                }
                                                            }
                                                        }

                                                        // A row timestamp that differs from the one last
                                                        // seen is resolved by "importzeit geaendert.": if
                                                        // set, the row wins and is pushed into the monitor;
                                                        // if not, the monitor's position wins. For example,
                                                        // row 08:00, last seen 07:00, monitor at 07:30, flag
                                                        // false: 07:30 is written and remembered. Otherwise
                                                        // the current date is reported when LastSdDlogBlock
                                                        // is not -1, and LastSdDlogTime when it is.
                                                        if (Convert.ToDateTime(drDevice["letzte Importzeit."]) != adInfo.LastActivityDatabase)
                                                        {
                                                            bool blTimestampChanged = Convert.ToBoolean(drDevice["importzeit geaendert."]);
                                                            if (blTimestampChanged)
                                                            {
                                                                // done by software to trigger a data retrieval down to a date, that date returned by the dataset
                                                                adInfo.LastActivityDatabase = Convert.ToDateTime(drDevice["letzte Importzeit."]);
                                                                // The monitor will retrieve from the externally set
                                                                // time onward, and the same time is written back to
                                                                // the row.
                                                                adInfo.Monitor.LastSdDlogTime = Convert.ToDateTime(drDevice["letzte Importzeit."]);
                                                                db.reportE3ServiceDeviceTimestamp(adInfo.Monitor.DatabaseId, adInfo.Monitor.LastSdDlogTime);
                                                                
                                                            }
                                                            else
                                                            {
                                                                // done by the application to keep track of the current date/time it has read 
                                                                db.reportE3ServiceDeviceTimestamp(adInfo.Monitor.DatabaseId, adInfo.Monitor.RetrievalCurrentDate);
                                                                // Remembering the written value makes the next pass
                                                                // see no change, unless the row is altered by
                                                                // something else meanwhile.
                                                                adInfo.LastActivityDatabase = adInfo.Monitor.RetrievalCurrentDate;
                                                            }
                                                        }
                                                        else if (adInfo.Monitor.LastSdDlogBlock != -1)
                                                        {
                                                            // report current step up to database
                                                            db.reportE3ServiceDeviceTimestamp(adInfo.Monitor.DatabaseId, adInfo.Monitor.RetrievalCurrentDate);
                                                        }
                                                        else
                                                        {
                                                            // report current step up to database
                                                            db.reportE3ServiceDeviceTimestamp(adInfo.Monitor.DatabaseId, adInfo.Monitor.LastSdDlogTime);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // create new device performance worker thread
                                                        _deviceThreads.Add(strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString(), "");
                                                        // The empty-string placeholder has just been added
                                                        // under this key. Hashtable.Add throws if the key
                                                        // already exists, for example when a second row in
                                                        // this pass has the same IP, port and track, and the
                                                        // exception ends the pass in the catch below.
                                                        writeToEventLog("e3Service", "Application", "Creating worker thread for " + strIpAddress + ":" + intPort.ToString(), null, EventLogEntryType.Information);

                                                        HazelnutConnectionEthernet conn;
                                                        conn = new HazelnutConnectionEthernet(strIpAddress, intPort);

                                                        // A new normal worker takes its schedule, import
                                                        // position, end date, track and storage target from
                                                        // the device row.
                                                        e3serviceDeviceMonitor mn = new e3serviceDeviceMonitor();
                                                        if (_config != null)
                                                        {
                                                            mn.LogToFile = _config.UseLogFile;
                                                        }
                                                        // "Zeitplan.Start als UTC." sets the schedule start,
                                                        // and both durations are read in milliseconds as
                                                        // doubles.
                                                        mn.WorkStartTime = Convert.ToDateTime(drDevice["Zeitplan.Start als UTC."]);

                                                        mn.WorkDuration = Convert.ToDouble(drDevice["Zeitplan.Arbeitsdauer in ms."]);
                                                        // Retrieval resumes from the last import time stored
                                                        // in the row, which also seeds LastSdDlogTime.
                                                        mn.RetrievalCurrentDate = Convert.ToDateTime(drDevice["letzte Importzeit."]);
                                                        mn.LastSdDlogTime = Convert.ToDateTime(drDevice["letzte Importzeit."]);
                                                        // With no upper limit in the row, retrieval runs to
                                                        // 2099-12-31 at midnight.
                                                        mn.RetrievalEndDate = drDevice["Importzeit-Obergrenze."] != DBNull.Value && drDevice["Importzeit-Obergrenze."] != null ?
                                                            Convert.ToDateTime(drDevice["Importzeit-Obergrenze."]) : 
                                                            new DateTime(2099, 12, 31);
                                                        mn.RestDuration = Convert.ToDouble(drDevice["Zeitplan.Ruhedauer in ms."]);
                                                        if (drDevice.Table.Columns.Contains("Startskript."))
                                                        {
                                                            mn.StartScript = drDevice["Startskript."].NotNull();
                                                        }
                                                        if (drDevice.Table.Columns.Contains("Endskript."))
                                                        {
                                                            mn.EndScript = drDevice["Endskript."].NotNull();
                                                        }

                                                        mn.Track = intTrack;
                                                        mn.BroadcastPort = drDevice["Broadcast-Port."].NotNullInt();
                                                        mn.Connection = conn;
                                                        mn.DatabaseId = drDevice["Unit."].NotNullInt();
                                                        // The storage connection uses the same decryption
                                                        // and the same null-user rule as the update path. An
                                                        // absent password becomes an empty string.
                                                        mn.DataLogger.initDatabaseConnection(drDevice["E3-Storage-DB-Id."].NotNullInt(), drDevice["E3-Storage.Server"].NotNull(), drDevice["E3-Storage.Serverinstanz"].NotNull(), drDevice["E3-Storage.DB-User"].NotNull(), (drDevice["E3-Storage.DB-Passwort"] != null ? Encryption.Crypt(Convert.ToString(drDevice["E3-Storage.DB-Passwort"]), "ENCRYPTION_KEY_PLACEHOLDER", false) : ""), drDevice["E3-Storage.DB-Name"].NotNull(), (drDevice["E3-Storage.DB-User"] != null ? false : true));

                                                        // The monitor starts before it is published in
                                                        // _deviceThreads. Until the assignment below, the
                                                        // key still holds the placeholder.
                                                        mn.Start();

                                                        ActiveDeviceInfo adInfo = new ActiveDeviceInfo();
                                                        adInfo.LastActivityDatabase = Convert.ToDateTime(drDevice["letzte Importzeit."]);
                                                        adInfo.Monitor = mn;
                                                        _deviceThreads[strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString()] = adInfo;
                                                        // The starting import time and in-use state are
                                                        // written to the database right after the worker
                                                        // starts.
                                                        db.reportE3ServiceDeviceTimestamp(((ActiveDeviceInfo)_deviceThreads[strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString()]).Monitor.DatabaseId, adInfo.LastActivityDatabase);
                                                        db.reportE3ServiceDeviceUseage(((ActiveDeviceInfo)_deviceThreads[strIpAddress + "|" + intPort.ToString() + "|" + intTrack.ToString()]).Monitor.DatabaseId, true);
                                                    }
                                                }
                                            }


                                        }
                                        // stop and remove all worker threads, which destination IP:port:track does not
                                        // exist anymore

                                        foreach (string strKey in hashOldThreads.Keys)
                                        {
                                            // Keys still on the stale list belong to devices no
                                            // longer returned, deactivated, or past their limit.
                                            // Each monitor is disposed, its key removed, and the
                                            // device reported unused.
                                            ActiveDeviceInfo adInfo;
                                            adInfo = (ActiveDeviceInfo)_deviceThreads[strKey];
                                            writeToEventLog("e3Service", "Application", "Removing worker thread " + strKey, adInfo.Monitor.Connection, EventLogEntryType.Information);
                                            e3serviceDeviceMonitor mThread = adInfo.Monitor;
                                            mThread.Dispose();
                                            mThread = null;
                                            _deviceThreads.Remove(strKey);
                                            // The id is read from the disposed monitor, since
                                            // nulling the local copy leaves adInfo.Monitor set.
                                            db.reportE3ServiceDeviceUseage(adInfo.Monitor.DatabaseId, false);
                                        }

                                        // Clears the busy flag so the next pass can reconcile
                                        // again.
                                        refreshing.value = false;
                                    }
                                }
                            }
                            // The data source is opened anew on each pass and closed here after
                            // reconciliation.
                            db.close();


                        }
                        catch (Exception exObj)
                        {
                            // Any connection or query failure ends this pass's reconciliation.
                            // Existing workers keep running and are reconsidered on the next pass.
                            string strMsg = exObj.Message;
                            /* stop all running threads, the server/instance is not reachable */
                            writeToEventLog("e3Service", "Application", "Critical error: could not connect to configuration database(?):\r\n" + strMsg, null, EventLogEntryType.Error);
                        }
                    }
                    // Fixed five-second pause between passes. It also paces the counter that
                    // schedules file reloads.
                    Thread.Sleep(5000);
                    // Counts down to the next file reload, which happens once the counter reaches
                    // zero or below.
                    _configReloadCounter--;
                }
                catch (Exception)
                {
                }
            }
        }
        /*******************************************************************/
        /*  Auxillary methods                                              */
        /*******************************************************************/
        private void performShutdown()
        {
            // Opens the configuration database when settings exist, then visits every stored
            // worker. Each entry has its own handler, so a failure on one does not stop the others
            // from being reported and disposed.
            try
            {
                eeDataSourceConfig csc = null;
                eeDataSource db = null;

                // Without configuration database settings, db stays null and monitors are disposed
                // without usage being reported.
                if (_config != null && _config.ConfigurationDatabase != null)
                {
                    csc = new eeDataSourceConfig(Tools.ConnectionStringWizard(
                         _config.ConfigurationDatabase.DatabaseServer,
                         _config.ConfigurationDatabase.DatabaseInstance,
                         _config.ConfigurationDatabase.Database,
                         _config.ConfigurationDatabase.DatabaseUser,
                         _config.ConfigurationDatabase.getPassword(),
                         _config.ConfigurationDatabase.WindowsAuthentication));

                    db = new eeDataSource(csc, csc);

                    db.open(36000);
                }

                // Entries remain in _deviceThreads after their monitors are disposed here.
                if (_deviceThreads != null && _deviceThreads.Count > 0)
                {
                    try
                    {
                        foreach (string strKey in _deviceThreads.Keys)
                        {
                            try
                            {
                                // Empty-string placeholders of workers still being created are
                                // skipped; only ActiveDeviceInfo entries are reported and
                                // disposed.
                                if (_deviceThreads[strKey] != null && _deviceThreads[strKey].GetType() == typeof(ActiveDeviceInfo))
                                {
                                    ActiveDeviceInfo adInfo = (ActiveDeviceInfo)_deviceThreads[strKey];
                                    writeToEventLog("e3Service", "Application", "Service shutting down, terminating worker thread " + strKey, adInfo.Monitor.Connection, EventLogEntryType.Information);
                                    // Usage is reported as false for the device and for its
                                    // storage database, but only when the connection actually
                                    // opened.
                                    if (db != null && db.isOpen() == true)
                                    {
                                        db.reportE3ServiceDeviceUseage(adInfo.Monitor.DatabaseId, false);
                                        if (adInfo.Monitor.DataLogger != null)
                                        {
                                            db.reportE3ServiceDatabaseUseage(adInfo.Monitor.DataLogger.DatabaseId, false);
                                        }
                                    }
                                    adInfo.Monitor.Dispose();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Reads e3s.xml from the same folder the loop uses and deserialises it with
        /// SerializationBase. It returns null when the file is missing, empty, or cannot be read or
        /// parsed.
        /// </summary>
        private e3ServiceConfiguration doLoadConfigFile()
        {
            string strConfigFileFolder = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Elrolin Elektronik GmbH\\E3S";
            string strConfigFile = strConfigFileFolder + "\\e3s.xml";
            if (File.Exists(strConfigFile))
            {
                try
                {
                    FileInfo info = new FileInfo(strConfigFile);
                    // A zero-length file is treated like a missing one and yields null without any
                    // parse attempt.
                    if (info.Length > 0)
                    {
                        FileStream fs = File.OpenRead(strConfigFile);
                        StreamReader sr = new StreamReader(fs);
                        string strFileContent = sr.ReadToEnd();
                        sr.Close();
                        sr.Dispose();
                        fs.Close();
                        fs.Dispose();
                        e3ServiceConfiguration cfg = SerializationBase<e3ServiceConfiguration>.Deserialize(strFileContent);
                        return cfg;
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Set at declaration and again by OnStart, and cleared by the first call to
        /// writeToEventLog.
        /// </summary>
        private bool _firstLogEntry = true;
        /// <summary>
        /// Writes through e3serviceUtilities.writeToLogE3S. File logging follows
        /// _config.UseLogFile, and is off while no configuration has been loaded.
        /// </summary>
        private void writeToEventLog(string source, string log, string eventText, HazelnutConnection connection, EventLogEntryType eventType)
        {
            bool blLogToFile = false;
            if (_config != null)
            {
                blLogToFile = _config.UseLogFile;
            }
            // The file-logging flag is re-read on every call, so a loaded configuration changes it
            // for all later entries.
            e3serviceUtilities.writeToLogE3S(source, eventText, null, eventType, blLogToFile);
            if (_firstLogEntry == true)
            {
                _firstLogEntry = false;
            }
        }
        #endregion

    }
}
