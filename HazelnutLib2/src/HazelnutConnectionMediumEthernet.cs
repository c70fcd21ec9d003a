/*
 * Manages Ethernet device connections in two tables keyed by serial: an open table and an inactive
 * table. The inactive table holds lost Ethernet connections or dormant entries that carry a url
 * and port. A 15-second timer tries each inactive entry again, and on success moves it to the open
 * table and raises reconnect and list-refresh events. The ConnectionLost handler moves a
 * connection the other way. UDP discovery sends "DISCOVER" or kick-out messages to
 * BroadcastAddress, and a listener on the broadcast port probes each replying device and raises a
 * new-device or reconnected event. Replies are handled either always, when broadcast listening is
 * enabled, or only within a 15-second window after a send, once per address and port.
 */
using System;
using System.Collections;
using System.Threading;
using System.Net.Sockets;
using System.Web;
using CydeTia;
using System.Collections.Generic;
using pririVan.Ethernet;

namespace HazelnutLib2
{
    /// <summary>
    /// Both tables are keyed by device serial; addOpenConnection only ever puts
    /// HazelnutConnectionEthernet objects in the open table, which GetConnection and removeDevice
    /// rely on when they cast.
    /// </summary>
    public class HazelnutConnectionMediumEthernet: HazelnutConnectionMedium
    {
        #region Member variables and init
        /// <summary>
        /// Kept in fields so the timer and its delegate stay referenced for the life of this
        /// object; a System.Threading.Timer that nothing references can be collected and stop
        /// firing.
        /// </summary>
        private TimerCallback _timerDelegate;
        private Timer _timer;
        /// <summary>
        /// Static, so one flag and one lock are shared by every instance: ticks of all instances
        /// run one at a time, not only ticks of the same timer. It is true while a tick works and
        /// false otherwise.
        /// </summary>
        private static volatile timerWorking_State _timerWorking = new timerWorking_State { value = false };
        /// <summary>
        /// Port the listener binds to; BroadcastPort changes it and rebinds the listener.
        /// </summary>
        private int _broadcastPort = 30303;
        /// <summary>
        /// When true, every broadcast reply is acted on; when false, replies count only during the
        /// one-shot window opened by sendBroadcast or sendKickOut.
        /// </summary>
        private bool _broadcastEnabled = false;
        private bool _broadcastOnce = false;
        /// <summary>
        /// Start of the one-shot window; a reply more than 15 seconds after it closes the window.
        /// </summary>
        private DateTime _broadcastOnceTime = DateTime.Now;
        /// <summary>
        /// Keys of the form url + ":" + port for replies already handled in the current window, so
        /// each device is probed once per window; the stored value is only a marker.
        /// </summary>
        private Hashtable _broadcastOnceDevices = new Hashtable();
        /// <summary>
        /// Created by the first initBroadcastListener call and rebound with ReInit on later calls.
        /// </summary>
        private SocketBroadcastListener _broadcastListener;

        /// <summary>
        /// Address the discovery and kick-out messages go to, from the setting DeviceBroadcastAddress; 127.0.0.1 reaches a device on this machine.
        /// </summary>
        public static System.Net.IPAddress BroadcastAddress = System.Net.IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["DeviceBroadcastAddress"] ?? "255.255.255.255");

        // normal constructor
        public HazelnutConnectionMediumEthernet()
        {
            // initialize the callback delegate and the timer
            this._timerDelegate = new TimerCallback(this.TimerTick);
            HazelnutConnectionMedium.CallbackDummy cd = new HazelnutConnectionMedium.CallbackDummy();
            // Due time 0 and period 15000 ms: the first TimerTick runs at once on a thread-pool
            // thread, then every 15 seconds.
            this._timer = new Timer(this._timerDelegate, cd, 0, 15000);
        }

        // constructor using optional broadcast messaging
        public HazelnutConnectionMediumEthernet(int broadcastPort, bool broadcastListen)
        {
            // Stored before the timer starts and the listener opens, so both see the requested
            // mode and port.
            this._broadcastEnabled = broadcastListen;
            this._broadcastPort = broadcastPort;

            // initialize the callback delegate and the timer
            this._timerDelegate = new TimerCallback(this.TimerTick);
            HazelnutConnectionMedium.CallbackDummy cd = new HazelnutConnectionMedium.CallbackDummy();
            // The first tick can run before initBroadcastListener below has finished.
            this._timer = new Timer(this._timerDelegate, cd, 0, 15000);

            // Only this constructor starts the listener; with the parameterless one no replies are
            // received until BroadcastPort is set.
            this.initBroadcastListener();
        }

