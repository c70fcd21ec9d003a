using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorveVio {
    /// <summary>
    /// A waiting screen for work that runs on the UI thread, e.g. building a window. It has no
    /// work thread of its own: its owner closes it when done. TaskDescription tells the owner
    /// which task a closed screen belonged to; with AbortButton set, the user can close it to
    /// abort that task.
    /// </summary>
    public class frmWaiting2 : XtraForm {
        private string _taskDescription = "";

        private LabelControl lblHeader;
        private LabelControl lblText;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private SimpleButton sbtAbort;

        public frmWaiting2(string title, string text) {
            this.lblHeader = new LabelControl();
            this.lblText = new LabelControl();
            this.marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            this.sbtAbort = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblHeader.Location = new Point(20, 40);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(380, 20);
            this.lblHeader.Text = title;
            // 
            // lblText
            // 
            this.lblText.Location = new Point(20, 75);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(380, 43);
            this.lblText.Text = text;
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Location = new Point(20, 129);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new Size(380, 23);
            // 
            // sbtAbort
            // 
            this.sbtAbort.Location = new Point(410, 5);
            this.sbtAbort.Name = "sbtAbort";
            this.sbtAbort.Size = new Size(35, 25);
            this.sbtAbort.Text = "X";
            this.sbtAbort.Visible = false;
            this.sbtAbort.Click += new EventHandler(this.sbtAbort_Click);
            // 
            // frmWaiting2
            // 
            this.ClientSize = new Size(450, 200);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.sbtAbort);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmWaiting2";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
            this.ResumeLayout(false);
        }

        public string TaskDescription {
            get { return _taskDescription; }
            set { _taskDescription = value; }
        }

        public bool AbortButton {
            get { return sbtAbort.Visible; }
            set { sbtAbort.Visible = value; }
        }

        private void sbtAbort_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
