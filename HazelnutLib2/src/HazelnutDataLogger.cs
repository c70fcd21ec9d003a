/*
 * Logs selected process-data signals from a device monitor to a database, each signal at its own
 * interval. The constructor subscribes to the monitor's ProcessDataUpdated event, so each update
 * runs addProcessData. That method counts down each registered signal and, when its time is up,
 * reads the value, renames and scales some flow signals, and passes the result to addLoggerValue.
 * updateDataLogger adds, changes or removes signals in two hashtables that share the same hex id
 * keys. initDatabaseConnection opens the connection on a background thread, and the write paths
 * report their outcome through DataLoggerUpdated and DatabaseErrorCode.
 */
using System;

namespace HazelnutLib2
{
	public class HazelnutDataLogger
	{
		private string _dbServer = "";
		private string _dbInstance = "";
		private string _dbUser = "";
		private string _dbPassword = "";
		private string _dbDatabase = "";
		
		private eeDataSourceConfig _conCfg;
		private eeDataSource _dbCon;
		
		/// <summary>
		/// Keyed by hex signal id and holding the logger entry; _activeRuntimeCounters uses the
		/// same keys for the time left before the next write, and addProcessData only acts on ids
		/// found in both.
		/// </summary>
		private System.Collections.Hashtable _activeRuntimeLoggers;
		private System.Collections.Hashtable _activeRuntimeCounters;
		
		private HazelnutDeviceMonitor _parentMonitor;
		
		private System.Threading.Thread _dbConThread;
		
		private bool _dbWinAuth;
		
		/// <summary>
		/// 0 when no error has been recorded; otherwise a negative code: -1, -2, -5 or -42 from
		/// verifyDatabaseConnection, -10 when there is no connection, or a negative writeValue
		/// result.
		/// </summary>
		private int _dbError = 0;
		
		private int LOG_CLEANUP_INTERVAL = 1000;
		
		private int _logCleanupCounter;
		
		private bool _deviceRegistered = false;
		
		public event HazelnutDataLoggerUpdatedEventHandler DataLoggerUpdated;
		
		public HazelnutDataLogger(HazelnutDeviceMonitor parentMonitor)
		{
			this._parentMonitor = parentMonitor;
			// From here on, every ProcessDataUpdated raised by the monitor drives addProcessData,
			// so parentMonitor must not be null.
			_parentMonitor.ProcessDataUpdated += new HazelnutDeviceMonitorProcessDataUpdatedEventHandler(ParentMonitor_ProcessDataUpdated);
			_activeRuntimeLoggers = new System.Collections.Hashtable();
			_activeRuntimeCounters = new System.Collections.Hashtable();
			this._logCleanupCounter = LOG_CLEANUP_INTERVAL;
		}
		
		~HazelnutDataLogger()
		{
		}
		
		private void ParentMonitor_ProcessDataUpdated(
			object sender, HazelnutDeviceMonitorProcessDataUpdatedEventArgs e)
		{
			addProcessData(e.ProcessDataCollection, e.Interval);
		}
		
		/// <summary>
		/// The array's order follows the hashtable's key enumeration, not the order in which
		/// signals were added.
		/// </summary>
		public HazelnutDataLoggerEntry[] getRuntimeDataLoggerEntries()
		{
			System.Collections.ArrayList al = new System.Collections.ArrayList();
			
			foreach(string id in this._activeRuntimeLoggers.Keys)
			{
				HazelnutDataLoggerEntry dle = (HazelnutDataLoggerEntry)this._activeRuntimeLoggers[id];
				al.Add(dle);
			}
			
			return (HazelnutDataLoggerEntry[])al.ToArray(typeof(HazelnutDataLoggerEntry));
		}
		
