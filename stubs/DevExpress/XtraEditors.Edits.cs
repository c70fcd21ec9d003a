// Stand-in for the editors of DevExpress.XtraEditors (DevExpress WinForms libraries, not served by any registry).
// Written from the calls of DorveVio only. The text editors derive from TextBox: EditValue is the value, Text shows it,
// and typing or setting the value raises EditValueChanging (cancelable) and EditValueChanged. Editor buttons are small
// buttons at the right end; popup editors open their list, calendar, color dialog or container below the editor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Text editors built on a WinForms TextBox, each creating its own settings object whose
    /// changes restyle the box. SetEditValue is the single path a value takes: EditValueChanging
    /// handlers may cancel or replace it, then the text is rewritten and the changed events are
    /// raised. Typed text flows back through OnTextChanged, which calls ParseEditText (overridden
    /// per editor to yield a number, date, item value or color) and passes the result to
    /// SetEditValue without rewriting the text. ButtonEdit rebuilds its docked child buttons from
    /// GetShownButtons, and PopupBaseEdit shows the ToolStripDropDown that CreatePopup returns
    /// below the editor, raising Closed at once when it returns null.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public interface IStyleController { }

    /// <summary>The base of the text editors: holds the value and its settings and raises the value events.</summary>
    public class BaseEdit : TextBox
    {
        /// <summary>
        /// Here every editor is a TextBox, so all TextBox members and behaviour come along with it.
        /// DevExpress derives BaseEdit from Control and draws its own text box.
        /// </summary>
        private readonly RepositoryItem _properties;
        private object _editValue;
        private bool _settingText;
        private SuperToolTip _superTip;
        private string _toolTip;
        private static readonly ToolTip _tips = new ToolTip();

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        public BaseEdit()
        {
            _properties = CreateRepositoryItem();
            _properties.OwnerEdit = this;
            _properties.Appearance.Changed += (s, e) => _properties.Appearance.ApplyTo(this);
            _properties.ReadOnlyChanged += (s, e) => ((TextBoxBase)this).ReadOnly = _properties.ReadOnly || (_properties is RepositoryItemButtonEdit && ((RepositoryItemButtonEdit)_properties).TextEditStyle != TextEditStyles.Standard);
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        public RepositoryItem Properties { get { return _properties; } }
        public virtual string EditorTypeName { get { return _properties.EditorTypeName; } }
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool IsEditorActive { get { return Focused; } }
        public bool EditorContainsFocus { get { return ContainsFocus; } }
        /// <summary>
        /// This is only stored and has no effect here. DevExpress uses the menu manager for the
        /// editor's context menu.
        /// </summary>
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// This is only stored and nothing is drawn. DevExpress editors show an error icon while
        /// ErrorText is not empty.
        /// </summary>
        public string ErrorText { get; set; }
        /// <summary>
        /// This is only stored and no appearance is taken from the controller, unlike DevExpress,
        /// which applies the controller's style settings to the editor.
        /// </summary>
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// This is only stored and never consulted. Tooltips here always go through the single
        /// static WinForms ToolTip above, not through this controller.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new bool ReadOnly { get { return _properties.ReadOnly; } set { _properties.ReadOnly = value; } }

        public new BorderStyles BorderStyle
        {
            get { return _properties.BorderStyle; }
            set { _properties.BorderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
        }

        public string ToolTip { get { return _toolTip; } set { _toolTip = value; _tips.SetToolTip(this, value); } }
        /// <summary>
        /// A SuperToolTip is shown as the plain text of its ToString in an ordinary WinForms
        /// tooltip, while DevExpress renders it as a formatted multi-line tip. Setting it to null
        /// falls back to ToolTip.
        /// </summary>
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; _tips.SetToolTip(this, value == null ? _toolTip : value.ToString()); } }

        [Browsable(false)]
        public virtual object EditValue
        {
            get { return _editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>Sets the value: EditValueChanging may cancel, then the text shows the value and EditValueChanged is raised.</summary>
        protected bool SetEditValue(object value, bool updateText)
        {
            if (Equals(_editValue, value) || (_editValue != null && value != null && _editValue.GetType() == value.GetType() && _editValue.ToString() == value.ToString() && !(value is Image)))
            {
                // An equal value leaves the text being typed and its caret alone.
                _editValue = value;
                if (updateText && !Focused) UpdateText();
                return false;
            }
            ChangingEventArgs e = new ChangingEventArgs(_editValue, value);
            _properties.RaiseEditValueChanging(this, e);
            EditValueChanging?.Invoke(this, e);
            if (e.Cancel)
            {
                UpdateText();
                return false;
            }
            OldEditValue = _editValue;
            _editValue = e.NewValue;
            if (updateText) UpdateText();
            IsModified = true;
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            _properties.RaiseEditValueChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Modified?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the value's display text.</summary>
        protected void UpdateText()
        {
            object v = _properties.RaiseFormatEditValue(this, _editValue);
            string text = Focused && !string.IsNullOrEmpty(_properties.EditFormat.FormatString) ? _properties.EditFormat.GetDisplayText(v) : _properties.GetDisplayText(v);
            if (CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(v, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            if (base.Text == text) return;
            _settingText = true;
            try { base.Text = text; }
            finally { _settingText = false; }
        }

        /// <summary>The value for a typed text; editors of numbers and dates parse it.</summary>
        protected virtual object ParseEditText(string text) { return text; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>A typed text becomes the value before TextChanged is raised, so a handler that moves the focus on keeps it.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!_settingText) SetEditValue(_properties.RaiseParseEditValue(this, ParseEditText(base.Text)), false);
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            _properties.RaiseLeave(this);
            UpdateText();
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); _properties.RaiseEnter(this); }
        protected override void OnKeyPress(KeyPressEventArgs e) { _properties.RaiseKeyPress(this, e); base.OnKeyPress(e); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            _properties.RaiseKeyDown(this, e);
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null) Parent.SelectNextControl(this, true, true, true, true);
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); _properties.RaiseClick(this); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); _properties.RaiseMouseDown(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); _properties.RaiseValidating(this, e); }

        public bool DoValidate() { CancelEventArgs e = new CancelEventArgs(); OnValidating(e); return !e.Cancel; }
        public void Reset() { EditValue = null; }
        public void SendKey(object message, KeyPressEventArgs e) { OnKeyPress(e); }

        /// <summary>A key sent to the editor; Return commits the typed text as Enter does.</summary>
        public void SendKey(KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.KeyCode == Keys.Return && !e.Handled)
            {
                SetEditValue(Properties.RaiseParseEditValue(this, ParseEditText(base.Text)), false);
                DoValidate();
            }
        }
        public void RefreshEditValue() { UpdateText(); }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Properties.TextPropertiesChanged += (s, e) => { base.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767; PasswordChar = Properties.PasswordChar; };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>A numeric or date mask makes the typed text a number or a date.</summary>
        protected override object ParseEditText(string text)
        {
            decimal d;
            DateTime t;
            if (Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            if (Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.DateTime && DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out t)) return t;
            return base.ParseEditText(text);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            base.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        /// <summary>
        /// This is only stored and has no effect on how the text is drawn.
        /// </summary>
        public bool UseOptimizedRendering { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            WordWrap = Properties.WordWrap;
            base.ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>A text editor with buttons at its right end.</summary>
    public class ButtonEdit : TextEdit
    {
        private bool _buttonsBuilt;

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public ButtonEdit()
        {
            Properties.Buttons.CollectionChanged += (s, e) => { if (_buttonsBuilt) BuildButtons(); };
            Properties.TextEditStyleChanged += (s, e) => ((TextBoxBase)this).ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            BuildButtons();
        }

        /// <summary>The buttons shown; editors with fixed buttons (spin, combo) give their own when none are set.</summary>
        protected virtual EditorButton[] GetShownButtons()
        {
            return Properties.Buttons.ToArray();
        }

        protected void BuildButtons()
        {
            _buttonsBuilt = true;
            for (int i = Controls.Count - 1; i >= 0; i--)
                if (Controls[i].Tag is EditorButton) { Control c = Controls[i]; Controls.RemoveAt(i); c.Dispose(); }
            foreach (EditorButton b in GetShownButtons())
            {
                if (!b.Visible) continue;
                EditorButton eb = b;
                Button btn = new Button();
                btn.Tag = eb;
                string caption = eb.Image == null ? eb.DisplayCaption : "";
                btn.Image = eb.Image;
                btn.Enabled = eb.Enabled;
                btn.FlatStyle = FlatStyle.Flat;
                btn.Padding = Padding.Empty;
                btn.Width = eb.Width > 0 ? eb.Width : Math.Max(18, TextRenderer.MeasureText(caption, btn.Font).Width + 6);
                btn.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, caption, btn.Font, btn.ClientRectangle, btn.Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                btn.Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right;
                btn.Cursor = Cursors.Default;
                btn.TabStop = false;
                btn.Click += (s, e) => PerformClick(eb);
                Controls.Add(btn);
            }
        }

        /// <summary>Presses a button: ButtonPressed, then ButtonClick; a read-only editor's buttons work too (a button is
        /// turned off through its own Enabled).</summary>
        public void PerformClick(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, e);
            ButtonPressed?.Invoke(this, e);
            OnClickButton(e);
        }

        protected virtual void OnClickButton(ButtonPressedEventArgs e)
        {
            Properties.RaiseButtonClick(this, e);
            ButtonClick?.Invoke(this, e);
        }
    }

    /// <summary>A button editor that opens a popup below itself.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown _popup;

        public event EventHandler Popup;
        public event EventHandler Closed;
        public event CancelEventHandler QueryPopUp;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public bool IsPopupOpen { get { return _popup != null && _popup.Visible; } }

        protected override EditorButton[] GetShownButtons()
        {
            return Properties.Buttons.Count > 0 ? Properties.Buttons.ToArray() : new[] { new EditorButton(ButtonPredefines.Combo) };
        }

        protected override void OnClickButton(ButtonPressedEventArgs e)
        {
            base.OnClickButton(e);
            if (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown || e.Button.Kind == ButtonPredefines.Down) ShowPopup();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !Properties.ReadOnly && !IsPopupOpen) ShowPopup();
        }

        /// <summary>The popup's content; null when the editor opens a dialog instead.</summary>
        protected virtual ToolStripDropDown CreatePopup() { return null; }

        public void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            CancelEventArgs q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            if (q.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            ClosePopup();
            Properties.RaisePopup(this);
            Popup?.Invoke(this, EventArgs.Empty);
            ToolStripDropDown last = _popup;
            _popup = CreatePopup();
            if (_popup == null) { OnPopupClosed(); return; }
            _popup.Closed += (s, e) => OnPopupClosed();
            _popup.Show(this, new Point(0, Height));
            // The last opening's popup goes once this one is shown (CreatePopup has taken a kept content out of it), so none is
            // left to the finalizers, which under Mono may run after the display is gone; not at its closing, as Mono keeps a
            // popup closed by Close() as the strip that gets the keys and clicks until another is shown or a click dismisses it.
            if (last != null) last.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _popup != null) _popup.Dispose();
            base.Dispose(disposing);
        }

        private void OnPopupClosed()
        {
            Properties.RaiseClosed(this);
            Closed?.Invoke(this, EventArgs.Empty);
        }

        public void ClosePopup()
        {
            if (_popup != null && _popup.Visible) _popup.Close();
        }


        /// <summary>A menu listing the given texts; choosing one calls chosen with its index.</summary>
        protected ToolStripDropDown CreateListPopup(string[] texts, int selected, Action<int> chosen)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.MinimumSize = new Size(Width, 0);
            for (int i = 0; i < texts.Length; i++)
            {
                int index = i;
                ToolStripMenuItem item = new ToolStripMenuItem(texts[i]);
                item.Checked = i == selected;
                item.Click += (s, e) => chosen(index);
                menu.Items.Add(item);
            }
            return menu;
        }

        /// <summary>A popup holding one control, in a container as on a form, so that its controls get Enter and Leave as
        /// the focus moves among them.</summary>
        protected ToolStripDropDown CreateControlPopup(Control content)
        {
            ToolStripDropDown dd = new ToolStripDropDown();
            // The content fills the popup from its corner, wherever its designer put it on its form.
            content.Location = Point.Empty;
            ContainerControl box = new ContainerControl();
            box.Size = content.Size;
            box.Controls.Add(content);
            ToolStripControlHost host = new ToolStripControlHost(box);
            host.Margin = Padding.Empty;
            host.AutoSize = false;
            host.Size = content.Size;
            dd.Padding = Padding.Empty;
            dd.Items.Add(host);
            return dd;
        }
    }


    /// <summary>A text editor whose popup lists Properties.Items.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int _lastIndex = -1;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        /// <summary>The edit value an item stands for (an image combo's item stands for its Value).</summary>
        protected virtual object ItemValue(object item) { return item; }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++) if (Equals(ItemValue(Properties.Items[i]), EditValue)) return i;
                return -1;
            }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? ItemValue(Properties.Items[value]) : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set { EditValue = value == null ? null : ItemValue(value); }
        }

        protected override ToolStripDropDown CreatePopup()
        {
            string[] texts = new string[Properties.Items.Count];
            for (int i = 0; i < texts.Length; i++) texts[i] = Properties.GetDisplayText(ItemValue(Properties.Items[i]));
            return CreateListPopup(texts, SelectedIndex, i => SelectedIndex = i);
        }

        protected override object ParseEditText(string text)
        {
            foreach (object o in Properties.Items)
                if (o != null && Properties.GetDisplayText(ItemValue(o)) == text) return ItemValue(o);
            return text;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index == _lastIndex) return;
            _lastIndex = index;
            Properties.RaiseSelectedIndexChanged(this);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A combo box whose items carry a description, a value and an image index; EditValue is the item's value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }

        protected override object ItemValue(object item) { ComboBoxItem i = item as ComboBoxItem; return i == null ? item : i.Value; }
    }

    /// <summary>A popup editor that lists the rows of Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        public int ItemIndex
        {
            get
            {
                var rows = Properties.GetRows();
                for (int i = 0; i < rows.Count; i++) if (Equals(rows[i].Key, EditValue)) return i;
                return -1;
            }
            set
            {
                var rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? rows[value].Key : null;
            }
        }

        /// <summary>The value of a field of the row the edit value selects.</summary>
        public object GetColumnValue(string fieldName)
        {
            object row = Properties.GetRow(EditValue);
            if (row == null) return null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return pd == null ? null : pd.GetValue(row);
        }

        protected override ToolStripDropDown CreatePopup()
        {
            var rows = Properties.GetRows();
            string[] texts = new string[rows.Count];
            for (int i = 0; i < texts.Length; i++) texts[i] = rows[i].Value;
            return CreateListPopup(texts, ItemIndex, i => ItemIndex = i);
        }

        protected override object ParseEditText(string text)
        {
            foreach (var r in Properties.GetRows()) if (r.Value == text) return r.Key;
            return EditValue;
        }
    }

    /// <summary>A numeric editor with up and down buttons.</summary>
    public class SpinEdit : ButtonEdit
    {
        public event EventHandler ValueChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public SpinEdit() { SetEditValue(0m, true); }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is decimal || value == null ? value : (object)ToDecimal(value); }
        }

        private static object ToDecimal(object value)
        {
            try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch (Exception) { return value; }
        }

        protected override EditorButton[] GetShownButtons()
        {
            return new[] { new EditorButton(ButtonPredefines.SpinDown), new EditorButton(ButtonPredefines.SpinUp) };
        }

        protected override void OnClickButton(ButtonPressedEventArgs e)
        {
            base.OnClickButton(e);
            if (Properties.ReadOnly) return;
            if (e.Button.Kind == ButtonPredefines.SpinUp) Value = Clamp(Value + Properties.Increment);
            else if (e.Button.Kind == ButtonPredefines.SpinDown) Value = Clamp(Value - Properties.Increment);
        }

        private decimal Clamp(decimal v)
        {
            if (Properties.MinValue < Properties.MaxValue) v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
            return Properties.IsFloatValue ? v : Math.Round(v);
        }

        protected override object ParseEditText(string text)
        {
            decimal d;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return Clamp(d);
            return string.IsNullOrEmpty(text) && Properties.AllowNullInput ? null : EditValue;
        }

        protected override void OnLeave(EventArgs e)
        {
            if (EditValue != null) Value = Clamp(Value);
            base.OnLeave(e);
        }
    }

    /// <summary>A time editor; the spin buttons move it by one minute.</summary>
    public class TimeEdit : ButtonEdit
    {
        public TimeEdit()
        {
            Properties.DisplayFormat.FormatType = FormatType.DateTime;
            Properties.DisplayFormat.FormatString = "T";
            SetEditValue(DateTime.Today, true);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        public DateTime Time
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        /// <summary>The first declared button is the editor's own spin button, shown as the down/up pair;
        /// further declared buttons (a drop-down the form handles) follow it.</summary>
        protected override EditorButton[] GetShownButtons()
        {
            EditorButton[] shown = new EditorButton[1 + Math.Max(1, Properties.Buttons.Count)];
            shown[0] = new EditorButton(ButtonPredefines.SpinDown);
            shown[1] = new EditorButton(ButtonPredefines.SpinUp);
            for (int i = 1; i < Properties.Buttons.Count; i++) shown[i + 1] = Properties.Buttons[i];
            return shown;
        }

        protected override void OnClickButton(ButtonPressedEventArgs e)
        {
            base.OnClickButton(e);
            if (Properties.ReadOnly) return;
            if (e.Button.Kind == ButtonPredefines.SpinUp) Time = Time.AddMinutes(1);
            else if (e.Button.Kind == ButtonPredefines.SpinDown) Time = Time.AddMinutes(-1);
        }

        /// <summary>As behind the real editor's time mask, only a complete time in the edit mask or display
        /// format is taken (a half-typed "11:4" is not); it replaces the time of day, the date part of the value stays.</summary>
        protected override object ParseEditText(string text)
        {
            DateTime d;
            string format = !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(format) ? !DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                : !DateTime.TryParseExact(text, format, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return EditValue;
            return EditValue is DateTime ? ((DateTime)EditValue).Date + d.TimeOfDay : d;
        }
    }

    /// <summary>A date editor whose popup is a month calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public event EventHandler DateTimeChanged;
        public event DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler DrawItem;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseDateTimeChanged(this);
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override ToolStripDropDown CreatePopup()
        {
            // The calendar here is the scheduler's DateNavigator hosted in a drop-down. DevExpress
            // DateEdit opens its own calendar control from XtraEditors, with its today and clear
            // buttons.
            DevExpress.XtraScheduler.DateNavigator cal = new DevExpress.XtraScheduler.DateNavigator();
            cal.Size = new Size(Math.Max(Width, 200), 170);
            cal.MinimumDate = Properties.MinValue;
            if (Properties.MaxValue > Properties.MinValue) cal.MaximumDate = Properties.MaxValue;
            if (EditValue is DateTime) cal.DateTime = DateTime;
            if (DrawItem != null) cal.CustomDrawDayNumberCell += (s, e) => DrawItem(this, e);
            ToolStripDropDown dd = CreateControlPopup(cal);
            cal.EditDateModified += (s, e) =>
            {
                DateTime old = EditValue is DateTime ? DateTime : DateTime.Today;
                DateTime = cal.DateTime.Date + old.TimeOfDay;
                dd.Close();
            };
            return dd;
        }

        protected override object ParseEditText(string text)
        {
            DateTime d;
            if (string.IsNullOrEmpty(text)) return null;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? d : EditValue;
        }
    }

    /// <summary>A color editor; its button opens the color dialog.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        public ColorEdit() { SetEditValue(Color.Empty, true); }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }

        public Color Color
        {
            get { return EditValue is Color ? (Color)EditValue : EditValue is int ? Color.FromArgb((int)EditValue) : Color.Empty; }
            set { EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value; }
        }

        /// <summary>
        /// This opens a modal WinForms ColorDialog and returns null, so no drop-down appears and
        /// ShowPopup raises Closed straight after the dialog. DevExpress ColorEdit instead drops
        /// down a palette with custom, web and system color tabs.
        /// </summary>
        protected override ToolStripDropDown CreatePopup()
        {
            using (ColorDialog d = new ColorDialog())
            {
                d.Color = Color;
                if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
            }
            return null;
        }

        protected override object ParseEditText(string text)
        {
            try { Color c = ColorTranslator.FromHtml(text); return c.IsEmpty ? EditValue : c; }
            catch (Exception) { return EditValue; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Color c = Color;
            // The chosen opaque color fills the whole editor background, whereas DevExpress draws
            // a color swatch beside the text. A transparent or empty color leaves BackColor
            // unchanged.
            if (!c.IsEmpty && c.A == 255) BackColor = c;
        }
    }

    /// <summary>A popup editor that shows Properties.PopupControl below itself.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override ToolStripDropDown CreatePopup()
        {
            PopupContainerControl c = Properties.PopupControl;
            if (c == null) return null;
            if (c.Parent != null) c.Parent.Controls.Remove(c);
            c.Visible = true;
            c.OwnerEdit = this;
            return CreateControlPopup(c);
        }
    }



    /// <summary>The panel a PopupContainerEdit shows; hidden on its form until popped up.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null && !(Parent is ToolStripDropDown) && OwnerEdit == null) Visible = false;
        }
    }
}
