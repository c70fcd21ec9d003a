using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HazelnutLib2;

namespace DorveVio
{
    /// <summary>
    /// The dialog of a measuring multiplexer. Its OK and Cancel follow the configuration
    /// screen's write and cancel state: in manual mode they are enabled only while changes wait.
    /// </summary>
    public class frmLMUX : XtraForm
    {
        #region private variables

        private SimpleButton sbtOk;
        private SimpleButton sbtCancel;
        private Button _writeButton;
        private Button _cancelButton;

        #endregion

        public frmLMUX()
        {
            this.ClientSize = new Size(320, 200);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            sbtOk = new SimpleButton();
            sbtOk.Text = Utils.getLocalizedString("OK");
            sbtOk.SetBounds(156, 164, 76, 28);
            sbtOk.DialogResult = DialogResult.OK;
            sbtCancel = new SimpleButton();
            sbtCancel.Text = Utils.getLocalizedString("CANCEL");
            sbtCancel.SetBounds(236, 164, 76, 28);
            sbtCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(sbtOk);
            this.Controls.Add(sbtCancel);
        }

        public SimpleButton OKButton
        {
            get { return sbtOk; }
        }

        public new SimpleButton CancelButton
        {
            get { return sbtCancel; }
        }

        /// <summary>
        /// In auto-submit mode every change is sent at once, so OK and Cancel only close the
        /// dialog; otherwise they follow the given write and cancel buttons.
        /// </summary>
        public void CoordinateButtons(Button writeButton, Button cancelButton, bool autoSubmit)
        {
            if (_writeButton != null) _writeButton.EnabledChanged -= AnyButton_EnabledChanged;
            if (_cancelButton != null) _cancelButton.EnabledChanged -= AnyButton_EnabledChanged;
            _writeButton = autoSubmit ? null : writeButton;
            _cancelButton = autoSubmit ? null : cancelButton;
            if (_writeButton != null) _writeButton.EnabledChanged += AnyButton_EnabledChanged;
            if (_cancelButton != null) _cancelButton.EnabledChanged += AnyButton_EnabledChanged;
            AnyButton_EnabledChanged(this, EventArgs.Empty);
        }

        private void AnyButton_EnabledChanged(object sender, EventArgs e)
        {
            sbtOk.Enabled = _writeButton == null || _writeButton.Enabled;
            sbtCancel.Enabled = true;
        }
    }
}