		public void initDatabaseConnection(
			string server, 
			string instance, 
			string user, 
			string password, 
			string database,
			bool winAuth)
		{
			// disposeDatabaseConnection only acts when a connection thread exists, which is the
			// case after any earlier call here.
			if(this._dbCon != null)
			{
				this.disposeDatabaseConnection();
			}
			
			this._dbServer = server;
			this._dbInstance = instance;
			this._dbUser = user;
			this._dbPassword = password;
			this._dbDatabase = database;
			this._dbWinAuth = winAuth;
			
			// The connection opens off the calling thread, so this returns at once and _dbCon
			// stays as it was until initDatabaseConnectionInternal succeeds.
			_dbConThread = new System.Threading.Thread(new System.Threading.ThreadStart(initDatabaseConnectionInternal));
			_dbConThread.IsBackground = true;
			_dbConThread.Start();
		}
		
		public void disposeDatabaseConnection()
		{
			if(_dbConThread  != null)
			{
				// The stored settings are cleared so that verifyDatabaseConnection, which
				// reconnects only when _dbServer is set, does not start a new attempt.
				_dbConThread.Abort();
				this._dbConThread = null;
				this._dbServer = "";
				this._dbInstance = "";
				this._dbUser = "";
				this._dbPassword = "";
				this._dbDatabase = "";
				this._dbWinAuth = false;
				
				this._dbError = 0;
				this._deviceRegistered = false;
				
				if(_dbCon != null)
				{
					_dbCon.close();
					_dbCon = null;
				}
			}
		}
		
		private void initDatabaseConnectionInternal()
		{
			// Reads the fields that initDatabaseConnection stored before starting this thread.
			this._conCfg = new eeDataSourceConfig(
				Tools.ConnectionStringWizard(_dbServer, 
				_dbInstance, _dbDatabase, _dbUser, _dbPassword, _dbWinAuth));
			
			if(_dbCon != null)
			{
				if(_dbCon.open())
				{
					this._dbCon.close();
				}
			}
			
			eeDataSource newCon = new eeDataSource(_conCfg, _conCfg);
			bool ret = newCon.open();
			
			// On failure _dbCon and _dbError are left unchanged, so a later
			// verifyDatabaseConnection reports -2 and retries.
			if(ret)
			{
				this._dbCon = newCon;
				this._dbError = 0;
			}
		}
		
		/// <summary>
		/// Returns true only when the connection opens and checkForDataPoolTable returns a positive
		/// value; each false result also sets _dbError.
		/// </summary>
		public bool verifyDatabaseConnection()
		{
			if(_dbCon != null)
			{
				// A connection with no stored server counts as unusable and gives -1.
				if(_dbServer == "")
				{
					if(_dbCon.open())
					{
						this._dbCon.close();
					}
					_dbError = -1;
					return false;
				}
				
				bool result = _dbCon.open();
				int nResult = -1;
				
				if(result)
				{
					nResult = _dbCon.checkForDataPoolTable();
					
					if(nResult > 0)
					{
						this._dbError = 0;
						return true;
					}
					else if(nResult == -42000)
					{
						this._dbError = -42;
						//Database doesn't exist - or at least datapool doesnt exist
						return false;
					}
					else
					{
						this._dbError = -5;
						return false;
					}
				}
				else
				{
					this._dbError = -1; //-1 Unable to open
					return false; //Failed to open
				}
			}
			else
			{
				if(_dbServer != "")
				{
					// Starts a new asynchronous attempt but still returns false now, so callers
					// must verify again later.
					initDatabaseConnection(_dbServer, _dbInstance, _dbUser, _dbPassword, _dbDatabase, _dbWinAuth);
				}
				this._dbError = -2; //-2 No connection made
				return false; //Failed to open
			}
		}
		
		/// <summary>
		/// If there is no connection or it cannot open, returns false and leaves DeviceRegistered
		/// unchanged.
		/// </summary>
		public bool registerDevice(int group, int position, string serial, string nickname)
		{
			if(_dbCon != null)
			{
				if(_dbCon.open())
				{
					this._deviceRegistered = _dbCon.registerDevice(group, position, serial, nickname);
					return this._deviceRegistered;
				}
			}
			return false;
		}
		
