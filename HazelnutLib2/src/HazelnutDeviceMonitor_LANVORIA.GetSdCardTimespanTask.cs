/*
 * Holds state for a task nested in the monitor: both constructors route through init, which stores
 * the id as key, sets _monitor, and sets a default date range from 2000-01-01 to 2095-12-30.
 */
using System;
namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA: HazelnutDeviceMonitor
    {
        private partial class GetSdCardTimespanTask : HazelnutTaskBase
        {


            DataLoggerInfo dli;
            string key;
            byte[] convNbr;
            DateTime fromDate;
            DateTime toDate;

            public GetSdCardTimespanTask()
            {
                // Without arguments the task gets the id "UNKOWN" and a new HazelnutDeviceMonitor
                // of its own.
                init("UNKOWN", new HazelnutDeviceMonitor());

            }
            public GetSdCardTimespanTask(string id, HazelnutDeviceMonitor hdm)
            {
                init(id, hdm);

            }
            void init(string id, HazelnutDeviceMonitor hdm)
            {
                key = id;
                _monitor = hdm;
                fromDate = new DateTime(2000, 1, 1, 0, 0, 0);
                toDate = new DateTime(2095, 12, 30, 0, 0, 0);

            }
            byte[] data = new byte[2];
            byte[] retVal = new byte[4];
            int startBlock = -1;
            int endBlock = -1;


            /// <summary>
            /// These bounds differ from the fromDate and toDate that init sets.
            /// </summary>
            DateTime firstDate = new DateTime(2000, 1, 1);
            DateTime lastDate = new DateTime(2099, 12, 31);


        }
    }
}
