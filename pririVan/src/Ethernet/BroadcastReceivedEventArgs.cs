using System;

namespace pririVan.Ethernet
{
    /// <summary>
    /// Handler of SocketBroadcastListener.BroadcastReceived
    /// </summary>
    public delegate void BroadcastReceivedEventHandler(object sender, BroadcastReceivedEventArgs e);

    /// <summary>
    /// A device that announced itself: its address and the TCP port it takes connections on.
    /// </summary>
    public class BroadcastReceivedEventArgs : EventArgs
    {
        private string _url;
        private int _port;

        public BroadcastReceivedEventArgs(string url, int port)
        {
            _url = url;
            _port = port;
        }

        public string Url
        {
            get { return _url; }
        }

        public int Port
        {
            get { return _port; }
        }
    }
}
