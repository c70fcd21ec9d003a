/*
 * Event data naming an added device by its serial and saying whether its configuration window
 * should open.
 */
using System;

namespace DorveVio
{
    public class DeviceAddedEventArgs : EventArgs
    {
        public string Serial;
        public bool OpenConfigWindow;

        /// <summary>
        /// Leaves Serial null and OpenConfigWindow false.
        /// </summary>
        public DeviceAddedEventArgs()
        {
        }

        public DeviceAddedEventArgs(string serial)
        {
            Serial = serial;
            OpenConfigWindow = false;
        }

        public DeviceAddedEventArgs(string serial, bool openConfigWindow)
        {
            Serial = serial;
            OpenConfigWindow = openConfigWindow;
        }
    }
}
