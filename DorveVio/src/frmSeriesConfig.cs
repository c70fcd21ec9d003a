/*
 * Runs a settings dialog for one chart series (caption, axis, color, average threshold, marker
 * size, decimal places, min/max range, labels and visibility) that edits a clone and never the
 * caller's object. The constructor fills the fixed lists, then init copies the series into the
 * editors. Paired trackbar and editor controls mirror each other under the _internal guard, and
 * every edit ends in checkForChanges, which compares the editors with the clone to enable Save and
 * Apply. Each way of closing sets _saved, _navigating, _forward and _backward, which the caller
 * reads after Close along with Series and SeriesVisible. reInit lets the same instance load
 * another series.
 */
using pririVan;

using HazelnutLib2;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;

using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace DorveVio
{
    /// <summary>
    /// Holds three kinds of state: the edited clone with its visibility flag, the guard flags that
    /// stop change events from reacting during loading or mirroring, and the result flags read
    /// after Close.
    /// </summary>
    public class frmSeriesConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Created by init with Clone; null until init runs, which is why FocusedUniqueSignal and
        /// seriesHasBeenChanged test for null.
        /// </summary>
        private BasicDataChartSet _series;
        /// <summary>
        /// Carried apart from the series; seeded from the constructor or reInit argument and
        /// overwritten only by a save path.
        /// </summary>
        private bool _visible;

        /// <summary>
        /// The constructor replaces this empty table with the caller's table, so init reads the
        /// caller's axes; its keys are enumerated as strings and its values are axis-reference
        /// objects.
        /// </summary>
        private Hashtable _definedAxes = new Hashtable();

        /// <summary>
        /// True after Save, after Apply, and after Yes on the Prev/Next prompt; false after Cancel
        /// or a declined navigation.
        /// </summary>
        private bool _saved;

        /// <summary>
        /// Set only inside the paired-editor handlers, for the time they write the partner control
        /// and recheck changes.
        /// </summary>
        private bool _internal;
        private bool _initializing;
        /// <summary>
        /// Set by Prev, Next, Apply and navigationSave; cleared by Cancel, reInit and the
        /// constructor.
        /// </summary>
        private bool _navigating;
        /// <summary>
        /// Set only by sbtNext_Click, so it can be true while _saved is false if the user declined
        /// to apply.
        /// </summary>
        private bool _forward;
        /// <summary>
        /// Set only by sbtPrev_Click; like _forward, only reInit and the constructor clear it.
        /// </summary>
        private bool _backward;
        /// <summary>
        /// Backing field for CanNavigate; reading it does not reflect the buttons' visibility until
        /// the setter has run once.
        /// </summary>
        private bool _canNavigate;

        #region Windows Forms Designer generated code - don't touch!

        private System.ComponentModel.IContainer components;

        InvisibleRibbonControl ribbon;
        DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;

        DevExpress.XtraEditors.PanelControl clientPanel;
        DevExpress.XtraEditors.LabelControl lblTitle;
        DevExpress.XtraEditors.SimpleButton sbtCancel;
        DevExpress.XtraEditors.SimpleButton sbtSaveSeries;
        DevExpress.XtraEditors.ColorEdit cleColor;
        DevExpress.XtraEditors.ComboBoxEdit cbeAxis;
        DevExpress.XtraEditors.LabelControl lblColor;
        DevExpress.XtraEditors.LabelControl lblAxis;
        DevExpress.XtraEditors.LabelControl lblDataSourceDisplay;
        DevExpress.XtraEditors.LabelControl lblDataSource;
        DevExpress.XtraEditors.LabelControl lblGroupAndPositionDisplay;
        DevExpress.XtraEditors.LabelControl lblGroupAndPosition;
        DevExpress.XtraEditors.CheckEdit chkVisible;
        DevExpress.XtraEditors.CheckEdit chkShowLabels;
        DevExpress.XtraEditors.LabelControl lblAverageThreshold;
        DevExpress.XtraEditors.ComboBoxEdit cbeAverageThreshold;
        DevExpress.XtraEditors.CheckEdit chkShowMinMaxRange;
        DevExpress.XtraEditors.LabelControl lblMarkerSize;
        DevExpress.XtraEditors.LabelControl lblDecimalPlaces;
        DevExpress.XtraEditors.ComboBoxEdit cbeDecimalPlaces;
        DevExpress.XtraEditors.TrackBarControl tbcMarkerSize;
        DevExpress.XtraEditors.TrackBarControl tbcDecimalPlaces;
        DevExpress.XtraEditors.TrackBarControl tbcAverageThreshold;
        DevExpress.CustomEditors.ModifiedCalcEdit mceMarkerSize;
        DevExpress.XtraEditors.SimpleButton sbtApply;
        DevExpress.XtraEditors.SimpleButton sbtNext;
        DevExpress.XtraEditors.SimpleButton sbtPrev;
        private DevExpress.XtraEditors.LabelControl lblNickname;
        private DevExpress.XtraEditors.LabelControl lblNicknameDisplay;
        private DevExpress.XtraEditors.ButtonEdit bteSeriesName;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if ((components != null))
                {
                    components.Dispose();
                }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires every editor's change event to its handler; the
        /// decimal-places controls and chkShowLabels start hidden, and the calc edit's limits set
        /// here are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.bteSeriesName = new DevExpress.XtraEditors.ButtonEdit();
            this.lblNicknameDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblNickname = new DevExpress.XtraEditors.LabelControl();
            this.sbtNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtApply = new DevExpress.XtraEditors.SimpleButton();
            this.mceMarkerSize = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.tbcAverageThreshold = new DevExpress.XtraEditors.TrackBarControl();
            this.tbcDecimalPlaces = new DevExpress.XtraEditors.TrackBarControl();
            this.tbcMarkerSize = new DevExpress.XtraEditors.TrackBarControl();
            this.lblDecimalPlaces = new DevExpress.XtraEditors.LabelControl();
            this.cbeDecimalPlaces = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMarkerSize = new DevExpress.XtraEditors.LabelControl();
            this.chkShowMinMaxRange = new DevExpress.XtraEditors.CheckEdit();
            this.lblAverageThreshold = new DevExpress.XtraEditors.LabelControl();
            this.cbeAverageThreshold = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkVisible = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowLabels = new DevExpress.XtraEditors.CheckEdit();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.lblAxis = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSourceDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSource = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupAndPositionDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupAndPosition = new DevExpress.XtraEditors.LabelControl();
            this.cleColor = new DevExpress.XtraEditors.ColorEdit();
            this.cbeAxis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtSaveSeries = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteSeriesName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAverageThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAverageThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowMinMaxRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAverageThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLabels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAxis.Properties)).BeginInit();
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
            this.ribbon.Size = new System.Drawing.Size(377, 27);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 462);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(377, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.bteSeriesName);
            this.clientPanel.Controls.Add(this.lblNicknameDisplay);
            this.clientPanel.Controls.Add(this.lblNickname);
            this.clientPanel.Controls.Add(this.sbtNext);
            this.clientPanel.Controls.Add(this.sbtPrev);
            this.clientPanel.Controls.Add(this.sbtApply);
            this.clientPanel.Controls.Add(this.mceMarkerSize);
            this.clientPanel.Controls.Add(this.tbcAverageThreshold);
            this.clientPanel.Controls.Add(this.tbcDecimalPlaces);
            this.clientPanel.Controls.Add(this.tbcMarkerSize);
            this.clientPanel.Controls.Add(this.lblDecimalPlaces);
            this.clientPanel.Controls.Add(this.cbeDecimalPlaces);
            this.clientPanel.Controls.Add(this.lblMarkerSize);
            this.clientPanel.Controls.Add(this.chkShowMinMaxRange);
            this.clientPanel.Controls.Add(this.lblAverageThreshold);
            this.clientPanel.Controls.Add(this.cbeAverageThreshold);
            this.clientPanel.Controls.Add(this.chkVisible);
            this.clientPanel.Controls.Add(this.chkShowLabels);
            this.clientPanel.Controls.Add(this.lblColor);
            this.clientPanel.Controls.Add(this.lblAxis);
            this.clientPanel.Controls.Add(this.lblDataSourceDisplay);
            this.clientPanel.Controls.Add(this.lblDataSource);
            this.clientPanel.Controls.Add(this.lblGroupAndPositionDisplay);
            this.clientPanel.Controls.Add(this.lblGroupAndPosition);
            this.clientPanel.Controls.Add(this.cleColor);
            this.clientPanel.Controls.Add(this.cbeAxis);
            this.clientPanel.Controls.Add(this.lblTitle);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.sbtSaveSeries);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(377, 435);
            this.clientPanel.TabIndex = 2;
            // 
            // bteSeriesName
            // 
            this.bteSeriesName.Location = new System.Drawing.Point(141, 20);
            this.bteSeriesName.MenuManager = this.ribbon;
            this.bteSeriesName.Name = "bteSeriesName";
            this.bteSeriesName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.bteSeriesName.Size = new System.Drawing.Size(220, 20);
            this.bteSeriesName.TabIndex = 39;
            this.bteSeriesName.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteSeriesName_ButtonPressed);
            this.bteSeriesName.TextChanged += new System.EventHandler(this.bteSeriesName_TextChanged);
            // 
            // lblNicknameDisplay
            // 
            this.lblNicknameDisplay.Location = new System.Drawing.Point(141, 80);
            this.lblNicknameDisplay.Name = "lblNicknameDisplay";
            this.lblNicknameDisplay.Size = new System.Drawing.Size(89, 13);
            this.lblNicknameDisplay.TabIndex = 38;
            this.lblNicknameDisplay.Text = "lblNicknameDisplay";
            // 
            // lblNickname
            // 
            this.lblNickname.Location = new System.Drawing.Point(31, 80);
            this.lblNickname.Name = "lblNickname";
            this.lblNickname.Size = new System.Drawing.Size(55, 13);
            this.lblNickname.TabIndex = 37;
            this.lblNickname.Text = "lblNickname";
            // 
            // sbtNext
            // 
            this.sbtNext.Location = new System.Drawing.Point(256, 393);
            this.sbtNext.Name = "sbtNext";
            this.sbtNext.Size = new System.Drawing.Size(105, 23);
            this.sbtNext.TabIndex = 24;
            this.sbtNext.Text = ">>>>>>>>>>";
            this.sbtNext.Click += new System.EventHandler(this.sbtNext_Click);
            // 
            // sbtPrev
            // 
            this.sbtPrev.Location = new System.Drawing.Point(34, 393);
            this.sbtPrev.Name = "sbtPrev";
            this.sbtPrev.Size = new System.Drawing.Size(105, 23);
            this.sbtPrev.TabIndex = 23;
            this.sbtPrev.Text = "<<<<<<<<<<";
            this.sbtPrev.Click += new System.EventHandler(this.sbtPrev_Click);
            // 
            // sbtApply
            // 
            this.sbtApply.Location = new System.Drawing.Point(145, 363);
            this.sbtApply.Name = "sbtApply";
            this.sbtApply.Size = new System.Drawing.Size(105, 23);
            this.sbtApply.TabIndex = 21;
            this.sbtApply.Text = "sbtApply";
            this.sbtApply.Click += new System.EventHandler(this.sbtApply_Click);
            // 
            // mceMarkerSize
            // 
            this.mceMarkerSize.DecimalPlaces = 0;
            this.mceMarkerSize.FloatValue = false;
            this.mceMarkerSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceMarkerSize.Location = new System.Drawing.Point(287, 190);
            this.mceMarkerSize.MaximumValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.mceMarkerSize.MenuManager = this.ribbon;
            this.mceMarkerSize.MinimumValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.mceMarkerSize.Name = "mceMarkerSize";
            this.mceMarkerSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceMarkerSize.Properties.UseDefaultMode = true;
            this.mceMarkerSize.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            this.mceMarkerSize.Size = new System.Drawing.Size(74, 20);
            this.mceMarkerSize.TabIndex = 11;
            this.mceMarkerSize.EditValueChanged += new System.EventHandler(this.mceMarkerSize_EditValueChanged);
            // 
            // tbcAverageThreshold
            // 
            this.tbcAverageThreshold.EditValue = null;
            this.tbcAverageThreshold.Location = new System.Drawing.Point(141, 235);
            this.tbcAverageThreshold.Name = "tbcAverageThreshold";
            this.tbcAverageThreshold.Properties.LargeChange = 2;
            this.tbcAverageThreshold.Size = new System.Drawing.Size(140, 45);
            this.tbcAverageThreshold.TabIndex = 12;
            this.tbcAverageThreshold.EditValueChanged += new System.EventHandler(this.tbcAverageThreshold_EditValueChanged);
            // 
            // tbcDecimalPlaces
            // 
            this.tbcDecimalPlaces.EditValue = null;
            this.tbcDecimalPlaces.Location = new System.Drawing.Point(142, 431);
            this.tbcDecimalPlaces.Name = "tbcDecimalPlaces";
            this.tbcDecimalPlaces.Properties.LargeChange = 1;
            this.tbcDecimalPlaces.Properties.Maximum = 5;
            this.tbcDecimalPlaces.Size = new System.Drawing.Size(140, 45);
            this.tbcDecimalPlaces.TabIndex = 29;
            this.tbcDecimalPlaces.Visible = false;
            this.tbcDecimalPlaces.EditValueChanged += new System.EventHandler(this.tbcDecimalPlaces_EditValueChanged);
            // 
            // tbcMarkerSize
            // 
            this.tbcMarkerSize.EditValue = 1;
            this.tbcMarkerSize.Location = new System.Drawing.Point(141, 187);
            this.tbcMarkerSize.Name = "tbcMarkerSize";
            this.tbcMarkerSize.Properties.Maximum = 15;
            this.tbcMarkerSize.Properties.Minimum = 1;
            this.tbcMarkerSize.Size = new System.Drawing.Size(140, 45);
            this.tbcMarkerSize.TabIndex = 10;
            this.tbcMarkerSize.Value = 1;
            this.tbcMarkerSize.EditValueChanged += new System.EventHandler(this.tbcMarkerSize_EditValueChanged);
            // 
            // lblDecimalPlaces
            // 
            this.lblDecimalPlaces.Location = new System.Drawing.Point(31, 431);
            this.lblDecimalPlaces.Name = "lblDecimalPlaces";
            this.lblDecimalPlaces.Size = new System.Drawing.Size(76, 13);
            this.lblDecimalPlaces.TabIndex = 27;
            this.lblDecimalPlaces.Text = "lblDecimalPlaces";
            this.lblDecimalPlaces.Visible = false;
            // 
            // cbeDecimalPlaces
            // 
            this.cbeDecimalPlaces.Location = new System.Drawing.Point(288, 428);
            this.cbeDecimalPlaces.MenuManager = this.ribbon;
            this.cbeDecimalPlaces.Name = "cbeDecimalPlaces";
            this.cbeDecimalPlaces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDecimalPlaces.Size = new System.Drawing.Size(74, 20);
            this.cbeDecimalPlaces.TabIndex = 26;
            this.cbeDecimalPlaces.Visible = false;
            this.cbeDecimalPlaces.SelectedIndexChanged += new System.EventHandler(this.cbeDecimalPlaces_SelectedIndexChanged);
            // 
            // lblMarkerSize
            // 
            this.lblMarkerSize.Location = new System.Drawing.Point(30, 193);
            this.lblMarkerSize.Name = "lblMarkerSize";
            this.lblMarkerSize.Size = new System.Drawing.Size(62, 13);
            this.lblMarkerSize.TabIndex = 24;
            this.lblMarkerSize.Text = "lblMarkerSize";
            // 
            // chkShowMinMaxRange
            // 
            this.chkShowMinMaxRange.Location = new System.Drawing.Point(139, 280);
            this.chkShowMinMaxRange.Name = "chkShowMinMaxRange";
            this.chkShowMinMaxRange.Properties.Caption = "chkShowMinMaxRange";
            this.chkShowMinMaxRange.Size = new System.Drawing.Size(222, 19);
            this.chkShowMinMaxRange.TabIndex = 14;
            this.chkShowMinMaxRange.CheckedChanged += new System.EventHandler(this.chkShowMinMaxRange_CheckedChanged);
            // 
            // lblAverageThreshold
            // 
            this.lblAverageThreshold.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblAverageThreshold.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAverageThreshold.Location = new System.Drawing.Point(28, 244);
            this.lblAverageThreshold.Name = "lblAverageThreshold";
            this.lblAverageThreshold.Size = new System.Drawing.Size(98, 13);
            this.lblAverageThreshold.TabIndex = 22;
            this.lblAverageThreshold.Text = "lblAverageThreshold";
            // 
            // cbeAverageThreshold
            // 
            this.cbeAverageThreshold.Location = new System.Drawing.Point(287, 241);
            this.cbeAverageThreshold.Name = "cbeAverageThreshold";
            this.cbeAverageThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeAverageThreshold.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeAverageThreshold.Size = new System.Drawing.Size(74, 20);
            this.cbeAverageThreshold.TabIndex = 13;
            this.cbeAverageThreshold.SelectedIndexChanged += new System.EventHandler(this.cbeAverageThreshold_SelectedIndexChanged);
            // 
            // chkVisible
            // 
            this.chkVisible.Location = new System.Drawing.Point(139, 305);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Properties.Caption = "chkVisible";
            this.chkVisible.Size = new System.Drawing.Size(222, 19);
            this.chkVisible.TabIndex = 15;
            this.chkVisible.CheckedChanged += new System.EventHandler(this.chkVisible_CheckedChanged);
            // 
            // chkShowLabels
            // 
            this.chkShowLabels.Location = new System.Drawing.Point(139, 330);
            this.chkShowLabels.Name = "chkShowLabels";
            this.chkShowLabels.Properties.Caption = "chkShowLabels";
            this.chkShowLabels.Size = new System.Drawing.Size(222, 19);
            this.chkShowLabels.TabIndex = 16;
            this.chkShowLabels.Visible = false;
            this.chkShowLabels.CheckedChanged += new System.EventHandler(this.chkShowLabels_CheckedChanged);
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(30, 165);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(35, 13);
            this.lblColor.TabIndex = 16;
            this.lblColor.Text = "lblColor";
            // 
            // lblAxis
            // 
            this.lblAxis.Location = new System.Drawing.Point(30, 134);
            this.lblAxis.Name = "lblAxis";
            this.lblAxis.Size = new System.Drawing.Size(30, 13);
            this.lblAxis.TabIndex = 15;
            this.lblAxis.Text = "lblAxis";
            // 
            // lblDataSourceDisplay
            // 
            this.lblDataSourceDisplay.Location = new System.Drawing.Point(141, 108);
            this.lblDataSourceDisplay.Name = "lblDataSourceDisplay";
            this.lblDataSourceDisplay.Size = new System.Drawing.Size(100, 13);
            this.lblDataSourceDisplay.TabIndex = 14;
            this.lblDataSourceDisplay.Text = "lblDataSourceDisplay";
            // 
            // lblDataSource
            // 
            this.lblDataSource.Location = new System.Drawing.Point(30, 108);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Size = new System.Drawing.Size(66, 13);
            this.lblDataSource.TabIndex = 13;
            this.lblDataSource.Text = "lblDataSource";
            // 
            // lblGroupAndPositionDisplay
            // 
            this.lblGroupAndPositionDisplay.Location = new System.Drawing.Point(232, 53);
            this.lblGroupAndPositionDisplay.Name = "lblGroupAndPositionDisplay";
            this.lblGroupAndPositionDisplay.Size = new System.Drawing.Size(129, 13);
            this.lblGroupAndPositionDisplay.TabIndex = 12;
            this.lblGroupAndPositionDisplay.Text = "lblGroupAndPositionDisplay";
            // 
            // lblGroupAndPosition
            // 
            this.lblGroupAndPosition.Location = new System.Drawing.Point(31, 53);
            this.lblGroupAndPosition.Name = "lblGroupAndPosition";
            this.lblGroupAndPosition.Size = new System.Drawing.Size(95, 13);
            this.lblGroupAndPosition.TabIndex = 11;
            this.lblGroupAndPosition.Text = "lblGroupAndPosition";
            // 
            // cleColor
            // 
            this.cleColor.EditValue = System.Drawing.Color.Empty;
            this.cleColor.Location = new System.Drawing.Point(141, 162);
            this.cleColor.Name = "cleColor";
            this.cleColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColor.Properties.ShowSystemColors = false;
            this.cleColor.Properties.ShowWebColors = false;
            this.cleColor.Size = new System.Drawing.Size(220, 20);
            this.cleColor.TabIndex = 9;
            this.cleColor.EditValueChanged += new System.EventHandler(this.cleColor_EditValueChanged);
            // 
            // cbeAxis
            // 
            this.cbeAxis.Location = new System.Drawing.Point(141, 131);
            this.cbeAxis.Name = "cbeAxis";
            this.cbeAxis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeAxis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeAxis.Size = new System.Drawing.Size(220, 20);
            this.cbeAxis.TabIndex = 8;
            this.cbeAxis.SelectedIndexChanged += new System.EventHandler(this.cbeAxis_SelectedIndexChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(31, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "lblTitle";
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(256, 363);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(105, 23);
            this.sbtCancel.TabIndex = 22;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // sbtSaveSeries
            // 
            this.sbtSaveSeries.Location = new System.Drawing.Point(34, 363);
            this.sbtSaveSeries.Name = "sbtSaveSeries";
            this.sbtSaveSeries.Size = new System.Drawing.Size(105, 23);
            this.sbtSaveSeries.TabIndex = 20;
            this.sbtSaveSeries.Text = "sbtSaveSeries";
            this.sbtSaveSeries.Click += new System.EventHandler(this.sbtSaveSeries_Click);
            // 
            // frmSeriesConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 493);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.KeyPreview = true;
            this.Name = "frmSeriesConfig";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmSeriesConfig";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeriesConfig_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteSeriesName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAverageThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAverageThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDecimalPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowMinMaxRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAverageThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLabels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAxis.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The series is cloned rather than edited, visible seeds the checkbox, and definedAxes is
        /// kept by reference as the source of the axis list.
        /// </summary>
        public frmSeriesConfig(BasicDataChartSet series, bool visible, Hashtable definedAxes)
        {
            // Set before InitializeComponent and init, because filling the controls raises change
            // events; while this is true, seriesHasBeenChanged reports no change, so Save and
            // Apply stay disabled.
            _initializing = true;
            InitializeComponent();
            _definedAxes = definedAxes;
            // Every visible caption comes from localized string keys, so the designer texts are
            // never shown.
            this.Text = Utils.getLocalizedString("EDIT_SERIES");
            lblTitle.Text = Utils.getLocalizedString("TITLE");
            lblGroupAndPosition.Text = Utils.getLocalizedString("GROUP") + " / " + Utils.getLocalizedString("POSITION");
            lblNickname.Text = Utils.getLocalizedString("NICKNAME");
            lblDataSource.Text = Utils.getLocalizedString("DATA_SOURCE");
            lblAxis.Text = Utils.getLocalizedString("SCALE");
            lblColor.Text = Utils.getLocalizedString("COLOR");
            lblAverageThreshold.Text = Utils.getLocalizedString("AVERAGE_THRESHOLD");
            lblMarkerSize.Text = Utils.getLocalizedString("LINE_WIDTH");
            lblDecimalPlaces.Text = Utils.getLocalizedString("DECIMAL_PLACES");
            chkShowMinMaxRange.Text = Utils.getLocalizedString("SHOW_MIN_MAX_RANGE");
            chkShowLabels.Text = Utils.getLocalizedString("SHOW_VALUES");
            chkVisible.Text = Utils.getLocalizedString("VISIBLE");
            sbtSaveSeries.Text = Utils.getLocalizedString("SAVE");
            sbtCancel.Text = Utils.getLocalizedString("CANCEL");
            sbtApply.Text = Utils.getLocalizedString("APPLY"); 

            // The order of these items matters: tbcAverageThreshold stores a list index, so index
            // 0 is "0" and index 10 is "100000".
            cbeAverageThreshold.Properties.Items.Clear();

            cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("0", 0));
            cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("100", 100));
            cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("250", 250));
            cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("500", 500));
            cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("1000", 1000));
            cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("2500", 2500));
            cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("5000", 5000));
            cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("10000", 10000));
            cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("25000", 25000));
            cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("50000", 50000));
            cbeAverageThreshold.Properties.Items.Add(new ComboBoxPair("100000", 100000));

            // This raises SelectedIndexChanged with _internal false, so the handler sets the
            // trackbar to 0 and calls checkForChanges, which reports no change because _series is
            // still null and _initializing is true.
            cbeAverageThreshold.SelectedIndex = 0;

            cbeDecimalPlaces.Properties.Items.Clear();

            // Boxed ints 0..5 are added, so each item's index equals its value and matches
            // tbcDecimalPlaces' maximum of 5.
            cbeDecimalPlaces.Properties.Items.Add(0);
            cbeDecimalPlaces.Properties.Items.Add(1);
            cbeDecimalPlaces.Properties.Items.Add(2);
            cbeDecimalPlaces.Properties.Items.Add(3);
            cbeDecimalPlaces.Properties.Items.Add(4);
            cbeDecimalPlaces.Properties.Items.Add(5);
            // With typing disabled, the selection can come only from the list, so SelectedItem is
            // always one of these ints or null.
            cbeDecimalPlaces.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // Both marker size editors get the trackbar's range of 1..15, so a value typed in the
            // calc edit can always be shown on the trackbar.
            mceMarkerSize.MinimumValue = (decimal) tbcMarkerSize.Properties.Minimum;
            mceMarkerSize.MaximumValue = (decimal) tbcMarkerSize.Properties.Maximum;

            // init must run after both lists are filled, because it selects entries by searching
            // their items.
            init(series, visible);

            // Clears the result flags so a caller reading them after a fresh dialog sees no
            // navigation.
            _forward = false;
            _backward = false;
            _navigating = false;

            // From here on, every editor change can enable Save and Apply.
            _initializing = false;

            // Minimum and maximum equal the size, so the dialog cannot be resized.
            this.Size = new Size(400, 485);
            this.MinimumSize = new Size(400, 485);
            this.MaximumSize = new Size(400, 485);
        }

        /// <summary>
        /// Loads one series into the editors; the constructor and reInit both call it. The clone is
        /// assigned first so that change events raised while the editors are filled on reInit
        /// compare against the new series rather than the previous one.
        /// </summary>
        private void init(BasicDataChartSet series, bool visible)
        {
            // Edits go to this copy; the caller's series is not written here and the result is
            // read back through Series.
            _series = series.Clone(false);

            // The display fields below read the series argument, which still matches the freshly
            // made clone.
            bteSeriesName.Text = series.Caption;
            lblGroupAndPositionDisplay.Text = series.Group.ToString() + " / " + series.Position.ToString();
            // Shown when the registry has no device for this group and position.
            lblNicknameDisplay.Text = Utils.getLocalizedString("UNKNOWN");
            // The registry lookup is keyed by group and position, the same pair shown in
            // lblGroupAndPositionDisplay.
            DeviceRegistryItem dri = Global.getDeviceFromRegistry(series.Group, series.Position);
            if (dri != null)
            {
                lblNicknameDisplay.Text = dri.Nickname;
            }
            // Maps the three known sources to localized names; any other value shows the same
            // UNKNOWN text used for the nickname.
            string sSource = "";
            if (series.Source == RecordSource.RunTime)
            {
                sSource = Utils.getLocalizedString("RUNTIME");
            }
            else if (series.Source == RecordSource.BlackBox)
            {
                sSource = Utils.getLocalizedString("BLACKBOX");
            }
            else if (series.Source == RecordSource.Logbook)
            {
                sSource = Utils.getLocalizedString("LOGBOOK");
            }
            else
            {
                sSource = Utils.getLocalizedString("UNKNOWN");
            }
            lblDataSourceDisplay.Text = sSource;

            cbeAxis.Properties.Items.Clear();
            // Counts positions in the sorted list so the matching axis can be selected by index.
            int iCounter = 0;
            ArrayList al = new ArrayList();
            // Only values of exactly AxisReference or AxisReferenceSwiftPlot are listed; other
            // types, derived ones included, are skipped.
            foreach (string skey in _definedAxes.Keys)
            {
                if (_definedAxes[skey].GetType() == typeof(AxisReference))
                {
                    AxisReference ar = (AxisReference)_definedAxes[skey];
                    // The axis title is the displayed text and the table key is the stored value,
                    // which save writes back to _series.Axis.
                    al.Add(new ComboBoxPair(ar.Axis.Title.Text, skey));
                }
                else if (_definedAxes[skey].GetType() == typeof(AxisReferenceSwiftPlot))
                {
                    AxisReferenceSwiftPlot arswift = (AxisReferenceSwiftPlot)_definedAxes[skey];
                    al.Add(new ComboBoxPair(arswift.Axis.Title.Text, skey));
                }
            }
            // Hashtable key order is not defined, so the entries are sorted with ComboBoxPair's
            // own ordering to give a stable list.
            al.Sort();
            foreach (ComboBoxPair cbp in al)
            {
 
                cbeAxis.Properties.Items.Add(cbp);
                // Matched on the axis key, not the displayed title; iCounter equals the combo
                // index because items are added in sorted order.
                if (cbp.Value.ToString() == series.Axis)
                {
                    cbeAxis.SelectedIndex = iCounter;
                }
                iCounter++;
            }
            //if the property is empty, select something anyway
            if (cbeAxis.SelectedItem == null && cbeAxis.Properties.Items.Count > 0)
            {
                // Falls back to the first sorted axis, so an empty or unknown Axis on the series
                // becomes that axis once saved.
                cbeAxis.SelectedIndex = 0;
            }

            // ColorARGB is a packed ARGB int; save turns the editor's color back with ToArgb, so
            // an unchanged color compares equal.
            cleColor.Color = Color.FromArgb(series.ColorARGB);
            chkShowLabels.Checked = series.ShowLabels;

            // Stored before the checkbox is set, so the CheckedChanged event compares against the
            // new value.
            _visible = visible;
            chkVisible.Checked = _visible;

            // If the series' threshold is not in the list, the previous selection stays: index 0
            // on first load, the earlier series' value after reInit.
            int iCount = 0;
            foreach (object threshold in cbeAverageThreshold.Properties.Items)
            {
                if (threshold.GetType() == typeof(ComboBoxPair) && Convert.ToInt32(((ComboBoxPair)threshold).Value) == series.AverageThreshold)
                {
                    cbeAverageThreshold.SelectedIndex = iCount;
                    break;
                }
                iCount++;
            }
            iCount = 0;
            // If DecimalPlaces is outside 0..5, no item is selected here: nothing on first load,
            // the earlier series' value after reInit.
            foreach (object decimalCount in cbeDecimalPlaces.Properties.Items)
            {
                // Items are boxed ints, so the value itself is compared.
                if (Convert.ToInt32(decimalCount) == series.DecimalPlaces)
                {
                    cbeDecimalPlaces.SelectedIndex = iCount;
                    break;
                }
                iCount++;
            }

            chkShowMinMaxRange.Checked = series.ShowMinMaxRange;
            // Setting the calc edit raises its change handler, which moves tbcMarkerSize to the
            // same value.
            mceMarkerSize.Value = series.MarkerSize;
        }

        /// <summary>
        /// Clears the navigation flags left by the last close so the same dialog can be shown again
        /// for another series.
        /// </summary>
        public void reInit(BasicDataChartSet series, bool visible)
        {
            _navigating = false;
            _backward = false;
            _forward = false;
            init(series, visible);
        }

        /// <summary>
        /// Returns the clone whether or not it was saved; it holds the dialog's values only when
        /// Saved is true.
        /// </summary>
        public BasicDataChartSet Series
        {
            get { return _series; }
        }

        public string FocusedUniqueSignal
        {
            get
            {
                if (_series != null)
                {
                    // Key built from all fields joined by "_", e.g. ID 5, group 1, position 2 from
                    // RunTime gives "5_1_2_RunTime_..." followed by server, instance, database and
                    // the authentication flag. Null when no series is loaded.
                    return _series.ID + "_" + _series.Group + "_" + _series.Position + "_" + _series.Source.ToString() + "_" + _series.Server + "_" + _series.Instance + "_" + _series.Database + "_" + _series.WindowsAuthentication.ToString();
                }
                return null;
            }
        }

        /// <summary>
        /// The checkbox state at the last save, or otherwise the value passed to the constructor or
        /// reInit.
        /// </summary>
        public bool SeriesVisible
        {
            get { return _visible; }
        }

        /// <summary>
        /// Callers should test this before using Series or SeriesVisible.
        /// </summary>
        public bool Saved
        {
            get { return _saved; }
        }

        /// <summary>
        /// True when the caller should keep the dialog cycle going: after Prev, Next or Apply.
        /// </summary>
        public bool Navigating
        {
            get { return _navigating; }
        }

        /// <summary>
        /// Meaningful only while Navigating is true.
        /// </summary>
        public bool Forward
        {
            get { return _forward; }
        }

        public bool Backward
        {
            get { return _backward; }
        }

        /// <summary>
        /// Writes the same fields in the same way as navigationSave and compares them in
        /// seriesHasBeenChanged; a field added to one must be added to all three. Expects cbeAxis
        /// and cbeAverageThreshold to hold ComboBoxPair selections.
        /// </summary>
        private void sbtSaveSeries_Click(object sender, EventArgs e)
        {
            // _saved tells the caller after Close that the copy in Series holds new values.
            _saved = true;

            _series.Caption = bteSeriesName.Text;
            // The stored axis is the table key held in the pair's Value, not the displayed title.
            _series.Axis = Convert.ToString(((ComboBoxPair)cbeAxis.SelectedItem).Value);
            _series.ColorARGB = cleColor.Color.ToArgb();
            _series.ShowLabels = chkShowLabels.Checked;
            _series.AverageThreshold = Convert.ToInt32(((ComboBoxPair)cbeAverageThreshold.SelectedItem).Value);
            _series.ShowMinMaxRange = chkShowMinMaxRange.Checked;
            _series.MarkerSize = Convert.ToInt32(mceMarkerSize.Value);
            // Convert.ToInt32 of a null selection yields 0.
            _series.DecimalPlaces = Convert.ToInt32(cbeDecimalPlaces.SelectedItem);

            // Visibility is returned through SeriesVisible, not stored on the series.
            _visible = chkVisible.Checked;

            // Closing hands control back to the caller, which reads the result properties.
            this.Close();
        }

        /// <summary>
        /// Returns true as soon as any editor differs from the clone or the visibility flag. For
        /// example, with MarkerSize 3 on the clone and the trackbar moved to 4, the marker size
        /// test returns true.
        /// </summary>
        private bool seriesHasBeenChanged()
        {
            if (_series != null && !_initializing)
            {
                // Every editor that save writes must be compared here too, or a change to it would
                // leave Save and Apply disabled.
                if (_series.Caption != bteSeriesName.Text ||
                    _series.Axis != Convert.ToString(((ComboBoxPair)cbeAxis.SelectedItem).Value) ||
                    _series.ColorARGB != cleColor.Color.ToArgb() ||
                    _series.ShowLabels != chkShowLabels.Checked ||
                    _series.AverageThreshold != Convert.ToInt32(((ComboBoxPair)cbeAverageThreshold.SelectedItem).Value) ||
                    _series.ShowMinMaxRange != chkShowMinMaxRange.Checked ||
                    _series.MarkerSize != Convert.ToInt32(mceMarkerSize.Value) ||
                    _series.DecimalPlaces != Convert.ToInt32(cbeDecimalPlaces.SelectedItem) ||
                    _visible != chkVisible.Checked)
                {
                    return true;
                }
                return false;
            }
            else
            {
                // Before init or during construction nothing counts as changed.
                return false;
            }

        }

        /// <summary>
        /// Leaves the clone untouched, so Series still holds the loaded values.
        /// </summary>
        private void sbtCancel_Click(object sender, EventArgs e)
        {
            // _forward and _backward are not cleared here; callers should check Navigating first.
            _navigating = false;
            _saved = false;

            this.Close();
        }

        private void tbcMarkerSize_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                // _internal blocks the echo: setting the paired editor raises its own change
                // event, which would otherwise write back here and loop between the two controls.
                _internal = true;
                mceMarkerSize.Value = Convert.ToDecimal(tbcMarkerSize.EditValue);
                checkForChanges();
                _internal = false;
            }
        }

        private void tbcDecimalPlaces_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                // The items 0..5 of cbeDecimalPlaces sit at their own index, so trackbar value 3
                // selects the item 3.
                cbeDecimalPlaces.SelectedIndex = Convert.ToInt32(tbcDecimalPlaces.EditValue);
                checkForChanges();
                _internal = false;
            }
        }

        /// <summary>
        /// Typing 7 sets the trackbar to 7; the trackbar's own handler then sees _internal true and
        /// returns without writing back.
        /// </summary>
        private void mceMarkerSize_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                tbcMarkerSize.EditValue = mceMarkerSize.Value;
                checkForChanges();
                _internal = false;
            }
        }

        /// <summary>
        /// The list index is passed to the trackbar, which works because each item's index equals
        /// its value.
        /// </summary>
        private void cbeDecimalPlaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                // With no selection the index is -1, which is passed to the trackbar unchanged.
                tbcDecimalPlaces.EditValue = cbeDecimalPlaces.SelectedIndex;
                checkForChanges();
                _internal = false;
            }
        }

        private void tbcAverageThreshold_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                // The trackbar position is an index into cbeAverageThreshold, not a threshold;
                // position 4 selects the "1000" entry.
                cbeAverageThreshold.SelectedIndex = Convert.ToInt32(tbcAverageThreshold.EditValue);
                checkForChanges();
                _internal = false;
            }
        }

        private void cbeAverageThreshold_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                // The selected index goes back to the trackbar, so both controls always show the
                // same list position.
                tbcAverageThreshold.EditValue = cbeAverageThreshold.SelectedIndex;
                checkForChanges();
                _internal = false;
            }
        }

        /// <summary>
        /// Yes on the prompt leads to navigationSave, which itself closes the dialog; both other
        /// branches close without saving.
        /// </summary>
        private void sbtPrev_Click(object sender, EventArgs e)
        {
            // Flags are set before the prompt, so even when the user declines to apply, the caller
            // still steps to the previous series and the edits are dropped.
            _navigating = true;
            _backward = true;

            if (seriesHasBeenChanged())
            {
                // The same localized key serves as message and caption, the caption with "?"
                // appended.
                DialogResult dlgRes = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("APPLY_CHANGES"), Utils.getLocalizedString("APPLY_CHANGES") + "?", MessageBoxButtons.YesNo);
                if (dlgRes == DialogResult.Yes)
                {
                    navigationSave();
                }
                else
                {
                    _saved = false;
                    this.Close();
                }
            }
            else
            {
                _saved = false;
                this.Close();
            }
        }

        private void sbtNext_Click(object sender, EventArgs e)
        {
            // Same as sbtPrev_Click, but sets _forward.
            _navigating = true;
            _forward = true;

            if (seriesHasBeenChanged())
            {
                DialogResult dlgRes = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("APPLY_CHANGES"), Utils.getLocalizedString("APPLY_CHANGES") + "?", MessageBoxButtons.YesNo);
                if (dlgRes == DialogResult.Yes)
                {
                    navigationSave();
                }
                else
                {
                    _saved = false;
                    this.Close();
                }
            }
            else
            {
                _saved = false;
                this.Close();
            }
        }

        /// <summary>
        /// Apply shares visibility with the navigation buttons, so it appears only when navigation
        /// is enabled.
        /// </summary>
        public bool CanNavigate
        {
            get { return _canNavigate; }
            // The field starts false while the designer leaves these buttons visible, so they hide
            // only once this setter runs.
            set
            {
                _canNavigate = value;
                if (_canNavigate)
                {
                    sbtApply.Visible = true;
                    sbtNext.Visible = true;
                    sbtPrev.Visible = true;
                }
                else
                {
                    sbtApply.Visible = false;
                    sbtNext.Visible = false;
                    sbtPrev.Visible = false;
                }
            }
        }



        /// <summary>
        /// Save and Apply are enabled only while the editors differ from the loaded copy.
        /// </summary>
        private void checkForChanges()
        {
            // Called from every editor's change handler, directly or after the paired-control
            // mirroring.
            if (seriesHasBeenChanged())
            {
                sbtSaveSeries.Enabled = true;
                sbtApply.Enabled = true;
            }
            else
            {
                sbtSaveSeries.Enabled = false;
                sbtApply.Enabled = false;
            }
        }

        /// <summary>
        /// The editors with no paired control report changes directly.
        /// </summary>
        private void bteSeriesName_TextChanged(object sender, EventArgs e)
        {
            checkForChanges();
        }

        private void cbeAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkForChanges();
        }

        private void cleColor_EditValueChanged(object sender, EventArgs e)
        {
            checkForChanges();
        }

        private void chkShowMinMaxRange_CheckedChanged(object sender, EventArgs e)
        {
            checkForChanges();
        }

        private void chkVisible_CheckedChanged(object sender, EventArgs e)
        {
            checkForChanges();
        }

        private void chkShowLabels_CheckedChanged(object sender, EventArgs e)
        {
            checkForChanges();
        }

        private void sbtApply_Click(object sender, EventArgs e)
        {
            // From Apply neither direction flag is set, so the caller sees navigating without a
            // step.
            navigationSave();
        }

        /// <summary>
        /// Shared by Apply and the Yes answer to the Prev/Next prompt; it leaves _forward and
        /// _backward as they are, so only a Prev/Next call carries a direction.
        /// </summary>
        private void navigationSave()
        {
            // _navigating marks a close that the caller should follow with another round, unlike a
            // plain save.
            _navigating = true;
            _saved = true;

            _series.Caption = bteSeriesName.Text;
            _series.Axis = Convert.ToString(((ComboBoxPair)cbeAxis.SelectedItem).Value);
            _series.ColorARGB = cleColor.Color.ToArgb();
            _series.ShowLabels = chkShowLabels.Checked;
            _series.AverageThreshold = Convert.ToInt32(((ComboBoxPair)cbeAverageThreshold.SelectedItem).Value);
            _series.ShowMinMaxRange = chkShowMinMaxRange.Checked;
            _series.MarkerSize = Convert.ToInt32(mceMarkerSize.Value);
            _series.DecimalPlaces = Convert.ToInt32(cbeDecimalPlaces.SelectedItem);
            _visible = chkVisible.Checked;

            // Closes after all fields are written, like a plain save, but with _navigating true.
            this.Close();
        }

        /// <summary>
        /// Setting Text raises TextChanged, so Save and Apply are enabled when the new caption
        /// differs from the clone's.
        /// </summary>
        private void bteSeriesName_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Replaces the caption with the data-type string derived from the series ID.
            bteSeriesName.Text = bteSeriesName.Text = HazelnutDataTypeUtils.getDataTypeString(_series.ID, true, true);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control.
        /// </summary>
        private void frmSeriesConfig_KeyUp(object sender, KeyEventArgs e)
        {
            // While a dropdown is open, Enter and Escape belong to it; PopupJustClosed keeps the
            // key that closed the calc popup from also saving.
            if (!cbeAxis.IsPopupOpen && !cleColor.IsPopupOpen && !mceMarkerSize.PopupJustClosed)
            {
                // Keys.Enter and Keys.Return have the same value in Windows Forms.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {



                    // Saves even when nothing changed, so Saved becomes true.
                    sbtSaveSeries_Click(sbtSaveSeries, new EventArgs());
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Starts as Cancel so that any answer other than Yes leaves the dialog open.
                    DialogResult dlgRes = DialogResult.Cancel;
                    // Save is enabled only when checkForChanges found edits, so the prompt appears
                    // only then; No or Cancel keeps the dialog open.
                    if (sbtSaveSeries.Enabled)
                    {
                        dlgRes = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_ABANDON_CHANGES"), Utils.getLocalizedString("ATTENTION"), MessageBoxButtons.YesNoCancel);
                    }
                    else
                    {
                        // With nothing changed, Escape closes at once without a prompt.
                        dlgRes = DialogResult.Yes;
                    }
                    if (dlgRes == DialogResult.Yes)
                    {
                        // Goes through sbtCancel_Click, so Escape clears _navigating and _saved
                        // just as the Cancel button does.
                        sbtCancel_Click(sbtCancel, new EventArgs());
                    }
                }
                
            }


        }
    }
}
