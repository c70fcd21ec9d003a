using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace pririVan.Ethernet
{
    /// <summary>
    /// Sends discovery and kick-out messages to devices over UDP.
    /// </summary>
    public static class SocketBroadcastSender
    {
        /// <summary>
        /// Sends message to ip and port. When a SocketBroadcastListener listens on that port, the
        /// message goes out from it, so that the devices' answers reach it.
        /// </summary>
        public static void Send(IPAddress ip, int port, string message)
        {
            byte[] datagram = Encoding.ASCII.GetBytes(message);
            SocketBroadcastListener listener = SocketBroadcastListener.forPort(port);
            if (listener != null)
            {
                listener.sendQuery(ip, port, datagram);
                return;
            }
            using (UdpClient client = new UdpClient())
            {
                client.EnableBroadcast = true;
                client.Send(datagram, datagram.Length, new IPEndPoint(ip, port));
            }
        }

        /// <summary>
        /// Asks the device at url to drop its current TCP connection: "KICKOUT" followed by url.
        /// </summary>
        public static void KickOut(IPAddress ip, int port, string url)
        {
            Send(ip, port, "KICKOUT" + url);
        }
    }
}
