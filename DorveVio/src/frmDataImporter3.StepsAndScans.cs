using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HazelnutLib2;

namespace DorveVio
{
	public partial class frmDataImporter3 : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// One wizard step forward: database, group/position, date range, (cycles only) toggle mode,
		/// then the scan. On the scan page the finished wizard closes.
		/// </summary>
		private void sbtNext_Click(object sender, System.EventArgs e)
		{
			// All error labels are hidden first, so after this click only the label of the check
			// that fails is shown.
			lblErrorDatabase.Visible = false;
			lblErrorDateRange.Visible = false;
			lblErrorGroupPosition.Visible = false;
			lblErrorRowCount.Visible = false;
			lblErrorScanningCycles.Visible = false;

			if (xtraTabControl1.SelectedTabPage == xtpDatabase)
			{
				if (cbeDatabaseConnection.SelectedItem == null)
				{
					lblErrorDatabase.Text = HazelnutLib2.Utils.getLocalizedString("ERROR") + ": " + HazelnutLib2.Utils.getLocalizedString("NO_DATABASE_SELECTED");
					lblErrorDatabase.Visible = true;
					return;
				}

				// The worker threads build their connection strings from these db* fields, so the
				// fields must be set before runWaiting starts the first of them.
				HazelnutDatabaseConnectionPlus db = (HazelnutDatabaseConnectionPlus)((ComboBoxPair)cbeDatabaseConnection.SelectedItem).Value;
				dbServer = db.DatabaseServer;
				dbInstance = db.DatabaseInstance;
				dbWinAuth = db.WindowsAuthentication;
				dbUser = db.DatabaseUser;
				dbPassword = db.getPassword();
				dbDatabase = db.Database;
				// Reset to 0 so a result from an earlier click can't pass the check below; if
				// checkForDataPoolTable never assigns it, the step reports the table as not found.
				dbTableExists = 0;

				runWaiting("VERIFYING_DATA_POOL", checkForDataPoolTable);
				if (dbTableExists <= 0)
				{
					lblErrorDatabase.Text = HazelnutLib2.Utils.getLocalizedString("ERROR") + ": " + HazelnutLib2.Utils.getLocalizedString("DB_DATA_POOL_NOT_FOUND");
					lblErrorDatabase.Visible = true;
					return;
				}

				// Time spans list the total signals, the other modes the gate signals; the cache
				// is read first when the user asks for it and written after a fresh scan.
				dbImportData = null;
				if (chkUseCachedData.Checked)
				{
					// A method group has no type of its own, so the cast to ThreadStart is what
					// lets the conditional operator choose between the two methods.
					runWaiting("VERIFYING_DATA_POOL", _mode != 0 ? (ThreadStart)getUniqueGroupMembers2Cache : getUniqueGroupMembersCache);
				}
				// A cache miss, an unreadable cache entry and an empty cached table all leave
				// dbImportData null or empty, and each falls through to a fresh read of the
				// database.
				if (dbImportData == null || dbImportData.Rows.Count == 0)
				{
					runWaiting("ANALYZING_DATABASE", _mode != 0 ? (ThreadStart)getUniqueGroupMembers2 : getUniqueGroupMembers);
					// Only a non-empty fresh result is written back, so an empty read never
					// reaches the cache.
					if (dbImportData != null && dbImportData.Rows.Count > 0)
					{
						runWaiting("VERIFYING_DATA_POOL", _mode != 0 ? (ThreadStart)writeUniqueGroupMembers2Cache : writeUniqueGroupMembersCache);
					}
				}

				if (dbImportData == null || dbImportData.Rows.Count == 0)
				{
					lblErrorDatabase.Text = HazelnutLib2.Utils.getLocalizedString("ERROR") + ": " + HazelnutLib2.Utils.getLocalizedString("NO_VALID_DATA_FOUND");
					lblErrorDatabase.Visible = true;
					return;
				}

				cbeGroupPosition.Properties.Items.Clear();
				foreach (DataRow r in dbImportData.Rows)
				{
					// Each item shows "group / index / source (signal id)" and carries the four
					// raw values as an object[], which the group/position step reads back by index
					// 0 to 3.
					int idx = cbeGroupPosition.Properties.Items.Add(new ComboBoxPair(r["HDP_GROUP"] + " / " + r["HDP_GROUP_IDX"] + " / " + r["HDP_SIGNAL_SOURCE"] + " (" + r["HDP_SIGNAL_ID"] + ")",
						new object[] { r["HDP_GROUP"], r["HDP_GROUP_IDX"], r["HDP_SIGNAL_SOURCE"], r["HDP_SIGNAL_ID"] }));
					// When the form was opened with earlier settings, the row with the old group
					// and position is preselected; source and signal are not compared, so if
					// several rows match, the last one wins.
					if (_oldData && Convert.ToInt32(r["HDP_GROUP"]) == _oldGroup && Convert.ToInt32(r["HDP_GROUP_IDX"]) == _oldPosition)
					{
						cbeGroupPosition.SelectedIndex = idx;
					}
				}
				if (cbeGroupPosition.SelectedItem == null)
				{
					// dbImportData has at least one row here, so index 0 always exists.
					cbeGroupPosition.SelectedIndex = 0;
				}

				sbtPrev.Enabled = true;
				xtraTabControl1.SelectedTabPage = xtpGroupPosition;
			}
			else if (xtraTabControl1.SelectedTabPage == xtpGroupPosition)
			{
				if (cbeGroupPosition.SelectedItem == null)
				{
					lblErrorGroupPosition.Text = HazelnutLib2.Utils.getLocalizedString("ERROR") + ": " + HazelnutLib2.Utils.getLocalizedString("NO_SELECTION");
					lblErrorGroupPosition.Visible = true;
					return;
				}

				// The order of this array is the one built in the database step: group, index,
				// source, signal id.
				object[] selection = (object[])((ComboBoxPair)cbeGroupPosition.SelectedItem).Value;
				valGroup = Convert.ToInt32(selection[0]);
				valPosition = Convert.ToInt32(selection[1]);
				valSource = Convert.ToInt32(selection[2]);
				dbValueId = Convert.ToInt32(selection[3]);

				dbImportData = null;
				runWaiting("ANALYZING_DATABASE", getDateMargins);

				// The code reads row 0 as the earliest and row 1 as the latest time stamp, so any
				// row count other than 2 counts as no data.
				if (dbImportData == null || dbImportData.Rows.Count != 2)
				{
					lblErrorGroupPosition.Text = HazelnutLib2.Utils.getLocalizedString("ERROR") + ": " + HazelnutLib2.Utils.getLocalizedString("NO_VALID_DATA_FOUND");
					lblErrorGroupPosition.Visible = true;
					return;
				}

				DateTime mDate = Convert.ToDateTime(dbImportData.Rows[0]["HDP_TIMESTAMP"]);
				DateTime MDate = Convert.ToDateTime(dbImportData.Rows[1]["HDP_TIMESTAMP"]);

				lblTimeSpanFrom.Text = mDate.ToShortDateString() + " " + mDate.ToShortTimeString();
				lblTimeSpanTo.Text = MDate.ToShortDateString() + " " + MDate.ToShortTimeString();
				// The date editors are bounded to whole days of the available span, while the time
				// editors get the exact first and last time stamps.
				dteFromDate.Properties.MinValue = mDate.Date;
				dteFromDate.Properties.MaxValue = MDate.Date;
				dteToDate.Properties.MinValue = mDate.Date;
				dteToDate.Properties.MaxValue = MDate.Date;
				dteFromDate.EditValue = mDate.Date;
				dteToDate.EditValue = MDate.Date;
				tedFromTime.EditValue = mDate;
				tedToTime.EditValue = MDate;

				// The earlier range is restored only if it lies inside the available data and is
				// not empty or reversed: with data from day 1 to day 10, an old range of day 2 to
				// day 5 is restored, while one of day 0 to day 5 keeps the defaults.
				if (_oldData && _oldMinDate >= mDate && _oldMaxDate <= MDate && _oldMinDate < _oldMaxDate)
				{
					dteFromDate.EditValue = _oldMinDate.Date;
					dteToDate.EditValue = _oldMaxDate.Date;
					tedFromTime.EditValue = _oldMinDate;
					tedToTime.EditValue = _oldMaxDate;
				}

				xtraTabControl1.SelectedTabPage = xtpDateRange;
			}
			else if (xtraTabControl1.SelectedTabPage == xtpDateRange)
			{
				// The day comes from the date editor and the time of day from the time editor: day
				// D with 14:30 gives D at 14:30.
				DateTime fromDate = Convert.ToDateTime(dteFromDate.EditValue).Date + Convert.ToDateTime(tedFromTime.EditValue).TimeOfDay;
				DateTime toDate = Convert.ToDateTime(dteToDate.EditValue).Date + Convert.ToDateTime(tedToTime.EditValue).TimeOfDay;

				// Equal start and end times are rejected as well, since the scan needs a range of
				// non-zero length.
				if (fromDate >= toDate)
				{
					lblErrorDateRange.Text = HazelnutLib2.Utils.getLocalizedString("ERROR") + ": " + HazelnutLib2.Utils.getLocalizedString("INVALID_TIMESPAN");
					lblErrorDateRange.Visible = true;
					return;
				}

				dbMinDate = fromDate;
				dbMaxDate = toDate;

				// Mode 0 counts the gate rows and goes on to the toggle page; the other modes scan
				// at once, mode 1 over time spans and any other mode over the CHP plant.
				if (_mode == 0)
				{
					runWaiting("ANALYZING_DATABASE", getRowCount);
					lblRowCountValue.Text = dbRowCount.ToString();
					if (dbRowCount <= 0)
					{
						lblErrorDateRange.Text = HazelnutLib2.Utils.getLocalizedString("ERROR") + ": " + HazelnutLib2.Utils.getLocalizedString("NO_VALID_DATA_FOUND");
						lblErrorDateRange.Visible = true;
						return;
					}
					xtraTabControl1.SelectedTabPage = xtpRowCount;
				}
				else
				{
					dbUnitId = _oldUnit;
					startScan(_mode == 1 ? (ThreadStart)analyzeTimeSpan : analyzeCHPplant);
				}
			}
			else if (xtraTabControl1.SelectedTabPage == xtpRowCount)
			{
				// Toggle type 1 starts a cycle on 0, type 0 on 1; interim times add 2.
				int toggleType = Convert.ToInt32(rgpToggleType.EditValue);
				if (toggleType == 1)
				{
					dbToggleMode = chkIncludeInterrims.Checked ? 2 : 0;
				}
				else
				{
					dbToggleMode = chkIncludeInterrims.Checked ? 3 : 1;
				}
				// dbUnitId is taken from _oldUnit, which only init2 fills from its caller.
				dbUnitId = _oldUnit;

				// A fresh cycle table is built for each scan; PC_ID counts up from 1 by itself,
				// and analyzeProductionCycles fills the other columns by these names.
				dbCycles = new DataTable();
				DataColumn dc = new DataColumn("PC_ID", typeof(int));
				dc.AutoIncrement = true;
				dc.AutoIncrementSeed = 1;
				dc.Unique = true;
				dbCycles.Columns.Add(dc);
				dbCycles.Columns.Add(new DataColumn("PC_CYCLESTART", typeof(DateTime)));
				dbCycles.Columns.Add(new DataColumn("PC_CYCLEEND", typeof(DateTime)));
				dbCycles.Columns.Add(new DataColumn("PC_VF_TOTAL_START", typeof(decimal)));
				dbCycles.Columns.Add(new DataColumn("PC_VF_TOTAL_END", typeof(decimal)));
				dbCycles.Columns.Add(new DataColumn("PC_GATE_TOTAL", typeof(decimal)));
				dbCycles.Columns.Add(new DataColumn("PC_DURATION", typeof(decimal)));
				dbCycles.Columns.Add(new DataColumn("PC_GROUP", typeof(decimal)));
				dbCycles.Columns.Add(new DataColumn("PC_POSITION", typeof(decimal)));
				dbCycles.Columns.Add(new DataColumn("PC_GATE_SIGNAL_ID", typeof(decimal)));
				dbCycles.Columns.Add(new DataColumn("PC_UNIT", typeof(decimal)));
				dbCycles.Columns.Add(new DataColumn("PC_TOGGLE_MODE", typeof(decimal)));
				dbCycles.Columns.Add(new DataColumn("PC_SERVER", typeof(string)));
				dbCycles.Columns.Add(new DataColumn("PC_INSTANCE", typeof(string)));
				dbCycles.Columns.Add(new DataColumn("PC_DATABASE", typeof(string)));
				dbCycles.Columns.Add(new DataColumn("PC_WINAUTH", typeof(bool)));
				dbCycles.Columns.Add(new DataColumn("PC_USER", typeof(string)));
				dbCycles.Columns.Add(new DataColumn("PC_PASSWORD", typeof(string)));
				dbCycles.Columns.Add(new DataColumn("PC_SOURCE", typeof(decimal)));

				startScan(analyzeProductionCycles);
			}
			else if (xtraTabControl1.SelectedTabPage == xtpScanningCycles)
			{
				// Next does nothing on this page until _finished is true; while a scan runs,
				// startScan has disabled it.
				if (_finished)
				{
					this.Close();
				}
			}
		}

