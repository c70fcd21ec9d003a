/*
 * Holds the state of one task that reads an SD card's data in blocks, with block positions,
 * counters and timing marks. Building the task stores its id and monitor and, when the monitor has
 * a data logger, begins a bulk insert on it.
 */
using System;
using System.Data.SqlClient;
using pririVan;
using System.Windows.Forms;

namespace HazelnutLib2
{
	public partial class HazelnutDeviceMonitor_LANVORIA:HazelnutDeviceMonitor
	{
		private partial class GetSdCardCompleteTask:HazelnutDeviceMonitor_LANVORIA.HazelnutTaskBase
		{
			private DataLoggerInfo dli;
			private string key;
			private byte[] data = new byte[2];
			private byte[] retVal = new byte[4];
			private byte[] convNbr;
			private int blockCounter;
			private DateTime hundredStart;
			private DateTime thousandStart;
			private int startBlock = -1;
			private int endBlock = -1;
			private int lastBlock = -1;
			private int blocksTotal = -1;
			private int blocksDone = -1;
			protected DigitalIntegratorCounters _dic = new DigitalIntegratorCounters();

			/// <summary>
			/// Chains to the two-argument constructor with a fixed id and a new monitor, so init
			/// still runs.
			/// </summary>
			public GetSdCardCompleteTask()
				: this("UNKOWN", new HazelnutDeviceMonitor())
			{
			}

			public GetSdCardCompleteTask(string id, HazelnutDeviceMonitor hdm)
			{
				this.init(id, hdm);
			}

			private void init(string id, HazelnutDeviceMonitor hdm)
			{
				this.key = id;
				this._monitor = hdm;
				// With no data logger, init stops after storing the id and monitor, so no bulk
				// insert is begun.
				if (this._monitor.DataLogger == null)
				{
					return;
				}
				this._monitor.DataLogger.beginBulkInsert();
			}
		}
	}
}
