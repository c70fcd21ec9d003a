using System;
using System.Linq;

namespace HazelnutLib2
{
    /// <summary>
    /// This class stores ProcessData and the related interval used to update this data.
    /// </summary>
    public class HazelnutDeviceMonitorProcessDataUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// Stores the process data that was read into a HazelnutProcessDataCollection.
        /// </summary>
        public HazelnutProcessDataCollection ProcessDataCollection;

        /// <summary>
        /// Stores the read interval in ms.
        /// </summary>
        public int Interval;

        /// <summary>
        /// Creates a new HazelnutDeviceMonitorProcessDataUpdatedEventArgs instance.
        /// </summary>
        public HazelnutDeviceMonitorProcessDataUpdatedEventArgs()
        {

        }

        /// <summary>
        /// Creates a new HazelnutDeviceMonitorProcessDataUpdatedEventArgs instance.
        /// </summary>
        /// <param name="processDataCollection">The process data gathered from the device.</param>
        /// <param name="interval">The read interval.</param>
        public HazelnutDeviceMonitorProcessDataUpdatedEventArgs(HazelnutProcessDataCollection processDataCollection, int interval)
        {
            // The collection is stored by reference, so a later poll that reuses the same
            // collection changes what this argument shows.
            ProcessDataCollection = processDataCollection;
            // Interval is in milliseconds; the LANVORIA poll always passes 1000.
            Interval = interval;
        }


    }
}
