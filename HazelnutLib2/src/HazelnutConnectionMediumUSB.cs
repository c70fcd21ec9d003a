/*
 * Polls the USB bus on a timer and keeps the inherited connection tables current. A 2-second timer
 * calls TimerTick, which at most once per 15 seconds lists USB devices, keeps those whose
 * description matches a compatible type, and opens or reuses a HazelnutConnectionUSB for each
 * device name. It then files each connection in the open or inactive table, raises the base
 * events, and finishes with a pass that rebuilds the open table. Between ticks, ConnectionLost
 * handlers and removeUsbDevice move entries from open to inactive, and GetConnection reads the
 * open table by serial.
 */
using System;
using System.Web;

using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.ServiceProcess;

using pririVan.USB;
using pririVan;



namespace HazelnutLib2
{
    /// <summary>
    /// Scan gate for TimerTick: value marks a scan in progress and NextTime is the earliest moment
    /// the next scan may start; it is a class instance so it can also serve as the lock object.
    /// </summary>
    public class timerWorking_State
    {
        public bool value { get; set; }
        public DateTime NextTime { get; set; }

        public timerWorking_State() {}
    }

    public class HazelnutConnectionMediumUSB : HazelnutConnectionMedium
    {
        public Hashtable RecoveredConnections
        {
            get { return _recoveredConnections; }
            set { _recoveredConnections = value; }
        }

        public Hashtable NewConnections
        {
            get { return _newConnections; }
            set { _newConnections = value; }
        }

        public Hashtable InactiveConnections
        {
            get { return _inactiveConnections; }
            set { _inactiveConnections = value; }
        }

        public Hashtable OpenConnections
        {
            get { return _openConnections; }
            set { _openConnections = value; }
        }

        private TimerCallback _timerDelegate;
        private Timer _timer;

        /// <summary>
        /// Static, so every instance of the medium shares one gate: one scan runs at a time across
        /// all of them. NextTime starts at DateTime.MinValue, so the first tick scans.
        /// </summary>
        private static timerWorking_State _timerWorking = new timerWorking_State { value = false };

        private UsbPlugMonitor _usbMonitor;

        // Public methods
        public HazelnutConnectionMediumUSB()
        {
            _timerDelegate = new TimerCallback(TimerTick);
            CallbackDummy stateInfo = new CallbackDummy();
            // Due time 0 fires the first tick at once on a thread-pool thread, then every 2000 ms;
            // ticks that arrive during a scan or before NextTime do nothing.
            _timer = new Timer(_timerDelegate, stateInfo, 0, 2000);
            initUsbMonitor();
        }

        /// <summary>
        /// Closes an existing monitor before replacing it, so this medium holds one open monitor at
        /// a time.
        /// </summary>
        private void initUsbMonitor()
        {
            if (_usbMonitor == null)
            {
                _usbMonitor = new UsbPlugMonitor();
            }
            else
            {
                _usbMonitor.Close();
                _usbMonitor = new UsbPlugMonitor();
            }
        }

        public void closeUsbMonitor()
        {
            if (_usbMonitor != null)
            {
                _usbMonitor.Close();
            }
        }

        /// <summary>
        /// Hides rather than overrides the base method, so a call through a
        /// HazelnutConnectionMedium reference runs the base version; both return null.
        /// </summary>
        public new ArrayList getDeviceList()
        {
            return null;
        }

