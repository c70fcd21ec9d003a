/*
 * Sets up the device configuration form's grids each time one is bound to new data. It covers the
 * local and main data-logger grids, the event log, the limit card view and the field bus table.
 * Each DataSourceChanged handler walks the view's columns by field name and sets captions, widths,
 * visibility and read-only flags. It also attaches lookup, check or button editors, and their
 * value changes go through AutoSubmitEditValue. The interval dropdowns are filled from
 * DorlaLia.getDataLoggingIntervals as Caption/Value tables. Local logger edits are pushed to the
 * monitor's data logger. Field bus rebinding recalculates offsets and then syncs the table with
 * the agent's stored entries through the shared FIELDBUS_ENTRIES_A display group.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using HazelnutLib2;

namespace DorveVio {
    public partial class frmDeviceConfig : RibbonForm {
        /// <summary>
        /// Runs after every rebind of the local data-logger view, so all column settings are
        /// applied again to the freshly generated columns. Columns whose field name matches no
        /// branch keep the grid's defaults. The key and hex columns are hidden and read-only but
        /// still get localized captions.
        /// </summary>
        private void LocalDataLoggerEntries_DataSourceChanged(object sender, EventArgs e) {
            // The handler must only be attached to a GridView; any other view type makes this cast
            // throw InvalidCastException.
            GridView grid = (GridView)sender;

            foreach (GridColumn column in grid.Columns) {
                if (column.FieldName == "DLE_KEY") {
                    // Hide the signal e3dm column completely
                    column.Visible = false;
                    column.Caption = Utils.getLocalizedString("SIGNAL") + " (E3DM)";
                    column.OptionsColumn.AllowEdit = false;
                } else if (column.FieldName == "DLE_SD_VALUE") {
                    // Hide the signal hex value column completely
                    column.Visible = false;
                    column.Caption = Utils.getLocalizedString("SIGNAL") + " (HEX)";
                    column.OptionsColumn.AllowEdit = false;
                } else if (column.FieldName == "DLE_CAPTION") {
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 200;
                } else if (column.FieldName == "DLE_GROUP") {
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 200;
                } else if (column.FieldName == "DLE_INTERVAL") {
                    // A new editor is built on each rebind and kept only in the column. The main
                    // data-logger grid stores its editor in a form field instead.
                    RepositoryItemLookUpEdit editor = new RepositoryItemLookUpEdit();
                    // DisableTextEditor means a value can only be picked from the dropdown, not
                    // typed, so the cell can only take values listed in the table below.
                    editor.TextEditStyle = TextEditStyles.DisableTextEditor;

                    editor.EditValueChanging += new ChangingEventHandler(rileInterval_EditValueChanging);
                    editor.EditValueChanged += AutoSubmitEditValue;

                    // Both Caption and Value are registered as lookup columns, but the Value
                    // column is hidden and the header is off, so the dropdown shows only the
                    // captions.
                    editor.Columns.Add(new LookUpColumnInfo("Caption"));
                    editor.Columns.Add(new LookUpColumnInfo("Value", 0));
                    editor.Columns[1].Visible = false;
                    editor.ShowHeader = false;

                    // DLE_INTERVAL cell values are matched against the Value column. A row whose
                    // interval is not in this list shows no caption.
                    DataTable tbl = new DataTable();
                    tbl.Columns.Add("Caption", typeof(string));
                    tbl.Columns.Add("Value", typeof(int));

                    foreach (ComboBoxPair cbp in DorlaLia.getDataLoggingIntervals()) {
                        DataRow dr = tbl.NewRow();
                        // Convert.ToInt32 turns each pair's Value into the int the cells hold. For
                        // example, a pair whose Value is the string "30" becomes the row {its
                        // Text, 30}, so a cell holding 30 displays that Text. A Value that cannot
                        // be converted throws here and stops the rest of the column setup.
                        dr.ItemArray = new object[] { cbp.Text, Convert.ToInt32(cbp.Value) };
                        tbl.Rows.Add(dr);
                    }

                    editor.DisplayMember = "Caption";
                    editor.ValueMember = "Value";
                    // DisplayMember and ValueMember are set before the data source is attached, so
                    // the editor binds with the right members on its first use.
                    editor.DataSource = tbl;

                    column.ColumnEdit = editor;
                    column.Width = 100;
                }
            }

            // Rows are grouped by DLE_GROUP only when that column exists. The indexer gives null
            // for a missing field name, and calling Group on it would throw.
            if (grid.Columns.ColumnByFieldName("DLE_GROUP") != null) {
                grid.Columns["DLE_GROUP"].Group();
            }
        }

        /// <summary>
        /// Pushes an edited local logger row to the monitor's data logger. The grid is found
        /// through _controlsReference rather than through the sender. It goes ahead only when the
        /// registered control is exactly a GridControl and its source is exactly a DataTable;
        /// subclasses fail the GetType comparisons and nothing is sent.
        /// </summary>
        private void LocalLoggerEntries_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            if (_controlsReference.ContainsKey("LOCAL_LOGGER_TABLE") && (_controlsReference["LOCAL_LOGGER_TABLE"].GetType() == typeof(GridControl))) {
                GridControl mainGridControl = (GridControl)_controlsReference["LOCAL_LOGGER_TABLE"];

                if ((mainGridControl != null) && (mainGridControl.DataSource != null) && (mainGridControl.DataSource.GetType() == typeof(DataTable))) {
                    DataTable tbl = (DataTable)mainGridControl.DataSource;

                    GridView gridView = (GridView)mainGridControl.DefaultView;

                    // e.RowHandle is resolved on the control's DefaultView, so the event must come
                    // from that view for the handle to point at the edited row.
                    DataRow tmpRow = gridView.GetDataRow(e.RowHandle);

                    // The hex signal string from DLE_SD_VALUE identifies the entry, and
                    // DLE_INTERVAL is sent as an int. A DBNull interval would make Convert.ToInt32
                    // throw InvalidCastException.
                    _agent.ParentMonitor.DataLogger.updateDataLogger(tmpRow["DLE_SD_VALUE"].ToString(), Convert.ToInt32(tmpRow["DLE_INTERVAL"]));
                }
            }
        }

        /// <summary>
        /// Sets up the event log grid. The code column is hidden, and the timestamp, error string
        /// and event caption columns are read-only with fixed widths. Sorting the timestamp
        /// descending puts the newest events at the top.
        /// </summary>
        private void EventLoggerEntriesGrid_DataSourceChanged(object sender, EventArgs e) {
            GridView grid = (GridView)sender;

            foreach (GridColumn column in grid.Columns) {
                if (column.FieldName == "ELE_CODE") {
                    column.Visible = false;
                } else if (column.FieldName == "ELE_TIMESTAMP") {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    // The format joins the current culture's short date and long time patterns.
                    // Under en-US, "M/d/yyyy" and "h:mm:ss tt" give "M/d/yyyy h:mm:ss tt", so the
                    // time is shown with seconds.
                    column.DisplayFormat.FormatString = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 100;
                    column.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                } else if ((column.FieldName == "ELE_ERRORSTRING")) {
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 100;
                } else if (column.FieldName == "ELE_EVENTCAPTION") {
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 200;
                }
            }
        }

        /// <summary>
        /// Sets up the main data-logger grid like the local one, but the interval editors are kept
        /// in form fields. The differential and event-based flags get check editors whose
        /// visibility depends on the connection's firmware value. Every rebind builds new editors
        /// and overwrites the field references left by the previous rebind.
        /// </summary>
        private void DataLoggerEntriesGrid_DataSourceChanged(object sender, EventArgs e) {
            GridView grid = (GridView)sender;

            foreach (GridColumn column in grid.Columns) {
                if (column.FieldName == "DLE_KEY") {
                    // Hide the signal e3dm column completely
                    column.Visible = false;
                    column.Caption = Utils.getLocalizedString("SIGNAL") + " (E3DM)";
                } else if (column.FieldName == "DLE_SD_VALUE") {
                    // Hide the signal hex value column completely
                    column.Visible = false;
                    column.Caption = Utils.getLocalizedString("SIGNAL") + " (HEX)";
                } else if (column.FieldName == "DLE_CAPTION") {
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 200;
                } else if (column.FieldName == "DLE_GROUP") {
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 200;
                } else if (column.FieldName == "DLE_INTERVAL") {
                    // Only rileInterval is attached to the DLE_INTERVAL column. rileInterval01,
                    // rileInterval15 and rileInterval60 are built and stored in fields here but
                    // not assigned to any column by this method.
                    rileInterval = new RepositoryItemLookUpEdit();
                    rileInterval.TextEditStyle = TextEditStyles.DisableTextEditor;

                    rileInterval.EditValueChanging += new ChangingEventHandler(rileInterval_EditValueChanging);
                    rileInterval.EditValueChanged += AutoSubmitEditValue;

                    rileInterval.Columns.Add(new LookUpColumnInfo("Caption"));
                    rileInterval.Columns.Add(new LookUpColumnInfo("Value", 0));
                    rileInterval.Columns[1].Visible = false;
                    rileInterval.ShowHeader = false;

                    rileInterval01 = new RepositoryItemLookUpEdit();
                    rileInterval01.TextEditStyle = TextEditStyles.DisableTextEditor;

                    rileInterval01.EditValueChanging += new ChangingEventHandler(rileInterval01_EditValueChanging);

                    rileInterval01.EditValueChanged += AutoSubmitEditValue;

                    rileInterval01.Columns.Add(new LookUpColumnInfo("Caption"));
                    rileInterval01.Columns.Add(new LookUpColumnInfo("Value", 0));
                    rileInterval01.Columns[1].Visible = false;
                    rileInterval01.ShowHeader = false;

                    rileInterval15 = new RepositoryItemLookUpEdit();
                    rileInterval15.TextEditStyle = TextEditStyles.DisableTextEditor;

                    rileInterval15.EditValueChanged += AutoSubmitEditValue;

                    rileInterval15.EditValueChanging += new ChangingEventHandler(rileInterval15_EditValueChanging);

                    rileInterval15.Columns.Add(new LookUpColumnInfo("Caption"));
                    rileInterval15.Columns.Add(new LookUpColumnInfo("Value", 0));
                    rileInterval15.Columns[1].Visible = false;
                    rileInterval15.ShowHeader = false;

                    rileInterval60 = new RepositoryItemLookUpEdit();
                    rileInterval60.TextEditStyle = TextEditStyles.DisableTextEditor;

                    rileInterval60.EditValueChanging += new ChangingEventHandler(rileInterval60_EditValueChanging);

                    rileInterval60.EditValueChanged += AutoSubmitEditValue;

                    rileInterval60.Columns.Add(new LookUpColumnInfo("Caption"));
                    rileInterval60.Columns.Add(new LookUpColumnInfo("Value", 0));
                    rileInterval60.Columns[1].Visible = false;
                    rileInterval60.ShowHeader = false;

                    DataTable tbl = new DataTable();
                    tbl.Columns.Add("Caption", typeof(string));
                    tbl.Columns.Add("Value", typeof(int));

                    DataTable tbl01 = new DataTable();
                    tbl01.Columns.Add("Caption", typeof(string));
                    tbl01.Columns.Add("Value", typeof(int));

                    DataTable tbl15 = new DataTable();
                    tbl15.Columns.Add("Caption", typeof(string));
                    tbl15.Columns.Add("Value", typeof(int));

                    DataTable tbl60 = new DataTable();
                    tbl60.Columns.Add("Caption", typeof(string));
                    tbl60.Columns.Add("Value", typeof(int));

                    // Each of the three small tables holds exactly two rows: the localized OFF
                    // caption with value 0, and a single interval caption with value -1.
                    DataRow drtbl01 = tbl01.NewRow();
                    drtbl01.ItemArray = new object[] { Utils.getLocalizedString("OFF").ToString(), 0 };
                    tbl01.Rows.Add(drtbl01);

                    drtbl01 = tbl01.NewRow();
                    drtbl01.ItemArray = new object[] { "1 " + Localization.getLocalizedString("MINUTE_ABR"), -1 };
                    tbl01.Rows.Add(drtbl01);

                    DataRow drtbl15 = tbl15.NewRow();
                    drtbl15.ItemArray = new object[] { Utils.getLocalizedString("OFF").ToString(), 0 };
                    tbl15.Rows.Add(drtbl15);

                    // Example: with rileInterval15 as a cell's editor, a value of -1 shows "15 "
                    // followed by the localized MINUTE_ABR text, and 0 shows OFF. Any other value
                    // matches no row.
                    drtbl15 = tbl15.NewRow();
                    drtbl15.ItemArray = new object[] { "15 " + Localization.getLocalizedString("MINUTE_ABR"), -1 };
                    tbl15.Rows.Add(drtbl15);

                    DataRow drtbl60 = tbl60.NewRow();
                    drtbl60.ItemArray = new object[] { Utils.getLocalizedString("OFF").ToString(), 0 };
                    tbl60.Rows.Add(drtbl60);

                    drtbl60 = tbl60.NewRow();
                    drtbl60.ItemArray = new object[] { "1 " + Localization.getLocalizedString("HOUR_ABR"), -1 };
                    tbl60.Rows.Add(drtbl60);

                    // The full interval table is built the same way as the local grid's, from
                    // DorlaLia.getDataLoggingIntervals, with each Value converted to int.
                    foreach (ComboBoxPair cbp in DorlaLia.getDataLoggingIntervals()) {
                        int intervalValue = Convert.ToInt32(cbp.Value);
                        DataRow dr = tbl.NewRow();
                        dr.ItemArray = new object[] { cbp.Text, intervalValue };
                        tbl.Rows.Add(dr);
                    }

                    rileInterval.DisplayMember = "Caption";
                    rileInterval.ValueMember = "Value";
                    rileInterval.DataSource = tbl;

                    rileInterval01.DisplayMember = "Caption";
                    rileInterval01.ValueMember = "Value";
                    rileInterval01.DataSource = tbl01;

                    rileInterval15.DisplayMember = "Caption";
                    rileInterval15.ValueMember = "Value";
                    rileInterval15.DataSource = tbl15;

                    rileInterval60.DisplayMember = "Caption";
                    rileInterval60.ValueMember = "Value";
                    rileInterval60.DataSource = tbl60;

                    column.ColumnEdit = rileInterval;
                    column.Width = 100;
                } else if (column.FieldName == "DLE_DIFFERENTIAL") {
                    // A toggle goes through AutoSubmitEditValue, the same handler the interval
                    // editors use.
                    RepositoryItemCheckEdit editor = new RepositoryItemCheckEdit();

                    editor.EditValueChanged += AutoSubmitEditValue;
                    column.ColumnEdit = editor;
                    column.Width = 50;
                    // Hide DIFF property using FW 5
                    if (_agent.ParentMonitor.Connection.Firmware >= 500) {
                        column.Visible = false;
                    }
                } else if (column.FieldName == "DLE_EVENT_BASED") {
                    RepositoryItemCheckEdit editor = new RepositoryItemCheckEdit();

                    editor.EditValueChanged += AutoSubmitEditValue;
                    column.ColumnEdit = editor;
                    column.Width = 50;
                    // Hide EVT if firmware less than 3.91
                    if (_agent.ParentMonitor.Connection.Firmware < 391) {
                        column.Visible = false;
                    }
                    // Hide EVT using FW 5
                    if (_agent.ParentMonitor.Connection.Firmware >= 500) {
                        column.Visible = false;
                    }
                }
            }

            // Same guarded grouping as the local grid, so the main grid also groups rows by
            // DLE_GROUP when that column exists.
            if (grid.Columns.ColumnByFieldName("DLE_GROUP") != null) {
                grid.Columns["DLE_GROUP"].Group();
            }
        }

        /// <summary>
        /// The four EditValueChanging handlers have empty bodies. They never set e.Cancel or change
        /// e.NewValue, so every pick in the interval editors is accepted as made.
        /// </summary>
        void rileInterval01_EditValueChanging(object sender, ChangingEventArgs e) {
        }

        void rileInterval15_EditValueChanging(object sender, ChangingEventArgs e) {
        }

        void rileInterval60_EditValueChanging(object sender, ChangingEventArgs e) {
        }

        void rileInterval_EditValueChanging(object sender, ChangingEventArgs e) {
        }

        /// <summary>
        /// Sets up the limit card view. The sender must be a CardView, or the cast throws. The
        /// index and type fields are forced visible and read-only, and the DLE fields get the same
        /// editors and firmware rules as the main data-logger grid. Unlike the logger grids, this
        /// handler does no grouping.
        /// </summary>
        private void LimitEntriesGrid_DataSourceChanged(object sender, EventArgs e) {
            CardView grid = (CardView)sender;

            foreach (GridColumn column in grid.Columns) {
                if (column.FieldName == "LMT_IDX") {
                    column.Visible = true;
                    column.OptionsColumn.AllowEdit = false;
                } else if (column.FieldName == "LMT_TYPE") {
                    column.Visible = true;
                    column.OptionsColumn.AllowEdit = false;
                } else if (column.FieldName == "DLE_SD_VALUE") {
                    column.Visible = false;
                } else if (column.FieldName == "DLE_CAPTION") {
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 200;
                } else if (column.FieldName == "DLE_GROUP") {
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 200;
                } else if (column.FieldName == "DLE_INTERVAL") {
                    // Builds a new lookup editor per rebind with the full interval list, the same
                    // way as the local logger grid.
                    RepositoryItemLookUpEdit editor = new RepositoryItemLookUpEdit();
                    editor.TextEditStyle = TextEditStyles.DisableTextEditor;

                    editor.EditValueChanging += new ChangingEventHandler(rileInterval_EditValueChanging);
                    editor.EditValueChanged += AutoSubmitEditValue;

                    editor.Columns.Add(new LookUpColumnInfo("Caption"));
                    editor.Columns.Add(new LookUpColumnInfo("Value", 0));
                    editor.Columns[1].Visible = false;
                    editor.ShowHeader = false;

                    DataTable tbl = new DataTable();
                    tbl.Columns.Add("Caption", typeof(string));
                    tbl.Columns.Add("Value", typeof(int));

                    foreach (ComboBoxPair cbp in DorlaLia.getDataLoggingIntervals()) {
                        DataRow dr = tbl.NewRow();
                        dr.ItemArray = new object[] { cbp.Text, Convert.ToInt32(cbp.Value) };
                        tbl.Rows.Add(dr);
                    }

                    editor.DisplayMember = "Caption";
                    editor.ValueMember = "Value";
                    editor.DataSource = tbl;

                    column.ColumnEdit = editor;
                    column.Width = 100;
                } else if (column.FieldName == "DLE_DIFFERENTIAL") {
                    RepositoryItemCheckEdit editor = new RepositoryItemCheckEdit();
                    editor.EditValueChanged += AutoSubmitEditValue;

                    column.ColumnEdit = editor;
                    column.Width = 50;
                    // Hide DIFF property using FW 5
                    if (_agent.ParentMonitor.Connection.Firmware >= 500) {
                        column.Visible = false;
                    }
                } else if (column.FieldName == "DLE_EVENT_BASED") {
                    RepositoryItemCheckEdit editor = new RepositoryItemCheckEdit();
                    editor.EditValueChanged += AutoSubmitEditValue;

                    column.ColumnEdit = editor;
                    column.Width = 50;
                    // Hide EVT if firmware less than 3.91
                    if (_agent.ParentMonitor.Connection.Firmware < 391) {
                        column.Visible = false;
                    }
                    // Hide EVT using FW 5
                    if (_agent.ParentMonitor.Connection.Firmware >= 500) {
                        column.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Binding changes come in with triggered set to false, so column setup runs unless a cell
        /// is being edited.
        /// </summary>
        private void FieldBusEntriesGrid_DataSourceChanged(object sender, EventArgs e) {
            FieldBusEntriesGrid_DataSourceChange(sender, e, false);
        }

        /// <summary>
        /// Combining the triggered flag with the view's editing state: false and not editing runs
        /// the column setup; false while editing skips it; true always skips it. Offset
        /// recalculation and the change check run in every case.
        /// </summary>
        private void FieldBusEntriesGrid_DataSourceChange(object sender, EventArgs e, bool triggered) {
            // The sender must be a GridView, or the cast throws InvalidCastException.
            GridView gridView = (GridView)sender;

            // Grouping is switched off in the panel, the menu and the customization options, so
            // the user cannot group the field bus rows.
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            gridView.OptionsCustomization.AllowGroup = false;

            if (gridView.GridControl.DataSource != null && gridView.GridControl.DataSource.GetType() == typeof(DataTable)) {
                DataTable tbl = (DataTable)gridView.GridControl.DataSource;
                // Offsets are recalculated in the bound table before checkFieldBusGridForChanges
                // reads it. The entries extracted for comparison therefore carry the updated
                // offsets.
                DorlaLia.FieldBusEntries_ReCalculateOffsets(ref tbl);
            }
            if (!gridView.IsEditing || triggered) {
                if (!triggered) {
                    foreach (GridColumn column in gridView.Columns) {
                        if (column.FieldName == "FBE_IDX") {
                            column.Caption = Utils.getLocalizedString("INDEX");
                            column.OptionsColumn.AllowShowHide = false;
                            column.OptionsColumn.AllowMove = false;
                            column.Width = 50;

                            // Editors are created only when their field is still null. Later
                            // rebinds reuse the same instances, so ButtonPressed is subscribed
                            // once instead of once per rebind.
                            if (ribeFieldBusIndex == null) {
                                ribeFieldBusIndex = new RepositoryItemButtonEdit();
                                ribeFieldBusIndex.TextEditStyle = TextEditStyles.DisableTextEditor;
                                // The default button becomes a Down arrow. An Up arrow is then
                                // added on the left, and both send their presses to
                                // ribeFieldBusIndex_ButtonPressed.
                                ribeFieldBusIndex.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Down;

                                ribeFieldBusIndex.Buttons.Add(new EditorButton());
                                ribeFieldBusIndex.Buttons[1].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Up;
                                ribeFieldBusIndex.Buttons[1].IsLeft = true;

                                ribeFieldBusIndex.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ribeFieldBusIndex_ButtonPressed);
                            }
                            if (ribeFieldBusIndex2 == null) {
                                ribeFieldBusIndex2 = new RepositoryItemButtonEdit();
                                ribeFieldBusIndex2.TextEditStyle = TextEditStyles.DisableTextEditor;

                                // ribeFieldBusIndex2 is left with no buttons at all, which makes
                                // it a plain box with text editing disabled. Neither index editor
                                // is assigned to the column in this method.
                                ribeFieldBusIndex2.Buttons.Clear();
                            }
                        } else if (column.FieldName == "FBE_OFFSET") {
                            column.Caption = Utils.getLocalizedString("OFFSET2");
                            column.OptionsColumn.AllowShowHide = false;
                            column.OptionsColumn.AllowMove = false;
                            column.Width = 50;
                            // The offset column is read-only because its values come from the
                            // recalculation above, not from the user.
                            column.OptionsColumn.AllowEdit = false;
                        } else if (column.FieldName == "FBE_SIGNAL") {
                            column.Caption = Utils.getLocalizedString("SIGNAL");
                            column.OptionsColumn.AllowEdit = false;
                            column.OptionsColumn.AllowShowHide = false;
                            column.OptionsColumn.AllowMove = false;
                            column.Width = 100;
                        } else if (column.FieldName == "FBE_GROUP") {
                            column.Caption = Utils.getLocalizedString("GROUP");
                            column.Visible = false;
                            column.OptionsColumn.AllowShowHide = false;
                            // The group column is hidden and also kept out of the customization
                            // form, so the user has no way to show it again.
                            column.OptionsColumn.ShowInCustomizationForm = false;
                        } else if (column.FieldName == "FBE_CAPTION") {
                            column.Caption = " ";
                            column.OptionsColumn.AllowShowHide = false;
                            column.OptionsColumn.AllowMove = false;
                            column.OptionsColumn.AllowEdit = false;
                            column.Width = 200;
                        } else if (column.FieldName == "FBE_FORMAT") {
                            column.Caption = Utils.getLocalizedString("TYPE");
                            column.OptionsColumn.AllowShowHide = false;
                            column.OptionsColumn.AllowMove = false;
                            column.Width = 50;
                            column.OptionsColumn.AllowEdit = false;
                        } else if (column.FieldName == "FBE_ID") {
                            column.Caption = " ";
                            if (ribeSelectSignal == null) {
                                ribeSelectSignal = new RepositoryItemButtonEdit();
                                // HideTextEditor shows only the button, and the Glyph kind
                                // displays the localized SELECT caption on it. Presses go to
                                // FieldBusEntrySelector_ButtonPressed.
                                ribeSelectSignal.TextEditStyle = TextEditStyles.HideTextEditor;
                                ribeSelectSignal.Buttons[0].Caption = Utils.getLocalizedString("SELECT");
                                ribeSelectSignal.Buttons[0].Kind = ButtonPredefines.Glyph;
                                ribeSelectSignal.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(FieldBusEntrySelector_ButtonPressed);
                            }
                            if (ribeSelectSignal2 == null) {
                                ribeSelectSignal2 = new RepositoryItemButtonEdit();
                                ribeSelectSignal2.TextEditStyle = TextEditStyles.HideTextEditor;

                                // ribeSelectSignal2 has every button removed and text hidden, so a
                                // cell using it shows nothing to click.
                                ribeSelectSignal2.Buttons.Clear();
                            }
                        }
                    }
                    // The indexer is used without a null check, so the bound table must contain
                    // FBE_IDX. Otherwise this line throws NullReferenceException after the loop.
                    gridView.Columns["FBE_IDX"].SortOrder = ColumnSortOrder.Ascending;
                }
            }

            // The comparison runs after every data source change, whether or not the column setup
            // above ran.
            checkFieldBusGridForChanges();
        }

        /// <summary>
        /// Compares the field bus table with the agent's stored FIELDBUS_ENTRIES_A entries and
        /// pushes one of them into the shared display group. If they differ, the table's entries
        /// are sent and the grid's focus and scroll are kept. If they match, the stored entries are
        /// sent again and the view is refreshed. It does nothing when the control is not registered
        /// or its source is not a DataTable.
        /// </summary>
        private void checkFieldBusGridForChanges() {
            if (_controlsReference.ContainsKey("FIELDBUS_ENTRIES_TABLE")) {
                // Both casts are unchecked, so the registered control must be a GridControl whose
                // MainView is a GridView.
                GridControl controller = (GridControl)_controlsReference["FIELDBUS_ENTRIES_TABLE"];
                GridView gridView = (GridView)controller.MainView;

                DataTable tbl = null;

                if (controller.DataSource != null && controller.DataSource.GetType() == typeof(DataTable)) {
                    tbl = (DataTable)controller.DataSource;
                }

                if (tbl != null) {
                    HazelnutFieldBusEntries originalFieldBusEntries = _agent.ParentMonitor.Agent.getSingleFieldBusEntries("FIELDBUS_ENTRIES_A", false);
                    HazelnutFieldBusEntries currentFieldBusEntries = DorlaLia.extractFieldBusEntries(tbl);

                    if (Utils.fieldBusEntriesDifferent(originalFieldBusEntries, currentFieldBusEntries)) {
                        // The focused row handle and top row index are saved here and restored
                        // after the update, so the user's selection and scroll position survive
                        // the push and the DataChanged notification.
                        int notFoc = gridView.FocusedRowHandle;
                        int notRow = gridView.TopRowIndex;

                        // _channelDataDisplayGroups must hold a HazelnutCustomFieldBusValue under
                        // FIELDBUS_ENTRIES_A, or this cast fails.
                        HazelnutCustomFieldBusValue monitor = (HazelnutCustomFieldBusValue)_channelDataDisplayGroups["FIELDBUS_ENTRIES_A"];

                        // The refresh counter and interval are copied from the stored entries, so
                        // the values sent differ from the stored set only in what was extracted
                        // from the table.
                        currentFieldBusEntries.RefreshCounter = originalFieldBusEntries.RefreshCounter;
                        currentFieldBusEntries.RefreshInterval = originalFieldBusEntries.RefreshInterval;

                        monitor.ValueMonitor.updateValue(currentFieldBusEntries, false);

                        // AnyGroup_DataChanged is raised by hand with the monitor as sender, after
                        // its value has been replaced.
                        AnyGroup_DataChanged(monitor, new EventArgs());

                        gridView.FocusedRowHandle = notFoc;
                        gridView.TopRowIndex = notRow;
                    } else {
                        HazelnutCustomFieldBusValue monitor = (HazelnutCustomFieldBusValue)_channelDataDisplayGroups["FIELDBUS_ENTRIES_A"];

                        // When nothing differs, the stored entries are pushed back unchanged and
                        // the form is notified in the same way as in the other branch.
                        monitor.ValueMonitor.updateValue(originalFieldBusEntries, false);

                        AnyGroup_DataChanged(monitor, new EventArgs());

                        // Only this branch refreshes the view's data. Focus and scroll are not
                        // saved and restored here.
                        controller.DefaultView.RefreshData();
                    }
                }

            }

        }

    }
}
