/*
 * Holds the state of one monitored device: its connection, access level, PINs, SD log block
 * cursors, and many flags that mark pending work such as saving, identifying, resetting,
 * retrieving logs and updating firmware. Most members are plain flags and values that other code
 * sets and polls, while the log retrieval methods set or clear pairs of flags together. Assigning
 * Connection resets the initialization flags, copies the serial and ID, and subscribes
 * AnyConnection_ConnectionLost, which clears the operation flags when the link drops. Login, PIN
 * checks and watchlist counts are virtual, with default results meant for derived monitors to
 * override. Data updates reach subscribers through public trigger methods that call virtual On*
 * raisers.
 */
using System;
using System.Collections;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using HazelnutLib2;

namespace HazelnutLib2
{
    public class HazelnutDeviceMonitor : IDisposable
    {
        /// <summary>
        /// Starts as "READY"; StartFirmwareUpdate sets it to "INITIALIZING", and any caller can
        /// overwrite it through FirmwareUpdateStatus.
        /// </summary>
        protected string _firmareUpdateStatus = "READY";
        protected string _serial = "";
        protected string _nickname = "";
        protected string _connectionID = "";
        protected int _autoSubmitInterval = -1;
        protected int _autoSubmitCounter = -1;
        protected int _interval = 1000;
        /// <summary>
        /// Both PINs start at -9999 until set through ServicePin or OemPin.
        /// </summary>
        protected int _srvPin = -9999;
        protected int _oemPin = -9999;
        /// <summary>
        /// Block cursors start at -1. Setting the matching LastSd*Time property puts its cursor
        /// back to -1, and retrieveEventLogComplete puts the event log cursor at -2.
        /// </summary>
        protected int _lastSdDlogBlock = -1;
        protected int _lastSdDlog2Block = -1;
        protected int _lastSdElogBlock = -1;
        protected int _restoreCompleteSdLogBlock = -1;
        /// <summary>
        /// The log times start at a fixed early date. Their setters also reset the matching block
        /// cursor.
        /// </summary>
        protected DateTime _lastSdDlogTime = new DateTime(1900, 1, 1);
        protected DateTime _lastSdDlog2Time = new DateTime(1900, 1, 1);
        protected DateTime _lastSdElogTime = new DateTime(1900, 1, 1);
        protected DigitalIntegratorCounters _dic = new DigitalIntegratorCounters();
        /// <summary>
        /// Set back to true whenever a connection is assigned or lost.
        /// </summary>
        protected bool _firstTick = true;
        /// <summary>
        /// Defaults to 5. The Connection setter raises it to 15 when the connection's exact type is
        /// HazelnutConnectionUSB.
        /// </summary>
        protected int TASKS_PER_TICK = 5;

        protected HazelnutConnection _connection;
        protected TimerCallback _timerDelegate;
        protected Timer _timer;
        protected Hashtable _watchlist;
        protected Hashtable _tasklist;
        protected byte[] _firmwareData;
        protected HazelnutDataAgent _agent;
        protected HazelnutDataLogger _logger;
        protected bool _virtual;
        protected byte _accLvl;
        protected BackgroundWorker _worker;

        protected bool _initialized = false;
        protected bool _xLogInitialized = false;
        protected bool _saving = false;
        protected bool _identifying = false;
        protected bool _resetting = false;
        protected bool _resetRequested = false;
        protected bool _factorySettings = false;
        protected bool _updatingFirmware = false;


        protected bool _retrieving = false;
        protected bool _autoRetrieveDLOG = false;
        protected bool _autoRetrieveDLOG2 = false;
        protected bool _autoRetrieveELOG = false;
        protected bool _autoSyncClock = false;
        protected bool _autoSyncTimeZone = false;
        protected bool _retrievingELOG = false;
        protected bool _retrievingDLOG = false;
        protected bool _retrievingDLogRaw = false;        
        protected bool _retrievingDLOG2 = false;
        protected bool _retrievingDLog2Raw = false;
		protected bool _retrievingBC30RawData = false;
        protected bool _bc30eventTriggered = false;
        protected DateTime _rDlStartDate = new DateTime();
        protected DateTime _rDlEndDate = new DateTime();
        protected bool _savingEthernet = false;
        protected bool _synchronizingClock = false;
        protected bool _synchronizingTimeZoneSettings = false;

