/*
 * Subscribes the group to each monitor it receives and routes every monitor's DataChanged into
 * AnyValue_Changed, which re-raises it as the group's own DataChanged. Refreshes of the type
 * monitor run Type_DataRefresh. The _internal flag inherited from the base class is the single
 * reentrancy guard shared by both handlers, so while one runs, the other drops incoming events.
 * getMultiplexerData reads the monitors' current values into a fresh HazelnutMultiplexerData
 * record each time it is called. Dispose detaches the handlers and drops the references.
 */
using HazelnutLib2;
using System;

namespace DorveVio
{
    /// <summary>
    /// Groups the monitors of one output switching entry and enables or disables its setting fields
    /// according to the selected type. Any monitor except the type may be null; getMultiplexerData
    /// then sends the record's default for it (relay -1, the others 0, an empty caption).
    /// </summary>
    public class HazelnutMultiplexerValueGroup : HazelnutValueBase
    {
        /// <summary>
        /// Position of the entry, passed unchanged as the first argument of every record built by
        /// getMultiplexerData.
        /// </summary>
        private int _idx;
        /// <summary>
        /// The only monitor dereferenced without a null check, in Type_DataRefresh and
        /// getMultiplexerData, so it must be supplied.
        /// </summary>
        private HazelnutValueMonitor _type;
        private HazelnutValueMonitor _priority;
        private HazelnutValueMonitor _relay;
        private HazelnutValueMonitor _onTime;
        private HazelnutValueMonitor _offTime;
        private HazelnutValueMonitor _loops;
        private HazelnutValueMonitor _caption;
        private Boolean _initialized;

        public HazelnutMultiplexerValueGroup(String id, int index, HazelnutValueMonitor type, HazelnutValueMonitor priority, HazelnutValueMonitor relay,
            HazelnutValueMonitor onTime, HazelnutValueMonitor offTime, HazelnutValueMonitor loops, HazelnutValueMonitor caption)
        {
            this.init(id, index, type, priority, relay, onTime, offTime, loops, caption);                       
        }

        private void init(String id, int index, HazelnutValueMonitor type, HazelnutValueMonitor priority, HazelnutValueMonitor relay,
            HazelnutValueMonitor onTime, HazelnutValueMonitor offTime, HazelnutValueMonitor loops, HazelnutValueMonitor caption) 
        {
            this._id = id;
            this._idx = index;
            this._type = type;
            if(this._type!=null)
            {
                this._type.DataChanged += AnyValue_Changed;
                this._type.DataRefresh += new HazelnutDataAgentRefreshEventHandler(Type_DataRefresh);
            }
            this._priority = priority;
            if (this._priority != null)
            {
                this._priority.DataChanged += AnyValue_Changed;
                this._priority.DataRefresh += new HazelnutDataAgentRefreshEventHandler(Priority_DataRefresh);
            }
            this._relay = relay;                      
            if (_relay != null)
            {
                this._relay.DataChanged += AnyValue_Changed;
                this._relay.DataRefresh += new HazelnutDataAgentRefreshEventHandler(Relay_DataRefresh);
            }
            this._onTime = onTime;
            if(this._onTime!=null)
            {
                this._onTime.DataChanged += AnyValue_Changed;
                this._onTime.DataRefresh += new HazelnutDataAgentRefreshEventHandler(OnTime_DataRefresh);
            }
            this._offTime = offTime;
            if (this._offTime != null)
            {
                this._offTime.DataChanged += AnyValue_Changed;
                this._offTime.DataRefresh += new HazelnutDataAgentRefreshEventHandler(OffTime_DataRefresh);
            }
            this._loops = loops;
            if (this._loops != null)
            {
                this._loops.DataChanged += AnyValue_Changed;
                this._loops.DataRefresh += new HazelnutDataAgentRefreshEventHandler(Loops_DataRefresh);
            }
            this._caption = caption;
            if(this._caption!=null)
            {
                // The caption gets no DataRefresh handler, so it reaches the group only through
                // AnyValue_Changed.
                _caption.DataChanged += AnyValue_Changed;
            }
            // Start with the guard open so the first events from the monitors are processed.
            _internal = false;
        }

        private void Limit_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e)
        {
            Boolean forced = e.Forced;            
        }

