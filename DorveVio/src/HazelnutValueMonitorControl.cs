using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using HazelnutLib2;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.CustomEditors;

namespace DorveVio
{
    /// <summary>
    /// Represents an ESTERS configuration edit control that provides the added functionality of pairing a control and its corresponding value from the relevant configuration file.
    /// </summary>
    public class HazelnutValueMonitorControl : System.Windows.Forms.Control
    {
        /// <summary>
        /// Occurs when the Value property is changed before and after the Multiplier is applied, whether it be by internal means or by the user.
        /// </summary>
        public event System.EventHandler ValueChanged;

        private System.Windows.Forms.Control _ctrl;
        private System.Windows.Forms.Control _label;
        private System.Windows.Forms.Control _unit;
        private double _mp;
        private bool _edit;
        private int _toggleMode;
        private int _bitMode;
        private System.Drawing.Color _backColor;
        /// <summary>
        /// True only while this class is writing to the editor. It is read by Nud_ValueChanged and
        /// OnValueChanged.
        /// </summary>
        private bool _internal;
        private object _internalValue;
        private int _decPl;
        private int _monitorLevel = 0;
        private string[] _customToggleStrings = new string[0];

        /// <summary>
        /// Constructs a new instance of the HazelnutValueMonitorControl class.
        /// </summary>
        /// <param name="control">A Windows.Forms control (i.e. NumericUpDown, TextBox, ComboBox, GridControl, TreeList, CheckEdit) that needs to be monitored for specified configuration values.</param>
        /// <param name="multiplier">A value to be multiplied by the input Control's value to allow for conversion of units.</param>
        /// <param name="editable">A boolean value indicating whether or not the data should be viewed only, or also viewable and editable.</param>
        public HazelnutValueMonitorControl(Control control, double multiplier, bool editable)
        {
            // -1 decimal places, toggle mode 0 and no custom strings are the defaults the shorter
            // constructors pass on.
            init(control, null, null, multiplier, editable, -1, 0, new string[0]);
        }

        /// <summary>
        /// Constructs a new instance of the HazelnutValueMonitorControl class.
        /// </summary>
        /// <param name="control">A Windows.Forms control (i.e. NumericUpDown, TextBox, ComboBox, GridControl, TreeList, CheckEdit) that needs to be monitored for specified configuration values.</param>
        /// <param name="multiplier">A value to be multiplied by the input Control's value to allow for conversion of units.</param>
        /// <param name="editable">A boolean value indicating whether or not the data should be viewed only, or also viewable and editable.</param>
        /// <param name="decimalPlaces">The number of decimal places to use for the data.</param>
        public HazelnutValueMonitorControl(Control control, double multiplier, bool editable, int decimalPlaces)
        {
            init(control, null, null, multiplier, editable, decimalPlaces, 0, new string[0]);
        }

        /// <summary>
        /// Constructs a new instance of the HazelnutValueMonitorControl class.
        /// </summary>
        /// <param name="control">A Windows.Forms control (i.e. NumericUpDown, TextBox, ComboBox, GridControl, TreeList, CheckEdit) that needs to be monitored for specified configuration values.</param>
        /// <param name="multiplier">A value to be multiplied by the input Control's value to allow for conversion of units.</param>
        /// <param name="editable">A boolean value indicating whether or not the data should be viewed only, or also viewable and editable.</param>
        /// <param name="decimalPlaces">The number of decimal places to use for the data.</param>
        /// <param name="toggleMode">0 for no Toggle change mode, 1 for Steering Wheel, 2 for DAS Acknowledge, 3 for Yes/No.</param>
        public HazelnutValueMonitorControl(Control control, double multiplier, bool editable, int decimalPlaces, int toggleMode)
        {
            init(control, null, null, multiplier, editable, decimalPlaces, toggleMode, new string[0]);
        }

        /// <summary>
        /// Constructs a new instance of the HazelnutValueMonitorControl class.
        /// </summary>
        /// <param name="control">A Windows.Forms control (i.e. NumericUpDown, TextBox, ComboBox, GridControl, TreeList, CheckEdit) that needs to be monitored for specified configuration values.</param>
        /// <param name="label">An associated text label that should be enabled/disabled when its associated Control is enabled/disabled.</param>
        /// <param name="unit">An associated text label that should be enabled/disabled when its associated Control is enabled/disabled.</param>
        /// <param name="multiplier">A value to be multiplied by the input Control's value to allow for conversion of units.</param>
        /// <param name="editable">A boolean value indicating whether or not the data should be viewed only, or also viewable and editable.</param>
        /// <param name="decimalPlaces">The number of decimal places to use for the data.</param>
        /// <param name="toggleMode">0 for no Toggle change mode, 1 for Steering Wheel, 2 for DAS Acknowledge, 3 for Yes/No.</param>
        public HazelnutValueMonitorControl(Control control, Control label, Control unit, double multiplier, bool editable, int decimalPlaces, int toggleMode)
        {
            init(control, label, unit, multiplier, editable, decimalPlaces, toggleMode, new string[0]);
        }

