/*
 * Builds a list of generator rows in a tree list and writes synthetic readings for them into a
 * database chosen from the configured connections. The Add and Edit ribbon buttons open
 * frmEditGenValue, and its results are stored in each row as raw values next to their display
 * captions, so the tree list's cells hold all row settings. Focus changes enable or disable Edit
 * and Delete. The start button passes a new thread running insertDatabaseValues to a modal
 * frmWaiting; that method reads every row back by column FieldName and writes timed values into
 * one bulk insert, reporting progress through the shared waitForm field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HazelnutLib2;
using System.Threading;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


namespace DorveVio
{
    /// <summary>
    /// A ribbon form that collects up to eight generator rows and bulk-writes synthetic readings
    /// for them into a chosen database.
    /// </summary>
    public class frmDataGenerator
    : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Container that owns the two image collections created with it in InitializeComponent, so
        /// disposing it releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpDataGenerator;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGenValues;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// One node per generator row; its cells are read and written by FieldName strings such as
        /// "tlcStartTime", so renaming a column's FieldName breaks Edit and generation.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList trlGenValues;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPosition;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSignalSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSignalId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcStartTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcInterval;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcEndTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcValueFrom;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcValueTo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcValueType;
        private DevExpress.XtraBars.BarButtonItem bbiAddGenValue;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory rpcDataGenerator;
        /// <summary>
        /// Items are ComboBoxPair entries whose Value holds a HazelnutDatabaseConnectionPlus;
        /// insertDatabaseValues casts the selected item back to both types.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeDatabaseConnection;
        private DevExpress.XtraBars.BarButtonItem bbiEditGenValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSignalSourceCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSignalIdCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcIntervalCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcValueTypeCaption;
        private DevExpress.XtraEditors.SimpleButton sbtStartGenerating;
        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraBars.BarButtonItem bbiDeleteGenValue;
        private DevExpress.Utils.ImageCollection iclImages;
        private DevExpress.Utils.ImageCollection iclLargeImages;
        /// <summary>
        /// The two outlier-range columns never get Visible set, so they stay hidden but still carry
        /// their values for editing and generating.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDiscordantFrom;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDiscordantTo;

        /// <summary>
        /// Assigned in sbtStartGenerating_Click before the dialog is shown, because the generating
        /// thread calls setDescText on it for progress.
        /// </summary>
        private frmWaiting waitForm;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls, wires the ItemClick, FocusedNodeChanged, ButtonClick and Click
        /// handlers, and leaves Edit and Delete disabled until a row gets focus. BeginInit and
        /// SuspendLayout calls bracket the property setup and are matched by EndInit and
        /// ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataGenerator));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iclImages = new DevExpress.Utils.ImageCollection(this.components);
            this.bbiAddGenValue = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditGenValue = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeleteGenValue = new DevExpress.XtraBars.BarButtonItem();
            this.iclLargeImages = new DevExpress.Utils.ImageCollection(this.components);
            this.rpcDataGenerator = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rbpDataGenerator = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgGenValues = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.trlGenValues = new DevExpress.XtraTreeList.TreeList();
            this.tlcGroup = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPosition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSignalSource = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSignalSourceCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSignalId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSignalIdCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcStartTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcEndTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcInterval = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcIntervalCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcValueFrom = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcValueTo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcValueType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcValueTypeCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcDiscordantFrom = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcDiscordantTo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cbeDatabaseConnection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtStartGenerating = new DevExpress.XtraEditors.SimpleButton();
            this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLargeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlGenValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseConnection.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Images = this.iclImages;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiAddGenValue,
            this.bbiEditGenValue,
            this.bbiDeleteGenValue});
            this.ribbon.LargeImages = this.iclLargeImages;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.rpcDataGenerator});
            this.ribbon.SelectedPage = this.rbpDataGenerator;
            this.ribbon.Size = new System.Drawing.Size(924, 147);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // iclImages
            // 
            this.iclImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclImages.ImageStream")));
            // 
            // bbiAddGenValue
            // 
            this.bbiAddGenValue.Caption = "bbiAddGenValue";
            this.bbiAddGenValue.Id = 0;
            this.bbiAddGenValue.ImageIndex = 1;
            this.bbiAddGenValue.LargeImageIndex = 1;
            this.bbiAddGenValue.Name = "bbiAddGenValue";
            this.bbiAddGenValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddGenValue_ItemClick);
            // 
            // bbiEditGenValue
            // 
            this.bbiEditGenValue.Caption = "bbiEditGenValue";
            this.bbiEditGenValue.Enabled = false;
            this.bbiEditGenValue.Id = 1;
            this.bbiEditGenValue.ImageIndex = 11;
            this.bbiEditGenValue.LargeImageIndex = 11;
            this.bbiEditGenValue.Name = "bbiEditGenValue";
            this.bbiEditGenValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditGenValue_ItemClick);
            // 
            // bbiDeleteGenValue
            // 
            this.bbiDeleteGenValue.Caption = "bbiDeleteGenValue";
            this.bbiDeleteGenValue.Enabled = false;
            this.bbiDeleteGenValue.Id = 2;
            this.bbiDeleteGenValue.ImageIndex = 2;
            this.bbiDeleteGenValue.LargeImageIndex = 2;
            this.bbiDeleteGenValue.Name = "bbiDeleteGenValue";
            this.bbiDeleteGenValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeleteGenValue_ItemClick);
            // 
            // iclLargeImages
            // 
            this.iclLargeImages.ImageSize = new System.Drawing.Size(32, 32);
            this.iclLargeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclLargeImages.ImageStream")));
            // 
            // rpcDataGenerator
            // 
            this.rpcDataGenerator.Color = System.Drawing.Color.Empty;
            this.rpcDataGenerator.Name = "rpcDataGenerator";
            this.rpcDataGenerator.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpDataGenerator});
            this.rpcDataGenerator.Text = "rpcDataGenerator";
            // 
            // rbpDataGenerator
            // 
            this.rbpDataGenerator.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgGenValues});
            this.rbpDataGenerator.Name = "rbpDataGenerator";
            this.rbpDataGenerator.Text = "rbpDataGenerator";
            // 
            // rpgGenValues
            // 
            this.rpgGenValues.ItemLinks.Add(this.bbiAddGenValue);
            this.rpgGenValues.ItemLinks.Add(this.bbiEditGenValue);
            this.rpgGenValues.ItemLinks.Add(this.bbiDeleteGenValue);
            this.rpgGenValues.Name = "rpgGenValues";
            this.rpgGenValues.ShowCaptionButton = false;
            this.rpgGenValues.Text = "rpgGenValues";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 566);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(924, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.tableLayoutPanel1);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 147);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(924, 419);
            this.clientPanel.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.8241F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.1759F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 313F));
            this.tableLayoutPanel1.Controls.Add(this.trlGenValues, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbeDatabaseConnection, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtStartGenerating, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDatabase, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.471264F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92.52873F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(924, 419);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // trlGenValues
            // 
            this.trlGenValues.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcGroup,
            this.tlcPosition,
            this.tlcSignalSource,
            this.tlcSignalSourceCaption,
            this.tlcSignalId,
            this.tlcSignalIdCaption,
            this.tlcStartTime,
            this.tlcEndTime,
            this.tlcInterval,
            this.tlcIntervalCaption,
            this.tlcValueFrom,
            this.tlcValueTo,
            this.tlcValueType,
            this.tlcValueTypeCaption,
            this.tlcDiscordantFrom,
            this.tlcDiscordantTo});
            this.tableLayoutPanel1.SetColumnSpan(this.trlGenValues, 3);
            this.trlGenValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlGenValues.Location = new System.Drawing.Point(3, 28);
            this.trlGenValues.Name = "trlGenValues";
            this.trlGenValues.OptionsView.ShowHorzLines = false;
            this.trlGenValues.OptionsView.ShowIndicator = false;
            this.trlGenValues.OptionsView.ShowRoot = false;
            this.trlGenValues.OptionsView.ShowVertLines = false;
            this.tableLayoutPanel1.SetRowSpan(this.trlGenValues, 2);
            this.trlGenValues.Size = new System.Drawing.Size(918, 388);
            this.trlGenValues.TabIndex = 0;
            this.trlGenValues.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlGenValues_FocusedNodeChanged);
            // 
            // tlcGroup
            // 
            this.tlcGroup.Caption = "tlcGroup";
            this.tlcGroup.FieldName = "tlcGroup";
            this.tlcGroup.Name = "tlcGroup";
            this.tlcGroup.OptionsColumn.AllowEdit = false;
            this.tlcGroup.Visible = true;
            this.tlcGroup.VisibleIndex = 0;
            this.tlcGroup.Width = 60;
            // 
            // tlcPosition
            // 
            this.tlcPosition.Caption = "tlcPosition";
            this.tlcPosition.FieldName = "tlcPosition";
            this.tlcPosition.Name = "tlcPosition";
            this.tlcPosition.OptionsColumn.AllowEdit = false;
            this.tlcPosition.Visible = true;
            this.tlcPosition.VisibleIndex = 1;
            this.tlcPosition.Width = 61;
            // 
            // tlcSignalSource
            // 
            this.tlcSignalSource.Caption = "tlcSignalSource";
            this.tlcSignalSource.FieldName = "tlcSignalSource";
            this.tlcSignalSource.Name = "tlcSignalSource";
            this.tlcSignalSource.OptionsColumn.AllowEdit = false;
            this.tlcSignalSource.Width = 79;
            // 
            // tlcSignalSourceCaption
            // 
            this.tlcSignalSourceCaption.Caption = "tlcSignalSourceCaption";
            this.tlcSignalSourceCaption.FieldName = "tlcSignalSourceCaption";
            this.tlcSignalSourceCaption.Name = "tlcSignalSourceCaption";
            this.tlcSignalSourceCaption.OptionsColumn.AllowEdit = false;
            this.tlcSignalSourceCaption.Visible = true;
            this.tlcSignalSourceCaption.VisibleIndex = 2;
            // 
            // tlcSignalId
            // 
            this.tlcSignalId.Caption = "tlcSignalId";
            this.tlcSignalId.FieldName = "tlcSignalId";
            this.tlcSignalId.Name = "tlcSignalId";
            this.tlcSignalId.OptionsColumn.AllowEdit = false;
            this.tlcSignalId.Width = 176;
            // 
            // tlcSignalIdCaption
            // 
            this.tlcSignalIdCaption.Caption = "tlcSignalIdCaption";
            this.tlcSignalIdCaption.FieldName = "tlcSignalIdCaption";
            this.tlcSignalIdCaption.Name = "tlcSignalIdCaption";
            this.tlcSignalIdCaption.OptionsColumn.AllowEdit = false;
            this.tlcSignalIdCaption.Visible = true;
            this.tlcSignalIdCaption.VisibleIndex = 3;
            // 
            // tlcStartTime
            // 
            this.tlcStartTime.Caption = "tlcStartTime";
            this.tlcStartTime.FieldName = "tlcStartTime";
            this.tlcStartTime.Name = "tlcStartTime";
            this.tlcStartTime.OptionsColumn.AllowEdit = false;
            this.tlcStartTime.Visible = true;
            this.tlcStartTime.VisibleIndex = 4;
            this.tlcStartTime.Width = 148;
            // 
            // tlcEndTime
            // 
            this.tlcEndTime.Caption = "tlcEndTime";
            this.tlcEndTime.FieldName = "tlcEndTime";
            this.tlcEndTime.Name = "tlcEndTime";
            this.tlcEndTime.OptionsColumn.AllowEdit = false;
            this.tlcEndTime.Visible = true;
            this.tlcEndTime.VisibleIndex = 5;
            this.tlcEndTime.Width = 186;
            // 
            // tlcInterval
            // 
            this.tlcInterval.Caption = "tlcInterval";
            this.tlcInterval.FieldName = "tlcInterval";
            this.tlcInterval.Name = "tlcInterval";
            this.tlcInterval.OptionsColumn.AllowEdit = false;
            this.tlcInterval.Width = 187;
            // 
            // tlcIntervalCaption
            // 
            this.tlcIntervalCaption.Caption = "tlcIntervalCaption";
            this.tlcIntervalCaption.FieldName = "tlcIntervalCaption";
            this.tlcIntervalCaption.Name = "tlcIntervalCaption";
            this.tlcIntervalCaption.OptionsColumn.AllowEdit = false;
            this.tlcIntervalCaption.Visible = true;
            this.tlcIntervalCaption.VisibleIndex = 6;
            // 
            // tlcValueFrom
            // 
            this.tlcValueFrom.Caption = "tlcValueFrom";
            this.tlcValueFrom.FieldName = "tlcValueFrom";
            this.tlcValueFrom.Name = "tlcValueFrom";
            this.tlcValueFrom.OptionsColumn.AllowEdit = false;
            this.tlcValueFrom.Visible = true;
            this.tlcValueFrom.VisibleIndex = 7;
            // 
            // tlcValueTo
            // 
            this.tlcValueTo.Caption = "tlcValueTo";
            this.tlcValueTo.FieldName = "tlcValueTo";
            this.tlcValueTo.Name = "tlcValueTo";
            this.tlcValueTo.OptionsColumn.AllowEdit = false;
            this.tlcValueTo.Visible = true;
            this.tlcValueTo.VisibleIndex = 8;
            // 
            // tlcValueType
            // 
            this.tlcValueType.Caption = "tlcValueType";
            this.tlcValueType.FieldName = "tlcValueType";
            this.tlcValueType.Name = "tlcValueType";
            this.tlcValueType.OptionsColumn.AllowEdit = false;
            // 
            // tlcValueTypeCaption
            // 
            this.tlcValueTypeCaption.Caption = "tlcValueTypeCaption";
            this.tlcValueTypeCaption.FieldName = "tlcValueTypeCaption";
            this.tlcValueTypeCaption.Name = "tlcValueTypeCaption";
            this.tlcValueTypeCaption.OptionsColumn.AllowEdit = false;
            this.tlcValueTypeCaption.Visible = true;
            this.tlcValueTypeCaption.VisibleIndex = 9;
            // 
            // tlcDiscordantFrom
            // 
            this.tlcDiscordantFrom.Caption = "tlcDiscordantFrom";
            this.tlcDiscordantFrom.FieldName = "tlcDiscordantFrom";
            this.tlcDiscordantFrom.Name = "tlcDiscordantFrom";
            // 
            // tlcDiscordantTo
            // 
            this.tlcDiscordantTo.Caption = "tlcDiscordantTo";
            this.tlcDiscordantTo.FieldName = "tlcDiscordantTo";
            this.tlcDiscordantTo.Name = "tlcDiscordantTo";
            // 
            // cbeDatabaseConnection
            // 
            this.cbeDatabaseConnection.Location = new System.Drawing.Point(136, 3);
            this.cbeDatabaseConnection.Name = "cbeDatabaseConnection";
            this.cbeDatabaseConnection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbeDatabaseConnection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDatabaseConnection.Size = new System.Drawing.Size(312, 20);
            this.cbeDatabaseConnection.TabIndex = 15;
            this.cbeDatabaseConnection.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbeDatabaseConnection_ButtonClick);
            // 
            // sbtStartGenerating
            // 
            this.sbtStartGenerating.Location = new System.Drawing.Point(611, 1);
            this.sbtStartGenerating.Margin = new System.Windows.Forms.Padding(1);
            this.sbtStartGenerating.Name = "sbtStartGenerating";
            this.sbtStartGenerating.Size = new System.Drawing.Size(141, 23);
            this.sbtStartGenerating.TabIndex = 16;
            this.sbtStartGenerating.Text = "sbtStartGenerating";
            this.sbtStartGenerating.Click += new System.EventHandler(this.sbtStartGenerating_Click);
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(3, 3);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(56, 13);
            this.lblDatabase.TabIndex = 17;
            this.lblDatabase.Text = "lblDatabase";
            // 
            // frmDataGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 597);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmDataGenerator";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmDataGenerator";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLargeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlGenValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseConnection.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// InitializeComponent has to run first, since init fills and relabels controls that it
        /// creates.
        /// </summary>
        public frmDataGenerator()
        {
            InitializeComponent();

            init();
        }


        /// <summary>
        /// Fills the database list and replaces every designer caption with a localized string.
        /// </summary>
        private void init()
        {
            // Filling the list here selects the first connection, so the form opens with a
            // database already chosen whenever any connection exists.
            fillDatabaseConnectionList();

            // The designer captions are placeholder names; these calls replace them with localized
            // text.
            Text = Utils.getLocalizedString("DATA_GENERATOR");
            rpcDataGenerator.Text = Utils.getLocalizedString("DATA_GENERATOR");
            rbpDataGenerator.Text = Utils.getLocalizedString("DATA_GENERATOR");
            rpgGenValues.Text = Utils.getLocalizedString("GENERATED_VALUES");
            bbiAddGenValue.Caption = Utils.getLocalizedString("ADD");
            bbiEditGenValue.Caption = Utils.getLocalizedString("EDIT");
            bbiDeleteGenValue.Caption = Utils.getLocalizedString("REMOVE");
            tlcGroup.Caption = Utils.getLocalizedString("GROUP");
            tlcPosition.Caption = Utils.getLocalizedString("POSITION");
            tlcSignalSourceCaption.Caption = Utils.getLocalizedString("DATA_SOURCE");
            tlcSignalIdCaption.Caption = Utils.getLocalizedString("SIGNAL");
            tlcStartTime.Caption = Utils.getLocalizedString("START_TIME");
            tlcEndTime.Caption = Utils.getLocalizedString("END_TIME");
            tlcValueFrom.Caption = Utils.getLocalizedString("FROM");
            tlcValueTo.Caption = Utils.getLocalizedString("TO");
            tlcIntervalCaption.Caption = Utils.getLocalizedString("RECORDING_INTERVAL");
            tlcValueTypeCaption.Caption = Utils.getLocalizedString("VALUE_TYPE");
            lblDatabase.Text = Utils.getLocalizedString("DATABASE");
            sbtStartGenerating.Text = Utils.getLocalizedString("START_GENERATING");
        }

        /// <summary>
        /// Exposes this form's ribbon to the hosting form.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl HostedRibbon
        {
            // The ribbon built in InitializeComponent, with its single page category, page and
            // group.
            get { return ribbon; }
        }

        /// <summary>
        /// Opens an empty edit dialog and, when the user saves, adds a row built from its results.
        /// </summary>
        private void bbiAddGenValue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike Edit, the dialog is built without values from an existing row.
            frmEditGenValue f = new frmEditGenValue();

            // ShowDialog blocks until the dialog closes, so SaveChanges and the other properties
            // are final when read below.
            f.ShowDialog(this);

            if (f.SaveChanges)
            {
                // The value order must match the column order in trlGenValues.Columns: raw values
                // and their captions sit side by side, and the hidden raw columns (signal source,
                // signal id, interval, value type, outlier range) are what editing and generating
                // read back by FieldName.
                trlGenValues.AppendNode(new object[] {
                    f.Group, f.Position, f.SignalSource, getSignalSourceCaption(f.SignalSource),
                    f.SignalId, HazelnutDataTypeUtils.getDataTypeString(f.SignalId, true, true), f.StartTime, f.EndTime, f.Interval, 
                    getDataLoggingIntervalCaption(f.Interval), f.MinValue, f.MaxValue, f.ValueFunction, getValueTypeCaption(f.ValueFunction),
                    f.MinDiscordantValue, f.MaxDiscordantValue}, -1);

                // Erlaubte Array-Größe erreicht?
                if (trlGenValues.Nodes.Count >= 8)
                {
                    // At eight rows Add is disabled, so the list never grows past eight through
                    // this form.
                    bbiAddGenValue.Enabled = false;
                }
            }

            // The dialog is disposed only after its results have been read into the row.
            f.Dispose();
        }

        /// <summary>
        /// Only 0 and 1 get their own caption; any other value, 2 included, is shown as UNKNOWN.
        /// </summary>
        private string getValueTypeCaption(int valueType)
        {
            if (valueType == 0)
            {
                return Utils.getLocalizedString("FIXED_VALUE");
            }
            else if (valueType == 1)
            {
                return Utils.getLocalizedString("RANDOM_VALUE");
            }
            else
            {
                return Utils.getLocalizedString("UNKNOWN");
            }
        }

        /// <summary>
        /// Maps a stored interval to the text of the matching entry in the logging-interval list.
        /// </summary>
        private string getDataLoggingIntervalCaption(int interval)
        {
            // The stored interval is compared as an int against each list value; if none matches,
            // the caption shows UNKNOWN.
            foreach (ComboBoxPair p in DorlaLia.getDataLoggingIntervals())
            {
                if (Convert.ToInt32(p.Value) == interval)
                {
                    return p.Text;
                }
            }

            return Utils.getLocalizedString("UNKNOWN");
        }

        /// <summary>
        /// Maps the stored source number to a caption: 0, 1 and 2 each have one, and anything else
        /// shows UNKNOWN.
        /// </summary>
        private string getSignalSourceCaption(int signalSource)
        {
            if (signalSource == 0)
            {
                return Utils.getLocalizedString("RUNTIME");
            }
            else if (signalSource == 1)
            {
                return Utils.getLocalizedString("BLACKBOX");
            }
            else if (signalSource == 2)
            {
                return Utils.getLocalizedString("LOGBOOK");
            }
            else
            {
                return Utils.getLocalizedString("UNKNOWN");
            }
        }

        /// <summary>
        /// Rebuilds the connection list from Global.DatabaseConnections; clearing it first keeps
        /// repeated calls from adding duplicates.
        /// </summary>
        private void fillDatabaseConnectionList()
        {
            cbeDatabaseConnection.Properties.Items.Clear();

            // If the global list is null, the combo stays empty and nothing is selected.
            if (Global.DatabaseConnections != null)
            {
                foreach (HazelnutDatabaseConnectionPlus dbc in Global.DatabaseConnections)
                {
                    // The description string is the visible text, while the connection object
                    // itself is kept as the pair's value.
                    string dbcCaption = dbc.getDescriptionString();

                    cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(dbcCaption, dbc));
                }

                if (cbeDatabaseConnection.Properties.Items.Count > 0)
                {
                    // With no connections nothing is selected, and generating then writes nothing.
                    cbeDatabaseConnection.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Handles the combo's buttons; the dropdown button needs nothing here because the combo
        /// opens its list itself.
        /// </summary>
        private void cbeDatabaseConnection_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Buttons[1] is the Plus button, the second one added in InitializeComponent; changing
            // the button order changes which click opens the database manager.
            if (e.Button == cbeDatabaseConnection.Properties.Buttons[1])
            {
                Global.MainForm.ShowDatabaseManager();

                // The list is rebuilt after the manager closes, so the selection falls back to the
                // first connection.
                fillDatabaseConnectionList();
            }
        }

        /// <summary>
        /// Loads the focused row's raw cells into the edit dialog and writes the results back into
        /// the same row when the user saves.
        /// </summary>
        private void bbiEditGenValue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TreeListNode node = trlGenValues.FocusedNode;
            // The raw hidden columns, not the caption columns, are converted back to the types the
            // dialog constructor takes.
            frmEditGenValue f = new frmEditGenValue(Convert.ToInt32(node["tlcGroup"]), Convert.ToInt32(node["tlcPosition"]), Convert.ToInt32(node["tlcSignalSource"]),
                Convert.ToString(node["tlcSignalId"]), Convert.ToDateTime(node["tlcStartTime"]), Convert.ToDateTime(node["tlcEndTime"]),
                Convert.ToInt32(node["tlcInterval"]), Convert.ToDecimal(node["tlcValueFrom"]), Convert.ToDecimal(node["tlcValueTo"]), 
                Convert.ToInt32(node["tlcValueType"]));
            // The outlier range is not a constructor argument, so it is set through properties
            // before the dialog is shown.
            f.MinDiscordantValue = Convert.ToDecimal(node["tlcDiscordantFrom"]);
            f.MaxDiscordantValue = Convert.ToDecimal(node["tlcDiscordantTo"]);

            f.ShowDialog(this);

            // Both each raw cell and its caption cell are rewritten, so the shown text follows the
            // new values.
            if (f.SaveChanges)
            {
                node["tlcGroup"] = f.Group;
                node["tlcPosition"] = f.Position;
                node["tlcSignalSource"] = f.SignalSource;
                node["tlcSignalSourceCaption"] = getSignalSourceCaption(f.SignalSource);
                node["tlcSignalId"] = f.SignalId;
                node["tlcSignalIdCaption"] = HazelnutDataTypeUtils.getDataTypeString(f.SignalId, true, true);
                node["tlcStartTime"] = f.StartTime;
                node["tlcEndTime"] = f.EndTime;
                node["tlcInterval"] = f.Interval;
                node["tlcIntervalCaption"] = getDataLoggingIntervalCaption(f.Interval);
                node["tlcValueFrom"] = f.MinValue;
                node["tlcValueTo"] = f.MaxValue;
                node["tlcValueType"] = f.ValueFunction;
                node["tlcValueTypeCaption"] = getValueTypeCaption(f.ValueFunction);
                node["tlcDiscordantFrom"] = f.MinDiscordantValue;
                node["tlcDiscordantTo"] = f.MaxDiscordantValue;
            }

            // The dialog is disposed only after its results have been copied into the row.
            f.Dispose();
        }

        /// <summary>
        /// Removes the focused row; this runs only while Delete is enabled, which requires a
        /// focused row.
        /// </summary>
        private void bbiDeleteGenValue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            trlGenValues.Nodes.Remove(trlGenValues.FocusedNode);

            // Erlaubte Array-Größe im den erlaubten Bereich zurückgekommen?
            if (trlGenValues.Nodes.Count <= 8)
            {
                // Removing a row brings the count back under eight, so Add is enabled again.
                bbiAddGenValue.Enabled = true;
            }
        }

        /// <summary>
        /// Starts generation: the waiting dialog gets its title, an empty description, the worker
        /// thread and a numeric argument.
        /// </summary>
        private void sbtStartGenerating_Click(object sender, EventArgs e)
        {
            waitForm = new frmWaiting(Utils.getLocalizedString("GENERATING_DATA"), "", new Thread(insertDatabaseValues), 604800d);
            // The abort button is toggled before the dialog is shown.
            waitForm.toggleAbortButton();
            waitForm.ShowDialog(this);
            // ShowDialog returns when the waiting dialog closes; only then is it disposed.
            waitForm.Dispose();
        }

        /// <summary>
        /// Passed to frmWaiting as the body of a new thread; it reports progress through waitForm,
        /// which is why that is a field.
        /// </summary>
        private void insertDatabaseValues()
        {
            // With no database selected, this returns without writing and without a message.
            if (cbeDatabaseConnection.SelectedItem != null)
            {
                // The cast holds because fillDatabaseConnectionList adds only ComboBoxPair items.
                ComboBoxPair selectedDBCPair = (ComboBoxPair) cbeDatabaseConnection.SelectedItem;

                HazelnutDatabaseConnectionPlus selectedDBC = (HazelnutDatabaseConnectionPlus) selectedDBCPair.Value;

                // The connection string is built from the stored server, instance, database, user,
                // password and Windows authentication flag; the same config is passed to both
                // constructor parameters of eeDataSource.
                eeDataSourceConfig dac = new eeDataSourceConfig(Tools.ConnectionStringWizard(
                    selectedDBC.DatabaseServer, selectedDBC.DatabaseInstance, selectedDBC.Database,
                    selectedDBC.DatabaseUser, selectedDBC.getPassword(), selectedDBC.WindowsAuthentication));

                eeDataSource ds = new eeDataSource(dac, dac);
                // The source has to be open before the bulk insert starts.
                ds.open(36000);

                // All values for every row go into one bulk insert, ended once after the last row.
                ds.startBulkInsert();

                // Rows are handled one after another in tree order; each row's full time range is
                // written before the next row starts.
                foreach (TreeListNode node in trlGenValues.Nodes)
                {
                    // Each row has its own time range, read fresh for every row.
                    DateTime startTime = Convert.ToDateTime(node["tlcStartTime"]);
                    DateTime endTime = Convert.ToDateTime(node["tlcEndTime"]);

                    DateTime actTime = startTime;

                    // The raw id is converted with Utils.getIntSignalId on every write; the
                    // caption is used only in progress text.
                    string signalId = Convert.ToString(node["tlcSignalId"]);
                    string signalIdCaption = Convert.ToString(node["tlcSignalIdCaption"]);

                    // The range cells hold decimals from the dialog and are converted to double
                    // for the arithmetic below.
                    double valueFrom = Convert.ToDouble(node["tlcValueFrom"]);
                    double valueTo = Convert.ToDouble(node["tlcValueTo"]);

                    // The outlier range is read for every row but used only when the value type is
                    // 2.
                    double valueDiscordantFrom = Convert.ToDouble(node["tlcDiscordantFrom"]);
                    double valueDiscordantTo = Convert.ToDouble(node["tlcDiscordantTo"]);

                    // Group, position and source are written unchanged with every value of the
                    // row.
                    int group = Convert.ToInt32(node["tlcGroup"]);
                    int position = Convert.ToInt32(node["tlcPosition"]);
                    int signalSource = Convert.ToInt32(node["tlcSignalSource"]);
                    int valueFunc = Convert.ToInt32(node["tlcValueType"]);

                    // Zufallsgenerator
                    Random valuesGen = new Random();

                    int inserts = 0;
                    // The progress text is refreshed only on every 100th value; for example,
                    // values 100, 200 and 300 update the dialog.
                    int printCounter = 100;

                    // The end time is exclusive. With a start of 00:00:00, an end of 00:00:10 and
                    // an interval of 1000 ms, values are written at 0 to 9 seconds, ten in all. If
                    // the start is not before the end, nothing is written for that row.
                    while (actTime < endTime)
                    {
                        inserts++;
                        // Counts down from 100, so the 100th value of a row brings it to zero and
                        // triggers a progress update.
                        printCounter--;

                        // Fixed Values
                        if (valueFunc == 0)
                        {
                            // A fixed value always writes the lower bound; the upper bound is not
                            // used.
                            ds.writeBulkValue("GENERATOR", actTime, Utils.getIntSignalId(signalId), valueFrom, group, position, signalSource, 0);

                            if (printCounter <= 0)
                            {
                                waitForm.setDescText(actTime.ToShortDateString() + ", " + actTime.ToLongTimeString() + ": " + signalIdCaption + " / " + valueFrom);
                            }
                        }
                        // Random Values
                        else if (valueFunc == 1)
                        {
                            // Uniform over [valueFrom, valueTo), rounded to two decimals. With 10
                            // to 20 and a draw of 0.4567 this gives 14.567, stored as 14.57;
                            // rounding can also land exactly on valueTo.
                            double value = Math.Round(valueFrom + (valuesGen.NextDouble() * (valueTo - valueFrom)), 2);

                            // Written with the same source tag, group, position and trailing 0 as
                            // the fixed-value case; only the value differs.
                            ds.writeBulkValue("GENERATOR", actTime, Utils.getIntSignalId(signalId), value, group, position, signalSource, 0);

                            if (printCounter <= 0)
                            {
                                waitForm.setDescText(actTime.ToShortDateString() + ", " + actTime.ToLongTimeString() + ": " + signalIdCaption + " / " + value);
                            }
                        }
                        // Discordant Values
                        else if (valueFunc == 2)
                        {
                            // Next(100) yields 0 to 99, so the check for 95 and above is true for
                            // 5 of 100 outcomes.
                            int customProbability = valuesGen.Next(100);

                            // Despite its name, this is the normal in-range value; it gets an
                            // offset only in the 5% case.
                            double discordantValue = Math.Round(valueFrom + (valuesGen.NextDouble() * (valueTo - valueFrom)), 2);

                            // The offset is drawn on every step, even when it is not applied. Base
                            // 10 to 20 with an offset of 50 to 60 gives outliers between 60 and
                            // 80.
                            double discordance = Math.Round(valueDiscordantFrom + (valuesGen.NextDouble() * (valueDiscordantTo - valueDiscordantFrom)), 2);

                            // 5% chance for a discordant value
                            if (customProbability >= 95)
                            {
                                // For example, a base value of 12.34 and an offset of 55.5 give
                                // 67.84.
                                discordantValue += discordance;
                            }

                            // The value is written in both the normal and the outlier case, so
                            // every step produces exactly one row.
                            ds.writeBulkValue("GENERATOR", actTime, Utils.getIntSignalId(signalId), discordantValue, group, position, signalSource, 0);

                            if (printCounter <= 0)
                            {
                                waitForm.setDescText(actTime.ToShortDateString() + ", " + actTime.ToLongTimeString() + ": " + signalIdCaption + " / " + discordantValue);
                            }
                        }

                        // The reset happens after the type branches, so a value type outside 0 to
                        // 2 writes nothing but still counts and moves time forward.
                        if (printCounter <= 0)
                        {
                            printCounter = 100;
                        }

                        // The interval is stored in milliseconds and read per step; 60000 advances
                        // the time by one minute.
                        actTime = actTime.AddMilliseconds(Convert.ToDouble(node["tlcInterval"]));
                    }
                }

                // Ending the bulk insert once, after all rows, completes the writes that every row
                // added; the source is closed after that.
                ds.endBulkInsert();

                ds.close();
            }
        }

        /// <summary>
        /// Keeps Edit and Delete enabled only while a row has focus, such as after a row is added
        /// or the last row is removed.
        /// </summary>
        private void trlGenValues_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Edit reads FocusedNode without a null check and relies on these buttons being
            // enabled only while a row is focused.
            if (trlGenValues.FocusedNode != null)
            {
                bbiEditGenValue.Enabled = true;
                bbiDeleteGenValue.Enabled = true;
            }
            else
            {
                bbiEditGenValue.Enabled = false;
                bbiDeleteGenValue.Enabled = false;
            }
        }
    }
}
