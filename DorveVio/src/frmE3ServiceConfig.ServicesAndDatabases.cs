/*
 * Backs the service configuration form: it localizes the ribbon, buttons and tabs, hides the
 * service start, stop and pause controls for non-administrators, and fills two grids, one with
 * configuration database connections and one with the service table from e3serviceUtilities,
 * before starting two timers. Configuration databases live in the shared array
 * Global.E3ServiceDatabaseConnections. The wizard methods append connections to that array unless
 * an equal one is already there, and reDrawDatabaseList copies the array into the grid's
 * DataTable. Adding a service database runs createE3ServiceDatabase on a worker thread behind a
 * modal waiting dialog. The input goes through _taskData and the outcome comes back through
 * _taskErr, so both must be set before the thread starts and read only after the dialog closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;
using HazelnutLib2;
using HazelnutLib2.e3Service;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Data;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;

namespace DorveVio
{
	public partial class frmE3ServiceConfig : RibbonForm
	{
        #region Fields
        /// <summary>
        /// Connection whose server, instance, database and credentials createE3ServiceDatabase
        /// uses; while it is null the add-database ribbon handler does nothing.
        /// </summary>
        private HazelnutDatabaseConnectionPlus _curHhbc;

        private DataTable _curDbSrvDBs;
        private DataTable _curDbSrvDevs;

        /// <summary>
        /// Input for the worker thread, copied from the database config dialog's SavedData just
        /// before the thread is started.
        /// </summary>
        private object[] _taskData;
        /// <summary>
        /// Result of the worker thread, where an empty string means no error to show; the click
        /// handler resets it before each run and reads it after the waiting dialog closes.
        /// </summary>
        private string _taskErr = "";
        private string _taskId = "";

        private bool _refreshing;
        private bool _internal;

        private bool _installing;
        /// <summary>
        /// Mode number handed to frmDatabaseWizard2 by RunDatabaseConnectionWizard; the
        /// add-configuration-database handler sets it to 3 just before opening the wizard.
        /// </summary>
        private int _wizMode;

        private System.ServiceProcess.ServiceControllerStatus _taskStatus = System.ServiceProcess.ServiceControllerStatus.Stopped;
        private System.Diagnostics.Process _serviceInstallerProcess;
        private MouseButtons _mouseButton = MouseButtons.Left;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpE3ServiceConfig;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgE3ServiceControlDatabases;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory rpcE3ServiceConfig;
        private DevExpress.XtraBars.BarButtonItem bbiAddE3ServiceControlDatabase;
        private DevExpress.XtraBars.BarButtonItem bbiEditE3ServiceControlDatabase;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveE3ServiceControlDatabase;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgE3ServiceDatabases;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgE3ServiceDevices;
        private DevExpress.XtraBars.BarButtonItem bbiAddE3ServiceDatabase;
        private DevExpress.XtraBars.BarButtonItem bbiEditE3ServiceDatabase;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveE3ServiceDatabase;
        private DevExpress.XtraBars.BarButtonItem bbiAddE3ServiceDevice;
        private DevExpress.XtraBars.BarButtonItem bbiEditE3ServiceDevice;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveE3ServiceDevice;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gcE3ServiceDatabases;
        private DevExpress.XtraGrid.Views.Grid.GridView gvE3ServiceDatabases;
        private DevExpress.XtraGrid.GridControl gcE3ServiceDevices;
        private DevExpress.XtraGrid.Views.Grid.GridView gvE3ServiceDevices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl lblDatabases;
        private DevExpress.XtraEditors.LabelControl lblDevices;
        private DevExpress.XtraEditors.PanelControl pnlDatabasesError;
        private DevExpress.XtraEditors.LabelControl lblDatabasesError;
        private DevExpress.XtraEditors.PanelControl pnlDevicesError;
        private DevExpress.XtraEditors.LabelControl lblDevicesError;
        private DevExpress.Utils.ImageCollection iclIcons;
        private DevExpress.Utils.ImageCollection iclLargeIcons;
        private DevExpress.XtraBars.PopupMenu pumServiceControlDatabases;
        private DevExpress.XtraBars.PopupMenu pumServiceDatabases;
        private DevExpress.XtraBars.PopupMenu pumServiceDevices;
        private DevExpress.XtraBars.BarButtonItem bbiRefreshE3ServiceControlDatabase;
        private System.Windows.Forms.Timer tmrRefreshServiceInfo;
        private DevExpress.XtraGrid.GridControl gcE3Services;
        private DevExpress.XtraGrid.Views.Grid.GridView gvE3Services;
        private DevExpress.XtraEditors.SimpleButton sbtRefreshServiceList;
        private DevExpress.XtraEditors.SimpleButton sbtPauseService;
        private DevExpress.XtraEditors.SimpleButton sbtRestartService;
        private DevExpress.XtraEditors.SimpleButton sbtStopService;
        private DevExpress.XtraEditors.SimpleButton sbtStartService;
        private DevExpress.XtraEditors.ComboBoxEdit cbeServiceMode;
        private DevExpress.XtraEditors.SimpleButton sbtManageE3ServiceDatabase;
        private DevExpress.XtraEditors.SimpleButton sbtInstallE3ServiceControlDatabase;
        private DevExpress.XtraGrid.GridControl gcE3ServiceControlDatabases;
        private DevExpress.XtraGrid.Views.Grid.GridView gvE3ServiceControlDatabases;
        private DevExpress.XtraEditors.SimpleButton sbtInstallE3ServiceInstance;
        private DevExpress.XtraTab.XtraTabControl xtcE3Service;
        private DevExpress.XtraTab.XtraTabPage xtpE3ServiceInstances;
        private DevExpress.XtraTab.XtraTabPage xtpE3ServiceConfiguration;
        private System.Windows.Forms.TableLayoutPanel tlpServices;
        private System.Windows.Forms.TableLayoutPanel tlpServiceControlDatabases;
        private DevExpress.XtraEditors.LabelControl lblServiceError;
        private DevExpress.XtraEditors.SimpleButton sbtShowEventLog;
        private System.Windows.Forms.Timer tmrRefeshServiceStates;
        #endregion

        /// <summary>
        /// The order matters here: the DataTable schema is bound to gcE3ServiceControlDatabases
        /// before reDrawDatabaseList runs, because that method only fills the grid when its data
        /// source is already a DataTable. Both timers are started last, so the first ticks find
        /// both grids already filled.
        /// </summary>
        public frmE3ServiceConfig()
        {
			InitializeComponent();

            this.Text = Global.getServiceTitle() + " " + Utils.getLocalizedString("CONFIGURATION");
            this.rpcE3ServiceConfig.Text = Global.getServiceTitle() + " " + Utils.getLocalizedString("CONFIGURATION");
            this.rbpE3ServiceConfig.Text = Global.getServiceTitle() + " " + Utils.getLocalizedString("CONFIGURATION");
            this.rpgE3ServiceControlDatabases.Text = Utils.getLocalizedString("CONFIGURATION_DATABASE");

            this.bbiAddE3ServiceControlDatabase.Caption = Utils.getLocalizedString("ADD");
            this.bbiEditE3ServiceControlDatabase.Caption = Utils.getLocalizedString("EDIT");
            this.bbiRemoveE3ServiceControlDatabase.Caption = Utils.getLocalizedString("REMOVE");

            SuperToolTip ayeTip = new SuperToolTip();
            ayeTip.Items.AddTitle(Utils.getLocalizedString("EDIT"));
            ayeTip.Items.Add(Utils.getLocalizedString("TOOLTIP_EDIT_SERVICE_CONTROL_DATABASE"));
            this.bbiEditE3ServiceControlDatabase.SuperTip = ayeTip;

            this.rpgE3ServiceDatabases.Text = Utils.getLocalizedString("DATABASES") + " (" + Global.getServiceTitle() + ")";
            this.bbiAddE3ServiceDatabase.Caption = Utils.getLocalizedString("ADD");
            ayeTip = new SuperToolTip();
            ayeTip.Items.AddTitle(Utils.getLocalizedString("ADD"));
            ayeTip.Items.Add(Utils.getLocalizedString("TOOLTIP_ADD_SERVICE_DATABASE"));
            this.bbiAddE3ServiceDatabase.SuperTip = ayeTip;
            this.bbiEditE3ServiceDatabase.Caption = Utils.getLocalizedString("EDIT");
            ayeTip = new SuperToolTip();
            ayeTip.Items.AddTitle(Utils.getLocalizedString("EDIT"));
            ayeTip.Items.Add(Utils.getLocalizedString("TOOLTIP_EDIT_SERVICE_DATABASE"));
            this.bbiEditE3ServiceDatabase.SuperTip = ayeTip;
            this.bbiRemoveE3ServiceDatabase.Caption = Utils.getLocalizedString("REMOVE");
            ayeTip = new SuperToolTip();
            ayeTip.Items.AddTitle(Utils.getLocalizedString("REMOVE"));
            ayeTip.Items.Add(Utils.getLocalizedString("TOOLTIP_REMOVE_SERVICE_DATABASE"));
            this.bbiRemoveE3ServiceDatabase.SuperTip = ayeTip;

            this.rpgE3ServiceDevices.Text = Utils.getLocalizedString("DEVICES") + " (" + Global.getServiceTitle() + ")";
            this.bbiAddE3ServiceDevice.Caption = Utils.getLocalizedString("ADD");
            ayeTip = new SuperToolTip();
            ayeTip.Items.AddTitle(Utils.getLocalizedString("ADD"));
            ayeTip.Items.Add(Utils.getLocalizedString("TOOLTIP_ADD_SERVICE_DEVICE"));
            this.bbiAddE3ServiceDevice.SuperTip = ayeTip;
            this.bbiEditE3ServiceDevice.Caption = Utils.getLocalizedString("EDIT");
            ayeTip = new SuperToolTip();
            ayeTip.Items.AddTitle(Utils.getLocalizedString("EDIT"));
            ayeTip.Items.Add(Utils.getLocalizedString("TOOLTIP_EDIT_SERVICE_DEVICE"));
            this.bbiEditE3ServiceDevice.SuperTip = ayeTip;
            this.bbiRemoveE3ServiceDevice.Caption = Utils.getLocalizedString("REMOVE");
            ayeTip = new SuperToolTip();
            ayeTip.Items.AddTitle(Utils.getLocalizedString("REMOVE"));
            ayeTip.Items.Add(Utils.getLocalizedString("TOOLTIP_REMOVE_SERVICE_DEVICE"));
            this.bbiRemoveE3ServiceDevice.SuperTip = ayeTip;

            this.bbiRefreshE3ServiceControlDatabase.Caption = Utils.getLocalizedString("REFRESH");

            // Each item pairs a localized caption with the ServiceStartMode it stands for, so the
            // selected item carries the actual start mode rather than only display text.
            cbeServiceMode.Properties.Items.Clear();
            cbeServiceMode.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("AUTOMATIC"), System.ServiceProcess.ServiceStartMode.Automatic));
            cbeServiceMode.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("MANUAL"), System.ServiceProcess.ServiceStartMode.Manual));
            cbeServiceMode.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("DISABLED"), System.ServiceProcess.ServiceStartMode.Disabled));
            // The start mode box stays disabled until a service is selected; its items pair a
            // localized label with a ServiceStartMode value.
            cbeServiceMode.Enabled = false;

            this.lblDatabases.Text = Utils.getLocalizedString("DATABASES");
            this.lblDevices.Text = Utils.getLocalizedString("DEVICES");

            this.lblDatabasesError.Text = "";
            // A height of 0 collapses the error strip; the add-database handler raises it to 20
            // when _taskErr holds a message.
            this.pnlDatabasesError.Height = 0;

            this.lblDevicesError.Text = "";
            this.pnlDevicesError.Height = 0;

            this.xtpE3ServiceInstances.Text = Utils.getLocalizedString("FARMS_AND_SERVICES");
            this.xtpE3ServiceConfiguration.Text = Utils.getLocalizedString("DEVICES_AND_DATABASES");

            this.sbtInstallE3ServiceControlDatabase.Text = Utils.getLocalizedString("INSTALL_NEW_FARM");
            this.sbtInstallE3ServiceInstance.Text = Utils.getLocalizedString("INSTALL_NEW_SERVICE");
            this.sbtRefreshServiceList.Text = Utils.getLocalizedString("REFRESH_LIST");
            this.sbtStartService.Text = Utils.getLocalizedString("START_RESUME_SERVICE");
            this.sbtStopService.Text = Utils.getLocalizedString("STOP_SERVICE");
            this.sbtPauseService.Text = Utils.getLocalizedString("PAUSE_SERVICE");
            this.sbtRestartService.Text = Utils.getLocalizedString("RESTART_SERVICE");
            this.sbtManageE3ServiceDatabase.Text = Utils.getLocalizedString("MANAGE_FARM_DATABASE");
            this.sbtShowEventLog.Text = Utils.getLocalizedString("EVENT_VIEWER");

            this.sbtStartService.Enabled = false;
            this.sbtStopService.Enabled = false;
            this.sbtPauseService.Enabled = false;
            this.sbtManageE3ServiceDatabase.Enabled = false;
            this.sbtRestartService.Enabled = false;

            // For non-administrators the start, stop and pause buttons and the start mode box are
            // hidden outright, not just disabled; restart, manage and the event viewer button stay
            // visible.
            if (!HazelnutLib2.ElrolinInfoServer.EISUtil.IsAdministrator())
            {
                this.sbtStartService.Visible = false;
                this.sbtStopService.Visible = false;
                this.sbtPauseService.Visible = false;
                this.cbeServiceMode.Visible = false;
            }

            //create the datatable layout in which the grid data will be contained
            DataTable gcDataDS = new DataTable();
            // E3S_INDEX holds the row's position in Global.E3ServiceDatabaseConnections, as
            // written by reDrawDatabaseList.
            gcDataDS.Columns.Add(new DataColumn("E3S_INDEX", typeof(Int64)));
            gcDataDS.Columns.Add(new DataColumn("E3S_SERVER", typeof(string)));
            gcDataDS.Columns.Add(new DataColumn("E3S_INSTANCE", typeof(string)));
            gcDataDS.Columns.Add(new DataColumn("E3S_DATABASE", typeof(string)));
            gcDataDS.Columns.Add(new DataColumn("E3S_AUTHSTR", typeof(string)));
            gcDataDS.Columns.Add(new DataColumn("E3S_USER", typeof(string)));
            gcDataDS.Columns.Add(new DataColumn("E3S_PASSWORD", typeof(string)));
            // E3S_CONNECTION stores the HazelnutDatabaseConnectionPlus object itself;
            // gcE3ServiceControlDatabases_DataSourceChanged hides this column and E3S_INDEX.
            gcDataDS.Columns.Add(new DataColumn("E3S_CONNECTION", typeof(object)));

            // Assigning the source raises gcE3ServiceControlDatabases_DataSourceChanged, which
            // sets captions and hides the internal columns.
            this.gcE3ServiceControlDatabases.DataSource = gcDataDS;

            // On this first call gcE3Services is normally not yet bound to a DataTable, so
            // reDrawServiceList takes its else branch and binds the service table directly; that
            // branch leaves the install-service button state unchanged.
            this.reDrawDatabaseList();
            this.reDrawServiceList();
            this.tmrRefreshServiceInfo.Start();
            this.tmrRefeshServiceStates.Start();
		}

		private void bbiAddE3ServiceControlDatabase_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Mode 3 is set here because RunDatabaseConnectionWizard reads _wizMode rather than
			// taking a mode argument; the returned connection is not used by this handler.
			_wizMode = 3;
			this.RunDatabaseConnectionWizard(null);
		}
        /// <summary>
        /// Shows frmDatabaseWizard2 in _wizMode, prefilled from existingConnection when one is
        /// given, and returns a new connection built from the wizard's fields when it finished,
        /// otherwise null. A connection equal to one already in Global.E3ServiceDatabaseConnections
        /// is still returned but not added a second time. The grid is redrawn after every finished
        /// run.
        /// </summary>
        private HazelnutDatabaseConnectionPlus RunDatabaseConnectionWizard(HazelnutDatabaseConnectionPlus existingConnection)
        {
            bool successful = false;
            HazelnutDatabaseConnectionPlus newDatabaseConnection = null;

            frmDatabaseWizard2 ddwiz;
            if (existingConnection != null)
            {
                ddwiz = new frmDatabaseWizard2(_wizMode, existingConnection);
            }
            else
            {
                ddwiz = new frmDatabaseWizard2(_wizMode);
            }
            ddwiz.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ddwiz.ShowDialog(this);
            // Finished stays false when the user cancels; in that case the global array and the
            // grid are left as they were and null is returned.
            if (ddwiz.Finished)
            {
                successful = true;
                newDatabaseConnection = new HazelnutDatabaseConnectionPlus(ddwiz.DatabaseServer, ddwiz.DatabaseInstance, ddwiz.DatabaseUser, ddwiz.DatabasePassword, ddwiz.Database, ddwiz.WindowsAuthentication);
                newDatabaseConnection.setPassword(ddwiz.DatabasePassword);

                if (Global.E3ServiceDatabaseConnections != null)
                {
                    bool bFoundDbCfg = false;

                    foreach (HazelnutDatabaseConnectionPlus curHhbc in Global.E3ServiceDatabaseConnections)
                    {
                        // Matching rule: server, instance and database compare case-insensitively,
                        // and the authentication mode must be equal. User and password must match
                        // exactly, unless the stored entry uses Windows authentication with an
                        // empty value. For example, a stored entry of SRV1, SQLEXPRESS, Windows,
                        // user "", password "", database Farm matches a new entry of srv1,
                        // sqlexpress, Windows, any user, any password, farm.
                        if ((curHhbc.DatabaseServer.ToLower() == newDatabaseConnection.DatabaseServer.ToLower()) && (curHhbc.DatabaseInstance.ToLower() == newDatabaseConnection.DatabaseInstance.ToLower()) && (curHhbc.WindowsAuthentication == newDatabaseConnection.WindowsAuthentication))
                        {
                            // The empty-user exemption is checked on the stored entry only, so a
                            // stored user name against a new empty user does not match.
                            if ((curHhbc.DatabaseUser == newDatabaseConnection.DatabaseUser) || (((curHhbc.DatabaseUser == "") && (curHhbc.WindowsAuthentication))))
                            {
                                if ((curHhbc.getPassword() == newDatabaseConnection.getPassword()) || (((curHhbc.getPassword() == "") && (curHhbc.WindowsAuthentication))))
                                {
                                    if (curHhbc.Database.ToLower() == newDatabaseConnection.Database.ToLower())
                                    {
                                        bFoundDbCfg = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Without a match the array is rebuilt one element longer through an ArrayList
                    // copy and the new array replaces the global reference; the old array object
                    // is not modified.
                    if (bFoundDbCfg == false)
                    {
                        //add the databaseConnection to the set
                        ArrayList altempHdbc = new ArrayList(Global.E3ServiceDatabaseConnections);
                        altempHdbc.Add(newDatabaseConnection);
                        Global.E3ServiceDatabaseConnections = (HazelnutDatabaseConnectionPlus[])altempHdbc.ToArray(typeof(HazelnutDatabaseConnectionPlus));
                    }
                }
                else
                {
                    //create a new set with only one member
                    HazelnutDatabaseConnectionPlus[] tempHdba = new HazelnutDatabaseConnectionPlus[1];
                    // When no connection list exists yet, a one-element array holding the new
                    // connection becomes the list.
                    tempHdba[0] = newDatabaseConnection;
                    Global.E3ServiceDatabaseConnections = tempHdba;
                }
                // The redraw also runs when a duplicate was found, so the grid always reflects the
                // global array after a finished wizard.
                this.reDrawDatabaseList();
            }
            ddwiz.Dispose();
            ddwiz = null;

            if (successful)
            {
                // The returned object is the freshly built connection, even when an equal entry
                // already existed and the new one was therefore not stored.
                return newDatabaseConnection;
            }
            else
            {
                return null;
            }


        }
        /// <summary>
        /// Works like RunDatabaseConnectionWizard, with the same duplicate test, append and redraw,
        /// except that the wizard is always opened in mode 2 and without a prefilled connection.
        /// </summary>
        private HazelnutDatabaseConnectionPlus RunE3ServiceDatabaseConnectionWizard(HazelnutDatabaseConnectionPlus existingConnection)
        {
            bool successful = false;
            HazelnutDatabaseConnectionPlus newDatabaseConnection = null;

            frmDatabaseWizard2 ddwiz = new frmDatabaseWizard2(2);
            ddwiz.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ddwiz.ShowDialog(this);
            if (ddwiz.Finished)
            {
                successful = true;
                newDatabaseConnection = new HazelnutDatabaseConnectionPlus(ddwiz.DatabaseServer, ddwiz.DatabaseInstance, ddwiz.DatabaseUser, ddwiz.DatabasePassword, ddwiz.Database, ddwiz.WindowsAuthentication);
                newDatabaseConnection.setPassword(ddwiz.DatabasePassword);

                if (Global.E3ServiceDatabaseConnections != null)
                {
                    bool bFoundDbCfg = false;

                    foreach (HazelnutDatabaseConnectionPlus curHhbc in Global.E3ServiceDatabaseConnections)
                    {
                        if ((curHhbc.DatabaseServer.ToLower() == newDatabaseConnection.DatabaseServer.ToLower()) && (curHhbc.DatabaseInstance.ToLower() == newDatabaseConnection.DatabaseInstance.ToLower()) && (curHhbc.WindowsAuthentication == newDatabaseConnection.WindowsAuthentication))
                        {
                            if ((curHhbc.DatabaseUser == newDatabaseConnection.DatabaseUser) || (((curHhbc.DatabaseUser == "") && (curHhbc.WindowsAuthentication))))
                            {
                                if ((curHhbc.getPassword() == newDatabaseConnection.getPassword()) || (((curHhbc.getPassword() == "") && (curHhbc.WindowsAuthentication))))
                                {
                                    if (curHhbc.Database.ToLower() == newDatabaseConnection.Database.ToLower())
                                    {
                                        bFoundDbCfg = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    if (bFoundDbCfg == false)
                    {
                        //add the databaseConnection to the set
                        ArrayList altempHdbc = new ArrayList(Global.E3ServiceDatabaseConnections);
                        altempHdbc.Add(newDatabaseConnection);
                        Global.E3ServiceDatabaseConnections = (HazelnutDatabaseConnectionPlus[])altempHdbc.ToArray(typeof(HazelnutDatabaseConnectionPlus));
                    }
                }
                else
                {
                    //create a new set with only one member
                    HazelnutDatabaseConnectionPlus[] tempHdba = new HazelnutDatabaseConnectionPlus[1];
                    tempHdba[0] = newDatabaseConnection;
                    Global.E3ServiceDatabaseConnections = tempHdba;
                }
                this.reDrawDatabaseList();
            }
            ddwiz.Dispose();
            ddwiz = null;

            if (successful)
            {
                return newDatabaseConnection;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Rebuilds the configuration database grid rows from Global.E3ServiceDatabaseConnections
        /// in array order. When the global list is null, or the grid is not bound to a DataTable,
        /// the existing rows are left as they are.
        /// </summary>
        private void reDrawDatabaseList()
        {
            if ((Global.E3ServiceDatabaseConnections != null) && (this.gcE3ServiceControlDatabases.DataSource != null) && (this.gcE3ServiceControlDatabases.DataSource.GetType() == typeof(DataTable)))
            {
                DataTable gcDataDS = (DataTable)this.gcE3ServiceControlDatabases.DataSource;
                // The rows are cleared and refilled, not merged, so E3S_INDEX always runs 0, 1, 2
                // and so on, matching each connection's position in the global array at the time
                // of this redraw.
                gcDataDS.Rows.Clear();
                int rowIndex = 0;

                foreach(HazelnutDatabaseConnectionPlus curHhbc in Global.E3ServiceDatabaseConnections)
                {
                    string authStr = "";
                    if (curHhbc.WindowsAuthentication)
                    {
                        authStr = Utils.getLocalizedString("WINDOWS_AUTHENTICATION");
                    }
                    else
                    {
                        authStr = Utils.getLocalizedString("SQL_SERVER_AUTHENTICATION");
                    }
                    
                    DataRow newRow = gcDataDS.NewRow();
                    
                    newRow["E3S_INDEX"] = rowIndex;
                    newRow["E3S_SERVER"] = curHhbc.DatabaseServer;
                    newRow["E3S_INSTANCE"] = curHhbc.DatabaseInstance;
                    newRow["E3S_DATABASE"] = curHhbc.Database;
                    newRow["E3S_AUTHSTR"] = authStr;
                    newRow["E3S_USER"] = curHhbc.DatabaseUser;
                    // The grid always shows a fixed mask instead of the stored password.
                    newRow["E3S_PASSWORD"] = "*****";
                    // The connection object itself is kept in the row, so code reading a selected
                    // row can get the connection back without looking it up by index.
                    newRow["E3S_CONNECTION"] = curHhbc;

                    gcDataDS.Rows.Add(newRow);

                    rowIndex++;
                }
                
                this.gcE3ServiceControlDatabases.RefreshDataSource();
            }
        }
        /// <summary>
        /// Fetches a fresh local service table on every call and only rebinds gcE3Services when its
        /// content differs from what is shown. Rebinding on every refresh would reset the grid's
        /// focus each time. After a rebind, focus is moved back to the row whose cells all equal
        /// the previously focused row.
        /// </summary>
        private void reDrawServiceList()
        {
            DataTable gcDataDS = e3serviceUtilities.getLocalE3ServicesTable();

            if ((this.gcE3Services.DataSource != null) && (this.gcE3Services.DataSource.GetType() == typeof(DataTable)))
            {
                DataTable curDS  = (DataTable)this.gcE3Services.DataSource;
                
                DataRow focusDR = null;
                
                // The focused row handle is used directly as an index into the bound table's Rows;
                // negative handles mean no data row is focused, so nothing is remembered.
                if (this.gvE3Services.FocusedRowHandle >= 0)
                {
                    focusDR = curDS.Rows[this.gvE3Services.FocusedRowHandle];
                }

                bool changed = false;
                
                // A different row or column count alone marks the table as changed. For example, 2
                // shown rows against 3 fetched rows is a change before any cells are compared.
                if ((curDS.Rows.Count != gcDataDS.Rows.Count) || (curDS.Columns.Count != gcDataDS.Columns.Count))
                {
                    changed = true;
                }
                else
                {
                    for (int rowIndex = 0; rowIndex < gcDataDS.Rows.Count; rowIndex++)
                    {
                        for (int colIndex = 0; colIndex < gcDataDS.Columns.Count; colIndex++)
                        {
                            // Cells are compared through ToString, so values of different types
                            // that print the same count as equal; with equal counts, a status cell
                            // changing from Running to Stopped marks the table as changed.
                            if (gcDataDS.Rows[rowIndex][colIndex].ToString() != curDS.Rows[rowIndex][colIndex].ToString())
                            {
                                changed = true;
                                break;
                            }
                        }
                    }
                }

                // Focus is restored only in the rebind case. When nothing changed, the current
                // binding and focus are kept as they are.
                if (changed)
                {
                    this.gcE3Services.DataSource = gcDataDS;
                    for (int rowIndex = 0; rowIndex < gcDataDS.Rows.Count; rowIndex++)
                    {
                        bool found = false;

                        // The previously focused row is found again by value, with every column
                        // having to match. If its values changed, for example its status, no row
                        // matches and the focus is not set here.
                        if (focusDR != null)
                        {
                            found = true;
                            for (int colIndex = 0; colIndex < gcDataDS.Columns.Count; colIndex++)
                            {
                                if (gcDataDS.Rows[rowIndex][colIndex].ToString() != focusDR[colIndex].ToString())
                                {
                                    found = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            found = false;
                        }

                        if (found)
                        {
                            this.gvE3Services.FocusedRowHandle = rowIndex;
                            break;
                        }

                    }
                    
                }

                // enable or disable the 'Install new Service' button, depending on whether the 
                // computer has a service installed or not
                if ((gcDataDS != null) && (gcDataDS.Rows.Count > 0))
                {
                    // Installing another service is offered only while no service rows are listed,
                    // so one installed service disables the button.
                    this.sbtInstallE3ServiceInstance.Enabled = false;
                }
                else
                {
                    this.sbtInstallE3ServiceInstance.Enabled = true;
                }
            }
            else
            {
                // First binding, or a data source that is not a DataTable: the fetched table is
                // bound as it is, with no comparison and no focus handling.
                this.gcE3Services.DataSource = gcDataDS;
            }
        }

        /// <summary>
        /// Adds a service database to the database referred to by _curHhbc: it opens the config
        /// dialog empty, then runs createE3ServiceDatabase on a worker thread behind a modal
        /// waiting dialog, shows any error in the database error strip, and refreshes.
        /// </summary>
        private void bbiAddE3ServiceDatabase_ItemClick(object sender, ItemClickEventArgs e)
		{
            if (_curHhbc != null)
            {
                // Any previous error is cleared and its strip collapsed before a new attempt, so a
                // stale message does not stay next to the new result.
                this.lblDatabasesError.Text = "";
                this.pnlDatabasesError.Height = 0;

                // Passing null opens the config dialog for a new database rather than an existing
                // one.
                frmE3ServiceDatabaseConfig frmDBCfg = new frmE3ServiceDatabaseConfig(null);
                frmDBCfg.StartPosition = FormStartPosition.CenterParent;
                frmDBCfg.ShowDialog(Global.MainForm);
                if (frmDBCfg.Saved)
                {
                    // _taskData and _taskErr are written before the thread is created, because the
                    // worker reads _taskData and only ever sets _taskErr.
                    _taskData = frmDBCfg.SavedData;
                    _taskErr = "";

                    // frmWaiting is given the worker thread and shown modally, so the code below
                    // runs only after the dialog closes. The worker's results are read from
                    // fields, not returned.
                    frmWaiting waiting = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("APPLYING_CHANGES"), new System.Threading.Thread(new System.Threading.ThreadStart(this.createE3ServiceDatabase)), 60.0);
                    waiting.StartPosition = FormStartPosition.CenterParent;
                    waiting.ShowDialog(Global.MainForm);
                    waiting.Dispose();

                    // A non-empty _taskErr is shown in the error strip, which is raised to 20
                    // pixels so the message is visible.
                    if (_taskErr != "")
                    {
                        this.pnlDatabasesError.Height = 20;
                        this.lblDatabasesError.Text = _taskErr;
                    }

                    // The refresh runs whether or not the worker reported an error.
                    this.refreshE3ServiceControlDatabase();
                }

                // The config dialog is disposed whether or not it was saved.
                frmDBCfg.Dispose();
            }
		}
        /// <summary>
        /// Runs on the worker thread started from bbiAddE3ServiceDatabase_ItemClick. It reports
        /// failure only through _taskErr and must not touch controls. An error text is set when
        /// an exception is thrown, or when creation fails and the data source reports at least one error.
        /// </summary>
        private void createE3ServiceDatabase()
        {
            try
            {
                // The connection string comes from _curHhbc's fields, including the password read
                // back through getPassword. The same config object is passed for both eeDataSource
                // arguments.
                eeDataSourceConfig eDc = new eeDataSourceConfig(Tools.ConnectionStringWizard(_curHhbc.DatabaseServer, _curHhbc.DatabaseInstance, _curHhbc.Database, _curHhbc.DatabaseUser, _curHhbc.getPassword(), _curHhbc.WindowsAuthentication));
                eeDataSource eDs = new eeDataSource(eDc, eDc);
                eDs.open();

                bool successful = eDs.createE3ServiceDatabase(_taskData);

                eDs.close();

                // A failed result without any reported data source errors leaves _taskErr empty,
                // so the caller shows no error in that case.
                if (!successful)
                {
                    ArrayList editionErrors = eDs.getErrors();
                    if (editionErrors.Count > 0)
                    {
                        _taskErr = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DB_OPERATION_COULD_NOT_BE_SUCCESSFULLY_COMPLETED");
                    }
                }
            }
            catch (Exception Ex)
            {
                // The text the caller shows is the localized ERROR word, a colon and the exception
                // message, for example "ERROR: " followed by the message.
                string msg = Ex.Message;
                _taskErr = Utils.getLocalizedString("ERROR") + ": " + msg;
                return;
            }
        }

        /// <summary>
        /// Runs whenever the configuration database grid's data source is set. It only acts when
        /// that source is a DataTable and the main view is a GridView; it then sets localized
        /// captions, makes every known column read-only, and fits the columns to the grid width.
        /// </summary>
        private void gcE3ServiceControlDatabases_DataSourceChanged(object sender, EventArgs e)
        {
            GridControl tempGC = (GridControl)sender;

            // Exact type checks are used here, so a subclass of DataTable or GridView is not
            // handled.
            if ((tempGC.DataSource != null) && (tempGC.DataSource.GetType() == typeof(DataTable)) && (tempGC.MainView != null) && (tempGC.MainView.GetType() == typeof(GridView)))
            {
                GridView tempGV = (GridView)tempGC.MainView;
                tempGV.OptionsView.ColumnAutoWidth = true;
                foreach (GridColumn curGc in tempGV.Columns)
                {
                    // Columns are matched by the field names created in the constructor; a column
                    // with any other name keeps its default caption and stays editable.
                    if (curGc.FieldName == "E3S_INDEX")
                    {
                        // The index column gets a fixed, non-localized caption, since it is hidden
                        // and users cannot show it.
                        curGc.Caption = "INDEX";
                        curGc.Visible = false;
                        curGc.OptionsColumn.AllowEdit = false;
                        curGc.OptionsColumn.AllowShowHide = false;
                    }
                    else if (curGc.FieldName == "E3S_SERVER")
                    {
                        curGc.Caption = Utils.getLocalizedString("SERVER");
                        curGc.OptionsColumn.AllowEdit = false;
                    }
                    else if (curGc.FieldName == "E3S_INSTANCE")
                    {
                        curGc.Caption = Utils.getLocalizedString("DB_INSTANCE");
                        curGc.OptionsColumn.AllowEdit = false;
                    }
                    else if (curGc.FieldName == "E3S_DATABASE")
                    {
                        curGc.Caption = Utils.getLocalizedString("DATABASE");
                        curGc.OptionsColumn.AllowEdit = false;
                    }
                    else if (curGc.FieldName == "E3S_AUTHSTR")
                    {
                        curGc.Caption = Utils.getLocalizedString("AUTHENTICATION_MODE");
                        curGc.OptionsColumn.AllowEdit = false;
                    }
                    else if (curGc.FieldName == "E3S_USER")
                    {
                        curGc.Caption = Utils.getLocalizedString("USER");
                        curGc.OptionsColumn.AllowEdit = false;
                    }
                    else if (curGc.FieldName == "E3S_PASSWORD")
                    {
                        curGc.Caption = Utils.getLocalizedString("PASSWORD");
                        curGc.OptionsColumn.AllowEdit = false;
                    }
                    else if (curGc.FieldName == "E3S_CONNECTION")
                    {
                        curGc.Caption = Utils.getLocalizedString("CONNECTION");
                        // Hiding the column and turning off AllowShowHide keeps the stored
                        // connection object out of the grid and out of the column chooser.
                        curGc.Visible = false;
                        curGc.OptionsColumn.AllowEdit = false;
                        curGc.OptionsColumn.AllowShowHide = false;
                    }
                }
            }
        }
    }
}
