using System;
using DevExpress.XtraEditors;

namespace DorveVio
{
    /// <summary>
    /// The diagnosis page of a Zendedor device: its command buttons and the raw-data debug display.
    /// </summary>
    public class ZendedorDiagLayout : XtraUserControl
    {
        private MemoEdit memDebug;

        public ZendedorDiagLayout()
        {
            memDebug = new MemoEdit();
            memDebug.Dock = System.Windows.Forms.DockStyle.Bottom;
            memDebug.ReadOnly = true;
            memDebug.Visible = false;
            this.Controls.Add(memDebug);
        }

        /// <summary>
        /// Shows the debug display while the monitor retrieves raw data.
        /// </summary>
        public void toggleDebugDisplay(bool visible)
        {
            memDebug.Visible = visible;
        }

        /// <summary>
        /// The control below parent (this layout when null) whose Tag is tag, searched in depth;
        /// null when none has it.
        /// </summary>
        public System.Windows.Forms.Control findControl(System.Windows.Forms.Control parent, string tag)
        {
            if (parent == null) parent = this;
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                if (c.Tag != null && c.Tag.ToString() == tag) return c;
                System.Windows.Forms.Control found = findControl(c, tag);
                if (found != null) return found;
            }
            return null;
        }
    }
}
