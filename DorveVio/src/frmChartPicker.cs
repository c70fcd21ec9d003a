/*
 * Shows a fixed-size dialog whose sorted list holds the keys of a caller-supplied Hashtable, and
 * maps the chosen key back to the Form stored under it. The constructor builds and lays out the
 * controls and fills the list from the table. OK, Enter or a double-click run sbtOk_Click, which
 * reads the form from the same table into SelectedChart and closes the dialog with
 * DialogResult.OK. Cancel or Escape close it through the Cancel button's DialogResult.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorveVio {
    /// <summary>
    /// Lets the user pick one chart from several that can show a date. The candidates are keyed
    /// by title; SelectedChart stays null when the user cancels.
    /// </summary>
    public class frmChartPicker : XtraForm {
        /// <summary>
        /// Each key is both the text shown in the list and the lookup key used in sbtOk_Click.
        /// </summary>
        private Hashtable _candidates;
        private Form _selectedChart = null;

        private ListBox lbxCharts;
        private SimpleButton sbtOk;
        private SimpleButton sbtCancel;

        public frmChartPicker(Hashtable candidates) {
            _candidates = candidates;

            this.lbxCharts = new ListBox();
            this.sbtOk = new SimpleButton();
            this.sbtCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // lbxCharts
            // 
            this.lbxCharts.Location = new Point(12, 12);
            this.lbxCharts.Name = "lbxCharts";
            this.lbxCharts.Size = new Size(360, 200);
            // Sorting changes only the display order, because the lookup uses the selected item
            // itself and not its index.
            this.lbxCharts.Sorted = true;
            foreach (DictionaryEntry entry in _candidates) {
                this.lbxCharts.Items.Add(entry.Key);
            }
            // Preselects the first title so OK works at once. The table must hold at least one
            // entry, because setting index 0 on an empty list throws.
            this.lbxCharts.SelectedIndex = 0;
            // A double-click reuses the OK handler, so it picks a chart and closes the dialog the
            // same way.
            this.lbxCharts.DoubleClick += new EventHandler(this.sbtOk_Click);
            // 
            // sbtOk
            // 
            this.sbtOk.Location = new Point(216, 222);
            this.sbtOk.Name = "sbtOk";
            this.sbtOk.Size = new Size(75, 23);
            this.sbtOk.Text = HazelnutLib2.Utils.getLocalizedString("OK");
            this.sbtOk.Click += new EventHandler(this.sbtOk_Click);
            // 
            // sbtCancel
            // 
            this.sbtCancel.DialogResult = DialogResult.Cancel;
            this.sbtCancel.Location = new Point(297, 222);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new Size(75, 23);
            this.sbtCancel.Text = HazelnutLib2.Utils.getLocalizedString("CANCEL");
            // 
            // frmChartPicker
            // 
            this.AcceptButton = this.sbtOk;
            this.CancelButton = this.sbtCancel;
            this.ClientSize = new Size(384, 257);
            this.Controls.Add(this.lbxCharts);
            this.Controls.Add(this.sbtOk);
            this.Controls.Add(this.sbtCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChartPicker";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Global.getApplicationTitle();
            this.ResumeLayout(false);
        }

        public Form SelectedChart {
            get { return _selectedChart; }
        }

        private void sbtOk_Click(object sender, EventArgs e) {
            // With no selection the click does nothing and the dialog stays open.
            if (lbxCharts.SelectedItem != null) {
                _selectedChart = (Form)_candidates[lbxCharts.SelectedItem];
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
