/*
 * Sets up the CHP plant analysis form once: hides two tab pages, locks the source inputs, fills
 * captions, tooltips and choice lists with localized text, and builds the chart's secondary Y
 * scales into _definedScales. When fileData is given, it also restores a saved analysis. It reads
 * a binary-serialized result table, copies the file to a temp folder, and reselects the
 * connection, signal, unit, timespan combo boxes, datasets and watched values. The scales stored
 * here are the ones removeSeriesFromChart later looks up by name, and _visibleSeries and
 * _dataSets, both reset here, are the maps it reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win;
using HazelnutLib2;
using CydeTia;

namespace DorveVio
{
	public partial class frmChpPlantAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
		#region local methods
		/// <summary>
		/// With null, only the defaults are set. With saved data, the restore block at the end runs
		/// as well. Each call adds another subscription to the two global refresh events, so a
		/// second call would make each refresh reach the handlers twice.
		/// </summary>
		private void init(ChpPlantAnalysisFileSaveDataPlus fileData)
		{
			// Removing the pages only takes them out of the tab strip. The page objects stay
			// alive, so xtpAxis still gets its caption further down.
			xtraTabControl1.TabPages.Remove(xtraTabPage3);
			xtraTabControl1.TabPages.Remove(xtpAxis);
			// The source-dependent inputs start disabled, before any connection is chosen. The
			// statements of this method never enable them again.
			cbeGroupPosition.Enabled = false;
			sbtStartAnalysis.Enabled = false;
			dteFromDate.Enabled = false;
			tedFromTime.Enabled = false;
			dteToDate.Enabled = false;
			tedToTime.Enabled = false;
			cbeCycleValue.Enabled = false;
			sbtStartAnalysis.Enabled = false;

			// Runs before the restore step further down, which looks for the saved connection
			// among cbeDatabaseConnection's items.
			fillDatabaseConnectionList(null);
			Global.DatabaseConnectionsRefreshed += new HazelnutDatabaseListRefreshedEventHandler(Global_DatabaseConnectionsRefreshed);
			// The delegate field is set before the event is hooked. Global_DeviceRegistryRefreshed
			// passes it to Invoke when a refresh arrives off the UI thread, so it must not be null
			// by then.
			DeviceRegistryRefreshed = new DelegateDeviceRegistryRefreshed(Global_DeviceRegistryRefreshed);
			Global.DeviceRegistryRefreshed += new HazelnutDeviceRegistryRefreshedEventHandler(Global_DeviceRegistryRefreshed);

			this.Text = Utils.getLocalizedString("CHP_PLANT_ANALYSIS");

			SuperToolTip superTooltip = new SuperToolTip();

			rbpComparator.Text = Utils.getLocalizedString("CHP_PLANT_ANALYSIS");
			rpcComparator.Text = Utils.getLocalizedString("CHP_PLANT_ANALYSIS");
			rpgAnalysis.Text = Utils.getLocalizedString("CHP_PLANT_ANALYSIS");
			bbiAnalyzeChpPlantData.Caption = Utils.getLocalizedString("ANALYSIS");
            xtpFilter.Text = Utils.getLocalizedString("DATA_SELECTION");
            xtpData.Text = Utils.getLocalizedString("DATA");
            bbiEditComparedSeries.Caption = Utils.getLocalizedString("EDIT_TIMESPAN");
            sbtEditComparedChpPlantData.Text = Utils.getLocalizedString("EDIT_TIMESPAN");
            sbtEditComparedChpPlantData2.Text = Utils.getLocalizedString("EDIT_TIMESPAN");

			bbiAddAxis.Caption = Utils.getLocalizedString("ADD");
			superTooltip = new SuperToolTip();
			superTooltip.Items.AddTitle(Utils.getLocalizedString("ADD"));
			superTooltip.Items.Add(Utils.getLocalizedString("TOOLTIP_ADD_AXIS"));
			bbiAddAxis.SuperTip = superTooltip;
			bbiEditAxis.Caption = Utils.getLocalizedString("EDIT");
			superTooltip = new SuperToolTip();
			superTooltip.Items.AddTitle(Utils.getLocalizedString("EDIT"));
			superTooltip.Items.Add(Utils.getLocalizedString("TOOLTIP_EDIT_AXIS"));
			bbiEditAxis.SuperTip = superTooltip;
			bbiRemoveAxis.Caption = Utils.getLocalizedString("REMOVE");
			superTooltip = new SuperToolTip();
			superTooltip.Items.AddTitle(Utils.getLocalizedString("REMOVE"));
			superTooltip.Items.Add(Utils.getLocalizedString("TOOLTIP_REMOVE_AXIS"));
			bbiRemoveAxis.SuperTip = superTooltip;
			rpgAxis.Text = Utils.getLocalizedString("SCALES");
			xtpAxis.Text = Utils.getLocalizedString("SCALES");

			bbiRemoveSeriesFromComparison.Caption = Utils.getLocalizedString("REMOVE_TIMESPAN_FROM_COMPARISON");
			sbtRemoveComparedChpPlantData.Text = Utils.getLocalizedString("REMOVE_TIMESPAN_FROM_COMPARISON");
			sbtRemoveComparedChpPlantData2.Text = Utils.getLocalizedString("REMOVE_TIMESPAN_FROM_COMPARISON");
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
			labelControl1.Text = Utils.getLocalizedString("SELECTED_TIMESPANS");
			labelControl2.Text = Utils.getLocalizedString("CHANNELS");
			lblComparedChpPlantDataCaption.Text = Utils.getLocalizedString("SELECTED_TIMESPANS");

			bbiReAnalyzeEdit.Caption = Utils.getLocalizedString("MODIFY_TIMESPAN");
			bbiReAnalyze.Caption = Utils.getLocalizedString("REFRESH_TIMESPAN");

			rpgLegend.Text = Utils.getLocalizedString("LEGEND");
			this.bbiToggleLegend.ImageIndex = 21;
			this.bbiToggleLegend.LargeImageIndex = 21;
			bbiToggleLegend.Caption = Utils.getLocalizedString("VISIBLE");
			superTooltip = new SuperToolTip();
			superTooltip.Items.AddTitle(Utils.getLocalizedString("VISIBLE"));
			superTooltip.Items.Add(Utils.getLocalizedString("TOOLTIP_LEGEND_VISIBILITY"));
			bbiToggleLegend.SuperTip = superTooltip;

			lblDatabase.Text = Utils.getLocalizedString("DATABASE");

			// The label joins four localized words, giving the pattern "(NICKNAME) GROUP /
			// POSITION / CHANNEL" in the current language.
			lblGroupPosition.Text = "(" + Utils.getLocalizedString("NICKNAME") + ") " + Utils.getLocalizedString("GROUP") + " / " + Utils.getLocalizedString("POSITION") + " / " + Utils.getLocalizedString("CHANNEL");
			lblChpPlantDataFromCaption.Text = Utils.getLocalizedString("FROM");
			lblChpPlantDataToCaption.Text = Utils.getLocalizedString("TO");

			// These labels start blank and carry no date until a range is known.
			lblChpPlantDataFrom.Text = "";
			lblChpPlantDataTo.Text = "";

			// Each item's Value is a two-letter code and its text the localized name. The restore
			// step below matches saved parameter names against these codes, and the same codes
			// appear as series-name suffixes in removeSeriesFromChart.
			clbcWatchedValues.Items.Clear();
            clbcWatchedValues.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem("EE", Utils.getLocalizedString("ELECTRICAL_EFFICIENCY"), CheckState.Unchecked));
            clbcWatchedValues.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem("ES", Utils.getLocalizedString("ENGINE_STARTS"), CheckState.Unchecked));
            clbcWatchedValues.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem("EP", Utils.getLocalizedString("ENGINE_PERCENTAGE"), CheckState.Unchecked));
            clbcWatchedValues.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem("IO", Utils.getLocalizedString("IGNITION_OIL"), CheckState.Unchecked));

			lblIntegrationUnitCaption.Text = Utils.getLocalizedString("INTEGRATION_UNIT");
			cmbIntegrationUnit.Properties.Items.Clear();
			// Each item's value equals its index, 0 for hour through 5 for year. Index 0 selects
			// hour as the default, and makeComboBoxSelection later picks by the saved value.
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("HOUR"), 0));
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("DAY"), 1));
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("WEEK"), 2));
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("MONTH"), 3));
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("QUARTER"), 4));
			cmbIntegrationUnit.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("YEAR"), 5));
			cmbIntegrationUnit.SelectedIndex = 0;

			lblComparisonModeCaption.Text = Utils.getLocalizedString("GRAPH_MODE");
			cmbComparisonMode.Properties.Items.Clear();
			// The values 0 to 2 follow the item order. SelectedIndex 1 makes the bar graph the
			// default.
			cmbComparisonMode.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_GRAPH"), 0));
			cmbComparisonMode.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("BAR_GRAPH"), 1));
			cmbComparisonMode.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("STEP_GRAPH"), 2));
			cmbComparisonMode.SelectedIndex = 1;
			
			lblYearCaption.Text = Utils.getLocalizedString("YEAR");
			lblQuarterCaption.Text = Utils.getLocalizedString("QUARTER");
			lblMonthCaption.Text = Utils.getLocalizedString("MONTH");
			lblWeekCaption.Text = Utils.getLocalizedString("WEEK");
			lblDayCaption.Text = Utils.getLocalizedString("DAY");
			// Each period combo holds only an "(ALL)" entry with value -1 and stays disabled. Its
			// real entries come from reDrawComboBoxes, which the restore step calls before
			// selecting saved values.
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

			sbtCompareChpPlantData.Text = Utils.getLocalizedString("COMPARE_TIMESPAN");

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
			superTooltip = new SuperToolTip();
			superTooltip.Items.AddTitle(Utils.getLocalizedString("PRINT_PREVIEW"));
			bbiPrintPreview.SuperTip = superTooltip;
			rpgPrintExport.Text = Utils.getLocalizedString("PRINT_OR_EXPORT");

			lblCycleValue.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW_CALCULATION_UNIT");

			//set up the default axis (the only one)
			XYDiagram diagram = (XYDiagram)this.chartControl1.Diagram;
			// The X axis is kept in _xAxis. Its whole range is fixed at 0 to 60 with Auto off, so
			// it does not follow the data until changed elsewhere.
			_xAxis = diagram.AxisX;
			diagram.EnableAxisXZooming = true;
			diagram.EnableAxisYZooming = true;
			diagram.EnableAxisYScrolling = true;
			diagram.EnableAxisXScrolling = true;
			// The primary Y axis is hidden. Values are plotted against the secondary Y axes built
			// below.
			diagram.AxisY.Visible = false;
			diagram.AxisX.WholeRange.Auto = false;
			diagram.AxisX.WholeRange.SetMinMaxValues(0, 60);
			// Clears any series present before setup, so the chart starts empty.
			this.chartControl1.Series.Clear();
			this.chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
			this.chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;

			//add the defaults
			Hashtable axisDefs = Utils.getDefaultScaleProperties();
			// Maps each axis name, such as "SCALE_DEFAULT", to an AxisReference that holds the
			// axis with its min and max as decimals.
			_definedScales = new Hashtable();

			if (axisDefs.ContainsKey("DEFAULT_VOLUMETRIC_FLOW"))
			{
				string key = "DEFAULT_VOLUMETRIC_FLOW";
				string scaleName = key;
				// Hashtable.Add throws on a duplicate key, which these checks prevent. The table
				// was just created empty, so each check passes on the first run.
				if (!_definedScales.ContainsKey("SCALE_" + scaleName))
				{
					SecondaryAxisY newAxis = null;
					object[] vals = (object[])axisDefs[key];
					double minVal = Convert.ToDouble(vals[0]);
					double maxVal = Convert.ToDouble(vals[1]);

					newAxis = new SecondaryAxisY("SCALE_" + scaleName);
					newAxis.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
					// The title is the data type's display string. The unit is appended unless it
					// is "n/a" or "(?)n/a", so a unit U gives "Title (U)".
					newAxis.Title.Text = HazelnutDataTypeUtils.getDataTypeString(scaleName);
					string unit = HazelnutDataTypeUtils.getDataTypeUnit(scaleName);
					if (unit != "n/a" && unit != "(?)n/a")
					{
						newAxis.Title.Text = newAxis.Title.Text + " (" + unit + ")";
					}
					// Font.Clone gives each axis title its own Font object instead of sharing the
					// legend's instance.
					newAxis.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
					newAxis.Title.Antialiasing = false;
					newAxis.Title.Visible = true;
					newAxis.Alignment = AxisAlignment.Near;
					newAxis.WholeRange.SetMinMaxValues(minVal, maxVal);
					// SCALE_COUNT grows by one per scale created. If both default keys are
					// present, init adds 8 (three volumetric scales plus five fixed ones); if
					// neither is present, it adds 5.
					SCALE_COUNT++;
					// The double-to-decimal cast throws OverflowException for NaN or values beyond
					// decimal's range of about 7.9e28.
					_definedScales.Add(newAxis.Name, new AxisReference(newAxis, (decimal)minVal, (decimal)maxVal));
				}

				// The min/max variant takes its title and unit from key, not scaleName, and adds
				// the localized minimum and maximum abbreviations. It reuses the plain scale's
				// range.
				scaleName = key + "_MINMAX";
				if (!_definedScales.ContainsKey("SCALE_" + scaleName))
				{
					SecondaryAxisY newAxis = null;
					object[] vals = (object[])axisDefs[key];
					double minVal = Convert.ToDouble(vals[0]);
					double maxVal = Convert.ToDouble(vals[1]);

					newAxis = new SecondaryAxisY("SCALE_" + scaleName);
					newAxis.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
					newAxis.Title.Text = HazelnutDataTypeUtils.getDataTypeString(key) + " " + Utils.getLocalizedString("MINIMUM_ABR") + "/" + Utils.getLocalizedString("MAXIMUM_ABR");
					string unit = HazelnutDataTypeUtils.getDataTypeUnit(key);
					if (unit != "n/a" && unit != "(?)n/a")
					{
						newAxis.Title.Text = newAxis.Title.Text + " (" + unit + ")";
					}
					newAxis.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
					newAxis.Title.Antialiasing = false;
					newAxis.Title.Visible = true;
					newAxis.Alignment = AxisAlignment.Near;
					newAxis.WholeRange.SetMinMaxValues(minVal, maxVal);
					SCALE_COUNT++;
					_definedScales.Add(newAxis.Name, new AxisReference(newAxis, (decimal)minVal, (decimal)maxVal));
				}
			}

			// The total flow entry yields only one scale and no min/max variant.
			if (axisDefs.ContainsKey("DEFAULT_VOLUMETRIC_FLOW_TOTAL"))
			{
				string key = "DEFAULT_VOLUMETRIC_FLOW_TOTAL";
				string scaleName = key;
				if (!_definedScales.ContainsKey("SCALE_" + scaleName))
				{
					SecondaryAxisY newAxis = null;
					object[] vals = (object[])axisDefs[key];
					double minVal = Convert.ToDouble(vals[0]);
					double maxVal = Convert.ToDouble(vals[1]);

					newAxis = new SecondaryAxisY("SCALE_" + scaleName);
					newAxis.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
					newAxis.Title.Text = HazelnutDataTypeUtils.getDataTypeString(scaleName);
					string unit = HazelnutDataTypeUtils.getDataTypeUnit(scaleName);
					if (unit != "n/a" && unit != "(?)n/a")
					{
						newAxis.Title.Text = newAxis.Title.Text + " (" + unit + ")";
					}
					newAxis.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
					newAxis.Title.Antialiasing = false;
					newAxis.Title.Visible = true;
					newAxis.Alignment = AxisAlignment.Near;
					newAxis.WholeRange.SetMinMaxValues(minVal, maxVal);
					SCALE_COUNT++;
					_definedScales.Add(newAxis.Name, new AxisReference(newAxis, (decimal)minVal, (decimal)maxVal));
				}
			}

			// The fixed scales below use hard-coded ranges. This method only stores them in
			// _definedScales; nothing here adds them to diagram.SecondaryAxesY.
			if (!this._definedScales.ContainsKey("SCALE_DEFAULT"))
			{
				SecondaryAxisY newAxis = null;
				double minVal = 0d;
				double maxVal = 100d;

                newAxis = new SecondaryAxisY("SCALE_DEFAULT");
                newAxis.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                newAxis.Title.Text = Utils.getLocalizedString("MY_VALUE");
                newAxis.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
                newAxis.Title.Antialiasing = false;
                newAxis.Title.Visible = true;
                newAxis.Alignment = AxisAlignment.Near;
                newAxis.WholeRange.SetMinMaxValues(minVal, maxVal);
				SCALE_COUNT++;
				this._definedScales.Add(newAxis.Name, new AxisReference(newAxis, (decimal)minVal, (decimal)maxVal));
			}

			// The IO card scale spans 0 to 1000 and takes only a localized title, with no unit.
			if (!this._definedScales.ContainsKey("SCALE_IOCARD"))
			{
				SecondaryAxisY newAxis = null;
				double minVal = 0d;
				double maxVal = 1000d;

                newAxis = new SecondaryAxisY("SCALE_IOCARD");
                newAxis.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                newAxis.Title.Text = Utils.getLocalizedString("IOCARD");
                newAxis.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
                newAxis.Title.Antialiasing = false;
                newAxis.Title.Visible = true;
                newAxis.Alignment = AxisAlignment.Near;
                newAxis.WholeRange.SetMinMaxValues(minVal, maxVal);
				SCALE_COUNT++;
				this._definedScales.Add(newAxis.Name, new AxisReference(newAxis, (decimal)minVal, (decimal)maxVal));
			}

			// Engine starts spans 0 to 100 and carries no unit in its title.
			if (!this._definedScales.ContainsKey("SCALE_ENGINE_STARTS"))
			{
				SecondaryAxisY newAxis = null;
				double minVal = 0d;
				double maxVal = 100d;

                newAxis = new SecondaryAxisY("SCALE_ENGINE_STARTS");
                newAxis.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                newAxis.Title.Text = Utils.getLocalizedString("ENGINE_STARTS");
                newAxis.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
                newAxis.Title.Antialiasing = false;
                newAxis.Title.Visible = true;
                newAxis.Alignment = AxisAlignment.Near;
                newAxis.WholeRange.SetMinMaxValues(minVal, maxVal);
				SCALE_COUNT++;
				this._definedScales.Add(newAxis.Name, new AxisReference(newAxis, (decimal)minVal, (decimal)maxVal));
			}

			// Engine load spans 0 to 100, with " (%)" appended to its title.
			if (!this._definedScales.ContainsKey("SCALE_ENGINE_PERCENTAGE"))
			{
				SecondaryAxisY newAxis = null;
				double minVal = 0d;
				double maxVal = 100d;

                newAxis = new SecondaryAxisY("SCALE_ENGINE_PERCENTAGE");
                newAxis.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                newAxis.Title.Text = Utils.getLocalizedString("ENGINE_PERCENTAGE") + " (%)";
                newAxis.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
                newAxis.Title.Antialiasing = false;
                newAxis.Title.Visible = true;
                newAxis.Alignment = AxisAlignment.Near;
                newAxis.WholeRange.SetMinMaxValues(minVal, maxVal);
				SCALE_COUNT++;
				this._definedScales.Add(newAxis.Name, new AxisReference(newAxis, (decimal)minVal, (decimal)maxVal));
			}

            // Electrical efficiency also spans 0 to 100 with a percent suffix.
            if (!this._definedScales.ContainsKey("SCALE_ELECTRICAL_EFFICIENCY"))
            {
                SecondaryAxisY newAxis = null;
                double minVal = 0d;
                double maxVal = 100d;

                newAxis = new SecondaryAxisY("SCALE_ELECTRICAL_EFFICIENCY");
                newAxis.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                newAxis.Title.Text = Utils.getLocalizedString("ELECTRICAL_EFFICIENCY") + " (%)";
                newAxis.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
                newAxis.Title.Antialiasing = false;
                newAxis.Title.Visible = true;
                newAxis.Alignment = AxisAlignment.Near;
                newAxis.WholeRange.SetMinMaxValues(minVal, maxVal);
                SCALE_COUNT++;
                this._definedScales.Add(newAxis.Name, new AxisReference(newAxis, (decimal)minVal, (decimal)maxVal));
            }

			// Ignition oil has the widest fixed range, 0 to 10000.
			if (!this._definedScales.ContainsKey("SCALE_IGNITION_OIL"))
			{
				SecondaryAxisY newAxis = null;
				double minVal = 0d;
				double maxVal = 10000d;

                newAxis = new SecondaryAxisY("SCALE_IGNITION_OIL");
                newAxis.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                newAxis.Title.Text = Utils.getLocalizedString("IGNITION_OIL");
                newAxis.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
                newAxis.Title.Antialiasing = false;
                newAxis.Title.Visible = true;
                newAxis.Alignment = AxisAlignment.Near;
                newAxis.WholeRange.SetMinMaxValues(minVal, maxVal);
				SCALE_COUNT++;
				this._definedScales.Add(newAxis.Name, new AxisReference(newAxis, (decimal)minVal, (decimal)maxVal));
			}
			
			// Runs after every scale is in _definedScales, so the axis list shows the full set.
			reDrawAxisList();

			//default selections
			this.clbcWatchedValues.Items[0].CheckState = CheckState.Checked;
			
			// A 50-pixel header row with no wrapping and no trimming leaves room for long column
			// captions.
			this.gvData.ColumnPanelRowHeight = 50;
			this.gvData.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvData.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.gvData.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			// Both maps start empty. The restore below fills _dataSets, and removeSeriesFromChart
			// reads both by signal key.
			_visibleSeries = new Hashtable();
			_dataSets = new Hashtable();

			if (fileData != null)
			{
				this.Title = fileData.WindowTitle;
				this.anlUnit = fileData.Unit;

				// A null or empty DataFile, or a file that does not exist, skips loading silently
				// and leaves dtResults as it was.
				if (fileData.DataFile != null && fileData.DataFile != "")
				{
					if (System.IO.File.Exists(fileData.DataFile))
					{
						FileStream fs = null;
						bool fileOpened = false;
						// Counting i from 10 down to 0 allows 11 attempts with no pause, and each
						// failure is swallowed. If all fail, fileOpened stays false and the table
						// is not loaded.
						for (int i = 10; !fileOpened && i >= 0; i--)
						{
							try
							{
								fs = new FileStream(fileData.DataFile, FileMode.Open);
								fileOpened = true;
							}
							catch (Exception)
							{
							}
						}

						if (fileOpened)
						{
							dtResults.RemotingFormat = SerializationFormat.Binary;
							System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
							// The binder decides which types the type names in the stream resolve
							// to during Deserialize.
							bf.Binder = new DataTableBinder();

							// Exceptions from Deserialize or from the cast are not caught in this
							// method.
							dtResults = (DataTable)bf.Deserialize(fs);

							fs.Close();
							fs.Dispose();
							fs = null;

							// Builds the temp path from the Personal folder, the application
							// title, "Temp" and the file name. Replacing the directory in FullName
							// leaves "\name.ext": for "C:\Data\run.dat" the directory is
							// "C:\Data", giving "...\Temp\run.dat".
							FileInfo originalInfo = new FileInfo(fileData.DataFile);
							string tempFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
								"\\" + Global.getApplicationTitle() + "\\Temp" + originalInfo.FullName.Replace(originalInfo.DirectoryName, "");

							// File.Copy without overwrite throws if the target exists, so any old
							// copy is deleted first. Both steps swallow failures, so
							// dtResultsTempFile is set even when the copy did not happen.
							if (System.IO.File.Exists(tempFile))
							{
								try
								{
									System.IO.File.Delete(tempFile);
								}
								catch (Exception)
								{
								}
							}

							try
							{
								System.IO.File.Copy(fileData.DataFile, tempFile);
							}
							catch (Exception)
							{
							}

							dtResultsTempFile = tempFile;

							// The re-analysis buttons are enabled only after a saved result table
							// was read.
							bbiReAnalyze.Enabled = true;
							bbiReAnalyzeEdit.Enabled = true;

							xtraTabControl1.SelectedTabPage = xtpFilter;
						}
					}
				}

				// These fields hold the saved connection used by the matching step below.
				this.anlServer = fileData.Server;
				this.anlInstance = fileData.Instance;
				this.anlDatabase = fileData.Database;
				this.anlUser = fileData.User;
				this.anlPassword = fileData.getPassword();
				this.anlWinAuth = fileData.WindowsAuthentication;
				this.anlMinDate = fileData.StartDate;
				this.anlMaxDate = fileData.EndDate;

				bool comboBoxMatch = false;
				// An item matches only when all six connection fields are equal, and the first
				// match is selected. Each item's Value must be a HazelnutDatabaseConnectionPlus,
				// or the cast throws.
				foreach (ComboBoxPair cbp in this.cbeDatabaseConnection.Properties.Items)
				{
					HazelnutDatabaseConnectionPlus temp = (HazelnutDatabaseConnectionPlus)cbp.Value;
					if (temp.Database == anlDatabase &&
						temp.DatabaseServer == anlServer &&
						temp.DatabaseInstance == anlInstance &&
						temp.DatabaseUser == anlUser &&
						temp.getPassword() == anlPassword &&
						temp.WindowsAuthentication == anlWinAuth)
					{
						comboBoxMatch = true;
						cbeDatabaseConnection.SelectedItem = cbp;
						break;
					}
				}
				// With no match but a server and database given, a new item is added and selected.
				// Database "Plant", server "srv" and instance "SQL" give "Plant AT srv\SQL", with
				// AT localized.
				if (!comboBoxMatch && this.anlServer != "" && this.anlDatabase != "")
				{
					string itemText = this.anlDatabase + " " + Utils.getLocalizedString("AT") + " " + this.anlServer;
					if (this.anlInstance != "")
					{
						itemText = itemText + "\\" + this.anlInstance;
					}
					ComboBoxPair cbp = new ComboBoxPair(itemText, new HazelnutDatabaseConnectionPlus(
						this.anlServer, this.anlInstance, this.anlUser, this.anlPassword, this.anlDatabase, this.anlWinAuth));
					cbeDatabaseConnection.Properties.Items.Add(cbp);
					this.cbeDatabaseConnection.SelectedItem = cbp;
				}

				this.anlGroup = fileData.Group;
				this.anlPosition = fileData.Position;
				this.anlValue = fileData.Signal;
				this.anlSource = fileData.Source;

				// Each item's Value is an object array of group, position, signal and source. The
				// foreach keeps its own index i for SelectedIndex, and without a match the
				// selection is left unchanged.
				if (this.cbeGroupPosition.Properties.Items.Count > 0)
				{
					int i = 0;
					foreach (ComboBoxPair cbp in this.cbeGroupPosition.Properties.Items)
					{
						object[] values = (object[])cbp.Value;
						if (Convert.ToInt32(values[0]) == this.anlGroup && Convert.ToInt32(values[1]) == this.anlPosition && Convert.ToInt32(values[2]) == this.anlValue && Convert.ToInt32(values[3]) == this.anlSource)
						{
							this.cbeGroupPosition.SelectedIndex = i;
							break;
						}
						i++;
					}
				}

				// Selects the cycle item whose integer value equals the saved unit. An empty list
				// or no match leaves the selection as it is.
				if (this.cbeCycleValue.Properties.Items.Count > 0)
				{
					int i = 0;
					foreach (ComboBoxPair cbp in this.cbeCycleValue.Properties.Items)
					{
						if (Convert.ToInt32(cbp.Value) == this.anlUnit)
						{
							this.cbeCycleValue.SelectedIndex = i;
							break;
						}
						i++;
					}
				}

				// The period combo boxes are refilled before the saved values are selected, so the
				// entries those values refer to exist.
				reDrawComboBoxes(5);

				// Each combo is set by its stored value, not by index.
				makeComboBoxSelection(cmbComparisonMode, fileData.DiagramType);
				makeComboBoxSelection(cmbIntegrationUnit, fileData.IntegrationUnit);
				makeComboBoxSelection(cmbYear, fileData.SelectedYear);
				makeComboBoxSelection(cmbQuarter, fileData.SelectedQuarter);
				makeComboBoxSelection(cmbMonth, fileData.SelectedMonth);
				makeComboBoxSelection(cmbWeek, fileData.SelectedWeek);
				makeComboBoxSelection(cmbDay, fileData.SelectedDay);
				// Both tables act as sets of names. Hashtable.Add throws on a name that repeats in
				// VisibleChpPlantDataSets or EnabledParameters.
				Hashtable datasetsToCheck = new Hashtable();
				Hashtable parametersToCheck = new Hashtable();

				if (fileData.ChpPlantData != null && fileData.ChpPlantData != null)
				{
					if (fileData.ChpPlantData.ChpPlantDataSets != null && fileData.ChpPlantData.ChpPlantDataSets.Length > 0)
					{
						foreach (FileChpPlantDataSet ds in fileData.ChpPlantData.ChpPlantDataSets)
						{
							// Each saved dataset is converted and keyed by its ID. A repeated ID
							// keeps the first one.
							BasicChpPlantDataSet convertedDataSet = new BasicChpPlantDataSet(ds);
							if (!_dataSets.ContainsKey(convertedDataSet.ID))
							{
								_dataSets.Add(convertedDataSet.ID, convertedDataSet);
							}
						}
					}
					if (fileData.ChpPlantData.VisibleChpPlantDataSets != null && fileData.ChpPlantData.VisibleChpPlantDataSets.Length > 0)
					{
						foreach (string visibleDataSet in fileData.ChpPlantData.VisibleChpPlantDataSets)
						{
							datasetsToCheck.Add(visibleDataSet, visibleDataSet);
						}
					}
					if (fileData.ChpPlantData.EnabledParameters != null && fileData.ChpPlantData.EnabledParameters.Length > 0)
					{
						foreach (string enabledParameter in fileData.ChpPlantData.EnabledParameters)
						{
							parametersToCheck.Add(enabledParameter, enabledParameter);
						}
					}

					// The dataset list is redrawn after _dataSets is filled and before the loop
					// below checks its items, which must already exist.
					reDrawChpPlantDataList();

					foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem clbi in this.clbcChpPlantData.Items)
					{
						if (datasetsToCheck.ContainsKey(clbi.Value.ToString()))
						{
							clbi.CheckState = CheckState.Checked;
						}
					}
					// The saved parameters fully replace the default check on the first item. An
					// empty EnabledParameters leaves every watched value unchecked. Without
					// ChpPlantData, the default check stays.
					foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem clbi in this.clbcWatchedValues.Items)
					{
						if (parametersToCheck.ContainsKey(clbi.Value.ToString()))
						{
							clbi.CheckState = CheckState.Checked;
						}
						else
						{
							clbi.CheckState = CheckState.Unchecked;
						}
					}
				}
			}
		}
		#endregion
	}
}
