/*
 * Keeps the database-connection combo box in step with a global connection list, packs the form's
 * chart axes, data sets and import settings into a save object, and manages user-defined secondary
 * Y axes. Axes live in _definedScales as AxisReference entries keyed by an ID string.
 * reDrawAxisList mirrors that dictionary into the trlDefinedScales tree, and doAddAxis both
 * creates and edits entries there before redrawing. A finished import through the cycle-analysis
 * dialog replaces dtResults and the anl* fields, which getSerializedData later copies into its
 * result. Whenever gcData gets a DataTable, the grid handler sets column captions and also
 * rewrites the titles of three default axes.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using CydeTia;
using HazelnutLib2;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime;
using System.Windows.Forms;


namespace DorveVio
{
    public partial class frmTimeSpanAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs when the global connection list is refreshed; the event's connection, which may be
        /// null, becomes the preferred entry to select after the rebuild.
        /// </summary>
        private void Global_DatabaseConnectionsRefreshed(object sender, HazelnutDatabaseListRefreshedEventArgs e)
        {
            fillDatabaseConnectionList(e.DatabaseConnection);
        }
        /// <summary>
        /// Path of the temporary file written by the last finished import, read from
        /// dtResultsTempFile; getSerializedData stores it as DataFile.
        /// </summary>
        public string TempFileLocation
        {
            get
            {
                return this.dtResultsTempFile;
            }
        }
        /// <summary>
        /// Rebuilds the combo box from Global.DatabaseConnections and picks an entry. A non-null
        /// selection is matched on server, instance, database, user, password and Windows
        /// authentication; otherwise the previously selected connection is matched on the same six
        /// fields. The _internal flag makes a nested call during the rebuild return at once.
        /// </summary>
        private void fillDatabaseConnectionList(HazelnutDatabaseConnectionPlus selection)
        {
            if (this._internal == false)
            {
                this._internal = true;
                this.cbeDatabaseConnection.Enabled = true;

                // These defaults stay in place when there is no earlier selection, or when that
                // selection is not a ComboBoxPair.
                string oldDatabaseServer = "";
                string oldDatabaseInstance = "";
                string oldDatabase = "";
                string oldDatabaseUser = "";
                string oldDatabasePassword = "";
                bool oldWindowsAuthentication = false;

                // The exact type test skips any selected item that is not a plain ComboBoxPair.
                // The old fields are copied here because the items they come from are removed a
                // few lines below.
                if (cbeDatabaseConnection.SelectedItem != null && cbeDatabaseConnection.SelectedItem.GetType() == typeof(ComboBoxPair))
                {
                    ComboBoxPair cbp = (ComboBoxPair)(cbeDatabaseConnection.SelectedItem);
                    HazelnutDatabaseConnectionPlus oldConnection = (HazelnutDatabaseConnectionPlus)(cbp.Value);
                    oldDatabaseServer = oldConnection.DatabaseServer;
                    oldDatabaseInstance = oldConnection.DatabaseInstance;
                    oldDatabase = oldConnection.Database;
                    oldDatabaseUser = oldConnection.DatabaseUser;
                    oldDatabasePassword = oldConnection.getPassword();
                    oldWindowsAuthentication = oldConnection.WindowsAuthentication;
                }
                this.cbeDatabaseConnection.Properties.Items.Clear();
                if (Global.DatabaseConnections != null)
                {
                    int counter = 0;
                    int foundCounter = -1;
                    string comboBoxText;
                    foreach (HazelnutDatabaseConnectionPlus hdc in Global.DatabaseConnections)
                    {
                        // Display text is database, the localized AT word, then server, with "\"
                        // and the instance appended when the instance is not empty; for example
                        // database "D1", server "S1" and instance "I1" give "D1 <AT> S1\I1".
                        comboBoxText = hdc.Database + " " + Utils.getLocalizedString("AT") + " " + hdc.DatabaseServer;
                        if (hdc.DatabaseInstance != "")
                        {
                            comboBoxText = comboBoxText + "\\" + hdc.DatabaseInstance;
                        }
                        this.cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(comboBoxText, hdc));

                        // An explicit selection passed by the caller takes priority over whatever
                        // was selected before the rebuild.
                        if (selection == null)
                        {
                            if (hdc.DatabaseServer == oldDatabaseServer &&
                                hdc.DatabaseInstance == oldDatabaseInstance &&
                                hdc.Database == oldDatabase &&
                                hdc.DatabaseUser == oldDatabaseUser &&
                                hdc.getPassword() == oldDatabasePassword &&
                                hdc.WindowsAuthentication == oldWindowsAuthentication)
                            {
                                // If several connections match, the last one wins, because
                                // foundCounter is overwritten on each match.
                                foundCounter = counter;
                            }
                        }
                        else
                        {
                            if (hdc.DatabaseServer == selection.DatabaseServer &&
                                hdc.DatabaseInstance == selection.DatabaseInstance &&
                                hdc.Database == selection.Database &&
                                hdc.DatabaseUser == selection.DatabaseUser &&
                                hdc.getPassword() == selection.getPassword() &&
                                hdc.WindowsAuthentication == selection.WindowsAuthentication)
                            {
                                foundCounter = counter;
                            }
                        }
                        counter++;
                    }
                    // An index is set only when the list has entries and nothing is selected. With
                    // three connections and a match at position 2, SelectedIndex becomes 2; with
                    // no match it falls back to 0.
                    if (this.cbeDatabaseConnection.Properties.Items.Count > 0 && cbeDatabaseConnection.SelectedItem == null)
                    {
                        if (foundCounter != -1)
                        {
                            this.cbeDatabaseConnection.SelectedIndex = foundCounter;
                        }
                        else
                        {
                            this.cbeDatabaseConnection.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        this.cbeDatabaseConnection.Enabled = true;
                    }
                }
                else
                {
                    // A null global list leaves the box empty and disabled.
                    this.cbeDatabaseConnection.Enabled = false;
                }
                // Clearing the flag lets the next refresh or caller rebuild the list again.
                this._internal = false;
            }

        }

        /// <summary>
        /// Builds a TimeSpanAnalysisFileSaveDataPlus snapshot of the form: the selected period,
        /// every defined axis, every data set, which time spans are shown, the checked watched
        /// values and the stored import parameters. A failure on one axis or data set is logged and
        /// that item is skipped; any other failure makes the method return null.
        /// </summary>
        public TimeSpanAnalysisFileSaveDataPlus getSerializedData()
        {
            TimeSpanAnalysisFileSaveDataPlus ret;
            try
            {

                // Each period value stays the int -1 when its combo has no selection, becomes the
                // string "-1" when the selected pair's value prints as "-1", and is otherwise a
                // DateTime. The saved type therefore varies by case.
                object year = -1, quarter = -1, month = -1, week = -1, day = -1;
                // Both casts need a selected ComboBoxPair; if one is missing, the exception falls
                // through to the outer catch and the method returns null.
                int integrationUnit = Convert.ToInt32(((ComboBoxPair)this.cmbIntegrationUnit.SelectedItem).Value);
                int diagramType = Convert.ToInt32(((ComboBoxPair)this.cmbComparisonMode.SelectedItem).Value);

                if (this.cmbYear.SelectedItem != null)
                {
                    object comboBoxDateTime = ((ComboBoxPair)this.cmbYear.SelectedItem).Value;
                    // Comparing through ToString makes both an int -1 and a string "-1" count as
                    // the no-choice value.
                    if (comboBoxDateTime.ToString() != "-1")
                    {
                        year = Convert.ToDateTime(comboBoxDateTime);
                    }
                    else
                    {
                        year = "-1";
                    }
                }
                if (this.cmbQuarter.SelectedItem != null)
                {
                    object comboBoxDateTime = ((ComboBoxPair)this.cmbQuarter.SelectedItem).Value;
                    if (comboBoxDateTime.ToString() != "-1")
                    {
                        quarter = Convert.ToDateTime(comboBoxDateTime);
                    }
                    else
                    {
                        quarter = "-1";
                    }
                }
                if (this.cmbMonth.SelectedItem != null)
                {
                    object comboBoxDateTime = ((ComboBoxPair)this.cmbMonth.SelectedItem).Value;
                    if (comboBoxDateTime.ToString() != "-1")
                    {
                        month = Convert.ToDateTime(comboBoxDateTime);
                    }
                    else
                    {
                        month = "-1";
                    }
                }
                if (this.cmbWeek.SelectedItem != null)
                {
                    object comboBoxDateTime = ((ComboBoxPair)this.cmbWeek.SelectedItem).Value;
                    if (comboBoxDateTime.ToString() != "-1")
                    {
                        week = Convert.ToDateTime(comboBoxDateTime);
                    }
                    else
                    {
                        week = "-1";
                    }
                }
                if (this.cmbDay.SelectedItem != null)
                {
                    object comboBoxDateTime = ((ComboBoxPair)this.cmbDay.SelectedItem).Value;
                    if (comboBoxDateTime.ToString() != "-1")
                    {
                        day = Convert.ToDateTime(comboBoxDateTime);
                    }
                    else
                    {
                        day = "-1";
                    }
                }

                FileTimeSpanAnalysisDataCollectionPlus timespanData = new FileTimeSpanAnalysisDataCollectionPlus();

                foreach (string key in this._definedScales.Keys)
                {
                    try
                    {
                        AxisReference axisRef = (AxisReference)this._definedScales[key];
                        SecondaryAxisY axis = axisRef.Axis;
                        // Drops the first six characters of the key, the "SCALE_" prefix used for
                        // these keys, so "SCALE_CUSTOM3" gives "CUSTOM3". A shorter key throws and
                        // is logged by the per-axis catch.
                        string name = key.Substring(6);
                        // Rebuilds the default caption from the data type text plus its unit in
                        // parentheses; the unit is left out when it is "n/a" or "(?)n/a".
                        string text = HazelnutDataTypeUtils.getDataTypeString(name);
                        string textUnit = HazelnutDataTypeUtils.getDataTypeUnit(name);
                        if (textUnit != "n/a" && textUnit != "(?)n/a")
                        {
                            text = text + " (" + textUnit + ")";
                        }
                        bool handlingAsCustomLabels = false;
                        // When the title still equals the generated caption, the marker
                        // DEFAULT_CAPTION is saved instead of the text; a title the user changed
                        // is saved as it stands.
                        if (axis.Title.Text == text)
                        {
                            text = "DEFAULT_CAPTION";
                        }
                        else
                        {
                            text = axis.Title.Text;
                        }
                        // Any custom label on the axis, such as the OFF/ON pair added by
                        // doAddAxis, marks it as using custom labels.
                        if (axis.CustomLabels.Count > 0)
                        {
                            handlingAsCustomLabels = true;
                        }
                        // Custom axes always save their actual title, even when it matches the
                        // generated caption.
                        if (name.StartsWith("CUSTOM"))
                        {
                            text = axis.Title.Text;
                        }
                        bool leftAlignment = true;
                        // Near alignment is saved as left; any other alignment is saved as right.
                        if (axis.Alignment == AxisAlignment.Near)
                        {
                            leftAlignment = true;
                        }
                        else
                        {
                            leftAlignment = false;
                        }

                        // Min and max come from the AxisReference rather than the axis range, and
                        // colors are stored as ARGB integers.
                        FileAxisPlus fileAxis = new FileAxisPlus(
                            axis.Name,
                            text,
                            axisRef.Min,
                            axisRef.Max,
                            handlingAsCustomLabels,
                            axis.Color.ToArgb(),
                            axis.Title.TextColor.ToArgb(),
                            leftAlignment
                            );
                        timespanData.addAxis(fileAxis);
                    }
                    catch (Exception axisIteratingException)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmTimeSpanAnalysis", "getSerializedData", axisIteratingException.Message));
                    }
                }

                // Each data set is converted through the FileTimeSpanDataSet constructor; a
                // failing set is logged and left out of the save.
                foreach (string key in this._dataSets.Keys)
                {
                    try
                    {
                        BasicTimeSpanDataSet btsds = (BasicTimeSpanDataSet)this._dataSets[key];
                        FileTimeSpanDataSet ftsds = new FileTimeSpanDataSet(btsds);
                        timespanData.addValueSet(ftsds);
                    }
                    catch (Exception dataSetIteratingException)
                    {
                        SysaTiaErrors.addError(new SysaTiaError("frmTimeSpanAnalysis", "getSerializedData", dataSetIteratingException.Message));

                    }
                }

                // Checked time spans are saved as visible; unchecked and indeterminate ones are
                // saved as invisible.
                foreach (CheckedListBoxItem item in this.clbcTimeSpans.Items)
                {
                    if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        timespanData.addVisibleValueSet(item.Value.ToString());
                    }
                    else
                    {
                        timespanData.addInvisibleValueSet(item.Value.ToString());
                    }
                }

                // Only checked watched values are recorded; unchecked ones are not listed at all.
                foreach (CheckedListBoxItem item in this.clbcWatchedValues.Items)
                {
                    if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        timespanData.addEnabledParameter(item.Value.ToString());
                    }
                }

                TimeSpanAnalysisFileSaveDataPlus tsafsd = new TimeSpanAnalysisFileSaveDataPlus();
                tsafsd.WindowTitle = Title;
                tsafsd.SoftwareVersion = Global.getApplicationVersion();
                tsafsd.DataFile = TempFileLocation;
                // Height, width and index are written as zero.
                tsafsd.Height = 0;
                tsafsd.Width = 0;
                tsafsd.Index = 0;
                tsafsd.IntegrationUnit = integrationUnit;
                tsafsd.DiagramType = diagramType;
                tsafsd.Legend = this._showLegend;
                tsafsd.SelectedDay = day;
                tsafsd.SelectedMonth = month;
                tsafsd.SelectedQuarter = quarter;
                tsafsd.SelectedWeek = week;
                tsafsd.SelectedYear = year;
                tsafsd.TimespanData = timespanData;
                tsafsd.Group = this.anlGroup;
                tsafsd.Position = this.anlPosition;
                tsafsd.Source = this.anlSource;
                tsafsd.Signal = this.anlValue;
                tsafsd.Unit = this.anlUnit;
                tsafsd.Server = this.anlServer;
                tsafsd.Instance = this.anlInstance;
                tsafsd.Database = this.anlDatabase;
                tsafsd.User = this.anlUser;
                // The password goes through setPassword instead of a property setter.
                tsafsd.setPassword(this.anlPassword);
                tsafsd.WindowsAuthentication = this.anlWinAuth;
                tsafsd.StartDate = this.anlMinDate;
                tsafsd.EndDate = this.anlMaxDate;
                ret = tsafsd;
            }
            catch (Exception)
            {
                // Any failure outside the per-item loops makes the method return null, and callers
                // must handle that. The error is not logged here.
                ret = null;
            }
            return ret;
        }



        /// <summary>
        /// Rebuilds the tree with one node per entry in _definedScales. Before clearing, it
        /// remembers the ID in the tlcAxisID cell of the focused node, and afterwards it refocuses
        /// the node with the same ID if one still exists.
        /// </summary>
        private void reDrawAxisList()
        {
            // The sentinel matches no node unless an axis actually has this ID, so nothing is
            // refocused when nothing was focused.
            string oldAxisIDValue = "NO_SELECTION";
            if (this.trlDefinedScales.FocusedNode != null)
            {
                oldAxisIDValue = Convert.ToString(trlDefinedScales.FocusedNode["tlcAxisID"]);
            }

            this.trlDefinedScales.Nodes.Clear();
            foreach (string key in this._definedScales.Keys)
            {
                AxisReference axisRef = (AxisReference)this._definedScales[key];
                SecondaryAxisY axis = axisRef.Axis;
                bool useCustomLabels = false;
                if (axis.CustomLabels.Count > 0)
                {
                    useCustomLabels = true;
                }
                bool isCustom = false;
                // Any key containing CUSTOM anywhere is flagged as a custom axis.
                if (key.Contains("CUSTOM"))
                {
                    isCustom = true;
                }
                int axisColorARGB = 0;
                Color axisColor = axis.Color;
                axisColorARGB = axisColor.ToArgb();
                // An ARGB of 0, as from Color.Empty, is shown as opaque black instead.
                if (axisColorARGB == 0)
                {
                    axisColorARGB = Color.Black.ToArgb();
                }
                int axisTextColorARGB = 0;
                Color axisTextColor = axis.Title.TextColor;
                axisTextColorARGB = axisTextColor.ToArgb();
                if (axisTextColorARGB == 0)
                {
                    axisTextColorARGB = Color.Black.ToArgb();
                }

                bool axisAlignmentLeft = true;
                string axisAlignmentStr = "";
                if (axis.Alignment == AxisAlignment.Near)
                {
                    axisAlignmentLeft = true;
                    axisAlignmentStr = Utils.getLocalizedString("LEFT");
                }
                else
                {
                    axisAlignmentLeft = false;
                    axisAlignmentStr = Utils.getLocalizedString("RIGHT");
                }

                // The value order must match the tree's column order; -1 as the parent appends the
                // node at root level.
                this.trlDefinedScales.AppendNode(new object[] { axis.Name, axis.Title.Text, axisRef.Min, axisRef.Max, useCustomLabels, isCustom, axisColorARGB, axisAlignmentLeft, axisAlignmentStr, axisTextColorARGB }, -1);
            }
            foreach (TreeListNode node in this.trlDefinedScales.Nodes)
            {
                string cmpStr = Convert.ToString(node["tlcAxisID"]);
                if (cmpStr == oldAxisIDValue)
                {
                    this.trlDefinedScales.FocusedNode = node;
                    break;
                }
            }
        }



        /// <summary>
        /// Opens the import dialog modally. Only when it reports Finished are the results, temp
        /// file path, signal identifiers, database parameters and date range copied into the form's
        /// fields and the re-analyze buttons enabled.
        /// </summary>
        private void bbiAnalyseCycles_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDataImporter3 importer = new frmDataImporter3(1);
            importer.StartPosition = FormStartPosition.CenterParent;
            importer.ShowDialog();
            if (importer.Finished)
            {
                // The table is copied so the form keeps its own data after the dialog is disposed
                // below.
                this.dtResults = importer.AnalyzationResults.Copy();
                this.dtResultsTempFile = importer.TempFileLocation;
                this.bbiReAnalyze.Enabled = true;
                this.bbiReAnalyzeEdit.Enabled = true;

                this.anlGroup = importer.ValueGroup;
                this.anlPosition = importer.ValuePosition;
                this.anlSource = importer.ValueSource;
                this.anlValue = importer.ValueSignal;

                this.anlServer = importer.DBServer;
                this.anlInstance = importer.DBInstance;
                this.anlDatabase = importer.DBDatabase;
                this.anlUser = importer.DBUser;
                this.anlPassword = importer.DBPassword;
                this.anlWinAuth = importer.DBWinAuth;
                this.anlMinDate = importer.DBMinDate;
                this.anlMaxDate = importer.DBMaxDate;

                // The grid handler returns early on a null source, so nothing is formatted at this
                // point; reDrawComboBoxes then rebuilds the selectors.
                this.gcData.DataSource = null;
                this.reDrawComboBoxes(5);
            }
            // The dialog is disposed whether or not it finished.
            importer.Dispose();
        }

        /// <summary>
        /// Acts only when the data source is exactly a DataTable and the main view is exactly a
        /// GridView. It picks captions and units from anlValue and anlUnit, then formats known
        /// result columns by FieldName.
        /// </summary>
        private void gcData_DataSourceChanged(object sender, EventArgs e)
        {
            GridControl gridControl = (GridControl)sender;
            if (gridControl.DataSource != null)
            {
                if (gridControl.DataSource.GetType() == typeof(DataTable))
                {
                    if (gridControl.MainView != null)
                    {
                        if (gridControl.MainView.GetType() == typeof(GridView))
                        {
                            GridView gridView = (GridView)gridControl.MainView;
                            gridView.OptionsView.ColumnAutoWidth = true;
                            // These stay empty when anlValue matches none of the codes listed
                            // below, so the flow captions then carry no description or unit.
                            string descrVolFlowNorm = "";
                            string descrVolFlowNormTotal = "";
                            string unitVolFlowNorm = "";
                            string unitVolFlowNormTotal = "";
                            // Signal codes from the import choose which localized caption and unit
                            // keys are used; each branch fills the four strings for one group of
                            // codes.
                            if (this.anlValue == 196608 || this.anlValue == 196864)
                            {
                                descrVolFlowNorm = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
                                unitVolFlowNorm = "(" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED") + ")";
                                descrVolFlowNormTotal = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
                                unitVolFlowNormTotal = "(" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + ")";
                            }
                            else if (this.anlValue == 217088 || this.anlValue == 221184)
                            {
                                descrVolFlowNorm = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
                                // For these codes the per-row unit depends on anlUnit: 1 and 2
                                // pick different unit keys, and any other value leaves the unit
                                // empty.
                                if (this.anlUnit == 1)
                                {
                                    unitVolFlowNorm = "(" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_LITRES") + ")";
                                }
                                else if (this.anlUnit == 2)
                                {
                                    unitVolFlowNorm = "(" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN") + ")";
                                }
                                descrVolFlowNormTotal = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
                                unitVolFlowNormTotal = "(" + HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES") + ")";
                            }
                            else if (this.anlValue == 1074397205)
                            {
                                descrVolFlowNorm = Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY");
                                unitVolFlowNorm = "(" + HazelnutDataTypeUtils.getDataTypeUnit("FTC") + ")";
                                descrVolFlowNormTotal = Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY") + " " + Utils.getLocalizedString("TOTAL");
                                unitVolFlowNormTotal = "(" + HazelnutDataTypeUtils.getDataTypeUnit("FTC_TOTAL") + ")";
                            }
                            else if (this.anlValue == 1075119107 || this.anlValue == 1075119363)
                            {
                                descrVolFlowNorm = Utils.getLocalizedString("DGRT_DUMMY");
                                unitVolFlowNorm = "(" + HazelnutDataTypeUtils.getDataTypeUnit("FTC") + ")";
                                descrVolFlowNormTotal = Utils.getLocalizedString("DGRT_DUMMY") + " " + Utils.getLocalizedString("TOTAL");
                                unitVolFlowNormTotal = "(" + HazelnutDataTypeUtils.getDataTypeUnit("FTC_TOTAL") + ")";
                            }
                            else if (
                                this.anlValue == 1075380227 || this.anlValue == 1075380483 || this.anlValue == 1075380739 || this.anlValue == 1075380995 || 
                                this.anlValue == 1075381251 || this.anlValue == 1075381507 || this.anlValue == 1075381763 || this.anlValue == 1075382019 || 
                                this.anlValue == 1075382275 || this.anlValue == 1075382531 || this.anlValue == 1075382787 || this.anlValue == 1075383043 || 
                                this.anlValue == 1075383299 || this.anlValue == 1075383555 || this.anlValue == 1075383811 || this.anlValue == 1075384067
                                )
                            {
                                descrVolFlowNorm = Utils.getLocalizedString("DGRT_DUMMY");
                                unitVolFlowNorm = "(" + HazelnutDataTypeUtils.getDataTypeUnit("FTC") + ")";
                                descrVolFlowNormTotal = Utils.getLocalizedString("DGRT_DUMMY") + " " + Utils.getLocalizedString("TOTAL");
                                unitVolFlowNormTotal = "(" + HazelnutDataTypeUtils.getDataTypeUnit("FTC_TOTAL") + ")";
                            }
                            // Columns whose FieldName is not listed here keep their default
                            // settings.
                            foreach (GridColumn gCol in gridView.Columns)
                            {
                                if (gCol.FieldName == "RES_INDEX")
                                {
                                    gCol.Caption = "INDEX";
                                    gCol.Visible = false;
                                    gCol.OptionsColumn.AllowEdit = false;
                                    gCol.OptionsColumn.AllowShowHide = false;
                                }
                                else if (gCol.FieldName == "RES_TIMESPAN")
                                {
                                    gCol.Caption = Utils.getLocalizedString("TIMESPAN");
                                    gCol.OptionsColumn.AllowEdit = false;
                                }
                                else if (gCol.FieldName == "RES_TIMESTAMP")
                                {
                                    gCol.Caption = Utils.getLocalizedString("TIME_SEGMENT");
                                    gCol.DisplayFormat.FormatType = FormatType.DateTime;
                                    gCol.DisplayFormat.FormatString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                                    gCol.OptionsColumn.AllowEdit = false;
                                    gCol.Width = gridView.CalcColumnBestWidth(gCol);
                                }
                                else if (gCol.FieldName == "RES_VOLUMETRIC_FLOW_TOTAL")
                                {
                                    // The caption is split over two lines with "\r\n"; the axis
                                    // title is the same text with the break removed, so "X
                                    // \r\n(U)" becomes "X (U)".
                                    gCol.Caption = descrVolFlowNorm + " \r\n" + unitVolFlowNormTotal;
                                    gCol.DisplayFormat.FormatType = FormatType.Numeric;
                                    gCol.DisplayFormat.FormatString = "{0:N2}";
                                    gCol.OptionsColumn.AllowEdit = false;
                                    gCol.Width = gridView.CalcColumnBestWidth(gCol);
                                    // The three default scale keys used in this loop must already
                                    // exist in _definedScales when the grid is bound, because the
                                    // indexer throws for a missing key.
                                    AxisReference ar01 = (AxisReference)this._definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
                                    ar01.Axis.Title.Text = gCol.Caption.Replace("\r\n", "");
                                }
                                else if (gCol.FieldName == "RES_VOLUMETRIC_FLOW_MIN")
                                {
                                    gCol.Caption = descrVolFlowNorm + " " + Utils.getLocalizedString("MINIMUM_ABR") + " " + "\r\n" + unitVolFlowNorm;
                                    gCol.DisplayFormat.FormatType = FormatType.Numeric;
                                    gCol.DisplayFormat.FormatString = "{0:N2}";
                                    gCol.OptionsColumn.AllowEdit = false;
                                    gCol.Width = gridView.CalcColumnBestWidth(gCol);
                                    AxisReference ar01 = (AxisReference)this._definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
                                    // This axis title is built from the generic normalized-flow
                                    // caption and the MIN/MAX abbreviations, not from
                                    // descrVolFlowNorm.
                                    ar01.Axis.Title.Text = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED") + Utils.getLocalizedString("MINIMUM_ABR") + "/" + Utils.getLocalizedString("MAXIMUM_ABR") + " " + unitVolFlowNorm;
                                }
                                else if (gCol.FieldName == "RES_VOLUMETRIC_FLOW_MAX")
                                {
                                    gCol.Caption = descrVolFlowNorm + " " + Utils.getLocalizedString("MAXIMUM_ABR") + " " + "\r\n" + unitVolFlowNorm;
                                    gCol.DisplayFormat.FormatType = FormatType.Numeric;
                                    gCol.DisplayFormat.FormatString = "{0:N2}";
                                    gCol.OptionsColumn.AllowEdit = false;
                                    gCol.Width = gridView.CalcColumnBestWidth(gCol);
                                }
                                else if (gCol.FieldName == "RES_VOLUMETRIC_FLOW_TOTAL2")
                                {
                                    // The second total column is moved to visible position 3.
                                    gCol.VisibleIndex = 3;
                                    gCol.Caption = descrVolFlowNormTotal + " \r\n" + unitVolFlowNormTotal;
                                    gCol.DisplayFormat.FormatType = FormatType.Numeric;
                                    gCol.DisplayFormat.FormatString = "{0:N2}";
                                    gCol.OptionsColumn.AllowEdit = false;
                                    gCol.Width = gridView.CalcColumnBestWidth(gCol);
                                    AxisReference ar01 = (AxisReference)this._definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL"];
                                    ar01.Axis.Title.Text = gCol.Caption.Replace("\r\n", "");
                                }
                            }
                            // A final best fit over all columns follows the per-column widths set
                            // above.
                            gridView.BestFitColumns();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Searches for the first unused ID of the form SCALE_CUSTOM&lt;n&gt;, starting at
        /// SCALE_COUNT; with SCALE_COUNT 2 and SCALE_CUSTOM2 taken, it tries SCALE_CUSTOM3. Then it
        /// opens the axis dialog with a range of 0 to 100, black, and the existing scales.
        /// </summary>
        private void bbiAddAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            int counterMore = 0;
            string id = "SCALE_CUSTOM" + (this.SCALE_COUNT + counterMore).ToString();
            while (this._definedScales.ContainsKey(id) == true)
            {
                counterMore++;
                id = "SCALE_CUSTOM" + (this.SCALE_COUNT + counterMore).ToString();
            }
            frmAxisConfig importer = new frmAxisConfig(Utils.getLocalizedString("MY_SCALE"), id, 0, 100, false, true, 0, Color.Black.ToArgb(), true, this._definedScales);
            importer.StartPosition = FormStartPosition.CenterParent;
            importer.ShowDialog(this);
            if (importer.Finished == true)
            {
                doAddAxis(importer);
            }
            importer.Dispose();
        }
        /// <summary>
        /// Creates a new axis when the dialog's ID is not yet in _definedScales; otherwise it
        /// updates the existing one. Both paths end by redrawing the tree.
        /// </summary>
        private void doAddAxis(frmAxisConfig ac)
        {
            if (this._definedScales.ContainsKey(ac.ID) == false)
            {
                SecondaryAxisY newSpecificAxis = new SecondaryAxisY(ac.ID);
                newSpecificAxis.Title.Text = ac.Title;
                newSpecificAxis.Label.NumericOptions.Format = NumericFormat.General;
                // The legend font is cloned so the axis gets its own font instance.
                newSpecificAxis.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
                newSpecificAxis.Title.Antialiasing = false;
                newSpecificAxis.Title.Visible = true;
                newSpecificAxis.Alignment = AxisAlignment.Near;
                // An on/off axis gets the labels OFF at 0 and ON at 1; their presence later makes
                // getSerializedData and the tree report custom labels.
                if (ac.OnOff == true)
                {
                    newSpecificAxis.WholeRange.SetMinMaxValues(ac.RangeFrom, ac.RangeTo);
                    newSpecificAxis.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("OFF"), 0d));
                    newSpecificAxis.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("ON"), 1d));
                }
                else
                {
                    newSpecificAxis.WholeRange.SetMinMaxValues(ac.RangeFrom, ac.RangeTo);
                }
                // Title, label text and axis line all take the single color chosen in the dialog.
                newSpecificAxis.Title.TextColor = Color.FromArgb(ac.ColorARGB);
                newSpecificAxis.Label.TextColor = Color.FromArgb(ac.ColorARGB);
                newSpecificAxis.Color = Color.FromArgb(ac.ColorARGB);
                if (ac.LeftAlign == true)
                {
                    newSpecificAxis.Alignment = AxisAlignment.Near;
                }
                else
                {
                    newSpecificAxis.Alignment = AxisAlignment.Far;
                }

                // SCALE_COUNT grows with each added axis, so the next ID search starts further on.
                this.SCALE_COUNT++;
                this._definedScales.Add(newSpecificAxis.Name, new AxisReference(newSpecificAxis, ac.RangeFrom, ac.RangeTo));
                this.reDrawAxisList();
            }
            else
            {
                // Edit path: Min and Max on the AxisReference are updated along with the axis
                // range, because the tree and getSerializedData read the range from the reference.
                AxisReference axisRef = (AxisReference)this._definedScales[ac.ID];
                SecondaryAxisY changeAxis = axisRef.Axis;
                changeAxis.Title.Text = ac.Title;
                changeAxis.WholeRange.SetMinMaxValues(ac.RangeFrom, ac.RangeTo);
                axisRef.Min = ac.RangeFrom;
                axisRef.Max = ac.RangeTo;

                if (ac.OnOff == true)
                {
                    // Labels are cleared before being added again so repeated edits do not pile up
                    // duplicates.
                    changeAxis.CustomLabels.Clear();
                    changeAxis.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("OFF"), 0d));
                    changeAxis.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("ON"), 1d));
                }
                else
                {
                    changeAxis.CustomLabels.Clear();
                }

                // When this condition holds, the title, label text and axis line all take the
                // dialog's color together.
                if (ac.ColorARGB != changeAxis.Title.TextColor.ToArgb() || (changeAxis.Title.TextColor.ToArgb() != 0 || ac.ColorARGB != Color.Black.ToArgb()))
                {
                    changeAxis.Title.TextColor = Color.FromArgb(ac.ColorARGB);
                    changeAxis.Label.TextColor = Color.FromArgb(ac.ColorARGB);
                    changeAxis.Color = Color.FromArgb(ac.ColorARGB);
                }

                // Near means left and Far means right, the same mapping that getSerializedData and
                // reDrawAxisList read back.
                if (ac.LeftAlign == true)
                {
                    changeAxis.Alignment = AxisAlignment.Near;
                }
                else
                {
                    changeAxis.Alignment = AxisAlignment.Far;
                }

                // After the redraw, focus moves to the edited axis by matching its ID in the first
                // column, replacing the redraw's own refocus of the earlier node.
                this.reDrawAxisList();
                foreach (TreeListNode node in this.trlDefinedScales.Nodes)
                {
                    if (node[0].ToString() == ac.ID)
                    {
                        this.trlDefinedScales.FocusedNode = node;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to doEditAxis.
        /// </summary>
        private void bbiEditAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.doEditAxis();
        }
    }

}