        /// <summary>
        /// AnyConnection_ConnectionLost replaces this with a new object holding false instead of
        /// changing the existing one, so anything still holding the old instance keeps its old
        /// value.
        /// </summary>
        protected timerWorking_State _timerWorking = new timerWorking_State { value = false };
        public HazelnutDeviceMonitor()
        {

        }

        public bool Saving
        {
            set { _saving = value; }
            get { return _saving; }

        }
        public bool SavingEthernet
        {
            set { _savingEthernet = value; }
            get { return _savingEthernet; }
        }
        public bool SynchronizingClock
        {
            set { _synchronizingClock = value; }
            get { return _synchronizingClock; }
        }
        public bool SynchronizingTimeZoneSettings
        {
            set { _synchronizingTimeZoneSettings = value; }
            get { return _synchronizingTimeZoneSettings; }
        }
        public bool Identifying
        {
            set { _identifying = value; }
            get { return _identifying; }

        }
        public bool Resetting
        {
            set { _resetting = value; }
            get { return _resetting; }

        }
        public bool FactorySettings
        {
            set { _factorySettings = value; }
            get { return _factorySettings; }

        }

        public bool Retrieving
        {
            set { _retrieving = value; }
            get { return _retrieving; }
        }
        public bool RetrieveEventLog
        {
            set { _retrievingELOG = value; }
            get { return _retrievingELOG; }
        }
        public bool RetrievingDataLog
        {
            get { return _retrievingDLOG; }
        }
        public bool RetrievingDataLogRaw
        {
            get { return _retrievingDLogRaw; }
        }
        public bool RetrievingDataLog2
        {
            get { return _retrievingDLOG2; }
        }
        public bool RetrievingDataLog2Raw
        {
            get { return _retrievingDLog2Raw; }
        }
        public bool RetrievingBC30RawData
        {
            set { _retrievingBC30RawData = value; }
            get { return _retrievingBC30RawData; }
        }
        public bool Bc30EventTriggered
        {
            set { _bc30eventTriggered = value; }
            get { return _bc30eventTriggered; }
        }
        public bool AutoRetrieveDataLog
        {
            set { _autoRetrieveDLOG = value; }
            get { return _autoRetrieveDLOG; }
        }
        public bool AutoRetrieveDataLog2
        {
            set { _autoRetrieveDLOG2 = value; }
            get { return _autoRetrieveDLOG2; }

        }
        public bool AutoRetrieveEventLog
        {
            set { _autoRetrieveELOG = value; }
            get { return _autoRetrieveELOG; }

        }
        public bool Initialized
        {
            set { _initialized = value; }
            get { return _initialized; }
        }
        public bool XLogInitialized
        {
            set { _xLogInitialized = value; }
            get { return _xLogInitialized;}
        }
        public bool AutoSynchronizeClock
        {
            set { _autoSyncClock = value; }
            get { return _autoSyncClock; }
        }
        public bool AutoSynchronizeTimeZoneSettings
        {
            set { _autoSyncTimeZone = value; }
            get { return _autoSyncTimeZone; }
        }

        public DateTime RetrievalStartDate
        {
            get { return _rDlStartDate; }
        }
        public DateTime RetrievalEndDate
        {
            get { return _rDlEndDate; }
        }