        /// <summary>
        /// Releases nothing: neither the timer nor the listener is stopped here, so listening ends
        /// only through closeBroadcastListener.
        /// </summary>
        ~HazelnutConnectionMediumEthernet()
        {
        }

        /// <summary>
        /// Exposes the table itself, not a copy; assigning a new one replaces the table that the
        /// timer, the lookups and the ConnectionLost handler all use.
        /// </summary>
        public Hashtable OpenConnections
        {
            set
            {
                this._openConnections = value;
            }
            get
            {
                return this._openConnections;
            }
        }
        #endregion

        #region Broadcasts and Devices
        /// <summary>
        /// Sends a broadcast on the supplied port in the form of "DISCOVER".
        /// 
        /// If the BroadcastEnabled property is false, it will listen for device responses
        /// for 15 seconds, and add any that it finds.
        /// </summary>
        public void sendBroadcast(int port)
        {
            // Without permanent listening, a fresh 15-second window is opened and the seen-device
            // set is reset, so devices found after an earlier send are probed again.
            if (!this._broadcastEnabled)
            {
                this._broadcastOnce = true;
                this._broadcastOnceTime = DateTime.Now;
                this._broadcastOnceDevices = new Hashtable();
            }
            // Replies arrive later through BroadcastListener_BroadcastReceived; nothing is
            // returned here.
            SocketBroadcastSender.Send(BroadcastAddress, port, "DISCOVER");
        }

        /// <summary>
        /// Sends a broadcast on the supplied port in the form of "KICKOUT###.###.###.###"
        /// </summary>
        /// <param name="ip">Device IP to kickout</param>
        public void sendKickOut(string ip, int broadcast_port)
        {
            // Opens the same one-shot window as sendBroadcast, so replies following the kick-out
            // are also handled for 15 seconds.
            if (!this._broadcastEnabled)
            {
                this._broadcastOnce = true;
                this._broadcastOnceTime = DateTime.Now;
                this._broadcastOnceDevices = new Hashtable();
            }
            SocketBroadcastSender.KickOut(BroadcastAddress, broadcast_port, ip);
        }

        /// <summary>
        /// Initializes the UDP Broadcast receiver on the supplied port.
        /// </summary>
        private void initBroadcastListener()
        {
            // A later call, from the BroadcastPort setter, rebinds the existing listener instead
            // of creating another, so the event handler stays subscribed once.
            if (this._broadcastListener != null)
            {
                this._broadcastListener.ReInit(_broadcastPort);
            }
            else
            {
                this._broadcastListener = new SocketBroadcastListener(this._broadcastPort);
                this._broadcastListener.BroadcastReceived += new BroadcastReceivedEventHandler(BroadcastListener_BroadcastReceived);
            }
        }

        /// <summary>
        /// Closes UDP broadcast listening
        /// </summary>
        public void closeBroadcastListener()
        {
            // Null when the listener was never created, as with the parameterless constructor
            // before BroadcastPort is set.
            if (_broadcastListener != null)
            {
                this._broadcastListener.Close();
            }
        }

