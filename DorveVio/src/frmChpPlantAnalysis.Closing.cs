/*
 * Manages how the form shuts down while a print preview it opened may still be showing. If the
 * user closes the form with a preview open, a localized yes/no prompt either cancels the close or
 * closes the preview first. Any other close reason closes the preview without asking. The
 * preview's own FormClosed handler unhooks itself and clears the field, so a non-null field means
 * a preview is still open.
 */
using System;
using System.Resources;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;

using HazelnutLib2;

namespace DorveVio {
    public partial class frmChpPlantAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm {
        private void PrintPreview_FormClosed(object sender, FormClosedEventArgs e) {
            // Detaching the handler drops the preview's reference back to this form, and clearing
            // the field lets a later close skip the prompt.
            _printPreview.FormClosed -= new FormClosedEventHandler(PrintPreview_FormClosed);
            _printPreview = null;
        }

        private void frmChpPlantAnalysis_FormClosing(object sender, FormClosingEventArgs e) {
            if (e.CloseReason == CloseReason.UserClosing) {
                if (_printPreview != null) {
                    DialogResult result = XtraMessageBox.Show(
                        Utils.getLocalizedString("MSGBOX_PRINT_PREVIEW_OPENED"),
                        Utils.getLocalizedString("WARNING"),
                        MessageBoxButtons.YesNo);

                    // Answering No keeps both the form and the preview open.
                    if (result == DialogResult.No) {
                        e.Cancel = true;
                        return;
                    } else {
                        _printPreview.Close();
                        _printPreview = null;
                    }                       
                }
            } else {
                // Closes not started by the user, such as a system shutdown, close the preview
                // without a prompt.
                if (_printPreview != null) {
                    _printPreview.Close();
                }
            }
        }

        private void sbtRefreshGroupPositionList_Click(object sender, EventArgs e) {
            // The refresh button reuses the connection-selection update rather than its own
            // loader.
            updateDatabaseConnectionSelection(true);
        }

        protected override void Dispose(bool disposing) {
            // Managed components are released only on explicit disposal, not on the finalizer
            // path.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