        /// <summary>
        /// Returns true only when taskId is in _tasklist and the runtime type name of the stored
        /// object starts with "Get" (when get is true) or "Set" (when get is false). For example, a
        /// stored object of a type named GetValueTask gives true for get=true and false for
        /// get=false. A null value stored under the key would throw on GetType.
        /// </summary>
        public bool isTaskActive(String taskId, bool get)
        {
            if (_tasklist.ContainsKey(taskId))
            {
                if (get == true)
                {
                    if (_tasklist[taskId].GetType().Name.StartsWith("Get")) return true;
                    else return false;
                }
                else
                {
                    if (_tasklist[taskId].GetType().Name.StartsWith("Set")) return true;
                    else return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Shifts both bounds by minus UtcDifference minutes, so with UtcDifference 60 a start of
        /// 10:00 becomes 09:00. The range is shared with retrieveDataLog2, so starting either one
        /// overwrites the other's range. Only _retrievingDLOG is set; the raw flag keeps its
        /// current value.
        /// </summary>
        public void retrieveDataLog(DateTime startDate, DateTime endDate)
        {
            _rDlStartDate = startDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference * -1);
            _rDlEndDate = endDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference * -1);
            _retrievingDLOG = true;
        }
        /// <summary>
        /// Sets the raw flag together with _retrievingDLOG and leaves the stored date range
        /// unchanged.
        /// </summary>
        public void retrieveDataLogComplete()
        {
            _retrievingDLogRaw = true;
            _retrievingDLOG = true;
        }
        /// <summary>
        /// Clears the same two flags as finishDataLogRetrieval.
        /// </summary>
        public void abortDataLogRetrieval()
        {
            _retrievingDLogRaw = false;
            _retrievingDLOG = false;
        }
        public void finishDataLogRetrieval()
        {
            _retrievingDLogRaw = false;
            _retrievingDLOG = false;
        }

        /// <summary>
        /// Same UTC shift as retrieveDataLog, written into the shared range fields, but it raises
        /// the second data log flag.
        /// </summary>
        public void retrieveDataLog2(DateTime startDate, DateTime endDate)
        {
            _rDlStartDate = startDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference * -1);
            _rDlEndDate = endDate.AddMinutes(HazelnutDataTypeUtils.UtcDifference * -1);
            _retrievingDLOG2 = true;
        }
        /// <summary>
        /// Sets both second data log flags and leaves the date range as it is.
        /// </summary>
        public void retrieveDataLog2Complete()
        {
            _retrievingDLog2Raw = true;
            _retrievingDLOG2 = true;
        }
        public void abortDataLog2Retrieval()
        {
            _retrievingDLog2Raw = false;
            _retrievingDLOG2 = false;
        }
        public void finishDataLog2Retrieval()
        {
            _retrievingDLog2Raw = false;
            _retrievingDLOG2 = false;
        }

        /// <summary>
        /// Puts the event log cursor at -2 before raising the flag, so it differs from the -1 that
        /// the LastSdElogTime setter writes.
        /// </summary>
        public void retrieveEventLogComplete()        
        {
            _lastSdElogBlock = -2;
            _retrievingELOG = true;            
        }
        /// <summary>
        /// Clears only _retrievingELOG; abortEventLogRetrieval does the same.
        /// </summary>
        public void finishEventLogRetrieval()
        {
            _retrievingELOG = false;            
        }
        public void abortEventLogRetrieval()
        {
            _retrievingELOG = false;            
        }

        public HazelnutDataAgent Agent
        {
            get { return _agent; }
        }

        public HazelnutDataLogger DataLogger
        {
            get { return _logger; }
        }

        public bool Virtual
        {
            get { return _virtual; }
        }
        public byte AccessLevel
        {
            get { return _accLvl; }
        }

        public int AutoSubmitInterval
        {
            set { _autoSubmitInterval = value; }
            get { return _autoSubmitInterval; }
        }

        public String Serial
        {
            get { return _serial; }
        }
        public String Nickname
        {
            set { _nickname = value; }
            get { return _nickname; }
        }
        public int ServicePin
        {
            set { _srvPin = value; }
            get { return _srvPin; }
        }
        public int OemPin
        {
            set { _oemPin = value; }
            get { return _oemPin; }
        }
        public int LastSdDlogBlock
        {
            set { _lastSdDlogBlock = value; }
            get { return _lastSdDlogBlock; }
        }
        public int LastSdDlog2Block
        {
            set { _lastSdDlog2Block = value; }
            get { return _lastSdDlog2Block; }
        }
        public int RestoreCompleteSdLogBlock
        {
            set { _restoreCompleteSdLogBlock = value; }
            get { return _restoreCompleteSdLogBlock; }
        }
        public int LastSdElogBlock
        {
            set { _lastSdElogBlock = value; }
            get { return _lastSdElogBlock; }
        }
        /// <summary>
        /// Writing a time always resets the block cursor to -1 first. Writing LastSdDlogBlock does
        /// not change the time.
        /// </summary>
        public DateTime LastSdDlogTime
        {
            set {
                    _lastSdDlogBlock = -1;
                    _lastSdDlogTime = value; 
                }
            get { return _lastSdDlogTime; }
        }
        public DateTime LastSdDlog2Time
        {
            set
            {
                _lastSdDlog2Block = -1;
                _lastSdDlog2Time = value;
            }
            get { return _lastSdDlog2Time; }
        }
        public DateTime LastSdElogTime
        {
            set {
                    _lastSdElogBlock = -1;
                    _lastSdElogTime = value;
                }
            get { return _lastSdElogTime; }
        }

