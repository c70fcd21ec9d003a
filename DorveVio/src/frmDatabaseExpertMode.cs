/*
 * Provides a maintenance window for one SQL Server database. Nav bar items switch between tab
 * pages whose headers are hidden, and each data page is refilled from the database every time it
 * is shown. Queries and changes run in worker methods on a Thread handed to a modal frmWaiting
 * dialog. Inputs reach the worker through _threadGPSC, _newGroup, _newPosition, _targetDB and
 * _threadDeleteAfterMigration, and results come back through _threadDT and _threadSucc, which the
 * UI thread reads after ShowDialog returns. The _internal flag keeps these runs one at a time and
 * stops selection handlers from querying while lists are rebuilt. After a successful change the
 * current page handler is called again to reload it, and a successful drop sets DatabaseDeleted
 * and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Text.RegularExpressions;
using HazelnutLib2;

namespace DorveVio {
	/// <summary>
	/// Summary description for frmDatabaseExpertMode.
	/// </summary>
	public class frmDatabaseExpertMode : DevExpress.XtraBars.Ribbon.RibbonForm {
		
        private System.ComponentModel.IContainer components;
        private DorveVio.InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTab.XtraTabControl xtcDatabaseExpertModeOptions;
        private DevExpress.XtraTab.XtraTabPage xtpDatabaseCleanupByGroupPosition;
        private DevExpress.XtraEditors.SimpleButton sbtDeleteGPRows;
        private DevExpress.XtraEditors.TextEdit txtGPRows;
        private DevExpress.XtraEditors.LabelControl lblGPRowsCaption;
        private SimpleButton sbtRefreshGP;
        private LabelControl lblAvailableGroupPositionPairs;
        private ComboBoxEdit cmbAvailableGroupPositionPairs;
        private DevExpress.XtraTab.XtraTabPage xtpOverview;
        private DevExpress.XtraTab.XtraTabPage xtpDatabaseCleanupComplete;
        private DevExpress.XtraEditors.SimpleButton sbtDeleteCompleteRows;
        private DevExpress.XtraEditors.TextEdit txtCompleteRows;
        private DevExpress.XtraEditors.LabelControl lblCompleteRowsCaption;
        private DevExpress.XtraEditors.SimpleButton sbtRefreshComplete;
        private DevExpress.XtraNavBar.NavBarControl nbcDatabaseExpertModeOptions;
        private DevExpress.XtraNavBar.NavBarGroup nbgDatabaseCleanup;
        private DevExpress.XtraNavBar.NavBarItem nbiDatabaseCleanupComplete;
        private DevExpress.XtraNavBar.NavBarItem nbiDatabaseCleanupByGroupPosition;
        private DevExpress.XtraTab.XtraTabPage xtpDatabaseRemoval;
        private DevExpress.XtraNavBar.NavBarGroup nbgDatabaseRemoval;
        private DevExpress.XtraNavBar.NavBarItem nbiDatabaseRemoval;
        private DevExpress.XtraNavBar.NavBarGroup nbgDatabaseModification;
        private DevExpress.XtraEditors.SimpleButton sbtRemoveDatabase;
        private DevExpress.XtraEditors.LabelControl lblDatabaseRemovalDescription;
        private DevExpress.XtraNavBar.NavBarItem nbiDatabaseReassignGroupPosition;
        private DevExpress.XtraTab.XtraTabPage xtpDatabaseMigrateByGroupPosition;
        private DevExpress.XtraEditors.LabelControl lblTargetDatabaseCaption;
        private ComboBoxEdit cmbTargetDatabase;
        private SimpleButton sbtMigrateData;
        private TextEdit txtGPMRows;
        private LabelControl lblGPMRowsCaption;
        private SimpleButton sbtRefreshGPM;
        private LabelControl lblAvailableGroupPositionPairsMigrate;
        private ComboBoxEdit cmbAvailableGroupPositionPairsMigrate;
        private DevExpress.XtraTab.XtraTabPage xtpDatabaseReassignGroupPosition;
        private LabelControl lblNewPositionCaption;
        private LabelControl lblNewGroupCaption;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceNewPosition;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceNewGroup;
        private SimpleButton sbtReassign;
        private TextEdit txtGPRRows;
        private LabelControl lblGPRRowsCaption;
        private SimpleButton sbtRefreshGPR;
        private LabelControl lblAvailableGroupPositionPairsReassign;
        private ComboBoxEdit cmbAvailableGroupPositionPairsReassign;
        private DevExpress.XtraNavBar.NavBarItem nbiDatabaseMigrateByGroupPosition;
        private DevExpress.XtraEditors.CheckEdit chkDeleteFromSourceDatabase;
        private DevExpress.XtraEditors.LabelControl lblDatabaseCleanupByGroupPositionHeader;
        private LabelControl lblOverview;
        private LabelControl lblOverviewTitle;
        private LabelControl lblDatabaseCleanupCompleteHeader;
        private LabelControl lblDatabaseRemovalHeader;
        private LabelControl lblDatabaseMigrateByGroupPositionHeader;
        private LabelControl lblDatabaseReassignGroupPositionHeader;
        private LabelControl lblDatabaseCleanupByGroupPositionDescription;
        private LabelControl lblDatabaseCleanupCompleteDescription;
        private LabelControl lblDatabaseMigrateByGroupPositionDescription;
        private LabelControl lblDatabaseReassignGroupPositionDescription;
        private GroupControl gpcCurrentDatabase;
        private LabelControl lblCurrentDatabase;
        private LabelControl lblCurrentDatabaseCaption;
        private LabelControl lblCurrentDatabaseServerInstance;
        private LabelControl lblCurrentDatabaseServerInstanceCaption;
        private DevExpress.XtraTab.XtraTabPage xtpDatabaseBackup;
        private DevExpress.XtraEditors.LabelControl lblDatabaseBackupHeader;
        private SimpleButton sbtDatabaseBackup;
        private LabelControl lblDatabaseBackupDescription;
        private DevExpress.XtraNavBar.NavBarItem nbiDatabaseUpdateLitreIDs;
        private DevExpress.XtraTab.XtraTabPage xtpUpdateLitreIDs;
        private DevExpress.XtraEditors.LabelControl lblDatabaseUpdateLitreIDsHeader;
        private DevExpress.XtraEditors.SimpleButton sbtStartLitreIdUpdate;
        private DevExpress.XtraEditors.LabelControl lblDatabaseUpdateLitreIDsDescription;

        /// <summary>
        /// The connection settings the form was opened for. openDataSource reuses their server,
        /// instance, user, password and authentication mode for every data source this form opens,
        /// including the one on master used for the drop.
        /// </summary>
        private HazelnutDatabaseConnectionPlus _databaseConnection;        
        /// <summary>
        /// The open data source that the worker methods query. It is created in the constructor,
        /// replaced by a master connection during dropDatabase, and closed in FormClosing.
        /// </summary>
        private eeDataSource _eeds;        
        /// <summary>
        /// Written by the worker thread and read by the UI thread after the wait dialog closes.
        /// </summary>
        private DataTable _threadDT;
        /// <summary>
        /// The device the next worker call acts on. It is set on the UI thread from the selected
        /// combo entry.
        /// </summary>
        private GroupPositionSerialCombo _threadGPSC;
        /// <summary>
        /// New group chosen on the reassign page. sbtReassign_Click writes it on the UI thread, and
        /// reassignGroupPositionSerialData reads it and then sets it back to 0.
        /// </summary>
        private int _newGroup;
        /// <summary>
        /// New position, written, read and reset together with _newGroup.
        /// </summary>
        private int _newPosition;
        /// <summary>
        /// The result of the last worker operation. Callers set it to false before starting one.
        /// </summary>
        private bool _threadSucc;
        /// <summary>
        /// When true, migrateGroupPositionSerialData clears the source rows after a completed copy.
        /// The designer checks the box by default, so this is true unless the user unchecks it.
        /// </summary>
        private bool _threadDeleteAfterMigration;
        /// <summary>
        /// Connection chosen as the migration target. It stays set after a migration and is
        /// overwritten when the next one starts.
        /// </summary>
        private HazelnutDatabaseConnectionPlus _targetDB;
        /// <summary>
        /// Set only for migrations, because the other operations use a local frmWaiting. It is
        /// disposed after its dialog closes, but the field still refers to it until the next
        /// migration.
        /// </summary>
        private frmWaiting _migrationWaitForm;
        /// <summary>
        /// Re-entrancy guard. It is set while a wait dialog runs or a combo list is rebuilt, so
        /// selection handlers and buttons do nothing during that time.
        /// </summary>
        private bool _internal;
        /// <summary>
        /// Backs DatabaseDeleted. Only sbtRemoveDatabase_Click sets it, after a successful drop.
        /// </summary>
        private bool _databaseDeleted;

		/// <summary>
		/// Only the designer container is disposed here. The data source in _eeds is closed in
		/// FormClosing, not in Dispose.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabaseExpertMode));
            this.ribbon = new DorveVio.InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtcDatabaseExpertModeOptions = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDatabaseCleanupByGroupPosition = new DevExpress.XtraTab.XtraTabPage();
            this.lblDatabaseCleanupByGroupPositionDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseCleanupByGroupPositionHeader = new DevExpress.XtraEditors.LabelControl();
            this.sbtDeleteGPRows = new DevExpress.XtraEditors.SimpleButton();
            this.txtGPRows = new DevExpress.XtraEditors.TextEdit();
            this.lblGPRowsCaption = new DevExpress.XtraEditors.LabelControl();
            this.sbtRefreshGP = new DevExpress.XtraEditors.SimpleButton();
            this.lblAvailableGroupPositionPairs = new DevExpress.XtraEditors.LabelControl();
            this.cmbAvailableGroupPositionPairs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtpOverview = new DevExpress.XtraTab.XtraTabPage();
            this.lblOverview = new DevExpress.XtraEditors.LabelControl();
            this.lblOverviewTitle = new DevExpress.XtraEditors.LabelControl();
            this.xtpDatabaseCleanupComplete = new DevExpress.XtraTab.XtraTabPage();
            this.lblDatabaseCleanupCompleteDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseCleanupCompleteHeader = new DevExpress.XtraEditors.LabelControl();
            this.sbtDeleteCompleteRows = new DevExpress.XtraEditors.SimpleButton();
            this.txtCompleteRows = new DevExpress.XtraEditors.TextEdit();
            this.lblCompleteRowsCaption = new DevExpress.XtraEditors.LabelControl();
            this.sbtRefreshComplete = new DevExpress.XtraEditors.SimpleButton();
            this.xtpDatabaseRemoval = new DevExpress.XtraTab.XtraTabPage();
            this.lblDatabaseRemovalHeader = new DevExpress.XtraEditors.LabelControl();
            this.sbtRemoveDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.lblDatabaseRemovalDescription = new DevExpress.XtraEditors.LabelControl();
            this.xtpDatabaseMigrateByGroupPosition = new DevExpress.XtraTab.XtraTabPage();
            this.lblDatabaseMigrateByGroupPositionDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseMigrateByGroupPositionHeader = new DevExpress.XtraEditors.LabelControl();
            this.chkDeleteFromSourceDatabase = new DevExpress.XtraEditors.CheckEdit();
            this.lblTargetDatabaseCaption = new DevExpress.XtraEditors.LabelControl();
            this.cmbTargetDatabase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtMigrateData = new DevExpress.XtraEditors.SimpleButton();
            this.txtGPMRows = new DevExpress.XtraEditors.TextEdit();
            this.lblGPMRowsCaption = new DevExpress.XtraEditors.LabelControl();
            this.sbtRefreshGPM = new DevExpress.XtraEditors.SimpleButton();
            this.lblAvailableGroupPositionPairsMigrate = new DevExpress.XtraEditors.LabelControl();
            this.cmbAvailableGroupPositionPairsMigrate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtpDatabaseReassignGroupPosition = new DevExpress.XtraTab.XtraTabPage();
            this.lblDatabaseReassignGroupPositionDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseReassignGroupPositionHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblNewPositionCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblNewGroupCaption = new DevExpress.XtraEditors.LabelControl();
            this.mceNewPosition = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.mceNewGroup = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.sbtReassign = new DevExpress.XtraEditors.SimpleButton();
            this.txtGPRRows = new DevExpress.XtraEditors.TextEdit();
            this.lblGPRRowsCaption = new DevExpress.XtraEditors.LabelControl();
            this.sbtRefreshGPR = new DevExpress.XtraEditors.SimpleButton();
            this.lblAvailableGroupPositionPairsReassign = new DevExpress.XtraEditors.LabelControl();
            this.cmbAvailableGroupPositionPairsReassign = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtpDatabaseBackup = new DevExpress.XtraTab.XtraTabPage();
            this.lblDatabaseBackupHeader = new DevExpress.XtraEditors.LabelControl();
            this.sbtDatabaseBackup = new DevExpress.XtraEditors.SimpleButton();
            this.lblDatabaseBackupDescription = new DevExpress.XtraEditors.LabelControl();
            this.xtpUpdateLitreIDs = new DevExpress.XtraTab.XtraTabPage();
            this.lblDatabaseUpdateLitreIDsHeader = new DevExpress.XtraEditors.LabelControl();
            this.sbtStartLitreIdUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.lblDatabaseUpdateLitreIDsDescription = new DevExpress.XtraEditors.LabelControl();
            this.nbcDatabaseExpertModeOptions = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgDatabaseRemoval = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiDatabaseRemoval = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgDatabaseCleanup = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiDatabaseCleanupComplete = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDatabaseCleanupByGroupPosition = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgDatabaseModification = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiDatabaseReassignGroupPosition = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDatabaseMigrateByGroupPosition = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDatabaseUpdateLitreIDs = new DevExpress.XtraNavBar.NavBarItem();
            this.gpcCurrentDatabase = new DevExpress.XtraEditors.GroupControl();
            this.lblCurrentDatabase = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentDatabaseCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentDatabaseServerInstance = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentDatabaseServerInstanceCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcDatabaseExpertModeOptions)).BeginInit();
            this.xtcDatabaseExpertModeOptions.SuspendLayout();
            this.xtpDatabaseCleanupByGroupPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAvailableGroupPositionPairs.Properties)).BeginInit();
            this.xtpOverview.SuspendLayout();
            this.xtpDatabaseCleanupComplete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompleteRows.Properties)).BeginInit();
            this.xtpDatabaseRemoval.SuspendLayout();
            this.xtpDatabaseMigrateByGroupPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteFromSourceDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTargetDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPMRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAvailableGroupPositionPairsMigrate.Properties)).BeginInit();
            this.xtpDatabaseReassignGroupPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mceNewPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceNewGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPRRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAvailableGroupPositionPairsReassign.Properties)).BeginInit();
            this.xtpDatabaseBackup.SuspendLayout();
            this.xtpUpdateLitreIDs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcDatabaseExpertModeOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCurrentDatabase)).BeginInit();
            this.gpcCurrentDatabase.SuspendLayout();
            this.SuspendLayout();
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
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(629, 27);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 449);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(629, 31);
            // 
            // xtcDatabaseExpertModeOptions
            // 
            this.xtcDatabaseExpertModeOptions.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Vertical;
            this.xtcDatabaseExpertModeOptions.Location = new System.Drawing.Point(192, 33);
            this.xtcDatabaseExpertModeOptions.Name = "xtcDatabaseExpertModeOptions";
            this.xtcDatabaseExpertModeOptions.SelectedTabPage = this.xtpDatabaseCleanupByGroupPosition;
            this.xtcDatabaseExpertModeOptions.Size = new System.Drawing.Size(425, 410);
            this.xtcDatabaseExpertModeOptions.TabIndex = 5;
            this.xtcDatabaseExpertModeOptions.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpOverview,
            this.xtpDatabaseCleanupByGroupPosition,
            this.xtpDatabaseCleanupComplete,
            this.xtpDatabaseRemoval,
            this.xtpDatabaseMigrateByGroupPosition,
            this.xtpDatabaseReassignGroupPosition,
            this.xtpDatabaseBackup,
            this.xtpUpdateLitreIDs});
            this.xtcDatabaseExpertModeOptions.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcDatabaseExpertModeOptions_SelectedPageChanged);
            this.xtcDatabaseExpertModeOptions.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtcDatabaseExpertModeOptions_SelectedPageChanging);
            // 
            // xtpDatabaseCleanupByGroupPosition
            // 
            this.xtpDatabaseCleanupByGroupPosition.Controls.Add(this.lblDatabaseCleanupByGroupPositionDescription);
            this.xtpDatabaseCleanupByGroupPosition.Controls.Add(this.lblDatabaseCleanupByGroupPositionHeader);
            this.xtpDatabaseCleanupByGroupPosition.Controls.Add(this.sbtDeleteGPRows);
            this.xtpDatabaseCleanupByGroupPosition.Controls.Add(this.txtGPRows);
            this.xtpDatabaseCleanupByGroupPosition.Controls.Add(this.lblGPRowsCaption);
            this.xtpDatabaseCleanupByGroupPosition.Controls.Add(this.sbtRefreshGP);
            this.xtpDatabaseCleanupByGroupPosition.Controls.Add(this.lblAvailableGroupPositionPairs);
            this.xtpDatabaseCleanupByGroupPosition.Controls.Add(this.cmbAvailableGroupPositionPairs);
            this.xtpDatabaseCleanupByGroupPosition.Name = "xtpDatabaseCleanupByGroupPosition";
            this.xtpDatabaseCleanupByGroupPosition.Size = new System.Drawing.Size(419, 382);
            this.xtpDatabaseCleanupByGroupPosition.Text = "xtpDatabaseCleanupByGroupPosition";
            // 
            // lblDatabaseCleanupByGroupPositionDescription
            // 
            this.lblDatabaseCleanupByGroupPositionDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDatabaseCleanupByGroupPositionDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDatabaseCleanupByGroupPositionDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDatabaseCleanupByGroupPositionDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseCleanupByGroupPositionDescription.Location = new System.Drawing.Point(14, 325);
            this.lblDatabaseCleanupByGroupPositionDescription.Name = "lblDatabaseCleanupByGroupPositionDescription";
            this.lblDatabaseCleanupByGroupPositionDescription.Size = new System.Drawing.Size(386, 56);
            this.lblDatabaseCleanupByGroupPositionDescription.TabIndex = 7;
            this.lblDatabaseCleanupByGroupPositionDescription.Text = "lblDatabaseCleanupByGroupPositionDescription";
            // 
            // lblDatabaseCleanupByGroupPositionHeader
            // 
            this.lblDatabaseCleanupByGroupPositionHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDatabaseCleanupByGroupPositionHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseCleanupByGroupPositionHeader.Location = new System.Drawing.Point(14, 18);
            this.lblDatabaseCleanupByGroupPositionHeader.Name = "lblDatabaseCleanupByGroupPositionHeader";
            this.lblDatabaseCleanupByGroupPositionHeader.Size = new System.Drawing.Size(386, 37);
            this.lblDatabaseCleanupByGroupPositionHeader.TabIndex = 6;
            this.lblDatabaseCleanupByGroupPositionHeader.Text = "lblDatabaseCleanupByGroupPositionHeader";
            // 
            // sbtDeleteGPRows
            // 
            this.sbtDeleteGPRows.Location = new System.Drawing.Point(14, 195);
            this.sbtDeleteGPRows.Name = "sbtDeleteGPRows";
            this.sbtDeleteGPRows.Size = new System.Drawing.Size(142, 23);
            this.sbtDeleteGPRows.TabIndex = 5;
            this.sbtDeleteGPRows.Text = "sbtDeleteGPRows";
            this.sbtDeleteGPRows.Click += new System.EventHandler(this.sbtDeleteGPRows_Click);
            // 
            // txtGPRows
            // 
            this.txtGPRows.Location = new System.Drawing.Point(165, 141);
            this.txtGPRows.MenuManager = this.ribbon;
            this.txtGPRows.Name = "txtGPRows";
            this.txtGPRows.Properties.ReadOnly = true;
            this.txtGPRows.Size = new System.Drawing.Size(100, 20);
            this.txtGPRows.TabIndex = 4;
            // 
            // lblGPRowsCaption
            // 
            this.lblGPRowsCaption.Location = new System.Drawing.Point(14, 144);
            this.lblGPRowsCaption.Name = "lblGPRowsCaption";
            this.lblGPRowsCaption.Size = new System.Drawing.Size(86, 13);
            this.lblGPRowsCaption.TabIndex = 3;
            this.lblGPRowsCaption.Text = "lblGPRowsCaption";
            // 
            // sbtRefreshGP
            // 
            this.sbtRefreshGP.Location = new System.Drawing.Point(320, 69);
            this.sbtRefreshGP.Name = "sbtRefreshGP";
            this.sbtRefreshGP.Size = new System.Drawing.Size(75, 23);
            this.sbtRefreshGP.TabIndex = 2;
            this.sbtRefreshGP.Text = "sbtRefreshGP";
            this.sbtRefreshGP.Visible = false;
            // 
            // lblAvailableGroupPositionPairs
            // 
            this.lblAvailableGroupPositionPairs.Location = new System.Drawing.Point(14, 69);
            this.lblAvailableGroupPositionPairs.Name = "lblAvailableGroupPositionPairs";
            this.lblAvailableGroupPositionPairs.Size = new System.Drawing.Size(142, 13);
            this.lblAvailableGroupPositionPairs.TabIndex = 1;
            this.lblAvailableGroupPositionPairs.Text = "lblAvailableGroupPositionPairs";
            // 
            // cmbAvailableGroupPositionPairs
            // 
            this.cmbAvailableGroupPositionPairs.Location = new System.Drawing.Point(14, 88);
            this.cmbAvailableGroupPositionPairs.MenuManager = this.ribbon;
            this.cmbAvailableGroupPositionPairs.Name = "cmbAvailableGroupPositionPairs";
            this.cmbAvailableGroupPositionPairs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAvailableGroupPositionPairs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAvailableGroupPositionPairs.Size = new System.Drawing.Size(142, 20);
            this.cmbAvailableGroupPositionPairs.TabIndex = 0;
            this.cmbAvailableGroupPositionPairs.SelectedIndexChanged += new System.EventHandler(this.cmbAvailableGroupPositionPairs_SelectedIndexChanged);
            // 
            // xtpOverview
            // 
            this.xtpOverview.Controls.Add(this.lblOverview);
            this.xtpOverview.Controls.Add(this.lblOverviewTitle);
            this.xtpOverview.Name = "xtpOverview";
            this.xtpOverview.Size = new System.Drawing.Size(419, 382);
            this.xtpOverview.Text = "xtpOverview";
            // 
            // lblOverview
            // 
            this.lblOverview.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOverview.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOverview.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOverview.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOverview.Location = new System.Drawing.Point(14, 62);
            this.lblOverview.Name = "lblOverview";
            this.lblOverview.Size = new System.Drawing.Size(386, 84);
            this.lblOverview.TabIndex = 1;
            this.lblOverview.Text = "lblOverview";
            // 
            // lblOverviewTitle
            // 
            this.lblOverviewTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblOverviewTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOverviewTitle.Location = new System.Drawing.Point(14, 18);
            this.lblOverviewTitle.Name = "lblOverviewTitle";
            this.lblOverviewTitle.Size = new System.Drawing.Size(386, 37);
            this.lblOverviewTitle.TabIndex = 0;
            this.lblOverviewTitle.Text = "lblOverviewTitle";
            // 
            // xtpDatabaseCleanupComplete
            // 
            this.xtpDatabaseCleanupComplete.Controls.Add(this.lblDatabaseCleanupCompleteDescription);
            this.xtpDatabaseCleanupComplete.Controls.Add(this.lblDatabaseCleanupCompleteHeader);
            this.xtpDatabaseCleanupComplete.Controls.Add(this.sbtDeleteCompleteRows);
            this.xtpDatabaseCleanupComplete.Controls.Add(this.txtCompleteRows);
            this.xtpDatabaseCleanupComplete.Controls.Add(this.lblCompleteRowsCaption);
            this.xtpDatabaseCleanupComplete.Controls.Add(this.sbtRefreshComplete);
            this.xtpDatabaseCleanupComplete.Name = "xtpDatabaseCleanupComplete";
            this.xtpDatabaseCleanupComplete.Size = new System.Drawing.Size(419, 382);
            this.xtpDatabaseCleanupComplete.Text = "xtpDatabaseCleanupComplete";
            // 
            // lblDatabaseCleanupCompleteDescription
            // 
            this.lblDatabaseCleanupCompleteDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDatabaseCleanupCompleteDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDatabaseCleanupCompleteDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDatabaseCleanupCompleteDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseCleanupCompleteDescription.Location = new System.Drawing.Point(14, 325);
            this.lblDatabaseCleanupCompleteDescription.Name = "lblDatabaseCleanupCompleteDescription";
            this.lblDatabaseCleanupCompleteDescription.Size = new System.Drawing.Size(386, 56);
            this.lblDatabaseCleanupCompleteDescription.TabIndex = 11;
            this.lblDatabaseCleanupCompleteDescription.Text = "lblDatabaseCleanupCompleteDescription";
            // 
            // lblDatabaseCleanupCompleteHeader
            // 
            this.lblDatabaseCleanupCompleteHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDatabaseCleanupCompleteHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseCleanupCompleteHeader.Location = new System.Drawing.Point(14, 18);
            this.lblDatabaseCleanupCompleteHeader.Name = "lblDatabaseCleanupCompleteHeader";
            this.lblDatabaseCleanupCompleteHeader.Size = new System.Drawing.Size(386, 37);
            this.lblDatabaseCleanupCompleteHeader.TabIndex = 10;
            this.lblDatabaseCleanupCompleteHeader.Text = "lblDatabaseCleanupCompleteHeader";
            // 
            // sbtDeleteCompleteRows
            // 
            this.sbtDeleteCompleteRows.Location = new System.Drawing.Point(14, 115);
            this.sbtDeleteCompleteRows.Name = "sbtDeleteCompleteRows";
            this.sbtDeleteCompleteRows.Size = new System.Drawing.Size(142, 23);
            this.sbtDeleteCompleteRows.TabIndex = 9;
            this.sbtDeleteCompleteRows.Text = "sbtDeleteCompleteRows";
            this.sbtDeleteCompleteRows.Click += new System.EventHandler(this.sbtDeleteCompleteRows_Click);
            // 
            // txtCompleteRows
            // 
            this.txtCompleteRows.Location = new System.Drawing.Point(165, 61);
            this.txtCompleteRows.MenuManager = this.ribbon;
            this.txtCompleteRows.Name = "txtCompleteRows";
            this.txtCompleteRows.Properties.ReadOnly = true;
            this.txtCompleteRows.Size = new System.Drawing.Size(100, 20);
            this.txtCompleteRows.TabIndex = 8;
            // 
            // lblCompleteRowsCaption
            // 
            this.lblCompleteRowsCaption.Location = new System.Drawing.Point(14, 69);
            this.lblCompleteRowsCaption.Name = "lblCompleteRowsCaption";
            this.lblCompleteRowsCaption.Size = new System.Drawing.Size(118, 13);
            this.lblCompleteRowsCaption.TabIndex = 7;
            this.lblCompleteRowsCaption.Text = "lblCompleteRowsCaption";
            // 
            // sbtRefreshComplete
            // 
            this.sbtRefreshComplete.Location = new System.Drawing.Point(320, 57);
            this.sbtRefreshComplete.Name = "sbtRefreshComplete";
            this.sbtRefreshComplete.Size = new System.Drawing.Size(75, 23);
            this.sbtRefreshComplete.TabIndex = 6;
            this.sbtRefreshComplete.Text = "sbtRefreshComplete";
            this.sbtRefreshComplete.Visible = false;
            // 
            // xtpDatabaseRemoval
            // 
            this.xtpDatabaseRemoval.Controls.Add(this.lblDatabaseRemovalHeader);
            this.xtpDatabaseRemoval.Controls.Add(this.sbtRemoveDatabase);
            this.xtpDatabaseRemoval.Controls.Add(this.lblDatabaseRemovalDescription);
            this.xtpDatabaseRemoval.Name = "xtpDatabaseRemoval";
            this.xtpDatabaseRemoval.Size = new System.Drawing.Size(419, 382);
            this.xtpDatabaseRemoval.Text = "xtpDatabaseRemoval";
            // 
            // lblDatabaseRemovalHeader
            // 
            this.lblDatabaseRemovalHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDatabaseRemovalHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseRemovalHeader.Location = new System.Drawing.Point(14, 18);
            this.lblDatabaseRemovalHeader.Name = "lblDatabaseRemovalHeader";
            this.lblDatabaseRemovalHeader.Size = new System.Drawing.Size(386, 37);
            this.lblDatabaseRemovalHeader.TabIndex = 7;
            this.lblDatabaseRemovalHeader.Text = "lblDatabaseRemovalHeader";
            // 
            // sbtRemoveDatabase
            // 
            this.sbtRemoveDatabase.Location = new System.Drawing.Point(14, 61);
            this.sbtRemoveDatabase.Name = "sbtRemoveDatabase";
            this.sbtRemoveDatabase.Size = new System.Drawing.Size(383, 43);
            this.sbtRemoveDatabase.TabIndex = 1;
            this.sbtRemoveDatabase.Text = "sbtRemoveDatabase";
            this.sbtRemoveDatabase.Click += new System.EventHandler(this.sbtRemoveDatabase_Click);
            // 
            // lblDatabaseRemovalDescription
            // 
            this.lblDatabaseRemovalDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDatabaseRemovalDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDatabaseRemovalDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDatabaseRemovalDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseRemovalDescription.Location = new System.Drawing.Point(14, 331);
            this.lblDatabaseRemovalDescription.Name = "lblDatabaseRemovalDescription";
            this.lblDatabaseRemovalDescription.Size = new System.Drawing.Size(383, 50);
            this.lblDatabaseRemovalDescription.TabIndex = 0;
            this.lblDatabaseRemovalDescription.Text = "lblDatabaseRemovalDescription";
            // 
            // xtpDatabaseMigrateByGroupPosition
            // 
            this.xtpDatabaseMigrateByGroupPosition.Controls.Add(this.lblDatabaseMigrateByGroupPositionDescription);
            this.xtpDatabaseMigrateByGroupPosition.Controls.Add(this.lblDatabaseMigrateByGroupPositionHeader);
            this.xtpDatabaseMigrateByGroupPosition.Controls.Add(this.chkDeleteFromSourceDatabase);
            this.xtpDatabaseMigrateByGroupPosition.Controls.Add(this.lblTargetDatabaseCaption);
            this.xtpDatabaseMigrateByGroupPosition.Controls.Add(this.cmbTargetDatabase);
            this.xtpDatabaseMigrateByGroupPosition.Controls.Add(this.sbtMigrateData);
            this.xtpDatabaseMigrateByGroupPosition.Controls.Add(this.txtGPMRows);
            this.xtpDatabaseMigrateByGroupPosition.Controls.Add(this.lblGPMRowsCaption);
            this.xtpDatabaseMigrateByGroupPosition.Controls.Add(this.sbtRefreshGPM);
            this.xtpDatabaseMigrateByGroupPosition.Controls.Add(this.lblAvailableGroupPositionPairsMigrate);
            this.xtpDatabaseMigrateByGroupPosition.Controls.Add(this.cmbAvailableGroupPositionPairsMigrate);
            this.xtpDatabaseMigrateByGroupPosition.Name = "xtpDatabaseMigrateByGroupPosition";
            this.xtpDatabaseMigrateByGroupPosition.Size = new System.Drawing.Size(419, 382);
            this.xtpDatabaseMigrateByGroupPosition.Text = "xtpDatabaseMigrateByGroupPosition";
            // 
            // lblDatabaseMigrateByGroupPositionDescription
            // 
            this.lblDatabaseMigrateByGroupPositionDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDatabaseMigrateByGroupPositionDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDatabaseMigrateByGroupPositionDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDatabaseMigrateByGroupPositionDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseMigrateByGroupPositionDescription.Location = new System.Drawing.Point(14, 325);
            this.lblDatabaseMigrateByGroupPositionDescription.Name = "lblDatabaseMigrateByGroupPositionDescription";
            this.lblDatabaseMigrateByGroupPositionDescription.Size = new System.Drawing.Size(386, 56);
            this.lblDatabaseMigrateByGroupPositionDescription.TabIndex = 26;
            this.lblDatabaseMigrateByGroupPositionDescription.Text = "lblDatabaseMigrateByGroupPositionDescription";
            // 
            // lblDatabaseMigrateByGroupPositionHeader
            // 
            this.lblDatabaseMigrateByGroupPositionHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDatabaseMigrateByGroupPositionHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseMigrateByGroupPositionHeader.Location = new System.Drawing.Point(14, 18);
            this.lblDatabaseMigrateByGroupPositionHeader.Name = "lblDatabaseMigrateByGroupPositionHeader";
            this.lblDatabaseMigrateByGroupPositionHeader.Size = new System.Drawing.Size(386, 37);
            this.lblDatabaseMigrateByGroupPositionHeader.TabIndex = 25;
            this.lblDatabaseMigrateByGroupPositionHeader.Text = "lblDatabaseMigrateByGroupPositionHeader";
            // 
            // chkDeleteFromSourceDatabase
            // 
            this.chkDeleteFromSourceDatabase.EditValue = true;
            this.chkDeleteFromSourceDatabase.Location = new System.Drawing.Point(14, 225);
            this.chkDeleteFromSourceDatabase.MenuManager = this.ribbon;
            this.chkDeleteFromSourceDatabase.Name = "chkDeleteFromSourceDatabase";
            this.chkDeleteFromSourceDatabase.Properties.Caption = "chkDeleteFromSourceDatabase";
            this.chkDeleteFromSourceDatabase.Size = new System.Drawing.Size(381, 19);
            this.chkDeleteFromSourceDatabase.TabIndex = 24;
            // 
            // lblTargetDatabaseCaption
            // 
            this.lblTargetDatabaseCaption.Location = new System.Drawing.Point(14, 179);
            this.lblTargetDatabaseCaption.Name = "lblTargetDatabaseCaption";
            this.lblTargetDatabaseCaption.Size = new System.Drawing.Size(125, 13);
            this.lblTargetDatabaseCaption.TabIndex = 23;
            this.lblTargetDatabaseCaption.Text = "lblTargetDatabaseCaption";
            // 
            // cmbTargetDatabase
            // 
            this.cmbTargetDatabase.Location = new System.Drawing.Point(14, 198);
            this.cmbTargetDatabase.MenuManager = this.ribbon;
            this.cmbTargetDatabase.Name = "cmbTargetDatabase";
            this.cmbTargetDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTargetDatabase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTargetDatabase.Size = new System.Drawing.Size(251, 20);
            this.cmbTargetDatabase.TabIndex = 22;
            // 
            // sbtMigrateData
            // 
            this.sbtMigrateData.Location = new System.Drawing.Point(14, 260);
            this.sbtMigrateData.Name = "sbtMigrateData";
            this.sbtMigrateData.Size = new System.Drawing.Size(142, 23);
            this.sbtMigrateData.TabIndex = 21;
            this.sbtMigrateData.Text = "sbtMigrateData";
            this.sbtMigrateData.Click += new System.EventHandler(this.sbtMigrateData_Click);
            // 
            // txtGPMRows
            // 
            this.txtGPMRows.Location = new System.Drawing.Point(165, 141);
            this.txtGPMRows.MenuManager = this.ribbon;
            this.txtGPMRows.Name = "txtGPMRows";
            this.txtGPMRows.Size = new System.Drawing.Size(100, 20);
            this.txtGPMRows.TabIndex = 20;
            // 
            // lblGPMRowsCaption
            // 
            this.lblGPMRowsCaption.Location = new System.Drawing.Point(18, 140);
            this.lblGPMRowsCaption.Name = "lblGPMRowsCaption";
            this.lblGPMRowsCaption.Size = new System.Drawing.Size(94, 13);
            this.lblGPMRowsCaption.TabIndex = 19;
            this.lblGPMRowsCaption.Text = "lblGPMRowsCaption";
            // 
            // sbtRefreshGPM
            // 
            this.sbtRefreshGPM.Location = new System.Drawing.Point(320, 69);
            this.sbtRefreshGPM.Name = "sbtRefreshGPM";
            this.sbtRefreshGPM.Size = new System.Drawing.Size(75, 23);
            this.sbtRefreshGPM.TabIndex = 18;
            this.sbtRefreshGPM.Text = "sbtRefreshGPM";
            this.sbtRefreshGPM.Visible = false;
            // 
            // lblAvailableGroupPositionPairsMigrate
            // 
            this.lblAvailableGroupPositionPairsMigrate.Location = new System.Drawing.Point(14, 69);
            this.lblAvailableGroupPositionPairsMigrate.Name = "lblAvailableGroupPositionPairsMigrate";
            this.lblAvailableGroupPositionPairsMigrate.Size = new System.Drawing.Size(178, 13);
            this.lblAvailableGroupPositionPairsMigrate.TabIndex = 17;
            this.lblAvailableGroupPositionPairsMigrate.Text = "lblAvailableGroupPositionPairsMigrate";
            // 
            // cmbAvailableGroupPositionPairsMigrate
            // 
            this.cmbAvailableGroupPositionPairsMigrate.Location = new System.Drawing.Point(14, 88);
            this.cmbAvailableGroupPositionPairsMigrate.MenuManager = this.ribbon;
            this.cmbAvailableGroupPositionPairsMigrate.Name = "cmbAvailableGroupPositionPairsMigrate";
            this.cmbAvailableGroupPositionPairsMigrate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAvailableGroupPositionPairsMigrate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAvailableGroupPositionPairsMigrate.Size = new System.Drawing.Size(142, 20);
            this.cmbAvailableGroupPositionPairsMigrate.TabIndex = 16;
            this.cmbAvailableGroupPositionPairsMigrate.SelectedIndexChanged += new System.EventHandler(this.cmbAvailableGroupPositionPairsMigrate_SelectedIndexChanged);
            // 
            // xtpDatabaseReassignGroupPosition
            // 
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.lblDatabaseReassignGroupPositionDescription);
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.lblDatabaseReassignGroupPositionHeader);
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.lblNewPositionCaption);
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.lblNewGroupCaption);
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.mceNewPosition);
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.mceNewGroup);
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.sbtReassign);
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.txtGPRRows);
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.lblGPRRowsCaption);
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.sbtRefreshGPR);
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.lblAvailableGroupPositionPairsReassign);
            this.xtpDatabaseReassignGroupPosition.Controls.Add(this.cmbAvailableGroupPositionPairsReassign);
            this.xtpDatabaseReassignGroupPosition.Name = "xtpDatabaseReassignGroupPosition";
            this.xtpDatabaseReassignGroupPosition.Size = new System.Drawing.Size(419, 382);
            this.xtpDatabaseReassignGroupPosition.Text = "xtpDatabaseReassignGroupPosition";
            // 
            // lblDatabaseReassignGroupPositionDescription
            // 
            this.lblDatabaseReassignGroupPositionDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDatabaseReassignGroupPositionDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDatabaseReassignGroupPositionDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDatabaseReassignGroupPositionDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseReassignGroupPositionDescription.Location = new System.Drawing.Point(14, 325);
            this.lblDatabaseReassignGroupPositionDescription.Name = "lblDatabaseReassignGroupPositionDescription";
            this.lblDatabaseReassignGroupPositionDescription.Size = new System.Drawing.Size(386, 56);
            this.lblDatabaseReassignGroupPositionDescription.TabIndex = 27;
            this.lblDatabaseReassignGroupPositionDescription.Text = "lblDatabaseReassignGroupPositionDescription";
            // 
            // lblDatabaseReassignGroupPositionHeader
            // 
            this.lblDatabaseReassignGroupPositionHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDatabaseReassignGroupPositionHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseReassignGroupPositionHeader.Location = new System.Drawing.Point(14, 18);
            this.lblDatabaseReassignGroupPositionHeader.Name = "lblDatabaseReassignGroupPositionHeader";
            this.lblDatabaseReassignGroupPositionHeader.Size = new System.Drawing.Size(386, 37);
            this.lblDatabaseReassignGroupPositionHeader.TabIndex = 26;
            this.lblDatabaseReassignGroupPositionHeader.Text = "lblDatabaseReassignGroupPositionHeader";
            // 
            // lblNewPositionCaption
            // 
            this.lblNewPositionCaption.Location = new System.Drawing.Point(14, 223);
            this.lblNewPositionCaption.Name = "lblNewPositionCaption";
            this.lblNewPositionCaption.Size = new System.Drawing.Size(105, 13);
            this.lblNewPositionCaption.TabIndex = 15;
            this.lblNewPositionCaption.Text = "lblNewPositionCaption";
            // 
            // lblNewGroupCaption
            // 
            this.lblNewGroupCaption.Location = new System.Drawing.Point(14, 196);
            this.lblNewGroupCaption.Name = "lblNewGroupCaption";
            this.lblNewGroupCaption.Size = new System.Drawing.Size(97, 13);
            this.lblNewGroupCaption.TabIndex = 14;
            this.lblNewGroupCaption.Text = "lblNewGroupCaption";
            // 
            // mceNewPosition
            // 
            this.mceNewPosition.DecimalPlaces = 0;
            this.mceNewPosition.FloatValue = false;
            this.mceNewPosition.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceNewPosition.Location = new System.Drawing.Point(165, 216);
            this.mceNewPosition.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceNewPosition.MenuManager = this.ribbon;
            this.mceNewPosition.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceNewPosition.Name = "mceNewPosition";
            this.mceNewPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceNewPosition.Properties.UseDefaultMode = true;
            this.mceNewPosition.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.FixOnLostFocus;
            this.mceNewPosition.Size = new System.Drawing.Size(100, 20);
            this.mceNewPosition.TabIndex = 13;
            // 
            // mceNewGroup
            // 
            this.mceNewGroup.DecimalPlaces = 0;
            this.mceNewGroup.FloatValue = false;
            this.mceNewGroup.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceNewGroup.Location = new System.Drawing.Point(165, 189);
            this.mceNewGroup.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceNewGroup.MenuManager = this.ribbon;
            this.mceNewGroup.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceNewGroup.Name = "mceNewGroup";
            this.mceNewGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceNewGroup.Properties.UseDefaultMode = true;
            this.mceNewGroup.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.FixOnLostFocus;
            this.mceNewGroup.Size = new System.Drawing.Size(100, 20);
            this.mceNewGroup.TabIndex = 12;
            // 
            // sbtReassign
            // 
            this.sbtReassign.Location = new System.Drawing.Point(14, 259);
            this.sbtReassign.Name = "sbtReassign";
            this.sbtReassign.Size = new System.Drawing.Size(142, 23);
            this.sbtReassign.TabIndex = 11;
            this.sbtReassign.Text = "sbtReassign";
            this.sbtReassign.Click += new System.EventHandler(this.sbtReassign_Click);
            // 
            // txtGPRRows
            // 
            this.txtGPRRows.Location = new System.Drawing.Point(165, 141);
            this.txtGPRRows.MenuManager = this.ribbon;
            this.txtGPRRows.Name = "txtGPRRows";
            this.txtGPRRows.Properties.ReadOnly = true;
            this.txtGPRRows.Size = new System.Drawing.Size(100, 20);
            this.txtGPRRows.TabIndex = 10;
            // 
            // lblGPRRowsCaption
            // 
            this.lblGPRRowsCaption.Location = new System.Drawing.Point(14, 149);
            this.lblGPRRowsCaption.Name = "lblGPRRowsCaption";
            this.lblGPRRowsCaption.Size = new System.Drawing.Size(93, 13);
            this.lblGPRRowsCaption.TabIndex = 9;
            this.lblGPRRowsCaption.Text = "lblGPRRowsCaption";
            // 
            // sbtRefreshGPR
            // 
            this.sbtRefreshGPR.Location = new System.Drawing.Point(320, 69);
            this.sbtRefreshGPR.Name = "sbtRefreshGPR";
            this.sbtRefreshGPR.Size = new System.Drawing.Size(75, 23);
            this.sbtRefreshGPR.TabIndex = 8;
            this.sbtRefreshGPR.Text = "sbtRefreshGPR";
            this.sbtRefreshGPR.Visible = false;
            // 
            // lblAvailableGroupPositionPairsReassign
            // 
            this.lblAvailableGroupPositionPairsReassign.Location = new System.Drawing.Point(14, 69);
            this.lblAvailableGroupPositionPairsReassign.Name = "lblAvailableGroupPositionPairsReassign";
            this.lblAvailableGroupPositionPairsReassign.Size = new System.Drawing.Size(185, 13);
            this.lblAvailableGroupPositionPairsReassign.TabIndex = 7;
            this.lblAvailableGroupPositionPairsReassign.Text = "lblAvailableGroupPositionPairsReassign";
            // 
            // cmbAvailableGroupPositionPairsReassign
            // 
            this.cmbAvailableGroupPositionPairsReassign.Location = new System.Drawing.Point(14, 88);
            this.cmbAvailableGroupPositionPairsReassign.MenuManager = this.ribbon;
            this.cmbAvailableGroupPositionPairsReassign.Name = "cmbAvailableGroupPositionPairsReassign";
            this.cmbAvailableGroupPositionPairsReassign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAvailableGroupPositionPairsReassign.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAvailableGroupPositionPairsReassign.Size = new System.Drawing.Size(142, 20);
            this.cmbAvailableGroupPositionPairsReassign.TabIndex = 6;
            this.cmbAvailableGroupPositionPairsReassign.SelectedIndexChanged += new System.EventHandler(this.cmbAvailableGroupPositionPairsReassign_SelectedIndexChanged);
            // 
            // xtpDatabaseBackup
            // 
            this.xtpDatabaseBackup.Controls.Add(this.lblDatabaseBackupHeader);
            this.xtpDatabaseBackup.Controls.Add(this.sbtDatabaseBackup);
            this.xtpDatabaseBackup.Controls.Add(this.lblDatabaseBackupDescription);
            this.xtpDatabaseBackup.Name = "xtpDatabaseBackup";
            this.xtpDatabaseBackup.Size = new System.Drawing.Size(419, 382);
            this.xtpDatabaseBackup.Text = "xtpDatabaseBackup";
            // 
            // lblDatabaseBackupHeader
            // 
            this.lblDatabaseBackupHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDatabaseBackupHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseBackupHeader.Location = new System.Drawing.Point(14, 18);
            this.lblDatabaseBackupHeader.Name = "lblDatabaseBackupHeader";
            this.lblDatabaseBackupHeader.Size = new System.Drawing.Size(386, 37);
            this.lblDatabaseBackupHeader.TabIndex = 10;
            this.lblDatabaseBackupHeader.Text = "lblDatabaseBackupHeader";
            // 
            // sbtDatabaseBackup
            // 
            this.sbtDatabaseBackup.Location = new System.Drawing.Point(14, 61);
            this.sbtDatabaseBackup.Name = "sbtDatabaseBackup";
            this.sbtDatabaseBackup.Size = new System.Drawing.Size(383, 43);
            this.sbtDatabaseBackup.TabIndex = 9;
            this.sbtDatabaseBackup.Text = "sbtDatabaseBackup";
            this.sbtDatabaseBackup.Click += new System.EventHandler(this.sbtDatabaseBackup_Click);
            // 
            // lblDatabaseBackupDescription
            // 
            this.lblDatabaseBackupDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDatabaseBackupDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDatabaseBackupDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDatabaseBackupDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseBackupDescription.Location = new System.Drawing.Point(14, 331);
            this.lblDatabaseBackupDescription.Name = "lblDatabaseBackupDescription";
            this.lblDatabaseBackupDescription.Size = new System.Drawing.Size(383, 50);
            this.lblDatabaseBackupDescription.TabIndex = 8;
            this.lblDatabaseBackupDescription.Text = "lblDatabaseBackupDescription";
            // 
            // xtpUpdateLitreIDs
            // 
            this.xtpUpdateLitreIDs.Controls.Add(this.lblDatabaseUpdateLitreIDsHeader);
            this.xtpUpdateLitreIDs.Controls.Add(this.sbtStartLitreIdUpdate);
            this.xtpUpdateLitreIDs.Controls.Add(this.lblDatabaseUpdateLitreIDsDescription);
            this.xtpUpdateLitreIDs.Name = "xtpUpdateLitreIDs";
            this.xtpUpdateLitreIDs.Size = new System.Drawing.Size(419, 382);
            this.xtpUpdateLitreIDs.Text = "xtpUpdateLitreIDs";
            // 
            // lblDatabaseUpdateLitreIDsHeader
            // 
            this.lblDatabaseUpdateLitreIDsHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDatabaseUpdateLitreIDsHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseUpdateLitreIDsHeader.Location = new System.Drawing.Point(14, 18);
            this.lblDatabaseUpdateLitreIDsHeader.Name = "lblDatabaseUpdateLitreIDsHeader";
            this.lblDatabaseUpdateLitreIDsHeader.Size = new System.Drawing.Size(386, 37);
            this.lblDatabaseUpdateLitreIDsHeader.TabIndex = 13;
            this.lblDatabaseUpdateLitreIDsHeader.Text = "lblDatabaseUpdateLitreIDsHeader";
            // 
            // sbtStartLitreIdUpdate
            // 
            this.sbtStartLitreIdUpdate.Location = new System.Drawing.Point(14, 61);
            this.sbtStartLitreIdUpdate.Name = "sbtStartLitreIdUpdate";
            this.sbtStartLitreIdUpdate.Size = new System.Drawing.Size(383, 43);
            this.sbtStartLitreIdUpdate.TabIndex = 12;
            this.sbtStartLitreIdUpdate.Text = "sbtStartLitreIdUpdate";
            this.sbtStartLitreIdUpdate.Click += new System.EventHandler(this.sbtStartLitreIdUpdate_Click);
            // 
            // lblDatabaseUpdateLitreIDsDescription
            // 
            this.lblDatabaseUpdateLitreIDsDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDatabaseUpdateLitreIDsDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDatabaseUpdateLitreIDsDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDatabaseUpdateLitreIDsDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatabaseUpdateLitreIDsDescription.Location = new System.Drawing.Point(14, 331);
            this.lblDatabaseUpdateLitreIDsDescription.Name = "lblDatabaseUpdateLitreIDsDescription";
            this.lblDatabaseUpdateLitreIDsDescription.Size = new System.Drawing.Size(383, 50);
            this.lblDatabaseUpdateLitreIDsDescription.TabIndex = 11;
            this.lblDatabaseUpdateLitreIDsDescription.Text = "lblDatabaseUpdateLitreIDsDescription";
            // 
            // nbcDatabaseExpertModeOptions
            // 
            this.nbcDatabaseExpertModeOptions.ActiveGroup = this.nbgDatabaseRemoval;
            this.nbcDatabaseExpertModeOptions.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.nbcDatabaseExpertModeOptions.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgDatabaseRemoval,
            this.nbgDatabaseCleanup,
            this.nbgDatabaseModification});
            this.nbcDatabaseExpertModeOptions.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiDatabaseCleanupByGroupPosition,
            this.nbiDatabaseCleanupComplete,
            this.nbiDatabaseRemoval,
            this.nbiDatabaseReassignGroupPosition,
            this.nbiDatabaseMigrateByGroupPosition,
            this.nbiDatabaseUpdateLitreIDs});
            this.nbcDatabaseExpertModeOptions.Location = new System.Drawing.Point(12, 33);
            this.nbcDatabaseExpertModeOptions.Name = "nbcDatabaseExpertModeOptions";
            this.nbcDatabaseExpertModeOptions.OptionsNavPane.ExpandedWidth = 118;
            this.nbcDatabaseExpertModeOptions.Size = new System.Drawing.Size(174, 279);
            this.nbcDatabaseExpertModeOptions.TabIndex = 6;
            this.nbcDatabaseExpertModeOptions.Text = "navBarControl1";
            // 
            // nbgDatabaseRemoval
            // 
            this.nbgDatabaseRemoval.Caption = "nbgDatabaseRemoval";
            this.nbgDatabaseRemoval.Expanded = true;
            this.nbgDatabaseRemoval.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDatabaseRemoval)});
            this.nbgDatabaseRemoval.Name = "nbgDatabaseRemoval";
            // 
            // nbiDatabaseRemoval
            // 
            this.nbiDatabaseRemoval.Caption = "nbiDatabaseRemoval";
            this.nbiDatabaseRemoval.Name = "nbiDatabaseRemoval";
            this.nbiDatabaseRemoval.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiDatabaseRemoval_LinkClicked);
            // 
            // nbgDatabaseCleanup
            // 
            this.nbgDatabaseCleanup.Caption = "nbgDatabaseCleanup";
            this.nbgDatabaseCleanup.Expanded = true;
            this.nbgDatabaseCleanup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDatabaseCleanupComplete),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDatabaseCleanupByGroupPosition)});
            this.nbgDatabaseCleanup.Name = "nbgDatabaseCleanup";
            // 
            // nbiDatabaseCleanupComplete
            // 
            this.nbiDatabaseCleanupComplete.Caption = "nbiDatabaseCleanupComplete";
            this.nbiDatabaseCleanupComplete.Name = "nbiDatabaseCleanupComplete";
            this.nbiDatabaseCleanupComplete.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiDatabaseCleanupComplete_LinkClicked);
            // 
            // nbiDatabaseCleanupByGroupPosition
            // 
            this.nbiDatabaseCleanupByGroupPosition.Caption = "nbiDatabaseCleanupByGroupPosition";
            this.nbiDatabaseCleanupByGroupPosition.Name = "nbiDatabaseCleanupByGroupPosition";
            this.nbiDatabaseCleanupByGroupPosition.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiDatabaseCleanupByGroupPosition_LinkClicked);
            // 
            // nbgDatabaseModification
            // 
            this.nbgDatabaseModification.Caption = "nbgDatabaseModification";
            this.nbgDatabaseModification.Expanded = true;
            this.nbgDatabaseModification.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDatabaseReassignGroupPosition),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDatabaseMigrateByGroupPosition),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDatabaseUpdateLitreIDs)});
            this.nbgDatabaseModification.Name = "nbgDatabaseModification";
            // 
            // nbiDatabaseReassignGroupPosition
            // 
            this.nbiDatabaseReassignGroupPosition.Caption = "nbiDatabaseReassignGroupPosition";
            this.nbiDatabaseReassignGroupPosition.Name = "nbiDatabaseReassignGroupPosition";
            this.nbiDatabaseReassignGroupPosition.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiDatabaseReassignGroupPosition_LinkClicked);
            // 
            // nbiDatabaseMigrateByGroupPosition
            // 
            this.nbiDatabaseMigrateByGroupPosition.Caption = "nbiDatabaseMigrateByGroupPosition";
            this.nbiDatabaseMigrateByGroupPosition.Name = "nbiDatabaseMigrateByGroupPosition";
            this.nbiDatabaseMigrateByGroupPosition.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiDatabaseMigrateByGroupPosition_LinkClicked);
            // 
            // nbiDatabaseUpdateLitreIDs
            // 
            this.nbiDatabaseUpdateLitreIDs.Caption = "nbiDatabaseUpdateLitreIDs";
            this.nbiDatabaseUpdateLitreIDs.Name = "nbiDatabaseUpdateLitreIDs";
            this.nbiDatabaseUpdateLitreIDs.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiDatabaseUpdateLitreIDs_LinkClicked);
            // 
            // gpcCurrentDatabase
            // 
            this.gpcCurrentDatabase.Controls.Add(this.lblCurrentDatabase);
            this.gpcCurrentDatabase.Controls.Add(this.lblCurrentDatabaseCaption);
            this.gpcCurrentDatabase.Controls.Add(this.lblCurrentDatabaseServerInstance);
            this.gpcCurrentDatabase.Controls.Add(this.lblCurrentDatabaseServerInstanceCaption);
            this.gpcCurrentDatabase.Location = new System.Drawing.Point(12, 318);
            this.gpcCurrentDatabase.Name = "gpcCurrentDatabase";
            this.gpcCurrentDatabase.Size = new System.Drawing.Size(174, 122);
            this.gpcCurrentDatabase.TabIndex = 9;
            this.gpcCurrentDatabase.Text = "gpcCurrentDatabase";
            // 
            // lblCurrentDatabase
            // 
            this.lblCurrentDatabase.Location = new System.Drawing.Point(5, 84);
            this.lblCurrentDatabase.Name = "lblCurrentDatabase";
            this.lblCurrentDatabase.Size = new System.Drawing.Size(93, 13);
            this.lblCurrentDatabase.TabIndex = 3;
            this.lblCurrentDatabase.Text = "lblCurrentDatabase";
            // 
            // lblCurrentDatabaseCaption
            // 
            this.lblCurrentDatabaseCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblCurrentDatabaseCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCurrentDatabaseCaption.Location = new System.Drawing.Point(5, 65);
            this.lblCurrentDatabaseCaption.Name = "lblCurrentDatabaseCaption";
            this.lblCurrentDatabaseCaption.Size = new System.Drawing.Size(164, 13);
            this.lblCurrentDatabaseCaption.TabIndex = 2;
            this.lblCurrentDatabaseCaption.Text = "lblCurrentDatabaseCaption";
            // 
            // lblCurrentDatabaseServerInstance
            // 
            this.lblCurrentDatabaseServerInstance.Location = new System.Drawing.Point(5, 45);
            this.lblCurrentDatabaseServerInstance.Name = "lblCurrentDatabaseServerInstance";
            this.lblCurrentDatabaseServerInstance.Size = new System.Drawing.Size(167, 13);
            this.lblCurrentDatabaseServerInstance.TabIndex = 1;
            this.lblCurrentDatabaseServerInstance.Text = "lblCurrentDatabaseServerInstance";
            // 
            // lblCurrentDatabaseServerInstanceCaption
            // 
            this.lblCurrentDatabaseServerInstanceCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblCurrentDatabaseServerInstanceCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCurrentDatabaseServerInstanceCaption.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblCurrentDatabaseServerInstanceCaption.Location = new System.Drawing.Point(5, 25);
            this.lblCurrentDatabaseServerInstanceCaption.Name = "lblCurrentDatabaseServerInstanceCaption";
            this.lblCurrentDatabaseServerInstanceCaption.Size = new System.Drawing.Size(164, 14);
            this.lblCurrentDatabaseServerInstanceCaption.TabIndex = 0;
            this.lblCurrentDatabaseServerInstanceCaption.Text = "lblCurrentDatabaseServerInstanceCaption";
            // 
            // frmDatabaseExpertMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 480);
            this.Controls.Add(this.gpcCurrentDatabase);
            this.Controls.Add(this.nbcDatabaseExpertModeOptions);
            this.Controls.Add(this.xtcDatabaseExpertModeOptions);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDatabaseExpertMode";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmDatabaseExpertMode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatabaseExpertMode_FormClosing);
            this.Load += new System.EventHandler(this.frmDatabaseExpertMode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcDatabaseExpertModeOptions)).EndInit();
            this.xtcDatabaseExpertModeOptions.ResumeLayout(false);
            this.xtpDatabaseCleanupByGroupPosition.ResumeLayout(false);
            this.xtpDatabaseCleanupByGroupPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAvailableGroupPositionPairs.Properties)).EndInit();
            this.xtpOverview.ResumeLayout(false);
            this.xtpDatabaseCleanupComplete.ResumeLayout(false);
            this.xtpDatabaseCleanupComplete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompleteRows.Properties)).EndInit();
            this.xtpDatabaseRemoval.ResumeLayout(false);
            this.xtpDatabaseMigrateByGroupPosition.ResumeLayout(false);
            this.xtpDatabaseMigrateByGroupPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteFromSourceDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTargetDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPMRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAvailableGroupPositionPairsMigrate.Properties)).EndInit();
            this.xtpDatabaseReassignGroupPosition.ResumeLayout(false);
            this.xtpDatabaseReassignGroupPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mceNewPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceNewGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPRRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAvailableGroupPositionPairsReassign.Properties)).EndInit();
            this.xtpDatabaseBackup.ResumeLayout(false);
            this.xtpUpdateLitreIDs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nbcDatabaseExpertModeOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCurrentDatabase)).EndInit();
            this.gpcCurrentDatabase.ResumeLayout(false);
            this.gpcCurrentDatabase.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion


		/// <summary>
		/// Builds the form for one existing connection. It must not be null, because its fields are
		/// read below. The steps run in order: controls are created first, then captions are
		/// localized, then the start page is chosen, and only then is the data source opened.
		/// </summary>
		public frmDatabaseExpertMode(HazelnutDatabaseConnectionPlus dbCon) {
			InitializeComponent();
			// The window title joins the two localized words with a single space.
			this.Text = Utils.getLocalizedString("DATABASE")+" "+Utils.getLocalizedString("EXPERT_MODE");

			lblOverviewTitle.Text = Utils.getLocalizedString("EXPERT_MODE");
			// A leading (char)1 is removed from the localized text. The two-character sequences
			// "\r\n" stored in the resource are turned into real line breaks.
			lblOverview.Text = Utils.getLocalizedString("MSGBOX_EXPERT_MODE").TrimStart(new Char[] {(char)1}).Replace("\\r\\n", "\r\n");
			// Each caption set from here on replaces a designer placeholder that is only the
			// control's own name.
			nbgDatabaseRemoval.Caption = Utils.getLocalizedString("DELETE");
			nbiDatabaseRemoval.Caption = Utils.getLocalizedString("DELETE");
			lblDatabaseRemovalHeader.Text = Utils.getLocalizedString("DELETE");
			lblDatabaseRemovalDescription.Text = Utils.getLocalizedString("MSGBOX_DATABASE_REMOVAL_2").TrimStart(new Char[] {(char)1});
			nbgDatabaseCleanup.Caption = Utils.getLocalizedString("CLEAN_UP");
			nbiDatabaseCleanupByGroupPosition.Caption = Utils.getLocalizedString("BY_GROUP_AND_POSITION");
			nbiDatabaseCleanupComplete.Caption = Utils.getLocalizedString("COMPLETE");
			lblDatabaseCleanupCompleteHeader.Text = Utils.getLocalizedString("CLEAN_UP")+" / "+Utils.getLocalizedString("COMPLETE");
			lblDatabaseCleanupCompleteDescription.Text = Utils.getLocalizedString("MSGBOX_DATABASE_CLEANUP_COMPLETE");
			lblDatabaseCleanupByGroupPositionHeader.Text = Utils.getLocalizedString("CLEAN_UP")+" / "+Utils.getLocalizedString("BY_GROUP_AND_POSITION");
			lblDatabaseCleanupByGroupPositionDescription.Text = Utils.getLocalizedString("MSGBOX_DATABASE_CLEANUP_BY_GROUP_POSITION");
			nbgDatabaseModification.Caption = Utils.getLocalizedString("MODIFY");
			nbiDatabaseMigrateByGroupPosition.Caption = Utils.getLocalizedString("DATA_MIGRATION");
			nbiDatabaseReassignGroupPosition.Caption = Utils.getLocalizedString("REASSIGN_GROUP_POSITION");
			lblDatabaseMigrateByGroupPositionHeader.Text = Utils.getLocalizedString("DATA_MIGRATION");
			lblDatabaseMigrateByGroupPositionDescription.Text = Utils.getLocalizedString("MSGBOX_DATABASE_MIGRATE");
			lblDatabaseReassignGroupPositionHeader.Text = Utils.getLocalizedString("REASSIGN_GROUP_POSITION");
			// This text has a leading (char)2 removed instead of (char)1.
			lblDatabaseReassignGroupPositionDescription.Text = Utils.getLocalizedString("MSGBOX_DATABASE_REASSIGN").TrimStart(new Char[] {(char)2});
			nbiDatabaseUpdateLitreIDs.Caption = Utils.getLocalizedString("UPDATE_LITRE_IDS");
			lblDatabaseUpdateLitreIDsHeader.Text = Utils.getLocalizedString("UPDATE_LITRE_IDS");
			lblDatabaseUpdateLitreIDsDescription.Text = Utils.getLocalizedString("MSGBOX_UPDATE_LITRE_IDS");
			sbtStartLitreIdUpdate.Text = Utils.getLocalizedString("START_UPDATE");



			lblAvailableGroupPositionPairs.Text = Utils.getLocalizedString("AVAILABLE_DEVICES");
			lblGPRowsCaption.Text = Utils.getLocalizedString("ROW_COUNT");
			sbtDeleteGPRows.Text = Utils.getLocalizedString("DELETE");
			lblCompleteRowsCaption.Text = Utils.getLocalizedString("ROW_COUNT");
			sbtDeleteCompleteRows.Text = Utils.getLocalizedString("DELETE");
			sbtRemoveDatabase.Text = Utils.getLocalizedString("DELETE_DATABASE");
			lblAvailableGroupPositionPairsMigrate.Text = Utils.getLocalizedString("AVAILABLE_DEVICES");
			lblGPMRowsCaption.Text = Utils.getLocalizedString("ROW_COUNT");
			lblTargetDatabaseCaption.Text = Utils.getLocalizedString("TARGET_DATABASE");
			chkDeleteFromSourceDatabase.Text = Utils.getLocalizedString("DELETE_FROM_SOURCE_DATABASE");
			sbtMigrateData.Text = Utils.getLocalizedString("MIGRATE_DATA");
			lblAvailableGroupPositionPairsReassign.Text = Utils.getLocalizedString("AVAILABLE_DEVICES");
			lblGPRRowsCaption.Text = Utils.getLocalizedString("ROW_COUNT");
			lblNewGroupCaption.Text = Utils.getLocalizedString("NEW_GROUP");
			lblNewPositionCaption.Text = Utils.getLocalizedString("NEW_POSITION");
			sbtReassign.Text = Utils.getLocalizedString("APPLY_CHANGES");
			gpcCurrentDatabase.Text = Utils.getLocalizedString("ACTIVE_DATABASE");
			// The caption reads like "Server(/Instance)", with the localized words filled in.
			lblCurrentDatabaseServerInstanceCaption.Text = Utils.getLocalizedString("SERVER")+"(/"+Utils.getLocalizedString("DB_INSTANCE")+")";			
			lblCurrentDatabaseCaption.Text = Utils.getLocalizedString("DATABASE");

			// The range set here replaces the full int range set in the designer. The value starts
			// at 0.
			mceNewGroup.initProperties(0, 255, 1, "", FormatType.None, "", false);
			mceNewGroup.Value = 0;

			mceNewPosition.initProperties(0, 255, 1, "", FormatType.None, "", false);
			mceNewPosition.Value = 0;

			// Switching to the overview fires SelectedPageChanged, which has no branch for that
			// page. So no query runs before _eeds is created below. If the start page were a data
			// page, its handler would run with _eeds still null.
			xtcDatabaseExpertModeOptions.SelectedTabPage = xtpOverview;
			// With the tab headers hidden, pages change only through the nav bar items. Each
			// change reloads that page's data from the database.
			xtcDatabaseExpertModeOptions.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

			// This must be assigned before openDataSource, which reads the server, instance and
			// credentials from this field.
			_databaseConnection = dbCon;
			// The form opens its own data source on the connection it is given. It is closed in
			// FormClosing, or in dropDatabase before the drop.
			openDataSource(_databaseConnection.Database);

			string serverInstance = dbCon.DatabaseServer;
			// The instance is appended only when it is not empty. For example, server "SRV" with
			// instance "I1" shows "SRV\I1", and with no instance it shows just "SRV".
			if(dbCon.DatabaseInstance!="") {
				serverInstance = serverInstance+"\\"+dbCon.DatabaseInstance;
			}

			lblCurrentDatabaseServerInstance.Text = serverInstance;
			lblCurrentDatabase.Text = dbCon.Database;

		}

		/// <summary>
		/// True only after dropDatabase reported success. The form closes right after it is set.
		/// </summary>
		public bool DatabaseDeleted {
			get {
				return _databaseDeleted;
			}
		}

		private void frmDatabaseExpertMode_Load(object sender, EventArgs e) {
		}

		/// <summary>
		/// The worker methods below run on the thread handed to frmWaiting. They pass results back
		/// only through _threadDT and _threadSucc, which the caller reads after ShowDialog returns.
		/// Callers reset these fields before starting, so a stale value is not mistaken for a
		/// result.
		/// </summary>
		private void getPoolValues2() {
			// The rows returned carry HDP_GROUP, HDP_GROUP_IDX and HDP_SERIAL, which the page
			// handler reads for each combo entry.
			_threadDT = _eeds.getPoolValues2();
		}

		/// <summary>
		/// The complete-cleanup page reads the total from HDP_COUNT in the first row of this
		/// result.
		/// </summary>
		private void getRowCount() {
			_threadDT = _eeds.getRowCount();
		}

		private void getGroupPositionSerialCount() {
			// With no selection _threadDT stays null, and the caller shows "ERROR".
			if(_threadGPSC!=null) {
				// The count comes back in HDP_COUNT of the first row. Each of the three selection
				// handlers reads it from there.
				_threadDT = _eeds.getGroupPositionSerialCount(_threadGPSC.Group, _threadGPSC.Position, _threadGPSC.Serial);
			}
		}

		/// <summary>
		/// With no selection, _threadSucc stays at the false the caller set, so nothing is reported
		/// as deleted.
		/// </summary>
		private void clearGroupPositionSerialData() {
			if(_threadGPSC!=null) {
				_threadSucc = _eeds.clearHazelnutDataPoolByGroupPositionSerial(_threadGPSC.Group, _threadGPSC.Position, _threadGPSC.Serial);
			}
		}

		/// <summary>
		/// Unlike the device delete, this passes no group, position or serial, so the clear is not
		/// limited to one device.
		/// </summary>
		private void clearAllData() {
			_threadSucc = _eeds.clearHazelnutDataPool();
		}

		/// <summary>
		/// The update result alone decides whether sbtStartLitreIdUpdate_Click shows its success
		/// message and reloads the page.
		/// </summary>
		private void updateLitreIDs() {
			_threadSucc = _eeds.updateLitreSignalIDs();
		}

		private void reassignGroupPositionSerialData() {
			if(_threadGPSC!=null) {
				// The new group and position are reset to 0 after use, so a later call that does
				// not set them again would apply 0/0. They are reset only when a selection exists.
				_threadSucc = _eeds.reassignGroupPosition(_threadGPSC.Group, _threadGPSC.Position, _threadGPSC.Serial, _newGroup, _newPosition);
				_newGroup=0;
				_newPosition=0;
			}
		}

		/// <summary>
		/// Copies every row of the selected group/position/serial into the target database in one
		/// bulk insert. All rows are held in memory as one DataTable. If there are no rows, or the
		/// read returns null, _threadSucc becomes false. If _targetDB is null, _threadSucc keeps
		/// the false the caller set.
		/// </summary>
		private void migrateGroupPositionSerialData() {
			// Nothing happens without a selected device, and _threadSucc then stays false.
			if(_threadGPSC!=null) {
				_threadDT = _eeds.getPoolData(_threadGPSC.Group, _threadGPSC.Position, _threadGPSC.Serial);
				if(_threadDT!=null && _threadDT.Rows.Count>0) {
					if(_targetDB!=null) {
						// The target gets its own data source, built from the target connection's
						// server, instance, database and credentials. It is separate from _eeds,
						// which still reads the source.
						eeDataSourceConfig edsc = new eeDataSourceConfig(Tools.ConnectionStringWizard(_targetDB.DatabaseServer, _targetDB.DatabaseInstance, _targetDB.Database, _targetDB.DatabaseUser, _targetDB.getPassword(), _targetDB.WindowsAuthentication));
						eeDataSource eeds;
						eeds = new eeDataSource(edsc, edsc);
						eeds.open();
						if(eeds.isOpen()) {
							// The rows are written between startBulkInsert and endBulkInsert, in
							// the order the source read returned them.
							eeds.startBulkInsert();
							long count = 0;
							DateTime dt = DateTime.Now;
							foreach(DataRow dr in _threadDT.Rows) {
								// Each column is converted to the type writeBulkValue takes, for
								// example HDP_SIGNAL_VALUE to double and HDP_GROUP_IDX to int.
								// Convert.ToString turns a DBNull serial into an empty string,
								// while the numeric and date conversions throw on DBNull.
								eeds.writeBulkValue(Convert.ToString(dr["HDP_SERIAL"]),
													Convert.ToDateTime(dr["HDP_TIMESTAMP"]),
													Convert.ToInt32(dr["HDP_SIGNAL_ID"]),
													Convert.ToDouble(dr["HDP_SIGNAL_VALUE"]),
													Convert.ToInt32(dr["HDP_GROUP"]),
													Convert.ToInt32(dr["HDP_GROUP_IDX"]),
													Convert.ToInt32(dr["HDP_SIGNAL_SOURCE"]),
													Convert.ToInt32(dr["HDP_SIGNAL_TYPE"]));
								count++;
								// dt is the start time and is never reset. So no progress is shown
								// for the first 5 seconds, and after that the text is updated on
								// every row, for example "1200 / 5000".
								if(DateTime.Now.Subtract(dt).TotalSeconds>5) {
									_migrationWaitForm.setDescText(count.ToString()+" / "+_threadDT.Rows.Count.ToString());
								}
							}
							eeds.endBulkInsert();
							eeds.close();

							// The source rows are cleared only after the bulk insert has ended and
							// the target is closed. An exception during the copy therefore leaves
							// the source data in place.
							if(_threadDeleteAfterMigration) {
								// The result of this clear does not change _threadSucc, which
								// reports the copy only.
								_eeds.clearHazelnutDataPoolByGroupPositionSerial(_threadGPSC.Group, _threadGPSC.Position, _threadGPSC.Serial);
							}
							_threadSucc = true;
						}else {
							// The target could not be opened, so nothing was copied and nothing
							// was cleared from the source.
							_threadSucc = false;
						}
					}			
				}else {
					// This covers both a null read and a device with zero rows.
					_threadSucc = false;
				}
			}
		}

		/// <summary>
		/// Drops the database through a fresh connection to "master", because SQL Server will not
		/// drop a database that has open connections. The form's own connection is closed first so
		/// it does not keep the database in use. After a successful drop _eeds refers to the closed
		/// master connection. After a failed drop it is reopened on the original database.
		/// </summary>
		private void dropDatabase() {
			_eeds.close();
			// Drop database
            openDataSource("master");
			
			// The name comes from the form's own connection, so the database dropped is the one
			// shown in the window.
			_threadSucc = _eeds.dropDatabase(_databaseConnection.Database);
			// The master connection is closed in both outcomes. After a success, no data source of
			// this form is open.
			_eeds.close();			
			if(!_threadSucc) {
				// Reopening keeps the form usable after a failed drop, since the page reload that
				// follows queries _eeds again.
				openDataSource(_databaseConnection.Database);
			}
		}

		/// <summary>
		/// Opens _eeds on the given database of the form's connection, with its server, instance and
		/// credentials.
		/// </summary>
		private void openDataSource(string database) {
			// The connection string differs from the form's connection only in the database name.
			// The previous _eeds object is replaced here and not closed, so callers close it
			// first, as dropDatabase does.
			eeDataSourceConfig edsc = new eeDataSourceConfig(Tools.ConnectionStringWizard(_databaseConnection.DatabaseServer, _databaseConnection.DatabaseInstance, database, _databaseConnection.DatabaseUser, _databaseConnection.getPassword(), _databaseConnection.WindowsAuthentication));
			_eeds = new eeDataSource(edsc, edsc);
			_eeds.open();
		}

		/// <summary>
		/// Every data page is rebuilt from the database each time it is shown. _internal is held
		/// while the combo lists are cleared and refilled, so their SelectedIndexChanged handlers
		/// do not query once per item.
		/// </summary>
		private void xtcDatabaseExpertModeOptions_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
			// Only the three device pages and the complete-cleanup page load data. The overview,
			// removal and ID update pages have no branch and run no query when shown. Each device
			// page follows the same steps: clear and disable the list, fetch the device rows, fill
			// the list, release _internal, then select an entry and load its row count.
			if(e.Page==xtpDatabaseCleanupByGroupPosition) {
				_internal = true;
				#region GroupPositionPairs
				cmbAvailableGroupPositionPairs.Properties.Items.Clear();
				// The list and its action button stay disabled unless the fetch returns at least
				// one row, so an empty pool leaves the page with nothing to act on.
				cmbAvailableGroupPositionPairs.Enabled = false;
				sbtDeleteGPRows.Enabled = false;
				txtGPRows.Text = "";

				// Get available group position pairs
				_threadDT = null;
				frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DETERMINING_UNIQUE_GROUP_POSITION_PAIRS"), new Thread(getPoolValues2));
                waitForm.toggleAbortButton();
				waitForm.StartPosition = FormStartPosition.CenterParent;
				// ShowDialog blocks here until the wait dialog closes. Only after that is
				// _threadDT read.
				waitForm.ShowDialog(this);
				waitForm.Dispose();

				if(_threadDT!=null && _threadDT.Rows.Count>0) {
					foreach(DataRow dr in _threadDT.Rows) {
						// The display text is "group / position (serial)", for example "3 / 7
						// (A12)". Only the displayed serial is trimmed. The
						// GroupPositionSerialCombo keeps the untrimmed serial that the queries
						// use.
						cmbAvailableGroupPositionPairs.Properties.Items.Add(new ComboBoxPair(dr["HDP_GROUP"]+" / "+dr["HDP_GROUP_IDX"]+" ("+dr["HDP_SERIAL"].ToString().Trim()+")", new GroupPositionSerialCombo(Convert.ToInt32(dr["HDP_GROUP"]), Convert.ToInt32(dr["HDP_GROUP_IDX"]), Convert.ToString(dr["HDP_SERIAL"]))));
					}
					cmbAvailableGroupPositionPairs.Enabled = true;
				}
				_internal = false;

				// The explicit call below loads the row count for the selected entry, whether or
				// not setting SelectedIndex raised the event.
				if(cmbAvailableGroupPositionPairs.Enabled && cmbAvailableGroupPositionPairs.Properties.Items.Count>0) {
					// An entry is selected only when nothing is selected yet. Otherwise the
					// current index is kept.
					if(cmbAvailableGroupPositionPairs.SelectedIndex<0) {
						cmbAvailableGroupPositionPairs.SelectedIndex = 0;
					}
					cmbAvailableGroupPositionPairs_SelectedIndexChanged(cmbAvailableGroupPositionPairs, new EventArgs());			
				}
				#endregion

			}else if(e.Page==xtpDatabaseCleanupComplete) {
				_internal = true;
				#region Complete Cleanup
				// The old count is blanked and delete is disabled before the query, so a failed
				// count leaves the button off.
				txtCompleteRows.Text = "";
				sbtDeleteCompleteRows.Enabled=false;

				_threadDT = null;
				frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DETERMINING_ROW_COUNT"), new Thread(getRowCount));
                waitForm.toggleAbortButton();
				waitForm.StartPosition = FormStartPosition.CenterParent;
				waitForm.ShowDialog(this);
				waitForm.Dispose();

				if(_threadDT!=null && _threadDT.Rows.Count>0) {
					// The count is read from HDP_COUNT in the first row. A null or empty result
					// shows "ERROR" and leaves the delete button disabled.
					txtCompleteRows.Text = Convert.ToString(_threadDT.Rows[0]["HDP_COUNT"]);
					sbtDeleteCompleteRows.Enabled = true;
				}else {
					txtCompleteRows.Text = "ERROR";
				}
				#endregion
								
				_internal = false;
			}else if(e.Page==xtpDatabaseMigrateByGroupPosition) {
				_internal = true;
				#region Data Migration
				// The target list is rebuilt from Global.DatabaseConnections on every visit, so it
				// reflects the configured connections at the time the page is shown.
				cmbTargetDatabase.Properties.Items.Clear();
				cmbTargetDatabase.Enabled = false;

				// A migration target is offered only when more than one connection is configured.
				// An entry is skipped when its database, server and instance all equal the current
				// ones, compared as case-sensitive strings. With no other target the combo stays
				// disabled, and the migrate button is never enabled.
				if(Global.DatabaseConnections!=null && Global.DatabaseConnections.Length>1) {
					// Databases
					string s;
					foreach(HazelnutDatabaseConnectionPlus hdcp in Global.DatabaseConnections) {
						if(hdcp.Database!=_databaseConnection.Database ||
							hdcp.DatabaseServer!=_databaseConnection.DatabaseServer ||
							hdcp.DatabaseInstance!=_databaseConnection.DatabaseInstance) {

							// The display text is "database AT server\instance" with AT localized,
							// for example "DB2 at SRV\I1". The ComboBoxPair keeps the whole
							// connection object as its value.
							s = hdcp.Database+" "+Utils.getLocalizedString("AT")+" "+hdcp.DatabaseServer;
							if(hdcp.DatabaseInstance!="") {
								s=s+"\\"+hdcp.DatabaseInstance;
							}
							cmbTargetDatabase.Properties.Items.Add(new ComboBoxPair(s, hdcp));
						}
					}
					// The target combo has no selection handler, so choosing index 0 here runs no
					// query.
					if(cmbTargetDatabase.Properties.Items.Count>0) {
						if(cmbTargetDatabase.SelectedIndex<0) {
							cmbTargetDatabase.SelectedIndex = 0;
						}						
						cmbTargetDatabase.Enabled = true;
					}
				}


				// The device list below is filled in the same way as on the cleanup page.
				cmbAvailableGroupPositionPairsMigrate.Properties.Items.Clear();
				cmbAvailableGroupPositionPairsMigrate.Enabled = false;
				txtGPMRows.Text = "";
				sbtMigrateData.Enabled = false;

				// Get available group position pairs
				_threadDT = null;
				frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DETERMINING_UNIQUE_GROUP_POSITION_PAIRS"), new Thread(getPoolValues2));
                waitForm.toggleAbortButton();
				waitForm.StartPosition = FormStartPosition.CenterParent;
				waitForm.ShowDialog(this);
				waitForm.Dispose();

				if(_threadDT!=null && _threadDT.Rows.Count>0) {
					foreach(DataRow dr in _threadDT.Rows) {
						cmbAvailableGroupPositionPairsMigrate.Properties.Items.Add(new ComboBoxPair(dr["HDP_GROUP"]+" / "+dr["HDP_GROUP_IDX"]+" ("+dr["HDP_SERIAL"].ToString().Trim()+")", new GroupPositionSerialCombo(Convert.ToInt32(dr["HDP_GROUP"]), Convert.ToInt32(dr["HDP_GROUP_IDX"]), Convert.ToString(dr["HDP_SERIAL"]))));
					}
					cmbAvailableGroupPositionPairsMigrate.Enabled = true;
				}	
				#endregion

				_internal = false;

				if(cmbAvailableGroupPositionPairsMigrate.Enabled && cmbAvailableGroupPositionPairsMigrate.Properties.Items.Count>0) {
					if(cmbAvailableGroupPositionPairsMigrate.SelectedIndex<0) {
						cmbAvailableGroupPositionPairsMigrate.SelectedIndex = 0;
					}					
					// This loads the row count and enables the migrate button when a target
					// exists.
					cmbAvailableGroupPositionPairsMigrate_SelectedIndexChanged(cmbAvailableGroupPositionPairsMigrate, new EventArgs());
				}					

			}else if(e.Page==xtpDatabaseReassignGroupPosition) {
				_internal = true;
				#region Reassign
				// The new group and position editors keep their last values across visits. Only
				// the list, the count and the button are reset here.
				cmbAvailableGroupPositionPairsReassign.Properties.Items.Clear();
				cmbAvailableGroupPositionPairsReassign.Enabled = false;
				sbtReassign.Enabled=false;
				txtGPRRows.Text = "";

				// Get available group position pairs
				_threadDT = null;
				frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DETERMINING_UNIQUE_GROUP_POSITION_PAIRS"), new Thread(getPoolValues2));
                waitForm.toggleAbortButton();
				waitForm.StartPosition = FormStartPosition.CenterParent;
				waitForm.ShowDialog(this);
				waitForm.Dispose();

				
				
				if(_threadDT!=null && _threadDT.Rows.Count>0) {
					foreach(DataRow dr in _threadDT.Rows) {
						cmbAvailableGroupPositionPairsReassign.Properties.Items.Add(new ComboBoxPair(dr["HDP_GROUP"]+" / "+dr["HDP_GROUP_IDX"]+" ("+dr["HDP_SERIAL"].ToString().Trim()+")", new GroupPositionSerialCombo(Convert.ToInt32(dr["HDP_GROUP"]), Convert.ToInt32(dr["HDP_GROUP_IDX"]), Convert.ToString(dr["HDP_SERIAL"]))));
					}
					cmbAvailableGroupPositionPairsReassign.Enabled = true;
				}
				#endregion

				// _internal must be released before the explicit selection call. Otherwise the
				// handler would return at once, and no count would load.
				_internal = false;				
				if(cmbAvailableGroupPositionPairsReassign.Enabled && cmbAvailableGroupPositionPairsReassign.Properties.Items.Count>0) {
					if(cmbAvailableGroupPositionPairsReassign.SelectedIndex<0) {
						cmbAvailableGroupPositionPairsReassign.SelectedIndex = 0;
					}					
					cmbAvailableGroupPositionPairsReassign_SelectedIndexChanged(cmbAvailableGroupPositionPairsReassign, new EventArgs());					
				}

			}
		}

		private void xtcDatabaseExpertModeOptions_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e) {
			
		}

		/// <summary>
		/// After a drop, _eeds is the master connection, which dropDatabase has already closed.
		/// </summary>
		private void frmDatabaseExpertMode_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// This runs for every close, including the Close() call made after a drop.
			_eeds.close();
		}

		/// <summary>
		/// Skipped while _internal is set, which is the case while lists are rebuilt or another
		/// operation runs. SelectedItem is cast without a null check, so this runs only when the
		/// combo has items.
		/// </summary>
		private void cmbAvailableGroupPositionPairs_SelectedIndexChanged(object sender, EventArgs e) {
			if(!_internal) {
				_internal = true;
				// The button is re-enabled only after a fresh count arrives, so it stays disabled
				// when the count fails.
				sbtDeleteGPRows.Enabled = false;
				
				ComboBoxPair cbp = (ComboBoxPair)cmbAvailableGroupPositionPairs.SelectedItem;
				// The chosen device becomes the shared input for getGroupPositionSerialCount and,
				// later, for the delete.
				_threadGPSC = (GroupPositionSerialCombo)cbp.Value;

				_threadDT = null;
				frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DETERMINING_ROW_COUNT"), new Thread(getGroupPositionSerialCount));
                waitForm.toggleAbortButton();
				waitForm.StartPosition = FormStartPosition.CenterParent;
				waitForm.ShowDialog(this);
				waitForm.Dispose();

				if(_threadDT!=null && _threadDT.Rows.Count>0) {
					txtGPRows.Text = Convert.ToString(_threadDT.Rows[0]["HDP_COUNT"]);
					sbtDeleteGPRows.Enabled = true;
				}else {
					// "ERROR" also appears when the worker ends without a result, for example when
					// there is no selection.
					txtGPRows.Text = "ERROR";
				}					

				_internal = false;			
			}
		}

		/// <summary>
		/// The selection is read again before the delete, because _threadGPSC is shared by all
		/// pages and another page may have changed it since.
		/// </summary>
		private void sbtDeleteGPRows_Click(object sender, EventArgs e) {
			// Confirmation comes first. Nothing is deleted unless the user answers Yes and no
			// other operation holds _internal.
			DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_DATABASE_CLEANUP_SURE")+" "+Utils.getLocalizedString("MSGBOX_NO_UNDO"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
			if(dr==DialogResult.Yes) {
				if(!_internal) {
					_internal = true;

					ComboBoxPair cbp = (ComboBoxPair)cmbAvailableGroupPositionPairs.SelectedItem;
					_threadGPSC = (GroupPositionSerialCombo)cbp.Value;

					_threadSucc = false;
					frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DELETING_DATA"), new Thread(clearGroupPositionSerialData));
                    waitForm.toggleAbortButton();
					waitForm.StartPosition = FormStartPosition.CenterParent;
					waitForm.ShowDialog(this);
					waitForm.Dispose();

					if(_threadSucc) {
						// Re-runs the page handler for the page that is still selected. The
						// xtpOverview argument fills only the previous-page slot, so the lists and
						// counts reload after the delete. The page handler clears _internal before
						// calling the selection handler, so the row count is fetched again even
						// though this caller still holds the flag.
						xtcDatabaseExpertModeOptions_SelectedPageChanged(xtcDatabaseExpertModeOptions, new DevExpress.XtraTab.TabPageChangedEventArgs(xtpOverview, xtcDatabaseExpertModeOptions.SelectedTabPage));					 
					}

					_internal = false;					
				}
			}

		}

		/// <summary>
		/// The confirmation names the exact database and server, built like the migration target
		/// text, for example "DB1 at SRV\I1".
		/// </summary>
		private void sbtRemoveDatabase_Click(object sender, EventArgs e) {
			string s = _databaseConnection.Database+" "+Utils.getLocalizedString("AT")+" "+_databaseConnection.DatabaseServer;
			if(_databaseConnection.DatabaseInstance!="") {
				s=s+"\\"+_databaseConnection.DatabaseInstance;
			}
			DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_DATABASE_DROP_SURE")+"\r\n"+s+"\r\n"+Utils.getLocalizedString("MSGBOX_NO_UNDO"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
			if(dr==DialogResult.Yes) {
				if(!_internal) {
					_internal = true;

					// _threadSucc is not reset here, because dropDatabase assigns it from the drop
					// result.
					frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DELETING_DATABASE"), new Thread(dropDatabase));
                    waitForm.toggleAbortButton();
					waitForm.StartPosition = FormStartPosition.CenterParent;
					waitForm.ShowDialog(this);
					waitForm.Dispose();

					// _internal is released before Close, so the form is not left locked if
					// closing is cancelled.
					_internal = false;
					if(_threadSucc) {
						// The owner reads DatabaseDeleted after the dialog closes to learn that
						// the database no longer exists.
						_databaseDeleted = true;
						Close();
					}else {
						// On failure the current page is reloaded so its controls reflect the
						// database state.
						xtcDatabaseExpertModeOptions_SelectedPageChanged(xtcDatabaseExpertModeOptions, new DevExpress.XtraTab.TabPageChangedEventArgs(xtpOverview, xtcDatabaseExpertModeOptions.SelectedTabPage));					 
					}
					
				}
			}			
		}

		/// <summary>
		/// This follows the same steps as the cleanup selection handler, but it fills txtGPMRows
		/// and gates the migrate button.
		/// </summary>
		private void cmbAvailableGroupPositionPairsMigrate_SelectedIndexChanged(object sender, EventArgs e) {
			if(!_internal) {
				_internal = true;
				sbtMigrateData.Enabled = false;
				
				ComboBoxPair cbp = (ComboBoxPair)cmbAvailableGroupPositionPairsMigrate.SelectedItem;
				_threadGPSC = (GroupPositionSerialCombo)cbp.Value;

				_threadDT = null;
				frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DETERMINING_ROW_COUNT"), new Thread(getGroupPositionSerialCount));
                waitForm.toggleAbortButton();
				waitForm.StartPosition = FormStartPosition.CenterParent;
				waitForm.ShowDialog(this);
				waitForm.Dispose();

				if(_threadDT!=null && _threadDT.Rows.Count>0) {
					txtGPMRows.Text = Convert.ToString(_threadDT.Rows[0]["HDP_COUNT"]);
					// Migration needs both a row count and at least one target database.
					if(cmbTargetDatabase.Enabled) {
						sbtMigrateData.Enabled = true;
					}					
				}else {
					txtGPMRows.Text = "ERROR";
				}		

				_internal = false;			
			}
		}

		/// <summary>
		/// Unlike the delete buttons, migration asks for no confirmation. The checkbox alone
		/// decides whether the source rows are cleared after the copy.
		/// </summary>
		private void sbtMigrateData_Click(object sender, EventArgs e) {
			if(!_internal) {
				_internal = true;

				// The migrate button is enabled only after a row count loaded for a selection, so
				// SelectedItem is set when this runs.
				ComboBoxPair cbp = (ComboBoxPair)cmbAvailableGroupPositionPairsMigrate.SelectedItem;
				_threadGPSC = (GroupPositionSerialCombo)cbp.Value;
				_threadSucc = false;
				// The checkbox is read here on the UI thread. The worker thread uses only the
				// copied field.
				_threadDeleteAfterMigration = chkDeleteFromSourceDatabase.Checked;

				// Without a selected target nothing runs, and _threadSucc stays false.
				if(cmbTargetDatabase.SelectedItem!=null) {
					ComboBoxPair cbpTarget = (ComboBoxPair)cmbTargetDatabase.SelectedItem;
					_targetDB = (HazelnutDatabaseConnectionPlus)cbpTarget.Value;
					
					// The wait form is kept in a field so the worker thread can update its
					// progress text.
					_migrationWaitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("MIGRATING_DATA"), new Thread(migrateGroupPositionSerialData));
                    _migrationWaitForm.toggleAbortButton();
					_migrationWaitForm.StartPosition = FormStartPosition.CenterParent;
					_migrationWaitForm.ShowDialog(this);
					_migrationWaitForm.Dispose();

					// A failed migration shows no message and leaves the page as it was.
					if(_threadSucc) {
						xtcDatabaseExpertModeOptions_SelectedPageChanged(xtcDatabaseExpertModeOptions, new DevExpress.XtraTab.TabPageChangedEventArgs(xtpOverview, xtcDatabaseExpertModeOptions.SelectedTabPage));					 
					}
				}		
				_internal = false;
			}
		}

		/// <summary>
		/// The removal page has no load branch, so showing it runs no query.
		/// </summary>
		private void nbiDatabaseRemoval_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			xtcDatabaseExpertModeOptions.SelectedTabPage = xtpDatabaseRemoval;
		}

		/// <summary>
		/// Showing this page runs the total row count query and refreshes the delete button.
		/// </summary>
		private void nbiDatabaseCleanupComplete_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			xtcDatabaseExpertModeOptions.SelectedTabPage = xtpDatabaseCleanupComplete;
		}

		/// <summary>
		/// Showing this page rebuilds the device list and loads the selected device's count.
		/// </summary>
		private void nbiDatabaseCleanupByGroupPosition_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			xtcDatabaseExpertModeOptions.SelectedTabPage = xtpDatabaseCleanupByGroupPosition;
		}

		/// <summary>
		/// Showing this page rebuilds the reassign list and enables the editors once a count loads.
		/// </summary>
		private void nbiDatabaseReassignGroupPosition_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			xtcDatabaseExpertModeOptions.SelectedTabPage = xtpDatabaseReassignGroupPosition;
		}

		/// <summary>
		/// Showing this page rebuilds both the target list and the device list.
		/// </summary>
		private void nbiDatabaseMigrateByGroupPosition_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			xtcDatabaseExpertModeOptions.SelectedTabPage = xtpDatabaseMigrateByGroupPosition;
		}


		/// <summary>
		/// This follows the same steps as the cleanup selection handler. The new group and position
		/// editors are also gated by the count.
		/// </summary>
		private void cmbAvailableGroupPositionPairsReassign_SelectedIndexChanged(object sender, EventArgs e) {
			if(!_internal) {
				_internal = true;
				sbtReassign.Enabled = false;
				// The editors are disabled together with the button, so they cannot be changed
				// while the count loads or after it fails.
				mceNewGroup.Enabled = false;
				mceNewPosition.Enabled = false;

				ComboBoxPair cbp = (ComboBoxPair)cmbAvailableGroupPositionPairsReassign.SelectedItem;
				_threadGPSC = (GroupPositionSerialCombo)cbp.Value;

				_threadDT = null;
				frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DETERMINING_ROW_COUNT"), new Thread(getGroupPositionSerialCount));
                waitForm.toggleAbortButton();
				waitForm.StartPosition = FormStartPosition.CenterParent;
				waitForm.ShowDialog(this);
				waitForm.Dispose();

				if(_threadDT!=null && _threadDT.Rows.Count>0) {
					txtGPRRows.Text = Convert.ToString(_threadDT.Rows[0]["HDP_COUNT"]);
					// Group and position can be edited only after a row count was loaded for a
					// device in an enabled list.
					if(cmbAvailableGroupPositionPairsReassign.Enabled) {
						mceNewGroup.Enabled = true;
						mceNewPosition.Enabled = true;
						sbtReassign.Enabled = true;
					}					
				}else {
					// With "ERROR", the editors and the apply button stay disabled.
					txtGPRRows.Text = "ERROR";
				}		

				_internal = false;			
			}
		}

		/// <summary>
		/// Moves the selected device's rows to the new group and position, with no confirmation
		/// box. The constructor gave both editors a range of 0 to 255.
		/// </summary>
		private void sbtReassign_Click(object sender, EventArgs e) {
			// The values are read on the UI thread before the worker starts, because the worker
			// uses only the fields. Convert.ToInt32 rounds a decimal to the nearest integer, with
			// halves going to the even number.
			_newGroup = Convert.ToInt32(mceNewGroup.Value);
			_newPosition = Convert.ToInt32(mceNewPosition.Value);

			// The values above are read even when _internal blocks the run. A later click reads
			// them again before it starts the worker.
			if(!_internal) {
				_internal = true;

				ComboBoxPair cbp = (ComboBoxPair)cmbAvailableGroupPositionPairsReassign.SelectedItem;
				_threadGPSC = (GroupPositionSerialCombo)cbp.Value;
				_threadSucc = false;
				frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("APPLYING_CHANGES"), new Thread(reassignGroupPositionSerialData));
                waitForm.toggleAbortButton();
				waitForm.StartPosition = FormStartPosition.CenterParent;
				waitForm.ShowDialog(this);
				waitForm.Dispose();

				// On success, the reload rebuilds the reassign list from the database, so it
				// reflects the changed rows.
				if(_threadSucc) {
					xtcDatabaseExpertModeOptions_SelectedPageChanged(xtcDatabaseExpertModeOptions, new DevExpress.XtraTab.TabPageChangedEventArgs(xtpOverview, xtcDatabaseExpertModeOptions.SelectedTabPage));					 
				}

				_internal = false;				
			}
		}

		/// <summary>
		/// Clears all rows through clearAllData after one Yes/No confirmation. On success the page
		/// is reloaded, so it shows the new total.
		/// </summary>
		private void sbtDeleteCompleteRows_Click(object sender, EventArgs e) {
			DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_DATABASE_CLEANUP_SURE")+" "+Utils.getLocalizedString("MSGBOX_NO_UNDO"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
			if(dr==DialogResult.Yes) {
				if(!_internal) {
					_internal = true;

					_threadSucc = false;
					frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DELETING_DATA"), new Thread(clearAllData));
                    waitForm.toggleAbortButton();
					waitForm.StartPosition = FormStartPosition.CenterParent;
					waitForm.ShowDialog(this);
					waitForm.Dispose();

					if(_threadSucc) {
						xtcDatabaseExpertModeOptions_SelectedPageChanged(xtcDatabaseExpertModeOptions, new DevExpress.XtraTab.TabPageChangedEventArgs(xtpOverview, xtcDatabaseExpertModeOptions.SelectedTabPage));					 
					}

					_internal = false;					
				}
			}
		}

		private void sbtDatabaseBackup_Click(object sender, EventArgs e) {
        }

		/// <summary>
		/// The ID update page has no load branch. The work starts only from its button.
		/// </summary>
		private void nbiDatabaseUpdateLitreIDs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
			xtcDatabaseExpertModeOptions.SelectedTabPage = xtpUpdateLitreIDs;
		}

		/// <summary>
		/// Runs the signal ID update on the worker thread. A success message appears only when the
		/// update reports success, and then the current page is reloaded.
		/// </summary>
		private void sbtStartLitreIdUpdate_Click(object sender, EventArgs e) {
			// No confirmation is asked before the update starts.
			if(!_internal) {
				_internal = true;

				_threadSucc = false;
				frmWaiting waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("PERFORMING_OPERATION"), new Thread(updateLitreIDs));
                waitForm.toggleAbortButton();
				waitForm.StartPosition = FormStartPosition.CenterParent;
				waitForm.ShowDialog(this);
				waitForm.Dispose();

                if(_threadSucc) {
                    // The message box blocks until it is closed, and only then is the current page
                    // reloaded.
                    DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("OPERATION_SUCCESSFULLY_COMPLETED"), Utils.getLocalizedString("SUCCESS"));
                    xtcDatabaseExpertModeOptions_SelectedPageChanged(xtcDatabaseExpertModeOptions, new DevExpress.XtraTab.TabPageChangedEventArgs(xtpOverview, xtcDatabaseExpertModeOptions.SelectedTabPage));					 
				}
				
				_internal = false;				
			}
		}
  
	}
}
