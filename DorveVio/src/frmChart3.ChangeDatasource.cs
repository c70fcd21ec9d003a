/*
 * Handles a set of chart form events: copying an HTML link for the chosen comment to the
 * clipboard, exporting raw data to CSV, formatting crosshair labels, driving the track bar and
 * up-to-date mode, setting the refresh timer interval, swapping the display order of data sets,
 * and rebuilding data sets after the data source dialog. Data sets live in _dataSets, their tree
 * nodes in _dataSetNodes and shown series in _visibleSeries, and these tables share one key string
 * per set. The data source change and the index swap must update all three together, or later
 * lookups by that key fail. Most handlers swallow exceptions, so a failed step is silently
 * skipped.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds a comment link from the chart tab (the hovered crosshair line) or from the
        /// comments tab (the focused grid row). If neither source yields a comment, the link stays
        /// empty and nothing reaches the clipboard.
        /// </summary>
        private void bbiSendCommentAsEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string CommentLink = "";
            if (xtraTabControl1.SelectedTabPage == xtpChart)
            {
                if (selectedLine != null)
                {
                    // The hovered line's axis value is a date, so it is converted before being
                    // used to find comments at that moment.
                    DateTime axisValue = Convert.ToDateTime(selectedLine.AxisValue);
                    // Comments are matched by timestamp, given as an invariant-culture date
                    // literal that the table reads the same under any culture.
                    DataRow[] rows = _commentTable.Select("CMT_TIMESTAMP=#" + axisValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + "#");
                    if (rows.Length > 0)
                    {
                        // Comments sharing the hovered timestamp give the same link, so the first
                        // of them is used.
                        if (rows.Length >= 1)
                        {
                            DataRow row = rows[0];
                            // The link encodes the comment time as DateTime ticks plus the form
                            // title with each "§" replaced by "?". For example, a timestamp of
                            // 633979008000000000 ticks gives "CMT_633979008000000000_" followed by
                            // the title.
                            CommentLink = "<a href=\"e3dm:CMT_" + Convert.ToDateTime(row["CMT_TIMESTAMP"]).Ticks.ToString() + "_" + Title.Replace("§","?") + "\">" + Utils.getLocalizedString("SHOW_IN_E3DM") + ": " + row["CMT_TITLE"] + "</a>";
                        }
                        else
                        {
                            // This throw has no message and is not caught here.
                            throw new Exception();
                        }
                    }
                }
            }
            else if (xtraTabControl1.SelectedTabPage == xtpComments)
            {
                // Each guard stops the lookup quietly when the grid has no data, no view or no
                // focused data row. Negative handles, such as group rows, are skipped.
                if (gctComments.DataSource != null)
                {
                    if (grvComments != null)
                    {
                        if (grvComments.FocusedRowHandle >= 0)
                        {
                            DataRowView comment = (DataRowView)grvComments.GetRow(grvComments.FocusedRowHandle);
                            DateTime axisValue = Convert.ToDateTime(comment["CMT_TIMESTAMP"]);
                            // The timestamp may match several comments, so the candidates are
                            // narrowed by CMT_ID below to the exact row that has focus.
                            DataRow[] rows = _commentTable.Select("CMT_TIMESTAMP=#" + axisValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + "#");
                            if (rows.Length > 0)
                            {
                                DataRow selectedRow = null;
                                // The loop stops at the first row whose CMT_ID equals the focused
                                // comment's. If none matches, selectedRow stays null and no link
                                // is made.
                                foreach (DataRow row in rows)
                                {
                                    if (Convert.ToInt32(row["CMT_ID"]) == Convert.ToInt32(comment["CMT_ID"]))
                                    {
                                        selectedRow = row;
                                        break;
                                    }
                                }
                                if (selectedRow != null)
                                {
                                    CommentLink = "<a href=\"e3dm:CMT_" + Convert.ToDateTime(selectedRow["CMT_TIMESTAMP"]).Ticks.ToString() + "_" + Title.Replace("§", "?")+"\">" + Utils.getLocalizedString("SHOW_IN_E3DM") + ": " + selectedRow["CMT_TITLE"] + "</a>";
                                }
                            }
                        }
                    }
                }
            }
            if (CommentLink != "")
            {
                // This is the CF_HTML clipboard layout. The StartHTML, EndHTML, StartFragment and
                // EndFragment placeholders are replaced with UTF-8 byte offsets below. Every
                // line after the first carries leading spaces, so whether a paste target accepts
                // it depends on how tolerant that target is. The link appears twice, once as
                // SourceURL and once as the fragment.
                string data = string.Format(
                "Version:0.9\r\n" +
                "                            StartHTML:<<<<<<<1\r\n" +
                "                            EndHTML:<<<<<<<2\r\n" +
                "                            StartFragment:<<<<<<<3\r\n" +
                "                            EndFragment:<<<<<<<4\r\n" +
                "                            SourceURL: {0}\r\n" +
                "                            <html>\r\n" +
                "                            <body>\r\n" +
                "                            <!--StartFragment-->\r\n" +
                "                            {0}\r\n" +
                "                            <!--EndFragment-->\r\n" +
                "                            </body>\r\n" +
                "                            </html>", CommentLink);
                // Offsets are found in the text that still holds the placeholders. Each
                // placeholder is eight characters, and each replacement is an eight-digit number
                // ("D8"; for example 105 becomes "00000105"). The lengths match, so the positions
                // stay valid after the swap.
                int startHtml = data.IndexOf("<html>");
                int startFragment = data.IndexOf("<!--StartFragment-->") + "<!--StartFragment-->".Length;
                int endFragment = data.LastIndexOf("<!--EndFragment-->");
                // Each byte count reads the variable data before this assignment, so all four
                // offsets are measured on the same text. EndHTML is the byte length of the whole
                // string, and StartFragment falls just after the start marker.
                data = data.Replace("<<<<<<<1", System.Text.Encoding.UTF8.GetByteCount(data.Substring(0, startHtml)).ToString("D8"))
                    .Replace("<<<<<<<2", System.Text.Encoding.UTF8.GetByteCount(data).ToString("D8"))
                    .Replace("<<<<<<<3", System.Text.Encoding.UTF8.GetByteCount(data.Substring(0, startFragment)).ToString("D8"))
                    .Replace("<<<<<<<4", System.Text.Encoding.UTF8.GetByteCount(data.Substring(0, endFragment)).ToString("D8"));
                // Storing the text as TextDataFormat.Html lets paste targets that read HTML
                // receive the clickable link.
                Clipboard.SetText(data, TextDataFormat.Html);
            }
        }
        /// <summary>
        /// Ctrl+Alt+E exports the raw data grid. Releasing Shift makes the grid redraw every row.
        /// </summary>
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.Control && e.KeyCode == Keys.E)
            {
                exportData();
            }
            else if (e.KeyCode == Keys.Shift || e.KeyCode == Keys.ShiftKey)
            {
                gridView1.InvalidateRows();
            }
        }
        /// <summary>
        /// Writes the raw data grid's view to a semicolon-separated file chosen by the user. Any
        /// failure in the dialog or the write is swallowed, and nothing is reported.
        /// </summary>
        private void exportData()
        {
            try
            {
                SaveFileDialog diag = new SaveFileDialog();
                diag.SupportMultiDottedExtensions = true;
                // The dialog opens in the last used folder and proposes "data.csv". The filter
                // allows only .csv, and AddExtension appends it when the user leaves it out.
                diag.InitialDirectory = Global.LastPath + "\\";
                diag.AddExtension = true;
                diag.FileName = "data.csv";
                diag.Filter = "csv " + Utils.getLocalizedString("FILES") + " (*.csv)|*.csv";

                DialogResult dr = diag.ShowDialog(Global.MainForm);
                if (dr == DialogResult.OK)
                {
                    // FileMode.Create replaces an existing file of the same name.
                    FileStream newFile = new FileStream(diag.FileName, FileMode.Create);
                    gctRawData.DefaultView.ExportToText(newFile, new TextExportOptions(";"));
                    newFile.Close();
                    newFile.Dispose();
                }
                diag.Dispose();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restyles the crosshair before it is drawn. _showCrosshair hides or shows the line, the
        /// axis labels and the point labels, while group headers are always hidden. Each point
        /// label is built from the data set caption, the value, the unit and the timestamp,
        /// depending on the caption and timestamp flags.
        /// </summary>
        private void chartControl1_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            bool Show = true;
            int currentTimeMode = getSelectedTimeMode();
            if (!_showCrosshair)
            {
                Show = false;
            }
            e.CrosshairLineElement.Visible = Show;

            foreach (CrosshairAxisLabelElement clme in e.CrosshairAxisLabelElements)
            {
                clme.Visible = Show;
                // At time mode 10 or higher, the axis label shows the full date and time of the
                // axis value rather than the chart's own format.
                if (currentTimeMode >= 10)
                {
                    clme.Text = Convert.ToDateTime(clme.AxisValue).ToString();
                }
            }
            foreach (CrosshairGroupHeaderElement cgh in e.CrosshairGroupHeaderElements)
            {
                cgh.Visible = false;
            }
            // Axis labels are always drawn black on yellow, whatever the visibility flag.
            foreach (CrosshairAxisLabelElement cael in e.CrosshairAxisLabelElements)
            {
                cael.BackColor = Color.Yellow;
                cael.TextColor = Color.Black;
            }
            // Each element is handled in its own try. An element that throws, for example when its
            // series has no entry in _dataSets, keeps its default text and visibility, and the
            // loop goes on to the next element.
            foreach (CrosshairElement ce in e.CrosshairElements)
            {
                try
                {
                    string SeriesName = ce.Series.Name;
                    string DataSetName = SeriesName;
                    // Range series are named after their data set plus "_LO" or "_HI". Stripping
                    // three characters finds the owning set: "Temp_HI" looks up "Temp".
                    if (SeriesName.EndsWith("_LO") || SeriesName.EndsWith("_HI"))
                    {
                        DataSetName = DataSetName.Substring(0, SeriesName.Length - 3);
                    }
                    BasicDataChartSet dataSet = (BasicDataChartSet)_dataSets[DataSetName];
                    if (_showCrosshairCaption)
                    {
                        ce.LabelElement.Text = dataSet.getCaption(true);
                        if (SeriesName.EndsWith("_LO"))
                        {
                            ce.LabelElement.Text += " [LO]";
                        }
                        else if (SeriesName.EndsWith("_HI"))
                        {
                            ce.LabelElement.Text += " [HI]";
                        }
                    }
                    else
                    {
                        ce.LabelElement.Text = "";
                    }
                    if (ce.SeriesPoint.Values.Length >= 0)
                    {
                        // The value is first rounded to the set's DecimalPlaces and then always
                        // printed with two decimals. For example, 3.14159 with DecimalPlaces 1
                        // gives 3.1 and shows "3.10", while with DecimalPlaces 3 it gives 3.142
                        // and shows "3.14".
                        ce.LabelElement.Text += ": " + Math.Round(ce.SeriesPoint.Values[0], dataSet.DecimalPlaces).ToString("0.00");
                        if (!_showCrosshairCaption)
                        {
                            string dimension = "";
                            // The unit is added only when the caption is hidden, and a unit of
                            // "n/a" is left out.
                            dimension = HazelnutDataTypeUtils.getDataTypeUnit(dataSet.ID);
                            if (dimension.Trim() != "n/a")
                            {
                                ce.LabelElement.Text += " " + dimension;
                            }
                        }
                    }
                    if (_showCrosshairTimestamp)
                    {
                        // Sets not in average mode always show the full timestamp. Sets in average
                        // mode show the full timestamp at time mode 10 or lower, and only the date
                        // above that.
                        if (!dataSet.IsInAverageMode)
                        {
                            ce.LabelElement.Text += " [" + ce.SeriesPoint.DateTimeArgument.ToString() + "]";
                        }
                        else if (currentTimeMode <= 10)
                        {
                            ce.LabelElement.Text += " [" + ce.SeriesPoint.DateTimeArgument.ToString() + "]";
                        }
                        else
                        {
                            ce.LabelElement.Text += " [" + ce.SeriesPoint.DateTimeArgument.ToShortDateString() + "]";
                        }
                    }
                    ce.Visible = Show;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Handles release of the left button on the track bar. If the right button is also down,
        /// the bar jumps back to the last accepted value and nothing else happens.
        /// </summary>
        private void tbcTrack_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Höger musplatta klickad?
                if (Control.MouseButtons == MouseButtons.Right)
                {
                    tbcTrack.EditValue = _trackBarValue;
                    return;
                }
                // Releasing while up-to-date mode is on turns it off. Otherwise, releasing at the
                // maximum turns it on, unless exactly Ctrl is held. With Ctrl and another modifier
                // held, ModifierKeys is not equal to Keys.Control, so the mode is still enabled.
                if (_autoMode)
                {
                    _autoMode = false;
                    bbiLocked.ImageIndex = 23;
                    bbiLocked.LargeImageIndex = 23;
                    bbiLocked.Caption = Utils.getLocalizedString("UP_TO_DATE_MODE") + " " + Utils.getLocalizedString("OFF");

                    toggleHistoryButtons();
                }
                else
                {
                    try
                    {
                        // EditValue and Maximum are compared as Int64. A conversion failure is
                        // swallowed and leaves the mode unchanged.
                        if (Convert.ToInt64(tbcTrack.EditValue) == Convert.ToInt64(tbcTrack.Properties.Maximum))
                        {
                            // CTRL-knapp nedtryckt? Om så är fallet ska inte autolåset aktiveras!
                            if (Control.ModifierKeys != Keys.Control)
                            {
                                _autoMode = true;
                                bbiLocked.ImageIndex = 24;
                                bbiLocked.LargeImageIndex = 24;
                                bbiLocked.Caption = Utils.getLocalizedString("UP_TO_DATE_MODE") + " " + Utils.getLocalizedString("ON");

                                toggleHistoryButtons();

                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // The released position becomes the value to restore on a later right-button
                // cancel, and is then processed as a track change.
                _trackBarValue = tbcTrack.EditValue;
                processTrackBarValueChange(sender);
            }
        }
        private void tbcTrack_MouseLeave(object sender, EventArgs e)
        {
            if (ttc != null)
                ttc.HideHint();
        }
        /// <summary>
        /// Sets a series' legend text and can be called from any thread. Off the UI thread the call
        /// is re-sent through Invoke with the same arguments. An unknown key gives a null series,
        /// and the resulting exception is swallowed.
        /// </summary>
        public void setLegendText(string key, string text)
        {
            try
            {
                if (chartControl1.InvokeRequired)
                {
                    DelegateSetText ds = new DelegateSetText(dlgSetLegendText);
                    this.Invoke(ds, key, text);
                    return;
                }
                Series s = (Series)_visibleSeries[key];
                s.LegendText = text;
            }
            catch (Exception)
            {
            }
        }
        private void bbiExportData_ItemClick(object sender, ItemClickEventArgs e)
        {
            exportData();
        }
        /// <summary>
        /// Export is enabled only when the raw data grid is bound to a DataTable that has at least
        /// one row. A null or non-DataTable source throws inside the try, and the catch disables
        /// export.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                if (((DataTable)gctRawData.DataSource).Rows.Count > 0)
                    bbiExportData.Enabled = true;
                else
                    bbiExportData.Enabled = false;
            }
            catch (Exception)
            {
                bbiExportData.Enabled = false;
            }
        }
        private void ckbLockNavMode1_Click(object sender, EventArgs e)
        {
        }
        private void ckbLockNavMode2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// _lastMenuInvoker records which control opened the back or forward menu, so the shared
        /// menu items can tell which button started them. The direct buttons show the popup at the
        /// cursor, and the drop-down buttons below set their own names.
        /// </summary>
        private void sbtDirectBack_Click(object sender, EventArgs e)
        {
            _lastMenuInvoker = "sbtDirectBack";
            pumBackward.ShowPopup(Control.MousePosition);
        }
        private void sbtDirectForward_Click(object sender, EventArgs e)
        {
            _lastMenuInvoker = "sbtDirectForward";
            pumForward.ShowPopup(Control.MousePosition);
        }
        private void ddbBack_ShowDropDownControl(object sender, ShowDropDownControlEventArgs e)
        {
            _lastMenuInvoker = "ddbBack";
        }
        private void ddbForward_ShowDropDownControl(object sender, ShowDropDownControlEventArgs e)
        {
            _lastMenuInvoker = "ddbForward";
        }
        /// <summary>
        /// Shows the data source dialog modally, then works out from its old and new collections
        /// which data sets changed. Changed sets are removed from the chart, _dataSets and the
        /// tree, and rebuilt under their new key with a new tree node and series. The dialog is
        /// disposed only after both collections have been read.
        /// </summary>
        private void bbiChangeDatasource_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmChangeChartDatasource f = new frmChangeChartDatasource(getFileChartData());
            f.ShowDialog(this);
            FileChartDataCollectionPlus newData = f.NewChartData;
            FileChartDataCollectionPlus oldData = f.OldChartData;
            // Förbered en hel del (i början)
            Hashtable RemoveList = new Hashtable();
            Hashtable MoveList = new Hashtable();
            Hashtable AddList = new Hashtable();
            // Hitta alla förändringar i databasen
            int i = 0;
            // Old and new entries are paired by position, so the new collection must hold at least
            // as many sets, in the same order, as the old one.
            foreach (HazelnutLib2.FileDataChartSetPlus fdcs in oldData.DataChartSets)
            {
                FileDataChartSetPlus fdcs_new = newData.DataChartSets[i];
                // The key joins identity and connection fields: ID "A", Group 1, Position 2,
                // Source 0, Server "srv", empty Instance, Database "db" and Windows authentication
                // gives "A_1_2_0_srv__db_True". User name and password are not part of the key, so
                // changing only those is not treated as a change.
                string checkKey = fdcs.ID + "_" + fdcs.Group + "_" + fdcs.Position + "_" + fdcs.Source + "_" +
                    fdcs.Server + "_" + fdcs.Instance + "_" + fdcs.Database + "_" + fdcs.WindowsAuthentication.ToString();
                string checkNewKey = fdcs_new.ID + "_" + fdcs_new.Group + "_" + fdcs_new.Position + "_" + fdcs_new.Source + "_" +
                    fdcs_new.Server + "_" + fdcs_new.Instance + "_" + fdcs_new.Database + "_" + fdcs_new.WindowsAuthentication.ToString();
                if (checkKey != checkNewKey)
                {
                    // Denna har ändrats, ta bort den som den var och lägg till den som den nu är
                    RemoveList.Add(checkKey, checkKey);
                    // Hashtable.Add throws ArgumentException on a duplicate key, so two sets that
                    // produce the same key abort this handler.
                    MoveList.Add(checkNewKey, fdcs_new);
                    if (_visibleSeriesIDs.ContainsKey(checkKey))
                    {
                        AddList.Add(checkNewKey, checkNewKey);
                    }
                }
                i++;
            }
            // Ta bort de träd som ska bort
            foreach (string deleteKey in RemoveList.Keys)
            {
                // Removal happens before anything is added, so a set whose new key equals another
                // set's old key is cleared first and can be rebuilt.
                removeSeriesFromChart(deleteKey);
                if (_dataSets.ContainsKey(deleteKey))
                {
                    _dataSets.Remove(deleteKey);
                }
                if (_dataSetNodes.ContainsKey(deleteKey))
                {
                    // The removed node's tlcIndex marks a gap. Each following node is swapped down
                    // one place through changeIndex, so index j becomes j-1 and the order closes
                    // up.
                    int index = Convert.ToInt32(((TreeListNode)(_dataSetNodes[deleteKey]))["tlcIndex"]);
                    trlAvailableData.Nodes.Remove((TreeListNode)_dataSetNodes[deleteKey]);
                    _dataSetNodes.Remove(deleteKey);
                    for (int j = index + 1; j < _dataSets.Count + 1; j++)
                    {
                        changeIndex(j, j - 1);
                    }
                    trlAvailableData.Nodes.Remove((TreeListNode)_dataSetNodes[deleteKey]);
                    _dataSetNodes.Remove(deleteKey);
                }
            }
            // Lägg till de träd som ska läggas till
            foreach (string addKey in MoveList.Keys)
            {
                FileDataChartSetPlus fdcs = (FileDataChartSetPlus)MoveList[addKey];
                // A new key already in _dataSets is left as it is, and no second node or series is
                // made for it.
                if (!_dataSets.ContainsKey(addKey))
                {
                    BasicDataChartSet newDataSet = new BasicDataChartSet(fdcs.Index, fdcs.ID, fdcs.IntID, fdcs.Caption);
                    newDataSet.ColorARGB = fdcs.ColorARGB;
                    newDataSet.Axis = fdcs.AxisID;
                    newDataSet.AverageThreshold = fdcs.AverageThreshold;
                    newDataSet.ShowMinMaxRange = fdcs.ShowMinMaxRange;
                    newDataSet.MarkerSize = fdcs.MarkerSize;
                    newDataSet.DecimalPlaces = fdcs.DecimalPlaces;
                    newDataSet.Group = fdcs.Group;
                    newDataSet.Position = fdcs.Position;
                    newDataSet.Source = fdcs.Source;
                    newDataSet.Type = fdcs.Type;
                    newDataSet.ShowLabels = fdcs.ShowLabels;
                    newDataSet.Server = fdcs.Server;
                    newDataSet.Instance = fdcs.Instance;
                    newDataSet.Database = fdcs.Database;
                    newDataSet.WindowsAuthentication = fdcs.WindowsAuthentication;
                    newDataSet.User = fdcs.User;
                    // The password comes from getPassword rather than a property and is copied
                    // into the set, so the new set can open its own connection.
                    newDataSet.Password = fdcs.getPassword();
                    newDataSet.OldestChartValue = new BasicDataChartValue();
                    newDataSet.NewestChartValue = new BasicDataChartValue();
                    _dataSets.Add(addKey, newDataSet);
                    // Har vi endast lokala datakällor kommer ingen commentDatabase att initieras.
                    // Koden nedan skulle exempelvis kunna vara i Utils istället? Men är så specifikt
                    // så att det enkelt blir bättre placerad här i chart-filen.
                    if (_commentDatabase == null)
                    {
                        // The first rebuilt set that has a server also supplies the comment
                        // database when none exists yet. The password is applied afterwards
                        // through setPassword, not passed to the constructor.
                        HazelnutDatabaseConnectionPlus _dbHazelnut = new HazelnutDatabaseConnectionPlus(newDataSet.Server, newDataSet.Instance, newDataSet.User, "", newDataSet.Database, newDataSet.WindowsAuthentication);
                        _dbHazelnut.setPassword(newDataSet.Password);
                        _commentDatabase = _dbHazelnut;
                    }
                    // The set's Axis id must be a key of _definedScales. Its axis provides the
                    // title and name shown in the node's axis column.
                    AxisReferenceSwiftPlot arf = (AxisReferenceSwiftPlot)_definedScales[newDataSet.Axis];
                    SwiftPlotDiagramSecondaryAxisY ax = arf.Axis;

                    // Source codes 0, 1 and 2 map to localized runtime, black box and logbook
                    // labels, and any other code shows as unknown.
                    int csource = fdcs.Source;
                    string source = "";
                    if (csource == 0)
                    {
                        source = Utils.getLocalizedString("RUNTIME");
                    }
                    else if (csource == 1)
                    {
                        source = Utils.getLocalizedString("BLACKBOX");
                    }
                    else if (csource == 2)
                    {
                        source = Utils.getLocalizedString("LOGBOOK");
                    }
                    else
                    {
                        source = Utils.getLocalizedString("UNKNOWN");
                    }
                    string showMinMaxRange = "";
                    if (fdcs.ShowMinMaxRange)
                    {
                        showMinMaxRange = Utils.getLocalizedString("YES");
                    }
                    else
                    {
                        showMinMaxRange = Utils.getLocalizedString("NO");
                    }

                    // Builds a caption in the form "db AT srv", with the AT word localized, and
                    // appends "\instance" only when an instance is set.
                    string dbCaption = fdcs.Database + " " + Utils.getLocalizedString("AT") + " " + fdcs.Server;
                    if (fdcs.Instance != "")
                    {
                        dbCaption += "\\" + fdcs.Instance;
                    }
                    string DeviceName = "";
                    DeviceRegistryItem dri = (DeviceRegistryItem)Global.getDeviceFromRegistry(fdcs.Group, fdcs.Position);
                    if (dri != null)
                    {
                        DeviceName = dri.Nickname;
                    }
                    // A signal id of "UNKNOWN" takes the other branch, where the raw IntID is
                    // appended as eight hex digits. For example, IntID 255 shows
                    // "UNKNOWN000000FF".
                    string SignalId = Utils.getStringSignalId(fdcs.IntID, fdcs.Type);
                    if (SignalId != "UNKNOWN")
                    {
                        // Node values are positional and must follow the tree's column order. The
                        // last two values are the connection key and the set's unique key.
                        TreeListNode tln = trlAvailableData.AppendNode(new object[] {
                                    fdcs.Index,
                                    SignalId,
                                    fdcs.Caption,
                                    fdcs.Group,
                                    fdcs.Position,
                                    DeviceName,
                                    csource,
                                    source,
                                    fdcs.Type,
                                    new ComboBoxPair(ax.Title.Text,ax.Name),
                                    newDataSet.ColorARGB,
                                    false,
                                    false,
                                    false,
                                    "???",
                                    newDataSet,
                                    fdcs.AverageThreshold,
                                    fdcs.ShowMinMaxRange,
                                    showMinMaxRange,
                                    fdcs.MarkerSize,
                                    fdcs.DecimalPlaces,
                                    dbCaption,
                                    (fdcs.Server+ "_"+ fdcs.Instance+ "_"+ fdcs.Database+ "_"+ fdcs.WindowsAuthentication.ToString()),addKey}, -1);
                        _dataSetNodes.Add(addKey, tln);
                        bbiSeriesVisible.ImageIndex = 13;
                        bbiSeriesVisible.LargeImageIndex = 13;
                        // The series is added hidden-first. If adding fails, the node and the
                        // ribbon button are switched back to "not visible".
                        bool result = addSeriesToChart(addKey, false);
                        if (!result)
                        {
                            bbiSeriesVisible.ImageIndex = 12;
                            bbiSeriesVisible.LargeImageIndex = 12;
                            tln["tlcVisible"] = false;
                            tln["tlcVisibleDesc"] = Utils.getLocalizedString("NO");
                        }
                    }
                    else
                    {
                        TreeListNode tln = trlAvailableData.AppendNode(new object[] {
                                    fdcs.Index,
                                    SignalId+System.Convert.ToInt32(fdcs.IntID).ToString("X8"),
                                    fdcs.Caption,
                                    fdcs.Group,
                                    fdcs.Position,
                                    DeviceName,
                                    csource,
                                    source,
                                    fdcs.Type,
                                    new ComboBoxPair(ax.Title.Text,ax.Name),
                                    newDataSet.ColorARGB,
                                    false,
                                    "???",
                                    false,
                                    "???",
                                    newDataSet,
                                    fdcs.AverageThreshold,
                                    fdcs.ShowMinMaxRange,
                                    showMinMaxRange,
                                    fdcs.MarkerSize,
                                    fdcs.DecimalPlaces,dbCaption,(fdcs.Server+ "_"+ fdcs.Instance+ "_"+ fdcs.Database+ "_"+ fdcs.WindowsAuthentication.ToString()),addKey}, -1);
                        _dataSetNodes.Add(addKey, tln);
                        bbiSeriesVisible.ImageIndex = 13;
                        bbiSeriesVisible.LargeImageIndex = 13;
                        bool result = addSeriesToChart(addKey, false);
                        if (!result)
                        {
                            bbiSeriesVisible.ImageIndex = 12;
                            bbiSeriesVisible.LargeImageIndex = 12;
                            tln["tlcVisible"] = false;
                            tln["tlcVisibleDesc"] = Utils.getLocalizedString("NO");
                        }
                    }
                }
            }
            f.Dispose();
        }
        /// <summary>
        /// Pressing on the track bar always leaves up-to-date mode, and MouseUp may turn it back on
        /// when the bar is released at the maximum.
        /// </summary>
        private void tbcTrack_MouseDown(object sender, MouseEventArgs e)
        {
            _autoMode = false;
            bbiLocked.ImageIndex = 23;
            bbiLocked.LargeImageIndex = 23;
            bbiLocked.Caption = Utils.getLocalizedString("UP_TO_DATE_MODE") + " " + Utils.getLocalizedString("OFF");
            toggleHistoryButtons();
        }
        /// <summary>
        /// Stores the refresh interval and keeps the interval combo box in step with it. If
        /// auto-refresh is running, the timer is recreated with the new period.
        /// </summary>
        public int TimerInterval
        {
            get
            {
                return _timerInterval;
            }
            set
            {
                _timerInterval = value;
                try
                {
                    int currentChartInterval = -1;
                    if (beiTimerInterval.EditValue != null)
                    {
                        if (beiTimerInterval.EditValue.GetType() == typeof(ComboBoxPair))
                        {
                            ComboBoxPair cbp = (ComboBoxPair)beiTimerInterval.EditValue;
                            currentChartInterval = Convert.ToInt32(cbp.Value);
                        }
                    }
                    // The combo box is changed only when its value differs from the new interval.
                    // Changing it fires beiTimerInterval_EditValueChanged, which sets this
                    // property again with the same value and then stops here, so the two do not
                    // call each other without end.
                    if (currentChartInterval != value)
                    {
                        foreach (ComboBoxPair cbp in ricbTimerInterval.Items)
                        {
                            if (value == Convert.ToInt32(cbp.Value))
                            {
                                beiTimerInterval.EditValue = cbp;
                                break;
                            }
                        }
                    }


                }
                catch (Exception)
                {
                }
                if (_autoRefreshMode)
                {
                    _autoRefreshMode = false;
                    // The flag is cleared while the old timer is disposed and set back before the
                    // new one is created. The new timer first fires after 2000 ms and then every
                    // _timerInterval ms.
                    _timer.Dispose();
                    _timer = null;
                    _ticking = false;
                    _autoRefreshMode = true;
                    TimerCallback timeCB = new TimerCallback(TimerTick);
                    clsDummy dummy = new clsDummy();
                    _timer = new System.Threading.Timer(timeCB, dummy, 2000, _timerInterval);
                }
            }
        }
        /// <summary>
        /// A null EditValue makes GetType throw, and the exception is swallowed, so clearing the
        /// combo box leaves the interval as it was.
        /// </summary>
        private void beiTimerInterval_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (beiTimerInterval.EditValue.GetType() == typeof(ComboBoxPair))
                {
                    ComboBoxPair cbp = (ComboBoxPair)beiTimerInterval.EditValue;
                    TimerInterval = Convert.ToInt32(cbp.Value);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The plus and minus buttons move the focused set one place up or down by swapping its
        /// index with its neighbour's. Moves outside 0 to Nodes.Count-1 are ignored: for example,
        /// minus at index 0 gives -1 and nothing changes.
        /// </summary>
        private void ribeIndex_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (trlAvailableData.FocusedNode != null)
            {
                TreeListNode selectedNode = trlAvailableData.FocusedNode;
                int oldIndex = Convert.ToInt32(selectedNode["tlcIndex"]);
                int newIndex = oldIndex;
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    newIndex++;
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)
                {
                    newIndex--;
                }
                if ((newIndex >= 0) && (newIndex < trlAvailableData.Nodes.Count))
                {
                    changeIndex(oldIndex, newIndex);
                }
                // The chart is refreshed through TimerTick even when the move was out of range.
                TimerTick(null);
            }
        }
        /// <summary>
        /// Swaps the indices of the sets at oldIndex and newIndex in their tree nodes, their node
        /// objects and _dataSets. It then moves the old set's chart series to the slot held by the
        /// new set's series, so drawing order follows the index.
        /// </summary>
        private void changeIndex(int oldIndex, int newIndex)
        {
            string oldUI = "";
            string newUI = "";
            int removeFromVisibleSeriesIndex = -1;
            int insertIntoVisibleSeriesIndex = -1;
            foreach (string UI in _dataSets.Keys)
            {
                TreeListNode tln = (TreeListNode)_dataSetNodes[UI];
                int tlnIndex = Convert.ToInt32(tln["tlcIndex"]);
                int putIndex = tlnIndex;
                // Each set's index is recomputed: the set at newIndex takes oldIndex, the set at
                // oldIndex takes newIndex, and all others keep theirs.
                if (tlnIndex == newIndex)
                {
                    putIndex = oldIndex;
                }
                else if (tlnIndex == oldIndex)
                {
                    putIndex = newIndex;
                }
                tln["tlcIndex"] = putIndex;
                string tlnUniqueIdentifier = Convert.ToString(tln["tlcUniqueIdentifier"]);
                if (tlnIndex == oldIndex)
                {
                    oldUI = tlnUniqueIdentifier;
                }
                if (tlnIndex == newIndex)
                {
                    newUI = tlnUniqueIdentifier;
                }
                // For each of the two swapped sets, the series position is recorded in the same
                // iteration that sets its UI. This makes the result independent of the order in
                // which _dataSets is enumerated.
                if (putIndex != tlnIndex)
                {
                    if (putIndex == newIndex)
                    {
                        if (_visibleSeries.ContainsKey(oldUI))
                        {
                            removeFromVisibleSeriesIndex = chartControl1.Series.IndexOf((Series)_visibleSeries[oldUI]);
                        }
                    }
                    else if (putIndex == oldIndex)
                    {
                        if (_visibleSeries.ContainsKey(newUI))
                        {
                            insertIntoVisibleSeriesIndex = chartControl1.Series.IndexOf((Series)_visibleSeries[newUI]);
                        }
                    }
                }
                ((BasicDataChartSet)(tln["tlcSeriesObject"])).Index = putIndex;
                ((BasicDataChartSet)_dataSets[tlnUniqueIdentifier]).Index = putIndex;
            }
            // The series is moved only when both swapped sets have a visible series. If either is
            // hidden, only the index values change.
            if (_visibleSeries.ContainsKey(oldUI) & (removeFromVisibleSeriesIndex != -1) & (insertIntoVisibleSeriesIndex != -1))
            {
                Series oldSeries = (Series)_visibleSeries[oldUI];
                chartControl1.Series.RemoveAt(removeFromVisibleSeriesIndex);
                chartControl1.Series.Insert(insertIntoVisibleSeriesIndex, oldSeries);
            }
        }
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Shift || e.KeyCode == Keys.ShiftKey)
            {
                gridView1.InvalidateRows();
            }
        }

    }
}