        public DigitalIntegratorCounters CurrentDigitalIntegratorCounters
        {
            set { _dic = value; }
            get { return _dic; }
        }

        /// <summary>
        /// A null value is stored but leaves the serial, ID, flags and TASKS_PER_TICK unchanged.
        /// For a non-null value, the USB check uses exact type equality, so a subclass of
        /// HazelnutConnectionUSB gets 5 tasks per tick. Each assignment adds another ConnectionLost
        /// subscription, so assigning the same connection twice makes the handler run twice per
        /// loss.
        /// </summary>
        public virtual HazelnutConnection Connection
        {
            set {
                    _connection = value;
                    if (_connection != null)
                    {
                        if (value.GetType() == typeof(HazelnutConnectionUSB)) TASKS_PER_TICK = 15;
                        else
                            TASKS_PER_TICK = 5;
                        _firstTick = true;
                        _initialized = false;
                        _xLogInitialized = false;
                        _serial = _connection.Serial;
                        _connectionID = _connection.InternalID;
                        _connection.ConnectionLost += new HazelnutConnectionEventHandler(AnyConnection_ConnectionLost);
                    }
                }
            get { return _connection; }
        }
        /// <summary>
        /// Returns an empty string from GetString and holds no state.
        /// </summary>
        protected class CallbackDummy
        {
            public String GetString()
            {
                return "";
            }
        }

        /// <summary>
        /// Clears the Ethernet save, clock and time zone sync, reset, and identify flags, and
        /// forces reinitialization on the next tick. _saving, the log retrieval flags and
        /// _updatingFirmware are left as they were.
        /// </summary>
        protected void AnyConnection_ConnectionLost(object sender, HazelnutConnectionEventArgs e)
        {
            _savingEthernet = false;
            _synchronizingClock = false;
            _synchronizingTimeZoneSettings = false;
            _resetRequested = false;
            _resetting = false;
            _identifying = false;
            _firstTick = true;
            _initialized = false;
            _xLogInitialized = false;

            _timerWorking = new timerWorking_State();
            _timerWorking.value = false;
        }

        /// <summary>
        /// By default returns 0xFF without using the PIN. Derived monitors override it.
        /// </summary>
        public virtual byte login(int pin)
        {
            return 0xFF;
        }
        /// <summary>
        /// By default always returns false.
        /// </summary>
        public virtual bool pinCheck(int pin, int accLvl)
        {
            return false;
        }
        public virtual void logout()
        {

        }

