/*
 * Keeps the form's analysis time range valid and starts an analysis from the selected database
 * connection, group position and unit. Each date and time editor pair is merged into one DateTime,
 * limited to the database range (dbMinDate, dbMaxDate), and kept so that the start is not after
 * the end. The shared _internal flag stops the handlers from running again when they write back to
 * the editors. After each change, unless _skip is set, the list of volumetric-flow units is
 * rebuilt behind a modal waiting dialog. The start button clears earlier series, copies the
 * selections into the anl* fields and calls reAnalyze.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmTimeSpanAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Properties

        /// <summary>
        /// Setting this also calls toggleValueMode, so any assignment switches the value mode,
        /// including the one in sbtStartAnalysis_Click.
        /// </summary>
        private int anlValue
        {
            get { return _anlValue; }
            set
            {
                _anlValue = value;
                toggleValueMode(value);
            }
        }

        #endregion

        #region GUI Event Handlers

        /// <summary>
        /// Merges the date from dteFromDate with the time from tedFromTime, limits the result, then
        /// writes it back to both editors.
        /// </summary>
        private void dteFromDate_EditValueChanged(object sender, EventArgs e)
        {
            // Writing EditValue below raises the other editors' EditValueChanged handlers. While
            // _internal is true those handlers do nothing, which stops the updates from bouncing
            // back and forth.
            if (!_internal)
            {
                DateTime ftDate = Convert.ToDateTime(dteFromDate.EditValue);
                DateTime ftTime = Convert.ToDateTime(tedFromTime.EditValue);

                DateTime ttDate = Convert.ToDateTime(dteToDate.EditValue);
                DateTime ttTime = Convert.ToDateTime(tedToTime.EditValue);

                _internal = true;

                // For example, the day in the date editor plus 14:30:05 from the time editor gives
                // that day at 14:30:05. Fractions of a second are dropped.
                DateTime v = new DateTime(ftDate.Year, ftDate.Month, ftDate.Day, ftTime.Hour, ftTime.Minute, ftTime.Second);

                DateTime t = new DateTime(ttDate.Year, ttDate.Month, ttDate.Day, ttTime.Hour, ttTime.Minute, ttTime.Second);

                // Limits to the earliest database time first, then to the current end. If the end
                // is itself before dbMinDate, the end wins.
                if (v < dbMinDate) { v = dbMinDate; }
                
                if (v > t) { v = t; }
                
                dteFromDate.EditValue = v;
                tedFromTime.EditValue = v;

                // _skip lets bulk updates change the editors without showing the waiting dialog
                // each time.
                if (!_skip) determineAvailableVolumetricFlowUnits();

                _internal = false;
            }
        }

        /// <summary>
        /// Button index 1 of the time editor opens the date picker, so one control gives access to
        /// both parts.
        /// </summary>
        private void tedFromTime_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button == tedFromTime.Properties.Buttons[1])
            {
                dteFromDate.ShowPopup();
            }
        }

        /// <summary>
        /// Unlike the date handler, this takes the time editor's whole DateTime value as the start
        /// and compares it with the whole value of the end time editor.
        /// </summary>
        private void tedFromTime_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;

                DateTime f = Convert.ToDateTime(tedFromTime.EditValue);

                DateTime ttTime = Convert.ToDateTime(tedToTime.EditValue);

                // Same limits as the date handler: no earlier than dbMinDate and no later than the
                // end.
                if (f < dbMinDate) { f = dbMinDate; }
                
                if (f > ttTime) { f = ttTime; }
                
                dteFromDate.EditValue = f;
                tedFromTime.EditValue = f;

                if (!_skip) determineAvailableVolumetricFlowUnits();

                _internal = false;
            }
        }

        /// <summary>
        /// Mirror of the start time handler: the end is limited to at most dbMaxDate and at least
        /// the start time editor's value.
        /// </summary>
        private void tedToTime_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;

                DateTime t = Convert.ToDateTime(tedToTime.EditValue);
                DateTime ftTime = Convert.ToDateTime(tedFromTime.EditValue);

                if (t > dbMaxDate) { t = dbMaxDate; }
                
                if (t < ftTime) { t = ftTime; }
                
                dteToDate.EditValue = t;
                tedToTime.EditValue = t;

                if (!_skip) determineAvailableVolumetricFlowUnits();

                _internal = false;
            }
        }

        /// <summary>
        /// Merges the new end date with the end time and limits it, the same way
        /// dteFromDate_EditValueChanged does for the start.
        /// </summary>
        private void dteToDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                DateTime ftDate = Convert.ToDateTime(dteFromDate.EditValue);
                DateTime ftTime = Convert.ToDateTime(tedFromTime.EditValue);

                DateTime vttDate = Convert.ToDateTime(dteToDate.EditValue);

                DateTime ttTime = Convert.ToDateTime(tedToTime.EditValue);

                _internal = true;

                DateTime f = new DateTime(ftDate.Year, ftDate.Month, ftDate.Day, ftTime.Hour, ftTime.Minute, ftTime.Second);

                DateTime t = new DateTime(vttDate.Year, vttDate.Month, vttDate.Day, ttTime.Hour, ttTime.Minute, ttTime.Second);

                // The upper limit is applied first, so if dbMaxDate is before the start, the end
                // becomes the start.
                if (t > dbMaxDate) { t = dbMaxDate; }

                if (t < f) { t = f; }

                dteToDate.EditValue = t;
                tedToTime.EditValue = t;

                if (!_skip) determineAvailableVolumetricFlowUnits();

                _internal = false;
            }
        }

        /// <summary>
        /// Button index 1 opens the end date picker, as tedFromTime does for the start.
        /// </summary>
        private void tedToTime_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button == tedToTime.Properties.Buttons[1])
            {
                dteToDate.ShowPopup();
            }
        }

        #endregion

        #region Logic

        /// <summary>
        /// Works out which units the selected value id supports and fills cbeCycleValue with them.
        /// Units that the data check marks as available get a localized suffix. Any exception
        /// disables the unit list and the start button.
        /// </summary>
        private void determineAvailableVolumetricFlowUnits()
        {
            try
            {
                // selMinDate and selMaxDate are set to the merged range before the waiting dialog
                // runs, so they hold the current selection during the check.
                selMinDate = new DateTime(1700, 1, 1);
                selMaxDate = new DateTime(1700, 1, 1);

                DateTime td = new DateTime(1700, 1, 1);

                selMinDate = Convert.ToDateTime(dteFromDate.EditValue);
                td = Convert.ToDateTime(tedFromTime.EditValue);
                selMinDate = new DateTime(selMinDate.Year, selMinDate.Month, selMinDate.Day, td.Hour, td.Minute, td.Second);

                selMaxDate = Convert.ToDateTime(dteToDate.EditValue);
                td = Convert.ToDateTime(tedToTime.EditValue);
                selMaxDate = new DateTime(selMaxDate.Year, selMaxDate.Month, selMaxDate.Day, td.Hour, td.Minute, td.Second);

                // Reset to all false before each check. Only entries that are true after the
                // dialog closes are labelled as available below.
                avlModes = new bool[] { false, false, false, false, false };

                // The dialog runs determineVolFlowUnit on its own thread and blocks this method
                // through ShowDialog until it closes.
                frmWaiting fw = new frmWaiting(HazelnutLib2.Utils.getLocalizedString("PLEASE_WAIT"), HazelnutLib2.Utils.getLocalizedString("VERIFYING_DATA_POOL"),
                    new System.Threading.Thread(determineVolFlowUnit));
                fw.toggleAbortButton();
                fw.StartPosition = FormStartPosition.CenterParent;
                fw.ShowDialog(Global.MainForm);
                fw.Dispose();

                // The list is rebuilt from scratch on every call, so earlier entries and the
                // earlier selection are dropped.
                cbeCycleValue.Properties.Items.Clear();

                bool[] supported = new bool[] { false, false, false, false, false };

                // Each listed dbValueId turns on one or more of the five unit slots: slot 0 m³,
                // slots 1 and 2 l/h and l/min, slots 3 and 4 kW. An id that is not listed leaves
                // all slots off, which empties the list.
                if (dbValueId == 196608)
                {
                    supported[0] = true;
                }
                else if (dbValueId == 196864)
                {
                    supported[0] = true;
                }
                else if (dbValueId == 217088)
                {
                    supported[1] = true;
                    supported[2] = true;
                }
                else if (dbValueId == 221184)
                {
                    supported[1] = true;
                    supported[2] = true;
                }
                else if (dbValueId == 1074397205)
                {
                    supported[3] = true;
                }
                else if ((dbValueId == 1075380227) ||
                            (dbValueId == 1075380483) ||
                            (dbValueId == 1075380739) ||
                            (dbValueId == 1075380995) ||
                            (dbValueId == 1075381251) ||
                            (dbValueId == 1075381507) ||
                            (dbValueId == 1075381763) ||
                            (dbValueId == 1075382019) ||
                            (dbValueId == 1075382275) ||
                            (dbValueId == 1075382531) ||
                            (dbValueId == 1075382787) ||
                            (dbValueId == 1075383043) ||
                            (dbValueId == 1075383299) ||
                            (dbValueId == 1075383555) ||
                            (dbValueId == 1075383811) ||
                            (dbValueId == 1075384067))
                {
                    supported[4] = true;
                }

                // Each entry stores a unit number as its value, and sbtStartAnalysis_Click later
                // reads it into anlUnit.
                string suffix = "";

                if (supported[0])
                {
                    suffix = "m³";

                    if (avlModes[0])
                    {
                        suffix = suffix + " (" + HazelnutLib2.Utils.getLocalizedString("AVAILABLE") + ")";
                    }

                    cbeCycleValue.Properties.Items.Add(new ComboBoxPair(suffix, 0));
                }

                if (supported[1])
                {
                    suffix = "l/h";

                    if (avlModes[1])
                    {
                        suffix = suffix + " (" + HazelnutLib2.Utils.getLocalizedString("AVAILABLE") + ")";
                    }

                    cbeCycleValue.Properties.Items.Add(new ComboBoxPair(suffix, 1));
                }

                if (supported[2])
                {
                    suffix = "l/min";

                    if (avlModes[2])
                    {
                        suffix = suffix + " (" + HazelnutLib2.Utils.getLocalizedString("AVAILABLE") + ")";
                    }

                    cbeCycleValue.Properties.Items.Add(new ComboBoxPair(suffix, 2));
                }

                if (supported[3])
                {
                    suffix = "kW";

                    if (avlModes[3])
                    {
                        suffix = suffix + " (" + HazelnutLib2.Utils.getLocalizedString("AVAILABLE") + ")";
                    }

                    cbeCycleValue.Properties.Items.Add(new ComboBoxPair(suffix, 3));
                }

                // Both kW slots add an entry with unit value 3, so anlUnit is 3 whichever of them
                // is shown.
                if (supported[4])
                {
                    suffix = "kW";

                    if (avlModes[4])
                    {
                        suffix = suffix + " (" + HazelnutLib2.Utils.getLocalizedString("AVAILABLE") + ")";
                    }

                    cbeCycleValue.Properties.Items.Add(new ComboBoxPair(suffix, 3));
                }

                // The first unit is selected automatically, and analysis can start only when at
                // least one unit exists.
                if (cbeCycleValue.Properties.Items.Count > 0)
                {
                    cbeCycleValue.Enabled = true;
                    cbeCycleValue.SelectedIndex = 0;
                    sbtStartAnalysis.Enabled = true;
                }
                else
                {
                    cbeCycleValue.Enabled = false;
                    sbtStartAnalysis.Enabled = false;
                }
            }
            catch (Exception)
            {
                cbeCycleValue.Enabled = false;
                sbtStartAnalysis.Enabled = false;
            }
        }

        #endregion

        #region GUI Event Handlers

        /// <summary>
        /// Clears earlier results, then reads the connection, group position, range and unit into
        /// the anl* fields and runs reAnalyze. If any selection is not a ComboBoxPair or any editor
        /// is null, it returns after the clearing.
        /// </summary>
        private void sbtStartAnalysis_Click(object sender, EventArgs e)
        {
            try // Clean Chart and Data Grid
            {
                // The keys are copied first so that _dataSets is not changed while its own keys
                // are being enumerated.
                Hashtable hToDelete = new Hashtable();

                foreach (string s in _dataSets.Keys)
                {
                    hToDelete.Add(s, s);
                }

                // refreshVisibleSeries runs only when there are earlier series to remove.
                if (hToDelete.Count > 0)
                {
                    refreshVisibleSeries();
                }

                foreach (string s in hToDelete.Keys)
                {
                    removeSeriesFromChart(s);
                    _dataSets.Remove(s);
                }

                hToDelete.Clear();
                hToDelete = null;

                gcData.DataSource = null;

                // Resets the period filters to their first entry. Any exception during this
                // cleanup is ignored and the analysis still goes ahead.
                cmbYear.SelectedIndex = 0;
                cmbQuarter.SelectedIndex = 0;
                cmbMonth.SelectedIndex = 0;
                cmbWeek.SelectedIndex = 0;
                cmbDay.SelectedIndex = 0;
            }
            catch (Exception) { }

            if (cbeDatabaseConnection.SelectedItem != null && cbeDatabaseConnection.SelectedItem.GetType() == typeof(ComboBoxPair))
            {
                ComboBoxPair cp1 = (ComboBoxPair)cbeDatabaseConnection.SelectedItem;
                HazelnutLib2.HazelnutDatabaseConnectionPlus dc = (HazelnutLib2.HazelnutDatabaseConnectionPlus)cp1.Value;

                if (cbeGroupPosition.SelectedItem != null && cbeGroupPosition.SelectedItem.GetType() == typeof(ComboBoxPair))
                {
                    ComboBoxPair cp2 = (ComboBoxPair)cbeGroupPosition.SelectedItem;
                    // The group position pair carries an array: index 0 is the group, 1 the
                    // position, 2 the value id and 3 the source.
                    object[] gpp = (object[])cp2.Value;

                    if (tedFromTime.EditValue != null && dteFromDate.EditValue != null && tedToTime.EditValue != null && dteToDate.EditValue != null)
                    {
                        DateTime ftDate = dteFromDate.DateTime;

                        // Merges date and time the same way as the editor handlers, so anlMinDate
                        // and anlMaxDate match what the editors show.
                        DateTime fDate = new DateTime(ftDate.Year, dteFromDate.DateTime.Month, dteFromDate.DateTime.Day, Convert.ToDateTime(tedFromTime.EditValue).Hour, Convert.ToDateTime(tedFromTime.EditValue).Minute, Convert.ToDateTime(tedFromTime.EditValue).Second);

                        DateTime ttDate = dteToDate.DateTime;

                        DateTime tDate = new DateTime(ttDate.Year, dteToDate.DateTime.Month, dteToDate.DateTime.Day, Convert.ToDateTime(tedToTime.EditValue).Hour, Convert.ToDateTime(tedToTime.EditValue).Minute, Convert.ToDateTime(tedToTime.EditValue).Second);
                        
                        anlGroup = Convert.ToInt32(gpp[0]);
                        anlPosition = Convert.ToInt32(gpp[1]);
                        // Goes through the anlValue property, so toggleValueMode runs here as
                        // well.
                        anlValue = Convert.ToInt32(gpp[2]);
                        anlSource = Convert.ToInt32(gpp[3]);

                        anlServer = dc.DatabaseServer;
                        anlInstance = dc.DatabaseInstance;
                        anlDatabase = dc.Database;
                        anlUser = dc.DatabaseUser;
                        anlPassword = dc.getPassword();
                        anlWinAuth = dc.WindowsAuthentication;
                        anlMinDate = fDate;
                        anlMaxDate = tDate;

                        // Takes the unit number stored by determineAvailableVolumetricFlowUnits
                        // for the selected entry.
                        anlUnit = Convert.ToInt32(((ComboBoxPair)cbeCycleValue.SelectedItem).Value);

                        reAnalyze(true);

                        // With results, the filter tab opens and checkSelection updates the
                        // controls. With no rows, only the compare button is disabled.
                        if (dtResults != null && dtResults.Rows.Count > 0)
                        {
                            xtraTabControl1.SelectedTabPage = xtpFilter;
                            checkSelection();
                        }
                        else
                        {
                            sbtCompareTimeSpan.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Button index 1 opens the database manager, reloads the connection list and selects the
        /// connection the manager returned.
        /// </summary>
        private void cbeDatabaseConnection_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button == cbeDatabaseConnection.Properties.Buttons[1])
            {
                HazelnutLib2.HazelnutDatabaseConnectionPlus dc = Global.MainForm.ShowDatabaseManager();

                fillDatabaseConnectionList(null);

                // Matches by reference, so only the same connection object that the manager
                // returned is selected.
                foreach (ComboBoxPair cp in cbeDatabaseConnection.Properties.Items)
                {
                    if (cp.Value == (object)dc)
                    {
                        cbeDatabaseConnection.SelectedItem = cp;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps clbcTimeSpans on the same item as the compared list. It skips this while _internal
        /// is set, and clears the selection when nothing is selected.
        /// </summary>
        private void lbcComparedTimeSpans_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                if (lbcComparedTimeSpans.SelectedItem != null)
                {
                    ComboBoxPair sl = (ComboBoxPair)lbcComparedTimeSpans.SelectedItem;

                    foreach (CheckedListBoxItem s in clbcTimeSpans.Items)
                    {
                        // Both values are typed as object, so == compares references rather than
                        // contents.
                        if (s.Value == sl.Value)
                        {
                            clbcTimeSpans.SelectedItem = s;
                            break;
                        }
                    }
                }
                else
                {
                    clbcTimeSpans.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// These four buttons forward to the ribbon handlers with null event args, so those
        /// handlers must not depend on the args.
        /// </summary>
        private void sbtEditComparedTimeSpan_Click(object sender, EventArgs e)
        {
            bbiEditComparedSeries_ItemClick(sender, null);
        }

        private void sbtEditComparedTimeSpan2_Click(object sender, EventArgs e)
        {
            bbiEditComparedSeries_ItemClick(sender, null);
        }

        private void sbtRemoveComparedTimeSpan_Click(object sender, EventArgs e)
        {
            bbiRemoveSeriesFromComparison_ItemClick(sender, null);
        }

        private void sbtRemoveComparedTimeSpan2_Click(object sender, EventArgs e)
        {
            bbiRemoveSeriesFromComparison_ItemClick(sender, null);
        }

        /// <summary>
        /// Sets the splitter only the first time the container becomes visible.
        /// </summary>
        private void splitContainerControl1_VisibleChanged(object sender, EventArgs e)
        {
            if (_splitterFirstShown)
            {
                _splitterFirstShown = false;

                // Integer division: for a width of 1003, 1003 / 5 = 200 and 200 × 4 = 800, so the
                // left panel gets about four fifths.
                splitContainerControl1.SplitterPosition = (this.Width / 5) * 4;
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            refreshVisibleSeries();
        }

        /// <summary>
        /// Mode "1" allows 2 series, while mode "0" or any other value allows 8. The limit is shown
        /// in the caption.
        /// </summary>
        private void cmbComparisonMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbComparisonMode.SelectedItem != null && cmbComparisonMode.SelectedItem.GetType() == typeof(ComboBoxPair))
            {
                ComboBoxPair cp = (ComboBoxPair)cmbComparisonMode.SelectedItem;

                if (cp.Value.ToString() == "0")
                {
                    _maxSeries = 8;
                }
                else if (cp.Value.ToString() == "1")
                {
                    _maxSeries = 2;
                }
                else
                {
                    _maxSeries = 8;
                }

                lblComparedTimeSpansCaption.Text = HazelnutLib2.Utils.getLocalizedString("SELECTED_TIMESPANS") + " (" + HazelnutLib2.Utils.getLocalizedString("MAXIMUM_ABR") + " " + _maxSeries.ToString() + ")";
            }

            // checkSelection runs even when the item is not a ComboBoxPair, so the controls are
            // always checked again after a mode change.
            checkSelection();
        }

        #endregion
    }
}
