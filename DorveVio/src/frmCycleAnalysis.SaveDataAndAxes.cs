/*
 * Part of the cycle-analysis form that turns the window's current state into a save object and
 * manages its secondary Y axes, the cycle grid's column layout and the adding of cycles to the
 * comparison. The axes live in _definedScales and the cycle series in _dataSets, and both are
 * keyed by string. getSerializedData reads those dictionaries, the two checked lists, the anl*
 * connection fields and the date editors into one CycleAnalysisFileSaveDataPlus. The add-axis and
 * edit-axis handlers both go through doAddAxis. doAddAxis either creates an axis or updates the
 * one already stored under that ID, then rebuilds the scale tree with reDrawAxisList. Adding a
 * cycle builds a keyed BasicCycleDataSet from the focused grid row and lets the user confirm it in
 * a dialog.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmCycleAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// When true, gcCycles_DataSourceChanged hides the start and end volumetric-total columns
        /// and removes them from the column chooser. It starts false.
        /// </summary>
        private bool _randomlyGenerateGateValueDecimal = false;

        /// <summary>
        /// Plain accessor for _title. Unlike setTitle, the setter does not refresh the global
        /// analysis list or the print preview.
        /// </summary>
        public String Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// Stores the title, then asks Global to re-enumerate the open cycle analyses. If a print
        /// preview exists, it copies this.Text (the form caption) into the preview.
        /// </summary>
        public void setTitle(String title)
        {
            this._title = title;
            Global.enumerateCycleAnalyses();
            if (this._printPreview != null)
            {
                this._printPreview.ParentFormTitle = this.Text;
            }
        }

        /// <summary>
        /// Read-only path of the results temp file. getSerializedData stores it as DataFile.
        /// </summary>
        public String TempFileLocation
        {
            get
            {
                return this.dtResultsTempFile;
            }
        }

        /// <summary>
        /// Builds the save object from the live axes, data sets, list check states, connection
        /// fields and date range. A failure on one axis or one data set is logged and that item is
        /// skipped. Any other exception makes the method return null, so callers must check for
        /// null.
        /// </summary>
        public CycleAnalysisFileSaveDataPlus getSerializedData()
        {
            try
            {
                FileCycleAnalysisDataCollectionPlus fcadc = new FileCycleAnalysisDataCollectionPlus();
                foreach (String key in _definedScales.Keys)
                {
                    try
                    {
                        AxisReference axis_ref = (AxisReference)_definedScales[key];
                        SecondaryAxisY axis = axis_ref.Axis;
                        // Drops the first six characters of the key, which is the length of the
                        // "SCALE_" prefix. For example, "SCALE_CUSTOM3" becomes "CUSTOM3". A key
                        // shorter than six characters throws, and the inner catch logs and skips
                        // that axis.
                        String caption = key.Substring(6);
                        String unit = HazelnutDataTypeUtils.getDataTypeUnit(caption);
                        // Builds the default caption: the data type string plus " (unit)". The
                        // unit part is left off when the unit is "n/a" or "(?)n/a".
                        String title = HazelnutDataTypeUtils.getDataTypeString(caption) +
                            ((unit == "n/a" || unit == "(?)n/a") ? String.Empty : " (" + unit + ")");
                        bool labels_visible = false;
                        // An axis whose title still equals the default caption is saved with the
                        // marker "DEFAULT_CAPTION" instead of the text. A renamed axis keeps its
                        // own title.
                        if (axis.Title.Text == title)
                            title = "DEFAULT_CAPTION";
                        else
                            title = axis.Title.Text;
                        // Custom labels exist only on axes set up in on/off mode by doAddAxis, so
                        // their presence is saved as the labels flag.
                        if (axis.CustomLabels.Count > 0)
                            labels_visible = true;
                        // Axes whose caption starts with "CUSTOM" always save their real title,
                        // even when it matches the computed default.
                        if (caption.StartsWith("CUSTOM"))
                            title = axis.Title.Text;

                        // Near alignment is saved as left; any other alignment is saved as right.
                        bool left_align = true;
                        if (axis.Alignment == DevExpress.XtraCharts.AxisAlignment.Near)
                            left_align = true;
                        else
                            left_align = false;

                        // Min and Max come from the AxisReference, not from the chart axis range.
                        // doAddAxis keeps the two in step.
                        FileAxisPlus fa = new FileAxisPlus(axis.Name, title, axis_ref.Min, axis_ref.Max, labels_visible, axis.Color.ToArgb(), axis.Title.TextColor.ToArgb(), left_align);
                        fcadc.addAxis(fa);
                    }
                    catch (Exception exc)
                    {
                        String message = exc.Message;
                        SysaTiaErrors.addError(new SysaTiaError("frmTimeSpanAnalysis", "getSerializedData", message));
                    }
                }

                // Each stored data set is wrapped in a FileCycleDataSet. A failing entry is logged
                // and the rest are still saved.
                foreach (String key in _dataSets.Keys)
                {
                    try
                    {
                        BasicCycleDataSet ds = (BasicCycleDataSet)_dataSets[key];
                        FileCycleDataSet fds = new FileCycleDataSet(ds);
                        fcadc.addValueSet(fds);
                    }
                    catch (Exception exc)
                    {
                        String message = exc.Message;
                        SysaTiaErrors.addError(new SysaTiaError("frmCycleAnalysis", "getSerializedData", message));
                    }
                }

                // add visibilities
                foreach (CheckedListBoxItem item in this.clbcCycles.Items)
                {
                    // Every cycle item goes into exactly one of the two lists. Only Checked counts
                    // as visible, so an indeterminate item is saved as invisible.
                    if (item.CheckState == CheckState.Checked)
                    {
                        fcadc.addVisibleValueSet(item.Value.ToString());
                    }
                    else
                    {
                        fcadc.addInvisibleValueSet(item.Value.ToString());
                    }
                }
                // add watched parameters
                foreach (CheckedListBoxItem item in this.clbcWatchedValues.Items)
                {
                    // Only checked watched values are recorded; unchecked ones are not saved at
                    // all.
                    if (item.CheckState == CheckState.Checked)
                    {
                        fcadc.addEnabledParameter(item.Value.ToString());
                    }
                }

                CycleAnalysisFileSaveDataPlus finalData = new CycleAnalysisFileSaveDataPlus();
                finalData.WindowTitle = this.Title;
                finalData.DataFile = this.TempFileLocation;
                // Height, Width and Index are always written as 0 here.
                finalData.Height = 0;
                finalData.Width = 0;
                finalData.Index = 0;
                finalData.Legend = _showLegend;
                finalData.CycleData = fcadc;
                finalData.SoftwareVersion = Global.getApplicationVersion();
                finalData.Group = anlGroup;
                finalData.Position = anlPosition;
                finalData.ToggleMode = anlToggle;
                finalData.Signal = anlValue;
                finalData.Unit = anlUnit;
                finalData.Server = anlServer;
                finalData.Instance = anlInstance;
                finalData.Database = anlDatabase;
                finalData.User = anlUser;
                // The password goes through setPassword rather than a property assignment.
                finalData.setPassword(anlPassword);
                finalData.WindowsAuthentication = anlWinAuth;
                finalData.StartDate = anlMinDate;
                finalData.EndDate = anlMaxDate;
                // The selected range is saved only while the date editors are enabled. Each end
                // takes its year, month and day from the date editor and its hour, minute and
                // second from the time editor. Milliseconds are dropped; for example, a time of
                // 14:05:09.750 is stored as 14:05:09.
                if (this.dteFromDate.Enabled == true)
                {
                    DateTime from_date = Convert.ToDateTime(this.dteFromDate.EditValue);
                    DateTime from_hours = Convert.ToDateTime(this.tedFromTime.EditValue);
                    DateTime to_date = Convert.ToDateTime(this.dteToDate.EditValue);
                    DateTime to_hours = Convert.ToDateTime(this.tedToTime.EditValue);
                    finalData.SelectedStartDate = new DateTime(from_date.Year, from_date.Month, from_date.Day, from_hours.Hour, from_hours.Minute, from_hours.Second);
                    finalData.SelectedEndDate = new DateTime(to_date.Year, to_date.Month, to_date.Day, to_hours.Hour, to_hours.Minute, to_hours.Second);
                }
                else
                {
                    // With the editors disabled, both selected dates get the same fixed year-1700
                    // DateTime.
                    finalData.SelectedStartDate = new DateTime(1700, 1, 1);
                    finalData.SelectedEndDate = new DateTime(1700, 1, 1);
                }

                return finalData;
            }
            catch (Exception exc)
            {
                // The exception text is captured but not logged, and the caller only sees null.
                String message = exc.Message;
                return null;
            }
        }

        /// <summary>
        /// Rebuilds the scale tree from _definedScales and keeps focus on the axis that was focused
        /// before, matched by its ID.
        /// </summary>
        private void reDrawAxisList()
        {
            // If nothing is focused, this marker is what the refocus loop compares against.
            String focusedAxisID = "NO_SELECTION";
            if (this.trlDefinedScales.FocusedNode != null)
            {
                focusedAxisID = Convert.ToString(this.trlDefinedScales.FocusedNode.GetValue("tlcAxisID"));
            }
            this.trlDefinedScales.Nodes.Clear();
            foreach (String key in _definedScales.Keys)
            {
                AxisReference axis_ref = (AxisReference)_definedScales[key];
                SecondaryAxisY axis = axis_ref.Axis;
                bool labels_visibility = false;
                if (axis.CustomLabels.Count > 0)
                    labels_visibility = true;
                bool custom_title = false;
                // A key containing "CUSTOM" marks an axis added through bbiAddAxis_ItemClick,
                // since those keys are "SCALE_CUSTOM<n>".
                if (key.Contains("CUSTOM"))
                    custom_title = true;
                int axis_colour = axis.Color.ToArgb();
                // An ARGB of 0 (for example Color.Empty) is shown as black, so the colour cell
                // never appears transparent. The same applies to the title text colour below.
                if (axis_colour == 0)
                    axis_colour = Color.Black.ToArgb();
                int axis_text_colour = axis.Title.TextColor.ToArgb();
                if (axis_text_colour == 0)
                    axis_text_colour = Color.Black.ToArgb();

                bool left_align = true;
                String AxisAlignment = "";
                // The alignment is stored twice in the node: as a bool for editing and as
                // localized text for display.
                if (axis.Alignment == DevExpress.XtraCharts.AxisAlignment.Near)
                {
                    left_align = true;
                    AxisAlignment = Utils.getLocalizedString("LEFT");
                }
                else
                {
                    left_align = false;
                    AxisAlignment = Utils.getLocalizedString("RIGHT");
                }

                // The node's value order is what doEditAxis reads by index: 0 ID, 1 title, 2 min,
                // 3 max, 4 labels flag, 5 custom flag, 6 axis colour, 7 left-align flag, 8
                // alignment text, 9 title text colour. Reordering this array breaks editing.
                this.trlDefinedScales.AppendNode(new object[] { axis.Name, axis.Title.Text, axis_ref.Min, axis_ref.Max, labels_visibility, custom_title, axis_colour, left_align, AxisAlignment, axis_text_colour }, -1);
            }
            // Restores focus by ID after Clear. Without this, every rebuild would lose the user's
            // selection.
            foreach (TreeListNode tln in this.trlDefinedScales.Nodes)
            {
                if (Convert.ToString(tln.GetValue("tlcAxisID")) == focusedAxisID)
                {
                    this.trlDefinedScales.FocusedNode = tln;
                    break;
                }
            }
        }

        private void bbiAnalyseCycles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Handles the global device-registry refresh. On the UI thread it re-runs the
        /// database-connection selection handler to reload from the refreshed registry. From
        /// another thread it re-enters through the form's DeviceRegistryRefreshed delegate with
        /// Invoke, so the control work happens on the UI thread.
        /// </summary>
        private void Global_DeviceRegistryRefreshed(object sender, EventArgs e)
        {
            if (this.InvokeRequired == false)
            {
                cbeDatabaseConnection_SelectedIndexChanged(this, new EventArgs());
            }
            else
            {
                this.Invoke(this.DeviceRegistryRefreshed, new object[] { sender, e });
            }
        }
        
        /// <summary>
        /// Sets captions, formats, editability and visibility of the cycle grid columns each time
        /// its data source changes.
        /// </summary>
        private void gcCycles_DataSourceChanged(object sender, EventArgs e)
        {
            GridControl gc = (GridControl)sender;
            // The type checks are exact, so a class derived from DataTable or GridView is left
            // unconfigured.
            if (gc.DataSource != null && gc.DataSource.GetType() == typeof(DataTable) && gc.MainView != null && gc.MainView.GetType() == typeof(GridView))
            {
                GridView gvActiveView = (GridView)gc.MainView;
                foreach (GridColumn col in gvActiveView.Columns)
                {
                    if (col.FieldName == "PC_ID")
                    {
                        col.Caption = "ID";
                        col.Visible = true;
                        col.OptionsColumn.AllowEdit = false;
                    }
                    else if (col.FieldName == "PC_CYCLESTART")
                    {
                        col.Caption = Utils.getLocalizedString("CYCLE_START");
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        // The date format follows the current culture's short date plus long time
                        // pattern, so seconds are shown.
                        col.DisplayFormat.FormatString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                        col.OptionsColumn.AllowEdit = false;
                    }
                    else if (col.FieldName == "PC_CYCLEEND")
                    {
                        col.Caption = Utils.getLocalizedString("CYCLE_END");
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        col.DisplayFormat.FormatString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                        col.OptionsColumn.AllowEdit = false;
                    }
                    else if (col.FieldName == "PC_VF_TOTAL_START")
                    {
                        col.OptionsColumn.AllowEdit = false;
                        String textUnit = "";
                        // The unit text follows anlUnit. Cubic uses the normalized-total unit,
                        // while Liter and LiterMin both use the litres unit. Any other value
                        // leaves it empty and the caption ends in "()".
                        if (this.anlUnit == (int)CYCLE_ANALYSIS_U.Cubic)
                        {
                            textUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
                        }
                        else if (this.anlUnit == (int)CYCLE_ANALYSIS_U.Liter
                                 || this.anlUnit == (int)CYCLE_ANALYSIS_U.LiterMin)
                        {
                            textUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES");
                        }
                        // The caption spans three lines: the quantity, "cycle start" and the unit
                        // in brackets.
                        col.Caption = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + " \r\n" + Utils.getLocalizedString("CYCLE_START") + "\r\n (" + textUnit + ")";
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "{0:N2}";

                        // When the flag is set, the column is hidden and cannot be brought back
                        // from the column chooser.
                        if (this._randomlyGenerateGateValueDecimal)
                        {
                            col.Visible = false;
                            col.OptionsColumn.AllowShowHide = false;
                        }
                    }
                    else if (col.FieldName == "PC_VF_TOTAL_END")
                    {
                        col.OptionsColumn.AllowEdit = false;
                        String textUnit = "";
                        if (this.anlUnit == (int)CYCLE_ANALYSIS_U.Cubic)
                        {
                            textUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
                        }
                        else if (this.anlUnit == (int)CYCLE_ANALYSIS_U.Liter
                             || this.anlUnit == (int)CYCLE_ANALYSIS_U.LiterMin)
                        {
                            textUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES");
                        }
                        col.Caption = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + " \r\n" + Utils.getLocalizedString("CYCLE_END") + "\r\n (" + textUnit + ")";
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "{0:N2}";

                        if (this._randomlyGenerateGateValueDecimal)
                        {
                            col.Visible = false;
                            col.OptionsColumn.AllowShowHide = false;
                        }
                    }
                    else if (col.FieldName == "PC_GATE_TOTAL")
                    {
                        // Same unit choice as the total columns, but on a single-line caption.
                        // This column is not hidden by _randomlyGenerateGateValueDecimal.
                        col.OptionsColumn.AllowEdit = false;
                        String textUnit = "";
                        if (this.anlUnit == (int)CYCLE_ANALYSIS_U.Cubic)
                        {
                            textUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
                        }
                        else if (this.anlUnit == (int)CYCLE_ANALYSIS_U.Liter)
                        {
                            textUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES");
                        }
                        else if (this.anlUnit == (int)CYCLE_ANALYSIS_U.LiterMin)
                        {
                            textUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES");
                        }
                        col.Caption = Utils.getLocalizedString("CYCLE_VOLUME") + " (" + textUnit + ")";
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "{0:N2}";
                    }
                    else if (col.FieldName == "PC_DURATION")
                    {
                        // The caption states seconds. The values are shown with the grid's default
                        // format.
                        col.Caption = Utils.getLocalizedString("DURATION") + " (s)";
                        col.OptionsColumn.AllowEdit = false;
                    }
                    else if (col.FieldName == "PC_GROUP")
                    {
                        // Identity and connection columns (group, position, signal, unit, toggle
                        // mode, server, instance, database, login, password, source) are hidden
                        // and locked out of the column chooser. Their values stay in the rows,
                        // where bbiAddSeriesToComparison_ItemClick reads them.
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_POSITION")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_GATE_SIGNAL_ID")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_UNIT")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_TOGGLE_MODE")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_SERVER")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_INSTANCE")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_DATABASE")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_WINAUTH")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_USER")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_PASSWORD")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_SOURCE")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowShowHide = false;
                    }
                    else if (col.FieldName == "PC_DESCRIPTION")
                    {
                        col.Caption = Utils.getLocalizedString("DATA_SOURCE");
                    }
                    else
                    {
                        // Columns not named above get a fixed width of 100 and keep their default
                        // caption.
                        col.Width = 100;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the axis dialog for a new custom scale with a free ID. The search starts at
        /// SCALE_COUNT and counts up until a key is unused. For example, with SCALE_COUNT at 2 and
        /// "SCALE_CUSTOM2" already taken, the ID becomes "SCALE_CUSTOM3".
        /// </summary>
        private void bbiAddAxis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int add = 0;
            String base_scale_name = "SCALE_CUSTOM" + (SCALE_COUNT + add).ToString();
            while (_definedScales.ContainsKey(base_scale_name))
            {
                add++;
                base_scale_name = "SCALE_CUSTOM" + (SCALE_COUNT + add).ToString();
            }
            // The new-axis defaults are a localized "MY_SCALE" title, a range of 0 to 100, left
            // alignment and black. The defined scales are passed to the dialog as well.
            frmAxisConfig fac = new frmAxisConfig(Utils.getLocalizedString("MY_SCALE"), base_scale_name, 0, 100, false, true, (int)DevExpress.XtraCharts.AxisAlignment.Near, System.Drawing.Color.Black.ToArgb(), true, _definedScales);
            fac.StartPosition = FormStartPosition.CenterParent;
            fac.ShowDialog(this);
            // The axis is created only if the dialog reports Finished. The dialog is disposed
            // either way.
            if (fac.Finished == true)
            {
                doAddAxis(fac);
            }
            fac.Dispose();
        }

        /// <summary>
        /// Creates a SecondaryAxisY when ac.ID is not yet a key. Otherwise it updates the stored
        /// axis in place. Both paths refresh the scale tree.
        /// </summary>
        private void doAddAxis(frmAxisConfig ac)
        {
            if (_definedScales.ContainsKey(ac.ID) == false)
            {
                // The axis Name is the dialog ID, and that name becomes the dictionary key below.
                SecondaryAxisY new_axis = new SecondaryAxisY(ac.ID);
                new_axis.Title.Text = ac.Title;
                new_axis.Label.NumericOptions.Format = NumericFormat.Number;
                // The title font is cloned from the legend font, so the axis gets its own Font
                // instance.
                new_axis.Title.Font = (Font)this.chartControl1.Legend.Font.Clone();
                new_axis.Title.Antialiasing = false;
                new_axis.Title.Visible = true;
                new_axis.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
                // In on/off mode the axis also gets two custom labels: localized OFF at 0 and ON
                // at 1. The range is set from the dialog in both branches.
                if (ac.OnOff)
                {
                    new_axis.WholeRange.SetMinMaxValues(ac.RangeFrom, ac.RangeTo);
                    new_axis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(Utils.getLocalizedString("OFF"), 0));
                    new_axis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(Utils.getLocalizedString("ON"), 1));
                }
                else
                {
                    new_axis.WholeRange.SetMinMaxValues(ac.RangeFrom, ac.RangeTo);
                }
                // One colour drives the title, the tick labels and the axis line.
                new_axis.Title.TextColor = System.Drawing.Color.FromArgb(ac.ColorARGB);
                new_axis.Label.TextColor = System.Drawing.Color.FromArgb(ac.ColorARGB);
                new_axis.Color = System.Drawing.Color.FromArgb(ac.ColorARGB);
                if (ac.LeftAlign)
                {
                    new_axis.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
                }
                else
                {
                    new_axis.Alignment = DevExpress.XtraCharts.AxisAlignment.Far;
                }
                // SCALE_COUNT is raised after each added axis, so the next ID search in
                // bbiAddAxis_ItemClick starts past it.
                SCALE_COUNT++;
                // The AxisReference keeps its own copy of the range. getSerializedData and
                // reDrawAxisList read min and max from it rather than from the axis.
                _definedScales.Add(new_axis.Name, new AxisReference(new_axis, ac.RangeFrom, ac.RangeTo));
                this.reDrawAxisList();
            }
            else
            {
                AxisReference ar = (AxisReference)_definedScales[ac.ID];
                SecondaryAxisY axis = ar.Axis;
                axis.Title.Text = ac.Title;
                axis.WholeRange.SetMinMaxValues(ac.RangeFrom, ac.RangeTo);
                // Keeps the reference range equal to the chart range that was just set.
                ar.Min = ac.RangeFrom;
                ar.Max = ac.RangeTo;
                if (ac.OnOff)
                {
                    // The labels are cleared first, so switching on/off mode never leaves
                    // duplicate or stale labels.
                    axis.CustomLabels.Clear();
                    axis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(Utils.getLocalizedString("OFF"), 0));
                    axis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(Utils.getLocalizedString("ON"), 1));
                }
                else
                {
                    axis.CustomLabels.Clear();
                }
                if (ac.ColorARGB != axis.Title.TextColor.ToArgb() || (axis.Title.TextColor.ToArgb() != 0 || ac.ColorARGB != System.Drawing.Color.Black.ToArgb()))
                {
                    // The dialog colour is copied to the title, the labels and the axis line
                    // together.
                    axis.Title.TextColor = System.Drawing.Color.FromArgb(ac.ColorARGB);
                    axis.Label.TextColor = System.Drawing.Color.FromArgb(ac.ColorARGB);
                    axis.Color = System.Drawing.Color.FromArgb(ac.ColorARGB);
                }
                if (ac.LeftAlign)
                {
                    axis.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
                }
                else
                {
                    axis.Alignment = DevExpress.XtraCharts.AxisAlignment.Far;
                }
                // After the rebuild, focus moves to the edited axis by matching its ID in node
                // column 0.
                this.reDrawAxisList();
                foreach (TreeListNode node in this.trlDefinedScales.Nodes)
                {
                    if (node.GetValue(0).ToString() == ac.ID)
                    {
                        this.trlDefinedScales.FocusedNode = node;
                        break;
                    }
                }
            }
        }

        private void bbiEditAxis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.doEditAxis();
        }

        /// <summary>
        /// Edits the first selected scale. Its values are read back from the tree node by the
        /// column indices set in reDrawAxisList.
        /// </summary>
        private void doEditAxis()
        {
            if (this.trlDefinedScales.Selection != null && this.trlDefinedScales.Selection.Count > 0)
            {
                String axis_ID = this.trlDefinedScales.Selection[0].GetValue(0).ToString();
                String axis_title = this.trlDefinedScales.Selection[0].GetValue(1).ToString();
                decimal axis_min = Convert.ToDecimal(this.trlDefinedScales.Selection[0].GetValue(2));
                decimal axis_max = Convert.ToDecimal(this.trlDefinedScales.Selection[0].GetValue(3));
                bool axis_custom = Convert.ToBoolean(this.trlDefinedScales.Selection[0].GetValue(4));
                int axis_alignment = Convert.ToInt32(this.trlDefinedScales.Selection[0].GetValue(6));
                int axis_colour = Convert.ToInt32(this.trlDefinedScales.Selection[0].GetValue(9));
                bool axis_align = Convert.ToBoolean(this.trlDefinedScales.Selection[0].GetValue(7));
                // _autoMode is switched off while the modal dialog is open and is restored to its
                // previous value afterwards.
                bool em = this._autoMode;
                this._autoMode = false;
                // The node's existing ID is passed in, so when the dialog returns that ID,
                // doAddAxis takes its update branch.
                frmAxisConfig fac = new frmAxisConfig(axis_title, axis_ID, axis_min, axis_max, axis_custom, false, axis_alignment, axis_colour, axis_align, this._definedScales);
                fac.StartPosition = FormStartPosition.CenterParent;
                fac.ShowDialog(this);
                this._autoMode = em;
                if (fac.Finished == true)
                {
                    this.doAddAxis(fac);
                }
                fac.Dispose();
            }
        }

        /// <summary>
        /// Adds the focused cycle row as a comparison series. It needs a real data row (handle 0 or
        /// higher) and a DataTable source.
        /// </summary>
        private void bbiAddSeriesToComparison_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gvCycles.FocusedRowHandle >= 0 && this.gcCycles.DataSource != null && this.gcCycles.DataSource.GetType() == typeof(DataTable))
            {
                bool just_added = false;
                bool to_be_enabled = false;
                DataRowView drv = (DataRowView)this.gvCycles.GetRow(this.gvCycles.FocusedRowHandle);
                DataRow dr = drv.Row;
                // The key is group_position_startTicks_endTicks_gateSignal. For example, group 1,
                // position 2 and signal 7 give "1_2_<start ticks>_<end ticks>_7". The same cycle
                // therefore maps to one key and cannot be added twice.
                String str_value = dr["PC_GROUP"].ToString() + "_" + dr["PC_POSITION"].ToString() + "_" + ((DateTime)dr["PC_CYCLESTART"]).Ticks.ToString() + "_" + ((DateTime)dr["PC_CYCLEEND"]).Ticks.ToString() + "_" + dr["PC_GATE_SIGNAL_ID"].ToString();
                // An already added cycle skips the dialog; the list is only redrawn.
                if (_dataSets.ContainsKey(str_value) == false)
                {
                    // The new series gets fixed default colours per quantity and its connection
                    // details copied from the row's hidden columns.
                    BasicCycleDataSet cds = new BasicCycleDataSet(str_value, "Cycle");
                    cds.ColorARGB_GateVolume = Color.Green.ToArgb();
                    cds.ColorARGB_Pressure = Color.Cyan.ToArgb();
                    cds.ColorARGB_Temperature = Color.Red.ToArgb();
                    cds.ColorARGB_VolumetricFlow = Color.LightBlue.ToArgb();
                    cds.ColorARGB_VolumetricFlowTotal = Color.DarkBlue.ToArgb();
                    // The chart value bounds are set to the cycle start and end, both with value
                    // 0.
                    cds.OldestChartValue = new BasicDataChartValue(Convert.ToDateTime(dr["PC_CYCLESTART"]), 0);
                    cds.NewestChartValue = new BasicDataChartValue(Convert.ToDateTime(dr["PC_CYCLEEND"]), 0);
                    cds.Database = dr["PC_DATABASE"].ToString();
                    cds.DecimalPlaces = 0;
                    cds.Group = Convert.ToInt32(dr["PC_GROUP"]);
                    cds.Instance = dr["PC_INSTANCE"].ToString();
                    cds.LineType = 0;
                    cds.MarkerSize = 5;
                    cds.Password = dr["PC_PASSWORD"].ToString();
                    cds.Position = Convert.ToInt32(dr["PC_POSITION"]);
                    cds.RootSignal = Convert.ToInt32(dr["PC_GATE_SIGNAL_ID"]);
                    cds.Unit = Convert.ToInt32(dr["PC_UNIT"]);
                    cds.Server = dr["PC_SERVER"].ToString();
                    cds.ShowLabels = false;
                    cds.Source = 1;
                    cds.User = dr["PC_USER"].ToString();
                    cds.WindowsAuthentication = Convert.ToBoolean(dr["PC_WINAUTH"]);

                    // The dialog edits the proposed series. The series is stored only when the
                    // user saves, and what is stored is frmSeries.Series.Clone(false).
                    frmSeriesConfig2 frmSeries = new frmSeriesConfig2(cds, true);
                    frmSeries.ShowDialog();
                    if (frmSeries.Saved == true)
                    {
                        this._dataSets.Add(str_value, frmSeries.Series.Clone(false));
                        just_added = true;
                        to_be_enabled = frmSeries.SeriesVisible;
                    }
                    frmSeries.Dispose();
                }
                // The cycles list is rebuilt every time, including when nothing was added.
                this.reDrawCyclesList();
                // Only a newly added cycle is checked, and only if the dialog marked it visible.
                // Otherwise its check state is left as the redraw set it.
                if (just_added)
                {
                    foreach (CheckedListBoxItem cbli in this.clbcCycles.Items)
                    {
                        if (cbli.Value.ToString() == str_value)
                        {
                            if (to_be_enabled)
                            {
                                cbli.CheckState = CheckState.Checked;
                            }
                        }
                    }
                }
            }
        }
    }
}
