/*
 * Lets the user choose a database connection and a measuring point on the plant-analysis form, and
 * keeps the analysis date range inside the data that was found. updateDatabaseConnectionSelection
 * copies the chosen connection into the form's db* fields. It then runs worker methods one at a
 * time on threads handed to modal waiting dialogs. Each worker opens its own data source from
 * those fields and returns its result through a form field that the caller reads after the dialog
 * closes. Choosing a dropdown entry loads that entry's first and last timestamps, and the editor
 * handlers clamp the from/to values to that span, using _internal so their own writes do not
 * re-enter them.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

using HazelnutLib2;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;

namespace DorveVio
{
	public partial class frmChpPlantAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// forced skips the connection's and the server's stored copies and always reanalyzes the
		/// database. Once a connection is recognized, every failure branch shows a localized error
		/// in lblErrorDatabase and disables the group dropdown, the start button and the date, time
		/// and cycle editors.
		/// </summary>
		private void updateDatabaseConnectionSelection(bool forced)
		{
			lblErrorDatabase.Visible = false;
			lblErrorDatabase.Text = "";
			// If checkForDataPoolTable never assigns it, the value stays 0 and the
			// data-pool-not-found branch runs.
			dbTableExists = 0;

			bool plausible = false;
			HazelnutDatabaseConnectionPlus conn;
			if (cbeDatabaseConnection.SelectedItem != null)
			{
				// Only a ComboBoxPair item carries a connection. Any other item, or no item,
				// blanks the connection fields and leaves plausible false, so the method ends
				// without touching any control.
				if (cbeDatabaseConnection.SelectedItem.GetType() == typeof(ComboBoxPair))
				{
					plausible = true;
					ComboBoxPair p = (ComboBoxPair)cbeDatabaseConnection.SelectedItem;
					conn = (HazelnutDatabaseConnectionPlus)p.Value;
					dbServer = conn.DatabaseServer;
					dbInstance = conn.DatabaseInstance;
					dbDatabase = conn.Database;
					dbUser = conn.DatabaseUser;
					dbPassword = conn.getPassword();
					dbWinAuth = conn.WindowsAuthentication;
				}
				else { conn = new HazelnutDatabaseConnectionPlus(); dbServer = ""; dbInstance = ""; dbDatabase = ""; dbUser = ""; dbPassword = ""; dbWinAuth = false; }
			}
			else { conn = new HazelnutDatabaseConnectionPlus(); dbServer = ""; dbInstance = ""; dbDatabase = ""; dbUser = ""; dbPassword = ""; dbWinAuth = false; }

			if (plausible)
			{
				// The worker is handed to the dialog as a thread and its result is read from
				// dbTableExists after ShowDialog returns. Only this first ShowDialog has its
				// exceptions swallowed.
				frmWaiting frmw = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(checkForDataPoolTable));
				frmw.toggleAbortButton();
				frmw.StartPosition = FormStartPosition.CenterParent;
				try { frmw.ShowDialog(Global.MainForm); } catch (Exception) { }
				frmw.Dispose();

				if (dbTableExists > 0)
				{
					bool doit = false;

					if (!forced)
					{
						// get uniqueGroupMembers2, use cache or refresh

						dbImportTimeStamp = new DateTime(1700, 1, 1);
						// Both fields are reset before the server read. uniqueGroupMembers stays
						// null unless the server holds a readable copy, and the timestamp starts
						// at year 1700 so that any stored stamp compares as newer.
						uniqueGroupMembers = null;
						frmw = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(getUniqueGroupMembers2Cache));
						frmw.toggleAbortButton();
						frmw.StartPosition = FormStartPosition.CenterParent;
						frmw.ShowDialog(Global.MainForm);

						if (uniqueGroupMembers != null)
						{
							// The server copy replaces the connection's copy only when the
							// connection has none or the server stamp is later. Example:
							// connection stamp 10:00, server stamp 11:00 on the same day, so the
							// server table is written to a temp file and stored on conn.
							if (conn.UniqueGroupMembers2Table == null || dbImportTimeStamp > conn.UniqueGroupMembers2TimeStamp)
							{
								// compare to cache and eventually use
								string wrkDir = Global.WorkspacePath + "\\Temp\\";
								if (!Directory.Exists(wrkDir)) { Directory.CreateDirectory(wrkDir); }
								// The name is built from server, instance, database and the auth
								// flag, plus the user only for SQL authentication. Example: server
								// S, instance I, database D with Windows auth gives
								// ugm2_S_I_D_True.tmp.
								string ft = wrkDir + "ugm2_" + dbServer + "_" + dbInstance + "_" + dbDatabase + "_" + dbWinAuth.ToString();
								if (!dbWinAuth) { ft += "_" + dbUser; }
								ft += ".tmp";
								
								// An existing file is never overwritten. Example: if
								// ugm2_S_I_D_True.tmp exists, ugm2_S_I_D_True_0.tmp is tried next,
								// then _0.tmp is replaced by _1.tmp, and so on until a free name
								// is found.
								int index = 0; while (File.Exists(ft)) { if (index > 0) { ft = ft.Replace("_" + (index - 1).ToString() + ".tmp", "_" + index.ToString() + ".tmp"); } else { ft = ft.Replace(".tmp", "_" + index.ToString() + ".tmp"); } index++; }
								using (FileStream tmpStream = new FileStream(ft, FileMode.Create))
								{
									// The binary remoting format makes BinaryFormatter write the
									// DataTable in binary form instead of its XML form.
									uniqueGroupMembers.RemotingFormat = SerializationFormat.Binary;
									BinaryFormatter bf = new BinaryFormatter();
									bf.Serialize(tmpStream, uniqueGroupMembers);
									tmpStream.Flush();
								}
								conn.UniqueGroupMembers2File = ft;
								// The copy keeps the connection's table separate from later
								// changes to uniqueGroupMembers.
								conn.UniqueGroupMembers2Table = uniqueGroupMembers.Copy();
								conn.UniqueGroupMembers2TimeStamp = dbImportTimeStamp;

							}
						}

						frmw.Dispose();

						// If the connection now holds a table, either its own or the one just
						// taken from the server, it is used without querying the database;
						// otherwise the full analysis runs.
						if (conn.UniqueGroupMembers2Table != null)
						{
							uniqueGroupMembers = conn.UniqueGroupMembers2Table.Copy();

							lblErrorDatabase.Visible = true;
							lblErrorDatabase.Text = Utils.getLocalizedString("CACHED_DATA_AS_OF") + " " + conn.UniqueGroupMembers2TimeStamp.ToShortDateString() + " " + conn.UniqueGroupMembers2TimeStamp.ToShortTimeString();
						}
						else
						{
							doit = true;
						}
					}
					else
					{
						doit = true;
					}

					if (doit)
					{
						// analyze database

						frmw = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("ANALYZING_DATABASE"), new System.Threading.Thread(getUniqueGroupMembers2));
						frmw.toggleAbortButton();
						frmw.StartPosition = FormStartPosition.CenterParent;
						frmw.ShowDialog(Global.MainForm);
						frmw.Dispose();
					}

					// Reached from both the cached and the analyzed path, so the temp-file write,
					// the connection update and the server write below happen on each.
					if (uniqueGroupMembers != null)
					{
						if (uniqueGroupMembers.Rows.Count > 0)
						{
							// populate group / position dropdown

							// cache

							string wrkDir = Global.WorkspacePath + "\\Temp\\";
							if (!Directory.Exists(wrkDir)) { Directory.CreateDirectory(wrkDir); }
							string ft = wrkDir + "ugm2_" + dbServer + "_" + dbInstance + "_" + dbDatabase + "_" + dbWinAuth.ToString();
							if (!dbWinAuth) { ft += "_" + dbUser; }
							ft += ".tmp";
							
							int index = 0; while (File.Exists(ft)) { if (index > 0) { ft = ft.Replace("_" + (index - 1).ToString() + ".tmp", "_" + index.ToString() + ".tmp"); } else { ft = ft.Replace(".tmp", "_" + index.ToString() + ".tmp"); } index++; }

							using (FileStream tmpStream = new FileStream(ft, FileMode.Create))
							{
								uniqueGroupMembers.RemotingFormat = SerializationFormat.Binary;
								BinaryFormatter bf = new BinaryFormatter();
								bf.Serialize(tmpStream, uniqueGroupMembers);
								tmpStream.Flush();
							}
							conn.UniqueGroupMembers2File = ft;
							conn.UniqueGroupMembers2Table = uniqueGroupMembers.Copy();
							// The stamp is the current local time. It replaces the stamp that the
							// cached-data label shows on the cached path.
							conn.UniqueGroupMembers2TimeStamp = DateTime.Now;

							// write to server
							
							frmw = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(writeUniqueGroupMembers2Cache));
							frmw.toggleAbortButton();
							frmw.StartPosition = FormStartPosition.CenterParent;
							frmw.ShowDialog(Global.MainForm);
							frmw.Dispose();


							// prev holds group, position, signal id and source as strings, in the
							// same layout as the items added below, so the earlier choice can be
							// found again after the list is rebuilt.
							object[] prev = null;
							if (cbeGroupPosition.SelectedItem != null)
							{
								if (cbeGroupPosition.SelectedItem.GetType() == typeof(ComboBoxPair))
								{
									ComboBoxPair cbp = (ComboBoxPair)cbeGroupPosition.SelectedItem;
									prev = (object[])cbp.Value;
								}
							}

							int counter = 0;

							cbeGroupPosition.Properties.Items.Clear();
							cbeGroupPosition.SelectedItem = null;
							cbeGroupPosition.Enabled = true;

							int grp = 0, grpIdx = 0, sts;
							DeviceRegistryItem d = null;
							string nick = "", lab = Utils.getLocalizedString("UNKNOWN"), desc;
							// Each row becomes one entry. The listed signal ids set a channel text
							// and a description; any other id leaves both empty, giving a name
							// such as "3 / 1 /  ()".
							foreach (DataRow row in uniqueGroupMembers.Rows)
							{
								nick = "";
								desc = "";

								if (Convert.ToString(row["HDP_SIGNAL_ID"]) == "196608") // volumetric flow
								{
									nick = Utils.getLocalizedString("CHANNEL_A");
									desc = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
									desc += " [" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + "]";
								}
								else if (Convert.ToString(row["HDP_SIGNAL_ID"]) == "196864") // volumetric flow
								{
									nick = Utils.getLocalizedString("CHANNEL_B");
									desc = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
									desc += " [" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + "]";
								}
								else if (Convert.ToString(row["HDP_SIGNAL_ID"]) == "217088") // volumetric flow
								{
									nick = Utils.getLocalizedString("CHANNEL_A");
									desc = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
									desc += " [" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES") + "]";
								}
								else if (Convert.ToString(row["HDP_SIGNAL_ID"]) == "221184") // volumetric flow
								{
									nick = Utils.getLocalizedString("CHANNEL_B");
									desc = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
									desc += " [" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES") + "]";
								}
								else if (Convert.ToString(row["HDP_SIGNAL_ID"]) == "1074397205") // furnace thermal capacity
								{
									nick = Utils.getLocalizedString("CHANNEL_A");
									desc = Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY");
								}
								else if (Convert.ToString(row["HDP_SIGNAL_ID"]) == "1075119107" || Convert.ToString(row["HDP_SIGNAL_ID"]) == "1075119363") // DGRT dummy
								{
									nick = Utils.getLocalizedString("CHANNEL_A");
									desc = Utils.getLocalizedString("DGRT_DUMMY");
								}
								grp = Convert.ToInt32(row["HDP_GROUP"]);
								grpIdx = Convert.ToInt32(row["HDP_GROUP_IDX"]);
								sts = Convert.ToInt32(row["HDP_SIGNAL_SOURCE"]);
								d = Global.getDeviceFromRegistry(grp, grpIdx);
								lab = Utils.getLocalizedString("UNKNOWN");
								if (d != null) { lab = d.Nickname; }
								string name;
								// Example: group 3, index 1, device nickname N, signal 196608,
								// source 1 gives "(N) 3 / 1 / <channel A text> (<flow text>
								// [<unit>]) [<blackbox text>]". With no registered device, or a
								// nickname equal to the UNKNOWN text, the bracketed nickname is
								// left out.
								if (lab != Utils.getLocalizedString("UNKNOWN")) { name = "(" + lab + ") " + grp.ToString() + " / " + grpIdx.ToString() + " / " + nick + " (" + desc + ")"; }
								else { name = grp.ToString() + " / " + grpIdx.ToString() + " / " + nick + " (" + desc + ")"; }
								// Only sources 0, 1 and 2 get a suffix; any other source value
								// leaves the name without one.
								if (sts == 0) { name += " [" + Utils.getLocalizedString("RUNTIME") + "]"; }
								else if (sts == 1) { name += " [" + Utils.getLocalizedString("BLACKBOX") + "]"; }
								else if (sts == 2) { name += " [" + Utils.getLocalizedString("LOGBOOK") + "]"; }

								cbeGroupPosition.Properties.Items.Add(new ComboBoxPair(name, new object[] { grp.ToString(), grpIdx.ToString(), row["HDP_SIGNAL_ID"].ToString(), sts.ToString() }));

								if (prev != null)
								{
									// Values are compared by their string forms. prev[2] is the
									// signal id and prev[3] the source, as in the array added
									// above. If several rows match, the last one stays selected.
									if (row["HDP_GROUP"].ToString() == prev[0].ToString() && row["HDP_GROUP_IDX"].ToString() == prev[1].ToString() && row["HDP_SIGNAL_SOURCE"].ToString() == prev[3].ToString() && row["HDP_SIGNAL_ID"].ToString() == prev[2].ToString()) { cbeGroupPosition.SelectedIndex = counter; }
								}

								counter++;
							}

							// With no earlier choice restored, the first entry is selected.
							if (cbeGroupPosition.SelectedItem == null)
							{
								if (cbeGroupPosition.Properties.Items.Count > 0)
								{
									cbeGroupPosition.SelectedIndex = 0;
								}
								else
								{
									cbeGroupPosition.Enabled = false;
									sbtStartAnalysis.Enabled = false;
								}
							}
							else
							{
								cbeGroupPosition.Enabled = true;
								// An earlier choice was restored, so the available flow units are
								// recomputed for it.
								determineAvailableVolumetricFlowUnits();
							}
						}
						else
						{
							// The query succeeded but returned no rows.
							lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
							lblErrorDatabase.Visible = true;

							cbeGroupPosition.Enabled = false;
							sbtStartAnalysis.Enabled = false;
							tedFromTime.Enabled = false;
							dteFromDate.Enabled = false;
							tedToTime.Enabled = false;
							dteToDate.Enabled = false;
							cbeCycleValue.Enabled = false;
						}
					}
					else
					{
						// Neither a cached table nor an analysis result is available.
						lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
						lblErrorDatabase.Visible = true;

						cbeGroupPosition.Enabled = false;
						sbtStartAnalysis.Enabled = false;
						tedFromTime.Enabled = false;
						dteFromDate.Enabled = false;
						tedToTime.Enabled = false;
						dteToDate.Enabled = false;
						cbeCycleValue.Enabled = false;
					}
				}
				else
				{
					// The check returned 0 or less, or never assigned a value.
					lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DB_DATA_POOL_NOT_FOUND");
					lblErrorDatabase.Visible = true;

					cbeGroupPosition.Enabled = false;
					sbtStartAnalysis.Enabled = false;
					tedFromTime.Enabled = false;
					dteFromDate.Enabled = false;
					tedToTime.Enabled = false;
					dteToDate.Enabled = false;
					cbeCycleValue.Enabled = false;
				}
			}

		}

		/// <summary>
		/// Runs on the waiting dialog's thread. The caller treats a positive value as the data pool
		/// table being present.
		/// </summary>
		private void checkForDataPoolTable()
		{
			eeDataSourceConfig cfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource db = new eeDataSource(cfg, cfg);
			db.open(36000);
			int tblEx = db.checkForDataPoolTable();
			db.close();

			dbTableExists = tblEx;
		}

		/// <summary>
		/// The full database analysis. Its table replaces uniqueGroupMembers only after the data
		/// source is closed.
		/// </summary>
		private void getUniqueGroupMembers2()
		{
			eeDataSourceConfig cfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource db = new eeDataSource(cfg, cfg);
			db.open(36000);

			DataTable res = db.getUniqueGroupMembers2();

			db.close();

			uniqueGroupMembers = res;
		}

		/// <summary>
		/// Only an EstersApplicationData whose Data is a byte array is deserialized. Anything else
		/// leaves uniqueGroupMembers null and dbImportTimeStamp at the year-1700 value the caller
		/// set.
		/// </summary>
		private void getUniqueGroupMembers2Cache()
		{
			eeDataSourceConfig cfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource db = new eeDataSource(cfg, cfg);
						
			db.open(36000);

			object res = db.retrieveApplicationData("UNIQUE_GROUP_MEMBERS2");

			if (res != null)
			{
				if (res.GetType() == typeof(EstersApplicationData))
				{
					EstersApplicationData ead = (EstersApplicationData)res;
					if (ead.Data != null)
					{
						if (ead.Data.GetType() == typeof(byte[]))
						{
							MemoryStream blob = new MemoryStream((byte[])ead.Data);

							DataTable t = new DataTable();
							t.RemotingFormat = SerializationFormat.Binary;
							BinaryFormatter bf = new BinaryFormatter();
							// The binder decides which types the type names in the stream resolve
							// to while the table is rebuilt.
							bf.Binder = new DataTableBinder();
							t = (DataTable)bf.Deserialize(blob);
							blob.Close(); blob.Dispose(); blob = null;
							if (t != null)
							{
								uniqueGroupMembers = t.Copy();
								dbImportTimeStamp = ead.TimeStamp;
							}
						}
					}
				}
			}

			db.close();			
		}

		/// <summary>
		/// Sends uniqueGroupMembers to the server under the key that the cache reader uses.
		/// </summary>
		private void writeUniqueGroupMembers2Cache()
		{
			eeDataSourceConfig cfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource db = new eeDataSource(cfg, cfg);
						
			db.open(36000);

			db.insertApplicationData("UNIQUE_GROUP_MEMBERS2", uniqueGroupMembers);

			db.close();
		}

		/// <summary>
		/// The caller reads row 0 as the start and row 1 as the end of the data for valGroup,
		/// valPosition and dbValueId.
		/// </summary>
		private void getDateMargins()
		{
			eeDataSourceConfig cfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource db = new eeDataSource(cfg, cfg);

			DataTable res = null;
			db.open(36000);

			res = db.getValueDateMargins(valGroup, valPosition, dbValueId, 1, Global.UtcDifference);

			db.close();

			dbImportData2 = res;
		}

		/// <summary>
		/// Reads the available flow modes for dbValueId between selMinDate and selMaxDate into
		/// avlModes.
		/// </summary>
		private void determineVolFlowUnit()
		{
			eeDataSourceConfig cfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
			eeDataSource db = new eeDataSource(cfg, cfg);

			db.open(36000);

			avlModes = db.determineAvailableVolumetricFlowModes(dbValueId, selMinDate, selMaxDate, Global.UtcDifference);

			db.close();
		}

		/// <summary>
		/// Loads the time span of the chosen entry and resets the date and time editors to cover
		/// all of it.
		/// </summary>
		private void cbeGroupPosition_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// group & position
			dbImportData2 = null;
			lblErrorGroupPosition.Visible = false;

			// After the list is cleared or nothing is selected, the method returns before any
			// parsing.
			if (!(cbeGroupPosition.SelectedItem is ComboBoxPair)) { return; }

			object[] parm = (object[])((ComboBoxPair)cbeGroupPosition.SelectedItem).Value;
			valGroup = int.Parse(parm[0].ToString());
			valPosition = int.Parse(parm[1].ToString());
			dbValueId = int.Parse(parm[2].ToString());

			// analyze database
			frmWaiting frmw = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("ANALYZING_DATABASE"), new System.Threading.Thread(getDateMargins), 36000);
			frmw.toggleAbortButton();
			frmw.StartPosition = FormStartPosition.CenterParent;
			frmw.ShowDialog(Global.MainForm);
			frmw.Dispose();

			if (dbImportData2 != null)
			{
				// Exactly two rows are required; any other count is treated as no valid data.
				if (dbImportData2.Rows.Count == 2)
				{
					DateTime minDate = Convert.ToDateTime(dbImportData2.Rows[0]["HDP_TIMESTAMP"]);
					DateTime maxDate = Convert.ToDateTime(dbImportData2.Rows[1]["HDP_TIMESTAMP"]);

					// With a reversed span the message is shown and the method returns, leaving
					// dbMinDate, dbMaxDate and the editors as they were.
					if (maxDate < minDate) { XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("INVALID_TIMESPAN"), Utils.getLocalizedString("ERROR"), MessageBoxButtons.OK); return; }

					dbMinDate = minDate;
					dbMaxDate = maxDate;

					lblChpPlantDataFrom.Text = minDate.ToString();
					lblChpPlantDataTo.Text = maxDate.ToString();

					// While _internal is true, the EditValueChanged handlers return at once, so
					// setting ranges and values here is not clamped or followed by a unit
					// recomputation.
					_internal = true;

					dteFromDate.Properties.MinValue = minDate;
					dteFromDate.Properties.MaxValue = maxDate;
					dteFromDate.EditValue = minDate;
					tedFromTime.EditValue = minDate;

					dteToDate.Properties.MinValue = minDate;
					dteToDate.Properties.MaxValue = maxDate;
					dteToDate.EditValue = maxDate;
					tedToTime.EditValue = maxDate;

					_internal = false;

					tedFromTime.Enabled = true;
					dteFromDate.Enabled = true;
					tedToTime.Enabled = true;
					dteToDate.Enabled = true;

					determineAvailableVolumetricFlowUnits();
				}
				else
				{
					lblErrorGroupPosition.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
					lblErrorGroupPosition.Visible = true;
					tedFromTime.Enabled = false;
					dteFromDate.Enabled = false;
					tedToTime.Enabled = false;
					dteToDate.Enabled = false;
					cbeCycleValue.Enabled = false;
				}
			}
			else
			{
				lblErrorGroupPosition.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
				lblErrorGroupPosition.Visible = true;
				tedFromTime.Enabled = false;
				dteFromDate.Enabled = false;
				tedToTime.Enabled = false;
				dteToDate.Enabled = false;
				cbeCycleValue.Enabled = false;
			}
		}

		/// <summary>
		/// Joins the date part of the date editor with the time part of the time editor, to whole
		/// seconds, for both ends. Example: day D with 08:30:15.4 gives D 08:30:15. The start is
		/// then clamped between dbMinDate and the end.
		/// </summary>
		private void dteFromDate_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!_internal)
			{
				DateTime frD = Convert.ToDateTime(dteFromDate.EditValue),
					frT = Convert.ToDateTime(tedFromTime.EditValue),
					toD = Convert.ToDateTime(dteToDate.EditValue),
					toT = Convert.ToDateTime(tedToTime.EditValue);

				_internal = true;

				DateTime newFr = new DateTime(frD.Year, frD.Month, frD.Day, frT.Hour, frT.Minute, frT.Second);
				DateTime newTo = new DateTime(toD.Year, toD.Month, toD.Day, toT.Hour, toT.Minute, toT.Second);

				if (newFr < dbMinDate) { newFr = dbMinDate; }
				// The lower bound is applied first, so if the end lies before dbMinDate, the start
				// ends up equal to the end.
				if (newFr > newTo) { newFr = newTo; }

				dteFromDate.EditValue = newFr;
				tedFromTime.EditValue = newFr;

				// _skip suppresses only the unit recomputation; the clamping above still happens.
				if (!_skip) { determineAvailableVolumetricFlowUnits(); }

				_internal = false;
			}
		}

		/// <summary>
		/// The time editor's second button opens the date editor's calendar popup.
		/// </summary>
		private void tedFromTime_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Check whether the second button in the TimeEdit is pressed,
			if (e.Button == this.tedFromTime.Properties.Buttons[1])
			{
				// and show the drop-down calendar.
				dteFromDate.ShowPopup();
			}
		}

		/// <summary>
		/// Takes the time editor's full value and clamps it between dbMinDate and the end time. The
		/// same value is then written to both start editors, so the date editor follows the time
		/// editor.
		/// </summary>
		private void tedFromTime_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!_internal)
			{
				_internal = true;

				DateTime frT = Convert.ToDateTime(tedFromTime.EditValue),
					toT = Convert.ToDateTime(tedToTime.EditValue);

				if (frT < dbMinDate) { frT = dbMinDate; }
				if (frT > toT) { frT = toT; }

				dteFromDate.EditValue = frT;
				tedFromTime.EditValue = frT;

				if (!_skip) { determineAvailableVolumetricFlowUnits(); }

				_internal = false;
			}
		}

		/// <summary>
		/// Mirrors the start handler. Because the upper bound dbMaxDate is applied first, a start
		/// later than dbMaxDate wins, and the end becomes equal to the start.
		/// </summary>
		private void tedToTime_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!_internal)
			{
				_internal = true;

				DateTime toT = Convert.ToDateTime(tedToTime.EditValue),
					frT = Convert.ToDateTime(tedFromTime.EditValue);

				if (toT > dbMaxDate) { toT = dbMaxDate; }
				if (toT < frT) { toT = frT; }

				dteToDate.EditValue = toT;
				tedToTime.EditValue = toT;

				if (!_skip) { determineAvailableVolumetricFlowUnits(); }

				_internal = false;
			}
		}
	}
}
