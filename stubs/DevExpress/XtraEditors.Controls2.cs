// Stand-in for the plain controls of DevExpress.XtraEditors (DevExpress WinForms libraries, not served by any registry):
// forms, panels, labels, buttons, check, radio, track bar, progress and list controls on their nearest Windows Forms control.
// Written from the calls of DorveVio only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Bottom, Left, Right, Center }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        // The forms keep their designer layout: its 6x13 is what their Tahoma 8.25 measures under Windows, which Mono measures 6x12;
        // scaled by that, the fixed rows of table layouts (which Mono leaves unscaled) no longer fit and cut off the bottom rows.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified) { }
        protected override bool ScaleChildren { get { return false; } }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Message boxes through the plain Windows Forms message box.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// AllowHtmlText is only stored: every Show overload hands its text unchanged to the plain
        /// message box, so HTML tags appear as written, whereas DevExpress formats them when this
        /// is true.
        /// </summary>
        public static bool AllowHtmlText { get; set; }

        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) { return MessageBox.Show(text, caption, buttons, icon, def); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) { return MessageBox.Show(owner, text, caption, buttons, icon, def); }
        /// <summary>
        /// The lookAndFeel argument is ignored in this and the following overloads: the box is the
        /// system one, not a skinned DevExpress box.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text) { return MessageBox.Show(text); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) { return MessageBox.Show(text, caption, buttons, icon, def); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool UseDisabledStatePainter { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
        public string ToolTip { get; set; }
        public Image ContentImage { get { return BackgroundImage; } set { BackgroundImage = value; } }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ShowCaption is only stored; the GroupBox still draws its caption when it is false,
        /// unlike DevExpress, which hides the caption.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraScrollEventArgs : EventArgs
    {
        public XtraScrollEventArgs(ScrollEventType type, int oldValue, int newValue, ScrollOrientation orientation)
        {
            Type = type; OldValue = oldValue; NewValue = newValue; ScrollOrientation = orientation;
        }
        public ScrollEventType Type { get; private set; }
        public int OldValue { get; private set; }
        public int NewValue { get; private set; }
        public ScrollOrientation ScrollOrientation { get; private set; }
    }
    public delegate void XtraScrollEventHandler(object sender, XtraScrollEventArgs e);

    /// <summary>A panel that scrolls its content.</summary>
    public class XtraScrollableControl : PanelControl
    {
        public new event XtraScrollEventHandler Scroll;

        public XtraScrollableControl()
        {
            AutoScroll = true;
            BorderStyle = BorderStyles.NoBorder;
            base.Scroll += (s, se) => Scroll?.Invoke(this, new XtraScrollEventArgs(se.Type, se.OldValue, se.NewValue, se.ScrollOrientation));
        }

    }

    /// <summary>A label; its line (LineVisible) is drawn beside or under the text.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            base.AutoSize = false;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool LineVisible { get; set; }
        public Color LineColor { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public LineLocation LineLocation { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// BorderStyle only stores its value and hides Label.BorderStyle, so no border is drawn for
        /// it, whereas DevExpress draws the chosen border around the label.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// Vertical is treated like None here: the bounds stay as set, whereas DevExpress wraps the
        /// text to the width and fits the height to it.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; Size = Size; }
        }

        /// <summary>An auto-sized label takes the width (and, unless it grows vertically, the height) of its text.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (_autoSizeMode == LabelAutoSizeMode.Default || _autoSizeMode == LabelAutoSizeMode.Horizontal)
            {
                Size pref = TextRenderer.MeasureText(Text, Font);
                width = pref.Width + Padding.Horizontal + (Image != null ? Image.Width + 4 : 0);
                height = Math.Max(pref.Height, Image != null ? Image.Height : 0) + Padding.Vertical;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (_autoSizeMode == LabelAutoSizeMode.Default || _autoSizeMode == LabelAutoSizeMode.Horizontal) Size = Size; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (_autoSizeMode == LabelAutoSizeMode.Default || _autoSizeMode == LabelAutoSizeMode.Horizontal) Size = Size; }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Image != null) Image = Appearance.Image;
            if (Appearance.TextOptions.HAlignment != HorzAlignment.Default || Appearance.TextOptions.VAlignment != VertAlignment.Default)
                TextAlign = Appearance.TextOptions.ToContentAlignment();
            if (Image != null) ImageAlign = ImageAlignToText == ImageAlignToText.LeftCenter ? ContentAlignment.MiddleLeft : Appearance.ImageAlign == 0 ? ContentAlignment.MiddleLeft : Appearance.ImageAlign;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!LineVisible) return;
            using (Pen p = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor))
            {
                if (LineOrientation == LabelLineOrientation.Vertical)
                {
                    int x = LineLocation == LineLocation.Left ? 0 : LineLocation == LineLocation.Right ? Width - 1 : Width / 2;
                    e.Graphics.DrawLine(p, x, 0, x, Height);
                }
                else
                {
                    int textWidth = string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(Text, Font).Width + 4;
                    int y = LineLocation == LineLocation.Top ? 0 : LineLocation == LineLocation.Bottom ? Height - 1 : Height / 2;
                    int x0 = LineLocation == LineLocation.Top || LineLocation == LineLocation.Bottom ? 0 : textWidth;
                    e.Graphics.DrawLine(p, x0, y, Width, y);
                }
            }
        }
    }

    public class SimpleButton : Button
    {
        private static readonly ToolTip _tips = new ToolTip();
        private string _toolTip;
        private SuperToolTip _superTip;
        private object _imageList;

        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; SetStyle(ControlStyles.Selectable, value); } }
        /// <summary>
        /// ButtonStyle, StyleController, ToolTipController and AllowHtmlDraw are only stored here;
        /// DevExpress applies them to the button's border, its style, the way its tooltip is shown
        /// and HTML formatting of the text.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public string ToolTip { get { return _toolTip; } set { _toolTip = value; _tips.SetToolTip(this, value); } }
        /// <summary>
        /// The SuperTip is shown as a plain ToolTip with the text its ToString gives, not as the
        /// rich tooltip DevExpress shows; setting it to null brings back the plain ToolTip text.
        /// </summary>
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; _tips.SetToolTip(this, value == null ? _toolTip : value.ToString()); } }

        public ImageLocation ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                if (value == ImageLocation.MiddleCenter) { ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; }
                else if (value == ImageLocation.TopCenter) TextImageRelation = TextImageRelation.ImageAboveText;
                else TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
        private ImageLocation _imageLocation;

        /// <summary>The images ImageIndex picks from: an ImageCollection or an ImageList.</summary>
        public new object ImageList
        {
            get { return _imageList; }
            set { _imageList = value; ApplyImageIndex(); }
        }

        public new int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; ApplyImageIndex(); }
        }
        private int _imageIndex = -1;

        /// <summary>Mono's Button leaves out its text when the button is lower than a text line plus
        /// 9 pixels (a 20 pixel button scaled to 18 by AutoScaleMode.Font); the text is drawn here then.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image == null && !string.IsNullOrEmpty(Text) && ClientSize.Height < Font.Height + 9)
            {
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
                using (Brush b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                    e.Graphics.DrawString(Text, Font, b, new RectangleF(3, 0, Width - 6, Height), sf);
            }
        }

        private void ApplyImageIndex()
        {
            ImageCollection ic = _imageList as ImageCollection;
            System.Windows.Forms.ImageList il = _imageList as System.Windows.Forms.ImageList;
            if (ic != null && _imageIndex >= 0 && _imageIndex < ic.Images.Count) Image = ic.Images[_imageIndex];
            else if (il != null && _imageIndex >= 0 && _imageIndex < il.Images.Count) Image = il.Images[_imageIndex];
        }
    }

    /// <summary>A button that stays pressed: each click toggles Checked.</summary>
    public class CheckButton : SimpleButton
    {
        private bool _checked;

        public event EventHandler CheckedChanged;

        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; } = true;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                BackColor = value ? SystemColors.ControlDark : SystemColors.Control;
                UseVisualStyleBackColor = !value;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c != this && c is CheckButton && ((CheckButton)c).GroupIndex == GroupIndex) ((CheckButton)c).Checked = false;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!(Checked && GroupIndex >= 0 && !AllowAllUnchecked)) Checked = !Checked;
            base.OnClick(e);
        }
    }

    public class ShowDropDownControlEventArgs : EventArgs
    {
        public ShowDropDownControlEventArgs(object dropDownControl) { DropDownControl = dropDownControl; }
        public object DropDownControl { get; set; }
    }
    public delegate void ShowDropDownControlEventHandler(object sender, ShowDropDownControlEventArgs e);

    /// <summary>A button that opens its DropDownControl (a popup menu) under itself.</summary>
    public class DropDownButton : SimpleButton
    {
        public event ShowDropDownControlEventHandler ShowDropDownControl;

        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public object MenuManager { get; set; }

        public void ShowDropDown()
        {
            ShowDropDownControlEventArgs e = new ShowDropDownControlEventArgs(DropDownControl);
            ShowDropDownControl?.Invoke(this, e);
            IDXDropDownControl dd = e.DropDownControl as IDXDropDownControl;
            if (dd != null) dd.Show(MenuManager as IDXMenuManager, this, new Point(0, Height));
        }

        /// <summary>
        /// Here a click on any part of the button opens the drop-down whenever DropDownControl is
        /// set; DevExpress, when ActAsDropDown is false, opens it only from the arrow part and a
        /// click on the body just raises Click.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ActAsDropDown || DropDownControl != null)
            {
                ShowDropDown();
            }
        }
    }

    /// <summary>A check box editor: EditValue is ValueChecked or ValueUnchecked; a click may be canceled by EditValueChanging.</summary>
    public class CheckEdit : CheckBox
    {
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public CheckEdit()
        {
            AutoCheck = false;
            CheckStateChanged += (s, e) => OnStateChanged();
            CheckedChanged += (s, e) => OnStateChanged();
            Properties.CaptionChanged += (s, e) => Text = Properties.Caption;
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object MenuManager { get; set; }
        public bool IsEditorActive { get { return Focused; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public IStyleController StyleController { get; set; }
        public object OldEditValue { get; private set; }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        private object _lastValue = false;

        /// <summary>Raises the value events once per change of state (Mono raises CheckedChanged and CheckStateChanged apart).</summary>
        private void OnStateChanged()
        {
            object v = EditValue;
            if (Equals(v, _lastValue)) return;
            OldEditValue = _lastValue;
            _lastValue = v;
            Properties.RaiseCheckedChanged(this);
            Properties.RaiseEditValueChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public object EditValue
        {
            get { return CheckState == CheckState.Indeterminate ? Properties.ValueGrayed : Checked ? Properties.ValueChecked : Properties.ValueUnchecked; }
            set
            {
                if (Equals(value, Properties.ValueChecked) || (value is bool && (bool)value)) Checked = true;
                else if (value == null || value is DBNull) CheckState = Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
                else Checked = false;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!Properties.ReadOnly)
            {
                ChangingEventArgs c = new ChangingEventArgs(EditValue, Checked ? Properties.ValueUnchecked : Properties.ValueChecked);
                Properties.RaiseEditValueChanging(this, c);
                EditValueChanging?.Invoke(this, c);
                if (!c.Cancel) Checked = !Checked;
            }
            base.OnClick(e);
        }

    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's value.</summary>
    public class RadioGroup : Panel
    {
        private int _selectedIndex = -1;
        private object _editValue;
        private bool _building;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler SelectedIndexChanged;

        public RadioGroup()
        {
            Properties.Items.CollectionChanged += (s, e) => Build();
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public object MenuManager { get; set; }
        public bool IsEditorActive { get { return ContainsFocus; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                SetValue(value, Properties.Items.GetItemIndexByValue(value));
            }
        }

        /// <summary>The chosen item's index; kept on its own so that items of equal values stay apart.</summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value < 0 || value >= Properties.Items.Count) value = -1;
                if (value == _selectedIndex) return;
                SetValue(value >= 0 ? Properties.Items[value].Value : null, value);
            }
        }

        private void SetValue(object value, int index)
        {
            ChangingEventArgs c = new ChangingEventArgs(_editValue, value);
            Properties.RaiseEditValueChanging(this, c);
            EditValueChanging?.Invoke(this, c);
            if (c.Cancel) { ShowSelection(); return; }
            bool valueChanged = !Equals(_editValue, c.NewValue), indexChanged = index != _selectedIndex;
            _editValue = c.NewValue;
            _selectedIndex = index;
            ShowSelection();
            if (valueChanged)
            {
                Properties.RaiseEditValueChanged(this);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
            if (indexChanged) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Build()
        {
            _building = true;
            Controls.Clear();
            int n = Properties.Items.Count;
            if (n > 0)
            {
                int cols = Properties.Columns > 0 ? Properties.Columns : (Height >= n * 22 ? 1 : n);
                int rows = (n + cols - 1) / cols;
                for (int i = 0; i < n; i++)
                {
                    int index = i;
                    RadioButton rb = new RadioButton();
                    rb.Text = Properties.Items[i].Description;
                    rb.Enabled = Properties.Items[i].Enabled;
                    rb.AutoCheck = false;
                    rb.Tag = i;
                    rb.Click += (s, e) => { if (!Properties.ReadOnly) SelectedIndex = index; };
                    Controls.Add(rb);
                }
                LayoutItems(cols, rows);
            }
            _building = false;
            ShowSelection();
        }

        private void LayoutItems(int cols, int rows)
        {
            int w = Math.Max(1, ClientSize.Width / cols), h = Math.Max(20, ClientSize.Height / rows);
            for (int i = 0; i < Controls.Count; i++)
                Controls[i].SetBounds((i % cols) * w + 2, (i / cols) * h, w - 4, Math.Min(h, 24));
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (!_building && Controls.Count > 0) Build();
        }

        private void ShowSelection()
        {
            int sel = SelectedIndex;
            foreach (Control c in Controls)
                if (c is RadioButton) ((RadioButton)c).Checked = (int)c.Tag == sel;
        }
    }

    public class TrackBarValueToolTipEventArgs : EventArgs
    {
        public TrackBarValueToolTipEventArgs(ToolTipControllerShowEventArgs showArgs) { ShowArgs = showArgs; }
        public ToolTipControllerShowEventArgs ShowArgs { get; private set; }
    }
    public delegate void TrackBarValueToolTipEventHandler(object sender, TrackBarValueToolTipEventArgs e);

    /// <summary>A track bar; EditValue is its position.</summary>
    public class TrackBarControl : TrackBar, ISupportInitialize
    {
        public new void BeginInit() { }
        public new void EndInit() { }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// EditValueChanging is never raised by this stub, so a handler cannot cancel a move of the
        /// bar; DevExpress raises it before the value changes.
        /// </summary>
        public event ChangingEventHandler EditValueChanging;

        public TrackBarControl()
        {
            AutoSize = false;
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            ApplyProperties();
            ValueChanged += (s, e) =>
            {
                Properties.RaiseEditValueChanged(this);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();
        public object MenuManager { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public object EditValue
        {
            get { return Value; }
            set { double d = Convert.ToDouble(value); Value = (int)Math.Max(Minimum, Math.Min(Maximum, d)); }
        }

        private void ApplyProperties()
        {
            if (Properties.Minimum <= Properties.Maximum) SetRange(Properties.Minimum, Properties.Maximum);
            LargeChange = Math.Max(0, Properties.LargeChange);
            SmallChange = Math.Max(0, Properties.SmallChange);
            TickFrequency = Math.Max(1, Properties.TickFrequency);
            TickStyle = Properties.TickStyle;
        }

    }

    /// <summary>A track bar for a range: the bar moves the range's upper end.</summary>
    public class RangeTrackBarControl : TrackBar
    {
        private TrackBarRange _range;

        public event EventHandler EditValueChanged;

        public RangeTrackBarControl()
        {
            Properties.PropertiesChanged += (s, e) => { if (Properties.Minimum <= Properties.Maximum) SetRange(Properties.Minimum, Properties.Maximum); };
            base.ValueChanged += (s, e) =>
            {
                // With a single thumb, moving it below the range's lower end pulls that end down
                // with it; DevExpress draws and moves a thumb for each end.
                if (_range.Maximum != base.Value) { _range = new TrackBarRange(Math.Min(_range.Minimum, base.Value), base.Value); OnRangeChanged(); }
            };
        }

        public RepositoryItemRangeTrackBar Properties { get; } = new RepositoryItemRangeTrackBar();
        public object MenuManager { get; set; }

        public new TrackBarRange Value
        {
            get { return _range; }
            set
            {
                _range = value;
                base.Value = Math.Max(Minimum, Math.Min(Maximum, value.Maximum));
                OnRangeChanged();
            }
        }

        public object EditValue { get { return _range; } set { if (value is TrackBarRange) Value = (TrackBarRange)value; } }


        private void OnRangeChanged()
        {
            Properties.RaiseEditValueChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { }

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        /// <summary>
        /// Properties.Minimum, Maximum and Step reach the bar only when Position is read or written
        /// (EditValue, Increment and PerformStep go through it), so a change to Properties alone
        /// does not update the bar; DevExpress applies it at once.
        /// </summary>
        public int Position
        {
            get { ApplyProperties(); return Value; }
            set { ApplyProperties(); Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue { get { return Position; } set { Position = value == null ? 0 : Convert.ToInt32(value); } }

        private void ApplyProperties()
        {
            if (Properties.Minimum <= Properties.Maximum && (Minimum != Properties.Minimum || Maximum != Properties.Maximum))
            {
                Minimum = Properties.Minimum;
                Maximum = Properties.Maximum;
            }
            Step = Properties.Step;
        }

        public new void Increment(int value) { Position = Position + value; }
        public new void PerformStep() { Position = Position + Properties.Step; }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
        public object MenuManager { get; set; }
        /// <summary>
        /// EditValue is kept in Text, which the Windows Forms progress bar does not draw, so the
        /// value is not shown; DevExpress can show it as the bar's text.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A checked list whose items are CheckedListBoxItems (or plain values).</summary>
    public class CheckedListBoxItemCollection : System.Collections.IEnumerable
    {
        private readonly CheckedListBoxControl _owner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { _owner = owner; }

        private CheckedListBox.ObjectCollection Base { get { return _owner.BaseItems; } }
        /// <summary>
        /// A plain value gets a new CheckedListBoxItem on each read, so a change to that item's
        /// CheckState or Description is not kept; DevExpress keeps each added value as a
        /// CheckedListBoxItem of its own.
        /// </summary>
        public CheckedListBoxItem this[int index] { get { return Base[index] as CheckedListBoxItem ?? new CheckedListBoxItem(Base[index]); } }
        public int Count { get { return Base.Count; } }

        public int Add(object item)
        {
            int i = Base.Add(item);
            CheckedListBoxItem c = item as CheckedListBoxItem;
            if (c != null) _owner.SetItemCheckState(i, c.CheckState);
            return i;
        }

        public int Add(object value, bool isChecked) { return Add(new CheckedListBoxItem(value, isChecked)); }
        public void AddRange(CheckedListBoxItem[] items) { foreach (CheckedListBoxItem i in items) Add(i); }
        public void Remove(object item) { Base.Remove(item); }
        public void RemoveAt(int index) { Base.RemoveAt(index); }
        public void Clear() { Base.Clear(); }
        public void Insert(int index, object item) { Base.Insert(index, item); }
        public int IndexOf(object item) { return Base.IndexOf(item); }
        public bool Contains(object item) { return Base.Contains(item); }
        public void BeginUpdate() { _owner.BeginUpdate(); }
        public void EndUpdate() { _owner.EndUpdate(); }
        public System.Collections.IEnumerator GetEnumerator() { return Base.GetEnumerator(); }
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public new event Controls.ItemCheckEventHandler ItemCheck;

        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            Items = new CheckedListBoxItemCollection(this);
        }

        public new CheckedListBoxItemCollection Items { get; private set; }
        internal ObjectCollection BaseItems { get { return base.Items; } }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            CheckedListBoxItem item = ice.Index >= 0 && ice.Index < base.Items.Count ? base.Items[ice.Index] as CheckedListBoxItem : null;
            if (item != null) item.CheckState = ice.NewValue;
            if (ItemCheck != null) BeginInvoke((Action)(() => ItemCheck(this, new Controls.ItemCheckEventArgs(ice.Index, ice.NewValue))));
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            for (int i = 0; i < base.Items.Count; i++)
            {
                CheckedListBoxItem item = base.Items[i] as CheckedListBoxItem;
                if (item != null) SetItemCheckState(i, item.CheckState);
            }
        }
    }

    /// <summary>Two panels with a splitter; Horizontal puts them side by side.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public new void BeginInit() { }
        public new void EndInit() { }
        private bool _horizontal = true;

        public new event EventHandler SplitterMoved;

        public SplitContainerControl() { base.SplitterMoved += (s, e) => SplitterMoved?.Invoke(this, EventArgs.Empty); }
        private SplitFixedPanel _fixedPanel = SplitFixedPanel.Panel1;
        private SplitPanelVisibility _panelVisibility;

        public bool Horizontal
        {
            get { return _horizontal; }
            set { _horizontal = value; Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public int SplitterPosition
        {
            get { return _fixedPanel == SplitFixedPanel.Panel2 ? (Horizontal ? Width : Height) - SplitterDistance - SplitterWidth : SplitterDistance; }
            set
            {
                int total = Horizontal ? Width : Height;
                int d = _fixedPanel == SplitFixedPanel.Panel2 ? total - value - SplitterWidth : value;
                if (d > Panel1MinSize && d < total - Panel2MinSize) SplitterDistance = d;
            }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return _fixedPanel; }
            set { _fixedPanel = value; base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return _panelVisibility; }
            set { _panelVisibility = value; Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// ShowCaption is only stored; no panel captions are drawn, whereas DevExpress shows a
        /// caption above each panel when it is true.
        /// </summary>
        public bool ShowCaption { get; set; }
    }
}
