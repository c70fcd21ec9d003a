using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Resources;
using pririVan;
using pririVan.Ethernet;
using HazelnutLib2;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;

namespace DorveVio
{
    public class frmConnectDevice : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public delegate void RemoveNodeCallback(DevExpress.XtraTreeList.Nodes.TreeListNode node);
        
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraTreeList.TreeList trlUsbList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDeviceThumbnail;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit ripeImage;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSerial;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDeviceType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcConnected;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraEditors.SimpleButton sbtConnectToDeviceUSB;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDeviceType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDeviceVariant;
        private DevExpress.XtraEditors.CheckEdit chkCanbus;
        private DevExpress.XtraEditors.CheckEdit chkEthernet;
        private DevExpress.XtraEditors.CheckEdit chkBluetooth;
        private DevExpress.XtraEditors.CheckEdit chkProfibus;
        private DevExpress.XtraEditors.CheckEdit chkSDCard;
        private DevExpress.XtraEditors.SimpleButton sbtConnectToDeviceVirtual;
        private DevExpress.XtraEditors.LabelControl lblUrl;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.TextEdit txtUrl;
        private DevExpress.XtraEditors.SimpleButton sbtConnectToDeviceEthernet;
        private DevExpress.XtraEditors.SimpleButton sbtConnectToDeviceAndCloseUSB;
        private DevExpress.XtraEditors.SimpleButton sbtConnectToDeviceAndCloseEthernet;
        private DevExpress.XtraEditors.SimpleButton sbtConnectToDeviceAndCloseVirtual;
        private DevExpress.XtraTab.XtraTabControl xtcConnectionType;
        private DevExpress.XtraTab.XtraTabPage xtpUsb;
        private DevExpress.XtraTab.XtraTabPage xtpEthernet;
        private DevExpress.XtraTab.XtraTabPage xtpVirtual;
        private DevExpress.XtraEditors.LabelControl lblConnectionErrorEthernet;
        private DevExpress.XtraEditors.CheckEdit chkOpenConfigWindow;
        private DevExpress.XtraEditors.CheckEdit chkOpenConfigWindowEthernet;
        private DevExpress.XtraEditors.CheckEdit chkOpenConfigWindowVirtual;
        private DevExpress.CustomEditors.ModifiedCalcEdit mcePort;
        private DevExpress.XtraEditors.SimpleButton sbtSendEthernetBroadcast;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUrl;
        private DevExpress.XtraEditors.LabelControl lblVirtFirmware;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceVirtFirmware;
        private DevExpress.XtraEditors.CheckEdit chkPrecision;
        private DevExpress.XtraEditors.SimpleButton sbtResetTargetDevice;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraTab.XtraTabPage xtpEthernetBloatware;
        private DevExpress.XtraEditors.SimpleButton sbtEditBloatDevice;
        private DevExpress.XtraEditors.SimpleButton sbtRemoveBloatDevice;
        private DevExpress.XtraEditors.SimpleButton sbtAddBloatDevice;
        private DevExpress.XtraGrid.GridControl grcBloatwareDevices;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBloatwareDevices;
        private DevExpress.XtraGrid.Columns.GridColumn gclBloatUrl;
        private DevExpress.XtraGrid.Columns.GridColumn gclBloatPort;
        private DevExpress.XtraGrid.Columns.GridColumn gclBloatGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gclBloatDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gclBloatTimestamp;
        private DevExpress.XtraGrid.Columns.GridColumn gclBloatUnique;
        private DevExpress.XtraEditors.CheckEdit chkOpenConfigWindowBloatware;
        private DevExpress.XtraEditors.SimpleButton sbtConnectToDeviceAndCloseBloatware;
        private DevExpress.XtraEditors.SimpleButton sbtConnectToDeviceBloatware;

        public DelegateDeviceCentralRefresh RefreshDeviceCentral;

        private class refreshInProgress { public bool value { get; set; } };

        private HazelnutDeviceCentral _central;
        private Hashtable _usbDevices;
        private Hashtable _usbDeviceMonitors;
        private Hashtable _monitoredDevices;
        private bool _ethConSucc;
        private string _ethConErr;
        private string _ethUrl;
        private int _ethPort;
        private HazelnutConnectionEthernet _ethCon;
        private bool _keepTrying, _connectingEthernet, _closeFormAfterSuccess;
        private bool _supressFleaPlaying = true;
        private bool _noFlea;
        private refreshInProgress refreshing = new refreshInProgress();
        private libZPlay.ZPlay _fleaPlayer;

