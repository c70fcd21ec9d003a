using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace pririVan.Ethernet
{
    /// <summary>
    /// Listens for devices announcing themselves over UDP. A device answers a "DISCOVER" with
    /// "ANNOUNCE:&lt;TCP port&gt;" to the address it came from, and may send the same text to the
    /// broadcast port on its own. The listener hears the broadcast port and, through a second socket
    /// that SocketBroadcastSender sends from, the answers to its own DISCOVER.
    /// </summary>
    public class SocketBroadcastListener
    {
        #region Eventhandling

        public event BroadcastReceivedEventHandler BroadcastReceived;

        #endregion

        #region Member variables

        public const string ANNOUNCE = "ANNOUNCE:";

        private static List<SocketBroadcastListener> _listeners = new List<SocketBroadcastListener>();

        private int _port;
        private UdpClient _broadcastSocket;     // bound to the broadcast port
        private UdpClient _querySocket;         // DISCOVER and KICKOUT go out from here, answers come back here

        #endregion

        #region Constructor

        public SocketBroadcastListener(int port)
        {
            ReInit(port);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Listens on another port (or again on the same one).
        /// </summary>
        public void ReInit(int port)
        {
            Close();
            _port = port;

            _broadcastSocket = new UdpClient();
            _broadcastSocket.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            try
            {
                _broadcastSocket.Client.Bind(new IPEndPoint(IPAddress.Any, port));
                startReceiving(_broadcastSocket);
            }
            catch (SocketException)
            {
                // the port is taken: answers to our own DISCOVER still arrive on the query socket
                _broadcastSocket.Close();
                _broadcastSocket = null;
            }

            _querySocket = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
            _querySocket.EnableBroadcast = true;
            startReceiving(_querySocket);

            lock (_listeners)
            {
                _listeners.Add(this);
            }
        }

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Close()
        {
            lock (_listeners)
            {
                _listeners.Remove(this);
            }
            if (_broadcastSocket != null)
            {
                _broadcastSocket.Close();
                _broadcastSocket = null;
            }
            if (_querySocket != null)
            {
                _querySocket.Close();
                _querySocket = null;
            }
        }

        /// <summary>
        /// The listener on the given port, or null.
        /// </summary>
        internal static SocketBroadcastListener forPort(int port)
        {
            lock (_listeners)
            {
                foreach (SocketBroadcastListener listener in _listeners)
                {
                    if (listener._port == port)
                    {
                        return listener;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Sends from the query socket, so that answers reach this listener.
        /// </summary>
        internal void sendQuery(IPAddress ip, int port, byte[] message)
        {
            _querySocket.Send(message, message.Length, new IPEndPoint(ip, port));
        }

        private void startReceiving(UdpClient socket)
        {
            Thread t = new Thread(() => receiveLoop(socket));
            t.IsBackground = true;
            t.Name = "SocketBroadcastListener " + _port;
            t.Start();
        }

        private void receiveLoop(UdpClient socket)
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] datagram;
                try
                {
                    datagram = socket.Receive(ref from);
                }
                catch (Exception)
                {
                    // closed
                    return;
                }

                string text = Encoding.ASCII.GetString(datagram).Trim();
                int devicePort;
                if (text.StartsWith(ANNOUNCE) && Int32.TryParse(text.Substring(ANNOUNCE.Length), out devicePort))
                {
                    OnBroadcastReceived(new BroadcastReceivedEventArgs(from.Address.ToString(), devicePort));
                }
            }
        }

        protected virtual void OnBroadcastReceived(BroadcastReceivedEventArgs e)
        {
            BroadcastReceivedEventHandler handler = BroadcastReceived;
            if (handler != null)
            {
                try
                {
                    handler(this, e);
                }
                catch (Exception)
                {
                    // keeps the listener alive
                }
            }
        }

        #endregion
    }
}
