/*
 * Drives the import wizard's navigation buttons and progress polling, and exposes the chosen
 * settings and results to the caller. _mode selects the worker: 0 runs analyzeProductionCycles, 1
 * runs analyzeTimeSpan and 2 runs analyzeCHPplant. The worker thread runs while timer1 polls the
 * finish flags, counters and dates it shares with this class; once a finish flag is set, the tick
 * stops the timer and switches the buttons to Finish. In skip mode, frmDataImporter3_Shown
 * restores the previous run's settings and starts the worker at once. Callers read the public
 * properties after the form closes and use Finished to tell a completed run from a cancelled one.
 */
using System;
using System.IO.Compression;
using System.Data;
using System.Windows.Forms;
using pririVan;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.BandedGrid;
using HazelnutLib2;

namespace DorveVio
{
	public partial class frmDataImporter3 : DevExpress.XtraBars.Ribbon.RibbonForm
	{		
		/// <summary>
		/// Runs on the UI thread, so this is where the worker's progress reaches the labels. Modes
		/// 1 and 2 both wait on finishedTimeSpanScan; only mode 0 reads finishedCycleScan and
		/// cycleCount.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if(_mode == 0)
			{
				if(finishedCycleScan)
				{
					_scanning = false;
					sbtNext.Enabled = true;						
					marqueeProgressBarControl1.Visible = false;
					// Setting _finished marks the results as complete for the caller. Clearing
					// _workThread makes a later cancel in sbtPrev_Click skip the abort.
					_finished = true;
					sbtNext.Text = HazelnutLib2.Utils.getLocalizedString("FINISH");
					lblStatusMessage.Text = HazelnutLib2.Utils.getLocalizedString("SCANNED_CYCLES") + ": " + cycleCount.ToString();
					timer1.Stop();
					_workThread = null;
				}
				else
				{
					lblStatusMessage.Text = HazelnutLib2.Utils.getLocalizedString("SCANNED_CYCLES") + ": " + cycleCount.ToString();
				}
			}
			else if(_mode == 1)
			{
				if(finishedTimeSpanScan)
				{
					_scanning = false;
					sbtNext.Enabled = true;
					// In skip mode there is no earlier page to go back to, so Prev is disabled
					// instead of being relabelled Back.
					if(_skipMode)
					{
						sbtPrev.Enabled = false;
					}
					else
					{
						sbtPrev.Text = HazelnutLib2.Utils.getLocalizedString("BACK");
					}
					marqueeProgressBarControl1.Visible = false;
					_finished = true;
					sbtNext.Text = HazelnutLib2.Utils.getLocalizedString("FINISH");
					// Any non-empty errorMessage is reported as the localized SQL out-of-memory
					// text and marks Finish as incomplete, but _finished is still set to true.
					if((errorMessage != null) && (errorMessage != ""))
					{
						sbtNext.Text = HazelnutLib2.Utils.getLocalizedString("FINISH") + " (" + HazelnutLib2.Utils.getLocalizedString("INCOMPLETE") + ")";
						lblStatusMessage.Text = HazelnutLib2.Utils.getLocalizedString("ERROR") + ": " + HazelnutLib2.Utils.getLocalizedString("SQL_OUT_OF_MEMORY");
					}
					else
					{
						lblStatusMessage.Text = HazelnutLib2.Utils.getLocalizedString("FINISHED");
					}
					timer1.Stop();
					_workThread = null;
				}
				else
				{
					// Year 1 is DateTime's default, so the label reads "transferring data" until
					// the worker records a first analysed time.
					if(dbLastAnalyzedDate.Year > 1)
					{
						lblStatusMessage.Text = HazelnutLib2.Utils.getLocalizedString("LAST_TIMESPAN_SCANNED") + ": " + dbLastAnalyzedDate.ToShortDateString() + " " + dbLastAnalyzedDate.ToLongTimeString();
					}
					else
					{
						lblStatusMessage.Text = HazelnutLib2.Utils.getLocalizedString("TRANSFERRING_DATA");
					}
				}
			}
			else if(_mode == 2)
			{
				if(finishedTimeSpanScan)
				{
					_scanning = false;
					sbtNext.Enabled = true;
					if(_skipMode)
					{
						sbtPrev.Enabled = false;
					}
					else
					{
						sbtPrev.Text = HazelnutLib2.Utils.getLocalizedString("BACK");
					}
					marqueeProgressBarControl1.Visible = false;
					_finished = true;
					sbtNext.Text = HazelnutLib2.Utils.getLocalizedString("FINISH");					
					lblStatusMessage.Text = HazelnutLib2.Utils.getLocalizedString("FINISHED");					
					timer1.Stop();
					_workThread = null;
				}
				else
				{
					if(dbLastAnalyzedDate.Year > 1)
					{
						lblStatusMessage.Text = HazelnutLib2.Utils.getLocalizedString("LAST_TIMESPAN_SCANNED") + ": " + dbLastAnalyzedDate.ToShortDateString() + " " + dbLastAnalyzedDate.ToLongTimeString();
					}
					else
					{
						lblStatusMessage.Text = HazelnutLib2.Utils.getLocalizedString("TRANSFERRING_DATA");
					}
				}
			}
		}

		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			// A selected connection is required: a null SelectedItem leaves cp null, and reading
			// cp.Value then throws.
			ComboBoxPair cp = (ComboBoxPair)cbeDatabaseConnection.SelectedItem;
			HazelnutLib2.HazelnutDatabaseConnectionPlus con = (HazelnutLib2.HazelnutDatabaseConnectionPlus)cp.Value;
			dbServer = con.DatabaseServer;
			dbInstance = con.DatabaseInstance;
			dbWinAuth = con.WindowsAuthentication;
			dbUser = con.DatabaseUser;
			// Copies the connection details into the fields that the public DB* properties return.
			dbPassword = con.getPassword();
			dbDatabase = con.Database;