        /// <summary>
        /// Constructs a new instance of the HazelnutValueMonitorControl class.
        /// </summary>
        /// <param name="control">A Windows.Forms control (i.e. NumericUpDown, TextBox, ComboBox, GridControl, TreeList, CheckEdit) that needs to be monitored for specified configuration values.</param>
        /// <param name="label">An associated text label that should be enabled/disabled when its associated Control is enabled/disabled.</param>
        /// <param name="unit">An associated text label that should be enabled/disabled when its associated Control is enabled/disabled.</param>
        /// <param name="multiplier">A value to be multiplied by the input Control's value to allow for conversion of units.</param>
        /// <param name="editable">A boolean value indicating whether or not the data should be viewed only, or also viewable and editable.</param>
        /// <param name="decimalPlaces">The number of decimal places to use for the data.</param>
        /// <param name="toggleMode">0 for no Toggle change mode, 1 for Steering Wheel, 2 for DAS Acknowledge, 3 for Yes/No, 4 for custom strings, 5 for PRNDL, 6 for Forward/Reverse.</param>
        /// <param name="customToggleStrings">Custom Strings for Toggle modes.</param>
        public HazelnutValueMonitorControl(Control control, Control label, Control unit, double multiplier, bool editable, int decimalPlaces, int toggleMode, string[] customToggleStrings)
        {
            init(control, label, unit, multiplier, editable, decimalPlaces, toggleMode, customToggleStrings);
        }

        private void init(Control control, Control label, Control unit, double multiplier, bool editable, int decimalPlaces, int toggleMode, string[] customToggleStrings)
        {
            _mp = multiplier;
            _edit = editable;
            // Cleared before Control is set, which stores the handlers it subscribes here.
            hvmcEventHandler = null;
            cvEventHandler = null;
            cv2EventHandler = null;
            this.Control = control;
            _label = label;
            _unit = unit;
            _internal = false;
            _toggleMode = toggleMode;
            _decPl = decimalPlaces;
            _internalValue = null;
            _bitMode = -1;
            _customToggleStrings = customToggleStrings;

            // Kept so setProcessedValue can pass it to Invoke when called off the editor's thread.
            SetProcessedValue = new DelegateSetProcessedValue(setProcessedValueInternal);

            // Invoke in setProcessedValue runs on the thread that created this handle, which is
            // the thread running the constructor. That thread should be the one that owns the
            // paired editor.
            IntPtr tmp = this.Handle; //forces handle creation and solves the CreateFormInvoke Invoke and BeginInvoke cannot be called until the handle for the control has been created exception
        }

        /// <summary>
        /// Gets whether or not DorveVio can change the value of input Control based on incoming broadcast/monitor data packets.
        /// </summary>
        public bool Editable
        {
            get { return _edit; }
        }

        /// <summary>
        /// Gets the current mode for how DorveVio should read or show input value for settings that have predefined values (i.e. STEERING, ACKNOWLEDGE, DISABLED/ENABLED, etc). 0 for no Toggle change mode, 1 for Steering Wheel, 2 for DAS Acknowledge, 3 for Yes/No.
        /// </summary>
        public int ToggleMode
        {
            get { return _toggleMode; }
        }

        /// <summary>
        /// Gets or sets the current mode for how DorveVio should read or show input value as bits. -1 for Off (SETTING IS A VALUE or CHECKBOX or TEXTBOX), 0 for CHECKED Mode, 1 for DISABLED Mode, 2 for Mixed Mode, 3 for ENABLED Mode, 4 for AS K, 5 for ACKNOWLEDGE, 6 for STEERING, -10 for Input X/Y Axis Combo Box.
        /// </summary>
        public int BitMode
        {
            get { return _bitMode; }
            set { _bitMode = value; }
        }

