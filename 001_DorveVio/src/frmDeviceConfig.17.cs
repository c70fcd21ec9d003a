using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using HazelnutLib2;
using pririVan;

namespace DorveVio
{
    public partial class frmDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region display agent

        /// <summary>
        /// True while the constructor builds the form.
        /// </summary>
        private bool IsInitializing
        {
            get { return _formInitializing; }
        }

        /// <summary>
        /// Builds one page per value category of the agent: every value gets a caption and an
        /// editor bound to its monitor. Process data is shown read-only; every other value is a
        /// parameter the user may change.
        /// </summary>
        private void initDisplayAgent()
        {
            Hashtable values = _agent.getValueList();
            ArrayList ids = new ArrayList(values.Keys);
            ids.Sort();

            foreach (string id in ids)
            {
                HazelnutValueMonitor monitor = values[id] as HazelnutValueMonitor;
                bool processData = id.StartsWith("PROCESS_DATA_A_");
                bool parameter = _agent.ParentMonitor.Watchlist[id] is HazelnutParameterData;
                // Only single values get an editor; the logger entries and the event log are tables.
                if (monitor == null || !(processData || parameter)) continue;
                string category = processData ? "PROCESS_DATA_A" : "PARAMETERS_A";
                TableLayoutPanel table = getCategoryTable(category);

                LabelControl label = new LabelControl();
                label.Text = Utils.getLocalizedString(processData ? id.Replace("PROCESS_DATA_A_", "") : id);
                label.AutoSize = true;
                // Every value is a button editor whose button (or a right click) opens the value
                // menu (master display, hot-watch, copy). The device's status and access level
                // drive the status item and the log-in/log-out state of the ribbon.
                ButtonEdit editor = new ButtonEdit();
                editor.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph));
                editor.ButtonPressed += AnyButtonEdit_ButtonPressed;
                editor.MouseDown += AnyButtonEdit_MouseDown;
                if (id == "PROCESS_DATA_A_ACCESS_LEVEL")
                {
                    editor.TextChanged += AccessLevel_TextChanged;
                }
                else if (id == "PROCESS_DATA_A_DEVICE_STATUS")
                {
                    editor.TextChanged += DeviceStatus_TextChanged;
                }
                editor.Tag = id;
                editor.Name = id;
                editor.Width = 160;
                editor.ReadOnly = !parameter;
                table.Controls.Add(label);
                table.Controls.Add(wrapInPanel(editor));

                HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(editor, label, null, 1, parameter, -1, 0);
                monitor.addWatcher(watcher);
                _localWatchers.Add(new HazelnutValueMonitorAllocation(monitor, watcher));
                _controlsReference[id] = editor;

