/*
 * Lets the user edit one CHP power series through a fixed-size dialog. The constructor accepts
 * only series with one of four root signals, localizes the labels and fills the editors from the
 * passed series. It clones that series, and saving copies the editor values into the clone. Saving
 * also records the visibility and the saved flag before closing; cancelling only closes. Two pairs
 * of editors mirror each other: a track bar and a calc edit for marker size, and a track bar and a
 * combo box for decimal places. The shared _internal flag stops each pair from bouncing changes
 * back and forth. The caller reads Series, SeriesVisible and Saved once the form has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using HazelnutLib2;

namespace DorveVio
{
	/// <summary>
	/// Dialog that edits one CHP power series. It works on a copy, and the caller reads Series,
	/// SeriesVisible and Saved after it closes.
	/// </summary>
	public class frmSeriesConfigCHP : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region Variables and Ctors:
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.PanelControl clientPanel;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		/// <summary>
		/// Besides hosting the status bar, this ribbon serves as MenuManager for the marker-size,
		/// line-type and decimal-places editors.
		/// </summary>
		private InvisibleRibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraEditors.LabelControl lblTitle;
		private DevExpress.XtraEditors.SimpleButton sbtCancel;
		private DevExpress.XtraEditors.SimpleButton sbtSaveSeries;
		private DevExpress.XtraEditors.ColorEdit cleColorEfficiency;
		private DevExpress.XtraEditors.TextEdit txtSeriesName;
		private DevExpress.XtraEditors.LabelControl lblColorEfficiency;
		private DevExpress.XtraEditors.LabelControl lblDataSourceDisplay;
		private DevExpress.XtraEditors.LabelControl lblDataSource;
		private DevExpress.XtraEditors.LabelControl lblGroupAndPositionDisplay;
		private DevExpress.XtraEditors.LabelControl lblGroupAndPosition;
		private DevExpress.XtraEditors.CheckEdit chkVisible;
		private DevExpress.XtraEditors.CheckEdit chkShowLabels;
		private DevExpress.XtraEditors.LabelControl lblMarkerSize;
		private DevExpress.XtraEditors.LabelControl lblDecimalPlaces;
		private DevExpress.XtraEditors.ComboBoxEdit cbeDecimalPlaces;
		private DevExpress.XtraEditors.TrackBarControl tbcMarkerSize;
		private DevExpress.XtraEditors.TrackBarControl tbcDecimalPlaces;
		private DevExpress.XtraEditors.LabelControl lblColorEnginePercentage;
		private DevExpress.XtraEditors.ColorEdit cleColorEnginePercentage;
		private DevExpress.XtraEditors.LabelControl lblColorEngineStarts;
		private DevExpress.XtraEditors.ColorEdit cleColorEngineStarts;
		private DevExpress.XtraEditors.ComboBoxEdit cbeLineType;
		private DevExpress.XtraEditors.LabelControl lblLineType;
		private DevExpress.XtraEditors.LabelControl lblColorVolFlowCounter;
		private DevExpress.XtraEditors.ColorEdit cleColorVolFlowCounter;
		/// <summary>
		/// This editor, not the track bar, is what save reads the marker size from.
		/// </summary>
		private DevExpress.CustomEditors.ModifiedCalcEdit mceMarkerSize;
		private SpinPopupEdit speMarkerSize;
		#region Variables
		private DevExpress.XtraEditors.LabelControl lblNicknameDisplay;
		private DevExpress.XtraEditors.LabelControl lblNickname;
		// The passed series instance:
		BasicChpPlantDataSet _series = null;
		// Do we display the series, or not?
		bool _visible = false;
		// Flag indicating whether or not the user saved:
		bool _saved = false;
		// Internal flag:
		bool _internal = false;
		#endregion
		/// <summary>
		/// Releases the designer container only when disposing and only if it exists, then lets the
		/// base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Builds and positions the controls and wires the save and cancel clicks and the four
        /// editor-sync handlers. Because the handlers are attached here, values the constructor
        /// sets later on these editors can already fire them.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblNicknameDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblNickname = new DevExpress.XtraEditors.LabelControl();
            this.mceMarkerSize = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblColorVolFlowCounter = new DevExpress.XtraEditors.LabelControl();
            this.cleColorVolFlowCounter = new DevExpress.XtraEditors.ColorEdit();
            this.lblLineType = new DevExpress.XtraEditors.LabelControl();
            this.cbeLineType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblColorEnginePercentage = new DevExpress.XtraEditors.LabelControl();
            this.cleColorEnginePercentage = new DevExpress.XtraEditors.ColorEdit();
            this.lblColorEngineStarts = new DevExpress.XtraEditors.LabelControl();
            this.cleColorEngineStarts = new DevExpress.XtraEditors.ColorEdit();
            this.tbcDecimalPlaces = new DevExpress.XtraEditors.TrackBarControl();
            this.tbcMarkerSize = new DevExpress.XtraEditors.TrackBarControl();
            this.lblDecimalPlaces = new DevExpress.XtraEditors.LabelControl();
            this.cbeDecimalPlaces = new DevExpress.XtraEditors.ComboBoxEdit();
            this.speMarkerSize = new DorveVio.SpinPopupEdit();
            this.lblMarkerSize = new DevExpress.XtraEditors.LabelControl();
            this.chkVisible = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowLabels = new DevExpress.XtraEditors.CheckEdit();
            this.lblColorEfficiency = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSourceDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSource = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupAndPositionDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupAndPosition = new DevExpress.XtraEditors.LabelControl();
            this.txtSeriesName = new DevExpress.XtraEditors.TextEdit();
            this.cleColorEfficiency = new DevExpress.XtraEditors.ColorEdit();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtSaveSeries = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mceMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlowCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLineType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorEnginePercentage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorEngineStarts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLabels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriesName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorEfficiency.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.Size = new System.Drawing.Size(385, 27);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 461);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(385, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.lblNicknameDisplay);
            this.clientPanel.Controls.Add(this.lblNickname);
            this.clientPanel.Controls.Add(this.mceMarkerSize);
            this.clientPanel.Controls.Add(this.lblColorVolFlowCounter);
            this.clientPanel.Controls.Add(this.cleColorVolFlowCounter);
            this.clientPanel.Controls.Add(this.lblLineType);
            this.clientPanel.Controls.Add(this.cbeLineType);
            this.clientPanel.Controls.Add(this.lblColorEnginePercentage);
            this.clientPanel.Controls.Add(this.cleColorEnginePercentage);
            this.clientPanel.Controls.Add(this.lblColorEngineStarts);
            this.clientPanel.Controls.Add(this.cleColorEngineStarts);
            this.clientPanel.Controls.Add(this.tbcDecimalPlaces);
            this.clientPanel.Controls.Add(this.tbcMarkerSize);
            this.clientPanel.Controls.Add(this.lblDecimalPlaces);
            this.clientPanel.Controls.Add(this.cbeDecimalPlaces);
            this.clientPanel.Controls.Add(this.speMarkerSize);
            this.clientPanel.Controls.Add(this.lblMarkerSize);
            this.clientPanel.Controls.Add(this.chkVisible);
            this.clientPanel.Controls.Add(this.chkShowLabels);
            this.clientPanel.Controls.Add(this.lblColorEfficiency);
            this.clientPanel.Controls.Add(this.lblDataSourceDisplay);
            this.clientPanel.Controls.Add(this.lblDataSource);
            this.clientPanel.Controls.Add(this.lblGroupAndPositionDisplay);
            this.clientPanel.Controls.Add(this.lblGroupAndPosition);
            this.clientPanel.Controls.Add(this.txtSeriesName);
            this.clientPanel.Controls.Add(this.cleColorEfficiency);
            this.clientPanel.Controls.Add(this.lblTitle);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.sbtSaveSeries);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(385, 434);
            this.clientPanel.TabIndex = 2;
            // 
            // lblNicknameDisplay
            // 
            this.lblNicknameDisplay.Location = new System.Drawing.Point(171, 80);
            this.lblNicknameDisplay.Name = "lblNicknameDisplay";
            this.lblNicknameDisplay.Size = new System.Drawing.Size(89, 13);
            this.lblNicknameDisplay.TabIndex = 45;
            this.lblNicknameDisplay.Text = "lblNicknameDisplay";
            // 
            // lblNickname
            // 
            this.lblNickname.Location = new System.Drawing.Point(34, 80);
            this.lblNickname.Name = "lblNickname";
            this.lblNickname.Size = new System.Drawing.Size(55, 13);
            this.lblNickname.TabIndex = 44;
            this.lblNickname.Text = "lblNickname";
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
            this.mceMarkerSize.Location = new System.Drawing.Point(303, 255);
            this.mceMarkerSize.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceMarkerSize.MenuManager = this.ribbon;
            this.mceMarkerSize.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceMarkerSize.Name = "mceMarkerSize";
            this.mceMarkerSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceMarkerSize.Properties.UseDefaultMode = true;
            this.mceMarkerSize.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            this.mceMarkerSize.Size = new System.Drawing.Size(55, 20);
            this.mceMarkerSize.TabIndex = 43;
            this.mceMarkerSize.EditValueChanged += new System.EventHandler(this.mceMarkerSize_EditValueChanged);
            // 
            // lblColorVolFlowCounter
            // 
            this.lblColorVolFlowCounter.Location = new System.Drawing.Point(34, 343);
            this.lblColorVolFlowCounter.Name = "lblColorVolFlowCounter";
            this.lblColorVolFlowCounter.Size = new System.Drawing.Size(110, 13);
            this.lblColorVolFlowCounter.TabIndex = 42;
            this.lblColorVolFlowCounter.Text = "lblColorVolFlowCounter";
            this.lblColorVolFlowCounter.Visible = false;
            // 
            // cleColorVolFlowCounter
            // 
            this.cleColorVolFlowCounter.EditValue = System.Drawing.Color.Empty;
            this.cleColorVolFlowCounter.Location = new System.Drawing.Point(34, 362);
            this.cleColorVolFlowCounter.Name = "cleColorVolFlowCounter";
            this.cleColorVolFlowCounter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorVolFlowCounter.Properties.ShowSystemColors = false;
            this.cleColorVolFlowCounter.Properties.ShowWebColors = false;
            this.cleColorVolFlowCounter.Size = new System.Drawing.Size(35, 20);
            this.cleColorVolFlowCounter.TabIndex = 41;
            this.cleColorVolFlowCounter.Visible = false;
            // 
            // lblLineType
            // 
            this.lblLineType.Location = new System.Drawing.Point(34, 227);
            this.lblLineType.Name = "lblLineType";
            this.lblLineType.Size = new System.Drawing.Size(53, 13);
            this.lblLineType.TabIndex = 40;
            this.lblLineType.Text = "lblLineType";
            // 
            // cbeLineType
            // 
            this.cbeLineType.Location = new System.Drawing.Point(171, 224);
            this.cbeLineType.MenuManager = this.ribbon;
            this.cbeLineType.Name = "cbeLineType";
            this.cbeLineType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeLineType.Size = new System.Drawing.Size(187, 20);
            this.cbeLineType.TabIndex = 39;
            // 
            // lblColorEnginePercentage
            // 
            this.lblColorEnginePercentage.Location = new System.Drawing.Point(34, 196);
            this.lblColorEnginePercentage.Name = "lblColorEnginePercentage";
            this.lblColorEnginePercentage.Size = new System.Drawing.Size(122, 13);
            this.lblColorEnginePercentage.TabIndex = 34;
            this.lblColorEnginePercentage.Text = "lblColorEnginePercentage";
            // 
            // cleColorEnginePercentage
            // 
            this.cleColorEnginePercentage.EditValue = System.Drawing.Color.Empty;
            this.cleColorEnginePercentage.Location = new System.Drawing.Point(171, 193);
            this.cleColorEnginePercentage.Name = "cleColorEnginePercentage";
            this.cleColorEnginePercentage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorEnginePercentage.Properties.ShowSystemColors = false;
            this.cleColorEnginePercentage.Properties.ShowWebColors = false;
            this.cleColorEnginePercentage.Size = new System.Drawing.Size(187, 20);
            this.cleColorEnginePercentage.TabIndex = 33;
            // 
            // lblColorEngineStarts
            // 
            this.lblColorEngineStarts.Location = new System.Drawing.Point(34, 165);
            this.lblColorEngineStarts.Name = "lblColorEngineStarts";
            this.lblColorEngineStarts.Size = new System.Drawing.Size(96, 13);
            this.lblColorEngineStarts.TabIndex = 32;
            this.lblColorEngineStarts.Text = "lblColorEngineStarts";
            // 
            // cleColorEngineStarts
            // 
            this.cleColorEngineStarts.EditValue = System.Drawing.Color.Empty;
            this.cleColorEngineStarts.Location = new System.Drawing.Point(171, 162);
            this.cleColorEngineStarts.Name = "cleColorEngineStarts";
            this.cleColorEngineStarts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorEngineStarts.Properties.ShowSystemColors = false;
            this.cleColorEngineStarts.Properties.ShowWebColors = false;
            this.cleColorEngineStarts.Size = new System.Drawing.Size(187, 20);
            this.cleColorEngineStarts.TabIndex = 31;
            // 
            // tbcDecimalPlaces
            // 
            this.tbcDecimalPlaces.EditValue = null;
            this.tbcDecimalPlaces.Location = new System.Drawing.Point(171, 297);
            this.tbcDecimalPlaces.Name = "tbcDecimalPlaces";
            this.tbcDecimalPlaces.Properties.LargeChange = 1;
            this.tbcDecimalPlaces.Properties.Maximum = 5;
            this.tbcDecimalPlaces.Size = new System.Drawing.Size(127, 45);
            this.tbcDecimalPlaces.TabIndex = 29;
            this.tbcDecimalPlaces.EditValueChanged += new System.EventHandler(this.tbcDecimalPlaces_EditValueChanged);
            // 
            // tbcMarkerSize
            // 
            this.tbcMarkerSize.EditValue = 1;
            this.tbcMarkerSize.Location = new System.Drawing.Point(171, 255);
            this.tbcMarkerSize.Name = "tbcMarkerSize";
            this.tbcMarkerSize.Properties.Maximum = 15;
            this.tbcMarkerSize.Properties.Minimum = 1;
            this.tbcMarkerSize.Size = new System.Drawing.Size(127, 45);
            this.tbcMarkerSize.TabIndex = 28;
            this.tbcMarkerSize.Value = 1;
            this.tbcMarkerSize.EditValueChanged += new System.EventHandler(this.tbcMarkerSize_EditValueChanged);
            // 
            // lblDecimalPlaces
            // 
            this.lblDecimalPlaces.Location = new System.Drawing.Point(34, 297);
            this.lblDecimalPlaces.Name = "lblDecimalPlaces";
            this.lblDecimalPlaces.Size = new System.Drawing.Size(76, 13);
            this.lblDecimalPlaces.TabIndex = 27;
            this.lblDecimalPlaces.Text = "lblDecimalPlaces";
            // 
            // cbeDecimalPlaces
            // 
            this.cbeDecimalPlaces.Location = new System.Drawing.Point(303, 294);
            this.cbeDecimalPlaces.MenuManager = this.ribbon;
            this.cbeDecimalPlaces.Name = "cbeDecimalPlaces";
            this.cbeDecimalPlaces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDecimalPlaces.Size = new System.Drawing.Size(55, 20);
            this.cbeDecimalPlaces.TabIndex = 26;
            this.cbeDecimalPlaces.SelectedIndexChanged += new System.EventHandler(this.cbeDecimalPlaces_SelectedIndexChanged);
            // 
            // speMarkerSize
            // 
            this.speMarkerSize.Authenticated = -1;
            this.speMarkerSize.DisplayMode = true;
            this.speMarkerSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speMarkerSize.InvisibleValueMode = false;
            this.speMarkerSize.IsFloatValue = false;
            this.speMarkerSize.Location = new System.Drawing.Point(303, 343);
            this.speMarkerSize.Margin = new System.Windows.Forms.Padding(2);
            this.speMarkerSize.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.speMarkerSize.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.speMarkerSize.Name = "speMarkerSize";
            this.speMarkerSize.PasswordMode = false;
            this.speMarkerSize.Prompt = null;
            this.speMarkerSize.ShowUpDownArrows = true;
            this.speMarkerSize.Size = new System.Drawing.Size(55, 20);
            this.speMarkerSize.TabIndex = 25;
            this.speMarkerSize.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lblMarkerSize
            // 
            this.lblMarkerSize.Location = new System.Drawing.Point(34, 259);
            this.lblMarkerSize.Name = "lblMarkerSize";
            this.lblMarkerSize.Size = new System.Drawing.Size(62, 13);
            this.lblMarkerSize.TabIndex = 24;
            this.lblMarkerSize.Text = "lblMarkerSize";
            // 
            // chkVisible
            // 
            this.chkVisible.EditValue = true;
            this.chkVisible.Location = new System.Drawing.Point(169, 341);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Properties.Caption = "chkVisible";
            this.chkVisible.Size = new System.Drawing.Size(141, 19);
            this.chkVisible.TabIndex = 20;
            // 
            // chkShowLabels
            // 
            this.chkShowLabels.Location = new System.Drawing.Point(169, 367);
            this.chkShowLabels.Name = "chkShowLabels";
            this.chkShowLabels.Properties.Caption = "chkShowLabels";
            this.chkShowLabels.Size = new System.Drawing.Size(141, 19);
            this.chkShowLabels.TabIndex = 19;
            // 
            // lblColorEfficiency
            // 
            this.lblColorEfficiency.Location = new System.Drawing.Point(34, 134);
            this.lblColorEfficiency.Name = "lblColorEfficiency";
            this.lblColorEfficiency.Size = new System.Drawing.Size(81, 13);
            this.lblColorEfficiency.TabIndex = 16;
            this.lblColorEfficiency.Text = "lblColorEfficiency";
            // 
            // lblDataSourceDisplay
            // 
            this.lblDataSourceDisplay.Location = new System.Drawing.Point(171, 106);
            this.lblDataSourceDisplay.Name = "lblDataSourceDisplay";
            this.lblDataSourceDisplay.Size = new System.Drawing.Size(100, 13);
            this.lblDataSourceDisplay.TabIndex = 14;
            this.lblDataSourceDisplay.Text = "lblDataSourceDisplay";
            // 
            // lblDataSource
            // 
            this.lblDataSource.Location = new System.Drawing.Point(34, 106);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Size = new System.Drawing.Size(66, 13);
            this.lblDataSource.TabIndex = 13;
            this.lblDataSource.Text = "lblDataSource";
            // 
            // lblGroupAndPositionDisplay
            // 
            this.lblGroupAndPositionDisplay.Location = new System.Drawing.Point(171, 54);
            this.lblGroupAndPositionDisplay.Name = "lblGroupAndPositionDisplay";
            this.lblGroupAndPositionDisplay.Size = new System.Drawing.Size(129, 13);
            this.lblGroupAndPositionDisplay.TabIndex = 12;
            this.lblGroupAndPositionDisplay.Text = "lblGroupAndPositionDisplay";
            // 
            // lblGroupAndPosition
            // 
            this.lblGroupAndPosition.Location = new System.Drawing.Point(34, 54);
            this.lblGroupAndPosition.Name = "lblGroupAndPosition";
            this.lblGroupAndPosition.Size = new System.Drawing.Size(95, 13);
            this.lblGroupAndPosition.TabIndex = 11;
            this.lblGroupAndPosition.Text = "lblGroupAndPosition";
            // 
            // txtSeriesName
            // 
            this.txtSeriesName.Location = new System.Drawing.Point(171, 20);
            this.txtSeriesName.Name = "txtSeriesName";
            this.txtSeriesName.Size = new System.Drawing.Size(187, 20);
            this.txtSeriesName.TabIndex = 10;
            // 
            // cleColorEfficiency
            // 
            this.cleColorEfficiency.EditValue = System.Drawing.Color.Empty;
            this.cleColorEfficiency.Location = new System.Drawing.Point(171, 131);
            this.cleColorEfficiency.Name = "cleColorEfficiency";
            this.cleColorEfficiency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorEfficiency.Properties.ShowSystemColors = false;
            this.cleColorEfficiency.Properties.ShowWebColors = false;
            this.cleColorEfficiency.Size = new System.Drawing.Size(187, 20);
            this.cleColorEfficiency.TabIndex = 9;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(34, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "lblTitle";
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(235, 399);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(123, 23);
            this.sbtCancel.TabIndex = 5;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // sbtSaveSeries
            // 
            this.sbtSaveSeries.Location = new System.Drawing.Point(34, 399);
            this.sbtSaveSeries.Name = "sbtSaveSeries";
            this.sbtSaveSeries.Size = new System.Drawing.Size(121, 23);
            this.sbtSaveSeries.TabIndex = 4;
            this.sbtSaveSeries.Text = "sbtSaveSeries";
            this.sbtSaveSeries.Click += new System.EventHandler(this.sbtSaveSeries_Click);
            // 
            // frmSeriesConfigCHP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 492);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmSeriesConfigCHP";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmSeriesConfigCHP";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mceMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlowCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLineType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorEnginePercentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorEngineStarts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDecimalPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLabels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriesName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorEfficiency.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		#region Constructors
		/// <summary>Initializes a new instance of the <see cref="frmSeriesConfigCHP"/> class.</summary>
		public frmSeriesConfigCHP(BasicChpPlantDataSet series, bool visible)
		{
			// The required method for Designer support - do not modify the contents of this method with the code editor.
			InitializeComponent();

			// Apply a title:
			this.Text = Utils.getLocalizedString("EDIT_TIMESPAN");

			// =================================================================
			// Localize the components on the form:
			lblTitle.Text = Utils.getLocalizedString("TITLE");
			lblGroupAndPosition.Text = Utils.getLocalizedString("GROUP") + " / " + Utils.getLocalizedString("POSITION");
			lblDataSource.Text = Utils.getLocalizedString("DATA_SOURCE");
			// This generic text is replaced below by a longer one, because every series that gets
			// past the root-signal check takes that branch.
			lblColorEfficiency.Text = Utils.getLocalizedString("COLOR");
			lblMarkerSize.Text = Utils.getLocalizedString("MARKER_SIZE");
			lblDecimalPlaces.Text = Utils.getLocalizedString("DECIMAL_PLACES");
			chkVisible.Text = Utils.getLocalizedString("VISIBLE");
			lblLineType.Text = Utils.getLocalizedString("LINE_TYPE");
			sbtSaveSeries.Text = Utils.getLocalizedString("SAVE");
			sbtCancel.Text = Utils.getLocalizedString("CANCEL");
			chkShowLabels.Text = Utils.getLocalizedString("SHOW_VALUES");
			lblNickname.Text = Utils.getLocalizedString("NICKNAME");

			// Adjust text for power series:
			if ((series.RootSignal == 196608) 
				|| (series.RootSignal == 196864) 
				|| (series.RootSignal == 217088)
                || (series.RootSignal == 221184))
			{
				// Each colour label joins the COLOR string and a measure name with a single space
				// between them.
				lblColorEfficiency.Text		= Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("ELECTRICAL_EFFICIENCY");
				lblColorEngineStarts.Text	= Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("ENGINE_STARTS");
				lblColorEnginePercentage.Text = Utils.getLocalizedString("COLOR") + " " + Utils.getLocalizedString("ENGINE_PERCENTAGE");
			}
			else
			{
				// Only the four root signals tested above are accepted. Any other series makes the
				// constructor throw before the fields below are filled.
				throw new Exception();
			}

			// =================================================================
			// Initialize flags:
			_series = series.Clone(false);
			// From here the controls are filled from the passed series. The save handler writes
			// only to _series, so cancelling leaves nothing applied.
			txtSeriesName.Text = series.Caption;
			// Shown as group, slash, position; for example, a Group of 2 and a Position of 5 gives
			// "2 / 5".
			lblGroupAndPositionDisplay.Text = series.Group.ToString() + " / " + series.Position.ToString();

			// Initialize to unknown:
			lblNicknameDisplay.Text = Utils.getLocalizedString("UNKNOWN");

			// Try to get the nickname:
			DeviceRegistryItem reg = Global.getDeviceFromRegistry(series.Group, series.Position);
			// A device that isn't in the registry keeps the UNKNOWN nickname set just above.
			if (reg != null)
			{
				// It's known:
				lblNicknameDisplay.Text = reg.Nickname;
			}

			// The data source is only displayed. Save never writes Source, so it can't be changed
			// here.
			string dataSource = "";
			if (series.Source == 0)
			{
				dataSource = Utils.getLocalizedString("RUNTIME");
			}
			else if (series.Source == 1)
			{
				dataSource = Utils.getLocalizedString("BLACKBOX");
			}
			else
			{
				dataSource = Utils.getLocalizedString("UNKNOWN");
			}
			lblDataSourceDisplay.Text = dataSource;

			// Adjust the various dropdowns:
			cleColorEfficiency.Color = Color.FromArgb(series.ColorARGB_Efficiency);
			// FromArgb keeps the alpha channel, and save writes ToArgb back, so an unedited colour
			// round-trips unchanged.
			cleColorEngineStarts.Color = Color.FromArgb(series.ColorARGB_EngineStarts);
			cleColorEnginePercentage.Color = Color.FromArgb(series.ColorARGB_EnginePercentage);

			chkShowLabels.Checked = series.ShowLabels;

			// _visible changes again only on save, so cancelling returns the visibility that was
			// passed in.
			_visible = visible;
			chkVisible.Checked = _visible;

			// Decimal Places:
			cbeDecimalPlaces.Properties.Items.Clear();
			cbeDecimalPlaces.Properties.Items.Add(0);
			cbeDecimalPlaces.Properties.Items.Add(1);
			cbeDecimalPlaces.Properties.Items.Add(2);
			cbeDecimalPlaces.Properties.Items.Add(3);
			cbeDecimalPlaces.Properties.Items.Add(4);
			cbeDecimalPlaces.Properties.Items.Add(5);
			// With the text editor disabled, the user can only pick one of the six listed values
			// and can't type another.
			cbeDecimalPlaces.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// The items are 0 to 5 in order, so an item's index equals its number of decimal
			// places. A DecimalPlaces value outside 0 to 5 leaves nothing selected.
			int index = 0;
			// For DecimalPlaces 3 the loop stops at the fourth item, index 3. Setting
			// SelectedIndex fires cbeDecimalPlaces_SelectedIndexChanged, which moves the
			// decimal-places track bar to 3 as well.
			foreach (object item in cbeDecimalPlaces.Properties.Items)
			{
				int value = Convert.ToInt32(item);
				if (value == series.DecimalPlaces)
				{
					cbeDecimalPlaces.SelectedIndex = index;
					break;
				}
				index++;
			}

			// Line type
			cbeLineType.Properties.Items.Clear();
			// Each pair holds the localized display text and the numeric line type that save reads
			// back through the pair's Value.
			cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_SOLID"), 0));
			cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DASH"), 1));
			cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DOT"), 2));
			cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DASHDOT"), 3));
			cbeLineType.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LINE_DASHDOTDOT"), 4));
			// Text entry is disabled, so the selected item can only be one of the ComboBoxPair
			// entries listed above.
			cbeLineType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

			// A LineType outside 0 to 4 leaves no entry selected.
			index = 0;
			// Every item is a ComboBoxPair, so the cast holds. For example, a LineType of 2
			// selects index 2, the dot entry.
			foreach (ComboBoxPair item in cbeLineType.Properties.Items)
			{
				int value = Convert.ToInt32(item.Value);
				if (value == series.LineType)
				{
					cbeLineType.SelectedIndex = index;
					break;
				}
				index++;
			}

			// Marker Size
			mceMarkerSize.Value = (decimal)series.MarkerSize;
			// The limits are copied from the track bar, 1 to 15, so both marker-size editors cover
			// the same range.
			mceMarkerSize.MinimumValue = (decimal)tbcMarkerSize.Properties.Minimum;
			mceMarkerSize.MaximumValue = (decimal)tbcMarkerSize.Properties.Maximum;

			// Prevent sizing:
			this.Size = new Size(395, 500);
			// Equal minimum and maximum sizes fix the window at 395 x 500.
			this.MinimumSize = this.Size;
			this.MaximumSize = this.Size;
		}
		#endregion
		#region Public Accessor Methods
		/// <summary>Gets the current series mode (based off the cleaned up data).</summary>
		public BasicChpPlantDataSet Series
		{
			// This is the clone made in the constructor. It carries the user's edits only if save
			// ran.
			get { return _series; }
		}

		/// <summary>Returns a flag indicating whether the series should be visible.</summary>
		public bool SeriesVisible
		{
			get { return _visible; }
		}
		/// <summary>Was the series saved successfully?</summary>
		public bool Saved
		{
			// The caller should check this before using Series or SeriesVisible.
			get { return _saved; }
		}
		#endregion
		#region Event handlers: Ribbon Controls
		/// <summary>
		/// Saved becomes true only here. Closing the form any other way leaves it false.
		/// </summary>
		private void sbtSaveSeries_Click(object sender, EventArgs e)
		{
			// The user wants to save the series (success):
			_saved = true;
			// Apply series name changes:
			_series.Caption = txtSeriesName.Text;

			// Apply colors:
			_series.ColorARGB_Efficiency = cleColorEfficiency.Color.ToArgb();
			// The colours are stored as ARGB integers, matching how the constructor read them with
			// FromArgb.
			_series.ColorARGB_EngineStarts = cleColorEngineStarts.Color.ToArgb();
			_series.ColorARGB_EnginePercentage = cleColorEnginePercentage.Color.ToArgb();

			// Apply labels:
			_series.ShowLabels = chkShowLabels.Checked;

			// Apply values:
			_series.MarkerSize = Convert.ToInt32(mceMarkerSize.Value);
			// With no selection, SelectedItem is null and Convert.ToInt32 yields 0.
			_series.DecimalPlaces = Convert.ToInt32(cbeDecimalPlaces.SelectedItem);
			// This one's a bit complex: from the combobox item, get the pair, then the pair value:
			if (cbeLineType.SelectedItem != null)
				_series.LineType = Convert.ToInt32(((ComboBoxPair)cbeLineType.SelectedItem).Value);

			// Make local copy visible:
			_visible = chkVisible.Checked;

			// Close runs only after every field has been written, so the caller never sees a
			// half-applied series.
			this.Close();
		}
		/// <summary>
		/// Closes without touching _series or _visible, so the caller gets back the unedited clone
		/// and the visibility that was passed in.
		/// </summary>
		private void sbtCancel_Click(object sender, EventArgs e)
		{
			// The user doesn't want to save:
			_saved = false;

			// No changes, just close the form:
			this.Close();
		}
		#endregion
		#region Event handlers: Layout
		/// <summary>
		/// The marker-size track bar and calc edit update each other. _internal stops each write
		/// from firing the other handler back.
		/// </summary>
		private void tbcMarkerSize_EditValueChanged(object sender, EventArgs e)
		{
			// For example, dragging the track bar to 7 sets the calc edit to 7. That edit's
			// handler returns early because _internal is still true, so the update stops there.
			if (_internal) return;
			_internal = true;
			mceMarkerSize.Value = Convert.ToDecimal(tbcMarkerSize.EditValue);
			_internal = false;
		}

		/// <summary>
		/// Keeps the combo in step when the user moves the decimal-places track bar, guarded by the
		/// same _internal flag as the other sync handlers.
		/// </summary>
		private void tbcDecimalPlaces_EditValueChanged(object sender, EventArgs e)
		{
			if (_internal) return;
			_internal = true;
			// This relies on index equalling the value. The track bar's 0 to 5 range matches the
			// six combo items.
			cbeDecimalPlaces.SelectedIndex = Convert.ToInt32(tbcDecimalPlaces.EditValue);
			_internal = false;
		}

		/// <summary>
		/// Mirrors tbcDecimalPlaces_EditValueChanged. Without the _internal guard, the two handlers
		/// would keep setting each other.
		/// </summary>
		private void cbeDecimalPlaces_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_internal) return;
			_internal = true;
			// The index is written directly as the track-bar value, because each combo item's
			// index equals its value.
			tbcDecimalPlaces.EditValue = cbeDecimalPlaces.SelectedIndex;
			_internal = false;
		}
		/// <summary>
		/// Mirrors tbcMarkerSize_EditValueChanged. The value is limited to 1 to 15 by the range set
		/// in the constructor.
		/// </summary>
		private void mceMarkerSize_EditValueChanged(object sender, EventArgs e)
		{
			if (_internal) return;
			_internal = true;
			// The calc edit's decimal value goes straight into the track bar's EditValue. Its
			// guard is cleared afterwards, so later user edits sync again.
			tbcMarkerSize.EditValue = mceMarkerSize.Value;
			_internal = false;
		}
		#endregion
	}
}
