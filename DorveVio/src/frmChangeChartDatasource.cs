/*
 * Lets the user move chart series to another group, position and database connection, working on
 * clones of the collection it is given. The constructor clones that collection twice, builds one
 * grid row per series and fills the connection combo box from Global.DatabaseConnections. The user
 * checks rows, sets the editors below the grid and clicks Apply, which writes into both the grid
 * row and the edited clone. Save is enabled while the two clones serialize differently.
 * FormClosing then settles the saved flag from the Save or Cancel button or from a prompt, and the
 * caller reads Saved and NewChartData.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using HazelnutLib2;

#endregion

namespace DorveVio
{
    /// <summary>
    /// Dialog that applies a group, position and database connection to the checked series of a
    /// chart. Edits go only to a copy; the caller reads Saved and NewChartData after the dialog
    /// closes.
    /// </summary>
    public class frmChangeChartDatasource : RibbonForm
    {
        private IContainer components;
        private InvisibleRibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private TableLayoutPanel tableLayoutPanel1;
        private GridControl gcSeriesList;
        private GridView gvSeriesList;
        private RepositoryItemCheckEdit riceSelected;
        private GridColumn gcCaption;
        private GridColumn gcGroup;
        private GridColumn gcPosition;
        private GridColumn gcDatabase;
        private GridColumn gcColor;
        private GridColumn gcVisible;
        private SimpleButton sbtChange;
        private LabelControl lblGroupCaption;
        private LabelControl lblPositionCaption;
        private LabelControl lblDatabaseCaption;
        private SpinEdit speGroup;
        private SpinEdit spePosition;
        private ComboBoxEdit cbeDatabaseConnection;
        private RepositoryItemColorEdit riceColor;
        private SimpleButton sbtSave;
        private SimpleButton sbtCancel;
        private CheckEdit chkKeepDatasource;

        /// <summary>
        /// Set to true only while fillDatabaseConnectionList rebuilds the combo box items, and
        /// reset to false at its end.
        /// </summary>
        private bool _internal;
        /// <summary>
        /// Result flag read by the caller through Saved; set by the Save and Cancel buttons and by
        /// FormClosing.
        /// </summary>
        private bool _saved;
        /// <summary>
        /// Records how the close was started: 0 for any other way, 1 for the Save button, 2 for the
        /// Cancel button. FormClosing reads it to decide whether to prompt.
        /// </summary>
        private int _closeButton;

        /// <summary>
        /// Baseline clone; besides the comparisons it also serves as the source for OldChartData
        /// and for the keep-datasource result.
        /// </summary>
        private FileChartDataCollectionPlus _oldChartData;
        /// <summary>
        /// Working clone; its DataChartSets are addressed by the DS_INDEX value stored in each grid
        /// row.
        /// </summary>
        private FileChartDataCollectionPlus _newChartData;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new DorveVio.InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gcSeriesList = new DevExpress.XtraGrid.GridControl();
            this.gvSeriesList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDatabase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riceColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.gcVisible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riceSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.sbtChange = new DevExpress.XtraEditors.SimpleButton();
            this.lblGroupCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblPositionCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseCaption = new DevExpress.XtraEditors.LabelControl();
            this.speGroup = new DevExpress.XtraEditors.SpinEdit();
            this.spePosition = new DevExpress.XtraEditors.SpinEdit();
            this.cbeDatabaseConnection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkKeepDatasource = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSeriesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeriesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepDatasource.Properties)).BeginInit();
            this.SuspendLayout();
            // ribbon
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(677, 27);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // ribbonPage1
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // ribbonPageGroup1
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // ribbonStatusBar
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 354);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(677, 31);
            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.gcSeriesList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtChange, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblGroupCaption, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPositionCaption, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDatabaseCaption, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.speGroup, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.spePosition, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbeDatabaseConnection, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.sbtSave, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.sbtCancel, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.chkKeepDatasource, 4, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 27);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(677, 327);
            this.tableLayoutPanel1.TabIndex = 2;
            // gcSeriesList
            this.tableLayoutPanel1.SetColumnSpan(this.gcSeriesList, 5);
            this.gcSeriesList.Dock = DockStyle.Fill;
            this.gcSeriesList.Location = new System.Drawing.Point(3, 3);
            this.gcSeriesList.MainView = this.gvSeriesList;
            this.gcSeriesList.MenuManager = this.ribbon;
            this.gcSeriesList.Name = "gcSeriesList";
            this.gcSeriesList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riceSelected,
            this.riceColor});
            this.tableLayoutPanel1.SetRowSpan(this.gcSeriesList, 2);
            this.gcSeriesList.Size = new System.Drawing.Size(671, 230);
            this.gcSeriesList.TabIndex = 0;
            this.gcSeriesList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSeriesList});
            // gvSeriesList
            this.gvSeriesList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCaption,
            this.gcGroup,
            this.gcPosition,
            this.gcDatabase,
            this.gcColor,
            this.gcVisible});
            this.gvSeriesList.GridControl = this.gcSeriesList;
            this.gvSeriesList.Name = "gvSeriesList";
            this.gvSeriesList.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            this.gvSeriesList.OptionsSelection.MultiSelect = true;
            this.gvSeriesList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gvSeriesList.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvSeriesList_FocusedRowChanged);
            this.gvSeriesList.DataSourceChanged += new EventHandler(this.gvSeriesList_DataSourceChanged);
            // gcCaption
            this.gcCaption.Caption = "gcCaption";
            this.gcCaption.FieldName = "DS_CAPTION";
            this.gcCaption.Name = "gcCaption";
            this.gcCaption.Visible = true;
            this.gcCaption.VisibleIndex = 1;
            // gcGroup
            this.gcGroup.Caption = "gcGroup";
            this.gcGroup.FieldName = "DS_GROUP";
            this.gcGroup.Name = "gcGroup";
            this.gcGroup.Visible = true;
            this.gcGroup.VisibleIndex = 2;
            // gcPosition
            this.gcPosition.Caption = "gcPosition";
            this.gcPosition.FieldName = "DS_POSITION";
            this.gcPosition.Name = "gcPosition";
            this.gcPosition.Visible = true;
            this.gcPosition.VisibleIndex = 3;
            // gcDatabase
            this.gcDatabase.Caption = "gcDatabase";
            this.gcDatabase.FieldName = "DS_DATABASE";
            this.gcDatabase.Name = "gcDatabase";
            this.gcDatabase.Visible = true;
            this.gcDatabase.VisibleIndex = 4;
            // gcColor
            this.gcColor.Caption = "gcColor";
            this.gcColor.ColumnEdit = this.riceColor;
            this.gcColor.FieldName = "DS_COLOR";
            this.gcColor.Name = "gcColor";
            this.gcColor.Visible = true;
            this.gcColor.VisibleIndex = 5;
            // riceColor
            this.riceColor.AutoHeight = false;
            this.riceColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riceColor.Name = "riceColor";
            // gcVisible
            this.gcVisible.Caption = "gcVisible";
            this.gcVisible.FieldName = "DS_VISIBLE";
            this.gcVisible.Name = "gcVisible";
            this.gcVisible.Visible = true;
            this.gcVisible.VisibleIndex = 6;
            // riceSelected
            this.riceSelected.AutoHeight = false;
            this.riceSelected.Caption = "Check";
            this.riceSelected.Name = "riceSelected";
            this.riceSelected.CheckedChanged += new EventHandler(this.riceSelected_CheckedChanged);
            // sbtChange
            this.sbtChange.Dock = DockStyle.Fill;
            this.sbtChange.Location = new System.Drawing.Point(516, 269);
            this.sbtChange.Name = "sbtChange";
            this.sbtChange.Size = new System.Drawing.Size(158, 24);
            this.sbtChange.TabIndex = 2;
            this.sbtChange.Text = "sbtChange";
            this.sbtChange.Click += new EventHandler(this.sbtChange_Click);
            // lblGroupCaption
            this.lblGroupCaption.Location = new System.Drawing.Point(3, 239);
            this.lblGroupCaption.Name = "lblGroupCaption";
            this.lblGroupCaption.Size = new System.Drawing.Size(76, 13);
            this.lblGroupCaption.TabIndex = 3;
            this.lblGroupCaption.Text = "lblGroupCaption";
            // lblPositionCaption
            this.lblPositionCaption.Location = new System.Drawing.Point(164, 239);
            this.lblPositionCaption.Name = "lblPositionCaption";
            this.lblPositionCaption.Size = new System.Drawing.Size(84, 13);
            this.lblPositionCaption.TabIndex = 4;
            this.lblPositionCaption.Text = "lblPositionCaption";
            // lblDatabaseCaption
            this.tableLayoutPanel1.SetColumnSpan(this.lblDatabaseCaption, 2);
            this.lblDatabaseCaption.Location = new System.Drawing.Point(325, 239);
            this.lblDatabaseCaption.Name = "lblDatabaseCaption";
            this.lblDatabaseCaption.Size = new System.Drawing.Size(93, 13);
            this.lblDatabaseCaption.TabIndex = 5;
            this.lblDatabaseCaption.Text = "lblDatabaseCaption";
            // speGroup
            this.speGroup.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speGroup.Location = new System.Drawing.Point(3, 269);
            this.speGroup.MenuManager = this.ribbon;
            this.speGroup.Name = "speGroup";
            this.speGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speGroup.Properties.IsFloatValue = false;
            this.speGroup.Properties.Mask.EditMask = "N00";
            this.speGroup.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.speGroup.Size = new System.Drawing.Size(100, 20);
            this.speGroup.TabIndex = 7;
            // spePosition
            this.spePosition.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spePosition.Location = new System.Drawing.Point(164, 269);
            this.spePosition.MenuManager = this.ribbon;
            this.spePosition.Name = "spePosition";
            this.spePosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spePosition.Properties.IsFloatValue = false;
            this.spePosition.Properties.Mask.EditMask = "N00";
            this.spePosition.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spePosition.Size = new System.Drawing.Size(100, 20);
            this.spePosition.TabIndex = 8;
            // cbeDatabaseConnection
            this.tableLayoutPanel1.SetColumnSpan(this.cbeDatabaseConnection, 2);
            this.cbeDatabaseConnection.Location = new System.Drawing.Point(325, 269);
            this.cbeDatabaseConnection.Name = "cbeDatabaseConnection";
            this.cbeDatabaseConnection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbeDatabaseConnection.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbeDatabaseConnection.Properties.SelectedIndexChanged += new EventHandler(this.cbeDatabaseConnection_Properties_SelectedIndexChanged);
            this.cbeDatabaseConnection.Size = new System.Drawing.Size(146, 20);
            this.cbeDatabaseConnection.TabIndex = 14;
            this.cbeDatabaseConnection.SelectedIndexChanged += new EventHandler(this.cbeDatabaseConnection_SelectedIndexChanged);
            this.cbeDatabaseConnection.ButtonClick += new ButtonPressedEventHandler(this.cbeDatabaseConnection_ButtonClick);
            // sbtSave
            this.tableLayoutPanel1.SetColumnSpan(this.sbtSave, 2);
            this.sbtSave.Dock = DockStyle.Fill;
            this.sbtSave.Enabled = false;
            this.sbtSave.Location = new System.Drawing.Point(3, 299);
            this.sbtSave.Name = "sbtSave";
            this.sbtSave.Size = new System.Drawing.Size(316, 25);
            this.sbtSave.TabIndex = 15;
            this.sbtSave.Text = "sbtSave";
            this.sbtSave.Click += new EventHandler(this.sbtSave_Click);
            // sbtCancel
            this.tableLayoutPanel1.SetColumnSpan(this.sbtCancel, 3);
            this.sbtCancel.Dock = DockStyle.Fill;
            this.sbtCancel.Location = new System.Drawing.Point(325, 299);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(349, 25);
            this.sbtCancel.TabIndex = 16;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new EventHandler(this.sbtCancel_Click);
            // chkKeepDatasource
            this.chkKeepDatasource.Dock = DockStyle.Fill;
            this.chkKeepDatasource.Location = new System.Drawing.Point(516, 239);
            this.chkKeepDatasource.MenuManager = this.ribbon;
            this.chkKeepDatasource.Name = "chkKeepDatasource";
            this.chkKeepDatasource.Properties.Caption = "chkKeepDatasource";
            this.chkKeepDatasource.Size = new System.Drawing.Size(158, 19);
            this.chkKeepDatasource.TabIndex = 17;
            this.chkKeepDatasource.CheckedChanged += new EventHandler(this.chkKeepDatasource_CheckedChanged);
            // frmChangeChartDatasource
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 385);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmChangeChartDatasource";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmChangeChartDatasource";
            this.FormClosing += new FormClosingEventHandler(this.frmChangeChartDatasource_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSeriesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeriesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepDatasource.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// All setup is done in init, which needs the collection to be non-null because it calls
        /// Clone on it at once.
        /// </summary>
        public frmChangeChartDatasource(FileChartDataCollectionPlus chartData)
        {
            init(chartData);
        }

        /// <summary>
        /// Order matters: the controls must exist before they get localized text, and the grid must
        /// be bound before the combo box is filled and Apply is disabled.
        /// </summary>
        private void init(FileChartDataCollectionPlus chartData)
        {
            InitializeComponent();
            // _oldChartData is the baseline. Its Serialize output is compared with _newChartData
            // to decide whether Save is enabled and whether closing asks to apply changes.
            _oldChartData = chartData.Clone();
            // Only this copy is edited, and only by sbtChange_Click.
            _newChartData = chartData.Clone();
            this.lblGroupCaption.Text = Utils.getLocalizedString("GROUP");
            this.lblPositionCaption.Text = Utils.getLocalizedString("POSITION");
            this.lblDatabaseCaption.Text = Utils.getLocalizedString("DATABASE");
            this.sbtChange.Text = Utils.getLocalizedString("APPLY2");
            this.Text = Utils.getLocalizedString("CHANGE_DATASOURCES");
            this.sbtSave.Text = Utils.getLocalizedString("SAVE");
            this.sbtCancel.Text = Utils.getLocalizedString("CANCEL");

            DataTable tmpTable = new DataTable("DATASETS");
            tmpTable.Columns.Add("DS_CAPTION", typeof(string));
            tmpTable.Columns.Add("DS_GROUP", typeof(int));
            tmpTable.Columns.Add("DS_POSITION", typeof(int));
            tmpTable.Columns.Add("DS_DATABASE", typeof(string));
            tmpTable.Columns.Add("DS_COLOR", typeof(int));
            tmpTable.Columns.Add("DS_VISIBLE", typeof(bool));
            // DS_INDEX holds the series' position in DataChartSets, so the row can find its series
            // even if the grid is re-sorted.
            tmpTable.Columns.Add("DS_INDEX", typeof(int));

            this.chkKeepDatasource.Text = Utils.getLocalizedString("KEEP_DATASOURCE");

            // Rows are built in DataChartSets order. Both copies come from the same chartData, so
            // a DS_INDEX from the old copy also indexes the new one.
            int index = 0;
            foreach(FileDataChartSetPlus tmpSet in this._oldChartData.DataChartSets)
            {
                DataRow tmpRow = tmpTable.NewRow();
                tmpRow["DS_CAPTION"] = tmpSet.Caption;
                tmpRow["DS_GROUP"] = tmpSet.Group;
                tmpRow["DS_POSITION"] = tmpSet.Position;
                // The connection object is built only to produce the same description text that
                // the combo box and sbtChange_Click use, so the grid cell and combo entries read
                // alike.
                HazelnutDatabaseConnectionPlus tmpDbConn = new HazelnutDatabaseConnectionPlus(tmpSet.Server, tmpSet.Instance, tmpSet.User, tmpSet.Password, tmpSet.Database, tmpSet.WindowsAuthentication);
                tmpRow["DS_DATABASE"] = tmpDbConn.getDescriptionString();
                tmpRow["DS_COLOR"] = tmpSet.ColorARGB;
                // The column is hidden in gvSeriesList_DataSourceChanged, so this value is never
                // shown.
                tmpRow["DS_VISIBLE"] = false;
                tmpRow["DS_INDEX"] = index;
                tmpTable.Rows.Add(tmpRow);
                index++;
            }
            // Assigning the data source raises DataSourceChanged, whose handler sets the localized
            // captions, widths and read-only state of the columns.
            this.gcSeriesList.DataSource = tmpTable;

            // Passing null means no explicit selection, so the list preselects
            // Global.LastDatabaseConnection if it is found, or the placeholder otherwise.
            fillDatabaseConnectionList(null);

            // Runs after the list was filled, so Apply starts disabled even if the preselection of
            // a connection had enabled it through the SelectedIndexChanged handler.
            this.sbtChange.Enabled = false;
            
        }

        private void cbeDatabaseConnection_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Rebuilds the combo box items and picks the selection: a given connection matched by
        /// serialized content, else the last used connection matched by reference, else the
        /// placeholder. If no item matches in the first two cases, the code selects nothing.
        /// </summary>
        private void fillDatabaseConnectionList(object selection)
        {
            this._internal = true;
            this.cbeDatabaseConnection.Properties.Items.Clear();
            if(Global.DatabaseConnections != null)
            {
                // Placeholder at index 0 with a null value.
                // cbeDatabaseConnection_SelectedIndexChanged enables Apply only for index > 0, so
                // Apply always has a real connection.
                this.cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("SELECT_DATABASE"), null));
                foreach(HazelnutDatabaseConnectionPlus dbConn in Global.DatabaseConnections)
                {
                    this.cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(dbConn.getDescriptionString(), dbConn));
                }
                // The exact type check means a subclass instance passed in is not matched by
                // content and falls through to none of the other branches.
                if(selection != null && selection.GetType() == typeof(HazelnutDatabaseConnectionPlus))
                {
                    foreach(ComboBoxPair cbp in this.cbeDatabaseConnection.Properties.Items)
                    {
                        // Matched by serialized content rather than by reference, so an equal
                        // connection in the list is selected even when it is a different object.
                        if(cbp.Value != null && ((HazelnutDatabaseConnectionPlus)cbp.Value).Serialize() == ((HazelnutDatabaseConnectionPlus)selection).Serialize())
                        {
                            this.cbeDatabaseConnection.SelectedItem = cbp;
                            break;
                        }
                    }
                }
                else if(Global.LastDatabaseConnection != null)
                {
                    foreach(ComboBoxPair cbp in this.cbeDatabaseConnection.Properties.Items)
                    {
                        // Matched by reference, so LastDatabaseConnection must be one of the
                        // objects in Global.DatabaseConnections.
                        if(cbp.Value == (object)Global.LastDatabaseConnection)
                        {
                            this.cbeDatabaseConnection.SelectedItem = cbp;
                            break;
                        }
                    }
                }
                else if(this.cbeDatabaseConnection.Properties.Items.Count > 0)
                {
                    // Items holds at least the placeholder added above at this point, so this
                    // selects it.
                    this.cbeDatabaseConnection.SelectedIndex = 0;
                }
            }
            else
            {
                this.cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("NO_DATABASES_DEFINED"), null));
                // The only item is a placeholder with a null value at index 0, so Apply stays
                // disabled.
                this.cbeDatabaseConnection.SelectedIndex = 0;
            }
            this._internal = false;
        }

        /// <summary>
        /// Only the Plus button is handled; the Combo button at index 0 just opens the list as
        /// usual.
        /// </summary>
        private void cbeDatabaseConnection_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Buttons[1] is the Plus button added in InitializeComponent; it opens the database
            // manager and reselects the connection it returns.
            if(e.Button == this.cbeDatabaseConnection.Properties.Buttons[1])
            {
                // If the manager returns null, fillDatabaseConnectionList receives null and falls
                // back to selecting Global.LastDatabaseConnection or the placeholder.
                HazelnutDatabaseConnectionPlus tmpDbConn = Global.MainForm.ShowDatabaseManager();
                this.fillDatabaseConnectionList(tmpDbConn);
                this.cbeDatabaseConnection_Properties_SelectedIndexChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Index 0 is always a placeholder with a null value and -1 means nothing is selected, so
        /// Apply is enabled only for a real connection entry.
        /// </summary>
        private void cbeDatabaseConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.cbeDatabaseConnection.SelectedIndex > 0)
            {
                this.sbtChange.Enabled = true;
            }
            else
            {
                this.sbtChange.Enabled = false;
            }
        }

        /// <summary>
        /// For each checked row, the grid cell and the matching series in the working clone get the
        /// same new value, so the grid always shows what would be saved. Example: rows for series 0
        /// and 2 checked, group spin at 4, position at 1: both DataChartSets[0] and [2] get Group 4
        /// and Position 1 plus the selected connection.
        /// </summary>
        private void sbtChange_Click(object sender, EventArgs e)
        {
            // With CheckBoxRowSelect these are the checked rows. If none are checked, only the
            // Save state below is recomputed.
            foreach(int rowHandle in this.gvSeriesList.GetSelectedRows())
            {
                // The row handle follows the grid's display order, so the stored DS_INDEX is used
                // to find the series instead.
                int index = Convert.ToInt32(this.gvSeriesList.GetRowCellValue(rowHandle, "DS_INDEX"));
                // The spin editors hold whole decimals from 0 to 255, so the conversion cannot
                // overflow.
                this.gvSeriesList.SetRowCellValue(rowHandle, "DS_GROUP", Convert.ToInt32(this.speGroup.EditValue));
                this._newChartData.DataChartSets[index].Group = Convert.ToInt32(this.speGroup.EditValue);
                this.gvSeriesList.SetRowCellValue(rowHandle, "DS_POSITION", Convert.ToInt32(this.spePosition.EditValue));
                this._newChartData.DataChartSets[index].Position = Convert.ToInt32(this.spePosition.EditValue);
                // The cast relies on Apply being enabled only when an item with a connection value
                // is selected. The combo box being disabled by keep-datasource does not clear that
                // selection, so Apply still writes the connection into the working clone.
                HazelnutDatabaseConnectionPlus tmpDbConn = (HazelnutDatabaseConnectionPlus)((ComboBoxPair)this.cbeDatabaseConnection.SelectedItem).Value;
                this.gvSeriesList.SetRowCellValue(rowHandle, "DS_DATABASE", tmpDbConn.getDescriptionString());
                this._newChartData.DataChartSets[index].Database = tmpDbConn.Database;
                this._newChartData.DataChartSets[index].Instance = tmpDbConn.DatabaseInstance;
                this._newChartData.DataChartSets[index].Server = tmpDbConn.DatabaseServer;
                this._newChartData.DataChartSets[index].User = tmpDbConn.DatabaseUser;
                // The password is moved through getPassword and setPassword rather than a
                // property.
                this._newChartData.DataChartSets[index].setPassword(tmpDbConn.getPassword());
                this._newChartData.DataChartSets[index].WindowsAuthentication = tmpDbConn.WindowsAuthentication;
            }
            // Save depends on the total difference, not on this click. Applying the original
            // values back disables it again.
            if(this._oldChartData.Serialize() != this._newChartData.Serialize())
            {
                this.sbtSave.Enabled = true;
            }
            else
            {
                this.sbtSave.Enabled = false;
            }
        }

        private void riceSelected_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gvSeriesList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs when the grid is bound in init; it sets captions from localized strings, widths in
        /// pixels and hides DS_VISIBLE.
        /// </summary>
        private void gvSeriesList_DataSourceChanged(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached only to a GridView, as gvSeriesList is in
            // InitializeComponent.
            GridView tmpView = (GridView)sender;
            try
            {
                foreach(GridColumn tmpColumn in tmpView.Columns)
                {
                    if(tmpColumn.FieldName == "DS_CAPTION")
                    {
                        tmpColumn.Caption = Utils.getLocalizedString("SERIES_CAPTION");
                        // Every visible column is read-only; values change only through the
                        // editors below the grid.
                        tmpColumn.OptionsColumn.AllowEdit = false;
                        tmpColumn.Width = 100;
                    }
                    else if(tmpColumn.FieldName == "DS_GROUP")
                    {
                        tmpColumn.Caption = Utils.getLocalizedString("GROUP");
                        tmpColumn.OptionsColumn.AllowEdit = false;
                        tmpColumn.Width = 50;
                    }
                    else if(tmpColumn.FieldName == "DS_POSITION")
                    {
                        tmpColumn.Caption = Utils.getLocalizedString("POSITION");
                        tmpColumn.OptionsColumn.AllowEdit = false;
                        tmpColumn.Width = 50;
                    }
                    else if(tmpColumn.FieldName == "DS_DATABASE")
                    {
                        tmpColumn.Caption = Utils.getLocalizedString("DATABASE");
                        tmpColumn.OptionsColumn.AllowEdit = false;
                        tmpColumn.Width = 100;
                    }
                    else if(tmpColumn.FieldName == "DS_COLOR")
                    {
                        tmpColumn.Caption = Utils.getLocalizedString("COLOR");
                        tmpColumn.OptionsColumn.AllowEdit = false;
                        tmpColumn.Width = 50;
                    }
                    else if(tmpColumn.FieldName == "DS_VISIBLE")
                    {
                        tmpColumn.Visible = false;
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        private void frmChangeChartDatasource_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt and _saved update run only when the copies differ. With no difference,
            // _saved keeps the value set by the Save or Cancel button.
            if(this._oldChartData.Serialize() != this._newChartData.Serialize())
            {
                // Stays None if _closeButton holds any value other than 0, 1 or 2, which leads to
                // the close being cancelled below.
                DialogResult tmpResult = DialogResult.None;
                // 0 means the form was closed some other way than Save or Cancel, for example from
                // the title bar, so the user is asked.
                if(this._closeButton == 0)
                {
                    // YesNoCancel lets the user keep, discard or return to editing.
                    tmpResult = DevExpress.XtraEditors.XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_APPLY_CHANGES"), Utils.getLocalizedString("APPLY_CHANGES"), MessageBoxButtons.YesNoCancel);
                }
                else if(this._closeButton == 1)
                {
                    tmpResult = DialogResult.Yes;
                }
                else if(this._closeButton == 2)
                {
                    tmpResult = DialogResult.No;
                }
                // Example: the user applies a change, closes from the title bar and answers No, so
                // _saved becomes false, the form closes, and the caller sees Saved as false.
                if(tmpResult == DialogResult.Yes)
                {
                    this._saved = true;
                }
                else if(tmpResult == DialogResult.No)
                {
                    this._saved = false;
                }
                else
                {
                    // Cancel in the message box, or any other result, keeps the dialog open.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// While "keep datasource" is checked this returns the baseline with the applied group and
        /// position values, keeping the original database connections.
        /// </summary>
        public FileChartDataCollectionPlus NewChartData
        {
            get
            {
                // Each read while checked builds a new clone, so two reads return different
                // objects.
                if(this.chkKeepDatasource.Checked)
                {
                    FileChartDataCollectionPlus tmpData = _oldChartData.Clone();
                    int index = 0;
                    // Walks the working clone in order and writes to the same index of the
                    // baseline clone, relying on both having the same series count and order.
                    // Example: a series applied with group 3 and a new server comes back with
                    // group 3 and its original server, instance, user and database.
                    foreach(FileDataChartSetPlus tmpSet in this._newChartData.DataChartSets)
                    {
                        tmpData.DataChartSets[index].Group = tmpSet.Group;
                        tmpData.DataChartSets[index].Position = tmpSet.Position;
                        index++;
                    }
                    return tmpData;
                }
                // Unchecked, the working clone itself is returned, including any applied
                // connections.
                return _newChartData;
            }
        }

        /// <summary>
        /// Returns the baseline clone made in init, not the object that was passed to the
        /// constructor.
        /// </summary>
        public FileChartDataCollectionPlus OldChartData
        {
            get
            {
                return this._oldChartData;
            }
        }

        /// <summary>
        /// Becomes true through the Save button or by answering Yes when closing with pending
        /// changes.
        /// </summary>
        public bool Saved
        {
            get
            {
                return this._saved;
            }
        }

        /// <summary>
        /// With no pending difference FormClosing does nothing, so the false set here is the final
        /// result.
        /// </summary>
        private void sbtCancel_Click(object sender, EventArgs e)
        {
            this._saved = false;
            // Marks the close as a discard, so FormClosing drops the pending changes without
            // asking.
            this._closeButton = 2;
            this.Close();
        }

        /// <summary>
        /// If the copies do not differ, FormClosing leaves this true, which can happen when Save
        /// was enabled by the keep-datasource check box.
        /// </summary>
        private void sbtSave_Click(object sender, EventArgs e)
        {
            this._saved = true;
            // Marks the close as a save, so FormClosing accepts the change without asking.
            this._closeButton = 1;
            this.Close();
        }

        /// <summary>
        /// Checking the box freezes the connection choice, since NewChartData then ignores
        /// connections anyway; unchecking restores the normal Save rule.
        /// </summary>
        private void chkKeepDatasource_CheckedChanged(object sender, EventArgs e)
        {
            if(this.chkKeepDatasource.Checked)
            {
                this.cbeDatabaseConnection.Enabled = false;
                // Save is enabled even without applied edits. Saved can then be true while
                // NewChartData equals the old data.
                this.sbtSave.Enabled = true;
            }
            else
            {
                this.cbeDatabaseConnection.Enabled = true;
                // After unchecking, Save is enabled only if the applied edits still differ from
                // the baseline.
                if(this._oldChartData.Serialize() != this._newChartData.Serialize())
                {
                    this.sbtSave.Enabled = true;
                }
                else
                {
                    this.sbtSave.Enabled = false;
                }
            }
        }
    }
}