        /// <summary>
        /// When a new device is received, take its information and open the appropriate
        /// connection.
        /// </summary>
        private void BroadcastListener_BroadcastReceived(object sender, BroadcastReceivedEventArgs e)
        {
            // Replies are dropped outright when neither permanent listening nor a one-shot window
            // is active.
            if (this._broadcastEnabled || this._broadcastOnce)
            {
                bool broadcast_valid = true;

                if (this._broadcastOnce)
                {
                    // Example: sendBroadcast at t=0 and a reply at t=16 s gives 16 > 15, so the
                    // window is closed and this reply is dropped. Expiry is only noticed when a
                    // reply arrives.
                    if (DateTime.Now.Subtract(this._broadcastOnceTime).TotalSeconds > 15.0)
                    {
                        this._broadcastOnce = false;
                        broadcast_valid = false;
                    }
                    else if (!this._broadcastOnceDevices.ContainsKey(e.Url.ToString() + ":" + e.Port.ToString()))
                    {
                        // Example: two replies from url "dev1" port 9760 within the window: the
                        // first adds "dev1:9760" and is probed, the second finds the key and is
                        // skipped.
                        this._broadcastOnceDevices.Add(e.Url.ToString() + ":" + e.Port.ToString(), "FOUND");
                        broadcast_valid = true;
                    }
                    else
                    {
                        broadcast_valid = false;
                    }
                }
                if (broadcast_valid)
                {
                    // Opened only to read Serial and Nickname; it is closed again before the
                    // events are raised, so handlers receive a closed connection object.
                    HazelnutConnectionEthernet hce = new HazelnutConnectionEthernet(e.Url, e.Port);
                    if (hce.Open())
                    {
                        bool isKnownDevice = false;
                        // A device counts as known when its serial is in the inactive table; its
                        // entry is not moved here, the timer tries it on its next tick.
                        if (this._inactiveConnections.ContainsKey(hce.Serial))
                        {
                            isKnownDevice = true;
                        }

                        hce.Close();

                        if (isKnownDevice)
                        {
                            this.OnDeviceListRefresh(new EventArgs());
                            this.OnDeviceReconnected(new HazelnutConnectionEstablishedEventArgs(hce.Serial, hce.Nickname, "ETH", hce));
                        }
                        else
                        {
                            this.OnDeviceListRefresh(new EventArgs());

                            HazelnutConnectionEstablishedEventArgs hceea = new HazelnutConnectionEstablishedEventArgs(hce.Serial, hce.Nickname, "ETH", hce);
                            // Url and port travel as strings at index 0 and 1, the same layout
                            // TimerTick reads from a dormant entry's ConnectionArgs.
                            hceea.ConnectionArgs = new string[] { e.Url, e.Port.ToString() };
                            this.OnNewDeviceConnected(hceea);
                        }
                    }
                }
            }
        }
        #endregion

        #region Connection management and timer thread
        public ArrayList getDeviceList()
        {
            // Both tables go into one list, so it can mix HazelnutConnectionEthernet and
            // HazelnutConnectionDormant objects.
            ArrayList devices = ArrayList.Synchronized(new ArrayList());

            // The timer and the callers change the tables from other threads, so each is enumerated
            // under its lock.
            lock (this._openConnections.SyncRoot)
            {
                foreach (string serial in this._openConnections.Keys)
                {
                    devices.Add(this._openConnections[serial]);
                }
            }
            lock (this._inactiveConnections.SyncRoot)
            {
                foreach (string serial in this._inactiveConnections.Keys)
                {
                    devices.Add(this._inactiveConnections[serial]);
                }
            }
            // Callers get null, not an empty list, when both tables are empty.
            if (devices.Count > 0)
            {
                return devices;
            }
            else
            {
                return null;
            }
        }