        public Hashtable Watchlist
        {
            get { return _watchlist; }
        }
        /// <summary>
        /// By default returns 0.
        /// </summary>
        public virtual int getModifiedWatchlistCount()
        {
            return 0;
        }
        public virtual void setCounter(int i)
        {
        }
        /// <summary>
        /// Describes the device from its connection. For example, an open connection with an empty
        /// serial and EquipmentCode 255 gives "[ACT] [NO_SERIAL] [" + DeviceCode + "-00FF]".
        /// Without a connection it falls back to the type name from object.ToString.
        /// </summary>
        public override String ToString()
        {
            if (_connection != null)
            {
                String state;
                if (_connection.isOpen) state = "[ACT]";
                else state = "[OFF]";

                String serial = _connection.Serial;
                if (serial == "") serial = "NO_SERIAL";

                return state + " [" + serial + "] [" + _connection.DeviceCode.ToString() + "-" + (String.Format("{0:X4}",_connection.EquipmentCode)) + "]";
            }
            return base.ToString();
        }
        #region IDispoable Support
        private bool _disposed = false;
        /// <summary>
        /// Follows the standard dispose pattern and suppresses finalization after Dispose(true).
        /// </summary>
        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Sets _disposed in a finally block, so the flag ends up true even if the guarded block
        /// throws.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (!_disposed)
                {

                }
            }finally
            {
                _disposed = true;
            }
        }
        #endregion
        /// <summary>
        /// Raised through OnDataUpdated, OnProcessDataUpdated and OnChangesAutoFlushed, each of
        /// which does nothing when there are no subscribers.
        /// </summary>
        public event HazelnutDeviceMonitorDataUpdatedEventHandler DataUpdated;
        public event HazelnutDeviceMonitorProcessDataUpdatedEventHandler ProcessDataUpdated;
        public event HazelnutDeviceMonitorChangesFlushedEventHandler ChangesAutoFlushed;

        /// <summary>
        /// Reads all agent data and uses Min and Max only when the entry's exact type is
        /// HazelnutChannelData, converting each through double to decimal. If the key is missing,
        /// the type differs, or both bounds are 0, it returns {0, 100}. For example, Min -5 and Max
        /// 5 gives {-5, 5}, while Min 0 and Max 0 gives {0, 100}. A NaN or out-of-range double
        /// makes the decimal cast throw OverflowException.
        /// </summary>
        public decimal[] getValueBoundaries(String valueId)
        {            
            decimal[] toReturn = { 0, 0 };
            
            Hashtable ht = _agent.getAllData(false);

            if (ht.ContainsKey(valueId) && ht[valueId].GetType() == typeof(HazelnutChannelData))
            {
                HazelnutChannelData chData = (HazelnutChannelData)ht[valueId];
                if (chData != null)
                {
                    toReturn[0] = (decimal)(double)chData.Min;
                    toReturn[1] = (decimal)(double)chData.Max;
                }
            }

            if (toReturn[0] == 0 && toReturn[1] == 0)
            {
                toReturn = new decimal[] { 0, 100 };
            }

            return toReturn;
        }
        /// <summary>
        /// Goes through the virtual raiser so overrides of OnDataUpdated still apply.
        /// </summary>
        public void triggerDataUpdate(HazelnutDeviceMonitorDataUpdatedEventArgs e)
        {
            OnDataUpdated(e);
        }
        /// <summary>
        /// Goes through the virtual raiser so overrides of OnProcessDataUpdated still apply.
        /// </summary>
        public void triggerProcessDataUpdate(HazelnutDeviceMonitorProcessDataUpdatedEventArgs e)
        {
            OnProcessDataUpdated(e);
        }

        protected virtual void OnDataUpdated(HazelnutDeviceMonitorDataUpdatedEventArgs e)
        {
            if (DataUpdated != null)
            {
                DataUpdated(this, e);
            }

        }
        protected virtual void OnProcessDataUpdated(HazelnutDeviceMonitorProcessDataUpdatedEventArgs e)
        {
            if (ProcessDataUpdated != null)
            {
                ProcessDataUpdated(this, e);
            }
        }
        
        protected virtual void OnChangesAutoFlushed(HazelnutDeviceMonitorChangesFlushedEventArgs e)
        {
            if (ChangesAutoFlushed != null)
            {
                ChangesAutoFlushed(this, e);
            }
        }

        //
        // Firmware Update
        //
        public void StartFirmwareUpdate(Byte[] updateData)
        {
            _firmwareData = new Byte[updateData.Length];
            updateData.CopyTo(_firmwareData, 0);
            _firmareUpdateStatus = "INITIALIZING";
            _updatingFirmware = true;
        }

        public bool UpdatingFirmware
        {
            get { return _updatingFirmware; }
        }
        /// <summary>
        /// The setter accepts any string and does not check the status text.
        /// </summary>
        public String FirmwareUpdateStatus
        {
            set { _firmareUpdateStatus = value; }
            get { return _firmareUpdateStatus; }
        }
    }
}