        //===========================================================================
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtcConnectionType = new DevExpress.XtraTab.XtraTabControl();
            this.xtpUsb = new DevExpress.XtraTab.XtraTabPage();
            this.chkOpenConfigWindow = new DevExpress.XtraEditors.CheckEdit();
            this.sbtConnectToDeviceAndCloseUSB = new DevExpress.XtraEditors.SimpleButton();
            this.trlUsbList = new DevExpress.XtraTreeList.TreeList();
            this.tlcDeviceThumbnail = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ripeImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tlcSerial = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcDeviceType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcConnected = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sbtConnectToDeviceUSB = new DevExpress.XtraEditors.SimpleButton();
            this.xtpEthernet = new DevExpress.XtraTab.XtraTabPage();
            this.sbtResetTargetDevice = new DevExpress.XtraEditors.SimpleButton();
            this.cmbUrl = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.sbtSendEthernetBroadcast = new DevExpress.XtraEditors.SimpleButton();
            this.mcePort = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.chkOpenConfigWindowEthernet = new DevExpress.XtraEditors.CheckEdit();
            this.lblConnectionErrorEthernet = new DevExpress.XtraEditors.LabelControl();
            this.sbtConnectToDeviceAndCloseEthernet = new DevExpress.XtraEditors.SimpleButton();
            this.sbtConnectToDeviceEthernet = new DevExpress.XtraEditors.SimpleButton();
            this.lblUrl = new DevExpress.XtraEditors.LabelControl();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.txtUrl = new DevExpress.XtraEditors.TextEdit();
            this.xtpEthernetBloatware = new DevExpress.XtraTab.XtraTabPage();
            this.chkOpenConfigWindowBloatware = new DevExpress.XtraEditors.CheckEdit();
            this.sbtConnectToDeviceAndCloseBloatware = new DevExpress.XtraEditors.SimpleButton();
            this.sbtConnectToDeviceBloatware = new DevExpress.XtraEditors.SimpleButton();
            this.grcBloatwareDevices = new DevExpress.XtraGrid.GridControl();
            this.grvBloatwareDevices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gclBloatUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gclBloatPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gclBloatGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gclBloatDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gclBloatTimestamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gclBloatUnique = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtEditBloatDevice = new DevExpress.XtraEditors.SimpleButton();
            this.sbtRemoveBloatDevice = new DevExpress.XtraEditors.SimpleButton();
            this.sbtAddBloatDevice = new DevExpress.XtraEditors.SimpleButton();
            this.xtpVirtual = new DevExpress.XtraTab.XtraTabPage();
            this.chkPrecision = new DevExpress.XtraEditors.CheckEdit();
            this.mceVirtFirmware = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblVirtFirmware = new DevExpress.XtraEditors.LabelControl();
            this.chkOpenConfigWindowVirtual = new DevExpress.XtraEditors.CheckEdit();
            this.sbtConnectToDeviceAndCloseVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.sbtConnectToDeviceVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.cmbDeviceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkSDCard = new DevExpress.XtraEditors.CheckEdit();
            this.cmbDeviceVariant = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkProfibus = new DevExpress.XtraEditors.CheckEdit();
            this.chkBluetooth = new DevExpress.XtraEditors.CheckEdit();
            this.chkCanbus = new DevExpress.XtraEditors.CheckEdit();
            this.chkEthernet = new DevExpress.XtraEditors.CheckEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcConnectionType)).BeginInit();
            this.xtcConnectionType.SuspendLayout();
            this.xtpUsb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenConfigWindow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlUsbList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ripeImage)).BeginInit();
            this.xtpEthernet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenConfigWindowEthernet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).BeginInit();
            this.xtpEthernetBloatware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenConfigWindowBloatware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcBloatwareDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBloatwareDevices)).BeginInit();
            this.xtpVirtual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceVirtFirmware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenConfigWindowVirtual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeviceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeviceVariant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProfibus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBluetooth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanbus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEthernet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.xtcConnectionType);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 49);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(626, 393);
            this.clientPanel.TabIndex = 2;
            // 
            // xtcConnectionType
            // 
            this.xtcConnectionType.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtcConnectionType.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtcConnectionType.Location = new System.Drawing.Point(3, 6);
            this.xtcConnectionType.Name = "xtcConnectionType";
            this.xtcConnectionType.SelectedTabPage = this.xtpUsb;
            this.xtcConnectionType.Size = new System.Drawing.Size(620, 392);
            this.xtcConnectionType.TabIndex = 5;
            this.xtcConnectionType.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpUsb,
            this.xtpEthernet,
            this.xtpEthernetBloatware,
            this.xtpVirtual});
            this.xtcConnectionType.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcConnectionType_SelectedPageChanged);
            // 
            // xtpUsb
            // 
            this.xtpUsb.Controls.Add(this.chkOpenConfigWindow);
            this.xtpUsb.Controls.Add(this.sbtConnectToDeviceAndCloseUSB);
            this.xtpUsb.Controls.Add(this.trlUsbList);
            this.xtpUsb.Controls.Add(this.sbtConnectToDeviceUSB);
            this.xtpUsb.Image = global::DorveVio.Properties.Resources.USB_32x32;
            this.xtpUsb.Name = "xtpUsb";
            this.xtpUsb.Size = new System.Drawing.Size(459, 386);
            this.xtpUsb.Text = "xtpUsb";
            // 
            // chkOpenConfigWindow
            // 
            this.chkOpenConfigWindow.EditValue = true;
            this.chkOpenConfigWindow.Location = new System.Drawing.Point(4, 319);
            this.chkOpenConfigWindow.Name = "chkOpenConfigWindow";
            this.chkOpenConfigWindow.Properties.Caption = "chkOpenConfigWindow";
            this.chkOpenConfigWindow.Size = new System.Drawing.Size(299, 19);
            this.chkOpenConfigWindow.TabIndex = 3;
            // 
            // sbtConnectToDeviceAndCloseUSB
            // 
            this.sbtConnectToDeviceAndCloseUSB.Location = new System.Drawing.Point(156, 341);
            this.sbtConnectToDeviceAndCloseUSB.Name = "sbtConnectToDeviceAndCloseUSB";
            this.sbtConnectToDeviceAndCloseUSB.Size = new System.Drawing.Size(147, 39);
            this.sbtConnectToDeviceAndCloseUSB.TabIndex = 2;
            this.sbtConnectToDeviceAndCloseUSB.Text = "sbtConnectToDeviceAndCloseUSB";
            this.sbtConnectToDeviceAndCloseUSB.Click += new System.EventHandler(this.sbtConnectToDeviceAndCloseUSB_Click);
            // 
            // trlUsbList
            // 
            this.trlUsbList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcDeviceThumbnail,
            this.tlcSerial,
            this.tlcDeviceType,
            this.tlcConnected});
            this.trlUsbList.Location = new System.Drawing.Point(3, 3);
            this.trlUsbList.Name = "trlUsbList";
            this.trlUsbList.OptionsView.ShowHorzLines = false;
            this.trlUsbList.OptionsView.ShowRoot = false;
            this.trlUsbList.OptionsView.ShowVertLines = false;
            this.trlUsbList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ripeImage});
            this.trlUsbList.Size = new System.Drawing.Size(509, 312);
            this.trlUsbList.TabIndex = 0;
            this.trlUsbList.DoubleClick += new System.EventHandler(this.trlUsbList_DoubleClick);
            // 
            // tlcDeviceThumbnail
            // 
            this.tlcDeviceThumbnail.Caption = "tlcDeviceThumbnail";
            this.tlcDeviceThumbnail.ColumnEdit = this.ripeImage;
            this.tlcDeviceThumbnail.FieldName = "tlcDeviceThumbnail";
            this.tlcDeviceThumbnail.Name = "tlcDeviceThumbnail";
            this.tlcDeviceThumbnail.OptionsColumn.AllowEdit = false;
            this.tlcDeviceThumbnail.OptionsColumn.AllowFocus = false;
            this.tlcDeviceThumbnail.Visible = true;
            this.tlcDeviceThumbnail.VisibleIndex = 0;
            this.tlcDeviceThumbnail.Width = 91;
            // 
            // ripeImage
            // 
            this.ripeImage.Name = "ripeImage";
            this.ripeImage.ReadOnly = true;
            // 
            // tlcSerial
            // 
            this.tlcSerial.Caption = "tlcSerial";
            this.tlcSerial.FieldName = "tlcSerial";
            this.tlcSerial.Name = "tlcSerial";
            this.tlcSerial.OptionsColumn.AllowEdit = false;
            this.tlcSerial.OptionsColumn.AllowFocus = false;
            this.tlcSerial.Visible = true;
            this.tlcSerial.VisibleIndex = 1;
            this.tlcSerial.Width = 144;
            // 
            // tlcDeviceType
            // 
            this.tlcDeviceType.Caption = "tlcDeviceType";
            this.tlcDeviceType.FieldName = "tlcDeviceType";
            this.tlcDeviceType.Name = "tlcDeviceType";
            this.tlcDeviceType.OptionsColumn.AllowEdit = false;
            this.tlcDeviceType.OptionsColumn.AllowFocus = false;
            this.tlcDeviceType.Visible = true;
            this.tlcDeviceType.VisibleIndex = 2;
            this.tlcDeviceType.Width = 144;
            // 
            // tlcConnected
            // 
            this.tlcConnected.Caption = "tlcConnected";
            this.tlcConnected.FieldName = "tlcConnected";
            this.tlcConnected.Name = "tlcConnected";
            this.tlcConnected.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean;
            // 
            // sbtConnectToDeviceUSB
            // 
            this.sbtConnectToDeviceUSB.Location = new System.Drawing.Point(3, 341);
            this.sbtConnectToDeviceUSB.Name = "sbtConnectToDeviceUSB";
            this.sbtConnectToDeviceUSB.Size = new System.Drawing.Size(147, 39);
            this.sbtConnectToDeviceUSB.TabIndex = 1;
            this.sbtConnectToDeviceUSB.Text = "sbtConnectToDeviceUSB";
            this.sbtConnectToDeviceUSB.Click += new System.EventHandler(this.sbtConnectToDeviceUSB_Click);
            // 
            // xtpEthernet
            // 
            this.xtpEthernet.Controls.Add(this.sbtResetTargetDevice);
            this.xtpEthernet.Controls.Add(this.cmbUrl);
            this.xtpEthernet.Controls.Add(this.sbtSendEthernetBroadcast);
            this.xtpEthernet.Controls.Add(this.mcePort);
            this.xtpEthernet.Controls.Add(this.chkOpenConfigWindowEthernet);
            this.xtpEthernet.Controls.Add(this.lblConnectionErrorEthernet);
            this.xtpEthernet.Controls.Add(this.sbtConnectToDeviceAndCloseEthernet);
            this.xtpEthernet.Controls.Add(this.sbtConnectToDeviceEthernet);
            this.xtpEthernet.Controls.Add(this.lblUrl);
            this.xtpEthernet.Controls.Add(this.lblPort);
            this.xtpEthernet.Controls.Add(this.txtUrl);
            this.xtpEthernet.Image = global::DorveVio.Images.ethernet32;
            this.xtpEthernet.Name = "xtpEthernet";
            this.xtpEthernet.Size = new System.Drawing.Size(459, 386);
            this.xtpEthernet.Text = "xtpEthernet";
            // 
            // sbtResetTargetDevice
            // 
            this.sbtResetTargetDevice.Location = new System.Drawing.Point(29, 197);
            this.sbtResetTargetDevice.Name = "sbtResetTargetDevice";
            this.sbtResetTargetDevice.Size = new System.Drawing.Size(229, 23);
            this.sbtResetTargetDevice.TabIndex = 11;
            this.sbtResetTargetDevice.Text = "sbtResetTargetDevice";
            this.sbtResetTargetDevice.Visible = false;
            this.sbtResetTargetDevice.Click += new System.EventHandler(this.sbtResetTargetDevice_Click);
            // 
            // cmbUrl
            // 
            this.cmbUrl.Location = new System.Drawing.Point(158, 28);
            this.cmbUrl.MenuManager = this.ribbon;
            this.cmbUrl.Name = "cmbUrl";
            this.cmbUrl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUrl.Size = new System.Drawing.Size(100, 20);
            this.cmbUrl.TabIndex = 10;
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(626, 49);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.Visible = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 442);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(626, 31);
            this.ribbonStatusBar.Visible = false;
            // 
            // sbtSendEthernetBroadcast
            // 
            this.sbtSendEthernetBroadcast.Location = new System.Drawing.Point(29, 168);
            this.sbtSendEthernetBroadcast.Name = "sbtSendEthernetBroadcast";
            this.sbtSendEthernetBroadcast.Size = new System.Drawing.Size(229, 23);
            this.sbtSendEthernetBroadcast.TabIndex = 9;
            this.sbtSendEthernetBroadcast.Text = "sbtSendEthernetBroadcast";
            this.sbtSendEthernetBroadcast.Click += new System.EventHandler(this.sbtSendEthernetBroadcast_Click);
            // 
            // mcePort
            // 
            this.mcePort.DecimalPlaces = 0;
            this.mcePort.FloatValue = false;
            this.mcePort.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mcePort.Location = new System.Drawing.Point(158, 85);
            this.mcePort.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mcePort.MenuManager = this.ribbon;
            this.mcePort.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mcePort.Name = "mcePort";
            this.mcePort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mcePort.Properties.UseDefaultMode = true;
            this.mcePort.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            this.mcePort.Size = new System.Drawing.Size(100, 20);
            this.mcePort.TabIndex = 8;
            this.mcePort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mcePort_KeyPress);
            // 
            // chkOpenConfigWindowEthernet
            // 
            this.chkOpenConfigWindowEthernet.EditValue = true;
            this.chkOpenConfigWindowEthernet.Location = new System.Drawing.Point(4, 319);
            this.chkOpenConfigWindowEthernet.Name = "chkOpenConfigWindowEthernet";
            this.chkOpenConfigWindowEthernet.Properties.Caption = "chkOpenConfigWindowEthernet";
            this.chkOpenConfigWindowEthernet.Size = new System.Drawing.Size(299, 19);
            this.chkOpenConfigWindowEthernet.TabIndex = 7;
            // 
            // lblConnectionErrorEthernet
            // 
            this.lblConnectionErrorEthernet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblConnectionErrorEthernet.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblConnectionErrorEthernet.Location = new System.Drawing.Point(29, 131);
            this.lblConnectionErrorEthernet.Name = "lblConnectionErrorEthernet";
            this.lblConnectionErrorEthernet.Size = new System.Drawing.Size(153, 13);
            this.lblConnectionErrorEthernet.TabIndex = 6;
            this.lblConnectionErrorEthernet.Text = "lblConnectionErrorEthernet";
            // 
            // sbtConnectToDeviceAndCloseEthernet
            // 
            this.sbtConnectToDeviceAndCloseEthernet.Location = new System.Drawing.Point(156, 341);
            this.sbtConnectToDeviceAndCloseEthernet.Name = "sbtConnectToDeviceAndCloseEthernet";
            this.sbtConnectToDeviceAndCloseEthernet.Size = new System.Drawing.Size(147, 39);
            this.sbtConnectToDeviceAndCloseEthernet.TabIndex = 5;
            this.sbtConnectToDeviceAndCloseEthernet.Text = "sbtConnectToDeviceAndCloseEthernet";
            this.sbtConnectToDeviceAndCloseEthernet.Click += new System.EventHandler(this.sbtConnectToDeviceAndCloseEthernet_Click);
            // 
            // sbtConnectToDeviceEthernet
            // 
            this.sbtConnectToDeviceEthernet.Location = new System.Drawing.Point(3, 341);
            this.sbtConnectToDeviceEthernet.Name = "sbtConnectToDeviceEthernet";
            this.sbtConnectToDeviceEthernet.Size = new System.Drawing.Size(147, 39);
            this.sbtConnectToDeviceEthernet.TabIndex = 4;
            this.sbtConnectToDeviceEthernet.Text = "sbtConnectToDeviceEthernet";
            this.sbtConnectToDeviceEthernet.Click += new System.EventHandler(this.sbtConnectToDeviceEthernet_Click);
            // 
            // lblUrl
            // 
            this.lblUrl.Location = new System.Drawing.Point(29, 35);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(23, 13);
            this.lblUrl.TabIndex = 0;
            this.lblUrl.Text = "lblUrl";
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(29, 92);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(30, 13);
            this.lblPort.TabIndex = 3;
            this.lblPort.Text = "lblPort";
            // 
            // txtUrl
            // 
            this.txtUrl.EnterMoveNextControl = true;
            this.txtUrl.Location = new System.Drawing.Point(276, 28);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Properties.MaxLength = 15;
            this.txtUrl.Size = new System.Drawing.Size(100, 20);
            this.txtUrl.TabIndex = 1;
            this.txtUrl.Visible = false;
            // 
            // xtpEthernetBloatware
            // 
            this.xtpEthernetBloatware.Controls.Add(this.chkOpenConfigWindowBloatware);
            this.xtpEthernetBloatware.Controls.Add(this.sbtConnectToDeviceAndCloseBloatware);
            this.xtpEthernetBloatware.Controls.Add(this.sbtConnectToDeviceBloatware);
            this.xtpEthernetBloatware.Controls.Add(this.grcBloatwareDevices);
            this.xtpEthernetBloatware.Controls.Add(this.sbtEditBloatDevice);
            this.xtpEthernetBloatware.Controls.Add(this.sbtRemoveBloatDevice);
            this.xtpEthernetBloatware.Controls.Add(this.sbtAddBloatDevice);
            this.xtpEthernetBloatware.Image = global::DorveVio.Properties.Resources.note32;
            this.xtpEthernetBloatware.Name = "xtpEthernetBloatware";
            this.xtpEthernetBloatware.Size = new System.Drawing.Size(459, 386);
            this.xtpEthernetBloatware.Text = "xtpEthernetBloatware";
            // 
            // chkOpenConfigWindowBloatware
            // 
            this.chkOpenConfigWindowBloatware.EditValue = true;
            this.chkOpenConfigWindowBloatware.Location = new System.Drawing.Point(4, 319);
            this.chkOpenConfigWindowBloatware.Name = "chkOpenConfigWindowBloatware";
            this.chkOpenConfigWindowBloatware.Properties.Caption = "chkOpenConfigWindowBloatware";
            this.chkOpenConfigWindowBloatware.Size = new System.Drawing.Size(299, 19);
            this.chkOpenConfigWindowBloatware.TabIndex = 41;
            // 
            // sbtConnectToDeviceAndCloseBloatware
            // 
            this.sbtConnectToDeviceAndCloseBloatware.Location = new System.Drawing.Point(156, 341);
            this.sbtConnectToDeviceAndCloseBloatware.Name = "sbtConnectToDeviceAndCloseBloatware";
            this.sbtConnectToDeviceAndCloseBloatware.Size = new System.Drawing.Size(147, 39);
            this.sbtConnectToDeviceAndCloseBloatware.TabIndex = 40;
            this.sbtConnectToDeviceAndCloseBloatware.Text = "sbtConnectToDeviceAndCloseBloatware";
            this.sbtConnectToDeviceAndCloseBloatware.Click += new System.EventHandler(this.sbtConnectToDeviceAndCloseBloatware_Click);
            // 
            // sbtConnectToDeviceBloatware
            // 
            this.sbtConnectToDeviceBloatware.Location = new System.Drawing.Point(3, 341);
            this.sbtConnectToDeviceBloatware.Name = "sbtConnectToDeviceBloatware";
            this.sbtConnectToDeviceBloatware.Size = new System.Drawing.Size(147, 39);
            this.sbtConnectToDeviceBloatware.TabIndex = 39;
            this.sbtConnectToDeviceBloatware.Text = "sbtConnectToDeviceBloatware";
            this.sbtConnectToDeviceBloatware.Click += new System.EventHandler(this.sbtConnectToDeviceBloatware_Click);
            // 
            // grcBloatwareDevices
            // 
            this.grcBloatwareDevices.Location = new System.Drawing.Point(4, 4);
            this.grcBloatwareDevices.MainView = this.grvBloatwareDevices;
            this.grcBloatwareDevices.MenuManager = this.ribbon;
            this.grcBloatwareDevices.Name = "grcBloatwareDevices";
            this.grcBloatwareDevices.Size = new System.Drawing.Size(451, 276);
            this.grcBloatwareDevices.TabIndex = 38;
            this.grcBloatwareDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBloatwareDevices});
            // 
            // grvBloatwareDevices
            // 
            this.grvBloatwareDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gclBloatUrl,
            this.gclBloatPort,
            this.gclBloatGroup,
            this.gclBloatDescription,
            this.gclBloatTimestamp,
            this.gclBloatUnique});
            this.grvBloatwareDevices.GridControl = this.grcBloatwareDevices;
            this.grvBloatwareDevices.GroupCount = 1;
            this.grvBloatwareDevices.Name = "grvBloatwareDevices";
            this.grvBloatwareDevices.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvBloatwareDevices.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gclBloatGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvBloatwareDevices.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.grvBloatwareDevices_RowClick);
            this.grvBloatwareDevices.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvBloatwareDevices_FocusedRowChanged);
            // 
            // gclBloatUrl
            // 
            this.gclBloatUrl.Caption = "gclBloatUrl";
            this.gclBloatUrl.FieldName = "BLT_URL";
            this.gclBloatUrl.Name = "gclBloatUrl";
            this.gclBloatUrl.OptionsColumn.AllowEdit = false;
            this.gclBloatUrl.OptionsColumn.ReadOnly = true;
            this.gclBloatUrl.Visible = true;
            this.gclBloatUrl.VisibleIndex = 0;
            // 
            // gclBloatPort
            // 
            this.gclBloatPort.Caption = "gclBloatPort";
            this.gclBloatPort.FieldName = "BLT_PORT";
            this.gclBloatPort.Name = "gclBloatPort";
            this.gclBloatPort.OptionsColumn.AllowEdit = false;
            this.gclBloatPort.OptionsColumn.ReadOnly = true;
            this.gclBloatPort.Visible = true;
            this.gclBloatPort.VisibleIndex = 1;
            // 
            // gclBloatGroup
            // 
            this.gclBloatGroup.Caption = "gclBloatGroup";
            this.gclBloatGroup.FieldName = "BLT_GROUP";
            this.gclBloatGroup.Name = "gclBloatGroup";
            this.gclBloatGroup.OptionsColumn.AllowEdit = false;
            this.gclBloatGroup.OptionsColumn.ReadOnly = true;
            this.gclBloatGroup.Visible = true;
            this.gclBloatGroup.VisibleIndex = 2;
            // 
            // gclBloatDescription
            // 
            this.gclBloatDescription.Caption = "gclBloatDescription";
            this.gclBloatDescription.FieldName = "BLT_DESC";
            this.gclBloatDescription.Name = "gclBloatDescription";
            this.gclBloatDescription.OptionsColumn.AllowEdit = false;
            this.gclBloatDescription.OptionsColumn.ReadOnly = true;
            this.gclBloatDescription.Visible = true;
            this.gclBloatDescription.VisibleIndex = 2;
            // 
            // gclBloatTimestamp
            // 
            this.gclBloatTimestamp.Caption = "gclBloatTimestamp";
            this.gclBloatTimestamp.FieldName = "BLT_TIMESTAMP";
            this.gclBloatTimestamp.Name = "gclBloatTimestamp";
            this.gclBloatTimestamp.OptionsColumn.AllowEdit = false;
            this.gclBloatTimestamp.OptionsColumn.AllowShowHide = false;
            this.gclBloatTimestamp.OptionsColumn.ReadOnly = true;
            // 
            // gclBloatUnique
            // 
            this.gclBloatUnique.Caption = "gclBloatUnique";
            this.gclBloatUnique.FieldName = "BLT_UNIQUE";
            this.gclBloatUnique.Name = "gclBloatUnique";
            this.gclBloatUnique.OptionsColumn.AllowEdit = false;
            this.gclBloatUnique.OptionsColumn.AllowShowHide = false;
            this.gclBloatUnique.OptionsColumn.ReadOnly = true;
            // 
            // sbtEditBloatDevice
            // 
            this.sbtEditBloatDevice.Location = new System.Drawing.Point(169, 286);
            this.sbtEditBloatDevice.Name = "sbtEditBloatDevice";
            this.sbtEditBloatDevice.Size = new System.Drawing.Size(125, 23);
            this.sbtEditBloatDevice.TabIndex = 37;
            this.sbtEditBloatDevice.Text = "sbtEditBloatDevice";
            this.sbtEditBloatDevice.Click += new System.EventHandler(this.sbtEditBloatDevice_Click);
            // 
            // sbtRemoveBloatDevice
            // 
            this.sbtRemoveBloatDevice.Location = new System.Drawing.Point(330, 286);
            this.sbtRemoveBloatDevice.Name = "sbtRemoveBloatDevice";
            this.sbtRemoveBloatDevice.Size = new System.Drawing.Size(125, 23);
            this.sbtRemoveBloatDevice.TabIndex = 36;
            this.sbtRemoveBloatDevice.Text = "sbtRemoveBloatDevice";
            this.sbtRemoveBloatDevice.Click += new System.EventHandler(this.sbtRemoveBloatDevice_Click);
            // 
            // sbtAddBloatDevice
            // 
            this.sbtAddBloatDevice.Location = new System.Drawing.Point(3, 286);
            this.sbtAddBloatDevice.Name = "sbtAddBloatDevice";
            this.sbtAddBloatDevice.Size = new System.Drawing.Size(125, 23);
            this.sbtAddBloatDevice.TabIndex = 35;
            this.sbtAddBloatDevice.Text = "sbtAddBloatDevice";
            this.sbtAddBloatDevice.Click += new System.EventHandler(this.sbtAddBloatDevice_Click);
            // 
            // xtpVirtual
            // 
            this.xtpVirtual.Controls.Add(this.chkPrecision);
            this.xtpVirtual.Controls.Add(this.mceVirtFirmware);
            this.xtpVirtual.Controls.Add(this.lblVirtFirmware);
            this.xtpVirtual.Controls.Add(this.chkOpenConfigWindowVirtual);
            this.xtpVirtual.Controls.Add(this.sbtConnectToDeviceAndCloseVirtual);
            this.xtpVirtual.Controls.Add(this.sbtConnectToDeviceVirtual);
            this.xtpVirtual.Controls.Add(this.cmbDeviceType);
            this.xtpVirtual.Controls.Add(this.chkSDCard);
            this.xtpVirtual.Controls.Add(this.cmbDeviceVariant);
            this.xtpVirtual.Controls.Add(this.chkProfibus);
            this.xtpVirtual.Controls.Add(this.chkBluetooth);
            this.xtpVirtual.Controls.Add(this.chkCanbus);
            this.xtpVirtual.Controls.Add(this.chkEthernet);
            this.xtpVirtual.Image = global::DorveVio.Images.Hazel32;
            this.xtpVirtual.Name = "xtpVirtual";
            this.xtpVirtual.Size = new System.Drawing.Size(459, 386);
            this.xtpVirtual.Text = "xtpVirtual";
            // 
            // chkPrecision
            // 
            this.chkPrecision.Location = new System.Drawing.Point(292, 115);
            this.chkPrecision.Name = "chkPrecision";
            this.chkPrecision.Properties.Caption = "chkPrecision";
            this.chkPrecision.Size = new System.Drawing.Size(195, 19);
            this.chkPrecision.TabIndex = 12;
            this.chkPrecision.Visible = false;
            // 
            // mceVirtFirmware
            // 
            this.mceVirtFirmware.DecimalPlaces = 0;
            this.mceVirtFirmware.FloatValue = false;
            this.mceVirtFirmware.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceVirtFirmware.Location = new System.Drawing.Point(153, 168);
            this.mceVirtFirmware.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceVirtFirmware.MenuManager = this.ribbon;
            this.mceVirtFirmware.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceVirtFirmware.Name = "mceVirtFirmware";
            this.mceVirtFirmware.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceVirtFirmware.Properties.UseDefaultMode = true;
            this.mceVirtFirmware.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            this.mceVirtFirmware.Size = new System.Drawing.Size(116, 20);
            this.mceVirtFirmware.TabIndex = 11;
            // 
            // lblVirtFirmware
            // 
            this.lblVirtFirmware.Location = new System.Drawing.Point(21, 175);
            this.lblVirtFirmware.Name = "lblVirtFirmware";
            this.lblVirtFirmware.Size = new System.Drawing.Size(70, 13);
            this.lblVirtFirmware.TabIndex = 10;
            this.lblVirtFirmware.Text = "lblVirtFirmware";
            // 
            // chkOpenConfigWindowVirtual
            // 
            this.chkOpenConfigWindowVirtual.EditValue = true;
            this.chkOpenConfigWindowVirtual.Location = new System.Drawing.Point(4, 319);
            this.chkOpenConfigWindowVirtual.Name = "chkOpenConfigWindowVirtual";
            this.chkOpenConfigWindowVirtual.Properties.Caption = "chkOpenConfigWindowVirtual";
            this.chkOpenConfigWindowVirtual.Size = new System.Drawing.Size(299, 19);
            this.chkOpenConfigWindowVirtual.TabIndex = 9;
            // 
            // sbtConnectToDeviceAndCloseVirtual
            // 
            this.sbtConnectToDeviceAndCloseVirtual.Location = new System.Drawing.Point(153, 341);
            this.sbtConnectToDeviceAndCloseVirtual.Name = "sbtConnectToDeviceAndCloseVirtual";
            this.sbtConnectToDeviceAndCloseVirtual.Size = new System.Drawing.Size(147, 39);
            this.sbtConnectToDeviceAndCloseVirtual.TabIndex = 8;
            this.sbtConnectToDeviceAndCloseVirtual.Text = "sbtConnectToDeviceAndCloseVirtua" +
                "l";
            this.sbtConnectToDeviceAndCloseVirtual.Click += new System.EventHandler(this.sbtConnectToDeviceAndCloseVirtual_Click);
            // 
            // sbtConnectToDeviceVirtual
            // 
            this.sbtConnectToDeviceVirtual.Location = new System.Drawing.Point(3, 341);
            this.sbtConnectToDeviceVirtual.Name = "sbtConnectToDeviceVirtual";
            this.sbtConnectToDeviceVirtual.Size = new System.Drawing.Size(147, 39);
            this.sbtConnectToDeviceVirtual.TabIndex = 7;
            this.sbtConnectToDeviceVirtual.Text = "sbtConnectToDeviceVirtual";
            this.sbtConnectToDeviceVirtual.Click += new System.EventHandler(this.sbtConnectToDeviceVirtual_Click);
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.Location = new System.Drawing.Point(21, 22);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cmbDeviceType.Properties.Appearance.Options.UseFont = true;
            this.cmbDeviceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDeviceType.Properties.Items.AddRange(new object[] {
            "1403",
            "1404",
            "1406",
            "1408",
            "BLUEBOX",
            "SUSI"});
            this.cmbDeviceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDeviceType.Size = new System.Drawing.Size(115, 22);
            this.cmbDeviceType.TabIndex = 0;
            this.cmbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            // 
            // chkSDCard
            // 
            this.chkSDCard.Location = new System.Drawing.Point(292, 90);
            this.chkSDCard.Name = "chkSDCard";
            this.chkSDCard.Properties.Caption = "chkSDCard";
            this.chkSDCard.Size = new System.Drawing.Size(126, 19);
            this.chkSDCard.TabIndex = 6;
            // 
            // cmbDeviceVariant
            // 
            this.cmbDeviceVariant.Location = new System.Drawing.Point(153, 22);
            this.cmbDeviceVariant.Name = "cmbDeviceVariant";
            this.cmbDeviceVariant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cmbDeviceVariant.Properties.Appearance.Options.UseFont = true;
            this.cmbDeviceVariant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDeviceVariant.Properties.Items.AddRange(new object[] {
            "1403",
            "1404",
            "1406",
            "1408",
            "BLUEBOX",
            "SUSI"});
            this.cmbDeviceVariant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDeviceVariant.Size = new System.Drawing.Size(334, 22);
            this.cmbDeviceVariant.TabIndex = 1;
            // 
            // chkProfibus
            // 
            this.chkProfibus.Location = new System.Drawing.Point(168, 115);
            this.chkProfibus.Name = "chkProfibus";
            this.chkProfibus.Properties.Caption = "chkProfibus";
            this.chkProfibus.Size = new System.Drawing.Size(118, 19);
            this.chkProfibus.TabIndex = 5;
            // 
            // chkBluetooth
            // 
            this.chkBluetooth.Location = new System.Drawing.Point(19, 115);
            this.chkBluetooth.Name = "chkBluetooth";
            this.chkBluetooth.Properties.Caption = "chkBluetooth";
            this.chkBluetooth.Size = new System.Drawing.Size(143, 19);
            this.chkBluetooth.TabIndex = 2;
            this.chkBluetooth.Visible = false;
            // 
            // chkCanbus
            // 
            this.chkCanbus.Location = new System.Drawing.Point(168, 90);
            this.chkCanbus.Name = "chkCanbus";
            this.chkCanbus.Properties.Caption = "chkCanbus";
            this.chkCanbus.Size = new System.Drawing.Size(118, 19);
            this.chkCanbus.TabIndex = 4;
            // 
            // chkEthernet
            // 
            this.chkEthernet.Location = new System.Drawing.Point(19, 90);
            this.chkEthernet.Name = "chkEthernet";
            this.chkEthernet.Properties.Caption = "chkEthernet";
            this.chkEthernet.Size = new System.Drawing.Size(143, 19);
            this.chkEthernet.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmConnectDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 473);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmConnectDevice";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmConnectDevice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConnectDevice_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.frmConnectDevice_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcConnectionType)).EndInit();
            this.xtcConnectionType.ResumeLayout(false);
            this.xtpUsb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenConfigWindow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlUsbList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ripeImage)).EndInit();
            this.xtpEthernet.ResumeLayout(false);
            this.xtpEthernet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenConfigWindowEthernet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).EndInit();
            this.xtpEthernetBloatware.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenConfigWindowBloatware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcBloatwareDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBloatwareDevices)).EndInit();
            this.xtpVirtual.ResumeLayout(false);
            this.xtpVirtual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceVirtFirmware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenConfigWindowVirtual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeviceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeviceVariant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProfibus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBluetooth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanbus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEthernet.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        //===========================================================================

        public frmConnectDevice(HazelnutDeviceCentral central, Hashtable monitoredDevices)
        {
            this.InitializeComponent();

            _usbDevices = new Hashtable();
            _usbDeviceMonitors = new Hashtable();
            _monitoredDevices = monitoredDevices;

            _central = central;

            refreshing.value = false;

            this.RefreshDeviceCentral = new DelegateDeviceCentralRefresh(this.OnUsbDeviceCentralRefresh);
            _central.DeviceCentralRefresh += OnUsbDeviceCentralRefresh;
            _central.Refresh();

            cmbDeviceType.SelectedIndexChanged -= new EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            cmbDeviceType.Properties.Items.Clear();
            cmbDeviceType.Properties.Items.Add(new ComboBoxPair("PAC1201", 1201));
            cmbDeviceType.Properties.Items.Add(new ComboBoxPair("1403", 1403));
            cmbDeviceType.Properties.Items.Add(new ComboBoxPair("1404", 1404));
            cmbDeviceType.Properties.Items.Add(new ComboBoxPair("1406", 1406));
            cmbDeviceType.Properties.Items.Add(new ComboBoxPair("1407", 1407));
            cmbDeviceType.Properties.Items.Add(new ComboBoxPair("1408", 1408));
            cmbDeviceType.Properties.Items.Add(new ComboBoxPair("BC30", 50));
            cmbDeviceType.Properties.Items.Add(new ComboBoxPair("BLUEBOX", 3010));
            cmbDeviceType.Properties.Items.Add(new ComboBoxPair("BLUEBOX2", 3020));
            cmbDeviceType.Properties.Items.Add(new ComboBoxPair("DC6000", 6000));
            cmbDeviceType.SelectedIndexChanged += new EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            cmbDeviceType.SelectedIndex = 0;

            chkBluetooth.Text = Utils.getLocalizedString("BLUETOOTH");
            chkCanbus.Text = Utils.getLocalizedString("CANBUS");
            chkEthernet.Text = Utils.getLocalizedString("ETHERNET");
            chkProfibus.Text = Utils.getLocalizedString("PROFIBUS");
            chkSDCard.Text = Utils.getLocalizedString("SDCARD");
            chkPrecision.Text = Utils.getLocalizedString("PRECISION_OPTION");

            chkOpenConfigWindow.Text = Utils.getLocalizedString("TOOLTIP_DEVICE_CONFIG");
            chkOpenConfigWindowEthernet.Text = Utils.getLocalizedString("TOOLTIP_DEVICE_CONFIG");
            chkOpenConfigWindowVirtual.Text = Utils.getLocalizedString("TOOLTIP_DEVICE_CONFIG");

            tlcDeviceThumbnail.Caption = ".";
            tlcDeviceType.Caption = Utils.getLocalizedString("DEVICE_TYPE");
            tlcSerial.Caption = Utils.getLocalizedString("SERIAL_NUMBER");

            xtpUsb.Text = Utils.getLocalizedString("USB");
            xtpEthernet.Text = Utils.getLocalizedString("ETHERNET");
            xtpEthernetBloatware.Text = Utils.getLocalizedString("ETHERNET_REGISTER");
            xtpVirtual.Text = Utils.getLocalizedString("VIRTUAL_DEVICES");

            sbtConnectToDeviceUSB.Text = Utils.getLocalizedString("ADD");
            sbtConnectToDeviceAndCloseUSB.Text = Utils.getLocalizedString("ADD_AND_CLOSE");

            sbtConnectToDeviceVirtual.Text = Utils.getLocalizedString("ADD");
            sbtConnectToDeviceAndCloseVirtual.Text = Utils.getLocalizedString("ADD_AND_CLOSE");

            lblUrl.Text = Utils.getLocalizedString("URL");
            lblPort.Text = Utils.getLocalizedString("PORT");
            txtUrl.Text = "";
            cmbUrl.SelectedIndex = -1;
            DorlaLia.setModifiedCalcEdit(ref mcePort, "", 0, 1, 0);
            mcePort.initProperties(0, 65000, 1, "", DevExpress.Utils.FormatType.Numeric, "", false);
            mcePort.Value = 1500;
            sbtConnectToDeviceEthernet.Text = Utils.getLocalizedString("ADD");
            sbtConnectToDeviceAndCloseEthernet.Text = Utils.getLocalizedString("ADD_AND_CLOSE");
            lblConnectionErrorEthernet.Text = "";
            sbtResetTargetDevice.Text = Utils.getLocalizedString("REMOTE_RESET");

            this.Text = Utils.getLocalizedString("ADD_DEVICE");
            sbtSendEthernetBroadcast.Text = Utils.getLocalizedString("SEND_ETHERNET_BROADCAST");

            lblVirtFirmware.Text = Utils.getLocalizedString("FIRMWARE_VERSION");
            DorlaLia.setModifiedCalcEdit(ref mceVirtFirmware, "UNKNOWN", 2, 0.01, 2);
            mceVirtFirmware.initProperties(Convert.ToDecimal(90) / Convert.ToDecimal(100),
                                           Convert.ToDecimal(Global.getLatestFirmwareVersions()[2]) / Convert.ToDecimal(100),
                                           Convert.ToDecimal(0.01), "", DevExpress.Utils.FormatType.Numeric, "", true);
            mceVirtFirmware.Value = Convert.ToDecimal(Global.getLatestFirmwareVersions()[2]) / Convert.ToDecimal(100);

            cmbUrl.Properties.Items.Clear();
            if (Global.RecentEthernetUrls.Length > 0)
            {
                for (int i = 0; i < (Global.RecentEthernetUrls.Length); i++)
                {
                    if ((Global.RecentEthernetUrls[i] != null) &&
                        (Global.RecentEthernetUrls[i].GetType() == typeof(HazelnutRecentFilePlus)) &&
                        (Global.RecentEthernetUrls[i].Filename != ""))
                    {
                        cmbUrl.Properties.Items.Add(Global.RecentEthernetUrls[i].Filename);
                    }
                }
            }

            sbtAddBloatDevice.Text = Utils.getLocalizedString("INSERT");
            sbtEditBloatDevice.Text = Utils.getLocalizedString("EDIT");
            sbtRemoveBloatDevice.Text = Utils.getLocalizedString("DELETE");
            sbtConnectToDeviceBloatware.Text = Utils.getLocalizedString("ADD");
            sbtConnectToDeviceAndCloseBloatware.Text = Utils.getLocalizedString("ADD_AND_CLOSE");

            chkOpenConfigWindowBloatware.Text = Utils.getLocalizedString("TOOLTIP_DEVICE_CONFIG");

            gclBloatUrl.Caption = Utils.getLocalizedString("URL");
            gclBloatDescription.Caption = Utils.getLocalizedString("DESCRIPTION");
            gclBloatGroup.Caption = Utils.getLocalizedString("GROUP");
            gclBloatPort.Caption = Utils.getLocalizedString("PORT");
            gclBloatTimestamp.Caption = Utils.getLocalizedString("TIMESTAMP");

            this.refreshBloatedDeviceList();

            timer1.Start();
        }

        //===========================================================================
        public event DeviceAddedEventHandler DeviceAdded;

        public event DeviceAddedEventHandler ConfigScreenRequested;
        //===========================================================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            _central.DeviceCentralRefresh -= OnUsbDeviceCentralRefresh;
            base.Dispose(disposing);
        }

        //===========================================================================
        public void RemoveNode(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (this.trlUsbList.InvokeRequired)
            {
                RemoveNodeCallback d = new RemoveNodeCallback(RemoveNode);
                this.Invoke(d, new object[] { node });
            }
            else
            {
                this.trlUsbList.Nodes.Remove(node);
            }
        }

        //===========================================================================

        private void OnUsbDeviceCentralRefresh(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(this.RefreshDeviceCentral, new object[] { sender, e });
                return;
            }

            bool lockTookt = false;

            try
            {
                Monitor.Enter(refreshing, ref lockTookt);
                if (refreshing.value == false)
                {
                    refreshing.value = true;

                    ArrayList devList = _central.getActiveDeviceMonitors(true);
                    Hashtable newDevices = new Hashtable();

                    if (devList.Count > 0)
                    {
                        foreach (HazelnutDeviceMonitor_LANVORIA monitor in devList)
                        {
                            if ((monitor.Virtual == false) &&
                                (monitor.Connection.GetType() == typeof(HazelnutConnectionUSB)))
                            {
                                newDevices.Add(monitor.Serial, monitor);

                                if (!_usbDevices.ContainsKey(monitor.Serial))
                                {
                                    Image image;

                                    if (monitor.Connection.OptionBits.LCD == true)
                                    {
                                        image = DorlaLia.getCachedImage("lanvoria_lcd_opq");
                                    }
                                    else
                                    {
                                        image = DorlaLia.getCachedImage("lanvoria_opq");
                                    }

                                    Graphics g = Graphics.FromImage(image);

                                    if (monitor.Connection != null)
                                    {
                                        if (monitor.Connection.isOpen == true)
                                        {
                                            g.FillEllipse(Brushes.Green, new Rectangle(0, 0, 7, 7));
                                        }
                                        g.DrawString(monitor.Connection.DeviceCode + "-" + String.Format("{0:X4}", monitor.Connection.EquipmentCode), new Font(FontFamily.GenericSansSerif, 8), Brushes.Black, 7, 35);
                                    }
                                    else
                                    {
                                        g.FillEllipse(Brushes.Red, new Rectangle(0, 0, 7, 7));
                                        g.DrawString("xxxx-xxxx", new Font(FontFamily.GenericSansSerif, 7), Brushes.Black, 16, 36);
                                    }

                                    string serial = "";
                                    if (monitor.Serial.Length > 10)
                                    {
                                        serial = (monitor.Serial).Substring(0, 10) + "~";
                                    }
                                    else
                                    {
                                        serial = monitor.Serial;
                                    }
                                    g.DrawString(serial, new Font(FontFamily.GenericSansSerif, 7), Brushes.Black, 7, -1);
                                    g.RotateTransform(-90);
                                    g.DrawString("USB", new Font(FontFamily.GenericSansSerif, 6, FontStyle.Bold), Brushes.Black, -50, -1);

                                    DevExpress.XtraTreeList.Nodes.TreeListNode node = trlUsbList.AppendNode(new object[] { image, monitor.Serial, monitor.Connection.DeviceCode + "--" + String.Format("{0:X4}", monitor.Connection.EquipmentCode), monitor.Connection.isOpen }, -1);
                                    _usbDevices.Add(monitor.Serial, node);
                                    _usbDeviceMonitors.Add(monitor.Serial, monitor);
                                }
                                else
                                {
                                    DevExpress.XtraTreeList.Nodes.TreeListNode node = (DevExpress.XtraTreeList.Nodes.TreeListNode)_usbDevices[monitor.Serial];
                                    node[3] = monitor.Connection.isValid;
                                }
                            }
                        }

                        Hashtable hashClone = new Hashtable();
                        foreach (string serial in _usbDevices.Keys)
                        {
                            if (!newDevices.ContainsKey(serial))
                            {
                                hashClone.Add(serial, serial);
                            }

                            DevExpress.XtraTreeList.Nodes.TreeListNode node = (DevExpress.XtraTreeList.Nodes.TreeListNode)_usbDevices[serial];
                            if (node != null)
                            {
                                if (node[1] != null)
                                {
                                    if ((((bool)node[3]) == false) && (!hashClone.ContainsKey(serial)))
                                    {
                                        hashClone.Add(serial, serial);
                                    }
                                }
                                else
                                {
                                    if (!hashClone.ContainsKey(serial))
                                    {
                                        hashClone.Add(serial, serial);
                                    }
                                }
                            }
                            else
                            {
                                if (!hashClone.ContainsKey(serial))
                                {
                                    hashClone.Add(serial, serial);
                                }
                            }
                        }

                        foreach (string serial in hashClone.Keys)
                        {
                            DevExpress.XtraTreeList.Nodes.TreeListNode node = (DevExpress.XtraTreeList.Nodes.TreeListNode)_usbDevices[serial];
                            RemoveNode(node);
                            _usbDevices.Remove(serial);
                            _usbDeviceMonitors.Remove(serial);
                        }
                    }
                    else
                    {
                        trlUsbList.Nodes.Clear();
                        _usbDevices.Clear();
                        _usbDeviceMonitors.Clear();
                    }

                    refreshing.value = false;
                }
            }
            finally
            {
                if (lockTookt)
                {
                    Monitor.Exit(refreshing);
                }
            }
        }

        //===========================================================================
        private void sbtConnectToDeviceUSB_Click(object sender, EventArgs e)
        {
            if (trlUsbList.Selection.Count > 0)
            {
                string serial = trlUsbList.Selection[0][1].ToString();
                connectToUsbDevice(serial);
            }
        }

        //===========================================================================
        private bool connectToUsbDevice(string serial)
        {
            if (serial.Trim() != "")
            { 
                HazelnutDeviceMonitor monitorUsb = (HazelnutDeviceMonitor)_usbDeviceMonitors[serial];
                if (monitorUsb != null)
                {
                    if (!_monitoredDevices.ContainsKey(serial))
                    {
                        _monitoredDevices.Add(serial, monitorUsb);
                        ((frmMain)this.Parent.Parent).OnDeviceListRefresh(this, new EventArgs());
                        OnDeviceAdded(new DeviceAddedEventArgs(monitorUsb.Serial, chkOpenConfigWindow.Checked));
                    }
                    else
                    {
                        HazelnutDeviceMonitor monitor = (HazelnutDeviceMonitor)_monitoredDevices[serial];
                        if (monitorUsb != monitor)
                        {
                            OnDeviceAdded(new DeviceAddedEventArgs(monitorUsb.Serial, chkOpenConfigWindow.Checked));
                        }
                        else
                        {
                            if (Global.MainForm.isConfigScreenOpen(monitorUsb.Serial))
                            {
                                XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_DEVICE_ALREADY_MONITORED"), Utils.getLocalizedString("ERROR"));
                            }
                            else
                            {
                                if (chkOpenConfigWindow.Checked == true)
                                {
                                    OnConfigScreenRequest(new DeviceAddedEventArgs(monitorUsb.Serial));
                                }
                            }
                        }
                    }
                }

                return true;
            }

            return false;
        }

        //===========================================================================
        private void sbtConnectToDeviceAndCloseUSB_Click(object sender, EventArgs e)
        {
            this.Visible = false;

            bool success = false;
            if (trlUsbList.Selection.Count > 0)
            {
                string serial = trlUsbList.Selection[0][1].ToString();
                success = connectToUsbDevice(serial);
            }

            this.Visible = true;

            if (success == true)
            {
                this.Close();
            }
        }
    
        
        //===========================================================================
        private void sbtConnectToDeviceVirtual_Click(object sender, EventArgs e)
        {
            EquipmentTypeItem newEquip = (EquipmentTypeItem)((ComboBoxPair)(cmbDeviceVariant.SelectedItem)).Value;
            if (chkBluetooth.Checked == true)
            {
                newEquip.OptionBits.BlueTooth = true;
            }
            if (chkCanbus.Checked == true)
            {
                newEquip.OptionBits.CANBus = true;
            }
            if (chkEthernet.Checked == true)
            {
                newEquip.OptionBits.Ethernet = true;
            }
            if (chkProfibus.Checked == true)
            {
                newEquip.OptionBits.ProfiBus = true;
            }
            if (chkSDCard.Checked == true)
            {
                newEquip.OptionBits.SDCard = true;
            }
            if (chkPrecision.Visible == true && chkPrecision.Checked == true)
            {
                newEquip.OptionBits.Precision = true;
            }

            string serial = "";
            HazelnutDeviceMonitor existsMonitor = null;
            for (int i = 0; i <= 9999; i++)
            {
                serial = "VIRT" + i.ToString("0000");
                existsMonitor = _central.getDeviceMonitor(serial);
                if (existsMonitor == null)
                {
                    break;
                }
            }

            int actual = Convert.ToInt32(mceVirtFirmware.Value * 100);

            HazelnutDeviceMonitor monitor = _central.addDormantDevice(serial, newEquip.DeviceType, newEquip.EquipmentType, newEquip.OptionBits, actual, true);
            if (actual >= 300)
            {
                newEquip.OptionBits.LCD = true;
            }
            monitor.Agent.setAllData(Utils.initDeviceWatchlist(newEquip.DeviceType, newEquip.EquipmentType, newEquip.OptionBits, true), true, true);
            monitor.Agent.setSingleConfiguration("FIRMWARE_VERSION_A", new HazelnutParameterData("FIRMWARE", "FIRMWARE", "", 300000, mceVirtFirmware.Value.ToString("N2"), true), false);

            _monitoredDevices.Add(monitor.Serial, monitor);
            ((frmMain)base.Parent.Parent).OnDeviceListRefresh(this, new System.EventArgs());

            OnDeviceAdded(new DeviceAddedEventArgs(monitor.Serial, chkOpenConfigWindowVirtual.Checked));
        }

        //===========================================================================
        private void sbtConnectToDeviceAndCloseVirtual_Click(object sender, EventArgs e)
        {
            this.sbtConnectToDeviceVirtual_Click(sender, e);
            this.Close();
        }

        //===========================================================================
        private void cmbDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int deviceType = Convert.ToInt32(((ComboBoxPair)(cmbDeviceType.SelectedItem)).Value);

            if (deviceType == 1403)
            {
                chkPrecision.Visible = true;
            }
            else
            {
                chkPrecision.Visible = false;
            }

            cmbDeviceVariant.Properties.Items.Clear();
            EquipmentTypeItem[] supportedTypes = DorlaLia.getSupportedVariants(deviceType);
            foreach (EquipmentTypeItem equipItem in supportedTypes)
            {
                cmbDeviceVariant.Properties.Items.Add(new ComboBoxPair(String.Format("{0:X4}", equipItem.EquipmentType) + " (" + DorlaLia.getEquipmentDetailsLocalized(equipItem.OptionBits) + ")", equipItem));
            }
            cmbDeviceVariant.SelectedIndex = 0;
        }

        //===========================================================================
        private void frmConnectDevice_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;
            e.Cancel = true;
        }

        //===========================================================================
        private void sbtUsb_Click(object sender, EventArgs e)
        {
            if (xtcConnectionType.SelectedTabPage != xtpUsb)
            {
                xtcConnectionType.SelectedTabPage = xtpUsb;
            }
        }

        //===========================================================================
        private void sbtVirtual_Click(object sender, EventArgs e)
        {
            if (xtcConnectionType.SelectedTabPage != xtpVirtual)
            {
                xtcConnectionType.SelectedTabPage = xtpVirtual;
            }
        }

        //===========================================================================
        private void sbtConnectToDeviceEthernet_Click(object sender, EventArgs e)
        {
            _keepTrying = false;
            try
            {
                if (_fleaPlayer != null)
                {
                    _fleaPlayer.StopPlayback();
                }
            }
            catch (System.Exception ex)
            {
                string eStr = ex.Message;
            }

            _closeFormAfterSuccess = false;

            if ((ModifierKeys == Keys.Control) || (ModifierKeys == Keys.ControlKey) || (ModifierKeys == (Keys.Control | Keys.Shift)))
            {
                if (ModifierKeys == (Keys.Control | Keys.Shift))
                {
                    _noFlea = true;

                }
                else
                {
                    _noFlea = false;
                    playSpanishFlea();
                }
                _keepTrying = true;
            }

            this.connectToEthernetDeviceButton(false);
        }

        //===========================================================================
        private void sbtConnectToDeviceAndCloseEthernet_Click(object sender, EventArgs e)
        {
            _keepTrying = false;
            try
            {
                if (_fleaPlayer != null)
                {
                    _fleaPlayer.StopPlayback();
                }
            }
            catch (System.Exception ex)
            {
                string eStr = ex.Message;
            }

            _closeFormAfterSuccess = true;

            if ((ModifierKeys == Keys.Control) || (ModifierKeys == Keys.ControlKey) || (ModifierKeys == (Keys.Control | Keys.Shift)))
            {
                if (ModifierKeys == (Keys.Control | Keys.Shift))
                {
                    _noFlea = true;

                }
                else
                {
                    _noFlea = false;
                    playSpanishFlea();
                }

                _keepTrying = true;
            }

            this.connectToEthernetDeviceButton(true);
        }

        //===========================================================================
        private void connectToEthernetDeviceButton(bool closeFormOnSuccess)
        {
            _connectingEthernet = true;
            _ethConSucc = false;
            _ethConErr = "";
            _ethUrl = cmbUrl.Text;
            _ethCon = null;
            _ethPort = Convert.ToInt32(mcePort.Value);

            frmWaiting frmWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("PLEASE_WAIT"), new Thread(connectToEthernetDevice));
            frmWait.toggleAbortButton();
            frmWait.StartPosition = FormStartPosition.CenterParent;
            frmWait.ShowDialog(Global.MainForm);
            frmWait.Dispose();

            if (frmWait.UserAbort == true)
            {
                _keepTrying = false;

                try
                {
                    if (_fleaPlayer != null)
                    {
                        _fleaPlayer.StopPlayback();
                    }
                }
                catch (System.Exception ex)
                {
                    string eStr = ex.Message;
                }
            }

            //--Check device firmware
            DialogResult result = DialogResult.Yes;
            if ((_ethConSucc == true) && (_ethCon != null))
            {
                try
                {
                    if (_ethCon.Firmware > Global.getHighestSupportedFirmwareVersion())
                    {
                        result = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_UNSUPPORTED_FIRMWARE_VERSION").Replace("\\r\\n", "\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
                        if (result != DialogResult.Yes)
                        {
                            _ethConErr = Utils.getLocalizedString("USER_CANCELLED");
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    string eStr = ex.Message;
                }
            }

            if (result == DialogResult.Yes)
            {
                //--Add to recent URL list
                ArrayList filenames = new ArrayList();
                filenames.Add(new HazelnutRecentFilePlus(_ethUrl, _ethPort.ToString(), System.DateTime.Now));
                if (Global.RecentEthernetUrls.Length > 0)
                {
                    for (int i = 0; i < (Global.RecentEthernetUrls.Length); i++)
                    {
                        if ((Global.RecentEthernetUrls[i] != null) && 
                            (Global.RecentEthernetUrls[i].GetType() == typeof(HazelnutRecentFilePlus)) && 
                            (Global.RecentEthernetUrls[i].Filename != _ethUrl))
                        {
                            filenames.Add(new HazelnutRecentFilePlus(Global.RecentEthernetUrls[i].Filename, Global.RecentEthernetUrls[i].Path, Global.RecentEthernetUrls[i].TimeStamp));
                        }
                    }
                }

                Global.RecentEthernetUrls = (HazelnutRecentFilePlus[])filenames.ToArray(typeof(HazelnutRecentFilePlus));

                //--Update UI
                if (_ethConSucc)
                {
                    lblConnectionErrorEthernet.Text = "";

                    if (_ethCon != null)
                    {
                        object[] funcObj = _central.addEthernetDevice(_ethUrl, _ethPort, _ethCon);

                        HazelnutDeviceMonitor monitorEth;

                        if (funcObj[0].ToString() == "SUCCESS")
                        {
                            monitorEth = (HazelnutDeviceMonitor)funcObj[1];
                        }
                        else
                        {
                            monitorEth = null;
                            _ethConErr = funcObj[0].ToString();
                        }

                        if (monitorEth != null)
                        {
                            if (!_monitoredDevices.ContainsKey(monitorEth.Serial))
                            {
                                _monitoredDevices.Add(monitorEth.Serial, monitorEth);
                                ((frmMain)base.Parent.Parent).OnDeviceListRefresh(this, new EventArgs());
                                OnDeviceAdded(new DeviceAddedEventArgs(monitorEth.Serial, chkOpenConfigWindowEthernet.Checked));
                            }
                            else
                            {
                                HazelnutDeviceMonitor monitorExists = (HazelnutDeviceMonitor)_monitoredDevices[monitorEth.Serial];
                                if (monitorEth != monitorExists)
                                {
                                    OnDeviceAdded(new DeviceAddedEventArgs(monitorEth.Serial, chkOpenConfigWindowEthernet.Checked));
                                }
                                else
                                {
                                    if (Global.MainForm.isConfigScreenOpen(monitorEth.Serial))
                                    {
                                        XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_DEVICE_ALREADY_MONITORED"), Utils.getLocalizedString("ERROR"));
                                    }
                                    else
                                    {
                                        if (chkOpenConfigWindowEthernet.Checked == true)
                                        {
                                            OnConfigScreenRequest(new DeviceAddedEventArgs(monitorEth.Serial));
                                        }
                                    }
                                }
                            }

                            if (closeFormOnSuccess == true)
                            {
                                this.Close();
                            }
                        }
                        else
                        {
                            lblConnectionErrorEthernet.Text = _ethConErr;
                            _ethConSucc = false;
                            _ethCon.Close();
                            _ethCon.Dispose();
                        }
                    }
                }
                else
                {
                    lblConnectionErrorEthernet.Text = _ethConErr;
                }
            }
            else
            {
                _ethConSucc = false;
                _ethCon.Close();
                _ethCon.Dispose();
            }

            _connectingEthernet = false;
        }

        //===========================================================================
        private void connectToEthernetDevice()
        {
            try
            {
                string url = _ethUrl;
                int port = _ethPort;
                if ((url.Trim() != "") && (url != "0.0.0.0") && (url != "255.255.255.255"))
                {
                    try
                    {
                        bool existsAlready = false;
                        ArrayList devices = _central.getActiveDeviceMonitors(false);
                        foreach (HazelnutDeviceMonitor monitorloop in devices)
                        {
                            if (monitorloop.Connection.GetType() == typeof(HazelnutConnectionEthernet))
                            {
                                HazelnutConnectionEthernet auxEthLoop = (HazelnutConnectionEthernet)monitorloop.Connection;
                                if ((auxEthLoop.Url == url) && (auxEthLoop.Port == port))
                                {
                                    existsAlready = true;
                                }
                                if (auxEthLoop.verifyConnection() == false)
                                {
                                    existsAlready = false;
                                }
                            }
                        }

                        if (existsAlready == false)
                        {
                            HazelnutConnectionEthernet auxEth = new HazelnutConnectionEthernet(url, port);
                            if (auxEth.Open() == true)
                            {
                                _ethConSucc = true;
                                _ethConErr = "";
                                _ethCon = auxEth;
                            }
                            else
                            {
                                _ethConErr = Utils.getLocalizedString("CONNECTION_FAILED");
                                _ethConSucc = false;
                            }
                        }
                        else
                        {
                            _ethConErr = Utils.getLocalizedString("MSGBOX_DEVICE_ALREADY_MONITORED");
                            _ethConSucc = false;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        _ethConErr = Utils.getLocalizedString("ERR_CRITICAL_ERROR") + ex.Message;
                        SysaTiaErrors.addError(new SysaTiaError("frmConnectDevice", "connectToEthernetDevice", _ethConErr));
                        _ethConSucc = false;
                    }
                }
                else
                {
                    _ethConErr = Utils.getLocalizedString("INVALID_IP");
                    _ethConSucc = false;
                }
            }
            catch (System.Exception ex)
            {
                string eStr = ex.Message;
                _ethConErr = Utils.getLocalizedString("ERR_CRITICAL_ERROR") + eStr;
                _ethConSucc = false;
            }
        }

        //===========================================================================
        private void sbtEthernet_Click(object sender, EventArgs e)
        {
            if (xtcConnectionType.SelectedTabPage != xtpEthernet)
            {
                xtcConnectionType.SelectedTabPage = xtpEthernet;
            }
        }

        //===========================================================================
        protected void OnConfigScreenRequest(DeviceAddedEventArgs e)
        {
            if (ConfigScreenRequested != null)
            {
                ConfigScreenRequested(this, e);
            }
        }

        //===========================================================================
        protected void OnDeviceAdded(DeviceAddedEventArgs e)
        {
            if (DeviceAdded != null)
            {
                DeviceAdded(this, e);
            }
        }

        //===========================================================================
        private void frmConnectDevice_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                OnUsbDeviceCentralRefresh(sender, e);
            }
        }

        //===========================================================================
        private void trlUsbList_DoubleClick(object sender, EventArgs e)
        {
            sbtConnectToDeviceUSB_Click(this, new EventArgs());
        }

        //===========================================================================
        private void mcePort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.sbtConnectToDeviceEthernet_Click(this, new EventArgs());
            }
        }

        //===========================================================================
        private void sbtSendEthernetBroadcast_Click(object sender, EventArgs e)
        {
            if ((Global.EthernetBroadcastPort > 0) && (Global.DeviceCentral != null))
            {
                Global.DeviceCentral.sendEthernetBroadcast(Global.EthernetBroadcastPort);
            }
        }

        //===========================================================================
        private void sbtResetTargetDevice_Click(object sender, EventArgs e)
        {
            _ethUrl = cmbUrl.Text;
            _ethPort = Convert.ToInt32(mcePort.Value);

            string url = _ethUrl;
            int port = _ethPort;
            if ((url.Trim() != "") && (url != "0.0.0.0") && (url != "255.255.255.255"))
            {
                try
                {
                    SocketUtils.BlindfireReset(url, port);
                }
                catch (System.Exception ex)
                {
                    _ethConErr = Utils.getLocalizedString("ERR_CRITICAL_ERROR") + ex.Message;
                    SysaTiaErrors.addError(new SysaTiaError("frmConnectDevice", "connectToEthernetDevice", _ethConErr));
                    _ethConSucc = false;
                }
            }
            else
            {
                _ethConErr = Utils.getLocalizedString("INVALID_IP");
                _ethConSucc = false;
            }
        }

        //===========================================================================
        private void xtcConnectionType_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            _keepTrying = false;
            try
            {
                if (_fleaPlayer != null)
                {
                    _fleaPlayer.StopPlayback();
                }
            }
            catch (System.Exception ex)
            {
                string eStr = ex.Message;
            }
        }

        //===========================================================================
        private void timer1_Tick(object sender, EventArgs e)
        {
            if ((_ethConSucc == false) && (_keepTrying == true) && (_connectingEthernet == false))
            {
                connectToEthernetDeviceButton(_closeFormAfterSuccess);

                if (_fleaPlayer != null)
                {
                    libZPlay.TStreamStatus status = new libZPlay.TStreamStatus();
                    _fleaPlayer.GetStatus(ref status);
                    if (status.fPlay == false)
                    {
                        playSpanishFlea();
                    }
                }
                else
                {
                    playSpanishFlea();
                }
            }

            if ((_keepTrying == true) && (_connectingEthernet == true))
            {
                if (_fleaPlayer != null)
                {
                    libZPlay.TStreamStatus status = new libZPlay.TStreamStatus();
                    _fleaPlayer.GetStatus(ref status);
                    if (status.fPlay == false)
                    {
                        if (_noFlea == false)
                        {
                            playSpanishFlea();
                        }
                    }
                }
            }
        }

        //===========================================================================
        private void playSpanishFlea()
        {
            try
            {
                if ((_fleaPlayer == null) && (_noFlea == false) && (_supressFleaPlaying == false))
                {
                    _fleaPlayer = new libZPlay.ZPlay();
                    Byte[] auxArray = Global.SpanishFleaSong;
                    if ((auxArray != null) && (auxArray.Length > 0))
                    {
                        long fileSize = auxArray.Length;
                        System.IO.MemoryStream memory = new System.IO.MemoryStream(auxArray, false);
                        Byte[] objArray = new Byte[0];
                        objArray = new Byte[auxArray.Length];
                        memory.Read(objArray, 0, auxArray.Length);

                        if (_fleaPlayer.OpenStream(true, false, ref (objArray), Convert.ToUInt32(fileSize), libZPlay.TStreamFormat.sfOgg) == false)
                        {
                            MessageBox.Show(_fleaPlayer.GetError(), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        memory.Close();
                        libZPlay.TStreamTime startPos = new libZPlay.TStreamTime();
                        startPos.sec = 0;
                        libZPlay.TStreamTime endPos = new libZPlay.TStreamTime();
                        endPos.sec = 0;
                    }
                }
                if (_fleaPlayer != null)
                {
                    _fleaPlayer.StartPlayback();
                }
            }
            catch (System.Exception ex)
            {
                string eStr = ex.Message;
            }
        }

        //===========================================================================
        private void refreshBloatedDeviceList()
        {
            DevExpress.XtraGrid.Helpers.GridControlState store = new DevExpress.XtraGrid.Helpers.GridControlState(new DevExpress.XtraGrid.Helpers.GridControlState.ViewDescriptor("", "BLT_IDX"));
            store.SaveViewInfo(grvBloatwareDevices);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            ms.Flush();
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            grvBloatwareDevices.SaveLayoutToStream(ms);
            ms.Flush();

            //------------------------------------
            DataTable dataGrid = new DataTable("BLOAT_DEVICES");

            DataColumn colDataNo = new DataColumn("BLT_IDX", new System.Int32().GetType());
            dataGrid.Columns.Add(colDataNo);

            colDataNo = new DataColumn("BLT_URL", new System.String('l', 1).GetType());
            dataGrid.Columns.Add(colDataNo);

            colDataNo = new DataColumn("BLT_PORT", new System.Int32().GetType());
            dataGrid.Columns.Add(colDataNo);

            colDataNo = new DataColumn("BLT_GROUP", new System.String('l', 1).GetType());
            dataGrid.Columns.Add(colDataNo);

            colDataNo = new DataColumn("BLT_DESC", new System.String('l', 1).GetType());
            dataGrid.Columns.Add(colDataNo);

            colDataNo = new DataColumn("BLT_TIMESTAMP", new System.DateTime().GetType());
            dataGrid.Columns.Add(colDataNo);

            colDataNo = new DataColumn("BLT_UNIQUE", new System.String('l', 1).GetType());
            dataGrid.Columns.Add(colDataNo);

            colDataNo = new DataColumn("BLT_OBJECT", new System.Object().GetType());
            dataGrid.Columns.Add(colDataNo);

            if (Global.BloatwareEthernetURLs != null)
            {
                foreach (HazelnutRecentEthernetAddress addr in Global.BloatwareEthernetURLs)
                {
                    DataRow newRow = dataGrid.NewRow();
                    newRow["BLT_IDX"] = addr.Index;
                    newRow["BLT_URL"] = addr.Url;
                    newRow["BLT_PORT"] = addr.Port;
                    newRow["BLT_GROUP"] = addr.Group;
                    newRow["BLT_DESC"] = addr.Description;
                    newRow["BLT_TIMESTAMP"] = addr.TimeStamp;
                    newRow["BLT_UNIQUE"] = addr.ToUniqueString();
                    newRow["BLT_OBJECT"] = addr.Clone();
                    dataGrid.Rows.Add(newRow);
                }
            }

            grcBloatwareDevices.DataSource = dataGrid;

            ms.Seek(0, System.IO.SeekOrigin.Begin);
            grvBloatwareDevices.RestoreLayoutFromStream(ms);
            store.LoadViewInfo(grvBloatwareDevices);
        }

        //===========================================================================
        private void sbtAddBloatDevice_Click(object sender, EventArgs e)
        {
            frmAddEditEthernetBloatwareDevice frmBloat = new frmAddEditEthernetBloatwareDevice(null, Global.BloatwareEthernetURLs);
            frmBloat.StartPosition = FormStartPosition.CenterParent;
            frmBloat.ShowDialog(Global.MainForm);

            if (frmBloat.SavedAddress != null)
            {
                ArrayList arr = new ArrayList();
                arr.AddRange(Global.BloatwareEthernetURLs);
                arr.Add(frmBloat.SavedAddress.Clone());
                Global.BloatwareEthernetURLs = (HazelnutRecentEthernetAddress[])arr.ToArray(typeof(HazelnutRecentEthernetAddress));

                refreshBloatedDeviceList();
            }
        }

        //===========================================================================
        private void sbtEditBloatDevice_Click(object sender, EventArgs e)
        {
            try
            {
                if (grvBloatwareDevices.FocusedRowHandle >= 0)
                {
                    HazelnutRecentEthernetAddress addr = (HazelnutRecentEthernetAddress)grvBloatwareDevices.GetDataRow(grvBloatwareDevices.FocusedRowHandle)["BLT_OBJECT"];

                    frmAddEditEthernetBloatwareDevice frmBloat = new frmAddEditEthernetBloatwareDevice(addr, Global.BloatwareEthernetURLs);
                    frmBloat.StartPosition = FormStartPosition.CenterParent;
                    frmBloat.ShowDialog(Global.MainForm);

                    if (frmBloat.SavedAddress != null)
                    {
                        int indexToKeep = -1;
                        ArrayList arr = new ArrayList();
                        arr.AddRange(Global.BloatwareEthernetURLs);
                        for (int i = 0; i < arr.Count; i++)
                        {
                            HazelnutRecentEthernetAddress niceDude = (HazelnutRecentEthernetAddress)arr[i];
                            if (niceDude.ToUniqueString() == addr.ToUniqueString())
                            {
                                indexToKeep = niceDude.Index;
                                arr.RemoveAt(i);
                                break;
                            }
                        }

                        HazelnutRecentEthernetAddress toAdd = frmBloat.SavedAddress.Clone();
                        toAdd.Index = indexToKeep;
                        arr.Add(toAdd);

                        Global.BloatwareEthernetURLs = (HazelnutRecentEthernetAddress[])arr.ToArray(typeof(HazelnutRecentEthernetAddress));

                        refreshBloatedDeviceList();
                    }
                }
            }
            catch (System.Exception ex)
            {
                string eStr = ex.Message;
            }
        }

        //===========================================================================
        private void sbtRemoveBloatDevice_Click(object sender, EventArgs e)
        {
            try
            {
                if (grvBloatwareDevices.FocusedRowHandle >= 0)
                {
                    HazelnutRecentEthernetAddress addr = (HazelnutRecentEthernetAddress)grvBloatwareDevices.GetDataRow(grvBloatwareDevices.FocusedRowHandle)["BLT_OBJECT"];

                    ArrayList arr = new ArrayList();
                    arr.AddRange(Global.BloatwareEthernetURLs);
                    for (int i = 0; i < arr.Count; i++)
                    {
                        HazelnutRecentEthernetAddress niceDude = (HazelnutRecentEthernetAddress)arr[i];
                        if (niceDude.ToUniqueString() == addr.ToUniqueString())
                        {
                            int indexToKeep = niceDude.Index;
                            arr.RemoveAt(i);
                            break;
                        }
                    }

                    Global.BloatwareEthernetURLs = (HazelnutRecentEthernetAddress[])arr.ToArray(typeof(HazelnutRecentEthernetAddress));

                    refreshBloatedDeviceList();
                }
            }
            catch (System.Exception ex)
            {
                string eStr = ex.Message;
            }
        }

        //===========================================================================
        private void grvBloatwareDevices_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                sbtEditBloatDevice.Enabled = true;
                sbtRemoveBloatDevice.Enabled = true;
            }
            else
            {
                sbtEditBloatDevice.Enabled = false;
                sbtRemoveBloatDevice.Enabled = false;
            }
        }

        //===========================================================================
        private void sbtConnectToDeviceBloatware_Click(object sender, EventArgs e)
        { 
            _keepTrying = false;
            try
            {
                if (_fleaPlayer != null)
                {
                    _fleaPlayer.StopPlayback();
                }
            }
            catch (System.Exception ex)
            {
                string eStr = ex.Message;
            }

            _closeFormAfterSuccess = false;

            if ((ModifierKeys == Keys.Control) || (ModifierKeys == Keys.ControlKey) || (ModifierKeys == (Keys.Control | Keys.Shift)))
            {
                if (ModifierKeys == (Keys.Control | Keys.Shift))
                {
                    _noFlea = true;

                }
                else
                {
                    _noFlea = false;
                    playSpanishFlea();
                }
                _keepTrying = true;
            }

            if (grvBloatwareDevices.FocusedRowHandle >= 0)
            {
                HazelnutRecentEthernetAddress addr = (HazelnutRecentEthernetAddress)grvBloatwareDevices.GetDataRow(grvBloatwareDevices.FocusedRowHandle)["BLT_OBJECT"];

                cmbUrl.Text = addr.Url;
                mcePort.EditValue = addr.Port;
                chkOpenConfigWindowEthernet.Checked = chkOpenConfigWindowBloatware.Checked;

                this.connectToEthernetDeviceButton(false);
                if ((_ethConErr != null) && (_ethConErr != ""))
                {
                    xtcConnectionType.SelectedTabPage = xtpEthernet;
                }
            }
        }

        //===========================================================================
        private void sbtConnectToDeviceAndCloseBloatware_Click(object sender, EventArgs e)
        {
            _keepTrying = false;
            try
            {
                if (_fleaPlayer != null)
                {
                    _fleaPlayer.StopPlayback();
                }
            }
            catch (System.Exception ex)
            {
                string eStr = ex.Message;
            }

            _closeFormAfterSuccess = true;

            if ((ModifierKeys == Keys.Control) || (ModifierKeys == Keys.ControlKey) || (ModifierKeys == (Keys.Control | Keys.Shift)))
            {
                if (ModifierKeys == (Keys.Control | Keys.Shift))
                {
                    _noFlea = true;

                }
                else
                {
                    _noFlea = false;
                    playSpanishFlea();
                }

                _keepTrying = true;
            }

            if (grvBloatwareDevices.FocusedRowHandle >= 0)
            {
                HazelnutRecentEthernetAddress addr = (HazelnutRecentEthernetAddress)grvBloatwareDevices.GetDataRow(grvBloatwareDevices.FocusedRowHandle)["BLT_OBJECT"];

                cmbUrl.Text = addr.Url;
                mcePort.EditValue = addr.Port;
                chkOpenConfigWindowEthernet.Checked = chkOpenConfigWindowBloatware.Checked;

                this.connectToEthernetDeviceButton(true);
            }
        }

        //===========================================================================
        private void grvBloatwareDevices_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if ((e.Clicks >= 2) && (e.Button == MouseButtons.Left))
            {
                sbtEditBloatDevice_Click(sender, new EventArgs());
            }
        }
    }
}