        private void Priority_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e)
        {
            Boolean forced = e.Forced;   
        }

        private void Relay_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e)
        {
            Boolean forced = e.Forced;
        }

        private void OnTime_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e)
        {
            Boolean forced = e.Forced;
        }

        private void OffTime_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e)
        { 
            Boolean forced = e.Forced;
        }

        private void Loops_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e)
        {
            Boolean forced = e.Forced;
                        
        }

        private void _inc_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e)
        {
        }

        private void Type_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e)
        {            
            // The refresh is skipped while AnyValue_Changed or another refresh holds the guard.
            // Because the flag is shared, any DataChanged a monitor raises during the calls below
            // is likewise dropped by AnyValue_Changed.
            if (!_internal)
            {
                _internal = true;
                // Convert.ToInt32 turns a null Value into 0, so an unset type lands in the first
                // branch. A string such as "2" is parsed and takes the second branch.
                int type = Convert.ToInt32(this._type.Value);

                // Types -1 and 0 pass false to setWatcherStates on every present setting monitor,
                // while 1 and 2 pass true. The caption monitor is not touched in either case.
                if(type==-1 || type==0)
                {
                    if(_priority!=null)
                    {
                        _priority.setWatcherStates(false);
                    }
                    if(_relay!=null)
                    {
                        _relay.setWatcherStates(false);
                    }
                    if(_onTime!=null)
                    {
                        _onTime.setWatcherStates(false);
                    }
                    if(_offTime!=null)
                    {
                        _offTime.setWatcherStates(false);
                    }
                    if(_loops!=null)
                    {
                        _loops.setWatcherStates(false);
                    }
                }
                else if(type==1 || type==2)
                {
                    if (_priority != null)
                    {
                        _priority.setWatcherStates(true);
                    }
                    if (_relay != null)
                    {
                        _relay.setWatcherStates(true);
                    }
                    if (_onTime != null)
                    {
                        _onTime.setWatcherStates(true);
                    }
                    if (_offTime != null)
                    {
                        _offTime.setWatcherStates(true);
                    }
                    if (_loops != null)
                    {
                        _loops.setWatcherStates(true);
                    }
                }
                else
                {
                    // Any type other than -1, 0, 1 or 2 throws. _internal is cleared first,
                    // so later type refreshes and value changes of this group are still processed.
                    _internal = false;
                    throw new Exception();
                }

                
                // The guard is reopened only after the whole branch has run, so the changes made
                // above are not handled as user edits.
                _internal = false;
            }
        }

        public HazelnutMultiplexerData getMultiplexerData()
        {
            // Each value goes through Convert.ToInt32, so a null Value becomes 0, while a
            // non-numeric one throws out of this method to the caller.
            int type = Convert.ToInt32(this._type.Value);             
            // A missing monitor sends the record's own default: no relay (-1), the others 0.
            int priority = 0, relay = -1, ontime = 0, offTime = 0, loops = 0;
            if(_priority!=null)
            {
                priority = Convert.ToInt32(this._priority.Value);                
            }
            if(_relay!=null)
            { 
                relay = Convert.ToInt32(this._relay.Value);
            }
            if (_onTime != null)
            {
                ontime = Convert.ToInt32(this._onTime.Value);
            }
            if (_offTime != null)
            {
                offTime = Convert.ToInt32(this._offTime.Value);
            }
            if (_loops != null)
            {
                loops = Convert.ToInt32(this._loops.Value);
            }
            String _captionStr = (_caption != null) ? Convert.ToString(this._caption.Value) : "";            
            // Arguments in order are index, type, priority, relay, on time, off time, loops and
            // caption, followed by a trailing -1 that is the same for every entry.
            HazelnutMultiplexerData res = new HazelnutMultiplexerData(
                _idx, 
                type,  
                priority, 
                relay, 
                ontime, 
                offTime, 
                loops, 
                _captionStr, -1);
            return res;
        }

      

        private void AnyValue_Changed(object sender, EventArgs e)
        {            
            // Events arriving while the guard is set are dropped, not queued.
            if (!_internal)
            {
                _internal = true;
                try
                {
                    // A sender that is not a HazelnutValueMonitor throws InvalidCastException
                    // here, and the catch below records it.
                    HazelnutValueMonitor vm = (HazelnutValueMonitor)sender;
                    if (vm==this._type)
                    {
                        int type = Convert.ToInt32(this._type.Value);                       
                    }
                    // The guard is reopened before OnDataChanged, so subscribers of the group can
                    // change monitors and have those changes handled again.
                    _internal = false;
                    OnDataChanged(e);
                }
                catch (Exception ex)
                {
                    // Failures from the cast or from the group's own DataChanged subscribers end
                    // here. They are added to SysaTiaErrors and never reach the monitor that
                    // raised the event.
                    _internal = false;
                    String error = ex.Message;
                    SysaTiaError ecError = new SysaTiaError("HazelnutChannelValueGroup", "AnyValue_Changed", error);
                    SysaTiaErrors.addError(ecError);
                }
            }
        }       

        /// <summary>
        /// Removes both handlers from each present setting monitor and nulls the field. Any later
        /// getMultiplexerData call dereferences the null type monitor and throws
        /// NullReferenceException.
        /// </summary>
        public override void Dispose()
        {
            if (_type != null)
            {
                _type.DataChanged -= AnyValue_Changed;
                _type.DataRefresh -= Type_DataRefresh;
                _type = null;
            }
            if (_priority != null)
            {
                _priority.DataChanged -= AnyValue_Changed;
                _priority.DataRefresh -= Priority_DataRefresh;
                _priority = null;
            }
            if (_relay != null)
            {
                _relay.DataChanged -= AnyValue_Changed;
                _relay.DataRefresh -= Relay_DataRefresh;
                _relay = null;
            }
            if(_onTime!=null)
            {
                _onTime.DataChanged -= AnyValue_Changed;
                _onTime.DataRefresh -= OnTime_DataRefresh;
                _onTime = null;
            }
            if(_offTime!=null)
            {
                _offTime.DataChanged -= AnyValue_Changed;
                _offTime.DataRefresh -= OffTime_DataRefresh;
                _offTime = null;
            }
            if(_loops!=null)
            {
                _loops.DataChanged -= AnyValue_Changed;
                _loops.DataRefresh -= Loops_DataRefresh;
                _loops = null;
            }
            _id = null;
        }
    }
}
