/*
 * A DevExpress user control shows a title, a decimal value and a unit side by side in three
 * labels, and paints its own see-through background. Mouse events from the inner labels and the
 * layout panel are passed on to the control's own handlers, so the whole control acts as one
 * surface. Painting depends on the public drag field: when it is false, only a non-transparent
 * BackColor is filled, at an alpha taken from Opacity. When it is true, colors are blended against
 * the parent's BackColor by hand and painted fully opaque. Changes to Opacity or BackColor
 * invalidate the parent's area under this control, so what lies behind it is repainted too.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DorveVio
{
    public partial class MasterDisplayLabel : DevExpress.XtraEditors.XtraUserControl {
        //XOR drag needs to know basic control colors
        private System.Drawing.Color fillColor = System.Drawing.Color.White;
        private int opacity = 100;
        public MasterDisplayLabel()
            : base() {
            InitializeComponent();
        }

        private void init(string caption) {
            InitializeComponent();

            // Opaque stops the background from being erased before painting, so OnPaint alone
            // decides what appears behind the child labels.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Opaque, true);
            this.BackColor = System.Drawing.Color.Transparent;

            Caption = caption;
            this.lblValue.Text = "";
            this.lblUnit.Text = "";

            // Keeps a delegate to setEditValue, which updates the value and the label just as the
            // EditValue setter does.
            this.SetEditValue = new DelegateSetEditValue2(setEditValue);
        }
        public string Caption {
            get {
                return _caption;
            }
            set {
                _caption = value;
                // The value must not be null, since its Length is read. For example,
                // "TemperatureIn" (13 characters) becomes "Tempera..." (10 characters).
                if (_caption.Length > 10) {
                    _caption = _caption.Substring(0, 7) + "...";
                }
                this.lblTitle.Text = _caption;
            }
        }
        public decimal EditValue {
            get {
                return _editValue;
            }
            set {
                _editValue = value;
                // decimal.ToString() formats with the current culture.
                this.lblValue.Text = value.ToString();
            }
        }
        private void setEditValue(decimal editValue) {
            _editValue = editValue;
            this.lblValue.Text = editValue.ToString();
        }
        public string Unit {
            get {
                return _unit;
            }
            set {
                _unit = value;
                // For example, "Celsius" is cut to "Cel". The value must not be null.
                if (_unit.Length > 3) {
                    _unit = _unit.Substring(0, 3);
                }
                this.lblUnit.Text = _unit;
            }
        }
        //This control is more than simple SetBounds. This control Color Setting methods cares about
        //XOR transparency :)
        public int Opacity //0-100: >100 and <1 are corrected.
        {
            get {
                // The stored field is only clamped when it is read, so a value of 150 stays stored
                // until the first read and then reads as 100.
                if (opacity > 100)
                    opacity = 100;
                else if (opacity < 1)
                    opacity = 1;
                return opacity;
            }
            set {
                opacity = value;
                //try parent invalidate. otherwise this control will be visible when dragging. and no lags.
                if (Parent != null)
                    Parent.Invalidate(this.Bounds, true);
            }
        }
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                // ORs one extra bit into the extended style and keeps every bit that the base
                // class sets.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        //frame repace for panels/shapes(seethrough ones)
        protected override void OnPaint(PaintEventArgs e) {
            System.Drawing.Graphics gr = e.Graphics;
            // The rectangle is one pixel narrower and shorter than the control.
            System.Drawing.Rectangle rec = new System.Drawing.Rectangle(0, 0, this.Width - 1, this.Height - 1);
            // Reads Parent.BackColor, so painting needs a parent.
            System.Drawing.Color clr = this.Parent.BackColor;

            // Integer math: Opacity 50 gives 12750 / 100 = 127.
            alpha = (Opacity * 255) / 100;
            //do simple islem if its a permanent locigal control
            if (!drag) {
                System.Drawing.Brush brs = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(alpha, fillColor));
                System.Drawing.Brush backBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(alpha, this.BackColor));
                // With a transparent BackColor nothing is filled, and the parent shows through.
                if (this.BackColor != System.Drawing.Color.Transparent)
                    gr.FillRectangle(backBrush, rec);
                brs.Dispose();
                backBrush.Dispose();
            }
            //XOR :) to keep transparency in dragging status.
            else {
                System.Drawing.Color bclr;
                // Blends each channel by hand: with BackColor R=200, parent R=0 and alpha 127, the
                // result is 200*127/255 + 0 = 99.
                if (this.BackColor != System.Drawing.Color.Transparent)
                    bclr = System.Drawing.Color.FromArgb((this.BackColor.R * alpha / 255) + ((clr.R * (255 - alpha)) / 255), (this.BackColor.G * alpha / 255) + ((clr.G * (255 - alpha)) / 255), (this.BackColor.B * alpha / 255) + ((clr.B * (255 - alpha)) / 255));
                else
                    bclr = clr;
                System.Drawing.Color iclr;
                if (fillColor != System.Drawing.Color.Transparent)
                    iclr = System.Drawing.Color.FromArgb((this.fillColor.R * alpha / 255) + ((clr.R * (255 - alpha)) / 255), (this.fillColor.G * alpha / 255) + ((clr.G * (255 - alpha)) / 255), (this.fillColor.B * alpha / 255) + ((clr.B * (255 - alpha)) / 255));
                else
                    iclr = bclr;
                //drawstart
                alpha = 255;
                // The blend already includes the parent color, so the result is drawn fully
                // opaque.
                System.Drawing.Brush brs = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(alpha, iclr));
                System.Drawing.Brush backBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(alpha, bclr));
                if (this.BackColor != System.Drawing.Color.Transparent || drag)
                    gr.FillRectangle(backBrush, rec);

                brs.Dispose();
                backBrush.Dispose();
            }
        }
        protected override void OnBackColorChanged(EventArgs e) {
            //try parent invalidate for color change case
            if (Parent != null)
                Parent.Invalidate(this.Bounds, true);

            base.OnBackColorChanged(e);
        }

        protected override void OnParentBackColorChanged(EventArgs e) {
            // Repaints itself, because the drag blend reads the parent's color.
            this.Invalidate();

            base.OnParentBackColorChanged(e);
        }

        private void AnyLabel_MouseDown(object sender, MouseEventArgs e) {
            // The event args are passed on unchanged, so the coordinates stay relative to the
            // child that raised the event.
            this.OnMouseDown(e);
        }

        private void AnyLabel_MouseUp(object sender, MouseEventArgs e) {
            this.OnMouseUp(e);
        }

        private void AnyLabel_MouseMove(object sender, MouseEventArgs e) {
            this.OnMouseMove(e);
        }

        #region VARIABLES
        private DelegateSetEditValue2 SetEditValue;
        private string _caption;
        private decimal _editValue;
        private string _unit;
        /// <summary>
        /// Set from outside the control; it selects the painting path in OnPaint.
        /// </summary>
        public bool drag = false;
        public bool enab = false;
        private int alpha = 0;
        #endregion

        private void MasterDisplayLabel_Paint(object sender, PaintEventArgs e) {

        }
    }
}