		/// <summary>
		/// ShowDialog blocks this handler until the dialog closes, and every caller reads the
		/// fields the work method sets right after this returns.
		/// </summary>
		private void runWaiting(string messageKey, ThreadStart work)
		{
			frmWaiting w = new frmWaiting(HazelnutLib2.Utils.getLocalizedString("PLEASE_WAIT"), HazelnutLib2.Utils.getLocalizedString(messageKey), new Thread(work));
			w.toggleAbortButton();
			w.StartPosition = FormStartPosition.CenterParent;
			w.ShowDialog(this);
			w.Dispose();
		}

		/// <summary>
		/// Unlike runWaiting this does not block: the thread runs beside the UI. Both finish flags
		/// are cleared first because each scan method sets its own flag only at its very end, and
		/// Back is turned into a Cancel button for the time of the scan.
		/// </summary>
		private void startScan(ThreadStart work)
		{
			finishedCycleScan = false;
			finishedTimeSpanScan = false;
			sbtPrev.Enabled = true;
			sbtNext.Enabled = false;
			sbtPrev.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");
			marqueeProgressBarControl1.Visible = true;

			_scanning = true;
			timer1.Start();
			_workThread = new Thread(work);
			_workThread.Start();

			xtraTabControl1.SelectedTabPage = xtpScanningCycles;
		}

