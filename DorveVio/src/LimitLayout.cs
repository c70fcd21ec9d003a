using System;
using DevExpress.XtraEditors;

namespace DorveVio
{
    /// <summary>
    /// The page of the device configuration with a limit channel.
    /// </summary>
    public class LimitLayout : XtraUserControl
    {
        private LabelControl lblError;

        public LimitLayout()
        {
            lblError = new LabelControl();
            lblError.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Visible = false;
            this.Controls.Add(lblError);
        }

        /// <summary>
        /// The error line at the bottom of the page; an empty message hides it.
        /// </summary>
        public string ErrorMessage
        {
            get { return lblError.Text; }
            set { lblError.Text = value; lblError.Visible = !String.IsNullOrEmpty(value); }
        }
    }
}
