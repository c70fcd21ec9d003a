/*
 * Adds comparison series and reruns the analysis for the CHP plant analysis form, all through the
 * state this form shares. The comparison click builds a data set for a time span taken from
 * cmpMode and cmpStamp, or from the whole of dtResults. It gives that data set a unique caption
 * and the first free colour slot, and lets the user confirm it in a config dialog. It then stores
 * the result in _dataSets under a composite key and ticks the matching list item. The re-analyse
 * path saves the period combo selections, the list check states and the visible series, then runs
 * the importer dialog. If the importer finishes with results, it replaces dtResults and the anl*
 * parameters and restores everything it saved. Title changes update _title, trigger a global
 * enumeration and forward the form text to any open print preview.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Xml.Serialization;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using System.ServiceProcess;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGauges.Core.Drawing;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region sbtCompareChpPlantData_Click: Add comparison series for plant analyzation data
        /// <summary>
        /// Add comparison series for plant analyzation data
        /// </summary>
        /// <param name="sender">Parameter will be ignored</param>
        /// <param name="e">Parameter will be ignored</param>
        private void sbtCompareChpPlantData_Click(object sender, EventArgs e)
        {
            // Any exception raised inside, such as indexing row 0 of an empty result table, ends
            // the handler with no further action.
            try
            {
                // Nothing happens until an analysis has produced dtResults, because both the
                // fallback span and the database connection are read from its rows.
                if (dtResults != null)
                {
                    // addSeries becomes true only when the config dialog is saved;
                    // addSeriesVisible carries the dialog's visibility choice to the list check
                    // step that runs after the list is redrawn.
                    bool addSeries = false;
                    bool addSeriesVisible = false;
                    // Placeholder values; every branch below overwrites both bounds.
                    DateTime aTimeStampStart = new DateTime(1700, 1, 1);
                    DateTime aTimeStampEnd = new DateTime(1700, 1, 1);
                    // cmpMode sets the span length starting at cmpStamp, and each end is one
                    // second before the next span would begin. For example, a start at midnight of
                    // day D in mode 1 ends at 23:59:59 on day D+6.
                    if (cmpMode == 0)
                    {
                        aTimeStampStart = cmpStamp;
                        aTimeStampEnd = cmpStamp.AddDays(1).AddSeconds(-1);
                    }
                    else if (cmpMode == 1)
                    {
                        aTimeStampStart = cmpStamp;
                        aTimeStampEnd = cmpStamp.AddDays(7).AddSeconds(-1);
                    }
                    else if (cmpMode == 2)
                    {
                        aTimeStampStart = cmpStamp;
                        aTimeStampEnd = cmpStamp.AddMonths(1).AddSeconds(-1);
                    }
                    else if (cmpMode == 3)
                    {
                        aTimeStampStart = cmpStamp;
                        // The end is one second before the value getQuarterStart returns for the
                        // point three months after cmpStamp.
                        aTimeStampEnd = pririVan.Misc.getQuarterStart(cmpStamp.AddMonths(3)).AddSeconds(-1);
                    }
                    else if (cmpMode == 4)
                    {
                        aTimeStampStart = cmpStamp;
                        aTimeStampEnd = cmpStamp.AddYears(1).AddSeconds(-1);
                    }
                    else
                    {
                        // Any other mode covers the whole result table. Select with an empty
                        // filter returns every row sorted, so index 0 is the oldest timestamp in
                        // ascending order and the newest in descending order. The end is one
                        // second before getYearStart of the newest timestamp plus one year.
                        aTimeStampStart = Convert.ToDateTime(dtResults.Select("", "CHP_TIMESTAMP ASC")[0]["CHP_TIMESTAMP"]);
                        DateTime aDt_2 = Convert.ToDateTime(dtResults.Select("", "CHP_TIMESTAMP DESC")[0]["CHP_TIMESTAMP"]);
                        aTimeStampEnd = pririVan.Misc.getYearStart(aDt_2.AddYears(1)).AddSeconds(-1);
                    }

                    // The key joins group, position, source, value, start ticks, mode and unit.
                    // Comparing the same span with the same settings again therefore finds an
                    // existing key, skips the dialog, and only redraws the list.
                    String aKey = anlGroup.ToString() + "_" + anlPosition.ToString() + "_" + anlSource.ToString() + "_" + anlValue.ToString() + "_" + aTimeStampStart.Ticks.ToString() + "_" + cmpMode.ToString() + "_" + cmpUnit.ToString();
                    if (!_dataSets.ContainsKey(aKey))
                    {
                        //Ensure unique caption
                        int aIndex = 0;
                        bool aCustom = false;
                        string aCaption = "";
                        // Tries the captions base, base (1), base (2) and so on until no stored
                        // data set uses the candidate. aIndex grows after each try, so if "X" and
                        // "X (1)" exist, the third pass settles on "X (2)".
                        while (!aCustom)
                        {
                            // The base caption is cmpString, or the localized TIMESPAN text when
                            // cmpString is empty.
                            if (cmpString == "")
                            {
                                if (aIndex > 0)
                                {
                                    aCaption = Utils.getLocalizedString("TIMESPAN") + " (" + aIndex.ToString() + ")";
                                }
                                else
                                {
                                    aCaption = Utils.getLocalizedString("TIMESPAN");
                                }
                            }
                            else
                            {
                                if (aIndex > 0)
                                {
                                    aCaption = cmpString + " (" + aIndex.ToString() + ")";
                                }
                                else
                                {
                                    aCaption = cmpString;
                                }
                            }
                            // Assume the caption is free until a data set with the same caption is
                            // found.
                            aCustom = true;
                            foreach (string aS in _dataSets.Keys)
                            {
                                BasicChpPlantDataSet aDset = (BasicChpPlantDataSet)_dataSets[aS];
                                if (aDset.Caption == aCaption)
                                {
                                    aCustom = false;
                                    break;
                                }
                            }
                            aIndex++;
                        }
                        BasicChpPlantDataSet aChDs = new BasicChpPlantDataSet(aKey, aCaption);
                        //Search a new color for the data set
                        int aColorIndex = 0;
                        bool aSearchForColor = true;
                        while (aSearchForColor && aColorIndex <= 7)
                        {
                            aSearchForColor = false;
                            foreach (string aS in _dataSets.Keys)
                            {
                                BasicChpPlantDataSet aDset = (BasicChpPlantDataSet)_dataSets[aS];
                                if (aColorIndex == 0)
                                {
                                    if (aDset.ColorARGB_Efficiency == Color.Green.ToArgb())
                                    {
                                        aSearchForColor = true;
                                        // continue only skips the remaining index checks for this
                                        // data set; the scan still visits the other data sets,
                                        // which can only raise the flag again.
                                        continue;
                                    }
                                }
                                if (aColorIndex == 1)
                                {
                                    if (aDset.ColorARGB_Efficiency == Color.LightGreen.ToArgb())
                                    {
                                        aSearchForColor = true;
                                        continue;
                                    }
                                }
                                if (aColorIndex == 2)
                                {
                                    if (aDset.ColorARGB_Efficiency == Color.DarkGreen.ToArgb())
                                    {
                                        aSearchForColor = true;
                                        continue;
                                    }
                                }
                                if (aColorIndex == 3)
                                {
                                    if (aDset.ColorARGB_Efficiency == Color.ForestGreen.ToArgb())
                                    {
                                        aSearchForColor = true;
                                        continue;
                                    }
                                }
                                if (aColorIndex == 4)
                                {
                                    if (aDset.ColorARGB_Efficiency == Color.GreenYellow.ToArgb())
                                    {
                                        aSearchForColor = true;
                                        continue;
                                    }
                                }
                                if (aColorIndex == 5)
                                {
                                    if (aDset.ColorARGB_Efficiency == Color.LimeGreen.ToArgb())
                                    {
                                        aSearchForColor = true;
                                        continue;
                                    }
                                }
                                if (aColorIndex == 6)
                                {
                                    if (aDset.ColorARGB_Efficiency == Color.DarkOliveGreen.ToArgb())
                                    {
                                        aSearchForColor = true;
                                        continue;
                                    }
                                }
                                if (aColorIndex == 7)
                                {
                                    if (aDset.ColorARGB_Efficiency == Color.PaleGreen.ToArgb())
                                    {
                                        aSearchForColor = true;
                                    }
                                }
                            }
                            if (aSearchForColor)
                            {
                                aColorIndex++;
                            }
                        }
                        //Set the new color for the data set
                        if (aColorIndex == 0)
                        {
                            aChDs.ColorARGB_Efficiency = Color.Green.ToArgb();
                            aChDs.ColorARGB_EngineStarts = Color.Blue.ToArgb();
                            aChDs.ColorARGB_EnginePercentage = Color.Red.ToArgb();
                            aChDs.ColorARGB_Ignition_Oil = Color.HotPink.ToArgb();
                        }
                        else if (aColorIndex == 1)
                        {
                            aChDs.ColorARGB_Efficiency = Color.LightGreen.ToArgb();
                            aChDs.ColorARGB_EngineStarts = Color.LightBlue.ToArgb();
                            aChDs.ColorARGB_EnginePercentage = Color.IndianRed.ToArgb();
                            aChDs.ColorARGB_Ignition_Oil = Color.Pink.ToArgb();
                        }
                        else if (aColorIndex == 2)
                        {
                            aChDs.ColorARGB_Efficiency = Color.DarkGreen.ToArgb();
                            aChDs.ColorARGB_EngineStarts = Color.DarkBlue.ToArgb();
                            aChDs.ColorARGB_EnginePercentage = Color.DarkRed.ToArgb();
                            aChDs.ColorARGB_Ignition_Oil = Color.PaleVioletRed.ToArgb();
                        }
                        else if (aColorIndex == 3)
                        {
                            aChDs.ColorARGB_Efficiency = Color.ForestGreen.ToArgb();
                            aChDs.ColorARGB_EngineStarts = Color.DodgerBlue.ToArgb();
                            aChDs.ColorARGB_EnginePercentage = Color.Crimson.ToArgb();
                            aChDs.ColorARGB_Ignition_Oil = Color.MediumVioletRed.ToArgb();
                        }
                        else if (aColorIndex == 4)
                        {
                            aChDs.ColorARGB_Efficiency = Color.GreenYellow.ToArgb();
                            aChDs.ColorARGB_EngineStarts = Color.CornflowerBlue.ToArgb();
                            aChDs.ColorARGB_EnginePercentage = Color.Tomato.ToArgb();
                            aChDs.ColorARGB_Ignition_Oil = Color.Violet.ToArgb();
                        }
                        else if (aColorIndex == 5)
                        {
                            aChDs.ColorARGB_Efficiency = Color.LimeGreen.ToArgb();
                            aChDs.ColorARGB_EngineStarts = Color.RoyalBlue.ToArgb();
                            aChDs.ColorARGB_EnginePercentage = Color.Firebrick.ToArgb();
                            aChDs.ColorARGB_Ignition_Oil = Color.Orchid.ToArgb();
                        }
                        else if (aColorIndex == 6)
                        {
                            aChDs.ColorARGB_Efficiency = Color.DarkOliveGreen.ToArgb();
                            aChDs.ColorARGB_EngineStarts = Color.Navy.ToArgb();
                            aChDs.ColorARGB_EnginePercentage = Color.Maroon.ToArgb();
                            aChDs.ColorARGB_Ignition_Oil = Color.Purple.ToArgb();
                        }
                        else if (aColorIndex == 7)
                        {
                            aChDs.ColorARGB_Efficiency = Color.PaleGreen.ToArgb();
                            aChDs.ColorARGB_EngineStarts = Color.SkyBlue.ToArgb();
                            aChDs.ColorARGB_EnginePercentage = Color.LightCoral.ToArgb();
                            aChDs.ColorARGB_Ignition_Oil = Color.Plum.ToArgb();
                        }

                        // Both bounds are stored with value 0 so that the data set carries its
                        // time range.
                        aChDs.OldestChartValue = new BasicDataChartValue(aTimeStampStart, 0);
                        aChDs.NewestChartValue = new BasicDataChartValue(aTimeStampEnd, 0);
                        // Connection details come from the CHP_DATABASE object in the first result
                        // row; the cast requires that column to hold a
                        // HazelnutDatabaseConnectionPlus.
                        HazelnutDatabaseConnectionPlus dbconnection = (HazelnutDatabaseConnectionPlus)dtResults.Rows[0]["CHP_DATABASE"];
                        aChDs.Database = dbconnection.Database;
                        aChDs.Instance = dbconnection.DatabaseInstance;
                        aChDs.Password = dbconnection.getPassword();
                        aChDs.Server = dbconnection.DatabaseServer;
                        aChDs.User = dbconnection.DatabaseUser;
                        aChDs.WindowsAuthentication = dbconnection.WindowsAuthentication;
                        aChDs.DecimalPlaces = 0;
                        aChDs.LineType = 0;
                        aChDs.MarkerSize = 5;
                        aChDs.ShowLabels = false;
                        aChDs.Group = anlGroup;
                        aChDs.Position = anlPosition;
                        aChDs.RootSignal = anlValue;
                        aChDs.Source = anlSource;
                        aChDs.TimeStamp = aTimeStampStart;
                        aChDs.IntegrationMode = cmpMode;
                        aChDs.IntegrationUnit = cmpUnit;
                        aChDs.DiagramType = cmpDiagramMode;
                        // The dialog edits aChDs modally. What gets stored is aForm.Series passed
                        // through Clone(false), not aChDs itself, and only when Saved is set.
                        frmSeriesConfigCHP aForm = new frmSeriesConfigCHP(aChDs, true);
                        aForm.StartPosition = FormStartPosition.CenterParent;
                        aForm.ShowDialog();
                        if (aForm.Saved)
                        {
                            _dataSets.Add(aKey, ((BasicChpPlantDataSet)aForm.Series).Clone(false));
                            addSeries = true;
                            addSeriesVisible = aForm.SeriesVisible;
                        }
                        // Disposal comes after Saved, Series and SeriesVisible have been read.
                        aForm.Dispose();
                    }
                    // Redraw runs even when nothing was added, so the list follows _dataSets; the
                    // new item has to exist in the list before the loop below can find it by key.
                    reDrawChpPlantDataList();
                    if (addSeries)
                    {
                        // The item whose Value string equals aKey is checked only when the user
                        // asked for the series to be visible.
                        foreach (CheckedListBoxItem aItem in this.clbcChpPlantData.Items)
                        {
                            if (aItem.Value.ToString() == aKey)
                            {
                                if (addSeriesVisible)
                                {
                                    aItem.CheckState = CheckState.Checked;
                                }
                            }
                        }
                        //Adjust cycle control to plant analyzation data
                        if (cbeCycleValue.SelectedItem != null)
                        {
                            int aVal = Convert.ToInt32(((ComboBoxPair)cbeCycleValue.SelectedItem).Value);
                            if (aVal == 1 || aVal == 2)
                            {
                            }
                        }
                        // When the cycle combo has entries, it and the start button are enabled
                        // and the first entry is selected; with no entries they are left as they
                        // are.
                        if (cbeCycleValue.Properties.Items.Count > 0)
                        {
                            cbeCycleValue.Enabled = true;
                            cbeCycleValue.SelectedIndex = 0;
                            this.sbtStartAnalysis.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Chart Events
        private void chartControl1_Scroll(object sender, ChartScrollEventArgs e)
        {
        }
        private void chartControl1_Zoom(object sender, ChartZoomEventArgs e)
        {
        }
        #endregion

        #region Parent Title Forwarding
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
        /// Stores the title, then calls Global.enumerateChpPlantAnalyses. An open preview receives
        /// the form's Text rather than the title argument.
        /// </summary>
        public void setTitle(string title)
        {
            _title = title;
            Global.enumerateChpPlantAnalyses();
            if (_printPreview != null)
            {
                _printPreview.ParentFormTitle = this.Text;
            }
        }
        #endregion

        #region riteCustomCaption_EditValueChanged: Change Window title
        private void riteCustomCaption_EditValueChanged(object sender, EventArgs e)
        {
            // The sender must be a TextEdit; its text is passed through NotNull before it becomes
            // the title.
            TextEdit ate = (TextEdit)sender;
            setTitle(pririVan.Misc.NotNull(ate.Text));
        }
        #endregion

        #region Re-analyze
        /// <summary>
        /// Passes true as skip; the edit variant below passes false. reAnalyze hands the flag to
        /// frmDataImporter3 unchanged.
        /// </summary>
        private void bbiReAnalyze_ItemClick(object sender, ItemClickEventArgs e)
        {
            reAnalyze(true);
        }
        private void bbiReAnalyzeEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            reAnalyze(false);
        }
        /// <summary>
        /// Saves the period selections, the list checks and the visible series before the modal
        /// importer runs, because a successful import rebuilds the combos, the chart series and the
        /// list. All of them are restored afterwards from what was saved here.
        /// </summary>
        private void reAnalyze(bool skip)
        {
            // Each period value stays int -1 when its combo has no selection, becomes a DateTime
            // when it holds a real entry, and becomes the string "-1" for the -1 entry. These
            // objects are later handed to makeComboBoxSelection to restore the selection.
            object aYear = -1;
            object aQuarter = -1;
            object aMon = -1;
            object aWeek = -1;
            object aDay = -1;

            int aUnit = Convert.ToInt32(((ComboBoxPair)this.cmbIntegrationUnit.SelectedItem).Value);
            if (this.cmbYear.SelectedItem != null)
            {
                object objYear = ((ComboBoxPair)this.cmbYear.SelectedItem).Value;
                // Comparing ToString output treats -1 the same whether Value holds it as a number
                // or as a string.
                if (objYear.ToString() != "-1")
                {
                    aYear = Convert.ToDateTime(objYear);
                }
                else
                {
                    aYear = "-1";
                }
            }

            if (this.cmbQuarter.SelectedItem != null)
            {
                object objQuarter = ((ComboBoxPair)this.cmbQuarter.SelectedItem).Value;
                if (objQuarter.ToString() != "-1")
                {
                    aQuarter = Convert.ToDateTime(objQuarter);
                }
                else
                {
                    aQuarter = "-1";
                }
            }

            if (this.cmbMonth.SelectedItem != null)
            {
                object objMonth = ((ComboBoxPair)this.cmbMonth.SelectedItem).Value;
                if (objMonth.ToString() != "-1")
                {
                    aMon = Convert.ToDateTime(objMonth);
                }
                else
                {
                    aMon = "-1";
                }
            }

            if (this.cmbWeek.SelectedItem != null)
            {
                object objWeek = ((ComboBoxPair)this.cmbWeek.SelectedItem).Value;
                if (objWeek.ToString() != "-1")
                {
                    aWeek = Convert.ToDateTime(objWeek);
                }
                else
                {
                    aWeek = "-1";
                }
            }

            if (this.cmbDay.SelectedItem != null)
            {
                object objDay = ((ComboBoxPair)this.cmbDay.SelectedItem).Value;
                if (objDay.ToString() != "-1")
                {
                    aDay = Convert.ToDateTime(objDay);
                }
                else
                {
                    aDay = "-1";
                }
            }
            //Copy of the current base data sets
            Hashtable current = new Hashtable();
            foreach (string key in _dataSets.Keys)
            {
                BasicChpPlantDataSet set = (BasicChpPlantDataSet)_dataSets[key];
                current.Add(key, set);
            }

            // Records each list item's check state by its key string, because
            // reDrawChpPlantDataList rebuilds the items later. A repeated key would make
            // Hashtable.Add throw.
            Hashtable aChecked = new Hashtable();
            foreach (CheckedListBoxItem aItem in this.clbcChpPlantData.Items)
            {
                if (aItem.CheckState == CheckState.Checked)
                {
                    aChecked.Add(((ListBoxItem)aItem).Value.ToString(), true);
                }
                else
                {
                    aChecked.Add(((ListBoxItem)aItem).Value.ToString(), false);
                }
            }

            DataTable curTable = null;
            // With "add to existing" ticked and at least one result row, a copy of dtResults goes
            // to the importer; otherwise it receives null.
            if (chkAddToExistingAnalysis.Checked && this.dtResults != null && this.dtResults.Rows.Count > 0)
            {
                curTable = this.dtResults.Copy();
            }

            // The importer receives the current analysis parameters and the skip flag, and runs
            // modally.
            frmDataImporter3 dataImporter = new frmDataImporter3(2, anlGroup, anlPosition, anlSource, -1, anlValue, anlUnit, anlServer, anlInstance, anlDatabase, anlUser, anlPassword, anlWinAuth, anlMinDate, anlMaxDate, skip, curTable);
            dataImporter.StartPosition = FormStartPosition.CenterParent;
            dataImporter.ShowDialog();

            
            // Chart, combos and fields change only when the importer reports Finished.
            if (dataImporter.Finished)
            {
                // Keys are iterated from a clone, and the same clone later drives re-adding, so
                // the series visible before the import come back. When the importer finishes
                // without results, the series removed here stay off the chart.
                Hashtable current_v = (Hashtable)_visibleSeries.Clone();
                foreach (string key in current_v.Keys)
                {
                    removeSeriesFromChart(key);
                }
                if (dataImporter.AnalyzationResults != null)
                {
                    // The results and every anl* parameter are replaced from the importer, so
                    // later comparisons and re-analyses use the new source and date range.
                    this.dtResults = dataImporter.AnalyzationResults.Copy();
                    this.dtResultsTempFile = dataImporter.TempFileLocation;
                    this.anlGroup = dataImporter.ValueGroup;
                    this.anlPosition = dataImporter.ValuePosition;
                    this.anlSource = dataImporter.ValueSource;
                    this.anlValue = dataImporter.ValueSignal;
                    this.anlServer = dataImporter.DBServer;
                    this.anlInstance = dataImporter.DBInstance;
                    this.anlDatabase = dataImporter.DBDatabase;
                    this.anlUser = dataImporter.DBUser;
                    this.anlPassword = dataImporter.DBPassword;
                    this.anlWinAuth = dataImporter.DBWinAuth;
                    this.anlMinDate = dataImporter.DBMinDate;
                    this.anlMaxDate = dataImporter.DBMaxDate;

                    // Combos are rebuilt first, then the saved selections are applied from year
                    // down to day.
                    reDrawComboBoxes(5);
                    makeComboBoxSelection(this.cmbYear, aYear);
                    makeComboBoxSelection(this.cmbQuarter, aQuarter);
                    makeComboBoxSelection(this.cmbMonth, aMon);
                    makeComboBoxSelection(this.cmbWeek, aWeek);
                    makeComboBoxSelection(this.cmbDay, aDay);
                    // Series are re-added after the combos are restored; the list is then redrawn
                    // and the saved checks applied.
                    foreach (string key in current_v.Keys)
                    {
                        addSeriesToChart(key);
                    }
                    reDrawChpPlantDataList();

                    // Only items that were checked before get checked again; new keys and
                    // previously unchecked items keep whatever state the redraw gave them.
                    foreach (CheckedListBoxItem aItem in this.clbcChpPlantData.Items)
                    {
                        String aKey = ((ListBoxItem)aItem).Value.ToString();
                        if (aChecked.ContainsKey(aKey))
                        {
                            bool aCheck = (bool)aChecked[aKey];
                            if (aCheck)
                            {
                                aItem.CheckState = CheckState.Checked;
                            }
                        }
                    }

                }

            }

            // Disposal comes after Finished, AnalyzationResults and every DB property have been
            // read.
            dataImporter.Dispose();
        }
        #endregion

        private void frmChpPlantAnalysis_Shown(object sender, EventArgs e)
        {
            // Integer division runs before the multiplication, so a width of 1003 gives 200 * 4 =
            // 800.
            splitContainerControl1.SplitterPosition = Convert.ToInt32(this.Width / 5 * 4);
        }

        private void dteFromDate_Properties_DateTimeChanged(object sender, EventArgs e)
        {
        }

        private void dteFromDate_Properties_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
        }

        #region cbeDatabaseConnection_SelectedIndexChanged: Change Database connection selection
        private void cbeDatabaseConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delegates to updateDatabaseConnectionSelection with false for each selection change.
            updateDatabaseConnectionSelection(false);
        }
        #endregion
    }
}
