/*
 * Edits a decimal in two stages: a PopupContainerEdit shows the committed value, and its popup
 * holds a SpinEdit and an OK button. Opening the popup copies the committed value into the spin
 * editor. OK or Enter clamps the spin value, closes the popup, writes the value into the display
 * editor and raises EditValueChanged. The _internal flag is set around every programmatic write to
 * the display editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DorveVio
{
    /// <summary>
    /// Shows a committed value; its popup holds a spin editor for the new value, which is taken
    /// over with OK or Enter. TempValue is the value being entered in the popup.
    /// </summary>
    public class SpinPopupEdit : XtraUserControl
    {
        #region private variables

        private PopupContainerEdit _popupEdit;
        private PopupContainerControl _popupContainer;
        private SpinEdit _spinEdit;
        private SimpleButton _sbtApply;
        private bool _internal;
        private bool _passwordMode;

        #endregion

        #region eventhandling

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Fires only when _internal is false. Its one caller, sbtApply_Click, resets the flag
        /// before calling it, and setting Value or calling setBlank does not raise it.
        /// </summary>
        private void OnEditValueChanged(EventArgs e)
        {
            if (EditValueChanged != null && !_internal) EditValueChanged(this, e);
        }

        #endregion

        #region constructors

        public SpinPopupEdit()
        {
            _spinEdit = new SpinEdit();
            _spinEdit.Location = new Point(4, 4);
            _spinEdit.Width = 100;
            _spinEdit.KeyDown += spinEdit_KeyDown;
            _sbtApply = new SimpleButton();
            _sbtApply.Text = HazelnutLib2.Utils.getLocalizedString("OK");
            _sbtApply.Location = new Point(108, 3);
            _sbtApply.Size = new Size(40, 22);
            _sbtApply.Click += sbtApply_Click;
            _popupContainer = new PopupContainerControl();
            _popupContainer.Size = new Size(152, 30);
            _popupContainer.Controls.Add(_spinEdit);
            _popupContainer.Controls.Add(_sbtApply);
            _popupEdit = new PopupContainerEdit();
            _popupEdit.Dock = DockStyle.Fill;
            _popupEdit.Properties.PopupControl = _popupContainer;
            _popupEdit.Popup += popupEdit_Popup;
            this.Controls.Add(_popupEdit);
            this.Controls.Add(_popupContainer);
            this.Size = new Size(100, 20);
            // A new control therefore starts at 0 rather than blank.
            this.Value = 0;
        }

        #endregion

        #region properties

        public decimal Value
        {
            get
            {
                decimal v = 0;
                // Parses the display editor's value as text with the current culture. If parsing
                // fails, TryParse leaves v at 0, so a value that cannot be read reports 0.
                decimal.TryParse(pririVan.Misc.NotNull(_popupEdit.EditValue), out v);
                return v;
            }
            // Writes both editors so the popup starts from the new value, with _internal raised
            // for the duration of the writes.
            set { _internal = true; _popupEdit.EditValue = value; _spinEdit.Value = value; _internal = false; }
        }

        /// <summary>
        /// The value being entered in the popup, not yet taken over.
        /// </summary>
        public decimal TempValue
        {
            get { return _spinEdit.Value; }
        }

        public PopupContainerEdit PopupControl
        {
            get { return _popupEdit; }
        }

        public decimal MinValue
        {
            get { return _spinEdit.Properties.MinValue; }
            set { _spinEdit.Properties.MinValue = value; }
        }

        public decimal MaxValue
        {
            get { return _spinEdit.Properties.MaxValue; }
            set { _spinEdit.Properties.MaxValue = value; }
        }

        public decimal Increment
        {
            get { return _spinEdit.Properties.Increment; }
            set { _spinEdit.Properties.Increment = value; }
        }

        public bool IsFloatValue
        {
            get { return _spinEdit.Properties.IsFloatValue; }
            set { _spinEdit.Properties.IsFloatValue = value; }
        }

        public bool PasswordMode
        {
            get { return _passwordMode; }
            // '\0' means no masking character, so the value shows as plain text again.
            set { _passwordMode = value; _popupEdit.Properties.PasswordChar = value ? '*' : '\0'; }
        }

        public int Authenticated { get; set; }
        public bool DisplayMode { get; set; }
        public bool InvisibleValueMode { get; set; }
        public string Prompt { get; set; }
        public bool ShowUpDownArrows { get; set; }

        public bool IsEditorActive
        {
            // Also true while the popup is open, even when the text box itself is not being
            // edited.
            get { return _popupEdit.IsEditorActive || _popupEdit.IsPopupOpen; }
        }

        /// <summary>
        /// True while the editor shows no value.
        /// </summary>
        public bool isBlank
        {
            get { return _popupEdit.EditValue == null; }
        }

        #endregion

        #region methods

        public void setBlank()
        {
            _internal = true;
            // Only the display editor is cleared. The spin editor keeps its number until the next
            // popup opening copies Value into it.
            _popupEdit.EditValue = null;
            _internal = false;
        }

        public void initSpinProperties(decimal min, decimal max, decimal increment, string editMask,
            FormatType formatType, string formatString, bool isFloatValue)
        {
            _spinEdit.Properties.MinValue = min;
            _spinEdit.Properties.MaxValue = max;
            _spinEdit.Properties.Increment = increment;
            _spinEdit.Properties.EditMask = editMask;
            _spinEdit.Properties.EditFormat.FormatType = formatType;
            _spinEdit.Properties.EditFormat.FormatString = formatString;
            _spinEdit.Properties.IsFloatValue = isFloatValue;
            // The display editor gets the same format as the spin editor's edit format, so the
            // committed value reads the way it was entered.
            _popupEdit.Properties.DisplayFormat.FormatType = formatType;
            _popupEdit.Properties.DisplayFormat.FormatString = formatString;
        }

        #endregion

        #region control events

        private void popupEdit_Popup(object sender, EventArgs e)
        {
            // Each opening restarts from the committed value, so a number that was spun but left
            // without OK is discarded.
            _spinEdit.Value = this.Value;
            _spinEdit.Focus();
        }

        private void spinEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the same way as the OK button.
            if (e.KeyCode == Keys.Enter) sbtApply_Click(sender, e);
        }

        private void sbtApply_Click(object sender, EventArgs e)
        {
            // Example: with MinValue 0 and MaxValue 10, a typed 12 becomes 10 and -3 becomes 0.
            // When MinValue is not below MaxValue, the spin value is taken unchanged.
            decimal v = _spinEdit.Value;
            // Leaving the range is not possible: the value is clamped as the spin buttons do.
            if (MinValue < MaxValue) v = Math.Max(MinValue, Math.Min(MaxValue, v));
            _popupEdit.ClosePopup();
            _internal = true;
            _popupEdit.EditValue = v;
            _internal = false;
            // Raised after the write, with _internal already false, so handlers that read Value
            // see the committed, clamped number.
            OnEditValueChanged(new EventArgs());
        }

        #endregion
    }
}