        /// <summary>
        /// Gets or sets the curent, pre-multiplier value of input associated Windows.Forms Control or Control's text.
        /// </summary>
        public object ControlValue
        {
            get
            {
                return DorlaLia.getControlValue(_ctrl);
            }
            set
            {
                // The raw, pre-multiplier value is kept for ProcessedValue. The getter reads the
                // editor directly, so the two can differ.
                _internalValue = value;
                // The write uses the current toggle mode, decimal places, bit mode, monitoring
                // level and custom strings, so changing BitMode or MonitoringLevel affects only
                // later writes.
                DorlaLia.setControlValue(_ctrl, value, _toggleMode, _decPl, _bitMode, _monitorLevel, _customToggleStrings);
            }
        }

        /// <summary>
        /// Gets the number of decimal places used for the displayed/monitored value.
        /// </summary>
        public int DecimalPlaces
        {
            get { return _decPl; }
        }

        /// <summary>
        /// The level of the Monitor Whose value is what we need to put in Controls
        /// </summary>
        /// <remarks>
        /// If it's equal to 0, we'll get the smaller numbers in Range Track Bar controls and the like.
        /// If if's is equal to 1, we'll get the larger numbers in the Range Track Bar controls and the like.
        /// </remarks>
        public int MonitoringLevel
        {
            // This value is passed on when writing to range track bars, and rtbc_ValueChanged uses
            // it to pick which end of the range is kept.
            get { return _monitorLevel; }
            set { _monitorLevel = value; }
        }

        /// <summary>
        /// Gets or sets the current, post-multiplier value of the associated Windows.Forms Control or Control's text.
        /// </summary>

        public object ProcessedValue
        {
            get
            {
                // With a multiplier of exactly 1 the stored object is returned as it is. This is
                // how non-numeric values, such as the HazelnutDataLoggerEntries used by the grid
                // and tree handlers, get through. Any other multiplier needs a numeric value.
                if (_mp == 1)
                {
                    return _internalValue;
                }
                else
                {
                    // A stored editor value of 2.5 with a multiplier of 100 gives 250. A value
                    // that cannot be converted is logged and null is returned, so callers that
                    // cast the result must expect null.
                    try { return (Convert.ToDouble(_internalValue) * _mp); }
                    catch (Exception e1)
                    {
                        String msg1 = e1.Message;
                        SysaTiaErrors.addError(new SysaTiaError("HazelnutValueMonitorControl", "ProcessedValue", msg1));
                        return null;
                    }
                }
            }
        }

        private DelegateSetProcessedValue SetProcessedValue;
        /// <summary>
        /// The signature must match setProcessedValueInternal, because Invoke passes the two
        /// arguments by position.
        /// </summary>
        private delegate void DelegateSetProcessedValue(object newValue, bool forced);

        /// <summary>
        /// Allows for software to change the associated Control's value with a value potentially unknown to the user using the current Multiplier. Useful for loading multiple configuration files of two different distinct versions
        /// </summary>
        /// <param name="newValue">The desired, post-multiplier value for the associated Controll to have.</param>
        /// <param name="forced">If True, forces Control's value to be set regardless of whether or not Control has focus. If False and the Control has focus, the Control value is not changed.</param>
        public void setProcessedValue(Object newValue, bool forced)
        {
            // _internal stays true for the whole write, so change events the editor raises
            // meanwhile neither re-enter Nud_ValueChanged nor reach ValueChanged subscribers.
            // Invoke is synchronous, so the flag is cleared only after the UI thread has finished
            // the write.
            _internal = true;
            // InvokeRequired is checked on the paired editor, but the call is marshalled through
            // this control's handle.
            if (_ctrl.InvokeRequired)
            {
                Object[] vars = new Object[2];
                vars[0] = newValue;
                vars[1] = forced;
                this.Invoke(this.SetProcessedValue, vars);
            }
            else
            {
                setProcessedValueInternal(newValue, forced);
            }
            _internal = false;
        }