        public void TimerTick(Object stateInfo)
        {
            // A tick that arrives while another works blocks on this lock until that one finishes,
            // rather than being skipped.
            lock (_timerWorking)
            {
                if (!_timerWorking.value)
                {
                    _timerWorking.value = true;

                    // Iterating a shallow copy lets the loop remove entries from the real inactive
                    // table without breaking enumeration; entries added meanwhile wait for the
                    // next tick.
                    Hashtable inactive_conns = (Hashtable)this._inactiveConnections.Clone();
                    if (inactive_conns.Count > 0)
                    {
                        SocketConnection2 sc = new SocketConnection2();

                        foreach (string serial in inactive_conns.Keys)
                        {
                            // Exact type checks: an Ethernet entry is a lost connection retried on
                            // the same object, while a dormant entry holds only ConnectionArgs and
                            // needs a new connection.
                            if (inactive_conns[serial].GetType() == typeof(HazelnutConnectionEthernet))
                            {
                                HazelnutConnectionEthernet openConnection = (HazelnutConnectionEthernet)inactive_conns[serial];

                                bool connect_result = false;
                                // A connection that still verifies is taken back as it is;
                                // otherwise a reconnect on the same object is tried.
                                if (openConnection.verifyConnection())
                                {
                                    connect_result = true;
                                }
                                else
                                {
                                    connect_result = openConnection.reconnect();
                                }

                                if (connect_result == true)
                                {
                                    // A blank serial means the device could not be identified: the
                                    // connection is closed and its entry stays in the inactive
                                    // table for the next tick.
                                    if (openConnection.Serial.Trim() != "")
                                    {
                                        if (this._inactiveConnections.ContainsKey(openConnection.Serial))
                                        {
                                            this._inactiveConnections.Remove(openConnection.Serial);
                                        }
                                        // Subscribed before the connection is added, so a later
                                        // loss moves it back to the inactive table.
                                        openConnection.ConnectionLost += new HazelnutConnectionEventHandler(this.openConnection_ConnectionLost);

                                        // If the serial is already open, addOpenConnection keeps
                                        // the earlier connection, yet the events below are still
                                        // raised with this one.
                                        this.addOpenConnection(openConnection);

                                        this.OnDeviceReconnected(new HazelnutConnectionEstablishedEventArgs(openConnection.Serial,
                                                                             openConnection.Nickname,
                                                                             "ETH",
                                                                             openConnection));
                                        this.OnDeviceListRefresh(new EventArgs());


                                    }
                                    else
                                    {
                                        openConnection.Close();
                                        openConnection = null;
                                    }

                                }
                                else
                                {
                                    // Unless this error code is reported, a failed entry stays in
                                    // the inactive table and is retried on the next tick.
                                    if (sc.ConnectError == 10061)
                                    {
                                        //0# Device closed connection, socket error 10061: No connection could be made because the target machine actively refused it
                                        if (this._inactiveConnections.ContainsKey(openConnection.Serial))
                                        {
                                            this._inactiveConnections.Remove(openConnection.Serial);
                                        }
                                        // perform no reconnect, device closed connection
                                    }
                                }
                            }
                            else if (inactive_conns[serial].GetType() == typeof(HazelnutConnectionDormant))
                            {
                                HazelnutConnectionDormant dc = (HazelnutConnectionDormant)inactive_conns[serial];
                                bool connection_found = false;
                                try
                                {
                                    // ConnectionArgs[0] is the url and [1] the port; a conversion
                                    // failure or an exception while opening lands in the empty
                                    // catch below, and the dormant entry stays for the next tick.
                                    HazelnutConnectionEthernet openConnection = new HazelnutConnectionEthernet(Convert.ToString(dc.ConnectionArgs[0]), Convert.ToInt32(dc.ConnectionArgs[1]));

                                    if (openConnection.Open())
                                    {
                                        connection_found = true;
                                    }

                                    if (connection_found == true)
                                    {
                                        // Same rule as for Ethernet entries: without a serial the
                                        // connection is closed and the dormant entry is kept.
                                        if (openConnection.Serial.Trim() != "")
                                        {
                                            // The removal uses the serial the device reports, so
                                            // the dormant entry is dropped only when that serial
                                            // matches its key.
                                            if (this._inactiveConnections.ContainsKey(openConnection.Serial))
                                            {
                                                this._inactiveConnections.Remove(openConnection.Serial);
                                            }
                                            openConnection.ConnectionLost += new HazelnutConnectionEventHandler(this.openConnection_ConnectionLost);

                                            this.addOpenConnection(openConnection);

                                            this.OnDeviceReconnected(new HazelnutConnectionEstablishedEventArgs(openConnection.Serial,
                                                                                 openConnection.Nickname,
                                                                                 "ETH",
                                                                                 openConnection));
                                            this.OnDeviceListRefresh(new EventArgs());
                                        }
                                        else
                                        {
                                            openConnection.Close();
                                            openConnection = null;
                                        }
                                    }

                                }
                                catch (Exception)
                                {
                                }

                            }
                        }
                    }
                    _timerWorking.value = false;
                }
            }
        }

        public HazelnutConnectionEthernet GetConnection(string serial)
        {
            // Looks in the open table first, then the inactive one; unlike the url/port overload
            // it reads without taking a lock.
            if (this._openConnections.ContainsKey(serial))
            {
                return (HazelnutConnectionEthernet)this._openConnections[serial];
            }
            else if (this._inactiveConnections.ContainsKey(serial))
            {
                // The inactive list can also hold HazelnutConnectionDormant entries. For those,
                // no Ethernet connection is returned (null).
                return this._inactiveConnections[serial] as HazelnutConnectionEthernet;
            }
            return null;
        }

        /// <summary>
        /// Searches open connections only, so a lost or dormant device gives null. The url must
        /// match as an exact string.
        /// </summary>
        public HazelnutConnectionEthernet GetConnection(string url, int port)
        {
            lock (this._openConnections.SyncRoot)
            {
                foreach (string serial in _openConnections.Keys)
                {
                    HazelnutConnectionEthernet hc = (HazelnutConnectionEthernet)_openConnections[serial];
                    if (hc.Url == url && hc.Port == port)
                    {
                        return hc;
                    }
                }
            }
            return null;
        }

        #endregion

