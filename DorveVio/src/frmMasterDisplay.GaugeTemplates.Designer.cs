namespace DorveVio
{
    partial class frmMasterDisplay
    {
        private void InitializeComponentPart2()
        {
            pnlScrollArea.Controls.Add(templateThreeFourthCircularGauge);
            pnlScrollArea.Controls.Add(templateQuarterCircularGauge);
            pnlScrollArea.Controls.Add(templateDigitalGauge);
            pnlScrollArea.Controls.Add(templateCircularGauge);
            pnlScrollArea.Location = new System.Drawing.Point(0, 0);
            pnlScrollArea.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlScrollArea.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlScrollArea.Margin = new System.Windows.Forms.Padding(0);
            pnlScrollArea.MinimumSize = new System.Drawing.Size(640, 480);
            pnlScrollArea.Name = "pnlScrollArea";
            pnlScrollArea.Size = new System.Drawing.Size(995, 768);
            pnlScrollArea.TabIndex = 3;
            pnlScrollArea.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlScrollArea_DragDrop);
            pnlScrollArea.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlScrollArea_DragEnter);
            pnlScrollArea.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlScrollArea_Paint);
            pnlScrollArea.MouseDown += new System.Windows.Forms.MouseEventHandler(this.xtraScrollableControl1_MouseDown);
            pnlScrollArea.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlScrollArea_MouseUp);
            pnlScrollArea.Resize += new System.EventHandler(this.pnlScrollArea_Resize);
            templateMasterDisplayLabelGauge.AutoLayout = false;
            templateMasterDisplayLabelGauge.BackColor = System.Drawing.Color.Transparent;
            templateMasterDisplayLabelGauge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            templateMasterDisplayLabelGauge.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge7});
            templateMasterDisplayLabelGauge.Location = new System.Drawing.Point(28, 298);
            templateMasterDisplayLabelGauge.Name = "templateMasterDisplayLabelGauge";
            templateMasterDisplayLabelGauge.Size = new System.Drawing.Size(200, 39);
            templateMasterDisplayLabelGauge.TabIndex = 10;
            templateMasterDisplayLabelGauge.Visible = false;
            circularGauge7.Bounds = new System.Drawing.Rectangle(6, 6, 188, 26);
            circularGauge7.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent38});
            circularGauge7.Name = "circularGauge7";
            labelComponent38.AppearanceText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            labelComponent38.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Near, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.FitBlackBox);
            labelComponent38.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent38.Name = "circularGauge2_Label1";
            labelComponent38.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120.7F, 21F);
            labelComponent38.Size = new System.Drawing.SizeF(250F, 25F);
            labelComponent38.Text = "Title";
            labelComponent38.ZOrder = -1001;
            templateLinearScaleGauge.BackColor = System.Drawing.Color.Transparent;
            templateLinearScaleGauge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            templateLinearScaleGauge.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.linearGauge1});
            templateLinearScaleGauge.Location = new System.Drawing.Point(660, 42);
            templateLinearScaleGauge.Name = "templateLinearScaleGauge";
            templateLinearScaleGauge.Size = new System.Drawing.Size(120, 240);
            templateLinearScaleGauge.TabIndex = 8;
            templateLinearScaleGauge.Visible = false;
            this.linearGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent4});
            linearGauge1.Bounds = new System.Drawing.Rectangle(6, 6, 108, 228);
            linearGauge1.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent35,
            this.labelComponent36,
            this.labelComponent37});
            this.linearGauge1.Levels.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent[] {
            this.linearScaleLevelComponent4});
            linearGauge1.Name = "linearGauge1";
            this.linearGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent4});
            linearScaleBackgroundLayerComponent4.LinearScale = linearScaleComponent4;
            linearScaleBackgroundLayerComponent4.Name = "bg1";
            linearScaleBackgroundLayerComponent4.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            linearScaleBackgroundLayerComponent4.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            linearScaleBackgroundLayerComponent4.ShapeType = ((DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)(9));
            linearScaleBackgroundLayerComponent4.ZOrder = 1000;
            linearScaleComponent4.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F);
            linearScaleComponent4.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            linearScaleComponent4.CustomLogarithmicBase = 2F;
            linearScaleComponent4.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            linearScaleComponent4.MajorTickCount = 6;
            linearScaleComponent4.MajorTickmark.FormatString = "{0:F0}";
            linearScaleComponent4.MajorTickmark.ShapeOffset = -22F;
            linearScaleComponent4.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            linearScaleComponent4.MajorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(115));
            linearScaleComponent4.MajorTickmark.TextOffset = -35F;
            linearScaleComponent4.MaxValue = 500F;
            linearScaleComponent4.MinorTickCount = 4;
            linearScaleComponent4.MinorTickmark.ShapeOffset = -10F;
            linearScaleComponent4.MinorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(113));
            linearScaleComponent4.Name = "scale1";
            linearScaleComponent4.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            linearScaleComponent4.Value = 250F;
            labelComponent35.AppearanceText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelComponent35.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Far, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            labelComponent35.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent35.Name = "lGauge1_Label1";
            labelComponent35.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(90.8F, 146.1F);
            labelComponent35.Size = new System.Drawing.SizeF(250F, 50F);
            labelComponent35.Text = "Title";
            labelComponent35.TextOrientation = ((DevExpress.XtraGauges.Core.Model.LabelOrientation)(2));
            labelComponent35.ZOrder = -1001;
            labelComponent36.AppearanceText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            labelComponent36.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            labelComponent36.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent36.Name = "lGauge1_Label2";
            labelComponent36.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(93.1F, 224.4F);
            labelComponent36.Size = new System.Drawing.SizeF(40F, 20F);
            labelComponent36.Text = "Unit";
            labelComponent36.ZOrder = -1001;
            labelComponent37.AppearanceText.Font = new System.Drawing.Font("Tahoma", 8F);
            labelComponent37.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent37.Name = "linearGauge1_Label3";
            labelComponent37.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(62.1F, 263.7F);
            labelComponent37.Text = "TimeStamp";
            labelComponent37.ZOrder = -1001;
            linearScaleLevelComponent4.LinearScale = linearScaleComponent4;
            linearScaleLevelComponent4.Name = "level1";
            linearScaleLevelComponent4.ShapeType = ((DevExpress.XtraGauges.Core.Model.LevelShapeSetType)(9));
            linearScaleLevelComponent4.ZOrder = -50;
            templateWideCircularGauge.BackColor = System.Drawing.Color.Transparent;
            templateWideCircularGauge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            templateWideCircularGauge.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge4});
            templateWideCircularGauge.Location = new System.Drawing.Point(782, 36);
            templateWideCircularGauge.Name = "templateWideCircularGauge";
            templateWideCircularGauge.Size = new System.Drawing.Size(215, 215);
            templateWideCircularGauge.TabIndex = 15;
            templateWideCircularGauge.Visible = false;
            this.circularGauge4.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent5});
            circularGauge4.Bounds = new System.Drawing.Rectangle(6, 6, 203, 203);
            circularGauge4.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent13,
            this.labelComponent22,
            this.labelComponent31});
            circularGauge4.Name = "circularGauge4";
            this.circularGauge4.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent5});
            this.circularGauge4.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent5});
            arcScaleBackgroundLayerComponent5.ArcScale = arcScaleComponent5;
            arcScaleBackgroundLayerComponent5.Name = "bg1";
            arcScaleBackgroundLayerComponent5.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.81F);
            arcScaleBackgroundLayerComponent5.ShapeType = ((DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)(196));
            arcScaleBackgroundLayerComponent5.Size = new System.Drawing.SizeF(250F, 106F);
            arcScaleBackgroundLayerComponent5.ZOrder = 1000;
            arcScaleComponent5.AppearanceScale.Brush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#404040");
            arcScaleComponent5.AppearanceScale.Width = 2F;
            arcScaleComponent5.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            arcScaleComponent5.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 250F);
            arcScaleComponent5.EndAngle = -53F;
            arcScaleComponent5.MajorTickCount = 9;
            arcScaleComponent5.MajorTickmark.FormatString = "{0:F0}";
            arcScaleComponent5.MajorTickmark.ShapeOffset = -7F;
            arcScaleComponent5.MajorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(48));
            arcScaleComponent5.MajorTickmark.TextOffset = -18F;
            arcScaleComponent5.MajorTickmark.TextOrientation = ((DevExpress.XtraGauges.Core.Model.LabelOrientation)(3));
            arcScaleComponent5.MaxValue = 100F;
            arcScaleComponent5.MinorTickCount = 4;
            arcScaleComponent5.MinorTickmark.ShapeOffset = -5F;
            arcScaleComponent5.MinorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(47));
            arcScaleComponent5.Name = "scale1";
            arcScaleComponent5.RadiusX = 165F;
            arcScaleComponent5.RadiusY = 165F;
            arcScaleComponent5.StartAngle = -127F;
            labelComponent13.AppearanceText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelComponent13.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.FitBlackBox);
            labelComponent13.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent13.Name = "circularGauge4_Label1";
            labelComponent13.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(127.4F, 36.4F);
            labelComponent13.Size = new System.Drawing.SizeF(250F, 25F);
            labelComponent13.Text = "Title";
            labelComponent13.ZOrder = -1001;
            labelComponent22.AppearanceText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelComponent22.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent22.Name = "circularGauge4_Label2";
            labelComponent22.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(126.5F, 147.9F);
            labelComponent22.Text = "Unit";
            labelComponent22.ZOrder = -1001;
            labelComponent31.AppearanceText.Font = new System.Drawing.Font("Tahoma", 10F);
            labelComponent31.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Far, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            labelComponent31.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent31.Name = "circularGauge4_Label3";
            labelComponent31.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(148F, 226.6F);
            labelComponent31.Size = new System.Drawing.SizeF(200F, 25F);
            labelComponent31.Text = "TimeStamp";
            labelComponent31.ZOrder = -1001;
            arcScaleNeedleComponent5.ArcScale = arcScaleComponent5;
            arcScaleNeedleComponent5.Name = "needle1";
            arcScaleNeedleComponent5.ShapeType = ((DevExpress.XtraGauges.Core.Model.NeedleShapeType)(44));
            arcScaleNeedleComponent5.StartOffset = 110F;
            arcScaleNeedleComponent5.ZOrder = -50;
            templateQuarterCircularGaugeLeft.BackColor = System.Drawing.Color.Transparent;
            templateQuarterCircularGaugeLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            templateQuarterCircularGaugeLeft.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge6});
            templateQuarterCircularGaugeLeft.Location = new System.Drawing.Point(184, 119);
            templateQuarterCircularGaugeLeft.Name = "templateQuarterCircularGaugeLeft";
            templateQuarterCircularGaugeLeft.Size = new System.Drawing.Size(153, 173);
            templateQuarterCircularGaugeLeft.TabIndex = 10;
            templateQuarterCircularGaugeLeft.Visible = false;
            this.circularGauge6.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent9});
            circularGauge6.Bounds = new System.Drawing.Rectangle(6, 6, 141, 161);
            circularGauge6.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent20,
            this.labelComponent21,
            this.labelComponent26});
            circularGauge6.Name = "circularGauge6";
            this.circularGauge6.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent9});
            this.circularGauge6.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent9});
            arcScaleBackgroundLayerComponent9.ArcScale = arcScaleComponent9;
            arcScaleBackgroundLayerComponent9.Name = "bg1";
            arcScaleBackgroundLayerComponent9.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.85F, 0.85F);
            arcScaleBackgroundLayerComponent9.ShapeType = ((DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)(102));
            arcScaleBackgroundLayerComponent9.ZOrder = 1000;
            arcScaleComponent9.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 14F);
            arcScaleComponent9.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            arcScaleComponent9.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(212F, 212F);
            arcScaleComponent9.EndAngle = -90F;
            arcScaleComponent9.MajorTickCount = 4;
            arcScaleComponent9.MajorTickmark.FormatString = "{0:F0}";
            arcScaleComponent9.MajorTickmark.ShapeOffset = -6F;
            arcScaleComponent9.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.6F, 1.6F);
            arcScaleComponent9.MajorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(48));
            arcScaleComponent9.MajorTickmark.TextOrientation = ((DevExpress.XtraGauges.Core.Model.LabelOrientation)(3));
            arcScaleComponent9.MaxValue = 100F;
            arcScaleComponent9.MinorTickCount = 4;
            arcScaleComponent9.MinorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.6F, 1.6F);
            arcScaleComponent9.MinorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(47));
            arcScaleComponent9.Name = "scale1";
            arcScaleComponent9.RadiusX = 176F;
            arcScaleComponent9.RadiusY = 176F;
            arcScaleComponent9.StartAngle = -180F;
            labelComponent20.AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            labelComponent20.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            labelComponent20.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent20.Name = "cGauge1_Label1";
            labelComponent20.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(126.8F, 2.7F);
            labelComponent20.Size = new System.Drawing.SizeF(240F, 25F);
            labelComponent20.Text = "Title";
            labelComponent20.ZOrder = -1001;
            labelComponent21.AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            labelComponent21.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Far, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            labelComponent21.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent21.Name = "cGauge1_Label2";
            labelComponent21.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(130.3F, 215.4F);
            labelComponent21.Size = new System.Drawing.SizeF(120F, 25F);
            labelComponent21.Text = "Unit";
            labelComponent21.ZOrder = -1001;
            labelComponent26.AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F);
            labelComponent26.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Far, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            labelComponent26.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent26.Name = "circularGauge6_Label3";
            labelComponent26.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(144.9F, 249.4F);
            labelComponent26.Size = new System.Drawing.SizeF(200F, 25F);
            labelComponent26.Text = "TimeStamp";
            labelComponent26.ZOrder = -1001;
            arcScaleNeedleComponent9.ArcScale = arcScaleComponent9;
            arcScaleNeedleComponent9.EndOffset = -12F;
            arcScaleNeedleComponent9.Name = "needle1";
            arcScaleNeedleComponent9.ShapeType = ((DevExpress.XtraGauges.Core.Model.NeedleShapeType)(11));
            arcScaleNeedleComponent9.StartOffset = -17.5F;
            arcScaleNeedleComponent9.ZOrder = -50;
            templateHalfCircularGauge.BackColor = System.Drawing.Color.Transparent;
            templateHalfCircularGauge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            templateHalfCircularGauge.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge2});
            templateHalfCircularGauge.Location = new System.Drawing.Point(454, 36);
            templateHalfCircularGauge.Name = "templateHalfCircularGauge";
            templateHalfCircularGauge.Size = new System.Drawing.Size(200, 185);
            templateHalfCircularGauge.TabIndex = 9;
            templateHalfCircularGauge.Visible = false;
            this.circularGauge2.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent8});
            circularGauge2.Bounds = new System.Drawing.Rectangle(6, 6, 188, 173);
            circularGauge2.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent18,
            this.labelComponent19,
            this.labelComponent27});
            circularGauge2.Name = "circularGauge2";
            this.circularGauge2.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent8});
            this.circularGauge2.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent8});
            arcScaleBackgroundLayerComponent8.ArcScale = arcScaleComponent8;
            arcScaleBackgroundLayerComponent8.Name = "bg1";
            arcScaleBackgroundLayerComponent8.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.815F);
            arcScaleBackgroundLayerComponent8.ShapeType = ((DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)(72));
            arcScaleBackgroundLayerComponent8.Size = new System.Drawing.SizeF(250F, 154F);
            arcScaleBackgroundLayerComponent8.ZOrder = 1000;
            arcScaleComponent8.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 12F);
            arcScaleComponent8.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            arcScaleComponent8.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 165F);
            arcScaleComponent8.EndAngle = 0F;
            arcScaleComponent8.MajorTickCount = 7;
            arcScaleComponent8.MajorTickmark.FormatString = "{0:F0}";
            arcScaleComponent8.MajorTickmark.ShapeOffset = -5F;
            arcScaleComponent8.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.6F, 0.8F);
            arcScaleComponent8.MajorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(48));
            arcScaleComponent8.MajorTickmark.TextOffset = -17F;
            arcScaleComponent8.MajorTickmark.TextOrientation = ((DevExpress.XtraGauges.Core.Model.LabelOrientation)(3));
            arcScaleComponent8.MaxValue = 100F;
            arcScaleComponent8.MinorTickCount = 4;
            arcScaleComponent8.MinorTickmark.ShapeOffset = -2.5F;
            arcScaleComponent8.MinorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.6F, 1F);
            arcScaleComponent8.MinorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(47));
            arcScaleComponent8.Name = "scale1";
            arcScaleComponent8.RadiusX = 107F;
            arcScaleComponent8.RadiusY = 107F;
            arcScaleComponent8.StartAngle = -180F;
            labelComponent18.AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            labelComponent18.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Near, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.FitBlackBox);
            labelComponent18.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent18.Name = "circularGauge2_Label1";
            labelComponent18.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120.7F, 21F);
            labelComponent18.Size = new System.Drawing.SizeF(250F, 25F);
            labelComponent18.Text = "Title";
            labelComponent18.ZOrder = -1001;
            labelComponent19.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            labelComponent19.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent19.Name = "circularGauge2_Label2";
            labelComponent19.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(128.5F, 145.4F);
            labelComponent19.Text = "Unit";
            labelComponent19.ZOrder = -1001;
            labelComponent27.AppearanceText.Font = new System.Drawing.Font("Tahoma", 10F);
            labelComponent27.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Far, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            labelComponent27.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent27.Name = "circularGauge2_Label3";
            labelComponent27.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(145.3F, 215F);
            labelComponent27.Size = new System.Drawing.SizeF(200F, 25F);
            labelComponent27.Text = "TimeStamp";
            labelComponent27.ZOrder = -1001;
            arcScaleNeedleComponent8.ArcScale = arcScaleComponent8;
            arcScaleNeedleComponent8.EndOffset = 5F;
            arcScaleNeedleComponent8.Name = "needle1";
            arcScaleNeedleComponent8.ShapeType = ((DevExpress.XtraGauges.Core.Model.NeedleShapeType)(11));
            arcScaleNeedleComponent8.StartOffset = -9.5F;
            arcScaleNeedleComponent8.ZOrder = -50;
            templateThreeFourthCircularGauge.BackColor = System.Drawing.Color.Transparent;
            templateThreeFourthCircularGauge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            templateThreeFourthCircularGauge.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge5});
            templateThreeFourthCircularGauge.Location = new System.Drawing.Point(454, 227);
            templateThreeFourthCircularGauge.Name = "templateThreeFourthCircularGauge";
            templateThreeFourthCircularGauge.Size = new System.Drawing.Size(200, 200);
            templateThreeFourthCircularGauge.TabIndex = 8;
            templateThreeFourthCircularGauge.Visible = false;
            this.circularGauge5.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent6});
            circularGauge5.Bounds = new System.Drawing.Rectangle(6, 6, 188, 188);
            circularGauge5.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent14,
            this.labelComponent15,
            this.labelComponent28});
            circularGauge5.Name = "circularGauge5";
            this.circularGauge5.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent6});
            this.circularGauge5.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent6});
            arcScaleBackgroundLayerComponent6.ArcScale = arcScaleComponent6;
            arcScaleBackgroundLayerComponent6.Name = "bg1";
            arcScaleBackgroundLayerComponent6.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.64F);
            arcScaleBackgroundLayerComponent6.ShapeType = ((DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)(160));
            arcScaleBackgroundLayerComponent6.Size = new System.Drawing.SizeF(250F, 194F);
            arcScaleBackgroundLayerComponent6.ZOrder = 1000;
            arcScaleComponent6.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 12F);
            arcScaleComponent6.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            arcScaleComponent6.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 140F);
            arcScaleComponent6.EndAngle = 30F;
            arcScaleComponent6.MajorTickCount = 9;
            arcScaleComponent6.MajorTickmark.FormatString = "{0:F0}";
            arcScaleComponent6.MajorTickmark.ShapeOffset = -5F;
            arcScaleComponent6.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.6F, 0.8F);
            arcScaleComponent6.MajorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(48));
            arcScaleComponent6.MajorTickmark.TextOffset = -17F;
            arcScaleComponent6.MajorTickmark.TextOrientation = ((DevExpress.XtraGauges.Core.Model.LabelOrientation)(3));
            arcScaleComponent6.MaxValue = 100F;
            arcScaleComponent6.MinorTickCount = 4;
            arcScaleComponent6.MinorTickmark.ShapeOffset = -2.5F;
            arcScaleComponent6.MinorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.6F, 1F);
            arcScaleComponent6.MinorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(47));
            arcScaleComponent6.Name = "scale1";
            arcScaleComponent6.RadiusX = 107F;
            arcScaleComponent6.RadiusY = 107F;
            arcScaleComponent6.StartAngle = -210F;
            labelComponent14.AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            labelComponent14.AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.FitBlackBox);
            labelComponent14.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            labelComponent14.Name = "circularGauge5_Label1";
            labelComponent14.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(132.3F, 10.6F);
            labelComponent14.Size = new System.Drawing.SizeF(250F, 25F);
            labelComponent14.Text = "Title";
            labelComponent14.ZOrder = -1001;
        }
    }
}
