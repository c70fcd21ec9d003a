/*
 * Handles the chart window's toolbar actions: saving the chart state as an XML profile, reloading
 * the comment list, toggling min/max ranges, formatting raw-data cells, removing axes, print
 * preview and keyboard export. Saving goes either through a file dialog or straight to the last
 * export location; both paths end in saveChart, which writes a temporary file and then moves it
 * into place. The comment table is rebuilt by querying each distinct database behind the loaded
 * data sets in _dataSets. The min/max toggle keeps three things in step: the data set entry in
 * _dataSets, the tree node's cells and the drawn series. Most handlers catch exceptions and pass
 * the message to reportError, and several also log it to SysaTiaErrors.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Data;

using DevExpress.XtraCharts;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraBars;
using System.IO;

using pririVan;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace DorveVio
{
    public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Methods

        /// <summary>
        /// Rebuilds _commentTable from the comments stored in every database that backs a loaded
        /// data set, then refreshes the comment detail view for the focused row.
        /// </summary>
        private void updateCommentsTable()
        {
            // Clearing the field first makes the null check below always true, so
            // initCommentsTable creates a fresh table with its columns on every call.
            _commentTable = null;
            if (_commentTable == null)
            {
                initCommentsTable();
            }

            DataTable _newTable = _commentTable.Copy();

            _commentTable.Clear();

            if (_dataSets != null)
            {
                // Keys are "server_instance_database_user". A database that feeds several series
                // is queried once, so its comments are not duplicated. For example, two signals
                // from database Hist on SRV\SQL1 with user U share the key "SRV_SQL1_Hist_U".
                Hashtable serverList = new Hashtable();
                foreach (string key in _dataSets.Keys)
                {
                    HazelnutLib2.BasicDataChartSet dataSet = (HazelnutLib2.BasicDataChartSet)_dataSets[key];
                    // Two connection descriptions are built from the same data set: eeBDCS feeds
                    // the data source that reads the comments, and hdcp is only used to label each
                    // comment row and is stored with it.
                    HazelnutLib2.eeDataSourceConfig eeBDCS = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dataSet.Server, dataSet.Instance, dataSet.Database, dataSet.User, dataSet.Password, dataSet.WindowsAuthentication));
                    // The object is created with an empty password, and the real one is applied
                    // through setPassword on the next line.
                    HazelnutLib2.HazelnutDatabaseConnectionPlus hdcp = new HazelnutLib2.HazelnutDatabaseConnectionPlus(dataSet.Server, dataSet.Instance, dataSet.User, "", dataSet.Database, dataSet.WindowsAuthentication);
                    hdcp.setPassword(dataSet.Password);
                    // Only the first data set seen for a given connection key opens a data source.
                    // Later data sets with the same key are skipped entirely.
                    if (!serverList.ContainsKey(dataSet.Server + "_" + dataSet.Instance + "_" + dataSet.Database + "_" + dataSet.User))
                    {
                        serverList.Add(dataSet.Server + "_" + dataSet.Instance + "_" + dataSet.Database + "_" + dataSet.User, "x");
                        HazelnutLib2.eeDataSource eeDataSource = new HazelnutLib2.eeDataSource(eeBDCS, eeBDCS);


                        eeDataSource.open();
                        // The invalid-data setting is applied after open() and before
                        // getComments(), so it is in effect when the comments are read.
                        eeDataSource.ShowInvalidData = _showInvalidData;

                        // A null result or an empty table adds nothing, but the data source is
                        // still closed below.
                        DataTable _comments = eeDataSource.getComments();
                        if (_comments != null)
                        {
                            if (_comments.Rows.Count > 0)
                            {
                                foreach (DataRow row in _comments.Rows)
                                {
                                    DataRow _newRow = _commentTable.NewRow();

                                    _newRow["CMT_ID"] = row["CMT_ID"];
                                    _newRow["CMT_TIMESTAMP"] = row["CMT_TIMESTAMP"];
                                    _newRow["CMT_TITLE"] = row["CMT_TITLE"];
                                    _newRow["CMT_COMMENT"] = row["CMT_COMMENT"];
                                    _newRow["CMT_COLOR"] = row["CMT_COLOR"];
                                    _newRow["CMT_TIMER_MODE"] = row["CMT_TIMER_MODE"];
                                    // CMT_JUMPTO is always set to the constant "x" rather than
                                    // copied from the source row.
                                    _newRow["CMT_JUMPTO"] = "x";
                                    _newRow["CMT_SEVERITY"] = row["CMT_SEVERITY"];
                                    _newRow["CMT_USER"] = row["CMT_USER"];
                                    // Builds a readable origin label such as "Hist ON SRV\SQL1",
                                    // where "ON" is the localized word. The backslash and instance
                                    // are appended only when the instance is non-empty.
                                    string dbDesc = hdcp.Database + " " + HazelnutLib2.Utils.getLocalizedString("ON") + " " + hdcp.DatabaseServer;
                                    if (hdcp.DatabaseInstance != "")
                                    {
                                        dbDesc = dbDesc + "\\" + hdcp.DatabaseInstance;
                                    }
                                    _newRow["CMT_DATABASE"] = dbDesc;
                                    // Each row gets its own clone of the connection object, so
                                    // rows from the same database do not share one instance.
                                    _newRow["CMT_DATABASE_OBJECT"] = hdcp.Clone();
                                    _commentTable.Rows.Add(_newRow);
                                }
                            }
                        }
                        eeDataSource.close();
                    }
                }
            }

            // Calls the focus handler as if focus had moved from no row (-1) to the current row.
            // This refreshes whatever depends on the focused comment now that the table contents
            // have changed.
            grvComments_FocusedRowChanged(this, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, grvComments.FocusedRowHandle));

        }
        
        #endregion

        #region Events
        /// <summary>
        /// Asks for a target file and passes it to saveChart. Cancelling the dialog writes nothing.
        /// </summary>
        private void bbiSaveVisualtisation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The "extension" is the application title plus "_ChartProfile.xml" and contains
                // more than one dot. That is why SupportMultiDottedExtensions is enabled and why
                // the filter uses the same string.
                string fileExtension = Global.getApplicationTitle() + "_ChartProfile.xml";
                SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog1.SupportMultiDottedExtensions = true;
                saveFileDialog1.InitialDirectory = Global.LastPath + "\\";
                saveFileDialog1.AddExtension = true;

                // The suggested name has the form "<window text>_YYYY_MM_DD_hh_mm.<app
                // title>_ChartProfile.xml". The window-text prefix and its underscore are left out
                // when the trimmed text is empty. The whole string is then passed through
                // pririVan.Misc.MakeValidFileName.
                string _FileName = pririVan.Misc.MakeValidFileName((this.Text.Trim() != "" ? this.Text + "_" : "") + DateTime.Now.Year.ToString("0000") + "_" + DateTime.Now.Month.ToString("00") + "_" + DateTime.Now.Day.ToString("00") + "_" + DateTime.Now.Hour.ToString("00") + "_" + DateTime.Now.Minute.ToString("00") + "." + fileExtension);

                saveFileDialog1.FileName = _FileName;
                saveFileDialog1.Filter = Global.getApplicationTitle() + " Chart Profiles (*." + fileExtension + ")|*." + fileExtension;

                DialogResult dResult = saveFileDialog1.ShowDialog();

                if (dResult == DialogResult.OK)
                {
                    saveChart(saveFileDialog1.FileName);
                }
                saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                string _errorMsg = ex.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmChart3", "bbiSaveVisualtisation_ItemClick", _errorMsg));
                reportError("bbiSaveVisualtisation_ItemClick: " + _errorMsg);
            }
        }

        /// <summary>
        /// Overwrites the profile at the last saved location without showing a dialog.
        /// </summary>
        private void bbiReSaveVisualisation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses _lastExportLocation directly. Any exception here is swallowed without a
            // message; errors inside saveChart are still reported by saveChart itself.
            try
            {
                // saveChart replaces the old file only once the new profile is written.
                saveChart(_lastExportLocation);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the complete chart state to fullFileName as serialized XML. It then remembers the
        /// directory as Global.LastPath and the file as the re-save target. Errors are reported
        /// and those two values are left unchanged.
        /// </summary>
        private void saveChart(string fullFileName)
        {
            try
            {
                // FI.FullName is the resolved absolute path. It is used for the temp file, the
                // stored LastExportLocation and the final target.
                FileInfo FI = new FileInfo(fullFileName);

                HazelnutLib2.HazelnutChartProfileFileSaveDataPlus saveData = new HazelnutLib2.HazelnutChartProfileFileSaveDataPlus();
                saveData.ChartData = getFileChartData();
                saveData.Legend = this.LegendVisible;
                saveData.WindowTitle = Title;
                saveData.SoftwareVersion = Global.getApplicationVersion();
                saveData.TrackBarPosition = tbcTrack.Value;
                // The focused start is _minDate shifted by the track bar value in seconds. For
                // example, a track bar value of 3600 stores a time one hour after _minDate.
                saveData.FocusedMinDate = _minDate.AddSeconds(tbcTrack.Value);
                saveData.TimerMode = getSelectedTimeMode();
                // If the tag cannot be converted, the exception is ignored and NavigationMode
                // keeps whatever value the save-data object already had.
                try
                {
                    saveData.NavigationMode = Convert.ToString(ddbForward.Tag);
                }
                catch (Exception)
                { 
                    }
                saveData.NavigationModeLocked = getNavigationModeLockState();
                saveData.AutoRefreshMode = this._autoRefreshMode;
                saveData.StayUpToDateMode = this._autoMode;
                saveData.ShowInvalidData = this._showInvalidData;
                saveData.ShowCommentValues = this._showCommentValues;
                // The current comment table is stored as it is. saveChart does not reload
                // comments, so the profile contains whatever updateCommentsTable last built.
                saveData.Comments = this._commentTable;
                saveData.CommentsDatabase = this._commentDatabase;
                saveData.CrosshairVisible = this.CrosshairVisible;
                saveData.TimerInterval = TimerInterval;
                // The profile records its own full path, so a loaded profile can offer re-saving
                // to the same place.
                saveData.LastExportLocation = FI.FullName;

                // The profile is written to a temporary file first, so the existing file stays
                // intact until the new one is complete.
                string serializedData = saveData.Serialize();
                // The temp file sits next to the target with ".tmp" appended, for example
                // "chart.xml" becomes "chart.xml.tmp". File.Create overwrites a leftover temp
                // file.
                string tempFileName = FI.FullName + ".tmp";
                FileStream fileStream = File.Create(tempFileName);
                StreamWriter myWriter = new StreamWriter(fileStream);
                myWriter.Write(serializedData);
                myWriter.Flush();

                // Both the writer and the stream must be closed before the temp file is moved, or
                // the move can fail because the file is still open.
                myWriter.Close();
                fileStream.Close();

                // Does the file exist already?
                if (File.Exists(FI.FullName))
                {
                    // File.Move throws when the destination already exists, so the old profile has
                    // to be deleted first. If the move then fails, the catch below reports it and
                    // the new content remains only in the .tmp file.
                    File.Delete(FI.FullName);
                }
                File.Move(tempFileName, FI.FullName);

                // These two assignments run only after the move succeeds. A failure at any earlier
                // step leaves the last path and the re-save target untouched.
                Global.LastPath = FI.Directory.FullName;

                LastExportLocation = FI.FullName;
            }
            catch (Exception ex)
            {
                SysaTiaErrors.addError(new SysaTiaError("frmChart3", "saveChart", ex.Message));
                XtraMessageBox.Show(HazelnutLib2.Utils.getLocalizedString("MSGBOX_SAVE_PROFILE_FAILED"), HazelnutLib2.Utils.getLocalizedString("ERROR"));
            }
        }


        /// <summary>
        /// Toggles the min/max range display for the selected signals. The new state is always the
        /// opposite of the focused node's current value, and it is applied to every selected node.
        /// </summary>
        private void bbiShowMinMaxRange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (trlAvailableData.FocusedNode != null)
                {
                    if (trlAvailableData.Selection.Count == 1)
                    {
                        // The data set key is five node values joined by "_": signal id, group,
                        // position, source and database id string. The same composition is used in
                        // the multi-select branch, so both must stay in step with how keys in
                        // _dataSets are built.
                        string _key = Convert.ToString(trlAvailableData.FocusedNode["tlcSignalId"]) + "_"
                            + Convert.ToString(trlAvailableData.FocusedNode["tlcGroup"]) + "_"
                            + Convert.ToString(trlAvailableData.FocusedNode["tlcPosition"]) + "_"
                            + Convert.ToString(trlAvailableData.FocusedNode["tlcSource"]) + "_"
                            + Convert.ToString(trlAvailableData.Selection[0]["tlcDatabaseIdString"]);
                        // The cast assumes the cell holds a bool. A null or other type throws, and
                        // the exception ends up in the catch below.
                        bool toggleState = !(bool)trlAvailableData.FocusedNode["tlcShowMinMaxRange"];
                        // A node without a matching data set still has its tree cells and series
                        // updated. Only the ShowMinMaxRange flag on the data set is skipped.
                        if (_dataSets.ContainsKey(_key))
                        {
                            HazelnutLib2.BasicDataChartSet bdcs = (HazelnutLib2.BasicDataChartSet)_dataSets[_key];
                            bdcs.ShowMinMaxRange = toggleState;
                        }
                        trlAvailableData.FocusedNode.SetValue("tlcShowMinMaxRange", toggleState);
                        if (toggleState)
                        {
                            // Image index 13 is shown when the range is switched on and 12 when it
                            // is switched off; both images are set for the large and small button.
                            bbiShowMinMaxRange.ImageIndex = 13;
                            bbiShowMinMaxRange.LargeImageIndex = 13;

                            // In the single-selection case updateNavigation runs before
                            // updateSeriesRange. In the multi-selection case it runs once, after
                            // all series are updated.
                            updateNavigation();

                            trlAvailableData.FocusedNode.SetValue("tlcShowMinMaxRange", true);
                            trlAvailableData.FocusedNode.SetValue("tlcShowMinMaxRangeDesc", HazelnutLib2.Utils.getLocalizedString("YES"));
                            updateSeriesRange(_key, true);
                        }
                        else
                        {
                            bbiShowMinMaxRange.ImageIndex = 12;
                            bbiShowMinMaxRange.LargeImageIndex = 12;

                            updateNavigation();
                            
                            trlAvailableData.FocusedNode.SetValue("tlcShowMinMaxRange", false);
                            trlAvailableData.FocusedNode.SetValue("tlcShowMinMaxRangeDesc", HazelnutLib2.Utils.getLocalizedString("NO"));
                            updateSeriesRange(_key, false);
                        }
                    }
                    else if (trlAvailableData.Selection.Count > 1)
                    {
                        // Reading the state from the focused node means a mixed selection is set
                        // uniformly. Nodes that already had the target state are set to it again
                        // rather than flipped.
                        bool toggleState = !(bool)trlAvailableData.FocusedNode["tlcShowMinMaxRange"];

                        for (int i = 0; i < trlAvailableData.Selection.Count; i++)
                        {
                            string _key = Convert.ToString(trlAvailableData.Selection[i]["tlcSignalId"]) + "_"
                                + Convert.ToString(trlAvailableData.Selection[i]["tlcGroup"]) + "_"
                                + Convert.ToString(trlAvailableData.Selection[i]["tlcPosition"]) + "_"
                                + Convert.ToString(trlAvailableData.Selection[i]["tlcSource"]) + "_"
                                + Convert.ToString(trlAvailableData.Selection[i]["tlcDatabaseIdString"]);

                            if (_dataSets.ContainsKey(_key))
                            {
                                HazelnutLib2.BasicDataChartSet bdcs = (HazelnutLib2.BasicDataChartSet)_dataSets[_key];
                                bdcs.ShowMinMaxRange = toggleState;
                            }
                            trlAvailableData.Selection[i].SetValue("tlcShowMinMaxRange", toggleState);
                            if (toggleState)
                            {
                                trlAvailableData.Selection[i].SetValue("tlcShowMinMaxRange", true);
                                trlAvailableData.Selection[i].SetValue("tlcShowMinMaxRangeDesc", HazelnutLib2.Utils.getLocalizedString("YES"));
                                updateSeriesRange(_key, true);
                            }
                            else
                            {
                                trlAvailableData.Selection[i].SetValue("tlcShowMinMaxRange", false);
                                trlAvailableData.Selection[i].SetValue("tlcShowMinMaxRangeDesc", HazelnutLib2.Utils.getLocalizedString("NO"));
                                updateSeriesRange(_key, false);
                            }
                        }
                        if (toggleState)
                        {
                            bbiShowMinMaxRange.ImageIndex = 13;
                            bbiShowMinMaxRange.LargeImageIndex = 13;
                            updateNavigation();
                        }
                        else
                        {
                            bbiShowMinMaxRange.ImageIndex = 12;
                            bbiShowMinMaxRange.LargeImageIndex = 12;
                            updateNavigation();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                string _errorMsg = ex.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmChart3", "bbiShowMinMaxRange_ItemClick", _errorMsg));
                reportError("bbiShowMinMaxRange_ItemClick: " + _errorMsg);
            }
        }

        /// <summary>
        /// Changes only the text shown in the grid; the underlying values stay unchanged. Each
        /// branch handles one field name.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "HDP_SIGNAL_ID")
            {
                int _signalId = 0;
                // A value that does not parse as an int leaves _signalId at 0, so 0 is displayed.
                int.TryParse(e.Value.ToString(), out _signalId);

                // While Shift is held at paint time, the id is shown as eight hex digits, for
                // example 255 becomes "000000FF". The text switches back once the grid repaints
                // without Shift.
                if (System.Windows.Forms.Control.ModifierKeys.HasFlag(Keys.Shift) || System.Windows.Forms.Control.ModifierKeys.HasFlag(Keys.ShiftKey))
                {
                    e.DisplayText = _signalId.ToString("X8");
                }
                else
                {
                    e.DisplayText = _signalId.ToString();
                }
            }
            else if (e.Column.FieldName == "HDP_SIGNAL_SOURCE")
            {
                // The source codes 0, 1 and 2 map to localized RUNTIME, BLACKBOX and LOGBOOK. Any
                // other number shows UNKNOWN.
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.DisplayText = HazelnutLib2.Utils.getLocalizedString("RUNTIME");
                }
                else if (Convert.ToInt32(e.Value) == 1)
                {
                    e.DisplayText = HazelnutLib2.Utils.getLocalizedString("BLACKBOX");
                }
                else if (Convert.ToInt32(e.Value) == 2)
                {
                    e.DisplayText = HazelnutLib2.Utils.getLocalizedString("LOGBOOK");
                }
                else
                {
                    e.DisplayText = HazelnutLib2.Utils.getLocalizedString("UNKNOWN");
                }
            }
            else if (e.Column.FieldName == "HDP_TIMESTAMP_MIN")
            {
                // The minimum-timestamp column displays the duration between the row's minimum and
                // maximum timestamps. For example, a minimum of 10:00:00 and a maximum of 10:01:30
                // show "00:01:30". A zero or negative span shows as empty.
                DataRowView _drv = (DataRowView)((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);
                try
                {

                    DateTime _dateMin = Convert.ToDateTime(_drv["HDP_TIMESTAMP_MIN"]);
                    DateTime _dateMax = Convert.ToDateTime(_drv["HDP_TIMESTAMP_MAX"]);

                    TimeSpan _difference = _dateMax.Subtract(_dateMin);

                    if (_difference.TotalSeconds > 0)
                    {
                        e.DisplayText = _difference.ToString();
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
                catch (Exception ex)
                { 
                reportError("gridView1_CustomColumnDisplayText: "+ex.Message); }
            }
            else if (e.Column.FieldName == "HDP_SIGNAL_VALUE_MIN")
            {
                DataRowView _drv = (DataRowView)((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);
                try
                {
                    DateTime _dateMin = Convert.ToDateTime(_drv["HDP_TIMESTAMP_MIN"]);
                    DateTime _dateMax = Convert.ToDateTime(_drv["HDP_TIMESTAMP_MAX"]);

                    TimeSpan _difference = _dateMax.Subtract(_dateMin);

                    // When both timestamps are equal the row covers a single point in time, so the
                    // min and max value cells are blanked. Otherwise the default text is kept.
                    if (_difference.TotalSeconds == 0)
                    {
                        e.DisplayText = "";
                    }
                }
                catch (Exception ex) 
                { 
                reportError("gridView1_CustomColumnDisplayText(2): " + ex.Message); }
            }
            else if (e.Column.FieldName == "HDP_SIGNAL_VALUE_MAX")
            {
                DataRowView _drv = (DataRowView)((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);
                try
                {
                    DateTime _dateMin = Convert.ToDateTime(_drv["HDP_TIMESTAMP_MIN"]);
                    DateTime _dateMax = Convert.ToDateTime(_drv["HDP_TIMESTAMP_MAX"]);

                    TimeSpan _difference = _dateMax.Subtract(_dateMin);

                    if (_difference.TotalSeconds == 0)
                    {
                        e.DisplayText = "";
                    }
                }
                catch (Exception ex)
                {
                    reportError("gridView1_CustomColumnDisplayText(3): " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Editing starts only when a node is focused, so doEditAxis can rely on having one.
        /// </summary>
        private void trlDefinedScales_DoubleClick(object sender, EventArgs e)
        {
            if (trlDefinedScales.FocusedNode != null)
            {
                doEditAxis();
            }
        }

        /// <summary>
        /// Removes the selected axis only when it is a custom one. Other axes are left in place
        /// without any message.
        /// </summary>
        private void bbiRemoveAxis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (trlDefinedScales.Selection != null)
                {
                    // Column 0 holds the key into _definedScales and column 5 the custom flag.
                    // Only the first selected node is used.
                    string _key = trlDefinedScales.Selection[0][0].ToString();
                    bool _isCustom = Convert.ToBoolean(trlDefinedScales.Selection[0][5]);

                    if (_isCustom)
                    {
                        if (_definedScales.ContainsKey(_key))
                        {
                            AxisReferenceSwiftPlot _arsp = (AxisReferenceSwiftPlot)_definedScales[_key];

                            // The axis is disposed before its entry is removed from
                            // _definedScales, and reDrawAxisList then rebuilds the list without
                            // it.
                            _arsp.Axis.Dispose();

                            _arsp = null;

                            _definedScales.Remove(_key);


                            reDrawAxisList();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                reportError("bbiRemoveAxis_ItemClick: " + ex.Message);
            }

        }

        /// <summary>
        /// Copies the ribbon edit value into Title. A null EditValue throws here, because ToString
        /// is called on it.
        /// </summary>
        private void beiChartTitle_EditValueChanged(object sender, EventArgs e)
        {
            this.Title = beiChartTitle.EditValue.ToString();
        }


        /// <summary>
        /// Runs on each text change of the in-place editor. It passes the text through
        /// pririVan.Misc.NotNull before calling setTitle.
        /// </summary>
        private void riteChartTitle_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit _textEdit = (TextEdit)sender;
            setTitle(pririVan.Misc.NotNull(_textEdit.Text));
        }

        #endregion

        /// <summary>
        /// Only one preview exists per chart window. An open one is closed before a new preview of
        /// the chart and the raw-data grid is created.
        /// </summary>
        private void bbiPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_printPreview != null)
                {
                    _printPreview.Close();
                }
                this._printPreview = new frmPrintPreview(new object[] { chartControl1,gctRawData }, this.Text);

                _printPreview.MdiParent = Global.MainForm;
                // The handler clears _printPreview when the window closes. The next click
                // therefore does not call Close on a window that no longer exists.
                _printPreview.FormClosed += new FormClosedEventHandler(PrintPreview_FormClosed);
                _printPreview.Show();

            }
            catch (Exception ex) 
            {
                string _errorMsg = ex.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmChart3", "bbiPrintPreview_ItemClick", _errorMsg));
                reportError("bbiPrintPreview_ItemClick: " + _errorMsg); 
            }
        }

        private void PrintPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribing uses a new delegate instance. This still removes the handler, because
            // delegates to the same method on the same target compare equal.
            _printPreview.FormClosed -= new FormClosedEventHandler(PrintPreview_FormClosed);
            _printPreview = null;
        }

        /// <summary>
        /// Ctrl+Alt+X resets the chart's exception state. Ctrl+Alt+E exports the raw-data grid as a
        /// semicolon-separated text file.
        /// </summary>
        private void chartControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.Control && e.KeyCode == Keys.X)
            {
                resetExceptionState(chartControl1);
            }
            else if (e.Alt && e.Control && e.KeyCode == Keys.E)
            {
                try
                {
                    SaveFileDialog dlgSave = new System.Windows.Forms.SaveFileDialog();
                    dlgSave.SupportMultiDottedExtensions = true;
                    dlgSave.InitialDirectory = Global.LastPath + "\\";
                    dlgSave.AddExtension = true;
                    dlgSave.FileName = "data.csv";
                    dlgSave.Filter = "csv " + HazelnutLib2.Utils.getLocalizedString("FILES") + " (*.csv)|*.csv";

                    DialogResult drResult = dlgSave.ShowDialog(Global.MainForm);

                    if (drResult == DialogResult.OK)
                    {
                        FileStream _fileStream = new FileStream(dlgSave.FileName, FileMode.Create);
                        // Exports the grid's default view as it is currently shown, with fields
                        // separated by ";". FileMode.Create overwrites an existing file.
                        this.gctRawData.DefaultView.ExportToText(_fileStream, new DevExpress.XtraPrinting.TextExportOptions(";"));
                        _fileStream.Close();
                        _fileStream.Dispose();
                    }
                    dlgSave.Dispose();
                }
                catch (Exception) { }
            }
        }

    }

}
