/*
 * Turns raw grid values on the device configuration form into localized, unit-bearing or symbol
 * text, colours the BlueBox2 process grid, and sends trigger commands to the device agent.
 * GridView_CustomColumnDisplayText handles variable, group, measure-set and gas-analyser columns,
 * and reads the analyser type from `_agent`. The BBX2 handlers all find the same grid through the
 * `_controlsReference` key "BLUEBOX2_PROCESS_DATA_A". DataSourceChanged sets captions, fonts and
 * edit flags, the display-text handler maps coded cell values to text, and CustomDrawCell colours
 * and bands the cells. The lock button shows or hides the toggle column, and the toggle button
 * sends the focused row's bit index. Every command is sent by calling proposeChange and then
 * flushPendingChange on the same parameter key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using HazelnutLib2;
using DevExpress.XtraTreeList.Nodes;

namespace DorveVio
{
    public partial class frmDeviceConfig : RibbonForm
    {
        /// <summary>
        /// Branches on the column's FieldName and only ever assigns e.DisplayText, so sorting,
        /// filtering and the stored values keep the raw codes. A column not matched below, or a
        /// value not matched inside a branch, keeps the grid's default text.
        /// </summary>
        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "VARIABLE_CAPTION")
            {
                String varId = e.Value.ToString();
                // BC30 module variables are rebuilt from their id. For example,
                // "BC30_MODULE03_PRODUCTION_DATE" loses "BC30_MODULE0" and the suffix, leaving
                // "3", and is shown as the localized MODULE, then "3", then the localized
                // BC30_PRODUCTION_DATE. Only a single leading zero after MODULE is stripped, so
                // "BC30_MODULE012_SERIAL" yields "12".
                if (varId.StartsWith("BC30") && varId.EndsWith("_PRODUCTION_DATE"))
                {
                    e.DisplayText = Utils.getLocalizedString("MODULE") + " "
                        + varId.Replace("BC30_MODULE0", "").Replace("_PRODUCTION_DATE", "")
                        + " " + Utils.getLocalizedString("BC30_PRODUCTION_DATE");
                }
                else if (varId.StartsWith("BC30") && varId.EndsWith("_PRODUCTION_MONTH"))
                {
                    e.DisplayText = Utils.getLocalizedString("MODULE") + " "
                        + varId.Replace("BC30_MODULE0", "").Replace("_PRODUCTION_MONTH", "")
                        + " " + Utils.getLocalizedString("BC30_PRODUCTION_MONTH");
                }
                else if (varId.StartsWith("BC30") && varId.EndsWith("_PRODUCTION_YEAR"))
                {
                    e.DisplayText = Utils.getLocalizedString("MODULE") + " "
                        + varId.Replace("BC30_MODULE0", "").Replace("_PRODUCTION_YEAR", "")
                        + " " + Utils.getLocalizedString("BC30_PRODUCTION_YEAR");
                }
                else if (varId.StartsWith("BC30") && varId.EndsWith("_SERIAL"))
                {
                    e.DisplayText = Utils.getLocalizedString("MODULE") + " "
                        + varId.Replace("BC30_MODULE0", "").Replace("_SERIAL", "")
                        + " " + Utils.getLocalizedString("SERIAL_NUMBER");
                }
                else if (varId.StartsWith("BC30") && varId.EndsWith("_SOFTWARE_VERSION"))
                {
                    e.DisplayText = Utils.getLocalizedString("MODULE") + " "
                        + varId.Replace("BC30_MODULE0", "").Replace("_SOFTWARE_VERSION", "")
                        + " " + Utils.getLocalizedString("BC30_SOFTWARE_VERSION");
                }
                else
                {
                    // Any other caption id is used directly as the localization key.
                    e.DisplayText = Utils.getLocalizedString(e.Value.ToString());
                }
            }
            else if (e.Column.FieldName == "VARIABLE_GROUP")
            {
                // Maps the two-letter group codes to module numbers. Note that KM maps to module
                // 6, not 4. Codes outside this list keep their default text.
                if (e.Value.ToString() == "MISC")
                {
                    e.DisplayText = Utils.getLocalizedString("GENERAL");
                }
                else if (e.Value.ToString() == "EM")
                {
                    e.DisplayText = Utils.getLocalizedString("MODULE") + " 1";
                }
                else if (e.Value.ToString() == "SM")
                {
                    e.DisplayText = Utils.getLocalizedString("MODULE") + " 2";
                }
                else if (e.Value.ToString() == "GM")
                {
                    e.DisplayText = Utils.getLocalizedString("MODULE") + " 3";
                }
                else if (e.Value.ToString() == "KM")
                {
                    e.DisplayText = Utils.getLocalizedString("MODULE") + " 6";
                }
                else if (e.Value.ToString() == "MD")
                {
                    e.DisplayText = Utils.getLocalizedString("BC30_MODULE_DATA");
                }
            }
            else if (e.Column.FieldName == "GA_IDX")
            {
                // The analyser type decides whether measure-set indexes are shown as stored or
                // shifted down by one. It is read fresh on every cell paint from the agent's
                // "GAS_ANALYSER_TYPE_A" value.
                Boolean analyserType5 = false;
                Object obj = _agent.getSingleValue("GAS_ANALYSER_TYPE_A");
                HazelnutValueMonitor valMon = null;
                if (obj != null)
                {
                    valMon = (HazelnutValueMonitor)obj;
                }

                // Only a monitor that holds a value equal to 5 switches on the unshifted
                // numbering. A missing monitor or a null value falls back to the shifted form.
                if (valMon != null && valMon.Value != null && Convert.ToInt32(valMon.Value) == 5)
                {
                    analyserType5 = true;
                }

                if (e.Value != null)
                {
                    // With analyser type 5, a stored 3 shows as "#03"; with any other type it
                    // shows as "#02". -1 is reserved for the communication entry, and values below
                    // -1 keep the default text.
                    if (Convert.ToInt32(e.Value) >= 0)
                    {
                        if (analyserType5)
                        {
                            e.DisplayText = Utils.getLocalizedString("MEASURESET") + " #" + Convert.ToInt32(e.Value).ToString("00");
                        }
                        else 
                        {
                            e.DisplayText = Utils.getLocalizedString("MEASURESET") + " #" + (Convert.ToInt32(e.Value) - 1).ToString("00");
                        }
                    }
                    else if (Convert.ToInt32(e.Value) == -1)
                    {
                        e.DisplayText = Utils.getLocalizedString("COMMUNICATION");
                    }
                 }
            }
            else if (e.Column.FieldName == "GA_VALUE_ID")
            {
                e.DisplayText = Utils.getLocalizedString(e.Value.ToString());
            }
            else if (e.Column.FieldName == "GA_VALUE")
            {
                // The unit depends on the row's GA_ID, not on this column, so the grid that raises
                // the event must be bound to a DataTable that has a GA_ID column. A row handle
                // with no data row, such as a group row, leaves the default text.
                GridView gridView = (GridView)sender;
                DataRow selectedRow = gridView.GetDataRow(e.RowHandle);
                if (selectedRow == null)
                {
                    return;
                }
                String gaId = selectedRow["GA_ID"].ToString();

                // Gas concentrations get one fixed decimal and a percent sign, so 5 becomes "5.0
                // %". A CO2 id also ends with "O2_VALUE_A", but the CO2 check comes first, and
                // both branches format the same way.
                if (gaId.EndsWith("CH4_VALUE_A"))
                {
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString("#0.0") + " %";
                }
                else if (gaId.EndsWith("CO2_VALUE_A"))
                {
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString("#0.0") + " %";
                }
                else if (gaId.EndsWith("O2_VALUE_A"))
                {
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString("#0.0") + " %";
                }
                else if (gaId.EndsWith("H2S_VALUE_A"))
                {
                    // H2S, pressure and temperature keep the decimal's own digits with no fixed
                    // precision. Pressure and temperature take their unit text from
                    // HazelnutDataTypeUtils for the matching data type.
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString() + " ppm";
                }
                else if (gaId.EndsWith("PRESSURE_A"))
                {
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString() + " " + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE");
                }
                else if (gaId.EndsWith("TEMPERATURE_A"))
                {
                    e.DisplayText = Convert.ToDecimal(e.Value).ToString() + " " + HazelnutDataTypeUtils.getDataTypeUnit("TEMPERATURE");
                }
                else
                {
                    e.DisplayText = e.Value.ToString();
                }
            }
        }

        /// <summary>
        /// Needs access level 2 or higher, and the clicked control's Tag is the value written to
        /// "ZENDEDOR_TRIGGER_A". The raw-data flag on the parent monitor is flipped first, and the
        /// diagnostic layout and the button image then follow the new value. The flag flips even
        /// when no agent is attached, in which case nothing is sent.
        /// </summary>
        private void sbtSendBC30DebugCommand_Click(object sender, EventArgs e)
        {
            if (_agent.ParentMonitor.AccessLevel > 1)
            {
                Control control = (Control)sender;
                if (control.Tag != null)
                {
                    _agent.ParentMonitor.RetrievingBC30RawData = !_agent.ParentMonitor.RetrievingBC30RawData;

                    if (_controlsReference.ContainsKey("ZENDEDOR_DIAG_LAYOUT"))
                    {
                        // The diagnostic layout is optional in `_controlsReference`; without it,
                        // only the flag and the button change.
                        ZendedorDiagLayout layout = (ZendedorDiagLayout)_controlsReference["ZENDEDOR_DIAG_LAYOUT"];
                        layout.toggleDebugDisplay(_agent.ParentMonitor.RetrievingBC30RawData);
                    }

                    // The sender is cast to SimpleButton, so this handler has to stay attached to
                    // SimpleButtons only.
                    SimpleButton button = (SimpleButton)sender;
                    if (_agent.ParentMonitor.RetrievingBC30RawData)
                    {
                        // Image list index 53 is used while raw data is being retrieved, and 18
                        // otherwise.
                        button.ImageIndex = 53;
                    }
                    else
                    {
                        button.ImageIndex = 18;
                    }

                    if (_agent.ParentMonitor.Agent != null)
                    {
                        // The change is built as a system parameter under the same key it is
                        // proposed and flushed with. The flush names that key, so it has to follow
                        // the proposeChange call.
                        HazelnutParameterData pd = new HazelnutParameterData();
                        pd.SystemParameter = true;
                        pd.ParameterIndex = "ZENDEDOR_TRIGGER_A";
                        pd.CurrentValue = control.Tag;
                        _agent.ParentMonitor.Agent.proposeChange("ZENDEDOR_TRIGGER_A", pd);
                        _agent.ParentMonitor.Agent.flushPendingChange("ZENDEDOR_TRIGGER_A");
                    }
                }
            }
        }

        /// <summary>
        /// Needs access level 1 or higher, one step lower than the debug command, and sends the
        /// indicator's Tag as the "ZENDEDOR_TRIGGER_A" value. The `_bc30ActionTriggered` guard is
        /// set here and not cleared in this method, so later presses send nothing until the flag is
        /// reset.
        /// </summary>
        private void AnyZendedorStateIndicator_MouseDown(object sender, MouseEventArgs e)
        {
            if (_agent.ParentMonitor.AccessLevel > 0)
            {
                Control control = (Control)sender;
                if (control.Tag != null && _agent.ParentMonitor.Agent != null)
                {
                    if (!_bc30ActionTriggered)
                    {
                        _bc30ActionTriggered = true;
                        // Exact type comparison, so a subclass of ZendedorStateIndicator2 would not
                        // get its triggered state reset.
                        if (control.GetType() == typeof(ZendedorStateIndicator2))
                        {
                            ZendedorStateIndicator2 indicator = (ZendedorStateIndicator2)control;
                            // The indicator's own triggered state is cleared just before the
                            // trigger value is proposed.
                            indicator.setActionTriggered(false);
                        }

                        HazelnutParameterData pd = new HazelnutParameterData();
                        pd.SystemParameter = true;
                        pd.ParameterIndex = "ZENDEDOR_TRIGGER_A";
                        pd.CurrentValue = control.Tag;
                        _agent.ParentMonitor.Agent.proposeChange("ZENDEDOR_TRIGGER_A", pd);
                        _agent.ParentMonitor.Agent.flushPendingChange("ZENDEDOR_TRIGGER_A");
                    }
                }
            }
        }

        /// <summary>
        /// Looks the grid up by its `_controlsReference` key rather than using sender, and reads
        /// sibling fields such as BBX2_SOURCE and BBX2_IDX from the same data row. The whole body
        /// sits in a try with an empty catch, so a missing key, a null value or a failed conversion
        /// leaves that cell's default text.
        /// </summary>
        private void BBX2GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridControl bbx2GridControl = (GridControl)_controlsReference["BLUEBOX2_PROCESS_DATA_A"];
                GridView bbx2GridView = (GridView)bbx2GridControl.DefaultView;

                if (e.Column.FieldName == "BBX2_SOURCE")
                {
                    // Source codes: 0 is internal, 1 is external, -1 shows blank, and any other
                    // value shows "ERR".
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = Utils.getLocalizedString("INTERNAL");
                    }
                    else if (e.Value.ToString() == "-1")
                    {
                        e.DisplayText = "";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = Utils.getLocalizedString("EXTERNAL");
                    }
                    else
                    {
                        e.DisplayText = "ERR";
                    }
                }
                else if (e.Column.FieldName == "BBX2_PORT")
                {
                    // The port cell is blank unless a mark applies. The letter "l" is drawn in the
                    // Wingdings font set in DataSourceChanged, so it appears as a symbol. The mark
                    // shows for internal rows, and for external rows only when BBX2_IDX is 0 or 5.
                    // For example, source 1 with idx 5 is marked, while source 1 with idx 3 is
                    // blank.
                    e.DisplayText = "";
                    if (e.Value.ToString() != "-1")
                    {
                        int source = Convert.ToInt32(bbx2GridView.GetDataRow(e.RowHandle)["BBX2_SOURCE"]);
                        int idx = Convert.ToInt32(bbx2GridView.GetDataRow(e.RowHandle)["BBX2_IDX"]);
                        if (source == 0)
                        {
                            e.DisplayText = "l";
                        }
                        else if (idx == 0 || idx == 5)
                        {
                            e.DisplayText = "l";
                        }
                    }
                }
                else if (e.Column.FieldName == "BBX2_FIELDBUS")
                {
                    // The fieldbus mark is shown only for external rows, which is the opposite of
                    // the port column for most indexes.
                    e.DisplayText = "";
                    if (e.Value.ToString() != "-1")
                    {
                        int source = Convert.ToInt32(bbx2GridView.GetDataRow(e.RowHandle)["BBX2_SOURCE"]);
                        if (source == 1)
                        {
                            e.DisplayText = "l";
                        }
                    }
                }
                else if (e.Column.FieldName == "BBX2_LOGIC")
                {
                    // The same coded value gets a different label depending on the row index.
                    // Indexes 14 and 15 read as open or closed, index 5 as on or off, and all
                    // others as OK or error. For example, a value of "1" on idx 5 shows the
                    // localized OFF.
                    int idx = Convert.ToInt32(bbx2GridView.GetDataRow(e.RowHandle)["BBX2_IDX"]);

                    if (e.Value.ToString() == "0")
                    {
                        if (idx == 14 || idx == 15)
                        {
                            e.DisplayText = Utils.getLocalizedString("OPEN2");
                        }
                        else if (idx == 5)
                        {
                            e.DisplayText = Utils.getLocalizedString("ON");
                        }
                        else
                        {
                            e.DisplayText = Utils.getLocalizedString("OK");
                        }
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        if (idx == 14 || idx == 15)
                        {
                            e.DisplayText = Utils.getLocalizedString("CLOSED");
                        }
                        else if (idx == 5)
                        {
                            e.DisplayText = Utils.getLocalizedString("OFF");
                        }
                        else
                        {
                            e.DisplayText = Utils.getLocalizedString("ERROR");
                        }
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
                else if (e.Column.FieldName == "BBX2_PORTNUMBER")
                {
                    // TryParse leaves val at 0 when the text is not a number, so non-numeric and
                    // out-of-range values both fall to the blank branch. Only 1 to 16 can be
                    // shown.
                    int val = -1;
                    int.TryParse(pririVan.Misc.NotNull(e.Value), out val);
                    if (val > 0 && val <= 16)
                    {
                        int source = Convert.ToInt32(bbx2GridView.GetDataRow(e.RowHandle)["BBX2_SOURCE"]);
                        int idx = Convert.ToInt32(bbx2GridView.GetDataRow(e.RowHandle)["BBX2_IDX"]);
                        // The number is shown for internal or unassigned rows, and for external
                        // rows with idx 0 or 5. For example, val 7 with source 1 and idx 3 is
                        // blanked.
                        if (source == 0 || source == -1 || idx == 0 || idx == 5)
                        {
                            e.DisplayText = val.ToString();
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
                else if (e.Column.FieldName == "BBX2_MEMO")
                {
                    int idx = Convert.ToInt32(bbx2GridView.GetDataRow(e.RowHandle)["BBX2_IDX"]);
                    // Error memory: 0 is OK, 1 is error, and anything else is blank.
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = Utils.getLocalizedString("OK");
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = Utils.getLocalizedString("ERROR");
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs only once the BBX2 grid is registered in `_controlsReference`. The logic colours
        /// depend on the row's BBX2_ID string, while the display text is chosen by the numeric
        /// BBX2_IDX, so a renamed id changes the colour but not the label. Exact Color.White marks
        /// a cell with no state, and the banding step below tests for it.
        /// </summary>
        private void BBX2GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (_controlsReference.ContainsKey("BLUEBOX2_PROCESS_DATA_A"))
            {
                GridControl bbx2GridControl = (GridControl)_controlsReference["BLUEBOX2_PROCESS_DATA_A"];
                GridView bbx2GridView = (GridView)bbx2GridControl.DefaultView;
                if (e.Column.FieldName == "BBX2_PORT")
                {
                    // For the port and fieldbus columns, 0 is gray with white text, 1 is yellow,
                    // and any other value is white.
                    if (e.CellValue.ToString() == "0")
                    {
                        e.Appearance.BackColor = Color.Gray;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if (e.CellValue.ToString() == "1")
                    {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.White;
                    }
                }
                else if (e.Column.FieldName == "BBX2_FIELDBUS")
                {
                    if (e.CellValue.ToString() == "0")
                    {
                        e.Appearance.BackColor = Color.Gray;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if (e.CellValue.ToString() == "1")
                    {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.White;
                    }
                }
                else if (e.Column.FieldName == "BBX2_LOGIC")
                {
                    String idx = bbx2GridView.GetDataRow(e.RowHandle)["BBX2_ID"].ToString();
                    if (e.CellValue.ToString() == "0")
                    {
                        // For the relay rows, a logic value of 0 is the idle state and is drawn
                        // gray. For other rows, 0 means OK and is drawn green.
                        if (idx == "BBX2_RELAY_FACILITY_ON" || idx == "BBX2_RELAY_MALFUNCTION_REPORT")
                        {
                            e.Appearance.BackColor = Color.Gray;
                            e.Appearance.ForeColor = Color.White;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.Green;
                            e.Appearance.ForeColor = Color.White;
                        }
                    }
                    else if (e.CellValue.ToString() == "1")
                    {
                        // A logic value of 1 is drawn green for facility 01 and the two relay
                        // rows, and red for every other row.
                        if (idx == "BBX2_FACILITY01" || idx == "BBX2_RELAY_FACILITY_ON" || idx == "BBX2_RELAY_MALFUNCTION_REPORT")
                        {
                            e.Appearance.BackColor = Color.Green;
                            e.Appearance.ForeColor = Color.White;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.White;
                    }
                }
                else if (e.Column.FieldName == "BBX2_MEMO")
                {
                    // For the error memory column, 0 is green and 1 is red, both with white text;
                    // any other value is white.
                    if (e.CellValue.ToString() == "0")
                    {
                        e.Appearance.BackColor = Color.Green;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if (e.CellValue.ToString() == "1")
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.White;
                    }
                }

                // Even row handles are banded. A plain white cell becomes LightBlue, and a
                // coloured cell is moved 15% toward LightBlue (173,216,230) on each channel. For
                // example, Red (255,0,0) becomes (243,32,34): 216.75+25.95 rounds to 243, 32.4
                // rounds to 32, and 34.5 rounds to the even 34. An exception here is swallowed,
                // and the cell keeps its unbanded colour.
                try
                {
                    // banded row styles
                    if (e.RowHandle % 2 == 0)
                    {
                        if (e.Appearance.BackColor == Color.White)
                        {
                            e.Appearance.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            Color mixMe = e.Appearance.BackColor;
                            Color mixColor = Color.LightBlue;
                            double mixWeight = 0.15;
                            double inverseWeight = 1 - mixWeight;
                            Color mixed = Color.FromArgb(
                                    (int)Math.Round(mixMe.A * inverseWeight + mixColor.A * mixWeight),
                                    (int)Math.Round(mixMe.R * inverseWeight + mixColor.R * mixWeight),
                                    (int)Math.Round(mixMe.G * inverseWeight + mixColor.G * mixWeight),
                                    (int)Math.Round(mixMe.B * inverseWeight + mixColor.B * mixWeight));
                            e.Appearance.BackColor = mixed;
                        }
                    }
                }
                catch (Exception)
                {
                }

                // For rows whose source is -1, setting Handled stops the default painting, so no
                // toggle button is drawn in that cell.
                if (e.Column.FieldName == "BBX2_TOGGLE")
                {
                    int source = Convert.ToInt32(bbx2GridView.GetDataRow(e.RowHandle)["BBX2_SOURCE"]);
                    if (source == -1)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reapplies column captions, widths and edit options every time the grid gets a new data
        /// source. Every column is read-only except BBX2_TOGGLE, which has to stay editable so its
        /// button editor can be clicked.
        /// </summary>
        private void BBX2GridView_DataSourceChanged(object sender, EventArgs e)
        {
            GridView gridView = (GridView)sender;
            foreach (GridColumn column in gridView.Columns)
            {
                if (column.FieldName == "BBX2_IDX")
                {
                    // The index and id columns stay hidden and cannot be re-shown from the column
                    // customization, because the display and draw handlers read them from the data
                    // row rather than from visible cells.
                    column.Visible = false;
                    column.OptionsColumn.AllowEdit = false;
                    column.OptionsColumn.AllowShowHide = false;
                }
                else if (column.FieldName == "BBX2_SOURCE")
                {
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.Caption = Utils.getLocalizedString("DATA_SOURCE");
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 75;
                }
                else if (column.FieldName == "BBX2_TOGGLE")
                {
                    // The toggle column starts hidden, and only the lock button makes it visible.
                    column.ColumnEdit = ribeBBX2DataSourceToggle;
                    column.Caption = " ";
                    column.Width = 75;
                    column.Visible = false;
                    column.OptionsColumn.AllowShowHide = false;
                }
                else if (column.FieldName == "BBX2_PORT")
                {
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.Caption = Utils.getLocalizedString("BLUEBOX2_PORT");
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 75;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // Wingdings, with character set 2, is what turns the "l" written by the
                    // display-text handler into a symbol. The port and fieldbus columns depend on
                    // this font.
                    column.AppearanceCell.Font = new Font("Wingdings", 12f, FontStyle.Regular, GraphicsUnit.Point, 2);
                    column.AppearanceCell.Options.UseFont = true;
                }
                else if (column.FieldName == "BBX2_FIELDBUS")
                {
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.Caption = Utils.getLocalizedString("FIELDBUS");
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 75;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.AppearanceCell.Font = new Font("Wingdings", 12f, FontStyle.Regular, GraphicsUnit.Point, 2);
                    column.AppearanceCell.Options.UseFont = true;
                }
                else if (column.FieldName == "BBX2_LOGIC")
                {
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.Caption = Utils.getLocalizedString("LOGIC_STATE");
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 75;
                }
                else if (column.FieldName == "BBX2_MEMO")
                {
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.Caption = Utils.getLocalizedString("ERROR_MEMORY");
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 75;
                }
                else if (column.FieldName == "BBX2_ID")
                {
                    column.Visible = false;
                    column.OptionsColumn.AllowEdit = false;
                    column.OptionsColumn.AllowShowHide = false;
                }
                else if (column.FieldName == "BBX2_PORTNUMBER")
                {
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.Caption = Utils.getLocalizedString("PORT_NUMBER");
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 75;
                }
                else if (column.FieldName == "BBX2_CAPTION")
                {
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.Caption = Utils.getLocalizedString("SIGNAL");
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 500;
                }
                else
                {
                    // Any unlisted column gets a centred header and is made read-only.
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.OptionsColumn.AllowEdit = false;
                }
            }
        }

        /// <summary>
        /// The button's Tag holds the state as the strings "LOCKED" or "UNLOCKED", and the button
        /// text names the action the next click would take. A null or any other Tag leaves
        /// everything unchanged. Both control keys must be registered first.
        /// </summary>
        private void sbtBBX2DataSourceToggleLock_Click(object sender, EventArgs e)
        {
            if (_controlsReference.ContainsKey("BBX2_DATA_SOURCE_TOGGLE_LOCK") && _controlsReference.ContainsKey("BLUEBOX2_PROCESS_DATA_A"))
            {
                GridControl bbx2GridControl = (GridControl)_controlsReference["BLUEBOX2_PROCESS_DATA_A"];
                GridView bbx2GridView = (GridView)bbx2GridControl.DefaultView;

                SimpleButton lockButton = (SimpleButton)_controlsReference["BBX2_DATA_SOURCE_TOGGLE_LOCK"];
                if (lockButton.Tag != null && lockButton.Tag.ToString() == "LOCKED")
                {
                    lockButton.Image = Images.lock_open32;
                    lockButton.Tag = "UNLOCKED";
                    lockButton.Text = Utils.getLocalizedString("LOCK_DATA_SOURCE_TOGGLE");
                    // Unlocking shows the toggle column, which is the only way in this code for
                    // users to reach the toggle buttons.
                    bbx2GridView.Columns["BBX2_TOGGLE"].Visible = true;
                }
                else if (lockButton.Tag != null && lockButton.Tag.ToString() == "UNLOCKED")
                {
                    lockButton.Image = Images.lock32;
                    lockButton.Tag = "LOCKED";
                    lockButton.Text = Utils.getLocalizedString("UNLOCK_DATA_SOURCE_TOGGLE");
                    bbx2GridView.Columns["BBX2_TOGGLE"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Sends the BBX2_IDX of the focused row, not of the row carried in the event arguments, as
        /// "BLUEBOX2_BIT_TRIGGER_A". It goes through `_agent.ParentAgent`, not the
        /// ParentMonitor.Agent used by the BC30 triggers. The lock state is not checked here;
        /// access is gated only by the toggle column being visible.
        /// </summary>
        private void ribeBBX2DataSourceToggle_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_controlsReference.ContainsKey("BBX2_DATA_SOURCE_TOGGLE_LOCK") && _controlsReference.ContainsKey("BLUEBOX2_PROCESS_DATA_A"))
            {
                GridControl bbx2GridControl = (GridControl)_controlsReference["BLUEBOX2_PROCESS_DATA_A"];
                GridView bbx2GridView = (GridView)bbx2GridControl.DefaultView;

                int rowHandle = bbx2GridView.FocusedRowHandle;
                String bit = bbx2GridView.GetDataRow(rowHandle)["BBX2_IDX"].ToString();
                HazelnutParameterData pd = new HazelnutParameterData();
                pd.SystemParameter = true;
                pd.ParameterIndex = "BLUEBOX2_BIT_TRIGGER_A";
                pd.CurrentValue = bit;
                _agent.ParentAgent.proposeChange("BLUEBOX2_BIT_TRIGGER_A", pd);
                _agent.ParentAgent.flushPendingChange("BLUEBOX2_BIT_TRIGGER_A");
            }
        }
    }
}