		/// <summary>
		/// CHP plant scan: reads the plant's efficiency, engine starts and engine percentage for the
		/// chosen range and sums them up per hour, day, week, month, quarter and year (CHP_UNIT 0-5),
		/// with the offsets of each period inside the larger ones, as the time-span scan does.
		/// </summary>
		private void analyzeCHPplant()
		{
			try
			{
				eeDataSourceConfig importerCFG = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
				eeDataSource importerDS = new eeDataSource(importerCFG, importerCFG);

				// The connection is created with an empty password and then given the real one by
				// setPassword; the object is stored in the CHP_DATABASE column of every row.
				HazelnutDatabaseConnectionPlus connectionPlus = new HazelnutDatabaseConnectionPlus(dbServer, dbInstance, dbUser, "", dbDatabase, dbWinAuth);
				connectionPlus.setPassword(dbPassword);

				importerDS.open(36000);
				DataSet values = importerDS.getChpPlantValues(valGroup, valPosition, valSource, 0, dbMinDate, dbMaxDate, 0, Global.UtcDifference, 1.0, true);
				importerDS.close();

				DataTable result = new DataTable();
				result.Columns.Add("CHP_ELECTRICAL_EFFICIENCY", typeof(double));
				result.Columns.Add("CHP_AVG_IGNITION_OIL", typeof(double));
				result.Columns.Add("CHP_ENGINE_STARTS", typeof(double));
				result.Columns.Add("CHP_ENGINE_PERCENTAGE", typeof(double));
				result.Columns.Add("CHP_UNIT", typeof(int));
				result.Columns.Add("CHP_TIMESTAMP", typeof(DateTime));
				result.Columns.Add("CHP_DAY_OFFSET", typeof(int));
				result.Columns.Add("CHP_WEEK_OFFSET", typeof(int));
				result.Columns.Add("CHP_MONTH_OFFSET", typeof(int));
				result.Columns.Add("CHP_QUARTER_OFFSET", typeof(int));
				result.Columns.Add("CHP_YEAR_OFFSET", typeof(int));
				result.Columns.Add("CHP_TOTAL_OFFSET", typeof(int));
				result.Columns.Add("CHP_DATABASE", typeof(object));

				// Without efficiency rows no period rows are added, but the empty table is still
				// merged and saved below.
				if (values != null && values.Tables.Contains("EFFICIENCY") && values.Tables["EFFICIENCY"].Rows.Count > 0)
				{
					DataTable eff = values.Tables["EFFICIENCY"];
					// CHP_TOTAL_OFFSET counts periods from the period that holds this earliest
					// efficiency time stamp.
					DateTime first = Convert.ToDateTime(eff.Compute("MIN(HDP_TIMESTAMP)", ""));

					// Every unit starts a new dictionary, so the result holds one row per period
					// for each of the six period sizes, told apart by CHP_UNIT.
					for (int unit = 0; unit <= 5; unit++)
					{
						// Period start -> { efficiency sum, efficiency count, starts, percentage sum, percentage count }
						System.Collections.Generic.SortedDictionary<DateTime, double[]> periods = new System.Collections.Generic.SortedDictionary<DateTime, double[]>();
						addChpValues(periods, unit, eff, 0);
						if (values.Tables.Contains("MOTORSTARTS"))
						{
							addChpValues(periods, unit, values.Tables["MOTORSTARTS"], 2);
						}
						if (values.Tables.Contains("PERCENTAGE"))
						{
							addChpValues(periods, unit, values.Tables["PERCENTAGE"], 3);
						}

						foreach (DateTime start in periods.Keys)
						{
							double[] v = periods[start];
							// Efficiency and percentage are averages (sum divided by count, 0 when
							// there are no samples), while starts is a plain sum: efficiency
							// samples of 30 and 40 in one hour give 35. CHP_AVG_IGNITION_OIL is
							// always DBNull.
							result.Rows.Add(new object[] { v[1] > 0 ? v[0] / v[1] : 0, DBNull.Value, v[2], v[4] > 0 ? v[3] / v[4] : 0, unit, start,
								chpOffset(unit, 1, start), chpOffset(unit, 2, start), chpOffset(unit, 3, start), chpOffset(unit, 4, start), chpOffset(unit, 5, start),
								periodsBetween(unit, getPeriodStart(unit, first), start), connectionPlus });
							// Units run in ascending order and the keys are sorted, so this ends
							// as the start of the latest year period.
							dbLastAnalyzedDate = start;
						}
					}
				}

				if (dbExistingData != null)
				{
					// Merge adds the new rows to the table passed in through the constructor, so
					// that table becomes the scan result.
					dbCycles = dbExistingData;
					dbCycles.Merge(result);
				}
				else
				{
					dbCycles = result;
				}

				// The results go to a temp file as in the other scans; the analysis keeps its path
				// as TempFileLocation, and the session profile copies it as the analysis' data file.
				string tempDir = Global.WorkspacePath + "\\Temp\\";
				System.IO.Directory.CreateDirectory(tempDir);
				// FileMode.Create replaces any file of the same name.
				string fileName = tempDir + "chp_" + valGroup + "_" + valPosition + "_" + DateTime.Now.Ticks.ToString() + ".tmp";
				using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create))
				{
					dbCycles.RemotingFormat = SerializationFormat.Binary;
					new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, dbCycles);
				}
				dbTempLocation = fileName;
			}
			catch (Exception ex)
			{
				// On failure only the message is kept; dbTempLocation keeps its previous value,
				// and the finish flag below is still set so the form sees the end.
				errorMessage = ex.Message;
			}

			finishedTimeSpanScan = true;
		}

		/// <summary>
		/// Slot 0 (efficiency) and slot 3 (percentage) add the value at v[slot] and count the
		/// sample at v[slot + 1]; slot 2 (starts) only sums. Two efficiency rows of 30 and 40 in
		/// one period give v[0] = 70 and v[1] = 2.
		/// </summary>
		private static void addChpValues(System.Collections.Generic.SortedDictionary<DateTime, double[]> periods, int unit, DataTable table, int slot)
		{
			foreach (DataRow row in table.Rows)
			{
				DateTime start = getPeriodStart(unit, Convert.ToDateTime(row["HDP_TIMESTAMP"]));
				if (!periods.ContainsKey(start))
				{
					periods.Add(start, new double[5]);
				}
				double[] v = periods[start];
				if (slot == 2)
				{
					v[2] += Convert.ToDouble(row["HDP_SIGNAL_VALUE"]);
				}
				else
				{
					v[slot] += Convert.ToDouble(row["HDP_SIGNAL_VALUE"]);
					v[slot + 1]++;
				}
			}
		}

		/// <summary>
		/// Start of the period of a unit (0 hour, 1 day, 2 week, 3 month, 4 quarter, 5 year) holding a time.
		/// </summary>
		private static DateTime getPeriodStart(int unit, DateTime time)
		{
			switch (unit)
			{
				case 0: return pririVan.Misc.getHourStart(time);
				case 1: return pririVan.Misc.getDayStart(time);
				case 2: return pririVan.Misc.getCalendarWeekStart(time);
				case 3: return pririVan.Misc.getMonthStart(time);
				case 4: return pririVan.Misc.getQuarterStart(time);
				// Unit 5 and any value that is not 0 to 4 give the start of the year.
				default: return pririVan.Misc.getYearStart(time);
			}
		}

		/// <summary>
		/// Whole periods of a unit from one period start to a later one.
		/// </summary>
		private static int periodsBetween(int unit, DateTime from, DateTime to)
		{
			switch (unit)
			{
				// Hours and days are truncated; weeks are whole days divided by 7; quarters are
				// whole months divided by 3. From a January start to an April start of the same
				// year gives 3 months or 1 quarter.
				case 0: return (int)to.Subtract(from).TotalHours;
				case 1: return (int)to.Subtract(from).TotalDays;
				case 2: return (int)(to.Subtract(from).TotalDays / 7);
				case 3: return (to.Year - from.Year) * 12 + to.Month - from.Month;
				case 4: return ((to.Year - from.Year) * 12 + to.Month - from.Month) / 3;
				default: return to.Year - from.Year;
			}
		}

		/// <summary>
		/// Position of a period inside the enclosing period of a larger unit; 0 when that unit is
		/// not larger.
		/// </summary>
		private static int chpOffset(int unit, int enclosingUnit, DateTime start)
		{
			if (enclosingUnit <= unit)
			{
				return 0;
			}
			// Example: for a day (unit 1) inside its month (unit 3), a start on the 15th counts
			// from the 1st and gives 14. For a week inside a month, counting starts at the week
			// that holds the 1st, which may begin in the previous month.
			return periodsBetween(unit, getPeriodStart(unit, getPeriodStart(enclosingUnit, start)), start);
		}

		#region Test data (debug)

		/// <summary>
		/// Writes generated rows into the database chosen on the first page, so the db* fields must
		/// already be set.
		/// </summary>
		private void generateProductionCycles()
		{
			eeDataSourceConfig dataConfig = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource gdSource = new eeDataSource(dataConfig, dataConfig);

			gdSource.open();
			// Two hours of gate I cycles (10 min run, 5 min pause) for group 1, position 1.
			gdSource.generateProductionCycles(DateTime.Now.AddHours(-2), DateTime.Now, 600, 300, false, "TESTDATA", 196621, 1, 1);
			gdSource.close();
		}

		private void generateTimeSpanData()
		{
			// Uses the same db* connection fields as the other workers.
			eeDataSourceConfig dataConfig = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource gdSource = new eeDataSource(dataConfig, dataConfig);

			gdSource.open();
			// Thirty days of hourly volumetric flow totals for group 1, position 1.
			gdSource.generateTimeSpanData(DateTime.Now.Date.AddDays(-30), DateTime.Now.Date, 3600, "TESTDATA", 196608, 1, 1);
			gdSource.close();
		}

		#endregion
	}
}
