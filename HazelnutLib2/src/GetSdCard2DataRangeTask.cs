/*
 * Holds the state of a task that covers a requested date span of SD card logger data. Both
 * constructors funnel into init, which records the id, monitor and from/to dates, sets wide fixed
 * outer dates, and begins a bulk insert on the monitor's data logger when one exists.
 */
using System;
using System.Net.Mail;
using System.Security.Cryptography;

using pririVan;
using HazelnutLib2;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        private partial class GetSdCard2DataRangeTask : HazelnutTaskBase
        {
            private DataLoggerInfo dli;

            private string key;

            private byte[] convNbr;
            private bool rolledOver;
            private DateTime firstDate;
            private DateTime fromDate;
            private DateTime lastDate;
            private DateTime toDate;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            /// <summary>
            /// The three block indices start at -1, meaning they are not yet known.
            /// </summary>
            private int startBlock = -1;
            private int endBlock = -1;
            private int lastBlock = -1;

            protected DigitalIntegratorCounters _dic = new DigitalIntegratorCounters();

            public GetSdCard2DataRangeTask()
            {
                // Without arguments the task gets a placeholder id, a new monitor, and the current
                // time for both ends of the span.
                init("UNKOWN", new HazelnutDeviceMonitor(), DateTime.Now, DateTime.Now);
            }

            public GetSdCard2DataRangeTask(string id, HazelnutDeviceMonitor hdm, DateTime from, DateTime to)
            {
                init(id, hdm, from, to);
            }

            private void init(string id, HazelnutDeviceMonitor hdm, DateTime from, DateTime to)
            {
                key = id;
                _monitor = hdm;
                fromDate = from;
                toDate = to;

                firstDate = new DateTime(2000, 1, 1, 0, 0, 0);
                lastDate = new DateTime(2095, 12, 30, 0, 0, 0);

                // With no data logger attached, no bulk insert is begun and init still completes.
                if (_monitor.DataLogger != null)
                {
                    _monitor.DataLogger.beginBulkInsert();
                }
            }
        }
    }
}
