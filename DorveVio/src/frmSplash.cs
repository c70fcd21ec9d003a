/*
 * Keeps at most one splash window, held in a static field. ShowSplashScreen creates and paints it,
 * setText updates its status line, and CloseForm closes, disposes and clears it so that a later
 * ShowSplashScreen can start a new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorveVio {
    /// <summary>
    /// The start screen that frmMain shows while it builds itself: the application's title and
    /// version, and a line telling what is being done. One screen at a time, on the thread that
    /// shows it.
    /// </summary>
    public class frmSplash : XtraForm {
        /// <summary>
        /// The single instance; it is null when no splash is open.
        /// </summary>
        private static frmSplash _splash = null;

        private LabelControl lblTitle;
        private LabelControl lblText;

        public static void ShowSplashScreen() {
            // A second call while a splash exists does nothing.
            if (_splash != null) {
                return;
            }
            _splash = new frmSplash();
            _splash.Show();
            // Refresh paints the form right away, so it appears even while the caller keeps the
            // thread busy.
            _splash.Refresh();
        }

        public static bool isActive() {
            // A modeless form that was closed is disposed but may still be referenced here, so
            // IsDisposed is checked as well as null.
            return (_splash != null) && !_splash.IsDisposed;
        }

        public static void setText(string text) {
            // Text sent while no splash is active is dropped.
            if (isActive()) {
                _splash.lblText.Text = text;
                _splash.Refresh();
            }
        }

        public static void CloseForm() {
            if (_splash != null) {
                _splash.Close();
                _splash.Dispose();
                _splash = null;
            }
        }

        /// <summary>
        /// Private, so instances are only made through ShowSplashScreen.
        /// </summary>
        private frmSplash() {
            this.lblTitle = new LabelControl();
            this.lblText = new LabelControl();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblTitle.Location = new Point(20, 40);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(410, 60);
            // Three lines: short title, long title and version.
            this.lblTitle.Text = Global.getApplicationTitle() + "\r\n" + Global.getApplicationTitleLong() + "\r\n" + Global.getApplicationVersion();
            // 
            // lblText
            // 
            this.lblText.Location = new Point(20, 140);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(410, 20);
            this.lblText.Text = "";
            // 
            // frmSplash
            // 
            this.ClientSize = new Size(450, 200);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblText);
            // No border, so the window shows only its two labels.
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Global.getApplicationTitle();
            this.ResumeLayout(false);
        }
    }
}
