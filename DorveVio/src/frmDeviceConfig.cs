/*
 * Part of a ribbon form that shows and edits one device's settings through a HazelnutDisplayAgent,
 * keeping a control for each signal name in _controlsReference and an edit flag for each tab
 * category in _tabStates. Both constructors go through init, which builds the controls, creates
 * the shared tables, subscribes to the agent, monitor and data logger events, and then uses the
 * agent's pending changes to decide which tabs are marked as edited and whether the write and
 * cancel buttons turn on. Event handlers that can run off the UI thread re-enter through the
 * delegate fields and Invoke. Dispose runs the setup in reverse: it unsubscribes, disposes value
 * groups, clears the tables, disposes the agent, then disposes every control.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGauges;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HazelnutLib2;
using System.Drawing.Design;
using CydeTia;

namespace DorveVio
{
	#region FORM CODE
	public partial class frmDeviceConfig : RibbonForm
	{
		#region FIELDS driving the form
		private bool ENABLE_LOCAL_LOGGING = true;
		private frmLMUX[] _multiplexerForms = new frmLMUX[] { };
		private string _labelText = "";
		private bool _connected = true;
		private bool _monitorDbState = true;
		private bool _dataLoggerEnabled = true;
		private bool _bc30ActionTriggered = true;
		private int _vfCalculationUnitA = 2;
		private int _vfCalculationUnitB = 2;
		private ArrayList _vfCalUnitCtrlsA = new ArrayList();
		private ArrayList _vfCalUnitCtrlsB = new ArrayList();
		private double tmpGALTimeout = -1;
		private string _firmwareFile = "";
		private byte[] _firmwareRAM = new byte[] { };
		private string _POSITION = "";
		private string _SAVED_POSITION = "";
		/// <summary>
		/// These two buttons are never added to the form; they only carry the write and cancel
		/// enabled state, and the EnabledChanged handlers attached in init react whenever init or
		/// other code toggles them.
		/// </summary>
		private Button _dummyWriteButton = new Button();
		private Button _dummyCancelButton = new Button();
		#endregion

		#region DELEGATES pertaining to events driving the form
		public RibbonControl HostedRibbon { get { return ribbon; } }
		public HazelnutDisplayAgent DisplayAgent { get { return _agent; } }
		/// <summary>
		/// Stores the flag, then mirrors it onto the check box registered under
		/// MONITOR_DATABASE_STATUS; if no such control is registered, only the field changes.
		/// </summary>
		public bool DatabaseMonitoring { get { return _monitorDbState; } set { 
			_monitorDbState = value;
			if (_controlsReference.ContainsKey("MONITOR_DATABASE_STATUS"))
			{
				CheckEdit cedt = (CheckEdit)_controlsReference["MONITOR_DATABASE_STATUS"];
				// The exact type test means a control of a type derived from CheckEdit is not
				// updated.
				if (cedt != null && cedt.GetType() == typeof(CheckEdit))
				{
					cedt.Checked = _monitorDbState;
				}
			}
		} }
		#endregion

		#region METHODS responsible for initialization of form
		/// <summary>
		/// Same as the two-argument constructor with no wait form.
		/// </summary>
		public frmDeviceConfig(HazelnutDisplayAgent displayAgent)
		{
			init(displayAgent, null);
		}
		public frmDeviceConfig(HazelnutDisplayAgent displayAgent, frmWaiting2 waitForm)
		{
			init(displayAgent, waitForm);
		}
		private void init(HazelnutDisplayAgent displayAgent, frmWaiting2 waitForm)
		{
			_formInitializing = true;
			// Everything in this block runs with _formInitializing set; any failure lands in the
			// catch below, which closes the form and passes the failure on to the caller.
			try
			{
				// Runs first because later steps in this block use designer-created controls such
				// as ribbon and xtcChannels.
				InitializeComponent();
				_dummyWriteButton.EnabledChanged += new EventHandler(DummyWriteButton_EnabledChanged);
				_dummyCancelButton.EnabledChanged += new EventHandler(DummyCancelButton_EnabledChanged);
				_agent = displayAgent;
				_waitForm = waitForm;
				// The tables are created here, before initForm and any agent handler runs, because
				// the later steps of this method read _tabStates and _channelDataDisplayGroups.
				_channelDataDisplayGroups = new Hashtable();
				_hotWatch = new Hashtable();
				_tabPages = new Hashtable();
				_localWatchers = new ArrayList();
				_controlsReference = new Hashtable();
				_tabStates = new Hashtable();
				_receivedEvents = new ArrayList();
				_bc30ActionTriggered = false;
				initForm();
				enableRibbonButtons(false);
				xtcChannels.Visible = false;
				// These delegate fields point at the handlers so that a handler called off the UI
				// thread can pass itself to Invoke, as OnDataLoggerUpdated does.
				ErrorDataReceived = DisplayAgent_ErrorDataReceived;
				DisplayAgentDataReceived = DisplayAgent_DataReceived;
				DataLoggerUpdated = OnDataLoggerUpdated;
				CompleteDisplayAgentDataReceived = DisplayAgent_CompleteDataReceived;
				_agent.ErrorDataReceived += DisplayAgent_ErrorDataReceived;
				// If the agent does not yet hold complete data, the form waits for
				// CompleteDataReceived; otherwise that event is not subscribed and its handler is
				// run at once, so the complete-data step happens exactly once either way.
				if (!_agent.CompleteDataAvailable)
				{
					_agent.CompleteDataReceived += DisplayAgent_CompleteDataReceived;
					_agent.DataReceived += DisplayAgent_DataReceived;
				}
				else
				{
					_agent.DataReceived += DisplayAgent_DataReceived;
					DisplayAgent_CompleteDataReceived(this, new EventArgs());
				}
				_agent.ParentMonitor.ChangesAutoFlushed += ParentMonitor_ChangesAutoFlushed;
				initDisplayAgent();
				// If disposal began during initDisplayAgent, this throw sends control to the catch
				// below, which closes the form and rethrows instead of finishing setup on a
				// disposed form.
				if (_formDisposing)
					throw new System.NullReferenceException();
				_agent.ParentMonitor.DataLogger.DataLoggerUpdated += OnDataLoggerUpdated;
				_agent.ParentAgent.forceRefresh();
				initDeviceIcon();
				bciAutoSubmit.Checked = Global.AutoSubmitModeIsStandard;
				// The outcome depends on three checks: with no pending changes, or with pending
				// changes but an access level of 0 or below, every tab is cleared and write and
				// cancel turn off; with pending changes, access above 0 and an auto-submit
				// interval of -1, only tabs holding a pending value are marked; with any other
				// interval, tab flags and buttons are left as they are.
				if (_agent.ParentAgent.hasPendingChanges())
				{
					if (_agent.ParentMonitor.AccessLevel > 0)
					{
						if (_agent.ParentMonitor.AutoSubmitInterval == -1)
						{
							// All flags are cleared first so that only categories with a pending
							// value end up marked.
							foreach (string key in _tabStates.Keys)
							{
								((TabState)_tabStates[key]).Edit = false;
							}
							Hashtable pendingChanges = _agent.ParentAgent.getPendingChanges();
							// For example, if the only pending key is a value group whose Category
							// is "General", only the "General" tab state gets Edit set to true;
							// keys with no display group, or whose category has no tab state, mark
							// nothing.
							foreach (string key2 in pendingChanges.Keys)
							{
								if (_channelDataDisplayGroups.ContainsKey(key2))
								{
									HazelnutValueBase val = (HazelnutValueBase)_channelDataDisplayGroups[key2];
									if (_tabStates.ContainsKey(val.Category))
									{
										((TabState)_tabStates[val.Category]).Edit = true;
									}
								}
							}
							_dummyWriteButton.Enabled = true;
							_dummyCancelButton.Enabled = true;
						}
					}
					else
					{
						foreach (string key3 in _tabStates.Keys)
						{
							((TabState)_tabStates[key3]).Edit = false;
						}
						_dummyWriteButton.Enabled = false;
						_dummyCancelButton.Enabled = false;
					}
				}
				else
				{
					foreach (string key4 in _tabStates.Keys)
					{
						((TabState)_tabStates[key4]).Edit = false;
					}
					_dummyWriteButton.Enabled = false;
					_dummyCancelButton.Enabled = false;
				}
				// Runs after the edit flags are settled so the icons match them.
				updateTabIcons();
			}
			catch (Exception ex)
			{
				string currMsg = ex.Message;
				// Close is called while the constructor is still running, so the form, which has
				// no handle yet, is disposed; the caller gets the failure instead of a dead form.
				Close();
				throw;
			}
			// This block and the lines after it run outside the try, so a failure here reaches the
			// caller without the form being closed.
			if (_agent.ParentMonitor.Serial.StartsWith("VIRT"))
			{
				// A monitor whose serial starts with "VIRT" gets one process data update pushed at
				// the end of setup, built from the agent's PROCESS_DATA_A data.
				HazelnutProcessDataCollection pData = _agent.ParentMonitor.Agent.getProcessData("PROCESS_DATA_A");
				_agent.ParentMonitor.triggerProcessDataUpdate(new HazelnutDeviceMonitorProcessDataUpdatedEventArgs(pData, 1000));
			}
			if (_waitForm != null) _waitForm = null;

			// If the connection is open and valid while the form still holds the connection-lost
			// state, the restore path runs now.
			if (_agent.ParentMonitor.Connection.isOpen && _agent.ParentMonitor.Connection.isValid && _connectionLostState)
				ConnectionRestored();
			// Cleared last, so isFormInitializing reports true for every call made during setup;
			// if the try block throws, the rethrow skips this line and the flag stays set.
			_formInitializing = false;
		}
		/// <summary>
		/// Reacts when the monitor auto-flushes changes: if any listed Ethernet value was among
		/// them, the Ethernet controls are locked and the progress indicators are shown.
		/// </summary>
		void ParentMonitor_ChangesAutoFlushed(object sender, HazelnutDeviceMonitorChangesFlushedEventArgs e)
		{
			{
				Hashtable valuesFlushed = new Hashtable();
				string[] changed = new string[] { };
				try
				{
					// Only an exact string array is accepted; any other Args leaves the list empty
					// and nothing below changes.
					if (e.Args != null && e.Args.GetType() == typeof(string[]))
						changed = (string[])e.Args;
				}
				catch (Exception ParseError)
				{
					string parseMsg = ParseError.Message;
				}
				foreach (string val in changed)
				{
					// Hashtable.Add throws on a key already present, so a name repeated in the
					// array raises an ArgumentException here.
					valuesFlushed.Add(val, val);
				}
				// Thirteen names trigger the lock; the disable list below also covers the NTP,
				// alarm and SMTP toggles and the SMTP button, which are not in this trigger list.
				if (valuesFlushed.ContainsKey("ETHERNET_IP_A") || valuesFlushed.ContainsKey("ETHERNET_SUBNET_A") || valuesFlushed.ContainsKey("ETHERNET_GATEWAY_A") || valuesFlushed.ContainsKey("ETHERNET_PORT_A") || valuesFlushed.ContainsKey("ETHERNET_DHCP_FLAG_A") || valuesFlushed.ContainsKey("ETHERNET_RESET_A") || valuesFlushed.ContainsKey("ETHERNET_NTP_IP_A") || valuesFlushed.ContainsKey("ETHERNET_NTP_PORT_A") || valuesFlushed.ContainsKey("ETHERNET_ALARM_IP_A") || valuesFlushed.ContainsKey("ETHERNET_ALARM_PORT_A") || valuesFlushed.ContainsKey("ETHERNET_NETBIOS_NAME_A") || valuesFlushed.ContainsKey("ETHERNET_SMTP_STRING_A") || valuesFlushed.ContainsKey("ETHERNET_BROADCAST_PORT_A"))
				{
					// Set before the panels are locked; nothing in this method clears it again or
					// re-enables the panels.
					_ethernetSaving = true;
					if (_controlsReference.ContainsKey("ETHERNET_IP_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_IP_A"];
						// Each control is assumed to sit directly in a PanelControl; disabling
						// that parent locks the control together with whatever shares its panel.
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_SUBNET_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_SUBNET_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_GATEWAY_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_GATEWAY_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_PORT_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_PORT_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_DHCP_FLAG_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_DHCP_FLAG_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_RESET_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_RESET_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_USE_NTP_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_USE_NTP_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_NTP_IP_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_NTP_IP_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_NTP_PORT_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_NTP_PORT_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_NTP_TOGGLE_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_NTP_TOGGLE_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_USE_ALARM_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_USE_ALARM_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_ALARM_IP_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_ALARM_IP_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_ALARM_PORT_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_ALARM_PORT_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_NETBIOS_NAME_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_NETBIOS_NAME_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_USE_SMTP_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_USE_SMTP_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_SMTP_CONFIG_BUTTON"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_SMTP_CONFIG_BUTTON"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					if (_controlsReference.ContainsKey("ETHERNET_BROADCAST_PORT_A"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_BROADCAST_PORT_A"];
						PanelControl ctrlParent = (PanelControl)ctrl.Parent;
						ctrlParent.Enabled = false;
					}
					// The two progress labels and the progress bar are only shown here; they are
					// never hidden in this method.
					if (_controlsReference.ContainsKey("ETHERNET_PROGRESS_LABEL1"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_PROGRESS_LABEL1"];
						ctrl.Visible = true;
					}
					if (_controlsReference.ContainsKey("ETHERNET_PROGRESS_LABEL2"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_PROGRESS_LABEL2"];
						ctrl.Visible = true;
					}
					if (_controlsReference.ContainsKey("ETHERNET_PROGRESS_BAR"))
					{
						Control ctrl = (Control)_controlsReference["ETHERNET_PROGRESS_BAR"];
						ctrl.Visible = true;
					}
				}
			}
		}
		private void frmDeviceConfig_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Declared with the same signature as the inherited Dispose, so it runs only when called
		/// on a frmDeviceConfig reference; it finally calls Dispose(true) itself.
		/// </summary>
		public void Dispose()
		{
			// Set first, so the check in init that follows initDisplayAgent sees that disposal has
			// begun.
			_formDisposing = true;
			try
			{
				foreach (HazelnutValueMonitorAllocation wat in _localWatchers)
				{
					wat.Dissolve();
				}
				_localWatchers.Clear();
				_controlsReference.Clear();
				//start of stuff to do with forms/controls/events
				foreach (string key in _channelDataDisplayGroups.Keys)
				{
					if (_channelDataDisplayGroups[key] != null && _channelDataDisplayGroups[key].GetType() == typeof(HazelnutSingleValue))
					{
						HazelnutSingleValue t = (HazelnutSingleValue)_channelDataDisplayGroups[key];
						t.DataChanged -= new EventHandler(AnyGroup_DataChanged);
						t.Dispose();
					}
					else if (_channelDataDisplayGroups[key] != null && _channelDataDisplayGroups[key].GetType() == typeof(HazelnutSwitchableValue))
					{
						HazelnutSwitchableValue t = (HazelnutSwitchableValue)_channelDataDisplayGroups[key];
						t.DataChanged -= new EventHandler(AnyGroup_DataChanged);
						t.Dispose();
					}
					else if (_channelDataDisplayGroups[key] != null && _channelDataDisplayGroups[key].GetType() == typeof(HazelnutChannelValueGroup))
					{
						HazelnutChannelValueGroup t = (HazelnutChannelValueGroup)_channelDataDisplayGroups[key];
						t.DataChanged -= new EventHandler(AnyGroup_DataChanged);
						t.Dispose();
					}
					else if (_channelDataDisplayGroups[key] != null && _channelDataDisplayGroups[key].GetType() == typeof(HazelnutPulseChannelValueGroup))
					{
						HazelnutPulseChannelValueGroup t = (HazelnutPulseChannelValueGroup)_channelDataDisplayGroups[key];
						t.DataChanged -= new EventHandler(AnyGroup_DataChanged);
						t.Dispose();
					}
					else if (_channelDataDisplayGroups[key] != null && _channelDataDisplayGroups[key].GetType() == typeof(HazelnutFixableValue))
					{
						HazelnutFixableValue t = (HazelnutFixableValue)_channelDataDisplayGroups[key];
						t.DataChanged -= new EventHandler(AnyGroup_DataChanged);
						t.Dispose();
					}
					else if (_channelDataDisplayGroups[key] != null && _channelDataDisplayGroups[key].GetType() == typeof(HazelnutDataLoggerValue))
					{
						HazelnutDataLoggerValue t = (HazelnutDataLoggerValue)_channelDataDisplayGroups[key];
						t.DataChanged -= new EventHandler(AnyGroup_DataChanged);
						t.Dispose();
					}
					else if (_channelDataDisplayGroups[key] != null && _channelDataDisplayGroups[key].GetType() == typeof(HazelnutPrescalerValueGroup))
					{
						HazelnutPrescalerValueGroup t = (HazelnutPrescalerValueGroup)_channelDataDisplayGroups[key];
						t.DataChanged -= new EventHandler(AnyGroup_DataChanged);
						t.Dispose();
					}
					else if (_channelDataDisplayGroups[key] != null && _channelDataDisplayGroups[key].GetType() == typeof(HazelnutCustomFieldBusValue))
					{
						HazelnutCustomFieldBusValue t = (HazelnutCustomFieldBusValue)_channelDataDisplayGroups[key];
						t.DataChanged -= new EventHandler(AnyGroup_DataChanged);
						t.Dispose();
					}
					else if (_channelDataDisplayGroups[key] != null && _channelDataDisplayGroups[key].GetType() == typeof(HazelnutLimitatorValueGroup))
					{
						HazelnutLimitatorValueGroup t = (HazelnutLimitatorValueGroup)_channelDataDisplayGroups[key];
						t.DataChanged -= new EventHandler(AnyGroup_DataChanged);
						t.Dispose();
					}
				}
				// Detaches the ribbon click handlers by item type; items of other types are left
				// as they are.
				foreach (object item in ribbon.Items)
				{
					if (item.GetType() == typeof(BarButtonItem))
					{
						BarButtonItem fixdItem = (BarButtonItem)item;
						fixdItem.ItemClick -= new ItemClickEventHandler(RibbonBarButtonItem_ItemClick);
					}
					else if (item.GetType() == typeof(RibbonGalleryBarItem))
					{
						RibbonGalleryBarItem fixdItem = (RibbonGalleryBarItem)item;
						fixdItem.ItemClick -= new ItemClickEventHandler(RibbonBarButtonItem_ItemClick);

					}
					else if (item.GetType() == typeof(BarCheckItem))
					{
						BarCheckItem fixdItem = (BarCheckItem)item;
						fixdItem.ItemClick -= new ItemClickEventHandler(RibbonBarCheckItem_ItemClick);
						fixdItem.CheckedChanged -= new ItemClickEventHandler(RibbonBarCheckItem_CheckedChanged);

					}
				}
				_channelDataDisplayGroups.Clear();
				_hotWatch.Clear();
				_tabPages.Clear();
				_controlsReference.Clear();
				_tabStates.Clear();
				_receivedEvents.Clear();
				_bc30ActionTriggered = false;
				ErrorDataReceived = null;
				DisplayAgentDataReceived = null;
				CompleteDisplayAgentDataReceived = null;
				// The agent is disposed here and set to null, so it is owned by this form and must
				// not be used after this point.
				if (_agent != null)
				{
					_agent.ErrorDataReceived -= DisplayAgent_ErrorDataReceived;
					_agent.CompleteDataReceived -= DisplayAgent_CompleteDataReceived;
					_agent.DataReceived -= DisplayAgent_DataReceived;
					if (_agent.ParentMonitor != null && _agent.ParentMonitor.DataLogger != null)
					{
						_agent.ParentMonitor.DataLogger.DataLoggerUpdated -= OnDataLoggerUpdated;
					}
					_agent.Dispose();
					_agent = null;
				}
				if (_waitForm != null) _waitForm = null;
				//start of disposal of controls properly
				disposeControls(this);
				this.Dispose(true);
				//end of disposal of controls properly
			}
			catch (Exception chkControls)
			{
				string msgCtrls = chkControls.Message;
				return;
			}
		}
		/// <summary>
		/// Recursively disposes each child's subtree before the parent, so the leaves go first and
		/// parentControl last.
		/// </summary>
		private void disposeControls(Control parentControl)
		{
			if (parentControl.Controls.Count > 0)
			{
				foreach (Control childControl in parentControl.Controls)
				{
					disposeControls(childControl);
					// Processes pending window messages after each child subtree is disposed.
					Application.DoEvents();
				}
			}
			parentControl.Dispose();
		}
		/// <summary>
		/// Refreshes the interval column of the local logger grid from the device's runtime logger
		/// entries, moving onto the UI thread first when needed.
		/// </summary>
		private void OnDataLoggerUpdated(object sender, HazelnutDataLoggerUpdatedEventArgs e)
		{
			if (!InvokeRequired)
			{
				// Acts only on the DL_UPDATE_TRIGGERED update and only when the control registered
				// as LOCAL_LOGGER_TABLE is a GridControl bound directly to a DataTable; everything
				// else is ignored.
				if (e.Update == "DL_UPDATE_TRIGGERED" && _controlsReference.ContainsKey("LOCAL_LOGGER_TABLE") && _controlsReference["LOCAL_LOGGER_TABLE"] != null && _controlsReference["LOCAL_LOGGER_TABLE"].GetType() == typeof(DevExpress.XtraGrid.GridControl))
				{
					DevExpress.XtraGrid.GridControl gridControl1 = (DevExpress.XtraGrid.GridControl)_controlsReference["LOCAL_LOGGER_TABLE"];
					if (gridControl1.DataSource != null && gridControl1.DataSource.GetType() == typeof(System.Data.DataTable))
					{
						System.Data.DataTable gridData = (System.Data.DataTable)gridControl1.DataSource;
						foreach (System.Data.DataRow gridRow in gridData.Rows)
						{
							// Every row is reset to 0 first, so a signal with no runtime entry
							// shows interval 0 afterwards.
							gridRow["DLE_INTERVAL"] = 0;
						}
						//start of setting interval column to appropriate logging interval as per device
						HazelnutDataLoggerEntry[] runtimeData = _agent.ParentMonitor.DataLogger.getRuntimeDataLoggerEntries();
						foreach (HazelnutDataLoggerEntry entry in runtimeData)
						{
							// Single quotes in the signal code are doubled for the DataTable
							// filter syntax, so a code A'B gives the filter DLE_SD_VALUE='A''B';
							// an entry with no matching row is skipped, and only the first match
							// is updated.
							System.Data.DataRow[] foundRows = gridData.Select("DLE_SD_VALUE='" + ("" + entry.SignalCode).Replace("'", "''") + "'");
							if (foundRows.Length > 0)
							{
								foundRows[0]["DLE_INTERVAL"] = entry.Interval;
							}
						}
						//end of setting interval column to appropriate logging interval as per device
					}
				}
			}
			else
			{
				// Off the UI thread the call is marshalled through the DataLoggerUpdated delegate;
				// Invoke blocks the caller until the handler has run on the UI thread.
				DelegateDataLoggerUpdated dRequest = DataLoggerUpdated;
				Invoke(dRequest, new object[] { sender, e });
			}
		}
		#endregion
		#region CONSTANTS shared by the entire class
		string baseDir = "";
		Hashtable savedFiles = new Hashtable();

		RepositoryItemButtonEdit ribeBBX2DataSourceToggle = new RepositoryItemButtonEdit();


		#endregion
		DateTime _loggerDataSent = new System.DateTime();
		/// <summary>
		/// True only while init is running, and it stays true if init failed.
		/// </summary>
		public bool isFormInitializing() { return _formInitializing; }
	}
	#endregion
}