        #region Device Add and Remove methods
        /// <summary>
        /// Stores an open connection under its serial. The check and the add run under the table's
        /// lock, since the timer and the callers add from other threads; if the serial is already
        /// open, the earlier connection stays in the list.
        /// </summary>
        private void addOpenConnection(HazelnutConnectionEthernet con)
        {
            lock (this._openConnections.SyncRoot)
            {
                if (!this._openConnections.ContainsKey(con.Serial))
                {
                    this._openConnections.Add(con.Serial, con);
                }
            }
        }

        /// <summary>
        /// Opens a new connection at once; on success the device goes into the open table and
        /// leaves the inactive one, so the timer stops retrying it. The outcome is returned as a
        /// string, "SUCCESS" or "FAILURE: ...".
        /// </summary>
        public string addDevice(string url, int port)
        {
            HazelnutConnectionEthernet hc = new HazelnutConnectionEthernet(url, port);
            if (hc.Open())
            {
                this.addOpenConnection(hc);
                if (this._inactiveConnections.ContainsKey(hc.Serial))
                {
                    this._inactiveConnections.Remove(hc.Serial);
                }
                // Subscribed after the tables change, so a loss from now on moves the serial back
                // to the inactive table.
                hc.ConnectionLost += new HazelnutConnectionEventHandler(this.openConnection_ConnectionLost);

                this.OnDeviceListRefresh(new EventArgs());

                return "SUCCESS";
            }
            else
            {
                return "FAILURE: Connection failed.";
            }
        }

        public string addDevice(string url, int port, HazelnutConnectionEthernet con)
        {
            // Only a connection that is already open is accepted. The url and port arguments are
            // not used.
            if (con.isOpen)
            {
                this.addOpenConnection(con);

                if (this._inactiveConnections.ContainsKey(con.Serial))
                {
                    this._inactiveConnections.Remove(con.Serial);
                }
                con.ConnectionLost += new HazelnutConnectionEventHandler(this.openConnection_ConnectionLost);

                this.OnDeviceListRefresh(new EventArgs());

                return "SUCCESS";
            }
            return "FAILURE: Not an open connection";
        }

        public string addDormantDevice(HazelnutConnectionDormant hcd)
        {
            // Only the inactive table is checked for the serial, so a dormant entry can sit beside
            // an open connection with the same serial, and the timer will then try it.
            if (!this._inactiveConnections.ContainsKey(hcd.Serial))
            {
                this._inactiveConnections.Add(hcd.Serial, hcd);
                return "SUCCESS";
            }
            return "FAILURE";
        }

        /// <summary>
        /// An open connection is disposed on removal; an inactive entry is only dropped from the
        /// table. No event is raised either way.
        /// </summary>
        public string removeDevice(string serial)
        {
            if (this._openConnections.ContainsKey(serial))
            {
                HazelnutConnectionEthernet hc = (HazelnutConnectionEthernet)this._openConnections[serial];
                this._openConnections.Remove(serial);
                hc.Dispose();
                return "SUCCESS";
            }
            else if (this._inactiveConnections.ContainsKey(serial))
            {
                this._inactiveConnections.Remove(serial);
                return "SUCCESS";
            }
            return "FAILURE";
        }
        #endregion

        #region Connection event handling
        private void openConnection_ConnectionLost(object sender, HazelnutConnectionEventArgs e)
        {
            // Events whose serial comes back empty are ignored.
            if (pririVan.Misc.NotNull(e.USBSerial) != "")
            {
                // The connection is moved, not dropped: the same object goes to the inactive
                // table, where TimerTick verifies or reconnects it.
                if (this._openConnections.ContainsKey(e.USBSerial))
                {
                    HazelnutConnectionEthernet hc = (HazelnutConnectionEthernet)this._openConnections[e.USBSerial];
                    this._openConnections.Remove(e.USBSerial);
                    this._inactiveConnections.Add(e.USBSerial, hc);
                    this.OnDeviceListRefresh(new EventArgs());
                }
                else
                {
                    string exceptionMsg = "Device not found";
                    exceptionMsg += " [" + e.USBSerial + "]";
                }
            }
        }
        #endregion

        #region Property accessors
        /// <summary>
        /// Setting the port rebinds the listener at once, or creates it if none exists, so replies
        /// are received on the new port from then on.
        /// </summary>
        public int BroadcastPort
        {
            get { return this._broadcastPort; }
            set
            {
                this._broadcastPort = value;
                this.initBroadcastListener();
            }
        }
        public bool BroadcastEnabled
        {
            get { return this._broadcastEnabled; }
            // Takes effect on the next reply; switching it off opens no one-shot window, so
            // replies are ignored until the next send.
            set { this._broadcastEnabled = value; }
        }
        #endregion
    }
}