        private void setProcessedValueInternal(Object newValue, bool forced) // NOT MEANT TO BE CALLED FROM USER'S SOFTWARE
        {
            // A focused editor is left alone unless forced, so incoming monitor data does not
            // overwrite a value the user is typing. In that case _internalValue is not updated
            // either.
            if (!DorlaLia.isControlFocused(_ctrl) || forced)
            {
                _internalValue = newValue;
                if (_mp == 1)
                {
                    DorlaLia.setControlValue(_ctrl, newValue, _toggleMode, _decPl, _bitMode, _monitorLevel, _customToggleStrings);
                }
                else
                {
                    // The editor shows the value in its own units. With a multiplier of 100, a
                    // post-multiplier value of 250 is shown as 2.5. A value that cannot be
                    // converted to double is logged, and the editor keeps its previous value.
                    // The editor's own value is kept, as ControlValue keeps it, for ProcessedValue
                    // to multiply back.
                    try { _internalValue = Convert.ToDouble(newValue) / _mp; DorlaLia.setControlValue(_ctrl, _internalValue, _toggleMode, _decPl, _bitMode, _monitorLevel, _customToggleStrings); }
                    catch (Exception e2)
                    {
                        String msg2 = e2.Message;
                        SysaTiaErrors.addError(new SysaTiaError("HazelnutValueMonitorControl", "setProcessedValueInternal", msg2));
                    }
                }
            }
        }

        /// <summary>
        /// Forces the ValueChanged event handler to be called.
        /// </summary>
        public void triggerRefresh()
        {
            // Raises ValueChanged with the current state, except while a programmatic write is in
            // progress.
            OnValueChanged(new EventArgs());
        }

        /// <summary>
        /// Gets the default input Control's default BackColor property for the purpose of resetting input Control's BackColor property.
        /// </summary>
        public System.Drawing.Color DefaultBackColor
        {
            get { return _backColor; }
        }

        /// <summary>
        /// Gets or sets the associated text label that should be enabled/disabled when its associated Control is enabled/disabled.
        /// </summary>
        public System.Windows.Forms.Control LabelControl
        {
            get { return _label; }
            set { _label = value; }
        }

        /// <summary>
        /// Gets or sets the associated text label that should be enabled/disabled when its associated Control is enabled/disabled.
        /// </summary>
        public System.Windows.Forms.Control UnitControl
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// The handler instances are kept so that the same delegates can be removed when Control is
        /// set to null or to another control.
        /// </summary>
        private EventHandler hvmcEventHandler;
        private DevExpress.XtraTreeList.CellValueChangedEventHandler cvEventHandler;
        private DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler cv2EventHandler;

