/*
 * Handles the main window's ribbon commands: the database manager tab, loading master display and
 * chart profiles from XML, opening analysis windows, the settings dialog and a periodic timer.
 * Each opened window is registered both in Global and in one of this form's own lists, and its
 * FormClosing handler removes it from both when the user closes it. The timer restarts two
 * background threads on every tick, one that backs up the workspace and one that syncs the device
 * registry from every configured database. It also pushes the PC's time zone to devices that ask
 * for it. databaseForm, databaseMaintenanceRunning and the thread fields are shared between the UI
 * thread handlers and these threads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTreeList.Nodes;
using pririVan;
using HazelnutLib2;
using Microsoft.Win32;

namespace DorveVio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens the database manager tab, runs its add-database dialog and returns what that
        /// dialog returns, then puts the user back on the tab that was selected before. If the
        /// manager did not exist when called, it is closed again afterwards, so callers can use
        /// this as a one-off dialog.
        /// </summary>
        public HazelnutLib2.HazelnutDatabaseConnectionPlus ShowDatabaseManager()
        {
            // Only a manager form created by this call is closed at the end; an already open one
            // stays open.
            bool closeAfterwards = false;
            if (this.databaseForm == null)
            {
                closeAfterwards = true;
            }
            HazelnutDatabaseConnectionPlus newDatabase = null;
            // Captured before the manager's tab is selected, so the final step can restore the
            // user's previous tab.
            XtraMdiTabPage cur = this.xtraTabbedMdiManager1.SelectedPage;
            // Reuses the ribbon handler with empty event arguments; it creates or reshows
            // databaseForm and selects its tab, so databaseForm is set for the next step.
            this.bbiDatabases_ItemClick(this, new ItemClickEventArgs(null, null));
            newDatabase = this.databaseForm.LaunchAddDatabaseDialog();
            if (closeAfterwards)
            {
                this.databaseForm.Close();
            }
            this.xtraTabbedMdiManager1.SelectedPage = cur;
            return newDatabase;
        }

        #region Base

        /// <summary>
        /// Double-clicking a profile in the tree does the same as the apply button.
        /// </summary>
        private void trlProfiles_DoubleClick(object sender, EventArgs e)
        {
            this.sbtApplyProfile_Click(sender, e);
        }


        /// <summary>
        /// Loads a master display profile picked by the user: reads the whole XML file,
        /// deserializes it and rebuilds a master display window with its wallpaper and watchlist
        /// items. Items whose device agent is known get a live value watcher. The window is then
        /// registered and shown. Any exception is logged rather than shown.
        /// </summary>
        private void bbiLoadMDProfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Used as the file pattern suffix; with an application title of "App" the filter
                // matches *.App_MasterDisplayProfile.xml.
                string defaultExtension = Global.getApplicationTitle() + "_MasterDisplayProfile.xml";

                OpenFileDialog saveFileDialog = new OpenFileDialog();
                // Opens in the last used folder; LastPath is updated from the chosen file below,
                // so the next profile dialog starts there.
                saveFileDialog.InitialDirectory = Global.LastPath + "\\";
                saveFileDialog.AddExtension = true;
                saveFileDialog.Filter = Global.getApplicationTitle() + " Master Display Profiles (*." + defaultExtension + ")|*." + defaultExtension + "|" + HazelnutLib2.Utils.getLocalizedString("ALL_FILES") + " (*.*)|*.*";
                DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Global.LastPath = Misc.extractFilePath(saveFileDialog.FileName);
                    FileInfo file = new FileInfo(saveFileDialog.FileName);

                    FileStream fs = File.OpenRead(file.FullName);
                    StreamReader sr = new StreamReader(fs);
                    string fileContent = sr.ReadToEnd();
                    sr.Close();

                    // The whole file text is deserialized in one call into the saved display data.
                    HazelnutMasterDisplayFileSaveDataPlus dataContainer = (HazelnutMasterDisplayFileSaveDataPlus)pririVan.Serialization.SerializationBase<HazelnutMasterDisplayFileSaveDataPlus>.Deserialize(fileContent);

                    frmMasterDisplay md = new frmMasterDisplay();
                    md.MdiParent = this;
                    md.Title = dataContainer.WindowTitle;
                    // Restores the saved wallpaper together with the window size and the crop and
                    // stretch options.
                    md.setCachedWallpaper(dataContainer.BackgroundImage, dataContainer.Width, dataContainer.Height, dataContainer.BackgroundImageCrop, dataContainer.BackgroundImageStretch);
                    if (dataContainer.WatchlistItems != null)
                    {
                        foreach (WatchlistItemContainerSave w in dataContainer.WatchlistItems)
                        {
                            // A null connection in the file stays null; otherwise the item gets
                            // the result of Clone() instead of the deserialized object itself.
                            WatchlistItemContainer container = md.addWatchListItem(w.Serial, w.ValueId, w.CaptionId, w.Multiplier, w.ValueMonitorId, w.DecimalPlaces, w.DatabaseConnection != null ? w.DatabaseConnection.Clone() : null, w.Group, w.Position, w.SignalSource);
                            if (w.Items != null)
                            {
                                foreach (WatchlistItemSave i in w.Items)
                                {
                                    // Each saved gauge becomes a WatchlistItem carrying its
                                    // control type, captions, limits, zoom, position and colours.
                                    container.addGaugeControl(new WatchlistItem(i.ControlType, i.CustomCaption, i.CustomUnitCaption, i.LowerLimit, i.UpperLimit, i.Zoom, i.X, i.Y, i.ShowTimeStamp, i.BackgroundColorARGB, i.AlphaCorrection, i.TextColorARGB));
                                }
                            }

                            // Controls are built only after all saved gauges of the container have
                            // been added.
                            md.createControls(container);
                            // A live watcher is attached only when a display agent with this
                            // serial is already known; otherwise the item is shown without one.
                            if (Global.MainForm.DisplayAgents.ContainsKey(container.Serial))
                            {
                                HazelnutDisplayAgent agent = (HazelnutDisplayAgent)Global.MainForm.DisplayAgents[container.Serial];
                                HazelnutValueMonitor vm = (HazelnutValueMonitor)agent.getSingleValue(container.ValueId);
                                // Retries with the prefixed id, e.g. ValueId "X" is looked up
                                // again as "PROCESS_DATA_A_X"; if both lookups give null, no
                                // watcher is added.
                                if (vm == null)
                                {
                                    vm = (HazelnutValueMonitor)agent.getSingleValue("PROCESS_DATA_A_" + container.ValueId);
                                }
                                if (vm != null)
                                {
                                    // The watcher takes the container's multiplier; the other
                                    // constructor arguments are fixed values here.
                                    HazelnutValueMonitorControl vmw = new HazelnutValueMonitorControl(container, null, null, container.Multiplier, false, 2, 0);
                                    vm.addWatcher(vmw);
                                }
                            }
                        }
                    }

                    // MasterDisplayClosed is attached before the window is registered globally and
                    // shown.
                    md.FormClosed += new FormClosedEventHandler(MasterDisplayClosed);
                    Global.addMasterDisplay(md);
                    md.Show();
                }
                saveFileDialog.Dispose();
            }
            catch (Exception ee)
            {
                SysaTiaErrors.addError(new SysaTiaError("frmMain", "bbiLoadMDProfile_ItemClick", ee.Message));
            }
        }


        #endregion

        #region Device Management



        /// <summary>
        /// Creates the database manager on first use, or reshows a hidden one, placing it at 10,10
        /// in the MDI area, then makes its tab the selected one. Both the ribbon button and
        /// ShowDatabaseManager go through here.
        /// </summary>
        private void bbiDatabases_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.databaseForm == null)
            {
                this.databaseForm = new frmDatabases();
                this.databaseForm.Left = 10;
                this.databaseForm.Top = 10;
                this.databaseForm.MdiParent = this;
                // The closed handler clears databaseForm after a user close, so the next call
                // builds a fresh form.
                this.databaseForm.FormClosed += new FormClosedEventHandler(databaseForm_FormClosed);
                this.databaseForm.Show();
            }
            else if (!this.databaseForm.Visible)
            {
                this.databaseForm.Left = 10;
                this.databaseForm.Top = 10;

                this.databaseForm.Visible = true;
            }

            // The tab is switched only when another child is selected.
            if (this.xtraTabbedMdiManager1.SelectedPage.MdiChild != this.databaseForm)
            {
                this.xtraTabbedMdiManager1.SelectedPage = this.xtraTabbedMdiManager1.Pages[this.databaseForm];
            }
        }

        /// <summary>
        /// Selects the tab of the given MDI child; any exception from the lookup or the assignment
        /// is swallowed, so callers never see an error.
        /// </summary>
        public void switchToForm(RibbonForm form)
        {
            try
            {
                this.xtraTabbedMdiManager1.SelectedPage = this.xtraTabbedMdiManager1.Pages[form];
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Only a user close disposes the form and clears the field; a close for any other reason
        /// leaves databaseForm set.
        /// </summary>
        void databaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (e.CloseReason.Equals(CloseReason.UserClosing))
            {
                this.databaseForm.Dispose();
                this.databaseForm = null;
            }
        }
        #endregion

        #region Chart Management
        /// <summary>
        /// Copies group captions from updatedPage onto each merged ribbon page with the same Name,
        /// matching groups by position: the first group takes updatedPage's first caption, the
        /// second the second, and so on. updatedPage needs at least as many groups as the matched
        /// page, because both are indexed by the same counter.
        /// </summary>
        public void updateRibbon(RibbonPage updatedPage)
        {
            this.ribbon.Refresh();
            foreach (RibbonPageCategory cat in this.ribbon.MergedCategories)
            {
                foreach (RibbonPage page in cat.Pages)
                {
                    if (page.Name == updatedPage.Name)
                    {
                        int i = 0;
                        foreach (RibbonPageGroup grp in page.Groups)
                        {
                            if (grp.Text != updatedPage.Groups[i].Text)
                            {
                                grp.Text = updatedPage.Groups[i].Text;
                            }
                            i++;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Setting the merge style to Never and back to Always makes the ribbon undo and redo the
        /// merge with the MDI child ribbons.
        /// </summary>
        public void updateRibbon()
        {
            this.ribbon.Refresh();
            this.ribbon.MdiMergeStyle = RibbonMdiMergeStyle.Never;
            this.ribbon.MdiMergeStyle = RibbonMdiMergeStyle.Always;
        }



        /// <summary>
        /// Does nothing while _initializing is set; otherwise shows the about box modally and
        /// disposes it afterwards.
        /// </summary>
        private void bbiAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!this._initializing)
            {
                frmAbout2 f = new frmAbout2();
                f.ShowDialog(this);
                f.Dispose();
            }
        }


        #endregion


        private void OnDisplayAgentCreated(DisplayAgentCreatedEventArgs e)
        {
            if (m != null)
            {
                m(this, e);
            }
        }

        /// <summary>
        /// Timer handler for periodic work: restarts the workspace backup and database maintenance
        /// threads, then compares the time zone of each eligible device with the PC's and uploads a
        /// correction when they differ. Every exception in the handler is swallowed.
        /// </summary>
        private void tmrWorkspaceBackup_Tick(object sender, EventArgs e)
        {


            try
            {
                // A backup still running from the previous tick is aborted first, so only the
                // newest backup thread is kept in the field.
                if (workspaceBackupThread != null)
                {
                    if (this.workspaceBackupThread.IsAlive)
                    {
                        this.workspaceBackupThread.Abort();
                        this.workspaceBackupThread = null;
                    }
                }
                this.workspaceBackupThread = new Thread(this.backupWorkspace);
                this.workspaceBackupThread.Start();

                // Same for maintenance; the running flag is cleared after the abort because
                // runDatabaseMaintenance does no work while it is set.
                if (databaseMaintenanceThread != null)
                {
                    if (this.databaseMaintenanceThread.IsAlive)
                    {
                        this.databaseMaintenanceThread.Abort();
                        this.databaseMaintenanceThread = null;
                        this.databaseMaintenanceRunning = false;
                    }
                }
                this.databaseMaintenanceThread = new Thread(this.runDatabaseMaintenance);
                this.databaseMaintenanceThread.Start();

                // Only devices with an open connection, an access level above zero and automatic
                // time zone sync turned on are checked.
                foreach (HazelnutDeviceMonitor m in this._deviceList)
                {
                    if (m.Connection.isOpen && m.AccessLevel > 0 && m.AutoSynchronizeTimeZoneSettings)
                    {
                        HazelnutParameterData para = m.Agent.getSingleParameter("UTC_DIFFERENCE_A");
                        HazelnutParameterData dlp = m.Agent.getSingleParameter("DAYLIGHT_SAVINGS_MODE_A");
                        // Nothing is compared until both parameters have been read from the
                        // device.
                        if (para.HasBeenRetrieved && dlp.HasBeenRetrieved)
                        {
                            int offset1 = Convert.ToInt32(para.CurrentValue);
                            int mode1 = Convert.ToInt32(dlp.CurrentValue);

                            DateTime dt = DateTime.Now;

                            // Local offset from UTC in minutes. During daylight saving time 60 is
                            // taken off and the mode is 3, otherwise the mode is 2. Example: a
                            // UTC+1 zone in summer gives 120 - 60 = 60 with mode 3, and in winter
                            // 60 with mode 2.
                            int offset2 = Convert.ToInt32((System.DateTime.Now - System.DateTime.Now.ToUniversalTime()).TotalMinutes);
                            int mode2 = 0;
                            if (dt.IsDaylightSavingTime())
                            {
                                offset2 -= 60;
                                mode2 = 3;
                            }
                            else
                            {
                                mode2 = 2;
                            }
                            // An upload happens only when the device's offset or mode differs from
                            // the values just computed for the PC.
                            if (offset1 != offset2 || mode1 != mode2)
                            {
                                HazelnutParameterData upload = new HazelnutParameterData();
                                upload.SystemParameter = true;
                                upload.ParameterIndex = "SYNC_SYSTEM_TIMEZONE_TRIGGER_A";
                                // The trigger is the offset followed by T during daylight saving
                                // time or F otherwise, e.g. "60T" in summer and "60F" in winter
                                // for the zone above.
                                string trigger = offset2.ToString();
                                if (dt.IsDaylightSavingTime())
                                {
                                    trigger += "T";

                                }
                                else
                                {
                                    trigger += "F";
                                }
                                upload.CurrentValue = trigger;
                                // The change is proposed and then flushed at once for this one
                                // parameter.
                                m.Agent.proposeChange("SYNC_SYSTEM_TIMEZONE_TRIGGER_A", upload);
                                m.Agent.flushPendingChange("SYNC_SYSTEM_TIMEZONE_TRIGGER_A");
                            }
                        }

                    }
                }





            }
            catch (Exception)
            {
            }
        }


        #region Workspace Management

        /// <summary>
        /// Runs on its own thread: renames the current workspace file and its _Data folder to the
        /// backup names, replacing any older backup, then saves the current state as a new
        /// workspace. Errors are logged.
        /// </summary>
        private void backupWorkspace()
        {
            try
            {
                if (File.Exists(Global.WorkspacePath + "workspace"))
                {
                    // Old backups are removed first because File.Move and Directory.Move throw
                    // when the target already exists.
                    if (File.Exists(Global.WorkspacePath + "workspace_backup"))
                    {
                        File.Delete(Global.WorkspacePath + "workspace_backup");
                    }

                    if (Directory.Exists(Global.WorkspacePath + "workspace_Data_backup"))
                    {
                        Directory.Delete(Global.WorkspacePath + "workspace_Data_backup", true);
                    }


                    File.Move(Global.WorkspacePath + "workspace", Global.WorkspacePath + "workspace_backup");
                    Directory.Move(Global.WorkspacePath + "workspace_Data", Global.WorkspacePath + "workspace_Data_backup");

                }
                // Also runs when no workspace file existed yet, creating the first one.
                this.doSaveProfile(Global.WorkspacePath + "workspace", true, true, true);
            }
            catch (Exception ee)
            {
                SysaTiaErrors.addError(new SysaTiaError("frmMain", "backupWorkspace", ee.Message));
            }
        }

        #endregion

        #region Database Management

        /// <summary>
        /// Reports the flag that runDatabaseMaintenance holds true while it works.
        /// </summary>
        public bool isDatabaseMaintenanceInProgess
        {
            get
            {
                return this.databaseMaintenanceRunning;
            }
        }


        /// <summary>
        /// Runs on a background thread: for each configured database connection it opens a data
        /// source, reads the device registry table and adds each device missing from the global
        /// registry, then closes the source. A call made while the flag is set does nothing, and
        /// skipDatabaseMaintenance turns the work off.
        /// </summary>
        private void runDatabaseMaintenance()
        {
            if (!this.databaseMaintenanceRunning && !this.skipDatabaseMaintenance)
            {

                this.databaseMaintenanceRunning = true;
                try
                {
                if (Global.DatabaseConnections != null && Global.DatabaseConnections.Length > 0)
                {
                    // An array of the same length is filled with Clone() results first, and the
                    // loop below walks that array instead of Global.DatabaseConnections.
                    HazelnutLib2.HazelnutDatabaseConnectionPlus[] copies = new HazelnutDatabaseConnectionPlus[Global.DatabaseConnections.Length];
                    int index = 0;
                    foreach (HazelnutDatabaseConnectionPlus connection in Global.DatabaseConnections)
                    {
                        copies[index] = connection.Clone();
                        index++;
                    }

                    foreach (HazelnutDatabaseConnectionPlus connection in copies)
                    {

                        // The connection string is built from server, instance, database, user,
                        // password and the Windows authentication flag; the same config object is
                        // passed to both constructor parameters.
                        eeDataSourceConfig conf = new eeDataSourceConfig(Tools.ConnectionStringWizard(connection.DatabaseServer, connection.DatabaseInstance, connection.Database, connection.DatabaseUser, connection.getPassword(), connection.WindowsAuthentication));
                        eeDataSource source = new eeDataSource(conf, conf);
                        source.open();

                        #region Get Global Device Registry

                        DataTable dbRegistry = source.getDeviceRegistry();
                        if (dbRegistry != null && dbRegistry.Rows.Count > 0)
                        {
                            foreach (DataRow drw in dbRegistry.Rows)
                            {
                                // A device is identified by group, position and serial; only
                                // unknown ones are added, with the row's nickname and timestamp,
                                // so repeated runs skip rows already added.
                                if (!Global.isDeviceInRegistry(Convert.ToInt32(drw["DRG_GROUP"]), Convert.ToInt32(drw["DRG_POSITION"]), Convert.ToString(drw["DRG_SERIAL"])))
                                {
                                    Global.addDeviceToRegistry(Convert.ToInt32(drw["DRG_GROUP"]), Convert.ToInt32(drw["DRG_POSITION"]), Convert.ToString(drw["DRG_SERIAL"]), Convert.ToString(drw["DRG_NICKNAME"]), Convert.ToDateTime(drw["DRG_TIMESTAMP"]));
                                }
                            }
                        }
                        dbRegistry = null;
                        #endregion

                        source.close();
                    }
                }
                // This reset runs when the loop finishes. If an open or query throws, the error
                // is logged and the flag is reset in the handler below.
                this.databaseMaintenanceRunning = false;
                }
                catch (Exception ee)
                {
                    // Logs the error; the flag is reset below so the next timer tick can run
                    // maintenance again.
                    SysaTiaErrors.addError(new SysaTiaError("frmMain", "runDatabaseMainenance", ee.Message));
                    this.databaseMaintenanceRunning = false;
                }
            }
        }

        #endregion

        #region Open Chart Screens
        /// <summary>
        /// Opens an empty chart window, registers it in Global and in _chartList, and hooks both
        /// its closed and closing events.
        /// </summary>
        private void bbiDeviceChart2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmChart3 chart = new frmChart3(this);
            chart.FormClosed += new FormClosedEventHandler(AnyChart_FormClosed);
            chart.FormClosing += new FormClosingEventHandler(fc_FormClosing);
            chart.MdiParent = this;
            Global.addChartScreen(chart);
            this._chartList.Add(chart);
            chart.Show();
        }

        private void bbiDataGenerator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDataGenerator gen = new frmDataGenerator();
            gen.MdiParent = this;
            gen.Show();
        }

        /// <summary>
        /// Null opens a new, empty cycle analysis.
        /// </summary>
        private void bbiComparator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.openCycleAnalysis((CycleAnalysisFileSaveDataPlus)null);
        }



        /// <summary>
        /// Works like the master display loader, but the deserialized chart profile goes into a new
        /// chart window's constructor; the window is registered in Global and in _chartList. Errors
        /// are logged.
        /// </summary>
        private void bbiLoadChartProfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                // Suffix of the chart profile pattern; with an application title of "App" the
                // filter matches *.App_ChartProfile.xml.
                string defaultExtension = Global.getApplicationTitle() + "_ChartProfile.xml";

                OpenFileDialog saveFileDialog = new OpenFileDialog();
                saveFileDialog.InitialDirectory = Global.LastPath + "\\";
                saveFileDialog.AddExtension = true;
                saveFileDialog.Filter = Global.getApplicationTitle() + " Chart Profiles (*." + defaultExtension + ")|*." + defaultExtension + "|" + HazelnutLib2.Utils.getLocalizedString("ALL_FILES") + " (*.*)|*.*";
                DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Global.LastPath = Misc.extractFilePath(saveFileDialog.FileName);
                    FileInfo file = new FileInfo(saveFileDialog.FileName);

                    FileStream fs = File.OpenRead(file.FullName);
                    StreamReader sr = new StreamReader(fs);
                    string fileContent = sr.ReadToEnd();
                    sr.Close();

                    HazelnutChartProfileFileSaveDataPlus dataContainer = (HazelnutChartProfileFileSaveDataPlus)pririVan.Serialization.SerializationBase<HazelnutChartProfileFileSaveDataPlus>.Deserialize(fileContent);

                    frmChart3 chart = new frmChart3(this, dataContainer);
                    chart.MdiParent = this;
                    chart.FormClosing += new FormClosingEventHandler(fc_FormClosing);
                    Global.addChartScreen(chart);
                    this._chartList.Add(chart);
                    chart.Show();
                }
                saveFileDialog.Dispose();
            }
            catch (Exception ee)
            {
                SysaTiaErrors.addError(new SysaTiaError("frmMain", "bbiLoadChartProfile_ItemClick", ee.Message));
            }
        }


        #endregion


        private void ribbon_ApplicationButtonDoubleClick(object sender, EventArgs e)
        {

        }
        #region Language Master
        private void bbiGerman_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void bbiEnglish_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        private void bbiPolish_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        #endregion

        #region SuperToolTip
        /// <summary>
        /// Shows a title-plus-message super tip through the main ribbon's tooltip controller,
        /// creating that controller if the ribbon has none. The hint starts at the top-left of this
        /// form's client area, moved down 50 pixels when the ribbon is minimized and 125 when it is
        /// expanded.
        /// </summary>
        public void showSuperTip(string title, string message)
        {
            DevExpress.Utils.ToolTipControllerShowEventArgs args = new DevExpress.Utils.ToolTipControllerShowEventArgs();
            DevExpress.Utils.SuperToolTip tooltip = new DevExpress.Utils.SuperToolTip();
            tooltip.Items.AddTitle(title);
            tooltip.Items.Add(message);
            args.SuperTip = tooltip;
            args.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            if (Global.MainForm.Ribbon.ToolTipController == null)
            {
                Global.MainForm.Ribbon.ToolTipController = new DevExpress.Utils.ToolTipController();
            }

            Point target = this.PointToScreen(new System.Drawing.Point(this.ClientRectangle.X,
                    this.ClientRectangle.Y));

            if (this.ribbon.Minimized)
            {
                target.Y = target.Y + 50;
            }
            else
            {
                target.Y = target.Y + 125;
            }
            Global.MainForm.Ribbon.ToolTipController.ShowHint(args, target);
        }

        #endregion

        #region Analyze



        /// <summary>
        /// Null opens a new, empty time span analysis.
        /// </summary>
        private void bbiTimeSpanAnalysis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.openTimeSpanAnalysis((TimeSpanAnalysisFileSaveDataPlus)null);
        }

        #endregion

        #region Analyzers

        /// <summary>
        /// Opens a cycle analysis window for the given saved data and records it in Global and in
        /// _cycleAnalyses; fca_FormClosing removes it from both again.
        /// </summary>
        private void openCycleAnalysis(CycleAnalysisFileSaveDataPlus ts)
        {
            frmCycleAnalysis fca = new frmCycleAnalysis(ts);
            fca.MdiParent = this;
            fca.FormClosing += new FormClosingEventHandler(fca_FormClosing);
            Global.addCycleAnalysis(fca);
            fca.Show();
            this._cycleAnalyses.Add(fca);
        }


        /// <summary>
        /// Same pattern for time span analyses, kept in _timeSpanAnalyses and removed again by
        /// ftsa_FormClosing.
        /// </summary>
        private void openTimeSpanAnalysis(TimeSpanAnalysisFileSaveDataPlus ts)
        {
            frmTimeSpanAnalysis ftsa = new frmTimeSpanAnalysis(ts);
            ftsa.MdiParent = this;
            ftsa.FormClosing += new FormClosingEventHandler(ftsa_FormClosing);
            Global.addTimeSpanAnalysis(ftsa);
            ftsa.Show();
            this._timeSpanAnalyses.Add(ftsa);
        }

        /// <summary>
        /// Same pattern for plant analyses, kept in _chpPlantAnalyses and removed again by
        /// fcpa_FormClosing.
        /// </summary>
        private void openChpPlantAnalysis(ChpPlantAnalysisFileSaveDataPlus chp)
        {
            frmChpPlantAnalysis fcpa = new frmChpPlantAnalysis(chp);
            fcpa.MdiParent = this;
            fcpa.FormClosing += new FormClosingEventHandler(fcpa_FormClosing);
            Global.addChpPlantAnalysis(fcpa);
            fcpa.Show();
            this._chpPlantAnalyses.Add(fcpa);
        }

        /// <summary>
        /// Same pattern for the second plant analysis type; the import wizard starts only after the
        /// window is shown and registered.
        /// </summary>
        private void openChpPlantAnalysis2(ChpPlantAnalysis2FileSaveDataPlus chp, bool launchImportWizard)
        {
            
            frmChpPlantAnalysis2 fcpa = new frmChpPlantAnalysis2(chp);
            fcpa.MdiParent = this;
            fcpa.FormClosing += new FormClosingEventHandler(fcpa2_FormClosing);
            Global.addChpPlantAnalysis2(fcpa);
            fcpa.Show();
            this._chpPlantAnalyses2.Add(fcpa);
            if (launchImportWizard)
            {
                fcpa.launchDataImportWizard();
            }
        }
        #endregion

        #region Close Analyzers

        /// <summary>
        /// Unregisters only on a user close and only when the sender's exact type is
        /// frmCycleAnalysis; closes for other reasons keep the window in both lists.
        /// </summary>
        private void fca_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && sender.GetType() == typeof(frmCycleAnalysis))
            {
                Global.removeCycleAnalysis((frmCycleAnalysis)sender);
                this._cycleAnalyses.Remove((frmCycleAnalysis)sender);
            }
        }
        /// <summary>
        /// Same rule for time span analysis windows.
        /// </summary>
        private void ftsa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && sender.GetType() == typeof(frmTimeSpanAnalysis))
            {
                Global.removeTimeSpanAnalysis((frmTimeSpanAnalysis)sender);
                this._timeSpanAnalyses.Remove((frmTimeSpanAnalysis)sender);
            }
        }

        /// <summary>
        /// Same rule for plant analysis windows.
        /// </summary>
        private void fcpa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && sender.GetType() == typeof(frmChpPlantAnalysis))
            {
                Global.removeChpPlantAnalysis((frmChpPlantAnalysis)sender);
                this._chpPlantAnalyses.Remove((frmChpPlantAnalysis)sender);
            }
        }

        /// <summary>
        /// Same rule for the second plant analysis window type.
        /// </summary>
        private void fcpa2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && sender.GetType() == typeof(frmChpPlantAnalysis2))
            {
                Global.removeChpPlantAnalysis2((frmChpPlantAnalysis2)sender);
                this._chpPlantAnalyses2.Remove((frmChpPlantAnalysis2)sender);
            }
        }
        #endregion



        /// <summary>
        /// Shows the settings dialog and applies the result only when it was saved. A change of
        /// language, skin or UTC difference needs a restart: if the user agrees, the language and
        /// skin go into fields, the other settings into Global, RestartRequested is set and the
        /// main form closes; if not, nothing is applied. Other changes take effect at once, and
        /// open windows are told about them.
        /// </summary>
        private void bbiSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            frmSettings f = new frmSettings();
            f.ShowDialog();
            if (f.Saved)
            {
                // Example: changing only a checkbox leaves all three values equal and takes the
                // branch that applies settings without a restart.
                if (f.NewLanguage != Global.getApplicationLanguage() || f.NewSkin != Global.Skin.Name || f.UtcDifference != Global.UtcDifference)
                {
                    // The localized text holds line breaks as the literal characters \r\n; Replace
                    // turns them into real line breaks.
                    DialogResult requestRestart = DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, HazelnutLib2.Utils.getLocalizedString("MSGBOX_LANGUAGE_RESTART").Replace("\\r\\n", "\r\n"), HazelnutLib2.Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
                    if (requestRestart == DialogResult.Yes)
                    {
                        this._newLanguage = f.NewLanguage;
                        this._newSkin = f.NewSkin;

                        Global.AutoOpenConfigWindows = f.NewAutoOpenConfigWindowsSetting;
                        Global.AutoSubmitModeIsStandard = f.NewAlwaysAutoSubmitSetting;
                        Global.MonitorDatabaseStatus = f.NewMonitorDatabasesSetting;
                        Global.SkipSqlServerDetection = f.NewSqlServerDetectionSkipSetting;
                        Global.AutoAddNewUsbDevices = f.NewAutoConnectUsbDevicesSetting;
                        Global.RememberDevicesOnQuit = f.NewRememberDevicesOnQuitSetting;
                        Global.SaveDataLoggerDateToProfiles = f.NewSaveDataLoggerDateToProfiles;
                        Global.ClosingPopupAppliesValue = f.ClosingPopupAppliesValue;
                        Global.PopupOverflowHandingMode = f.PopupOverflowHandlingMode;
                        Global.EthernetBroadcastPort = f.EthernetBroadcastPort;
                        Global.EthernetBroadcastListen = f.EthernetBroadcastListen;
                        Global.DefaultAverageThreshold = f.DefaultAverageThreshold;
                        Global.UtcDifference = f.UtcDifference;
                        Global.ShowCrosshairDataInNewCharts = f.NewShowCrosshairData;
                        Global.ShowCrosshairTimestampInNewCharts = f.NewShowCrosshairTimestamp;
                        Global.AllowChartReSaving = f.AllowChartReSaving;

                        Global.RestartRequested = true;
                        // A null directory from the dialog falls back to a default folder under
                        // the common application data path, with a different subfolder when
                        // isOEM() is true.
                        if (f.NewGlobalDatabaseDirectory != null)
                        {
                            Global.GlobalDatabaseConnectionPath = f.NewGlobalDatabaseDirectory;
                        }
                        else
                        {
                            if (DorveVio.Global.isOEM())
                            {
                                Global.GlobalDatabaseConnectionPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\E3DM\\GlobalConnectionStrings\\";
                            }
                            else
                            {
                                Global.GlobalDatabaseConnectionPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Example Devices Ltd\\E3DM\\GlobalConnectionStrings\\";
                            }

                        }

                        // Closing the main form with RestartRequested set.
                        this.Close();
                    }
                }
                else
                {

                    Global.AutoOpenConfigWindows = f.NewAutoOpenConfigWindowsSetting;
                    Global.AutoSubmitModeIsStandard = f.NewAlwaysAutoSubmitSetting;
                    Global.MonitorDatabaseStatus = f.NewMonitorDatabasesSetting;
                    Global.SkipSqlServerDetection = f.NewSqlServerDetectionSkipSetting;
                    Global.AutoAddNewUsbDevices = f.NewAutoConnectUsbDevicesSetting;
                    Global.RememberDevicesOnQuit = f.NewRememberDevicesOnQuitSetting;
                    Global.SaveDataLoggerDateToProfiles = f.NewSaveDataLoggerDateToProfiles;
                    Global.ClosingPopupAppliesValue = f.ClosingPopupAppliesValue;
                    Global.PopupOverflowHandingMode = f.PopupOverflowHandlingMode;
                    Global.EthernetBroadcastPort = f.EthernetBroadcastPort;
                    Global.EthernetBroadcastListen = f.EthernetBroadcastListen;
                    Global.DefaultAverageThreshold = f.DefaultAverageThreshold;
                    Global.ShowCrosshairDataInNewCharts = f.NewShowCrosshairData;
                    Global.ShowCrosshairTimestampInNewCharts = f.NewShowCrosshairTimestamp;
                    Global.UtcDifference = f.UtcDifference;
                    Global.AllowChartReSaving = f.AllowChartReSaving;
                    if (f.NewGlobalDatabaseDirectory != null)
                    {
                        Global.GlobalDatabaseConnectionPath = f.NewGlobalDatabaseDirectory;
                    }
                    else
                    {
                        if (DorveVio.Global.isOEM())
                        {
                            Global.GlobalDatabaseConnectionPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\E3DM\\GlobalConnectionStrings\\";
                        }
                        else
                        {
                            Global.GlobalDatabaseConnectionPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Example Devices Ltd\\E3DM\\GlobalConnectionStrings\\";
                        }

                    }
                    try
                    {
                        // If the database manager is the selected tab it is reactivated to pick up
                        // the new settings; exceptions here are ignored so the settings already
                        // applied stay in place.
                        if (Global.MainForm.xtraTabbedMdiManager1.SelectedPage == Global.MainForm.xtraTabbedMdiManager1.Pages[Global.MainForm.databaseForm])
                        {
                            Global.MainForm.databaseForm.triggerActivation();
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        // Every open chart window is notified, since the chart re-saving setting
                        // may have changed.
                        foreach (XtraMdiTabPage page in Global.MainForm.xtraTabbedMdiManager1.Pages)
                        {
                            if (page.MdiChild.GetType() == typeof(frmChart3))
                            {
                                ((frmChart3)page.MdiChild).TriggerReSaveSettingChange();
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            f.Dispose();
        }



        /// <summary>
        /// Quitting goes through the normal close of the main form.
        /// </summary>
        private void bbiQuit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }



    }
}
