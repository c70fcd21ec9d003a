/*
 * Builds a task that holds an identifier, a monitor and a requested from/to date range. Both
 * constructors go through init, which stores these, sets fixed outer date bounds, and starts a
 * bulk insert on the monitor's data logger when one exists.
 */
using System;
using System.ServiceProcess;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Net.Sockets;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA: HazelnutDeviceMonitor
    {
        #region private HazelnutTask sub-types
        private partial class GetSdCardEventDataRangeTask : HazelnutTaskBase
        {
            private DataLoggerInfo eli;
            private string key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            private DateTime firstDate;
            private DateTime fromDate;
            private DateTime lastDate;
            private DateTime toDate;
            private int startBlock = -1;
            private int endBlock = -1;
            private int lastBlock = -1;

            public GetSdCardEventDataRangeTask()
            {
                // Falls back to the id "UNKOWN" and a new monitor. Both range ends come from
                // DateTime.Now, so the requested range is empty or only a few ticks long.
                init("UNKOWN", new HazelnutDeviceMonitor(), DateTime.Now, DateTime.Now);
            }

            public GetSdCardEventDataRangeTask(String id, HazelnutDeviceMonitor hdm, DateTime from, DateTime to)
            {
                init(id, hdm, from, to);
            }

            private void init(String id, HazelnutDeviceMonitor hdm, DateTime from, DateTime to)
            {
                this.key = id;
                this._monitor = hdm;
                this.fromDate = from;
                this.toDate = to;
                // These outer bounds are fixed and do not depend on from and to.
                this.firstDate = new DateTime(2000, 1, 1);
                this.lastDate = new DateTime(2095, 12, 30);

                // Building the task is what starts the bulk insert. With a null DataLogger the
                // call is skipped and the task is still set up.
                if (_monitor.DataLogger != null) {
                    _monitor.DataLogger.beginBulkInsert();
                }
            }
        }
        #endregion
    }
}