		public void addProcessData(HazelnutProcessDataCollection pdc, int interval)
		{
			pririVan.ApplicationLog.addLogEntry(new pririVan.ApplicationLogEntry(DateTime.Now, "Logging process data", "", ""));
			
			HazelnutParameterData gData = this._parentMonitor.Agent.getSingleParameter("GROUP_A", false);
			HazelnutParameterData gpData = this._parentMonitor.Agent.getSingleParameter("GROUP_POSITION_A",false);
			
			// Group id and position stay 0 when the GROUP_A or GROUP_POSITION_A parameter is
			// missing.
			int gId = 0;
			int gpidx = 0;
			
			
			if(gData != null)
				gId = pririVan.Misc.NotNullInt(gData.CurrentValue);
			
			if(gpData != null)
				gpidx = pririVan.Misc.NotNullInt(gpData.CurrentValue);
			
			
			foreach(string id in this._activeRuntimeLoggers.Keys)
			{
				HazelnutDataLoggerEntry dle = (HazelnutDataLoggerEntry)this._activeRuntimeLoggers[id];
				if(_activeRuntimeCounters.ContainsKey(id))
				{
					int runtimeCounter = System.Convert.ToInt32(_activeRuntimeCounters[id].ToString());
					
					// Example: a counter of 1500 with interval 1000 drops to 500 and nothing is
					// written; on the next event it drops to -500, the value is written and the
					// counter resets to the entry's Interval.
					runtimeCounter = runtimeCounter - interval;
					if(runtimeCounter <= 0)
					{
						//Write process data value
						int physicalModuleIndex = 0;
						
						// Device code 3010 reads signals from module index 1; every other device
						// uses 0.
						if(_parentMonitor.Connection.DeviceCode == 3010)
						{
							physicalModuleIndex = 1;
						}
						
						// Keys are hex strings, so "40010000" becomes 0x40010000; a key that is
						// not valid hex throws and ends the loop.
						int intId = System.Convert.ToInt32(id, 16);
						
						string stringSigId = Utils.getStringSignalId(intId, physicalModuleIndex);
						
						#region Channel Handling - Hacked to remove _A_ or _B_, and to apply a convert
						// The listed litre signals of channels A and B map to their base names;
						// the LITRESMIN ones are also divided by 60, so 120 becomes 2.0. All other
						// names keep a factor of 1.
						double conversionFactor = 1.0;
						if (stringSigId == "VOLUMETRIC_FLOW_LITRES_A")
						{
							stringSigId = "VOLUMETRIC_FLOW_A";
						}
						else if (stringSigId == "VOLUMETRIC_FLOW_LITRESMIN_A")
						{
							conversionFactor = System.Convert.ToDouble(1)/Convert.ToDouble(60);
							stringSigId = "VOLUMETRIC_FLOW_A";
						}
						else if (stringSigId == "VOLUMETRIC_FLOW_NORMALIZED_LITRES_A")
						{
							stringSigId = "VOLUMETRIC_FLOW_NORMALIZED_A";
						}
						else if (stringSigId == "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_A")
						{
							conversionFactor = System.Convert.ToDouble(1)/Convert.ToDouble(60);
							stringSigId = "VOLUMETRIC_FLOW_NORMALIZED_A";
						}
						else if (stringSigId == "VOLUMETRIC_FLOW_TOTAL_LITRES_A")
						{
							stringSigId = "VOLUMETRIC_FLOW_TOTAL_A";
						}
						else if (stringSigId == "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_A")
						{
							stringSigId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A";
						}
						else if (stringSigId == "VOLUMETRIC_FLOW_LITRES_B")
						{
							stringSigId = "VOLUMETRIC_FLOW_B";
						}
						else if (stringSigId == "VOLUMETRIC_FLOW_LITRESMIN_B")
						{
							conversionFactor = System.Convert.ToDouble(1)/Convert.ToDouble(60);
							stringSigId = "VOLUMETRIC_FLOW_B";
						}
						else if (stringSigId == "VOLUMETRIC_FLOW_NORMALIZED_LITRES_B")
						{
							stringSigId = "VOLUMETRIC_FLOW_NORMALIZED_B";
						}
						else if (stringSigId == "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_B")
						{
							conversionFactor = System.Convert.ToDouble(1)/Convert.ToDouble(60);
							stringSigId = "VOLUMETRIC_FLOW_NORMALIZED_B";
						}
						else if (stringSigId == "VOLUMETRIC_FLOW_TOTAL_LITRES_B")
						{
							stringSigId = "VOLUMETRIC_FLOW_TOTAL_B";
						}
						else if (stringSigId == "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_B")
						{
							stringSigId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B";
						}
						#endregion
						
						double thisValue = 0;
						// Double items are parsed from their text; if parsing fails, 0 is logged.
						if(pdc.HazelnutProcessDataItems[stringSigId].GetType() == typeof(HazelnutLib2.HazelnutProcessDataDouble))
						{
							
							HazelnutProcessDataDouble tempProcessData = 
								(HazelnutProcessDataDouble)pdc.HazelnutProcessDataItems[stringSigId];
							try
							{
								thisValue = System.Double.Parse(tempProcessData.Value.ToString());
								if (conversionFactor != 1) // to optimize performance
								{
									thisValue = thisValue * conversionFactor;
								}
							}
							catch (Exception)
							{
							}
						}
						else if(pdc.HazelnutProcessDataItems[stringSigId].GetType() ==
							typeof(HazelnutLib2.HazelnutProcessDataObject))
						{
							HazelnutLib2.HazelnutProcessDataObject tempProcessData = 
								(HazelnutLib2.HazelnutProcessDataObject)pdc.HazelnutProcessDataItems[stringSigId];
							
							// Object items yield a value only for ids ending in COUNTER_KW_A;
							// other object signals, and failed conversions, are logged as 0.
							if(stringSigId.EndsWith("COUNTER_KW_A"))
							{
								try
								{
									long lval = System.Convert.ToInt64(tempProcessData.Value);
									thisValue = System.Convert.ToDouble(lval);
									
									if (conversionFactor != 1) // to optimize performance
									{
										thisValue = thisValue * conversionFactor;
									}
								}
								catch (Exception)
								{
								}
							}
						}
						
						DateTime now = DateTime.Now;
						
						//Convert ID to int (from hexadecimal)
						addLoggerValue(_parentMonitor.Serial, now, System.Convert.ToInt32(id, 16),
						               thisValue, gId, gpidx, 0);
						
						runtimeCounter = dle.Interval;
					}
					// Stores the counter whether or not a value was written.
					this._activeRuntimeCounters[id] = runtimeCounter;
				}
			}
		}
		
