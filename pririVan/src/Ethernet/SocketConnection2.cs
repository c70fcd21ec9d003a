using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using pririVan.Exceptionclasses;

namespace pririVan.Ethernet
{
    /// <summary>
    /// TCP connection to a device: sends a telegram and collects the reply.
    /// </summary>
    public class SocketConnection2 : IDisposable
    {
        #region Member variables

        private Socket _socket;
        private int _connectError = 0;          // socket error code of the last failed Connect (10061: refused)
        private int _connectTimeout = 3000;     // ms
        private int _replyTimeout = 2000;       // ms until the first byte of a reply
        private int _replyGap = 50;             // ms of silence that ends a reply
        private bool _disposed = false;

        #endregion

        #region Properties

        public int ConnectError
        {
            get { return _connectError; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Connects to url (address or host name) and port; an open connection is closed first.
        /// </summary>
        /// <returns>true when connected</returns>
        public bool Connect(string url, int port)
        {
            Disconnect();
            _connectError = 0;
            try
            {
                IPAddress address;
                if (!IPAddress.TryParse(url, out address))
                {
                    address = Dns.GetHostAddresses(url)[0];
                }
                Socket socket = new Socket(address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                socket.NoDelay = true;
                IAsyncResult ar = socket.BeginConnect(new IPEndPoint(address, port), null, null);
                if (!ar.AsyncWaitHandle.WaitOne(_connectTimeout))
                {
                    socket.Close();
                    _connectError = (int)SocketError.TimedOut;
                    return false;
                }
                try
                {
                    socket.EndConnect(ar);
                }
                catch (SocketException)
                {
                    socket.Close();
                    throw;
                }
                _socket = socket;
                return true;
            }
            catch (SocketException ex)
            {
                _connectError = ex.ErrorCode;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends data and returns the bytes that come back, or an empty array when nothing comes
        /// back in time or the connection is down.
        /// </summary>
        /// <exception cref="EthernetBufferRemnantsDetectedException">Bytes of an earlier reply were still waiting</exception>
        public byte[] SendReceive(byte[] data)
        {
            if (_socket == null)
            {
                return new byte[0];
            }
            try
            {
                if (_socket.Available > 0)
                {
                    byte[] remnants = new byte[_socket.Available];
                    _socket.Receive(remnants);
                    throw new EthernetBufferRemnantsDetectedException("Ethernet buffer held " + remnants.Length + " bytes of an earlier transaction", _socket);
                }
                _socket.Send(data);

                List<byte> reply = new List<byte>();
                int wait = _replyTimeout;
                byte[] buffer = new byte[4096];
                while (_socket.Poll(wait * 1000, SelectMode.SelectRead))
                {
                    int count = _socket.Receive(buffer);
                    if (count == 0)
                    {
                        break; // closed by the device
                    }
                    for (int i = 0; i < count; i++)
                    {
                        reply.Add(buffer[i]);
                    }
                    wait = _replyGap;
                }
                return reply.ToArray();
            }
            catch (SocketException)
            {
                return new byte[0];
            }
            catch (ObjectDisposedException)
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// Sends data without waiting for a reply.
        /// </summary>
        /// <returns>true when sent</returns>
        public bool Send(byte[] data)
        {
            if (_socket == null)
            {
                return false;
            }
            try
            {
                _socket.Send(data);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        public void Disconnect()
        {
            Socket socket = _socket;
            _socket = null;
            if (socket != null)
            {
                try
                {
                    socket.Shutdown(SocketShutdown.Both);
                }
                catch (Exception)
                {
                }
                socket.Close();
            }
        }

        /// <summary>
        /// true while the connection is up and not closed by the device.
        /// </summary>
        public bool verifyConnection()
        {
            Socket socket = _socket;
            if (socket == null || !socket.Connected)
            {
                return false;
            }
            try
            {
                return !(socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Destructor

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    Disconnect();
                }
                _disposed = true;
            }
        }

        #endregion
    }
}
