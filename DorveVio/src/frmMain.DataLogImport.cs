/*
 * Imports a logger text dump into the database, and handles a set of ribbon, tab, keyboard and
 * paint events for the main form. On import, doImportHazelnutDataLogFile reads the chosen file
 * into _sdCardDump and hands a thread running importSdCardDump to a modal frmWaiting. That method
 * parses the separator, the signal sources and the data lines into a DataTable, checks each row
 * against the pool and writes the rows that are not already there. The other handlers open or
 * focus MDI children through xtraTabbedMdiManager1 and tag context-menu items with the clicked
 * child form. They also route EAS and CMT messages to open chart screens and reload a chart
 * profile with remapped data sources. State is shared through _sdCardDump, registryForm,
 * _soundPlayer, _chartList and the Global class.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.IO;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraTabbedMdi;

using pririVan;
using HazelnutLib2;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Media;
using CydeTia;
using DevExpress.XtraBars.Ribbon;

using DorveVio;
using System.Globalization;



namespace DorveVio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region IMPORT HAZELNUT DATA LOG

        /// <summary>
        /// Runs on the worker thread that frmWaiting starts, and reads the dump text that
        /// doImportHazelnutDataLogFile stored in _sdCardDump. Errors are only logged through
        /// SysaTiaErrors and never rethrown, because the thread has no caller to catch them.
        /// </summary>
        private void importSdCardDump()
        {
            try
            {
                // An empty dump imports nothing and logs nothing.
                if (_sdCardDump != "")
                {

                    string t1 = (string)(_sdCardDump.Clone());

                    
                    // i, j and k hold character positions in t1, n holds the last parsed index or
                    // character code, and numOfSignals grows to the highest source index plus one.
                    string head = "";
                    string field = "";
                    string sep = ",";
                    int i = 0;
                    int j = 0;
                    int k = 0;
                    int n = 0;
                    int signalSources = 0;
                    int numOfSignals = 0;

                    // Without this header the whole import is skipped silently, because no branch
                    // handles the header being absent.
                    head = "FileType=<HCT_LoggerData>";
                    i = t1.IndexOf(head);
                    if (i != -1)
                    {
                        // The separator is written as a hex character code. For "Separator=<3B>",
                        // 11 (the length of "Separator=<") skips to "3B", which gives 59 and so
                        // ";". A missing key falls back to a comma, and a missing ">" throws to
                        // the outer handler.
                        i = t1.IndexOf("Separator=<");
                        if (i != -1)
                        {
                            j = t1.IndexOf(">", i);
                            if (j != -1)
                            {
                                field = t1.Substring(i + 11, j - (i + 11));
                                n = Convert.ToInt32(field, 16);
                                sep = ((char)n).ToString();
                            }
                            else
                            {
                                throw new Exception();
                            }
                        }
                        else
                        {
                            sep = ",";
                        }

                   
                        // read signal sources
                        object[] signalSource = null;

                        // Index/Code searches start just after this section header.
                        head = "Section=<SIGNAL_SOURCES>";
                        i = t1.IndexOf(head) + head.Length;

                        if (i != -1)
                        {
                            j = 0;
                            k = -1;
                            // The 7 added below is the length of "Index=<", which moves j onto the
                            // first character of the value.
                            j = t1.IndexOf("Index=<", i);
                            if (j != -1)
                            {
                                j = j + 7;
                            }
                            // Reads Index/Code pairs until no further "Index=<" is found after the
                            // last ">" that was consumed.
                            while (j != -1)
                            {
                                k = t1.IndexOf(">", j);
                                if (k != -1)
                                {
                                    field = t1.Substring(j, k - j);
                                    // Index is decimal, while Code below is hex.
                                    n = int.Parse(field);
                                    i = k;
                                    j = t1.IndexOf("Code=<", i);
                                    if (j != -1)
                                    {
                                        // The 6 is the length of "Code=<".
                                        j = j + 6;
                                    }
                                    k = t1.IndexOf(">", j);
                                    if (k != -1)
                                    {
                                        field = t1.Substring(j, k - j);
                                        // The code is hex, so "1A" gives 26, which is stored at
                                        // slot n.
                                        signalSources = int.Parse(field, NumberStyles.AllowHexSpecifier);
                                        // The array is rebuilt for each pair so that indices may
                                        // come in any order. For indices 0, 1 and 5, the final
                                        // length is 6 and slots 2 to 4 stay null. A smaller index
                                        // after a larger one keeps the length and still fits the
                                        // copy.
                                        if ((n + 1) > numOfSignals)
                                        {
                                            numOfSignals = n + 1;
                                        }
                                        object[] t2 = new object[numOfSignals];
                                        if (signalSource != null)
                                        {
                                            signalSource.CopyTo(t2, 0);
                                        }
                                        t2[n] = signalSources;
                                        signalSource = t2;
                                        i = k;
                                        j = t1.IndexOf("Index=<", i);
                                        if (j >= 0)
                                        {
                                            j = j + 7;
                                        }
                                    }
                                    else
                                    {
                                        // A malformed pair aborts the import before any row is
                                        // written.
                                        throw new Exception();
                                    }
                                }
                                else
                                {
                                    throw new Exception();
                                }
                            }
                        }
                        else
                        {
                            throw new Exception();
                        }

                        // read signal data
                        head = "Section=<SIGNAL_DATA>";
                        i = t1.IndexOf(head) + head.Length;
                        // Lines are skipped until one equals the section header exactly. If the
                        // header is absent, the reader runs to its end and the data loop below
                        // fails on a null line, which is logged.
                        StringReader sr1 = new StringReader(t1);
                        string line = "";
                        
                        // ts1 carries the last timestamp that parsed. A line whose first field
                        // does not parse reuses the previous line's time, or this initial date if
                        // none has parsed yet.
                        DateTime ts1 = new DateTime(1700, 1, 1);

                        while (line != null && line != head)
                        {
                            line = sr1.ReadLine();
                        }

                        line = sr1.ReadLine();

                        // newData is later cloned from this table and rows are copied by
                        // ItemArray, so both tables must keep the same columns in the same order.
                        DataTable dt = new DataTable();
                        DataColumn column;


                        // HDP_ID counts up from 0 for each row but is never passed to writeValue.
                        column = new DataColumn();
                        column = dt.Columns.Add();
                        column.ColumnName = "HDP_ID";
                        column.DataType = System.Type.GetType("System.Int64");
                        column.AutoIncrement = true;
                        column.AutoIncrementStep = 1;
                        column.AutoIncrementSeed = 0;
                        dt.Columns.Add(new DataColumn("HDP_SERIAL", typeof(string)));
                        dt.Columns.Add(new DataColumn("HDP_TIMESTAMP", typeof(System.DateTime)));
                        dt.Columns.Add(new DataColumn("HDP_SIGNAL_ID", typeof(System.Int64)));
                        dt.Columns.Add(new DataColumn("HDP_SIGNAL_VALUE", typeof(double)));
                        dt.Columns.Add(new DataColumn("HDP_SIGNAL_TYPE", typeof(int)));

                        dt.Columns.Add(new DataColumn("HDP_GROUP", typeof(int)));
                        dt.Columns.Add(new DataColumn("HDP_GROUP_IDX", typeof(int)));
                        dt.Columns.Add(new DataColumn("HDP_SIGNAL_SOURCE", typeof(int)));

                        // The data block ends at a line of sixteen dashes. If that line is
                        // missing, reading continues to a null line and throws, and nothing is
                        // written, because all writes happen after parsing.
                        while (!line.StartsWith("----------------"))
                        {
                            // Lines starting with "ADR=<" carry no values and are skipped.
                            if (!line.StartsWith("ADR=<"))
                            {
                                // Field 0 is the timestamp and field 1 is ignored. Field cnt from
                                // 2 onward is the raw value of signal cnt-2, whose source code
                                // comes from signalSource.
                                string[] vals = line.Split(sep.ToCharArray());
                                int cnt = 0;

                                int signalSourceIndex = 0;
                                int status = 0;
                                int signalSetup = 0;
                                int intVal = 0;
                                string textVal = "";
                                double floatVal = 0;

                                foreach (string val in vals)
                                {
                                    if (cnt == 0)
                                    {
                                        try
                                        {
                                            string s;
                                            s = val;
                                            // Replace strips every asterisk, not only the trailing
                                            // one.
                                            if (s.EndsWith("*"))
                                            {
                                                s = s.Replace("*", "");
                                            }
                                            // en-US culture fixes the order of month and day,
                                            // whatever culture the machine runs in.
                                            ts1 = DateTime.Parse(s, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    else if (cnt > 1)
                                    {
                                        // A line with more value fields than declared signals
                                        // throws, which aborts the whole import.
                                        if ((cnt - 2) < numOfSignals)
                                        {
                                            // A signal index with no Code entry leaves a null slot
                                            // here, and ToString on it throws.
                                            signalSourceIndex = int.Parse(signalSource[cnt - 2].ToString());
                                            signalSetup = cnt - 2;
                                            // An empty field produces no row, so missing samples
                                            // are not stored as zero.
                                            if (val != "")
                                            {
                                                // Integer raw values are turned into a physical
                                                // value by processSignalValue using the source code,
                                                // and the text form is discarded. Fields that are
                                                // not integers still produce a row, with value 0.
                                                if (int.TryParse(val, out intVal))
                                                {
                                                    HazelnutLib2.Utils.processSignalValue(signalSourceIndex, intVal, out textVal, out floatVal);
                                                    DataRow row = dt.NewRow();
                                                    // Serial, type, group, group index and source are
                                                    // the same fixed values for every imported row.
                                                    row["HDP_SERIAL"] = "UNKNOWN";
                                                    row["HDP_TIMESTAMP"] = ts1;
                                                    row["HDP_SIGNAL_ID"] = signalSetup;
                                                    row["HDP_SIGNAL_VALUE"] = floatVal;
                                                    row["HDP_SIGNAL_TYPE"] = 0;

                                                    row["HDP_GROUP"] = 1000;
                                                    row["HDP_GROUP_IDX"] = 0;
                                                    row["HDP_SIGNAL_SOURCE"] = 1;

                                                    dt.Rows.Add(row);
                                                }
                                                else
                                                {
                                                    DataRow row = dt.NewRow();
                                                    row["HDP_SERIAL"] = "UNKNOWN";
                                                    row["HDP_TIMESTAMP"] = ts1;
                                                    row["HDP_SIGNAL_ID"] = signalSetup;
                                                    row["HDP_SIGNAL_VALUE"] = 0;
                                                    row["HDP_SIGNAL_TYPE"] = 0;

                                                    row["HDP_GROUP"] = 1000;
                                                    row["HDP_GROUP_IDX"] = 0;
                                                    row["HDP_SIGNAL_SOURCE"] = 1;

                                                    dt.Rows.Add(row);
                                                }
                                            }

                                            
                                        }
                                        else
                                        {
                                            throw new Exception();
                                        }
                                    }


                                    cnt++;
                                }

                            }
                            line = sr1.ReadLine();
                        }

                        
                        // Clone copies only the columns, so newData starts empty and collects the
                        // rows to be written.
                        DataTable newData = dt.Clone();
                        // The pool is the database last chosen for importing data.
                        HazelnutDatabaseConnectionPlus hdcp = Global.LastDatabaseConnection;
                        // Both data source configs are built from the same connection string.
                        eeDataSource eds = new eeDataSource(new eeDataSourceConfig(Tools.ConnectionStringWizard(hdcp.DatabaseServer, hdcp.DatabaseInstance, hdcp.Database, hdcp.DatabaseUser, hdcp.getPassword(), hdcp.WindowsAuthentication)), new eeDataSourceConfig(Tools.ConnectionStringWizard(hdcp.DatabaseServer, hdcp.DatabaseInstance, hdcp.Database, hdcp.DatabaseUser, hdcp.getPassword(), hdcp.WindowsAuthentication)));

                        eds.open();
                        foreach (DataRow rw1 in dt.Rows)
                        {
                            try
                            {
                                // Queries signal HDP_SIGNAL_ID with start and end both set to the
                                // row's own timestamp, to find out whether a value already exists
                                // at that instant.
                                DataTable dt1 = eds.getPoolData(
                                    0,
                                    -1,
                                    Convert.ToInt32(rw1["HDP_SIGNAL_ID"]),
                                    1,
                                    Convert.ToDateTime(rw1["HDP_TIMESTAMP"]),
                                    Convert.ToDateTime(rw1["HDP_TIMESTAMP"]),
                                    Global.UtcDifference);

                                // A null or empty result queues the row for writing, and a row
                                // with a result is not queued. An exception in the query drops
                                // just that row through the empty catch.
                                if (dt1 != null)
                                {
                                    if (dt1.Rows.Count < 1)
                                    {
                                        DataRow rw3 = newData.NewRow();
                                        rw3.ItemArray = rw1.ItemArray;
                                        newData.Rows.Add(rw3);
                                    }
                                    else
                                    {
                                        double val1 = Math.Round(Convert.ToDouble(dt1.Rows[0][4]), 3);
                                        double val2 = Math.Round(Convert.ToDouble(rw1[4]), 3);
                                    }
                                }
                                else
                                {
                                    DataRow rw2 = newData.NewRow();
                                    rw2.ItemArray = rw1.ItemArray;
                                    newData.Rows.Add(rw2);
                                }
                            }
                            catch (Exception)
                            {
                                
                            }

                        }
                        // Rows are stored in UTC, as the pool query above shifts the row time to UTC.
                        foreach (DataRow rw4 in newData.Rows)
                        {
                            // Subtracting UtcDifference minutes turns the local row time into UTC.
                            // With UtcDifference 60, a row at 10:00 is written as 09:00.
                            eds.writeValue(Convert.ToString(rw4["HDP_SERIAL"]), Convert.ToDateTime(rw4["HDP_TIMESTAMP"]).AddMinutes(Global.UtcDifference * -1), Convert.ToInt32(rw4["HDP_SIGNAL_ID"]), Convert.ToDouble(rw4["HDP_SIGNAL_VALUE"]), Convert.ToInt32(rw4["HDP_GROUP"]), Convert.ToInt32(rw4["HDP_GROUP_IDX"]), Convert.ToInt32(rw4["HDP_SIGNAL_SOURCE"]), Convert.ToInt32(rw4["HDP_SIGNAL_TYPE"]));
                        }
                        eds.close();
                    }

                }
            }
            catch (Exception outEx)
            {
                SysaTiaErrors.addError(new SysaTiaError("frmMain", "importSdCardDump", outEx.Message));
            }
        }

        /// <summary>
        /// The caption button of the master display group starts the data log import.
        /// </summary>
        private void rpgMasterDisplay_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
        {
            doImportHazelnutDataLogFile();
        }

        /// <summary>
        /// Lets the user pick a dump file and runs importSdCardDump on a worker thread behind a
        /// modal wait form. Errors are logged and reported to the user in a message box.
        /// </summary>
        private void doImportHazelnutDataLogFile()
        {
            try
            {
                System.IO.Stream stream;

                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                // Starts in the last used folder, and LastPath is updated once a file is opened.
                openFileDialog1.InitialDirectory = Global.LastPath + "\\";

                openFileDialog1.AddExtension = true;

                // .hex files are listed first, and the localized "all files" entry second.
                openFileDialog1.Filter = "Intel Hex Files (*.hex)|*.hex|" + HazelnutLib2.Utils.getLocalizedString("ALL_FILES") + " (*.*)|*.*";
                DialogResult t1 = openFileDialog1.ShowDialog();

                if (t1 == DialogResult.OK)
                {
                    if ((stream = openFileDialog1.OpenFile()) != null)
                    {

                        Global.LastPath = pririVan.Misc.extractFilePath(openFileDialog1.FileName);
                        StreamReader sr = new StreamReader(stream);
                        // The whole file is read into memory as one string.
                        string t2 = sr.ReadToEnd();
                        sr.Close();


                        // _sdCardDump must be set before the thread is created, because
                        // importSdCardDump reads the field, not a parameter.
                        _sdCardDump = t2;
                        _waitFormLoggerFile = new frmWaiting(HazelnutLib2.Utils.getLocalizedString("PLEASE_WAIT"), HazelnutLib2.Utils.getLocalizedString("FIRMWARE_UPDATE"), new System.Threading.Thread(new System.Threading.ThreadStart(importSdCardDump)));
                        _waitFormLoggerFile.StartPosition = FormStartPosition.CenterParent;
                        // ShowDialog blocks this handler until the wait form closes, and the wait
                        // form is disposed right after.
                        _waitFormLoggerFile.ShowDialog(this);
                        _waitFormLoggerFile.Dispose();

                    }
                    
                }
                openFileDialog1.Dispose();

            }
            catch (Exception oex1)
            {
                // The error text goes to the log, while the user only sees a fixed message.
                string msg = "Error trying to load config file >>> " + oex1.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmMain", "doImportHazelnutDataLogFile", msg));
                MessageBox.Show("Beim Laden der Datei ist ein Fehler aufgetreten!");
            }
        }

        #endregion

        /// <summary>
        /// Keeps a single E3 service config tab: if any page already holds that form it is
        /// selected, otherwise a new one is opened.
        /// </summary>
        private void bbiE3Service_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool Exisiting = false;
            foreach (XtraMdiTabPage xtraPage in xtraTabbedMdiManager1.Pages)
            {
                // The type comparison is exact, so a subclass of frmE3ServiceConfig would not
                // count as existing.
                if (xtraPage.MdiChild.GetType() == typeof(frmE3ServiceConfig))
                {
                    Exisiting = true;
                    xtraTabbedMdiManager1.SelectedPage = xtraPage;
                    break;
                }
            }
            if ((!Exisiting))
            {
                frmE3ServiceConfig newForm = new frmE3ServiceConfig();
                newForm.MdiParent = this;
                newForm.Show();
            }
        }

        /// <summary>
        /// Each click opens a new translation manager, and existing ones are not reused.
        /// </summary>
        private void bbiTranslationManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmTranslationManager newForm = new frmTranslationManager();
            newForm.MdiParent = this;
            newForm.Show();
        }

        /// <summary>
        /// The file menu is suppressed while _initializing is true.
        /// </summary>
        private void apmFileMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            if (_initializing == true)
            {
                e.Cancel = true;
            }
           
        }

       
        
        private void rpgAnalyses_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
        {

        }

        /// <summary>
        /// On a right click on the tab strip, both menu items are reset first so that state from
        /// the previous click does not carry over.
        /// </summary>
        private void xtraTabbedMdiManager1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                object target = xtraTabbedMdiManager1.CalcHitInfo(e.Location);
                this.bbiRemoveDevice2.Enabled = false;
                this.bbiClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (target != null)
                {
                    // Only a hit of exactly BaseTabHitInfo is handled. Other hit results show no
                    // menu.
                    if (target.GetType() == typeof(DevExpress.XtraTab.ViewInfo.BaseTabHitInfo))
                    {
                        DevExpress.XtraTab.ViewInfo.BaseTabHitInfo htTab = (DevExpress.XtraTab.ViewInfo.BaseTabHitInfo)target;

                        if (htTab.IsValid)
                        {
                            // A click on empty header space shows the menu without Close and
                            // without device removal.
                            if (htTab.HitTest == DevExpress.XtraTab.ViewInfo.XtraTabHitTest.None)
                            {
                                this.bbiRemoveDevice2.Enabled = false;
                                this.pumMdiContextMenu.ShowPopup(Control.MousePosition);
                            }
                            else
                            {
                                // On a tab, Close becomes visible. Each menu item's Tag receives
                                // the page's child form so its click handler knows which form to
                                // act on. Remove Device is enabled only for frmDeviceConfig
                                // children.
                                if (htTab.Page != null && ((object)htTab.Page).GetType() == typeof(DevExpress.XtraTabbedMdi.XtraMdiTabPage))
                                {
                                    this.bbiClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                                    DevExpress.XtraTabbedMdi.XtraMdiTabPage tp = (DevExpress.XtraTabbedMdi.XtraMdiTabPage)(object)htTab.Page;
                                    if ((tp != null) && ((tp as XtraMdiTabPage).MdiChild != null))
                                    {
                                        if ((tp as XtraMdiTabPage).MdiChild.GetType() == typeof(frmDeviceConfig))
                                        {
                                            this.bbiRemoveDevice2.Enabled = true;
                                            this.bbiRemoveDevice2.Tag =  (tp as XtraMdiTabPage).MdiChild;
                                        }
                                        this.bbiClose.Tag = (tp as XtraMdiTabPage).MdiChild;
                                    }
                                }
                                this.pumMdiContextMenu.ShowPopup(Control.MousePosition);
                            }
                        }
                    }
                }
            }
        }

        public void disableRibbon()
        {
        }

        /// <summary>
        /// Hides the popup container when the mouse leaves the device list.
        /// </summary>
        private void trlDeviceList_MouseLeave(object sender, EventArgs e)
        {
            popupContainerControl1.Hide();
        }

        /// <summary>
        /// Same hiding rule when the mouse leaves the layout control.
        /// </summary>
        private void layoutControl1_MouseLeave(object sender, EventArgs e)
        {
            popupContainerControl1.Hide();
        }

        public void selectMainRibbonTab()
        {
            ribbon.SelectedPage = rbpDevices;
        }

        /// <summary>
        /// A double-click acts like clicking the device config button, but only while a device is
        /// selected. The button's first link is passed as the click source.
        /// </summary>
        private void beiDevices_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_selectedDevice != null)
            {
                bbiDeviceConfig_ItemClick(this, new DevExpress.XtraBars.ItemClickEventArgs(bbiDeviceConfig, bbiDeviceConfig.Links[0]));
            }
        }

        /// <summary>
        /// True only when the selected tab's child is exactly a frmE3ServiceConfig, and false when
        /// no tab is selected.
        /// </summary>
        public bool isE3ServiceConfigVisible
        {
            get
            {
                if (xtraTabbedMdiManager1.SelectedPage != null)
                {

                    Form t = xtraTabbedMdiManager1.SelectedPage.MdiChild;
                    if (t.GetType() == typeof(frmE3ServiceConfig))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                    return false;
           }
        }

        /// <summary>
        /// registryForm is a single instance. It is created on the first click, made visible again
        /// at position (10, 10) if hidden, and its tab is then selected.
        /// </summary>
        private void bbiDeviceRegistry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (registryForm == null)
            {
                registryForm = new frmDeviceRegistry();
                registryForm.Left = 10;
                registryForm.Top = 10;
                registryForm.MdiParent = this;
                registryForm.FormClosed += new FormClosedEventHandler(registryForm_FormClosed);
                registryForm.Show();
            }
            else
            {
                if (!registryForm.Visible)
                {
                    registryForm.Left = 10;
                    registryForm.Top = 10;
                    registryForm.Visible = true;
                }
            }
            if (xtraTabbedMdiManager1.SelectedPage.MdiChild != registryForm)
            {
                xtraTabbedMdiManager1.SelectedPage = xtraTabbedMdiManager1.Pages[registryForm];
            }
        }

        /// <summary>
        /// Only a close by the user disposes the form and clears the field. On other close reasons
        /// the reference is kept and reused by the next click.
        /// </summary>
        void registryForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                registryForm.Dispose();
                registryForm = null;
            }
        }

        /// <summary>
        /// With no charts open, the clone submenu is emptied and disabled before the visualisation
        /// menu pops up at the mouse.
        /// </summary>
        private void rpgVisualisation_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
        {
            if (_chartList.Count <= 0)
            {
                this.bsiCloneChartWithAdjustedDatasource.ClearLinks();
                this.bsiCloneChartWithAdjustedDatasource.Enabled = false;
            }
            else
            {
                this.bsiCloneChartWithAdjustedDatasource.Enabled = true;
            }
            pumVisualisation.ShowPopup(Control.MousePosition);
        }

        public frmConnectDevice ConnectForm
        {
            get
            {
                return connectForm;
            }
        }

        /// <summary>
        /// Passes null to openChpPlantAnalysis.
        /// </summary>
        private void bbiChpPlantAnalysis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            openChpPlantAnalysis(null);
        }

        private void bbiSignalPoolParser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each click opens a new signal pool parser as an MDI child.
            frmSignalPoolParser fsp = new frmSignalPoolParser();
            fsp.MdiParent = this;
            fsp.Show();
        }

        /// <summary>
        /// Moves a chart window to a time named in an incoming message. EAS messages pick the first
        /// chart that can show a matching gate status signal. CMT messages pick a chart by title,
        /// asking the user when several charts fit. The timestamp field is read as DateTime ticks.
        /// </summary>
        public void processE3DMMessage(string message)
        {
            if (message.ToUpper().StartsWith("EAS"))
            {
                //EAR message: EAS_[TIMESTAMP]_[INDEX]_[UNIT]
                string[] earStart = message.Split(System.Convert.ToChar("_"));
                // For "EAS_<ticks>_3_2" the names checked are "GATE_STATUS_A_3_2_1_" and
                // "GATE_STATUS_B_3_2_1_". The first chart that can show either one gets focus and
                // jumps to the time, and the loop stops there.
                if (Global.ChartScreens != null)
                {
                    foreach (frmChart3 frm in Global.ChartScreens)
                    {
                        if (frm.checkPossibleSignalVisibility(new DateTime(Convert.ToInt64(earStart[1])), "GATE_STATUS_A_" + earStart[2] + "_" + earStart[3] + "_1_") ||
                            frm.checkPossibleSignalVisibility(new DateTime(Convert.ToInt64(earStart[1])), "GATE_STATUS_B_" + earStart[2] + "_" + earStart[3] + "_1_"))
                        {
                            Global.MainForm.switchToForm(frm);
                            frm.jumpToTargetDate(new DateTime(Convert.ToInt64(earStart[1])), true);
                            break;
                        }

                    }
                }
            }
            else if (message.ToUpper().StartsWith("CMT"))
            {
                //CMT message: CMT_[TIMESTAMP]_[CHART TITLE]
                string sep = "_";
                string[] cmtParts = new string[0];
                // A CMT message without an underscore throws to the caller, since this method has
                // no catch.
                if (!message.Contains(sep))
                {
                    throw new Exception();
                }
                cmtParts = message.Split(System.Convert.ToChar(sep));
                if (Global.ChartScreens != null)
                {
                    // The message is split at every underscore, so only the text between the
                    // second and third underscore is compared as the chart title.
                    DateTime targetDate = new DateTime(Convert.ToInt64(cmtParts[1]));
                    string chartTitle = Convert.ToString(cmtParts[2]);
                    // Candidates are the charts whose date range contains the target. They are
                    // keyed by title, so two such charts with the same title make Add throw.
                    Hashtable candidates = new Hashtable();
                    foreach (frmChart3 frm in Global.ChartScreens)
                    {
                        if (frm.MinDate <= targetDate && frm.MaxDate >= targetDate)
                        {
                            // An exact title match wins at once. Setting candidates to null makes
                            // the steps below skip.
                            if (frm.Title == chartTitle)
                            {
                                Global.MainForm.switchToForm(frm);
                                frm.jumpToTargetDate(new DateTime(Convert.ToInt64(cmtParts[1])), true);
                                candidates.Clear();
                                candidates = null;
                                break;
                            }
                            candidates.Add(frm.Title, frm);
                        }
                    }
                    if (candidates != null && candidates.Count > 0)
                    {
                        // A single candidate is opened directly without asking.
                        if (candidates.Count == 1)
                        {
                            frmChart3 onlyChart = null;
                            foreach (DictionaryEntry entry in candidates)
                            {
                                onlyChart = (frmChart3)entry.Value;
                            }
                            Global.MainForm.switchToForm(onlyChart);
                            onlyChart.jumpToTargetDate(new DateTime(Convert.ToInt64(cmtParts[1])), true);
                            return;
                        }
                        // With several candidates the user picks one. If nothing is picked, no
                        // chart changes.
                        frmChartPicker picker = new frmChartPicker(candidates);
                        picker.ShowDialog(this);
                        if (picker.SelectedChart != null)
                        {
                            Global.MainForm.switchToForm((frmChart3)picker.SelectedChart);
                            ((frmChart3)picker.SelectedChart).jumpToTargetDate(new DateTime(Convert.ToInt64(cmtParts[1])), true);
                        }
                        picker.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts. Ctrl+Alt+S exports the device config tab as images, and Ctrl+Alt+J
        /// opens frmJewels while Scroll Lock is on. The Scroll Lock key itself drives a sound
        /// player.
        /// </summary>
        private void frmMain_KeyUp(object sender, KeyEventArgs e)
        {
            {
                if (xtraTabbedMdiManager1.SelectedPage != null && xtraTabbedMdiManager1.SelectedPage.MdiChild != null)
                {
                    if (xtraTabbedMdiManager1.SelectedPage.MdiChild.GetType() == typeof(frmDeviceConfig))
                    {
                        if (e.Alt == true && e.Control == true && e.KeyCode == Keys.S)
                        {
                            frmDeviceConfig tmp = (frmDeviceConfig)xtraTabbedMdiManager1.SelectedPage.MdiChild;
                            tmp.exportTabAsImages();
                        }
                        else if (Control.IsKeyLocked(Keys.Scroll) && e.Alt == true && e.Control == true && e.KeyCode == Keys.J)
                        {
                            frmJewels frmJ = new frmJewels();
                            frmJ.MdiParent = this;
                            frmJ.Show();
                        }
                    }
                }
                // Turning Scroll Lock on loops the drumroll sound, reusing the player if its Tag
                // already says "drumroll". Turning it off stops the loop and plays the end sound
                // once, but only if a player exists.
                if (e.KeyCode == Keys.Scroll)
                {
                    if (Control.IsKeyLocked(Keys.Scroll))
                    {
                        if (_soundPlayer == null)
                        {
                            _soundPlayer = new System.Media.SoundPlayer(Sounds.drumroll);
                            _soundPlayer.Tag = "drumroll";
                        }
                        else
                        {
                            if (_soundPlayer.Tag != null)
                            {
                                if (_soundPlayer.Tag.GetType() == typeof(string))
                                {
                                    if (_soundPlayer.Tag.ToString() != "drumroll")
                                    {
                                        _soundPlayer = new SoundPlayer(Sounds.drumroll);
                                        _soundPlayer.Tag = "drumroll";
                                    }
                                }
                            }
                        }
                        _soundPlayer.PlayLooping();
                    }
                    else
                    {
                        if (_soundPlayer != null)
                        {
                            _soundPlayer.Stop();
                            _soundPlayer = new System.Media.SoundPlayer(Sounds.drumroll_end);
                            _soundPlayer.Tag = "drumroll_end";
                            _soundPlayer.Play();
                        }
                    }

                }
                // This check is separate from the device config branch. On a device config tab,
                // Ctrl+Alt+S therefore both exports images and stops playback when
                // _nowPlayingTheFlea is set.
                if (e.Control == true && e.Alt == true && e.KeyCode == Keys.S && _nowPlayingTheFlea == true)
                {
                    StopPlayingTheFlea();
                }
            }
        }

        /// <summary>
        /// The offline item is shown only when the selected tab is a frmDeviceConfig, the ribbon
        /// page Tag is "DEVICE_CONFIGURATION" and the device is not connected. Every other path
        /// hides it. Any exception, for example from a page with no child, is swallowed so that
        /// painting goes on.
        /// </summary>
        private void ribbon_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (xtraTabbedMdiManager1.SelectedPage != null)
                {
                    if (xtraTabbedMdiManager1.SelectedPage.MdiChild.GetType() == typeof(frmDeviceConfig))
                    {
                        if (ribbon.SelectedPage != null)
                        {
                            if (ribbon.SelectedPage.Tag != null)
                            {
                                if (ribbon.SelectedPage.Tag.ToString() == "DEVICE_CONFIGURATION")
                                {
                                    frmDeviceConfig tmp = (frmDeviceConfig)xtraTabbedMdiManager1.SelectedPage.MdiChild;
                                    if (!tmp.Connected)
                                    {
                                        bsiDeviceOffline.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                                        Graphics g1 = e.Graphics;
                                        // Draws a red overlay with alpha 32 from y = 30 down over
                                        // the ribbon to mark the device as offline.
                                        g1.FillRectangle(new SolidBrush(Color.FromArgb(32, Color.Red)), new Rectangle(new Point(0, 30), new Size(ribbon.Width, ribbon.Height)));
                                    }
                                    else
                                    {
                                        bsiDeviceOffline.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                    }
                                }
                                else
                                {
                                    bsiDeviceOffline.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                }
                            }
                            else
                            {
                                bsiDeviceOffline.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            }
                        }
                        else
                        {
                            bsiDeviceOffline.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        bsiDeviceOffline.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }
                else
                {
                    bsiDeviceOffline.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads a saved chart profile, lets the user remap its data sources and opens it as a new
        /// chart window. Errors are only logged.
        /// </summary>
        private void bbiLoadChartWithAdjustedDatasource_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Profiles use the extension "<application title>_ChartProfile.xml".
                string sExt = Global.getApplicationTitle() + "_ChartProfile.xml";
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.InitialDirectory = Global.LastPath + "\\";

                openFileDialog1.AddExtension = true;
                openFileDialog1.Filter = Global.getApplicationTitle() + " Chart Profiles (*." + sExt + ")|*." + sExt + "|" + HazelnutLib2.Utils.getLocalizedString("ALL_FILES") + " (*.*)|*.*";
                DialogResult t1 = openFileDialog1.ShowDialog();

                if (t1 == DialogResult.OK)
                {
                    Global.LastPath = pririVan.Misc.extractFilePath(openFileDialog1.FileName);
                    FileInfo fi1 = new FileInfo(openFileDialog1.FileName);
                    FileStream fs1 = System.IO.File.OpenRead(fi1.FullName);
                    StreamReader sr = new System.IO.StreamReader(fs1);
                    string data = sr.ReadToEnd();
                    sr.Close();
                    HazelnutChartProfileFileSaveDataPlus fsdp = pririVan.Serialization.SerializationBase<HazelnutChartProfileFileSaveDataPlus>.Deserialize(data);
                    // The editor works on a clone, so cancelling leaves fsdp unchanged.
                    frmChangeChartDatasource fccds = new frmChangeChartDatasource(fsdp.ChartData.Clone());
                    fccds.ShowDialog(this);
                    if (fccds.Saved == true)
                    {
                        Hashtable oldChartDataset = new Hashtable();
                        ArrayList visibleChartDataset = new ArrayList();

                        // The visible set keys of the old data are gathered for the lookup below.
                        foreach (string s2 in fccds.OldChartData.VisibleDataChartSets)
                        {
                            oldChartDataset.Add(s2, s2);
                        }

                        int count = 0;
                        string oldmapping;
                        string newmapping;

                        // Old and new sets are paired by position. Each key joins eight fields
                        // with underscores. If the old key was visible, the new key at the same
                        // position is marked visible, so visibility follows the remapping.
                        foreach (FileDataChartSetPlus dcs in fccds.OldChartData.DataChartSets)
                        {
                            FileDataChartSetPlus dcs2 = fccds.NewChartData.DataChartSets[count];
                            oldmapping = dcs.ID + "_" + dcs.Group + "_" + dcs.Position + "_" + dcs.Source + "_" + dcs.Server + "_" + dcs.Instance + "_" + dcs.Database + "_" + dcs.WindowsAuthentication.ToString();
                            newmapping = dcs2.ID + "_" + dcs2.Group + "_" + dcs2.Position + "_" + dcs2.Source + "_" + dcs2.Server + "_" + dcs2.Instance + "_" + dcs2.Database + "_" + dcs2.WindowsAuthentication.ToString();
                            if (oldChartDataset.ContainsKey(oldmapping))
                            {
                                visibleChartDataset.Add(newmapping);
                            }
                            count++;
                        }
                        fsdp.ChartData = fccds.NewChartData.Clone();
                        fsdp.ChartData.VisibleDataChartSets = (string[])visibleChartDataset.ToArray(typeof(string));
                    }
                    
                    // The chart opens even when the editor was not saved, in that case with the
                    // profile as loaded.
                    frmChart3 tmp = new frmChart3(this, fsdp);
                    tmp.MdiParent = this;
                    tmp.FormClosing += new FormClosingEventHandler(fc_FormClosing);
                    // Registering in Global lets processE3DMMessage find the chart, and _chartList
                    // drives whether the clone submenu is enabled.
                    Global.addChartScreen(tmp);
                    _chartList.Add(tmp);
                    tmp.Show();
                    fccds.Dispose();
                }
                
                openFileDialog1.Dispose();
            }
            catch (Exception eex1)
            {
                SysaTiaErrors.addError(new SysaTiaError("frmMain", "bbiLoadChartWithAdjustedDatasource_ItemClick", eex1.Message));
            }
        }
    }
}
