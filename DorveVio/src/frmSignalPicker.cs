/*
 * Builds a fixed-size modal dialog in which the user picks one signal in one of three ways: from a
 * grouped list made from logged SD-card values, from a second grid bound to the global signal
 * pool, or by typing an eight-digit hex code and a data type. init turns each source row into a
 * key, a hex SD value, a readable caption and a group, then binds that table to the first grid.
 * Focusing a grid row fills the caption, code and type editors. Editing the code or the type runs
 * verifySignal, which focuses the matching row or falls back to a custom entry. The shared
 * _internal flag stops these handlers from re-triggering each other, and _newSelection holds the
 * parsed choice that callers read after ShowDialog(int).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Mask;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmSignalPicker: DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Fetches the logged value list for the agent's connection, passing its device code,
        /// equipment code and option bits with three false flags and a "*" filter, then builds the
        /// dialog from that list.
        /// </summary>
        public frmSignalPicker(HazelnutDisplayAgent agent)
        {
            
            System.Data.DataTable valueList = HazelnutLib2.Utils.getLoggedSdCardValues(agent.ParentMonitor.Connection.DeviceCode, agent.ParentMonitor.Connection.EquipmentCode, agent.ParentMonitor.Connection.OptionBits,false, false, false, "*");
            init(agent, valueList);
        }

        /// <summary>
        /// The caller-supplied table must provide VALUE_ID, VALUE_SD_ID and VALUE_CATEGORY columns,
        /// because init reads each of them by name for every row.
        /// </summary>
        public frmSignalPicker(HazelnutDisplayAgent agent, System.Data.DataTable valueList)
        {
            init(agent, valueList);
        }

        /// <summary>
        /// Table bound to the first grid and returned by SignalTable. It holds one row per
        /// selectable signal with DLE_KEY, DLE_SD_VALUE, DLE_CAPTION and DLE_GROUP, and the
        /// ItemArray assignments in init rely on that column order.
        /// </summary>
        private System.Data.DataTable spkDT;

        /// <summary>
        /// InitializeComponent must run first, since every later step reads or sets
        /// designer-created controls and their event wiring.
        /// </summary>
        private void init(HazelnutDisplayAgent agent, System.Data.DataTable sdValues)
        {
            InitializeComponent();
            // The type lookups run against this pool table with a "0x"-prefixed SIG_CODE, both
            // when a list row is focused and when a code is typed.
            _signalTable = HazelnutLib2.Utils.getSignalPoolTable();
            spkDT = new System.Data.DataTable();
            System.Data.DataColumn keysColumn = new System.Data.DataColumn("DLE_KEY", typeof(string));
            spkDT.Columns.Add(keysColumn);
            keysColumn = new System.Data.DataColumn("DLE_SD_VALUE", typeof(string));
            spkDT.Columns.Add(keysColumn);
            // keysColumn still refers to DLE_SD_VALUE here, so the hex SD value is the primary
            // key. A source row whose VALUE_SD_ID repeats an earlier row's value, including the
            // NONE row's, makes Rows.Add throw a ConstraintException and aborts init.
            spkDT.PrimaryKey = new System.Data.DataColumn[] { keysColumn };
            keysColumn = new System.Data.DataColumn("DLE_CAPTION", typeof(string));
            keysColumn.Caption = HazelnutLib2.Utils.getLocalizedString("VALUE");
            spkDT.Columns.Add(keysColumn);
            keysColumn = new System.Data.DataColumn("DLE_GROUP", typeof(string));
            keysColumn.Caption = HazelnutLib2.Utils.getLocalizedString("VALUE_GROUP");
            spkDT.Columns.Add(keysColumn);
            gcSignalPicker.Tag = "SIGNAL_PICKER";

            // A fixed NONE entry in the GENERAL group is always the first row, so the list offers
            // a choice even when the source table is empty.
            System.Data.DataRow rw1= spkDT.NewRow();
            rw1["DLE_KEY"] = "NONE";
            rw1["DLE_SD_VALUE"] = "0x00000000";
            rw1["DLE_CAPTION"] = HazelnutLib2.Utils.getLocalizedString("NONE");
            rw1["DLE_GROUP"] = HazelnutLib2.Utils.getLocalizedString("GENERAL");
            spkDT.Rows.Add(rw1);

            // Each source row becomes one list row. Its caption starts as the localized VALUE_ID
            // without its two-character suffix, and the special cases below then replace it.
            foreach (System.Data.DataRow rw in sdValues.Rows)
            {
                string valueID = rw["VALUE_ID"].ToString();
                // Drops the last two characters for lookup, e.g. "IOCARD2_PHYS_A" becomes
                // "IOCARD2_PHYS". A VALUE_ID shorter than two characters makes Substring throw.
                string localized_valueID = valueID.Substring(0, valueID.Length - 2);
                string caption = HazelnutLib2.Utils.getLocalizedString(localized_valueID);
                string unit = HazelnutLib2.HazelnutDataTypeUtils.getDataTypeUnit(localized_valueID);
                // A unit is appended only when it is a real one, e.g. caption "Pressure" with unit
                // "bar" gives "Pressure (bar)". An empty unit and the n/a markers are skipped.
                if (unit != "" && unit != "n/a" && unit != "(?)n/a") caption = caption + " (" + unit + ")";
                if (valueID.StartsWith("SPS_DATA_"))
                {
                    // Skips the nine-character "SPS_DATA_" prefix and the two-character suffix,
                    // e.g. "SPS_DATA_7_A" gives "7", shown as "#007". A non-numeric middle part
                    // makes Convert.ToInt32 throw.
                    string numberpart = valueID.Substring(9);
                    numberpart = numberpart.Remove(numberpart.Length - 2);
                    int nr = Convert.ToInt32(numberpart);                    
                    caption = HazelnutLib2.Utils.getLocalizedString("SPS_DATA")+" #"+nr.ToString("000");
                }
                else if (valueID.EndsWith("_PHYS_A"))
                {
                    // The card number comes from stripping "IOCARD" and "_PHYS_A", e.g.
                    // "IOCARD2_PHYS_A" gives 2, shown one-based as "#3". If TryParse fails, pid
                    // stays 0 and the label reads "#1".
                    int pid = 0;
                    int.TryParse(valueID.Replace("IOCARD", "").Replace("_PHYS_A", ""), out pid);
                    string newtext = "";
                    // For device codes 1404 and 1408 with either analog-input option bit set, the
                    // label uses CINPUT. Every other case uses INPUT_CARD.
                    if (agent.ParentMonitor.Connection.DeviceCode == 1404 || agent.ParentMonitor.Connection.DeviceCode == 1408)
                    {
                        if (agent.ParentMonitor.Connection.OptionBits.AnalogInput1 || agent.ParentMonitor.Connection.OptionBits.AnalogInput2)
                        {
                            newtext = HazelnutLib2.Utils.getLocalizedString("CINPUT") + " #" + (pid + 1).ToString();
                        }
                        else
                        {
                            newtext = HazelnutLib2.Utils.getLocalizedString("INPUT_CARD");
                            newtext = newtext + " #" + (pid + 1).ToString();
                        }
                    }
                    else
                    {
                        newtext = HazelnutLib2.Utils.getLocalizedString("INPUT_CARD");
                        newtext = newtext + " #" + (pid + 1).ToString();
                    }
                    caption = newtext;
                }

                else if (valueID.EndsWith("_DGRT_COUNTER_A"))
                {
                    // None of the integrator suffixes is the ending of another, so "_KW_A" and
                    // "DIFF15" IDs never fall into the plain counter or DIFF1 branches. Each
                    // branch strips "IOCARD" and numbers one-based, as the physical-input case
                    // does.
                    int pid = 0;
                    int.TryParse(valueID.Replace("IOCARD", "").Replace("_DGRT_COUNTER_A", ""), out pid);
                    string newtext = "";
                    newtext = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR");
                    newtext = newtext + " #" + (pid + 1).ToString();
                    caption = newtext;
                }
                else if (valueID.EndsWith("_DGRT_COUNTER_KW_A"))
                {
                    int pid = 0;
                    int.TryParse(valueID.Replace("IOCARD", "").Replace("_DGRT_COUNTER_KW_A", ""), out pid);
                    string newtext = "";
                    newtext = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " (KW)";
                    newtext = newtext + " #" + (pid + 1).ToString();
                    caption = newtext;
                }
                else if (valueID.EndsWith("_DGRT_DIFF1_A"))
                {
                    int pid = 0;
                    int.TryParse(valueID.Replace("IOCARD", "").Replace("_DGRT_DIFF1_A", ""), out pid);
                    string newtext = "";
                    // DIFF entries read as the integrator label, then the port number, then the
                    // minute-window text. The KW variants below also append " (kW)".
                    newtext = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR") +" "+ HazelnutLib2.Utils.getLocalizedString("PORT") + " #" + (pid + 1).ToString();
                    newtext = newtext + " " + HazelnutLib2.Utils.getLocalizedString("DIFF1MIN");
                    caption = newtext;
                }
                else if (valueID.EndsWith("_DGRT_DIFF15_A"))
                {
                    int pid = 0;
                    int.TryParse(valueID.Replace("IOCARD", "").Replace("_DGRT_DIFF15_A", ""), out pid);
                    string newtext = "";
                    newtext = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " " + HazelnutLib2.Utils.getLocalizedString("PORT") + " #" + (pid + 1).ToString();
                    newtext = newtext + " " + HazelnutLib2.Utils.getLocalizedString("DIFF15MIN");
                    caption = newtext;
                }
                else if (valueID.EndsWith("_DGRT_DIFF1_KW_A"))
                {
                    int pid = 0;
                    int.TryParse(valueID.Replace("IOCARD", "").Replace("_DGRT_DIFF1_KW_A", ""), out pid);
                    string newtext = "";
                    newtext = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " " + HazelnutLib2.Utils.getLocalizedString("PORT") + " #" + (pid + 1).ToString();
                    newtext = newtext + " " + HazelnutLib2.Utils.getLocalizedString("DIFF1MIN");
                    newtext = newtext + " (kW)";
                    caption = newtext;
                }
                else if (valueID.EndsWith("_DGRT_DIFF15_KW_A"))
                {
                    int pid = 0;
                    int.TryParse(valueID.Replace("IOCARD", "").Replace("_DGRT_DIFF15_KW_A", ""), out pid);
                    string newtext = "";
                    newtext = HazelnutLib2.Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " " + HazelnutLib2.Utils.getLocalizedString("PORT") + " #" + (pid + 1).ToString();
                    newtext = newtext + " " + HazelnutLib2.Utils.getLocalizedString("DIFF15MIN");
                    newtext = newtext + " (kW)";
                    caption = newtext;
                }
                else
                {
                    // Builds a caption only when the localized caption starts with an n/a marker,
                    // so IDs that do have localized text keep it.
                    if (caption.StartsWith("n/a") || caption.StartsWith("(?)n/a"))
                    {
                        if (localized_valueID.StartsWith("BC30"))
                        {
                            if (localized_valueID.StartsWith("BC30_MEASURESET"))
                            {
                                // "BC30_MEASURESET" is 15 characters, so index 15 is the digit
                                // right after it, e.g. "BC30_MEASURESET2_CO2_VALUE" gives 2, shown
                                // as "#03". Only one digit is read, and a non-digit there makes
                                // int.Parse throw.
                                string numberpart = localized_valueID.Substring(15, 1);
                                int nr = int.Parse(numberpart) + 1;
                                string newtext = HazelnutLib2.Utils.getLocalizedString("MEASURESET") + " #" + nr.ToString("00");
                                // CH4, H2S and CO2 must be tested before O2, because "CO2_VALUE"
                                // also ends with "O2_VALUE". An ID that matches no ending still
                                // gets the bare measure-set caption.
                                if (localized_valueID.EndsWith("CH4_VALUE"))
                                {
                                    newtext = newtext + " CH4 " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                                }
                                else if (localized_valueID.EndsWith("H2S_VALUE"))
                                {
                                    newtext = newtext + " H2S " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                                }
                                else if (localized_valueID.EndsWith("CO2_VALUE"))
                                {
                                    newtext = newtext + " CO2 " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                                }
                                else if (localized_valueID.EndsWith("O2_VALUE"))
                                {
                                    newtext = newtext + " O2 " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                                }
                                else if (localized_valueID.EndsWith("VALIDITY"))
                                {
                                    newtext = newtext + " " + HazelnutLib2.Utils.getLocalizedString("VALIDITY");
                                }
                                else if (localized_valueID.EndsWith("TEMPERATURE"))
                                {
                                    newtext = newtext + " " + HazelnutLib2.Utils.getLocalizedString("TEMPERATURE");
                                }
                                else if (localized_valueID.EndsWith("PRESSURE"))
                                {
                                    newtext = newtext + " " + HazelnutLib2.Utils.getLocalizedString("PRESSURE");
                                }
                                caption = newtext;
                            }
                        }
                        
                    }
                    // This test uses EndsWith, so a caption already rebuilt by the BC30 block no
                    // longer matches and is kept.
                    if (caption.EndsWith("n/a") || caption.StartsWith("(?)n/a"))
                    {
                        
                        if (localized_valueID.StartsWith("GA") && localized_valueID.StartsWith("GA_MEASURESET"))
                        {
                            // "GA_MEASURESET" is 13 characters, so index 13 is the set digit, e.g.
                            // "GA_MEASURESET0_O2_VALUE" gives "#01" followed by the O2 value text.
                            string numberpart = localized_valueID.Substring(13, 1);
                            int nr = int.Parse(numberpart) + 1;
                            string newtext = HazelnutLib2.Utils.getLocalizedString("MEASURESET") + " #" + nr.ToString("00");
                            if (localized_valueID.EndsWith("CH4_VALUE"))
                            {
                                newtext = newtext + " CH4 " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                            }
                            else if (localized_valueID.EndsWith("H2S_VALUE"))
                            {
                                newtext = newtext + " H2S " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                            }
                            else if (localized_valueID.EndsWith("CO2_VALUE"))
                            {
                                newtext = newtext + " CO2 " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                            }
                            else if (localized_valueID.EndsWith("O2_VALUE"))
                            {
                                newtext = newtext + " O2 " + HazelnutLib2.Utils.getLocalizedString("VALUE");
                            }
                            else if (localized_valueID.EndsWith("VALIDITY"))
                            {
                                newtext = newtext + " " + HazelnutLib2.Utils.getLocalizedString("VALIDITY");
                            }
                            else if (localized_valueID.EndsWith("TEMPERATURE"))
                            {
                                newtext = newtext + " " + HazelnutLib2.Utils.getLocalizedString("TEMPERATURE");
                            }
                            else if (localized_valueID.EndsWith("PRESSURE"))
                            {
                                newtext = newtext + " " + HazelnutLib2.Utils.getLocalizedString("PRESSURE");
                            }
                            caption = newtext;
                        }
                    }
                }
                System.Data.DataRow rw2 = spkDT.NewRow();
                // Per-card categories such as "IOCARD3" are grouped under the localized IOCARD
                // label plus "#3". The "IOCARDS" category and all other categories use their
                // localized category name.
                if (rw["VALUE_CATEGORY"].ToString().StartsWith("IOCARD") && rw["VALUE_CATEGORY"].ToString() != "IOCARDS")
                {
                    rw2.ItemArray = new object[] { valueID, rw["VALUE_SD_ID"].ToString(), caption, HazelnutLib2.Utils.getLocalizedString("IOCARD") + " #" + rw["VALUE_CATEGORY"].ToString().Replace("IOCARD", "") };
                }
                else
                {
                    rw2.ItemArray = new object[] { valueID, rw["VALUE_SD_ID"].ToString(), caption, HazelnutLib2.Utils.getLocalizedString(rw["VALUE_CATEGORY"].ToString()) };
                }
                spkDT.Rows.Add(rw2);
            }

            gvSignalPicker.IndicatorWidth = 0;
            // The handler is attached before DataSource is set, so the bind itself and any later
            // rebind raise it.
            gvSignalPicker.DataSourceChanged += new EventHandler(gvSignalPicker_DataSourceChanged);
            gcSignalPicker.DataSource = spkDT;
            gcSignalPicker.RefreshDataSource();
            // PopulateColumns creates one column per spkDT column. Grouping on DLE_GROUP then
            // shows the list in groups, so view row handles differ from data-table indexes.
            gvSignalPicker.PopulateColumns();
            gvSignalPicker.OptionsView.ShowGroupPanel = true;
            gvSignalPicker.OptionsView.ShowIndicator = false;
            gvSignalPicker.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gvSignalPicker.Columns["DLE_GROUP"].Group();

            // The second grid is bound only when the global pool exists. The Ctrl+Alt+S handler
            // reapplies its column layout whenever SIG_ID is still visible.
            if (Global.SignalPoolTable != null)
            {
                gvSignalPicker2.IndicatorWidth = 0;
                gvSignalPicker2.DataSourceChanged += new EventHandler(gvSignalPicker2_DataSourceChanged);
                gcSignalPicker2.DataSource = Global.SignalPoolTable;
                gcSignalPicker2.RefreshDataSource();
                gvSignalPicker2.PopulateColumns();
                gvSignalPicker2.OptionsView.ShowGroupPanel = true;
                gvSignalPicker2.OptionsView.ShowIndicator = false;
                gvSignalPicker2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            }

            this.Text = HazelnutLib2.Utils.getLocalizedString("SIGNAL");
            lblSelectedSignal.Text = HazelnutLib2.Utils.getLocalizedString("SELECTED_SIGNAL");
            sbtSaveConfig.Text = HazelnutLib2.Utils.getLocalizedString("SAVE");
            sbtCancel.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");
            lblSignalCodeCaption.Text = HazelnutLib2.Utils.getLocalizedString("SIGNAL_CODE_HEX");
            lblTypeCaption.Text = HazelnutLib2.Utils.getLocalizedString("SIGNAL_TYPE");
            cmbType.Properties.Items.Clear();
            // The item order fixes the index mapping used by both FocusedRowChanged handlers: 0
            // UI16, 1 SI16, 2 UI32, 3 SI32. NewSignalType does not read the pair values; it works
            // from the item text.
            cmbType.Properties.Items.Add(new ComboBoxPair("UI16", 2));
            cmbType.Properties.Items.Add(new ComboBoxPair("SI16", 3));
            cmbType.Properties.Items.Add(new ComboBoxPair("UI32", 4));
            cmbType.Properties.Items.Add(new ComboBoxPair("SI32", 5));
            // Setting the index raises SelectedIndexChanged, which runs verifySignal against the
            // designer's initial code text. That call can set _newSelection and enable Save before
            // the dialog opens, and ShowDialog(int) disables Save again.
            cmbType.SelectedIndex = 0;
            // Called directly so the hide and width settings reach the columns PopulateColumns has
            // just created.
            gvSignalPicker_DataSourceChanged(gvSignalPicker, new EventArgs());
            _saved = false;
            // Equal minimum and maximum sizes make the dialog non-resizable.
            this.Size = new Size(625, 430);
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        /// <summary>
        /// Gives the pool grid localized captions, makes every listed column read-only and hides
        /// the internal ones. The user cannot show the E3DM and SIG_ID columns again, and unlisted
        /// columns keep their defaults.
        /// </summary>
        private void gvSignalPicker2_DataSourceChanged(object sender, EventArgs e)
        {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvSignalPicker2.Columns)
                {
                    if (col.FieldName == "SIG_INTCODE")
                    {
                        col.Visible = false;
                        col.OptionsColumn.AllowEdit = false;
                        col.Caption = HazelnutLib2.Utils.getLocalizedString("SIGNAL_CODE_INT");
                    }
                    else if (col.FieldName == "SIG_CODE")
                    {
                        col.Caption = HazelnutLib2.Utils.getLocalizedString("SIGNAL_CODE_HEX");
                        col.OptionsColumn.AllowEdit = false;
                        col.Width = 100;
                    }
                    else if (col.FieldName == "SIG_NAME")
                    {
                        col.Caption = HazelnutLib2.Utils.getLocalizedString("SIGNAL");
                        col.OptionsColumn.AllowEdit = false;
                        col.Width = 200;
                    }
                    else if (col.FieldName == "SIG_DESCRIPTION")
                    {
                        col.Caption = HazelnutLib2.Utils.getLocalizedString("DESCRIPTION");
                        col.OptionsColumn.AllowEdit = false;
                        col.Width = 200;
                    }
                    else if (col.FieldName == "SIG_UNIT")
                    {
                        col.Caption = HazelnutLib2.Utils.getLocalizedString("UNIT");
                        col.OptionsColumn.AllowEdit = false;
                        col.Width = 50;
                    }
                    else if (col.FieldName == "SIG_TYPE")
                    {
                        col.Caption = HazelnutLib2.Utils.getLocalizedString("TYPE");
                        col.OptionsColumn.AllowEdit = false;
                        col.Width = 50;
                    }
                    else if (col.FieldName == "SIG_E3DM")
                    {
                        col.OptionsColumn.AllowEdit = false;
                        col.OptionsColumn.AllowShowHide = false;
                        col.Visible = false;
                    }
                    else if (col.FieldName == "SIG_E3DM_MP")
                    {
                        col.OptionsColumn.AllowEdit = false;
                        col.OptionsColumn.AllowShowHide = false;
                        col.Visible = false;
                    }
                    else if (col.FieldName == "SIG_E3DM_UNIT")
                    {
                        col.OptionsColumn.AllowEdit = false;
                        col.OptionsColumn.AllowShowHide = false;
                        col.Visible = false;
                    }
                    else if (col.FieldName == "SIG_ID")
                    {
                        col.OptionsColumn.AllowEdit = false;
                        col.OptionsColumn.AllowShowHide = false;
                        col.Visible = false;
                    }
                }
        }

        /// <summary>
        /// Pass the currently configured code, then read Saved, NewSignal and NewSignalType after
        /// the dialog closes.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialog(int selectedSignal)
        {
            // Save starts disabled and becomes enabled only when a later focus change or edit
            // yields a code different from selectedSignal.
            sbtSaveConfig.Enabled = false;
            _oldSelection = selectedSignal;
            if (this.spkDT != null && this.spkDT.Rows.Count > 0)
            {
                int i = 0;
                foreach (System.Data.DataRow rw in this.spkDT.Rows)
                {
                    // Matches the stored text form, e.g. 0x1A2B becomes "0x00001A2B". The
                    // comparison is case-sensitive, so a source value is found only if it holds
                    // eight uppercase hex digits after "0x". With no match, the focus is left as
                    // it was.
                    if (rw["DLE_SD_VALUE"].ToString() == "0x" + selectedSignal.ToString("X8"))
                    {
                        // i is the data-table index, and GetRowHandle maps it to the grouped
                        // view's handle. If the focus actually moves, FocusedRowChanged fills the
                        // editors and keeps Save disabled, since the row's code equals
                        // _oldSelection.
                        gvSignalPicker.FocusedRowHandle = gvSignalPicker.GetRowHandle(i);
                        break;
                    }
                    i++;
                }
            }
            
            return this.ShowDialog();
        }

        /// <summary>
        /// Hides the key and hex value columns and makes caption and group read-only at width 200.
        /// It runs on DataSourceChanged and is also called explicitly at the end of init.
        /// </summary>
        private void gvSignalPicker_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvSignalPicker.Columns)
            {
                if (col.FieldName == "DLE_KEY")
                {
                    col.Visible = false;
                }
                else if (col.FieldName == "DLE_SD_VALUE")
                {
                    col.Visible = false;
                }
                else if (col.FieldName == "DLE_CAPTION")
                {
                    col.OptionsColumn.AllowEdit = false;
                    col.Width = 200;
                }
                else if (col.FieldName == "DLE_GROUP")
                {
                    col.OptionsColumn.AllowEdit = false;
                    col.Width = 200;
                }
            }
        }

        /// <summary>
        /// Pushes a pending editor value into its host control. Combo and check editors inside a
        /// TreeList post through the tree, those inside a GridControl return at once, and a
        /// LookUpEdit inside a GridControl posts through the grid's default view.
        /// </summary>
        private void AutoSubmitEditValue(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Types are compared exactly, so editors of derived classes match no branch and
                // nothing is posted.
                if (sender.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    DevExpress.XtraEditors.ComboBoxEdit cbt = (DevExpress.XtraEditors.ComboBoxEdit)sender;
                    if (cbt.Parent != null)
                    {
                        if (cbt.Parent.GetType() == typeof(DevExpress.XtraTreeList.TreeList))
                        {
                            DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)cbt.Parent;
                            tree.PostEditor();
                        }
                        else if (cbt.Parent.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                        {
                            //don't need to do anything because we have used autoshow editors
                            return;
                        }
                    }
                }
                else if (sender.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    DevExpress.XtraEditors.CheckEdit ce = (DevExpress.XtraEditors.CheckEdit)sender;
                    if (ce.Parent != null)
                    {
                        if (ce.Parent.GetType() == typeof(DevExpress.XtraTreeList.TreeList))
                        {
                            DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)ce.Parent;
                            tree.PostEditor();
                        }
                        else if (ce.Parent.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                        {
                            //don't need to do anything because we have used autoshow editors
                            return;
                        }

                    }
                }
                else if (sender.GetType() == typeof(DevExpress.XtraEditors.LookUpEdit))
                {
                    DevExpress.XtraEditors.LookUpEdit luEdit = (DevExpress.XtraEditors.LookUpEdit)sender;

                    if (luEdit.Parent.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                    {
                        DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)luEdit.Parent;
                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
                        view.PostEditor();
                    }
                }
            }
        }

        /// <summary>
        /// Save and Cancel differ only in the Saved flag the caller reads after the dialog closes.
        /// A double-click on the first grid also routes here.
        /// </summary>
        private void sbtSaveSeries_Click(object sender, EventArgs e)
        {
            _saved = true;
            this.Close();
        }
        private void sbtCancel_Click(object sender, EventArgs e)
        {
            _saved = false;
            this.Close();
        }
        /// <summary>
        /// Holds the last code parsed from a focused grid row or from the code editor.
        /// </summary>
        public int NewSignal
        {
            get { return _newSelection; }
        }

        /// <summary>
        /// Derived from the combo text, not from the pair values. "UI" and "SI" are shortened, e.g.
        /// "SI32" becomes "S32" and returns 3, and "UI16" returns 5. Any other text returns -1. The
        /// combo is read even while ProcessType hides it, so the default UI16 selection then yields
        /// 5.
        /// </summary>
        public int NewSignalType
        {
            get { 
                string type = cmbType.Text.Replace("UI","U").Replace("SI","S");
                if (type == "S16")
                {
                    return 2;
                }
                else if (type == "S32")
                {
                    return 3;
                }
                else if (type == "U16")
                {
                    return 5;
                }
                else if (type == "U32")
                {
                    return 6;
                }
                else
                {
                    return -1;
                }
            }
        }
       
        /// <summary>
        /// Returns the spkDT reference itself, so the caller shares the table the first grid is
        /// bound to.
        /// </summary>
        public System.Data.DataTable SignalTable
        {
            get
            {
                return this.spkDT;
            }
        }
        /// <summary>
        /// True only after Save closed the dialog; Cancel and init set it false.
        /// </summary>
        public bool Saved
        {
            get
            {
                return _saved;
            }
        }

        private void gvSignalPicker_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Skipped while _internal is set, i.e. while verifySignal moves the focus itself, so
            // the two handlers do not feed back into each other.
            if (!_internal)
            {
                // Negative handles are group rows of the grouped view and carry no data row, so
                // they are ignored.
                if (gvSignalPicker.FocusedRowHandle >= 0)
                {
                    System.Data.DataRow rw = gvSignalPicker.GetDataRow(gvSignalPicker.FocusedRowHandle);
                    txtSelectedSignal.Text = rw["DLE_CAPTION"].ToString() + " (" + rw["DLE_GROUP"].ToString() + ")";
                    // Set before cmbType and txtSignalCode change, because their change events
                    // call verifySignal. With the flag set, verifySignal does nothing, so the row
                    // just focused is not resolved again.
                    _internal = true;
                    try
                    {
                        System.Data.DataRow[] foundRows;
                        // The pool's SIG_CODE is compared with the prefixed text, e.g.
                        // SIG_CODE='0x00001A2B'.
                        string lookup = "SIG_CODE='" + rw["DLE_SD_VALUE"].ToString() + "'";
                        foundRows = _signalTable.Select(lookup);
                        if (foundRows != null && foundRows.Length > 0)
                        {
                            // The type combo changes only when exactly one pool row matches and
                            // its type is known. No match, several matches or another type leave
                            // the current type selected.
                            if (foundRows.Length == 1)
                            {
                                // no duplicates found
                                string sigtype = System.Convert.ToString(foundRows[0]["SIG_TYPE"]);
                                if (sigtype == "U16")
                                {
                                    cmbType.SelectedIndex = 0;
                                }
                                else if (sigtype == "S16")
                                {
                                    cmbType.SelectedIndex = 1;
                                }
                                else if (sigtype == "U32")
                                {
                                    cmbType.SelectedIndex = 2;
                                }
                                else if (sigtype == "S32")
                                {
                                    cmbType.SelectedIndex = 3;
                                }
                            }
                        }

                        txtSignalCode.Text = rw["DLE_SD_VALUE"].ToString().Replace("0x","");
                    }
                    catch (Exception)
                    {
                    }
                    // Any exception above is swallowed, and the flag is cleared either way, so a
                    // failed lookup does not leave the handlers blocked.
                    _internal = false;
                    // Parses as hex after dropping "0x", e.g. "0x00001A2B" gives 6699. Save is
                    // enabled when this value differs from the code passed to ShowDialog and
                    // disabled when it matches.
                    _newSelection = int.Parse(rw["DLE_SD_VALUE"].ToString().Replace("0x", ""), System.Globalization.NumberStyles.HexNumber);

                    if (_newSelection != _oldSelection)
                        sbtSaveConfig.Enabled = true;
                    else
                        sbtSaveConfig.Enabled = false;
                }
            }
        }

        private void gcSignalPicker_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts as Save only when Save is enabled, i.e. when a changed code is
            // pending.
            if (sbtSaveConfig.Enabled)
            {
                sbtSaveSeries_Click(sbtSaveConfig, new EventArgs());
            }
        }

        /// <summary>
        /// Typing in the masked code editor and changing the type both resolve the selection again
        /// through verifySignal.
        /// </summary>
        private void txtSignalCode_TextChanged(object sender, EventArgs e)
        {
            verifySignal();
            
            
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            verifySignal();
        }

        /// <summary>
        /// An exact list row whose pool type matches the combo gets focused. Otherwise the code
        /// counts as custom: the global pool describes it when ProcessType is on, and the list
        /// focus is cleared. Either way _newSelection is updated, and this method can enable Save
        /// but never disables it.
        /// </summary>
        private void verifySignal()
        {
            bool do_resolve = false;
            if (!_internal)
            {
                System.Data.DataTable dt = (System.Data.DataTable)gcSignalPicker.DataSource;
                // The first grid's DataSource is spkDT, so this finds the row whose stored value
                // is "0x" plus the typed text. The match is textual, so lowercase hex finds
                // nothing and takes the custom path.
                System.Data.DataRow[] foundrows = dt.Select("DLE_SD_VALUE='0x" + txtSignalCode.Text + "'");
                if (foundrows != null && foundrows.Length > 0)
                {
                    System.Data.DataRow[] foundRows2;
                    string lookup = "SIG_CODE='" + foundrows[0]["DLE_SD_VALUE"].ToString() + "'";
                    foundRows2 = _signalTable.Select(lookup);
                    if (foundRows2 != null && foundRows2.Length > 0)
                    {
                        // Turns the pool's short type into combo text so the two can be compared,
                        // e.g. "S16" becomes "SI16" and "U32" becomes "UI32".
                        string sigType = System.Convert.ToString(foundRows2[0]["SIG_TYPE"]).Replace("S", "SI").Replace("U", "UI");
                        if (sigType == cmbType.Text)
                        {
                            _internal = true;
                            // IndexOf gives the data-table index, which GetRowHandle maps to the
                            // grouped view's handle. _internal keeps the resulting
                            // FocusedRowChanged from running.
                            gvSignalPicker.FocusedRowHandle = gvSignalPicker.GetRowHandle(dt.Rows.IndexOf(foundrows[0]));
                            txtSelectedSignal.Text = foundrows[0]["DLE_CAPTION"].ToString() + " (" + foundrows[0]["DLE_GROUP"].ToString() + ")";
                            _newSelection = int.Parse(txtSignalCode.Text, System.Globalization.NumberStyles.HexNumber);
                            if (_newSelection != _oldSelection)
                                sbtSaveConfig.Enabled = true;
                            _internal = false;
                        }
                        else
                            do_resolve = true;
                    }
                    else
                        do_resolve = true;
                }
                else do_resolve = true;

                // The custom path runs when no list row has the code, when the pool has no entry
                // for it, or when the pool type differs from the selected type.
                if (do_resolve)
                {
                    string v = "CUSTOM";
                    string type = cmbType.Text.Replace("UI", "U").Replace("SI", "S");
                    // The global pool is keyed by SIG_CODE without the "0x" prefix. Its entry is
                    // used only when its SIG_TYPE equals the shortened combo type, e.g. "UI32"
                    // compares as "U32".
                    if (Global.SignalPoolTable != null && this._processType==true)
                    {
                        System.Data.DataRow[] foundRows = Global.SignalPoolTable.Select("SIG_CODE='" + txtSignalCode.Text + "'");
                        if (foundRows != null && foundRows.Length > 0 && System.Convert.ToString(foundRows[0]["SIG_TYPE"]) == type)
                        {
                            v = System.Convert.ToString(foundRows[0]["SIG_DESCRIPTION"]);
                            if (System.Convert.ToString(foundRows[0]["SIG_UNIT"]).Trim() != "")
                            {
                                v = v + " (" + System.Convert.ToString(foundRows[0]["SIG_UNIT"]) + ")";
                            }
                        }
                    }
                    _internal = true;
                    // A handle of -1 removes the list focus, so no row appears selected for a
                    // custom code.
                    gvSignalPicker.FocusedRowHandle = -1;
                    if (v == "CUSTOM")
                        txtSelectedSignal.Text = HazelnutLib2.Utils.getLocalizedString("UNKNOWN") + " / " + HazelnutLib2.Utils.getLocalizedString("CUSTOM");
                    else
                        txtSelectedSignal.Text = v;

                    try
                    {
                        // Underscores are removed before parsing, e.g. "1A2B____" parses as
                        // 0x1A2B, which is 6699. If parsing still fails, the exception is
                        // swallowed and _newSelection keeps its previous value.
                        _newSelection = int.Parse(txtSignalCode.Text.Replace("_",""), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch(Exception) {
                    }
                    if (_newSelection != _oldSelection)
                        sbtSaveConfig.Enabled = true;

                    _internal = false;
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+Alt+S reaches the form whichever control has focus. The tab
        /// headers are hidden, so this shortcut is how the pages switch.
        /// </summary>
        private void frmSignalPicker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S && e.Alt && e.Control)
            {
                // Switching is allowed only when the global pool exists and ProcessType is on;
                // otherwise the shortcut returns to the list page.
                if (Global.SignalPoolTable != null && this._processType == true)
                {
                    // A still-visible SIG_ID column means the pool grid's layout has not been
                    // applied, so it is applied before the page is shown.
                    if (gvSignalPicker2.Columns["SIG_ID"].Visible == true)
                    {
                        gvSignalPicker2_DataSourceChanged(gvSignalPicker2, new EventArgs());
                    }
                    if (xtcSignalPickerModes.SelectedTabPageIndex == 0)
                    {

                        xtcSignalPickerModes.SelectedTabPageIndex = 1;
                    }
                    else
                    {
                        xtcSignalPickerModes.SelectedTabPageIndex = 0;
                    }
                }
                else
                {
                    xtcSignalPickerModes.SelectedTabPageIndex = 0; 
                }
            }
        }

        /// <summary>
        /// Works like the list grid's focus handler, but the caption comes from SIG_DESCRIPTION
        /// plus any non-blank unit, and the type is read straight from the focused row without a
        /// second lookup.
        /// </summary>
        private void gvSignalPicker2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!_internal)
            {
                if (gvSignalPicker2.FocusedRowHandle >= 0)
                {
                    System.Data.DataRow rw = gvSignalPicker2.GetDataRow(gvSignalPicker2.FocusedRowHandle);
                    txtSelectedSignal.Text = rw["SIG_DESCRIPTION"].ToString();
                    if (rw["SIG_UNIT"].ToString().Trim() != "")
                    {
                        txtSelectedSignal.Text = txtSelectedSignal.Text + " (" + rw["SIG_UNIT"].ToString() + ")";
                    }
                    _internal = true;
                    try
                    {
                        string sigtype = System.Convert.ToString(rw["SIG_TYPE"]);
                        if (sigtype == "U16")
                        {
                            cmbType.SelectedIndex = 0;
                        }
                        else if (sigtype == "S16")
                        {
                            cmbType.SelectedIndex = 1;
                        }
                        else if (sigtype == "U32")
                        {
                            cmbType.SelectedIndex = 2;
                        }
                        else if (sigtype == "S32")
                        {
                            cmbType.SelectedIndex = 3;
                        }
                        // The code is written without a "0x" prefix. Because _internal is set, the
                        // resulting verifySignal call does nothing, so the list grid's focus is
                        // not moved to match.
                        txtSignalCode.Text = rw["SIG_CODE"].ToString();

                    }
                    catch (Exception)
                    {
                    }
                    _internal = false;
                    // Parsed as plain hex with no prefix, e.g. "00001A2B" gives 6699. Save then
                    // follows the same rule as in the list handler.
                    _newSelection = int.Parse(rw["SIG_CODE"].ToString(), System.Globalization.NumberStyles.HexNumber);

                    if (_newSelection != _oldSelection)
                        sbtSaveConfig.Enabled = true;
                    else
                        sbtSaveConfig.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Off by default. Turning it on shows the type label and combo, and it also enables the
        /// global-pool lookup in verifySignal and the page switch on Ctrl+Alt+S.
        /// </summary>
        public bool ProcessType
        {
            get
            {
                return _processType;
            }
            set
            {
                this._processType = value;
                lblTypeCaption.Visible = value;
                cmbType.Visible = value;
            }
        }


    }
}