		/// <summary>
		/// A positive interval adds or updates the signal; zero or below removes it from both
		/// tables, and removing an absent id does nothing.
		/// </summary>
		public void updateDataLogger(string id, int interval)
		{
			if(interval > 0)
			{
				//Add new entry into logger
				HazelnutDataLoggerEntry dle = new HazelnutDataLoggerEntry();
				
				if(this._activeRuntimeLoggers.ContainsKey(id))
				{
					dle = (HazelnutDataLoggerEntry)this._activeRuntimeLoggers[id];
				}
				else
				{
					this._activeRuntimeLoggers.Add(id, dle);
					// A new signal's counter starts at the Interval of a freshly built entry,
					// because this runs before the requested interval is assigned.
					this._activeRuntimeCounters.Add(id, dle.Interval);
				}
				
				// An existing signal keeps its running counter; only the interval used at the next
				// reset changes.
				dle.Interval = interval;
				dle.SignalCode = id;
			}
			else
			{
				//Remove entry from logger
				if(this._activeRuntimeLoggers.ContainsKey(id))
				{
					this._activeRuntimeLoggers.Remove(id);
				}
				
				if(this._activeRuntimeCounters.ContainsKey(id))
				{
					this._activeRuntimeCounters.Remove(id);
				}
			}
		}
		
		
		/// <summary>
		/// While bulk mode is on, addLoggerValue uses writeBulkValue, whose result is not checked,
		/// so those writes always report success.
		/// </summary>
		public void beginBulkInsert()
		{
			if(_dbCon != null)
			{
				if(_dbCon.open())
				{
					_dbCon.startBulkInsert();
				}
			}
		}
		
