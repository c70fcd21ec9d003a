using System;
using pririVan.Connection;

namespace pririVan.Ethernet
{
    /// <summary>
    /// One-shot socket jobs.
    /// </summary>
    public static class SocketUtils
    {
        private const byte DEVICE_RESET = 10;   // system service command, data {3, 0}: reset

        /// <summary>
        /// Connects to a device, wakes it up, sends the reset command without waiting for an answer
        /// and disconnects. Throws when the device can't be reached.
        /// </summary>
        public static void BlindfireReset(string url, int port)
        {
            using (SocketConnection2 sc = new SocketConnection2())
            {
                if (!sc.Connect(url, port))
                {
                    throw new Exception("No connection to " + url + ":" + port + " (socket error " + sc.ConnectError + ")");
                }
                sc.SendReceive(new byte[] { 0xCA, 0xCA, 0xCA, 0xCA, 0xCA, 0xCA, 0xCA, 0xCA });
                sc.Send(HazelnutConnectionUtils.CommandStringBuilder(DEVICE_RESET, new byte[] { 3, 0 }, false, false));
                sc.Disconnect();
            }
        }
    }
}