        public void TimerTick(object stateInfo)
        {
            lock (_timerWorking)
            {
                // A scan ending at time t sets NextTime to t+15 s, so with 2-second ticks the
                // first tick at or after t+15 s runs the next scan.
                if (_timerWorking.value == false && DateTime.Now >= _timerWorking.NextTime)
                {
                    _timerWorking.value = true;
                    try
                    {
                    ArrayList recoveredDevices = ArrayList.Synchronized(new ArrayList());
                    ArrayList usbDevices = UsbConnectionUtils.ListDevices();
                    if (usbDevices != null && usbDevices.Count > 0)
                    {
                        // A device is kept when its Description equals a compatible type exactly;
                        // it is added once for each equal entry in that list.
                        foreach (UsbDeviceData info in usbDevices)
                        {
                            foreach (string deviceType in HazelnutConnectionUtils.getCompatibleDeviceTypes())
                            {
                                if (info.Description == deviceType)
                                {
                                    recoveredDevices.Add(info);
                                }
                            }
                        }
                    }

                    // These locals keep the tables as they are now; the cleanup pass below may
                    // replace _openConnections with a new table.
                    Hashtable inactiveConnections = _inactiveConnections;
                    Hashtable openConnections = _openConnections;

                    foreach (UsbDeviceData device in recoveredDevices)
                    {
                        bool wasInactive = false;
                        bool isNew = false;

                        HazelnutConnectionUSB connectedDevice = null;

                        // A name found in both tables ends with the inactive object and
                        // wasInactive set. Either way it is removed from both and is put back only
                        // by the outcome below, so the later Add does not meet its old key.
                        if (openConnections.ContainsKey(device.Name))
                        {
                            connectedDevice = (HazelnutConnectionUSB)openConnections[device.Name];
                            openConnections.Remove(device.Name);
                        }

                        if (inactiveConnections.ContainsKey(device.Name))
                        {
                            connectedDevice = (HazelnutConnectionUSB)inactiveConnections[device.Name];
                            inactiveConnections.Remove(device.Name);
                            wasInactive = true;
                        }

                        // A new connection is built only for a non-blank name, and only
                        // connections built here get the ConnectionLost handler.
                        if (connectedDevice == null && device.Name.Trim() != "")
                        {
                            connectedDevice = new HazelnutConnectionUSB(device.Name);
                            connectedDevice.ConnectionLost += new HazelnutConnectionEventHandler(openConnection_ConnectionLost);
                            isNew = true;
                        }

                        if (connectedDevice != null)
                        {
                            if (!connectedDevice.isOpen)
                            {
                                connectedDevice.Open();
                            }
                            else if (!connectedDevice.isValid) // Try to reconnect
                            {
                                connectedDevice.Open();
                            }

                            // The body runs a single pass: loop is cleared at the top and nothing
                            // sets it back to true.
                            bool loop = true;
                            int numberOfTries = 3;
                            while (loop && numberOfTries >= 0)
                            {
                                loop = false;
                                numberOfTries--;
                                // A connection still closed after Open goes into neither table, so
                                // the next scan finds the name in neither and builds a new object.
                                if (connectedDevice.isOpen)
                                {
                                    // Events: taken from inactive gives DeviceReconnected, newly
                                    // built gives NewDeviceConnected, already open also gives
                                    // DeviceReconnected, each preceded by DeviceListRefresh. So a
                                    // device that stays valid raises both events on every scan.
                                    if (connectedDevice.isValid)
                                    {
                                        openConnections.Add(device.Name, connectedDevice);
                                        if (wasInactive)
                                        {
                                            OnDeviceListRefresh(new System.EventArgs());
                                            OnDeviceReconnected(new HazelnutConnectionEstablishedEventArgs(connectedDevice.Serial, connectedDevice.Nickname, "USB", connectedDevice));
                                        }
                                        else if (isNew)
                                        {
                                            OnDeviceListRefresh(new System.EventArgs());
                                            OnNewDeviceConnected(new HazelnutConnectionEstablishedEventArgs(connectedDevice.Serial, connectedDevice.Nickname, "USB", connectedDevice));
                                        }
                                        else
                                        {
                                            OnDeviceListRefresh(new System.EventArgs());
                                            OnDeviceReconnected(new HazelnutConnectionEstablishedEventArgs(connectedDevice.Serial, connectedDevice.Nickname, "USB", connectedDevice));
                                        }
                                    }
                                    else if (connectedDevice.Open())
                                    {
                                        if (connectedDevice.isValid)
                                        {
                                            connectedDevice.Close();
                                        }
                                        else
                                        {
                                            inactiveConnections.Add(device.Name, connectedDevice);
                                        }
                                    }
                                    else
                                    {
                                        inactiveConnections.Add(device.Name, connectedDevice);
                                    }
                                }
                            }
                        }
                    }

                    #region Garbage Cleanup
                    // Rebuilds the open table from a copy, keeping non-blank keys whose connection
                    // is open. Closed or null entries move to inactive unless the key is already
                    // there, and blank keys are dropped. Errors here are logged to
                    // HazelnutLibErrors.
                    try
                    {
                        Hashtable working = Hashtable.Synchronized(new Hashtable());

                        Hashtable devicesOpen = (Hashtable)this.OpenConnections.Clone();
                        foreach (string serial in devicesOpen.Keys)
                        {
                            if (serial.Trim() != "")
                            {
                                HazelnutConnection conn = (HazelnutConnection)devicesOpen[serial];
                                if (conn != null)
                                {
                                    if (!conn.isOpen)
                                    {
                                        if (!_inactiveConnections.ContainsKey(serial))
                                            _inactiveConnections.Add(serial, conn);
                                    }
                                    else
                                    {
                                        working.Add(serial, conn);
                                    }
                                }
                                else
                                {
                                    if (!_inactiveConnections.ContainsKey(serial))
                                        _inactiveConnections.Add(serial, conn);
                                }
                            }
                        }
                        // A new table is assigned, so a reference taken earlier from
                        // OpenConnections stops seeing later changes.
                        _openConnections = working;
                    }
                    catch (Exception ex)
                    {
                        string err = ex.Message;
                        HazelnutLibErrors.addError(new HazelnutLibError("HazelnutConnectionMediumUSB", "TimerTick", err));
                    }
                    #endregion

                    }
                    finally
                    {
                    // Runs even when the scan throws, so the gate reopens and the next scan waits
                    // 15 s from now.
                    _timerWorking.NextTime = DateTime.Now.AddSeconds(15);
                    _timerWorking.value = false;
                    }

                } // If !=_timerWorking.value
            } // If lock
        } // TimerTick

