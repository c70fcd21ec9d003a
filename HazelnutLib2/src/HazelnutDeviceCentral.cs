/*
 * Tracks devices reachable over USB and Ethernet and keeps monitor objects for them in a list,
 * creating, reattaching or removing monitors as the two connection media report changes. Each
 * medium's refresh, reconnect and new-device events feed three private handlers. These reconcile
 * the media's open connections with the monitor list and then raise this class's own events. A
 * table of serials already seen lets a refresh tell a device's first appearance, which may fire
 * DeviceReconnected for an existing monitor, from a repeat. Callers can also add Ethernet devices
 * by address, add dormant devices without a live connection, and remove devices; adding by address
 * and removing a monitor raise DeviceCentralRefresh.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace HazelnutLib2
{
    public class HazelnutDeviceCentral
    {
        private HazelnutConnectionMediumUSB _medUSB;
        private HazelnutConnectionMediumEthernet _medEth;

        /// <summary>
        /// Read by init, so it only takes effect when set before init runs; only the two-argument
        /// constructor does that.
        /// </summary>
        private bool _noUsb = false;

        /// <summary>
        /// Serials already seen by a refresh, each mapped to itself. removeDevice takes a serial
        /// out so the device counts as new again.
        /// </summary>
        private Hashtable _devices;
        /// <summary>
        /// Every monitor this class adds is a HazelnutDeviceMonitor_LANVORIA, and several loops
        /// cast each element to that type. Several monitors may share a serial, since
        /// addDormantDevice does not check for one.
        /// </summary>
        private ArrayList _deviceMonitors;

        public event EventHandler DeviceCentralRefresh;

        public event HazelnutConnectionEstablishedEventHandler NewDeviceConnected;
        public event HazelnutConnectionEstablishedEventHandler DeviceReconnected;

        /// <summary>
        /// Refreshes at once. No handler can be attached yet, so the events raised by this first
        /// refresh reach no subscriber.
        /// </summary>
        public HazelnutDeviceCentral()
        {
            init();
            ConnectionMedium_DeviceListRefresh(this, new EventArgs());
        }

        public HazelnutDeviceCentral(bool initialRefresh)
        {
            init();
            if (initialRefresh)
            {
                ConnectionMedium_DeviceListRefresh(this, new EventArgs());

            }
            // Assigned after init has already read the field, so this constructor always builds
            // the USB medium.
            _noUsb = false;
        }

        public HazelnutDeviceCentral(bool initialRefresh, bool noUsb)
        {
            _noUsb = noUsb;
            init();
            if (initialRefresh)
            {
                ConnectionMedium_DeviceListRefresh(this, new EventArgs());

            }
        }

        /// <summary>
        /// Creates the collections and media and routes the events of both media to the same three
        /// handlers. The USB medium stays null when _noUsb is set.
        /// </summary>
        private void init()
        {
            _devices = new Hashtable();
            _deviceMonitors = new ArrayList();

            if (!_noUsb)
            {
                _medUSB = new HazelnutConnectionMediumUSB();
                _medUSB.DeviceListRefresh += new EventHandler(ConnectionMedium_DeviceListRefresh);
                _medUSB.DeviceReconnected += new HazelnutConnectionEstablishedEventHandler(ConnectionMedium_DeviceReconnected);
                _medUSB.NewDeviceConnected += new HazelnutConnectionEstablishedEventHandler(ConnectionMedium_NewDeviceConnected);
            }

            _medEth = new HazelnutConnectionMediumEthernet();
            _medEth.DeviceListRefresh += new EventHandler(ConnectionMedium_DeviceListRefresh);
            _medEth.DeviceReconnected += new HazelnutConnectionEstablishedEventHandler(ConnectionMedium_DeviceReconnected);
            _medEth.NewDeviceConnected += new HazelnutConnectionEstablishedEventHandler(ConnectionMedium_NewDeviceConnected);
        }

        public void CloseBroadcastListener()
        {
            if (_medEth != null)
            {
                _medEth.closeBroadcastListener();
            }
        }

        public void CloseUsbListener()
        {
            if (_medUSB != null)
            {
                _medUSB.closeUsbMonitor();
            }
        }

        public void Refresh()
        {
            ConnectionMedium_DeviceListRefresh(this, new EventArgs());
        }

        /// <summary>
        /// Returns one monitor per serial. With listOnlyOpenMonitors, a monitor is taken only if
        /// its connection reports isValid. A later monitor with the same serial replaces the kept
        /// one if the kept connection is not open and the new one is. Example: A and B share a
        /// serial, A closed and B open; with false, A is kept first and then replaced by B, so the
        /// result holds B only. The result follows Hashtable key order, not list order.
        /// </summary>
        public ArrayList getActiveDeviceMonitors(bool listOnlyOpenMonitors)
        {
            ArrayList temp = new ArrayList();
            Hashtable unique = new Hashtable();

            foreach (HazelnutDeviceMonitor hdm in _deviceMonitors)
            {
                if (!unique.ContainsKey(hdm.Serial))
                {
                    if (listOnlyOpenMonitors)
                    {
                        if (hdm.Connection.isValid)
                        {
                            // check if it's open before adding it
                            unique.Add(hdm.Serial, hdm);
                        }
                    }
                    else
                    {
                        unique.Add(hdm.Serial, hdm);
                    }
                }
                else if (!((HazelnutDeviceMonitor)unique[hdm.Serial]).Connection.isOpen && hdm.Connection.isOpen)
                {
                    unique.Remove(hdm.Serial);
                    unique.Add(hdm.Serial, hdm);
                }
            }

            foreach (string s in unique.Keys)
            {
                temp.Add(unique[s]);
            }

            return temp;
        }

        /// <summary>
        /// Returns the ToString text of every monitor in list order, duplicates included.
        /// </summary>
        public ArrayList getActiveDeviceMonitorList()
        {
            ArrayList temp = new ArrayList();

            for (int ix = 0; ix < _deviceMonitors.Count; ix++)
            {
                temp.Add(((HazelnutDeviceMonitor)_deviceMonitors[ix]).ToString());
            }

            return temp;
        }

        /// <summary>
        /// Reconciles the open connections of both media with the monitor list, USB first and then
        /// Ethernet, and raises DeviceCentralRefresh once at the end.
        /// </summary>
        private void ConnectionMedium_DeviceListRefresh(object sender, EventArgs e)
        {
            Hashtable temp;
            HazelnutConnection c;

            // Iterates over a copy of the medium's table, so a change to the medium's own table
            // during the loop cannot break the enumeration. With no USB medium the table is empty,
            // so the loop body that calls _medUSB never runs.
            temp = (_medUSB != null) ? (Hashtable)_medUSB.OpenConnections.Clone() : new Hashtable();
            foreach(string key in temp.Keys)
            {
                c = _medUSB.GetConnection(key);
                if (c != null)
                {
                    // First time this serial is seen: every monitor with the same serial gets the
                    // new connection. If there is none, a monitor is created; otherwise
                    // DeviceReconnected fires tagged "USB".
                    if (!_devices.ContainsKey(c.Serial))
                    {
                        _devices.Add(c.Serial, c.Serial);

                        bool added = false;
                        foreach (HazelnutDeviceMonitor dm in _deviceMonitors)
                        {
                            if (dm.Serial == c.Serial)
                            {
                                dm.Connection = c;
                                added = true;
                            }
                        }

                        if (!added)
                        {
                            HazelnutDeviceMonitor_LANVORIA hme = new HazelnutDeviceMonitor_LANVORIA(c.DeviceCode, c.EquipmentCode, c.OptionBits);
                            hme.Connection = c;
                            _deviceMonitors.Add(hme);
                        }
                        else
                        {
                            OnDeviceReconnected(new HazelnutConnectionEstablishedEventArgs(c.Serial, c.Nickname, "USB", c));
                        }
                    }
                    else
                    {
                        // Serial already seen: a monitor already holding this very connection
                        // counts as found, and one holding another connection with the same serial
                        // is switched to this one. Monitors without a connection are skipped, so
                        // if none matches, a new monitor is created.
                        bool found = false;
                        foreach (HazelnutDeviceMonitor dm in _deviceMonitors)
                        {
                            if (dm.Connection != null)
                            {
                                if (dm.Connection == c)
                                {
                                    found = true;
                                }
                                else if (dm.Connection.Serial == c.Serial)
                                {
                                    dm.Connection = c;
                                    found = true;
                                }
                            }
                        }

                        if (!found)
                        {
                            // create a new device monitor
                            HazelnutDeviceMonitor_LANVORIA hme = new HazelnutDeviceMonitor_LANVORIA(c.DeviceCode, c.EquipmentCode, c.OptionBits);
                            hme.Connection = c;
                            _deviceMonitors.Add(hme);
                        }
                    }
                }
            }

            temp = (_medUSB != null) ? (Hashtable)_medUSB.InactiveConnections.Clone() : new Hashtable();

            // The Ethernet medium always exists after init, so there is no null check. The same
            // steps as for USB follow, with the reconnect tag "ETH".
            temp = (Hashtable)_medEth.OpenConnections.Clone();
            foreach (string key in temp.Keys)
            {
                c = _medEth.GetConnection(key);
                if (c != null)
                {
                    if (!_devices.ContainsKey(c.Serial))
                    {
                        _devices.Add(c.Serial, c.Serial);

                        bool added = false;
                        foreach (HazelnutDeviceMonitor dm in _deviceMonitors)
                        {
                            if (dm.Serial == c.Serial)
                            {
                                dm.Connection = c;
                                added = true;
                            }
                        }

                        if (!added)
                        {
                            HazelnutDeviceMonitor_LANVORIA hme = new HazelnutDeviceMonitor_LANVORIA(c.DeviceCode, c.EquipmentCode, c.OptionBits);
                            hme.Connection = c;
                            _deviceMonitors.Add(hme);
                        }
                        else
                        {
                            // fire a device reconnected event
                            OnDeviceReconnected(new HazelnutConnectionEstablishedEventArgs(c.Serial, c.Nickname, "ETH", c));
                        }
                    }
                    else
                    {
                        bool found = false;
                        foreach (HazelnutDeviceMonitor dm in _deviceMonitors)
                        {
                            if (dm.Connection != null)
                            {
                                if (dm.Connection == c)
                                {
                                    found = true;
                                }
                                else if (dm.Connection.Serial == c.Serial)
                                {
                                    dm.Connection = c;
                                    found = true;
                                }
                            }
                        }

                        if (!found)
                        {
                            // create a new device monitor
                            HazelnutDeviceMonitor_LANVORIA hme = new HazelnutDeviceMonitor_LANVORIA(c.DeviceCode, c.EquipmentCode, c.OptionBits);
                            hme.Connection = c;
                            _deviceMonitors.Add(hme);
                        }
                    }
                }
            }

            OnDeviceCentralRefresh(new EventArgs());
        }

        /// <summary>
        /// Passes the medium's new-device event on unchanged, without touching the monitor list.
        /// </summary>
        private void ConnectionMedium_NewDeviceConnected(object sender, HazelnutConnectionEstablishedEventArgs e)
        {
            OnNewDeviceConnected(e);
            return;
        }

        private void ConnectionMedium_DeviceReconnected(object sender, HazelnutConnectionEstablishedEventArgs e)
        {
            // Works on a copy of the list, since the refresh may add monitors to it.
            foreach (HazelnutDeviceMonitor_LANVORIA dmg in (ArrayList)_deviceMonitors.Clone())
            {
                // A matching monitor with no connection gets this one and triggers a full refresh,
                // which raises DeviceCentralRefresh itself. One with a closed connection is
                // switched over without a refresh, and one with an open connection keeps it.
                if (dmg.Serial == e.Serial)
                {
                    if (dmg.Connection == null)
                    {
                        dmg.Connection = e.Connection;
                        ConnectionMedium_DeviceListRefresh(sender, new EventArgs());
                    }
                    else if (!dmg.Connection.isOpen)
                    {
                        dmg.Connection = e.Connection;
                    }
                }
            }

            // Raised even when no monitor matched, tagged "???" since this handler does not tell
            // the two media apart.
            OnDeviceReconnected(new HazelnutConnectionEstablishedEventArgs(e.Serial, e.Nickname, "???", e.Connection));

            OnDeviceCentralRefresh(new EventArgs());
        }

        /// <summary>
        /// Returns a two-element array: the medium's response string, and the monitor, which is
        /// null when the response is not "SUCCESS". On success every monitor with the connection's
        /// serial is switched to it and DeviceCentralRefresh fires once per match. With no match, a
        /// new monitor is added and the event fires once. If several monitors match, the last one
        /// is returned.
        /// </summary>
        public object[] addEthernetDevice(string url, int port)
        {
            string response = _medEth.addDevice(url, port);
            if (response == "SUCCESS")
            {
                HazelnutConnection con = _medEth.GetConnection(url, port);

                bool found = false;
                HazelnutDeviceMonitor_LANVORIA hmg_dm = null;
                foreach (HazelnutDeviceMonitor_LANVORIA dmg in _deviceMonitors)
                {
                    if (dmg.Serial == con.Serial)
                    {
                        dmg.Connection = con;
                        found = true;

                        // The refresh event fires before the caller gets the result; in the
                        // new-device branch the monitor is in the list by then.
                        OnDeviceCentralRefresh(new HazelnutDeviceCentralEventArgs(con.Serial));
                        hmg_dm = dmg;
                    }
                }

                if (!found)
                {
                    hmg_dm = new HazelnutDeviceMonitor_LANVORIA(con.DeviceCode, con.EquipmentCode, con.OptionBits, false);
                    hmg_dm.Connection = con;
                    _deviceMonitors.Add(hmg_dm);

                    OnDeviceCentralRefresh(new HazelnutDeviceCentralEventArgs(con.Serial));
                }

                return new object[] { "SUCCESS", hmg_dm };
            }
            else
            {
                return new object[] { response, null };
            }
        }

        /// <summary>
        /// Same steps as the other overload, except that the caller supplies the connection, which
        /// the medium registers; its serial is used directly instead of a lookup by address and
        /// port.
        /// </summary>
        public object[] addEthernetDevice(string url, int port, HazelnutConnectionEthernet con)
        {
            string response = _medEth.addDevice(url, port, con);
            if (response == "SUCCESS")
            {
                bool found = false;
                HazelnutDeviceMonitor_LANVORIA hmg_dm = null;
                foreach (HazelnutDeviceMonitor_LANVORIA dmg in _deviceMonitors)
                {
                    if (dmg.Serial == con.Serial)
                    {
                        dmg.Connection = con;
                        found = true;

                        OnDeviceCentralRefresh(new HazelnutDeviceCentralEventArgs(con.Serial));
                        hmg_dm = dmg;
                    }
                }

                if (!found)
                {
                    hmg_dm = new HazelnutDeviceMonitor_LANVORIA(con.DeviceCode, con.EquipmentCode, con.OptionBits, false);
                    hmg_dm.Connection = con;
                    _deviceMonitors.Add(hmg_dm);

                    OnDeviceCentralRefresh(new HazelnutDeviceCentralEventArgs(con.Serial));
                }

                return new object[] { "SUCCESS", hmg_dm };
            }
            else
            {
                return new object[] { response, null };
            }
        }

        /// <summary>
        /// Only asks the Ethernet medium to drop the connection. True requires that a connection
        /// exists for the serial and that the medium answers "SUCCESS". The monitor list and the
        /// serial table stay unchanged, and no event is raised.
        /// </summary>
        public bool removeEthernetDevice(string serial)
        {
            if (_medEth.GetConnection(serial) != null) 
            {
                string res = _medEth.removeDevice(serial);
                if (res == "SUCCESS")
                {
                    return true;
                }
                else
                {
                    return false; // couldn't remove
                }
            }
            else 
            {
                return false; // connection doesn't exist?
            }
        }   
     
        /// <summary>
        /// Removes only the first monitor with the serial, touching neither the media nor the
        /// serial table. Raises DeviceCentralRefresh even when nothing was removed.
        /// </summary>
        public void removeVirtualDevice(string serial)
        {
            for (int i = 0; i < _deviceMonitors.Count; i++)
            {
                if (((HazelnutDeviceMonitor_LANVORIA)_deviceMonitors[i]).Serial == serial)
                {
                    _deviceMonitors.RemoveAt(i);
                    break;
                }
            }
            OnDeviceCentralRefresh(new EventArgs());
        }

        /// <summary>
        /// Returns the first monitor with the serial in list order, or null.
        /// </summary>
        public HazelnutDeviceMonitor getDeviceMonitor(string serial)
        {
            for (int i = 0; i < _deviceMonitors.Count; i++)
            {
                HazelnutDeviceMonitor tempHdm = (HazelnutDeviceMonitor)_deviceMonitors[i];
                if (tempHdm.Serial == serial)
                {
                    return tempHdm;
                }
            }
            return null;
        }

        // EVENTS:

        protected virtual void OnNewDeviceConnected(HazelnutConnectionEstablishedEventArgs e)
        {
            // Each raiser invokes its event only when a handler is attached, with this object as
            // sender.
            if (NewDeviceConnected != null)
            {
                NewDeviceConnected(this, e);
            }
        }

        protected virtual void OnDeviceReconnected(HazelnutConnectionEstablishedEventArgs e)
        {
            if (DeviceReconnected != null)
            {
                DeviceReconnected(this, e);
            }
        }

        protected virtual void OnDeviceCentralRefresh(EventArgs e)
        {
            if (DeviceCentralRefresh != null)
            {
                DeviceCentralRefresh(this, e);
            }
        }


        /// <summary>
        /// Appends the monitor without checking for an existing one with the same serial, and
        /// raises no refresh event.
        /// </summary>
        public HazelnutDeviceMonitor_LANVORIA addDormantDevice(string serial, int deviceCode, int equipmentCode, HazelnutEquipmentOptionBits optionBits, int connectionType, object[] connectionArgs, int firmware, bool initOptBits)
        {
            HazelnutDeviceMonitor_LANVORIA temp = addDormantDeviceInternal(serial, deviceCode, equipmentCode, optionBits, connectionType, connectionArgs, firmware, initOptBits);
            _deviceMonitors.Add(temp);
            return temp;
        }

        /// <summary>
        /// Passes connection type -1 and no arguments, so the dormant connection is never
        /// registered with the Ethernet medium.
        /// </summary>
        public HazelnutDeviceMonitor_LANVORIA addDormantDevice(string serial, int deviceCode, int equipmentCode, HazelnutEquipmentOptionBits optionBits, int firmware, bool initOptBits)
        {
            HazelnutDeviceMonitor_LANVORIA temp = addDormantDeviceInternal(serial, deviceCode, equipmentCode, optionBits, -1, null, firmware, initOptBits);
            _deviceMonitors.Add(temp);
            return temp;
        }

        /// <summary>
        /// Builds a monitor holding a dormant connection but does not add it to the list; the
        /// callers do that. A firmware of -1 leaves the firmware version unset. Only connection
        /// type 10 also registers the dormant connection with the Ethernet medium.
        /// </summary>
        private HazelnutDeviceMonitor_LANVORIA addDormantDeviceInternal(string serial, int deviceCode, int equipmentCode, HazelnutEquipmentOptionBits optionBits, int connectionType, object[] connectionArgs, int firmware, bool initOptBits)
        {
            HazelnutDeviceMonitor_LANVORIA hmg_dm = new HazelnutDeviceMonitor_LANVORIA(deviceCode, equipmentCode, optionBits);
            hmg_dm.Connection = new HazelnutConnectionDormant(serial, deviceCode, equipmentCode, optionBits, initOptBits);
            if (firmware != -1)
            {
                hmg_dm.Connection.setFirmwareVersion(firmware);
            }
            hmg_dm.Connection.ConnectionArgs = connectionArgs;
            if (connectionType == 10)
            {
                _medEth.addDormantDevice((HazelnutConnectionDormant)hmg_dm.Connection);
            }
            return hmg_dm;
        }

        /// <summary>
        /// Removes the first monitor with the serial and drops the serial from the seen table. A
        /// later refresh that finds the serial again then creates a fresh monitor, if no other
        /// monitor shares it, without a DeviceReconnected event. The connection is released from
        /// its medium, the monitor disposed, and DeviceCentralRefresh raised. An unknown serial
        /// changes nothing and raises nothing.
        /// </summary>
        public void removeDevice(string serial)
        {
            HazelnutDeviceMonitor_LANVORIA rem = null;
            foreach (HazelnutDeviceMonitor_LANVORIA hmg_dm in _deviceMonitors)
            {
                if (hmg_dm.Serial == serial)
                {
                    rem = hmg_dm;
                    break;
                }
            }
            if (rem != null)
            {
                _deviceMonitors.Remove(rem);

                // remove serial from devices list (mantain consistency)
                if (serial != null && _devices.Contains(serial))
                {
                    _devices.Remove(serial);
                }

                // The exact type is compared, so subclasses of these connection types are not
                // removed from their medium. A dormant connection may stand on the Ethernet
                // medium's inactive list, so it is removed there too.
                if (rem.Connection.GetType() == typeof(HazelnutConnectionEthernet) || rem.Connection is HazelnutConnectionDormant)
                {
                    _medEth.removeDevice(serial);
                }
                else if (rem.Connection.GetType() == typeof(HazelnutConnectionUSB))
                {
                    _medUSB.removeUsbDevice(((HazelnutConnectionUSB)rem.Connection).getUsbSerial());
                }

                rem.Dispose();
                rem = null;

                OnDeviceCentralRefresh(new EventArgs());
            }
        }

        /// <summary>
        /// Scans the whole list even after a match; true if any monitor has the serial.
        /// </summary>
        public bool containsDevice(string serial)
        {
            bool found = false;
            foreach (HazelnutDeviceMonitor hmg_dm in _deviceMonitors)
            {
                if (hmg_dm.Serial == serial)
                {
                    found = true;
                }
            }

            return found;
        }

        /// <summary>
        /// Passes the settings to the Ethernet medium, which init always creates.
        /// </summary>
        public void changeBroadcastListenerPort(int newPort, bool enabled)
        {
            if (_medEth != null)
            {
                _medEth.BroadcastPort = newPort;
                _medEth.BroadcastEnabled = enabled;
            }
        }

        public void sendEthernetBroadcast(int port)
        {
            if (_medEth != null)
            {
                _medEth.sendBroadcast(port);
            }
        }
    }


    //EVENT CLASSES
    public class HazelnutDeviceCentralEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the addEthernetDevice overloads, which send these args through
        /// DeviceCentralRefresh, a plain EventHandler. A subscriber must test or cast e to read the
        /// serial, since other raisers pass plain EventArgs.
        /// </summary>
        public string Serial;

        public HazelnutDeviceCentralEventArgs()
        {
        }

        public HazelnutDeviceCentralEventArgs(string serial)
        {
            this.Serial = serial;
        }
    }
}
