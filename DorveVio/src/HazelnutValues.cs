using System;
using System.Text;

namespace DorveVio
{
    /// <summary>
    /// This class helps transporting the data as way to communicate with other agents.
    /// </summary>
    public class HazelnutDataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// The identifier of variable receiving some data. (RefID in exported XML)
        /// </summary>
        public string Identifier;

        /// <summary>
        /// Default constructor for this event argument class.
        /// </summary>
        public HazelnutDataReceivedEventArgs()
        {
            // Defaults to an empty string so Identifier is never null.
            Identifier = "";
        }

        /// <summary>
        /// Constructor for this event argument class with the parameter <c>identifier</c>.
        /// </summary>
        /// <param name="identifier">RefID in exported XML</param>
        public HazelnutDataReceivedEventArgs(string identifier)
        {
            Identifier = identifier;
        }
    }

    /// <summary>
    /// This class serves as the baseclass for more complex value relations that sometimes require 
    /// informations from many providers.
    /// </summary>
    public class HazelnutValueBase
    {
        /// <summary>
        /// A single child may differ from another child, so everyone gets a public way of denoting his ID. <br />
        /// - hz_data_channel_f_00_FIXED_FRONT <br />
        /// - hz_data_channel_f_00_FROM <br />
        /// - etc.
        /// </summary>
        protected string _id;

         /// <summary>
        /// A single child may differ from another child, so everyone gets a public way of denoting his ID. <br />
        /// - hz_data_channel_f_00_FIXED_FRONT <br />
        /// - hz_data_channel_f_00_FROM <br />
        /// - etc.
        /// </summary>
        public string ID
        {
            get { return _id; }
        }

        /// <summary>
        /// A boolean value telling the caller, whether the inputs are valid in the sense of meaningful parameters or not.
        /// </summary>
        protected bool _legit;

        /// <summary>
        /// A boolean value telling the caller if the inputs are valid in the sense of meaningful parameters or not.
        /// </summary>
        public bool Legitimate
        {
            get { return _legit; }
        }

        /// <summary>
        /// As for some purposes, the values may have a category for sorting and filtering purposes, this property may
        /// be set by the caller.
        /// </summary>
        protected string _category = "";

        /// <summary>
        /// As for some purposes, the values may have a category for sorting and filtering purposes, this property may
        /// be set by the caller.
        /// </summary>
        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        /// <summary>
        /// Set while the values are updated internally; suppresses the event <c>DataChanged</c>.
        /// </summary>
        protected bool _internal;

        /// <summary>
        /// Event raised when the data of this value changed.
        /// </summary>
        public event EventHandler DataChanged;

        /// <summary>
        /// Default constructor for the baseclass.
        /// </summary>
        public HazelnutValueBase()
        {

        }

        /// <summary>
        /// This virtual method raises the event <c>DataChanged</c>.
        /// </summary>
        /// <param name="e">Parameters for the event. Contains reference on sender of event.</param>
        protected virtual void OnDataChanged(EventArgs e)
        {
            // Suppressed while a group updates its monitors internally, so listeners see only the
            // final change.
            if (DataChanged != null && !_internal)
            {
                DataChanged(this, e);
            }
        }

        /// <summary>
        /// Method to dispose the object
        /// </summary>
        public virtual void Dispose()
        {

        }
    }

    /// <summary>
    /// This class is a specialized version of <c>HazelnutValueBase</c> and only delegates the call <c>HazelnutValueBase.getValue()</c> to
    /// the monitor in it's parent class.
    /// </summary>
    public class HazelnutSingleValue : HazelnutValueBase
    {
        private HazelnutValueMonitor _value;

        /// <summary>
        /// Constructor with id and a HazelnutValueMonitor as parameters.
        /// </summary>
        /// <param name="id">RefID in exported XML.</param>
        /// <param name="monitor">HazelnutValueMonitor object for a specific RefID</param>
        public HazelnutSingleValue(string id, HazelnutValueMonitor monitor)
        {
            _value = monitor;
            // The subscription keeps this object reachable from the monitor until Dispose removes
            // it.
            _value.DataChanged += new EventHandler(AnyValue_Changed);
            _id = id;
        }

        /// <summary>
        /// A read-only property to get the referenced HazelnutValueMonitor.
        /// </summary>
        public HazelnutValueMonitor ValueMonitor
        {
            get { return _value; }
        }

        /// <summary>
        /// A method to get the value from the value monitor. Use .NET type casting to pass the value further to variables.
        /// </summary>
        /// <returns>Returns the current value of the value monitor.</returns>
        public object getValue()
        {
            return _value.Value;
        }

        /// <summary>
        /// An event receiver function, that handles the data changed event from the value monitor which this object instance uses.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event receiving parameters</param>
        private void AnyValue_Changed(object sender, EventArgs e)
        {
            OnDataChanged(e);
        }

        /// <summary>
        /// Method to dispose the object
        /// </summary>
        public override void Dispose()
        {
            if (_value != null)
            {
                _value.DataChanged -= AnyValue_Changed;
            }
            _value = null;
            _id = null;
        }
    }

    /// <summary>
    /// This class is a specialized version of <c>HazelnutValueBase</c> and only delegates the call <c>HazelnutValueBase.getValue()</c> to
    /// the monitor in it's parent class.
    /// </summary>
    public class HazelnutDataLoggerValue : HazelnutValueBase
    {
        private HazelnutValueMonitor _value;

        /// <summary>
        /// Constructor with id and a HazelnutValueMonitor as parameters.
        /// </summary>
        /// <param name="id">RefID in exported XML.</param>
        /// <param name="monitor">HazelnutValueMonitor object for a specific RefID</param>
        public HazelnutDataLoggerValue(string id, HazelnutValueMonitor monitor)
        {
            _value = monitor;
            _value.DataChanged += new EventHandler(AnyValue_Changed);
            _id = id;
        }

        /// <summary>
        /// A read-only property to get the referenced HazelnutValueMonitor.
        /// </summary>
        public HazelnutValueMonitor ValueMonitor
        {
            get { return _value; }
        }

        /// <summary>
        /// A method to get the value from the value monitor. Use .NET type casting to pass the value further to variables.
        /// </summary>
        /// <returns>Returns the current value of the value monitor.</returns>
        public object getValue()
        {
            return _value.Value;
        }

        /// <summary>
        /// An event receiver function, that handles the data changed event from the value monitor which this object instance uses.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event receiving parameters</param>
        private void AnyValue_Changed(object sender, EventArgs e)
        {
            OnDataChanged(e);
        }

        /// <summary>
        /// Method to dispose the object
        /// </summary>
        public override void Dispose()
        {
            if (_value != null)
            {
                _value.DataChanged -= AnyValue_Changed;
            }
            _value = null;
            _id = null;
        }
    }

    /// <summary>
    /// This class is a specialized version of <c>HazelnutValueBase</c> and only delegates the call <c>HazelnutValueBase.getValue()</c> to
    /// the monitor in it's parent class.
    /// </summary>
    public class HazelnutCustomFieldBusValue : HazelnutValueBase
    {
        private HazelnutValueMonitor _value;

        /// <summary>
        /// Constructor with id and a HazelnutValueMonitor as parameters.
        /// </summary>
        /// <param name="id">RefID in exported XML.</param>
        /// <param name="monitor">HazelnutValueMonitor object for a specific RefID</param>
        public HazelnutCustomFieldBusValue(string id, HazelnutValueMonitor monitor)
        {
            _value = monitor;
            _value.DataChanged += new EventHandler(AnyValue_Changed);
            _id = id;
        }

        /// <summary>
        /// A read-only property to get the referenced HazelnutValueMonitor.
        /// </summary>
        public HazelnutValueMonitor ValueMonitor
        {
            get { return _value; }
        }

        /// <summary>
        /// A method to get the value from the value monitor. Use .NET type casting to pass the value further to variables.
        /// </summary>
        /// <returns>Returns the current value of the value monitor.</returns>
        public object getValue()
        {
            return _value.Value;
        }

        /// <summary>
        /// An event receiver function, that handles the data changed event from the value monitor which this object instance uses.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event receiving parameters</param>
        private void AnyValue_Changed(object sender, EventArgs e)
        {
            OnDataChanged(e);
        }

        /// <summary>
        /// Method to dispose the object
        /// </summary>
        public override void Dispose()
        {
            if (_value != null)
            {
                _value.DataChanged -= AnyValue_Changed;
            }
            _value = null;
            _id = null;
        }
    }

    /// <summary>
    /// This class is a specialized version of <c>HazelnutValueBase</c> and wraps a complex channel with it's requirements as combined value.
    /// </summary>
    public class HazelnutChannelValueGroup : HazelnutValueBase
    {
        private HazelnutValueMonitor _from;
        private HazelnutValueMonitor _to;
        private HazelnutValueMonitor _fixed;
        private HazelnutValueMonitor _filter;
        private HazelnutValueMonitor _fixedFront;
        private HazelnutValueMonitor _offset;
        private HazelnutValueMonitor _disabledChk;
        private HazelnutValueMonitor _fixedCtrl;
        private HazelnutValueMonitor _overwriteCtrl;
        private HazelnutValueMonitor _virtual;
        private int _offsetBase;
        private bool _directMode;

        /// <summary>
        /// Default offset base 20000 applies when none is given. No disabled check, virtual flag or
        /// overwrite field is required, and each is null when absent.
        /// </summary>
        public HazelnutChannelValueGroup(      
                                            string id,
                                            HazelnutValueMonitor from, 
                                            HazelnutValueMonitor to,
                                            HazelnutValueMonitor fixBack,
                                            HazelnutValueMonitor fixFront,
                                            HazelnutValueMonitor offset,
                                            HazelnutValueMonitor fixedCtrl,
                                            HazelnutValueMonitor filter,
                                            HazelnutValueMonitor disabledChk
                                        )
        {
            this.init(id, from, to, fixBack, fixFront, offset, fixedCtrl, filter, disabledChk, null, null, 20000);
        }

        public HazelnutChannelValueGroup(
                                            string id,
                                            HazelnutValueMonitor from,
                                            HazelnutValueMonitor to,
                                            HazelnutValueMonitor fixBack,
                                            HazelnutValueMonitor fixFront,
                                            HazelnutValueMonitor offset,
                                            HazelnutValueMonitor fixedCtrl,
                                            HazelnutValueMonitor filter,
                                            HazelnutValueMonitor disabledChk,
                                            HazelnutValueMonitor virtualM
                                        )
        {
            this.init(id, from, to, fixBack, fixFront, offset, fixedCtrl, filter, disabledChk, virtualM, null, 20000);
        }

        public HazelnutChannelValueGroup(
                                            string id,
                                            HazelnutValueMonitor from,
                                            HazelnutValueMonitor to,
                                            HazelnutValueMonitor fixBack,
                                            HazelnutValueMonitor fixFront,
                                            HazelnutValueMonitor offset,
                                            HazelnutValueMonitor fixedCtrl,
                                            HazelnutValueMonitor filter,
                                            HazelnutValueMonitor disabledChk,
                                            HazelnutValueMonitor virtualM,
                                            int offsetBase
                                        )
        {
            this.init(id, from, to, fixBack, fixFront, offset, fixedCtrl, filter, disabledChk, virtualM, null, offsetBase);
        }

        public HazelnutChannelValueGroup(
                                            string id,
                                            HazelnutValueMonitor from,
                                            HazelnutValueMonitor to,
                                            HazelnutValueMonitor fixBack,
                                            HazelnutValueMonitor fixFront,
                                            HazelnutValueMonitor offset,
                                            HazelnutValueMonitor fixedCtrl,
                                            HazelnutValueMonitor filter,
                                            HazelnutValueMonitor disabledChk,
                                            HazelnutValueMonitor virtualM,
                                            HazelnutValueMonitor overwriteBack,
                                            int offsetBase
                                        )
        {
            this.init(id, from, to, fixBack, fixFront, offset, fixedCtrl, filter, disabledChk, virtualM, overwriteBack, offsetBase);
        }

        /// <summary>
        /// from, to, filter, fixFront, fixedCtrl, offset and fixBack must not be null. They are
        /// subscribed without checks and dereferenced in every handler.
        /// </summary>
        private void init(
                                            string id,
                                            HazelnutValueMonitor from,
                                            HazelnutValueMonitor to,
                                            HazelnutValueMonitor fixBack,
                                            HazelnutValueMonitor fixFront,
                                            HazelnutValueMonitor offset,
                                            HazelnutValueMonitor fixedCtrl,
                                            HazelnutValueMonitor filter,
                                            HazelnutValueMonitor disabledChk,
                                            HazelnutValueMonitor virtualM,
                                            HazelnutValueMonitor overwriteBack,
                                            int offsetBase
                                    )
        {
            this._id = id;

            _from = from;
            _from.DataChanged += new EventHandler(AnyValue_Changed);

            _to = to;
            _to.DataChanged += new EventHandler(AnyValue_Changed);

            _filter = filter;
            _filter.DataChanged += new EventHandler(AnyValue_Changed);
            
            _fixedFront = fixFront;
            _fixedFront.DataChanged += new EventHandler(AnyValue_Changed);

            _fixedCtrl = fixedCtrl;
            _fixedCtrl.DataChanged += new EventHandler(AnyValue_Changed);

            _offset = offset;
            _offset.DataChanged += new EventHandler(AnyValue_Changed);

            _offsetBase = offsetBase;
            
            if (disabledChk != null)
            {
                _disabledChk = disabledChk;
                _disabledChk.DataChanged += new EventHandler(AnyValue_Changed);
            }

            if (virtualM != null)
            {
                _virtual = virtualM;
                // The virtual flag is watched through DataRefresh, not DataChanged. It only
                // toggles whether the fixed control is enabled.
                _virtual.DataRefresh += new HazelnutLib2.HazelnutDataAgentRefreshEventHandler(Virtual_Toggle);
            }

            if (overwriteBack != null)
            {
                _overwriteCtrl = overwriteBack;
                _overwriteCtrl.DataChanged += new EventHandler(AnyValue_Changed);
            }
            
            _fixed = fixBack;
            // The raw fixed value is watched through DataRefresh so that device-side loads flow
            // back into the editor fields.
            _fixed.DataRefresh += new HazelnutLib2.HazelnutDataAgentRefreshEventHandler(Fixed_Refresh);

            _internal = false;
        }

        /// <summary>
        /// Builds the channel data from the current values. Filter is passed as a nested channel
        /// data object whose CurrentValue is the integer filter.
        /// </summary>
        public HazelnutLib2.HazelnutChannelData getChannelData()
        {
            HazelnutLib2.HazelnutChannelData data = new HazelnutLib2.HazelnutChannelData();
            data.Min = Convert.ToDouble(_from.Value);
            data.Max = Convert.ToDouble(_to.Value);
            data.CurrentValue = Convert.ToInt32(_fixed.Value);
            data.Filter = new HazelnutLib2.HazelnutChannelData();
            data.Filter.CurrentValue = Convert.ToInt32(Convert.ToDouble(_filter.Value));
            data.DefaultValue = Convert.ToInt32(_offset.Value);
            data.OffsetBase = _offsetBase;
            return data;
        }

        /// <summary>
        /// Every write is forced, so the DataRefresh on the raw fixed value reaches Fixed_Refresh
        /// even when the control is in overwrite mode. The raw value is written last so it sees the
        /// new range and offset.
        /// </summary>
        public void setChannelData(HazelnutLib2.HazelnutChannelData channelData)
        {
            _from.updateValue(channelData.Min, true);
            _to.updateValue(channelData.Max, true);
            _offset.updateValue(channelData.DefaultValue, true);
            _fixed.updateValue(channelData.CurrentValue, true);
        }

        /// <summary>
        /// Keeps the raw fixed value in step with the editor fields. The ID suffix of the sender
        /// decides which rules apply. _internal blocks re-entry from the updates this method makes
        /// itself.
        /// </summary>
        private void AnyValue_Changed(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                try
                {
                    HazelnutValueMonitor vm = (HazelnutValueMonitor)sender;
                    decimal from = Convert.ToDecimal(_from.Value);
                    decimal to = Convert.ToDecimal(_to.Value);
                    decimal frontFixedVal = Convert.ToDecimal(_fixedFront.Value);
                    decimal offsetVal = Convert.ToDecimal(_offset.Value);
                    decimal fixedCtrl = Convert.ToDecimal(_fixedCtrl.Value);
                    bool disabledChk = false;

                    bool vmChanged = false;

                    if (_disabledChk != null)
                    {
                        disabledChk = Convert.ToBoolean(_disabledChk.Value);
                    }

                    if (vm.ID.EndsWith("DISABLED_CHECK"))
                    {
                        if (disabledChk)
                        {
                            // Disabling writes offset 0 and fixed 0. Fixed_Refresh treats exactly
                            // this pair as the disabled state.
                            _offset.updateValue(0, false);
                            _fixed.updateValue(0, false);
                            vmChanged = true;
                        }
                        else
                        {
                            // Re-enabling writes the raw marker -1, which Fixed_Refresh maps back
                            // to control state 0.
                            _fixed.updateValue(-1, false);
                            vmChanged = true;
                        }
                    }

                    if (vm.ID.EndsWith("FIXED_CHECK"))
                    {
                        if (fixedCtrl == 1)
                        {
                            // Control state 1 scales the front value into a raw value across the
                            // range from..to, using the offset and the offset base. The same call
                            // appears in the FIXED_FRONT, OFFSET and FROM/TO branches and must
                            // stay identical in all four.
                            _fixed.updateValue(
                                                    pririVan.Misc.numberToPowerAdvanced(
                                                                                            Convert.ToDouble(frontFixedVal), 
                                                                                            Convert.ToDouble(from), 
                                                                                            Convert.ToDouble(to), 
                                                                                            Convert.ToInt32(offsetVal),
                                                                                            this._offsetBase
                                                                                        ), 
                                                    false
                                                );
                            vmChanged = true;
                        }
                        else if (fixedCtrl == 2)
                        {
                            _fixed.updateValue(-2, false);
                            vmChanged = true;
                        }
                        else if (fixedCtrl == 3)
                        {
                            if (_overwriteCtrl != null)
                            {
                                // Only values below -3 are taken over as they are. Anything from
                                // -3 upward falls back to the bare overwrite marker -3.
                                if (Convert.ToInt32(_overwriteCtrl.Value) < -3)
                                {
                                    _fixed.updateValue(_overwriteCtrl.Value, false);
                                }
                                else
                                {
                                    _fixed.updateValue(-3, false);
                                }
                                _overwriteCtrl.setWatcherStates(true);
                            }
                            else
                            {
                                _fixed.updateValue(-3, false);
                            }
                            // Entering overwrite mode disables the front field and resets it to 0.
                            _fixedFront.setWatcherStates(false);
                            _fixedFront.updateValue(0, true);
                            vmChanged = true;
                        }
                        else
                        {
                            // Other control values also write -1, but only state 0 re-enables the
                            // front field.
                            if (fixedCtrl == 0)
                            {
                                _fixedFront.setWatcherStates(true);
                            }
                            _fixed.updateValue(-1, false);
                            vmChanged = true;
                        }
                    }
                    
                    if (vm.ID.EndsWith("FIXED_FRONT"))
                    {
                        if (!_directMode)
                        {
                            _fixed.updateValue(
                                                    pririVan.Misc.numberToPowerAdvanced(
                                                                                            Convert.ToDouble(frontFixedVal),
                                                                                            Convert.ToDouble(from),
                                                                                            Convert.ToDouble(to),
                                                                                            Convert.ToInt32(offsetVal),
                                                                                            this._offsetBase
                                                                                        ),
                                                    false
                                                );
                        }
                        else
                        {
                            // In direct mode the front value is stored times 100 without scaling,
                            // for example 12.34 becomes 1234. Fixed_Refresh divides by 100 to
                            // reverse this.
                            _fixed.updateValue(Convert.ToDouble(frontFixedVal) * 100, false);
                        }
                    }

                    if (vm.ID.EndsWith("OVERWRITE"))
                    {
                        if (!_directMode)
                        {
                            if (_overwriteCtrl != null)
                            {
                                // -3 is the raw value for overwrite mode with no overwrite entry.
                                // It is copied through unchanged rather than encoded.
                                if (Convert.ToInt32(_overwriteCtrl.Value) != -3)
                                {
                                    if (Convert.ToInt32(_overwriteCtrl.Value) > 0)
                                    {
                                        // Encodes the overwrite entry into the raw fixed value by
                                        // XOR with 0xC0000000. Only positive entries are written;
                                        // zero or negative entries other than -3 leave the raw
                                        // value unchanged.
                                        long lVal = Convert.ToInt64(_overwriteCtrl.Value) ^ (Convert.ToInt64(0xC0000000));
                                        string hVal = lVal.ToString("X8");
                                        _fixed.updateValue(int.Parse(hVal, System.Globalization.NumberStyles.HexNumber), false);
                                    }
                                }
                                else
                                {
                                    _fixed.updateValue(-3, false);
                                }
                            }
                            else
                            {
                                _fixed.updateValue(-3, false);
                            }
                        }
                        else
                        {
                            _fixed.updateValue(Convert.ToDouble(frontFixedVal) * 100, false);
                        }
                    }

                    if (vm.ID.EndsWith("OFFSET"))
                    {
                        if (fixedCtrl == 1)
                        {
                            _fixed.updateValue(
                                                    pririVan.Misc.numberToPowerAdvanced(
                                                                                            Convert.ToDouble(frontFixedVal),
                                                                                            Convert.ToDouble(from),
                                                                                            Convert.ToDouble(to),
                                                                                            Convert.ToInt32(offsetVal),
                                                                                            this._offsetBase
                                                                                        ),
                                                    false
                                                );
                        }
                    }

                    if (vm.ID.EndsWith("_FROM") || vm.ID.EndsWith("_TO"))
                    {
                        if (fixedCtrl == 1)
                        {
                            // A range where from equals to is skipped, so the scaling is never run
                            // with an empty range. Exceptions from the scaling are swallowed, so a
                            // bad range only leaves the raw value as it was.
                            if (Convert.ToDouble(from) != Convert.ToDouble(to))
                            {
                                try
                                {
                                    _fixed.updateValue(
                                                            pririVan.Misc.numberToPowerAdvanced(
                                                                                                    Convert.ToDouble(frontFixedVal),
                                                                                                    Convert.ToDouble(from),
                                                                                                    Convert.ToDouble(to),
                                                                                                    Convert.ToInt32(offsetVal),
                                                                                                    this._offsetBase
                                                                                                ),
                                                            false
                                                        );
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }

                    // The guard is cleared before Fixed_Refresh is called, because that method
                    // returns at once while _internal is set.
                    _internal = false;

                    // After a mode change, Fixed_Refresh rewrites the control and front fields, so
                    // the locals are read again before the range is checked.
                    if (vmChanged)
                    {
                        Fixed_Refresh(sender, e);
                        from = Convert.ToDecimal(_from.Value);
                        to = Convert.ToDecimal(_to.Value);
                        frontFixedVal = Convert.ToDecimal(_fixedFront.Value);
                        offsetVal = Convert.ToDecimal(_offset.Value);
                        fixedCtrl = Convert.ToDecimal(_fixedCtrl.Value);
                    }

                    // Range validation: from must be below to. When fixed mode is active, the
                    // front value must also lie within from..to. For example, from 0, to 10 and
                    // front 12 with control state 1 is not valid. The validation sets _legit and
                    // paints invalid fields red.
                    if (from < to && frontFixedVal >= from && frontFixedVal <= to && fixedCtrl >= 1)
                    {
                        _from.setWatcherColor(Global.Skin.Colors["Window"]);
                        _to.setWatcherColor(Global.Skin.Colors["Window"]);
                        _fixedFront.setWatcherColor(Global.Skin.Colors["Window"]);
                        _offset.setWatcherColor(Global.Skin.Colors["Window"]);
                        _legit = true;
                    }
                    else if (from < to && !(fixedCtrl >= 1))
                    {
                        _from.setWatcherColor(Global.Skin.Colors["Window"]);
                        _to.setWatcherColor(Global.Skin.Colors["Window"]);
                        _fixedFront.setWatcherColor(Global.Skin.Colors["Window"]);
                        _offset.setWatcherColor(Global.Skin.Colors["Window"]);
                        _legit = true;
                    }
                    else if ((fixedCtrl == 3) && (from < to))
                    {
                        _from.setWatcherColor(Global.Skin.Colors["Window"]);
                        _to.setWatcherColor(Global.Skin.Colors["Window"]);
                        _fixedFront.setWatcherColor(Global.Skin.Colors["Window"]);
                        _offset.setWatcherColor(Global.Skin.Colors["Window"]);
                        _legit = true;
                    }
                    else
                    {
                        _legit = false;
                        if (from < to)
                        {
                            _from.setWatcherColor(Global.Skin.Colors["Window"]);
                            _to.setWatcherColor(Global.Skin.Colors["Window"]);
                        }
                        else
                        {
                            _from.setWatcherColor(System.Drawing.Color.Red);
                            _to.setWatcherColor(System.Drawing.Color.Red);
                        }
                        if (frontFixedVal < from || frontFixedVal > to)
                        {
                            // The front field turns red only when the control value converts to
                            // true, meaning it is non-zero.
                            if (Convert.ToBoolean(_fixedCtrl.Value))
                            {
                                _fixedFront.setWatcherColor(System.Drawing.Color.Red);
                            }
                            else
                            {
                                _fixedFront.setWatcherColor(Global.Skin.Colors["Window"]);
                            }
                        }
                        else
                        {
                            _fixedFront.setWatcherColor(Global.Skin.Colors["Window"]);
                        }
                    }
                    OnDataChanged(e);
                }
                catch (Exception ex)
                {
                    string msg = ex.Message; 
                    _internal = false;
                    SysaTiaErrors.addError(new SysaTiaError("HazelnutChannelValueGroup", "AnyValue_Changed", msg));
                }
            }
        }

        /// <summary>
        /// Maps the raw fixed value back onto the editor fields. -1 means state 0, any value from 0
        /// up means state 1 (scaled back), other negatives mean state 2, and a set top bit means
        /// overwrite (state 3).
        /// </summary>
        private void Fixed_Refresh(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                bool force = false;
                // Only the exact refresh event type carries the Forced flag. Plain EventArgs, as
                // from triggerFixedRefresh, means an unforced refresh.
                if (e.GetType() == typeof(HazelnutLib2.HazelnutDataAgentRefreshEventArgs))
                {
                    HazelnutLib2.HazelnutDataAgentRefreshEventArgs refreshEvent = ((HazelnutLib2.HazelnutDataAgentRefreshEventArgs)e);
                    force = refreshEvent.Forced;
                }
                
                decimal from = Convert.ToDecimal(_from.Value);
                decimal to = Convert.ToDecimal(_to.Value);
                decimal fix = Convert.ToDecimal(_fixed.Value);
                decimal fixedCtrl = Convert.ToDecimal(_fixedCtrl.Value);
                decimal offsetVal = Convert.ToDecimal(_offset.Value);
                bool disabledCalc = false;

                if (this._disabledChk != null)
                {
                    // The raw pair offset 0 and fixed 0 is how a disabled channel is stored. The
                    // DISABLED_CHECK branch of AnyValue_Changed writes this pair, and the check
                    // below is derived from it again here.
                    if ((offsetVal == 0 && fix == 0))
                    {
                        disabledCalc = true;
                    }

                    if (disabledCalc)
                    {
                        // The disabled check box and the enabled state of all fields follow the
                        // derived disabled state.
                        _disabledChk.updateValue(true, force);
                        
                        _from.setWatcherStates(false);
                        _to.setWatcherStates(false);
                        _offset.setWatcherStates(false);
                        _filter.setWatcherStates(false);

                        _fixedFront.setWatcherStates(false);
                        _fixedCtrl.setWatcherStates(false);
                        if (_overwriteCtrl != null)
                        {
                            _overwriteCtrl.setWatcherStates(false);
                        }
                    }
                    else
                    {
                        _disabledChk.updateValue(false, force);

                        _from.setWatcherStates(true);
                        _to.setWatcherStates(true);
                        _offset.setWatcherStates(true);
                        _filter.setWatcherStates(true);

                        // The front field stays disabled here. The fixed-mode branches below
                        // enable it only when a fixed value is set.
                        _fixedFront.setWatcherStates(false);
                        _fixedCtrl.setWatcherStates(true);
                    }
                }

                // While the control is in overwrite mode (3), a plain refresh leaves the control
                // and front fields alone. A forced refresh, such as a load through setChannelData,
                // always re-reads the raw value.
                if ((fixedCtrl != 3) || (force == true))
                {
                    bool wasOverwriteEnabled = false;

                    if (fix != -1 && fix != -2)
                    {
                        int iFix = Convert.ToInt32(fix);
                        // BitConverter.GetBytes on an int always returns four bytes, so the length
                        // check always passes. BitArray index 31 is the sign bit of iFix on a
                        // little-endian machine.
                        byte[] fixB = BitConverter.GetBytes(iFix);
                        if (fixB.Length == 4)
                        {
                            System.Collections.BitArray bitFix = new System.Collections.BitArray(fixB);
                            // A set top bit in the 32-bit raw fixed value is read as an overwrite
                            // entry. Every negative int has it, so -3 lands here too; -1 and -2
                            // are kept out by the test above.
                            if (bitFix[31] == true)
                            {
                                wasOverwriteEnabled = true;
                            }
                        }
                    }

                    if (wasOverwriteEnabled)
                    {
                        _fixedCtrl.updateValue(3, force);
                        _fixedFront.setWatcherStates(false);
                        _fixedFront.updateValue(0, force);
                        if (_overwriteCtrl != null)
                        {
                            if (fix != -3)
                            {
                                // Undoes the XOR with 0xC0000000 that the OVERWRITE branch of
                                // AnyValue_Changed applies, so the overwrite field gets the value
                                // it encoded.
                                long lVal = Convert.ToInt64(fix) ^ (Convert.ToInt64(0xC0000000));
                                string hVal = lVal.ToString("X8");
                                // Keeps only the last eight hex digits of the XOR result, as the
                                // existing note says, and parses them back as an int to get the
                                // value shown in the overwrite field.
                                hVal = hVal.Substring(8); // the negative value yields 16 hex signs, only the last 8 are used
                                _overwriteCtrl.updateValue(int.Parse(hVal, System.Globalization.NumberStyles.HexNumber), force);
                                string signalId = HazelnutLib2.Utils.getStringSignalId(int.Parse(hVal, System.Globalization.NumberStyles.HexNumber), 0);
                                string dataType = "";
                                if (signalId != "UNKNOWN")
                                {
                                    dataType = HazelnutLib2.HazelnutDataTypeUtils.getDataTypeString(signalId, true);
                                    _overwriteCtrl.setLabelCaption(dataType, false);
                                }
                            }
                            else
                            {
                                _overwriteCtrl.updateValue(0, force);
                                _overwriteCtrl.setLabelCaption("", false);
                            }
                            _overwriteCtrl.setWatcherStates(true);
                        }
                    }
                    else if (fix >= 0)
                    {
                        // Converts the raw value back into the on-screen value and rounds it to 4
                        // decimals, so repeated round trips do not build up noise.
                        decimal fixBack = Math.Round(Convert.ToDecimal(pririVan.Misc.powerToNumberAdvanced(Convert.ToInt32(fix), Convert.ToDouble(from), Convert.ToDouble(to), Convert.ToInt32(offsetVal), this._offsetBase)), 4);
                        _fixedCtrl.updateValue(1, force);
                        fixedCtrl = Convert.ToDecimal(_fixedCtrl.Value);
                        // The front field is enabled only if the channel is not disabled.
                        _fixedFront.setWatcherStates(!disabledCalc);
                        if (!_directMode)
                        {
                            _fixedFront.updateValue(fixBack, force);
                        }
                        else
                        {
                            // Direct mode reverses the times-100 storage, for example 1234 becomes
                            // 12.34.
                            _fixedFront.updateValue(Convert.ToDouble(fix) / 100, force);
                        }
                        if (_overwriteCtrl != null)
                        {
                            // fixedCtrl was read again after it was set to 1, so this test is true
                            // whenever the overwrite field exists.
                            if (fixedCtrl != 3)
                            {
                                _overwriteCtrl.updateValue(0, force);
                                _overwriteCtrl.setLabelCaption("", false);
                                _overwriteCtrl.setWatcherStates(false);
                            }
                            else
                            {
                                _fixedFront.setWatcherStates(false);
                                _overwriteCtrl.setWatcherStates(true);
                            }
                        }
                    }
                    else if (fix == -1)
                    {
                        _fixedCtrl.updateValue(0, force);
                        _fixedFront.setWatcherStates(false);
                        _fixedFront.updateValue(0, force);
                        if (_overwriteCtrl != null)
                        {
                            _overwriteCtrl.updateValue(0, force);
                            _overwriteCtrl.setLabelCaption("", false);
                            _overwriteCtrl.setWatcherStates(false);
                        }
                    }
                    else
                    {
                        _fixedCtrl.updateValue(2, force);
                        _fixedFront.setWatcherStates(false);
                        _fixedFront.updateValue(0, force);

                        if (_overwriteCtrl != null)
                        {
                            _overwriteCtrl.updateValue(0, force);
                            _overwriteCtrl.setLabelCaption("", false);
                            _overwriteCtrl.setWatcherStates(false);
                        }
                    }
                }
                _internal = false;
            }
        }

        /// <summary>
        /// Disables the fixed control while the channel is virtual and shows the label of the
        /// virtual field.
        /// </summary>
        private void Virtual_Toggle(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(_virtual.Value))
            {
                _fixedCtrl.setWatcherStates(false);
                _virtual.setLabelVisibility(true);
            }
            else
            {
                _fixedCtrl.setWatcherStates(true);
                _virtual.setLabelVisibility(false);
            }
        }

        /// <summary>
        /// Runs an unforced refresh, so it has no effect on the control and front fields while the
        /// control is in state 3.
        /// </summary>
        public void triggerFixedRefresh()
        {
            Fixed_Refresh(this, new EventArgs());
        }

        /// <summary>
        /// Direct mode stores the front value times 100 instead of scaling it across the range.
        /// </summary>
        public bool DirectMode
        {
            get { return _directMode; }
            set { _directMode = value; }
        }

        /// <summary>
        /// Method to dispose the object
        /// </summary>
        public override void Dispose()
        {
            if (_from != null)
            {
                _from.DataChanged -= AnyValue_Changed;
            }
            _from = null;
            if (_to != null)
            {
                _to.DataChanged -= AnyValue_Changed;
            }
            _to = null;
            if (_filter != null)
            {
                _filter.DataChanged -= AnyValue_Changed;
            }
            _filter = null;
            if (_fixedFront != null)
            {
                _fixedFront.DataChanged -= AnyValue_Changed;
            }
            _fixedFront = null;
            if (_fixedCtrl != null)
            {
                _fixedCtrl.DataChanged -= AnyValue_Changed;
            }
            _fixedCtrl = null;
            if (_offset != null)
            {
                _offset.DataChanged -= AnyValue_Changed;
            }
            _offset = null;
            if (_disabledChk != null)
            {
                _disabledChk.DataChanged -= AnyValue_Changed;
            }
            _disabledChk = null;
            if (_overwriteCtrl != null)
            {
                _overwriteCtrl.DataChanged -= AnyValue_Changed;
            }
            _overwriteCtrl = null;
            if (_virtual != null)
            {
                _virtual.DataRefresh -= Virtual_Toggle;
            }
            _virtual = null;
            if (_fixed != null)
            {
                _fixed.DataRefresh -= Fixed_Refresh;
            }
            _fixed = null;
            _id = null;
        }

        public HazelnutValueMonitor FromValueMonitor
        {
            get { return _from; }
        }

        public HazelnutValueMonitor ToValueMonitor
        {
            get { return _to; }
        }

        public HazelnutValueMonitor FixedFrontValueMonitor
        {
            get { return _fixedFront; }
        }

        public HazelnutValueMonitor OverwriteValueMonitor
        {
            get { return _overwriteCtrl; }
        }

    }

    /// <summary>
    /// This class is a specialized version of <c>HazelnutValueBase</c> and wraps a complex pulse channel with it's requirements as combined value.
    /// </summary>
    public class HazelnutPulseChannelValueGroup : HazelnutValueBase
    {
        private HazelnutValueMonitor _fixed;
        private HazelnutValueMonitor _fixedFront;
        private HazelnutValueMonitor _fixedChk;
        
        private HazelnutValueMonitor _vpp;
        private HazelnutValueMonitor _vppTmp;
        private HazelnutValueMonitor _vppChk;

        /// <summary>
        /// One constructor to build this big block.
        /// </summary>
        /// <param name="id">RefID in exported XML.</param>
        /// <param name="fixBack">HazelnutValueMonitor object for a RefID with ..._FIXED extension. Used to manage the fixed value in HMI lane.</param>
        /// <param name="fixFront">HazelnutValueMonitor object for a RefID with ..._FIXED_FRONT extension. Used to manage the fixed value in GUI lane.</param>
        /// <param name="fixedChk">HazelnutValueMonitor object for a RefID with ..._FIXED_CHECK extension. Used to manage the fixed value in HMI and GUI lane, toggling visibility.</param>
        /// <param name="volumePerPulseChk">HazelnutValueMonitor object for a RefID AD..._Input_x_VOL_PER_PULSE_CHECK. Used to manage the Volume per Pulse value in HMI and GUI lane, toggling visibility.</param>
        /// <param name="volumePerPulse">HazelnutValueMonitor object for a RefID AD..._Input_x_VOL_PER_PULSE. Used to manage the Volume per Pulse value in HMI lane.</param>
        public HazelnutPulseChannelValueGroup(
                                                string id,
                                                HazelnutValueMonitor fixBack,
                                                HazelnutValueMonitor fixFront,
                                                HazelnutValueMonitor fixedChk,
                                                HazelnutValueMonitor volumePerPulseChk,
                                                HazelnutValueMonitor volumePerPulse
                                              )
        {
            // _fixedFront, _fixedChk, _vpp and _fixed must not be null. Only volumePerPulseChk is
            // optional, and without it no temporary monitor is created.
            this._internal = false;
            this._id = id;

            _fixedFront = fixFront;
            _fixedFront.DataChanged += new EventHandler(AnyValue_Changed);

            _fixedChk = fixedChk;
            _fixedChk.DataChanged += new EventHandler(AnyValue_Changed);

            _vpp = volumePerPulse;
            _vpp.DataChanged += new EventHandler(AnyValue_Changed);

            _vppChk = volumePerPulseChk;
            if (_vppChk != null)
            {
                _vppChk.DataChanged += new EventHandler(AnyValue_Changed);
                _vpp.DataRefresh += new HazelnutLib2.HazelnutDataAgentRefreshEventHandler(VPP_DataRefresh);
                // A separate monitor with the same ID holds the volume per pulse while the check
                // is set, so the value can be restored when it is cleared.
                _vppTmp = new HazelnutValueMonitor(_vpp.ID);                               
            }

            _fixed = fixBack;
            _fixed.DataRefresh += new HazelnutLib2.HazelnutDataAgentRefreshEventHandler(Fixed_Refresh);
            this._internal = false;
        }

        /// <summary>
        /// A method to get all settings of the pulse channel in a HazelnutPulseInputChannelData instance.
        /// </summary>
        /// <returns>A HazelnutPulseInputChannelData instance filled with current data from the GUI.</returns>
        public HazelnutLib2.HazelnutPulseInputChannelData getChannelData()
        {
            HazelnutLib2.HazelnutPulseInputChannelData chD = new HazelnutLib2.HazelnutPulseInputChannelData();
            chD.VolumePerPulse = Convert.ToDouble(_vpp.Value);
            chD.FixedValue = Convert.ToInt32(_fixed.Value);
            return chD;
        }

        /// <summary>
        /// A method to set all settings in the pulse GUI from a HazelnutPulseInputChannelData instance.
        /// </summary>
        /// <param name="channelData">A HazelnutPulseInputChannelData instance filled with data about to be set on the GUI.</param>
        public void setChannelData(HazelnutLib2.HazelnutPulseInputChannelData channelData)
        {
            // Both writes are forced so the refresh handlers update the editor fields.
            _fixed.updateValue(channelData.FixedValue, true);
            _vpp.updateValue(channelData.VolumePerPulse, true);
        }

        /// <summary>
        /// A method to receive notifications from one of the contained value monitors.
        /// </summary>
        /// <param name="sender">The value monitor notifying</param>
        /// <param name="e">no parameters for the event passed</param>
        private void AnyValue_Changed(object sender, EventArgs e)
        {
            // _internal blocks re-entry from the updates this method makes on the monitors.
            if (!_internal)
            {
                _internal = true;
                HazelnutValueMonitor vm = (HazelnutValueMonitor)sender;
                decimal frontFixedVal = Convert.ToDecimal(_fixedFront.Value);
                bool fixedChk = Convert.ToBoolean(_fixedChk.Value);
                bool vppChk = true;

                if (_vppChk != null)
                {
                    vppChk = Convert.ToBoolean(_vppChk.Value);
                }

                bool vmChanged = false;

                if (vm.ID.EndsWith("FIXED_CHECK"))
                {
                    if (fixedChk)
                    {
                        // In the pulse group the front value is stored without conversion. -1 is
                        // the marker for no fixed value.
                        _fixed.updateValue(_fixedFront.Value, false);
                        vmChanged = true;
                    }
                    else
                    {
                        _fixed.updateValue(-1, false);
                        vmChanged = true;
                    }
                }

                // The constructor documentation names the check VOL_PER_PULSE_CHECK, so both
                // suffixes are matched here.
                if (vm.ID.EndsWith("VPP_CHECK") || vm.ID.EndsWith("VOL_PER_PULSE_CHECK"))
                {
                    // actually checked it is not set and should be enabled
                    if (vppChk)
                    {
                        // Setting the check stores the current value, then writes 0, which
                        // VPP_DataRefresh reads as checked.
                        _vpp.setWatcherStates(false);
                        _vppTmp.updateValue(_vpp.Value, false);
                        _vpp.updateValue(0, false);
                        vmChanged = true;
                    }
                    else
                    {
                        _vpp.setWatcherStates(true);
                        if (_vppTmp.Value != null)
                        {
                            _vpp.updateValue(_vppTmp.Value, false);
                        }
                        else
                        {
                            // Without a stored value, clearing the check falls back to 5000.
                            _vpp.updateValue(5000, false);
                        }
                        vmChanged = true;
                    }
                }

                if (vm.ID.EndsWith("FIXED_FRONT"))
                {
                    _fixed.updateValue(frontFixedVal, false);
                }

                // The guard is cleared before Fixed_Refresh, which does nothing while _internal is
                // set.
                _internal = false;

                if (vmChanged)
                {
                    Fixed_Refresh(sender, e);
                }
                OnDataChanged(e);
            }
        }

        /// <summary>
        /// Function to interpret the backing field from HMI <c>_fixed</c> to reflect its state to GUI variables <c>_fixedChk</c> and <c>_fixedFront</c>.
        /// </summary>
        /// <param name="sender">The value monitor notifying</param>
        /// <param name="e">no parameters for the event passed</param>
        private void Fixed_Refresh(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                bool force = false;
                if (e.GetType() == typeof(HazelnutLib2.HazelnutDataAgentRefreshEventArgs))
                {
                    HazelnutLib2.HazelnutDataAgentRefreshEventArgs refreshEvent = ((HazelnutLib2.HazelnutDataAgentRefreshEventArgs)e);
                    force = refreshEvent.Forced;
                }

                decimal fix = Convert.ToDecimal(_fixed.Value);

                // Any raw value other than -1, including 0 and other negatives, counts as a fixed
                // value and is shown as it is.
                if (fix != -1)
                {
                    decimal fixBack = fix;
                    _fixedChk.updateValue(true, false);
                    _fixedFront.setWatcherStates(true);
                    _fixedFront.updateValue(fixBack, force);
                }
                else
                {
                    // The check box update is always forced, whatever the refresh flag says.
                    _fixedChk.updateValue(false, true);
                    _fixedFront.setWatcherStates(false);
                    _fixedFront.updateValue(0, force);
                }
                _internal = false;
            }
        }

        /// <summary>
        /// A special event receiver to aggregate the EVENT::DataRefresh from value monitor for vpp and its check box.
        /// </summary>
        /// <param name="sender">The value monitor notifying</param>
        /// <param name="e">parameters for the event including a forced field</param>
        private void VPP_DataRefresh(object sender, HazelnutLib2.HazelnutDataAgentRefreshEventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                HazelnutLib2.HazelnutDataAgentRefreshEventArgs refreshEvent;
                if(e.GetType() == typeof(HazelnutLib2.HazelnutDataAgentRefreshEventArgs))
                {
                    refreshEvent = (HazelnutLib2.HazelnutDataAgentRefreshEventArgs)e;
                    bool force = refreshEvent.Forced;
                }

                decimal vpp = Convert.ToDecimal(_vpp.Value);
                // A volume per pulse of 0 means the check is set and the field is disabled. Any
                // other value clears the check.
                if (vpp != 0)
                {
                    _vppChk.updateValue(false, true);
                    _vpp.setWatcherStates(true);
                }
                else
                {
                    _vppChk.updateValue(true, true);
                    _vpp.setWatcherStates(false);
                }
                _internal = false;
            }
        }

        /// <summary>
        /// Simply forces the refresh method to be carried out.
        /// </summary>
        public void triggerFixedRefresh()
        {
            this.Fixed_Refresh(this, new EventArgs());
        }

        /// <summary>
        /// Method to dispose the object
        /// </summary>
        public override void Dispose()
        {
            if (_fixedFront != null)
            {
                _fixedFront.DataChanged -= AnyValue_Changed;
            }
            _fixedFront = null;
            if (_fixedChk != null)
            {
                _fixedChk.DataChanged -= AnyValue_Changed;
            }
            _fixedChk = null;
            if (_vppChk != null)
            {
                _vppChk.DataChanged -= AnyValue_Changed;
                if (_vpp != null)
                {
                    _vpp.DataRefresh -= VPP_DataRefresh;
                }
            }
            _vppChk = null;
            if (_vpp != null)
            {
                _vpp.DataChanged -= AnyValue_Changed;
            }
            _vpp = null;
            if (_fixed != null)
            {
                _fixed.DataRefresh -= Fixed_Refresh;
            }
            _fixed = null;
            this._id = null;
        }
    }
}
