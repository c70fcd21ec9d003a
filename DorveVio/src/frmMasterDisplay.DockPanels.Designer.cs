namespace DorveVio {
    partial class frmMasterDisplay {
        private void InitializeComponentPart4() {
            this.labelComponent8.Name = "lGauge1_Label2";
            this.labelComponent8.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(93.1F, 224.4F);
            this.labelComponent8.Size = new System.Drawing.SizeF(40F, 20F);
            this.labelComponent8.Text = "Unit";
            this.labelComponent8.ZOrder = -1001;
            this.linearScaleLevelComponent1.LinearScale = this.linearScaleComponent1;
            this.linearScaleLevelComponent1.Name = "level1";
            this.linearScaleLevelComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.LevelShapeSetType.LilacFill;
            this.linearScaleLevelComponent1.ZOrder = -50;
            this.arcScaleBackgroundLayerComponent4.ArcScale = this.arcScaleComponent4;
            this.arcScaleBackgroundLayerComponent4.Name = "bg1";
            this.arcScaleBackgroundLayerComponent4.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.81F);
            this.arcScaleBackgroundLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.Style9;
            this.arcScaleBackgroundLayerComponent4.Size = new System.Drawing.SizeF(250F, 106F);
            this.arcScaleBackgroundLayerComponent4.ZOrder = 1000;
            this.arcScaleComponent4.AppearanceScale.Brush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#404040");
            this.arcScaleComponent4.AppearanceScale.Width = 2F;
            this.arcScaleComponent4.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            this.arcScaleComponent4.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 250F);
            this.arcScaleComponent4.EndAngle = -53F;
            this.arcScaleComponent4.MajorTickCount = 9;
            this.arcScaleComponent4.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent4.MajorTickmark.ShapeOffset = -7F;
            this.arcScaleComponent4.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style9;
            this.arcScaleComponent4.MajorTickmark.TextOffset = -18F;
            this.arcScaleComponent4.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.Radial;
            this.arcScaleComponent4.MaxValue = 80F;
            this.arcScaleComponent4.MinorTickCount = 4;
            this.arcScaleComponent4.MinorTickmark.ShapeOffset = -5F;
            this.arcScaleComponent4.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style8;
            this.arcScaleComponent4.Name = "scale1";
            this.arcScaleComponent4.RadiusX = 165F;
            this.arcScaleComponent4.RadiusY = 165F;
            this.arcScaleComponent4.StartAngle = -127F;
            this.arcScaleComponent4.Value = 50F;
            this.arcScaleNeedleComponent4.ArcScale = this.arcScaleComponent4;
            this.arcScaleNeedleComponent4.Name = "needle1";
            this.arcScaleNeedleComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.Style9;
            this.arcScaleNeedleComponent4.StartOffset = 110F;
            this.arcScaleNeedleComponent4.ZOrder = -50;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1,
            this.dpnProperties});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("be7f8364-264c-4ff6-afbe-08be2e0b0932");
            this.dockPanel1.Location = new System.Drawing.Point(0, 144);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.Size = new System.Drawing.Size(200, 702);
            this.dockPanel1.Text = "dockPanel1";
            this.dockPanel1.Click += new System.EventHandler(this.dockPanel1_Click);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.trlHotWatchItems);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(192, 675);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // trlHotWatchItems
            // 
            this.trlHotWatchItems.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcId,
            this.tlcSerial,
            this.tlcValueId,
            this.tlcHotListItemObject,
            this.tlcDeviceCaption,
            this.tlcValueCaption,
            this.tlcDatabaseCaption});
            this.trlHotWatchItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlHotWatchItems.Location = new System.Drawing.Point(0, 0);
            this.trlHotWatchItems.Name = "trlHotWatchItems";
            this.trlHotWatchItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlHotWatchItems.OptionsView.ShowHorzLines = false;
            this.trlHotWatchItems.OptionsView.ShowRoot = false;
            this.trlHotWatchItems.OptionsView.ShowVertLines = false;
            this.trlHotWatchItems.Size = new System.Drawing.Size(192, 675);
            this.trlHotWatchItems.TabIndex = 0;
            this.trlHotWatchItems.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlHotWatchItems_FocusedNodeChanged);
            // 
            // tlcId
            // 
            this.tlcId.Caption = "tlcId";
            this.tlcId.FieldName = "tlcId";
            this.tlcId.Name = "tlcId";
            this.tlcId.OptionsColumn.ReadOnly = true;
            this.tlcId.OptionsColumn.ShowInCustomizationForm = false;
            this.tlcId.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // tlcSerial
            // 
            this.tlcSerial.Caption = "tlcSerial";
            this.tlcSerial.FieldName = "tlcSerial";
            this.tlcSerial.Name = "tlcSerial";
            this.tlcSerial.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // tlcValueId
            // 
            this.tlcValueId.Caption = "tlcValueId";
            this.tlcValueId.FieldName = "tlcValueId";
            this.tlcValueId.Name = "tlcValueId";
            this.tlcValueId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // tlcHotListItemObject
            // 
            this.tlcHotListItemObject.Caption = "tlcHotListItemObject";
            this.tlcHotListItemObject.FieldName = "tlcHotListItemObject";
            this.tlcHotListItemObject.Name = "tlcHotListItemObject";
            this.tlcHotListItemObject.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // tlcDeviceCaption
            // 
            this.tlcDeviceCaption.Caption = "tlcDeviceCaption";
            this.tlcDeviceCaption.FieldName = "tlcDeviceCaption";
            this.tlcDeviceCaption.Name = "tlcDeviceCaption";
            this.tlcDeviceCaption.OptionsColumn.AllowEdit = false;
            this.tlcDeviceCaption.Visible = true;
            this.tlcDeviceCaption.VisibleIndex = 0;
            // 
            // tlcValueCaption
            // 
            this.tlcValueCaption.Caption = "tlcValueCaption";
            this.tlcValueCaption.FieldName = "tlcValueCaption";
            this.tlcValueCaption.Name = "tlcValueCaption";
            this.tlcValueCaption.OptionsColumn.AllowEdit = false;
            this.tlcValueCaption.Visible = true;
            this.tlcValueCaption.VisibleIndex = 1;
            // 
            // tlcDatabaseCaption
            // 
            this.tlcDatabaseCaption.Caption = "tlcDatabaseCaption";
            this.tlcDatabaseCaption.FieldName = "tlcDatabaseCaption";
            this.tlcDatabaseCaption.Name = "tlcDatabaseCaption";
            this.tlcDatabaseCaption.OptionsColumn.AllowEdit = false;
            // 
            // dpnProperties
            // 
            this.dpnProperties.Controls.Add(this.dockPanel2_Container);
            this.dpnProperties.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dpnProperties.ID = new System.Guid("c63cb31d-0317-4def-94a4-dae7c11ea518");
            this.dpnProperties.Location = new System.Drawing.Point(1558, 144);
            this.dpnProperties.Name = "dpnProperties";
            this.dpnProperties.Options.AllowDockBottom = false;
            this.dpnProperties.Options.AllowDockFill = false;
            this.dpnProperties.Options.AllowDockLeft = false;
            this.dpnProperties.Options.AllowDockTop = false;
            this.dpnProperties.Options.AllowFloating = false;
            this.dpnProperties.Options.FloatOnDblClick = false;
            this.dpnProperties.Options.ShowCloseButton = false;
            this.dpnProperties.Options.ShowMaximizeButton = false;
            this.dpnProperties.OriginalSize = new System.Drawing.Size(162, 200);
            this.dpnProperties.Size = new System.Drawing.Size(162, 702);
            this.dpnProperties.Text = "dpnProperties";
            this.dpnProperties.DockChanged += new System.EventHandler(this.dpnProperties_DockChanged);
            this.dpnProperties.SizeChanged += new System.EventHandler(this.dpnProperties_SizeChanged);
            this.dpnProperties.DragEnter += new System.Windows.Forms.DragEventHandler(this.dpnProperties_DragEnter);
            this.dpnProperties.StyleChanged += new System.EventHandler(this.dpnProperties_StyleChanged);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.xtraScrollableControl2);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(154, 675);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.pnlDoNotDisappearAgain);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(154, 675);
            this.xtraScrollableControl2.TabIndex = 0;
            // 
            // pnlDoNotDisappearAgain
            // 
            this.pnlDoNotDisappearAgain.Controls.Add(this.tbcAlphaCorrection);
            this.pnlDoNotDisappearAgain.Controls.Add(this.tbcZoom);
            this.pnlDoNotDisappearAgain.Controls.Add(this.lblTextColor);
            this.pnlDoNotDisappearAgain.Controls.Add(this.clrTextColor);
            this.pnlDoNotDisappearAgain.Controls.Add(this.mceAlphaCorrection);
            this.pnlDoNotDisappearAgain.Controls.Add(this.lblAlphaCorrection);
            this.pnlDoNotDisappearAgain.Controls.Add(this.lblBackgroundColor);
            this.pnlDoNotDisappearAgain.Controls.Add(this.clrBackgroundColor);
            this.pnlDoNotDisappearAgain.Controls.Add(this.chkShowTimeStamp);
            this.pnlDoNotDisappearAgain.Controls.Add(this.lblCustomCaption);
            this.pnlDoNotDisappearAgain.Controls.Add(this.mceZoom);
            this.pnlDoNotDisappearAgain.Controls.Add(this.txtCustomCaption);
            this.pnlDoNotDisappearAgain.Controls.Add(this.mceYCoordinate);
            this.pnlDoNotDisappearAgain.Controls.Add(this.lblCustomUnitCaption);
            this.pnlDoNotDisappearAgain.Controls.Add(this.mceXCoordinate);
            this.pnlDoNotDisappearAgain.Controls.Add(this.lblLowerLimt);
            this.pnlDoNotDisappearAgain.Controls.Add(this.mceUpperLimit);
            this.pnlDoNotDisappearAgain.Controls.Add(this.lblUpperLimit);
            this.pnlDoNotDisappearAgain.Controls.Add(this.mceLowerLimit);
            this.pnlDoNotDisappearAgain.Controls.Add(this.lblZoom);
            this.pnlDoNotDisappearAgain.Controls.Add(this.txtCustomUnitCaption);
            this.pnlDoNotDisappearAgain.Controls.Add(this.lblXCoordinate);
            this.pnlDoNotDisappearAgain.Controls.Add(this.lblYCoordinate);
            this.pnlDoNotDisappearAgain.Location = new System.Drawing.Point(0, 0);
            this.pnlDoNotDisappearAgain.MinimumSize = new System.Drawing.Size(154, 675);
            this.pnlDoNotDisappearAgain.Name = "pnlDoNotDisappearAgain";
            this.pnlDoNotDisappearAgain.Size = new System.Drawing.Size(154, 675);
            this.pnlDoNotDisappearAgain.TabIndex = 35;
            // 
            // tbcAlphaCorrection
            // 
            this.tbcAlphaCorrection.EditValue = null;
            this.tbcAlphaCorrection.Location = new System.Drawing.Point(6, 430);
            this.tbcAlphaCorrection.MenuManager = this.ribbon;
            this.tbcAlphaCorrection.Name = "tbcAlphaCorrection";
            this.tbcAlphaCorrection.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcAlphaCorrection.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcAlphaCorrection.Properties.LargeChange = 10;
            this.tbcAlphaCorrection.Properties.Maximum = 100;
            this.tbcAlphaCorrection.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbcAlphaCorrection.Size = new System.Drawing.Size(119, 45);
            this.tbcAlphaCorrection.TabIndex = 43;
            this.tbcAlphaCorrection.EditValueChanged += new System.EventHandler(this.tbcAlphaCorrection_EditValueChanged);
            // 
            // tbcZoom
            // 
            this.tbcZoom.EditValue = null;
            this.tbcZoom.Location = new System.Drawing.Point(6, 207);
            this.tbcZoom.MenuManager = this.ribbon;
            this.tbcZoom.Name = "tbcZoom";
            this.tbcZoom.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcZoom.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcZoom.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbcZoom.Size = new System.Drawing.Size(119, 45);
            this.tbcZoom.TabIndex = 42;
            // 
            // lblTextColor
            // 
            this.lblTextColor.Location = new System.Drawing.Point(5, 547);
            this.lblTextColor.Name = "lblTextColor";
            this.lblTextColor.Size = new System.Drawing.Size(57, 13);
            this.lblTextColor.TabIndex = 41;
            this.lblTextColor.Text = "lblTextColor";
            // 
            // clrTextColor
            // 
            this.clrTextColor.EditValue = System.Drawing.Color.Empty;
            this.clrTextColor.Location = new System.Drawing.Point(5, 566);
            this.clrTextColor.MenuManager = this.ribbon;
            this.clrTextColor.Name = "clrTextColor";
            this.clrTextColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clrTextColor.Size = new System.Drawing.Size(121, 20);
            this.clrTextColor.TabIndex = 40;
            this.clrTextColor.EditValueChanged += new System.EventHandler(this.clrTextColor_EditValueChanged);
            // 
            // mceAlphaCorrection
            // 
            this.mceAlphaCorrection.DecimalPlaces = 0;
            this.mceAlphaCorrection.FloatValue = false;
            this.mceAlphaCorrection.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceAlphaCorrection.Location = new System.Drawing.Point(5, 429);
            this.mceAlphaCorrection.MaximumValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mceAlphaCorrection.MenuManager = this.ribbon;
            this.mceAlphaCorrection.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mceAlphaCorrection.Name = "mceAlphaCorrection";
            this.mceAlphaCorrection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceAlphaCorrection.Properties.UseDefaultMode = true;
            this.mceAlphaCorrection.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            this.mceAlphaCorrection.Size = new System.Drawing.Size(121, 20);
            this.mceAlphaCorrection.TabIndex = 39;
            this.mceAlphaCorrection.EditValueChanged += new System.EventHandler(this.mceAlphaCorrection_EditValueChanged);
            // 
            // lblAlphaCorrection
            // 
            this.lblAlphaCorrection.Location = new System.Drawing.Point(5, 410);
            this.lblAlphaCorrection.Name = "lblAlphaCorrection";
            this.lblAlphaCorrection.Size = new System.Drawing.Size(87, 13);
            this.lblAlphaCorrection.TabIndex = 38;
            this.lblAlphaCorrection.Text = "lblAlphaCorrection";
            // 
            // lblBackgroundColor
            // 
            this.lblBackgroundColor.Location = new System.Drawing.Point(5, 364);
            this.lblBackgroundColor.Name = "lblBackgroundColor";
            this.lblBackgroundColor.Size = new System.Drawing.Size(91, 13);
            this.lblBackgroundColor.TabIndex = 37;
            this.lblBackgroundColor.Text = "lblBackgroundColor";
            // 
            // clrBackgroundColor
            // 
            this.clrBackgroundColor.EditValue = System.Drawing.Color.Empty;
            this.clrBackgroundColor.Location = new System.Drawing.Point(5, 383);
            this.clrBackgroundColor.MenuManager = this.ribbon;
            this.clrBackgroundColor.Name = "clrBackgroundColor";
            this.clrBackgroundColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clrBackgroundColor.Size = new System.Drawing.Size(121, 20);
            this.clrBackgroundColor.TabIndex = 36;
            this.clrBackgroundColor.EditValueChanged += new System.EventHandler(this.clrBackgroundColor_EditValueChanged);
            // 
            // chkShowTimeStamp
            // 
            this.chkShowTimeStamp.Location = new System.Drawing.Point(9, 625);
            this.chkShowTimeStamp.MenuManager = this.ribbon;
            this.chkShowTimeStamp.Name = "chkShowTimeStamp";
            this.chkShowTimeStamp.Properties.Caption = "chkShowTimeStamp";
            this.chkShowTimeStamp.Size = new System.Drawing.Size(136, 19);
            this.chkShowTimeStamp.TabIndex = 35;
            this.chkShowTimeStamp.CheckedChanged += new System.EventHandler(this.chkShowTimeStamp_CheckedChanged);
            // 
            // lblCustomCaption
            // 
            this.lblCustomCaption.Location = new System.Drawing.Point(5, 5);
            this.lblCustomCaption.Name = "lblCustomCaption";
            this.lblCustomCaption.Size = new System.Drawing.Size(83, 13);
            this.lblCustomCaption.TabIndex = 22;
            this.lblCustomCaption.Text = "lblCustomCaption";
            // 
            // mceZoom
            // 
            this.mceZoom.DecimalPlaces = 0;
            this.mceZoom.FloatValue = false;
            this.mceZoom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceZoom.Location = new System.Drawing.Point(5, 207);
            this.mceZoom.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceZoom.MenuManager = this.ribbon;
            this.mceZoom.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceZoom.Name = "mceZoom";
            this.mceZoom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceZoom.Properties.UseDefaultMode = true;
            this.mceZoom.RangeEnforcementMode = 0;
            this.mceZoom.Size = new System.Drawing.Size(121, 20);
            this.mceZoom.TabIndex = 32;
            this.mceZoom.Visible = false;
            // 
            // txtCustomCaption
            // 
            this.txtCustomCaption.Location = new System.Drawing.Point(5, 24);
            this.txtCustomCaption.Name = "txtCustomCaption";
            this.txtCustomCaption.Properties.MaxLength = 32;
            this.txtCustomCaption.Size = new System.Drawing.Size(121, 20);
            this.txtCustomCaption.TabIndex = 23;
            this.txtCustomCaption.EditValueChanged += new System.EventHandler(this.txtCustomCaption_EditValueChanged);
            // 
            // mceYCoordinate
            // 
            this.mceYCoordinate.DecimalPlaces = 0;
            this.mceYCoordinate.FloatValue = false;
            this.mceYCoordinate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceYCoordinate.Location = new System.Drawing.Point(5, 333);
            this.mceYCoordinate.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceYCoordinate.MenuManager = this.ribbon;
            this.mceYCoordinate.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceYCoordinate.Name = "mceYCoordinate";
            this.mceYCoordinate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceYCoordinate.Properties.UseDefaultMode = true;
            this.mceYCoordinate.RangeEnforcementMode = 0;
            this.mceYCoordinate.Size = new System.Drawing.Size(121, 20);
            this.mceYCoordinate.TabIndex = 34;
            // 
            // lblCustomUnitCaption
            // 
            this.lblCustomUnitCaption.Location = new System.Drawing.Point(5, 50);
            this.lblCustomUnitCaption.Name = "lblCustomUnitCaption";
            this.lblCustomUnitCaption.Size = new System.Drawing.Size(102, 13);
            this.lblCustomUnitCaption.TabIndex = 24;
            this.lblCustomUnitCaption.Text = "lblCustomUnitCaption";
            // 
            // mceXCoordinate
            // 
            this.mceXCoordinate.DecimalPlaces = 0;
            this.mceXCoordinate.FloatValue = false;
            this.mceXCoordinate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceXCoordinate.Location = new System.Drawing.Point(5, 288);
            this.mceXCoordinate.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceXCoordinate.MenuManager = this.ribbon;
            this.mceXCoordinate.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceXCoordinate.Name = "mceXCoordinate";
            this.mceXCoordinate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceXCoordinate.Properties.UseDefaultMode = true;
            this.mceXCoordinate.RangeEnforcementMode = 0;
            this.mceXCoordinate.Size = new System.Drawing.Size(121, 20);
            this.mceXCoordinate.TabIndex = 33;
            // 
            // lblLowerLimt
            // 
            this.lblLowerLimt.Location = new System.Drawing.Point(5, 95);
            this.lblLowerLimt.Name = "lblLowerLimt";
            this.lblLowerLimt.Size = new System.Drawing.Size(58, 13);
            this.lblLowerLimt.TabIndex = 25;
            this.lblLowerLimt.Text = "lblLowerLimt";
            // 
            // mceUpperLimit
            // 
            this.mceUpperLimit.DecimalPlaces = 0;
            this.mceUpperLimit.FloatValue = false;
            this.mceUpperLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceUpperLimit.Location = new System.Drawing.Point(5, 162);
            this.mceUpperLimit.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceUpperLimit.MenuManager = this.ribbon;
            this.mceUpperLimit.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceUpperLimit.Name = "mceUpperLimit";
            this.mceUpperLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceUpperLimit.Properties.UseDefaultMode = true;
            this.mceUpperLimit.RangeEnforcementMode = 0;
            this.mceUpperLimit.Size = new System.Drawing.Size(121, 20);
            this.mceUpperLimit.TabIndex = 31;
            // 
            // lblUpperLimit
            // 
            this.lblUpperLimit.Location = new System.Drawing.Point(5, 143);
            this.lblUpperLimit.Name = "lblUpperLimit";
            this.lblUpperLimit.Size = new System.Drawing.Size(60, 13);
            this.lblUpperLimit.TabIndex = 26;
            this.lblUpperLimit.Text = "lblUpperLimit";
            // 
            // mceLowerLimit
            // 
            this.mceLowerLimit.DecimalPlaces = 0;
            this.mceLowerLimit.FloatValue = false;
            this.mceLowerLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceLowerLimit.Location = new System.Drawing.Point(5, 117);
            this.mceLowerLimit.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceLowerLimit.MenuManager = this.ribbon;
            this.mceLowerLimit.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceLowerLimit.Name = "mceLowerLimit";
            this.mceLowerLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceLowerLimit.Properties.UseDefaultMode = true;
            this.mceLowerLimit.RangeEnforcementMode = 0;
            this.mceLowerLimit.Size = new System.Drawing.Size(121, 20);
            this.mceLowerLimit.TabIndex = 30;
            // 
            // lblZoom
            // 
            this.lblZoom.Location = new System.Drawing.Point(5, 188);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(36, 13);
            this.lblZoom.TabIndex = 27;
            this.lblZoom.Text = "lblZoom";
            // 
            // txtCustomUnitCaption
            // 
            this.txtCustomUnitCaption.Location = new System.Drawing.Point(5, 69);
            this.txtCustomUnitCaption.Name = "txtCustomUnitCaption";
            this.txtCustomUnitCaption.Properties.MaxLength = 8;
            this.txtCustomUnitCaption.Size = new System.Drawing.Size(121, 20);
            this.txtCustomUnitCaption.TabIndex = 25;
            this.txtCustomUnitCaption.EditValueChanged += new System.EventHandler(this.txtCustomUnitCaption_EditValueChanged);
            // 
            // lblXCoordinate
            // 
            this.lblXCoordinate.Location = new System.Drawing.Point(5, 269);
            this.lblXCoordinate.Name = "lblXCoordinate";
            this.lblXCoordinate.Size = new System.Drawing.Size(69, 13);
            this.lblXCoordinate.TabIndex = 28;
            this.lblXCoordinate.Text = "lblXCoordinate";
            // 
            // lblYCoordinate
            // 
            this.lblYCoordinate.Location = new System.Drawing.Point(5, 314);
            this.lblYCoordinate.Name = "lblYCoordinate";
            this.lblYCoordinate.Size = new System.Drawing.Size(69, 13);
            this.lblYCoordinate.TabIndex = 29;
            this.lblYCoordinate.Text = "lblYCoordinate";
            // 
            // arcScaleComponent7
            // 
            this.arcScaleComponent7.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent7.EndAngle = 60F;
            this.arcScaleComponent7.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent7.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style8;
            this.arcScaleComponent7.MajorTickmark.TextOffset = 22F;
            this.arcScaleComponent7.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.Radial;
            this.arcScaleComponent7.MaxValue = 100F;
            this.arcScaleComponent7.MinorTickCount = 4;
            this.arcScaleComponent7.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style7;
            this.arcScaleComponent7.Name = "scale1";
            this.arcScaleComponent7.RadiusX = 83F;
            this.arcScaleComponent7.RadiusY = 83F;
            this.arcScaleComponent7.StartAngle = -240F;
            this.arcScaleBackgroundLayerComponent7.ArcScale = this.arcScaleComponent7;
            this.arcScaleBackgroundLayerComponent7.Name = "bg1";
            this.arcScaleBackgroundLayerComponent7.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.Circular2;
            this.arcScaleBackgroundLayerComponent7.ZOrder = 1000;
            this.arcScaleNeedleComponent7.ArcScale = this.arcScaleComponent7;
            this.arcScaleNeedleComponent7.EndOffset = -25F;
            this.arcScaleNeedleComponent7.Name = "needle1";
            this.arcScaleNeedleComponent7.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.Style7;
            this.arcScaleNeedleComponent7.StartOffset = -21F;
            this.arcScaleNeedleComponent7.ZOrder = -50;
            this.labelComponent12.AppearanceText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelComponent12.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.FitBlackBox);
            this.labelComponent12.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            this.labelComponent12.Name = "circularGauge4_Label1";
            this.labelComponent12.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(127.4F, 36.4F);
            this.labelComponent12.Size = new System.Drawing.SizeF(250F, 25F);
            this.labelComponent12.Text = "Title";
            this.labelComponent12.ZOrder = -1001;
            this.labelComponent11.AppearanceText.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.labelComponent11.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            this.labelComponent11.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            this.labelComponent11.Name = "digitalGauge1_Label2";
            this.labelComponent11.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(119.8F, -32.3F);
            this.labelComponent11.Size = new System.Drawing.SizeF(250F, 25F);
            this.labelComponent11.Text = "Title";
            this.labelComponent11.ZOrder = -1001;
            this.labelComponent10.AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelComponent10.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            this.labelComponent10.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            this.labelComponent10.Name = "circularGauge3_Label2";
            this.labelComponent10.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(126F, 217F);
            this.labelComponent10.Text = "Unit";
            this.labelComponent10.ZOrder = -1001;
            this.labelComponent1.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelComponent1.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            this.labelComponent1.Name = "circularGauge2_Label2";
            this.labelComponent1.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(128.5F, 145.4F);
            this.labelComponent1.Text = "Unit";
            this.labelComponent1.ZOrder = -1001;
            this.labelComponent23.AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        }
    }
}
