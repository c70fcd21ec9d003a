/*
 * Polls one device on a 10-second timer. Within a scheduled work window, it opens the device
 * connection and a database connection, runs a chunked SD card transfer task, then closes
 * everything until the next tick. Start creates the timer, and each TimerTick runs the whole open,
 * transfer, report and close cycle behind a flag, so a tick that fires while the previous one is
 * still running returns at once. shouldBeWorking uses alternating work and rest periods and the
 * retrieval end date to decide whether a session may begin. Optional shell scripts run around
 * connection attempts. Progress is judged by whether RetrievalCurrentDate changes between
 * sessions, and Dispose stops the timer and drops the logger's database connection.
 */
using System;
using System.Diagnostics;

using System.Threading;


using System.Net;
using pririVan;
using pririVan.Ethernet;

using System.ServiceProcess;

namespace HazelnutLib2.e3Service
{
    public class e3serviceDeviceMonitor
    {
        /// <summary>
        /// Last RetrievalCurrentDate written to the event log; the 1900 default lets the first
        /// session with any later date log its progress.
        /// </summary>
        protected DateTime _lastReportedDate = new DateTime(1900, 1, 1);
        /// <summary>
        /// TimerTick begins a session only after this moment; the 1900 default puts no hold in
        /// place.
        /// </summary>
        protected DateTime _dozeUntil = new DateTime(1900, 1, 1);

        protected string _serial = "";
        protected string _nickname = "";
        protected string _connectionID = "";
        protected int _databaseId = -1;
        /// <summary>
        /// -1 marks no block position; the LastSdDlogTime setter puts it back to -1.
        /// </summary>
        protected int _lastSdDlogBlock = -1;
        protected DateTime _lastSdDlogTime = new DateTime(1900, 1, 1);
        /// <summary>
        /// Replaced in init with the tick count taken at construction.
        /// </summary>
        protected string _monitorID = "UNINITIALIZED";
        protected HazelnutConnection _connection;

        protected e3serviceDataLogger _logger;
        protected TimerCallback _timerDelegate;
        protected Timer _timer;
        protected DateTime _rDlCurrentDate;
        protected DateTime _rDlStartDate;
        protected DateTime _rDlEndDate;
        protected DateTime _workStartTime;
        protected double _workDuration;
        protected double _restDuration;

        protected int _track = 1;
        /// <summary>
        /// Port handed to SocketBroadcastSender.KickOut when a connection will not open.
        /// </summary>
        protected int _broadcastPort = 30303;
        /// <summary>
        /// True while a session's transfer loop is under way. Only TimerTick's success path and its
        /// shutdown branch reset it, so an exception mid-session leaves it set. Later ticks then
        /// start no session until the schedule ends or the monitor is suspended, which lets the
        /// shutdown branch run.
        /// </summary>
        protected bool _working;
        protected bool _activity;
        protected bool _hangs;
        protected bool _suspended;
        /// <summary>
        /// Counts completed Ethernet sessions in which RetrievalCurrentDate did not change. The
        /// count is cumulative, not just consecutive, and Hangs is set from 10 on.
        /// </summary>
        protected int _checkForHangsCounter;
        /// <summary>
        /// Time of the last broadcast kick-out, which limits kick-outs to one per two minutes; the
        /// 1900 default lets the first failed open trigger one.
        /// </summary>
        DateTime _lastKickOutAttempt = new DateTime(1900, 1, 1);

        protected DateTime _startTime = DateTime.Now;

        protected DigitalIntegratorCounters _dic = new DigitalIntegratorCounters();

        private string _startScript = "";
        private string _endScript = "";

        private int _group = -1;
        private int _position = -1;        

        /// <summary>
        /// Gates most informational and warning event-log entries; some warnings and errors are
        /// written regardless.
        /// </summary>
        private bool _additionalLogMessages = true;

        private bool _logToFile = false;

        /// <summary>
        /// Set once a transfer task reports an error; exposed through Error.
        /// </summary>
        private bool _error;

        /// <summary>
        /// Upper bound for doSomeWork calls per session. The loop runs i from 0 to this value
        /// inclusive, so 50 allows up to 51 calls.
        /// </summary>
        protected int TASKS_PER_TICK = 50;

