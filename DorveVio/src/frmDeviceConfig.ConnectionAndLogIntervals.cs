/*
 * Handles the configuration form's response to the link state and to the data-logging interval
 * menus. ConnectionLost and ConnectionRestored set the _connected and _connectionLostState flags,
 * enable or disable ribbon items and paint a red or green dot on the device image. Both then call
 * updateTabIcons and updateParentRibbon, so those calls read the new flag. initForm fills the
 * three interval combos and only then attaches their handlers. Those handlers and the two
 * differential toggles find the row whose key is in a menu item's Tag, write the new setting into
 * the logger table, pass it on to the monitor and close the cmsLabel menu.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using pririVan;
using HazelnutLib2;

namespace DorveVio
{
	public partial class frmDeviceConfig : RibbonForm
	{
		/// <summary>
		/// Selects the tab page named by the clicked error item's Tag, using _tabPages to map keys
		/// to pages. A key that is not in the map does nothing.
		/// </summary>
		private void bbiError_ItemClick(object sender, ItemClickEventArgs e)
		{
			string text = Misc.NotNull(e.Item.Tag);
			// Handle limitator issues
			if(text.StartsWith("LIMITATOR"))
			{
				// Limitator tags may lack the _DATA part that page keys carry, e.g. LIMITATOR_1_A
				// becomes LIMITATOR_1_DATA_A. Replace acts on every occurrence of _A in the text.
				if(!text.EndsWith("_DATA_A")) { text = text.Replace("_A", "_DATA_A"); }
			}
			// If the TabPage exists, select and bring the Control... 
			if (this._tabPages.ContainsKey(text))
			{
				XtraTabPage xtraTabPage = (XtraTabPage)this._tabPages[text];
				// Selecting the page alone does not show it when its tab control sits inside a
				// page of an outer tab control.
				xtraTabPage.TabControl.SelectedTabPage = xtraTabPage;
				// If the page is not visible, then select the page that contains the target page
				if(!xtraTabPage.TabControl.Visible) { ((XtraTabPage)xtraTabPage.TabControl.Parent).TabControl.SelectedTabPage = (XtraTabPage)xtraTabPage.TabControl.Parent; }
			}
		}

		/// <summary>
		/// Read-only view of the link flag, which ConnectionLost clears and ConnectionRestored
		/// sets.
		/// </summary>
		public bool Connected
		{
			get
			{
				return this._connected;
			}
		}

		/// <summary>
		/// Puts the form into its offline state. It blocks write, cancel, logging, status, reset
		/// and identify, and stops auto-submit by setting the monitor's interval to -1.
		/// </summary>
		public void ConnectionLost()
		{
			this._connectionLostState = true;
			this._dummyWriteButton.Enabled = false;
			this._dummyCancelButton.Enabled = false;
			this.bbiDataLogger.Enabled = false;
			this.bbiStatus.Enabled = false;
			this.bbiStatus.Caption = Utils.getLocalizedString("NO_CONNECTION");
			this.bbiReset.Enabled = false;
			this.bbiIdentifyDevice.Enabled = false;
			this.rpgStatus.Text = Utils.getLocalizedString("STATUS") + " [" + Utils.getLocalizedString("NO_CONNECTION") + "]";
			// The red dot is drawn straight into the bitmap held as the devices editor's value, so
			// the image itself changes. ConnectionRestored paints green over the same 7x7 corner.
			Image image = (Image)this.beiDevices.EditValue;
			Graphics graphics = Graphics.FromImage(image);
			graphics.FillEllipse(Brushes.Red, new Rectangle(0, 0, 7, 7));
			// Image index 18 is also given to the raw data retrieve button further down.
			this.bciAutoSubmit.ImageIndex = 18;
			this.bciAutoSubmit.LargeImageIndex = 18;
			this.bciAutoSubmit.Enabled = false;
			this._agent.ParentMonitor.AutoSubmitInterval = -1;
			// _connected is cleared before updateTabIcons and updateParentRibbon, so both of them
			// see the offline state.
			this._connected = false;
			this.updateTabIcons();
			// The document tab picture is only replaced when the form is an MDI child, and that
			// parent must be a frmMain for the casts to succeed.
			if(this.MdiParent != null)
			{
				((frmMain)this.MdiParent).getMdiManager().Pages[this].Image = null;
				((frmMain)this.MdiParent).getMdiManager().Pages[this].ImageIndex = 56;
			}
			this.updateParentRibbon();
			// The button reference may be null, so its icon is only changed when it is present.
			SimpleButton simpleButton = (SimpleButton)this._controlsReference["ZENDEDOR_RETRIEVE_RAW_DATA_A"];
			if(simpleButton != null) { simpleButton.ImageIndex = 18; }
			// Each of these controls is optional and is touched only when its key is present in
			// _controlsReference.
			if(this._controlsReference.ContainsKey("ZENDEDOR_DIAG_LAYOUT"))
			{
				ZendedorDiagLayout diagLayout = (ZendedorDiagLayout)this._controlsReference["ZENDEDOR_DIAG_LAYOUT"];
				diagLayout.toggleDebugDisplay(false);
			}
			if(this._controlsReference.ContainsKey("ETHERNET_PROGRESS_LABEL1"))
			{
				Control progressLabel1 = (Control)this._controlsReference["ETHERNET_PROGRESS_LABEL1"];
				progressLabel1.Visible = false;
			}
			if(this._controlsReference.ContainsKey("ETHERNET_PROGRESS_LABEL2"))
			{
				Control progressLabel2 = (Control)this._controlsReference["ETHERNET_PROGRESS_LABEL2"];
				progressLabel2.Visible = false;
			}
			if(this._controlsReference.ContainsKey("ETHERNET_PROGRESS_BAR"))
			{
				Control progressBar = (Control)this._controlsReference["ETHERNET_PROGRESS_BAR"];
				progressBar.Visible = false;
			}
			// If the link dropped during an Ethernet save, the flag is cleared and the Ethernet
			// panels are re-enabled from the values currently shown in their editors.
			if(this._agent.ParentMonitor.SavingEthernet)
			{
				this._agent.ParentMonitor.SavingEthernet = false;
				// Do UI things...
				PanelControl panelControl;
				// The flags start false, so a missing editor leaves the panels that depend on it
				// disabled.
				bool dhcpFlag = false;
				bool ntpFlag = false;
				bool alarmFlag = false;
				bool smtpFlag = false;
				// Each editor is expected to sit directly in a PanelControl, because enabling acts
				// on that whole parent panel. The Parent cast throws for any other container.
				if(this._controlsReference.ContainsKey("ETHERNET_DHCP_FLAG_A"))
				{
					CheckEdit dhcpCheckEdit = (CheckEdit)this._controlsReference["ETHERNET_DHCP_FLAG_A"];
					panelControl = (PanelControl)dhcpCheckEdit.Parent;
					panelControl.Enabled = true;
					dhcpFlag = dhcpCheckEdit.Checked;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_USE_NTP_A"))
				{
					ComboBoxEdit ntpCheckEdit = (ComboBoxEdit)this._controlsReference["ETHERNET_USE_NTP_A"];
					panelControl = (PanelControl)ntpCheckEdit.Parent;
					panelControl.Enabled = true;
					// Index 0 counts as off and any later choice counts as on, e.g. index 2 sets
					// ntpFlag.
					if(ntpCheckEdit.SelectedIndex > 0) { ntpFlag = true; }
					else ntpFlag = false;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_USE_ALARM_A"))
				{
					ComboBoxEdit alarmCheckEdit = (ComboBoxEdit)this._controlsReference["ETHERNET_USE_ALARM_A"];
					panelControl = (PanelControl)alarmCheckEdit.Parent;
					panelControl.Enabled = true;
					if(alarmCheckEdit.SelectedIndex > 0) { alarmFlag = true; }
					else alarmFlag = false;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_USE_SMTP_A"))
				{
					ComboBoxEdit smtpCheckEdit = (ComboBoxEdit)this._controlsReference["ETHERNET_USE_SMTP_A"];
					panelControl = (PanelControl)smtpCheckEdit.Parent;
					panelControl.Enabled = true;
					if(smtpCheckEdit.SelectedIndex > 0) { smtpFlag = true; }
					else smtpFlag = false;
				}
				// With DHCP on, the static IP, subnet and gateway panels are disabled. The reset
				// panel follows the opposite rule and is enabled only with DHCP.
				if(this._controlsReference.ContainsKey("ETHERNET_IP_A"))
				{
					Control ipAddrLabel = (Control)this._controlsReference["ETHERNET_IP_A"];
					panelControl = (PanelControl)ipAddrLabel.Parent;
					if(!dhcpFlag) { panelControl.Enabled = true; }
					else panelControl.Enabled = false;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_SUBNET_A"))
				{
					Control subnetMaskMaskedEdit = (Control)this._controlsReference["ETHERNET_SUBNET_A"];
					panelControl = (PanelControl)subnetMaskMaskedEdit.Parent;
					if(!dhcpFlag) { panelControl.Enabled = true; }
					else panelControl.Enabled = false;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_GATEWAY_A"))
				{
					Control gatewayMaskedEdit = (Control)this._controlsReference["ETHERNET_GATEWAY_A"];
					panelControl = (PanelControl)gatewayMaskedEdit.Parent;
					if(!dhcpFlag) { panelControl.Enabled = true; }
					else panelControl.Enabled = false;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_PORT_A"))
				{
					Control ipPort = (Control)this._controlsReference["ETHERNET_PORT_A"];
					panelControl = (PanelControl)ipPort.Parent;
					panelControl.Enabled = true;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_RESET_A"))
				{
					Control resetButton = (Control)this._controlsReference["ETHERNET_RESET_A"];
					panelControl = (PanelControl)resetButton.Parent;
					if(!dhcpFlag) { panelControl.Enabled = false; }
					else panelControl.Enabled = true;
				}
				// The NTP, alarm and SMTP panels follow their combo flags. The port, broadcast
				// port and name panels are re-enabled unconditionally.
				if(this._controlsReference.ContainsKey("ETHERNET_NTP_IP_A"))
				{
					Control ntpIp = (Control)this._controlsReference["ETHERNET_NTP_IP_A"];
					panelControl = (PanelControl)ntpIp.Parent;
					panelControl.Enabled = ntpFlag;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_NTP_PORT_A"))
				{
					Control ntpPort = (Control)this._controlsReference["ETHERNET_NTP_PORT_A"];
					panelControl = (PanelControl)ntpPort.Parent;
					panelControl.Enabled = ntpFlag;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_NTP_TOGGLE_A"))
				{
					Control ntpToggle = (Control)this._controlsReference["ETHERNET_NTP_TOGGLE_A"];
					panelControl = (PanelControl)ntpToggle.Parent;
					panelControl.Enabled = ntpFlag;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_ALARM_IP_A"))
				{
					Control alarmIp = (Control)this._controlsReference["ETHERNET_ALARM_IP_A"];
					panelControl = (PanelControl)alarmIp.Parent;
					panelControl.Enabled = alarmFlag;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_ALARM_PORT_A"))
				{
					Control alarmPort = (Control)this._controlsReference["ETHERNET_ALARM_PORT_A"];
					panelControl = (PanelControl)alarmPort.Parent;
					panelControl.Enabled = alarmFlag;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_BROADCAST_PORT_A"))
				{
					Control broadcastPort = (Control)this._controlsReference["ETHERNET_BROADCAST_PORT_A"];
					panelControl = (PanelControl)broadcastPort.Parent;
					panelControl.Enabled = true;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_NETBIOS_NAME_A"))
				{
					Control deviceName = (Control)this._controlsReference["ETHERNET_NETBIOS_NAME_A"];
					panelControl = (PanelControl)deviceName.Parent;
					panelControl.Enabled = true;
				}
				if(this._controlsReference.ContainsKey("ETHERNET_SMTP_CONFIG_BUTTON"))
				{
					Control smtp = (Control)this._controlsReference["ETHERNET_SMTP_CONFIG_BUTTON"];
					panelControl = (PanelControl)smtp.Parent;
					panelControl.Enabled = smtpFlag;
				}
			}
		}

		/// <summary>
		/// Reverses the ribbon side of ConnectionLost. It clears the lost, _bc30ActionTriggered and
		/// _autoLogin flags, then re-enables the status, reset, identify, logger and auto-submit
		/// items.
		/// </summary>
		public void ConnectionRestored()
		{
			this._connectionLostState = false;
			this._bc30ActionTriggered = false;
			this._autoLogin = false;
			this.bbiStatus.Enabled = true;
			this.bbiReset.Enabled = true;
			this.bbiIdentifyDevice.Enabled = true;
			this.bbiDataLogger.Enabled = true;
			this.rpgStatus.Text = Utils.getLocalizedString("STATUS");
			// The status indicators are rebuilt from the cached _status, which replaces the
			// NO_CONNECTION caption.
			this.setDeviceStatusIndicators(this._status);
			Image image = (Image)this.beiDevices.EditValue;
			Graphics graphics = Graphics.FromImage(image);
			graphics.FillEllipse(Brushes.Green, new Rectangle(0, 0, 7, 7));
			// Replaying the data-changed and conversion handlers refreshes the UI that depends on
			// them. They run before _connected becomes true.
			this.AnyGroup_DataChanged(this, new EventArgs());
			this.ConversionTypeChanged(this, new EventArgs());
			this.bciAutoSubmit.Enabled = true;
			this._connected = true;
			this.updateTabIcons();
			this.updateParentRibbon();
		}

		/// <summary>
		/// Sets up captions, language, ribbon layout and the logger interval combos. It reads
		/// _agent.ParentMonitor, so _agent must already be assigned.
		/// </summary>
		private void initForm()
		{
			// The title uses the nickname when it is non-blank after trimming, so a nickname of
			// only spaces falls back to the serial. The category caption always shows the serial.
			if (this._agent.ParentMonitor.Nickname.Trim() != "") { this.Text = Utils.getLocalizedString("CONFIGURATION") + ": " + this._agent.ParentMonitor.Nickname; }
			else this.Text = Utils.getLocalizedString("CONFIGURATION") + ": " + this._agent.ParentMonitor.Serial;
			this.ribbonPageCategory1.Text = Utils.getLocalizedString("CONFIGURATION") + ": " + this._agent.ParentMonitor.Serial;
			this.initLanguage(Global.getApplicationLanguage());
			// The firmware ribbon group is shown only for firmware 322 or later; version 321 hides
			// it.
			if(_agent.ParentMonitor.Connection.Firmware >= 322) { rpgFirmware.Visible = true; }
			else rpgFirmware.Visible = false;
			// Change to the proper page
			this.ribbon.SelectedPage = this.rbpGeneral;
			// Drops the beiStatus link from the status group and places bbiStatus on the ribbon
			// toolbar.
			this.rpgStatus.ItemLinks.Remove(this.beiStatus);
			this.ribbon.Toolbar.ItemLinks.Add(this.bbiStatus);
			this.xtcChannels.BackColor = Global.SkinBackColor;
			// All three combos receive the same ComboBoxPair objects from one call, so their lists
			// match item for item.
			this.tcbLogLocalIntervals.Items.Clear();
			this.tcbLogSdIntervals.Items.Clear();
			this.tcbLogSd2Intervals.Items.Clear();
			foreach (ComboBoxPair item in DorlaLia.getDataLoggingIntervals())
			{
				this.tcbLogLocalIntervals.Items.Add(item);
				this.tcbLogSdIntervals.Items.Add(item);
				this.tcbLogSd2Intervals.Items.Add(item);
			}
			// Handlers are attached after the lists are filled, so filling them runs no handler.
			this.tcbLogLocalIntervals.SelectedIndexChanged += this.tcbLogLocalIntervals_SelectedIndexChanged;
			this.tcbLogSdIntervals.SelectedIndexChanged += this.tcbLogSdIntervals_SelectedIndexChanged;
			this.tcbLogSd2Intervals.SelectedIndexChanged += this.tcbLogSd2Intervals_SelectedIndexChanged;
			this.bbiLogin.Enabled = false;
			this.bbiLogout.Enabled = false;
			this.updateParentRibbon();
		}

		/// <summary>
		/// Applies the chosen local interval to the row whose key is in tmiLogLocal.Tag. The table
		/// may be a TreeList or a GridControl bound to a DataTable. A blank tag or any other table
		/// type changes nothing, but the menu is still closed.
		/// </summary>
		private void tcbLogLocalIntervals_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Misc.NotNull(this.tmiLogLocal.Tag) != "" && this._controlsReference.ContainsKey("LOCAL_LOGGER_TABLE") && this._controlsReference["LOCAL_LOGGER_TABLE"] != null)
			{
				if(this._controlsReference["LOCAL_LOGGER_TABLE"].GetType() == typeof(TreeList))
				{
					TreeList localLoggerTable = (TreeList)this._controlsReference["LOCAL_LOGGER_TABLE"];
					foreach (TreeListNode treeListNode in localLoggerTable.Nodes)
					{
						// TreeList columns used here: 0 holds the key, 1 the identifier passed to
						// updateDataLogger, and 3 the interval item.
						if (treeListNode[0].ToString() == this.tmiLogLocal.Tag.ToString())
						{
							// Comparing display text skips the updateDataLogger call when the
							// current interval is picked again.
							if (treeListNode[3].ToString() == this.tcbLogLocalIntervals.SelectedItem.ToString()) { break; }
							treeListNode.SetValue(3, this.tcbLogLocalIntervals.SelectedItem);
							object[] info = new object[]
							{
								treeListNode[1].ToString(),
								((ComboBoxPair)this.tcbLogLocalIntervals.SelectedItem).Value
							};
							// The pair's Value goes through Convert.ToInt32, e.g. a Value of "60"
							// gives 60, and a non-numeric Value throws here.
							this._agent.ParentMonitor.DataLogger.updateDataLogger(treeListNode[1].ToString(), Convert.ToInt32(((ComboBoxPair)this.tcbLogLocalIntervals.SelectedItem).Value));
							break;
						}
					}
				}
				else if(this._controlsReference["LOCAL_LOGGER_TABLE"].GetType() == typeof(DevExpress.XtraGrid.GridControl) && ((DevExpress.XtraGrid.GridControl)this._controlsReference["LOCAL_LOGGER_TABLE"]).DataSource != null && ((DevExpress.XtraGrid.GridControl)this._controlsReference["LOCAL_LOGGER_TABLE"]).DataSource.GetType() == typeof(DataTable))
				{
					// In the grid form only the DLE_INTERVAL cell is written. No updateDataLogger
					// call follows, and there is no check for an unchanged value.
					DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)this._controlsReference["LOCAL_LOGGER_TABLE"];
					DataTable dt = (DataTable)grid.DataSource;
					foreach(DataRow dr in dt.Rows)
					{
						if(dr["DLE_KEY"].ToString() == this.tmiLogLocal.Tag.ToString())
						{
							dr["DLE_INTERVAL"] = Convert.ToInt32(((ComboBoxPair)this.tcbLogLocalIntervals.SelectedItem).Value); break;
						}
					}
				}
			}
			this.cmsLabel.Close();
		}

		/// <summary>
		/// Applies an SD logging interval to the row whose column 0 matches tmiLogSD.Tag, storing
		/// the value in column 4.
		/// </summary>
		private void tcbLogSdIntervals_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The SD_LOGGER_TABLE entry must be a GridControl, because this condition casts it
			// before it checks the data source.
			if (Misc.NotNull(this.tmiLogSD.Tag) != "" && this._controlsReference.ContainsKey("SD_LOGGER_TABLE") && ((DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE"]).DataSource != null && ((DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE"]).DataSource.GetType() == typeof(DataTable))
			{
				DevExpress.XtraGrid.GridControl dataLoggerGridControl = (DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE"];
				DataTable dataSource = null;
				if (dataLoggerGridControl.DataSource != null && dataLoggerGridControl.DataSource.GetType() == typeof(DataTable)) { dataSource = (DataTable)dataLoggerGridControl.DataSource; }
				if(dataSource != null)
				{
					foreach (DataRow dataRow in dataSource.Rows)
					{
						if (dataRow[0].ToString() == this.tmiLogSD.Tag.ToString())
						{
							// Both sides are compared as strings, e.g. 60 in the row and a Value
							// of 60 both read "60". Reselecting the current interval therefore
							// publishes nothing.
							if (dataRow[4].ToString() == ((ComboBoxPair)this.tcbLogSdIntervals.SelectedItem).Value.ToString()) { break; }
							dataRow[4] = Convert.ToInt32(((ComboBoxPair)this.tcbLogSdIntervals.SelectedItem).Value);
							// The whole table is converted back into a fresh entries object, and
							// the refresh counter and interval are copied over from the current
							// value. The result is stored in the monitor, and AnyGroup_DataChanged
							// is called as if the group had been edited.
							HazelnutDataLoggerValue ddg = (HazelnutDataLoggerValue)this._channelDataDisplayGroups["DATA_LOGGER_ENTRIES_A"];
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
		/// <summary>
		/// Same steps as the SD handler, but for the second logger: SD_LOGGER_TABLE_2, tmiLogSD2
		/// and DATA_LOGGER_2_ENTRIES_A.
		/// </summary>
		private void tcbLogSd2Intervals_SelectedIndexChanged(object sender, EventArgs e)
		{
			// As with the first table, the SD_LOGGER_TABLE_2 entry must be a GridControl for this
			// cast to succeed.
			if (Misc.NotNull(this.tmiLogSD2.Tag) != "" && this._controlsReference.ContainsKey("SD_LOGGER_TABLE_2") && ((DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE_2"]).DataSource != null && ((DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE_2"]).DataSource.GetType() == typeof(DataTable))
			{
				DevExpress.XtraGrid.GridControl dataLoggerGridControl = (DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE_2"];
				DataTable dataSource = null;
				if (dataLoggerGridControl.DataSource != null && dataLoggerGridControl.DataSource.GetType() == typeof(DataTable)) { dataSource = (DataTable)dataLoggerGridControl.DataSource; }
				if(dataSource != null)
				{
					foreach (DataRow dataRow in dataSource.Rows)
					{
						if (dataRow[0].ToString() == this.tmiLogSD2.Tag.ToString())
						{
							if (dataRow[4].ToString() == ((ComboBoxPair)this.tcbLogSd2Intervals.SelectedItem).Value.ToString()) { break; }
							dataRow[4] = Convert.ToInt32(((ComboBoxPair)this.tcbLogSd2Intervals.SelectedItem).Value);
							HazelnutDataLoggerValue ddg = (HazelnutDataLoggerValue)this._channelDataDisplayGroups["DATA_LOGGER_2_ENTRIES_A"];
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

		/// <summary>
		/// Toggles the differential flag kept in column 5 of the matching SD row, then rebuilds and
		/// stores the entries the same way the interval handler does.
		/// </summary>
		private void tmiLogSdDifferential_CheckStateChanged(object sender, EventArgs e)
		{
			if (Misc.NotNull(this.tmiLogSD.Tag) != "" && this._controlsReference.ContainsKey("SD_LOGGER_TABLE") && ((DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE"]).DataSource != null &&  ((DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE"]).DataSource.GetType() == typeof(DataTable))
			{
				DevExpress.XtraGrid.GridControl dataLoggerGridControl = (DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE"];
				DataTable dataSource = null;
				if (dataLoggerGridControl.DataSource != null && dataLoggerGridControl.DataSource.GetType() == typeof(DataTable)) { dataSource = (DataTable)dataLoggerGridControl.DataSource; }
				if(dataSource != null)
				{
					foreach (DataRow dataRow in dataSource.Rows)
					{
						if (dataRow[0].ToString() == this.tmiLogSD.Tag.ToString())
						{
							// If the stored flag already equals the menu's check state, nothing is
							// rebuilt or stored.
							if (Convert.ToBoolean(dataRow[5]) == this.tmiLogSdDifferential.Checked) { break; }
							dataRow[5] = Convert.ToBoolean(this.tmiLogSdDifferential.Checked);
							HazelnutDataLoggerValue ddg = (HazelnutDataLoggerValue)this._channelDataDisplayGroups["DATA_LOGGER_ENTRIES_A"];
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

		/// <summary>
		/// Second-logger counterpart of the differential toggle. It writes column 5 of
		/// SD_LOGGER_TABLE_2 and updates DATA_LOGGER_2_ENTRIES_A.
		/// </summary>
		private void tmiLogSD2Differential_CheckStateChanged(object sender, EventArgs e)
		{
			if (Misc.NotNull(this.tmiLogSD2.Tag) != "" && this._controlsReference.ContainsKey("SD_LOGGER_TABLE_2") && ((DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE_2"]).DataSource != null &&  ((DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE_2"]).DataSource.GetType() == typeof(DataTable))
			{
				DevExpress.XtraGrid.GridControl dataLoggerGridControl = (DevExpress.XtraGrid.GridControl)this._controlsReference["SD_LOGGER_TABLE_2"];
				DataTable dataSource = null;
				if (dataLoggerGridControl.DataSource != null && dataLoggerGridControl.DataSource.GetType() == typeof(DataTable)) { dataSource = (DataTable)dataLoggerGridControl.DataSource; }
				if(dataSource != null)
				{
					foreach (DataRow dataRow in dataSource.Rows)
					{
						if (dataRow[0].ToString() == this.tmiLogSD2.Tag.ToString())
						{
							if (Convert.ToBoolean(dataRow[5]) == this.tmiLogSD2Differential.Checked) { break; }
							dataRow[5] = Convert.ToBoolean(this.tmiLogSD2Differential.Checked);
							HazelnutDataLoggerValue ddg = (HazelnutDataLoggerValue)this._channelDataDisplayGroups["DATA_LOGGER_2_ENTRIES_A"];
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
			// The menu closes whether or not a matching row was found.
			this.cmsLabel.Close();
		}
	}
}