                HazelnutSingleValue value = new HazelnutSingleValue(id, monitor);
                value.Category = category;
                value.DataChanged += new EventHandler(AnyGroup_DataChanged);
                _channelDataDisplayGroups[id] = value;
            }
            initCommandButtons();
            initDatabasePage();
            if (_agent.ParentMonitor.Connection.OptionBits.SDCard) initSdCardPage();
            xtcChannels.Visible = xtcChannels.TabPages.Count > 0;
        }

        /// <summary>
        /// The device commands of the parameter page: clock and time zone sync, integrator reset,
        /// the Ethernet commands and one characteristic-line button per pulse channel.
        /// </summary>
        private void initCommandButtons()
        {
            FlowLayoutPanel flpCommands = new FlowLayoutPanel();
            flpCommands.Dock = DockStyle.Top;
            flpCommands.AutoSize = true;
            addCommandButton(flpCommands, "SYNC_SYSTEM_CLOCK", Utils.getLocalizedString("SYNCHRONIZE_SYSTEM_CLOCK"), sbtSyncSystemClock_Click);
            addCommandButton(flpCommands, "SYNC_SYSTEM_TIMEZONE", Utils.getLocalizedString("SYNCHRONIZE_TIMEZONE"), sbtSyncSystemTimeZone_Click);
            addCommandButton(flpCommands, "RESET_DIGITAL_INTEGRATOR", Utils.getLocalizedString("RESET_COUNTER"), sbtResetDigitalIntegrator_Click);
            if (_agent.ParentMonitor.Connection.OptionBits.Ethernet)
            {
                addCommandButton(flpCommands, "ETHERNET_SMTP_CONFIG_BUTTON", Utils.getLocalizedString("SMTP_SETTINGS"), sbtSmtpConfig_Click);
                addCommandButton(flpCommands, "ETHERNET_NTP_TOGGLE_A", Utils.getLocalizedString("NTP_AUTO"), sbtNtpTrigger_Click);
                addCommandButton(flpCommands, "ETHERNET_RESET_A", Utils.getLocalizedString("DHCP"), sbtDhcpRequest_Click);
            }
            foreach (string id in _agent.getValueList().Keys)
            {
                if (id.StartsWith("VOLUMETRIC_FLOW_PULSE") && id.EndsWith("VOLUME_PER_PULSE"))
                {
                    string channel = id.Replace("_VOLUME_PER_PULSE", "");
                    addCommandButton(flpCommands, channel, Utils.getLocalizedString("EDIT_CHARLINE") + " (" + channel + ")", sbtConfigureCharLine_Click);
                }
            }
            XtraTabPage page = (XtraTabPage)getCategoryTable("PARAMETERS_A").Parent;
            page.Controls.Add(flpCommands);
        }

        /// <summary>
        /// Each value control sits in a panel of its own, as on the layouts, so that a write can
        /// lock it through its parent.
        /// </summary>
        private PanelControl wrapInPanel(Control control)
        {
            PanelControl pnl = new PanelControl();
            pnl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnl.Size = new Size(control.Width, control.Height);
            control.Dock = DockStyle.Fill;
            pnl.Controls.Add(control);
            return pnl;
        }

        private SimpleButton addCommandButton(FlowLayoutPanel panel, string tag, string caption, EventHandler click)
        {
            SimpleButton sbt = new SimpleButton();
            sbt.Tag = tag;
            sbt.Text = caption;
            sbt.Width = TextRenderer.MeasureText(caption, sbt.Font).Width + 24;
            sbt.Click += click;
            panel.Controls.Add(wrapInPanel(sbt));
            if (!_controlsReference.ContainsKey(tag)) _controlsReference[tag] = sbt;
            return sbt;
        }

        /// <summary>
        /// The page of the PC-side data logger's database.
        /// </summary>
        private void initDatabasePage()
        {
            DatabaseLayout layout = new DatabaseLayout();
            PopupMenu pumConnections = new PopupMenu(ribbon.Manager);
            DropDownButton ddbDatabaseSelection = layout.addDropDownButton("DATABASE_SELECTION", "SELECT_DATABASE", pumConnections);
            ddbDatabaseSelection.ShowDropDownControl += ddbDatabaseSelection_ShowDropDownControl;
            ddbDatabaseSelection.Click += ddbDatabaseSelection_Click;
            layout.addButton("DATABASE_WIZARD", "DB_CONNECTION_WIZARD").Click += sbtStartWizard_Click;
            layout.addButton("CLEAR_DATABASE_CONFIG", "CLEAR").Click += sbtClearDatabaseConfig_Click;
            SimpleButton sbtCreateDataPool = layout.addButton("CREATE_DATA_POOL", "CREATE_DATA_POOL");
            sbtCreateDataPool.Click += sbCreateDataPool_Click;
            sbtCreateDataPool.Visible = false;
            foreach (DictionaryEntry item in layout.Items)
            {
                _controlsReference[item.Key] = item.Value;
            }
            ((CheckEdit)layout.Items["MONITOR_DATABASE_STATUS"]).CheckedChanged += (s, ev) => { _monitorDbState = ((CheckEdit)s).Checked; };
            addLayoutPage("DATABASE_CONFIG", "DATABASE", layout);
            initDockStyle(layout);
        }

        /// <summary>
        /// The page of the SD card loggers (the second one where the device has it).
        /// </summary>
        private void initSdCardPage()
        {
            SdCardLayout layout = new SdCardLayout();
            bool secondLogger = _agent.getValueList().ContainsKey("DATA_LOGGER_2_ENTRIES_A");
            layout.addButton("TRANSFER_LOGGER_DATA_A", "TRANSFER_LOGGER_DATA").Click += sbtTransferLoggerData_Click;
            if (secondLogger) layout.addButton("TRANSFER_LOGGER_2_DATA_A", "TRANSFER_LOGGER_DATA").Click += sbtTransferLoggerData_Click;
            layout.addButton("TRANSFER_LOGGER_DATA_COMPLETE", "TRANSFER_LOGGER_DATA_COMPLETE").Click += sbtTransferLoggerDataComplete_Click;
            layout.addButton("TRANSFER_EVENT_LOGGER_DATA_COMPLETE", "TRANSFER_EVENT_LOGGER_DATA_COMPLETE").Click += sbtTransferEventLoggerDataComplete_Click;
            layout.addButton("RESET_DATA_LOGGER_PICKUP_DATE_A", "RESET_LOGGER_DATE").Click += sbtResetLoggerDate_Click;
            if (secondLogger) layout.addButton("RESET_DATA_LOGGER_2_PICKUP_DATE_A", "RESET_LOGGER_DATE").Click += sbtResetLoggerDate_Click;
            layout.addButton("RESET_EVENT_LOGGER_PICKUP_DATE_A", "RESET_EVENT_LOGGER_DATE").Click += sbtResetEventLoggerDate_Click;
            layout.addButton("CLEAR_DATA_LOGGER_A", "CLEAR_LOG").Click += sbtClearDatalogger_Click;
            if (secondLogger) layout.addButton("CLEAR_DATA_LOGGER_2_A", "CLEAR_LOG").Click += sbtClearDatalogger_Click;
            layout.addButton("EXPORT_EVENTS", "EVENT_LOG").Click += sbtExportEvents_Click;
            addLayoutPage("SD_CARD_A", "SDCARD", layout);
            initDockStyle(layout);
        }

        private void addLayoutPage(string key, string captionKey, Control layout)
        {
            XtraTabPage page = new XtraTabPage();
            page.Text = Utils.getLocalizedString(captionKey);
            page.Controls.Add(layout);
            xtcChannels.TabPages.Add(page);
            _tabPages[key] = page;
            _tabStates[key] = new TabState();
        }

        private TableLayoutPanel getCategoryTable(string category)
        {
            if (!_tabPages.ContainsKey(category))
            {
                XtraTabPage page = new XtraTabPage();
                page.Text = Utils.getLocalizedString(category == "PROCESS_DATA_A" ? "PROCESS_DATA" : "SETTINGS");
                page.AutoScroll = true;
                TableLayoutPanel table = new TableLayoutPanel();
                table.ColumnCount = 2;
                table.AutoSize = true;
                table.Dock = DockStyle.Top;
                page.Controls.Add(table);
                xtcChannels.TabPages.Add(page);
                _tabPages[category] = page;
                _tabStates[category] = new TabState();
            }
            return (TableLayoutPanel)((XtraTabPage)_tabPages[category]).Controls[0];
        }

        /// <summary>
        /// A value group was changed by the user: single values and logger tables are proposed to
        /// the device (channel groups are proposed by their callers), and the page of the group
        /// is marked as edited while changes wait for Write.
        /// </summary>
        private void AnyGroup_DataChanged(object sender, EventArgs e)
        {
            // A loaded file calls this with the form as sender: then only the buttons follow the
            // pending changes.
            HazelnutValueBase group = sender as HazelnutValueBase;

            if (group != null && group.GetType() == typeof(HazelnutSingleValue))
            {
                HazelnutParameterData current = _agent.ParentAgent.getSingleParameter(group.ID);
                if (current != null)
                {
                    // The new value keeps the type the device delivered, so "42" typed into a
                    // text editor is proposed as the number 42.
                    HazelnutParameterData pd = current.Clone();
                    object value = ((HazelnutSingleValue)group).getValue();
                    try
                    {
                        pd.CurrentValue = current.CurrentValue == null ? value : Convert.ChangeType(value, current.CurrentValue.GetType());
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    _agent.ParentAgent.proposeChange(group.ID, pd);
                }
            }
            else if (group != null && group.GetType() == typeof(HazelnutDataLoggerValue))
            {
                _agent.ParentAgent.proposeChange(group.ID, ((HazelnutDataLoggerValue)group).getValue());
            }

            if (_agent.ParentMonitor.AutoSubmitInterval == -1 && _agent.ParentAgent.hasPendingChanges())
            {
                if (group != null && _tabStates.ContainsKey(group.Category))
                {
                    ((TabState)_tabStates[group.Category]).Edit = true;
                }
                _dummyWriteButton.Enabled = true;
                _dummyCancelButton.Enabled = true;
            }
            updateTabIcons();
            updateParentRibbon();
        }

        /// <summary>
        /// In auto-submit mode a grid editor hands its value to the grid at once, so the cell
        /// change goes to the device without leaving the row.
        /// </summary>
        private void AutoSubmitEditValue(object sender, EventArgs e)
        {
            BaseEdit editor = sender as BaseEdit;
            if (editor == null) return;
            DevExpress.XtraGrid.GridControl grid = editor.Parent as DevExpress.XtraGrid.GridControl;
            if (grid != null && grid.FocusedView is DevExpress.XtraGrid.Views.Base.ColumnView)
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.FocusedView).PostEditor();
            }
        }

        /// <summary>
        /// A change that needs a device reset is not sent automatically: auto-submit is switched
        /// off, so the user writes it (and confirms the reset) with Write.
        /// </summary>
        private void changeRequiringResetDisablesAutoMode()
        {
            bciAutoSubmit.Checked = false;
            _agent.ParentMonitor.AutoSubmitInterval = -1;
            XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_RESET_REQUIRED"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
        }

        #endregion

        #region ribbon and tab state

        private void DummyWriteButton_EnabledChanged(object sender, EventArgs e)
        {
            bbiWriteChanges.Enabled = _dummyWriteButton.Enabled;
            updateParentRibbon();
        }

        private void DummyCancelButton_EnabledChanged(object sender, EventArgs e)
        {
            bbiCancelChanges.Enabled = _dummyCancelButton.Enabled;
            updateParentRibbon();
        }

        /// <summary>
        /// Each page shows its worst state: error, then warning, then pending edit.
        /// </summary>
        private void updateTabIcons()
        {
            foreach (string key in _tabStates.Keys)
            {
                if (!_tabPages.ContainsKey(key)) continue;
                TabState state = (TabState)_tabStates[key];
                XtraTabPage page = (XtraTabPage)_tabPages[key];
                if (state.Error) page.Image = Images.error16;
                else if (state.Warning) page.Image = Images.warning16;
                else if (state.Edit) page.Image = Images.check16;
                else page.Image = null;
            }
        }

        /// <summary>
        /// The main window shows this form's ribbon merged into its own; it is merged again so
        /// changed items show there.
        /// </summary>
        private void updateParentRibbon()
        {
            if (this.MdiParent != null && this.MdiParent.GetType() == typeof(frmMain))
            {
                ((frmMain)this.MdiParent).updateRibbon();
            }
        }

        private void RibbonBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            updateParentRibbon();
        }

        private void RibbonBarCheckItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            updateParentRibbon();
        }

        private void RibbonBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            updateParentRibbon();
        }

        private void rpgChanges_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e)
        {
            bciAutoSubmit.Checked = !bciAutoSubmit.Checked;
        }

        #endregion

        #region ribbon commands

        /// <summary>
        /// Asks for the PIN and logs in with it; a PIN the device does not hold is refused and the
        /// access level stays as it was.
        /// </summary>
        private void bbiLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            int pin;
            if (!askPin(out pin)) return;
            if (_agent.ParentMonitor.login(pin) == 0xff)
            {
                XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("INVALID_DATA"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
            }
            bbiLogout.Enabled = _agent.ParentMonitor.AccessLevel > 0;
            updateParentRibbon();
        }

        private void bbiLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _agent.ParentMonitor.logout();
            bbiLogout.Enabled = false;
            updateParentRibbon();
        }

        private bool askPin(out int pin)
        {
            pin = 0;
            using (XtraForm dlg = new XtraForm())
            {
                TextEdit txtPin = new TextEdit();
                SimpleButton sbtOk = new SimpleButton();
                dlg.Text = Utils.getLocalizedString("PLEASE_ENTER_PIN");
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.ClientSize = new Size(200, 40);
                txtPin.Properties.PasswordChar = '*';
                txtPin.Properties.MaxLength = 4;
                txtPin.SetBounds(8, 10, 100, 20);
                sbtOk.Text = Utils.getLocalizedString("OK");
                sbtOk.SetBounds(116, 8, 76, 24);
                sbtOk.DialogResult = DialogResult.OK;
                dlg.Controls.Add(txtPin);
                dlg.Controls.Add(sbtOk);
                dlg.AcceptButton = sbtOk;
                if (dlg.ShowDialog(this) != DialogResult.OK) return false;
                return int.TryParse(txtPin.Text, out pin);
            }
        }

        private void bbiExportELOG_ItemClick(object sender, ItemClickEventArgs e)
        {
            sbtExportEvents_Click(sender, EventArgs.Empty);
        }

        private void bbiConfigurationOverview_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmConfigurationOverview overview = new frmConfigurationOverview(_agent, _channelDataDisplayGroups);
            overview.MdiParent = this.MdiParent;
            overview.Show();
        }

        private void bbiFirmwareUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            doLoadHexFile();
        }

        /// <summary>
        /// The monitor queues the factory-settings command on its next round once asked to.
        /// </summary>
        private void bbiFactorySettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult r = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSG_DEFAULT_VALUES"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes)
            {
                _agent.ParentMonitor.FactorySettings = true;
            }
        }

        private void tmiResetDigitalIntegrator_Click(object sender, EventArgs e)
        {
            sbtResetDigitalIntegrator_Click(sender, e);
        }

        #endregion
        #region logger yes/no items

        private void tmiLogSdYesNo_CheckStateChanged(object sender, EventArgs e)
        {
            setLoggerYesNo("SD_LOGGER_TABLE", "DATA_LOGGER_ENTRIES_A", Misc.NotNull(this.tmiLogSD_Alt.Tag), this.tmiLogSdYesNo.Checked);
        }

        private void tmiLogSd2YesNo_CheckStateChanged(object sender, EventArgs e)
        {
            setLoggerYesNo("SD_LOGGER_TABLE_2", "DATA_LOGGER_2_ENTRIES_A", Misc.NotNull(this.tmiLogSD2_Alt.Tag), this.tmiLogSd2YesNo.Checked);
        }

        /// <summary>
        /// A yes/no logger row (MIG01, MIG15, MIG60) is logged every 1, 15 or 60 minutes when
        /// switched on, and not at all when off; the rebuilt entries are republished as for
        /// interval changes.
        /// </summary>
        private void setLoggerYesNo(string tableKey, string groupKey, string rowKey, bool on)
        {
            if (rowKey != "" && this._controlsReference.ContainsKey(tableKey) && this._channelDataDisplayGroups.ContainsKey(groupKey))
            {
                DataTable dataSource = ((DevExpress.XtraGrid.GridControl)this._controlsReference[tableKey]).DataSource as DataTable;
                if (dataSource != null)
                {
                    foreach (DataRow dataRow in dataSource.Rows)
                    {
                        if (dataRow[0].ToString() == rowKey)
                        {
                            int minutes = rowKey.Contains("MIG01") ? 1 : rowKey.Contains("MIG15") ? 15 : 60;
                            int interval = on ? minutes * 60000 : 0;
                            if (dataRow[4].ToString() == interval.ToString()) { break; }
                            dataRow[4] = interval;
                            HazelnutDataLoggerValue ddg = (HazelnutDataLoggerValue)this._channelDataDisplayGroups[groupKey];
                            HazelnutDataLoggerEntries detail = (HazelnutDataLoggerEntries)ddg.ValueMonitor.Value;
                            HazelnutDataLoggerEntries finalEntries = DorlaLia.extractDataLoggerEntries(dataSource);
                            finalEntries.RefreshCounter = detail.RefreshCounter;
                            finalEntries.RefreshInterval = detail.RefreshInterval;
                            ddg.ValueMonitor.updateValue(finalEntries, false);
                            this.AnyGroup_DataChanged(ddg, new EventArgs());
                            break;
                        }
                    }
                }
            }
            this.cmsLabel.Close();
        }

        #endregion

        #region form events

        private void frmDeviceConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing) _userClosed = true;
        }

        private void frmDeviceConfig_Shown(object sender, EventArgs e)
        {
            updateParentRibbon();
        }

        private void frmDeviceConfig_SizeChanged(object sender, EventArgs e)
        {
            xtcChannels.Invalidate();
        }

        private void frmDeviceConfig_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible) updateParentRibbon();
        }

        private void xtcChannels_Paint(object sender, PaintEventArgs e)
        {
        }

        private void beiDevices_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            bbiIdentifyDevice_ItemClick(sender, e);
        }

        private void bbiDataLogger_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void bbiCycleSim_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion
    }
}