		public void finishBulkInsert()
		{
			if(_dbCon != null)
			{
				if( _dbCon.open())
				{
					if(_dbCon.BulkMode)
					{
						_dbCon.endBulkInsert();
					}
				}
			}
		}
		
		/// <summary>
		/// Reports false when there is no connection or it cannot be opened.
		/// </summary>
		public bool BulkMode
		{
			get
			{
				if(_dbCon != null)
				{
					if( _dbCon.open())
					{
						return _dbCon.BulkMode;
					}
				}
				return false;
			}
		}
		
		public bool DeviceRegistered
		{
			get
			{
				return this._deviceRegistered;
			}
		}
		
		public void addLoggerValue(string serial, DateTime timeStamp, int signalId, 
		                           double signalValue, int groupId, int groupIdx, int signalSource)
		{
			int sigId = signalId;
			
			// Except for the system-event id -5000, bits 31 and 29 are cleared. Example:
			// 0xA0010005 becomes 0x00010005, while 0x40010000 has neither bit set and is
			// unchanged. The cleaned sigId is what gets written and reported, but the range and
			// validity checks below use the raw signalId.
			if( sigId != -5000)
			{
				byte[] bytes = System.BitConverter.GetBytes(sigId);
				
				System.Collections.BitArray bits = new System.Collections.BitArray(bytes);
				if (bits[bits.Length-1] || bits[bits.Length-3])
				{
					bits[bits.Length-1] = false;
					bits[bits.Length-3] = false;
					
					bytes = new byte[(int)Math.Ceiling(((double)(bits.Length / 8.0)))];
					
					bits.CopyTo(bytes, 0);
					
					sigId = System.BitConverter.ToInt32(bytes, 0);
				}
			}
			
			
			OnDataLoggerUpdated(new HazelnutDataLoggerUpdatedEventArgs(DateTime.Now,
			                                                           "DL_WRITING_LOGGER_VALUE",
			                                                           sigId.ToString()));
			
			// Flags are set only for raw ids 0x40010000 to 0x4001000F: 1 for device 3010, and 2
			// for devices 1404 or 1408 with either analog input option. These device codes never
			// overlap.
			int loggerFlags = 0;
			
			if(_parentMonitor != null)
			{
				if(_parentMonitor.Connection != null)
				{
					if(signalId >= 0x40010000 && signalId <= 0x4001000F)
					{
						//Its a runtime
						if(_parentMonitor.Connection.DeviceCode == 3010) //DUAL
						{
							loggerFlags = 1;
						}
						
						if(_parentMonitor.Connection.DeviceCode == 1404 ||
						   _parentMonitor.Connection.DeviceCode == 1408)
						{
							if(_parentMonitor.Connection.OptionBits.AnalogInput1 ||
							   _parentMonitor.Connection.OptionBits.AnalogInput2)
							{
								loggerFlags = 2;
							}
						}
					}
				}
			}
			
			
			int ret = 0;
			if(_dbCon != null)
			{
				
				string convSigId = pririVan.Misc.NotNull(sigId);
				
				// Device codes 3010 and 3030 are validated as dual devices.
				bool isDual = false;
				if(_parentMonitor.Connection.DeviceCode == 3010) //DUAL
				{
					isDual = true;
				}
				else if(_parentMonitor.Connection.DeviceCode == 3030) //DUAL
				{
					isDual = true;
				}
				
				// Signals failing this check are written only when WriteUnknownSignalsToDatabase
				// is set. Otherwise they are dropped without any event. System events (-5000) pass.
				if(convSigId != "" && convSigId != "UNKNOWN" &&
				   (sigId == -5000 || HazelnutDataTypeUtils.isDataTypeValid(signalId, isDual)))
				{
					//Signal is valid, so write it to the database
					if(_dbCon.open())
					{
						// For direct writes, a negative result becomes the error code.
						if(!_dbCon.BulkMode)
						{
							int written = _dbCon.writeValue(serial, timeStamp, sigId, signalValue, groupId,
							                        groupIdx, signalSource, loggerFlags);
							
							if(written < 0)
							{
								ret = written;
							}
						}
						else
						{
							_dbCon.writeBulkValue(serial, timeStamp, sigId, signalValue, groupId,
							                      groupIdx, signalSource, loggerFlags);
						}
						
						
					}
					else
					{
						//-10 means no database connection
						ret = -10;
					}
					
					// Success raises an event but does not reset _dbError to 0.
					if(ret != 0)
					{
						this._dbError = ret;
						OnDataLoggerUpdated(new HazelnutDataLoggerUpdatedEventArgs(DateTime.Now, "DL_LOGGER_VALUE_WRITE_ERROR",
						                                                           ret.ToString()));
					}
					else
					{
						OnDataLoggerUpdated(new HazelnutDataLoggerUpdatedEventArgs(DateTime.Now,
						                                                           "DL_LOGGER_VALUE_SUCCESSFULLY_WRITTEN",
						                                                           ""));
					}
				}
				else
				{
					// Same write and reporting as above, used for signals that failed validation.
					if(Utils.WriteUnknownSignalsToDatabase)
					{
						int ret2 = 0;
						if(_dbCon.open())
						{
							if(!_dbCon.BulkMode)
							{
								int written2 = _dbCon.writeValue(serial, timeStamp, sigId, signalValue, groupId, 
								                         groupIdx, signalSource, loggerFlags);
								if(written2 < 0)
								{
									ret2 = written2;
								}
							}
							else
							{
								_dbCon.writeBulkValue(serial, timeStamp, sigId, signalValue, groupId, groupIdx, signalSource, loggerFlags);
							}
						}
						else
						{
							//-10 means no database connection
							ret2 = -10;
						}
						if(ret2 != 0)
						{
							this._dbError = ret2;
							OnDataLoggerUpdated(new HazelnutDataLoggerUpdatedEventArgs(DateTime.Now, "DL_LOGGER_VALUE_WRITE_ERROR",
							                                                           ret2.ToString()));
						}
						else
						{
							OnDataLoggerUpdated(new HazelnutDataLoggerUpdatedEventArgs(DateTime.Now,
							                                                           "DL_LOGGER_VALUE_SUCCESSFULLY_WRITTEN",
							                                                           ""));
						}
					}
				}
				
			}
			else
			{
				// With no connection there is no write attempt; the -10 code goes out in the
				// event.
				this._dbError = -10;
				OnDataLoggerUpdated(new HazelnutDataLoggerUpdatedEventArgs(DateTime.Now,
				                                                           "DL_LOGGER_NO_DB_CONNECTION", _dbError.ToString()));
			}
		}
		
