/*
 * Holds the saved layout and display settings for one watchlist control and applies them to the
 * live control it is bound to. The constructors fill every setting through init, and the
 * XmlElement properties expose them for XML serialization. After the Control property is set,
 * updateControl pushes position, captions, units, colours, scale limits and size onto that
 * control. It picks a branch by the control's exact runtime type and, for gauges, by the type of
 * the first gauge. When no custom caption or unit is stored, it derives them from the container's
 * identifiers; scaleGaugeControl turns the stored zoom into a pixel size for each control type.
 */
namespace DorveVio
{
    using System;
    using System.Drawing;
    using DevExpress.XtraGauges.Core.Base;
    using DevExpress.XtraGauges.Core.Drawing;
    using DevExpress.XtraGauges.Core.Model;
    using DevExpress.XtraGauges.Win.Gauges.Circular;
    using DevExpress.XtraGauges.Win.Gauges.Digital;
    using DevExpress.XtraGauges.Win.Gauges.Linear;
    using pririVan.Serialization;
    using HazelnutLib2;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using System.Xml.Serialization;

    public class WatchlistItem : SerializationBase<WatchlistItem>
    {

        /// <summary>
        /// The live control these settings are applied to. It is left out of the constructors and
        /// of Clone, so it stays null until the Control property is assigned.
        /// </summary>
        private Control _control = null;
        private string _controlType;
        private string _customCaption;
        private string _customUnitCaption;
        /// <summary>
        /// Stored lower and upper scale limits, exposed as LowerLimit and UpperLimit and applied to
        /// gauge scales and trend chart ranges.
        /// </summary>
        private double _min;
        private double _max;
        /// <summary>
        /// Zoom step read by scaleGaugeControl. Each step normally enlarges both sides by 25% of
        /// the base size.
        /// </summary>
        private double _zoom;
        private int _x;
        private int _y;

        private bool _showTimeStamp;
        /// <summary>
        /// Both constructors run init, which overwrites these initial values, so they only describe
        /// the defaults the parameterless constructor passes again.
        /// </summary>
        private int _backGroundColorArgb = Color.Transparent.ToArgb();
        /// <summary>
        /// Alpha from 0 to 255 applied to the background colour. MasterDisplayTextLabel also
        /// converts it to a percentage opacity.
        /// </summary>
        private int _alphaCorrection;
        private int _textColor = Color.Black.ToArgb();

        public WatchlistItem()
        {
            // Empty captions make updateControl derive the texts from the container. Alpha 0 makes
            // any applied gauge background fully transparent.
            this.init("", "", "", 0, 0, 0, 0, 0, false, Color.Transparent.ToArgb(), 0, Color.Black.ToArgb());
        }

        public WatchlistItem(string controlType, string customCaption, string customUnitCaption, double min, double max, double zoom, int x, int y,
            bool showTimeStamp, int bgColor, int bgAlpha, int textColor)
        {
            this.init(controlType, customCaption, customUnitCaption, min, max, zoom, x, y, showTimeStamp, bgColor, bgAlpha, textColor);
        }

        /// <summary>
        /// Shared by both constructors so every field is assigned in one place. Arguments are
        /// stored as given, without any range checks.
        /// </summary>
        private void init(string controlType, string customCaption, string customUnitCaption, double min, double max, double zoom, int x, int y,
            bool showTimeStamp, int bgColor, int bgAlpha, int textColor)
        {
            this._controlType = controlType;
            this._customCaption = customCaption;
            this._customUnitCaption = customUnitCaption;
            this._min = min;
            this._max = max;
            this._zoom = zoom;
            this._x = x;
            this._y = y;
            this._showTimeStamp = showTimeStamp;
            this._backGroundColorArgb = bgColor;
            this._alphaCorrection = bgAlpha;
            this._textColor = textColor;
        }

        [XmlElement]
        public string ControlType
        {
            get { return this._controlType; }
            set { this._controlType = value; }
        }

        [XmlElement]
        public string CustomCaption
        {
            get { return this._customCaption; }
            set { this._customCaption = value; }
        }

        [XmlElement]
        public string CustomUnitCaption
        {
            get { return this._customUnitCaption; }
            set { this._customUnitCaption = value; }
        }
        [XmlElement]
        public double LowerLimit
        {
            get { return this._min; }
            set { this._min = value; }
        }

