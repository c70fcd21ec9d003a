/*
 * Saves the analysis window's state into a save object and manages the chart's secondary Y axes.
 * The connection combo box is rebuilt whenever the global connection list is refreshed. An
 * analyzer run stores its results table and the connection and date-range fields that
 * getSerializedData later copies into the save object. Binding a results table to the grid
 * localizes its columns and copies their captions onto the axes registered under fixed scale keys.
 * Adding or editing an axis opens a config dialog, then doAddAxis, which either creates or updates
 * an entry in _definedScales and rebuilds the axis tree list; doEditAxis reads that tree list's
 * cells by the column order reDrawAxisList writes.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars; // BarItem
using DevExpress.XtraCharts;
using DevExpress.XtraEditors; // CheckedListBoxControl
using DevExpress.XtraEditors.Controls; // ListBoxItemCollection
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;


using HazelnutLib2;

namespace DorveVio {
	public partial class frmChpPlantAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm {

		/// <summary>
		/// Passes the refreshed connection as the preferred selection, so it is picked over
		/// whatever was selected before.
		/// </summary>
		private void Global_DatabaseConnectionsRefreshed(object sender, HazelnutDatabaseListRefreshedEventArgs e) {
			fillDatabaseConnectionList(e.DatabaseConnection);
		}

		#region GENERAL

		/// <summary>
		/// This is the path set by the last finished analyzer run, and getSerializedData stores it
		/// as DataFile.
		/// </summary>
		public string TempFileLocation {
			get {
				return dtResultsTempFile;
			}
		}

		private void fillDatabaseConnectionList(HazelnutDatabaseConnectionPlus selection) {

			// _internal is a reentry guard: a call made while a rebuild is in progress returns
			// without doing anything.
			if (_internal == false) {


				_internal = true;
				cbeDatabaseConnection.Enabled = true;

				// Save current selection
				string currServer = "";
				string currInstance = "";
				string currDatabase = "";
				string currUser = "";
				string currPassword = "";
				bool currWinAuth = false;
				// The old selection is remembered by its field values, so it can be found again
				// among the rebuilt items by comparing server, instance, database, user, password
				// and authentication mode.
				if (cbeDatabaseConnection.SelectedItem != null && cbeDatabaseConnection.SelectedItem.GetType() == typeof(ComboBoxPair)) {
					ComboBoxPair cbp = (ComboBoxPair)cbeDatabaseConnection.SelectedItem;
					HazelnutDatabaseConnectionPlus hdc = (HazelnutDatabaseConnectionPlus)cbp.Value;

					currServer = hdc.DatabaseServer;
					currInstance = hdc.DatabaseInstance;
					currDatabase = hdc.Database;
					currUser = hdc.DatabaseUser;
					currPassword = hdc.getPassword();
					currWinAuth = hdc.WindowsAuthentication;
            }

				// Repopulate database connection list
				cbeDatabaseConnection.Properties.Items.Clear();
				// A null global list leaves the box empty and disabled, which is the else branch
				// below.
				if (Global.DatabaseConnections != null) {
					int idx = 0;
					int alt = -1;
					foreach (HazelnutDatabaseConnectionPlus hdc in Global.DatabaseConnections) {
						string name = hdc.getDescriptionString();
						cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(name, hdc));
						// Without an explicit selection the previously selected connection is
						// matched; otherwise the passed one is. If several entries match, alt ends
						// at the last match because later matches overwrite it.
						if (selection == null) {
							if (hdc.DatabaseServer == currServer && hdc.DatabaseInstance == currInstance && hdc.Database == currDatabase && hdc.DatabaseUser == currUser && hdc.getPassword() == currPassword && hdc.WindowsAuthentication == currWinAuth) {
								alt = idx;
							}
						} else {
							if (hdc.DatabaseServer == selection.DatabaseServer && hdc.DatabaseInstance == selection.DatabaseInstance && hdc.Database == selection.Database && hdc.DatabaseUser == selection.DatabaseUser && hdc.getPassword() == selection.getPassword() && hdc.WindowsAuthentication == selection.WindowsAuthentication) {
								alt = idx;
							}
						}
						idx++;
					}
					// The index is only set when nothing is selected after repopulation. Example:
					// three connections with a match at index 2 select index 2, and no match
					// selects index 0. An empty list takes the else branch and stays enabled.
					if (cbeDatabaseConnection.Properties.Items.Count > 0 && cbeDatabaseConnection.SelectedItem == null) {
						if (alt != -1) {
							cbeDatabaseConnection.SelectedIndex = alt;
						} else {
							cbeDatabaseConnection.SelectedIndex = 0;
						}
					} else {
						cbeDatabaseConnection.Enabled = true;
					}
				} else {
					cbeDatabaseConnection.Enabled = false;
				}

				_internal = false;
			}
		}

		/// <summary>
		/// Returns null if anything outside the per-axis and per-data-set loops throws. For
		/// example, an empty integration-unit or comparison-mode combo box makes the cast below
		/// fail.
		/// </summary>
		public ChpPlantAnalysisFileSaveDataPlus getSerializedData() {
			try {
				// Each period value ends up as one of three types: int -1 when its combo box has
				// no selection, the string "-1" when the selected value prints as "-1", and a
				// DateTime otherwise.
				object year = -1;
				object quarter = -1;
				object month = -1;
				object week = -1;
				object day = -1;
				int integrationUnit = Convert.ToInt32(((ComboBoxPair)cmbIntegrationUnit.SelectedItem).Value);
				int diagramType = Convert.ToInt32(((ComboBoxPair)cmbComparisonMode.SelectedItem).Value);
				if (cmbYear.SelectedItem != null) {
					object val = ((ComboBoxPair)cmbYear.SelectedItem).Value;
					if (val.ToString() != ("-1")) {
						year = Convert.ToDateTime(val);
					} else {
						year = "-1";
					}
				}
				if (cmbQuarter.SelectedItem != null) {
					object val = ((ComboBoxPair)cmbQuarter.SelectedItem).Value;
					if (val.ToString() != ("-1")) {
						quarter = Convert.ToDateTime(val);
					} else {
						quarter = "-1";
					}
				}
				if (cmbMonth.SelectedItem != null) {
					object val = ((ComboBoxPair)cmbMonth.SelectedItem).Value;
					if (val.ToString() != ("-1")) {
						month = Convert.ToDateTime(val);
					} else {
						month = "-1";
					}
				}
				if (cmbWeek.SelectedItem != null) {
					object val = ((ComboBoxPair)cmbWeek.SelectedItem).Value;
					if (val.ToString() != ("-1")) {
						week = Convert.ToDateTime(val);
					} else {
						week = "-1";
					}
				}
				if (cmbDay.SelectedItem != null) {
					object val = ((ComboBoxPair)cmbDay.SelectedItem).Value;
					if (val.ToString() != ("-1")) {
						day = Convert.ToDateTime(val);
					} else {
						day = "-1";
					}
				}

				FileChpPlantAnalysisDataCollectionPlus cpad = new FileChpPlantAnalysisDataCollectionPlus();


				// Scale keys are expected to carry a six-character prefix, so "SCALE_IGNITION_OIL"
				// yields the data type id "IGNITION_OIL". A key that fails here is logged and
				// skipped, and the remaining axes are still saved.
				foreach (string key in _definedScales.Keys) {
					try {
						AxisReference ar = (AxisReference)_definedScales[key];
						SecondaryAxisY sa = ar.Axis;
						string id = key.Substring(6);
						// The default caption is the data type string plus its unit in brackets,
						// such as "Name (l/h)". An axis whose title still equals it is saved as
						// the marker "DEFAULT_CAPTION", while a changed title is saved as typed.
						string caption = HazelnutDataTypeUtils.getDataTypeString(id);
						string unit = HazelnutDataTypeUtils.getDataTypeUnit(id);
						if (unit != ("n/a") && unit != ("(?)n/a")) {
							caption += (" (" + unit + ")");
						}
						bool labels = false; // für onOffScales
						if (sa.Title.Text == caption) {
							caption = "DEFAULT_CAPTION";
						} else {
							caption = sa.Title.Text;
						}
						// Custom labels exist only on on/off scales, where doAddAxis adds the OFF
						// and ON labels, so their presence is saved as the labels flag.
						if (sa.CustomLabels.Count > 0) {
							labels = true;
						}
						// Custom scales always keep their literal title, even when it happens to
						// equal the computed default caption.
						if (id.StartsWith("CUSTOM")) {
							caption = sa.Title.Text;
						}
						bool leftAlign = true; // für alle
						if (sa.Alignment == AxisAlignment.Near) {
							leftAlign = true;
						} else {
							leftAlign = false;
						}
						// The range comes from the AxisReference's Min and Max, which doAddAxis
						// keeps in step with the chart axis range.
						FileAxisPlus fap = new FileAxisPlus(sa.Name, caption, ar.Min, ar.Max, labels, sa.Color.ToArgb(), sa.Title.TextColor.ToArgb(), leftAlign);

						cpad.addAxis(fap);
					} catch (Exception ex1) {
						string message1 = ex1.Message;
						SysaTiaErrors.addError(new SysaTiaError("frmChpPlantAnalysis", "getSerializedData", message1));
					}
				}

				// Each data set is converted on its own, and one that fails is logged and left out
				// of the save.
				foreach (string key in _dataSets.Keys) {
					try {
						BasicChpPlantDataSet cds = (BasicChpPlantDataSet)_dataSets[key];
						FileChpPlantDataSet fds = new FileChpPlantDataSet(cds);
						cpad.addValueSet(fds);
					} catch (Exception ex1) {
						string message1 = ex1.Message;
						SysaTiaErrors.addError(new SysaTiaError("frmChpPlantAnalysis", "getSerializedData", message1));
					}
				}


				// Every data-set list item is recorded by its ID as visible or invisible, while
				// only checked watched values are recorded.
				foreach (CheckedListBoxItem clbi in clbcChpPlantData.Items) {

					if (clbi.CheckState == CheckState.Checked) {
						cpad.addVisibleValueSet(clbi.Value.ToString());
					} else {
						cpad.addInvisibleValueSet(clbi.Value.ToString());
					}
				}
				foreach (CheckedListBoxItem clbi in clbcWatchedValues.Items) {

					if (clbi.CheckState == CheckState.Checked) {
						cpad.addEnabledParameter(clbi.Value.ToString());
					}
				}



				ChpPlantAnalysisFileSaveDataPlus caxs = new ChpPlantAnalysisFileSaveDataPlus();


				caxs.WindowTitle = Title;
				caxs.SoftwareVersion = Global.getApplicationVersion();
				caxs.DataFile = TempFileLocation;
				// Size and index are always written as zero here.
				caxs.Height = 0;
				caxs.Width = 0;
				caxs.Index = 0;
				caxs.IntegrationUnit = integrationUnit;
				caxs.DiagramType = diagramType;
				caxs.Legend = _showLegend;
				caxs.SelectedDay = day;
				caxs.SelectedMonth = month;
				caxs.SelectedQuarter = quarter;
				caxs.SelectedWeek = week;
				caxs.SelectedYear = year;

				caxs.ChpPlantData = cpad;

				caxs.Group = anlGroup;
				caxs.Position = anlPosition;
				caxs.Source = anlSource;
				caxs.Signal = anlValue;
				caxs.Unit = anlUnit;

				caxs.Server = anlServer;
				caxs.Instance = anlInstance; 
				caxs.Database = anlDatabase;
				caxs.User = anlUser;
				// The password goes through setPassword rather than a plain property assignment.
				caxs.setPassword(anlPassword);
				caxs.WindowsAuthentication = anlWinAuth;
				caxs.StartDate = anlMinDate;
				caxs.EndDate = anlMaxDate;


				return caxs;
			} catch (Exception) {
				return null;
			}
		}

		#endregion GENERAL

		#region SERIES (data)

		#region SERIES (analyzer)

		/// <summary>
		/// Runs the importer dialog modally and acts only when it reports Finished. It then takes
		/// over the results, enables re-analysis and stores the connection and date-range fields
		/// that getSerializedData saves later. The dialog is disposed whether or not it finished.
		/// </summary>
		private void bbiAnalyseCycles_ItemClick(object sender, ItemClickEventArgs e) {

			frmDataImporter3 fdi = new frmDataImporter3(2);
			fdi.StartPosition = FormStartPosition.CenterParent;
			fdi.ShowDialog();

			if (fdi.Finished) {
				// Copy gives the form its own DataTable instance, separate from the dialog's
				// table.
				dtResults = fdi.AnalyzationResults.Copy();
				dtResultsTempFile = fdi.TempFileLocation;

				bbiReAnalyze.Enabled = true;
				bbiReAnalyzeEdit.Enabled = true;

				anlGroup = fdi.ValueGroup;
				anlPosition = fdi.ValuePosition;
				anlValue = fdi.ValueSignal;
				anlServer = fdi.DBServer;
				anlInstance = fdi.DBInstance;
				anlDatabase = fdi.DBDatabase;
				anlUser = fdi.DBUser;
				anlPassword = fdi.DBPassword;
				anlWinAuth = fdi.DBWinAuth;
				anlMinDate = fdi.DBMinDate;
				anlMaxDate = fdi.DBMaxDate;

				// Clearing the grid source raises gcData_DataSourceChanged with a null source,
				// which that handler ignores.
				gcData.DataSource = null;

				reDrawComboBoxes(5);
			}
			fdi.Dispose();
		}

		#endregion SERIES (analyzer)

		/// <summary>
		/// Acts only when the source is exactly a DataTable and the view exactly a GridView,
		/// because GetType equality rejects subclasses. The four scale keys used below must already
		/// exist in _definedScales, or reading .Axis throws.
		/// </summary>
		private void gcData_DataSourceChanged(object sender, EventArgs e) {

			GridControl sndr = (GridControl)sender;
			if (sndr.DataSource != null && sndr.DataSource.GetType() == typeof(DataTable) &&
				sndr.MainView != null && sndr.MainView.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView)) {

				DevExpress.XtraGrid.Views.Grid.GridView grv = (DevExpress.XtraGrid.Views.Grid.GridView)sndr.MainView;
				grv.OptionsView.ColumnAutoWidth = true;

				foreach (DevExpress.XtraGrid.Columns.GridColumn clm in grv.Columns) {
					if (clm.FieldName == "RES_INDEX") {
						clm.Caption = "INDEX";
						clm.Visible = false;
						clm.OptionsColumn.AllowEdit = false;
						clm.OptionsColumn.AllowShowHide = false;
					} else if (clm.FieldName == "RES_TIMESPAN") {
						clm.Caption = Utils.getLocalizedString("TIMESPAN");
						clm.OptionsColumn.AllowEdit = false;
					} else if (clm.FieldName == "RES_TIMESTAMP") {
						clm.Caption = Utils.getLocalizedString("TIME_SEGMENT");
						clm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
						// Combines the current culture's short date and long time patterns. For
						// en-US this gives "M/d/yyyy h:mm:ss tt".
						clm.DisplayFormat.FormatString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
						clm.OptionsColumn.AllowEdit = false;
						clm.Width = grv.CalcColumnBestWidth(clm);
					} else if (clm.FieldName == "RES_ELECTRICAL_EFFICIENCY") {
						clm.Caption = Utils.getLocalizedString("ELECTRICAL_EFFICIENCY") + " (%)";
						clm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						// N2 shows two decimals, so 12.345 displays as 12.35, while the engine
						// starts column uses N0 for whole numbers.
						clm.DisplayFormat.FormatString = "{0:N2}";
						clm.OptionsColumn.AllowEdit = false;
						clm.Width = grv.CalcColumnBestWidth(clm);
						SecondaryAxisY sa = ((AxisReference)_definedScales["SCALE_ELECTRICAL_EFFICIENCY"]).Axis;
						// The axis title reuses the localized caption with "\r\n" removed, so
						// "A\r\nB (%)" becomes "AB (%)".
						sa.Title.Text = clm.Caption.Replace("\r\n", "");
					} else if (clm.FieldName == "RES_IGNITION_OIL") {
						clm.Caption = Utils.getLocalizedString("IGNITION_OIL") + " (l/h)";
						clm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						clm.DisplayFormat.FormatString = "{0:N2}";
						clm.OptionsColumn.AllowEdit = false;
						clm.Width = grv.CalcColumnBestWidth(clm);
						SecondaryAxisY sa = ((AxisReference)_definedScales["SCALE_IGNITION_OIL"]).Axis;
						sa.Title.Text = clm.Caption.Replace("\r\n", "");
					} else if (clm.FieldName == "RES_ENGINE_STARTS") {
						clm.Caption = Utils.getLocalizedString("ENGINE_STARTS");
						clm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						clm.DisplayFormat.FormatString = "{0:N0}";
						clm.OptionsColumn.AllowEdit = false;
						clm.Width = grv.CalcColumnBestWidth(clm);
						SecondaryAxisY sa = ((AxisReference)_definedScales["SCALE_ENGINE_STARTS"]).Axis;
						sa.Title.Text = clm.Caption.Replace("\r\n", "");
					} else if (clm.FieldName == "RES_ENGINE_PERCENTAGE") {
						clm.Caption = Utils.getLocalizedString("ENGINE_PERCENTAGE") + " (%)";
						clm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						clm.DisplayFormat.FormatString = "{0:N2}";
						clm.OptionsColumn.AllowEdit = false;
						clm.Width = grv.CalcColumnBestWidth(clm);
						SecondaryAxisY sa = ((AxisReference)_definedScales["SCALE_ENGINE_PERCENTAGE"]).Axis;
						sa.Title.Text = clm.Caption.Replace("\r\n", "");
					}
				}

				// Runs after the per-column widths are set and fits every column again.
				grv.BestFitColumns();
			}
		}

		#endregion SERIES (data)

		#region SERIES (scales)

		/// <summary>
		/// Adds a new scales and refreshes the scales list
		/// </summary>
		/// <param name="sender">Control which raised the event (here: a toolbar button)</param>
		/// <param name="e">An object containing data about the event</param>
		private void bbiAddAxis_ItemClick(object sender, ItemClickEventArgs e) {
			// Searches for the first free ID starting at SCALE_COUNT. Example: with SCALE_COUNT 3
			// and SCALE_CUSTOM3 taken, the search moves on to SCALE_CUSTOM4.
			int addToSCALE_COUNT = 0;
			string newScaleID = "SCALE_CUSTOM" + (SCALE_COUNT + addToSCALE_COUNT).ToString();
			while (_definedScales.ContainsKey(newScaleID)) {
				addToSCALE_COUNT++;
				newScaleID = "SCALE_CUSTOM" + (SCALE_COUNT + addToSCALE_COUNT).ToString();
			}
			// Starts a new scale with range 0 to 100, no on/off labels, axis color 0, a black
			// title and left alignment. The sixth argument is true here and false in doEditAxis.
			frmAxisConfig faxc = new frmAxisConfig(Utils.getLocalizedString("MY_SCALE"), newScaleID, 0, 100, false, true, 0, Color.Black.ToArgb(), true, _definedScales);
			faxc.StartPosition = FormStartPosition.CenterParent;
			faxc.ShowDialog(this);
			if (faxc.Finished) {
				doAddAxis(faxc);
			}
			faxc.Dispose();
		}

		/// <summary>
		/// Decides by ID whether the dialog describes a new axis or an existing one, so both the
		/// add and edit paths end here.
		/// </summary>
		private void doAddAxis(frmAxisConfig ac) {
			if (!_definedScales.ContainsKey(ac.ID)) {
				SecondaryAxisY an = new SecondaryAxisY(ac.ID);
				an.Title.Text = ac.Title;
				an.Label.NumericOptions.Format = NumericFormat.Number;
				// Cloning keeps the axis title from sharing the legend's Font instance.
				an.Title.Font = (Font)chartControl1.Legend.Font.Clone();
				an.Title.Antialiasing = false;
				an.Title.Visible = true;
				an.Alignment = AxisAlignment.Near;
				if (ac.OnOff) {
					// Both branches set the same range, and the on/off branch also adds OFF at 0
					// and ON at 1.
					an.WholeRange.SetMinMaxValues(ac.RangeFrom, ac.RangeTo);
					an.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("OFF"), 0d));
					an.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("ON"), 1d));
				} else {
					an.WholeRange.SetMinMaxValues(ac.RangeFrom, ac.RangeTo);
				}
				an.Title.TextColor = Color.FromArgb(ac.ColorARGB);
				an.Label.TextColor = Color.FromArgb(ac.ColorARGB);
				an.Color = Color.FromArgb(ac.ColorARGB);
				if (ac.LeftAlign) {
					an.Alignment = AxisAlignment.Near;
				} else {
					an.Alignment = AxisAlignment.Far;
				}
				// SCALE_COUNT rises only for new axes and is used as the starting point of the
				// next ID search in bbiAddAxis_ItemClick.
				SCALE_COUNT++;
				_definedScales.Add(an.Name, new AxisReference(an, ac.RangeFrom, ac.RangeTo));
				reDrawAxisList();
			} else {
				AxisReference ar = (AxisReference)_definedScales[ac.ID];
				SecondaryAxisY an = ar.Axis;
				an.Title.Text = ac.Title;
				// The AxisReference Min and Max are updated together with the chart range, because
				// serialization and the tree list read the range from the AxisReference.
				an.WholeRange.SetMinMaxValues(ac.RangeFrom, ac.RangeTo);
				ar.Min = ac.RangeFrom;
				ar.Max = ac.RangeTo;
				if (ac.OnOff) {
					an.CustomLabels.Clear();
					an.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("OFF"), 0d));
					an.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("ON"), 1d));
				} else {
					// A scale that is not on/off loses any existing labels, which turns an on/off
					// scale back into a plain numeric one.
					an.CustomLabels.Clear();
				}
				if (ac.ColorARGB != an.Title.TextColor.ToArgb() || (an.Title.TextColor.ToArgb() != 0 || ac.ColorARGB != Color.Black.ToArgb())) {
					an.Title.TextColor = Color.FromArgb(ac.ColorARGB);
					an.Label.TextColor = Color.FromArgb(ac.ColorARGB);
					an.Color = Color.FromArgb(ac.ColorARGB);
				}
				if (ac.LeftAlign) {
					an.Alignment = AxisAlignment.Near;
				} else {
					an.Alignment = AxisAlignment.Far;
				}
				reDrawAxisList();

				// This overrides the focus restored by reDrawAxisList, so the edited axis is
				// focused, found by its ID in column 0.
				foreach (TreeListNode tln in trlDefinedScales.Nodes) {
					if (tln[0].ToString() == ac.ID) {
						trlDefinedScales.FocusedNode = tln;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the tree list from _definedScales in Hashtable key order, which has no defined
		/// sequence, and then refocuses the previously focused axis ID. The cell order is relied on
		/// by doEditAxis: ID, title, min, max, labels flag, custom flag, axis color, left-align
		/// flag, alignment text, title color.
		/// </summary>
		private void reDrawAxisList() {
			string lastSelection = "NO_SELECTION";

			if (trlDefinedScales.FocusedNode != null) {
				lastSelection = Convert.ToString(trlDefinedScales.FocusedNode["tlcAxisID"]);
			}
			trlDefinedScales.Nodes.Clear();
			foreach (string key in _definedScales.Keys) {
                AxisReference ar = (AxisReference)_definedScales[key];
				SecondaryAxisY an = ar.Axis;
				bool hasLabels = false; // für onOff Skalierungen
				if (an.CustomLabels.Count > 0) {
					hasLabels = true;
				}
				bool invcap = false;
				if (key.Contains("CUSTOM")) {
					invcap = true;
				}
				int color = 0; // Grafik
				color = an.Color.ToArgb();
				// An ARGB of 0 is shown as black. New axes get that value when the add dialog
				// keeps its default color of 0.
				if (color == 0) {
					color = Color.Black.ToArgb();
				}
				int tclr = 0;
				tclr = an.Title.TextColor.ToArgb();
				if (tclr == 0) {
					tclr = Color.Black.ToArgb();
				}

				// left align
				bool leftAlign = true; // für alle
				string axisAlignment = "";
				if (an.Alignment == AxisAlignment.Near) {
					leftAlign = true;
					axisAlignment = Utils.getLocalizedString("LEFT");
				} else {
					leftAlign = false;
					axisAlignment = Utils.getLocalizedString("RIGHT");
				}


				// The parent index -1 appends the node at root level.
				trlDefinedScales.AppendNode(new object[] { an.Name, an.Title.Text, ar.Min, ar.Max, hasLabels, invcap, color, leftAlign, axisAlignment, tclr }, -1);
			}
			foreach (TreeListNode tln in trlDefinedScales.Nodes) {
				if (Convert.ToString(tln["tlcAxisID"]) == lastSelection) {
					trlDefinedScales.FocusedNode = tln;
					break;
				}
			}
		}

		/// <summary>
		/// Edits the name of a scale and refreshes the scales list
		/// </summary>
		/// <param name="sender">Control which raised the event (here: a toolbar button)</param>
		/// <param name="e">An object containing data about the event</param>
		private void bbiEditAxis_ItemClick(object sender, ItemClickEventArgs e) {
			doEditAxis();
		}

		/// <summary>
		/// Reads the first selected node's cells by index, while cells 5 and 8 are not used.
		/// _autoMode is switched off only while the dialog is open and is restored whatever the
		/// dialog result.
		/// </summary>
		private void doEditAxis() {
			if (trlDefinedScales.Selection != null && trlDefinedScales.Selection.Count > 0) {
				string currAxisID = trlDefinedScales.Selection[0][0].ToString();
				string currAxisTitle = trlDefinedScales.Selection[0][1].ToString();
				decimal currAxisMin = Convert.ToDecimal(trlDefinedScales.Selection[0][2]);
				decimal currAxisMax = Convert.ToDecimal(trlDefinedScales.Selection[0][3]);
				bool currAxisHasLabels = Convert.ToBoolean(trlDefinedScales.Selection[0][4]);
				int currAxisArgbColor = Convert.ToInt32(trlDefinedScales.Selection[0][6]);
				bool currAxisLeftAlign = Convert.ToBoolean(trlDefinedScales.Selection[0][7]);
				int currAxisArgbTitleColor = Convert.ToInt32(trlDefinedScales.Selection[0][9]);
				bool savedAutoMode = _autoMode;
				_autoMode = false;
				frmAxisConfig faxc = new frmAxisConfig(currAxisTitle, currAxisID, currAxisMin, currAxisMax, currAxisHasLabels, false, currAxisArgbColor, currAxisArgbTitleColor, currAxisLeftAlign, _definedScales);
				faxc.StartPosition = FormStartPosition.CenterParent;
				faxc.ShowDialog(this);
				_autoMode = savedAutoMode;
				if (faxc.Finished) {
					doAddAxis(faxc);
				}
				faxc.Dispose();
			}
		}
		#endregion SERIES (scales)

		#region DISPLAY (chart series)

		/// <summary>
		/// Redraws the CheckedListBox containing all available ChP Plant datas for the selected CheckedListBox
		/// </summary>
        private void reDrawChpPlantDataList() {

			// Save current selection
			Hashtable savedSelection = new Hashtable();
			// Checked IDs go into a Hashtable, so two checked items with the same ID make Add
			// throw.
			for (int i = 0; i < clbcChpPlantData.Items.Count; i++) {
				if (clbcChpPlantData.Items[i].CheckState == CheckState.Checked) {
                    CheckedListBoxItem item = clbcChpPlantData.Items[i];
                    savedSelection.Add(item.Value.ToString(), "");
				}
            }

            // Repopulate list
            clbcChpPlantData.Items.Clear();
            lbcComparedChpPlantData.Items.Clear();

            // The compared-data list is sorted by ArrayList.Sort, which depends on ComboBoxPair's
            // own comparison, while the checked list keeps _dataSets key order.
            ArrayList al = new ArrayList();
            foreach (string id in _dataSets.Keys) {
                BasicChpPlantDataSet cds = (BasicChpPlantDataSet)_dataSets[id];
                CheckState newState = CheckState.Unchecked;

                if (savedSelection.ContainsKey(cds.ID)) {
                    newState = CheckState.Checked;
                }
                clbcChpPlantData.Items.Add(new CheckedListBoxItem(cds.ID, cds.Caption, newState));
                al.Add(new ComboBoxPair(cds.Caption, cds.ID));
            }

            al.Sort();
            foreach (ComboBoxPair cbp in al) {
                lbcComparedChpPlantData.Items.Add(cbp);
            }
		}

		/// <summary>
		/// Refreshes the visibility of the data series in the chart
		/// </summary>
		private void clbcCycles_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
            // Checking an item tries to add its series and unchecks it again if that fails.
            // Unchecking refreshes the visible series both before and after the removal, and both
            // paths refresh once more at the end.
            CheckedListBoxItem cbi = clbcChpPlantData.Items[e.Index];
			if (e.State == CheckState.Checked) {
				// disable if something failed
                bool b = addSeriesToChart(cbi.Value.ToString());
                if (!b) {
                    cbi.CheckState = CheckState.Unchecked;
				}

			} else {
				refreshVisibleSeries();
				removeSeriesFromChart(cbi.Value.ToString());
			}
			refreshVisibleSeries();

		}

		#endregion DISPLAY (chart series)

	}
}
