using System;
using System.Collections;

using System.Threading;

namespace HazelnutLib2
{
	/// <summary>
	/// A specific class for LANVORIA that inherits base class. 
	/// </summary>
	public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
	{		
		public HazelnutDeviceMonitor_LANVORIA(int deviceCode, int equipmentCode, HazelnutEquipmentOptionBits optionBits)
		{
			// Normal underlying connection.
			init(deviceCode, equipmentCode, optionBits);
		}

		public HazelnutDeviceMonitor_LANVORIA(int deviceCode, int equipmentCode, HazelnutEquipmentOptionBits optionBits, bool isVirtual)
		{
			_virtual = isVirtual;
			init(deviceCode, equipmentCode, optionBits);
		}

		public override HazelnutConnection Connection 
		{
			get 
			{ 
				return _connection;
			}
			set 
			{ 
				// Starts at -1 so that when there was no previous connection, the watchlist is
				// refetched unless the new connection also reports -1.
				int oldFw = -1;
				if (_connection != null) 
				{
					// Make a note of the last firmware version that the connection was monitoring.
					oldFw = _connection.Firmware;
				}

				// Set the new connection object.
				_connection = value;

				if (_connection != null) 
				{
					// Add an event handler for connection lost notification.
					_connection.ConnectionLost += new HazelnutConnectionEventHandler(this.AnyConnection_ConnectionLost);
					
					// Override the existing serial number with the one contained in the connection.
					_serial = _connection.Serial;

					// override the old connectionID with the new one
					_connectionID = _connection.InternalID;

					// Check to see if the firmware version of the device monitor and the connection don't match.
					if (_connection.Firmware != oldFw) 
					{
						// Refetch the firmware watchlist.
						_watchlist = Utils.updateDeviceWatchlist(_watchlist, _connection.Firmware);
					}
				}
			}
		}

		private void init(int devCode, int eqpCode, HazelnutEquipmentOptionBits optBits)
		{
			_accLvl = 0;
			_lastSdDlogTime = new DateTime(1900, 1, 1);
			_lastSdElogTime = new DateTime(1900, 1, 1);

			_watchlist = Utils.initDeviceWatchlist(devCode, eqpCode, optBits, false);
			_tasklist = new Hashtable();

            _firmwareData = new byte[] { };
            _firmareUpdateStatus = "READY";

			// Create a data agent object.
			_agent = new HazelnutDataAgent(this);

			// Add a handler to deal with the a Save Request.
			_agent.SavingData += new EventHandler(TriggerSave);

			// Add a handler to deal with an Identify Request.
			_agent.IdentifyDevice += new EventHandler(TriggerIdentify);

			// Add a handler to deal with a Reset Request.
			_agent.ResetDevice += new EventHandler(this.TriggerReset);

			// Create a data logging object.
			_logger = new HazelnutDataLogger(this);

			_timerDelegate = new TimerCallback(this.TimerTick);

			CallbackDummy state = new CallbackDummy();
			// A due time of 0 runs the first tick at once on a thread pool thread, then one runs
			// every 1000 ms.
			_timer = new Timer(_timerDelegate, state, 0, 1000);
		}

		public override void Dispose()
		{
			// Close the connection before disposing it.
			if (Connection != null) 
			{
				Connection.Close();
				Connection.Dispose();
			}

			if (_logger != null)
			{
				// Release the logger's database connection before dropping the reference.
				_logger.disposeDatabaseConnection();
				_logger = null;
			}

			if (_timer != null)
			{
				_timer.Dispose();
			}
			
			// Base cleanup runs last, after this class has released its own resources.
			base.Dispose();
		}

		public override byte login(int pin)
		{
			// The OEM PIN is checked first, so if both PINs are equal, login grants level 2 rather
			// than 1.
			if (pin == _oemPin) 
			{
				_accLvl = 2;
				return _accLvl;
			}
			else if (pin == _srvPin) 
			{
				_accLvl = 1;
				return _accLvl;
			}
			// 0xff means the login failed, and the current access level is left unchanged.
			return 0xff;
		}

		public override int getModifiedWatchlistCount() 
		{
			int modCount = 0;
			
			foreach (string key in _watchlist.Keys) 
			{
				// Keys starting with "BC30_" are not counted, and every other watchlist entry is.
				if (!key.StartsWith("BC30_")) 
				{
					modCount++;
				}
			}
			return modCount;
		}

		public override bool pinCheck(int pin, int accLvl)
		{
			// Any access level other than 1 or 2 always fails the check.
			switch (accLvl) 
			{
				case 1:
					if (pin == _srvPin) 
					{
						return true;
					}
					break;
				case 2:
					if (pin == _oemPin) 
					{
						return true;
					}
					break;
			}
			return false;
		}

		public override void logout()
		{
			_accLvl = 0;
		}

		protected void AnyConnection_ConnectionLost(object sender, HazelnutConnectionEventArgs e)
		{
			// We have lost the connection.
			// We may reconnect and start work again, so reset all state data.
			this._savingEthernet = false;
			this._synchronizingClock = false;
			this._synchronizingTimeZoneSettings = false;
			this._resetRequested = false;
			this._resetting = false;
			this._identifying = false;
			// Make the next timer tick take the first-tick path again after reconnecting.
			this._firstTick = true;

			this._initialized = false;
			this._xLogInitialized = false;

			// Replace the state object instead of clearing the flag on the one the timer may be
			// holding.
			this._timerWorking = new timerWorking_State();
			this._timerWorking.value = false;
			
			// Keep the last block read by an SD card retrieval task so that retrieval can resume
			// after reconnecting. If both tasks exist, the DLOG2 block is kept because it is
			// assigned last.
			if (this._tasklist != null && this._tasklist.ContainsKey("RETRIEVE_DLOG_DATA"))
			{
				GetSdCardCompleteTask task = (GetSdCardCompleteTask)this._tasklist["RETRIEVE_DLOG_DATA"];
				this._restoreCompleteSdLogBlock = task.LastBlock;
			}

			if (this._tasklist != null && this._tasklist.ContainsKey("RETRIEVE_DLOG2_DATA"))
			{
				GetSdCard2CompleteTask task = (GetSdCard2CompleteTask)this._tasklist["RETRIEVE_DLOG2_DATA"];
				this._restoreCompleteSdLogBlock = task.LastBlock;
			}
		}

		private void TriggerSave(object sender, EventArgs e)
		{
			_saving = true;
		}

		private void TriggerIdentify(object sender, EventArgs e)
		{
			_identifying = true;
		}

		private void TriggerReset(object sender, EventArgs e)
		{
			_resetting = true;
		}

		private void TriggerRetrieve(object sender, EventArgs e)
		{
			_retrieving = true;
		}
	}
}
