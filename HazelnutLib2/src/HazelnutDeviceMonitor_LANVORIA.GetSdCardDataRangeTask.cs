/*
 * Sets up a task that reads a range of SD card data, bounded by two requested dates, for a device
 * monitor. Both constructors go through init, which stores the key, the monitor and the requested
 * range, and sets fixed outer date limits. If the monitor has a data logger, init also starts a
 * bulk insert on it.
 */
using System;
using System.Linq;

using System.Timers;

using pririVan;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA: HazelnutDeviceMonitor
    {
        private partial class GetSdCardDataRangeTask : HazelnutTaskBase
        {
            private DataLoggerInfo dli;
            private String key;
            private byte[] convNbr;
            private byte[] data = new byte[2];
            private byte[] retVal = new byte[4];
            private bool rolledOver;
            private DateTime firstDate;
            private DateTime fromDate;
            private DateTime lastDate;
            private DateTime toDate;
            private int startBlock = -1;
            private int endBlock = -1;
            private int lastBlock = -1;
            protected DigitalIntegratorCounters _dic = new DigitalIntegratorCounters();

            public GetSdCardDataRangeTask()
            {
                // With no arguments, the task gets the id "UNKOWN" and a new monitor, and both
                // range ends are set to now.
                init("UNKOWN", new HazelnutDeviceMonitor(), DateTime.Now, DateTime.Now);
            }

            public GetSdCardDataRangeTask(String id, HazelnutDeviceMonitor hdm, DateTime from, DateTime to)
            {
                init(id, hdm, from, to);
            }

            private void init(String id, HazelnutDeviceMonitor hdm, DateTime from, DateTime to)
            {
                key = id;
                _monitor = hdm;
                fromDate = from;
                toDate = to;
                // These fixed limits are kept apart from the requested fromDate and toDate.
                firstDate = new DateTime(2000, 1, 1, 0, 0, 0);
                lastDate = new DateTime(2095, 12, 30, 0, 0, 0);
                // When DataLogger is null, no bulk insert is begun.
                if (_monitor.DataLogger != null)
                {
                    _monitor.DataLogger.beginBulkInsert();
                }
            }
        }
    }
}
