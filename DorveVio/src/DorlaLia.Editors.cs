/*
 * Builds the settings editors and reads their values for data-logger, field-bus and numeric
 * parameters. Data-logger lists are fixed-length arrays in which an entry with interval 0 and code
 * "00000000" marks an unused slot. The add, remove and extract methods rebuild those arrays: they
 * drop blanks and unwanted codes, renumber Index from 0 in order, and pad with fresh blanks.
 * getDataLoggingComboBoxValue maps a stored millisecond value back to one of the labelled pairs
 * from getDataLoggingIntervals. The control helpers read values, increments and limits by exact
 * runtime type. setModifiedCalcEdit, resetModifiedCalcEdit and setSpinEdit work out min, max, step
 * and numeric format, then hand them to the editor's init method in one call.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.CustomEditors;

using System.Collections;
using System.ServiceProcess;


using pririVan;
using HazelnutLib2;


namespace DorveVio
{
    public static partial class DorlaLia
    {
        /// <summary>
        /// Gets all the data logging pairs in a string
        /// </summary>
        /// <returns>string => fixed data logging intervals</returns>
        public static ArrayList getDataLoggingIntervals()
        {
            // Values are in milliseconds, and each label is a number plus a localized unit
            // abbreviation, e.g. 5 minutes = 5 × 60 × 1000 = 300000. The first pair is OFF with
            // value 0, which the extract methods treat as "do not log". A new list of new pairs is
            // built on every call, in ascending order.
            ArrayList intervals = new ArrayList();

            // first entry is off
            intervals.Add(new ComboBoxPair(Utils.getLocalizedString("OFF"), 0));
            intervals.Add(new ComboBoxPair("1 " + Localization.getLocalizedString("SECOND_ABR"), 1000));
            intervals.Add(new ComboBoxPair("5 " + Localization.getLocalizedString("SECOND_ABR"), 5000));
            intervals.Add(new ComboBoxPair("10 " + Localization.getLocalizedString("SECOND_ABR"), 10000));
            intervals.Add(new ComboBoxPair("30 " + Localization.getLocalizedString("SECOND_ABR"), 30000));

            intervals.Add(new ComboBoxPair("1 " + Localization.getLocalizedString("MINUTE_ABR"), 60000));
            intervals.Add(new ComboBoxPair("5 " + Localization.getLocalizedString("MINUTE_ABR"), 300000));
            intervals.Add(new ComboBoxPair("10 " + Localization.getLocalizedString("MINUTE_ABR"), 600000));
            intervals.Add(new ComboBoxPair("15 " + Localization.getLocalizedString("MINUTE_ABR"), 900000));
            intervals.Add(new ComboBoxPair("30 " + Localization.getLocalizedString("MINUTE_ABR"), 1800000));

            intervals.Add(new ComboBoxPair("1 " + Localization.getLocalizedString("HOUR_ABR"), 3600000));
            intervals.Add(new ComboBoxPair("2 " + Localization.getLocalizedString("HOUR_ABR"), 7200000));
            intervals.Add(new ComboBoxPair("3 " + Localization.getLocalizedString("HOUR_ABR"), 10800000));
            intervals.Add(new ComboBoxPair("6 " + Localization.getLocalizedString("HOUR_ABR"), 21600000));
            intervals.Add(new ComboBoxPair("24 " + Localization.getLocalizedString("HOUR_ABR"), 86400000));

            return intervals;
        }

        /// <summary>
        /// Returns the first interval pair whose Value equals intValue once both sides go through
        /// Misc.NotNullInt. Returns null when the value is not one of the fixed intervals, e.g.
        /// 120000 (2 minutes). Because the list is rebuilt on each call, the pair returned is a
        /// newly created object.
        /// </summary>
        public static ComboBoxPair getDataLoggingComboBoxValue(object intValue)
        {
            foreach (ComboBoxPair pair in getDataLoggingIntervals())
            {
                if (Misc.NotNullInt(pair.Value) == Misc.NotNullInt(intValue))
                {
                    return pair;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a rebuilt array that holds newEntry once, in place of any entry with the same
        /// SignalCode. Kept entries stay in order and are renumbered from 0, newEntry follows them,
        /// and blanks built as (index, 0, "00000000") fill up to maxEntries. maxEntries only pads
        /// and never drops entries. Example: [A, B, blank, blank] plus a new B with maxEntries 4
        /// gives A(0), B(1), blank(2), blank(3).
        /// </summary>
        public static HazelnutDataLoggerEntry[] addDataLoggerEntry(HazelnutDataLoggerEntry[] entries, HazelnutDataLoggerEntry newEntry, int maxEntries)
        {
            // see if list is empty
            if (entries.Length == 0)
            {
                // An empty input returns an array holding only newEntry, with no padding and its
                // Index left as passed in, unlike the non-empty path.
                entries = new HazelnutDataLoggerEntry[1];
                entries[0] = newEntry;
                return entries;
            }

            // else we have enties in list so need to add a new one so store in array list and write to byte[]
            ArrayList val = new ArrayList();
            int newIndex = 0;
            // see if any entries match our new entry, if so then don't copy them
            foreach (HazelnutDataLoggerEntry entry in entries)
            {
                // Dropping entries with the same code is what turns adding an existing code into a
                // replacement. Dropping "00000000" discards the old padding so the blanks are
                // rebuilt after the new entry. Both tests are exact string comparisons, so "0" or
                // a differently cased hex code counts as a distinct code.
                if (entry.SignalCode != newEntry.SignalCode && entry.SignalCode != "00000000")
                {
                    entry.Index = newIndex;
                    val.Add(entry);
                    newIndex++;
                }
            }

            // now add the new entry
            newEntry.Index = newIndex;
            // newEntry's Index equals the number of kept entries, which places it directly after
            // them.
            val.Add(newEntry);
            newIndex++;

            // fill the rest of the list up to maxEntries if needed
            if (val.Count < maxEntries)
            {
                // Padding indices continue from the last used one, so every Index stays equal to
                // its array position.
                while (val.Count < maxEntries)
                {
                    val.Add(new HazelnutDataLoggerEntry(newIndex, 0, "00000000"));
                    newIndex++;
                }
            }

            // ToArray with the element type yields a typed array rather than object[], which lets
            // the cast succeed.
            return (HazelnutDataLoggerEntry[])val.ToArray(typeof(HazelnutDataLoggerEntry));
        }

        /// <summary>
        /// Returns a rebuilt array without any entry whose SignalCode equals entry.SignalCode and
        /// without the old blanks. The result is renumbered from 0 and padded with blanks up to
        /// maxEntries. When no code matches, nothing is removed, but the array is still compacted
        /// and renumbered.
        /// </summary>
        public static HazelnutDataLoggerEntry[] removeDataLoggerEntry(HazelnutDataLoggerEntry[] entries, HazelnutDataLoggerEntry entry, int maxEntries)
        {
            // see if list is empty
            if (entries.Length == 0)
            {
                // An empty input returns an empty array, not padded to maxEntries.
                return new HazelnutDataLoggerEntry[0];
            }

            // else we have enties in list so need to remove out entry so store in array list and write to byte[]
            ArrayList val = new ArrayList();
            int newIndex = 0;
            // see if any entries match the entry to remove, if so then don't copy them
            foreach (HazelnutDataLoggerEntry newEntry in entries)
            {
                // Blanks are detected here by parsing the code as hexadecimal, so "0" and
                // "00000000" both count as empty. The match test runs first, so only non-matching
                // codes are parsed, and a code that is not valid hexadecimal makes Convert.ToInt32
                // throw.
                if (newEntry.SignalCode != entry.SignalCode && System.Convert.ToInt32(newEntry.SignalCode, 16) != 0)
                {
                    newEntry.Index = newIndex;
                    val.Add(newEntry);
                    newIndex++;
                }
            }

            // fill the rest of the list up to maxEntries if needed
            if (val.Count < maxEntries)
            {
                // Example: two kept entries and maxEntries 4 give blanks with Index 2 and 3.
                while (val.Count < maxEntries)
                {
                    val.Add(new HazelnutDataLoggerEntry(newIndex, 0, "00000000"));
                    newIndex++;
                }
            }

            return (HazelnutDataLoggerEntry[])val.ToArray(typeof(HazelnutDataLoggerEntry));
        }

        /// <summary>
        /// Builds the 128-slot entry set from the top-level nodes of an editor tree. Column 1 holds
        /// the signal code, column 3 a ComboBoxPair whose Value is the interval in milliseconds,
        /// and DLE_DIFFERENTIAL and DLE_EVENT_BASED hold booleans. Rows with interval 0 or code
        /// "00000000" are skipped, kept rows are packed from slot 0, and every remaining slot
        /// becomes a blank.
        /// </summary>
        public static HazelnutDataLoggerEntries extractDataLoggerEntries(TreeList treeList)
        {
            HazelnutDataLoggerEntries entries = new HazelnutDataLoggerEntries();

            // create the fixed size entry array
            entries.DataLoggerEntries = new HazelnutDataLoggerEntry[128];

            // first we need to find out how many we will be saving
            int pos = 0;
            int interval;
            string code;
            foreach (TreeListNode node in treeList.Nodes)
            {
                // The cast requires every node's column 3 to hold a ComboBoxPair, including rows
                // that end up skipped.
                interval = Convert.ToInt32(((ComboBoxPair)node[3]).Value);
                code = node[1].ToString();

                // if code starts with 0x remove it
                if (code.StartsWith("0x"))
                {
                    code = code.Substring(2);
                }

                // only save if code and interval is valid
                if (interval != 0 && code != "00000000")
                {
                    entries.DataLoggerEntries[pos] = new HazelnutDataLoggerEntry();
                    entries.DataLoggerEntries[pos].Index = pos;
                    entries.DataLoggerEntries[pos].Interval = interval;
                    entries.DataLoggerEntries[pos].SignalCode = code;
                    // These unboxing casts need an actual bool in both cells; a null value throws
                    // here, whereas the DataTable overload falls back to false.
                    entries.DataLoggerEntries[pos].Differential = (bool)node["DLE_DIFFERENTIAL"];
                    entries.DataLoggerEntries[pos].EventBased = (bool)node["DLE_EVENT_BASED"];
                    pos += 1;
                }
            }

            // fill the rest of the entries if needed
            int i;
            // Remaining slots get blanks with their own index, interval 0, code "00000000" and
            // false, so the array has no null slots.
            for (i = pos; i < 128; i++)
            {
                entries.DataLoggerEntries[i] = new HazelnutDataLoggerEntry(i, 0, "00000000", false);
            }

            return entries;
        }

        /// <summary>
        /// Does the same packing as the TreeList overload, but reads from a DataTable in which
        /// column 4 holds the interval directly rather than a ComboBoxPair.
        /// </summary>
        public static HazelnutDataLoggerEntries extractDataLoggerEntries(DataTable dataTable)
        {
            HazelnutDataLoggerEntries entries = new HazelnutDataLoggerEntries();

            // create the fixed size entry array
            entries.DataLoggerEntries = new HazelnutDataLoggerEntry[128];

            // first we need to find out how many we will be saving
            int pos = 0;
            int interval;
            string code;
            foreach (DataRow node in dataTable.Rows)
            {
                // Convert.ToInt32 accepts any convertible cell, e.g. "60000" or 60000L both give
                // 60000, but a DBNull interval throws.
                interval = Convert.ToInt32(node[4]);
                code = node[1].ToString();

                // if code starts with 0x remove it
                if (code.StartsWith("0x"))
                {
                    code = code.Substring(2);
                }

                // only save if code and interval is valid
                if (interval != 0 && code != "00000000")
                {
                    entries.DataLoggerEntries[pos] = new HazelnutDataLoggerEntry();
                    entries.DataLoggerEntries[pos].Index = pos;
                    entries.DataLoggerEntries[pos].Interval = interval;
                    entries.DataLoggerEntries[pos].SignalCode = code;

                    // A null or DBNull flag cell defaults to false, so rows whose flag cells were
                    // never filled still save.
                    entries.DataLoggerEntries[pos].Differential =
                        (node["DLE_DIFFERENTIAL"] != null && node["DLE_DIFFERENTIAL"] != DBNull.Value) ? (bool)node["DLE_DIFFERENTIAL"] : false;
                    if (node["DLE_EVENT_BASED"] != null && node["DLE_EVENT_BASED"] != DBNull.Value)
                    {
                        entries.DataLoggerEntries[pos].EventBased = (bool)node["DLE_EVENT_BASED"];
                    }
                    else
                    {
                        entries.DataLoggerEntries[pos].EventBased = false;
                    }
                    pos += 1;
                }
            }

            // fill the rest of the entries if needed
            int i;
            // Same blank padding as the TreeList overload, keeping Index equal to slot position.
            for (i = pos; i < 128; i++)
            {
                entries.DataLoggerEntries[i] = new HazelnutDataLoggerEntry(i, 0, "00000000", false);
            }

            return entries;
        }

        /// <summary>
        /// Copies every row of the field-bus table into a 128-slot array in row order, without
        /// filtering or padding, so slots after the last row stay null. Index comes from the
        /// FBE_IDX column rather than the row position, unlike the data-logger extractors. More
        /// than 128 rows would throw when indexing.
        /// </summary>
        public static HazelnutFieldBusEntries extractFieldBusEntries(DataTable dataTable)
        {
            HazelnutFieldBusEntries entries = new HazelnutFieldBusEntries();

            // create the fixed size entry array
            entries.FieldBusEntries = new HazelnutFieldBusEntry[128];

            int pos = 0;
            string code;
            foreach (DataRow node in dataTable.Rows)
            {
                // A DBNull signal cell turns into an empty string through ToString, and that empty
                // string is stored as the code.
                code = node["FBE_SIGNAL"].ToString();

                // if code starts with 0x remove it
                if (code.StartsWith("0x"))
                {
                    code = code.Substring(2);
                }

                entries.FieldBusEntries[pos] = new HazelnutFieldBusEntry();
                entries.FieldBusEntries[pos].SignalCode = code;
                // FBE_IDX must hold a convertible value. Format falls back to 0 only when
                // FBE_FORMAT is DBNull.
                entries.FieldBusEntries[pos].Index = Convert.ToInt32(node["FBE_IDX"]);
                entries.FieldBusEntries[pos].Format = node["FBE_FORMAT"] != DBNull.Value ? Convert.ToInt32(node["FBE_FORMAT"]) : 0;
                pos += 1;
            }

            return entries;
        }

        /// <summary>
        /// Sets the upper bound only when the runtime type is exactly NumericUpDown or SpinEdit;
        /// subclasses and other controls are left unchanged. value goes through Convert.ToDecimal,
        /// so 100 and "100" both work.
        /// </summary>
        public static void setControlMaximum(Control ctrl, object value)
        {
            if (ctrl.GetType() == typeof(NumericUpDown))
            {
                ((NumericUpDown)ctrl).Maximum = Convert.ToDecimal(value);
            }

            if (ctrl.GetType() == typeof(SpinEdit))
            {
                ((SpinEdit)ctrl).Properties.MaxValue = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Mirrors setControlMaximum for the lower bound, with the same exact-type matching.
        /// </summary>
        public static void setControlMinimum(Control ctrl, object value)
        {
            if (ctrl.GetType() == typeof(NumericUpDown))
            {
                ((NumericUpDown)ctrl).Minimum = Convert.ToDecimal(value);
            }

            if (ctrl.GetType() == typeof(SpinEdit))
            {
                ((SpinEdit)ctrl).Properties.MinValue = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Reads a control's value by exact runtime type, so a subclass of a listed type falls
        /// through to the end. The result's type varies by control: mostly decimal for spin and
        /// combo controls, int 1 or 0 for check boxes, and string for text and button edits.
        /// Lookups, radio groups, track bars and calc edits return their raw EditValue, a progress
        /// bar its int Position, and any unlisted type gives -1. Callers must handle each of these
        /// shapes.
        /// </summary>
        public static object getControlValue(Control ctrl)
        {
            if (ctrl.GetType() == typeof(NumericUpDown))
            {
                return ((NumericUpDown)ctrl).Value;
            }

            if (ctrl.GetType() == typeof(SpinEdit))
            {
                return ((SpinEdit)ctrl).Value;
            }

            if (ctrl.GetType() == typeof(SpinPopupEdit))
            {
                return ((SpinPopupEdit)ctrl).TempValue;
            }

            if (ctrl.GetType() == typeof(PinPopupEdit15))
            {
                return ((PinPopupEdit15)ctrl).Value;
            }

            if (ctrl.GetType() == typeof(PinPopupEdit15))
            {
                return ((PinPopupEdit15)ctrl).Value;
            }

            if (ctrl.GetType() == typeof(CheckBox))
            {
                // Check states map to 1 or 0 rather than a bool, so the result is numeric like the
                // spin controls.
                if (((CheckBox)ctrl).Checked)
                {
                    return 1;
                }

                return 0;
            }

            if (ctrl.GetType() == typeof(CheckEdit))
            {
                if (((CheckEdit)ctrl).Checked)
                {
                    return 1;
                }

                return 0;
            }

            if (ctrl.GetType() == typeof(ComboBox))
            {
                ComboBoxPair pair = ((ComboBox)ctrl).SelectedItem as ComboBoxPair;
                // No selection, or a selected item that is not a ComboBoxPair, yields int 0 rather
                // than a decimal.
                if (pair == null)
                {
                    return 0;
                }
                return Convert.ToDecimal(pair.Value);
            }

            if (ctrl.GetType() == typeof(ComboBoxEdit))
            {
                ComboBoxPair pair = ((ComboBoxEdit)ctrl).SelectedItem as ComboBoxPair;
                if (pair != null)
                {
                    decimal val = new decimal(0);
                    // Numeric pair values come back as decimal and others as their string form,
                    // e.g. a Value of "12.5" gives 12.5m while "auto" gives "auto". TryParse and
                    // Convert.ToDecimal both use the current culture, so text that passes one
                    // passes the other.
                    if (decimal.TryParse(Misc.NotNull(pair.Value), out val))
                    {
                        return Convert.ToDecimal(Misc.NotNull(pair.Value));
                    }
                    else
                    {
                        return Misc.NotNull(pair.Value);
                    }
                }
                else
                {
                    return 0;
                }
            }

            if (ctrl.GetType() == typeof(ImageComboBoxEdit))
            {
                ImageComboBoxItem item = ((ImageComboBoxEdit)ctrl).SelectedItem as ImageComboBoxItem;
                if (item != null)
                {
                    return Convert.ToDecimal(Misc.NotNull(item.Value));
                }

                // No selection, or a selected item that is not an ImageComboBoxItem, yields int 0.
                return 0;
            }

            if (ctrl.GetType() == typeof(TextEdit))
            {
                return ((TextEdit)ctrl).Text;
            }

            if (ctrl.GetType() == typeof(ModifiedCalcEdit))
            {
                return ((ModifiedCalcEdit)ctrl).EditValue;
            }

            if (ctrl.GetType() == typeof(ButtonEdit))
            {
                return ((ButtonEdit)ctrl).Text;
            }

            if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LookUpEdit))
            {
                return ((DevExpress.XtraEditors.LookUpEdit)ctrl).EditValue;
            }

            if (ctrl.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
            {
                return ((DevExpress.XtraEditors.RadioGroup)ctrl).EditValue;
            }

            if (ctrl.GetType() == typeof(DevExpress.XtraEditors.RangeTrackBarControl))
            {
                return ((DevExpress.XtraEditors.RangeTrackBarControl)ctrl).EditValue;
            }

            if (ctrl.GetType() == typeof(DevExpress.XtraEditors.ProgressBarControl))
            {
                return ((DevExpress.XtraEditors.ProgressBarControl)ctrl).Position;
            }

            if (ctrl.GetType() == typeof(LimitValueChartControl))
            {
                return ((LimitValueChartControl)ctrl).getValueTable();
            }

            // Any control type not matched above ends here.
            return -1;
        }

        /// <summary>
        /// Returns the step of a NumericUpDown or SpinEdit as a decimal, and int 1 for any other
        /// control.
        /// </summary>
        public static object getControlIncrement(Control ctrl)
        {
            if (ctrl.GetType() == typeof(NumericUpDown))
            {
                return ((NumericUpDown)ctrl).Increment;
            }

            if (ctrl.GetType() == typeof(SpinEdit))
            {
                return ((SpinEdit)ctrl).Properties.Increment;
            }

            return 1;
        }

        /// <summary>
        /// Rounds the current value to the number of decimals the control displays. Math.Round on a
        /// decimal rounds midpoints to even, so 2.345 at two places becomes 2.34 and 2.355 becomes
        /// 2.36.
        /// </summary>
        public static void enforceDecimalPlaces(Control ctrl)
        {
            if (ctrl.GetType() == typeof(NumericUpDown))
            {
                NumericUpDown val = (NumericUpDown)ctrl;
                val.Value = Math.Round(val.Value, val.DecimalPlaces);
            }

            if (ctrl.GetType() == typeof(SpinEdit))
            {
                SpinEdit val = (SpinEdit)ctrl;
                if (Misc.NotNull(val.Properties.DisplayFormat.FormatString) != "")
                {
                    // Decimal places are counted as the characters after the first '.', so "0.000"
                    // gives 3, and a format with no dot such as "#,##0" gives 0.
                    String[] displayStrings = val.Properties.DisplayFormat.FormatString.Split(Convert.ToChar("."));
                    int decimalPlaces = 2;
                    if (displayStrings.Length > 1)
                    {
                        decimalPlaces = displayStrings[1].Length;
                    }
                    else
                    {
                        decimalPlaces = 0;
                    }
                    val.Value = Math.Round(val.Value, decimalPlaces);
                }
                else
                {
                    // A null or empty display format rounds the value to a whole number.
                    val.Value = Math.Round(val.Value, 0);
                }
            }
        }

        /// <summary>
        /// Creates an auto-sizing label with a 5-pixel top margin. The localized lookup runs only
        /// for a non-empty id, so null or "" gives an empty label.
        /// </summary>
        public static DevExpress.XtraEditors.LabelControl getDescriptionLabel(string strId)
        {
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            label.Margin = new Padding(0, 5, 0, 0);
            label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;

            if (Misc.NotNull(strId) != "")
            {
                label.Text = Utils.getLocalizedString(strId);
            }
            else
            {
                label.Text = "";
            }

            return label;
        }

        /// <summary>
        /// Creates a right-aligned ButtonEdit with TextEditStyle HideTextEditor and no context
        /// menu, and switches its first default button to Glyph kind. Only the width varies; the
        /// height is fixed at 20.
        /// </summary>
        public static DevExpress.XtraEditors.ButtonEdit getTextBoxLabel2(int width)
        {
            DevExpress.XtraEditors.ButtonEdit textBox = new DevExpress.XtraEditors.ButtonEdit();
            textBox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textBox.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            textBox.Properties.ContextMenu = null;
            textBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            textBox.Width = width;
            textBox.Height = 20;

            return textBox;
        }

        /// <summary>
        /// Sets mce's range, step, format and float mode from calcType and a DATA_TYPE name, then
        /// applies them in one initProperties call. calcType 3 fixes 0–60 in steps of 0.1, and
        /// calcType 4 fixes 0–1000 in steps of 0.0001; both ignore increment. Any other calcType
        /// takes its limits from the DATA_TYPE switch. For decimalPlaces and increment, -1 means
        /// "use the default". Example: calcType 3 with decimalPlaces -1 gives 1 place and format
        /// "##0.0".
        /// </summary>
        public static void setModifiedCalcEdit(ref DevExpress.CustomEditors.ModifiedCalcEdit mce,
            string DATA_TYPE, byte calcType, double increment, int decimalPlaces)
        {
            // These starting values survive only when no branch below replaces them, e.g.
            // VOLUMETRIC_FLOW_PULSE with a calcType other than 2 keeps the range 0–10 and the
            // caller's increment.
            decimal min = new decimal(0);
            decimal max = new decimal(10);
            bool floatVal = false;
            decimal incr = Convert.ToDecimal(increment);
            string editFormat = "#0";

            if (calcType == 3)
            {
                min = new decimal(0);
                max = 60;
                floatVal = true;
                if (decimalPlaces == -1)
                {
                    decimalPlaces = 1;
                }
                incr = Convert.ToDecimal(.1);
            }
            else if (calcType == 4)
            {
                min = new decimal(0);
                max = 1000;
                floatVal = true;
                incr = Convert.ToDecimal(.0001);
                if (decimalPlaces == -1)
                {
                    decimalPlaces = 4;
                }
            }
            else
            {
                // minAdd raises the lower bound by one for calcType 1, and only for the three
                // types that use Utils defaults; maxAdd stays 0 on every path. Both calcType 0 and
                // 1 turn a -1 decimalPlaces into 0, so the per-type decimal defaults below apply
                // only to other calcTypes such as 2.
                int minAdd = 0;
                int maxAdd = 0;
                if (calcType == 0)
                {
                    maxAdd = 0;
                    if (decimalPlaces == -1)
                    {
                        decimalPlaces = 0;
                    }
                }
                else if (calcType == 1)
                {
                    minAdd = 1;
                    if (decimalPlaces == -1)
                    {
                        decimalPlaces = 0;
                    }
                }

                // DATA_TYPE is matched case-insensitively through ToUpper, and a null DATA_TYPE
                // throws here. Each case sets the limits, and sets the decimal places and step
                // only where they are still -1.
                switch (DATA_TYPE.ToUpper())
                {
                    case "TEMPERATURE":
                        min = (decimal)(Utils.TemperatureDefault.minValue + minAdd);
                        max = (decimal)(Utils.TemperatureDefault.maxValue + maxAdd);
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 1;
                        }

                        // incr can be -1 here only when the caller passed increment -1, since
                        // nothing earlier changes it outside calcType 3 and 4.
                        if (incr == -1)
                        {
                            incr = Convert.ToDecimal(.1);
                        }

                        break;

                    case "VOLUMETRIC_FLOW":
                        min = (decimal)(Utils.CubicDefault.minValue + minAdd);
                        max = (decimal)(Utils.CubicDefault.maxValue + maxAdd);
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 2;
                        }

                        if (incr == -1)
                        {
                            incr = Convert.ToDecimal(.01);
                        }

                        break;

                    case "PRESSURE":
                    case "DIGESTER_PRESSURE":
                    case "GAS_STORAGE_PRESSURE":
                    case "INTAKE_AIR_SUPPLY_CHP_PLANT":
                    case "HYDROSTATIC_PRESSURE":
                        min = (decimal)(Utils.PressureDefault.minValue + minAdd);
                        max = (decimal)(Utils.PressureDefault.maxValue + maxAdd);
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 0;
                        }

                        if (incr == -1)
                        {
                            incr = Convert.ToDecimal(1);
                        }

                        break;

                    case "BAR":
                        min = new decimal(0);
                        max = 1000;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 3;
                        }

                        if (incr == -1)
                        {
                            incr = Convert.ToDecimal(.001);
                        }

                        break;

                    case "VOLUMETRIC_FLOW_PULSE":
                        // Only calcType 2 sets limits for this type. For other calcTypes, min, max
                        // and step keep their starting values, and decimalPlaces stays -1 unless
                        // calcType 0 or 1 already set it.
                        if (calcType == 2)
                        {
                            min = new decimal(0);
                            max = 1000;
                            if (decimalPlaces == -1)
                            {
                                decimalPlaces = 0;
                            }

                            if (incr == -1)
                            {
                                incr = 1;
                            }
                        }

                        break;

                    case "CURRENT_OUTPUT":
                        min = new decimal(0);
                        max = 10000;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 0;
                        }

                        if (incr == -1)
                        {
                            incr = 1;
                        }

                        break;

                    case "PULSE_OUTPUT_LENGTH":
                        min = Convert.ToDecimal(.25);
                        max = 5;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 0;
                        }

                        if (incr == -1)
                        {
                            incr = 1;
                        }

                        break;

                    case "CALORIFIC_VALUE":
                        min = Convert.ToDecimal(0);
                        // With two decimal places this maximum yields the format "##0.00", because
                        // 19.99 rounds to 20 when the format length is computed.
                        max = Convert.ToDecimal(19.99);
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 2;
                        }

                        if (incr == -1)
                        {
                            incr = Convert.ToDecimal(.01);
                        }

                        break;

                    case "STEAM_SATURATION":
                        min = Convert.ToDecimal(0);
                        max = Convert.ToDecimal(100);
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 2;
                        }

                        if (incr == -1)
                        {
                            incr = Convert.ToDecimal(.01);
                        }

                        break;

                    case "ELECTRICAL_POWER":
                    case "CHP_PLANT_POWER":
                        // These power types allow negative values. The 10000000 maximum has 8
                        // digits, so one decimal place yields "########0.0".
                        min = -10000000;
                        max = 10000000;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 1;
                        }

                        if (incr == -1)
                        {
                            incr = Convert.ToDecimal(.1);
                        }

                        break;

                    case "ELECTRICAL_POWER_AVG":
                        min = -10000000;
                        max = 10000000;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 1;
                        }

                        if (incr == -1)
                        {
                            incr = Convert.ToDecimal(.1);
                        }

                        break;

                    case "PERCENTAGE":
                        min = new decimal(0);
                        max = 100;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 1;
                        }

                        if (incr == -1)
                        {
                            incr = Convert.ToDecimal(.1);
                        }

                        break;

                    case "MOISTURE":
                        min = new decimal(0);
                        max = 100;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 1;
                        }

                        if (incr == -1)
                        {
                            incr = Convert.ToDecimal(.1);
                        }

                        break;

                    case "PPM":
                        min = new decimal(0);
                        max = 10000;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 0;
                        }

                        if (incr == -1)
                        {
                            incr = 1;
                        }

                        break;

                    // Unlisted names get 0–10000 in whole steps.
                    default:
                        min = new decimal(0);
                        max = 10000;
                        if (decimalPlaces == -1)
                        {
                            decimalPlaces = 0;
                        }

                        if (incr == -1)
                        {
                            incr = 1;
                        }

                        break;
                }
            }

            // The format has one '#' per digit of max's integer part, then '0', then, when there
            // are decimals, a '.' and one '0' per place. Example: max 1000 with 3 places gives
            // "####0.000". decimalPlaces 0 forces floatVal to false, even for calcType 3 or 4.
            if (decimalPlaces != -1)
            {
                editFormat = "#";
                // Convert.ToInt32 rounds max to the nearest integer (ties to even) before its
                // digits are counted, e.g. 19.99 counts as 20, which has two digits.
                string maxVal = Convert.ToInt32(max).ToString();
                int i = 0;
                for (i = 0; i < maxVal.Length - 1; i++)
                {
                    editFormat += "#";
                }

                if (decimalPlaces == 0)
                {
                    floatVal = false;
                    editFormat += "0";
                }
                else
                {
                    floatVal = true;
                    editFormat += "0.";
                    int ii;
                    for (ii = 0; ii < decimalPlaces; ii++)
                    {
                        editFormat += "0";
                    }
                }
            }

            // Reached only when decimalPlaces is still -1, in which case the integer format is
            // replaced by "d".
            if (editFormat == "#0")
            {
                editFormat = "d";
            }

            // The same format string is passed both as the edit mask and as the display format
            // string.
            mce.initProperties(min, max, incr, editFormat, DevExpress.Utils.FormatType.Numeric, editFormat, floatVal);
        }

        /// <summary>
        /// Opens mce to the full Int64 range, with format and step derived from decimalPlaces
        /// alone, and then stores decimalPlaces on the editor. With -1 the format is "d", the step
        /// is 1 and floatVal stays true.
        /// </summary>
        public static void resetModifiedCalcEdit(ref DevExpress.CustomEditors.ModifiedCalcEdit mce,
            int decimalPlaces)
        {
            bool floatVal = true;
            string editFormat = "#0";
            string incr = "1";

            if (decimalPlaces != -1)
            {
                editFormat = "#";
                int i = 0;
                // Int64.MaxValue has 19 digits, so the integer part becomes 19 '#' characters
                // followed by '0'.
                for (i = 0; i < Int64.MaxValue.ToString().Length - 1; i++)
                {
                    editFormat += "#";
                }

                if (decimalPlaces == 0)
                {
                    floatVal = false;
                    editFormat += "0";
                    incr = "1";
                }
                else
                {
                    floatVal = true;
                    editFormat += "0.";
                    incr = "0.";
                    int ii;
                    for (ii = 0; ii < decimalPlaces; ii++)
                    {
                        editFormat += "0";
                        incr += "0";
                    }
                    // The last '0' of the step is swapped for '1', so 2 places turn "0.00" into
                    // "0.01", and 3 places give 0.001.
                    incr = incr.Substring(0, incr.Length - 1) + "1";
                }
            }

            if (editFormat == "#0")
            {
                editFormat = "d";
            }

            // The step text always uses '.' as its separator, so it is parsed with the invariant
            // culture to give the same value under any UI culture.
            mce.initProperties(Convert.ToDecimal(Int64.MinValue),
                Convert.ToDecimal(Int64.MaxValue),
                Decimal.Parse(incr, System.Globalization.CultureInfo.InvariantCulture), 
                editFormat, 
                DevExpress.Utils.FormatType.Numeric, 
                editFormat, 
                floatVal);

            // decimalPlaces is assigned after initProperties and is stored even when it is -1.
            mce.DecimalPlaces = decimalPlaces;
        }

        public static void setEdit(ref DevExpress.CustomEditors.ModifiedCalcEdit mce,
            string DATA_TYPE, byte spinType, double increment, int decimalPlaces)
        {
        }

        /// <summary>
        /// Lets a SpinPopupEdit reuse the SpinEdit rules. A temporary SpinEdit is configured by the
        /// SpinEdit overload of setSpinEdit with the same arguments. Its min, max, step, edit mask,
        /// format type, format string and float flag are then copied into spe through
        /// initSpinProperties.
        /// </summary>
        public static void setSpinEdit(ref SpinPopupEdit spe,
            string DATA_TYPE, byte spinType, double increment, int decimalPlaces)
        {
            DevExpress.XtraEditors.SpinEdit spinEdit = new DevExpress.XtraEditors.SpinEdit();
            setSpinEdit(ref spinEdit, DATA_TYPE, spinType, increment, decimalPlaces);

            spe.initSpinProperties(spinEdit.Properties.MinValue,
                spinEdit.Properties.MaxValue,
                spinEdit.Properties.Increment,
                spinEdit.Properties.EditMask,
                spinEdit.Properties.EditFormat.FormatType,
                spinEdit.Properties.EditFormat.FormatString,
                spinEdit.Properties.IsFloatValue);

            spinEdit = null;
        }
    }
}
