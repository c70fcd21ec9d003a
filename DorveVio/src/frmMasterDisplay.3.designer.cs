namespace DorveVio
{
    partial class frmMasterDisplay
    {
        private void InitializeComponentPart2()
        {
            ((System.Windows.Forms.Control)pnlScrollArea).Controls.Add((System.Windows.Forms.Control)templateThreeFourthCircularGauge);
            ((System.Windows.Forms.Control)pnlScrollArea).Controls.Add((System.Windows.Forms.Control)templateQuarterCircularGauge);
            ((System.Windows.Forms.Control)pnlScrollArea).Controls.Add((System.Windows.Forms.Control)templateDigitalGauge);
            ((System.Windows.Forms.Control)pnlScrollArea).Controls.Add((System.Windows.Forms.Control)templateCircularGauge);
            ((System.Windows.Forms.Control)pnlScrollArea).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraEditors.PanelControl)pnlScrollArea).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            ((DevExpress.XtraEditors.PanelControl)pnlScrollArea).LookAndFeel.UseDefaultLookAndFeel = false;
            ((System.Windows.Forms.Control)pnlScrollArea).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)pnlScrollArea).MinimumSize = new System.Drawing.Size(640, 480);
            ((System.Windows.Forms.Control)pnlScrollArea).Name = "pnlScrollArea";
            ((System.Windows.Forms.Control)pnlScrollArea).Size = new System.Drawing.Size(995, 768);
            ((System.Windows.Forms.Control)pnlScrollArea).TabIndex = 3;
            ((System.Windows.Forms.Control)pnlScrollArea).DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlScrollArea_DragDrop);
            ((System.Windows.Forms.Control)pnlScrollArea).DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlScrollArea_DragEnter);
            ((System.Windows.Forms.Control)pnlScrollArea).Paint += new System.Windows.Forms.PaintEventHandler(this.pnlScrollArea_Paint);
            ((System.Windows.Forms.Control)pnlScrollArea).MouseDown += new System.Windows.Forms.MouseEventHandler(this.xtraScrollableControl1_MouseDown);
            ((System.Windows.Forms.Control)pnlScrollArea).MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlScrollArea_MouseUp);
            ((System.Windows.Forms.Control)pnlScrollArea).Resize += new System.EventHandler(this.pnlScrollArea_Resize);
            ((DevExpress.XtraGauges.Win.GaugeControlBase)templateMasterDisplayLabelGauge).AutoLayout = false;
            ((System.Windows.Forms.Control)templateMasterDisplayLabelGauge).BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraGauges.Win.GaugeControlBase)templateMasterDisplayLabelGauge).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            DevExpress.XtraGauges.Base.GaugeCollection dm = ((DevExpress.XtraGauges.Win.GaugeControlBase)templateMasterDisplayLabelGauge).Gauges;
            DevExpress.XtraGauges.Base.IGauge[] be = new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge7}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Base.IGauge>)(dm)).AddRange(((DevExpress.XtraGauges.Base.IGauge[])(be)));
            ((System.Windows.Forms.Control)templateMasterDisplayLabelGauge).Location = new System.Drawing.Point(28, 298);
            ((System.Windows.Forms.Control)templateMasterDisplayLabelGauge).Name = "templateMasterDisplayLabelGauge";
            ((System.Windows.Forms.Control)templateMasterDisplayLabelGauge).Size = new System.Drawing.Size(200, 39);
            ((System.Windows.Forms.Control)templateMasterDisplayLabelGauge).TabIndex = 10;
            ((System.Windows.Forms.Control)templateMasterDisplayLabelGauge).Visible = false;
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)circularGauge7).Bounds = new System.Drawing.Rectangle(6, 6, 188, 26);
            DevExpress.XtraGauges.Win.Base.LabelComponentCollection dn = ((DevExpress.XtraGauges.Win.Base.BaseGaugeWin)circularGauge7).Labels;
            DevExpress.XtraGauges.Win.Base.LabelComponent[] bf = new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent38}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Base.LabelComponent>)(dn)).AddRange(((DevExpress.XtraGauges.Win.Base.LabelComponent[])(bf)));
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)circularGauge7).Name = "circularGauge7";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent38).AppearanceText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent38).AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Near, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.FitBlackBox);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent38).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent38).Name = "circularGauge2_Label1";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent38).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120.7F, 21F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent38).Size = new System.Drawing.SizeF(250F, 25F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent38).Text = "Title";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent38).ZOrder = -1001;
            ((System.Windows.Forms.Control)templateLinearScaleGauge).BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraGauges.Win.GaugeControlBase)templateLinearScaleGauge).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            DevExpress.XtraGauges.Base.GaugeCollection @do = ((DevExpress.XtraGauges.Win.GaugeControlBase)templateLinearScaleGauge).Gauges;
            DevExpress.XtraGauges.Base.IGauge[] bg = new DevExpress.XtraGauges.Base.IGauge[] {
            this.linearGauge1}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Base.IGauge>)(@do)).AddRange(((DevExpress.XtraGauges.Base.IGauge[])(bg)));
            ((System.Windows.Forms.Control)templateLinearScaleGauge).Location = new System.Drawing.Point(660, 42);
            ((System.Windows.Forms.Control)templateLinearScaleGauge).Name = "templateLinearScaleGauge";
            ((System.Windows.Forms.Control)templateLinearScaleGauge).Size = new System.Drawing.Size(120, 240);
            ((System.Windows.Forms.Control)templateLinearScaleGauge).TabIndex = 8;
            ((System.Windows.Forms.Control)templateLinearScaleGauge).Visible = false;
            DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponentCollection dp = this.linearGauge1.BackgroundLayers;
            DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] bh = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent4}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent>)(dp)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[])(bh)));
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)linearGauge1).Bounds = new System.Drawing.Rectangle(6, 6, 108, 228);
            DevExpress.XtraGauges.Win.Base.LabelComponentCollection dq = ((DevExpress.XtraGauges.Win.Base.BaseGaugeWin)linearGauge1).Labels;
            DevExpress.XtraGauges.Win.Base.LabelComponent[] bi = new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent35,
            this.labelComponent36,
            this.labelComponent37}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Base.LabelComponent>)(dq)).AddRange(((DevExpress.XtraGauges.Win.Base.LabelComponent[])(bi)));
            DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponentCollection dr = this.linearGauge1.Levels;
            DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent[] bj = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent[] {
            this.linearScaleLevelComponent4}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent>)(dr)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent[])(bj)));
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)linearGauge1).Name = "linearGauge1";
            DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponentCollection ds = this.linearGauge1.Scales;
            DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] bk = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent4}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent>)(ds)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[])(bk)));
            ((DevExpress.XtraGauges.Core.Model.LinearScaleBackgroundLayer)linearScaleBackgroundLayerComponent4).LinearScale = linearScaleComponent4;
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)linearScaleBackgroundLayerComponent4).Name = "bg1";
            ((DevExpress.XtraGauges.Core.Model.LinearScaleBackgroundLayer)linearScaleBackgroundLayerComponent4).ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            ((DevExpress.XtraGauges.Core.Model.LinearScaleBackgroundLayer)linearScaleBackgroundLayerComponent4).ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            ((DevExpress.XtraGauges.Core.Model.LinearScaleBackgroundLayer)linearScaleBackgroundLayerComponent4).ShapeType = ((DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)(9));
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)linearScaleBackgroundLayerComponent4).ZOrder = 1000;
            linearScaleComponent4.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F);
            linearScaleComponent4.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).CustomLogarithmicBase = 2F;
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).MajorTickCount = 6;
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).MajorTickmark.FormatString = "{0:F0}";
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).MajorTickmark.ShapeOffset = -22F;
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).MajorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(115));
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).MajorTickmark.TextOffset = -35F;
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).MaxValue = 500F;
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).MinorTickCount = 4;
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).MinorTickmark.ShapeOffset = -10F;
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).MinorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(113));
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)linearScaleComponent4).Name = "scale1";
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            ((DevExpress.XtraGauges.Core.Model.LinearScale)linearScaleComponent4).Value = 250F;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent35).AppearanceText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent35).AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Far, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent35).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent35).Name = "lGauge1_Label1";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent35).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(90.8F, 146.1F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent35).Size = new System.Drawing.SizeF(250F, 50F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent35).Text = "Title";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent35).TextOrientation = ((DevExpress.XtraGauges.Core.Model.LabelOrientation)(2));
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent35).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent36).AppearanceText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent36).AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent36).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent36).Name = "lGauge1_Label2";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent36).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(93.1F, 224.4F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent36).Size = new System.Drawing.SizeF(40F, 20F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent36).Text = "Unit";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent36).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent37).AppearanceText.Font = new System.Drawing.Font("Tahoma", 8F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent37).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent37).Name = "linearGauge1_Label3";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent37).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(62.1F, 263.7F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent37).Text = "TimeStamp";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent37).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.LinearScaleLevel)linearScaleLevelComponent4).LinearScale = linearScaleComponent4;
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)linearScaleLevelComponent4).Name = "level1";
            ((DevExpress.XtraGauges.Core.Model.LinearScaleLevel)linearScaleLevelComponent4).ShapeType = ((DevExpress.XtraGauges.Core.Model.LevelShapeSetType)(9));
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)linearScaleLevelComponent4).ZOrder = -50;
            ((System.Windows.Forms.Control)templateWideCircularGauge).BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraGauges.Win.GaugeControlBase)templateWideCircularGauge).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            DevExpress.XtraGauges.Base.GaugeCollection dt = ((DevExpress.XtraGauges.Win.GaugeControlBase)templateWideCircularGauge).Gauges;
            DevExpress.XtraGauges.Base.IGauge[] bl = new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge4}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Base.IGauge>)(dt)).AddRange(((DevExpress.XtraGauges.Base.IGauge[])(bl)));
            ((System.Windows.Forms.Control)templateWideCircularGauge).Location = new System.Drawing.Point(782, 36);
            ((System.Windows.Forms.Control)templateWideCircularGauge).Name = "templateWideCircularGauge";
            ((System.Windows.Forms.Control)templateWideCircularGauge).Size = new System.Drawing.Size(215, 215);
            ((System.Windows.Forms.Control)templateWideCircularGauge).TabIndex = 15;
            ((System.Windows.Forms.Control)templateWideCircularGauge).Visible = false;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponentCollection du = this.circularGauge4.BackgroundLayers;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] bm = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent5}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent>)(du)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[])(bm)));
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)circularGauge4).Bounds = new System.Drawing.Rectangle(6, 6, 203, 203);
            DevExpress.XtraGauges.Win.Base.LabelComponentCollection dv = ((DevExpress.XtraGauges.Win.Base.BaseGaugeWin)circularGauge4).Labels;
            DevExpress.XtraGauges.Win.Base.LabelComponent[] bn = new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent13,
            this.labelComponent22,
            this.labelComponent31}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Base.LabelComponent>)(dv)).AddRange(((DevExpress.XtraGauges.Win.Base.LabelComponent[])(bn)));
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)circularGauge4).Name = "circularGauge4";
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponentCollection dw = this.circularGauge4.Needles;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] bo = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent5}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent>)(dw)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[])(bo)));
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponentCollection dx = this.circularGauge4.Scales;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] bp = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent5}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent>)(dx)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[])(bp)));
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent5).ArcScale = arcScaleComponent5;
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)arcScaleBackgroundLayerComponent5).Name = "bg1";
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent5).ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.81F);
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent5).ShapeType = ((DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)(196));
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent5).Size = new System.Drawing.SizeF(250F, 106F);
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)arcScaleBackgroundLayerComponent5).ZOrder = 1000;
            arcScaleComponent5.AppearanceScale.Brush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#404040");
            arcScaleComponent5.AppearanceScale.Width = 2F;
            arcScaleComponent5.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 250F);
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).EndAngle = -53F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).MajorTickCount = 9;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).MajorTickmark.FormatString = "{0:F0}";
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).MajorTickmark.ShapeOffset = -7F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).MajorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(48));
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).MajorTickmark.TextOffset = -18F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).MajorTickmark.TextOrientation = ((DevExpress.XtraGauges.Core.Model.LabelOrientation)(3));
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).MaxValue = 100F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).MinorTickCount = 4;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).MinorTickmark.ShapeOffset = -5F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).MinorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(47));
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)arcScaleComponent5).Name = "scale1";
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).RadiusX = 165F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).RadiusY = 165F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent5).StartAngle = -127F;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent13).AppearanceText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent13).AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.FitBlackBox);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent13).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent13).Name = "circularGauge4_Label1";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent13).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(127.4F, 36.4F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent13).Size = new System.Drawing.SizeF(250F, 25F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent13).Text = "Title";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent13).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent22).AppearanceText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent22).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent22).Name = "circularGauge4_Label2";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent22).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(126.5F, 147.9F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent22).Text = "Unit";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent22).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent31).AppearanceText.Font = new System.Drawing.Font("Tahoma", 10F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent31).AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Far, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent31).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent31).Name = "circularGauge4_Label3";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent31).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(148F, 226.6F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent31).Size = new System.Drawing.SizeF(200F, 25F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent31).Text = "TimeStamp";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent31).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.ArcScaleNeedle)arcScaleNeedleComponent5).ArcScale = arcScaleComponent5;
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)arcScaleNeedleComponent5).Name = "needle1";
            ((DevExpress.XtraGauges.Core.Model.ArcScaleNeedle)arcScaleNeedleComponent5).ShapeType = ((DevExpress.XtraGauges.Core.Model.NeedleShapeType)(44));
            ((DevExpress.XtraGauges.Core.Model.ArcScaleNeedle)arcScaleNeedleComponent5).StartOffset = 110F;
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)arcScaleNeedleComponent5).ZOrder = -50;
            ((System.Windows.Forms.Control)templateQuarterCircularGaugeLeft).BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraGauges.Win.GaugeControlBase)templateQuarterCircularGaugeLeft).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            DevExpress.XtraGauges.Base.GaugeCollection dy = ((DevExpress.XtraGauges.Win.GaugeControlBase)templateQuarterCircularGaugeLeft).Gauges;
            DevExpress.XtraGauges.Base.IGauge[] bq = new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge6}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Base.IGauge>)(dy)).AddRange(((DevExpress.XtraGauges.Base.IGauge[])(bq)));
            ((System.Windows.Forms.Control)templateQuarterCircularGaugeLeft).Location = new System.Drawing.Point(184, 119);
            ((System.Windows.Forms.Control)templateQuarterCircularGaugeLeft).Name = "templateQuarterCircularGaugeLeft";
            ((System.Windows.Forms.Control)templateQuarterCircularGaugeLeft).Size = new System.Drawing.Size(153, 173);
            ((System.Windows.Forms.Control)templateQuarterCircularGaugeLeft).TabIndex = 10;
            ((System.Windows.Forms.Control)templateQuarterCircularGaugeLeft).Visible = false;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponentCollection dz = this.circularGauge6.BackgroundLayers;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] br = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent9}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent>)(dz)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[])(br)));
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)circularGauge6).Bounds = new System.Drawing.Rectangle(6, 6, 141, 161);
            DevExpress.XtraGauges.Win.Base.LabelComponentCollection ea = ((DevExpress.XtraGauges.Win.Base.BaseGaugeWin)circularGauge6).Labels;
            DevExpress.XtraGauges.Win.Base.LabelComponent[] bs = new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent20,
            this.labelComponent21,
            this.labelComponent26}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Base.LabelComponent>)(ea)).AddRange(((DevExpress.XtraGauges.Win.Base.LabelComponent[])(bs)));
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)circularGauge6).Name = "circularGauge6";
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponentCollection eb = this.circularGauge6.Needles;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] bt = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent9}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent>)(eb)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[])(bt)));
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponentCollection ec = this.circularGauge6.Scales;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] bu = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent9}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent>)(ec)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[])(bu)));
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent9).ArcScale = arcScaleComponent9;
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)arcScaleBackgroundLayerComponent9).Name = "bg1";
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent9).ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.85F, 0.85F);
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent9).ShapeType = ((DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)(102));
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)arcScaleBackgroundLayerComponent9).ZOrder = 1000;
            arcScaleComponent9.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 14F);
            arcScaleComponent9.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).Center = new DevExpress.XtraGauges.Core.Base.PointF2D(212F, 212F);
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).EndAngle = -90F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).MajorTickCount = 4;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).MajorTickmark.FormatString = "{0:F0}";
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).MajorTickmark.ShapeOffset = -6F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.6F, 1.6F);
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).MajorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(48));
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).MajorTickmark.TextOrientation = ((DevExpress.XtraGauges.Core.Model.LabelOrientation)(3));
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).MaxValue = 100F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).MinorTickCount = 4;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).MinorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.6F, 1.6F);
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).MinorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(47));
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)arcScaleComponent9).Name = "scale1";
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).RadiusX = 176F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).RadiusY = 176F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent9).StartAngle = -180F;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent20).AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent20).AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent20).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent20).Name = "cGauge1_Label1";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent20).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(126.8F, 2.7F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent20).Size = new System.Drawing.SizeF(240F, 25F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent20).Text = "Title";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent20).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent21).AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent21).AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Far, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent21).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent21).Name = "cGauge1_Label2";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent21).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(130.3F, 215.4F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent21).Size = new System.Drawing.SizeF(120F, 25F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent21).Text = "Unit";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent21).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent26).AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent26).AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Far, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent26).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent26).Name = "circularGauge6_Label3";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent26).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(144.9F, 249.4F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent26).Size = new System.Drawing.SizeF(200F, 25F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent26).Text = "TimeStamp";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent26).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.ArcScaleNeedle)arcScaleNeedleComponent9).ArcScale = arcScaleComponent9;
            ((DevExpress.XtraGauges.Core.Model.ArcScaleNeedle)arcScaleNeedleComponent9).EndOffset = -12F;
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)arcScaleNeedleComponent9).Name = "needle1";
            ((DevExpress.XtraGauges.Core.Model.ArcScaleNeedle)arcScaleNeedleComponent9).ShapeType = ((DevExpress.XtraGauges.Core.Model.NeedleShapeType)(11));
            ((DevExpress.XtraGauges.Core.Model.ArcScaleNeedle)arcScaleNeedleComponent9).StartOffset = -17.5F;
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)arcScaleNeedleComponent9).ZOrder = -50;
            ((System.Windows.Forms.Control)templateHalfCircularGauge).BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraGauges.Win.GaugeControlBase)templateHalfCircularGauge).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            DevExpress.XtraGauges.Base.GaugeCollection ed = ((DevExpress.XtraGauges.Win.GaugeControlBase)templateHalfCircularGauge).Gauges;
            DevExpress.XtraGauges.Base.IGauge[] bv = new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge2}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Base.IGauge>)(ed)).AddRange(((DevExpress.XtraGauges.Base.IGauge[])(bv)));
            ((System.Windows.Forms.Control)templateHalfCircularGauge).Location = new System.Drawing.Point(454, 36);
            ((System.Windows.Forms.Control)templateHalfCircularGauge).Name = "templateHalfCircularGauge";
            ((System.Windows.Forms.Control)templateHalfCircularGauge).Size = new System.Drawing.Size(200, 185);
            ((System.Windows.Forms.Control)templateHalfCircularGauge).TabIndex = 9;
            ((System.Windows.Forms.Control)templateHalfCircularGauge).Visible = false;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponentCollection ee = this.circularGauge2.BackgroundLayers;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] bw = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent8}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent>)(ee)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[])(bw)));
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)circularGauge2).Bounds = new System.Drawing.Rectangle(6, 6, 188, 173);
            DevExpress.XtraGauges.Win.Base.LabelComponentCollection ef = ((DevExpress.XtraGauges.Win.Base.BaseGaugeWin)circularGauge2).Labels;
            DevExpress.XtraGauges.Win.Base.LabelComponent[] bx = new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent18,
            this.labelComponent19,
            this.labelComponent27}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Base.LabelComponent>)(ef)).AddRange(((DevExpress.XtraGauges.Win.Base.LabelComponent[])(bx)));
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)circularGauge2).Name = "circularGauge2";
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponentCollection eg = this.circularGauge2.Needles;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] by = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent8}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent>)(eg)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[])(by)));
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponentCollection eh = this.circularGauge2.Scales;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] bz = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent8}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent>)(eh)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[])(bz)));
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent8).ArcScale = arcScaleComponent8;
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)arcScaleBackgroundLayerComponent8).Name = "bg1";
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent8).ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.815F);
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent8).ShapeType = ((DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)(72));
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent8).Size = new System.Drawing.SizeF(250F, 154F);
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)arcScaleBackgroundLayerComponent8).ZOrder = 1000;
            arcScaleComponent8.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 12F);
            arcScaleComponent8.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 165F);
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).EndAngle = 0F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MajorTickCount = 7;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MajorTickmark.FormatString = "{0:F0}";
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MajorTickmark.ShapeOffset = -5F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.6F, 0.8F);
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MajorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(48));
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MajorTickmark.TextOffset = -17F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MajorTickmark.TextOrientation = ((DevExpress.XtraGauges.Core.Model.LabelOrientation)(3));
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MaxValue = 100F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MinorTickCount = 4;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MinorTickmark.ShapeOffset = -2.5F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MinorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.6F, 1F);
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).MinorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(47));
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)arcScaleComponent8).Name = "scale1";
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).RadiusX = 107F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).RadiusY = 107F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent8).StartAngle = -180F;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent18).AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent18).AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Near, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.FitBlackBox);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent18).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent18).Name = "circularGauge2_Label1";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent18).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(120.7F, 21F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent18).Size = new System.Drawing.SizeF(250F, 25F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent18).Text = "Title";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent18).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent19).AppearanceText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent19).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent19).Name = "circularGauge2_Label2";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent19).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(128.5F, 145.4F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent19).Text = "Unit";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent19).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent27).AppearanceText.Font = new System.Drawing.Font("Tahoma", 10F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent27).AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Far, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.NoClip);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent27).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent27).Name = "circularGauge2_Label3";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent27).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(145.3F, 215F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent27).Size = new System.Drawing.SizeF(200F, 25F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent27).Text = "TimeStamp";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent27).ZOrder = -1001;
            ((DevExpress.XtraGauges.Core.Model.ArcScaleNeedle)arcScaleNeedleComponent8).ArcScale = arcScaleComponent8;
            ((DevExpress.XtraGauges.Core.Model.ArcScaleNeedle)arcScaleNeedleComponent8).EndOffset = 5F;
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)arcScaleNeedleComponent8).Name = "needle1";
            ((DevExpress.XtraGauges.Core.Model.ArcScaleNeedle)arcScaleNeedleComponent8).ShapeType = ((DevExpress.XtraGauges.Core.Model.NeedleShapeType)(11));
            ((DevExpress.XtraGauges.Core.Model.ArcScaleNeedle)arcScaleNeedleComponent8).StartOffset = -9.5F;
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)arcScaleNeedleComponent8).ZOrder = -50;
            ((System.Windows.Forms.Control)templateThreeFourthCircularGauge).BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraGauges.Win.GaugeControlBase)templateThreeFourthCircularGauge).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            DevExpress.XtraGauges.Base.GaugeCollection ei = ((DevExpress.XtraGauges.Win.GaugeControlBase)templateThreeFourthCircularGauge).Gauges;
            DevExpress.XtraGauges.Base.IGauge[] ca = new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge5}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Base.IGauge>)(ei)).AddRange(((DevExpress.XtraGauges.Base.IGauge[])(ca)));
            ((System.Windows.Forms.Control)templateThreeFourthCircularGauge).Location = new System.Drawing.Point(454, 227);
            ((System.Windows.Forms.Control)templateThreeFourthCircularGauge).Name = "templateThreeFourthCircularGauge";
            ((System.Windows.Forms.Control)templateThreeFourthCircularGauge).Size = new System.Drawing.Size(200, 200);
            ((System.Windows.Forms.Control)templateThreeFourthCircularGauge).TabIndex = 8;
            ((System.Windows.Forms.Control)templateThreeFourthCircularGauge).Visible = false;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponentCollection ej = this.circularGauge5.BackgroundLayers;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] cb = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent6}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent>)(ej)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[])(cb)));
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)circularGauge5).Bounds = new System.Drawing.Rectangle(6, 6, 188, 188);
            DevExpress.XtraGauges.Win.Base.LabelComponentCollection ek = ((DevExpress.XtraGauges.Win.Base.BaseGaugeWin)circularGauge5).Labels;
            DevExpress.XtraGauges.Win.Base.LabelComponent[] cc = new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent14,
            this.labelComponent15,
            this.labelComponent28}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Base.LabelComponent>)(ek)).AddRange(((DevExpress.XtraGauges.Win.Base.LabelComponent[])(cc)));
            ((DevExpress.XtraGauges.Core.Model.BaseGauge)circularGauge5).Name = "circularGauge5";
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponentCollection el = this.circularGauge5.Needles;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] cd = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent6}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent>)(el)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[])(cd)));
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponentCollection em = this.circularGauge5.Scales;
            DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] ce = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent6}
            ;
            ((DevExpress.XtraGauges.Core.Base.BaseChangeableList<DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent>)(em)).AddRange(((DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[])(ce)));
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent6).ArcScale = arcScaleComponent6;
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)arcScaleBackgroundLayerComponent6).Name = "bg1";
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent6).ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.64F);
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent6).ShapeType = ((DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)(160));
            ((DevExpress.XtraGauges.Core.Model.ArcScaleBackgroundLayer)arcScaleBackgroundLayerComponent6).Size = new System.Drawing.SizeF(250F, 194F);
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)arcScaleBackgroundLayerComponent6).ZOrder = 1000;
            arcScaleComponent6.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 12F);
            arcScaleComponent6.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 140F);
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).EndAngle = 30F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MajorTickCount = 9;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MajorTickmark.FormatString = "{0:F0}";
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MajorTickmark.ShapeOffset = -5F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.6F, 0.8F);
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MajorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(48));
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MajorTickmark.TextOffset = -17F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MajorTickmark.TextOrientation = ((DevExpress.XtraGauges.Core.Model.LabelOrientation)(3));
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MaxValue = 100F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MinorTickCount = 4;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MinorTickmark.ShapeOffset = -2.5F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MinorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.6F, 1F);
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).MinorTickmark.ShapeType = ((DevExpress.XtraGauges.Core.Model.TickmarkShapeType)(47));
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)arcScaleComponent6).Name = "scale1";
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).RadiusX = 107F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).RadiusY = 107F;
            ((DevExpress.XtraGauges.Core.Model.ArcScale)arcScaleComponent6).StartAngle = -210F;
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent14).AppearanceText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent14).AppearanceText.Format = new DevExpress.XtraGauges.Core.Drawing.StringFormatObject(System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Center, System.Drawing.StringTrimming.Character, System.Drawing.StringFormatFlags.FitBlackBox);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent14).AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Black");
            ((DevExpress.XtraGauges.Core.Base.BaseElement<DevExpress.XtraGauges.Core.Primitive.IRenderableElement>)labelComponent14).Name = "circularGauge5_Label1";
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent14).Position = new DevExpress.XtraGauges.Core.Base.PointF2D(132.3F, 10.6F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent14).Size = new System.Drawing.SizeF(250F, 25F);
            ((DevExpress.XtraGauges.Core.Model.Label)labelComponent14).Text = "Title";
            ((DevExpress.XtraGauges.Core.Primitive.BaseLeafPrimitive)labelComponent14).ZOrder = -1001;
        }
    }
}
