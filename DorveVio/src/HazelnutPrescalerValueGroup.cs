/*
 * Keeps a prescaler, edited as a front value plus a mode, in step with one signed stored value
 * whose sign carries the mode: zero or more means mode 0, negative means mode 1 with the magnitude
 * shown in front. Edits to the front or mode monitors run AnyValue_Changed, which writes the
 * signed value. A refresh of the stored value, or triggerFixedRefresh, runs Fixed_Refresh, which
 * derives mode, front and unit caption back from that value. Both handlers share the _internal
 * guard, so the updates each one makes are not handled a second time.
 */
using HazelnutLib2;
using System;

namespace DorveVio
{
    public class HazelnutPrescalerValueGroup : HazelnutValueBase
    {
        private HazelnutValueMonitor _value;
        private HazelnutValueMonitor _valueFront;
        private HazelnutValueMonitor _mode;        
        /// <summary>
        /// When set, the localized UNIT string replaces kWh in the captions built by Fixed_Refresh.
        /// </summary>
        private Boolean _noUnit;
      
        /// <summary>
        /// All three monitors are dereferenced here, so none of them may be null.
        /// </summary>
        public HazelnutPrescalerValueGroup(String id, HazelnutValueMonitor value, HazelnutValueMonitor valueFront, HazelnutValueMonitor mode, Boolean noUnit)
        {
            _internal = false;
            _id = id;            
            _valueFront = valueFront;
            _valueFront.DataChanged += AnyValue_Changed;            
            _mode = mode;
            _mode.DataChanged += AnyValue_Changed;            
            _value = value;
            // The stored value is watched only for DataRefresh, so its DataChanged does not reach
            // this group.
            _value.DataRefresh += Fixed_Refresh;
            _noUnit = noUnit;
                      
            _internal = false;
        }
                  
        private void AnyValue_Changed(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                HazelnutValueMonitor valueChangedControl = (HazelnutValueMonitor)sender;
                decimal valueFront = Convert.ToDecimal(this._valueFront.Value);
                int mode = Convert.ToInt32(this._mode.Value);
                Boolean changes = false;
                // The sender is identified by the ending of its ID. A sender ending in neither
                // MODE nor FIXED_FRONT changes nothing but still raises the group's DataChanged.
                if(valueChangedControl.ID.EndsWith("MODE"))
                {
                    if(mode==0)
                    {                       
                        _value.updateValue(this._valueFront.Value, false);
                        _valueFront.setUnitCaption("Pulse/s", false);
                        changes = true;
                    }
                    else if(mode==1)
                    {                        
                        // Switching to mode 1 resets the entry to stored -1 and front 1.
                        _value.updateValue(-1, false);
                        _valueFront.updateValue(1, true);
                        _valueFront.setUnitCaption("Pulsteile", false);
                        changes = true;
                    }
                }
                if (valueChangedControl.ID.EndsWith("FIXED_FRONT"))
                {
                    if (mode == 0)
                    {                        
                        _value.updateValue(this._valueFront.Value, false);
                        changes = true;
                    }
                    else if (mode == 1)
                    {
                        // In mode 1 the stored value is the negated front, so a front of 4 stores
                        // -4.
                        _value.updateValue(valueFront * -1, false);
                        changes = true;
                    }
                }
                _internal = false;
                if(changes)
                {
                    // Fixed_Refresh then rebuilds mode, front and caption from the stored value.
                    // For example, front -3 in mode 0 stores -3, which becomes mode 1 with front
                    // 3; front 0 in mode 1 stores 0, which returns to mode 0.
                    Fixed_Refresh(sender, e);
                }
                OnDataChanged(e);

            }
        }

        private void Fixed_Refresh(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                
                // An exact type check, so the plain EventArgs passed by triggerFixedRefresh skip
                // this block.
                if (e.GetType() == typeof(HazelnutDataAgentRefreshEventArgs))
                {
                    HazelnutDataAgentRefreshEventArgs ea = (HazelnutDataAgentRefreshEventArgs)e;                    
                    Boolean forced = ea.Forced;                    
                }
                decimal v = Convert.ToDecimal(this._value.Value);
                string unitStr = "kWh";
                if (_noUnit)
                    unitStr = Utils.getLocalizedString("UNIT");
                // For example, -250 gives mode 1 and front 250 with the PULSES text over kWh,
                // while 0.5 gives mode 0 and front 0.5 with kWh over the PULSE text.
                if (v>=0)
                {                    
                    decimal valueFront = v;
                    _mode.updateValue(0, true);                    
                    _valueFront.setUnitCaption(unitStr + "/" + Utils.getLocalizedString("PULSE"), false);                    
                    _valueFront.updateValue(valueFront, true);
                }
                else
                {
                    decimal valueFront = v * -1;
                    _mode.updateValue(1, true);                    
                    _valueFront.setUnitCaption(Utils.getLocalizedString("PULSES") + "/" + unitStr, false);
                    _valueFront.updateValue(valueFront, true);
                }
                _internal = false;
            }
        }

        public void triggerFixedRefresh()
        {
            Fixed_Refresh(this, new EventArgs());
        }
        
        /// <summary>
        /// Detaches the handlers and nulls all three monitors. getValue afterwards throws
        /// NullReferenceException.
        /// </summary>
        public override void Dispose()
        {
            if (_valueFront != null)
            {
                _valueFront.DataChanged -= AnyValue_Changed;
            }
            _valueFront = null;
            if (_mode != null)
            {
                _mode.DataChanged -= AnyValue_Changed;
            }
            _mode = null;            
            if(_value!=null)
            {
                _value.DataRefresh -= Fixed_Refresh;
            }
            _value = null;
            _id = null;

            
        }

        /// <summary>
        /// Returns the signed stored value, not the magnitude held by the front monitor.
        /// </summary>
        public Object getValue()
        {
            return _value.Value;
        }
    }
}
