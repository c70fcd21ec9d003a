using System;

namespace HazelnutLib2
{
    /// <summary>
    /// This class stores the arguments for a data update event.
    /// </summary>
    public class HazelnutDeviceMonitorDataUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// The ID of the changed data.
        /// </summary>
        public String ID;

        /// <summary>
        /// The updated data.
        /// </summary>
        public object Data;

        /// <summary>
        /// Passed as true by a full process data poll and false by single watchlist value updates.
        /// </summary>
        public bool ForceRefresh;

        /// <summary>
        /// Creates a new HazelnutDeviceMonitorDataUpdatedEventArgs instance.
        /// </summary>
        public HazelnutDeviceMonitorDataUpdatedEventArgs()
        {

        }

        /// <summary>
        /// Creates a new HazelnutDeviceMonitorDataUpdatedEventArgs instance.
        /// </summary>
        /// <param name="id">The ID of the changed data field.</param>
        /// <param name="data">The updated data.</param>
        /// <param name="forceRefreshEvent"></param>
        public HazelnutDeviceMonitorDataUpdatedEventArgs(String id, object data, bool forceRefreshEvent)
        {
            // Data is kept as a plain object, so receivers must cast it based on ID. It is a
            // HazelnutProcessDataCollection for a full poll and a HazelnutParameterData for a
            // counter update.
            ID = id;
            Data = data;
            ForceRefresh = forceRefreshEvent;
        }



    }
}