		public string DatabaseServer
		{
			get
			{
				return this._dbServer;
			}
		}
		
		public string DatabaseInstance
		{
			get
			{
				return this._dbInstance;
			}
		}
		
		public string DatabaseUser
		{
			get
			{
				return this._dbUser;
			}
			
		}
		
		/// <summary>
		/// Returns the stored password as given; disposeDatabaseConnection resets it to "".
		/// </summary>
		public string DatabasePassword
		{
			get
			{
				return this._dbPassword;
			}
		}
		
		public string Database
		{
			get
			{
				return this._dbDatabase;
			}
		}
		
		public bool DatabaseWindowsAuthentication
		{
			get
			{
				return this._dbWinAuth;
			}
		}
		
		/// <summary>
		/// Keeps the last error until a successful verify or a new successful connection sets it
		/// back to 0.
		/// </summary>
		public int DatabaseErrorCode
		{
			get
			{
				return this._dbError;
			}
		}
		
		private void OnDataLoggerUpdated(HazelnutDataLoggerUpdatedEventArgs e)
		{
			// Nothing is raised when there are no subscribers.
			if(DataLoggerUpdated != null)
			{
				DataLoggerUpdated(this, e);
			}
		}
		
		/// <summary>
		/// Lets outside code raise an event to this logger's subscribers.
		/// </summary>
		public void TriggerDataLoggerUpdatedEvent(
			HazelnutDataLoggerUpdatedEventArgs e)
		{
			OnDataLoggerUpdated(e);
		}
	}
}
