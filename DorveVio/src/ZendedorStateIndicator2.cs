/*
 * A status tile that shows a caption, a numeric value with its unit, and an icon picked from an
 * image collection by device type and state. A type-name string from a constructor or Initialize
 * is mapped to a type number, and the EditValue setters later combine that number with incoming
 * values to choose the icon and the value text. Both setters move work onto the UI thread through
 * public delegate fields, which init wires to the private handlers. The control paints itself as
 * see-through and blends its colours with its parent's, using the Opacity and drag fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace DorveVio
{
    public partial class ZendedorStateIndicator2 : DevExpress.XtraEditors.XtraUserControl
    {
        private Color fillColor = Color.White;
        private int opacity = 100;

        public ZendedorStateIndicator2()
        {
            // Type 0 and an empty caption give a blank tile; init runs InitializeComponent here,
            // so the labels exist before init clears them.
            init(0, "", true);
        }


        public ZendedorStateIndicator2(string controlType, string caption)
        {
            initialize(controlType, caption, true);
        }


        public void Initialize(string controlType, string caption)
        {
            // Passes false so the child controls are not built a second time; it only resets the
            // type, the caption and the label texts of an instance that already has them.
            initialize(controlType, caption, false);
        }


        private void initialize(string controlType, string caption, bool fullInit)
        {
            // A null name is treated as empty, which then falls through to the default type 0.
            if (controlType == null)
                controlType = "";

            int type = 0;

            // Names are matched exactly and case-sensitively; an unknown name gets type 0, the
            // same as the gas type. The last two match the named image keys: type 16 uses images
            // 48 to 50 and type 17 uses 51 to 53.
            if (controlType == "ZendedorStateIndicatorGas")
                type = 0;
            else if (controlType == "ZendedorStateIndicatorValve")
                type = 1;
            else if (controlType == "ZendedorStateIndicatorSwitch")
                type = 2;
            else if (controlType == "ZendedorStateIndicatorMoisture")
                type = 3;
            else if (controlType == "ZendedorStateIndicatorTemperature")
                type = 4;
            else if (controlType == "ZendedorStateIndicatorPump")
                type = 5;
            else if (controlType == "ZendedorStateIndicatorFan")
                type = 6;
            else if (controlType == "ZendedorStateIndicatorScale")
                type = 7;
            else if (controlType == "ZendedorStateIndicatorF")
                type = 8;
            else if (controlType == "ZendedorStateIndicatorCH4CO2")
                type = 9;
            else if (controlType == "ZendedorStateIndicatorO2")
                type = 10;
            else if (controlType == "ZendedorStateIndicatorH2S1")
                type = 11;
            else if (controlType == "ZendedorStateIndicatorH2S2")
                type = 12;
            else if (controlType == "ZendedorStateIndicatorH2S3")
                type = 13;
            else if (controlType == "ZendedorStateIndicatorH2")
                type = 14;
            else if (controlType == "ZendedorStateIndicatorTest")
                type = 15;
            else if (controlType == "ZendedorStateIndicatorCH4")
                type = 16;
            else if (controlType == "ZendedorStateIndicatorCO2")
                type = 17;
            else
                type = 0;


            init(type, caption, fullInit);
        }


        private void init(int controlType, string caption, bool fullInit)
        {
            // InitializeComponent must come first, because every later line here touches the
            // labels it creates.
            if (fullInit == true)
                this.InitializeComponent();

            // The delegates must be set before any EditValue setter runs off the UI thread,
            // because those setters Invoke them.
            SetEditValue = setEditValue;
            SetEditValue2 = setEditValue2;
            SetEditValue3 = setEditValue3;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Opaque stops the default background erase, so OnPaint alone decides what is drawn
            // beneath the children.
            this.SetStyle(ControlStyles.Opaque, true);
            this.BackColor = Color.Transparent;
            _controlType = controlType;
            Caption = caption;
            lblIcon.Text = "";
            lblValue1.Text = "";
            lblUnit1.Text = "";
        }


        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;

                // Any caption longer than ten characters is cut to seven plus "...", so the shown
                // text is never over ten: "Temperature1" (12 chars) becomes "Tempera...".
                if (_caption.Length > 10) { _caption = _caption.Substring(0, 7) + "..."; }

                lblCaption.Text = _caption;
            }
        }


        public string Unit2
        {
            get { return _unit2; }
            set
            {
                _unit2 = value;
                // Unit2 is the one unit that reaches the screen; Unit3 is only stored.
                lblUnit1.Text = _unit2;
            }
        }

        public string Unit3
        {
            get { return _unit3; }
            set
            {
                _unit3 = value;
            }
        }

        public delegate void DelegateSetEditValue(object sender, SetEditValueEventArgs e);
        public DelegateSetEditValue SetEditValue;
        public DelegateSetEditValue SetEditValue2;
        public DelegateSetEditValue SetEditValue3;


        public decimal EditValue
        {
            get { return _editValue; }
            set
            {
                // InvokeRequired is read from the label the handler changes; off the UI thread the
                // call is marshalled through the SetEditValue field, so it uses whatever handler
                // that field holds at the time.
                if (lblIcon.InvokeRequired == false)
                    setEditValue(this, new SetEditValueEventArgs(value));
                else
                    this.Invoke(this.SetEditValue, new object[] { this, new SetEditValueEventArgs(value) });
            }
        }


        public decimal EditValue2
        {
            get { return _editValue2; }
            set
            {
                // Same marshalling as EditValue, through SetEditValue2, because this handler
                // writes to lblValue1.
                if (lblValue1.InvokeRequired == false)
                    setEditValue2(this, new SetEditValueEventArgs(value));
                else
                    this.Invoke(this.SetEditValue2, new object[] { this, new SetEditValueEventArgs(value) });
            }
        }


        public decimal EditValue3
        {
            get { return _editValue3; }
            set
            {
            }
        }

        private void setEditValue(object sender, SetEditValueEventArgs e)
        {
            _editValue = e.EditValue;
            // Three icons per type, in the order the key names show: Disabled, Enabled, Error. For
            // example, type 16 with value 1 gives 16*3+1 = 49, "ZendedorCH4Enabled32.png". The type
            // order in initialize must follow the order of the image blocks.
            decimal iconIndex = (decimal)(_controlType * 3) + _editValue;

            // A value of 3 overrides the computed index for every type, so no type uses a fourth
            // image of its own.
            if (_editValue == 3)  //disabled
                lblIcon.Appearance.ImageIndex = 57;
            else if (iconIndex >= 0 && iconIndex <= iclZendedorIcons.Images.Count)
                lblIcon.Appearance.ImageIndex = Convert.ToInt32(iconIndex);
            else
                lblIcon.Appearance.ImageIndex = -1;
        }


        private void setEditValue2(object sender, SetEditValueEventArgs e)
        {
            _editValue2 = e.EditValue;
            // The decimal is shown with its default ToString, so its scale is kept: 12.50 shows as
            // "12.50".
            lblValue1.Text = e.EditValue.ToString();
        }


        private void setEditValue3(object sender, SetEditValueEventArgs e)
        {
            _editValue3 = e.EditValue;
        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x20 is the Windows extended style WS_EX_TRANSPARENT, which makes the windows
                // beneath this control paint first, so the parent shows through the areas this
                // control leaves unpainted.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }


        private int _controlType;
        private string _caption;
        private decimal _editValue;
        private decimal _editValue2;
        private string _unit2;
        private decimal _editValue3;
        private string _unit3;

        /// <summary>
        /// When true, OnPaint blends its colours with the parent's itself and fills the tile even
        /// while BackColor is transparent.
        /// </summary>
        public bool drag = false;
        public bool enab = false;

        public int Opacity {
            get
            {
                // Out-of-range values are clamped on read and stored back, so the setter accepts
                // any int while paint code only ever sees 1 to 100.
                if (opacity > 100)
                    opacity = 100;
                else if (opacity < 1)
                    opacity = 1;
                return opacity;
            }
            set
            {
                opacity = value;

                // The parent repaints the area under the control, because with WS_EX_TRANSPARENT
                // its pixels form the backdrop of the new opacity.
                if (Parent != null)
                    Parent.Invalidate(Bounds, true);
            }
        }

        int alpha = 0;


        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics rg = e.Graphics;

            Rectangle rc = new Rectangle(0, 0, Width - 1, Height - 1);

            Color parentColor = base.Parent.BackColor;
            // Maps opacity 1..100 onto 0..255 with integer division: 50 gives 50*255/100 = 127.
            alpha = (Opacity * 255) / 100;

            Brush bs;
            Brush buttonBackBrush;

            if (drag == true)
            {
                Color buttonBackColor;
                int r;
                int g;
                int b;

                if (this.BackColor != Color.Transparent)
                {
                    // Each channel is a weighted mix of the control and parent colours: red 255
                    // over a black parent at alpha 127 gives 255*127/255 + 0 = 127.
                    r = BackColor.R * alpha / 255 + parentColor.R * (255 - alpha) / 255;
                    g = BackColor.G * alpha / 255 + parentColor.G * (255 - alpha) / 255;
                    b = BackColor.B * alpha / 255 + parentColor.B * (255 - alpha) / 255;
                    buttonBackColor = Color.FromArgb(r, g, b);
                }
                else
                    buttonBackColor = parentColor;

                Color buttonColor;

                if (fillColor != Color.Transparent)
                {
                    r = fillColor.R * alpha / 255 + parentColor.R * (255 - alpha) / 255;
                    g = fillColor.G * alpha / 255 + parentColor.G * (255 - alpha) / 255;
                    b = fillColor.B * alpha / 255 + parentColor.B * (255 - alpha) / 255;
                    buttonColor = Color.FromArgb(r, g, b);
                }
                else
                    buttonColor = buttonBackColor;

                // The colours are already mixed with the parent's, so the brushes are drawn fully
                // opaque.
                alpha = 255;
                bs = new SolidBrush(Color.FromArgb(alpha, buttonColor));
                buttonBackBrush = new SolidBrush(Color.FromArgb(alpha, buttonBackColor));
            }
            else
            {
                Color buttonColor = fillColor;
                bs = new SolidBrush(Color.FromArgb(alpha, buttonColor));
                // Without drag the brush keeps the partial alpha, and GDI+ blends it with whatever
                // is already drawn underneath.
                buttonBackBrush = new SolidBrush(Color.FromArgb(alpha, this.BackColor));
            }

            // init sets BackColor to transparent, so nothing is filled until either drag is set or
            // a non-transparent BackColor is assigned.
            if ((this.BackColor != Color.Transparent) | (drag == true))
                rg.FillRectangle(buttonBackBrush, rc);

            bs.Dispose();
            buttonBackBrush.Dispose();

            rg.Dispose();
        }


        protected override void OnBackColorChanged(EventArgs e)
        {
            // The parent area is invalidated before the base call, so the backdrop under the new
            // colour repaints too.
            if (Parent != null)
                Parent.Invalidate(Bounds, true);
            base.OnBackColorChanged(e);
        }


        protected override void OnParentBackColorChanged(EventArgs e)
        {
            // The drag blend reads the parent's colour on every paint, so a change there needs a
            // repaint here.
            Invalidate();
            base.OnParentBackColorChanged(e);
        }


        private void labelControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // lblIcon fills its cell, so without these forwards its mouse events would not reach
            // handlers on the indicator; the event args are passed on unchanged.
            this.OnMouseDown(e);
        }


        private void labelControl1_MouseUp(object sender, MouseEventArgs e)
        {
            this.OnMouseUp(e);
        }


        private void labelControl1_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnMouseMove(e);
        }


        public void setActionTriggered(bool done)
        {
            // False highlights the tile's layout panel in yellow; true puts back the white from
            // the designer.
            if (!done)
                tableLayoutPanel1.BackColor = Color.Yellow;
            else
                tableLayoutPanel1.BackColor = Color.White;
        }
    }
}
