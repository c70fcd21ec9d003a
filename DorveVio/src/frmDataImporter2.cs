/*
 * Runs a fixed-size DevExpress ribbon dialog in which the user picks a database connection,
 * browses the signals listed in that database's data pool, and collects several signals, each with
 * its own display settings. Choosing a connection calls handleValueList. It loads the signal list
 * from the connection's in-memory copy, from a copy stored in the database, or by a fresh query,
 * and binds it to the grid. Focusing a grid row fetches that signal's date margins and data on
 * worker threads handed to frmWaiting dialogs. It then creates or restores a
 * DataImporter2ImportedValueProperties entry keyed "group_position_signal_source", and the editor
 * handlers write edits back into that entry. getAddedValues returns the entries whose keys sit in
 * lbcAddedValues.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.CustomEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using HazelnutLib2;

namespace DorveVio
{
    /// <summary>
    /// The worker methods below take no arguments and return nothing, because each one is started
    /// as a ThreadStart. They read their inputs from the db* and val* fields and leave their
    /// results in dbTableExists, dbValueList, dbImportData and dbDateMargins. The caller reads
    /// those fields only after the matching frmWaiting.ShowDialog call returns, so a result field
    /// must be reset before its dialog is shown, or a stale value from an earlier call is read.
    /// </summary>
    public class frmDataImporter2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region designer variables
        private System.ComponentModel.IContainer components;
        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton sbtAddValue;
        private DevExpress.XtraEditors.SimpleButton sbtRemoveValue;
        private DevExpress.XtraEditors.PanelControl pnlAddedValues;
        private DevExpress.XtraEditors.ListBoxControl lbcAddedValues;
        private DevExpress.XtraEditors.LabelControl lblAddedValues;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.LabelControl lblError;
        private DevExpress.XtraEditors.PanelControl pnlProperties;
        private DevExpress.XtraEditors.TextEdit txtCaption;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceMarkerSize;
        private DevExpress.XtraEditors.TrackBarControl tbcAverageThreshold;
        private DevExpress.XtraEditors.TrackBarControl tbcDecimalPlaces;
        private DevExpress.XtraEditors.TrackBarControl tbcMarkerSize;
        private DevExpress.XtraEditors.LabelControl lblDecimalPlaces;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDecimalPlaces;
        private DevExpress.XtraEditors.LabelControl lblMarkerSize;
        private DevExpress.XtraEditors.CheckEdit chkShowMinMaxRange;
        private DevExpress.XtraEditors.LabelControl lblAverageThreshold;
        private DevExpress.XtraEditors.ComboBoxEdit cbeAverageThreshold;
        private DevExpress.XtraEditors.LabelControl lblAxis;
        private DevExpress.XtraEditors.ComboBoxEdit cbeAxis;
        private DevExpress.XtraEditors.ColorEdit cleColor;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.CheckEdit chkShowImmediately;
        private DevExpress.XtraEditors.CheckEdit chkShowValues;
        private DevExpress.XtraEditors.PanelControl pnlValueList;
        private DevExpress.XtraGrid.GridControl gcValueList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvValueList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl pnlDatabase;
        private DevExpress.XtraEditors.LabelControl lblValueListInfo;
        private DevExpress.XtraEditors.SimpleButton sbtRefreshGroupPositionList;
        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDatabaseConnection;
        private DevExpress.XtraEditors.SimpleButton sbtFinish;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private System.Windows.Forms.ContextMenuStrip cmsValueListSpecial;
        private System.Windows.Forms.ToolStripMenuItem tmiCopy;
        private DevExpress.XtraEditors.PanelControl pnlPropertiesMD;
        private DevExpress.XtraEditors.TextEdit txtCaptionMD;
        private DevExpress.XtraEditors.LabelControl lblCaptionMD;
        private DevExpress.XtraEditors.TrackBarControl tbcDecimalPlacesMD;
        private DevExpress.XtraEditors.LabelControl lblDecimalPlacesMD;
        #endregion
        private frmMain _mainForm;
        #region private variables
        /// <summary>
        /// Connection settings copied from the selected HazelnutDatabaseConnectionPlus in
        /// handleValueList. Every worker method rebuilds its connection string from these six
        /// fields, and the public Db* properties expose the values of the last selected connection.
        /// </summary>
        private string dbServer;
        private string dbInstance;
        private string dbUser;
        private string dbPassword;
        private string dbDatabase;
        private bool dbWinAuth;
        private string dbDesc;
        private bool _dataSourceChanging;
        /// <summary>
        /// valGroup, valPosition, valSignalId and valSource identify the signal that getDateMargins
        /// and importData query. They are set from the focused grid row, and they are also
        /// overwritten while lbcAddedValues_SelectedIndexChanged scans the table.
        /// </summary>
        private int valGroup;
        private int valPosition;
        private string valSignalId;
        private int valSource;
        private DateTime valMinDate;
        private DateTime valMaxDate;
        /// <summary>
        /// Set to 0 before each check and read after it; only a value above 0 lets handleValueList
        /// go on to load the signal list.
        /// </summary>
        private int dbTableExists;
        private int dbViewsExist;
        /// <summary>
        /// Signal list shown in the grid, with HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_ID,
        /// HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE and the added HDP_NICKNAME and HDP_CAPTION columns.
        /// It may be the same object as the connection's PoolValuesTable, which is why the grid is
        /// bound to a copy.
        /// </summary>
        private System.Data.DataTable dbValueList;
        /// <summary>
        /// Data table for the focused signal, filled by importData. It is set to null before each
        /// fetch, so a null value after the dialog means nothing was returned.
        /// </summary>
        private System.Data.DataTable dbImportData;
        /// <summary>
        /// Timestamp of the list copy stored in the database. handleValueList compares it with
        /// connection.PoolValuesTimeStamp to decide which copy is newer.
        /// </summary>
        private DateTime dbImportTimeStamp;
        /// <summary>
        /// getDateMargins is expected to yield exactly two dates, minimum then maximum. Any other
        /// length, including the empty array set before each fetch, is reported as
        /// DI_BOUNDARIES_ERROR.
        /// </summary>
        private DateTime[] dbDateMargins = new DateTime[0];
        /// <summary>
        /// Stays 0 until Finish is clicked, when it receives the ARGB value of the colour editor.
        /// </summary>
        private int _colorARGB;
        private string _axisId;
        /// <summary>
        /// Re-entrancy guard. Each mirrored control pair (trackbar and combo or calc edit) sets it
        /// while updating its partner so that the partner's handler does not bounce the value back.
        /// fillDatabaseConnectionList also sets it so that handleValueList ignores selection
        /// changes while the list is rebuilt.
        /// </summary>
        private bool _internal;
        /// <summary>
        /// Set only while a stored entry is copied back into the editors. The handlers that check
        /// it then skip writing the editor values into _valueProperties.
        /// </summary>
        private bool _internal2;
        private bool _importMode = true;
        /// <summary>
        /// True while init runs, so connection selection events raised by building the form do not
        /// start loading; init then calls the handler once explicitly.
        /// </summary>
        private bool _initializing;
        private bool _finished;
        /// <summary>
        /// Key of the focused grid row, for example group 3, position 7, signal id 1234 and source
        /// 0 give "3_7_1234_0". An empty string means no signal is focused, and every editor
        /// handler then skips writing.
        /// </summary>
        private string _focusedSignalUnique = "";
        /// <summary>
        /// Text placed in lbcAddedValues for the focused signal, built as "group / position /
        /// caption". sbtAddValue_Click adds nothing while it is empty.
        /// </summary>
        private string _focusedCaption = "";
        private bool _showInvalidData;
        /// <summary>
        /// Maps focused-signal keys to DataImporter2ImportedValueProperties. An entry is created on
        /// the first successful visit to a row, even if the signal is never added, and the whole
        /// table is replaced whenever the grid's data source changes.
        /// </summary>
        private Hashtable _valueProperties;
        #endregion
        /// <summary>
        /// Overloads that omit flags fall back to importMode true and showInvalidData false.
        /// </summary>
        public frmDataImporter2(frmMain mainForm, Hashtable axis, bool importMode, bool showInvalidData)
        {
            init(mainForm, axis, importMode, showInvalidData);
        }
        public frmDataImporter2(frmMain mainForm, Hashtable axis, bool importMode)
        {
            init(mainForm, axis, importMode, false);
        }
        public frmDataImporter2(frmMain mainForm, Hashtable axis)
        {
            init(mainForm, axis, true, false);
        }
        /// <summary>
        /// Master-display mode builds the form with no axes and swaps the full property panel for
        /// pnlPropertiesMD, which holds only caption and decimal-place controls.
        /// </summary>
        public frmDataImporter2(frmMain mainForm, bool masterDisplayMode)
        {
            init(mainForm, null, true, false);
            if (masterDisplayMode)
            {
                pnlProperties.Visible = false;
                pnlPropertiesMD.Visible = true;
            }
        }
        /// <summary>
        /// Runs the whole setup inside a try block, so a failure shows a message box instead of
        /// stopping the form. _initializing is cleared only after the try block, and the connection
        /// handler is then called directly so that the preselected connection's signal list loads.
        /// </summary>
        private void init(frmMain mainForm, Hashtable axis, bool importMode, bool showInvalidData)
        {
            _initializing = true;
            _showInvalidData = showInvalidData;
            try
            {
                _importMode = importMode;
                _mainForm = mainForm;
                _colorARGB = 0;
                _axisId = "";

                InitializeComponent();
                panelControl4.BackColor = Global.SkinBackColor;
                pnlProperties.BackColor = Global.SkinBackColor;

                sbtCancel.Text = Utils.getLocalizedString("CANCEL");
                sbtFinish.Text = Utils.getLocalizedString("FINISH");
                lblCaption.Text = Utils.getLocalizedString("SERIES_CAPTION");
                lblCaptionMD.Text = Utils.getLocalizedString("SERIES_CAPTION");
                this.Text = Utils.getLocalizedString("ADD_SERIES");
                lblDatabase.Text = Utils.getLocalizedString("DATABASE");
                lblAverageThreshold.Text = Utils.getLocalizedString("AVERAGE_THRESHOLD");
                lblMarkerSize.Text = Utils.getLocalizedString("LINE_WIDTH");
                lblDecimalPlaces.Text = Utils.getLocalizedString("DECIMAL_PLACES");
                lblDecimalPlacesMD.Text = Utils.getLocalizedString("DECIMAL_PLACES");
                lblAxis.Text = Utils.getLocalizedString("SCALE");
                lblColor.Text = Utils.getLocalizedString("COLOR");
                chkShowImmediately.Text = Utils.getLocalizedString("SHOW_IMMEDIATELY_IF_POSSIBLE");
                chkShowValues.Text = Utils.getLocalizedString("SHOW_VALUES");
                chkShowMinMaxRange.Text = Utils.getLocalizedString("SHOW_MIN_MAX_RANGE");
                sbtAddValue.Text = Utils.getLocalizedString("ADD") + "  >>>>>>>>>>";
                sbtRemoveValue.Text = "<<<<<<<<<<   " + Utils.getLocalizedString("REMOVE");
                lblAddedValues.Text = Utils.getLocalizedString("ADDED_SIGNALS");
                lblValueListInfo.Text = "";
                tmiCopy.Text = Localization.getLocalizedString("COPY");

                cbeAxis.Properties.Items.Clear();
                if (axis != null)
                {
                    foreach (string key in axis.Keys)
                    {
                        // GetType() equality, unlike "is", matches only these exact types, so any
                        // other value in the table, including a subclass, is skipped. Each combo
                        // entry shows the axis title and carries the axis Name, which the focus
                        // handler later compares against "SCALE_..." strings.
                        if (axis[key].GetType() == typeof(AxisReference))
                        {
                            AxisReference oRef = (AxisReference)axis[key];
                            DevExpress.XtraCharts.SecondaryAxisY ax = oRef.Axis;
                            cbeAxis.Properties.Items.Add(new ComboBoxPair(ax.Title.Text, ax.Name));
                        }
                        else if (axis[key].GetType() == typeof(AxisReferenceSwiftPlot))
                        {
                            AxisReferenceSwiftPlot oRef = (AxisReferenceSwiftPlot)axis[key];
                            DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY ax = oRef.Axis;
                            cbeAxis.Properties.Items.Add(new ComboBoxPair(ax.Title.Text, ax.Name));
                        }
                    }
                    if (cbeAxis.Properties.Items.Count > 0)
                    {
                        cbeAxis.SelectedIndex = 0;
                    }
                }
                cbeAverageThreshold.Properties.Items.Clear();
                // Values are stored as boxed ints; AverageThreshold and the handlers read them
                // back through Convert.ToInt32.
                cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("0", (object)0));
                cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("100", (object)100));
                cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("250", (object)250));
                cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("500", (object)500));
                cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("1000", (object)1000));
                cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("2500", (object)2500));
                cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("5000", (object)5000));
                cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("10000", (object)10000));
                cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("25000", (object)25000));
                cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("50000", (object)50000));
                cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("100000", (object)100000));
                // Preselects the entry equal to Global.DefaultAverageThreshold. If no entry
                // matches, index 7 is used; counting 0, 100, 250, 500, 1000, 2500, 5000, 10000
                // from index 0, that is 10000.
                foreach (ComboBoxPair pair in cbeAverageThreshold.Properties.Items)
                {
                    if (Global.DefaultAverageThreshold == Convert.ToInt32(pair.Value))
                    {
                        cbeAverageThreshold.SelectedItem = pair;
                        break;
                    }
                }
                if (cbeAverageThreshold.SelectedIndex == -1)
                {
                    cbeAverageThreshold.SelectedIndex = 7;
                }
                // The items are plain ints 0 to 5, so the item at index n is the value n. The
                // decimal-place trackbar relies on this, since it sets SelectedIndex directly from
                // its own value, and index 2 here selects 2 places.
                cbeDecimalPlaces.Properties.Items.Clear();
                cbeDecimalPlaces.Properties.Items.Add(0);
                cbeDecimalPlaces.Properties.Items.Add(1);
                cbeDecimalPlaces.Properties.Items.Add(2);
                cbeDecimalPlaces.Properties.Items.Add(3);
                cbeDecimalPlaces.Properties.Items.Add(4);
                cbeDecimalPlaces.Properties.Items.Add(5);
                cbeDecimalPlaces.SelectedIndex = 2;
                // The calc edit takes its limits from tbcMarkerSize (1 to 15), replacing the
                // limits set by the designer, so the two mirrored controls accept the same range.
                mceMarkerSize.MinimumValue = tbcMarkerSize.Properties.Minimum;
                mceMarkerSize.MaximumValue = tbcMarkerSize.Properties.Maximum;
                mceMarkerSize.Value = 2;
                chkShowMinMaxRange.Checked = true;

                // Passing null makes the list preselect Global.LastDatabaseConnection when one is
                // set.
                fillDatabaseConnectionList(null);

                _valueProperties = new Hashtable();
                lbcAddedValues.Items.Clear();
                pnlProperties.Enabled = false;

                // Uses 900 by 715 only if the working area can hold both dimensions. Otherwise the
                // form takes the whole working area, even if only one dimension is short. Setting
                // MinimumSize and MaximumSize to the same size stops the user from resizing the
                // form.
                if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width >= 900
                    && System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height >= 715)
                {
                    this.Size = new Size(900, 715);
                }
                else
                {
                    this.Size = new Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
                }

                this.MinimumSize = this.Size;
                this.MaximumSize = this.Size;
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(message, Utils.getLocalizedString("ERROR"));
            }
            _initializing = false;
            cbeDatabaseConnection_Properties_SelectedIndexChanged(this, new EventArgs());
        }
        /// <summary>
        /// Rebuilds the connection combo under _internal, so the selection changes made here do not
        /// load anything; callers must call the selection handler afterwards themselves. A leading
        /// placeholder item with a null value is added when connections exist, and handleValueList
        /// removes it once a real connection is picked.
        /// </summary>
        private void fillDatabaseConnectionList(object selection)
        {
            _internal = true;
            cbeDatabaseConnection.Properties.Items.Clear();
            if (Global.DatabaseConnections != null)
            {
                cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("SELECT_DATABASE"), null));
                foreach (HazelnutDatabaseConnectionPlus item in Global.DatabaseConnections)
                {
                    cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(item.getDescriptionString(), item));
                }
                // An explicit selection is matched by comparing Serialize() strings, which finds
                // an equal connection even when it is a different object. The last used connection
                // is matched by reference. With neither, index 0 (the placeholder) is selected.
                if (selection != null && selection.GetType() == typeof(HazelnutDatabaseConnectionPlus))
                {
                    foreach (ComboBoxPair pair in cbeDatabaseConnection.Properties.Items)
                    {
                        if (pair.Value != null)
                            if (((HazelnutDatabaseConnectionPlus)pair.Value).Serialize() == ((HazelnutDatabaseConnectionPlus)selection).Serialize())
                            {
                                cbeDatabaseConnection.SelectedItem = pair;
                                break;
                            }
                    }
                }
                else if (Global.LastDatabaseConnection != null)
                {
                    foreach (ComboBoxPair pair in cbeDatabaseConnection.Properties.Items)
                    {
                        if (pair.Value == Global.LastDatabaseConnection)
                        {
                            cbeDatabaseConnection.SelectedItem = pair;
                            break;
                        }
                    }
                }
                else if (cbeDatabaseConnection.Properties.Items.Count > 0)
                {
                    cbeDatabaseConnection.SelectedIndex = 0;
                }
            }
            else
            {
                // With no connection list at all, the combo holds one item with a null value, and
                // handleValueList does nothing for a null value.
                cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("NO_DATABASES_DEFINED"), null));
                cbeDatabaseConnection.SelectedIndex = 0;
            }
            _internal = false;
        }
        #region Datenbankanbindung
        /// <summary>
        /// Prüft ob die Datenpool-Tabelle in der Datenbank existiert.
        /// Die Antwort wird in <see cref="dbTableExists"/> gespeichert.
        /// </summary>
        private void checkForDataPoolTable()
        {
            // Runs on the thread handed to frmWaiting in handleValueList. Each worker method opens
            // its own eeDataSource from the db* fields and closes it again before storing its
            // result in a field.
            eeDataSourceConfig dataSourceConfig = new eeDataSourceConfig(
                Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth)
            );
            eeDataSource dataSource = new eeDataSource(dataSourceConfig, dataSourceConfig);
            dataSource.open(36000);
            dataSource.ShowInvalidData = _showInvalidData;
            int ret = dataSource.checkForDataPoolTable();
            dataSource.close();
            dbTableExists = ret;
        }
        /// <summary>
        /// Prüft ob die Sichten für den Datenpool in der Datenbank existieren.
        /// Die Antwort wird in <see cref="dbViewsExist"/> gespeichert.
        /// </summary>
        private void checkForDataPoolViews()
        {
            eeDataSourceConfig dataSourceConfig = new eeDataSourceConfig(
                Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth)
            );
            eeDataSource dataSource = new eeDataSource(dataSourceConfig, dataSourceConfig);
            dataSource.open(3600);
            dataSource.ShowInvalidData = _showInvalidData;
            int ret = dataSource.checkForDataPoolViews();
            dataSource.close();
            dbViewsExist = ret;
        }
        /// <summary>
        /// Bereitet die Werteliste vor
        /// </summary>
        private void prepareValueList()
        {
            // Fetches the raw signal list and, only when it has the group columns and no
            // HDP_NICKNAME column yet, adds a nickname and a readable caption to each row. The
            // table is stored in dbValueList in every case, even when it is null or was not
            // extended.
            eeDataSourceConfig dataSourceConfig = new eeDataSourceConfig(
                Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth)
            );
            eeDataSource dataSource = new eeDataSource(dataSourceConfig, dataSourceConfig);
            dataSource.open(36000);
            dataSource.ShowInvalidData = _showInvalidData;
            DataTable dataTable = dataSource.getPoolValues();
            dataSource.close();
            if ((dataTable != null) && (!dataTable.Columns.Contains("HDP_NICKNAME")) && (dataTable.Columns.Contains("HDP_GROUP")) && (dataTable.Columns.Contains("HDP_GROUP_IDX")))
            {
                dataTable.Columns.Add(new DataColumn("HDP_NICKNAME", typeof(string)));
                dataTable.Columns.Add("HDP_CAPTION", typeof(string));

                string nick = "";
                int group = 0;
                int position = 0;
                DeviceRegistryItem d = null;
                foreach (System.Data.DataRow dr in dataTable.Rows)
                {
                    group = Convert.ToInt32(dr["HDP_GROUP"]);
                    position = Convert.ToInt32(dr["HDP_GROUP_IDX"]);
                    nick = Utils.getLocalizedString("UNKNOWN");

                    // The nickname comes from the local device registry by group and position, and
                    // falls back to the localized UNKNOWN when no device is registered there.
                    d = Global.getDeviceFromRegistry (group, position);
                    if (d != null)
                    {
                        nick = d.Nickname;
                    }
                    dr["HDP_NICKNAME"] = nick;

                    //Signalart und Signalnummer in eine Id arbeiten
                    int dataType = 0;
                    int id = -1;
                    string signalId = "";
                    dataType = Convert.ToInt32(dr["HDP_SIGNAL_TYPE"]);
                    int.TryParse(dr["HDP_SIGNAL_ID"].ToString(), out id);
                    // Only rows whose HDP_SIGNAL_ID gives an id other than -1 get a caption. The
                    // textual id from Utils.getStringSignalId drives the special cases below, and
                    // a later match overrides an earlier one.
                    if (id != -1)
                    {
                        signalId = Utils.getStringSignalId(id, dataType);
                        string cap = HazelnutDataTypeUtils.getDataTypeString(signalId, true, true);

                        // For type 2 the number between "IOCARD" and "_PHYS_A" is shown one-based;
                        // an id string of IOCARD3_PHYS_A gives "#4". int.Parse throws if anything
                        // other than digits remains after the two replacements.
                        if (dataType == 2) // special resolution for control inputs
                        {
                            cap = Utils.getLocalizedString("CINPUT") + " #" + ((int.Parse(signalId.Replace("IOCARD", "").Replace("_PHYS_A", "")) + 1).ToString());
                        }
                        if (signalId.StartsWith("RELAY"))
                        {
                            // The numeric id is written as eight hex digits and its last two are
                            // read back as hex. For example, id 266 gives "0000010A", the last two
                            // digits 0x0A give 10, and the caption shows port 10 + 6 = 16.
                            string s = id.ToString("X8");
                            int port = int.Parse(s.Substring(s.Length - 2, 2), System.Globalization.NumberStyles.HexNumber);
                            cap = Utils.getLocalizedString("RELAY") + " " + Utils.getLocalizedString("PORT") + " " + (port + 6);
                        }
                        if (signalId.StartsWith("IOCARD"))
                        {
                            // Input-card ids are renamed only when the library caption starts with
                            // "n/a" or "(?)n/a", or the type is 0. The suffix picks the integrator
                            // variant, and the digits left after removing "IOCARD" and the suffix
                            // are shown one-based.
                            if ((cap.StartsWith("n/a")) || (cap.StartsWith("(?)n/a")) || (dataType == 0))
                            {
                                string index = "";
                                if (signalId.EndsWith("_DGRT_COUNTER_A"))
                                {
                                    index = signalId.Replace("IOCARD", "").Replace("_DGRT_COUNTER_A", "");
                                    cap = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " #" + (int.Parse(index) + 1);
                                }
                                else if (signalId.EndsWith("_DGRT_COUNTER_KW_A"))
                                {
                                    index = signalId.Replace("IOCARD", "").Replace("_DGRT_COUNTER_KW_A", "");
                                    cap = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " KW #" + (int.Parse(index) + 1);
                                }
                                else if (signalId.EndsWith("_DGRT_DIFF1_A"))
                                {
                                    index = signalId.Replace("IOCARD", "").Replace("_DGRT_DIFF1_A", "");
                                    cap = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " #" + (int.Parse(index) + 1) + " " + Utils.getLocalizedString("DIFF1MIN");
                                }
                                else if (signalId.EndsWith("_DGRT_DIFF1_KW_A"))
                                {
                                    index = signalId.Replace("IOCARD", "").Replace("_DGRT_DIFF1_KW_A", "");
                                    cap = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " KW #" + (int.Parse(index) + 1) + " " + Utils.getLocalizedString("DIFF1MIN");
                                }
                                else if (signalId.EndsWith("_DGRT_DIFF15_A"))
                                {
                                    index = signalId.Replace("IOCARD", "").Replace("_DGRT_DIFF15_A", "");
                                    cap = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " #" + (int.Parse(index) + 1) + " " + Utils.getLocalizedString("DIFF15MIN");
                                }
                                else if (signalId.EndsWith("_DGRT_DIFF15_KW_A"))
                                {
                                    index = signalId.Replace("IOCARD", "").Replace("_DGRT_DIFF15_KW_A", "");
                                    cap = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " KW #" + (int.Parse(index) + 1) + " " + Utils.getLocalizedString("DIFF15MIN");
                                }
                                else
                                {
                                    index = signalId.Replace("IOCARD", "").Replace("_PHYS_A", "");
                                    cap = Utils.getLocalizedString("INPUT_CARD") + " #" + (int.Parse(index) + 1);
                                }
                            }
                        }

                        // A signal that resolves to "UNKNOWN" sets the error label but still keeps
                        // its row and caption.
                        if (signalId == "UNKNOWN") lblError.Text = Utils.getLocalizedString("INVALID_SIGNALS_IN_DATABASE");
                        dr["HDP_CAPTION"] = cap;
                    }
                }
            }
            dbValueList = dataTable;
        }
        /// <summary>
        /// Reads the list copy stored under "POOL_VALUES". It uses it only when the stored object
        /// is an EstersApplicationData whose Data is a byte array holding a binary-serialized
        /// DataTable, which is read through DataTableBinder. When these conditions are not met,
        /// dbValueList and dbImportTimeStamp keep the values handleValueList set before the call.
        /// </summary>
        private void getPoolValuesCache()
        {
            eeDataSourceConfig dataSourceConfig = new eeDataSourceConfig(
                Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth)
            );
            eeDataSource dataSource = new eeDataSource(dataSourceConfig, dataSourceConfig);
            dataSource.open(36000);
            dataSource.ShowInvalidData = _showInvalidData;
            object o = dataSource.retrieveApplicationData("POOL_VALUES");
            if ((o != null) && (o.GetType() == typeof(EstersApplicationData)))
            {
                EstersApplicationData ad = (EstersApplicationData)o;
                if ((ad.Data != null) && (ad.Data.GetType() == typeof(byte[])))
                {
                    MemoryStream ms = new MemoryStream((byte[])ad.Data);
                    DataTable dt = new DataTable();
                    dt.RemotingFormat = SerializationFormat.Binary;
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new DataTableBinder();
                    dt = (DataTable)bf.Deserialize(ms);
                    ms.Close();
                    ms.Dispose();
                    ms = null;
                    if (dt != null)
                    {
                        // Any stored nickname column is dropped and rebuilt from this machine's
                        // device registry, so the nicknames shown are local ones.
                        // writePoolValuesCache likewise strips the column before storing.
                        if (dt.Columns.Contains("HDP_NICKNAME"))
                        {
                            dt.Columns.Remove("HDP_NICKNAME");
                        }
                        if ((!dt.Columns.Contains("HDP_NICKNAME")) && (dt.Columns.Contains("HDP_GROUP")) && (dt.Columns.Contains("HDP_GROUP_IDX")))
                        {
                            int group;
                            int position;
                            string nick;
                            DeviceRegistryItem d = null;

                            dt.Columns.Add("HDP_NICKNAME", typeof(string));

                            foreach (DataRow dr in dt.Rows)
                            {
                                group = Convert.ToInt32(dr["HDP_GROUP"]);
                                position = Convert.ToInt32(dr["HDP_GROUP_IDX"]);                               
                                nick = Utils.getLocalizedString("UNKNOWN");
                                
                                d = Global.getDeviceFromRegistry (group, position);
                                if (d != null)
                                {
                                    nick = d.Nickname;
                                }
                                dr["HDP_NICKNAME"] = nick;
                                // AcceptChanges leaves the rebuilt rows in the Unchanged state, so
                                // the added nicknames do not count as pending edits in the copy
                                // kept on the connection.
                                dr.AcceptChanges();
                            }
                            dt.AcceptChanges();
                        }
                        dbValueList = dt.Copy();
                        dbImportTimeStamp = ad.TimeStamp;
                    }
                }
            }
            dataSource.close();
        }
        /// <summary>
        /// Stores a copy of the current list, without HDP_NICKNAME, under "POOL_VALUES" so that
        /// later sessions can skip the full query. dt stays null when dbValueList is null and is
        /// passed on as null.
        /// </summary>
        private void writePoolValuesCache()
        {
            eeDataSourceConfig dataSourceConfig = new eeDataSourceConfig(
                Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth)
            );
            eeDataSource dataSource = new eeDataSource(dataSourceConfig, dataSourceConfig);
            dataSource.open();
            dataSource.ShowInvalidData = _showInvalidData;
            DataTable dt = null;
            if (dbValueList != null)
            {
                dt = dbValueList.Copy();
                if (dt.Columns.Contains("HDP_NICKNAME"))
                {
                    dt.Columns.Remove("HDP_NICKNAME");
                }
            }
            dataSource.insertApplicationData("POOL_VALUES", dt);
            dataSource.close();
        }
        /// <summary>
        /// TryParse only checks that valSignalId is an integer; the value is converted again for
        /// the call. When the check fails, dbImportData becomes null, and the focus handler reports
        /// DI_IMPORT_RANGE_ERROR.
        /// </summary>
        private void importData()
        {
            eeDataSourceConfig dataSourceConfig = new eeDataSourceConfig(
               Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth)
            );
            eeDataSource dataSource = new eeDataSource(dataSourceConfig, dataSourceConfig);
            dataSource.open(36000);
            dataSource.ShowInvalidData = _showInvalidData;
            int signalId = 0;
            bool x = int.TryParse(valSignalId, out signalId);
            DataTable tabl = null;
            if (x)
            {
                tabl = dataSource.getPoolDataMargins(valGroup, valPosition, Convert.ToInt32(valSignalId), valSource, Global.UtcDifference);
            }
            dataSource.close();
            dbImportData = tabl;
        }
        /// <summary>
        /// Ermittelt die Datumsgrenzen des gewählten Signals im Datenpool
        /// </summary>
        private void getDateMargins()
        {
            // The default pair (1900-01-01, 2000-01-01) has length 2. So when the signal id is not
            // an integer, the focus handler still passes the margin check and then fails at
            // importData, which returns null for the same id.
            eeDataSourceConfig dataSourceConfig = new eeDataSourceConfig(
               Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth)
            );
            eeDataSource dataSource = new eeDataSource(dataSourceConfig, dataSourceConfig);
            dataSource.open(36000);
            dataSource.ShowInvalidData = _showInvalidData;
            int signalId = 0;
            bool x = int.TryParse(valSignalId, out signalId);
            DateTime[] d = new DateTime[] { new DateTime(1900, 01, 01), new DateTime(2000, 01, 01) };
            if (x)
            {
                d = dataSource.getDataPoolDateMargins(valGroup, valPosition, (long)Convert.ToInt32(valSignalId), valSource, Global.UtcDifference);
            }
            dataSource.close();
            dbDateMargins = d;
            d = null;
        }
        #endregion
        /// <summary>
        /// Clears the grid before reloading, so the previous connection's rows are not shown while
        /// handleValueList runs.
        /// </summary>
        private void cbeDatabaseConnection_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_initializing)
            {
                gcValueList.DataSource = null;
                handleValueList(false);
            }
        }
        /// <summary>
        /// Speichert die Werteliste in eine temporäre Datei im Arbeitsbereich
        /// </summary>
        /// <returns>Pfad der geschriebenen Datei</returns>
        private string savePoolValuesFile()
        {
            // Builds a name from server, instance, database, authentication flag and, for SQL
            // logins, the user. If that file exists, a counter is appended: x.tmp becomes x_0.tmp,
            // then x_0.tmp is rewritten to x_1.tmp, and so on until a free name is found.
            // dbValueList must not be null, since it is serialized without a check.
            string folder = Global.WorkspacePath + "\\Temp\\";
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            string fileName = folder + "plv_" + dbServer + "_" + dbInstance + "_" + dbDatabase + "_" + dbWinAuth.ToString();
            if (!dbWinAuth)
            {
                fileName = fileName + "_" + dbUser;
            }
            fileName += ".tmp";
            int counter = 0;
            while (File.Exists(fileName))
            {
                if (counter > 0)
                {
                    fileName = fileName.Replace("_" + (counter - 1).ToString() + ".tmp", "_" + counter.ToString() + ".tmp");
                }
                else
                {
                    fileName = fileName.Replace(".tmp", "_" + counter.ToString() + ".tmp");
                }
                counter++;
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                dbValueList.RemotingFormat = SerializationFormat.Binary;
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fs, dbValueList);
                fs.Flush();
            }
            return fileName;
        }
        /// <summary>
        /// Loads the signal list for the selected connection. forced is true only from the refresh
        /// button, and it skips both caches and queries the pool directly. Every step ends either
        /// in a filled, enabled grid with row 0 focused, or in a message in lblError with both
        /// panels left disabled.
        /// </summary>
        private void handleValueList(bool forced)
        {
            try
            {
                lblError.Text = "";
                lblValueListInfo.Text = "";
                pnlValueList.Enabled = false;
                pnlProperties.Enabled = false;
                if (!_internal && cbeDatabaseConnection.SelectedItem != null)
                {
                    ComboBoxPair pair = (ComboBoxPair)cbeDatabaseConnection.SelectedItem;
                    if (pair.Value != null)
                    {
                        // Removes the "select database" placeholder once a real connection is
                        // chosen, so it can no longer be picked.
                        if (cbeDatabaseConnection.Properties.Items[0].GetType() == typeof(ComboBoxPair) && ((ComboBoxPair)cbeDatabaseConnection.Properties.Items[0]).Value == null)
                        {
                            cbeDatabaseConnection.Properties.Items.RemoveAt(0);
                        }
                        HazelnutDatabaseConnectionPlus connection = (HazelnutDatabaseConnectionPlus)pair.Value;
                        Global.LastDatabaseConnection = connection;
                        dbServer = connection.DatabaseServer;
                        dbInstance = connection.DatabaseInstance;
                        dbWinAuth = connection.WindowsAuthentication;
                        dbUser = connection.DatabaseUser;
                        dbPassword = connection.getPassword();
                        dbDatabase = connection.Database;
                        dbDesc = connection.Description;
                        dbTableExists = 0;
                        // The pool table check runs on a worker thread while the modal dialog
                        // blocks here. dbTableExists was reset to 0 just before, so a check that
                        // does not finish reads as "no pool".
                        frmWaiting w = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new Thread(new ThreadStart(checkForDataPoolTable)));
                        w.toggleAbortButton();
                        w.StartPosition = FormStartPosition.CenterParent;
                        w.ShowDialog(Global.MainForm);
                        w.Dispose();
                        if (dbTableExists > 0)
                        {
                            dbValueList = null;
                            bool loadFromDatabase = false;
                            if (!forced)
                            {
                                // The 1700 date is set so that a stored timestamp is valid only if
                                // getPoolValuesCache actually replaces it together with
                                // dbValueList.
                                dbImportTimeStamp = new DateTime(1700, 1, 1);
                                dbValueList = null;
                                w = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new Thread(new ThreadStart(getPoolValuesCache)));
                                w.toggleAbortButton();
                                w.StartPosition = FormStartPosition.CenterParent;
                                w.ShowDialog(Global.MainForm);
                                w.Dispose();
                                if (dbValueList != null)
                                {
                                    // The database copy wins when the connection holds no list yet
                                    // or the stored timestamp is newer. It is then written to a
                                    // temp file and copied onto the connection. Otherwise the
                                    // connection's own table is kept, and only its nicknames are
                                    // refreshed in place from the registry.
                                    if (connection.PoolValuesTable == null || dbImportTimeStamp > connection.PoolValuesTimeStamp)
                                    {
                                        connection.PoolValuesFile = savePoolValuesFile();
                                        connection.PoolValuesTable = dbValueList.Copy();
                                        connection.PoolValuesTimeStamp = dbImportTimeStamp;
                                    }
                                    else if (connection.PoolValuesTable != null && connection.PoolValuesTable.Columns.Contains("HDP_NICKNAME"))
                                    {
                                        string nick = "";
                                        int group = 0;
                                        int position = 0;
                                        DeviceRegistryItem d = null;
                                        foreach (DataRow dr in connection.PoolValuesTable.Rows)
                                        {
                                            group = Convert.ToInt32(dr["HDP_GROUP"]);
                                            position = Convert.ToInt32(dr["HDP_GROUP_IDX"]);
                                            nick = Utils.getLocalizedString("UNKNOWN");
                                            d = Global.getDeviceFromRegistry(group, position);
                                            if (d != null)
                                            {
                                                nick = d.Nickname;
                                            }
                                            dr["HDP_NICKNAME"] = nick;
                                            dr.AcceptChanges();
                                        }
                                    }
                                }
                                // From here dbValueList refers to the connection's table itself,
                                // not a copy. When the connection has no table, the list is
                                // queried from the database and not taken from a cache.
                                if (connection.PoolValuesTable != null)
                                {
                                    dbValueList = connection.PoolValuesTable;
                                }
                                else
                                {
                                    loadFromDatabase = true;
                                }
                            }
                            else
                            {
                                loadFromDatabase = true;
                            }
                            if (loadFromDatabase)
                            {
                                w = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DETERMINING_AVAILABLE_SIGNALS"), new Thread(new ThreadStart(prepareValueList)), 36000);
                                w.toggleAbortButton();
                                w.StartPosition = FormStartPosition.CenterParent;
                                w.ShowDialog(Global.MainForm);
                                w.Dispose();
                            }
                            else
                            {
                                lblValueListInfo.Text = Utils.getLocalizedString("CACHED_DATA_AS_OF") + " " + connection.PoolValuesTimeStamp.ToShortDateString() + " " + connection.PoolValuesTimeStamp.ToShortTimeString();
                            }
                            if (dbValueList != null)
                            {
                                // The grid gets a copy, so sorting or grouping in the grid cannot
                                // change dbValueList or the connection's table. Grouping is by
                                // group, then position, and rows are sorted by caption within each
                                // group.
                                gcValueList.DataSource = dbValueList.Copy();
                                DevExpress.XtraGrid.Columns.GridColumn column = gvValueList.Columns.ColumnByFieldName("HDP_GROUP");
                                if (column != null)
                                {
                                    column.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                                    column.Group();
                                }
                                column = gvValueList.Columns.ColumnByFieldName("HDP_GROUP_IDX");
                                if (column != null)
                                {
                                    column.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                                    column.Group();
                                }
                                column = gvValueList.Columns.ColumnByFieldName("HDP_CAPTION");
                                if (column != null)
                                {
                                    column.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                                }
                                if (dbValueList.Rows.Count > 0)
                                {
                                    gvValueList.ExpandAllGroups();
                                    // Only a freshly queried list is saved: to a temp file, onto
                                    // the connection with the current time, and back into the
                                    // database for later sessions. No abort button is offered for
                                    // that write.
                                    if (loadFromDatabase)
                                    {
                                        connection.PoolValuesFile = savePoolValuesFile();
                                        connection.PoolValuesTable = dbValueList.Copy();
                                        connection.PoolValuesTimeStamp = DateTime.Now;
                                        w = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new Thread(new ThreadStart(writePoolValuesCache)));
                                        w.StartPosition = FormStartPosition.CenterParent;
                                        w.ShowDialog(Global.MainForm);
                                        w.Dispose();
                                    }
                                    pnlValueList.Enabled = true;
                                    // The focus handler is called directly because focusing row 0
                                    // raises no event when row 0 already held the focus, and the
                                    // properties panel is only enabled through that handler.
                                    gvValueList.SelectRow(0);
                                    gvValueList_FocusedRowChanged(gvValueList, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, 0));
                                }
                                else
                                {
                                    // An empty list is reported as an outdated table structure,
                                    // while a null list falls to the message below.
                                    lblError.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DB_OBSOLETE_TABLE_STRUCTURE");
                                }
                            }
                            else
                            {
                                lblError.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_SERIES_FOUND_IN_DATA_POOL");
                            }
                        }
                        else
                        {
                            lblError.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DBCW_DATA_POOL_NOT_FOUND");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(message, Utils.getLocalizedString("ERROR"));
            }
        }
        private void sbtCancel_Click(object sender, EventArgs e)
        {
            _finished = false;
            this.Close();
        }
        /// <summary>
        /// Wired to sbtFinish. Colour and axis are read from the editors as they stand, so they
        /// belong to the signal focused last and not to every added signal. The per-signal values
        /// are returned by getAddedValues.
        /// </summary>
        private void sbtCancelFinish_Click(object sender, EventArgs e)
        {
            _colorARGB = ((Color)cleColor.EditValue).ToArgb();
            if (cbeAxis.Properties.Items.Count > 0)
            {
                _axisId = ((ComboBoxPair)cbeAxis.SelectedItem).Value.ToString();
            }
            _finished = true;
            this.Close();
        }

        private void cbeDatabaseConnection_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Buttons[1] is the ellipsis button; the designer adds the drop-down button first. The
            // list is rebuilt with the connection returned by the database manager selected, and
            // the handler is then called by hand because fillDatabaseConnectionList suppresses
            // loading.
            if (e.Button == cbeDatabaseConnection.Properties.Buttons[1])
            {
                HazelnutDatabaseConnectionPlus o = Global.MainForm.ShowDatabaseManager();
                fillDatabaseConnectionList(o);
                cbeDatabaseConnection_Properties_SelectedIndexChanged(this, new EventArgs());
            }
        }
        /// <summary>
        /// Gibt den Achsennamen zurück
        /// </summary>
        public string SelectedAxisId
        {
            // Empty until Finish is clicked with at least one axis in the combo.
            get { return _axisId; }
        }
        /// <summary>
        /// Gibt die gewählte Farbe als RGB Wert oder 0 zurück
        /// </summary>
        public int SelectedColorARGB
        {
            get { return _colorARGB; }
        }
        /// <summary>
        /// Gibt den Importierten Datensatz als Datatable zurück
        /// </summary>
        public DataTable ImportResults
        {
            get
            {
                // Holds the data of the last focused signal only; the data of each added signal is
                // kept in its DataImporter2ImportedValueProperties entry.
                return dbImportData;
            }
        }
        /// <summary>
        /// Gibt an ob der Dialog beendet wurde oder nicht
        /// </summary>
        public bool Finished
        {
            get { return _finished; }
        }
        /// <summary>
        /// Gibt den SQL-Server zurück
        /// </summary>
        public string DbServer
        {
            get { return dbServer; }
        }
        /// <summary>
        /// Gibt die Instanz zurück
        /// </summary>
        public string DbInstance
        {
            get { return dbInstance; }
        }
        /// <summary>
        /// Gibt die Datenbank zurück
        /// </summary>
        public string DbDatabase
        {
            get { return dbDatabase; }
        }
        /// <summary>
        /// Gibt den Nutzernamen zurück
        /// </summary>
        public string DbUser
        {
            get { return dbUser; }
        }
        /// <summary>
        /// Gibt das Passwort zurück
        /// </summary>
        public string DbPassword
        {
            get { return dbPassword; }
        }
        /// <summary>
        /// Gibt zurück ob die Windows Authentifizierung verwendet würde
        /// </summary>
        public bool DbWinAuth
        {
            get { return dbWinAuth; }
        }
        /// <summary>
        /// Gibt die Beschreibung zurück
        /// </summary>
        public string DbDescription
        {
            get { return dbDesc; }
        }
        /// <summary>
        /// Gibt zurück ob der Wert sofort angezeigt werden soll
        /// </summary>
        public bool ShowImmediately
        {
            get { return chkShowImmediately.Checked; }
        }
        /// <summary>
        /// Gibt zurück ob der Wertflag angezeigt werden soll
        /// </summary>
        public bool ShowValueFlags
        {
            get { return chkShowValues.Checked; }
        }
        /// <summary>
        /// Gibt zurück ob die Min/Max-Bandbreite angezeigt werden soll
        /// </summary>
        public bool ShowMinMaxRange
        {
            get { return chkShowMinMaxRange.Checked; }
        }
        public bool ImportMode
        {
            get { return _importMode; }
            set { _importMode = value; }
        }
        /// <summary>
        /// Gibt die gewählte Durchschnittgröße zurück
        /// </summary>
        public int AverageThreshold
        {
            get
            {
                // Returns 0 when nothing is selected or the selection is not a ComboBoxPair.
                if (cbeAverageThreshold.SelectedItem != null)
                    if (cbeAverageThreshold.SelectedItem.GetType() == typeof(ComboBoxPair))
                    {
                        return Convert.ToInt32((((ComboBoxPair)cbeAverageThreshold.SelectedItem).Value));
                    }
                return 0;
            }
        }
        /// <summary>
        /// Gibt die gewählte Dickengröße zurück
        /// </summary>
        public int MarkerSize
        {
            get { return Convert.ToInt32(mceMarkerSize.Value); }
        }
        /// <summary>
        /// Gibt die gewählten Dezimalstellen zurück
        /// </summary>
        public int DecimalPlaces
        {
            get
            {
                if (cbeDecimalPlaces.SelectedItem != null)
                {
                    // The decimal combo holds plain ints, so the item is converted directly with
                    // no ComboBoxPair unwrap.
                    return Convert.ToInt32(cbeDecimalPlaces.SelectedItem);
                }
                else
                    return 0;
            }
        }

        private void tbcMarkerSize_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the trackbar into the calc edit under _internal.
            // mceMarkerSize_EditValueChanged then skips its mirror step, but because _internal2 is
            // false it still writes the new size into the focused entry.
            if (!_internal)
            {
                _internal = true;
                mceMarkerSize.Value = Convert.ToDecimal(tbcMarkerSize.EditValue);
                _internal = false;
            }
        }

        private void tbcDecimalPlaces_EditValueChanged(object sender, EventArgs e)
        {
            // The trackbar value is used as the combo index, which is valid because item n is the
            // value n and the trackbar's maximum is 5. The combo handler then stores the value in
            // the focused entry.
            if (!_internal)
            {
                _internal = true;
                cbeDecimalPlaces.SelectedIndex = Convert.ToInt32(tbcDecimalPlaces.EditValue);
                _internal = false;
            }
        }

        private void cbeDecimalPlaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                tbcDecimalPlaces.EditValue = cbeDecimalPlaces.SelectedIndex;
                _internal = false;
            }
            // The write to the focused entry runs whether or not _internal is set, so a change
            // made through the trackbar still reaches the entry. Only _internal2, used while an
            // entry is restored into the editors, blocks it.
            if (!_internal2)
                if (cbeDecimalPlaces.SelectedItem != null)
                    if (_focusedSignalUnique != "")
                        if (_valueProperties.ContainsKey(_focusedSignalUnique))
                        {
                            DataImporter2ImportedValueProperties vp = (DataImporter2ImportedValueProperties)_valueProperties[_focusedSignalUnique];
                            vp.DecimalPlaces = Convert.ToInt32(cbeDecimalPlaces.SelectedItem);
                        }
        }

        private void tbcAverageThreshold_EditValueChanged(object sender, EventArgs e)
        {
            // The trackbar position is an index into the eleven threshold items. As with the other
            // pairs, the combo handler then writes the chosen value into the focused entry.
            if (!_internal)
            {
                _internal = true;
                cbeAverageThreshold.SelectedIndex = Convert.ToInt32(tbcAverageThreshold.EditValue);
                _internal = false;
            }
        }

        private void cbeAverageThreshold_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                tbcAverageThreshold.EditValue = cbeAverageThreshold.SelectedIndex;
                _internal = false;
            }
            if (!_internal2)
                if (cbeAverageThreshold.SelectedItem != null)
                    if (cbeAverageThreshold.SelectedItem.GetType() == typeof(ComboBoxPair))
                        if (_focusedSignalUnique != "")
                            if (_valueProperties.ContainsKey(_focusedSignalUnique))
                            {
                                DataImporter2ImportedValueProperties vp = (DataImporter2ImportedValueProperties)_valueProperties[_focusedSignalUnique];
                                vp.AverageThreshold = Convert.ToInt32(((ComboBoxPair)cbeAverageThreshold.SelectedItem).Value);
                            }
        }

        private void mceMarkerSize_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                tbcMarkerSize.EditValue = mceMarkerSize.Value;
                _internal = false;
            }
            // Stores the calc edit's value, converted to int, as the focused entry's marker size,
            // unless an entry is being restored.
            if (!_internal2)
                if (_focusedSignalUnique != "")
                    if (_valueProperties.ContainsKey(_focusedSignalUnique))
                    {
                        DataImporter2ImportedValueProperties vp = (DataImporter2ImportedValueProperties)_valueProperties[_focusedSignalUnique];
                        vp.MarkerSize = Convert.ToInt32(mceMarkerSize.EditValue);
                    }
        }

        private void gvValueList_DataSourceChanged(object sender, EventArgs e)
        {
            // PopulateColumns rebuilds the columns from the new source, so captions, widths and
            // visibility must be set again after each rebind. Errors while setting them are
            // ignored.
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            gv.PopulateColumns();
            try
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in gv.Columns)
                {
                    if (c.FieldName == "HDP_GROUP")
                    {
                        c.Caption = Utils.getLocalizedString("GROUP");
                        c.OptionsColumn.AllowEdit = false;
                        c.Width = 50;
                    }
                    else if (c.FieldName == "HDP_GROUP_IDX")
                    {
                        c.Caption = Utils.getLocalizedString("POSITION");
                        c.OptionsColumn.AllowEdit = false;
                        c.Width = 50;
                    }
                    else if (c.FieldName == "HDP_SIGNAL_ID")
                    {
                        c.Caption = Utils.getLocalizedString("SIGNAL_CODE_INT");
                        c.OptionsColumn.AllowEdit = false;
                        c.Width = 150;
                        c.Visible = false;
                    }
                    else if (c.FieldName == "HDP_CAPTION")
                    {
                        c.Caption = Utils.getLocalizedString("SIGNAL");
                        c.OptionsColumn.AllowEdit = false;
                        c.Width = 150;
                        c.VisibleIndex = 2;
                    }
                    else if (c.FieldName == "HDP_SIGNAL_SOURCE")
                    {
                        c.Caption = Utils.getLocalizedString("DATA_SOURCE");
                        c.OptionsColumn.AllowEdit = false;
                        c.Width = 50;
                    }
                    else if (c.FieldName == "HDP_SIGNAL_TYPE")
                    {
                        c.Visible = false;
                    }
                    else if (c.FieldName == "HDP_NICKNAME")
                    {
                        c.Caption = Utils.getLocalizedString("NICKNAME");
                        c.OptionsColumn.AllowEdit = false;
                        c.Width = 50;
                        c.VisibleIndex = 2;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Bound rows may differ after a rebind, so all per-signal entries and the added list
            // are discarded, including signals the user had already added from an earlier
            // connection.
            _valueProperties = new Hashtable();
            lbcAddedValues.Items.Clear();
        }

        private void gvValueList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "HDP_SIGNAL_ID")
                {
                    // Group rows have negative handles and are skipped. While Shift is held the id
                    // shows as eight hex digits, for example 266 as "0000010A"; the key handlers
                    // call RefreshData so that pressing or releasing Shift redraws the column.
                    if (e.RowHandle >= 0)
                    {
                        int signalId = 0;
                        int.TryParse(e.Value.ToString(), out signalId);
                        if ((Control.ModifierKeys.HasFlag(Keys.Shift)) || (Control.ModifierKeys.HasFlag(Keys.ShiftKey)))
                        {
                            e.DisplayText = signalId.ToString("X8");
                        }
                        else
                        {
                            e.DisplayText = signalId.ToString();
                        }
                    }
                }
                else if (e.Column.FieldName == "HDP_SIGNAL_SOURCE")
                {
                    // Source codes 0, 1 and 2 map to localized names, and any other value shows as
                    // UNKNOWN. Exceptions, for example from a null value, leave the default text.
                    if (e.Value.ToString() == "0")
                        e.DisplayText = Utils.getLocalizedString("RUNTIME");
                    else if (e.Value.ToString() == "1")
                        e.DisplayText = Utils.getLocalizedString("BLACKBOX");
                    else if (e.Value.ToString() == "2")
                        e.DisplayText = Utils.getLocalizedString("LOGBOOK");
                    else
                        e.DisplayText = Utils.getLocalizedString("UNKNOWN");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the main per-signal flow: it builds the row key, fetches date margins and then data
        /// on worker threads, and creates or restores the row's property entry. It finally sets the
        /// Add and Remove buttons. The properties panel is disabled at the start and enabled again
        /// only when data was found.
        /// </summary>
        private void gvValueList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            lblError.Text = "";
            pnlProperties.Enabled = false;

            if (gvValueList.FocusedRowHandle != -1)
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)gvValueList.GetRow(gvValueList.FocusedRowHandle);
                if (drv != null)
                {
                    valGroup = Convert.ToInt32(drv["HDP_GROUP"]);
                    valPosition = Convert.ToInt32(drv["HDP_GROUP_IDX"]);
                    valSignalId = Convert.ToString(drv["HDP_SIGNAL_ID"]);
                    valSource = Convert.ToInt32(drv["HDP_SIGNAL_SOURCE"]);
                    string u = valGroup + "_" + valPosition + "_" + valSignalId + "_" + valSource;
                    _focusedSignalUnique = u;
                    // Selecting the matching item in lbcAddedValues raises that list's selection
                    // handler, which locates the same row in the grid.
                    if (lbcAddedValues.Items.Count > 0)
                        foreach (ComboBoxPair cp in lbcAddedValues.Items)
                        {
                            string currentValue = cp.Value.ToString();
                            if (u == currentValue)
                            {
                                lbcAddedValues.SelectedItem = cp;
                                break;
                            }
                        }
                    int dataType = 0;
                    dataType = Convert.ToInt32((drv["HDP_SIGNAL_TYPE"]).ToString());
                    int id = 0;
                    bool isInt = Int32.TryParse(valSignalId, out id);
                    string captionText = "";
                    string fullSignalId = "";
                    // The caption rules here repeat those in prepareValueList. The grid shows the
                    // caption built there, while this one feeds txtCaption and the added-list
                    // text, so both must change together for the two to match.
                    if (isInt)
                    {
                        fullSignalId = Utils.getStringSignalId(Convert.ToInt32(valSignalId), (Int32)dataType);
                        captionText = HazelnutDataTypeUtils.getDataTypeString(fullSignalId, true, true);

                        if (dataType == 2) // special resolution for control inputs
                        {
                            captionText = Utils.getLocalizedString("CINPUT") + " #" + ((int.Parse(fullSignalId.Replace("IOCARD", "").Replace("_PHYS_A", "")) + 1).ToString());
                        }
                        if (fullSignalId.StartsWith("RELAY"))
                        {
                            string s = id.ToString("X8");
                            int port = int.Parse(s.Substring(s.Length - 2, 2), System.Globalization.NumberStyles.HexNumber);
                            captionText = Utils.getLocalizedString("RELAY") + " " + Utils.getLocalizedString("PORT") + " " + (port + 6);
                        }
                        if (fullSignalId.StartsWith("IOCARD"))
                        {
                            if ((captionText.StartsWith("n/a")) || (captionText.StartsWith("(?)n/a")) || (dataType == 0))
                            {
                                string index = "";
                                if (fullSignalId.EndsWith("_DGRT_COUNTER_A"))
                                {
                                    index = fullSignalId.Replace("IOCARD", "").Replace("_DGRT_COUNTER_A", "");
                                    captionText = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " #" + (int.Parse(index) + 1);
                                }
                                else if (fullSignalId.EndsWith("_DGRT_COUNTER_KW_A"))
                                {
                                    index = fullSignalId.Replace("IOCARD", "").Replace("_DGRT_COUNTER_KW_A", "");
                                    captionText = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " KW #" + (int.Parse(index) + 1);
                                }
                                else if (fullSignalId.EndsWith("_DGRT_DIFF1_A"))
                                {
                                    index = fullSignalId.Replace("IOCARD", "").Replace("_DGRT_DIFF1_A", "");
                                    captionText = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " #" + (int.Parse(index) + 1) + " " + Utils.getLocalizedString("DIFF1MIN");
                                }
                                else if (fullSignalId.EndsWith("_DGRT_DIFF1_KW_A"))
                                {
                                    index = fullSignalId.Replace("IOCARD", "").Replace("_DGRT_DIFF1_KW_A", "");
                                    captionText = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " KW #" + (int.Parse(index) + 1) + " " + Utils.getLocalizedString("DIFF1MIN");
                                }
                                else if (fullSignalId.EndsWith("_DGRT_DIFF15_A"))
                                {
                                    index = fullSignalId.Replace("IOCARD", "").Replace("_DGRT_DIFF15_A", "");
                                    captionText = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " #" + (int.Parse(index) + 1) + " " + Utils.getLocalizedString("DIFF15MIN");
                                }
                                else if (fullSignalId.EndsWith("_DGRT_DIFF15_KW_A"))
                                {
                                    index = fullSignalId.Replace("IOCARD", "").Replace("_DGRT_DIFF15_KW_A", "");
                                    captionText = Utils.getLocalizedString("DIGITAL_INTEGRATOR") + " KW #" + (int.Parse(index) + 1) + " " + Utils.getLocalizedString("DIFF15MIN");
                                }
                                else
                                {
                                    index = fullSignalId.Replace("IOCARD", "").Replace("_PHYS_A", "");
                                    captionText = Utils.getLocalizedString("INPUT_CARD") + " #" + (int.Parse(index) + 1);
                                }
                            }
                        }
                    }
                    else
                        captionText = Utils.getLocalizedString("UNKNOWN");
                    {
                        _focusedCaption = valGroup + " / " + valPosition + " / " + captionText;
                        // Reset so that a fetch that does not finish leaves length 0 and ends in
                        // DI_BOUNDARIES_ERROR.
                        dbDateMargins = new DateTime[0];
                        frmWaiting d = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DETERMINING_AVAILABLE_DATE_RANGE"), new Thread(new ThreadStart(getDateMargins)), 36000);
                        d.toggleAbortButton();
                        d.StartPosition = FormStartPosition.CenterParent;
                        d.ShowDialog(Global.MainForm);
                        d.Dispose();
                        if (dbDateMargins.Length == 2)
                        {
                            valMinDate = dbDateMargins[0];
                            valMaxDate = dbDateMargins[1];
                            // A reversed range shows a message and leaves early with the
                            // properties panel still disabled from the top of the method. The Add
                            // and Remove buttons keep their previous state.
                            if (valMaxDate < valMinDate)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, Utils.getLocalizedString("INVALID_TIMESPAN"), Utils.getLocalizedString("ERROR"), System.Windows.Forms.MessageBoxButtons.OK);
                                return;
                            }
                            TimeSpan tt = valMaxDate.Subtract(valMinDate);
                            //Importdaten sofort generieren und anzeigen
                            dbImportData = null;
                            d = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new Thread(new ThreadStart(importData)), 36000);
                            d.toggleAbortButton();
                            d.StartPosition = FormStartPosition.CenterParent;
                            d.ShowDialog(Global.MainForm);
                            d.Dispose();
                            if (dbImportData != null)
                            {
                                if (dbImportData.Rows.Count > 0)
                                {
                                    // On the first successful visit, defaults are chosen and
                                    // stored. The entry is added only at the end, so the axis,
                                    // caption and colour changes made before then find no entry
                                    // and are not written twice by their handlers.
                                    if (!(_valueProperties.ContainsKey(u)))
                                    {
                                        Hashtable hash = Utils.getDefaultScaleProperties();
                                        if (dbImportData.Columns.Contains("HDP_SIGNAL_TYPE"))
                                        {
                                            dataType = Convert.ToInt32(dbImportData.Rows[0]["HDP_SIGNAL_TYPE"].ToString());
                                        }
                                        // The fourth column of the imported table is read as the
                                        // numeric signal id, and HDP_SIGNAL_TYPE from that table
                                        // replaces the grid's type when present.
                                        string id2 = Utils.getStringSignalId(Convert.ToInt32(dbImportData.Rows[0][3].ToString()), (Int32)dataType);
                                        // Tries the axis named "SCALE_" plus the signal's default
                                        // scale first. Input-card ids other than DGRT_COUNTER then
                                        // fall back to "SCALE_IOCARD" and all others to
                                        // "SCALE_DEFAULT". If neither exists, the axis selection
                                        // stays as it was.
                                        string targ = "SCALE_" + Utils.getDataTypeDefaultScale(id2);
                                        bool found = false;

                                        foreach (ComboBoxPair cp in cbeAxis.Properties.Items)
                                        {
                                            if (Convert.ToString(cp.Value) == targ)
                                            {
                                                cbeAxis.SelectedItem = cp;
                                                found = true;
                                                break;
                                            }
                                        }

                                        if (!found)
                                        {
                                            string targ2 = "DEFAULT";
                                            if (id2.StartsWith("IOCARD"))
                                                if (!id2.Contains("DGRT_COUNTER"))
                                                    targ2 = "IOCARD";

                                            foreach (ComboBoxPair cp in cbeAxis.Properties.Items)
                                            {
                                                if (Convert.ToString(cp.Value) == ("SCALE_" + targ2))
                                                {
                                                    cbeAxis.SelectedItem = cp;
                                                    found = true;
                                                    break;
                                                }
                                            }
                                        }

                                        txtCaption.Text = captionText;
                                        txtCaptionMD.Text = captionText;

                                        // The default scale table holds an object array per signal
                                        // id, and its element 2 is read as the ARGB colour;
                                        // without an entry the colour is black.
                                        if (hash.ContainsKey(id2))
                                        {
                                            object[] s = (object[])hash[id2];
                                            int argb = Convert.ToInt32(s[2]);
                                            cleColor.EditValue = Color.FromArgb(argb);
                                        }
                                        else
                                        {
                                            cleColor.EditValue = Color.Black;
                                        }

                                        // Threshold, marker size and decimal places come from the
                                        // editors as they stand, so a new signal takes over the
                                        // values shown for the signal focused before it.
                                        int thresh = 0;
                                        int markersize = 0;
                                        int decplaces = 0;

                                        if (cbeAverageThreshold.SelectedItem != null)
                                        {
                                            thresh = Convert.ToInt32(((ComboBoxPair)cbeAverageThreshold.SelectedItem).Value);
                                        }
                                        markersize = Convert.ToInt32(mceMarkerSize.EditValue);
                                        if (cbeDecimalPlaces.SelectedItem != null)
                                        {
                                            decplaces = Convert.ToInt32(cbeDecimalPlaces.SelectedItem);
                                        }
                                        string axisId = "";
                                        if (cbeAxis.SelectedItem != null)
                                            axisId = Convert.ToString(((ComboBoxPair)cbeAxis.SelectedItem).Value);

                                        _valueProperties.Add(u, new DataImporter2ImportedValueProperties(u, captionText, ((Color)cleColor.EditValue).ToArgb(), axisId, chkShowImmediately.Checked, chkShowValues.Checked, chkShowMinMaxRange.Checked,
                                            thresh, markersize, decplaces, dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth, dbDesc, dbImportData.Copy()));

                                    }
                                    else
                                    {
                                        // Both guards are set while the stored entry is copied
                                        // into the editors. Trackbars are set explicitly because
                                        // mirroring is suppressed. Handlers without a guard, such
                                        // as those for the axis, caption and value flags, write
                                        // back the values just read from the entry.
                                        _internal = true;
                                        _internal2 = true;
                                        DataImporter2ImportedValueProperties vp = (DataImporter2ImportedValueProperties)_valueProperties[u];
                                        txtCaption.Text = vp.Caption;
                                        txtCaptionMD.Text = vp.Caption;
                                        cleColor.EditValue = Color.FromArgb(vp.Color);
                                        chkShowImmediately.Checked = vp.ShowImmediately;
                                        chkShowValues.Checked = vp.ShowValueFlags;
                                        chkShowMinMaxRange.Checked = vp.ShowMinMaxRange;
                                        foreach (ComboBoxPair cp in cbeAverageThreshold.Properties.Items)
                                        {
                                            if (Convert.ToInt32(cp.Value) == vp.AverageThreshold)
                                            {
                                                cbeAverageThreshold.SelectedItem = cp;
                                                break;
                                            }
                                        }
                                        tbcAverageThreshold.EditValue = cbeAverageThreshold.SelectedIndex;
                                        tbcMarkerSize.EditValue = vp.MarkerSize;
                                        mceMarkerSize.EditValue = vp.MarkerSize;

                                        foreach (object cp in cbeDecimalPlaces.Properties.Items)
                                        {
                                            if (Convert.ToInt32(cp) == vp.DecimalPlaces)
                                            {
                                                cbeDecimalPlaces.SelectedItem = cp;
                                                break;
                                            }
                                        }
                                        tbcDecimalPlaces.EditValue = cbeDecimalPlaces.SelectedIndex;

                                        foreach (ComboBoxPair cp in cbeAxis.Properties.Items)
                                        {
                                            if (Convert.ToString(cp.Value) == vp.Axis)
                                            {
                                                cbeAxis.SelectedItem = cp;
                                                break;
                                            }
                                        }
                                        // The stored data is replaced with the copy fetched on
                                        // this visit, so an added signal carries the data read
                                        // most recently.
                                        vp.ImportData = dbImportData.Copy();
                                        _internal = false;
                                        _internal2 = false;
                                    }
                                    pnlProperties.Enabled = true;
                                    //   Check for already inserted series -> alter button states
                                    bool isMatch = false;
                                    // Add is enabled only for a signal not yet in the list and
                                    // Remove only for one already in it, which keeps each key
                                    // listed once under normal use.
                                    foreach (ComboBoxPair cp in lbcAddedValues.Items)
                                    {
                                        if (cp.Value.ToString() == _focusedSignalUnique)
                                        {
                                            isMatch = true;
                                            break;
                                        }
                                    }
                                    if (isMatch)
                                    {
                                        sbtAddValue.Enabled = false;
                                        sbtRemoveValue.Enabled = true;
                                    }
                                    else
                                    {
                                        sbtRemoveValue.Enabled = false;
                                        sbtAddValue.Enabled = true;
                                    }
                                }
                                else
                                {
                                    lblError.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DI_IMPORT_RANGE_ERROR");
                                    pnlProperties.Enabled = false;
                                    sbtAddValue.Enabled = false;
                                }
                            }
                            else
                            {
                                lblError.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DI_IMPORT_RANGE_ERROR");
                                pnlProperties.Enabled = false;
                                sbtAddValue.Enabled = false;
                            }
                        }
                        else
                        {
                            lblError.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DI_BOUNDARIES_ERROR");
                            pnlProperties.Enabled = false;
                            sbtAddValue.Enabled = false;
                        }
                    }
                }
                else
                {
                    // An empty key makes every editor handler skip writing and makes Add and
                    // Remove do nothing until a valid row is focused.
                    _focusedSignalUnique = "";
                    _focusedCaption = "";
                }
            }
            else
            {
                _focusedSignalUnique = "";
                _focusedCaption = "";
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. Points to know: sbtFinish.Click goes to sbtCancelFinish_Click.
        /// txtCaptionMD shares txtCaption_TextChanged and tbcDecimalPlacesMD shares
        /// tbcDecimalPlaces_EditValueChanged. The connection combo's buttons are added drop-down
        /// first, then ellipsis. init later overrides the calc edit's limits set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataImporter2));
            this.ribbon = new InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlDatabase = new DevExpress.XtraEditors.PanelControl();
            this.lblValueListInfo = new DevExpress.XtraEditors.LabelControl();
            this.sbtRefreshGroupPositionList = new DevExpress.XtraEditors.SimpleButton();
            this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
            this.cbeDatabaseConnection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtAddValue = new DevExpress.XtraEditors.SimpleButton();
            this.sbtFinish = new DevExpress.XtraEditors.SimpleButton();
            this.sbtRemoveValue = new DevExpress.XtraEditors.SimpleButton();
            this.pnlValueList = new DevExpress.XtraEditors.PanelControl();
            this.gcValueList = new DevExpress.XtraGrid.GridControl();
            this.gvValueList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlAddedValues = new DevExpress.XtraEditors.PanelControl();
            this.lbcAddedValues = new DevExpress.XtraEditors.ListBoxControl();
            this.lblAddedValues = new DevExpress.XtraEditors.LabelControl();
            this.pnlProperties = new DevExpress.XtraEditors.PanelControl();
            this.txtCaption = new DevExpress.XtraEditors.TextEdit();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.mceMarkerSize = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.tbcAverageThreshold = new DevExpress.XtraEditors.TrackBarControl();
            this.tbcDecimalPlaces = new DevExpress.XtraEditors.TrackBarControl();
            this.tbcMarkerSize = new DevExpress.XtraEditors.TrackBarControl();
            this.lblDecimalPlaces = new DevExpress.XtraEditors.LabelControl();
            this.cbeDecimalPlaces = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMarkerSize = new DevExpress.XtraEditors.LabelControl();
            this.chkShowMinMaxRange = new DevExpress.XtraEditors.CheckEdit();
            this.lblAverageThreshold = new DevExpress.XtraEditors.LabelControl();
            this.cbeAverageThreshold = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAxis = new DevExpress.XtraEditors.LabelControl();
            this.cbeAxis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cleColor = new DevExpress.XtraEditors.ColorEdit();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.chkShowImmediately = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowValues = new DevExpress.XtraEditors.CheckEdit();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.pnlPropertiesMD = new DevExpress.XtraEditors.PanelControl();
            this.txtCaptionMD = new DevExpress.XtraEditors.TextEdit();
            this.lblCaptionMD = new DevExpress.XtraEditors.LabelControl();
            this.tbcDecimalPlacesMD = new DevExpress.XtraEditors.TrackBarControl();
            this.lblDecimalPlacesMD = new DevExpress.XtraEditors.LabelControl();
            this.cmsValueListSpecial = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatabase)).BeginInit();
            this.pnlDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValueList)).BeginInit();
            this.pnlValueList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcValueList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvValueList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAddedValues)).BeginInit();
            this.pnlAddedValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbcAddedValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProperties)).BeginInit();
            this.pnlProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAverageThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAverageThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowMinMaxRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAverageThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAxis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowImmediately.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowValues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPropertiesMD)).BeginInit();
            this.pnlPropertiesMD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaptionMD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlacesMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlacesMD.Properties)).BeginInit();
            this.cmsValueListSpecial.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(881, 27);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 676);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(881, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.clientPanel.Appearance.Options.UseBackColor = true;
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.xtraScrollableControl1);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(881, 649);
            this.clientPanel.TabIndex = 2;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl4);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(881, 649);
            this.xtraScrollableControl1.TabIndex = 1;
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Controls.Add(this.xtraScrollableControl2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(881, 649);
            this.panelControl4.TabIndex = 4;
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.pnlDatabase);
            this.xtraScrollableControl2.Controls.Add(this.sbtAddValue);
            this.xtraScrollableControl2.Controls.Add(this.sbtFinish);
            this.xtraScrollableControl2.Controls.Add(this.sbtRemoveValue);
            this.xtraScrollableControl2.Controls.Add(this.pnlValueList);
            this.xtraScrollableControl2.Controls.Add(this.pnlAddedValues);
            this.xtraScrollableControl2.Controls.Add(this.pnlProperties);
            this.xtraScrollableControl2.Controls.Add(this.sbtCancel);
            this.xtraScrollableControl2.Controls.Add(this.lblError);
            this.xtraScrollableControl2.Controls.Add(this.pnlPropertiesMD);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(2, 2);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(877, 645);
            this.xtraScrollableControl2.TabIndex = 93;
            // 
            // pnlDatabase
            // 
            this.pnlDatabase.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlDatabase.Appearance.Options.UseBackColor = true;
            this.pnlDatabase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatabase.Controls.Add(this.lblValueListInfo);
            this.pnlDatabase.Controls.Add(this.sbtRefreshGroupPositionList);
            this.pnlDatabase.Controls.Add(this.lblDatabase);
            this.pnlDatabase.Controls.Add(this.cbeDatabaseConnection);
            this.pnlDatabase.Location = new System.Drawing.Point(6, 6);
            this.pnlDatabase.Name = "pnlDatabase";
            this.pnlDatabase.Size = new System.Drawing.Size(512, 63);
            this.pnlDatabase.TabIndex = 20;
            // 
            // lblValueListInfo
            // 
            this.lblValueListInfo.Location = new System.Drawing.Point(121, 41);
            this.lblValueListInfo.Name = "lblValueListInfo";
            this.lblValueListInfo.Size = new System.Drawing.Size(72, 13);
            this.lblValueListInfo.TabIndex = 91;
            this.lblValueListInfo.Text = "lblValueListInfo";
            // 
            // sbtRefreshGroupPositionList
            // 
            this.sbtRefreshGroupPositionList.Image = ((System.Drawing.Image)(resources.GetObject("sbtRefreshGroupPositionList.Image")));
            this.sbtRefreshGroupPositionList.Location = new System.Drawing.Point(375, 13);
            this.sbtRefreshGroupPositionList.Name = "sbtRefreshGroupPositionList";
            this.sbtRefreshGroupPositionList.Size = new System.Drawing.Size(26, 24);
            this.sbtRefreshGroupPositionList.TabIndex = 90;
            this.sbtRefreshGroupPositionList.Click += new System.EventHandler(this.sbtRefreshGroupPositionList_Click);
            // 
            // lblDatabase
            // 
            this.lblDatabase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDatabase.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDatabase.Location = new System.Drawing.Point(10, 16);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(56, 13);
            this.lblDatabase.TabIndex = 7;
            this.lblDatabase.Text = "lblDatabase";
            // 
            // cbeDatabaseConnection
            // 
            this.cbeDatabaseConnection.Location = new System.Drawing.Point(121, 15);
            this.cbeDatabaseConnection.Name = "cbeDatabaseConnection";
            this.cbeDatabaseConnection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.cbeDatabaseConnection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDatabaseConnection.Properties.SelectedIndexChanged += new System.EventHandler(this.cbeDatabaseConnection_Properties_SelectedIndexChanged);
            this.cbeDatabaseConnection.Size = new System.Drawing.Size(248, 20);
            this.cbeDatabaseConnection.TabIndex = 14;
            this.cbeDatabaseConnection.SelectedIndexChanged += new System.EventHandler(this.cbeDatabaseConnection_SelectedIndexChanged);
            this.cbeDatabaseConnection.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbeDatabaseConnection_ButtonClick);
            // 
            // sbtAddValue
            // 
            this.sbtAddValue.Location = new System.Drawing.Point(6, 574);
            this.sbtAddValue.Name = "sbtAddValue";
            this.sbtAddValue.Size = new System.Drawing.Size(512, 25);
            this.sbtAddValue.TabIndex = 11;
            this.sbtAddValue.Text = "sbtAddValue";
            this.sbtAddValue.Click += new System.EventHandler(this.sbtAddValue_Click);
            // 
            // sbtFinish
            // 
            this.sbtFinish.Enabled = false;
            this.sbtFinish.Location = new System.Drawing.Point(6, 605);
            this.sbtFinish.Margin = new System.Windows.Forms.Padding(1);
            this.sbtFinish.Name = "sbtFinish";
            this.sbtFinish.Size = new System.Drawing.Size(163, 34);
            this.sbtFinish.TabIndex = 3;
            this.sbtFinish.Text = "sbtFinish";
            this.sbtFinish.Click += new System.EventHandler(this.sbtCancelFinish_Click);
            // 
            // sbtRemoveValue
            // 
            this.sbtRemoveValue.Location = new System.Drawing.Point(524, 574);
            this.sbtRemoveValue.Name = "sbtRemoveValue";
            this.sbtRemoveValue.Size = new System.Drawing.Size(341, 25);
            this.sbtRemoveValue.TabIndex = 9;
            this.sbtRemoveValue.Text = "sbtRemoveValue";
            this.sbtRemoveValue.Click += new System.EventHandler(this.sbtRemoveValue_Click);
            // 
            // pnlValueList
            // 
            this.pnlValueList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlValueList.Controls.Add(this.gcValueList);
            this.pnlValueList.Location = new System.Drawing.Point(6, 75);
            this.pnlValueList.Name = "pnlValueList";
            this.pnlValueList.Size = new System.Drawing.Size(512, 484);
            this.pnlValueList.TabIndex = 21;
            // 
            // gcValueList
            // 
            this.gcValueList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcValueList.Location = new System.Drawing.Point(0, 0);
            this.gcValueList.MainView = this.gvValueList;
            this.gcValueList.MenuManager = this.ribbon;
            this.gcValueList.Name = "gcValueList";
            this.gcValueList.Size = new System.Drawing.Size(512, 484);
            this.gcValueList.TabIndex = 0;
            this.gcValueList.UseDisabledStatePainter = false;
            this.gcValueList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvValueList,
            this.gridView2,
            this.gridView1});
            // 
            // gvValueList
            // 
            this.gvValueList.GridControl = this.gcValueList;
            this.gvValueList.Name = "gvValueList";
            this.gvValueList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvValueList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvValueList_RowCellClick);
            this.gvValueList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvValueList_FocusedRowChanged);
            this.gvValueList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvValueList_CustomColumnDisplayText);
            this.gvValueList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvValueList_KeyDown);
            this.gvValueList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvValueList_KeyUp);
            this.gvValueList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvValueList_MouseDown);
            this.gvValueList.DoubleClick += new System.EventHandler(this.gvValueList_DoubleClick);
            this.gvValueList.DataSourceChanged += new System.EventHandler(this.gvValueList_DataSourceChanged);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcValueList;
            this.gridView2.Name = "gridView2";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcValueList;
            this.gridView1.Name = "gridView1";
            // 
            // pnlAddedValues
            // 
            this.pnlAddedValues.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlAddedValues.Appearance.Options.UseBackColor = true;
            this.pnlAddedValues.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAddedValues.Controls.Add(this.lbcAddedValues);
            this.pnlAddedValues.Controls.Add(this.lblAddedValues);
            this.pnlAddedValues.Location = new System.Drawing.Point(524, 295);
            this.pnlAddedValues.Name = "pnlAddedValues";
            this.pnlAddedValues.Size = new System.Drawing.Size(341, 264);
            this.pnlAddedValues.TabIndex = 92;
            // 
            // lbcAddedValues
            // 
            this.lbcAddedValues.Location = new System.Drawing.Point(8, 31);
            this.lbcAddedValues.Name = "lbcAddedValues";
            this.lbcAddedValues.Size = new System.Drawing.Size(324, 221);
            this.lbcAddedValues.TabIndex = 10;
            this.lbcAddedValues.SelectedIndexChanged += new System.EventHandler(this.lbcAddedValues_SelectedIndexChanged);
            this.lbcAddedValues.DoubleClick += new System.EventHandler(this.lbcAddedValues_DoubleClick);
            // 
            // lblAddedValues
            // 
            this.lblAddedValues.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblAddedValues.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAddedValues.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddedValues.Location = new System.Drawing.Point(8, 7);
            this.lblAddedValues.Name = "lblAddedValues";
            this.lblAddedValues.Size = new System.Drawing.Size(324, 18);
            this.lblAddedValues.TabIndex = 7;
            this.lblAddedValues.Text = "lblAddedValues";
            // 
            // pnlProperties
            // 
            this.pnlProperties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlProperties.Appearance.Options.UseBackColor = true;
            this.pnlProperties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlProperties.Controls.Add(this.txtCaption);
            this.pnlProperties.Controls.Add(this.lblCaption);
            this.pnlProperties.Controls.Add(this.mceMarkerSize);
            this.pnlProperties.Controls.Add(this.tbcAverageThreshold);
            this.pnlProperties.Controls.Add(this.tbcDecimalPlaces);
            this.pnlProperties.Controls.Add(this.tbcMarkerSize);
            this.pnlProperties.Controls.Add(this.lblDecimalPlaces);
            this.pnlProperties.Controls.Add(this.cbeDecimalPlaces);
            this.pnlProperties.Controls.Add(this.lblMarkerSize);
            this.pnlProperties.Controls.Add(this.chkShowMinMaxRange);
            this.pnlProperties.Controls.Add(this.lblAverageThreshold);
            this.pnlProperties.Controls.Add(this.cbeAverageThreshold);
            this.pnlProperties.Controls.Add(this.lblAxis);
            this.pnlProperties.Controls.Add(this.cbeAxis);
            this.pnlProperties.Controls.Add(this.cleColor);
            this.pnlProperties.Controls.Add(this.lblColor);
            this.pnlProperties.Controls.Add(this.chkShowImmediately);
            this.pnlProperties.Controls.Add(this.chkShowValues);
            this.pnlProperties.Location = new System.Drawing.Point(524, 6);
            this.pnlProperties.Name = "pnlProperties";
            this.pnlProperties.Size = new System.Drawing.Size(341, 283);
            this.pnlProperties.TabIndex = 22;
            this.pnlProperties.UseDisabledStatePainter = false;
            // 
            // txtCaption
            // 
            this.txtCaption.Location = new System.Drawing.Point(112, 9);
            this.txtCaption.MenuManager = this.ribbon;
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.Size = new System.Drawing.Size(220, 20);
            this.txtCaption.TabIndex = 42;
            this.txtCaption.TextChanged += new System.EventHandler(this.txtCaption_TextChanged);
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblCaption.Location = new System.Drawing.Point(8, 16);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(47, 13);
            this.lblCaption.TabIndex = 41;
            this.lblCaption.Text = "lblCaption";
            // 
            // mceMarkerSize
            // 
            this.mceMarkerSize.DecimalPlaces = 0;
            this.mceMarkerSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mceMarkerSize.FloatValue = false;
            this.mceMarkerSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceMarkerSize.Location = new System.Drawing.Point(277, 93);
            this.mceMarkerSize.MaximumValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.mceMarkerSize.MenuManager = this.ribbon;
            this.mceMarkerSize.MinimumValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.mceMarkerSize.Name = "mceMarkerSize";
            this.mceMarkerSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceMarkerSize.Properties.UseDefaultMode = true;
            this.mceMarkerSize.RangeEnforcementMode = 0;
            this.mceMarkerSize.Size = new System.Drawing.Size(55, 20);
            this.mceMarkerSize.TabIndex = 40;
            this.mceMarkerSize.EditValueChanged += new System.EventHandler(this.mceMarkerSize_EditValueChanged);
            // 
            // tbcAverageThreshold
            // 
            this.tbcAverageThreshold.EditValue = null;
            this.tbcAverageThreshold.Location = new System.Drawing.Point(112, 136);
            this.tbcAverageThreshold.Name = "tbcAverageThreshold";
            this.tbcAverageThreshold.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcAverageThreshold.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcAverageThreshold.Properties.LargeChange = 2;
            this.tbcAverageThreshold.Size = new System.Drawing.Size(160, 45);
            this.tbcAverageThreshold.TabIndex = 39;
            this.tbcAverageThreshold.EditValueChanged += new System.EventHandler(this.tbcAverageThreshold_EditValueChanged);
            // 
            // tbcDecimalPlaces
            // 
            this.tbcDecimalPlaces.EditValue = null;
            this.tbcDecimalPlaces.Location = new System.Drawing.Point(112, 243);
            this.tbcDecimalPlaces.Name = "tbcDecimalPlaces";
            this.tbcDecimalPlaces.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcDecimalPlaces.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcDecimalPlaces.Properties.LargeChange = 1;
            this.tbcDecimalPlaces.Properties.Maximum = 5;
            this.tbcDecimalPlaces.Size = new System.Drawing.Size(160, 45);
            this.tbcDecimalPlaces.TabIndex = 38;
            this.tbcDecimalPlaces.Visible = false;
            this.tbcDecimalPlaces.EditValueChanged += new System.EventHandler(this.tbcDecimalPlaces_EditValueChanged);
            // 
            // tbcMarkerSize
            // 
            this.tbcMarkerSize.EditValue = 1;
            this.tbcMarkerSize.Location = new System.Drawing.Point(112, 93);
            this.tbcMarkerSize.Name = "tbcMarkerSize";
            this.tbcMarkerSize.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcMarkerSize.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcMarkerSize.Properties.Maximum = 15;
            this.tbcMarkerSize.Properties.Minimum = 1;
            this.tbcMarkerSize.Size = new System.Drawing.Size(160, 45);
            this.tbcMarkerSize.TabIndex = 37;
            this.tbcMarkerSize.Value = 1;
            this.tbcMarkerSize.EditValueChanged += new System.EventHandler(this.tbcMarkerSize_EditValueChanged);
            // 
            // lblDecimalPlaces
            // 
            this.lblDecimalPlaces.Location = new System.Drawing.Point(8, 243);
            this.lblDecimalPlaces.Name = "lblDecimalPlaces";
            this.lblDecimalPlaces.Size = new System.Drawing.Size(76, 13);
            this.lblDecimalPlaces.TabIndex = 36;
            this.lblDecimalPlaces.Text = "lblDecimalPlaces";
            this.lblDecimalPlaces.Visible = false;
            // 
            // cbeDecimalPlaces
            // 
            this.cbeDecimalPlaces.Location = new System.Drawing.Point(277, 240);
            this.cbeDecimalPlaces.MenuManager = this.ribbon;
            this.cbeDecimalPlaces.Name = "cbeDecimalPlaces";
            this.cbeDecimalPlaces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDecimalPlaces.Size = new System.Drawing.Size(55, 20);
            this.cbeDecimalPlaces.TabIndex = 35;
            this.cbeDecimalPlaces.Visible = false;
            this.cbeDecimalPlaces.SelectedIndexChanged += new System.EventHandler(this.cbeDecimalPlaces_SelectedIndexChanged);
            // 
            // lblMarkerSize
            // 
            this.lblMarkerSize.Location = new System.Drawing.Point(8, 97);
            this.lblMarkerSize.Name = "lblMarkerSize";
            this.lblMarkerSize.Size = new System.Drawing.Size(62, 13);
            this.lblMarkerSize.TabIndex = 33;
            this.lblMarkerSize.Text = "lblMarkerSize";
            // 
            // chkShowMinMaxRange
            // 
            this.chkShowMinMaxRange.EditValue = true;
            this.chkShowMinMaxRange.Location = new System.Drawing.Point(6, 187);
            this.chkShowMinMaxRange.Name = "chkShowMinMaxRange";
            this.chkShowMinMaxRange.Properties.Caption = "chkShowMinMaxRange";
            this.chkShowMinMaxRange.Size = new System.Drawing.Size(266, 19);
            this.chkShowMinMaxRange.TabIndex = 20;
            this.chkShowMinMaxRange.CheckedChanged += new System.EventHandler(this.chkShowMinMaxRange_CheckedChanged);
            // 
            // lblAverageThreshold
            // 
            this.lblAverageThreshold.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblAverageThreshold.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAverageThreshold.Location = new System.Drawing.Point(8, 136);
            this.lblAverageThreshold.Name = "lblAverageThreshold";
            this.lblAverageThreshold.Size = new System.Drawing.Size(98, 13);
            this.lblAverageThreshold.TabIndex = 19;
            this.lblAverageThreshold.Text = "lblAverageThreshold";
            // 
            // cbeAverageThreshold
            // 
            this.cbeAverageThreshold.Location = new System.Drawing.Point(277, 133);
            this.cbeAverageThreshold.Name = "cbeAverageThreshold";
            this.cbeAverageThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeAverageThreshold.Properties.DropDownRows = 11;
            this.cbeAverageThreshold.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeAverageThreshold.Size = new System.Drawing.Size(55, 20);
            this.cbeAverageThreshold.TabIndex = 18;
            this.cbeAverageThreshold.SelectedIndexChanged += new System.EventHandler(this.cbeAverageThreshold_SelectedIndexChanged);
            // 
            // lblAxis
            // 
            this.lblAxis.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblAxis.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAxis.Location = new System.Drawing.Point(8, 40);
            this.lblAxis.Name = "lblAxis";
            this.lblAxis.Size = new System.Drawing.Size(30, 13);
            this.lblAxis.TabIndex = 12;
            this.lblAxis.Text = "lblAxis";
            // 
            // cbeAxis
            // 
            this.cbeAxis.Location = new System.Drawing.Point(112, 35);
            this.cbeAxis.Name = "cbeAxis";
            this.cbeAxis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeAxis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeAxis.Size = new System.Drawing.Size(139, 20);
            this.cbeAxis.TabIndex = 6;
            this.cbeAxis.SelectedIndexChanged += new System.EventHandler(this.cbeAxis_SelectedIndexChanged);
            this.cbeAxis.EditValueChanged += new System.EventHandler(this.cbeAxis_EditValueChanged);
            // 
            // cleColor
            // 
            this.cleColor.EditValue = System.Drawing.Color.Empty;
            this.cleColor.Location = new System.Drawing.Point(112, 61);
            this.cleColor.Name = "cleColor";
            this.cleColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColor.Properties.ShowSystemColors = false;
            this.cleColor.Properties.ShowWebColors = false;
            this.cleColor.Size = new System.Drawing.Size(139, 20);
            this.cleColor.TabIndex = 7;
            this.cleColor.EditValueChanged += new System.EventHandler(this.cleColor_EditValueChanged);
            // 
            // lblColor
            // 
            this.lblColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblColor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblColor.Location = new System.Drawing.Point(8, 62);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(35, 13);
            this.lblColor.TabIndex = 13;
            this.lblColor.Text = "lblColor";
            // 
            // chkShowImmediately
            // 
            this.chkShowImmediately.EditValue = true;
            this.chkShowImmediately.Location = new System.Drawing.Point(6, 214);
            this.chkShowImmediately.Name = "chkShowImmediately";
            this.chkShowImmediately.Properties.Caption = "chkShowImmediately";
            this.chkShowImmediately.Size = new System.Drawing.Size(266, 19);
            this.chkShowImmediately.TabIndex = 14;
            this.chkShowImmediately.CheckedChanged += new System.EventHandler(this.chkShowImmediately_CheckedChanged);
            // 
            // chkShowValues
            // 
            this.chkShowValues.Location = new System.Drawing.Point(275, 187);
            this.chkShowValues.Name = "chkShowValues";
            this.chkShowValues.Properties.Caption = "chkShowValues";
            this.chkShowValues.Size = new System.Drawing.Size(53, 19);
            this.chkShowValues.TabIndex = 17;
            this.chkShowValues.Visible = false;
            this.chkShowValues.CheckedChanged += new System.EventHandler(this.chkShowValues_CheckedChanged);
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(702, 605);
            this.sbtCancel.Margin = new System.Windows.Forms.Padding(1);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(163, 34);
            this.sbtCancel.TabIndex = 24;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // lblError
            // 
            this.lblError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblError.Location = new System.Drawing.Point(6, 574);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(410, 27);
            this.lblError.TabIndex = 23;
            // 
            // pnlPropertiesMD
            // 
            this.pnlPropertiesMD.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlPropertiesMD.Appearance.Options.UseBackColor = true;
            this.pnlPropertiesMD.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPropertiesMD.Controls.Add(this.txtCaptionMD);
            this.pnlPropertiesMD.Controls.Add(this.lblCaptionMD);
            this.pnlPropertiesMD.Controls.Add(this.tbcDecimalPlacesMD);
            this.pnlPropertiesMD.Controls.Add(this.lblDecimalPlacesMD);
            this.pnlPropertiesMD.Location = new System.Drawing.Point(524, 6);
            this.pnlPropertiesMD.Name = "pnlPropertiesMD";
            this.pnlPropertiesMD.Size = new System.Drawing.Size(341, 283);
            this.pnlPropertiesMD.TabIndex = 43;
            this.pnlPropertiesMD.UseDisabledStatePainter = false;
            this.pnlPropertiesMD.Visible = false;
            // 
            // txtCaptionMD
            // 
            this.txtCaptionMD.Location = new System.Drawing.Point(112, 9);
            this.txtCaptionMD.MenuManager = this.ribbon;
            this.txtCaptionMD.Name = "txtCaptionMD";
            this.txtCaptionMD.Size = new System.Drawing.Size(220, 20);
            this.txtCaptionMD.TabIndex = 42;
            this.txtCaptionMD.Visible = false;
            this.txtCaptionMD.TextChanged += new System.EventHandler(this.txtCaption_TextChanged);
            // 
            // lblCaptionMD
            // 
            this.lblCaptionMD.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCaptionMD.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblCaptionMD.Location = new System.Drawing.Point(8, 16);
            this.lblCaptionMD.Name = "lblCaptionMD";
            this.lblCaptionMD.Size = new System.Drawing.Size(62, 13);
            this.lblCaptionMD.TabIndex = 41;
            this.lblCaptionMD.Text = "lblCaptionMD";
            this.lblCaptionMD.Visible = false;
            // 
            // tbcDecimalPlacesMD
            // 
            this.tbcDecimalPlacesMD.EditValue = null;
            this.tbcDecimalPlacesMD.Location = new System.Drawing.Point(112, 40);
            this.tbcDecimalPlacesMD.Name = "tbcDecimalPlacesMD";
            this.tbcDecimalPlacesMD.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcDecimalPlacesMD.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcDecimalPlacesMD.Properties.LargeChange = 1;
            this.tbcDecimalPlacesMD.Properties.Maximum = 5;
            this.tbcDecimalPlacesMD.Size = new System.Drawing.Size(160, 45);
            this.tbcDecimalPlacesMD.TabIndex = 38;
            this.tbcDecimalPlacesMD.Visible = false;
            this.tbcDecimalPlacesMD.EditValueChanged += new System.EventHandler(this.tbcDecimalPlaces_EditValueChanged);
            // 
            // lblDecimalPlacesMD
            // 
            this.lblDecimalPlacesMD.Location = new System.Drawing.Point(8, 40);
            this.lblDecimalPlacesMD.Name = "lblDecimalPlacesMD";
            this.lblDecimalPlacesMD.Size = new System.Drawing.Size(91, 13);
            this.lblDecimalPlacesMD.TabIndex = 36;
            this.lblDecimalPlacesMD.Text = "lblDecimalPlacesMD";
            this.lblDecimalPlacesMD.Visible = false;
            // 
            // cmsValueListSpecial
            // 
            this.cmsValueListSpecial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiCopy});
            this.cmsValueListSpecial.Name = "cmsValueListSpecial";
            this.cmsValueListSpecial.Size = new System.Drawing.Size(121, 26);
            // 
            // tmiCopy
            // 
            this.tmiCopy.Name = "tmiCopy";
            this.tmiCopy.Size = new System.Drawing.Size(120, 22);
            this.tmiCopy.Text = "tmiCopy";
            this.tmiCopy.Click += new System.EventHandler(this.tmiCopy_Click);
            // 
            // frmDataImporter2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 707);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.KeyPreview = true;
            this.Name = "frmDataImporter2";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmDataImporter2";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataImporter2_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDataImporter2_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatabase)).EndInit();
            this.pnlDatabase.ResumeLayout(false);
            this.pnlDatabase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValueList)).EndInit();
            this.pnlValueList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcValueList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvValueList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAddedValues)).EndInit();
            this.pnlAddedValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbcAddedValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProperties)).EndInit();
            this.pnlProperties.ResumeLayout(false);
            this.pnlProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAverageThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAverageThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDecimalPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowMinMaxRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAverageThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAxis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowImmediately.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowValues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPropertiesMD)).EndInit();
            this.pnlPropertiesMD.ResumeLayout(false);
            this.pnlPropertiesMD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaptionMD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlacesMD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlacesMD)).EndInit();
            this.cmsValueListSpecial.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public string getDatabasePropertyString()
        {
            // Same pieces as the temp file name minus the user, for example server "srv", instance
            // "inst", database "db" with Windows authentication give "srv_inst_db_True".
            return dbServer + "_" + dbInstance + "_" + dbDatabase + "_" + dbWinAuth.ToString();
        }

        private void sbtRefreshGroupPositionList_Click(object sender, EventArgs e)
        {
            // Passes forced = true, so both cached copies are skipped and the list is queried
            // again and saved again.
            handleValueList(true);
        }
        private void cbeAxis_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void cbeAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Has no _internal or _internal2 guard, so restoring an entry writes the restored axis
            // back into it, which leaves it unchanged.
            if (cbeAxis.SelectedItem != null)
                if (cbeAxis.SelectedItem.GetType() == typeof(ComboBoxPair))
                    if (_focusedSignalUnique != "")
                        if (_valueProperties.ContainsKey(_focusedSignalUnique))
                        {
                            DataImporter2ImportedValueProperties vp = (DataImporter2ImportedValueProperties)_valueProperties[_focusedSignalUnique];
                            vp.Axis = Convert.ToString(((ComboBoxPair)cbeAxis.SelectedItem).Value);
                        }
        }

        private void cleColor_EditValueChanged(object sender, EventArgs e)
        {
            // Guarded only by _internal, which is also set during restore. EditValue is cast to
            // Color, so the editor must hold a Color value when this runs.
            if (!_internal)
                if (_focusedSignalUnique != "")
                    if (_valueProperties.ContainsKey(_focusedSignalUnique))
                    {
                        DataImporter2ImportedValueProperties vp = (DataImporter2ImportedValueProperties)_valueProperties[_focusedSignalUnique];
                        vp.Color = ((Color)cleColor.EditValue).ToArgb();
                    }
        }

        private void chkShowMinMaxRange_CheckedChanged(object sender, EventArgs e)
        {
            if (!_internal)
                if (_focusedSignalUnique != "")
                    if (_valueProperties.ContainsKey(_focusedSignalUnique))
                    {
                        DataImporter2ImportedValueProperties vp = (DataImporter2ImportedValueProperties)_valueProperties[_focusedSignalUnique];
                        vp.ShowMinMaxRange = chkShowMinMaxRange.Checked;
                    }
        }

        private void chkShowImmediately_CheckedChanged(object sender, EventArgs e)
        {
            if (!_internal)
                if (_focusedSignalUnique != "")
                    if (_valueProperties.ContainsKey(_focusedSignalUnique))
                    {
                        DataImporter2ImportedValueProperties vp = (DataImporter2ImportedValueProperties)_valueProperties[_focusedSignalUnique];
                        vp.ShowImmediately = chkShowImmediately.Checked;
                    }
        }

        private void chkShowValues_CheckedChanged(object sender, EventArgs e)
        {
            if (_focusedSignalUnique != "")
                if (_valueProperties.ContainsKey(_focusedSignalUnique))
                {
                    DataImporter2ImportedValueProperties vp = (DataImporter2ImportedValueProperties)_valueProperties[_focusedSignalUnique];
                    vp.ShowValueFlags = chkShowValues.Checked;
                }
        }

        private void sbtAddValue_Click(object sender, EventArgs e)
        {
            // An empty focus caption adds nothing. The Add button's disabled state, not a check
            // here, keeps a key from being listed twice, and Finish is enabled while the list is
            // non-empty.
            if (_focusedCaption != "")
            {
                lbcAddedValues.Items.Add(new ComboBoxPair(_focusedCaption, _focusedSignalUnique));
            }
            if (lbcAddedValues.Items.Count > 0)
            {
                sbtFinish.Enabled = true;
                sbtRemoveValue.Enabled = true;
            }
            else
            {
                sbtFinish.Enabled = false;
                sbtRemoveValue.Enabled = false;
            }
            bool isMatch = false;
            foreach (ComboBoxPair cp in lbcAddedValues.Items)
            {
                if (cp.Value.ToString() == _focusedSignalUnique)
                {
                    isMatch = true;
                    break;
                }
            }
            if (isMatch)
            {
                sbtAddValue.Enabled = false;
                sbtRemoveValue.Enabled = true;
            }
            else
            {
                sbtRemoveValue.Enabled = false;
                sbtAddValue.Enabled = true;
            }
        }
        public Hashtable getAddedValues()
        {
            // Returns key-to-entry pairs for the listed keys; listed keys with no entry are
            // skipped. Hashtable.Add throws if the same key appears twice in the list.
            if (lbcAddedValues.Items.Count > 0)
            {
                Hashtable hash = new Hashtable();

                DataImporter2ImportedValueProperties vp;
                foreach (ComboBoxPair cp in lbcAddedValues.Items)
                {
                    if (_valueProperties.ContainsKey(cp.Value.ToString()))
                    {
                        vp = (DataImporter2ImportedValueProperties)_valueProperties[cp.Value.ToString()];
                        hash.Add(cp.Value.ToString(), vp);
                    }
                }

                return hash;
            }
            else
                return new Hashtable();
        }
        private void sbtRemoveValue_Click(object sender, EventArgs e)
        {
            // Removes the item for the focused grid row, not necessarily the selected list item.
            // When nothing matches, only the button states are recomputed.
            if (_focusedSignalUnique != "")
            {
                ComboBoxPair cp = null;
                foreach (ComboBoxPair pair in lbcAddedValues.Items)
                {
                    if (pair.Value.ToString() == _focusedSignalUnique)
                    {
                        cp = pair;
                        break;
                    }
                }
                if (cp != null)
                {
                    lbcAddedValues.Items.Remove(cp);
                }
            }
            if (lbcAddedValues.Items.Count > 0)
            {
                sbtFinish.Enabled = true;
                sbtRemoveValue.Enabled = true;
            }
            else
            {
                sbtFinish.Enabled = false;
                sbtRemoveValue.Enabled = false;
            }
            bool isMatch = false;
            foreach (ComboBoxPair cp in lbcAddedValues.Items)
            {
                if (cp.Value.ToString() == _focusedSignalUnique)
                {
                    isMatch = true;
                    break;
                }
            }
            if (isMatch)
            {
                sbtAddValue.Enabled = false;
                sbtRemoveValue.Enabled = true;
            }
            else
            {
                sbtRemoveValue.Enabled = false;
                sbtAddValue.Enabled = true;
            }
        }

        private void gvValueList_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row adds it only when the Add button is enabled, so a double-click
            // cannot list a signal twice.
            if (sbtAddValue.Enabled)
                sbtAddValue_Click(sender, e);
        }

        private void lbcAddedValues_DoubleClick(object sender, EventArgs e)
        {
            // Removes the focused signal, then reruns the selection handler so that the grid
            // follows whatever item is selected in the list afterwards.
            sbtRemoveValue_Click(sender, e);
            lbcAddedValues_SelectedIndexChanged(this, new EventArgs());
        }

        private void lbcAddedValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbcAddedValues.SelectedItem != null)
                if (lbcAddedValues.SelectedItem.GetType() == typeof(ComboBoxPair))
                {
                    // Scans the underlying table by data-source index and moves grid focus to the
                    // row whose key matches. Moving focus raises FocusedRowChanged, which fetches
                    // that signal's data again. The val* fields are overwritten on each pass, so
                    // they end on the matching row or, without a match, on the last row scanned.
                    string comp = ((ComboBoxPair)lbcAddedValues.SelectedItem).Value.ToString();
                    bool found = false;
                    if (gvValueList.DataSource != null)
                    {
                        DataView dv = (DataView)gvValueList.DataSource;
                        for (int i = 0; i < dv.Table.Rows.Count; i++)
                        {
                            DataRow drv = (DataRow)dv.Table.Rows[i];
                            if (drv != null)
                            {
                                valGroup = Convert.ToInt32(drv["HDP_GROUP"]);
                                valPosition = Convert.ToInt32(drv["HDP_GROUP_IDX"]);
                                valSignalId = Convert.ToString(drv["HDP_SIGNAL_ID"]);
                                valSource = Convert.ToInt32(drv["HDP_SIGNAL_SOURCE"]);
                                string u = valGroup + "_" + valPosition + "_" + valSignalId + "_" + valSource;
                                if (comp == u)
                                {
                                    gvValueList.FocusedRowHandle = gvValueList.GetRowHandle(i);
                                    found = true;
                                    break;
                                }
                            }
                        }
                        if (!found)
                        {
                            gvValueList.FocusedRowHandle = -1;
                        }
                    }
                }
        }

        /// <summary>
        /// Both caption boxes share this handler. When txtCaption is hidden, its text counts as
        /// empty, and a hidden txtCaptionMD returns without change. Empty text restores the entry's
        /// DefaultCaption, and the item text in lbcAddedValues is not updated by these edits.
        /// </summary>
        private void txtCaption_TextChanged(object sender, EventArgs e)
        {
            string text = "";
            if (sender == txtCaption)
            {
                if (txtCaption.Visible)
                    text = txtCaption.Text;
            }
            else if (sender == txtCaptionMD)
            {
                if (txtCaptionMD.Visible)
                    text = txtCaptionMD.Text;
                else
                    return;
            }
            if (_focusedSignalUnique != "")
                if (_valueProperties.ContainsKey(_focusedSignalUnique))
                {
                    DataImporter2ImportedValueProperties vp = (DataImporter2ImportedValueProperties)_valueProperties[_focusedSignalUnique];
                    if (text.Length > 0)
                    {
                        vp.Caption = text;
                    }
                    else
                        vp.Caption = vp.DefaultCaption;
                }
        }

        private void cbeDatabaseConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shift or Ctrl key changes call RefreshData so that CustomColumnDisplayText runs again
        /// and the signal id column switches between decimal and hex. The form-level handlers below
        /// do the same because KeyPreview is on.
        /// </summary>
        private void gvValueList_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Control) || (e.KeyCode == Keys.ControlKey) || (e.Modifiers == Keys.Control)
            || (e.Shift == true) || (e.Control == true))
            {
                gvValueList.RefreshData();
            }
        }

        private void gvValueList_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.ShiftKey) || (e.KeyCode == Keys.Control) || (e.KeyCode == Keys.ControlKey) || (e.Modifiers == Keys.Control)
            || (e.Shift == true) || (e.Control == true))
            {
                gvValueList.RefreshData();
            }
        }

        private void frmDataImporter2_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Control) || (e.KeyCode == Keys.ControlKey) || (e.Modifiers == Keys.Control)
            || (e.Shift == true) || (e.Control == true))
            {
                gvValueList.RefreshData();
            }
        }

        private void frmDataImporter2_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Control) || (e.KeyCode == Keys.ControlKey) || (e.Modifiers == Keys.Control)
            || (e.Shift == true) || (e.Control == true))
            {
                gvValueList.RefreshData();
            }
        }

        private void tmiCopy_Click(object sender, EventArgs e)
        {
            if (gcValueList.DataSource != null)
            {
                // Copies only when the cursor is over a signal id cell at click time. The copied
                // text is the display text, so it is hex if Shift was held when the cell was
                // drawn.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = gvValueList.CalcHitInfo(gcValueList.PointToClient(MousePosition));
                if (hit != null)
                    if (hit.InRowCell)
                        if (hit.Column.FieldName == "HDP_SIGNAL_ID")
                        {
                            string s = gvValueList.GetFocusedDisplayText();
                            Clipboard.SetText(s);
                        }
            }
        }

        private void gvValueList_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "HDP_SIGNAL_ID")
                {
                    // Ctrl-click on a signal id cell opens the copy menu at the cursor;
                    // exceptions, for example from a click outside any column, are ignored.
                    if ((Control.ModifierKeys.HasFlag(Keys.Control)) || (Control.ModifierKeys.HasFlag(Keys.ControlKey)))
                    {
                        cmsValueListSpecial.Show(MousePosition);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void gvValueList_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            System.Drawing.Point pt = view.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);
            // A click on a column header picks the sort basis for that column: with Alt alone the
            // default mode, otherwise the shown text. This matters for columns whose text differs
            // from the value, such as signal ids in hex or source names.
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column)
            {
                if (Control.ModifierKeys == Keys.Alt)
                {
                    info.Column.SortMode = DevExpress.XtraGrid.ColumnSortMode.Default;
                }
                else
                    info.Column.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            }
        }
    }
}
