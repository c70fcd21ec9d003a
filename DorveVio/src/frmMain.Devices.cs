/*
 * Keeps the main window's device list in step with the monitored devices and manages one
 * configuration form per device serial. A refresh rebuilds the tree and the serial-to-node map,
 * draws a status thumbnail for each device and makes sure each device has one display agent.
 * updateDeviceSelection then shows the selected device's thumbnail and syncs the tree's selection.
 * Opening a configuration form first stores a null placeholder under the serial, behind an
 * abortable waiting screen, and later swaps in the real form. The close handlers remove those
 * entries again, and closing the main window saves the workspace and shuts the listeners down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using CydeTia;
using HazelnutLib2;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;

namespace DorveVio
{
    public partial class frmMain : RibbonForm
    {
        # region " Events "

        /// <summary>
        /// Rebuilds the device tree and thumbnails from _monitoredDevices, keeping the current
        /// selection if that device is still monitored and otherwise selecting the first device
        /// found.
        /// </summary>
        public void OnDeviceListRefresh(object sender, System.EventArgs e)
        {
            // Off the UI thread the call is marshalled with Invoke, which blocks until the rebuild
            // has run on the UI thread.
            if (!(this.InvokeRequired))
            {
                // Both the tree and the serial-to-node map are emptied, so each refresh rebuilds
                // them completely and nodes for removed devices go away.
                trlDeviceList.Nodes.Clear();
                _galleryDevices.Clear();

                string serialToSelect = "";
                // A selected device that is no longer monitored is dropped, so that serialToSelect
                // falls through to the first device in the loop.
                if ((_selectedDevice != null) && (!_monitoredDevices.ContainsKey(_selectedDevice.Serial)))
                {
                    _selectedDevice = null;
                }
                if (_selectedDevice != null)
                {
                    serialToSelect = _selectedDevice.Serial;
                }

                foreach (string o in _monitoredDevices.Keys)
                {
                    HazelnutDeviceMonitor deviceMonitor = (HazelnutDeviceMonitor)_monitoredDevices[o];
                    // While nothing is selected, the first key enumerated becomes the selection,
                    // and later iterations leave it alone.
                    if (serialToSelect == "")
                    {
                        serialToSelect = deviceMonitor.Serial;
                        _selectedDevice = deviceMonitor;
                    }

                    #region " device image generator "
                    // The thumbnail starts from a cached base image, which depends on whether the
                    // connection reports the LCD option bit, and is then drawn on directly.
                    Image image2;
                    if (deviceMonitor.Connection != null && deviceMonitor.Connection.OptionBits.LCD)
                    {
                        image2 = DorlaLia.getCachedImage("lanvoria_lcd_opq");
                    }
                    else
                    {
                        image2 = DorlaLia.getCachedImage("lanvoria_opq");
                    }
                    Graphics g2 = System.Drawing.Graphics.FromImage(image2);
                    if (deviceMonitor.Connection != null)
                    {
                        // A 7x7 dot in the top-left corner shows the state: green when the
                        // connection is open, red when it is closed or there is no connection.
                        if (deviceMonitor.Connection.isOpen)
                        {
                            g2.FillEllipse(Brushes.Green, new Rectangle(0, 0, 7, 7));
                        }
                        else
                        {
                            g2.FillEllipse(Brushes.Red, new Rectangle(0, 0, 7, 7));
                        }
                        // The label is the device code and the equipment code as four hex digits;
                        // for example, an equipment code of 255 gives "00FF".
                        g2.DrawString(deviceMonitor.Connection.DeviceCode + "-" + String.Format("{0:X4}", deviceMonitor.Connection.EquipmentCode), new Font(FontFamily.GenericSansSerif, 8), Brushes.Black, 7, 35);
                        // Exact type comparison is used here, so a subclass of either connection
                        // type gets no tag.
                        if (deviceMonitor.Connection.GetType() == typeof(HazelnutConnectionUSB))
                        {
                            // Under the -90 degree rotation, the point (-50, -1) maps to about
                            // (-1, 50), so the tag runs upward along the left edge. The rotation
                            // by 90 afterwards restores the transform so that the serial below is
                            // drawn level.
                            g2.RotateTransform(-90);
                            g2.DrawString("USB", new Font(FontFamily.GenericSansSerif, 6, FontStyle.Bold), Brushes.Black, -50, -1);
                            g2.RotateTransform(90);
                        }
                        else if (deviceMonitor.Connection.GetType() == typeof(HazelnutConnectionVirtual))
                        {
                            g2.RotateTransform(-90);
                            g2.DrawString("VIRT", new Font(FontFamily.GenericSansSerif, 6, FontStyle.Bold), Brushes.Black, -50, -1);
                            g2.RotateTransform(90);
                        }
                    }
                    else
                    {
                        g2.FillEllipse(Brushes.Red, new Rectangle(0, 0, 7, 7));
                        g2.DrawString("xxxx-xxxx", new Font(FontFamily.GenericSansSerif, 7), Brushes.Black, 16, 36);
                    }
                    string nickname;
                    // Serials longer than 10 characters are shortened to fit. For example,
                    // "ABCDEFGHIJKL" becomes "ABCDEFGHIJ~".
                    if (deviceMonitor.Serial.Length > 10)
                    {
                        nickname = deviceMonitor.Serial.Substring(0, 10) + "~";
                    }
                    else
                    {
                        nickname = deviceMonitor.Serial;
                    }
                    g2.DrawString(nickname, new Font(FontFamily.GenericSansSerif, 7), Brushes.Black, 7, -1);
                    #endregion

                    // A device is added to _deviceList only once. A display agent is created and
                    // announced through OnDisplayAgentCreated only when none exists yet for its
                    // serial, so repeated refreshes do not create duplicate agents.
                    if (!_deviceList.Contains(deviceMonitor))
                    {
                        _deviceList.Add(deviceMonitor);
                        if (!_displayAgents.ContainsKey(deviceMonitor.Serial))
                        {
                            HazelnutDisplayAgent agent = new HazelnutDisplayAgent(deviceMonitor);
                            _displayAgents.Add(deviceMonitor.Serial, agent);
                            this.OnDisplayAgentCreated(new DisplayAgentCreatedEventArgs(agent));
                        }
                    }
                    // Column 1 of each node holds the thumbnail. updateDeviceSelection and the
                    // reconnect handler read node[1] to get it back, so the column order must stay
                    // as it is.
                    DevExpress.XtraTreeList.Nodes.TreeListNode nodeAppended = trlDeviceList.AppendNode(new object[] { deviceMonitor.Serial, image2, deviceMonitor.Serial + "\r\n" + deviceMonitor.Nickname }, -1);
                    // If a serial appears twice, the first node appended keeps the map entry.
                    if (!_galleryDevices.ContainsKey(deviceMonitor.Serial))
                    {
                        _galleryDevices.Add(deviceMonitor.Serial, nodeAppended);
                    }
                }
                // With no devices, a 64x48 gray "NO DEVICES FOUND" image is shown instead.
                // Clearing the selection makes the updateDeviceSelection call below return at
                // once.
                if (_monitoredDevices.Count <= 0)
                {
                    // No devices connected. Draw a place holder.
                    Image image2 = new Bitmap(64, 48);
                    beiDevices.EditValue = image2;

                    // The editor is sized to the image plus 5 pixels of height and 2 of width, the
                    // same padding updateDeviceSelection uses.
                    beiDevices.EditHeight = image2.Height + 5;
                    beiDevices.Width = image2.Width + 2;

                    Graphics g2 = System.Drawing.Graphics.FromImage(image2);
                    g2.FillRectangle(Brushes.LightGray, new Rectangle(0, 0, image2.Width, image2.Height));
                    g2.DrawString("NO", new Font(FontFamily.GenericSansSerif, 7), Brushes.Black, 23, 9);
                    g2.DrawString("DEVICES", new Font(FontFamily.GenericSansSerif, 7), Brushes.Black, 8, 19);
                    g2.DrawString("FOUND", new Font(FontFamily.GenericSansSerif, 7), Brushes.Black, 13, 29);
                    beiDevices.EditValue = image2;
                    _selectedDevice = null;
                }
                this.updateDeviceSelection();
            }
            else
            {
                DelegateDeviceListRefresh d = DeviceListRefresh;
                this.Invoke(d, new object[] { sender, e });
            }
        }

        /// <summary>
        /// On reconnect, the green status dot is painted straight onto the thumbnail stored in the
        /// device's tree node, so no full refresh is needed. Any configuration form open for that
        /// serial is then told that its connection is back.
        /// </summary>
        private void HazelnutDeviceCentral_DeviceReconnected(object sender, HazelnutConnectionEstablishedEventArgs e)
        {
            if (_galleryDevices.ContainsKey(e.Serial))
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode node = (DevExpress.XtraTreeList.Nodes.TreeListNode)_galleryDevices[e.Serial];
                Image deviceImage = (Image)node[1];
                Graphics g = System.Drawing.Graphics.FromImage(deviceImage);
                g.FillEllipse(Brushes.Green, new Rectangle(0, 0, 7, 7));
                // The selected device's thumbnail editor is refreshed with the repainted image so
                // the change shows at once.
                if (_selectedDevice.Serial == e.Serial)
                {
                    beiDevices.EditValue = deviceImage;
                }
            }
            if (_configList.ContainsKey(e.Serial))
            {
                frmDeviceConfig configScreen = (frmDeviceConfig)_configList[e.Serial];
                // A null entry means the form is still being created, so there is nothing to
                // notify yet.
                if (configScreen != null)
                {
                    configScreen.ConnectionRestored();
                }
            }
        }

        #endregion

        /// <summary>
        /// Bonus skins are registered before the style is applied so that skin names from that set
        /// can be used. The ribbon page caption and Global.Skin are then updated to match.
        /// </summary>
        private void switchSkin(string skinName)
        {
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle(skinName);
            rpgSkin.Text = HazelnutLib2.Utils.getLocalizedString("SKIN") + " [" + skinName + "]";
            Global.Skin = CommonSkins.GetSkin(UserLookAndFeel.Default);
        }

        /// <summary>
        /// Shows the selected device's thumbnail in the editor, selects its node in the tree, and
        /// marks the configuration button "ACTIVE" while that device's configuration form is
        /// visible.
        /// </summary>
        private void updateDeviceSelection()
        {
            if (_selectedDevice == null)
            {
                return;
            }
            if (_galleryDevices.ContainsKey(_selectedDevice.Serial))
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode node = (DevExpress.XtraTreeList.Nodes.TreeListNode)_galleryDevices[_selectedDevice.Serial];
                Image deviceImage = (Image)node[1];
                beiDevices.EditValue = deviceImage;
                beiDevices.EditHeight = deviceImage.Height + 5;
                beiDevices.Width = deviceImage.Width + 2;
                // The tree selection is replaced only when the first selected node's serial column
                // differs from the selected device, which avoids resetting focus when it already
                // matches.
                if ((trlDeviceList.Selection != null) && (trlDeviceList.Selection[0][0].ToString() != _selectedDevice.Serial))
                {
                    trlDeviceList.Selection.Clear();
                    trlDeviceList.Selection.Add(node);
                    trlDeviceList.FocusedNode = node;
                }
            }
            // A null entry (a form still being created) or a hidden form leaves the plain caption.
            if (_configList.ContainsKey(_selectedDevice.Serial)
                && (_configList[_selectedDevice.Serial] != null)
                && ((frmDeviceConfig)_configList[_selectedDevice.Serial]).Visible)
            {
                bbiDeviceConfig.Caption = HazelnutLib2.Utils.getLocalizedString("CONFIGURATION") + " (" + HazelnutLib2.Utils.getLocalizedString("ACTIVE") + ")";
            }
            else
            {
                bbiDeviceConfig.Caption = HazelnutLib2.Utils.getLocalizedString("CONFIGURATION");
            }
        }

        private void bbiAnyVirtualDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the device popup, which always opens at the fixed client position (5, 145).
        /// </summary>
        private void beiDevices_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!popupContainerControl1.Visible)
            {
                Point location = new Point(5, 145);
                popupContainerControl1.SetBounds(location.X, location.Y, popupContainerControl1.Width, popupContainerControl1.Height);
                popupContainerControl1.BringToFront();
                popupContainerControl1.Show();
            }
            else
            {
                popupContainerControl1.Hide();
            }
        }

        private void bbiDeviceConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_selectedDevice != null)
            {
                // Add and remove are turned off while the configuration form opens, then set back
                // to whatever state they had before, not simply re-enabled.
                bool addEnabled = bbiAddDevice.Enabled;
                bool removeEnabled = bbiRemoveDevice.Enabled;
                bbiAddDevice.Enabled = false;
                bbiRemoveDevice.Enabled = false;
                this.openConfigScreen(_selectedDevice.Serial);
                bbiAddDevice.Enabled = addEnabled;
                bbiRemoveDevice.Enabled = removeEnabled;
            }
        }

        /// <summary>
        /// Returns true only when a real form is stored for the serial and is visible; a null
        /// serial, a missing entry or a null placeholder give false.
        /// </summary>
        public bool isConfigScreenOpen(string deviceSerial)
        {
            if ((deviceSerial != null) && _configList.ContainsKey(deviceSerial))
            {
                frmDeviceConfig configScreen = (frmDeviceConfig)_configList[deviceSerial];
                return (configScreen != null) && configScreen.Visible;
            }
            return false;
        }

        /// <summary>
        /// Compares the tabbed MDI manager's selected page with the form's page; any exception from
        /// the lookup counts as not focused.
        /// </summary>
        public bool isFormFocused(Form form)
        {
            try
            {
                return xtraTabbedMdiManager1.SelectedPage == xtraTabbedMdiManager1.Pages[form];
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens at most one configuration form per serial. _configList holds null while the form
        /// is being built and the form once it exists; the waiting screen's close handler rolls
        /// this back if the user aborts.
        /// </summary>
        private void openConfigScreen(string deviceSerial)
        {
            if (this.InvokeRequired)
            {
                DelegateOpenConfigScreen d = OpenConfigScreen;
                this.Invoke(d, new object[] { deviceSerial });
                return;
            }

            // A null entry left from an earlier attempt is removed so that opening can start
            // again. Any other existing entry means a form is already open and the call stops
            // there.
            if ((_configList != null) && _configList.ContainsKey(deviceSerial) && (_configList[deviceSerial] == null))
            {
                _configList.Remove(deviceSerial);
            }
            if ((_configList == null) || _configList.ContainsKey(deviceSerial))
            {
                return;
            }

            frmWaiting2 waitingScreen = new frmWaiting2(HazelnutLib2.Utils.getLocalizedString("PLEASE_WAIT") + "...", HazelnutLib2.Utils.getLocalizedString("STARTING_DEVICE_CONFIGURATOR"));
            waitingScreen.MdiParent = this;
            // The serial is stored in the waiting screen's TaskDescription so that
            // openConfigScreen_FormClosed can tell which creation to abort.
            waitingScreen.TaskDescription = "OPEN_CONFIG_SCREEN_" + pririVan.Misc.NotNull(deviceSerial);
            waitingScreen.AbortButton = true;
            waitingScreen.FormClosed += new FormClosedEventHandler(openConfigScreen_FormClosed);
            waitingScreen.Show();
            try
            {
                if (deviceSerial == null)
                {
                    return;
                }
                if (!_configList.ContainsKey(deviceSerial))
                {
                    // The null placeholder marks this serial as being created before the slow form
                    // construction starts.
                    _configList.Add(deviceSerial, null);
                    Global.resetFormCreation(deviceSerial);
                    // Normally the refresh has already created an agent; one is made here only for
                    // serials it has not handled yet.
                    if (!_displayAgents.ContainsKey(deviceSerial))
                    {
                        HazelnutDisplayAgent agent = new HazelnutDisplayAgent(Global.DeviceCentral.getDeviceMonitor(deviceSerial));
                        _displayAgents.Add(deviceSerial, agent);
                        this.OnDisplayAgentCreated(new DisplayAgentCreatedEventArgs(agent));
                    }
                    frmDeviceConfig configScreen = new frmDeviceConfig((HazelnutDisplayAgent)_displayAgents[deviceSerial], waitingScreen);
                    configScreen.MdiParent = this;
                    configScreen.FormClosed += new FormClosedEventHandler(AnyDeviceConfig_FormClosed);
                    configScreen.GotFocus += new EventHandler(AnyDeviceConfig_FormFocused);
                    // The placeholder is swapped for the finished form.
                    _configList.Remove(deviceSerial);
                    _configList.Add(deviceSerial, configScreen);
                    // The abort handler is detached before the waiting screen closes. Otherwise
                    // this normal close would run the abort path and remove the form that was just
                    // stored.
                    waitingScreen.FormClosed -= new FormClosedEventHandler(openConfigScreen_FormClosed);
                    waitingScreen.Close();
                    configScreen.Show();
                    // The form's ribbon is merged into the main ribbon, and the first page of the
                    // first merged category is selected so its commands show right away.
                    ribbon.MergeRibbon(configScreen.HostedRibbon);
                    if (ribbon.MergedCategories.Count > 0)
                    {
                        ribbon.SelectedPage = ribbon.MergedCategories[0].Pages[0];
                    }
                    this.updateDeviceSelection();
                }
                else
                {
                    frmDeviceConfig configScreen = (frmDeviceConfig)_configList[deviceSerial];
                    if ((configScreen != null) && !configScreen.Visible)
                    {
                        configScreen.Visible = true;
                    }
                }
            }
            catch (Exception)
            {
                waitingScreen.FormClosed -= new FormClosedEventHandler(openConfigScreen_FormClosed);
                waitingScreen.Close();
            }
        }

        /// <summary>
        /// Runs only when the user closes the waiting screen before the form is ready. The serial
        /// is recovered by stripping the prefix; for example, "OPEN_CONFIG_SCREEN_AB12" gives
        /// "AB12". Creation is then aborted and the placeholder removed.
        /// </summary>
        private void openConfigScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender.GetType() == typeof(frmWaiting2))
            {
                frmWaiting2 waitingScreen = (frmWaiting2)sender;
                if ((waitingScreen.TaskDescription != null) && waitingScreen.TaskDescription.StartsWith("OPEN_CONFIG_SCREEN_"))
                {
                    string deviceSerial = waitingScreen.TaskDescription.Replace("OPEN_CONFIG_SCREEN_", "");
                    Global.abortFormCreation(deviceSerial);
                    if (_configList.ContainsKey(deviceSerial))
                    {
                        _configList.Remove(deviceSerial);
                    }
                }
            }
        }

        private void bbiDeviceChart_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void AnyChart_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// The serial is taken from the form's display agent rather than from _configList, and only
        /// a form still registered is detached from the MDI parent and disposed.
        /// </summary>
        private void AnyDeviceConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender.GetType() == typeof(frmDeviceConfig))
            {
                frmDeviceConfig configScreen = (frmDeviceConfig)sender;
                string deviceSerial = configScreen.DisplayAgent.ParentMonitor.Serial;
                if (_configList.ContainsKey(deviceSerial))
                {
                    _configList.Remove(deviceSerial);
                    configScreen.MdiParent = null;
                    configScreen.Dispose();
                    // Only the first MdiClient found is laid out again, so the area left by the
                    // closed form is redrawn.
                    foreach (Control control in this.Controls)
                    {
                        if (control.GetType() == typeof(MdiClient))
                        {
                            ((MdiClient)control).PerformLayout();
                            break;
                        }
                    }
                }
            }
        }

        private void AnyDeviceConfig_FormFocused(object sender, EventArgs e)
        {
        }

        private void beiDevices_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any earlier cancel request is cleared so the window always closes.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.Cancel)
            {
                e.Cancel = false;
            }
            // On a Windows shutdown, saving the workspace and cleaning Temp are skipped; the
            // listeners are still closed.
            if (e.CloseReason != CloseReason.WindowsShutDown)
            {
                bool saved = doSaveProfile(Global.WorkspacePath + "workspace", true, true, true);
                if (!saved)
                {
                    XtraMessageBox.Show(HazelnutLib2.Utils.getLocalizedString("MSGBOX_SAVE_PROFILE_FAILED"), HazelnutLib2.Utils.getLocalizedString("ERROR"));
                }
                if (System.IO.Directory.Exists(Global.WorkspacePath + "Temp"))
                {
                    // Each temp file is deleted on its own, and a file that cannot be deleted is
                    // skipped without stopping the loop.
                    foreach (string fileName in System.IO.Directory.GetFiles(Global.WorkspacePath + "Temp"))
                    {
                        try
                        {
                            System.IO.File.Delete(fileName);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            // The broadcast and USB listeners of the device central are closed last, after the
            // workspace has been saved.
            if (_central != null)
            {
                _central.CloseBroadcastListener();
                _central.CloseUsbListener();
            }
            StopPlayingTheFlea();
        }
    }
}