        [XmlElement]
        public double UpperLimit
        {
            get { return this._max; }
            set { this._max = value; }
        }

        [XmlElement]
        public double Zoom
        {
            get { return this._zoom; }
            set { this._zoom = value; }
        }

        [XmlElement]
        public int X
        {
            get { return this._x; }
            set { this._x = value; }
        }

        [XmlElement]
        public int Y
        {
            get { return this._y; }
            set { this._y = value; }
        }

        /// <summary>
        /// Not marked XmlElement, unlike the settings around it. updateControl reads the control
        /// held here and does nothing while it is null.
        /// </summary>
        public Control Control
        {
            get { return this._control; }
            set { this._control = value; }
        }

        [XmlElement]
        public bool ShowTimeStamp
        {
            get { return this._showTimeStamp; }
            set { this._showTimeStamp = value; }
        }

        [XmlElement]
        public int BackgroundColorARGB
        {
            get { return this._backGroundColorArgb; }
            set { this._backGroundColorArgb = value; }
        }

        [XmlElement]
        public int TextColorARGB
        {
            get { return this._textColor; }
            set { this._textColor = value; }
        }

        [XmlElement]
        public int AlphaCorrection
        {
            get { return this._alphaCorrection; }
            set { this._alphaCorrection = value; }
        }

        /// <summary>
        /// Returns the pixel size for the current ControlType at the given zoom. Branches are
        /// tested in order, and prefix checks use StartsWith. Any type not listed keeps the 100 by
        /// 100 base and scales like a gauge.
        /// </summary>
        private Size scaleGaugeControl(double zoom)
        {
            double h = 100.0, w = 100.0;            
            if (this.ControlType == "CircularGauge")
            {
                h = 185; w = 185;
            }
            else if (this.ControlType == "HalfCircularGauge")
            {
                h = 200; w = 185;
            }
            else if (this.ControlType == "QuarterCircularGauge")
            {
                h = 150; w = 172.5;
            }
            else if (this.ControlType == "QuarterCircularGaugeLeft")
            {
                h = 150; w = 172.5;
            }
            else if (this.ControlType == "ThreeFourthCircularGauge")
            {
                h = 200; w = 200;
            }
            else if (this.ControlType == "WideCircularGauge")
            {
                h = 215; w = 215;
            }
            else if (this.ControlType == "LinearGauge")
            {
                h = 240; w = 120;
            }
            else if (this.ControlType == "DigitalGauge")
            {
                h = 75; w = 225;
            }
            else if (this.ControlType == "MasterDisplayLabelGauge")
            {
                h = 40; w = 250;
            }
            else if (this.ControlType.StartsWith("ZendedorStateIndicator"))
            {
                // Forcing zoom to 0 makes the shared formula at the end return the base size
                // unchanged, here 75 by 35, whatever zoom is stored.
                h = 35; w = 75; zoom = 0;
            }
            else if (this.ControlType.StartsWith("CommandButton"))
            {
                // Only the width grows, by 2 pixels per 0.1 of zoom, and the cast truncates. Zoom
                // 1 gives 70 by 25.
                h = 25; w = 50 + (zoom / 0.1) * 2;
                return new Size((int)w, (int)h);
            }
            else if (this.ControlType.StartsWith("Label"))
            {
                // Like the state indicator, labels ignore zoom and always come out as 50 by 20.
                h = 20; w = 50; zoom = 0;
            }
            else if (this.ControlType == "MasterDisplayLabel")
            {
                h = 20; w = 75;
                // Grows only the width, by 15 pixels per zoom step. Zoom 2 gives 105 by 20.
                return new Size(Convert.ToInt32(w + (15 * zoom)), Convert.ToInt32(h));
            }
            else if (this.ControlType.StartsWith("MasterDisplayTextLabel"))
            {
                h = 30; w = 150;
            }
            else if (this.ControlType.StartsWith("TrendChart"))
            {
                h = 150; w = 200;
                // Grows width by 20 and height by 15 per zoom step. Zoom 2 gives 240 by 180.
                return new Size(Convert.ToInt32(w + (20 * zoom)), Convert.ToInt32(h + (15 * zoom)));
            }
            // Each zoom step adds 25% to both sides, and Convert.ToInt32 rounds half to even. A
            // CircularGauge at zoom 2 is 185 × 1.5 = 277.5, which becomes 278 square.
            return new Size(Convert.ToInt32(w * (1 + (0.25 * zoom))), Convert.ToInt32(h * (1 + (0.25 * zoom))));
        }

