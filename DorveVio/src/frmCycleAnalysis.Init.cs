/*
 * Sets up the cycle-analysis form and, when a saved analysis is passed in, restores it. First it
 * disables the source and time-range inputs and fills the database connection list. It then
 * subscribes to the global refresh events and localizes every caption and tooltip. Next it
 * configures the chart's X axis and builds the table of secondary Y axes (scales) in
 * _definedScales. If file data is given, it loads the result table into dtResults and restores the
 * anl* connection and selection fields into their combo boxes. It also rebuilds _dataSets and sets
 * the check states of the cycle and watched-value lists.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;

using HazelnutLib2;
using CydeTia;

namespace DorveVio
{
	/// <summary>
	/// Shows a chart with selectable plot ranges based on defined logical thresholds
	/// </summary>
	public partial class frmCycleAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region Konstruktor und init
		/// <summary>
		/// The argument may be null; then only the defaults below are set. The order matters: the
		/// connection list and the scales must exist before the restore part searches or redraws
		/// them.
		/// </summary>
		private void init(CycleAnalysisFileSaveDataPlus fileData)
		{
			// The time span labels start empty until a range is known.
			lblTimeSpanFrom.Text = "";
			lblTimeSpanTo.Text = "";

			// These inputs are left disabled here; nothing in this method enables them.
			cbeGroupPosition.Enabled = false;
			dteFromDate.Enabled = false;
			tedFromTime.Enabled = false;
			dteToDate.Enabled = false;
			tedToTime.Enabled = false;
			sbtStartAnalysis.Enabled = false;

			icbeCycleToggleMode.Enabled = false;
			cbeCycleValue.Enabled = false;

			// Fills cbeDatabaseConnection before the restore block, whose search loop looks
			// through exactly these items.
			fillDatabaseConnectionList(null);

			// Listener für Datenbankverbindungen
			Global.DatabaseConnectionsRefreshed += new HazelnutDatabaseListRefreshedEventHandler(Global_DatabaseConnectionsRefreshed);
			// Keeps a delegate to the same handler in the form's own field, besides subscribing
			// it. Global holds references to this form for as long as these handlers stay
			// subscribed.
			this.DeviceRegistryRefreshed = new DelegateDeviceRegistryRefreshed(Global_DeviceRegistryRefreshed);
			Global.DeviceRegistryRefreshed += new HazelnutDeviceRegistryRefreshedEventHandler(Global_DeviceRegistryRefreshed);

			// Controls Captions
			this.Text = HazelnutLib2.Utils.getLocalizedString("CYCLE_ANALYSIS");

			
			rbpComparator.Text = HazelnutLib2.Utils.getLocalizedString("CYCLE_ANALYSIS");
			rpcComparator.Text = HazelnutLib2.Utils.getLocalizedString("CYCLE_ANALYSIS");

			rpgCycles.Text = HazelnutLib2.Utils.getLocalizedString("CYCLES");
			xtpCycles.Text = HazelnutLib2.Utils.getLocalizedString("CYCLES");
			bbiAnalyzeCycles.Caption = HazelnutLib2.Utils.getLocalizedString("ANALYZE_CYCLES");
			bbiEditComparedSeries.Caption = HazelnutLib2.Utils.getLocalizedString("EDIT_CYCLE");
			sbtEditComparedSeries.Text = HazelnutLib2.Utils.getLocalizedString("EDIT_CYCLE");
			sbtEditComparedSeries2.Text = HazelnutLib2.Utils.getLocalizedString("EDIT_CYCLE");

			DevExpress.Utils.SuperToolTip stt = new DevExpress.Utils.SuperToolTip();
			bbiAddAxis.Caption = HazelnutLib2.Utils.getLocalizedString("ADD");
			stt = new DevExpress.Utils.SuperToolTip();
		   	stt.Items.AddTitle(HazelnutLib2.Utils.getLocalizedString("ADD"));
			stt.Items.Add(HazelnutLib2.Utils.getLocalizedString("TOOLTIP_ADD_AXIS"));
			bbiAddAxis.SuperTip = stt;

			bbiEditAxis.Caption = HazelnutLib2.Utils.getLocalizedString("EDIT");
			stt = new DevExpress.Utils.SuperToolTip();
			stt.Items.AddTitle(HazelnutLib2.Utils.getLocalizedString("EDIT"));
			stt.Items.Add(HazelnutLib2.Utils.getLocalizedString("TOOLTIP_EDIT_AXIS"));
			bbiEditAxis.SuperTip = stt;

			bbiRemoveAxis.Caption = HazelnutLib2.Utils.getLocalizedString("REMOVE");
			stt = new DevExpress.Utils.SuperToolTip();
			stt.Items.AddTitle(HazelnutLib2.Utils.getLocalizedString("REMOVE"));
			stt.Items.Add(HazelnutLib2.Utils.getLocalizedString("TOOLTIP_REMOVE_AXIS"));
			bbiRemoveAxis.SuperTip = stt;

			rpgAxis.Text = HazelnutLib2.Utils.getLocalizedString("SCALES");
			xtpAxis.Text = HazelnutLib2.Utils.getLocalizedString("SCALES");
			
			bbiAddSeriesToComparison.Caption = HazelnutLib2.Utils.getLocalizedString("COMPARE_CYCLE");
			sbtAddSeriesToComparison.Text = HazelnutLib2.Utils.getLocalizedString("COMPARE_CYCLE");
			bbiRemoveSeriesFromComparison.Caption = HazelnutLib2.Utils.getLocalizedString("REMOVE_CYCLE_FROM_COMPARISON");
			sbtRemoveSeriesFromComparison.Text = HazelnutLib2.Utils.getLocalizedString("REMOVE_CYCLE_FROM_COMPARISON");
			sbtRemoveSeriesFromComparison2.Text = HazelnutLib2.Utils.getLocalizedString("REMOVE_CYCLE_FROM_COMPARISON");
			// Two localized strings are joined, giving tab captions of the form "COMPARISON
			// (DIAGRAM)" and "COMPARISON (DATA)".
			xtpComparison.Text = HazelnutLib2.Utils.getLocalizedString("COMPARISON") + " (" + HazelnutLib2.Utils.getLocalizedString("DIAGRAM") + ")";
			xtpComparisonData.Text = HazelnutLib2.Utils.getLocalizedString("COMPARISON") + " (" + HazelnutLib2.Utils.getLocalizedString("DATA") + ")";
			rpgComparison.Text = HazelnutLib2.Utils.getLocalizedString("COMPARISON");
						
			tlcAxisCaption.Caption = HazelnutLib2.Utils.getLocalizedString("TITLE");
			tlcFrom.Caption = HazelnutLib2.Utils.getLocalizedString("FROM");
			tlcTo.Caption = HazelnutLib2.Utils.getLocalizedString("TO");
			tlcOnOff.Caption = HazelnutLib2.Utils.getLocalizedString("SWITCH_STATE");
			tlcCustom.Caption = HazelnutLib2.Utils.getLocalizedString("CUSTOM");
			tlcAxisColor.Caption = HazelnutLib2.Utils.getLocalizedString("COLOR");
			tlcTextColor.Caption = HazelnutLib2.Utils.getLocalizedString("TEXT_COLOR");
			tlcAlignment.Caption = HazelnutLib2.Utils.getLocalizedString("ALIGNMENT");
			tlcAlignmentCaption.Caption = HazelnutLib2.Utils.getLocalizedString("ALIGNMENT");

			labelControl1.Text = HazelnutLib2.Utils.getLocalizedString("SELECTED_CYCLES");
			sbtSaveCycle.Text = HazelnutLib2.Utils.getLocalizedString("SAVE_CYCLE");
			

			rpgLegend.Text = HazelnutLib2.Utils.getLocalizedString("LEGEND");
			bbiToggleLegend.ImageIndex = 21;
			bbiToggleLegend.LargeImageIndex = 21;
			bbiToggleLegend.Caption = HazelnutLib2.Utils.getLocalizedString("VISIBLE");
			stt = new DevExpress.Utils.SuperToolTip();
			stt.Items.AddTitle(HazelnutLib2.Utils.getLocalizedString("VISIBLE"));
			stt.Items.Add(HazelnutLib2.Utils.getLocalizedString("TOOLTIP_LEGEND_VISIBILITY"));
			bbiToggleLegend.SuperTip = stt;

			lblDatabase.Text = HazelnutLib2.Utils.getLocalizedString("DATABASE");
			// Builds a combined caption in the order nickname in brackets, then group / position /
			// channel.
			lblGroupPosition.Text = "(" + HazelnutLib2.Utils.getLocalizedString("NICKNAME") + ") " + HazelnutLib2.Utils.getLocalizedString("GROUP") + " / " + HazelnutLib2.Utils.getLocalizedString("POSITION") + " / " + HazelnutLib2.Utils.getLocalizedString("CHANNEL");
			lblTimeSpanFromCaption.Text = HazelnutLib2.Utils.getLocalizedString("FROM");
			lblTimeSpanToCaption.Text = HazelnutLib2.Utils.getLocalizedString("TO");
			lblCycleValue.Text = HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_CALCULATION_UNIT");
			xtpDataSource.Text = HazelnutLib2.Utils.getLocalizedString("DATA_SOURCE");
			sbtStartAnalysis.Text = HazelnutLib2.Utils.getLocalizedString("ANALYSIS");
			lblRowCountCaption.Text = HazelnutLib2.Utils.getLocalizedString("DATABASE_ROWS");
			// The row count shows "0" until a query has run.
			lblRowCountValue.Text = "0";
			lblCycleDurationCaption.Visible = false;
			lblCycleDuration.Visible = false;
			lblCycleToggleModeCaption.Text = HazelnutLib2.Utils.getLocalizedString("ANALYSATION_CYCLE");

			// Five watched values are added with the codes VF, GV, TV, TE and PR. These codes are
			// the values matched against the stored enabled parameters when a saved analysis is
			// restored.
			clbcWatchedValues.Items.Clear();
			clbcWatchedValues.Items.Add(new CheckedListBoxItem("VF", HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW"), System.Windows.Forms.CheckState.Unchecked));
			clbcWatchedValues.Items.Add(new CheckedListBoxItem("GV", HazelnutLib2.Utils.getLocalizedString("GATE_VALUE"), System.Windows.Forms.CheckState.Unchecked));
			clbcWatchedValues.Items.Add(new CheckedListBoxItem("TV", HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_TOTAL"), System.Windows.Forms.CheckState.Unchecked));
			clbcWatchedValues.Items.Add(new CheckedListBoxItem("TE", HazelnutLib2.Utils.getLocalizedString("TEMPERATURE"), System.Windows.Forms.CheckState.Unchecked));

			clbcWatchedValues.Items.Add(new CheckedListBoxItem("PR", HazelnutLib2.Utils.getLocalizedString("PRESSURE"), System.Windows.Forms.CheckState.Unchecked));

			bbiPrintPreview.Caption = HazelnutLib2.Utils.getLocalizedString("PRINT_PREVIEW");
			stt = new DevExpress.Utils.SuperToolTip();
			stt.Items.AddTitle(HazelnutLib2.Utils.getLocalizedString("PRINT_PREVIEW"));
			bbiPrintPreview.SuperTip = stt;
			rpgPrintExport.Text = HazelnutLib2.Utils.getLocalizedString("PRINT_OR_EXPORT");
			rpgAnalysisSettings.Text = HazelnutLib2.Utils.getLocalizedString("SETTINGS");
			beiCustomCaption.Caption = HazelnutLib2.Utils.getLocalizedString("TITLE");
			// Assumes the image combo box already holds at least four items, defined outside this
			// method; index 0 is the default until a restore changes it.
			icbeCycleToggleMode.Properties.Items[0].Description = HazelnutLib2.Utils.getLocalizedString("CYCLE_START_STOP");
			icbeCycleToggleMode.Properties.Items[1].Description = HazelnutLib2.Utils.getLocalizedString("CYCLE_START_START");
			icbeCycleToggleMode.Properties.Items[2].Description = HazelnutLib2.Utils.getLocalizedString("CYCLE_STOP_START");
			icbeCycleToggleMode.Properties.Items[3].Description = HazelnutLib2.Utils.getLocalizedString("CYCLE_STOP_STOP");
			icbeCycleToggleMode.SelectedIndex = 0;
			chkAddToExistingAnalysis.Text = HazelnutLib2.Utils.getLocalizedString("ADD_TO_EXISTING_ANALYSIS");
			sbtProceedWithThisRange.Text = HazelnutLib2.Utils.getLocalizedString("PROCEED_WITH_THIS_RANGE") + " >>>>>>>";

			// Diagramm-Konfiguration
			XYDiagram xyd = (XYDiagram)chartControl1.Diagram;
			// Keeps a reference to the primary X axis in _xAxis for use by other members.
			_xAxis = xyd.AxisX;
			xyd.EnableAxisXZooming = true;
			xyd.EnableAxisYZooming = true;
			xyd.EnableAxisYScrolling = true;
			xyd.EnableAxisXScrolling = true;
			// The primary Y axis is hidden; only the secondary axes built below carry a visible
			// scale.
			xyd.AxisY.Visible = false;
			// Turning off auto range and side margins fixes the X range at 0 to 60 until other
			// code changes it.
			xyd.AxisX.WholeRange.Auto = false;
			xyd.AxisX.WholeRange.AutoSideMargins = false;
			xyd.AxisX.WholeRange.SetMinMaxValues(0, 60);
			chartControl1.Series.Clear();

			chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
			chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
			
			// Vordefinierte Scales
			Hashtable scales = HazelnutLib2.Utils.getDefaultScaleProperties();
			// Maps axis name ("SCALE_" + key) to an AxisReference that holds the axis and its
			// unwidened min and max as decimals.
			_definedScales = new Hashtable();
			foreach (System.String key in scales.Keys)
			{
				string scaleName = key;
				// Hashtable.Add throws on a duplicate key, so a name that is already present is
				// skipped.
				if (!_definedScales.ContainsKey("SCALE_" + scaleName))
				{
					SecondaryAxisY myaxis3 = null;
					// Each default scale entry is expected to be an object array with the minimum
					// at index 0 and the maximum at index 1, both convertible to double.
					object[] scaleProperties = (object[])scales[key];
					double scaleMin = System.Convert.ToDouble(scaleProperties[0]);
					double scaleMax = System.Convert.ToDouble(scaleProperties[1]);
					myaxis3 = new SecondaryAxisY("SCALE_" + scaleName);
					myaxis3.Label.NumericOptions.Format = NumericFormat.Number;
					myaxis3.Title.Text = HazelnutLib2.HazelnutDataTypeUtils.getDataTypeString(scaleName);
					string sUnit = HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit(scaleName);
					// The unit is appended unless it is "n/a" or "(?)n/a". For a unit "bar" the
					// title becomes "Pressure (bar)".
					if (sUnit != "n/a" && sUnit != "(?)n/a")
					{
						myaxis3.Title.Text += " (" + sUnit + ")";
					}
					// The legend font is cloned so each axis title gets its own Font instance
					// instead of sharing the legend's.
					myaxis3.Title.Font = (System.Drawing.Font)chartControl1.Legend.Font.Clone();
					myaxis3.Title.Antialiasing = false;
					myaxis3.Title.Visible = true;
					myaxis3.Alignment = AxisAlignment.Near;
					// A 0..1 scale is treated as on/off. Its visible range widens to -0.25..1.25
					// so both states stand clear of the plot edges, with OFF and ON labels at 0
					// and 1. The AxisReference still stores 0 and 1.
					if (scaleMin == 0 && scaleMax == 1)
					{
						// Sonderbehandlung bei binären bzw. digitalen Skalen
						myaxis3.WholeRange.SetMinMaxValues(-0.25, 1.25);
						myaxis3.CustomLabels.Add(new CustomAxisLabel(HazelnutLib2.Utils.getLocalizedString("OFF"), 0d));
						myaxis3.CustomLabels.Add(new CustomAxisLabel(HazelnutLib2.Utils.getLocalizedString("ON"), 1d));
					}
					else
					{
						myaxis3.WholeRange.SetMinMaxValues(scaleMin, scaleMax);
					}
					// SCALE_COUNT rises by one for every axis added to _definedScales, including
					// the two fixed scales below.
					this.SCALE_COUNT++;
					this._definedScales.Add(myaxis3.Name, new AxisReference(myaxis3, (decimal)scaleMin, (decimal)scaleMax));
				}
			}

			// Adds a generic 0 to 100 scale, unless the default scale properties already produced
			// "SCALE_DEFAULT".
			if (!_definedScales.ContainsKey("SCALE_DEFAULT"))
			{
				SecondaryAxisY myaxis2 = null;
				double scaleMin = 0;
				double scaleMax  = 100;
				myaxis2 = new SecondaryAxisY("SCALE_DEFAULT");
				myaxis2.Label.NumericOptions.Format = NumericFormat.Number;
				myaxis2.Title.Text = HazelnutLib2.Utils.getLocalizedString("MY_VALUE");
				myaxis2.Title.Font = (System.Drawing.Font)chartControl1.Legend.Font.Clone();
				myaxis2.Title.Antialiasing = false;
				myaxis2.Title.Visible = true;
				myaxis2.Alignment = AxisAlignment.Near;
				myaxis2.WholeRange.SetMinMaxValues(scaleMin, scaleMax);
				this.SCALE_COUNT++;
				this._definedScales.Add(myaxis2.Name, new AxisReference(myaxis2, (decimal)scaleMin, (decimal)scaleMax));
			}

			// Adds a 0 to 1000 scale for IO card values under the same no-duplicate check.
			if (!_definedScales.ContainsKey("SCALE_IOCARD"))
			{
				SecondaryAxisY myaxis2 = null;
				double scaleMin = 0;
				double scaleMax = 1000;
				myaxis2 = new SecondaryAxisY("SCALE_IOCARD");
				myaxis2.Label.NumericOptions.Format = NumericFormat.Number;
				myaxis2.Title.Text = HazelnutLib2.Utils.getLocalizedString("IOCARD");
				myaxis2.Title.Font = (System.Drawing.Font)chartControl1.Legend.Font.Clone();
				myaxis2.Title.Antialiasing = false;
				myaxis2.Title.Visible = true;
				myaxis2.Alignment = AxisAlignment.Near;
				myaxis2.WholeRange.SetMinMaxValues(scaleMin, scaleMax);
				this.SCALE_COUNT++;
				this._definedScales.Add(myaxis2.Name, new AxisReference(myaxis2, (decimal)scaleMin, (decimal)scaleMax));
			}

			// Runs only after every scale is in _definedScales, so the axis list shows all of
			// them.
			reDrawAxisList();

			// A 50-pixel header row with no trimming and no wrapping gives long column captions
			// room in the cycles grid.
			gvCycles.ColumnPanelRowHeight = 50;
			gvCycles.Appearance.HeaderPanel.Options.UseTextOptions = true;
			gvCycles.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			gvCycles.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

			// Every watched value starts checked; a restored file with stored enabled parameters
			// overrides this below.
			foreach (CheckedListBoxItem clbi in clbcWatchedValues.Items)
			{
				clbi.CheckState = CheckState.Checked;
			}

			// Both tables start empty; _dataSets is filled only from the file data.
			this._visibleSeries = new Hashtable();
			_dataSets = new Hashtable();
			// Wenn eine Übergabedatei mitkommt...
			if (fileData != null)
			{

				this.Title = fileData.WindowTitle;
				// Loading needs a non-empty path to a file that exists; otherwise only the
				// settings below are restored.
				if (fileData.DataFile != null && fileData.DataFile != "" && File.Exists(fileData.DataFile))
				{
					System.IO.FileStream iFile = null;
					bool fileOpen = false;
					// The counter runs from 10 down to 0, giving up to 11 attempts with no pause
					// between them, and every exception is discarded. If all attempts fail,
					// dtResults is not loaded, but the connection and selection settings are still
					// restored.
					for (int tries = 10; !fileOpen && tries >= 0; tries--)
					{
						try
						{
							iFile = new FileStream(fileData.DataFile, FileMode.Open);
							fileOpen = true;
						}
						catch (System.Exception)
						{
						}
					}
					if (fileOpen)
					{
						this.dtResults.RemotingFormat = SerializationFormat.Binary;
						BinaryFormatter serializer = new BinaryFormatter();
						// DataTableBinder is set as the binder that resolves types while the table
						// is deserialized; the result is cast to DataTable and replaces dtResults.
						serializer.Binder = new DataTableBinder();
						dtResults = (System.Data.DataTable)serializer.Deserialize(iFile);
						iFile.Close();
						iFile.Dispose();
						iFile = null;

						FileInfo fi = new FileInfo(fileData.DataFile);
						// The data file is copied into a Temp folder under the user's documents
						// and the application title. Replacing the directory part of the full name
						// leaves a leading backslash plus the file name, so C:\data\run.dat
						// becomes <Personal>\<title>\Temp\run.dat.
						string tempFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Global.getApplicationTitle() + "\\Temp" + fi.FullName.Replace(fi.DirectoryName, "");
						// An old copy is deleted first because File.Copy without overwrite throws
						// when the target exists. Delete and copy failures are both discarded.
						if (File.Exists(tempFile))
						{
							try
							{
								File.Delete(tempFile);
							}
							catch (System.Exception)
							{
							}
						}
						try
						{
							File.Copy(fileData.DataFile, tempFile);
						}
						catch (System.Exception)
						{
						}
						// The path is stored even if the copy failed.
						this.dtResultsTempFile = tempFile;

						// anlUnit is assigned again further down, so both assignments take the
						// same value.
						this.anlUnit = fileData.Unit;
						// Binds the loaded table to the cycles grid and switches to the cycles
						// tab.
						this.gcCycles.DataSource = dtResults;
						xtraTabControl1.SelectedTabPage = this.xtpCycles;
					}
				}
				// The connection settings are restored whether or not the data file was loaded.
				this.anlServer = fileData.Server;
				this.anlInstance = fileData.Instance;
				this.anlDatabase = fileData.Database;
				this.anlUser = fileData.User;
				this.anlPassword = fileData.getPassword();
				this.anlWinAuth = fileData.WindowsAuthentication;

				// anlMinDate and anlMaxDate hold the overall range. The selected start and end are
				// each written to both their date editor and their time editor.
				this.anlMinDate = fileData.StartDate;
				this.anlMaxDate = fileData.EndDate;

				this.dteFromDate.EditValue = fileData.SelectedStartDate;
				this.tedFromTime.EditValue = fileData.SelectedStartDate;
				this.dteToDate.EditValue = fileData.SelectedEndDate;
				this.tedToTime.EditValue = fileData.SelectedEndDate;

				// DB-Verbindung in ComboBox setzen

				bool dbFoundInList = false;
				// A connection matches only if all six fields agree, including the password and
				// the authentication mode; the first match is selected.
				foreach (ComboBoxPair pair in cbeDatabaseConnection.Properties.Items)
				{
					HazelnutLib2.HazelnutDatabaseConnectionPlus dbc = (HazelnutLib2.HazelnutDatabaseConnectionPlus)pair.Value;
					if (dbc.Database == this.anlDatabase && dbc.DatabaseServer == this.anlServer && dbc.DatabaseInstance == this.anlInstance && dbc.DatabaseUser == this.anlUser && dbc.getPassword() == this.anlPassword && dbc.WindowsAuthentication == this.anlWinAuth)
					{
						dbFoundInList = true;
						cbeDatabaseConnection.SelectedItem = pair;
						break;
					}
				}
				// Without a match, and with a non-empty database and server, a new entry is added
				// and selected. Database "Cycles" on server "srv1" with instance "SQL" is
				// described as "Cycles <AT> srv1\SQL", and with an empty instance the backslash
				// part is left out.
				if (!dbFoundInList && anlDatabase != "" && anlServer != "")
				{
					string dbDescr = this.anlDatabase + " " + HazelnutLib2.Utils.getLocalizedString("AT") + " " + this.anlServer;
					if (this.anlInstance != "")
					{
						dbDescr += "\\" + this.anlInstance;
					}
					ComboBoxPair pair = new ComboBoxPair(dbDescr, new HazelnutLib2.HazelnutDatabaseConnectionPlus(this.anlServer, this.anlInstance, this.anlUser, this.anlPassword, this.anlDatabase, this.anlWinAuth));
					cbeDatabaseConnection.Properties.Items.Add(pair);
					cbeDatabaseConnection.SelectedItem = pair;
				}

				this.anlGroup = fileData.Group;
				this.anlPosition = fileData.Position;
				this.anlToggle = fileData.ToggleMode;
				this.anlValue = fileData.Signal;
				this.anlUnit = fileData.Unit;

				// Kanalgruppe in ComboBox setzen
				if (cbeGroupPosition.Properties.Items.Count > 0)
				{
					// Each item value is an object array of group, position and signal at indexes
					// 0 to 2. The first item where all three equal the restored values is
					// selected; with no match the selection stays as it was.
					int selectionIndex = 0;
					foreach (ComboBoxPair pair in cbeGroupPosition.Properties.Items)
					{
						object[] comboChannelGroup = (object[])pair.Value;
						if (System.Convert.ToInt32(comboChannelGroup[0]) == this.anlGroup && System.Convert.ToInt32(comboChannelGroup[1]) == this.anlPosition && System.Convert.ToInt32(comboChannelGroup[2]) == this.anlValue)
						{
							cbeGroupPosition.SelectedIndex = selectionIndex;
							break;
						}
						selectionIndex++;
					}
				}

				// Arbeitsmodus in CB setzen
				if (icbeCycleToggleMode.Properties.Items.Count > 0)
				{
					// Values are compared as strings. The loop does not break, so if several items
					// matched, the last one would stay selected.
					int selectionIndex = 0;
					foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in icbeCycleToggleMode.Properties.Items)
					{
						if (item.Value.ToString() == this.anlToggle.ToString())
						{
							icbeCycleToggleMode.SelectedIndex = selectionIndex;
						}
						selectionIndex++;
					}
				}
				// Both tables are used as sets, with each key stored as its own value.
				Hashtable visibleCycleDataSetIDs = new Hashtable();
				Hashtable enabledParameters = new Hashtable();

				if (fileData.CycleData != null)
				{
					if (fileData.CycleData.CycleDataSets != null && fileData.CycleData.CycleDataSets.Length > 0)
					{
						foreach (HazelnutLib2.FileCycleDataSet storedData in fileData.CycleData.CycleDataSets)
						{
							// Data sets are keyed by ID; a repeated ID keeps the first set and
							// skips the later ones.
							BasicCycleDataSet newset = new BasicCycleDataSet(storedData);
							if (!_dataSets.ContainsKey(newset.ID))
							{
								_dataSets.Add(newset.ID, newset);
							}
						}
					}
					if (fileData.CycleData.VisibleCycleDataSets != null && fileData.CycleData.VisibleCycleDataSets.Length > 0)
					{
						foreach (string dataSetID in fileData.CycleData.VisibleCycleDataSets)
						{
							// Hashtable.Add throws if the stored visible list contains the same ID
							// twice.
							visibleCycleDataSetIDs.Add(dataSetID, dataSetID);
						}
					}
					if (fileData.CycleData.EnabledParameters != null && fileData.CycleData.EnabledParameters.Length > 0)
					{
						foreach (string parameter in fileData.CycleData.EnabledParameters)
						{
							enabledParameters.Add(parameter, parameter);
						}
					}
					// Runs after _dataSets is filled and before check states are applied, because
					// the loop below works on the items now in clbcCycles.
					reDrawCyclesList();
					// Cycles are only checked here, never unchecked.
					foreach (CheckedListBoxItem clbi in clbcCycles.Items)
					{
						if (visibleCycleDataSetIDs.ContainsKey(clbi.Value.ToString()))
						{
							clbi.CheckState = CheckState.Checked;
						}
					}
					// Unlike the cycles, the watched values are set to exactly the stored set.
					// When EnabledParameters is null or empty, this still runs and unchecks every
					// item.
					foreach (CheckedListBoxItem clbi in clbcWatchedValues.Items)
					{
						if (enabledParameters.ContainsKey(clbi.Value.ToString()))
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