        /// <summary>
        /// Returns the open connection for this serial, or null when it is absent; usbSerial must
        /// not be null, since ToString is called on it.
        /// </summary>
        public HazelnutConnectionUSB GetConnection(string usbSerial)
        {
            if (_openConnections.Contains(usbSerial.ToString()))
            {
                HazelnutConnectionUSB connection = (HazelnutConnectionUSB)_openConnections[usbSerial];
                return connection;
            }
            return null;
        }

        private ArrayList ListUSBDevices()
        {
            return UsbConnectionUtils.ListDevices();
        }

        /// <summary>
        /// The Hashtable indexer yields null for a missing key, so a serial not in the open table
        /// can be stored as inactive with a null value; DeviceListRefresh is raised either way.
        /// </summary>
        private void openConnection_ConnectionLost(object sender, HazelnutConnectionEventArgs e)
        {
            if (Misc.NotNull(e.USBSerial) != "")
            {
                HazelnutConnectionUSB lostConnection = (HazelnutConnectionUSB)_openConnections[e.USBSerial];
                if (!_inactiveConnections.ContainsKey(e.USBSerial))
                    _inactiveConnections.Add(e.USBSerial, lostConnection);
                if (_openConnections.ContainsKey(e.USBSerial))
                    _openConnections.Remove(e.USBSerial);
                OnDeviceListRefresh(new System.EventArgs());
            }
        }

        /// <summary>
        /// Moves an open connection to the inactive table and returns SUCCESS. If the serial is
        /// already inactive, the removed object is disposed and the existing inactive entry stays.
        /// Returns FAILURE when the serial is not open.
        /// </summary>
        public string removeUsbDevice(string serial)
        {
            if (_openConnections.ContainsKey(serial))
            {
                HazelnutConnectionUSB conn = (HazelnutConnectionUSB)_openConnections[serial];
                _openConnections.Remove(serial);
                if (!_inactiveConnections.ContainsKey(serial))
                {
                    _inactiveConnections.Add(serial, conn);
                    return "SUCCESS";
                }
                else
                {
                    conn.Dispose();
                    return "SUCCESS";
                }
            }
            else
            {
                return "FAILURE";
            }
        }
        

    }
}