        /// <summary>
        /// Applies the stored settings to the bound control. wlic may be null, in which case
        /// captions fall back to "???" and units to empty. Types are matched exactly with GetType,
        /// so a subclass of a listed control type gets only its position set and a Refresh.
        /// </summary>
        public void updateControl(WatchlistItemContainer wlic)
        {
            if (this._control != null)
            {
                this._control.Left = this.X;
                this._control.Top = this.Y;
                // Only the first gauge in the GaugeControl is configured. Color.FromArgb with an
                // alpha outside 0 to 255 throws ArgumentException.
                if (this._control.GetType() == typeof(DevExpress.XtraGauges.Win.GaugeControl))
                {
                    DevExpress.XtraGauges.Win.GaugeControl gc = (DevExpress.XtraGauges.Win.GaugeControl)this._control;
                    gc.BackColor = Color.FromArgb(this.AlphaCorrection, Color.FromArgb(this.BackgroundColorARGB));
                    

                    if (gc.Gauges[0].GetType() == typeof(DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge))
                    {
                        DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge gauge = (DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge)gc.Gauges[0];
                        
                        
                        // Caption order: the custom caption, then text derived from the
                        // container's CaptionId, then "???". Circular gauges always use CaptionId,
                        // whatever the container's Serial is.
                        if (this.CustomCaption != "") gauge.Labels[0].Text = this.CustomCaption;
                        else if (wlic != null) gauge.Labels[0].Text = HazelnutDataTypeUtils.getDataTypeString(wlic.CaptionId, true, false);
                        else gauge.Labels[0].Text = "???";
                        if (this.CustomUnitCaption != "") gauge.Labels[1].Text = this.CustomUnitCaption;
                        else if (wlic != null)
                        {
                            if (gauge.Labels.Count > 1)
                            {
                                // Both branches look up the unit and blank the "n/a" and "(?)n/a"
                                // results. They differ only in which identifier they pass.
                                if (wlic.ValueId == wlic.CaptionId)
                                {
                                    gauge.Labels[1].Text = HazelnutDataTypeUtils.getDataTypeUnit(wlic.ValueId);
                                    if (gauge.Labels[1].Text == "n/a" || gauge.Labels[1].Text == "(?)n/a") gauge.Labels[1].Text = "";
                                }
                                else
                                {
                                    gauge.Labels[1].Text = HazelnutDataTypeUtils.getDataTypeUnit(wlic.CaptionId);
                                    if (gauge.Labels[1].Text == "n/a" || gauge.Labels[1].Text == "(?)n/a") gauge.Labels[1].Text = "";
                                }
                            }
                        }
                        else gauge.Labels[1].Text = "";

                        if (gauge.Labels.Count > 1)
                        {
                            gauge.Labels[2].Text = "";
                            ((SolidBrushObject)gauge.Labels[2].AppearanceText.TextBrush).Color = Color.FromArgb(this.TextColorARGB);
                        }
                        // When the control's Tag references an item of type
                        // MasterDisplayLabelGauge, the first label takes the text colour. Without
                        // a custom caption, its derived caption is replaced by "?????".
                        if (this._control.Tag != null && this._control.Tag.GetType() == typeof(WatchlistItemReference))
                        {
                            if (((WatchlistItemReference)this._control.Tag).Item.ControlType == "MasterDisplayLabelGauge")
                            {
                                if (gauge.Labels.Count > 0)
                                {
                                    if (this.CustomCaption == "")
                                    {
                                    	gauge.Labels[0].Text = "?????";
                                    }
                                    ((SolidBrushObject)gauge.Labels[0].AppearanceText.TextBrush).Color = Color.FromArgb(this.TextColorARGB);
                                }
                            }
                        }
                        if (gauge.Scales.Count > 0)
                        {
                            gauge.Scales[0].MinValue = (float)this.LowerLimit;
                            gauge.Scales[0].MaxValue = (float)this.UpperLimit;
                            // Limits beyond ±9999 switch tick labels to 10 point, otherwise 12
                            // point. For example, an upper limit of 10000 gives 10 point.
                            if (this.LowerLimit < -9999 || this.UpperLimit > 9999) gauge.Scales[0].AppearanceTickmarkText.Font = new Font(gauge.Scales[0].AppearanceTickmarkText.Font.FontFamily, 10);
                            else gauge.Scales[0].AppearanceTickmarkText.Font = new Font(gauge.Scales[0].AppearanceTickmarkText.Font.FontFamily, 12);
                            // Tick counts are chosen from the ControlType of the item referenced
                            // by the Tag, not from this item's own ControlType. Each type has a
                            // cap, and a smaller range is truncated to an int. A CircularGauge
                            // with range 5.5 gets 5 major ticks, and with range 40 it gets 11.
                            if (this._control.Tag != null)
                            {
                                double range = this.UpperLimit - this.LowerLimit;
                                WatchlistItemReference itemRef = (WatchlistItemReference)this._control.Tag;
                                if (itemRef.Item.ControlType == "CircularGauge")
                                {
                                    if (range < 11) gauge.Scales[0].MajorTickCount = (int)range; else gauge.Scales[0].MajorTickCount = 11;
                                }
                                else if (itemRef.Item.ControlType == "HalfCircularGauge")
                                {
                                    if (range < 7) gauge.Scales[0].MajorTickCount = (int)range; else gauge.Scales[0].MajorTickCount = 7;
                                }
                                else if (itemRef.Item.ControlType == "QuarterCircularGauge")
                                {
                                    if (range < 4) gauge.Scales[0].MajorTickCount = (int)range; else gauge.Scales[0].MajorTickCount = 4;
                                }
                                else if (itemRef.Item.ControlType == "QuarterCircularGaugeLeft")
                                {
                                    if (range < 4) gauge.Scales[0].MajorTickCount = (int)range; else gauge.Scales[0].MajorTickCount = 4;
                                }
                                else if (itemRef.Item.ControlType == "ThreeFourthCircularGauge")
                                {
                                    if (range < 9) gauge.Scales[0].MajorTickCount = (int)range; else gauge.Scales[0].MajorTickCount = 9;
                                }
                                else if (itemRef.Item.ControlType == "WideCircularGauge")
                                {
                                    if (range < 9) gauge.Scales[0].MajorTickCount = (int)range; else gauge.Scales[0].MajorTickCount = 9;
                                }
                            }
                        }

                        if (wlic != null)
                        {
                            // setControlValue is passed the upper limit first and the lower limit
                            // second. clearTrendCharts is then called on the same container.
                            DorlaLia.setControlValue((Control)wlic, this.UpperLimit);
                            DorlaLia.setControlValue((Control)wlic, this.LowerLimit);                        
                            wlic.clearTrendCharts();
                        }
                        
                        // Size is recomputed from Zoom after every update, so stored zoom always
                        // overrides any size set on the control elsewhere.
                        this._control.Size = this.scaleGaugeControl(this.Zoom);
                    }
                    else if (gc.Gauges[0].GetType() == typeof(DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge))
                    {
                        DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge gauge = (DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge)gc.Gauges[0];
                        if (this.CustomCaption != "") gauge.Labels[0].Text = this.CustomCaption;
                        else if (wlic != null) 
                        {
                            // For non-circular controls, containers whose Serial is "DATABASE"
                            // take captions from CaptionId, and all others from ValueId.
                            if(wlic.Serial != "DATABASE") gauge.Labels[0].Text = HazelnutDataTypeUtils.getDataTypeString(wlic.ValueId, true, false);
                            else gauge.Labels[0].Text = HazelnutDataTypeUtils.getDataTypeString(wlic.CaptionId, true, false);                            
                        }
                        else gauge.Labels[0].Text = "???";
                        if (this.CustomUnitCaption != "") gauge.Labels[1].Text = this.CustomUnitCaption;
                        else if (wlic != null) 
                        {
                            if(wlic.Serial != "DATABASE") gauge.Labels[1].Text = HazelnutDataTypeUtils.getDataTypeUnit(wlic.ValueId);
                            else gauge.Labels[1].Text = HazelnutDataTypeUtils.getDataTypeUnit(wlic.CaptionId);
                        }
                        else gauge.Labels[1].Text = "";
                        // The third label is always emptied and only carries the text colour.
                        gauge.Labels[2].Text = "";
                        ((SolidBrushObject)gauge.Labels[2].AppearanceText.TextBrush).Color = Color.FromArgb(this.TextColorARGB);
                        gauge.Scales[0].MinValue = (float)this.LowerLimit;
                        gauge.Scales[0].MaxValue = (float)this.UpperLimit;
                        double range = this.UpperLimit - this.LowerLimit;
                        // Linear gauges cap at 6 major ticks. A range of 3.7 gives 3 ticks, and a
                        // range of 20 gives 6.
                        if (range < 6) gauge.Scales[0].MajorTickCount = (int)range; else gauge.Scales[0].MajorTickCount = 6;
                        
                        this._control.Size = this.scaleGaugeControl(this.Zoom);
                    }
                    else if (gc.Gauges[0].GetType() == typeof(DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge))
                    {
                        DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge gauge = (DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge)gc.Gauges[0];
                        if (this.CustomCaption != "") gauge.Labels[0].Text = this.CustomCaption;
                        else if (wlic != null) 
                        {
                            if(wlic.Serial != "DATABASE") gauge.Labels[0].Text = HazelnutDataTypeUtils.getDataTypeString(wlic.ValueId, true, false);
                            else gauge.Labels[0].Text = HazelnutDataTypeUtils.getDataTypeString(wlic.CaptionId, true, false);                            
                        }
                        else gauge.Labels[0].Text = "???";
                        if (this.CustomUnitCaption != "") gauge.Labels[1].Text = this.CustomUnitCaption;
                        else if (wlic != null) 
                        {
                            // Unlike the caption, the unit lookup drops the last two characters of
                            // ValueId. ValueId must therefore be at least two characters long, or
                            // Substring throws ArgumentOutOfRangeException.
                            if(wlic.Serial != "DATABASE") gauge.Labels[1].Text = HazelnutDataTypeUtils.getDataTypeUnit(wlic.ValueId.Substring(0, wlic.ValueId.Length - 2));
                            else gauge.Labels[1].Text = HazelnutDataTypeUtils.getDataTypeUnit(wlic.CaptionId);
                        }
                        else gauge.Labels[1].Text = "";
                        gauge.Labels[2].Text = "";
                        ((SolidBrushObject)gauge.Labels[2].AppearanceText.TextBrush).Color = Color.FromArgb(this.TextColorARGB);
                        
                        this._control.Size = this.scaleGaugeControl(this.Zoom);
                    }
                }
                else if (this._control.GetType() == typeof(CustomStateIndicator))
                {
                    // State indicators get only a title. Their size is not changed here.
                    CustomStateIndicator csi = (CustomStateIndicator)this._control;
                    if (this.CustomCaption != "") csi.Title = this.CustomCaption;
                    else if (wlic != null) csi.Title = HazelnutDataTypeUtils.getDataTypeString(wlic.CaptionId, true, false);
                    else csi.Title = "???";
                }
                else if (this._control.GetType() == typeof(TrendChart))
                {
                    TrendChart tc = (TrendChart)this._control;
                    // The chart range is set before the texts, from the same limits the gauges
                    // use. For charts, both the ValueId and CaptionId unit lookups drop the last
                    // two characters.
                    tc.setRange(this.LowerLimit, this.UpperLimit);
                    if (this.CustomCaption != "") tc.Title = this.CustomCaption;
                    else if (wlic != null) 
                    {
                        if(wlic.Serial != "DATABASE") tc.Title = HazelnutDataTypeUtils.getDataTypeString(wlic.ValueId, true, false);
                        else tc.Title = HazelnutDataTypeUtils.getDataTypeString(wlic.CaptionId, true, false);
                    }
                    else tc.Title = "???";
                    if (this.CustomUnitCaption != "") tc.Unit = this.CustomUnitCaption;
                    else if (wlic != null) 
                    {
                        if(wlic.Serial != "DATABASE") tc.Unit = HazelnutDataTypeUtils.getDataTypeUnit(wlic.ValueId.Substring(0, wlic.ValueId.Length - 2));
                        else tc.Unit = HazelnutDataTypeUtils.getDataTypeUnit(wlic.CaptionId.Substring(0, wlic.CaptionId.Length - 2));
                    }
                    else tc.Unit = "";
                    tc.Size = this.scaleGaugeControl(this.Zoom);
                }
                else if (this._control.GetType() == typeof(ZendedorStateIndicator2))
                {
                    // Only the caption is set here. Position comes from the shared code above, and
                    // size is left as it is.
                    ZendedorStateIndicator2 csi = (ZendedorStateIndicator2)this._control;
                    if (this.CustomCaption != "") csi.Caption = this.CustomCaption;
                    else if (wlic != null) 
                    {
                        if(wlic.Serial != "DATABASE") csi.Caption = HazelnutDataTypeUtils.getDataTypeString(wlic.ValueId, true, false);
                        else csi.Caption = HazelnutDataTypeUtils.getDataTypeString(wlic.CaptionId, true, false);
                    }
                    else csi.Caption = "???";
                }
                else if (this._control.GetType() == typeof(MasterDisplayLabel))
                {
                    // Caption comes from the full identifier, and the unit from the identifier
                    // minus its last two characters. Size is not recomputed for this control type.
                    MasterDisplayLabel mdl = (MasterDisplayLabel)this._control;
                    if (this.CustomCaption != "") mdl.Caption = this.CustomCaption;
                    else if (wlic != null) 
                    {
                        if(wlic.Serial != "DATABASE") mdl.Caption = HazelnutDataTypeUtils.getDataTypeString(wlic.ValueId, true, false) ;
                        else mdl.Caption = HazelnutDataTypeUtils.getDataTypeString(wlic.CaptionId, true, false);
                    }
                    else mdl.Caption = "???";
                    if (this.CustomUnitCaption != "") mdl.Unit = this.CustomUnitCaption;
                    else if (wlic != null) 
                    {
                        if(wlic.Serial != "DATABASE") mdl.Unit = HazelnutDataTypeUtils.getDataTypeUnit(wlic.ValueId.Substring(0, wlic.ValueId.Length - 2));
                        else mdl.Unit = HazelnutDataTypeUtils.getDataTypeUnit(wlic.CaptionId.Substring(0, wlic.CaptionId.Length - 2));
                    }
                    else mdl.Unit = "";
                }
                else if (this._control.GetType() == typeof(MasterDisplayTextLabel))
                {
                    MasterDisplayTextLabel mdl = (MasterDisplayTextLabel)this._control;
                    // There is no derived caption for this type: without a custom caption it shows
                    // "?????".
                    if (this.CustomCaption != "") mdl.Caption = this.CustomCaption;
                    else mdl.Caption = "?????";
                    this._control.Size = this.scaleGaugeControl(this.Zoom);
                    // Alpha is turned into a percentage and rounded. For example, 128 gives 50.2,
                    // which becomes 50, and 255 gives 100.
                    mdl.Opacity = Convert.ToInt32((this._alphaCorrection / 255f) * 100);
                    mdl.TextColor = Color.FromArgb(this.TextColorARGB);
                    // A transparent background colour is kept as it is. Any other colour is
                    // combined with AlphaCorrection, which at 0 also turns it fully transparent.
                    if (this.BackgroundColorARGB != Color.Transparent.ToArgb()) mdl.BackColor = Color.FromArgb(this.AlphaCorrection, Color.FromArgb(this.BackgroundColorARGB));
                    else mdl.BackColor = Color.FromArgb(this.BackgroundColorARGB);
                }
                else if (this._control.GetType() == typeof(SimpleButton))
                {
                    SimpleButton sb = (SimpleButton)this._control;
                    if (this.CustomCaption != "") sb.Text = this.CustomCaption;
                    else if (wlic != null) 
                    {
                        if(wlic.Serial != "DATABASE") sb.Text = HazelnutDataTypeUtils.getDataTypeString(wlic.ValueId, true, false);
                        else sb.Text = HazelnutDataTypeUtils.getDataTypeString(wlic.CaptionId, true, false);
                    }
                    else sb.Text = "???";
                    this._control.Size = this.scaleGaugeControl(this.Zoom);
                }

                // Every control that gets this far is refreshed, whichever branch ran or even if
                // none matched.
                this._control.Refresh();
            }
        }

        /// <summary>
        /// Copies every stored setting into a new item through the full constructor. The bound
        /// control is not copied, so the clone has no Control until one is assigned.
        /// </summary>
        public WatchlistItem Clone()
        {
            WatchlistItem i = new WatchlistItem(
                this._controlType, this._customCaption, this._customUnitCaption, this._min, this._max,
                this._zoom, this._x, this._y, this._showTimeStamp, this._backGroundColorArgb, this._alphaCorrection, this._textColor);
            return i;
        }
    }
}
