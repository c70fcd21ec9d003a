// Stand-in for DevExpress.XtraEditors.Repository of the DevExpress WinForms libraries (not served by any registry).
// Written from the calls of DorveVio only: the settings ("Properties") of each editor, also used as grid cell editors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings and events shared by all editors. Each editor owns one; a grid column may hold one on its own.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Modified;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyDown;
        public event EventHandler Click;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        public event MouseEventHandler MouseDown;

        public string Name { get; set; }
        public object Tag { get; set; }
        public BaseEdit OwnerEdit { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public string NullText { get; set; } = "";
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public ContextMenu ContextMenu { get; set; }
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public event EventHandler ReadOnlyChanged;
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; ReadOnlyChanged?.Invoke(this, EventArgs.Empty); } }
        public virtual string EditorTypeName { get { return "BaseEdit"; } }

        /// <summary>
        /// BeginInit, EndInit, BeginUpdate and EndUpdate have empty bodies in this stub, so each
        /// property set takes effect and raises its change event at once. In DevExpress, these
        /// pairs hold back change handling until the matching end call.
        /// </summary>
        public virtual void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }

        /// <summary>The text shown for a value, through CustomDisplayText and the display format.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            string text = DisplayFormat.GetDisplayText(editValue);
            if (CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public string GetDisplayText(FormatInfo format, object editValue) { return format.GetDisplayText(editValue); }

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); Modified?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal object RaiseParseEditValue(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            ConvertEditValueEventArgs e = new ConvertEditValueEventArgs(value);
            ParseEditValue(sender, e);
            return e.Value;
        }
        internal object RaiseFormatEditValue(object sender, object value)
        {
            if (FormatEditValue == null) return value;
            ConvertEditValueEventArgs e = new ConvertEditValueEventArgs(value);
            FormatEditValue(sender, e);
            return e.Value;
        }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEnter(object sender) { Enter?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseLeave(object sender) { Leave?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private char _passwordChar;

        public event EventHandler TextPropertiesChanged;

        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; TextPropertiesChanged?.Invoke(this, EventArgs.Empty); } }
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; TextPropertiesChanged?.Invoke(this, EventArgs.Empty); } }
        public CharacterCasing CharacterCasing { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public override string EditorTypeName { get { return "TextEdit"; } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public event EventHandler TextEditStyleChanged;

        /// <summary>An item made in code holds its default button; a designer's BeginInit clears it, as the designer adds all the buttons.</summary>
        public RepositoryItemButtonEdit() { CreateDefaultButton(); }

        public virtual void CreateDefaultButton() { Buttons.Add(new EditorButton()); }
        public override void BeginInit() { Buttons.Clear(); }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return _textEditStyle; } set { _textEditStyle = value; TextEditStyleChanged?.Invoke(this, EventArgs.Empty); } }
        public override string EditorTypeName { get { return "ButtonEdit"; } }

        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event EventHandler Popup;
        public event EventHandler Closed;
        public event CancelEventHandler QueryPopUp;

        public override void CreateDefaultButton() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public bool PopupSizeable { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; }
        public Size PopupFormMinSize { get; set; }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;

        internal bool RaiseQueryPopUp(object sender) { CancelEventArgs e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseClosed(object sender) { Closed?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection _items;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public RepositoryItemComboBox() { _items = CreateItemCollection(); }

        protected virtual ComboBoxItemCollection CreateItemCollection() { return new ComboBoxItemCollection(); }

        public ComboBoxItemCollection Items { get { return _items; } }
        public int DropDownRows { get; set; } = 7;
        public bool AutoComplete { get; set; } = true;
        public bool Sorted { get; set; }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }

        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItemCollection() { return new ImageComboBoxItemCollection(); }

        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }

        public override string GetDisplayText(object editValue)
        {
            ImageComboBoxItem i = Items.GetItem(editValue);
            return i != null ? i.Description : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public override string EditorTypeName { get { return "LookUpEdit"; } }

        /// <summary>The rows of the data source as (value, display text) pairs.</summary>
        public List<KeyValuePair<object, string>> GetRows()
        {
            List<KeyValuePair<object, string>> rows = new List<KeyValuePair<object, string>>();
            foreach (object row in Rows())
                rows.Add(new KeyValuePair<object, string>(GetMember(row, ValueMember), Convert.ToString(GetMember(row, DisplayMember))));
            return rows;
        }

        /// <summary>The data source row whose value member is the given value.</summary>
        public object GetRow(object value)
        {
            foreach (object row in Rows()) if (Equals(GetMember(row, ValueMember), value)) return row;
            return null;
        }

        private System.Collections.IEnumerable Rows()
        {
            object src = DataSource;
            if (src is System.Data.DataTable) src = ((System.Data.DataTable)src).DefaultView;
            if (src is System.Data.DataSet && ((System.Data.DataSet)src).Tables.Count > 0) src = ((System.Data.DataSet)src).Tables[0].DefaultView;
            return src as System.Collections.IEnumerable ?? new object[0];
        }

        private static object GetMember(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? row : pd.GetValue(row);
        }

        public override string GetDisplayText(object editValue)
        {
            foreach (KeyValuePair<object, string> r in GetRows())
                if (Equals(r.Key, editValue) || (r.Key != null && editValue != null && r.Key.ToString() == editValue.ToString())) return r.Value;
            return editValue == null ? NullText : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public bool AllowNullInput { get; set; }
        public override string EditorTypeName { get { return "SpinEdit"; } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "TimeEdit"; } }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public event EventHandler DateTimeChanged;

        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "d";
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean VistaEditTime { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public bool ShowToday { get; set; } = true;
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public override string EditorTypeName { get { return "DateEdit"; } }

        internal void RaiseDateTimeChanged(object sender) { DateTimeChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption;

        public event EventHandler CheckedChanged;
        public event EventHandler CaptionChanged;

        public string Caption { get { return _caption; } set { _caption = value; CaptionChanged?.Invoke(this, EventArgs.Empty); } }
        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AutoWidth { get; set; }
        public override string EditorTypeName { get { return "CheckEdit"; } }

        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool ShowWebColors { get; set; } = true;
        public bool ShowSystemColors { get; set; } = true;
        public bool StoreColorAsInteger { get; set; }
        public override string EditorTypeName { get { return "ColorEdit"; } }

        public override string GetDisplayText(object editValue)
        {
            if (editValue is int) editValue = Color.FromArgb((int)editValue);
            if (editValue is Color) return ((Color)editValue).IsNamedColor ? ((Color)editValue).Name : ColorTranslator.ToHtml((Color)editValue);
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool AcceptsReturn { get; set; } = true;
        public override string EditorTypeName { get { return "MemoEdit"; } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; } = true;
        public override string EditorTypeName { get { return "PictureEdit"; } }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public override string EditorTypeName { get { return "PopupContainerEdit"; } }
    }

    public struct TrackBarRange
    {
        public TrackBarRange(int minimum, int maximum) { Minimum = minimum; Maximum = maximum; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public override string ToString() { return Minimum + " - " + Maximum; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int _minimum, _maximum = 10, _largeChange = 5, _smallChange = 1, _tickFrequency = 1;
        private TickStyle _tickStyle = TickStyle.BottomRight;

        public event EventHandler PropertiesChanged;
        public event TrackBarValueToolTipEventHandler BeforeShowValueToolTip;

        public int Minimum { get { return _minimum; } set { _minimum = value; Changed(); } }
        public int Maximum { get { return _maximum; } set { _maximum = value; Changed(); } }
        public int LargeChange { get { return _largeChange; } set { _largeChange = value; Changed(); } }
        public int SmallChange { get { return _smallChange; } set { _smallChange = value; Changed(); } }
        public int TickFrequency { get { return _tickFrequency; } set { _tickFrequency = value; Changed(); } }
        public TickStyle TickStyle { get { return _tickStyle; } set { _tickStyle = value; Changed(); } }
        public bool ShowLabels { get; set; }
        public Orientation Orientation { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public override string EditorTypeName { get { return "TrackBarControl"; } }

        private void Changed() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        internal void RaiseBeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e) { BeforeShowValueToolTip?.Invoke(sender, e); }
    }

    public class RepositoryItemRangeTrackBar : RepositoryItemTrackBar
    {
        public override string EditorTypeName { get { return "RangeTrackBarControl"; } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public override string EditorTypeName { get { return "ProgressBarControl"; } }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public bool Stopped { get; set; }
        public override string EditorTypeName { get { return "MarqueeProgressBarControl"; } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public override string EditorTypeName { get { return "RadioGroup"; } }
    }
}
