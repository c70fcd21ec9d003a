using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorveVio
{
    /// <summary>
    /// Draws one relay of the wiring page: its terminal numbers and the contact, closed or open
    /// as the relay's state and type give it.
    /// </summary>
    public class RelayView : XtraUserControl
    {
        public enum RelayType
        {
            RELAY_STANDARD,
            RELAY_INVERTED,
            RELAY_DPDT
        }

        #region private variables

        private RelayType _type = RelayType.RELAY_STANDARD;
        private int[] _terminals = new int[0];
        private bool _state;

        #endregion

        public RelayView()
        {
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Standard and inverted relays have two terminals (common, contact); a DPDT relay has
        /// three (common, normally open, normally closed).
        /// </summary>
        public void setType(RelayType type, params int[] terminals)
        {
            _type = type;
            _terminals = terminals;
            Invalidate();
        }

        public void setState(bool state)
        {
            _state = state;
            Invalidate();
        }

        /// <summary>
        /// True when the common terminal connects to the first contact: a standard relay closes
        /// when energized, an inverted one opens, a DPDT switches from its second contact to its
        /// first.
        /// </summary>
        public bool FirstContactClosed
        {
            get { return _type == RelayType.RELAY_INVERTED ? !_state : _state; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_terminals.Length < 2) return;
            Graphics g = e.Graphics;
            int h = this.ClientSize.Height;
            int w = this.ClientSize.Width;
            Point common = new Point(w / 4, h / 2);
            Point first = new Point(w * 3 / 4, h / 4);
            Point second = new Point(w * 3 / 4, h * 3 / 4);
            using (Pen pen = new Pen(this.ForeColor, 2))
            using (Brush brush = new SolidBrush(this.ForeColor))
            {
                drawTerminal(g, brush, common, _terminals[0]);
                drawTerminal(g, brush, first, _terminals[1]);
                if (_type == RelayType.RELAY_DPDT && _terminals.Length > 2) drawTerminal(g, brush, second, _terminals[2]);
                Point target = FirstContactClosed ? first : new Point(w * 3 / 4, h / 2);
                if (_type == RelayType.RELAY_DPDT && !_state) target = second;
                g.DrawLine(pen, common, target);
            }
        }

        private void drawTerminal(Graphics g, Brush brush, Point p, int number)
        {
            g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
            g.DrawString(number.ToString(), this.Font, brush, p.X + 5, p.Y - 6);
        }
    }
}
