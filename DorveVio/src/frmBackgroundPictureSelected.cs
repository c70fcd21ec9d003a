/*
 * Builds a fixed-size modal dialog with four buttons whose Tags carry the choice codes. A click
 * copies the Tag into _result and closes the form, and ShowDialogR opens the form and returns that
 * code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HazelnutLib2;

namespace DorveVio
{
    /// <summary>
    /// Asks how a background picture whose size differs from the display is fitted:
    /// 0 resizes the display to the picture, 1 crops the picture, 2 stretches it; -1 cancels.
    /// </summary>
    public class frmBackgroundPictureSelected : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays -1 when the dialog is closed without a button click, so closing the window counts
        /// as cancel.
        /// </summary>
        private int _result = -1;

        private frmBackgroundPictureSelected()
        {
            this.Text = Utils.getLocalizedString("BACKGROUND_IMAGE");
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new Size(420, 50);
            string[] captions = { "Resize display to picture", "Crop picture", "Stretch picture", Utils.getLocalizedString("CANCEL") };
            for (int i = 0; i < captions.Length; i++)
            {
                DevExpress.XtraEditors.SimpleButton sbt = new DevExpress.XtraEditors.SimpleButton();
                sbt.Text = captions[i];
                // Buttons 0 to 2 carry their own index; the fourth, Cancel, carries -1.
                sbt.Tag = i < 3 ? i : -1;
                // Buttons are 100 pixels wide with a 4-pixel gap: the left edges are 5, 109, 213
                // and 317, and the last one ends at 417, inside the 420-pixel client width.
                sbt.Bounds = new Rectangle(5 + i * 104, 10, 100, 30);
                sbt.Click += new EventHandler(sbtChoice_Click);
                this.Controls.Add(sbt);
            }
        }

        private void sbtChoice_Click(object sender, EventArgs e)
        {
            _result = (int)((Control)sender).Tag;
            this.Close();
        }

        public static int ShowDialogR()
        {
            using (frmBackgroundPictureSelected frm = new frmBackgroundPictureSelected())
            {
                frm.ShowDialog();
                return frm._result;
            }
        }
    }
}
