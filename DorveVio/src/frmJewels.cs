using System.Drawing;
using DevExpress.XtraEditors;

namespace DorveVio {
    /// <summary>
    /// The window that Ctrl+Alt+J opens on a device configuration tab while Scroll Lock is on.
    /// </summary>
    public class frmJewels : XtraForm {
        public frmJewels() {
            this.ClientSize = new Size(400, 300);
            this.Name = "frmJewels";
            this.Text = "Jewels";
        }
    }
}