			if(_mode == 0)
			{			
				System.Threading.Thread t;
				// The thread is created but not started here; it is handed to frmWaiting, and
				// ShowDialog blocks until that dialog closes, after which the dialog is disposed.
				t = new System.Threading.Thread(new ThreadStart(this.generateProductionCycles));

				DorveVio.frmWaiting frm = new frmWaiting(HazelnutLib2.Utils.getLocalizedString("PLEASE_WAIT"),HazelnutLib2.Utils.getLocalizedString("GENERATING_TEST_DATA"),t);
				frm.toggleAbortButton();
				frm.StartPosition = FormStartPosition.CenterParent;
				frm.ShowDialog(this); 		
				frm.Dispose();
			}
			else
			{
				System.Threading.Thread t;				
				t = new System.Threading.Thread(new ThreadStart(this.generateTimeSpanData));

				DorveVio.frmWaiting frm = new frmWaiting(HazelnutLib2.Utils.getLocalizedString("PLEASE_WAIT"),HazelnutLib2.Utils.getLocalizedString("GENERATING_TEST_DATA"),t);
				frm.toggleAbortButton();
				frm.StartPosition = FormStartPosition.CenterParent;
				frm.ShowDialog(this); 		
				frm.Dispose();
			}
			this.xtraTabControl1.SelectedTabPage = xtpDatabase;
		}
		
		/// <summary>
		/// Returns whatever dbCycles holds; in skip mode 0, frmDataImporter3_Shown builds it as a
		/// fresh table.
		/// </summary>
		public DataTable AnalyzationResults
		{
			get
			{
				return dbCycles;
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

		/// <summary>
		/// Set true by a completed scan or the Finish button; backing out of a skip-mode run sets
		/// it false.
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

		private void cbeDatabaseConnection_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Button index 1 opens the database manager. The list is refilled afterwards so that
			// connections added there can be chosen.
			if(e.Button == cbeDatabaseConnection.Properties.Buttons[1])
			{
				Global.MainForm.ShowDatabaseManager();
				fillDatabaseConnectionList();
			}
		}

		private void sbtPrev_Click(object sender, System.EventArgs e)
		{
			// The error labels of every page are hidden before moving, so a stale message never
			// appears on the page that is shown next.
			lblErrorDatabase.Visible = false;
			lblErrorDateRange.Visible = false;
			lblErrorGroupPosition.Visible = false;
			lblErrorRowCount.Visible = false;
			lblErrorScanningCycles.Visible = false;
			
			if(xtraTabControl1.SelectedTabPage == xtpGroupPosition)
			{
				// The database page is the first one, so Back is disabled there.
				sbtPrev.Enabled = false;
				xtraTabControl1.SelectedTabPage = xtpDatabase;
			}
			else if(xtraTabControl1.SelectedTabPage == xtpDateRange)
			{
				xtraTabControl1.SelectedTabPage = xtpGroupPosition;
			}
			else if(xtraTabControl1.SelectedTabPage == xtpRowCount)
			{
				xtraTabControl1.SelectedTabPage = xtpDateRange;
			}
			else if(xtraTabControl1.SelectedTabPage == xtpScanningCycles)
			{
				//Cancel...
				if(_scanning)
				{
					// The timer is stopped before the abort, so no later tick can see a finish
					// flag and mark a partial run as finished.
					timer1.Stop();
					if(_workThread != null)
					{
						if(_workThread.IsAlive)
						{
							_workThread.Abort();
						}
					}
					marqueeProgressBarControl1.Visible = false;
					_scanning = false;
				
					if(!_skipMode)
					{
						sbtPrev.Text = HazelnutLib2.Utils.getLocalizedString("BACK");
						sbtFinish.Visible = true;
					}
					else
					{
						sbtFinish.Visible = true;
					}
				}
				else
				{
					// With no scan running, Back on the scanning page either closes a skip-mode
					// run with _finished false or returns to the previous input page: row count
					// for mode 0, date range otherwise.
					if(_skipMode)
					{
						_finished = false;
						this.Close();
					}
					else
					{
						sbtFinish.Visible = false;
						if(_mode == 0)
						{
							xtraTabControl1.SelectedTabPage = xtpRowCount;
						}
						else
						{
							if(!_skipMode)
							{
								xtraTabControl1.SelectedTabPage = xtpDateRange;
							}
							else
							{
								_finished = false;
								this.Close();
							}
						}
						// Undoes the Finish caption and the disabled state left by the scan, so
						// Next starts a new pass.
						sbtNext.Text = HazelnutLib2.Utils.getLocalizedString("NEXT");
						sbtNext.Enabled = true;
					}
				}
			}
		}

		/// <summary>
		/// Closes with the results marked usable, whether or not the scan reached its end.
		/// </summary>
		private void sbtFinish_Click(object sender, System.EventArgs e)
		{
			_finished = true;
			this.Close();
		}

		/// <summary>
		/// Preset: first toggle type, with chkIncludeInterrims cleared.
		/// </summary>
		private void sbtAnalysisMode1_Click(object sender, System.EventArgs e)
		{			
			this.rgpToggleType.SelectedIndex = 0;
			this.chkIncludeInterrims.Checked = false;
		}

		/// <summary>
		/// Preset: second toggle type, with chkIncludeInterrims cleared.
		/// </summary>
		private void sbtAnalysisMode2_Click(object sender, System.EventArgs e)
		{
			this.rgpToggleType.SelectedIndex = 1;
			this.chkIncludeInterrims.Checked = false;
		}

		private void cbeDatabaseConnection_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// sbtGenerateTestData is enabled only when the list is non-empty and an item is
			// selected.
			if(cbeDatabaseConnection.Properties.Items.Count > 0)
			{
				if(cbeDatabaseConnection.SelectedItem != null)
				{
					sbtGenerateTestData.Enabled = true;
				}
				else
				{
					sbtGenerateTestData.Enabled = false;
				}
			}
			else
			{
				sbtGenerateTestData.Enabled = false;
			}
		}

		private void frmDataImporter3_Shown(object sender, System.EventArgs e)
		{
			// Skip mode restores the previous run's settings from the _old* fields and starts the
			// matching worker straight on the scanning page, bypassing the input pages.
			if(_skipMode)
			{
				if(_mode == 0)
				{			
					// Result table for cycles. PC_ID is unique and auto-increments from 1, so rows
					// can be added without an id; the other columns hold each cycle's times and
					// totals along with the settings that produced it.
					dbCycles = new DataTable();
					DataColumn dc;
					dc = new DataColumn("PC_ID",typeof(int));
					dc.AutoIncrement = true;
					dc.AutoIncrementSeed = 1;
					dc.Unique = true;
					dbCycles.Columns.Add(dc);
					dbCycles.Columns.Add(new DataColumn("PC_CYCLESTART",typeof(DateTime)));
					dbCycles.Columns.Add(new DataColumn("PC_CYCLEEND",typeof(DateTime)));
					dbCycles.Columns.Add(new DataColumn("PC_VF_TOTAL_START",typeof(decimal)));
					dbCycles.Columns.Add(new DataColumn("PC_VF_TOTAL_END",typeof(decimal)));
					dbCycles.Columns.Add(new DataColumn("PC_GATE_TOTAL",typeof(decimal)));
					dbCycles.Columns.Add(new DataColumn("PC_DURATION",typeof(decimal)));
					dbCycles.Columns.Add(new DataColumn("PC_GROUP",typeof(decimal)));
					dbCycles.Columns.Add(new DataColumn("PC_POSITION",typeof(decimal)));
					dbCycles.Columns.Add(new DataColumn("PC_GATE_SIGNAL_ID",typeof(decimal)));
					dbCycles.Columns.Add(new DataColumn("PC_UNIT",typeof(decimal)));
					dbCycles.Columns.Add(new DataColumn("PC_TOGGLE_MODE",typeof(decimal)));
					dbCycles.Columns.Add(new DataColumn("PC_SERVER",typeof(string)));
					dbCycles.Columns.Add(new DataColumn("PC_INSTANCE",typeof(string)));
					dbCycles.Columns.Add(new DataColumn("PC_DATABASE",typeof(string)));
					dbCycles.Columns.Add(new DataColumn("PC_WINAUTH",typeof(bool)));
					dbCycles.Columns.Add(new DataColumn("PC_USER",typeof(string)));
					dbCycles.Columns.Add(new DataColumn("PC_PASSWORD",typeof(string)));
					dbCycles.Columns.Add(new DataColumn("PC_SOURCE",typeof(decimal)));
			
					dbServer = _oldServer;
					dbInstance = _oldInstance;
					dbDatabase =_oldDatabase;
					dbUser = _oldUser;
					dbPassword = _oldPassword;
					dbWinAuth = _oldWinAuth;
					dbMinDate = _oldMinDate;
					dbMaxDate = _oldMaxDate;			
					valGroup = _oldGroup;
					valPosition = _oldPosition;
					valSource = _oldSource;
					// Convert.ToInt32 throws if _oldToggleMode holds text that is not an integer.
					dbToggleMode = Convert.ToInt32(_oldToggleMode);
					dbValueId = _oldSignal;
					dbUnitId = _oldUnit;

					sbtPrev.Enabled = true;
					sbtNext.Enabled = false;
					sbtPrev.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");	
					this.marqueeProgressBarControl1.Visible = true;

					// _scanning is set before the thread starts so that a Prev click cancels the
					// run instead of navigating; timer1 starts first so progress is polled from
					// the outset.
					_scanning = true;
					timer1.Start();					
					_workThread = new Thread(new ThreadStart(this.analyzeProductionCycles));
					_workThread.Start();

					xtraTabControl1.SelectedTabPage = xtpScanningCycles;			
				}
				else if (_mode == 1)
				{
					dbServer = _oldServer;
					dbInstance = _oldInstance;
					dbDatabase =_oldDatabase;
					dbUser = _oldUser;
					dbPassword = _oldPassword;
					dbWinAuth = _oldWinAuth;
					dbMinDate = _oldMinDate;
					dbMaxDate = _oldMaxDate;			
					valGroup = _oldGroup;
					valPosition = _oldPosition;
					valSource = _oldSource;
					dbToggleMode = Convert.ToInt32(_oldToggleMode);
					dbValueId = _oldSignal;
					dbUnitId = _oldUnit;

					sbtPrev.Enabled = true;
					sbtNext.Enabled = false;
					sbtPrev.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");	
					this.marqueeProgressBarControl1.Visible = true;

					_scanning = true;
					timer1.Start();					
					_workThread = new Thread(new ThreadStart(this.analyzeTimeSpan));
					_workThread.Start();

					xtraTabControl1.SelectedTabPage = xtpScanningCycles;
				}
				else if(_mode == 2)
				{
					dbServer = _oldServer;
					dbInstance = _oldInstance;
					dbDatabase =_oldDatabase;
					dbUser = _oldUser;
					dbPassword = _oldPassword;
					dbWinAuth = _oldWinAuth;
					dbMinDate = _oldMinDate;
					dbMaxDate = _oldMaxDate;			
					valGroup = _oldGroup;
					valPosition = _oldPosition;
					valSource = _oldSource;
					dbToggleMode = Convert.ToInt32(_oldToggleMode);
					dbValueId = _oldSignal;
					dbUnitId = _oldUnit;

					sbtPrev.Enabled = true;
					sbtNext.Enabled = false;
					sbtPrev.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");	
					this.marqueeProgressBarControl1.Visible = true;

					_scanning = true;
					timer1.Start();					
					_workThread = new Thread(new ThreadStart(this.analyzeCHPplant));
					_workThread.Start();

					xtraTabControl1.SelectedTabPage = xtpScanningCycles;
				}
			}
			else
			{
				// Outside skip mode the wizard starts on its input pages, so the please-wait page
				// is removed.
				xtraTabControl1.TabPages.Remove(xtpPleaseWait);
			}
		}
	}
}