        /// <summary>
        /// Checked and set at the start of TimerTick, so a callback fired while the previous one is
        /// still running returns without doing anything.
        /// </summary>
        protected timerWorking_State _timerWorking = new timerWorking_State { value = false };

        /// <summary>
        /// Carried across ticks while unfinished. It is set to null when finished or erroneous, so
        /// the next session creates a new one.
        /// </summary>
        protected GetSdCardDataTask _transferTask;

        public e3serviceDeviceMonitor()
        {
            init();
        }

        /// <summary>
        /// Passed as the timer's state object; TimerTick does not read its state argument.
        /// </summary>
        protected class CallbackDummy
        {
            public string GetString()
            {
                return "";
            }
        }

        #region Dispose
        private bool _disposed;
        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Stops and disposes the timer and closes the logger's database connection when called
        /// with disposing true; the flag makes later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (!_disposed)
                {
                    if (disposing)
                    {
                        if (_timer != null)
                        {
                            // Stops further scheduling before disposal so no new tick is queued; a
                            // tick already running can still finish.
                            _timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                            _timer.Dispose();
                        }
                        if (_logger != null)
                        {
                            // Failures while closing the database connection are swallowed so a
                            // logger failure does not stop disposal.
                            try
                            {
                                _logger.disposeDatabaseConnection();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            finally
            {
                // Set in finally, so a second Dispose call does nothing even when the first one
                // threw.
                _disposed = true;
            }
        }
        #endregion

        public DateTime RetrievalStartDate
        {
            get { return _rDlStartDate; }
            set { _rDlStartDate = value; }
        }
        /// <summary>
        /// TimerTick compares this after each Ethernet session to decide between logging progress
        /// and counting toward a hang.
        /// </summary>
        public DateTime RetrievalCurrentDate
        {
            get { return _rDlCurrentDate; }
            set { _rDlCurrentDate = value; }
        }
        /// <summary>
        /// shouldBeWorking refuses new sessions once LastSdDlogTime has reached this date.
        /// </summary>
        public DateTime RetrievalEndDate
        {
            get { return _rDlEndDate; }
            set { _rDlEndDate = value; }
        }
        public DateTime StartedTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }


        public e3serviceDataLogger DataLogger
        {
            get { return _logger; }
        }

        public string Serial
        {
            get
            {
                return _serial;
            }
        }
        public bool Active
        {
            get
            {
                return _activity;
            }
            set
            {
                _activity = value;
            }
        }
        /// <summary>
        /// Set after 10 Ethernet sessions that ended without a change in RetrievalCurrentDate.
        /// </summary>
        public bool Hangs
        {
            get
            {
                return _hangs;
            }
        }
        public bool Error
        {
            get
            {
                return _error;
            }
        }
        /// <summary>
        /// Checked on every tick: true blocks new sessions and ends a running one through the
        /// shutdown branch.
        /// </summary>
        public bool Suspended
        {
            get
            {
                return _suspended;
            }
            set
            {
                _suspended = value;
            }
        }
        public int DatabaseId
        {
            get { return _databaseId; }
            set { _databaseId = value; }
        }
        public string Nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        public string MonitorID
        {
            get { return _monitorID; }
        }

        public int LastSdDlogBlock
        {
            get { return _lastSdDlogBlock; }
            set { _lastSdDlogBlock = value; }
        }
        public DateTime LastSdDlogTime
        {
            get { return _lastSdDlogTime; }
            // A new time makes the stored block position and the active task's Level start over,
            // so neither carries over a position reached for the earlier time.
            set
            {
                _lastSdDlogBlock = -1;
                _lastSdDlogTime = value;

                if (_transferTask != null)
                    _transferTask.Level = 0;
            }
        }

        /// <summary>
        /// Anchor from which shouldBeWorking lays out alternating work and rest periods.
        /// </summary>
        public DateTime WorkStartTime
        {
            get { return _workStartTime; }
            set { _workStartTime = value; }
        }
        /// <summary>
        /// Length of each work period in milliseconds, applied with AddMilliseconds; RestDuration
        /// works the same way for rest periods.
        /// </summary>
        public double WorkDuration
        {
            get { return _workDuration; }
            set { _workDuration = value; }
        }
        public double RestDuration
        {
            get { return _restDuration; }
            set { _restDuration = value; }
        }


        public int Track
        {
            get { return _track; }
            set { _track = value; }
        }

        public int BroadcastPort
        {
            get { return _broadcastPort; }
            set { _broadcastPort = value; }
        }

        public string StartScript
        {
            get { return _startScript; }
            set { _startScript = value; }
        }

        public string EndScript
        {
            get { return _endScript; }
            set { _endScript = value; }
        }

        public bool LogToFile
        {
            get { return _logToFile; }
            set { _logToFile = value; }
        }

        public DigitalIntegratorCounters CurrentDigitalIntegratorCounters
        {
            get { return _dic; }
            set { _dic = value; }
        }

        public int Group
        {
            get { return _group; }
            set { _group = value; }
        }
        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }

        public HazelnutConnection Connection
        {
            get { return _connection; }
            // Copies the serial and internal ID from the new connection and subscribes the
            // ConnectionLost handler. Assigning null keeps the previous serial and ID.
            set
            {
                _connection = value;
                if (_connection != null)
                {
                    _connection.ConnectionLost += new HazelnutConnectionEventHandler(AnyConnection_ConnectionLost);
                    _serial = _connection.Serial;
                    _connectionID = _connection.InternalID;
                }
            }
        }

        protected void AnyConnection_ConnectionLost(object sender, HazelnutConnectionEventArgs e)
        {
        }

        /// <summary>
        /// Creates the logger bound to this monitor and stamps MonitorID with the current tick
        /// count written as a decimal string.
        /// </summary>
        private void init()
        {
            _lastSdDlogTime = new DateTime(1900, 1, 1);
            _logger = new e3serviceDataLogger(this);

            _monitorID = string.Format("{0}", DateTime.Now.Ticks);
            _startTime = DateTime.Now;
        }

        /// <summary>
        /// The timer fires its first tick immediately (due time 0) and then every 10000 ms; each
        /// call replaces _timer with a new timer.
        /// </summary>
        public void Start()
        {
            _timerDelegate = new TimerCallback(TimerTick);

            CallbackDummy s = new CallbackDummy();

            _timer = new System.Threading.Timer(_timerDelegate, s, 0, 10000);
        }

        /// <summary>
        /// Runs one polling step. When idle and inside the schedule, it runs a full session: open,
        /// up to TASKS_PER_TICK+1 transfer steps, a progress report, then close. When a session is
        /// still marked working but the schedule has ended or the monitor is suspended, it shuts
        /// that session down. Any exception is caught and logged along with the disposed flag, and
        /// the reentrancy flag is then cleared.
        /// </summary>
        private void TimerTick(object stateInfo)
        {
            if (!_timerWorking.value)
            {
                _timerWorking.value = true;
                
                try
                {
                    // A session starts only if none is marked working, the hold time has passed,
                    // the current time falls in a work period with retrieval not yet at its end
                    // date, and the monitor is not suspended.
                    if (!_working && DateTime.Now > _dozeUntil && shouldBeWorking(DateTime.Now) && !_suspended)
                    {
                        if (_connection == null && _additionalLogMessages)
                        {
                            writeToEventLog("e3Service", "Application", _connection, "No defined connection", EventLogEntryType.Error);
                        }

                        if (_connection != null && !_connection.isOpen)
                        {
                            if (_additionalLogMessages)
                            {
                                writeToEventLog("e3Service", "Application", _connection, "Opening connection", EventLogEntryType.Information);
                            }

                            // The start script runs before each attempt to open the connection.
                            runStartScript();
                            _connection.Open();
                            // If the open failed, and no kick-out was sent in the last two
                            // minutes, a kick-out for this connection's Url goes out on the
                            // Ethernet broadcast address and port. A 10-second busy wait follows,
                            // then a second script-and-open attempt.
                            if (_connection.isOpen == false)
                            {
                                if(DateTime.Now.Subtract(_lastKickOutAttempt).TotalMinutes > 2)
                                {
                                    _lastKickOutAttempt = DateTime.Now;

                                    SocketBroadcastSender.KickOut(HazelnutConnectionMediumEthernet.BroadcastAddress, _broadcastPort, ((HazelnutConnectionEthernet)_connection).Url);

                                    // Spins for 10 seconds on the timer thread; the tick flag
                                    // stays set meanwhile, so overlapping ticks return at once.
                                    DateTime a = DateTime.Now;
                                    while (DateTime.Now.Subtract(a).TotalSeconds < 10)
                                    {
                                        
                                    }

                                    runStartScript();
                                    _connection.Open();
                                }
                            }
                        }


                        // An invalid connection is only logged here; the combined check below
                        // still decides whether a transfer runs.
                        if (_connection.isValid == false)
                        {
                            if (_additionalLogMessages)
                            {
                                writeToEventLog("e3Service", "Application", _connection, "Invalid connection", EventLogEntryType.Error);
                            }
                        }

                        // A database connection left open by the previous tick is kept: opening
                        // again would close it under the transfer that is about to use it.
                        if (!_logger.isConnectedToDatabase)
                        {
                            _logger.openDatabaseConnection();
                        }

                        if (_connection != null)
                        {
                            // A transfer session runs only when the device connection is open and
                            // valid and the database is connected; otherwise the branches below
                            // log which part failed.
                            if (_connection.isOpen && _connection.isValid && _logger.isConnectedToDatabase)
                            {
                                // Fills in the serial on the first successful session if the
                                // connection setter left it blank.
                                if (_serial.Trim() == "")
                                {
                                    _serial = _connection.Serial;
                                }

                                if (_transferTask == null)
                                {
                                    _transferTask = new GetSdCardDataTask("SD_CARD_DATA", this);
                                }

                                // Each pass makes one doSomeWork call and continues; the loop
                                // breaks once the task is finished or has errored, or the
                                // connection has closed. Example: a task needing 20 steps is found
                                // finished on pass 21 and the loop breaks. A task needing 100
                                // stops after 51 steps and, being unfinished, resumes on the next
                                // tick.
                                for (int i = 0; i <= TASKS_PER_TICK; i++)
                                {
                                    _working = true;
                                    if (Connection.isOpen == true)
                                    {
                                        if (_transferTask.Finished == false && _transferTask.Error == false)
                                        {
                                            _transferTask.doSomeWork();
                                            continue;
                                        }
                                        else
                                        {
                                            if (_transferTask.Error == true)
                                            {
                                                // An errored task is marked finished so the disposal
                                                // step below drops it; _error stays set on the
                                                // monitor.
                                                _error = true;

                                                _transferTask.Finished = true;
                                                if (_additionalLogMessages)
                                                {
                                                    writeToEventLog("e3Service", "Application", _connection, "Erroneous transfer task detected", EventLogEntryType.Warning);
                                                }
                                            }
                                        }

                                        break; // Exits the working loop for at least one of the above reasons
                                    }
                                    else
                                    {
                                        // When the connection closed mid-loop, an unfinished task
                                        // is kept and resumes in a later session.
                                        _logger.beginBulkInsert();
                                        if (_additionalLogMessages)
                                        {
                                            writeToEventLog("e3Service", "Application", _connection, "Closed connection detected", EventLogEntryType.Warning);
                                        }
                                        break;
                                    }
                                }


                                // Progress reporting applies only when the type is exactly
                                // HazelnutConnectionEthernet; a subclass takes the error-logging
                                // branch.
                                if (Connection != null && Connection.GetType() == typeof(HazelnutConnectionEthernet))
                                {
                                    HazelnutConnectionEthernet het = ((HazelnutConnectionEthernet)Connection);

                                    if (het != null && het.isOpen && het.isValid)
                                    {
                                        // A changed date logs progress and becomes the new
                                        // reference; an unchanged date counts toward the hang
                                        // threshold.
                                        if (RetrievalCurrentDate != _lastReportedDate)
                                        {
                                            writeToEventLog("e3Service", "Application", _connection, "Data transfer cycle successfully completed, most recent date now " + RetrievalCurrentDate.ToShortDateString() + " " + RetrievalCurrentDate.ToShortTimeString(), EventLogEntryType.Information);
                                            _lastReportedDate = RetrievalCurrentDate;
                                        }
                                        else
                                        {
                                            _checkForHangsCounter++;
                                            if (_checkForHangsCounter >= 10)
                                            {
                                                _hangs = true;
                                                if (_additionalLogMessages)
                                                {
                                                    writeToEventLog("e3Service", "Application", _connection, "Device is not making any progress", EventLogEntryType.Warning);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (_additionalLogMessages)
                                {
                                    if (Connection == null)
                                    {
                                        writeToEventLog("e3Service", "Application", _connection, "Critical error: NULL connection detected", EventLogEntryType.Error);
                                    }
                                    else
                                    {
                                        writeToEventLog("e3Service", "Application", _connection, "Critical error: Unexpected connection type", EventLogEntryType.Error);
                                    }
                                }

                                // Finished is checked first, and it covers tasks that errored
                                // inside the loop, because those were marked finished there. The
                                // Error branch covers a task that errored on the last pass, or one
                                // left unfinished when the loop broke on a closed connection.
                                if (_transferTask.Finished == true)
                                {
                                    _transferTask = null;
                                    if (_additionalLogMessages)
                                    {
                                        writeToEventLog("e3Service", "Application", _connection, "Task finished and being disposed", EventLogEntryType.Information);
                                    }
                                }
                                else if (_transferTask.Error == true)
                                {
                                    _transferTask = null;
                                    if (_additionalLogMessages)
                                    {
                                        writeToEventLog("e3Service", "Application", _connection, "Erroneous task is being disposed of", EventLogEntryType.Information);
                                    }
                                }
                                else
                                {
                                    if (_additionalLogMessages)
                                    {
                                        writeToEventLog("e3Service", "Application", _connection, "Task ongoing", EventLogEntryType.Information);
                                    }
                                }

                                if (_additionalLogMessages)
                                {
                                    writeToEventLog("e3Service", "Application", _connection, "Finishing this work session", EventLogEntryType.Information);
                                }
                                // A session always ends by closing the device connection, running
                                // the end script and closing the database, so the next tick starts
                                // from a closed state.
                                _connection.Close();
                                runEndScript();

                                if (_logger != null)
                                {
                                    _logger.closeDatabaseConnection();
                                }
                                _working = false;
                            }
                            else if (Connection != null && Connection.GetType() == typeof(HazelnutConnectionEthernet))
                            {
                                if (!Connection.isOpen)
                                {
                                    writeToEventLog("e3Service", "Application", _connection, "Connection attempt failed (connection state: closed).", EventLogEntryType.Warning);

                                    if (!_logger.isConnectedToDatabase)
                                    {
                                        writeToEventLog("e3Service", "Application", _connection, "Data logger error.", EventLogEntryType.Warning);
                                    }
                                }
                                else if (!Connection.isValid)
                                {
                                    writeToEventLog("e3Service", "Application", _connection, "Connection attempt failed (connection state: invalid).", EventLogEntryType.Warning);

                                    if (!_logger.isConnectedToDatabase)
                                    {
                                        writeToEventLog("e3Service", "Application", _connection, "Data logger error.", EventLogEntryType.Warning);
                                    }
                                }
                                else
                                {
                                    if (!_logger.isConnectedToDatabase)
                                    {
                                        if (_additionalLogMessages)
                                        {
                                            writeToEventLog("e3Service", "Application", _connection, "Establishing database connection", EventLogEntryType.Information);
                                        }
                                        _logger.openDatabaseConnection();
                                    }
                                    // Busy-waits 2 seconds before checking whether the database
                                    // connection came up.
                                    DateTime ct = DateTime.Now.AddSeconds(2);
                                    while (DateTime.Now < ct)
                                    {
                                    } //Some sort of delay

                                    if (_disposed == false && _logger.isConnectedToDatabase == false)
                                    {
                                        writeToEventLog("e3Service", "Application", _connection, "Data logger error.", EventLogEntryType.Warning);
                                    }
                                }

                                Connection.Close();
                            }
                            else if (_logger != null && _logger.isConnectedToDatabase == false)
                            {
                                writeToEventLog("e3Service", "Application", _connection, "Undefined data logger error.", EventLogEntryType.Warning);
                            }
                        }
                        else
                        {
                            writeToEventLog("e3Service", "Application", _connection, "Critical error: NULLed connection detected", EventLogEntryType.Error);
                        }
                    }
                    else if (_working && (shouldBeWorking(DateTime.Now) == false || _suspended))
                    {
                        if(_additionalLogMessages)
                        {
                            if (!_suspended)
                            {
                                writeToEventLog("e3Service", "Application", _connection, "Task suspended", EventLogEntryType.Information);
                            }
                            else
                            {
                                writeToEventLog("e3Service", "Application", _connection, "Task should not be working now due to scheduling", EventLogEntryType.Information);
                            }
                        }
                        
                        _logger.closeDatabaseConnection();
                        if (_connection != null)
                        {
                            _connection.Close();
                        }
                        runEndScript();

                        _working = false;
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                    writeToEventLog("e3Service", "Application", _connection, "Critical error (" + _disposed.ToString()  + "): " + msg, EventLogEntryType.Information);
                }

                _timerWorking.value = false;
            }
        }

        /// <summary>
        /// Walks forward from WorkStartTime through alternating work and rest periods in
        /// milliseconds until it reaches the period containing checkTime. A time exactly on a
        /// boundary counts toward the period that ends there. Example: with start 08:00, work 1 h
        /// and rest 2 h, 10:30 falls in the rest period 09:00–11:00 and gives false, while 11:30
        /// falls in the work period 11:00–12:00 and gives true. A checkTime before WorkStartTime
        /// counts as working. The loop only advances if the durations move startTime forward.
        /// </summary>
        private bool shouldBeWorking(DateTime checkTime)
        {
            DateTime startTime = _workStartTime;

            bool working = true;

            while (startTime <= checkTime)
            {
                if (working)
                {
                    startTime = startTime.AddMilliseconds(_workDuration);
                    if (startTime >= checkTime)
                    {
                        break;
                    }
                    else
                    {
                        working = false;
                        continue;
                    }
                }
                else
                {
                    startTime = startTime.AddMilliseconds(_restDuration);
                    if (startTime >= checkTime)
                    {
                        break;
                    }
                    else
                    {
                        working = true;
                        continue;
                    }
                }
            }

            // Inside a work period the answer is still false once LastSdDlogTime has reached
            // RetrievalEndDate, so no session starts after the retrieval range is covered.
            if (working)
            {
                if (LastSdDlogTime >= RetrievalEndDate)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return working;
            }
        }

        /// <summary>
        /// Runs StartScript through cmd.exe /C with no window and waits for it to exit, blocking
        /// the tick meanwhile. Returns false when the script is blank or starting it throws, true
        /// otherwise.
        /// </summary>
        private bool runStartScript()
        {
            try
            {
                if (StartScript != null && StartScript.Trim() != "")
                {
                    System.Diagnostics.Process procCmd = new System.Diagnostics.Process();

                    ProcessStartInfo sp = new ProcessStartInfo();
                    sp.CreateNoWindow = true;
                    sp.UseShellExecute = false;
                    sp.FileName = "cmd.exe";
                    sp.Arguments = "/C " + StartScript;
                    sp.WindowStyle = ProcessWindowStyle.Hidden;
                    sp.RedirectStandardOutput = true;
                    sp.RedirectStandardError = true;
                    sp.ErrorDialog = false;

                    procCmd.StartInfo = sp;
                    procCmd.Start();
                    // Stdout and stderr are redirected and drained asynchronously, so a script
                    // that writes a lot of output cannot stall on a full pipe before it exits.
                    procCmd.BeginOutputReadLine();
                    procCmd.BeginErrorReadLine();

                    procCmd.WaitForExit();
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same steps and return values as runStartScript, applied to EndScript.
        /// </summary>
        private bool runEndScript()
        {
            try
            {
                if (EndScript != null && EndScript.Trim() != "")
                {
                    System.Diagnostics.Process procCmd = new System.Diagnostics.Process();

                    ProcessStartInfo sp = new ProcessStartInfo();
                    sp.CreateNoWindow = true;
                    sp.UseShellExecute = false;
                    sp.FileName = "cmd.exe";
                    sp.Arguments = "/C " + EndScript;
                    sp.WindowStyle = ProcessWindowStyle.Hidden;
                    sp.RedirectStandardOutput = true;
                    sp.RedirectStandardError = true;
                    sp.ErrorDialog = false;

                    procCmd.StartInfo = sp;
                    procCmd.Start();
                    procCmd.BeginOutputReadLine();
                    procCmd.BeginErrorReadLine();

                    procCmd.WaitForExit();
                    return true;
                }
                else
                {
                    return false;
                }
                
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Forwards the source, text, connection and entry type to
        /// e3serviceUtilities.writeToLogE3S, together with the LogToFile setting.
        /// </summary>
        private void writeToEventLog(string source, string log, HazelnutConnection connection, string eventText, EventLogEntryType eventType)
        {
            e3serviceUtilities.writeToLogE3S(source, eventText, connection, eventType, _logToFile);
        }
    }
}
