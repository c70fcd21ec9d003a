/*
 * Connects the form's charts, unit grids and import flow, and packs its settings into a save
 * object. Chart events draw a focus line while the left button drags, move the grid focus to the
 * clicked series, and build crosshair labels; each redraw also refills _crosshairTable. Grid check
 * and colour editors show, hide or recolour the series that match the focused row. The import
 * handler runs the importer dialog, resets the cached tables and the chart's series, copies the
 * chosen date range and connection into _fsd, and then rebuilds the series on a background thread
 * behind a wait dialog. getSerializedData copies the current control values into the same _fsd
 * object the import writes to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars.Docking;
using System.Data.SqlClient;
using CydeTia;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Calls the ribbon click handler with made-up event args, so a wizard opened from code
        /// runs the same import flow as the button.
        /// </summary>
        public void launchDataImportWizard()
        {
            bbiImportRawData_ItemClick(bbiImportRawData, new DevExpress.XtraBars.ItemClickEventArgs(bbiImportRawData, null));
        }

        private void chartControl1_ObjectHotTracked(object sender, DevExpress.XtraCharts.HotTrackEventArgs e)
        {
        }

        private void chartControl1_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a drag with the left button draws a focus line; plain hovering leaves the chart
            // unchanged.
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    ChartHitInfo hitInfo = chartControl1.CalcHitInfo(e.Location);

                    // A point inside the chart but outside the plot area has no axis position, so
                    // it takes the else branch, which removes the line.
                    if (hitInfo.InChart && hitInfo.InDiagram)
                    {
                        XYDiagram diagram = chartControl1.Diagram as XYDiagram;
                        // Clearing first keeps at most one focus line on the X axis; without it,
                        // every mouse move would add another line.
                        diagram.AxisX.ConstantLines.Clear();
                        ConstantLine cl = new ConstantLine();

                        DiagramCoordinates diagramPosition = diagram.PointToDiagram(e.Location);

                        // The line sits at the X value under the cursor, and its title rounds that
                        // value to a whole number, for example "FOCUS: 124" for 123.6.
                        cl.AxisValue = Convert.ToDouble(diagramPosition.NumericalArgument);

                        cl.Title.Text = Utils.getLocalizedString("FOCUS") + ": " + Convert.ToDouble(diagramPosition.NumericalArgument).ToString("0");
                        cl.ShowInLegend = false;
                        cl.Title.Alignment = ConstantLineTitleAlignment.Far;

                        diagram.AxisX.ConstantLines.Add(cl);
                    }
                    else
                    {
                        XYDiagram diagram = chartControl1.Diagram as XYDiagram;
                        diagram.AxisX.ConstantLines.Clear();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void chartControl1_ObjectSelected(object sender, DevExpress.XtraCharts.HotTrackEventArgs e)
        {
            try
            {
                // Series names are read as dates. "DUMMY" and the hover series are left out
                // because their names are not dates.
                if (e.HitInfo.Series != null)
                {
                    string seriesName = e.HitInfo.Series.Name;
                    if (seriesName != "DUMMY" && !seriesName.StartsWith("HOVER_SERIES_"))
                    {
                        // This is only a check: a name that is not a date throws, and the empty
                        // catch below drops the click.
                        DateTime dt = Convert.ToDateTime(seriesName);

                        // The grid row is found by its TIMESTAMP matching the series name as text.
                        // Focus moves only when exactly one row matches, so zero or several
                        // matches leave the grid as it was.
                        DataRow[] rws = _gridTable.Select("TIMESTAMP='" + seriesName + "'");
                        if (rws.Length == 1)
                        {
                            gvUnits.FocusedRowHandle = gvUnits.GetRowHandle(_gridTable.Rows.IndexOf(rws[0]));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void chartControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every crosshair redraw. It rebuilds _crosshairTable from scratch, so the table
        /// only ever holds the points under the current crosshair position.
        /// </summary>
        private void chartControl1_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            bool showCrosshairs = true;

            e.CrosshairLineElement.Visible = showCrosshairs;

            _crosshairTable = new DataTable("CROSSHAIR");
            _crosshairTable.Columns.Add("CRS_COLOR", typeof(Int32));
            _crosshairTable.Columns.Add("CRS_TIMESTAMP", typeof(DateTime));
            _crosshairTable.Columns.Add("CRS_POWER", typeof(double));
            _crosshairTable.Columns.Add("CRS_RANGE", typeof(double));
            _crosshairTable.Columns.Add("CRS_ETA", typeof(double));
            _crosshairTable.Columns.Add("CRS_POINTS", typeof(Int32));

            foreach (CrosshairAxisLabelElement label in e.CrosshairAxisLabelElements)
            {
                label.Visible = showCrosshairs;
                // Axis labels show the axis value as a full date and time instead of the raw
                // value.
                label.Text = Convert.ToDateTime(label.AxisValue).ToString();
            }

            foreach (CrosshairGroupHeaderElement crosshairGroupHeaderElement in e.CrosshairGroupHeaderElements)
            {
                crosshairGroupHeaderElement.Visible = false;
            }

            foreach (CrosshairAxisLabelElement label in e.CrosshairAxisLabelElements)
            {
                label.BackColor = Color.Yellow;
                label.TextColor = Color.Black;
            }

            foreach (CrosshairElement element in e.CrosshairElements)
            {
                try
                {
                    // DUMMY and REFERENCE series get no label and no table row. Their crosshair
                    // elements are hidden in the else branch below.
                    if (element.Series.Name != "DUMMY" && !element.Series.Name.StartsWith("REFERENCE"))
                    {
                        DataRow dr = _crosshairTable.NewRow();
                        dr["CRS_COLOR"] = (element.Series.View as LineSeriesView).Color.ToArgb();
                        dr["CRS_TIMESTAMP"] = Convert.ToDateTime(element.Series.Name);
                        dr["CRS_POWER"] = Convert.ToDouble(element.SeriesPoint.Argument);
                        // CRS_POWER and CRS_RANGE both take the point's argument. CRS_POINTS
                        // starts at 0 and is filled in only if the series data has exactly one
                        // matching row.
                        dr["CRS_RANGE"] = Convert.ToDouble(element.SeriesPoint.Argument);
                        dr["CRS_ETA"] = Convert.ToDouble((element.SeriesPoint.Values[0]));
                        dr["CRS_POINTS"] = 0;
                        // The label starts with the series name padded to 10 characters so that
                        // the columns line up across series.
                        element.LabelElement.Text = (element.Series.Name).PadLeft(10);

                        if (_groupingMode == 0)
                        {
                            // When _groupingMode is 0, the label shows the exact power with two
                            // decimals. For example, 12.3 gives "     12.30 kW / ".
                            element.LabelElement.Text += ": " + (Convert.ToDouble(element.SeriesPoint.Argument).ToString("0.00")).PadLeft(10, Convert.ToChar(" ")) + " kW / ";
                        }
                        else if(_groupingMode == 1)
                        {
                            // Modes 1, 2 and 3 show a band that starts at the argument and is 1, 5
                            // or 10 kW wide. For example, 12.3 in mode 2 rounds to "12 - 17" and
                            // is padded to 10 characters.
                            element.LabelElement.Text += ": " + (Convert.ToDouble(element.SeriesPoint.Argument).ToString("0") + " - " + (Convert.ToDouble(element.SeriesPoint.Argument) + 1).ToString("0")).PadLeft(10, Convert.ToChar(" ")) + " kW / ";
                        }
                        else if (_groupingMode == 2)
                        {
                            element.LabelElement.Text += ": " + (Convert.ToDouble(element.SeriesPoint.Argument).ToString("0") + " - " + (Convert.ToDouble(element.SeriesPoint.Argument) + 5).ToString("0")).PadLeft(10, Convert.ToChar(" ")) + " kW / ";
                        }
                        else if (_groupingMode == 3)
                        {
                            element.LabelElement.Text += ": " + (Convert.ToDouble(element.SeriesPoint.Argument).ToString("0") + " - " + (Convert.ToDouble(element.SeriesPoint.Argument) + 10).ToString("0")).PadLeft(10, Convert.ToChar(" ")) + " kW / ";
                        }
                        // The point's first value follows as a percentage with two decimals. For
                        // example, 87.456 gives "     87.46 %".
                        element.LabelElement.Text += (Convert.ToDouble(element.SeriesPoint.Values[0]).ToString("0.00")).PadLeft(10, Convert.ToChar(" ")) + " %";
                        if (element.Series.DataSource != null)
                        {
                            DataTable dt = ((DataTable)element.Series.DataSource);
                            // The power is formatted with en-US culture so that the filter literal
                            // always uses a dot as the decimal point, as in "CD_POWER=12.5",
                            // whatever the UI culture is.
                            DataRow[] results = dt.Select("CD_POWER=" + Convert.ToDouble(element.SeriesPoint.Argument).ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-US")));
                            if (results.Length == 1)
                            {
                                // The matching row's CD_COUNT is added in brackets, padded to 3
                                // characters (for example " [  7]"), and also stored in the table
                                // row.
                                element.LabelElement.Text += " [" + results[0]["CD_COUNT"].ToString().PadLeft(3, Convert.ToChar(" ")) + "]";
                                dr["CRS_POINTS"] = Convert.ToInt32(results[0]["CD_COUNT"]);
                            }
                        }
                        // The row is added even when the label is hidden below, so _crosshairTable
                        // does not depend on _crosshairVisible.
                        _crosshairTable.Rows.Add(dr);

                        // Comments are only looked up for points that carry a Tag, and only when
                        // there is a comment table with rows in it.
                        if (element.SeriesPoint.Tag != null && _commentsTable != null && _commentsTable.Rows.Count > 0)
                        {
                            try
                            {
                                DateTime dtp = Convert.ToDateTime(element.Series.Name);
                                // Picks comments from the start of the series' date up to, but not
                                // including, the next day. The bounds are formatted in the comment
                                // table's own locale so that Select can parse them.
                                DataRow[] comments = _commentsTable.Select("CMT_TIMESTAMP>='" + dtp.ToString(_commentsTable.Locale) + "' AND CMT_TIMESTAMP<'" + dtp.AddDays(1).ToString(_commentsTable.Locale) + "'");
                                if (comments.Length > 0)
                                {
                                    foreach (DataRow dr2 in comments)
                                    {
                                        // Each comment found adds a line of the form {short time:
                                        // title} below the label.
                                        element.LabelElement.Text += Environment.NewLine + "{" + Convert.ToDateTime(dr2["CMT_TIMESTAMP"]).ToShortTimeString() + ": " + Convert.ToString(dr2["CMT_TITLE"]) + "}";
                                    }
                                }
                            }
                            catch (Exception)
                            { }
                        }
                        // When the crosshair is switched off, the data is still gathered above,
                        // but the label element is hidden.
                        if (!_crosshairVisible)
                        {
                            element.Visible = false;
                        }
                    }
                    else
                    {
                        element.Visible = false;
                    }


                }
                catch (Exception)
                {
                }
            }
        }

        private void riceVisible_CheckedChanged(object sender, EventArgs e)
        {
            // The same handler serves the check editors of both grids. The grid that contains the
            // editor decides which chart is affected.
            CheckEdit visible = sender as CheckEdit;
            GridControl gc = visible.Parent as GridControl;
            if (gc == gcUnits)
            {
                DataRowView drv = (gcUnits.MainView as GridView).GetRow((gcUnits.MainView as GridView).FocusedRowHandle) as DataRowView;
                (gcUnits.MainView as GridView).PostEditor();

                bool visibleState = Convert.ToBoolean(drv.Row["VISIBLE"]);

                int unitId = Convert.ToInt32(drv.Row["ID"]);
                string caption = Convert.ToString(drv.Row["CAPTION"]);

                // In the first grid the series is found by the row's CAPTION. A missing series is
                // skipped without error.
                Series sInner = chartControl1.GetSeriesByName(caption);

                if (sInner != null)
                {
                    sInner.Visible = visibleState;
                }
            }
            else if (gc == gcUnits2)
            {
                DataRowView drv = (gcUnits2.MainView as GridView).GetRow((gcUnits2.MainView as GridView).FocusedRowHandle) as DataRowView;
                (gcUnits2.MainView as GridView).PostEditor();

                bool visibleState = Convert.ToBoolean(drv.Row["VISIBLE"]);

                int unitId = Convert.ToInt32(drv.Row["ID"]);
                string caption = Convert.ToString(drv.Row["CAPTION"]);

                // In the second grid the row ID names two bar series in chartControl3,
                // "BAR_SERIES_<id>" and "BAR_SERIES_ETA_<id>". Both are shown or hidden together.
                Series sInner = chartControl3.GetSeriesByName("BAR_SERIES_" + unitId.ToString());

                if (sInner != null)
                {
                    sInner.Visible = visibleState;
                }

                sInner = chartControl3.GetSeriesByName("BAR_SERIES_ETA_" + unitId.ToString());

                if (sInner != null)
                {
                    sInner.Visible = visibleState;
                }
            }
        }

        private void riceColor_EditValueChanged(object sender, EventArgs e)
        {
            DataTable _gridTable = gcUnits.DataSource as DataTable;

            // The focused row's editor value is posted first, so COLOR holds the colour just
            // picked.
            DataRowView drv = (gcUnits.MainView as GridView).GetRow((gcUnits.MainView as GridView).FocusedRowHandle) as DataRowView;
            (gcUnits.MainView as GridView).PostEditor();
            DateTime dt = Convert.ToDateTime(drv.Row["TIMESTAMP"]);
            // The series is found by the row's TIMESTAMP written as a short date, so the name
            // format must match the one used when the series were made.
            Series s = chartControl1.GetSeriesByName(dt.ToShortDateString());
            if (s != null)
            {
                (s.View as LineSeriesView).Color = Color.FromArgb(System.Convert.ToInt32(drv.Row["COLOR"]));
            }
             
        }

        /// <summary>
        /// The same _fsd instance is reused and filled in, so fields not set here, such as the date
        /// range, connection and Group written at import, keep their earlier values. If any
        /// conversion fails, the method returns null instead of a partial object.
        /// </summary>
        public ChpPlantAnalysis2FileSaveDataPlus getSerializedData()
        {
            try
            {
                // The save object is created on first use, so calling this before any import still
                // returns settings.
                if (_fsd == null)
                {
                    _fsd = new ChpPlantAnalysis2FileSaveDataPlus();
                }
                _fsd.Title = Title;
                _fsd.CrosshairVisible = CrosshairVisible;
                _fsd.SelectedDate = dtnDateNavigator.DateTime;
                _fsd.EfficiencyIsAutoScale = bciEfficiencyAutoScale.Checked;
                _fsd.EfficiencyMinValue = Convert.ToDouble(beiEfficiencyLower.EditValue);
                _fsd.EfficiencyMaxValue = Convert.ToDouble(beiEfficiencyUpper.EditValue);
                _fsd.PowerIsAutoScale = bciPowerAutoScale.Checked;
                _fsd.PowerMinValue = Convert.ToDouble(beiPowerLower.EditValue);
                _fsd.PowerMaxValue = Convert.ToDouble(beiPowerUpper.EditValue);
                _fsd.LimitThreshold = Convert.ToBoolean(beiLimitThreshold.EditValue);
                _fsd.Threshold = Convert.ToInt32(beiThreshold.EditValue);
                _fsd.ShowAnnotations = bciShowAnnotations.Checked;
                _fsd.UseAnnotationThreshold = bciLimitAnnotations.Checked;
                _fsd.AnnotationThreshold = Convert.ToInt32(beiAnnotationThreshold.EditValue);

                // ModeSelection and UnitSelection change only when the combo boxes have a
                // selection. Otherwise they keep whatever _fsd already held, for example the -1
                // set at import.
                if (cbeTimeUnitSelection.SelectedItem != null)
                {
                    _fsd.ModeSelection = Convert.ToInt32((cbeTimeUnitSelection.SelectedItem as ComboBoxPair).Value);
                }
                if (cbeTimeUnit.SelectedIndex >= 0)
                {
                    _fsd.UnitSelection = cbeTimeUnit.SelectedIndex;
                }

                _fsd.PowerMaximum = _powerMax;
                _fsd.PowerHigh = _powerHigh;
                _fsd.PowerMedium = _powerMedium;
                _fsd.PowerLow = _powerLow;
                _fsd.PowerNo = _powerNo;

                // Each power range keeps its custom caption only when its checkbox is ticked. Null
                // means no custom caption.
                if (chkMaxPowerRangeCustomCaption.Checked)
                {
                    _fsd.PowerMaximumCaption = txtMaxPowerRange.Text;
                }
                else
                {
                    _fsd.PowerMaximumCaption = null;
                }
                if (chkHighPowerRangeCustomCaption.Checked)
                {
                    _fsd.PowerHighCaption = txtHighPowerRange.Text;
                }
                else
                {
                    _fsd.PowerHighCaption = null;
                }
                if (chkMediumPowerRangeCustomCaption.Checked)
                {
                    _fsd.PowerMediumCaption = txtMediumPowerRange.Text;
                }
                else
                {
                    _fsd.PowerMediumCaption = null;
                }
                if (chkLowPowerRangeCustomCaption.Checked)
                {
                    _fsd.PowerLowCaption = txtLowPowerRange.Text;
                }
                else
                {
                    _fsd.PowerLowCaption = null;
                }
                if (chkNoPowerRangeCustomCaption.Checked)
                {
                    _fsd.PowerNoCaption = txtNoPowerRange.Text;
                }
                else
                {
                    _fsd.PowerNoCaption = null;
                }

                _fsd.UpperRedPercentage = Convert.ToDouble(this.speRedUpper.EditValue);
                _fsd.UpperYellowPercentage = Convert.ToDouble(this.speYellowUpper.EditValue);
                _fsd.UpperGreenPercentage = Convert.ToDouble(this.speGreenUpper.EditValue);
                _fsd.LowerGreenPercentage = Convert.ToDouble(this.speGreenLower.EditValue);
                _fsd.LowerYellowPercentage = Convert.ToDouble(this.speYellowLower.EditValue);
                _fsd.LowerRedPercentage = Convert.ToDouble(this.speRedLower.EditValue);

                // The eta axis values come from the fields that record the last applied settings,
                // not from the editors.
                _fsd.EtaAxisIsAutoScale = _appliedEtaAxisAutoScale;
                _fsd.EtaAxisMinValue = _appliedEtaAxisMin;
                _fsd.EtaAxisMaxValue = _appliedEtaAxisMax;

                _fsd.GroupingMode = _groupingMode;

                return _fsd;
            }
            catch (Exception)
            { return null; }
        }

        public string TempFileLocation
        {
            get { return _dtResultsTempFile; }
        }

        public DevExpress.XtraBars.Ribbon.RibbonControl HostedRibbon
        {
            get { return ribbon; }
        }

        public string Title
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
        /// Unlike the Title setter, this also calls Global.enumerateChpPlantAnalyses2 after storing
        /// the title.
        /// </summary>
        public void setTitle(string title)
        {
            _title = title;
            Global.enumerateChpPlantAnalyses2();
        }

        public bool CrosshairVisible
        {
            get { return _crosshairVisible; }
            // The setter updates the button's image and its localized ON/OFF caption as well as
            // the field. The crosshair draw handler reads the field on each redraw.
            set
            {
                _crosshairVisible = value;
                if (value)
                {
                    bbiCrosshairPopup.ImageIndex = 39;
                    bbiCrosshairPopup.LargeImageIndex = 39;
                    bbiCrosshairPopup.Caption = Utils.getLocalizedString("ON");
                }
                else
                {
                    bbiCrosshairPopup.ImageIndex = 48;
                    bbiCrosshairPopup.LargeImageIndex = 48;
                    bbiCrosshairPopup.Caption = Utils.getLocalizedString("OFF");
                }
            }
        }

        private void gvUnits_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void gvUnits_MouseLeave(object sender, EventArgs e)
        {
        }

        private void bbiImportRawData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDataImporter4 frmNewDataImporter;
            // An earlier save that has a non-blank database server opens the importer with _fsd
            // and the current raw data. Otherwise the importer starts with only the mode argument
            // 2.
            if (_fsd != null && _fsd.DatabaseConnection != null &&
                _fsd.DatabaseConnection.DatabaseServer.Trim() != "")
            {
                frmNewDataImporter = new frmDataImporter4(2, _fsd, _rawData);
                if (Global.TartarosDetected) { frmNewDataImporter.PlayTheFlea = true; }
            }
            else
            {
                frmNewDataImporter = new frmDataImporter4(2);
                if (Global.TartarosDetected) { frmNewDataImporter.PlayTheFlea = true; }
            }
            frmNewDataImporter.StartPosition = FormStartPosition.CenterParent;
            frmNewDataImporter.ShowDialog(Global.MainForm);

            // The temp file location is taken even when the dialog returns no results.
            _dtResultsTempFile = frmNewDataImporter.TempFileLocation;

            // Everything below runs only when the importer produced results. If it did not, the
            // loaded data, chart and settings stay as they were.
            if (frmNewDataImporter.AnalyzationResults != null)
            {
                xtcTabs.SelectedTabPage = xtpPowerVsEfficiencyChart;

                // The cached tables are set to null and the old raw data set is emptied, so
                // nothing from the previous import mixes with the new one.
                _commentsTable = null;
                _consolidatedDataTable = null;
                _filteredDataTable = null;
                _timeUnitTable = null;
                if (_rawData != null)
                {
                    _rawData.Tables.Clear();
                }

                _rawData = frmNewDataImporter.AnalyzationResults;
                // COMMENTS and RAW_DATA are optional tables. If COMMENTS is absent, _commentsTable
                // stays null and no comments are shown. If RAW_DATA is absent, the raw data grid
                // keeps its old source.
                if (_rawData.Tables.Contains("COMMENTS"))
                {
                    _commentsTable = _rawData.Tables["COMMENTS"];
                }
                if (_rawData.Tables.Contains("RAW_DATA"))
                {
                    _rawDataTable = _rawData.Tables["RAW_DATA"];
                    gcRawData.DataSource = _rawDataTable;
                }

                // Writing to _fsd here requires it to exist; a new save object is created when
                // none exists yet.
                if (_fsd == null)
                {
                    _fsd = new ChpPlantAnalysis2FileSaveDataPlus();
                }
                _fsd.MinimumDate = frmNewDataImporter.SelectedMinDate;
                // The bounds are set before the date, so the date assigned next lies within the
                // newly imported range.
                dtnDateNavigator.MinimumDate = frmNewDataImporter.SelectedMinDate;
                dtnDateNavigator.MaximumDate = frmNewDataImporter.SelectedMaxDate;
                dtnDateNavigator.DateTime = frmNewDataImporter.SelectedMinDate;

                dteTimeUnit.Properties.MinValue = frmNewDataImporter.SelectedMinDate;
                dteTimeUnit.Properties.MaxValue = frmNewDataImporter.SelectedMaxDate;
                dteTimeUnit.EditValue = frmNewDataImporter.SelectedMinDate;

                _fsd.MaximumDate = frmNewDataImporter.SelectedMaxDate;
                _fsd.Group = frmNewDataImporter.ValueGroup;
                _fsd.Position = frmNewDataImporter.ValuePosition;
                _fsd.DataSource = frmNewDataImporter.ValueSource;
                // The connection is rebuilt from the importer's fields. setPassword then sets the
                // password separately, after the constructor has already been given it.
                _fsd.DatabaseConnection = new HazelnutDatabaseConnectionPlus(frmNewDataImporter.DBServer, frmNewDataImporter.DBInstance, frmNewDataImporter.DBUser, frmNewDataImporter.DBPassword, frmNewDataImporter.DBDatabase, frmNewDataImporter.DBWinAuth);
                _fsd.DatabaseConnection.setPassword(frmNewDataImporter.DBPassword);

                // This must run after MinimumDate and MaximumDate are set, because it filters
                // comments by that range.
                refreshCommentTable();

                // Series are collected first and removed afterwards, so the chart's Series
                // collection is not changed while it is being enumerated. DUMMY is kept.
                Hashtable _ht = new Hashtable();
                foreach (Series ps in chartControl1.Series)
                {
                    if (ps.Name != "DUMMY")
                    {
                        _ht.Add(ps.Name, ps);
                    }
                }
                foreach (string key in _ht.Keys)
                {
                    this.chartControl1.Series.Remove((_ht[key] as Series));
                }
                _ht.Clear();
                _ht = null;

                if (_gridTable != null)
                {
                    foreach (DataRow gridRow in _gridTable.Rows)
                    {
                        // Any grid row whose timestamp is not in the year 2000 is reset to caption
                        // UNBOUND, 1 Jan 2000 and visible. Rows already in the year 2000 are
                        // skipped.
                        if (Convert.ToDateTime(gridRow["TIMESTAMP"]).Year != 2000)
                        {
                            gridRow["CAPTION"] = Utils.getLocalizedString("UNBOUND");
                            gridRow["TIMESTAMP"] = new DateTime(2000, 1, 1);
                            gridRow["VISIBLE"] = true;
                        }
                    }
                }

                cbeTimeUnitSelection.SelectedIndex = 0;
                // The combo box goes back to its first entry, and the saved ModeSelection is set
                // to -1.
                _fsd.ModeSelection = -1;
                _hoverSeries = null;
                // The wait dialog is handed a thread that wraps prepareSeriesPoints and is shown
                // modally. Execution continues past this only after the dialog closes, and the
                // dialog is then disposed.
                _waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("PERFORMING_OPERATION"), new Thread(new ThreadStart(this.prepareSeriesPoints)));
                _waitForm.toggleAbortButton();
                _waitForm.PlayTheFlea = true;
                _waitForm.StartPosition = FormStartPosition.CenterParent;
                _waitForm.ShowDialog(Global.MainForm);
                _waitForm.Dispose();
                // The navigator is redrawn so that it reflects the new date range and data.
                dtnDateNavigator.Invalidate();
            }

            // The importer is disposed on both paths, after its results, dates and connection
            // fields have been read.
            frmNewDataImporter.Dispose();
        }

        /// <summary>
        /// Rebinds the comment grid to a copy holding only the comments within _fsd's date range,
        /// both bounds included. Nothing happens while there is no comment table or save object.
        /// </summary>
        private void refreshCommentTable()
        {
            try
            {
                if (_commentsTable != null && _fsd != null)
                {
                    long cmtID = -1;
                    // The focused comment's CMT_ID is remembered so that the same comment can be
                    // focused again after the rebind. It stays -1 when no row is focused.
                    if (abgvComments.FocusedRowHandle >= 0)
                    {
                        cmtID = Convert.ToInt64(((DataRowView)abgvComments.GetRow(abgvComments.FocusedRowHandle))["CMT_ID"]);
                    }

                    // Clone copies only the structure. Each matching row's values are then added,
                    // so the grid never holds rows of the full table.
                    DataTable _tmpCommentsTable = _commentsTable.Clone();
                    // The date bounds are written in the comment table's locale so that Select can
                    // read them back. For a range of 1 to 31 March, a comment stamped on 31 March
                    // at 00:00 is included, and one later that day is not.
                    DataRow[] commentsRows = _commentsTable.Select("CMT_TIMESTAMP>='" + _fsd.MinimumDate.ToString(_commentsTable.Locale) + "' AND CMT_TIMESTAMP<='" + _fsd.MaximumDate.ToString(_commentsTable.Locale) + "'");
                    foreach (DataRow dr in commentsRows)
                    {
                        _tmpCommentsTable.Rows.Add(dr.ItemArray);
                    }
                    gcComments.DataSource = _tmpCommentsTable;

                    if (gcComments.DataSource != null && cmtID >= 0)
                    {
                        // The remembered comment is focused again only if it is still within the
                        // filtered copy. Otherwise the grid's default focus stays.
                        DataRow[] rws = _tmpCommentsTable.Select("CMT_ID=" + cmtID.ToString());
                        if (rws != null && rws.Length > 0)
                        {
                            abgvComments.FocusedRowHandle = abgvComments.GetRowHandle(_tmpCommentsTable.Rows.IndexOf(rws[0]));
                        }
                    }

                }
            }
            catch (Exception)
            {
            }
        }
    }
}
