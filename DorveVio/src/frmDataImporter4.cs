/*
 * Runs a wizard that picks a database connection, a group/position/source and a date range, then
 * builds a RAW_DATA table day by day from that database's values on a background thread. The tab
 * headers are hidden, so sbtNext_Click and sbtPrev_Click are the only navigation; each one
 * branches on the selected tab page. Database work on the early pages runs inside frmWaiting
 * dialogs whose worker methods leave their results in shared fields (dbTableExists, dbImportData,
 * dbImportTimeStamp), read after the dialog closes. The final analysis runs on _workThread, and
 * timer1_Tick polls the completion flags and status text it writes. Callers read the outcome
 * through the public properties after the form closes.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Threading;
using HazelnutLib2;
using DevExpress.XtraTab;
using DevExpress.Utils;


namespace DorveVio
{
	public partial class frmDataImporter4 : RibbonForm
	{
		/// <summary>
		/// Background thread running analyzeCHPplant. It is started from the date-range page or
		/// from Shown in skip mode, aborted by Cancel while scanning, and cleared by the timer once
		/// the scan has finished.
		/// </summary>
		private Thread _workThread;
		/// <summary>
		/// Guard that keeps fillDatabaseConnectionList from running again while it is still filling
		/// the list.
		/// </summary>
		private bool _internal;

		/// <summary>
		/// _scanning decides whether Back on the scanning page cancels or navigates. _skipExisting
		/// makes analyzeCHPplant skip days already present in the existing RAW_DATA.
		/// </summary>
		private bool _finished, _scanning, _skipExisting, _playTheFlea;
		/// <summary>
		/// Set by the constructor. It selects the flag timer1_Tick waits for: finishedCycleScan in
		/// mode 0, finishedTimeSpanScan in modes 1 and 2. Mode 1 also skips writing a reloaded
		/// group list back to the database cache.
		/// </summary>
		private int _mode;

		/// <summary>
		/// Connection settings, copied from the chosen connection (or from _fsd in skip mode) and
		/// turned into a connection string by every database method.
		/// </summary>
		private string dbServer, dbInstance, dbUser, dbPassword, dbDatabase;
		private bool dbWinAuth;

		/// <summary>
		/// Result of checkForDataPoolTable. It is reset to 0 before each check, and the wizard only
		/// continues when it is above 0.
		/// </summary>
		private int dbTableExists;

		/// <summary>
		/// Timestamp of the cached group-member table. It is reset to this early date before each
		/// cache read.
		/// </summary>
		private DateTime dbImportTimeStamp = new DateTime(1700, 1, 1);
		/// <summary>
		/// Shared result slot for the worker methods. It holds the group-member list on the
		/// database page and the two-row date-margin table on the group page.
		/// </summary>
		private DataTable dbImportData;

		/// <summary>
		/// Dataset returned by AnalyzationResults: either the existing data passed in or a new set.
		/// Its RAW_DATA and COMMENTS tables are replaced at the end of analyzeCHPplant.
		/// </summary>
		private DataSet _results;
		private DataTable _comments;

		/// <summary>
		/// Dataset from an earlier run. sbtNext_Click may remove its RAW_DATA table or some of its
		/// rows before the analysis reuses it.
		/// </summary>
		DataSet dbExistingData;

		string dbTempLocation = "";

		/// <summary>
		/// Set to the exception message when analyzeCHPplant fails. In mode 1 a non-empty value
		/// turns the final status into an incomplete finish.
		/// </summary>
		string errorMessage = "";

		/// <summary>
		/// Earlier save data. It is used to preselect the connection, group/position and dates, and
		/// to compare a new range against its MinimumDate/MaximumDate.
		/// </summary>
		ChpPlantAnalysis2FileSaveDataPlus _fsd;

		int cycleCount;
		object[] firstCycleData;

		/// <summary>
		/// Written by the worker thread and polled by timer1_Tick on the UI thread.
		/// </summary>
		bool finishedCycleScan, finishedTimeSpanScan;

		#region DateTime & TimeSpan Members

		/// <summary>
		/// dbMinDate/dbMaxDate hold the range available for the chosen series, taken from
		/// getDateMargins.
		/// </summary>
		DateTime dbMinDate, dbMaxDate;
		/// <summary>
		/// The user's range at midnight. It may later be widened to include the earlier saved
		/// range.
		/// </summary>
		DateTime _selectedMinDate, _selectedMaxDate;
		/// <summary>
		/// Days that analyzeCHPplant actually iterates. They are copied from the selected range
		/// before any widening, so only new days are processed.
		/// </summary>
		DateTime _processMinDate, _processMaxDate;
		DateTime dbLastAnalyzedDate;

		/// <summary>
		/// Built on the row-count page: toggled gives 0 (2 with interims); not toggled gives 1 (3
		/// with interims).
		/// </summary>
		int dbToggleMode;

		#endregion

		#region ValueSelection

		/// <summary>
		/// dbValueId is set to a fixed value on the group page, passed to getDateMargins and
		/// returned by ValueSignal.
		/// </summary>
		int dbValueId, dbUnitId;
		int valGroup, valPosition, valSource;
		int dbRowCount;

		#endregion ValueSelection

		/// <summary>
		/// Starts the wizard in mode 0.
		/// </summary>
		public frmDataImporter4()
		{
			InitializeComponent();
			init(0);
		}

		public frmDataImporter4(int mode)
		{
			InitializeComponent();
			init(mode);
		}

		/// <summary>
		/// When true, Shown starts the analysis at once from _fsd settings, and Back after a scan
		/// closes the form instead of navigating.
		/// </summary>
		bool _skipMode;
		bool _oldData;

		/// <summary>
		/// Goes through init2 so that _fsd and dbExistingData are set before init fills the
		/// connection list, which uses _fsd for preselection.
		/// </summary>
		public frmDataImporter4(int mode, ChpPlantAnalysis2FileSaveDataPlus fsd, DataSet existingData)
		{
			init2(mode, fsd, existingData);
		}

		/// <summary>
		/// _fsd must be assigned before init runs; otherwise fillDatabaseConnectionList would not
		/// find the earlier connection to preselect.
		/// </summary>
		private void init2(int mode, ChpPlantAnalysis2FileSaveDataPlus fsd, DataSet existingData)
		{
			_skipMode = false;
			_fsd = fsd;
			dbExistingData = existingData;
			_oldData = true;

			InitializeComponent();

			init(mode);
		}

		/// <summary>
		/// Localises all captions, disables Back on the first page and fills the connection list.
		/// </summary>
		private void init(int mode)
		{
			_mode = mode;

			this.Text = Utils.getLocalizedString("CHP_PLANT_ANALYSIS");

			lblDatabase.Text = Utils.getLocalizedString("DATABASE");

			sbtPrev.Text = Utils.getLocalizedString("BACK");
			sbtNext.Text = Utils.getLocalizedString("NEXT");
			sbtFinish.Text = Utils.getLocalizedString("FINISH") + " (" + Utils.getLocalizedString("INCOMPLETE") + ")";

			lblGroupPosition.Text = Utils.getLocalizedString("GROUP") + " / " + Utils.getLocalizedString("POSITION") + " / " + Utils.getLocalizedString("CHANNEL");

			lblTimeSpanFromCaption.Text = Utils.getLocalizedString("FROM");
			lblTimeSpanToCaption.Text = Utils.getLocalizedString("TO");

			lblRowCountCaption.Text = Utils.getLocalizedString("DATABASE_ROWS");
			lblRowCountValue.Text = "0";

			lblCycleDurationCaption.Visible = false;
			lblCycleDuration.Visible = false;

			lblCycleToggleModeCaption.Text = Utils.getLocalizedString("CYCLE_TOGGLED_MODE");
			rgpToggleType.Properties.Items[0].Description = Utils.getLocalizedString("ON");
			rgpToggleType.Properties.Items[1].Description = Utils.getLocalizedString("OFF");

			chkIncludeInterrims.Text = Utils.getLocalizedString("INCLUDE_INTERRIM_TIMES");

			chkUseCachedData.Text = Utils.getLocalizedString("USE_CACHED_DATA");

			lblStatusCaption.Text = Utils.getLocalizedString("STATUS");
			lblScanningCycles.Text = Utils.getLocalizedString("SCANNING_TIMESPAN");
			lblStatusCaption.Text = Utils.getLocalizedString("STATUS");
			lblStatusMessage.Text = Utils.getLocalizedString("INITIALISING");

			sbtAnalysisMode1.Text = Utils.getLocalizedString("ANALYSIS_MODE_PRODUCTION_TIME");
			sbtAnalysisMode2.Text = Utils.getLocalizedString("ANALYSIS_MODE_PRODUCT_CYCLE");

			sbtPrev.Enabled = false;

			fillDatabaseConnectionList();

			cycleCount = 0;

			// With headers hidden, the user cannot jump between pages; only the Next/Back handlers
			// change the page.
			xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
		}

		/// <summary>
		/// When set, the form calls Global.MainForm.PlayTheFlea as the analysis starts, and
		/// StopPlayingTheFlea on finish, cancel or close.
		/// </summary>
		public bool PlayTheFlea
		{
			get
			{
				return _playTheFlea;
			}
			set
			{
				_playTheFlea = value;
			}
		}

		private void dteFromDate_Properties_DateTimeChanged(object sender, EventArgs e)
		{

		}

		private void dteFromDate_Properties_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{

		}
		#region Database

		/// <summary>
		/// Rebuilds the combo from Global.DatabaseConnections; each item carries its connection
		/// object. It is called from init and again after the database manager is opened.
		/// </summary>
		private void fillDatabaseConnectionList()
		{
			if (!_internal)
			{
				_internal = true;

				cbeDatabaseConnection.Properties.Items.Clear();

				if (Global.DatabaseConnections != null)
				{

					int idx = 0;

					foreach (HazelnutDatabaseConnectionPlus dc in Global.DatabaseConnections)
					{
						string desc = dc.getDescriptionString();

						cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(desc, dc));

						// The entry is preselected only when all six settings match _fsd's
						// connection and that connection has a non-blank server. The loop does not
						// stop at a match, so with several matches the last one stays selected.
						if (_fsd != null && _fsd.DatabaseConnection != null && _fsd.DatabaseConnection.DatabaseServer.Trim() != "")
						{
							if (dc.Database == _fsd.DatabaseConnection.Database
								&& dc.DatabaseServer == _fsd.DatabaseConnection.DatabaseServer
								&& dc.DatabaseInstance == _fsd.DatabaseConnection.DatabaseInstance
								&& dc.DatabaseUser == _fsd.DatabaseConnection.DatabaseUser
								&& dc.getPassword() == _fsd.DatabaseConnection.getPassword()
								&& dc.WindowsAuthentication == _fsd.DatabaseConnection.WindowsAuthentication)
							{
								cbeDatabaseConnection.SelectedIndex = idx;
							}
						}

						idx++;

					}

					// Falls back to the first entry when nothing matched.
					if (cbeDatabaseConnection.Properties.Items.Count > 0 && cbeDatabaseConnection.SelectedItem == null)
					{
						cbeDatabaseConnection.SelectedIndex = 0;
					}
				}

				_internal = false;
			}
		}

		/// <summary>
		/// Runs on a frmWaiting thread and stores the data-pool check result in dbTableExists for
		/// sbtNext_Click.
		/// </summary>
		private void checkForDataPoolTable()
		{
			eeDataSourceConfig dsc = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource ds = new eeDataSource(dsc, dsc);
			ds.open(36000);
			int result = ds.checkForDataPoolTable();
			ds.close();

			dbTableExists = result;
		}

		/// <summary>
		/// Reads the cached group list stored under UNIQUE_GROUP_MEMBERS_CHP. It deserializes only
		/// when the record is EstersApplicationData whose Data is a byte array. On success it
		/// stores a copy in dbImportData and the record's time in dbImportTimeStamp; otherwise both
		/// keep the values the caller reset them to.
		/// </summary>
		private void getUniqueGroupMembersChpCache()
		{
			eeDataSourceConfig dsc = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource ds = new eeDataSource(dsc, dsc);
			ds.open(36000);
			object data = ds.retrieveApplicationData("UNIQUE_GROUP_MEMBERS_CHP");
			if (data != null && data.GetType() == typeof(EstersApplicationData))
			{
				EstersApplicationData ead = (EstersApplicationData)data;

				if (ead.Data != null && ead.Data.GetType() == typeof(Byte[]))
				{
					MemoryStream ms = new MemoryStream((byte[])ead.Data);

					DataTable dt = new DataTable();
					dt.RemotingFormat = SerializationFormat.Binary;

					BinaryFormatter bf = new BinaryFormatter();
					bf.Binder = new DataTableBinder();
					dt = (DataTable)bf.Deserialize(ms);

					ms.Close();
					ms.Dispose();
					ms = null;

					if (dt != null)
					{
						dbImportData = dt.Copy();
						dbImportTimeStamp = ead.TimeStamp;
					}
				}
			}
			ds.close();
		}

		/// <summary>
		/// Stores dbImportData under the same key that getUniqueGroupMembersChpCache reads, so
		/// later cached loads find it.
		/// </summary>
		private void writeUniqueGroupMembersChpCache()
		{
			eeDataSourceConfig dsc = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource ds = new eeDataSource(dsc, dsc);
			ds.open();
			ds.insertApplicationData("UNIQUE_GROUP_MEMBERS_CHP", dbImportData);
			ds.close();
		}


		/// <summary>
		/// Runs the full group-member query and replaces dbImportData with its result, which the
		/// caller checks for null and for zero rows.
		/// </summary>
		private void getUniqueGroupMembersChp()
		{
			eeDataSourceConfig dsc = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource ds = new eeDataSource(dsc, dsc);
			ds.open(36000);
			DataTable dt = ds.getUniqueGroupMembersChpPlantAnalysis2();
			ds.close();
			dbImportData = dt;
		}

		/// <summary>
		/// Leaves the date margins in dbImportData. The caller needs exactly two rows and reads row
		/// 0 as the first date and row 1 as the last.
		/// </summary>
		private void getDateMargins()
		{
			eeDataSourceConfig dsc = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource ds = new eeDataSource(dsc, dsc);
			DataTable dt = null;
			ds.open(36000);
			dt = ds.getValueDateMargins(valGroup, valPosition, dbValueId, valSource, Global.UtcDifference);
			ds.close();
			dbImportData = dt;
		}

		/// <summary>
		/// Counts rows for the chosen series between dbMinDate and dbMaxDate. The count starts at
		/// 0, so an exception before the assignment leaves 0.
		/// </summary>
		private void getRowCount()
		{
			dbRowCount = 0;

			eeDataSourceConfig dsc = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource ds = new eeDataSource(dsc, dsc);
			ds.open(36000);
			dbRowCount = ds.getGateRowCount(valGroup, valPosition, valSource, dbValueId, dbMinDate, dbMaxDate);
			ds.close();
		}

		#endregion

		/// <summary>
		/// Progress text written by the worker thread. The timer shows it in mode 2.
		/// </summary>
		string _statusMessage="";

		/// <summary>
		/// Background analysis. It reuses or creates the RAW_DATA table, then walks _processMinDate
		/// to _processMaxDate a day at a time and adds one row per POWER sample that has exactly
		/// one matching EFFICIENCY sample.
		/// </summary>
		private void analyzeCHPplant()
		{
			try
			{

				DataTable analysisTable = new System.Data.DataTable("RAW_DATA");
				DataColumn dc;

				// Reusing the existing table means new rows are appended after the earlier ones.
				if (dbExistingData != null && dbExistingData.Tables.Contains("RAW_DATA"))
				{
					_statusMessage = "Tabellenstruktur wird verarbeitet.";

					_results = dbExistingData;

					if (_results.Tables.Contains("RAW_DATA"))
					{
						analysisTable = _results.Tables["RAW_DATA"];
					}
				}
				else
				{
					_statusMessage = "Tabellenstruktur wird erstellt.";

					_results = new DataSet("CHP_ANALYSIS_2_RAW_DATA");
					analysisTable = new DataTable("RAW_DATA");

					// RD_ID numbers rows automatically, so rows added below never set it.
					dc = new System.Data.DataColumn("RD_ID", typeof(int));
					dc.AutoIncrement = true;
					dc.AutoIncrementStep = 1;
					analysisTable.Columns.Add(dc);

					dc = new System.Data.DataColumn("RD_TIMESTAMP", typeof(DateTime));
					dc.DefaultValue = new DateTime(2000, 1, 1);
					analysisTable.Columns.Add(dc);

					dc = new System.Data.DataColumn("RD_ETA", typeof(double));
					dc.DefaultValue = 0;
					analysisTable.Columns.Add(dc);

					dc = new System.Data.DataColumn("RD_POWER", typeof(double));
					dc.DefaultValue = 0;
					analysisTable.Columns.Add(dc);

					dc = new System.Data.DataColumn("RD_STARTS", typeof(int));
					dc.DefaultValue = 0;
					analysisTable.Columns.Add(dc);

					dc = new System.Data.DataColumn("RD_PERCENTAGE", typeof(double));
					dc.DefaultValue = 0;
					analysisTable.Columns.Add(dc);
				}

				dbRowCount = 0;

				_statusMessage = "Datenbankverbindung wird hergestellt.";

				eeDataSourceConfig dsc = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
				eeDataSource ds = new eeDataSource(dsc, dsc);
				ds.open(36000);

				int utcDif = Global.UtcDifference;

				// Both ends are inclusive: a range of 1 to 3 March processes three days.
				for (DateTime i = _processMinDate; i <= _processMaxDate; i = i.AddDays(1))
				{
					bool skipMe = false;

					// With _skipExisting set, a day is skipped when the existing RAW_DATA already
					// has any row from that day up to the next.
					if (dbExistingData != null && dbExistingData.Tables.Contains("RAW_DATA") && _skipExisting)
					{
						DataTable d = dbExistingData.Tables["RAW_DATA"];
						DataRow[] dr = d.Select("RD_TIMESTAMP>='" + i.ToShortDateString() + "' AND RD_TIMESTAMP<'" + i.AddDays(1).ToShortDateString() + "'");
						if (dr.Length > 0)
						{
							skipMe = true;
						}
					}

					if (!skipMe)
					{
						_statusMessage = "Datenanalyse [" + i.ToShortDateString() + "].";

						DateTime minDt = new DateTime(i.Ticks);

						minDt.ToString();
						// thisDay and nextDay drop the time part, giving a one-day window for the
						// query.
						DateTime thisDay = new DateTime(minDt.Year, minDt.Month, minDt.Day);
						DateTime nextDay = new DateTime(minDt.Year, minDt.Month, minDt.Day).AddDays(1);

						DataRow newRow = analysisTable.NewRow();

						// The returned set must contain POWER, EFFICIENCY, MOTORSTARTS and
						// PERCENTAGE tables.
						DataSet ef = ds.getChpPlantValues(valGroup, valPosition, valSource, 0, thisDay, nextDay, 0, utcDif, 1.0, true);


						// The window is shifted back by utcDif minutes. For example, with utcDif
						// 60, the day starting 00:00 selects samples from 23:00 the previous day
						// up to 23:00.
						DataRow[] kwhRows = ef.Tables["POWER"].Select("HDP_TIMESTAMP>='" + thisDay.AddMinutes(utcDif * -1).ToString() + "' AND HDP_TIMESTAMP<'" + nextDay.AddMinutes(utcDif * -1).ToString() + "'");

						if (kwhRows.Length > 0)
						{
							foreach (DataRow r in kwhRows)
							{
								// Efficiency and starts must match the power timestamp exactly;
								// percentage is searched in a window of five minutes, inclusive on
								// both ends.
								DataRow[] etaRows = ef.Tables["EFFICIENCY"].Select("HDP_TIMESTAMP='" + Convert.ToDateTime(r["HDP_TIMESTAMP"]).ToString() + "'");
								DataRow[] strtRows = ef.Tables["MOTORSTARTS"].Select("HDP_TIMESTAMP='" + Convert.ToDateTime(r["HDP_TIMESTAMP"]).ToString() + "'");
								DataRow[] perRows = ef.Tables["PERCENTAGE"].Select("HDP_TIMESTAMP>='" + Convert.ToDateTime(r["HDP_TIMESTAMP"]).ToString() + "' AND HDP_TIMESTAMP<='" + Convert.ToDateTime(r["HDP_TIMESTAMP"]).AddMinutes(5).ToString() + "'");


								// The power value is scaled by 60 and rounded to two places, so
								// 1.2345 becomes 74.07.
								double dblPowerValue = Math.Round(Convert.ToDouble(r["HDP_SIGNAL_VALUE"]) * 60, 2);

								// Rows without exactly one efficiency match are dropped. Starts
								// and percentage keep their default 0 unless exactly one match is
								// found.
								if (etaRows.Length == 1)
								{
									newRow = analysisTable.NewRow();

									double dblEtaValue = Convert.ToDouble(etaRows[0]["HDP_SIGNAL_VALUE"]);

									newRow["RD_TIMESTAMP"] = Convert.ToDateTime(r["HDP_TIMESTAMP"]).ToString();
									newRow["RD_ETA"] = dblEtaValue;
									newRow["RD_POWER"] = dblPowerValue;

									if (strtRows.Length == 1)
									{
										newRow["RD_STARTS"] = Convert.ToInt32(strtRows[0]["HDP_SIGNAL_VALUE"]);
									}

									if (perRows.Length == 1)
									{
										newRow["RD_PERCENTAGE"] = Convert.ToDouble(perRows[0]["HDP_SIGNAL_VALUE"]);
									}

									analysisTable.Rows.Add(newRow);
								}
							}
						}
					}
					else
					{
						_statusMessage = "Datenanalyse [" + i.ToShortDateString() + "] wird übersprungen.";
					}
				}

				// When reusing, analysisTable is the same table as the one removed here; removing
				// and re-adding leaves exactly one RAW_DATA table in either case.
				if (_results.Tables.Contains("RAW_DATA"))
				{
					_results.Tables.Remove("RAW_DATA");
				}

				_results.Tables.Add(analysisTable);

				// Comments are renamed to COMMENTS and replace any earlier COMMENTS table.
				_comments = ds.getComments();

				if(_comments!=null)
				{
					_comments.TableName = "COMMENTS";
					if (_results.Tables.Contains("COMMENTS"))
					{
						_results.Tables.Remove("COMMENTS");
					}
					_results.Tables.Add(_comments);
				}

				ds.close();

				finishedTimeSpanScan = true;
			}
			catch (Exception exc)
			{
				string msg = exc.Message;
				errorMessage = msg;
				finishedTimeSpanScan = true;
			}
		}

		/// <summary>
		/// Moves the wizard forward. Each branch validates the current page, loads the next page's
		/// data through a frmWaiting worker, and either switches the page or shows that page's red
		/// error label.
		/// </summary>
		private void sbtNext_Click(object sender, EventArgs e)
		{
			if (xtraTabControl1.SelectedTabPage == xtpDatabase)
			{
				sbtPrev.Enabled = true;

				if (cbeDatabaseConnection.SelectedItem != null)
				{
					ComboBoxPair dc = (ComboBoxPair)cbeDatabaseConnection.SelectedItem;

					HazelnutDatabaseConnectionPlus db = (HazelnutDatabaseConnectionPlus)dc.Value;

					dbServer = db.DatabaseServer;
					dbInstance = db.DatabaseInstance;
					dbWinAuth = db.WindowsAuthentication;
					dbUser = db.DatabaseUser;
					dbPassword = db.getPassword();
					dbDatabase = db.Database;
					// Reset so that a check that never assigns the field reads as a missing data
					// pool.
					dbTableExists = 0;

					frmWaiting w = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new Thread(new ThreadStart(checkForDataPoolTable)));
					w.toggleAbortButton();
					w.StartPosition = FormStartPosition.CenterParent;
					w.ShowDialog(this);
					w.Dispose();

					if (dbTableExists > 0)
					{
						bool reload = false;

						// With the cache option, the stored list is read first. If the connection
						// has no in-memory copy, or the stored one is newer, it is written to a
						// temp file and becomes the connection's copy.
						if (chkUseCachedData.Checked)
						{
							dbImportTimeStamp = new DateTime(1700, 1, 1);
							dbImportData = null;
							w = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new Thread(new ThreadStart(getUniqueGroupMembersChpCache)));
							w.toggleAbortButton();
							w.StartPosition = FormStartPosition.CenterParent;
							w.ShowDialog(Global.MainForm);
							w.Dispose();

							if (dbImportData != null)
							{
								if (db.UniqueGroupMembersChpTable == null || (dbImportTimeStamp > db.UniqueGroupMembersChpTimeStamp))
								{
									string filename = Global.WorkspacePath + "\\Temp\\";

									if (!Directory.Exists(filename))
									{
										Directory.CreateDirectory(filename);
									}

									// The file name is built from server, instance, database and
									// auth flag, plus the user name for SQL logins, for example
									// ugmchp_S_I_D_False_U.tmp.
									filename = filename + "ugmchp_" + dbServer + "_" + dbInstance + "_" + dbDatabase + "_" + dbWinAuth;

									if (!dbWinAuth)
									{
										filename += "_" + dbUser;
									}

									filename += ".tmp";

									// Finds a free name: if x.tmp exists it tries x_0.tmp, then
									// replaces _0 with _1, and so on.
									int count = 0;

									while (File.Exists(filename))
									{
										if (count > 0)
										{
											filename = filename.Replace("_" + (count - 1).ToString() + ".tmp", "_" + count.ToString() + ".tmp");
										}
										else
										{
											filename = filename.Replace(".tmp", "_" + count.ToString() + ".tmp");
										}
										count++;
									}




									FileStream fs = new FileStream(filename, FileMode.Create);
									try
									{
										dbImportData.RemotingFormat = SerializationFormat.Binary;

										BinaryFormatter bf = new BinaryFormatter();
										bf.Serialize(fs, dbImportData);
										fs.Flush();
									}
									finally
									{
										if (fs != null)
										{
											((IDisposable)fs).Dispose();
										}
									}

									db.UniqueGroupMembersChpFile = filename;

									db.UniqueGroupMembersChpTable = dbImportData.Copy();
									db.UniqueGroupMembersChpTimeStamp = dbImportTimeStamp;
								}
							}



							// The connection's copy is used when there is one; otherwise the list
							// is loaded from the database.
							if (db.UniqueGroupMembersChpTable != null)
							{
								dbImportData = db.UniqueGroupMembersChpTable.Copy();
							}
							else
							{
								reload = true;
							}
						}
						else
						{
							reload = true;
						}

						w = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("ANALYZING_DATABASE"), new Thread(new ThreadStart(getUniqueGroupMembersChp)));
						w.toggleAbortButton();

						// The full query runs only when the cache gave nothing usable or the cache
						// option is off.
						if (reload)
						{
							w.StartPosition = FormStartPosition.CenterParent;
							w.ShowDialog(this);
							w.Dispose();
						}

						if (dbImportData != null)
						{
							if (dbImportData.Rows.Count > 0)
							{
								// After a reload outside mode 1, the list is saved to a temp file,
								// kept on the connection stamped with the current time, and
								// written back to the database cache.
								if (reload && _mode != 1)
								{
									string filename = Global.WorkspacePath + "\\Temp\\";

									if (!Directory.Exists(filename))
									{
										Directory.CreateDirectory(filename);
									}

									filename = filename + "ugmchp_" + dbServer + "_" + dbInstance + "_" + dbDatabase + "_" + dbWinAuth;

									if (!dbWinAuth)
									{
										filename += "_" + dbUser;
									}

									filename += ".tmp";

									int count = 0;

									while (File.Exists(filename))
									{
										if (count > 0)
										{
											filename = filename.Replace("_" + (count - 1).ToString() + ".tmp", "_" + count.ToString() + ".tmp");
										}
										else
										{
											filename = filename.Replace(".tmp", "_" + count.ToString() + ".tmp");
										}
										count++;
									}




									FileStream fs = new FileStream(filename, FileMode.Create);
									try
									{
										dbImportData.RemotingFormat = SerializationFormat.Binary;

										BinaryFormatter bf = new BinaryFormatter();
										bf.Serialize(fs, dbImportData);
										fs.Flush();
									}
									finally
									{
										if (fs != null)
										{
											((IDisposable)fs).Dispose();
										}
									}

									db.UniqueGroupMembersChpFile = filename;

									db.UniqueGroupMembersChpTable = dbImportData.Copy();
									db.UniqueGroupMembersChpTimeStamp = DateTime.Now;

									w = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new Thread(new ThreadStart(writeUniqueGroupMembersChpCache)));
									w.StartPosition = FormStartPosition.CenterParent;
									w.ShowDialog(Global.MainForm);
									w.Dispose();
								}

								int idx = 0;

								cbeGroupPosition.Properties.Items.Clear();

								foreach (DataRow r in dbImportData.Rows)
								{
									string srcStr = "";

									// Sources 0, 1 and 2 get their own captions; any other value
									// is shown as unknown. Each item carries group, index and
									// source as strings for the group page.
									if (r["HDP_SIGNAL_SOURCE"].ToString() == "0")
									{
										srcStr = Localization.getLocalizedString("RUNTIME");
									}
									else if (r["HDP_SIGNAL_SOURCE"].ToString() == "1")
									{
										srcStr = Localization.getLocalizedString("BLACKBOX");
									}
									else if (r["HDP_SIGNAL_SOURCE"].ToString() == "2")
									{
										srcStr = Localization.getLocalizedString("LOGBOOK");
									}
									else
									{
										srcStr = Localization.getLocalizedString("UNKNOWN");
									}

									cbeGroupPosition.Properties.Items.Add(new ComboBoxPair(r["HDP_GROUP"].ToString() + " / " + r["HDP_GROUP_IDX"].ToString() + " / " + srcStr, new object[] { r["HDP_GROUP"].ToString(),r["HDP_GROUP_IDX"].ToString(),r["HDP_SIGNAL_SOURCE"].ToString() }));

									// Only group and position are compared with _fsd, so when one
									// group/position has several sources, the last one listed is
									// selected.
									if (_fsd != null)
									{
										if (r["HDP_GROUP"].ToString() == _fsd.Group.ToString())
										{
											if (r["HDP_GROUP_IDX"].ToString() == _fsd.Position.ToString())
											{
												cbeGroupPosition.SelectedIndex = idx;
											}
										}
									}

									idx++;
								}

								if (cbeGroupPosition.SelectedItem == null)
								{
									cbeGroupPosition.SelectedIndex = 0;
								}

								xtraTabControl1.SelectedTabPage = xtpGroupPosition;
							}
							else
							{
								lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
								lblErrorDatabase.Visible = true;
								sbtPrev.Enabled = false;
							}
						}
						else
						{
							lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
							lblErrorDatabase.Visible = true;
						}

					}
					else
					{
						lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DB_DATA_POOL_NOT_FOUND");
						lblErrorDatabase.Visible = true;
					}
				}
				else
				{
					lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_DATABASE_SELECTED");
					lblErrorDatabase.Visible = true;
				}
			}
			else if (xtraTabControl1.SelectedTabPage == xtpGroupPosition)
			{
				// Cleared so the group list is not mistaken for date margins if the worker leaves
				// nothing.
				dbImportData = null;

				object[] selection = (object[])((ComboBoxPair)cbeGroupPosition.SelectedItem).Value;

				valGroup = int.Parse(selection[0].ToString());
				valPosition = int.Parse(selection[1].ToString());
				valSource = int.Parse(selection[2].ToString());
				dbValueId = 1075904521;

				frmWaiting w = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("ANALYZING_DATABASE"), new Thread(new ThreadStart(getDateMargins)), 60);
				w.toggleAbortButton();
				w.StartPosition = FormStartPosition.CenterParent;
				w.ShowDialog(this);
				w.Dispose();

				if (dbImportData != null)
				{
					if (dbImportData.Rows.Count == 2)
					{
						DateTime mDate = Convert.ToDateTime(dbImportData.Rows[0]["HDP_TIMESTAMP"]);
						DateTime MDate = Convert.ToDateTime(dbImportData.Rows[1]["HDP_TIMESTAMP"]);

						// A reversed range shows a message and keeps the user on this page.
						if (MDate < mDate)
						{
							XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, Utils.getLocalizedString("INVALID_TIMESPAN"), Utils.getLocalizedString("ERROR"), MessageBoxButtons.OK);
							return;
						}

						dbMinDate = mDate;
						dbMaxDate = MDate;

						dbMinDate = mDate;
						dbMaxDate = MDate;

						lblTimeSpanFrom.Text = mDate.ToShortDateString();
						lblTimeSpanTo.Text = MDate.ToShortDateString();

						// Both pickers are limited to the available range and default to its full
						// extent.
						dteFromDate.Properties.MinValue = mDate;
						dteFromDate.Properties.MaxValue = MDate;

						dteFromDate.EditValue = mDate;

						dteToDate.Properties.MinValue = mDate;
						dteToDate.Properties.MaxValue = MDate;

						dteToDate.EditValue = MDate;

						// The earlier saved dates replace the defaults only when they lie between
						// the getDayStart values of the two margins.
						if (_fsd != null)
						{
							if (_fsd.MinimumDate >= pririVan.Misc.getDayStart(mDate) && _fsd.MinimumDate <= pririVan.Misc.getDayStart(MDate))
							{
								dteFromDate.EditValue = _fsd.MinimumDate;
							}

							if (_fsd.MaximumDate >= pririVan.Misc.getDayStart(mDate) && _fsd.MaximumDate <= pririVan.Misc.getDayStart(MDate))
							{
								dteToDate.EditValue = _fsd.MaximumDate;
							}
						}

						xtraTabControl1.SelectedTabPage = xtpDateRange;
					}
					else
					{
						lblErrorGroupPosition.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
						lblErrorGroupPosition.Visible = true;
					}
				}
				else
				{
					lblErrorGroupPosition.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
					lblErrorGroupPosition.Visible = true;
				}
			}

			else if (xtraTabControl1.SelectedTabPage == xtpDateRange)
			{
				// The start must be strictly earlier than the end, so identical dates are
				// rejected.
				DateTime fromDate = Convert.ToDateTime(dteFromDate.EditValue);
				if (fromDate.Ticks < Convert.ToDateTime(dteToDate.EditValue).Ticks)
				{
					_selectedMinDate = new DateTime(dteFromDate.DateTime.Year, dteFromDate.DateTime.Month, dteFromDate.DateTime.Day, 0, 0, 0);
					_selectedMaxDate = new DateTime(dteToDate.DateTime.Year, dteToDate.DateTime.Month, dteToDate.DateTime.Day, 0, 0, 0);

					// Copied before the _fsd comparison below, so any widening of the selected
					// range does not add days to processing.
					_processMinDate = new DateTime(_selectedMinDate.Ticks);
					_processMaxDate = new DateTime(_selectedMaxDate.Ticks);


					bool doIt = true;

					// Scenario 1: Data Import has been processed before

					if (_fsd != null)
					{
						// Same range as before: the user decides whether it is processed again.
						if (_selectedMinDate == _fsd.MinimumDate
							&& _selectedMaxDate == _fsd.MaximumDate)
						{
							DialogResult result = XtraMessageBox.Show("Die angegebene Zeitspanne stimmt mit der bereits verarbeiteten Datenspanne überein. Diesen Zeitraum wirklich erneut verarbeiten?", "Achtung", MessageBoxButtons.YesNo);
							if (result == System.Windows.Forms.DialogResult.Yes)
							{
								doIt = true;
							}
							else
							{
								doIt = false;
							}
						}
						else if ((_selectedMinDate < _fsd.MinimumDate && _selectedMaxDate < _fsd.MinimumDate)
							|| (_selectedMinDate > _fsd.MaximumDate && _selectedMaxDate > _fsd.MaximumDate))
						{
							DialogResult result = XtraMessageBox.Show("Die angegebene Zeitspanne befindet sich außerhalb der bereits verarbeiteten Datenspanne. Diesen Zeitraum dem bereits vorhandenen hinzufügen?", "Achtung", MessageBoxButtons.YesNo);
							if (result == System.Windows.Forms.DialogResult.Yes)
							{
								if (_selectedMinDate < _fsd.MinimumDate && _selectedMaxDate < _fsd.MinimumDate)
								{
									_selectedMaxDate = _fsd.MaximumDate;
								}
								else if (_selectedMinDate > _fsd.MaximumDate && _selectedMaxDate > _fsd.MaximumDate)
								{
									_selectedMinDate = _fsd.MinimumDate;
								}

								doIt = true;
							}
							else
							{
								if (dbExistingData != null && dbExistingData.Tables.Contains("RAW_DATA"))
								{
									dbExistingData.Tables.Remove("RAW_DATA");
								}

								doIt = true;
							}
						}
						else if ((_selectedMinDate >= _fsd.MinimumDate || _selectedMaxDate <= _fsd.MaximumDate))
						{
							DialogResult result = XtraMessageBox.Show("Die angegebene Zeitspanne überschneidet sich mit der bereits verarbeiteten Datenspanne. Den bereits vorhanden Zeitraum erneut verarbeiten?", "Achtung", MessageBoxButtons.YesNo);
							if (result == System.Windows.Forms.DialogResult.Yes)
							{
								if (dbExistingData != null && dbExistingData.Tables.Contains("RAW_DATA"))
								{
									DataTable d = dbExistingData.Tables["RAW_DATA"];
									DataRow[] dr = d.Select("RD_TIMESTAMP>='" + _selectedMinDate.ToShortDateString() + "' AND RD_TIMESTAMP<'" + _selectedMaxDate.AddDays(1).ToShortDateString() + "'");
									foreach (DataRow r in dr)
									{
										dbExistingData.Tables["RAW_DATA"].Rows.Remove(r);
									}
								}

								doIt = true;
							}
							else
							{
								_skipExisting = true;
								doIt = true;
							}
						}
					}

					// Next is locked and Back turns into Cancel until the timer reports
					// completion. The timer is started before the thread so progress is polled
					// from the start.
					if (doIt)
					{
						sbtNext.Enabled = false;
						sbtPrev.Text = Utils.getLocalizedString("CANCEL");

						marqueeProgressBarControl1.Visible = true;

						_scanning = true;

						if (PlayTheFlea)
						{
							if (Global.MainForm != null)
							{
								Global.MainForm.PlayTheFlea();
							}
						}

						timer1.Start();
						_workThread = new Thread(new ThreadStart(analyzeCHPplant));
						_workThread.Start();

						// When a marching band manager exists, its animated label replaces the
						// marquee bar.
						if (Global.MarchingBandManager != null)
						{
							marqueeProgressBarControl1.Visible = false;
							lblMarchingBand.Visible = true;
							lblMarchingBand.BringToFront();
						}

						xtraTabControl1.SelectedTabPage = xtpScanningCycles;
					}
				}
				else
				{
					XtraMessageBox.Show("INVALID DATE RANGE", "ERROR", MessageBoxButtons.OK);
				}
			}
			else if (xtraTabControl1.SelectedTabPage == xtpRowCount)
			{
				// Maps the radio choice and checkbox to dbToggleMode as listed at the field.
				int toggleType = Convert.ToInt32(rgpToggleType.EditValue);
				if (toggleType == 1)
				{
					if (chkIncludeInterrims.Checked)
					{
						dbToggleMode = 2;
					}
					else
					{
						dbToggleMode = 0;
					}
				}
				else
				{
					if (chkIncludeInterrims.Checked)
					{
						dbToggleMode = 3;
					}
					else
					{
						dbToggleMode = 1;
					}
				}


				sbtNext.Enabled = false;
				sbtPrev.Text = Utils.getLocalizedString("CANCEL");

                marqueeProgressBarControl1.Visible = true;

				_scanning = true;

				xtraTabControl1.SelectedTabPage = xtpScanningCycles;
			}
			else if (xtraTabControl1.SelectedTabPage == xtpScanningCycles)
			{
				// On the last page Next is captioned Finish and closes the form.
				this.Close();
			}
		}
		#region Fields

		/// <summary>
		/// Sums timer intervals so the status work runs about once per second, whatever the tick
		/// interval.
		/// </summary>
		int _milliSecondCounter;

		#endregion


		/// <summary>
		/// Redraws the marching band on every tick. About once a second it checks the completion
		/// flag for the current mode and either finalises the page or refreshes the status text.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			_milliSecondCounter = _milliSecondCounter + timer1.Interval;

			if (lblMarchingBand.Visible)
			{
				lblMarchingBand.Appearance.Image = Global.MainForm.getMarchingBand();
				lblMarchingBand.Invalidate();
			}

			if (_milliSecondCounter >= 1000)
			{
				_milliSecondCounter = 0;

				if (_mode == 0)
				{
					if (finishedCycleScan)
					{
						_scanning = false;
						sbtNext.Enabled = true;
                        marqueeProgressBarControl1.Visible = false;
						_finished = true;
						sbtNext.Text = Utils.getLocalizedString("FINISH");
						lblStatusMessage.Text = Utils.getLocalizedString("SCANNED_CYCLES") + ": " + cycleCount.ToString();
						timer1.Stop();

						if (PlayTheFlea)
						{
							if (Global.MainForm != null)
							{
								Global.MainForm.StopPlayingTheFlea();
							}
						}

						_workThread = null;
					}
					else
					{
						lblStatusMessage.Text = Utils.getLocalizedString("SCANNED_CYCLES") + ": " + cycleCount.ToString();
					}
				}
				else if (_mode == 1)
				{
					// Any recorded error shows the out-of-memory message and an incomplete Finish
					// caption, whatever exception was caught.
					if (finishedTimeSpanScan)
					{
						_scanning = false;

						sbtNext.Enabled = true;

						if (_skipMode)
						{
							sbtPrev.Enabled = false;
						}
						else
						{
							sbtPrev.Text = Utils.getLocalizedString("BACK");
						}

                        marqueeProgressBarControl1.Visible = false;
						_finished = true;
						sbtNext.Text = Utils.getLocalizedString("FINISH");

						if (errorMessage != null && errorMessage != "")
						{
							sbtNext.Text = Utils.getLocalizedString("FINISH") + " (" + Utils.getLocalizedString("INCOMPLETE") + ")";
							lblStatusMessage.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("SQL_OUT_OF_MEMORY");
						}
						else
						{
							lblStatusMessage.Text = Utils.getLocalizedString("FINISHED");
						}

						timer1.Stop();
						_workThread = null;
					}
					else
					{
						// A year above 1 means the date was assigned, since an unset DateTime is
						// in year 1.
						if (dbLastAnalyzedDate.Year > 1)
						{
							lblStatusMessage.Text = Utils.getLocalizedString("LAST_TIMESPAN_SCANNED") + ": " + dbLastAnalyzedDate.ToShortDateString() + " " + dbLastAnalyzedDate.ToLongTimeString();
						}
						else
						{
							lblStatusMessage.Text = Utils.getLocalizedString("TRANSFERRING_DATA");
						}
					}
				}
				else if (_mode == 2)
				{
					if (finishedTimeSpanScan)
					{
						_scanning = false;

						sbtNext.Enabled = true;

						if (_skipMode)
						{
							sbtPrev.Enabled = false;
						}
						else
						{
							sbtPrev.Text = Utils.getLocalizedString("BACK");
						}

                        marqueeProgressBarControl1.Visible = false;
						_finished = true;
						sbtNext.Text = Utils.getLocalizedString("FINISH");

						lblStatusMessage.Text = Utils.getLocalizedString("FINISHED");

						timer1.Stop();
						_workThread = null;

						// Mode 2 completes without user input: the scanning page is selected, so
						// this call reaches the branch that closes the form.
						sbtNext_Click(sbtNext, new EventArgs());
					}
					else
					{
						if(_statusMessage!=null && _statusMessage.Trim()!="")
						{
							lblStatusMessage.Text = _statusMessage;
						}
						else
						{
							lblStatusMessage.Text = Utils.getLocalizedString("TRANSFERRING_DATA");
						}
					}
				}
			}
		}

		private void handleMarchingBand()
		{
			


		}

		#region Results

		/// <summary>
		/// The result set after analysis, holding RAW_DATA and, when loaded, COMMENTS.
		/// </summary>
		public DataSet AnalyzationResults
		{
			get
			{
				return _results;
			}
		}
		public DataTable Comments
		{
			get
			{
				return _comments;
			}
		}

		public int ValueGroup
		{
			get
			{
				return valGroup;
			}
		}

		public int ValuePosition
		{
			get
			{
				return valPosition;
			}
		}

		public int ValueSource
		{
			get
			{
				return valSource;
			}
		}

		public int ToggleMode
		{
			get
			{
				return dbToggleMode;
			}
		}

		public int ValueSignal
		{
			get
			{
				return dbValueId;
			}
		}

		public int Unit
		{
			get
			{
				return dbUnitId;
			}
		}

		public string DBServer
		{
			get
			{
				return dbServer;
			}
		}

		public string DBInstance
		{
			get
			{
				return dbInstance;
			}
		}

		public string DBDatabase
		{
			get
			{
				return dbDatabase;
			}
		}

		public string DBUser
		{
			get
			{
				return dbUser;
			}
		}

		public string DBPassword
		{
			get
			{
				return dbPassword;
			}
		}

		public bool DBWinAuth
		{
			get
			{
				return dbWinAuth;
			}
		}

		public DateTime DBMinDate
		{
			get
			{
				return dbMinDate;
			}
		}

		public DateTime DBMaxDate
		{
			get
			{
				return dbMaxDate;
			}
		}

		public DateTime SelectedMinDate
		{
			get
			{
				return _selectedMinDate;
			}
		}

		public DateTime SelectedMaxDate
		{
			get
			{
				return _selectedMaxDate;
			}
		}

		/// <summary>
		/// True after a completed scan or the Finish button; set to false when a skip-mode run is
		/// cancelled.
		/// </summary>
		public bool Finished
		{
			get
			{
				return _finished;
			}
		}

		public string TempFileLocation
		{
			get
			{
				return dbTempLocation;
			}
		}

		#endregion


		/// <summary>
		/// The second editor button opens the database manager, then the list is rebuilt to show
		/// any changes.
		/// </summary>
		private void cbeDatabaseConnection_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button == cbeDatabaseConnection.Properties.Buttons[1])
			{
				Global.MainForm.ShowDatabaseManager();
				fillDatabaseConnectionList();
			}
		}

		/// <summary>
		/// Hides every error label, then steps back one page. On the scanning page it cancels a
		/// running scan; once no scan is running, it closes the form in skip mode or returns to an
		/// input page.
		/// </summary>
		private void sbtPrev_Click(object sender, EventArgs e)
		{
			lblErrorDatabase.Visible = false;
			lblErrorDateRange.Visible = false;
			lblErrorGroupPosition.Visible = false;
			lblErrorRowCount.Visible = false;
			lblErrorScanningCycles.Visible = false;

			if (xtraTabControl1.SelectedTabPage == xtpGroupPosition)
			{
				sbtPrev.Enabled = false;
				xtraTabControl1.SelectedTabPage = xtpDatabase;
			}
			else if (xtraTabControl1.SelectedTabPage == xtpDateRange)
			{
				xtraTabControl1.SelectedTabPage = xtpGroupPosition;
			}
			else if (xtraTabControl1.SelectedTabPage == xtpRowCount)
			{
				xtraTabControl1.SelectedTabPage = xtpDateRange;
			}
			else if (xtraTabControl1.SelectedTabPage == xtpScanningCycles)
			{
				if (_scanning)
				{
					if (PlayTheFlea)
					{
						if (Global.MainForm != null)
						{
							Global.MainForm.StopPlayingTheFlea();

							if (lblMarchingBand.Visible)
							{
								lblMarchingBand.Visible = false;
							}
						}
					}

					// The timer is stopped before the thread is aborted, so no tick reads the
					// flags of a cancelled run.
					timer1.Stop();
					if (_workThread != null && _workThread.IsAlive)
					{
						_workThread.Abort();
					}

                    marqueeProgressBarControl1.Visible = false;
					_scanning = false;

					if (_skipMode == false)
					{
						sbtPrev.Text = Utils.getLocalizedString("BACK");
						// Shows the Finish button so the partial results can still be accepted.
						sbtFinish.Visible = true;
					}
					else
					{
						sbtFinish.Visible = true;
					}
				}
				else
				{
					if (_skipMode)
					{
						_finished = false;
						this.Close();
					}
					else
					{
						sbtFinish.Visible = false;

						if (_mode == 0)
						{
							xtraTabControl1.SelectedTabPage = xtpRowCount;
						}
						else if (!_skipMode)
						{
							xtraTabControl1.SelectedTabPage = xtpDateRange;
						}
						else
						{
							_finished = false;
							this.Close();
						}

						sbtNext.Text = Utils.getLocalizedString("NEXT");
						sbtNext.Enabled = true;
					}
				}
			}
		}

		/// <summary>
		/// Accepts whatever the scan produced so far; the caption marks it as incomplete.
		/// </summary>
		private void sbtFinish_Click(object sender, EventArgs e)
		{
			_finished = true;
			this.Close();
		}

		/// <summary>
		/// Preset: selects the first toggle option (value 1, toggled) and clears interims.
		/// </summary>
		private void sbtAnalysisMode1_Click(object sender, EventArgs e)
		{
			rgpToggleType.SelectedIndex = 0;
			chkIncludeInterrims.Checked = false;
		}

		/// <summary>
		/// Preset: selects the second toggle option (value 0, not toggled) and clears interims.
		/// </summary>
		private void sbtAnalysisMode2_Click(object sender, EventArgs e)
		{
			rgpToggleType.SelectedIndex = 1;
			chkIncludeInterrims.Checked = false;
		}

		private void cbeDatabaseConnection_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// In skip mode, copies connection, dates and series from _fsd and starts the analysis at
		/// once on the scanning page. Otherwise the please-wait page is removed.
		/// </summary>
		private void frmDataImporter4_Shown(object sender, EventArgs e)
		{
			if (_skipMode)
			{
				if (_fsd != null && _fsd.DatabaseConnection != null && _fsd.DatabaseConnection.DatabaseServer.Trim() != "")
				{
					dbServer = _fsd.DatabaseConnection.DatabaseServer;
					dbInstance = _fsd.DatabaseConnection.DatabaseInstance;
					dbDatabase = _fsd.DatabaseConnection.Database;
					dbUser = _fsd.DatabaseConnection.DatabaseUser;
					dbPassword = _fsd.DatabaseConnection.getPassword();
					dbWinAuth = _fsd.DatabaseConnection.WindowsAuthentication;

					dbMinDate = _fsd.MinimumDate;
					dbMaxDate = _fsd.MaximumDate;

					valGroup = _fsd.Group;
					valPosition = _fsd.Position;
					valSource = _fsd.DataSource;
				}

				sbtPrev.Enabled = true;
				sbtNext.Enabled = false;

				sbtPrev.Text = Utils.getLocalizedString("CANCEL");

                marqueeProgressBarControl1.Visible = true;

                _scanning = true;
				timer1.Start();
				_workThread = new Thread(new ThreadStart(analyzeCHPplant));
				_workThread.Start();

				xtraTabControl1.SelectedTabPage = xtpScanningCycles;
			}
			else
			{
				xtraTabControl1.TabPages.Remove(xtpPleaseWait);
			}
		}

		private void dteSelectDate_MouseUp(object sender, MouseEventArgs e)
		{
			
		}

		private void ilbSelectedTimespans_MouseUp(object sender, MouseEventArgs e)
		{
			
		}

		/// <summary>
		/// Stops the PlayTheFlea playback if it was requested, however the form closes.
		/// </summary>
		private void frmDataImporter4_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (PlayTheFlea)
			{
				if (Global.MainForm != null)
				{
					Global.MainForm.StopPlayingTheFlea();
				}
			}
		}

		/// <summary>
		/// Ctrl+Alt+S stops playback. The designer sets KeyPreview, so the form gets the key even
		/// while a child control has focus.
		/// </summary>
		private void frmDataImporter4_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Control && e.Alt && e.KeyCode == Keys.S)
			{
				if (Global.MainForm != null)
				{
					Global.MainForm.StopPlayingTheFlea();
				}
			}
		}
	}
}
