/*
 * Copies one value read from a device into a form control, choosing the conversion from the
 * control's exact runtime type. Numeric editors get decimals, and combo editors select the first
 * item whose value matches. Check boxes, track bars, progress bars and state indicators are set
 * from parsed numbers, while labels and text editors take the value's text from
 * pririVan.Misc.NotNull. TreeList and GridControl branches rebuild or update tabular views from
 * event-log, data-logger and field-bus payloads, filling captions through getEventCaption,
 * getDataLoggingComboBoxValue, getSignalPoolValueCaption and Global.SignalPoolTable. Bad input is
 * logged through SysaTiaErrors only in the popup spin editor branches; elsewhere it is skipped,
 * replaced by a default or left to throw to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.CustomEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using pririVan;
using HazelnutLib2;
using System.Collections;
using System.Data;
using System.Linq;

namespace DorveVio
{
    #region Helper methods

    public static partial class DorlaLia
    {
        /// <summary>
        /// Copies one device value into whichever known control type ctrl is. Matching is on the
        /// exact runtime type, so a subclass of a listed control falls through every branch and is
        /// left unchanged. monitorLevel is read only by the range track bar, which uses 0 for the
        /// lower thumb and anything else for the upper one, and by the Zendedor state indicator,
        /// which uses 0, 1 or 2 to choose EditValue, EditValue2 or EditValue3.
        /// </summary>
        public static void setControlValue(Control ctrl, object value, int monitorLevel)
        {
            // Convert.ToDecimal turns null into 0 but throws FormatException on non-numeric text,
            // and NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum;
            // neither exception is caught here.
            if (ctrl.GetType() == typeof(NumericUpDown))
                ((NumericUpDown)ctrl).Value = Convert.ToDecimal(value);
            else if (ctrl.GetType() == typeof(SpinEdit))
                ((SpinEdit)ctrl).Value = Convert.ToDecimal(value);
            else if (ctrl.GetType() == typeof(SpinPopupEdit))
            {
                // d starts at 0, so a value that fails to convert is logged and the editor is
                // still set to 0 instead of keeping its previous value.
                decimal d = 0;
                try { d = Convert.ToDecimal(value); }
                catch (Exception e1)
                {
                    SysaTiaErrors.addError(new SysaTiaError("DorlaLia", "setControlValue", e1.Message));
                }

                ((SpinPopupEdit)ctrl).Value = d;
            }
            else if (ctrl.GetType() == typeof(PinPopupEdit15))
            {
                // Same conversion as the SpinPopupEdit branch: a failed conversion is recorded and
                // the editor falls back to 0.
                decimal d = 0;
                try { d = Convert.ToDecimal(value); }
                catch (Exception e1)
                {
                    SysaTiaErrors.addError(new SysaTiaError("DorlaLia", "setControlValue", e1.Message));
                }

                ((PinPopupEdit15)ctrl).Value = d;
            }
            else if (ctrl.GetType() == typeof(PinPopupEdit15))
            {
                decimal d = 0;
                try { d = Convert.ToDecimal(value); }
                catch (Exception e1)
                {
                    SysaTiaErrors.addError(new SysaTiaError("DorlaLia", "setControlValue", e1.Message));
                }

                ((PinPopupEdit15)ctrl).Value = d;
            }
            else if (ctrl.GetType() == typeof(ComboBox))
            {
                // index advances in step with the loop, so it equals the position of the matched
                // item when SelectedIndex is set. Every entry in Items must be a ComboBoxPair, or
                // the foreach cast throws InvalidCastException. If nothing matches, the current
                // selection is left as it was.
                int index = 0;
                foreach (ComboBoxPair cbp in ((ComboBox)ctrl).Items)
                {
                    // Both sides go through pririVan.Misc.NotNull and are compared as strings with
                    // ==, so the match depends on that helper's text form and not on the objects'
                    // own Equals.
                    if (pririVan.Misc.NotNull(cbp.Value) == pririVan.Misc.NotNull(value))
                    {
                        ((ComboBox)ctrl).SelectedIndex = index;
                        // Stopping at the first hit means that when several items share a value,
                        // the earliest one is selected.
                        break;
                    }
                    index++;
                }
            }
            else if (ctrl.GetType() == typeof(ComboBoxEdit))
            {
                // A null value selects the first item instead of searching the list.
                if (value != null)
                {
                    int index = 0;
                    foreach (ComboBoxPair cbpObj in ((ComboBoxEdit)ctrl).Properties.Items)
                    {
                        decimal itemValue1 = 0;
                        decimal itemValue2 = 0;
                        // Numeric comparison is tried first, so "5", "05" and "5.0" all parse to 5
                        // and match an item whose value is 5. If either side does not parse as a
                        // decimal, the text comparison in the else branch decides instead.
                        if (decimal.TryParse(((ComboBoxPair)cbpObj).Value.ToString(), out itemValue1) &&
                            decimal.TryParse(value.ToString(), out itemValue2))
                        {
                            if (itemValue1 == itemValue2)
                            {
                                ((ComboBoxEdit)ctrl).SelectedIndex = index;
                                break;
                            }
                        }
                        else if (pririVan.Misc.NotNull(((ComboBoxPair)cbpObj).Value) == pririVan.Misc.NotNull(value))
                        {
                            ((ComboBoxEdit)ctrl).SelectedIndex = index;
                            break;
                        }
                        index++;
                    }
                }
                else
                    ((ComboBoxEdit)ctrl).SelectedIndex = 0;
            }
            else if (ctrl.GetType() == typeof(ImageComboBoxEdit))
            {
                // Same matching as the ComboBoxEdit branch, over ImageComboBoxItem values. The
                // cast to ComboBoxEdit succeeds because ImageComboBoxEdit derives from
                // ComboBoxEdit, and it gives access to the same SelectedIndex.
                if (value != null)
                {
                    int index = 0;
                    foreach (ImageComboBoxItem ivItem in ((ImageComboBoxEdit)ctrl).Properties.Items)
                    {
                        decimal itemValue1 = 0;
                        decimal itemValue2 = 0;
                        if (decimal.TryParse(ivItem.Value.ToString(), out itemValue1) &&
                            decimal.TryParse(value.ToString(), out itemValue2))
                        {
                            if (itemValue1 == itemValue2)
                            {
                                ((ComboBoxEdit)((ImageComboBoxEdit)ctrl)).SelectedIndex = index;
                                break;
                            }
                        }
                        else if (pririVan.Misc.NotNull(ivItem.Value) == pririVan.Misc.NotNull(value))
                        {
                            ((ComboBoxEdit)((ImageComboBoxEdit)ctrl)).SelectedIndex = index;
                            break;
                        }
                        index++;
                    }
                }
                else
                    ((ComboBoxEdit)((ImageComboBoxEdit)ctrl)).SelectedIndex = 0;
            }
            else if (ctrl.GetType() == typeof(CheckBox))
            {
                // Convert.ToBoolean gives false for null, accepts "True" and "false" in any case,
                // treats any non-zero number as true and throws FormatException on other text.
                if (Convert.ToBoolean(value))
                    ((CheckBox)ctrl).Checked = true;
                else
                    ((CheckBox)ctrl).Checked = false;
            }
            else if (ctrl.GetType() == typeof(CheckEdit))
            {
                // The value is normalised to an integer string first: "true" and "false" in any
                // case become "1" and "0", and empty text becomes "0". Any non-zero integer then
                // checks the box, so "2" checks it and "0" clears it. Text such as "yes" fails
                // int.TryParse and returns without changing the state.
                string svalue = pririVan.Misc.NotNull(value);
                if (svalue.ToLower() == "true")
                    svalue = "1";
                if (svalue.ToLower() == "false")
                    svalue = "0";
                if (svalue == "")
                    svalue = "0";
                int ivalue = 0;
                if (!int.TryParse(svalue, out ivalue))
                    return;
                if (Convert.ToInt32(svalue) != 0)
                    ((CheckEdit)ctrl).Checked = true;
                else
                    ((CheckEdit)ctrl).Checked = false;
            }
            else if (ctrl.GetType() == typeof(RangeTrackBarControl))
            {
                // minValue and maxValue are the current thumb positions, not the track limits, so
                // the thumb not chosen by monitorLevel keeps its place. For a range of (10, 80),
                // monitorLevel 0 and value "25" give (25, 80), and monitorLevel 1 with "60" gives
                // (10, 60). Unparseable text puts the chosen thumb back at its own current
                // position, so the range is unchanged.
                RangeTrackBarControl bar = (RangeTrackBarControl)ctrl;

                int minValue = bar.Value.Minimum;
                int maxValue = bar.Value.Maximum;

                int newValue = 0;
                bool parseResult = int.TryParse(Convert.ToString(value), out newValue);

                if (monitorLevel == 0)
                {
                    if (!parseResult)
                        newValue = minValue;
                    bar.Value = new TrackBarRange(newValue, maxValue);
                }
                else
                {
                    if (!parseResult)
                        newValue = maxValue;
                    bar.Value = new TrackBarRange(minValue, newValue);
                }
            }
            else if (ctrl.GetType() == typeof(TrackBarControl))
            {
                TrackBarControl bar = (TrackBarControl)ctrl;
                // Convert.ToInt32 maps null to 0 and rounds fractional numbers to the nearest even
                // integer on ties, so 2.5 becomes 2 and 3.5 becomes 4.
                bar.Value = Convert.ToInt32(value);
            }
            else if (ctrl.GetType() == typeof(Label))
                ((Label)ctrl).Text = pririVan.Misc.NotNull(value);
            else if (ctrl.GetType() == typeof(ProgressBarControl))
            {
                // Parsed values are clamped to the bar's limits before the position is set. With
                // Minimum 0 and Maximum 100, "150" becomes 100, "-3" becomes 0 and "42.6" becomes
                // 43. Text that does not parse leaves the position untouched.
                ProgressBarControl pbc = (ProgressBarControl)ctrl;
                double check = 0.0;
                bool parseResult = double.TryParse(Convert.ToString(value), out check);
                if (parseResult)
                {
                    if (check < Convert.ToDouble(pbc.Properties.Minimum))
                        check = Convert.ToDouble(pbc.Properties.Minimum);
                    if (check > Convert.ToDouble(pbc.Properties.Maximum))
                        check = Convert.ToDouble(pbc.Properties.Maximum);

                    pbc.Position = Convert.ToInt32(check);
                }
            }
            else if (ctrl.GetType() == typeof(ModifiedCalcEdit))
                ((ModifiedCalcEdit)ctrl).Value = Convert.ToDecimal(value);
            else if (ctrl.GetType() == typeof(LabelControl))
                ((DevExpress.XtraEditors.LabelControl)ctrl).Text = pririVan.Misc.NotNull(value);
            else if (ctrl.GetType() == typeof(TextEdit))
                ((DevExpress.XtraEditors.TextEdit)ctrl).Text = pririVan.Misc.NotNull(value);
            else if (ctrl.GetType() == typeof(ColorEdit))
            {
                // An int is read as packed ARGB and a Color is used directly; values of any other
                // type leave EditValue unchanged. After this, Text is also assigned from the
                // value's text for every value, null included.
                if (value != null)
                {
                    if (value.GetType() == typeof(int))
                        ((ColorEdit)ctrl).EditValue = System.Drawing.Color.FromArgb(Convert.ToInt32(value));
                    else if (value.GetType() == typeof(System.Drawing.Color))
                        ((ColorEdit)ctrl).EditValue = ((System.Drawing.Color)value);
                }
                ((DevExpress.XtraEditors.TextEdit)ctrl).Text = pririVan.Misc.NotNull(value);
            }
            else if (ctrl.GetType() == typeof(ButtonEdit))
            {
                ((DevExpress.XtraEditors.ButtonEdit)ctrl).Text = pririVan.Misc.NotNull(value);

                // Each call builds a new SuperToolTip holding the same text as the editor and
                // replaces the previous tip.
                DevExpress.Utils.SuperToolTip t = new DevExpress.Utils.SuperToolTip();
                t.Items.Add(pririVan.Misc.NotNull(value));
                ((ButtonEdit)ctrl).SuperTip = t;
            }
            else if (ctrl.GetType() == typeof(LookUpEdit))
            {
                ((DevExpress.XtraEditors.LookUpEdit)ctrl).EditValue = pririVan.Misc.NotNull(value);

                // The editor is first given the value's text. If the text read back from EditValue
                // differs from the value's text, the value is assigned again as the integer from
                // NotNullInt, which covers lookups keyed by numbers.
                if (pririVan.Misc.NotNull(((DevExpress.XtraEditors.LookUpEdit)ctrl).EditValue) != pririVan.Misc.NotNull(value))
                    ((DevExpress.XtraEditors.LookUpEdit)ctrl).EditValue = pririVan.Misc.NotNullInt(value);
            }
            else if (ctrl.GetType() == typeof(WatchlistItemContainer))
            {
                ((WatchlistItemContainer)ctrl).Value = pririVan.Misc.NotNull(value);
            }
            else if (ctrl.GetType() == typeof(ZendedorStateIndicator2))
            {
                // A null value is treated as "0". decimal.TryParse sets v1 to 0 when the text does
                // not parse, so bad input also shows as 0. A monitorLevel other than 0, 1 or 2
                // leaves all three values unchanged.
                decimal v1 = 0;
                object ov = value;
                if (ov == null)
                    ov = "0";
                decimal.TryParse(ov.ToString(), out v1);
                
                if (monitorLevel == 0)
                    ((ZendedorStateIndicator2)ctrl).EditValue = v1;
                else if (monitorLevel == 1)
                    ((ZendedorStateIndicator2)ctrl).EditValue2 = v1;
                else if (monitorLevel == 2)
                    ((ZendedorStateIndicator2)ctrl).EditValue3 = v1;
            }
            else if (ctrl.GetType() == typeof(BlueBox2StateIndicator))
            {
                // Null becomes -1, but text that does not parse becomes 0, because TryParse zeroes
                // v1. Convert.ToInt16 rounds ties to even, so 2.5 gives status 2, and it throws
                // OverflowException outside -32768..32767.
                decimal v1 = 0;
                object ov = value;
                if (ov == null)
                    ov = "-1";
                decimal.TryParse(ov.ToString(), out v1);

                ((BlueBox2StateIndicator)ctrl).Status = Convert.ToInt16(v1);
            }
            else if (ctrl.GetType() == typeof(BlueBox2StateIndicator2))
            {
                // Same handling as BlueBox2StateIndicator: null becomes status -1, text that does
                // not parse becomes 0, and the decimal is narrowed to Int16.
                decimal v1 = 0;
                object ov = value;
                if (ov == null)
                    ov = "-1";
                decimal.TryParse(ov.ToString(), out v1);

                ((BlueBox2StateIndicator2)ctrl).Status = Convert.ToInt16(v1);
            }
            else if (ctrl.GetType() == typeof(TreeList))
            {
                if (value != null)
                {
                    // Only the payload whose DataId is "ELOG" is drawn; on-demand data with any
                    // other id leaves the tree as it was.
                    if (value.GetType() == typeof(HazelnutOnDemandData)) //	EVENT LOGG
                    {
                        TreeList tl = (TreeList)ctrl;
                        HazelnutOnDemandData hod = (HazelnutOnDemandData)value;
                        if (hod.DataId == "ELOG")
                        {
                            // The tree is cleared first, so it shows only the entries in this
                            // payload.
                            tl.Nodes.Clear();
                            // Content must be an ArrayList of HazelnutEventLoggerEntry, or the
                            // casts throw.
                            ArrayList eeList = (ArrayList)hod.Content;
                            foreach (HazelnutEventLoggerEntry het in eeList)
                            {
                                string sEventCode = "";
                                // The code is shown as four characters. For a negative int, X4
                                // prints all eight hex digits in two's complement, so -2 gives
                                // "FFFFFFFE", which is cut to "FFFE". Non-negative codes are
                                // zero-padded decimals: 12 gives "0012", and 12345 is cut to its
                                // last four digits, "2345".
                                if (het.ErrorCode < 0)
                                    sEventCode = String.Format("{0:X4}", het.ErrorCode);
                                else
                                    sEventCode = String.Format("{0:D4}", het.ErrorCode);

                                if (sEventCode.Length > 4)
                                    sEventCode = sEventCode.Substring(sEventCode.Length - 4, 4);

                                // The node values are the raw code, the timestamp, the
                                // four-character code and the caption, and parent -1 appends each
                                // node at the root level.
                                tl.AppendNode(new object[] { het.ErrorCode, het.TimeStamp, sEventCode, getEventCaption(het.ErrorCode) }, -1);
                                // Called once for every appended entry, including during long
                                // event lists.
                                Global.MainForm.keepAlive();
                            }
                        }
                    }
                    else // DATALOGGER
                    {
                        // Any value that is neither on-demand data nor a HazelnutDataLoggerEntries
                        // payload leaves the tree unchanged.
                        TreeList grid1 = (TreeList)ctrl;
                        Hashtable htKeys = new Hashtable();

                        if (value.GetType() == typeof(HazelnutDataLoggerEntries))
                        {
                            HazelnutDataLoggerEntry[] entries = ((HazelnutDataLoggerEntries)value).DataLoggerEntries;

                            // Only top-level nodes are indexed, keyed by the text of column 1.
                            // When two nodes share a key, the first one is kept.
                            foreach (TreeListNode node in grid1.Nodes)
                            {
                                if (!htKeys.ContainsKey(node[1].ToString()))
                                    htKeys.Add(node[1].ToString(), node);
                            }

                            // Before the entries are applied, each indexed node is reset to the
                            // interval-0 combo value with differential off. As a result, a signal
                            // absent from this payload shows as not logged.
                            foreach (string hashKey in htKeys.Keys)
                            {
                                TreeListNode tlNode = (TreeListNode)htKeys[hashKey];
                                tlNode.SetValue(3, getDataLoggingComboBoxValue(0));
                                tlNode.SetValue(4, false);
                            }

                            foreach (HazelnutDataLoggerEntry hdle in entries)
                            {
                                if (hdle != null)
                                {
                                    // Node keys in column 1 carry the "0x" prefix, so the bare
                                    // entry code is prefixed before lookup. Entries with no
                                    // matching node are ignored.
                                    if (htKeys.ContainsKey("0x" + hdle.SignalCode))
                                    {
                                        TreeListNode tlNode = (TreeListNode)htKeys["0x" + hdle.SignalCode];
                                        tlNode.SetValue(3, getDataLoggingComboBoxValue(hdle.Interval));
                                        tlNode.SetValue(4, hdle.Differential);
                                        tlNode.SetValue(5, hdle.EventBased);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (ctrl.GetType() == typeof(GridControl))
            {
                if (value != null)
                {
                    if (value.GetType() == typeof(HazelnutOnDemandData)) //	EVENT LOGG
                    {
                        // The existing bound DataTable is reused when there is one, so DataSource
                        // must hold a DataTable or the cast throws. A new table is built only when
                        // nothing is bound.
                        GridControl gc = (GridControl)ctrl;
                        DataTable dt = null;
                        if (gc.DataSource != null)
                            dt = (DataTable)gc.DataSource;

                        if (dt == null)
                        {
                            dt = new DataTable();
                            dt.Columns.Add("DLE_KEY", typeof(string));
                            dt.Columns.Add("DLE_SD_VALUE", typeof(string));
                            dt.Columns.Add("DLE_CAPTION", typeof(string));
                            dt.Columns.Add("DLE_GROUP", typeof(string));
                            dt.Columns.Add("DLE_INTERVAL", typeof(int));
                            dt.Columns.Add("DLE_DIFFERENTIAL", typeof(bool));
                            dt.Columns.Add("DLE_EVENT_BASED", typeof(bool));
                        }


                        HazelnutOnDemandData hod = (HazelnutOnDemandData)value;
                        // As in the TreeList branch, only "ELOG" data is written into the grid.
                        if (hod.DataId == "ELOG")
                        {
                            // The rows are cleared and rebuilt below, and the table is then bound
                            // to the grid.
                            dt.Rows.Clear();
                            // Content must be an ArrayList of HazelnutEventLoggerEntry, or the
                            // casts throw.
                            ArrayList eeList = (ArrayList)hod.Content;
                            foreach (HazelnutEventLoggerEntry het in eeList)
                            {
                                string sEventCode = "";
                                // Same four-character code as the TreeList branch: negative codes
                                // appear as the last four hex digits and others as zero-padded
                                // decimals.
                                if (het.ErrorCode < 0)
                                    sEventCode = String.Format("{0:X4}", het.ErrorCode);
                                else
                                    sEventCode = String.Format("{0:D4}", het.ErrorCode);


                                if (sEventCode.Length > 4)
                                    sEventCode = sEventCode.Substring(sEventCode.Length - 4, 4);

                                DataRow dr = dt.NewRow();
                                dr.ItemArray = new object[] { het.ErrorCode, het.TimeStamp, sEventCode, getEventCaption(het.ErrorCode) };
                                dt.Rows.Add(dr);
                                Global.MainForm.keepAlive();
                            }

                            // Rebinding and then calling RefreshDataSource makes the grid show the
                            // rebuilt rows, even when the same table object was already bound.
                            gc.DataSource = dt;
                            gc.RefreshDataSource();
                        }
                    }
                    else if (value.GetType() == typeof(HazelnutDataLoggerEntries)) // DATALOGGER
                    {
                        // The payload carries one entry per configured logging slot; each slot is
                        // matched to a grid row by its code.
                        HazelnutDataLoggerEntry[] entries = ((HazelnutDataLoggerEntries)value).DataLoggerEntries;

                        GridControl grid1 = (GridControl)ctrl;

                        // The table that is already bound is reused, so captions and groups loaded
                        // earlier are kept and only the logging settings change. A table built
                        // here gets its primary key on DLE_SD_VALUE.
                        DataTable dt = null;
                        if (grid1.DataSource != null)
                            dt = (DataTable)grid1.DataSource;

                        if (dt == null)
                        {
                            dt = new DataTable();
                            dt.Columns.Add("DLE_KEY", typeof(string));
                            dt.Columns.Add("DLE_SD_VALUE", typeof(string));
                            dt.Columns.Add("DLE_CAPTION", typeof(string));
                            dt.Columns.Add("DLE_GROUP", typeof(string));
                            dt.Columns.Add("DLE_INTERVAL", typeof(int));
                            dt.Columns.Add("DLE_DIFFERENTIAL", typeof(bool));
                            dt.Columns.Add("DLE_EVENT_BASED", typeof(bool));
                            dt.PrimaryKey = new DataColumn[] { dt.Columns["DLE_SD_VALUE"] };
                        }

                        // htKeys records every "0x" code handled in this payload. When a code
                        // appears twice, only its first entry updates the row.
                        var htKeys = new Hashtable();
                        foreach (HazelnutDataLoggerEntry tle in entries)
                        {
                            // Rows.Find needs a primary key on the table. It is expected to be on
                            // DLE_SD_VALUE, the "0x"-prefixed code, and a freshly created table
                            // is given one when it is built.
                            DataRow row1 = dt.Rows.Find("0x" + tle.SignalCode);
                            // A row that already exists gets this entry's interval, differential
                            // and event-based flags.
                            if (row1 != null)
                            {
                                if (!htKeys.ContainsKey("0x" + tle.SignalCode))
                                {
                                    htKeys.Add("0x" + tle.SignalCode, "");

                                    row1["DLE_INTERVAL"] = tle.Interval;
                                    row1["DLE_DIFFERENTIAL"] = tle.Differential;
                                    row1["DLE_EVENT_BASED"] = tle.EventBased;
                                }
                            }
                            else
                            {
                                // An all-zero code and the "xxxxxxxx" placeholder mark unused
                                // slots and get no row. Other codes without a row are added as
                                // UNKNOWN. An added row is recorded in htKeys, so the pass below
                                // keeps its reported values.
                                if (tle.SignalCode != "00000000" && tle.SignalCode != "xxxxxxxx")
                                {
                                    // The arguments follow the column order. For code 00A1B2C3,
                                    // the row has key "UNKNOWN_00A1B2C3", DLE_SD_VALUE
                                    // "0x00A1B2C3", the localized unknown caption and group, and
                                    // the reported settings.
                                    dt.Rows.Add("UNKNOWN_" + tle.SignalCode, "0x" + tle.SignalCode,
                                        Utils.getLocalizedString("UNKNOWN") + " (0x" + tle.SignalCode + ")",
                                        Utils.getLocalizedString("UNKNOWN"), tle.Interval, tle.Differential, tle.EventBased);
                                    // Recording the code here also means a repeat of the same
                                    // unknown code later in the payload finds the new row and is
                                    // skipped by the htKeys check.
                                    htKeys.Add("0x" + tle.SignalCode, "");
                                }
                            }
                        }

                        //Identify unknown entries and remove them
                        ArrayList alRowsToRemove = new ArrayList();
                        // Rows whose code was not in this payload are handled here. An UNKNOWN row
                        // with interval 0 is queued for removal, and any absent row with a
                        // non-zero interval is reset to 0 with both flags off. An UNKNOWN row that
                        // had interval 10 is therefore reset on the first call that omits it, and
                        // removed on the next such call.
                        foreach (DataRow row2 in dt.Rows)
                        {
                            if (!htKeys.ContainsKey(row2["DLE_SD_VALUE"].ToString()))
                            {
                                if (row2["DLE_KEY"].ToString().StartsWith("UNKNOWN") && Convert.ToInt32(row2["DLE_INTERVAL"]) == 0)
                                        alRowsToRemove.Add(row2);
                                if (Convert.ToInt32(row2["DLE_INTERVAL"]) != 0)
                                {
                                    row2["DLE_INTERVAL"] = 0;
                                    row2["DLE_DIFFERENTIAL"] = false;
                                    row2["DLE_EVENT_BASED"] = false;
                                }
                            }
                        }
                        //Remove unknown entries with interval = 0
                        foreach (DataRow rtr in alRowsToRemove)
                        {
                            // Removal happens after the loop, because deleting rows while
                            // enumerating dt.Rows throws InvalidOperationException.
                            dt.Rows.Remove(rtr);
                        }
                        alRowsToRemove.Clear();

                        // Rebinding and refreshing makes the edited and removed rows visible in
                        // the grid.
                        grid1.DataSource = dt;
                        grid1.RefreshDataSource();
                    }
                    else if (value.GetType() == typeof(HazelnutFieldBusEntries))
                    {
                        // A new table is built on every call, replacing whatever the grid was
                        // bound to, so field-bus rows never carry over between calls.
                        var data = ((HazelnutFieldBusEntries)value).FieldBusEntries;
                        GridControl gc = (GridControl)ctrl;
                        GridView gv = (GridView)gc.DefaultView;
                        DataTable dt = new DataTable();

                        // Its rows are searched by VALUE_SD_ID to find each signal's category and
                        // caption.
                        var dtDashboardItems = Utils.getLoggedSdCardValues(1404, 49, new HazelnutEquipmentOptionBits(), true, true, false, "*");
                        DataColumn col;
                        col = new DataColumn("FBE_IDX", typeof(Int32));
                        dt.Columns.Add(col);
                        col = new DataColumn("FBE_OFFSET", typeof(Int32));
                        dt.Columns.Add(col);
                        col = new DataColumn("FBE_SIGNAL", typeof(string));
                        dt.Columns.Add(col);
                        col = new DataColumn("FBE_CAPTION", typeof(string));
                        // These captions become the column headers. FBE_FORMAT keeps the literal
                        // "{Format}" caption.
                        col.Caption = Utils.getLocalizedString("VALUE");
                        dt.Columns.Add(col);
                        col = new DataColumn("FBE_GROUP", typeof(string));
                        col.Caption = Utils.getLocalizedString("VALUE_GROUP");
                        dt.Columns.Add(col);
                        col = new DataColumn("FBE_FORMAT", typeof(int));
                        col.Caption = "{Format}";
                        dt.Columns.Add(col);
                        col = new DataColumn("FBE_ID", typeof(string));
                        dt.Columns.Add(col);

                        string desc = "";
                        string group = "";

                        // Each field-bus entry becomes one row, in payload order.
                        foreach (var fi in data)
                        {
                            // desc and group are cleared for every entry, so a caption from the
                            // previous signal cannot carry over.
                            desc = "";
                            group = "";

                            var dr = dt.NewRow();
                            dr["FBE_IDX"] = fi.Index;
                            dr["FBE_OFFSET"] = 0;
                            dr["FBE_SIGNAL"] = fi.SignalCode;
                            // Signals are looked up with a "0x" prefix. On a match, the code is
                            // parsed as hex for getSignalPoolValueCaption, so "000001F4" is passed
                            // as 500.
                            var rows = dtDashboardItems.Select("VALUE_SD_ID='0x" + fi.SignalCode + "'");
                            if (rows != null && rows.Length > 0)
                            {
                                var id = rows[0]["VALUE_ID"].ToString();
                                group = rows[0]["VALUE_CATEGORY"].ToString();
                                desc = getSignalPoolValueCaption(Int32.Parse(fi.SignalCode, System.Globalization.NumberStyles.AllowHexSpecifier));
                            }

                            // An all-zero code gets only index, offset and signal; its caption,
                            // group and format stay null.
                            if (fi.SignalCode != "00000000")
                            {
                                if (desc == "")
                                {
                                    #region logic
                                    // Fallback when no caption was found: the signal pool is
                                    // searched by the bare code, without "0x". A match counts only
                                    // if its SIG_TYPE equals the type named by the entry's format,
                                    // and formats other than 2, 3, 5 and 6 leave ftype empty.
                                    if (Global.SignalPoolTable != null)
                                    {
                                        DataRow[] rows2 = Global.SignalPoolTable.Select("SIG_CODE='" + fi.SignalCode + "'");
                                        if (rows2 != null && rows2.Length > 0)
                                        {
                                            string ftype = "";
                                            if (fi.Format == 2) //S16
                                                ftype = "S16";
                                            else if (fi.Format == 3) //S32
                                                ftype = "S32";
                                            else if (fi.Format == 5) //U16
                                                ftype = "U16";
                                            else if (fi.Format == 6) //U32
                                                ftype = "U32";

                                            if (Convert.ToString(rows2[0]["SIG_TYPE"]) == ftype)
                                            {
                                                desc = Convert.ToString(rows2[0]["SIG_DESCRIPTION"]);
                                                // A non-blank unit is appended in parentheses, so a
                                                // description "Temperature" with unit "°C" becomes
                                                // "Temperature (°C)".
                                                if (Convert.ToString(rows2[0]["SIG_UNIT"]).Trim() != "")
                                                    desc += " (" + Convert.ToString(rows2[0]["SIG_UNIT"]) + ")";
                                            }
                                        }
                                    }
                                    #endregion

                                    // A signal found by neither lookup gets the localized unknown
                                    // and custom captions, joined with " / ".
                                    if (desc == "")
                                        desc = Utils.getLocalizedString("UNKNOWN") + " / " + Utils.getLocalizedString("CUSTOM");
                                }

                                dr["FBE_CAPTION"] = desc;
                                dr["FBE_GROUP"] = group;
                                dr["FBE_FORMAT"] = fi.Format;
                            }

                            // The row is added even for all-zero codes, so every index in the
                            // payload appears in the grid.
                            dt.Rows.Add(dr);
                        }

                        // The freshly built table replaces the previous binding, and the grid is
                        // refreshed so it shows the new rows.
                        gc.DataSource = dt;
                        gc.RefreshDataSource();
                    }
                }
            }
            else if (ctrl.GetType() == typeof(RadioGroup))
            {
                // NotNullInt turns the value into an integer, so the group's item values must be
                // integers for an item to be selected.
                RadioGroup rg = (RadioGroup)ctrl;
                rg.EditValue = pririVan.Misc.NotNullInt(value);
            }
            else if (ctrl.GetType() == typeof(LimitValueChartControl))
            {
                // The check is on the exact type, so a class derived from DataTable is also
                // ignored.
                LimitValueChartControl lvc = (LimitValueChartControl)ctrl;
                // A null value, like any value that is not a DataTable, is ignored.
                if (value != null && value.GetType() == typeof(DataTable))
                    lvc.assignValueTable((DataTable)value);
            }
        }
    }

    #endregion
}