        /// <summary>
        /// Gets or sets the associated Windows.Forms Control whose value is to be paired with a value in an ESTERS Configuration file. Also allows for an Controls to be paired and used for multiple different configuration files.
        /// </summary>
        public System.Windows.Forms.Control Control
        {
            get { return _ctrl; }
            set
            {
                if (value != null)
                {
                    // The editor paired so far lets go of its handlers first.
                    if (_ctrl != null)
                    {
                        this.Control = null;
                    }
                    _ctrl = value;
                    _backColor = value.BackColor;
                    // Types are matched exactly with GetType(), so a subclass of a listed editor
                    // is not wired up and its changes are not tracked. For the same reason the
                    // order of these checks does not matter.
                    if (_ctrl.GetType() == typeof(System.Windows.Forms.ComboBox))
                    {
                        System.Windows.Forms.ComboBox tmp = (System.Windows.Forms.ComboBox)_ctrl;
                        hvmcEventHandler = new EventHandler(Cmb_SelectedIndexChanged);
                        tmp.SelectedIndexChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(ComboBoxEdit))
                    {
                        ComboBoxEdit tmp = (ComboBoxEdit)_ctrl;
                        hvmcEventHandler = new EventHandler(Cmb_SelectedIndexChanged);
                        tmp.SelectedIndexChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(ImageComboBoxEdit))
                    {
                        ImageComboBoxEdit tmp = (ImageComboBoxEdit)_ctrl;
                        hvmcEventHandler = new EventHandler(Cmb_SelectedIndexChanged);
                        tmp.SelectedIndexChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(LookUpEdit))
                    {
                        LookUpEdit tmp = (LookUpEdit)_ctrl;
                        // LookUpEdit and the popup and calc editors report through
                        // EditValueChanged and share Nud_ValueChanged, so they get the _internal
                        // guard and the write-back.
                        hvmcEventHandler = new EventHandler(Nud_ValueChanged);
                        tmp.EditValueChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(System.Windows.Forms.NumericUpDown))
                    {
                        System.Windows.Forms.NumericUpDown tmp = (System.Windows.Forms.NumericUpDown)_ctrl;
                        hvmcEventHandler = new EventHandler(Nud_ValueChanged);
                        tmp.ValueChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                    {
                        SpinEdit tmp = (SpinEdit)_ctrl;
                        hvmcEventHandler = new EventHandler(Nud_ValueChanged);
                        tmp.ValueChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(SpinPopupEdit))
                    {
                        SpinPopupEdit tmp = (SpinPopupEdit)_ctrl;
                        hvmcEventHandler = new EventHandler(Nud_ValueChanged);
                        tmp.EditValueChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(PinPopupEdit15))
                    {
                        PinPopupEdit15 tmp = (PinPopupEdit15)_ctrl;
                        hvmcEventHandler = new EventHandler(this.Nud_ValueChanged);
                        tmp.EditValueChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(PinPopupEdit15))
                    {
                        PinPopupEdit15 tmp = (PinPopupEdit15)_ctrl;
                        hvmcEventHandler = new EventHandler(this.Nud_ValueChanged);
                        tmp.EditValueChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(ModifiedCalcEdit))
                    {
                        ModifiedCalcEdit tmp = (ModifiedCalcEdit)_ctrl;
                        hvmcEventHandler = new EventHandler(Nud_ValueChanged);
                        tmp.EditValueChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                    {
                        System.Windows.Forms.CheckBox tmp = (System.Windows.Forms.CheckBox)_ctrl;
                        hvmcEventHandler = new EventHandler(Chk_CheckedChanged);
                        tmp.CheckedChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                    {
                        DevExpress.XtraEditors.CheckEdit tmp = (DevExpress.XtraEditors.CheckEdit)_ctrl;
                        hvmcEventHandler = new EventHandler(Chk_CheckedChanged);
                        tmp.CheckedChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.ButtonEdit))
                    {
                        DevExpress.XtraEditors.ButtonEdit tmp = (DevExpress.XtraEditors.ButtonEdit)_ctrl;
                        hvmcEventHandler = new EventHandler(Nud_ValueChanged);
                        // ButtonEdit is tracked through TextChanged, so every text change goes
                        // through Nud_ValueChanged.
                        tmp.TextChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(DevExpress.XtraTreeList.TreeList))
                    {
                        TreeList tmp = (TreeList)_ctrl;
                        cvEventHandler = new DevExpress.XtraTreeList.CellValueChangedEventHandler(Trl_CellValueChanged);
                        tmp.CellValueChanged += cvEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(GridControl))
                    {
                        GridControl tmp = (GridControl)_ctrl;
                        // A grid is wired only when it has a default view, and that view must be a
                        // GridView. Updates come from cell edits, not from the grid's own value.
                        if (tmp.DefaultView != null)
                        {
                            GridView view = (GridView)tmp.DefaultView;
                            cv2EventHandler = new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_CellValueChanged);
                            view.CellValueChanged += cv2EventHandler;
                        }
                    }
                    else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
                    {
                        DevExpress.XtraEditors.RadioGroup tmp = (DevExpress.XtraEditors.RadioGroup)_ctrl;
                        // RadioGroup selection changes are handled by the check-box handler.
                        hvmcEventHandler = new EventHandler(Chk_CheckedChanged);
                        tmp.SelectedIndexChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.RangeTrackBarControl))
                    {
                        DevExpress.XtraEditors.RangeTrackBarControl tmp = (DevExpress.XtraEditors.RangeTrackBarControl)_ctrl;
                        hvmcEventHandler = new EventHandler(rtbc_ValueChanged);
                        tmp.ValueChanged += hvmcEventHandler;
                    }
                    else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                    {
                        DevExpress.XtraEditors.TextEdit tmp = (DevExpress.XtraEditors.TextEdit)_ctrl;
                        hvmcEventHandler = new EventHandler(this.txt_TextChanged);
                        tmp.TextChanged += hvmcEventHandler;
                    }
                }
                else
                {
                    // Setting null removes the stored handler from the current editor before
                    // clearing the reference. The editor's type decides which event it is removed
                    // from; with no editor left (set to null before) there is nothing to remove.
                    if (_ctrl != null && (hvmcEventHandler != null || cvEventHandler != null || cv2EventHandler != null))
                    {
                        if (_ctrl.GetType() == typeof(System.Windows.Forms.ComboBox))
                        {
                            System.Windows.Forms.ComboBox tmp = (System.Windows.Forms.ComboBox)_ctrl;
                            tmp.SelectedIndexChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(ComboBoxEdit))
                        {
                            ComboBoxEdit tmp = (ComboBoxEdit)_ctrl;
                            tmp.SelectedIndexChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(ImageComboBoxEdit))
                        {
                            ImageComboBoxEdit tmp = (ImageComboBoxEdit)_ctrl;
                            tmp.SelectedIndexChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(LookUpEdit))
                        {
                            LookUpEdit tmp = (LookUpEdit)_ctrl;
                            tmp.EditValueChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(System.Windows.Forms.NumericUpDown))
                        {
                            System.Windows.Forms.NumericUpDown tmp = (System.Windows.Forms.NumericUpDown)_ctrl;
                            tmp.ValueChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                        {
                            SpinEdit tmp = (SpinEdit)_ctrl;
                            tmp.ValueChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(SpinPopupEdit))
                        {
                            SpinPopupEdit tmp = (SpinPopupEdit)_ctrl;
                            tmp.EditValueChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(PinPopupEdit15))
                        {
                            PinPopupEdit15 tmp = (PinPopupEdit15)_ctrl;
                            tmp.EditValueChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(PinPopupEdit15))
                        {
                            PinPopupEdit15 tmp = (PinPopupEdit15)_ctrl;
                            tmp.EditValueChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(ModifiedCalcEdit))
                        {
                            ModifiedCalcEdit tmp = (ModifiedCalcEdit)_ctrl;
                            tmp.EditValueChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                        {
                            System.Windows.Forms.CheckBox tmp = (System.Windows.Forms.CheckBox)_ctrl;
                            tmp.CheckedChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                        {
                            DevExpress.XtraEditors.CheckEdit tmp = (DevExpress.XtraEditors.CheckEdit)_ctrl;
                            tmp.CheckedChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.ButtonEdit))
                        {
                            DevExpress.XtraEditors.ButtonEdit tmp = (DevExpress.XtraEditors.ButtonEdit)_ctrl;
                            tmp.TextChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(DevExpress.XtraTreeList.TreeList))
                        {
                            TreeList tmp = (TreeList)_ctrl;
                            tmp.CellValueChanged -= cvEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(GridControl))
                        {
                            GridControl tmp = (GridControl)_ctrl;
                            GridView view = (GridView)tmp.DefaultView;
                            view.CellValueChanged -= cv2EventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
                        {
                            DevExpress.XtraEditors.RadioGroup tmp = (DevExpress.XtraEditors.RadioGroup)_ctrl;
                            tmp.SelectedIndexChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.RangeTrackBarControl))
                        {
                            DevExpress.XtraEditors.RangeTrackBarControl tmp = (DevExpress.XtraEditors.RangeTrackBarControl)_ctrl;
                            tmp.ValueChanged -= hvmcEventHandler;
                        }
                        else if (_ctrl.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                        {
                            DevExpress.XtraEditors.TextEdit tmp = (DevExpress.XtraEditors.TextEdit)_ctrl;
                            tmp.TextChanged -= hvmcEventHandler;
                        }
                    }
                    _ctrl = value;
                }
            }
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            this.ControlValue = DorlaLia.getControlValue((Control)sender);
            OnValueChanged(e);
        }

        /// <summary>
        /// Event handler for when a GridControl's GridView's value changes. In this case, that would be when the Data Logger Entries are changed.
        /// </summary>
        /// <param name="sender">GridControl that sent this event.</param>
        /// <param name="e">The event's arguments.</param>
        private void gv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView view = (GridView)sender;
            Object o = view.GetRow(e.RowHandle);

            // Only DataTable-bound rows are handled. Other row objects are ignored without raising
            // ValueChanged.
            if (o.GetType() == typeof(DataRowView))
            {
                DataRowView obj = (DataRowView)o;
                // Rows from a table whose first column is named FBE_IDX change no entry and raise
                // no ValueChanged.
                if (obj.Row.Table.Columns[0].ColumnName == "FBE_IDX") { return; }
                // Column 1 holds the signal code. Every "0x" is removed, not only a leading one,
                // so that it matches SignalCode: "0x00FF" becomes "00FF".
                String SC = obj.Row[1].ToString();
                SC = SC.Replace("0x", "");

                if (e.Column.ColumnEdit != null && e.Column.ColumnEdit.GetType() == typeof(RepositoryItemLookUpEdit))
                {
                    // ProcessedValue must hold a HazelnutDataLoggerEntries here, which needs a
                    // multiplier of 1. The entries object is edited in place and its array is
                    // replaced.
                    HazelnutDataLoggerEntry[] DLE = ((HazelnutDataLoggerEntries)this.ProcessedValue).DataLoggerEntries;

                    // A look-up value of 0 removes the first entry with this signal code. If there
                    // is none, nothing changes, but ValueChanged is still raised.
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        HazelnutDataLoggerEntry removeThisInstead = null;
                        foreach (HazelnutDataLoggerEntry D in DLE)
                        {
                            if (D.SignalCode == SC)
                            {
                                removeThisInstead = D;
                                break;
                            }
                        }
                        if (removeThisInstead != null)
                        {
                            ((HazelnutDataLoggerEntries)this.ProcessedValue).DataLoggerEntries = DorlaLia.removeDataLoggerEntry(DLE, removeThisInstead, DLE.Length);
                        }
                    }
                    else
                    {
                        // Any other value adds a new entry with index -1 and that value. No check
                        // is made here for an entry that already has this signal code.
                        HazelnutDataLoggerEntry addThisInstead = new HazelnutDataLoggerEntry(-1, Convert.ToInt32(e.Value), SC);

                        // The grid's Tag must be set, since it is read with ToString(). Grids
                        // whose tag starts with DATA_LOGGER_2 give new entries Track 0.
                        if (((GridView)sender).GridControl.Tag.ToString().StartsWith("DATA_LOGGER_2"))
                        {
                            addThisInstead.Track = 0;
                        }

                        ((HazelnutDataLoggerEntries)this.ProcessedValue).DataLoggerEntries = DorlaLia.addDataLoggerEntry(DLE, addThisInstead, DLE.Length);
                    }
                    OnValueChanged(e);
                }
                else if (e.Column.ColumnEdit != null && e.Column.ColumnEdit.GetType() == typeof(RepositoryItemCheckEdit))
                {
                    // Only the first entry with this signal code is changed in place, and only the
                    // DLE_DIFFERENTIAL and DLE_EVENT_BASED fields have an effect. ValueChanged is
                    // raised even when no entry matched.
                    HazelnutDataLoggerEntry[] DLE = ((HazelnutDataLoggerEntries)this.ProcessedValue).DataLoggerEntries;

                    foreach (HazelnutDataLoggerEntry D in DLE)
                    {
                        if (D.SignalCode == SC)
                        {
                            if (e.Column.FieldName == "DLE_DIFFERENTIAL")
                            {
                                // The cell value must be a boxed bool; the cast throws for
                                // anything else, null included.
                                D.Differential = (bool)e.Value;
                                break;
                            }
                            else if (e.Column.FieldName == "DLE_EVENT_BASED")
                            {
                                D.EventBased = (bool)e.Value;
                                break;
                            }
                            break;
                        }
                    }
                    OnValueChanged(e);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value to be multiplied by the input Control's value to allow for conversion of units.
        /// </summary>
        public double Multiplier
        {
            get { return _mp; }
            set { _mp = value; }
        }

        /// <summary>
        /// Sets the decimal places and multiplier for this HVM
        /// </summary>
        /// <param name="decimal_places"></param>
        /// <param name="multiplier"></param>
        public void setDecimalPlaces(int decimal_places, double multiplier)
        {
            // Only ModifiedCalcEdit is affected. For any other editor type, neither the decimal
            // places nor the multiplier change.
            if (_ctrl.GetType() == typeof(ModifiedCalcEdit))
            {
                ModifiedCalcEdit c = (ModifiedCalcEdit)_ctrl;
                DorlaLia.resetModifiedCalcEdit(ref c, decimal_places);

                this._decPl = decimal_places;

                String mpString = "0";
                if (decimal_places == 0)
                {
                    // Zero decimal places derive a multiplier of 1.
                    mpString = "1";
                }
                else
                {
                    mpString = "1";
                    // The derived multiplier is 10 to the power of the decimal places: 2 gives
                    // "100" and 3 gives "1000".
                    mpString = mpString.PadRight(1 + decimal_places, Convert.ToChar("0"));
                }

                // Convert.ToInt32 rounds, so -1 and values that round to it, such as -1.2, ask for
                // the derived multiplier. Any other value is used as given.
                if (Convert.ToInt32(multiplier) == -1)
                {
                    this.Multiplier = Double.Parse(mpString);
                }
                else
                {
                    this.Multiplier = multiplier;
                }
            }
        }

        private void Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ControlValue = DorlaLia.getControlValue((Control)sender);
            OnValueChanged(e);
        }
        private void Trl_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            // Node column 1 holds the signal code, stripped of "0x" the same way as in the grid
            // handler.
            String SC = e.Node[1].ToString();
            SC = SC.Replace("0x", "");

            // Unlike the grid handler, this assumes the column always has a ColumnEdit.
            if (e.Column.ColumnEdit.GetType() == typeof(RepositoryItemComboBox))
            {
                // The combo cell's value must be a ComboBoxPair whose Value converts to int. 0
                // removes the first matching entry, and anything else adds an entry with index -1.
                // Track is not touched here, unlike the DATA_LOGGER_2 grid path.
                int pinMon = Convert.ToInt32(((ComboBoxPair)e.Value).Value);

                HazelnutDataLoggerEntry[] DLE = ((HazelnutDataLoggerEntries)this.ProcessedValue).DataLoggerEntries;

                if (pinMon == 0)
                {
                    HazelnutDataLoggerEntry removeThisInstead = null;
                    foreach (HazelnutDataLoggerEntry D in DLE)
                    {
                        if (D.SignalCode == SC)
                        {
                            removeThisInstead = D;
                            break;
                        }
                    }
                    if (removeThisInstead != null)
                    {
                        ((HazelnutDataLoggerEntries)this.ProcessedValue).DataLoggerEntries = DorlaLia.removeDataLoggerEntry(DLE, removeThisInstead, DLE.Length);
                    }
                }
                else
                {
                    HazelnutDataLoggerEntry addThisInstead = new HazelnutDataLoggerEntry(-1, pinMon, SC);

                    ((HazelnutDataLoggerEntries)this.ProcessedValue).DataLoggerEntries = DorlaLia.addDataLoggerEntry(DLE, addThisInstead, DLE.Length);
                }
                OnValueChanged(e);
            }
            else if (e.Column.ColumnEdit.GetType() == typeof(RepositoryItemCheckEdit))
            {
                // The differential flag changes only for a row whose signal code is not "00000000"
                // and whose column 3 holds a ComboBoxPair with a non-zero int Value. ValueChanged
                // is raised either way.
                if (SC != "00000000" && (int)((ComboBoxPair)e.Node[3]).Value != 0)
                {
                    bool diff = (bool)e.Value;

                    HazelnutDataLoggerEntry[] DLE = ((HazelnutDataLoggerEntries)this.ProcessedValue).DataLoggerEntries;

                    foreach (HazelnutDataLoggerEntry D in DLE)
                    {
                        if (D.SignalCode == SC)
                        {
                            D.Differential = diff;
                            break;
                        }
                    }
                }
                OnValueChanged(e);
            }
        }

        private void Nud_ValueChanged(object sender, EventArgs e)
        {
            // Changes raised while this class is writing to the editor are ignored, which stops
            // the write-back below from looping.
            if (!_internal)
            {
                // Storing through ControlValue writes the value back to the editor with the
                // current decimal places, toggle mode, bit mode and monitoring level.
                this.ControlValue = DorlaLia.getControlValue((Control)sender);
                if (DorlaLia.getControlValue((Control)sender) != this.ControlValue)
                {
                    // The write-back is wrapped in _internal so the change event it raises is
                    // ignored here and in OnValueChanged.
                    _internal = true;
                    DorlaLia.setControlValue((Control)sender, this.ControlValue);
                    _internal = false;
                }
                OnValueChanged(e);
            }
        }

        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
            this.ControlValue = DorlaLia.getControlValue((Control)sender);
            OnValueChanged(e);
        }

        private void rtbc_ValueChanged(object sender, EventArgs e)
        {
            object obj = DorlaLia.getControlValue((Control)sender);
            // Values other than a TrackBarRange are ignored and raise no ValueChanged.
            if (obj.GetType() == typeof(DevExpress.XtraEditors.Repository.TrackBarRange))
            {
                DevExpress.XtraEditors.Repository.TrackBarRange vals = (DevExpress.XtraEditors.Repository.TrackBarRange)obj;

                // Level 0 takes the lower end of the range and any other level the upper end. A
                // range of 10 to 40 gives 10 at level 0 and 40 at level 1.
                if (this.MonitoringLevel == 0)
                {
                    this.ControlValue = vals.Minimum;
                }
                else
                {
                    this.ControlValue = vals.Maximum;
                }
                OnValueChanged(e);
            }
        }

        /// <summary>
        /// Calls the ValueChanged event handler when the Value is changed, whether it be by internal means or by the user.
        /// </summary>
        /// <param name="e">ValueChanged event's arguments</param>
        protected virtual void OnValueChanged(EventArgs e)
        {
            // No ValueChanged is raised while _internal is true. This covers triggerRefresh and
            // the handlers with no _internal check of their own (text, combo, check, grid, tree,
            // track bar).
            if (ValueChanged != null && !_internal)
            {
                ValueChanged(this, e);
            }
        }
    }
}
