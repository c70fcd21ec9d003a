using System;

namespace HazelnutLib2
{
    /// <summary>
    /// This class stores the arguments for a changes flush event.
    /// </summary>
    public class HazelnutDeviceMonitorChangesFlushedEventArgs : EventArgs
    {
        /// <summary>
        /// The original event arguments of the event that triggered the changes flushed event.
        /// </summary>
        public Object Args;

        /// <summary>
        /// Creates a new HazelnutDeviceMonitorChangesFlushedEventArgs instance.
        /// </summary>
        public HazelnutDeviceMonitorChangesFlushedEventArgs()
        {

        }

        /// <summary>
        /// Creates a new HazelnutDeviceMonitorChangesFlushedEventArgs instance.
        /// </summary>
        /// <param name="args">The event arguments of the original event (e.g. DataUpdated, ConfigReceived)</param>
        public HazelnutDeviceMonitorChangesFlushedEventArgs(Object args)
        {
            // Args is kept as a plain object, so receivers must cast it to the type of the
            // original event.
            Args = args;
        }


    }
}
