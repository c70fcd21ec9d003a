/*
 * Prepares the time-span analysis form and, when saved file data is given, restores a saved
 * analysis into it. It disables the source controls, subscribes to Global's refresh events,
 * localizes captions and tooltips and fills the fixed choice lists. It then sets up the chart and
 * builds the starting secondary Y scales in _definedScales before reDrawAxisList shows them. With
 * file data, it reloads the binary result table and copies it to a temp folder, matches or adds
 * the database connection, and reselects the source and filter combos. Last, it rebuilds the
 * time-span list from the restored _dataSets and ticks the saved visible series and watched
 * values.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using HazelnutLib2;

#endregion

namespace DorveVio {
	public partial class frmTimeSpanAnalysis : RibbonForm {
		/// <summary>
		/// fileData may be null; then only the default setup runs and nothing is restored.
		/// </summary>
		private void init(TimeSpanAnalysisFileSaveDataPlus fileData) {
			// The third tab page and the axis tab are taken out of the tab control, but their
			// controls still exist; trlDefinedScales on the axis tab is still read by doEditAxis.
			xtraTabControl1.TabPages.Remove(xtraTabPage3);
			xtraTabControl1.TabPages.Remove(xtpAxis);

			// The group selector, date and time editors, cycle value combo and start button start
			// disabled; this method does not enable them again, even after a restore.
			cbeGroupPosition.Enabled = false;
			sbtStartAnalysis.Enabled = false;

			dteFromDate.Enabled = false;
			tedFromTime.Enabled = false;
			dteToDate.Enabled = false;
			tedToTime.Enabled = false;

			cbeCycleValue.Enabled = false;

			sbtStartAnalysis.Enabled = false;

			// The connection combo is filled before the restore loop below searches its items for
			// the saved connection, so this call has to stay ahead of it.
			fillDatabaseConnectionList(null);
			Global.DatabaseConnectionsRefreshed += Global_DatabaseConnectionsRefreshed;
			DeviceRegistryRefreshed =
				new DelegateDeviceRegistryRefreshed(Global_DeviceRegistryRefreshed);
			Global.DeviceRegistryRefreshed += Global_DeviceRegistryRefreshed;

			//initialize labels with their localized counterparts
			Text = Utils.getLocalizedString("TIMESPAN_ANALYSIS");

			SuperToolTip superToolTip = new SuperToolTip();
			//ribbon entries
			rbpComparator.Text = Utils.getLocalizedString("TIMESPAN_ANALYSIS");
			rpcComparator.Text = Utils.getLocalizedString("TIMESPAN_ANALYSIS");
			rpgAnalysis.Text = Utils.getLocalizedString("TIMESPAN_ANALYSIS");
			bbiAnalyzeTimeSpan.Caption = Utils.getLocalizedString("ANALYSIS");

			xtpFilter.Text = Utils.getLocalizedString("DATA_SELECTION");
			xtpData.Text = Utils.getLocalizedString("DATA");

			bbiEditComparedSeries.Caption = Utils.getLocalizedString("EDIT_TIMESPAN");
			sbtEditComparedTimeSpan.Text = Utils.getLocalizedString("EDIT_TIMESPAN");
			sbtEditComparedTimeSpan2.Text = Utils.getLocalizedString("EDIT_TIMESPAN");

			bbiAddAxis.Caption = Utils.getLocalizedString("ADD");
			// Each ribbon button gets its own new SuperToolTip, so title and text items added for
			// one button are not shared with another.
			superToolTip = new SuperToolTip();
			superToolTip.Items.AddTitle(Utils.getLocalizedString("ADD"));
			superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_ADD_AXIS"));
			bbiAddAxis.SuperTip = superToolTip;

			bbiEditAxis.Caption = Utils.getLocalizedString("EDIT");
			superToolTip = new SuperToolTip();
			superToolTip.Items.AddTitle(Utils.getLocalizedString("EDIT"));
			superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_EDIT_AXIS"));
			bbiEditAxis.SuperTip = superToolTip;

			bbiRemoveAxis.Caption = Utils.getLocalizedString("REMOVE");
			superToolTip = new SuperToolTip();
			superToolTip.Items.AddTitle(Utils.getLocalizedString("REMOVE"));
			superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_REMOVE_AXIS"));
			bbiRemoveAxis.SuperTip = superToolTip;

			rpgAxis.Text = Utils.getLocalizedString("SCALES");
			xtpAxis.Text = Utils.getLocalizedString("SCALES");
			bbiRemoveSeriesFromComparison.Caption = Utils.getLocalizedString("REMOVE_TIMESPAN_FROM_COMPARISON");
			sbtRemoveComparedTimeSpan.Text = Utils.getLocalizedString("REMOVE_TIMESPAN_FROM_COMPARISON");
			sbtRemoveComparedTimeSpan2.Text = Utils.getLocalizedString("REMOVE_TIMESPAN_FROM_COMPARISON");
			xtpComparison.Text = Utils.getLocalizedString("COMPARISON");

			rpgComparison.Text = Utils.getLocalizedString("COMPARISON");

			tlcAxisCaption.Caption = Utils.getLocalizedString("TITLE");
			tlcFrom.Caption = Utils.getLocalizedString("FROM");
			tlcTo.Caption = Utils.getLocalizedString("TO");
			tlcOnOff.Caption = Utils.getLocalizedString("SWITCH_STATE");
			tlcCustom.Caption = Utils.getLocalizedString("CUSTOM");
			tlcAxisColor.Caption = Utils.getLocalizedString("COLOR");
			tlcTextColor.Caption = Utils.getLocalizedString("TEXT_COLOR");
			tlcAlignment.Caption = Utils.getLocalizedString("ALIGNMENT");
			tlcAlignmentCaption.Caption = Utils.getLocalizedString("ALIGNMENT");

			//update label texts
			labelControl1.Text = Utils.getLocalizedString("SELECTED_TIMESPANS");
			labelControl2.Text = Utils.getLocalizedString("CHANNELS");

			lblComparedTimeSpansCaption.Text = Utils.getLocalizedString("SELECTED_TIMESPANS");

			bbiReAnalyzeEdit.Caption = Utils.getLocalizedString("MODIFY_TIMESPAN");
			bbiReAnalyze.Caption = Utils.getLocalizedString("REFRESH_TIMESPAN");

			rpgLegend.Text = Utils.getLocalizedString("LEGEND");
			bbiToggleLegend.ImageIndex = 21;
			bbiToggleLegend.LargeImageIndex = 21;
			bbiToggleLegend.Caption = Utils.getLocalizedString("VISIBLE");
			superToolTip = new SuperToolTip();
			superToolTip.Items.AddTitle(Utils.getLocalizedString("VISIBLE"));
			superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_LEGEND_VISIBILITY"));
			bbiToggleLegend.SuperTip = superToolTip;

			lblDatabase.Text = Utils.getLocalizedString("DATABASE");
			// The caption is built from four localized words, giving "(nickname) group / position
			// / channel" in the current language.
			lblGroupPosition.Text = "(" + Utils.getLocalizedString("NICKNAME") + ") " +
															Utils.getLocalizedString("GROUP") + " / " +
															Utils.getLocalizedString("POSITION") + " / " +
															Utils.getLocalizedString("CHANNEL");

			lblTimeSpanFromCaption.Text = Utils.getLocalizedString("FROM");
			lblTimeSpanToCaption.Text = Utils.getLocalizedString("TO");

			lblTimeSpanFrom.Text = "";
			lblTimeSpanTo.Text = "";

			// The value keys "TV", "MN" and "MX" are what the restore step at the end compares
			// with the saved EnabledParameters, so renaming them stops older files from re-ticking
			// these items.
			clbcWatchedValues.Items.Clear();
			clbcWatchedValues.Items.Add(new CheckedListBoxItem("TV",
																												 Utils.
																													 getLocalizedString
																													 ("VOLUMETRIC_FLOW_NORMALIZED"),
																												 CheckState.Unchecked));
			clbcWatchedValues.Items.Add(new CheckedListBoxItem("MN",
																												 Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED") +
																												 " (" + Utils.getLocalizedString("MINIMUM_ABR") + ")",
																												 CheckState.Unchecked));
			clbcWatchedValues.Items.Add(new CheckedListBoxItem("MX",
																												 Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED") +
																												 " (" + Utils.getLocalizedString("MAXIMUM_ABR") + ")",
																												 CheckState.Unchecked));

			lblIntegrationUnitCaption.Text = Utils.getLocalizedString("INTEGRATION_UNIT");

			cmbIntegrationUnit.Properties.Items.Clear();
			// The integration units carry values 0 to 5 from hour to year; the saved
			// IntegrationUnit is later passed with this combo to makeComboBoxSelection, so these
			// numbers and saved files must stay in step.
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("HOUR"), 0));
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("DAY"), 1));
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("WEEK"), 2));
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("MONTH"), 3));
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("QUARTER"), 4));
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("YEAR"), 5));
			cmbIntegrationUnit.SelectedIndex = 0;

			//graph mode
			lblComparisonModeCaption.Text = Utils.getLocalizedString("GRAPH_MODE");
			cmbComparisonMode.Properties.Items.Clear();
			cmbComparisonMode.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_GRAPH"), 0));
			cmbComparisonMode.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("BAR_GRAPH"), 1));
			cmbComparisonMode.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("STEP_GRAPH"), 2));
			// Index 1 makes the bar graph the default mode until a saved DiagramType is applied.
			cmbComparisonMode.SelectedIndex = 1;

			lblYearCaption.Text = Utils.getLocalizedString("YEAR");
			lblQuarterCaption.Text = Utils.getLocalizedString("QUARTER");
			lblMonthCaption.Text = Utils.getLocalizedString("MONTH");
			lblWeekCaption.Text = Utils.getLocalizedString("WEEK");
			lblDayCaption.Text = Utils.getLocalizedString("DAY");

			// Each period filter starts with a single disabled "(all)" entry whose value is -1.
			cmbYear.Properties.Items.Clear();
			cmbYear.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString("ALL") + ")", -1));
			cmbYear.Enabled = false;
			cmbQuarter.Properties.Items.Clear();
			cmbQuarter.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString("ALL") + ")", -1));
			cmbQuarter.Enabled = false;
			cmbMonth.Properties.Items.Clear();
			cmbMonth.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString("ALL") + ")", -1));
			cmbMonth.Enabled = false;
			cmbWeek.Properties.Items.Clear();
			cmbWeek.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString("ALL") + ")", -1));
			cmbWeek.Enabled = false;
			cmbDay.Properties.Items.Clear();
			cmbDay.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString("ALL") + ")", -1));
			cmbDay.Enabled = false;

			lblAnalyzedDataCaption.Text = Utils.getLocalizedString("SELECTED_DATA");
			lblRowCountCaption.Text = Utils.getLocalizedString("DATA_RECORDS");
			lblEarliestDateCaption.Text = Utils.getLocalizedString("EARLIEST_DATE");
			lblLatestDateCaption.Text = Utils.getLocalizedString("LATEST_DATE");

			sbtCompareTimeSpan.Text = Utils.getLocalizedString("COMPARE_TIMESPAN");

			rpgAnalysisSettings.Text = Utils.getLocalizedString("SETTINGS");
			beiCustomCaption.Caption = Utils.getLocalizedString("TITLE");
			xtpDataSource.Text = Utils.getLocalizedString("DATA_SOURCE");
			sbtStartAnalysis.Text = Utils.getLocalizedString("ANALYSIS");

			lblYearWarning.Text = "      ";
			lblQuarterWarning.Text = "      ";
			lblMonthWarning.Text = "      ";
			lblWeekWarning.Text = "      ";
			lblDayWarning.Text = "      ";

			lblWarningMessage.Text = Utils.getLocalizedString("TIMESPAN_MODE_CHANGE_WARNING");

			bbiPrintPreview.Caption = Utils.getLocalizedString("PRINT_PREVIEW");
			superToolTip = new SuperToolTip();
			superToolTip.Items.AddTitle(Utils.getLocalizedString("PRINT_PREVIEW"));
			bbiPrintPreview.SuperTip = superToolTip;
			rpgPrintExport.Text = Utils.getLocalizedString("PRINT_OR_EXPORT");

			lblCycleValue.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW_CALCULATION_UNIT");

			//Diagram Settings
			XYDiagram xydiagram = (XYDiagram) chartControl1.Diagram;

			// The primary X axis is kept in _xAxis for use outside this method.
			_xAxis = xydiagram.AxisX;
			xydiagram.EnableAxisXZooming = true;
			xydiagram.EnableAxisYZooming = true;
			xydiagram.EnableAxisYScrolling = true;
			xydiagram.EnableAxisXScrolling = true;

			// The primary Y axis is hidden; every scale built below is a SecondaryAxisY.
			xydiagram.AxisY.Visible = false;

			// Automatic range is off, so the X axis shows 0 to 60 until other code changes it.
			xydiagram.AxisX.WholeRange.Auto = false;
			xydiagram.AxisX.WholeRange.SetMinMaxValues(0, 60);

			chartControl1.Series.Clear();
			chartControl1.Legend.AlignmentHorizontal =
				LegendAlignmentHorizontal.Right;
			chartControl1.Legend.AlignmentVertical =
				LegendAlignmentVertical.Top;

			// Each entry of this table is read as an object[] with the minimum at index 0 and the
			// maximum at index 1.
			Hashtable defaultAxisProperties =
				Utils.getDefaultScaleProperties();

			// The table is new and the five keys used below all differ, so each ContainsKey guard
			// in this method passes on this call.
			_definedScales = new Hashtable();

			// The volumetric flow defaults produce two scales, the plain one and a "_MINMAX" one,
			// both with the same minimum and maximum.
			if (defaultAxisProperties.ContainsKey("DEFAULT_VOLUMETRIC_FLOW")) {
				string type1 = "DEFAULT_VOLUMETRIC_FLOW";
				string type = type1;

				if (!_definedScales.ContainsKey("SCALE_" + type)) {
					SecondaryAxisY sec1 = null;

					object[] props = (object[]) defaultAxisProperties[type1];

					double min = Convert.ToDouble(props[0]);
					double max = Convert.ToDouble(props[1]);

					sec1 = new SecondaryAxisY("SCALE_" + type);

					sec1.Label.NumericOptions.Format = NumericFormat.Number;
					// The title comes from the data type, and the unit is appended in brackets
					// unless it is "n/a" or "(?)n/a"; a unit "m3/h" gives "<type text> (m3/h)".
					sec1.Title.Text = HazelnutDataTypeUtils.getDataTypeString(type);

					string unit = HazelnutDataTypeUtils.getDataTypeUnit(type);

					if (unit != "n/a" && unit != "(?)n/a") {
						sec1.Title.Text += " (" + unit + ")";
					}

					// The legend font is cloned so each axis title holds its own Font object.
					sec1.Title.Font =
						(Font) chartControl1.Legend.Font.Clone();
					sec1.Title.Antialiasing = false;
					sec1.Title.Visible = true;
					sec1.Alignment = AxisAlignment.Near;


					sec1.WholeRange.SetMinMaxValues(
						min,
						max);

					// SCALE_COUNT is not reset here; it grows by one per created axis, so by five
					// when both default keys exist and by three when neither does.
					SCALE_COUNT++;

					// Scales are keyed by axis name, and the AxisReference keeps the axis with its
					// starting range converted to decimal.
					_definedScales.Add(sec1.Name,
														 new AxisReference(sec1, Convert.ToDecimal(min),
																							 Convert.ToDecimal(max)));
				}

				// The "_MINMAX" suffix is used only for the key and axis name; the title text and
				// unit below are looked up with the base type1.
				type = type1 + "_MINMAX";

				if (!_definedScales.ContainsKey("SCALE_" + type)) {
					SecondaryAxisY sec2 = null;

					object[] props = (object[]) defaultAxisProperties[type1];

					double min = Convert.ToDouble(props[0]);
					double max = Convert.ToDouble(props[1]);

					sec2 = new SecondaryAxisY("SCALE_" + type);

					sec2.Label.NumericOptions.Format = NumericFormat.Number;
					sec2.Title.Text = HazelnutDataTypeUtils.getDataTypeString(type1) + " " +
														Utils.getLocalizedString("MINIMUM_ABR") + "/" +
														Utils.getLocalizedString("MAXIMUM_ABR");

					string unit = HazelnutDataTypeUtils.getDataTypeUnit(type1);

					if (unit != "n/a" && unit != "(?)n/a") {
						sec2.Title.Text += " (" + unit + ")";
					}

					sec2.Title.Font =
						(Font) chartControl1.Legend.Font.Clone();
					sec2.Title.Antialiasing = false;
					sec2.Title.Visible = true;
					sec2.Alignment = AxisAlignment.Near;


					sec2.WholeRange.SetMinMaxValues(
						min,
						max);

					SCALE_COUNT++;

					_definedScales.Add(sec2.Name,
														 new AxisReference(sec2, Convert.ToDecimal(min),
																							 Convert.ToDecimal(max)));
				}
			}

			if (defaultAxisProperties.ContainsKey("DEFAULT_VOLUMETRIC_FLOW_TOTAL")) {
				string type2 = "DEFAULT_VOLUMETRIC_FLOW_TOTAL";
				string type = type2;

				if (!_definedScales.ContainsKey("SCALE_" + type)) {
					SecondaryAxisY sec3 = null;

					object[] props = (object[]) defaultAxisProperties[type2];

					double min = Convert.ToDouble(props[0]);
					double max = Convert.ToDouble(props[1]);

					sec3 = new SecondaryAxisY("SCALE_" + type);

					sec3.Label.NumericOptions.Format = NumericFormat.Number;
					sec3.Title.Text = HazelnutDataTypeUtils.getDataTypeString(type);

					string unit = HazelnutDataTypeUtils.getDataTypeUnit(type);

					if (unit != "n/a" && unit != "(?)n/a") {
						sec3.Title.Text += " (" + unit + ")";
					}

					sec3.Title.Font =
						(Font) chartControl1.Legend.Font.Clone();
					sec3.Title.Antialiasing = false;
					sec3.Title.Visible = true;
					sec3.Alignment = AxisAlignment.Near;


					sec3.WholeRange.SetMinMaxValues(
						min,
						max);

					SCALE_COUNT++;

					_definedScales.Add(sec3.Name,
														 new AxisReference(sec3, Convert.ToDecimal(min),
																							 Convert.ToDecimal(max)));
				}
			}

			// The general scale (0 to 100) and the IO card scale (0 to 1000) are created whatever
			// the default properties contain.
			if (!_definedScales.ContainsKey("SCALE_DEFAULT")) {
				SecondaryAxisY sec4 = null;

				double min = 0.0D;
				double max = 100.0D;

				sec4 = new SecondaryAxisY("SCALE_DEFAULT");

				sec4.Label.NumericOptions.Format = NumericFormat.Number;
				sec4.Title.Text = Utils.getLocalizedString("MY_VALUE");
				sec4.Title.Font =
					(Font) chartControl1.Legend.Font.Clone();
				sec4.Title.Antialiasing = false;
				sec4.Title.Visible = true;
				sec4.Alignment = AxisAlignment.Near;


				sec4.WholeRange.SetMinMaxValues(
					min,
					max);

				SCALE_COUNT++;

				_definedScales.Add(sec4.Name,
													 new AxisReference(sec4, Convert.ToDecimal(min),
																						 Convert.ToDecimal(max)));
			}

			if (!_definedScales.ContainsKey("SCALE_IOCARD")) {
				SecondaryAxisY sec5 = null;

				double min = 0.0D;
				double max = 1000.0D;

				sec5 = new SecondaryAxisY("SCALE_IOCARD");

				sec5.Label.NumericOptions.Format = NumericFormat.Number;
				sec5.Title.Text = Utils.getLocalizedString("IOCARD");
				sec5.Title.Font =
					(Font) chartControl1.Legend.Font.Clone();
				sec5.Title.Antialiasing = false;
				sec5.Title.Visible = true;
				sec5.Alignment = AxisAlignment.Near;


				sec5.WholeRange.SetMinMaxValues(
					min,
					max);

				SCALE_COUNT++;

				_definedScales.Add(sec5.Name,
													 new AxisReference(sec5, Convert.ToDecimal(min),
																						 Convert.ToDecimal(max)));
			}

			// reDrawAxisList runs only after all scales are in _definedScales.
			reDrawAxisList();

			// The first watched value ("TV") is ticked by default; a restored file with
			// TimespanData resets every watched item in the loop at the end.
			clbcWatchedValues.Items[0].CheckState = CheckState.Checked;

			// Header rows are 50 pixels high and wrap instead of trimming, so long localized
			// column captions stay readable.
			gvData.ColumnPanelRowHeight = 50;
			gvData.Appearance.HeaderPanel.Options.UseTextOptions = true;
			gvData.Appearance.HeaderPanel.TextOptions.Trimming = Trimming.None;
			gvData.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;

			// Both tables are created empty here; the restore below fills _dataSets before
			// reDrawTimeSpanList reads it.
			_visibleSeries = new Hashtable();
			_dataSets = new Hashtable();

			if (fileData != null) {
				Title = fileData.WindowTitle;
				anlUnit = fileData.Unit;

				// The result table is loaded only when the saved path is non-empty and the file
				// exists; connection and filter settings are restored either way.
				if (fileData.DataFile != null && fileData.DataFile != "" &&
						File.Exists(fileData.DataFile)) {
					FileStream fs = null;
					bool fsOpened = false;

					// Opening is tried up to 11 times (loop 10 down to 0) with no delay and every
					// exception ignored; if all fail, the result table, temp copy and re-analyze
					// buttons are skipped.
					for (int loop = 10; (!fsOpened) && loop >= 0; loop--) {
						try {
							fs = new FileStream(fileData.DataFile, FileMode.Open);
							fsOpened = true;
						}
						catch (Exception) {
						}
					}

					if (fsOpened) {
						dtResults.RemotingFormat = SerializationFormat.Binary;
						// The formatter resolves serialized type names through DataTableBinder,
						// and the result is cast to DataTable and replaces dtResults.
						BinaryFormatter formatter = new BinaryFormatter();
						formatter.Binder = new DataTableBinder();

						dtResults = (DataTable) formatter.Deserialize(fs);

						// The stream is closed and released before the file is copied below.
						fs.Close();
						fs.Dispose();
						fs = null;

						FileInfo fi = new FileInfo(fileData.DataFile);

						// Removing the directory part from the full name leaves the leading
						// backslash and file name, so "C:\data\run.tsa" gives "...\<application
						// title>\Temp\run.tsa" under the Personal folder.
						string targetFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
																"\\" +
																Global.getApplicationTitle() + "\\Temp" +
																fi.FullName.Replace(fi.DirectoryName, "");

						// An existing copy is deleted first because File.Copy without overwrite
						// throws when the target exists; delete and copy errors are both ignored.
						if (File.Exists(targetFile)) {
							try {
								File.Delete(targetFile);
							}
							catch (Exception) {
							}
						}

						try {
							File.Copy(fileData.DataFile, targetFile);
						}
						catch (Exception) {
						}

						// dtResultsTempFile is set to the target path whether or not the copy
						// succeeded.
						dtResultsTempFile = targetFile;

						// Re-analyze and re-analyze-with-edit are enabled only after a result
						// table was loaded, and the filter tab is shown.
						bbiReAnalyze.Enabled = true;
						bbiReAnalyzeEdit.Enabled = true;

						xtraTabControl1.SelectedTabPage = xtpFilter;
					}
				}

				anlServer = fileData.Server;
				anlInstance = fileData.Instance;
				anlDatabase = fileData.Database;
				anlUser = fileData.User;
				anlPassword = fileData.getPassword();
				anlWinAuth = fileData.WindowsAuthentication;
				anlMinDate = fileData.StartDate;
				anlMaxDate = fileData.EndDate;

				// The first connection whose database, server, instance, user, password and
				// Windows authentication flag all match the saved ones is selected.
				bool found = false;

				foreach (ComboBoxPair cbp in cbeDatabaseConnection.Properties.Items) {
					HazelnutDatabaseConnectionPlus dbc =
						(HazelnutDatabaseConnectionPlus) cbp.Value;

					if (dbc.Database == anlDatabase &&
							dbc.DatabaseServer == anlServer &&
							dbc.DatabaseInstance == anlInstance &&
							dbc.DatabaseUser == anlUser &&
							dbc.getPassword() == anlPassword &&
							dbc.WindowsAuthentication == anlWinAuth) {
						found = true;
						cbeDatabaseConnection.SelectedItem = cbp;

						break;
					}
				}

				// With no match and non-empty server and database, a new entry is added and
				// selected; database "Flow", server "srv1" and instance "SQL" give the caption
				// "Flow <AT> srv1\SQL", where <AT> is the localized word.
				if (!found && anlServer != "" && anlDatabase != "") {
					string dbCaption = anlDatabase + " " + Utils.getLocalizedString("AT") + " " + anlServer;

					if (anlInstance != "") {
						dbCaption += "\\" + anlInstance;
					}

					ComboBoxPair newdbc = new ComboBoxPair(dbCaption,
																								 new HazelnutDatabaseConnectionPlus(anlServer,
																																										anlInstance,
																																										anlUser,
																																										anlPassword,
																																										anlDatabase,
																																										anlWinAuth
																								 ));

					cbeDatabaseConnection.Properties.Items.Add(newdbc);
					cbeDatabaseConnection.SelectedItem = newdbc;
				}

				// Group combo values are read as object[] {group, position, signal, source}; note
				// that index 2 is compared with the saved Signal and index 3 with the saved
				// Source.
				anlGroup = fileData.Group;
				anlPosition = fileData.Position;
				anlSource = fileData.Source;
				anlValue = fileData.Signal;

				// If the group combo has no items yet, no group selection is made.
				if (cbeGroupPosition.Properties.Items.Count > 0) {
					int r = 0;

					foreach (ComboBoxPair cbp in cbeGroupPosition.Properties.Items) {
						object[] vals = (object[]) cbp.Value;

						if (Convert.ToInt32(vals[0]) == anlGroup &&
								Convert.ToInt32(vals[1]) == anlPosition &&
								Convert.ToInt32(vals[2]) == anlValue && Convert.ToInt32(vals[3]) == anlSource) {
							cbeGroupPosition.SelectedIndex = r;

							break;
						}

						r++;
					}
				}

				// The cycle value combo is selected by matching each pair's value with the saved
				// unit.
				if (cbeCycleValue.Properties.Items.Count > 0) {
					int r = 0;

					foreach (ComboBoxPair cbp in cbeCycleValue.Properties.Items) {
						if (Convert.ToInt32(cbp.Value) == anlUnit) {
							cbeCycleValue.SelectedIndex = r;

							break;
						}

						r++;
					}
				}

				// This runs before the saved period selections are applied; until then the period
				// combos hold only their "(all)" entry.
				reDrawComboBoxes(5);

				makeComboBoxSelection(cmbComparisonMode, fileData.DiagramType);

				makeComboBoxSelection(cmbIntegrationUnit, fileData.IntegrationUnit);

				// Periods are applied from year down to day, after the diagram type and
				// integration unit.
				makeComboBoxSelection(cmbYear, fileData.SelectedYear);
				makeComboBoxSelection(cmbQuarter, fileData.SelectedQuarter);
				makeComboBoxSelection(cmbMonth, fileData.SelectedMonth);
				makeComboBoxSelection(cmbWeek, fileData.SelectedWeek);
				makeComboBoxSelection(cmbDay, fileData.SelectedDay);

				// Both tables are used as sets of IDs; a duplicate ID in the saved visible or
				// enabled lists would make Hashtable.Add throw.
				Hashtable analyzedTimeSpans = new Hashtable();
				Hashtable visibleTimeSpans = new Hashtable();


				if (fileData.TimespanData != null) {
					if (fileData.TimespanData.TimeSpanDataSets != null &&
							fileData.TimespanData.TimeSpanDataSets.Length > 0) {
						foreach (FileTimeSpanDataSet timespan in fileData.TimespanData.TimeSpanDataSets) {
							BasicTimeSpanDataSet newTimespan = new BasicTimeSpanDataSet(timespan);

							// Data sets are keyed by ID, and a later data set with an ID already
							// present is dropped.
							if (!_dataSets.ContainsKey(newTimespan.ID)) {
								_dataSets.Add(newTimespan.ID, newTimespan);
							}
						}
					}

					if (fileData.TimespanData.VisibleTimeSpanDataSets != null &&
							fileData.TimespanData.VisibleTimeSpanDataSets.Length > 0) {
						foreach (string id in fileData.TimespanData.VisibleTimeSpanDataSets) {
							visibleTimeSpans.Add(id, id);
						}
					}

					if (fileData.TimespanData.EnabledParameters != null &&
							fileData.TimespanData.EnabledParameters.Length > 0) {
						foreach (string param in fileData.TimespanData.EnabledParameters) {
							analyzedTimeSpans.Add(param, param);
						}
					}

					// The list was built before this point with nothing checked, so only the saved
					// visible IDs end up ticked in the loop below.
					reDrawTimeSpanList();

					foreach (CheckedListBoxItem cli in clbcTimeSpans.Items) {
						if (visibleTimeSpans.ContainsKey(((ListBoxItem) cli).Value.ToString())) {
							cli.CheckState = CheckState.Checked;
						}
					}

					// Every watched item is set explicitly, so the default tick on "TV" stays only
					// if "TV" is among the saved parameters.
					foreach (CheckedListBoxItem cli in clbcWatchedValues.Items) {
						if (analyzedTimeSpans.ContainsKey(((ListBoxItem) cli).Value.ToString())) {
							cli.CheckState = CheckState.Checked;
						}
						else {
							cli.CheckState = CheckState.Unchecked;
						}
					}
				}
			}
		}
	}
}
