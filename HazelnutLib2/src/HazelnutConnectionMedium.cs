/*
 * Defines the shared base for a connection medium: three events that subclasses raise through the
 * protected On methods, and five synchronized tables keyed by device name or serial that a
 * subclass such as the USB medium fills and moves connections between. The lookup methods here
 * return null, so a subclass gives them meaning.
 */
using System;
using System.Collections;

namespace HazelnutLib2
{
    public class HazelnutConnectionMedium
    {
        #region Events
        public event System.EventHandler DeviceListRefresh;
        public event HazelnutConnectionEstablishedEventHandler DeviceReconnected;
        public event HazelnutConnectionEstablishedEventHandler NewDeviceConnected;
        #endregion

        /// <summary>
        /// Synchronized wrappers make each single call thread-safe, but a check followed by an Add
        /// or Remove is still two separate steps.
        /// </summary>
        protected Hashtable _openConnections = Hashtable.Synchronized(new Hashtable());
        protected Hashtable _inactiveConnections = Hashtable.Synchronized(new Hashtable());
        protected ArrayList _devicesFound = ArrayList.Synchronized(new ArrayList());
        protected Hashtable _recoveredConnections = Hashtable.Synchronized(new Hashtable());
        protected Hashtable _newConnections = Hashtable.Synchronized(new Hashtable());
        

        public HazelnutConnectionMedium()
        {
        }

        public HazelnutConnection GetConnection()
        {
            return null;
        }

        public virtual ArrayList getDeviceList()
        {
            return null;
        }

        public virtual ArrayList getDeviceList(String deviceType)
        {
            return null;
        }

        /// <summary>
        /// Raises the event only when at least one handler is attached, passing this medium as
        /// sender.
        /// </summary>
        protected virtual void OnDeviceListRefresh(System.EventArgs e)
        {
            if (DeviceListRefresh != null)
            {
                DeviceListRefresh(this, e);
            }
        }

        protected virtual void OnDeviceReconnected(HazelnutConnectionEstablishedEventArgs e)
        {
            if (DeviceReconnected != null)
            {
                DeviceReconnected(this, e);
            }
        }

        protected virtual void OnNewDeviceConnected(HazelnutConnectionEstablishedEventArgs e)
        {
            if (NewDeviceConnected != null)
            {
                NewDeviceConnected(this, e);
            }
        }

        /// <summary>
        /// The USB medium passes an instance as its timer state; its tick handler never reads it.
        /// </summary>
        protected class CallbackDummy
        {
            public string GetString()
            {
                return "";
            }
        }

    }

}
