using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.CustomEditors;
using HazelnutLib2;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace DorveVio
{
    public partial class frmEditGenValue : RibbonForm
    {
        #region Fält

        private IContainer components = null;

        private bool _saveChanges = false;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Default konstruktor
        /// </summary>
        public frmEditGenValue()
        {
            //
            // Required for Windows Form Designer support.
            //
            this.InitializeComponent();

            // Sätter språkets alla texter
            initLanguage();

            // Initierar alla kontroller
            init();
        }

        /// <summary>
        /// Konstruktor för redigering av gen. värden
        /// </summary>
        /// <param name="group">Grupp</param>
        /// <param name="position">Position</param>
        /// <param name="signalSource">Signalkälla</param>
        /// <param name="signalId">Signal-ID</param>
        /// <param name="startTime">Starttid</param>
        /// <param name="endTime">Sluttid</param>
        /// <param name="interval">Intervall</param>
        /// <param name="minVal">Minvärde</param>
        /// <param name="maxVal">Maxvärde</param>
        /// <param name="valType">Värde typ</param>
        public frmEditGenValue(int group, int position, int signalSource, string signalId, DateTime startTime, DateTime endTime, int interval, decimal minVal, decimal maxVal, int valType)
        {
            //
            // Required for Windows Form Designer support.
            //
            InitializeComponent();

            // Sätter språkets alla texter
            initLanguage();

            // Initierar alla kontroller
            init();

            // Sätter kontrollernas värden
            mceGroup.Value = Convert.ToDecimal(group);
            mcePosition.Value = Convert.ToDecimal(position);

            // Signalkälla
            foreach (ComboBoxPair item in cbeSignalSource.Properties.Items)
            {
                if (Convert.ToInt32(item.Value) == signalSource)
                {
                    cbeSignalSource.SelectedItem = item;
                    break;
                }
            }

            // Signal-ID
            foreach (ComboBoxPair item in cbeSignalId.Properties.Items)
            {
                if (Convert.ToString(item.Value) == signalId)
                {
                    cbeSignalId.SelectedItem = item;
                    break;
                }
            }

            // Tid
            dteStartTime.EditValue = startTime;
            tedStartTime.EditValue = startTime;
            dteEndTime.EditValue = endTime;
            tedEndTime.EditValue = endTime;

            // Intervall
            foreach (ComboBoxPair item in cbeInterval.Properties.Items)
            {
                if (Convert.ToInt32(item.Value) == interval)
                {
                    cbeInterval.SelectedItem = item;
                    break;
                }
            }

            // Värden
            mceMinValue.Value = minVal;
            mceMaxValue.Value = maxVal;

            // Värde typ
            foreach (ComboBoxPair item in cbeValueFunction.Properties.Items)
            {
                if (Convert.ToInt32(item.Value) == valType)
                {
                    cbeValueFunction.SelectedItem = item;
                    break;
                }
            }
        }

        #endregion

        #region Protected

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">Argument är true om alla resurser som används av komponenten skall kastas bort annars false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblDiscordantRange = new DevExpress.XtraEditors.LabelControl();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtOk = new DevExpress.XtraEditors.SimpleButton();
            this.lblValueFunction = new DevExpress.XtraEditors.LabelControl();
            this.lblValueRange = new DevExpress.XtraEditors.LabelControl();
            this.lblInterval = new DevExpress.XtraEditors.LabelControl();
            this.lblEndTime = new DevExpress.XtraEditors.LabelControl();
            this.lblStartTime = new DevExpress.XtraEditors.LabelControl();
            this.lblSignalId = new DevExpress.XtraEditors.LabelControl();
            this.lblSignalSource = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupPosition = new DevExpress.XtraEditors.LabelControl();
            this.tedEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.dteEndTime = new DevExpress.XtraEditors.DateEdit();
            this.cbeValueFunction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tedStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.dteStartTime = new DevExpress.XtraEditors.DateEdit();
            this.cbeSignalId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeSignalSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mceGroup = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.mcePosition = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.mceMinValue = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.mceMaxValue = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.mceDiscordantMinValue = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.mceDiscordantMaxValue = new DevExpress.CustomEditors.ModifiedCalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tedEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeValueFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSignalId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSignalSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcePosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceDiscordantMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceDiscordantMaxValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.Size = new System.Drawing.Size(367, 28);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 404);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(367, 25);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.mceDiscordantMaxValue);
            this.clientPanel.Controls.Add(this.mceDiscordantMinValue);
            this.clientPanel.Controls.Add(this.mceMaxValue);
            this.clientPanel.Controls.Add(this.mceMinValue);
            this.clientPanel.Controls.Add(this.mcePosition);
            this.clientPanel.Controls.Add(this.mceGroup);
            this.clientPanel.Controls.Add(this.lblDiscordantRange);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.sbtOk);
            this.clientPanel.Controls.Add(this.lblValueFunction);
            this.clientPanel.Controls.Add(this.lblValueRange);
            this.clientPanel.Controls.Add(this.lblInterval);
            this.clientPanel.Controls.Add(this.lblEndTime);
            this.clientPanel.Controls.Add(this.lblStartTime);
            this.clientPanel.Controls.Add(this.lblSignalId);
            this.clientPanel.Controls.Add(this.lblSignalSource);
            this.clientPanel.Controls.Add(this.lblGroupPosition);
            this.clientPanel.Controls.Add(this.tedEndTime);
            this.clientPanel.Controls.Add(this.dteEndTime);
            this.clientPanel.Controls.Add(this.cbeValueFunction);
            this.clientPanel.Controls.Add(this.cbeInterval);
            this.clientPanel.Controls.Add(this.tedStartTime);
            this.clientPanel.Controls.Add(this.dteStartTime);
            this.clientPanel.Controls.Add(this.cbeSignalId);
            this.clientPanel.Controls.Add(this.cbeSignalSource);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 28);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(367, 376);
            this.clientPanel.TabIndex = 2;
            // 
            // lblDiscordantRange
            // 
            this.lblDiscordantRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDiscordantRange.Location = new System.Drawing.Point(12, 271);
            this.lblDiscordantRange.Name = "lblDiscordantRange";
            this.lblDiscordantRange.Size = new System.Drawing.Size(123, 20);
            this.lblDiscordantRange.TabIndex = 35;
            this.lblDiscordantRange.Text = "lblDiscordantRange";
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(192, 336);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(152, 23);
            this.sbtCancel.TabIndex = 32;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // sbtOk
            // 
            this.sbtOk.Location = new System.Drawing.Point(12, 336);
            this.sbtOk.Name = "sbtOk";
            this.sbtOk.Size = new System.Drawing.Size(174, 23);
            this.sbtOk.TabIndex = 31;
            this.sbtOk.Text = "sbtOk";
            this.sbtOk.Click += new System.EventHandler(this.sbtOk_Click);
            // 
            // lblValueFunction
            // 
            this.lblValueFunction.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblValueFunction.Location = new System.Drawing.Point(12, 306);
            this.lblValueFunction.Name = "lblValueFunction";
            this.lblValueFunction.Size = new System.Drawing.Size(123, 20);
            this.lblValueFunction.TabIndex = 30;
            this.lblValueFunction.Text = "lblValueFunction";
            // 
            // lblValueRange
            // 
            this.lblValueRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblValueRange.Location = new System.Drawing.Point(12, 236);
            this.lblValueRange.Name = "lblValueRange";
            this.lblValueRange.Size = new System.Drawing.Size(123, 20);
            this.lblValueRange.TabIndex = 29;
            this.lblValueRange.Text = "lblValueRange";
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblInterval.Location = new System.Drawing.Point(12, 198);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(123, 20);
            this.lblInterval.TabIndex = 28;
            this.lblInterval.Text = "lblInterval";
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEndTime.Location = new System.Drawing.Point(12, 163);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(123, 20);
            this.lblEndTime.TabIndex = 27;
            this.lblEndTime.Text = "lblEndTime";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblStartTime.Location = new System.Drawing.Point(13, 128);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(123, 20);
            this.lblStartTime.TabIndex = 26;
            this.lblStartTime.Text = "lblStartTime";
            // 
            // lblSignalId
            // 
            this.lblSignalId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSignalId.Location = new System.Drawing.Point(12, 93);
            this.lblSignalId.Name = "lblSignalId";
            this.lblSignalId.Size = new System.Drawing.Size(123, 20);
            this.lblSignalId.TabIndex = 25;
            this.lblSignalId.Text = "lblSignalId";
            // 
            // lblSignalSource
            // 
            this.lblSignalSource.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSignalSource.Location = new System.Drawing.Point(12, 58);
            this.lblSignalSource.Name = "lblSignalSource";
            this.lblSignalSource.Size = new System.Drawing.Size(123, 20);
            this.lblSignalSource.TabIndex = 24;
            this.lblSignalSource.Text = "lblSignalSource";
            // 
            // lblGroupPosition
            // 
            this.lblGroupPosition.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGroupPosition.Location = new System.Drawing.Point(13, 26);
            this.lblGroupPosition.Name = "lblGroupPosition";
            this.lblGroupPosition.Size = new System.Drawing.Size(123, 20);
            this.lblGroupPosition.TabIndex = 12;
            this.lblGroupPosition.Text = "lblGroupPosition";
            // 
            // tedEndTime
            // 
            this.tedEndTime.EditValue = new System.DateTime(2009, 7, 7, 0, 0, 0, 0);
            this.tedEndTime.Location = new System.Drawing.Point(244, 163);
            this.tedEndTime.Name = "tedEndTime";
            this.tedEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tedEndTime.Size = new System.Drawing.Size(100, 20);
            this.tedEndTime.TabIndex = 11;
            this.tedEndTime.EditValueChanged += new System.EventHandler(this.tedEndTime_EditValueChanged);
            // 
            // dteEndTime
            // 
            this.dteEndTime.EditValue = null;
            this.dteEndTime.Location = new System.Drawing.Point(138, 163);
            this.dteEndTime.Name = "dteEndTime";
            this.dteEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteEndTime.Size = new System.Drawing.Size(100, 20);
            this.dteEndTime.TabIndex = 10;
            this.dteEndTime.EditValueChanged += new System.EventHandler(this.dteEndTime_EditValueChanged);
            // 
            // cbeValueFunction
            // 
            this.cbeValueFunction.Location = new System.Drawing.Point(138, 306);
            this.cbeValueFunction.Name = "cbeValueFunction";
            this.cbeValueFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeValueFunction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeValueFunction.Size = new System.Drawing.Size(206, 20);
            this.cbeValueFunction.TabIndex = 9;
            // 
            // cbeInterval
            // 
            this.cbeInterval.Location = new System.Drawing.Point(244, 198);
            this.cbeInterval.Name = "cbeInterval";
            this.cbeInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeInterval.Size = new System.Drawing.Size(100, 20);
            this.cbeInterval.TabIndex = 6;
            // 
            // tedStartTime
            // 
            this.tedStartTime.EditValue = new System.DateTime(2009, 7, 7, 0, 0, 0, 0);
            this.tedStartTime.Location = new System.Drawing.Point(244, 128);
            this.tedStartTime.Name = "tedStartTime";
            this.tedStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tedStartTime.Size = new System.Drawing.Size(100, 20);
            this.tedStartTime.TabIndex = 5;
            this.tedStartTime.EditValueChanged += new System.EventHandler(this.tedStartTime_EditValueChanged);
            // 
            // dteStartTime
            // 
            this.dteStartTime.EditValue = null;
            this.dteStartTime.Location = new System.Drawing.Point(138, 128);
            this.dteStartTime.Name = "dteStartTime";
            this.dteStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteStartTime.Size = new System.Drawing.Size(100, 20);
            this.dteStartTime.TabIndex = 4;
            this.dteStartTime.EditValueChanged += new System.EventHandler(this.dteStartTime_EditValueChanged);
            // 
            // cbeSignalId
            // 
            this.cbeSignalId.Location = new System.Drawing.Point(138, 93);
            this.cbeSignalId.Name = "cbeSignalId";
            this.cbeSignalId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSignalId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSignalId.Size = new System.Drawing.Size(206, 20);
            this.cbeSignalId.TabIndex = 3;
            // 
            // cbeSignalSource
            // 
            this.cbeSignalSource.Location = new System.Drawing.Point(244, 58);
            this.cbeSignalSource.Name = "cbeSignalSource";
            this.cbeSignalSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSignalSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSignalSource.Size = new System.Drawing.Size(100, 20);
            this.cbeSignalSource.TabIndex = 2;
            // 
            // mceGroup
            // 
            this.mceGroup.DecimalPlaces = 0;
            this.mceGroup.FloatValue = false;
            this.mceGroup.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceGroup.Location = new System.Drawing.Point(141, 26);
            this.mceGroup.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceGroup.MenuManager = this.ribbon;
            this.mceGroup.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceGroup.Name = "mceGroup";
            this.mceGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceGroup.Properties.UseDefaultMode = true;
            this.mceGroup.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.None;
            this.mceGroup.Size = new System.Drawing.Size(100, 20);
            this.mceGroup.TabIndex = 36;
            // 
            // mcePosition
            // 
            this.mcePosition.DecimalPlaces = 0;
            this.mcePosition.FloatValue = false;
            this.mcePosition.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mcePosition.Location = new System.Drawing.Point(245, 26);
            this.mcePosition.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mcePosition.MenuManager = this.ribbon;
            this.mcePosition.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mcePosition.Name = "mcePosition";
            this.mcePosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mcePosition.Properties.UseDefaultMode = true;
            this.mcePosition.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.None;
            this.mcePosition.Size = new System.Drawing.Size(100, 20);
            this.mcePosition.TabIndex = 37;
            // 
            // mceMinValue
            // 
            this.mceMinValue.DecimalPlaces = 0;
            this.mceMinValue.FloatValue = false;
            this.mceMinValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceMinValue.Location = new System.Drawing.Point(141, 236);
            this.mceMinValue.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceMinValue.MenuManager = this.ribbon;
            this.mceMinValue.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceMinValue.Name = "mceMinValue";
            this.mceMinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceMinValue.Properties.UseDefaultMode = true;
            this.mceMinValue.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.None;
            this.mceMinValue.Size = new System.Drawing.Size(100, 20);
            this.mceMinValue.TabIndex = 38;
            // 
            // mceMaxValue
            // 
            this.mceMaxValue.DecimalPlaces = 0;
            this.mceMaxValue.FloatValue = false;
            this.mceMaxValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceMaxValue.Location = new System.Drawing.Point(244, 236);
            this.mceMaxValue.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceMaxValue.MenuManager = this.ribbon;
            this.mceMaxValue.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceMaxValue.Name = "mceMaxValue";
            this.mceMaxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceMaxValue.Properties.UseDefaultMode = true;
            this.mceMaxValue.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.None;
            this.mceMaxValue.Size = new System.Drawing.Size(100, 20);
            this.mceMaxValue.TabIndex = 39;
            // 
            // mceDiscordantMinValue
            // 
            this.mceDiscordantMinValue.DecimalPlaces = 0;
            this.mceDiscordantMinValue.FloatValue = false;
            this.mceDiscordantMinValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceDiscordantMinValue.Location = new System.Drawing.Point(141, 270);
            this.mceDiscordantMinValue.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceDiscordantMinValue.MenuManager = this.ribbon;
            this.mceDiscordantMinValue.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceDiscordantMinValue.Name = "mceDiscordantMinValue";
            this.mceDiscordantMinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceDiscordantMinValue.Properties.UseDefaultMode = true;
            this.mceDiscordantMinValue.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.None;
            this.mceDiscordantMinValue.Size = new System.Drawing.Size(100, 20);
            this.mceDiscordantMinValue.TabIndex = 40;
            // 
            // mceDiscordantMaxValue
            // 
            this.mceDiscordantMaxValue.DecimalPlaces = 0;
            this.mceDiscordantMaxValue.FloatValue = false;
            this.mceDiscordantMaxValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceDiscordantMaxValue.Location = new System.Drawing.Point(244, 270);
            this.mceDiscordantMaxValue.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceDiscordantMaxValue.MenuManager = this.ribbon;
            this.mceDiscordantMaxValue.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceDiscordantMaxValue.Name = "mceDiscordantMaxValue";
            this.mceDiscordantMaxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceDiscordantMaxValue.Properties.UseDefaultMode = true;
            this.mceDiscordantMaxValue.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.None;
            this.mceDiscordantMaxValue.Size = new System.Drawing.Size(100, 20);
            this.mceDiscordantMaxValue.TabIndex = 41;
            // 
            // frmEditGenValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 429);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmEditGenValue";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmEditGenValue";
            this.Shown += new EventHandler(frmEditGenValue_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tedEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeValueFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSignalId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSignalSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcePosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceDiscordantMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceDiscordantMaxValue.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Metoder

        /// <summary>
        /// Initierar alla kontroller
        /// </summary>
        private void init()
        {    
            // Grupp / Position
            mceGroup.initProperties(0, 255, 1, "", DevExpress.Utils.FormatType.None, "", false);
            mcePosition.initProperties(0, 255, 1, "", DevExpress.Utils.FormatType.None, "", false);
            
            // Signalkälla
            cbeSignalSource.Properties.Items.Clear();
            // 0x00 = Realtid
            cbeSignalSource.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("RUNTIME"), 0x00));
            // 0x01 = Black Box
            cbeSignalSource.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("BLACKBOX"), 0x01));
            // 0x02 = Logbok
            cbeSignalSource.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("LOGBOOK"), 0x02));
            cbeSignalSource.SelectedIndex = 1;

            // Signal-ID
            cbeSignalId.Properties.Items.Clear();            
            // Läser upp livedatavärden
            System.Collections.ArrayList values = new System.Collections.ArrayList();
            DataTable signalIdTable = HazelnutLib2.Utils.getLoggedSdCardValues(1404, 49, new HazelnutLib2.HazelnutEquipmentOptionBits(), true, false, false, "*");                
            foreach (DataRow row in signalIdTable.Rows)
            {
                values.Add(new SortObject(row["VALUE_ID"].ToString(), HazelnutLib2.HazelnutDataTypeUtils.getDataTypeString(row["VALUE_ID"].ToString(), true, true)));
            }
            values.Sort();
            // Fyller comboboxen
            foreach (SortObject valueObject in values)
            {
                cbeSignalId.Properties.Items.Add(new ComboBoxPair(valueObject.Caption, valueObject.Key));
            }
            // Tar först i listan
            cbeSignalId.SelectedIndex = 0;

            // Tid
            dteStartTime.Properties.MinValue = new DateTime(2000, 1, 1);
            dteStartTime.Properties.MaxValue = new DateTime(2099, 12, 31);
            dteStartTime.EditValue = DateTime.Now.AddDays(-1);
            dteEndTime.Properties.MinValue = new DateTime(2000, 1, 1);
            dteEndTime.Properties.MaxValue = new DateTime(2099, 12, 31);
            dteEndTime.EditValue = DateTime.Now.AddDays(1);

            // Rekord intervall
            cbeInterval.Properties.Items.Clear();
            foreach (ComboBoxPair equipment in DorlaLia.getDataLoggingIntervals())
            {
                cbeInterval.Properties.Items.Add(equipment);
            }
            cbeInterval.SelectedIndex = 1;
            
            // Värde
            mceMinValue.initProperties(-1000, 30000, Convert.ToDecimal(0.01), "", DevExpress.Utils.FormatType.None, "", true);
            mceMaxValue.initProperties(-1000, 30000, Convert.ToDecimal(0.01), "", DevExpress.Utils.FormatType.None, "", true);
            mceDiscordantMinValue.initProperties(-1000, 30000, Convert.ToDecimal(0.01), "", DevExpress.Utils.FormatType.None, "", true);
            mceDiscordantMaxValue.initProperties(-1000, 30000, Convert.ToDecimal(0.01), "", DevExpress.Utils.FormatType.None, "", true);

            // Värde typ
            cbeValueFunction.Properties.Items.Clear();
            cbeValueFunction.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("FIXED_VALUE"), 0));
            cbeValueFunction.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("RANDOM_VALUE"), 1));
            cbeValueFunction.Properties.Items.Add(new ComboBoxPair(HazelnutLib2.Utils.getLocalizedString("RANDOM_VALUE") + ", 5% " + HazelnutLib2.Utils.getLocalizedString("DISCORDANT"), 2));
            cbeValueFunction.SelectedIndex = 0;
            cbeValueFunction.SelectedIndexChanged += new EventHandler(cbeValueFunction_SelectedIndexChanged);
            cbeValueFunction_SelectedIndexChanged(this, new EventArgs());        

        }

        /// <summary>
        /// Uppdaterar alla text med rätt språk
        /// </summary>
        private void initLanguage()
        {
            this.Text = HazelnutLib2.Utils.getLocalizedString("GENERATED_VALUES");
            lblGroupPosition.Text = HazelnutLib2.Utils.getLocalizedString("GROUP") + " / " + HazelnutLib2.Utils.getLocalizedString("POSITION");
            lblSignalSource.Text = HazelnutLib2.Utils.getLocalizedString("DATA_SOURCE");
            lblSignalId.Text = HazelnutLib2.Utils.getLocalizedString("SIGNAL");
            lblStartTime.Text = HazelnutLib2.Utils.getLocalizedString("FROM");
            lblEndTime.Text = HazelnutLib2.Utils.getLocalizedString("TO");
            lblInterval.Text = HazelnutLib2.Utils.getLocalizedString("RECORDING_INTERVAL");
            lblValueRange.Text = HazelnutLib2.Utils.getLocalizedString("VALUE_RANGE");
            lblValueFunction.Text = HazelnutLib2.Utils.getLocalizedString("VALUE_TYPE");
            sbtOk.Text = HazelnutLib2.Utils.getLocalizedString("OK");
            sbtCancel.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");
            lblDiscordantRange.Text = HazelnutLib2.Utils.getLocalizedString("VALUE_RANGE") + " (" + HazelnutLib2.Utils.getLocalizedString("DISCORDANT") + ")";
        }

        #endregion

        #region Event metoder

        /// <summary>
        /// Comboboxändring
        /// </summary>
        /// <param name="sender">Avsändare av eventet</param>
        /// <param name="e">EventArgs
        /// </param>
        private void cbeValueFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeValueFunction.SelectedIndex == 0)
            {
                mceMaxValue.Enabled = false;
                mceDiscordantMinValue.Enabled = false;
                mceDiscordantMaxValue.Enabled = false;
            }
            else if (cbeValueFunction.SelectedIndex == 1)
            {
                mceMaxValue.Enabled = true;
                mceDiscordantMinValue.Enabled = false;
                mceDiscordantMaxValue.Enabled = false;
            }
            else if (cbeValueFunction.SelectedIndex == 2)
            {
                mceMaxValue.Enabled = true;
                mceDiscordantMinValue.Enabled = true;
                mceDiscordantMaxValue.Enabled = true;
            }
        }

        /// <summary>
        /// Antingen varar start eller slut tid förändrat
        /// </summary>
        private void startOrEndTimeChanged()
        {
            // Start
            DateTime startDate = Convert.ToDateTime(dteStartTime.EditValue);
            DateTime startTime = Convert.ToDateTime(tedStartTime.EditValue);
            DateTime startDateTime = new DateTime(startDate.Year, startDate.Month, startDate.Day, startTime.Hour, startTime.Minute, startTime.Second);
            // Slut
            DateTime endDate = Convert.ToDateTime(dteEndTime.EditValue);
            DateTime endTime = Convert.ToDateTime(tedEndTime.EditValue);
            DateTime endDateTime = new DateTime(endDate.Year, endDate.Month, endDate.Day, endTime.Hour, endTime.Minute, endTime.Second);
            // Om starttid är större än sluttid färgas kontrollerna röda
            if (startDateTime > endDateTime)
            {                
                dteStartTime.BackColor = Color.Red;
                tedStartTime.BackColor = Color.Red;
                dteEndTime.BackColor = Color.Red;
                tedEndTime.BackColor = Color.Red;
                sbtOk.Enabled = false;
            }
            else
            {
                dteStartTime.BackColor = Color.White;
                tedStartTime.BackColor = Color.White;
                dteEndTime.BackColor = Color.White;
                tedEndTime.BackColor = Color.White;
                sbtOk.Enabled = true;
            }
        }

        /// <summary>
        /// Starttid
        /// </summary>
        /// <param name="sender">Avsändare av eventet</param>
        /// <param name="e">EventArgs</param>
        private void dteStartTime_EditValueChanged(object sender, EventArgs e)
        {
            startOrEndTimeChanged();
        }

        /// <summary>
        /// Sluttid
        /// </summary>
        /// <param name="sender">Avsändare av eventet</param>
        /// <param name="e">EventArgs</param>
        private void dteEndTime_EditValueChanged(object sender, EventArgs e)
        {
            startOrEndTimeChanged();
        }

        /// <summary>
        /// Starttid
        /// </summary>
        /// <param name="sender">Avsändare av eventen</param>
        /// <param name="e">EventArgs</param>
        private void tedStartTime_EditValueChanged(object sender, EventArgs e)
        {
            startOrEndTimeChanged();
        }

        /// <summary>
        /// Sluttid
        /// </summary>
        /// <param name="sender">Avsändare av eventet</param>
        /// <param name="e">EventArgs</param>
        private void tedEndTime_EditValueChanged(object sender, EventArgs e)
        {
            startOrEndTimeChanged();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Grupp
        /// </summary>
        public int Group
        {
            get { return Convert.ToInt32(mceGroup.Value); }
        }

        /// <summary>
        /// Position
        /// </summary>
        public int Position
        {
            get { return Convert.ToInt32(mcePosition.Value); }
        }
        
        /// <summary>
        /// Signalkälla
        /// </summary>
        public int SignalSource
        {
            get { return Convert.ToInt32(((ComboBoxPair)cbeSignalSource.SelectedItem).Value); }
        }

        /// <summary>
        /// Signal-ID
        /// </summary>
        public string SignalId
        {
            get { return ((ComboBoxPair)cbeSignalId.SelectedItem).Value.ToString(); }
        }

        /// <summary>
        /// Starttid
        /// </summary>
        public DateTime StartTime
        {
            get 
            {
                DateTime startDate = Convert.ToDateTime(dteStartTime.EditValue);
                DateTime startTime = Convert.ToDateTime(tedStartTime.EditValue);
                return new DateTime(startDate.Year, startDate.Month, startDate.Day, startTime.Hour, startTime.Minute, startTime.Second);
            }            
        }

        /// <summary>
        /// Sluttid
        /// </summary>
        public DateTime EndTime
        {
            get
            {
                DateTime endDate = Convert.ToDateTime(dteEndTime.EditValue);
                DateTime endTime = Convert.ToDateTime(tedEndTime.EditValue);
                return new DateTime(endDate.Year, endDate.Month, endDate.Day, endTime.Hour, endTime.Minute, endTime.Second);
            }
        }

        /// <summary>
        /// Intervall
        /// </summary>
        public int Interval
        {
            get { return Convert.ToInt32(((ComboBoxPair)cbeInterval.SelectedItem).Value); }
        }

        /// <summary>
        /// Minvärde
        /// </summary>
        public decimal MinValue
        {
            get { return mceMinValue.Value; }
        }

        /// <summary>
        /// Maxvärde
        /// </summary>
        public decimal MaxValue
        {
            get { return mceMaxValue.Value; }
        }

        /// <summary>
        /// Minimum Discordant värde
        /// </summary>
        public decimal MinDiscordantValue
        {
            get { return mceDiscordantMinValue.Value; }
            set { mceDiscordantMinValue.Value = value; }
        }

        /// <summary>
        /// Maximum Discordant värde
        /// </summary>
        public decimal MaxDiscordantValue
        {
            get { return mceDiscordantMaxValue.Value; }
            set { mceDiscordantMaxValue.Value = value; }
        }

        /// <summary>
        /// Värde typ
        /// </summary>
        public int ValueFunction
        {
            get { return Convert.ToInt32(((ComboBoxPair)cbeValueFunction.SelectedItem).Value); }
        }

        /// <summary>
        /// Sant om man vill spara ändringarna
        /// </summary>
        public bool SaveChanges
        {
            get { return _saveChanges; }
        }

        #endregion
        
        #region Event metoder

        /// <summary>
        /// On OK
        /// </summary>
        /// <param name="sender">Avsändare av eventet</param>
        /// <param name="e">EventArgs</param>
        private void sbtOk_Click(object sender, EventArgs e)
        {
            _saveChanges = true;
            Close();
        }

        /// <summary>
        /// Nar formuläret visas
        /// </summary>
        /// <param name="sender">Avsändare av eventet</param>
        /// <param name="e">EventArgs</param>
        private void frmEditGenValue_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On cancel
        /// </summary>
        /// <param name="sender">Avsändare av eventet</param>
        /// <param name="e">EventArgs</param>
        private void sbtCancel_Click(object sender, EventArgs e)
        {
            _saveChanges = false;
            Close();
        }

        #endregion
     
        #region Komponenter

        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private ComboBoxEdit cbeSignalId;
        private ComboBoxEdit cbeSignalSource;
        private ComboBoxEdit cbeInterval;
        private TimeEdit tedStartTime;
        private DateEdit dteStartTime;
        private ComboBoxEdit cbeValueFunction;
        private TimeEdit tedEndTime;
        private DateEdit dteEndTime;
        private LabelControl lblGroupPosition;
        private LabelControl lblValueFunction;
        private LabelControl lblValueRange;
        private LabelControl lblInterval;
        private LabelControl lblEndTime;
        private LabelControl lblStartTime;
        private LabelControl lblSignalId;
        private LabelControl lblSignalSource;
        private SimpleButton sbtOk;
        private SimpleButton sbtCancel;
        private LabelControl lblDiscordantRange;
        private ModifiedCalcEdit mceMaxValue;
        private ModifiedCalcEdit mceMinValue;
        private ModifiedCalcEdit mcePosition;
        private ModifiedCalcEdit mceGroup;
        private ModifiedCalcEdit mceDiscordantMaxValue;
        private ModifiedCalcEdit mceDiscordantMinValue;

        #endregion

    }
}
