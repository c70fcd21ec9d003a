/*
 * Holds a device's configuration in three keyed tables: values last reported by the device, edits
 * the user has proposed, and edits handed over for writing. Updates from the parent monitor and
 * the Set delegates replace entries in the current table. proposeChange stores an edited clone of
 * a current entry, and only when a compared field differs. flushPendingChanges moves proposals
 * into the flushing table and raises SavingData, and getFlushedChanges hands that table out and
 * starts a new one; promotePendingChanges instead merges proposals straight into the current
 * table. Readers look entries up by id and exact runtime type, and get the proposal first when one
 * exists.
 */
using System;
using System.Collections;

namespace HazelnutLib2
{
    
    
    
    public class HazelnutDataAgent
    {
        
        /// <summary>
        /// Values as last reported by the device, keyed by configuration id; the getters fall back
        /// to this table whenever no proposal exists.
        /// </summary>
        protected System.Collections.Hashtable _current;
        
        /// <summary>
        /// Pending user edits keyed by id. Each value is either a clone of the current entry with
        /// the edited fields copied in, or, for ids not yet in the current table, the object that
        /// was passed in.
        /// </summary>
        protected System.Collections.Hashtable _proposed;
        
        /// <summary>
        /// Edits waiting to be written. They gather across flush calls until getFlushedChanges
        /// takes the table and leaves an empty one behind.
        /// </summary>
        protected System.Collections.Hashtable _flushing;
        
        protected System.Collections.Hashtable _attachedControls;
        
        /// <summary>
        /// These delegate fields are bound in the constructor to the matching instance methods, so
        /// callers can hold or invoke those methods through a delegate reference.
        /// </summary>
        public DelegateSetHashtable SetCurrentConfigurations;
        
        public DelegateSetSingleData SetSingleConfiguration;
        
        public DelegateSetSingleData SetSingleDataLoggerEntries;
        
        public DelegateSetSingleData SetSingleFieldBusEntries;
        
        public DelegateForceRefresh ForceRefresh;
        
        /// <summary>
        /// Raised with an id and the runtime type of its value. The variant built with a trailing
        /// true is used wherever the stored value was not replaced: forced refreshes, a cancelled
        /// proposal, or a re-send of the same instance.
        /// </summary>
        public event HazelnutDataAgentRefreshEventHandler HasNewData;
        
        public event System.EventHandler SavingData;

        public event System.EventHandler IdentifyDevice;

        public event System.EventHandler ResetDevice;

        private HazelnutDeviceMonitor _parentMonitor;
        
        /// <summary>
        /// Guards the forceRefresh overloads against re-entry. A handler that calls forceRefresh
        /// while a refresh loop is running is ignored, rather than starting a nested loop.
        /// </summary>
        private bool _isForceRefreshing;

        public HazelnutDataAgent(HazelnutDeviceMonitor parentMonitor)
        {
            _parentMonitor = parentMonitor;
            // Every data update from the monitor is routed into setSingleConfiguration, so the
            // current table follows the device from construction onward.
            _parentMonitor.DataUpdated += new HazelnutDeviceMonitorDataUpdatedEventHandler(ParentMonitor_DataUpdated);
            _current = new System.Collections.Hashtable();
            _proposed = new System.Collections.Hashtable();
            _flushing = new System.Collections.Hashtable();
            _attachedControls = new System.Collections.Hashtable();
            SetCurrentConfigurations = new DelegateSetHashtable(setCurrentConfigurations);
            SetSingleConfiguration = new DelegateSetSingleData(setSingleConfiguration);
            SetSingleDataLoggerEntries = new DelegateSetSingleData(setSingleDataLoggerEntries);
            SetSingleFieldBusEntries = new DelegateSetSingleData(setSingleFieldBusEntries);
            ForceRefresh = new DelegateForceRefresh(forceRefresh);
        }

        /// <summary>
        /// The monitor's ForceRefresh flag is passed through, so an update carrying the same
        /// instance that is already stored raises an event only when that flag is set.
        /// </summary>
        private void ParentMonitor_DataUpdated(object sender, HazelnutDeviceMonitorDataUpdatedEventArgs e)
        {
            setSingleConfiguration(e.ID, e.Data, e.ForceRefresh);
        }

        public HazelnutDeviceMonitor ParentMonitor
        {
            get
            {
                return _parentMonitor;
            }
        }
        
        /// <summary>
        /// Records an edit for id and then always raises HasNewData with the fixed id
        /// INTERNAL_PROPOSITIONS_CHANGED. The event is raised even when nothing ends up proposed,
        /// and it is raised for any runtime type that matches no branch.
        /// </summary>
        public void proposeChange(string id, object channelData)
        {
            // Dropping the old proposal first serves two purposes: the Add calls below cannot
            // throw on a duplicate key, and proposing values identical to the current ones cancels
            // an earlier edit. For example, if current is 5, a proposal of 7 is stored, and a
            // later proposal of 5 leaves no entry at all.
            if (_proposed.ContainsKey(id))
            {
                _proposed.Remove(id);
            }
            if (_current.ContainsKey(id))
            {
                // The branches compare the exact runtime type, so a subclass matches none of them.
                // In that case the old proposal is simply removed. channelData must not be null
                // here, and the current entry must be of the same type, or the cast on the next
                // line throws.
                if ((channelData.GetType() == typeof(HazelnutChannelData)))
                {
                    HazelnutChannelData newChannelData = ((HazelnutChannelData)(channelData));
                    // The current entry is cloned, so copying the edited fields below never alters
                    // _current. Only the listed fields are taken from the new object; every other
                    // field keeps the device's value.
                    HazelnutChannelData oldChannelData = ((HazelnutChannelData)(_current[id])).Clone();
                    if (detectChannelDataDifferences(oldChannelData, newChannelData))
                    {
                        oldChannelData.CurrentValue = newChannelData.CurrentValue;
                        oldChannelData.DefaultValue = newChannelData.DefaultValue;
                        // The filter value is copied only when both objects have a filter. A
                        // filter that exists on only one side is neither compared nor copied.
                        if ((oldChannelData.Filter != null) && (newChannelData.Filter != null))
                        {
                            oldChannelData.Filter.CurrentValue = newChannelData.Filter.CurrentValue;
                        }
                        oldChannelData.Max = newChannelData.Max;
                        oldChannelData.Min = newChannelData.Min;
                        _proposed.Add(id, oldChannelData);
                    }
                }
                else if ((channelData.GetType() == typeof(HazelnutPulseInputChannelData)))
                {
                    HazelnutPulseInputChannelData newChannelData = ((HazelnutPulseInputChannelData)(channelData));
                    HazelnutPulseInputChannelData oldChannelData = ((HazelnutPulseInputChannelData)(_current[id])).Clone();
                    // Only VolumePerPulse and FixedValue are compared and copied for pulse inputs.
                    // Any other difference in the passed object is ignored.
                    if (((oldChannelData.VolumePerPulse != newChannelData.VolumePerPulse) 
                                || (oldChannelData.FixedValue != newChannelData.FixedValue)))
                    {
                        oldChannelData.VolumePerPulse = newChannelData.VolumePerPulse;
                        oldChannelData.FixedValue = newChannelData.FixedValue;
                        _proposed.Add(id, oldChannelData);
                    }
                }
                else if ((channelData.GetType() == typeof(HazelnutParameterData)))
                {
                    HazelnutParameterData newChannelData = ((HazelnutParameterData)(channelData));
                    HazelnutParameterData oldChannelData = ((HazelnutParameterData)(_current[id])).Clone();
                    // Both values are passed through pririVan.Misc.NotNull before comparing. The
                    // listed ids are proposed even when their value is unchanged, so setting the
                    // same value on them still produces an entry to write.
                    if (pririVan.Misc.NotNull(oldChannelData.CurrentValue) != pririVan.Misc.NotNull(newChannelData.CurrentValue) || (id == "RESET_DATA_LOGGER_PICKUP_DATE_A") || (id == "SYNC_SYSTEM_CLOCK_TRIGGER_A") || (id == "SYNC_SYSTEM_TIMEZONE_TRIGGER_A") || (id == "RESET_DIGITAL_INTEGRATOR_TRIGGER_A") || (id == "DETERMINE_SD_CARD_DLOG_TIMESPAN_A") || (id == "DETERMINE_SD_CARD_DLOG2_TIMESPAN_A"))
                    {
                        oldChannelData.CurrentValue = newChannelData.CurrentValue;
                        _proposed.Add(id, oldChannelData);
                    }
                }
                else if ((channelData.GetType() == typeof(HazelnutDataLoggerEntries)))
                {
                    HazelnutDataLoggerEntries newChannelData = ((HazelnutDataLoggerEntries)(channelData));
                    HazelnutDataLoggerEntries oldChannelData = ((HazelnutDataLoggerEntries)(_current[id])).Clone();
                    if (Utils.dataLoggerEntriesDifferent(oldChannelData, newChannelData))
                    {
                        int i = 0;
                        // When the new object has no entry list, the clone is proposed with its
                        // old entries untouched, because Utils.dataLoggerEntriesDifferent already
                        // reported a difference.
                        if ((newChannelData.DataLoggerEntries != null))
                        {
                            // Entries are copied by position over the clone's own list, so the
                            // clone keeps its old length. Entries beyond the old length in a
                            // longer new list are dropped. A shorter new list throws index errors
                            // that the empty catch swallows, leaving the remaining old entries as
                            // they were.
                            foreach (HazelnutDataLoggerEntry hde in oldChannelData.DataLoggerEntries)
                            {
                                try
                                {
                                    oldChannelData.DataLoggerEntries[i].Index = newChannelData.DataLoggerEntries[i].Index;
                                    oldChannelData.DataLoggerEntries[i].Interval = newChannelData.DataLoggerEntries[i].Interval;
                                    oldChannelData.DataLoggerEntries[i].Differential = newChannelData.DataLoggerEntries[i].Differential;
                                    oldChannelData.DataLoggerEntries[i].EventBased = newChannelData.DataLoggerEntries[i].EventBased;
                                    oldChannelData.DataLoggerEntries[i].SignalCode = newChannelData.DataLoggerEntries[i].SignalCode;
                                    oldChannelData.DataLoggerEntries[i].Track = newChannelData.DataLoggerEntries[i].Track;
                                }
                                catch ( Exception )  { }
                                i = (i + 1);
                            }
                        }
                        _proposed.Add(id, oldChannelData);
                    }
                }
                else if ((channelData.GetType() == typeof(HazelnutLimitatorData)))
                {
                    HazelnutLimitatorData newChannelData = ((HazelnutLimitatorData)(channelData));
                    HazelnutLimitatorData oldChannelData = ((HazelnutLimitatorData)(_current[id])).Clone();
                    // Unlike the other branches, a limitator proposal also copies Caption, so a
                    // renamed limitator counts as an edit.
                    if (detectLimitatorDataDifferences(oldChannelData, newChannelData))
                    {
                        oldChannelData.Type = newChannelData.Type;
                        oldChannelData.Signal = newChannelData.Signal;
                        oldChannelData.LimitA = newChannelData.LimitA;
                        oldChannelData.HysteresisA = newChannelData.HysteresisA;
                        oldChannelData.LimitB = newChannelData.LimitB;
                        oldChannelData.HysteresisB = newChannelData.HysteresisB;
                        oldChannelData.Inc = newChannelData.Inc;
                        oldChannelData.Dec = newChannelData.Dec;
                        oldChannelData.Max = newChannelData.Max;
                        oldChannelData.Caption = newChannelData.Caption;
                        _proposed.Add(id, oldChannelData);
                    }
                }
                else if ((channelData.GetType() == typeof(HazelnutMultiplexerData)))
                {
                    HazelnutMultiplexerData newChannelData = ((HazelnutMultiplexerData)(channelData));
                    HazelnutMultiplexerData oldChannelData = ((HazelnutMultiplexerData)(_current[id])).Clone();
                    // Caption is compared and copied along with the timing and relay fields, so a
                    // caption edit alone is enough to create a proposal.
                    if (detectMultiplexerDataDifferences(oldChannelData, newChannelData))
                    {
                        oldChannelData.Caption = newChannelData.Caption;
                        oldChannelData.Priority = newChannelData.Priority;
                        oldChannelData.Relay = newChannelData.Relay;
                        oldChannelData.OnTime = newChannelData.OnTime;
                        oldChannelData.OffTime = newChannelData.OffTime;
                        oldChannelData.Loops = newChannelData.Loops;
                        oldChannelData.Type = newChannelData.Type;
                        _proposed.Add(id, oldChannelData);
                    }
                }
                else if ((channelData.GetType() == typeof(HazelnutFieldBusEntries)))
                {
                    HazelnutFieldBusEntries newChannelData = ((HazelnutFieldBusEntries)(channelData));
                    HazelnutFieldBusEntries oldChannelData = ((HazelnutFieldBusEntries)(_current[id])).Clone();
                    // Unlike the data logger branch, this one has no null check on the new entry
                    // list. A null list makes each index access throw inside the try, and the
                    // clone is proposed with its entries unchanged.
                    if (Utils.fieldBusEntriesDifferent(oldChannelData, newChannelData))
                    {
                        int i = 0;
                        // As in the data logger branch, an index past the end of a shorter new
                        // list is swallowed, so the remaining old entries keep their values.
                        foreach (HazelnutFieldBusEntry hde in oldChannelData.FieldBusEntries)
                        {
                            try
                            {
                                oldChannelData.FieldBusEntries[i].Index = newChannelData.FieldBusEntries[i].Index;
                                oldChannelData.FieldBusEntries[i].SignalCode = newChannelData.FieldBusEntries[i].SignalCode;
                                oldChannelData.FieldBusEntries[i].Format = newChannelData.FieldBusEntries[i].Format;
                            }
                            catch ( Exception )  { }
                            i = (i + 1);
                        }
                        _proposed.Add(id, oldChannelData);
                    }
                }
            }
            else
            {
                // the proposed configuration does not exist in the actual configuration
                _proposed.Add(id, channelData);
            }
            // in any case, call the change event
            OnHasNewData(new HazelnutDataAgentRefreshEventArgs("INTERNAL_PROPOSITIONS_CHANGED"));
        }
        
        /// <summary>
        /// Returns at the first field that differs. The comparison order only affects speed, not
        /// the result, since any difference is enough to return true.
        /// </summary>
        private bool detectChannelDataDifferences(HazelnutChannelData oldCD, HazelnutChannelData newCD)
        {
            if ((oldCD.CurrentValue != newCD.CurrentValue))
            {
                return true;
            }
            if ((oldCD.DefaultValue != newCD.DefaultValue))
            {
                return true;
            }
            // A filter on only one side does not count as a difference. This matches the copy in
            // proposeChange, which also needs both filters.
            if (((oldCD.Filter != null) 
                        && ((newCD.Filter != null) 
                        && (oldCD.Filter.CurrentValue != newCD.Filter.CurrentValue))))
            {
                return true;
            }
            if ((oldCD.Max != newCD.Max))
            {
                return true;
            }
            if ((oldCD.Min != newCD.Min))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns true at the first of the ten compared fields that differs. proposeChange then
        /// copies all ten fields into the clone.
        /// </summary>
        private bool detectLimitatorDataDifferences(HazelnutLimitatorData oldCD, HazelnutLimitatorData newCD)
        {
            if ((oldCD.Type != newCD.Type))
            {
                return true;
            }
            if ((oldCD.Signal != newCD.Signal))
            {
                return true;
            }
            if ((oldCD.LimitA != newCD.LimitA))
            {
                return true;
            }
            if ((oldCD.HysteresisA != newCD.HysteresisA))
            {
                return true;
            }
            if ((oldCD.LimitB != newCD.LimitB))
            {
                return true;
            }
            if ((oldCD.HysteresisB != newCD.HysteresisB))
            {
                return true;
            }
            // Inc, Dec and Max are each compared directly.
            if (((oldCD.Max != newCD.Max) 
                        || ((oldCD.Inc != newCD.Inc) || (oldCD.Dec != newCD.Dec))))
            {
                if ((oldCD.Inc != newCD.Inc))
                {
                    return true;
                }
                if ((oldCD.Dec != newCD.Dec))
                {
                    return true;
                }
                if ((oldCD.Max != newCD.Max))
                {
                    return true;
                }
            }
            if ((oldCD.Caption != newCD.Caption))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns true as soon as one of the seven compared fields differs. These are the same
        /// seven fields that proposeChange copies.
        /// </summary>
        private bool detectMultiplexerDataDifferences(HazelnutMultiplexerData oldCD, HazelnutMultiplexerData newCD)
        {
            if ((oldCD.Priority != newCD.Priority))
            {
                return true;
            }
            if ((oldCD.Relay != newCD.Relay))
            {
                return true;
            }
            if ((oldCD.OnTime != newCD.OnTime))
            {
                return true;
            }
            if ((oldCD.OffTime != newCD.OffTime))
            {
                return true;
            }
            if ((oldCD.Loops != newCD.Loops))
            {
                return true;
            }
            if ((oldCD.Type != newCD.Type))
            {
                return true;
            }
            if ((oldCD.Caption != newCD.Caption))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Counts only proposals that have not yet been flushed or promoted. Edits waiting in the
        /// flushing table do not make this true.
        /// </summary>
        public bool hasPendingChanges()
        {
            if ((_proposed.Count > 0))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Discards every proposal and raises a forced HasNewData for each discarded id that still
        /// has a current value, so listeners show that value again. Proposals for ids missing from
        /// _current are dropped with no event.
        /// </summary>
        public void cancelPendingChanges()
        {
            System.Collections.Hashtable restore = new System.Collections.Hashtable();
            foreach (string id in _proposed.Keys)
            {
                if (_current.ContainsKey(id))
                {
                    restore.Add(id, _current[id]);
                }
            }
            // A new table is created rather than clearing the old one, so a table handed out
            // earlier by flushPendingChanges is not emptied.
            _proposed = new System.Collections.Hashtable();
            foreach (string id in restore.Keys)
            {
                // The event carries the type of the current value, not of the discarded proposal.
                HazelnutDataAgentRefreshEventArgs newEvt = new HazelnutDataAgentRefreshEventArgs(id, restore[id].GetType(), true);
                OnHasNewData(newEvt);
            }
        }
        
        /// <summary>
        /// Drops a single proposal without raising any event, so listeners keep showing the edited
        /// value until they are refreshed.
        /// </summary>
        public void cancelPendingChange(string key)
        {
            if (_proposed.ContainsKey(key))
            {
                _proposed.Remove(key);
            }
        }
        
        public System.Collections.Hashtable getPendingChanges()
        {
            // Hashtable.Clone is shallow. Callers can add or remove keys without touching
            // _proposed, but the value objects are shared with it.
            return ((System.Collections.Hashtable)(_proposed.Clone()));
        }
        
        /// <summary>
        /// Merges the proposals into the flushing table, then raises SavingData. For example, with
        /// flushing {A:1, C:5} and proposed {A:2, B:3}, the flushing table becomes {A:2, B:3, C:5}:
        /// a newer proposal wins over an older waiting edit.
        /// </summary>
        public void flushPendingChanges()
        {
            if ((_flushing.Count == 0))
            {
                // With nothing waiting, the proposal table itself becomes the flushing table, with
                // no copy made. This is why a new table is created for _proposed afterwards.
                _flushing = _proposed;
            }
            else
            {
                // Older waiting edits are added into _proposed only where no newer proposal exists
                // for the same id. _proposed is then handed over as a whole.
                foreach (string id in _flushing.Keys)
                {
                    if (!_proposed.ContainsKey(id))
                    {
                        _proposed.Add(id, _flushing[id]);
                    }
                }
                _flushing = _proposed;
            }
            _proposed = new System.Collections.Hashtable();
            System.EventArgs e = new System.EventArgs();
            OnSavingData(e);
        }
        
        /// <summary>
        /// Moves one proposal to the flushing table and raises SavingData. If id has no proposal,
        /// nothing happens and no event is raised.
        /// </summary>
        public void flushPendingChange(string key)
        {
            if (_proposed.ContainsKey(key))
            {
                // flush only the specified key !
                _flushing.Remove(key);
                // Together with the preceding Remove, this replaces any edit already waiting for
                // this key, since Hashtable.Add throws on a duplicate key.
                _flushing.Add(key, _proposed[key]);
                _proposed.Remove(key);
                System.EventArgs e = new System.EventArgs();
                OnSavingData(e);
            }
        }
        
        /// <summary>
        /// Unlike flushing, this puts nothing into the flushing table. Proposals become the current
        /// values at once, and SavingData is still raised.
        /// </summary>
        public void promotePendingChanges()
        {
            // The proposals are merged into the current configuration. Ids with no pending
            // proposal keep their current values.
            foreach (string id in _proposed.Keys)
            {
                // The indexer adds the id or overwrites its value, so proposals for ids missing
                // from _current are added as well.
                _current[id] = _proposed[id];
            }
            _proposed = new System.Collections.Hashtable();
            System.EventArgs e = new System.EventArgs();
            OnSavingData(e);
        }
        
        public HazelnutChannelData getSingleConfiguration(string id)
        {
            return getSingleConfiguration(id, true);
        }
        
        /// <summary>
        /// With modified set, the modified lookup already falls back to _current. The lookup below
        /// therefore matters when modified is false, or when a proposal of another type made the
        /// modified lookup return null.
        /// </summary>
        public HazelnutChannelData getSingleConfiguration(string id, bool modified)
        {
            if (modified)
            {
                HazelnutChannelData modifiedConfig = getSingleModifiedConfiguration(id);
                if ((modifiedConfig != null))
                {
                    return modifiedConfig;
                }
            }
            // The type is checked against the exact runtime type, so an id holding some other kind
            // of data, or a subclass, yields null rather than a cast error.
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutChannelData)))
                {
                    return ((HazelnutChannelData)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        /// <summary>
        /// A proposal takes precedence. If that proposal is of another type, the result is null,
        /// even when _current holds a matching value.
        /// </summary>
        public HazelnutChannelData getSingleModifiedConfiguration(string id)
        {
            if (_proposed.ContainsKey(id))
            {
                if ((_proposed[id].GetType() == typeof(HazelnutChannelData)))
                {
                    return ((HazelnutChannelData)(_proposed[id]));
                }
                return null;
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutChannelData)))
                {
                    return ((HazelnutChannelData)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        public HazelnutDataLoggerEntries getSingleDataLoggerEntries(string id)
        {
            return getSingleDataLoggerEntries(id, true);
        }
        
        /// <summary>
        /// Works like getSingleConfiguration(string, bool), restricted to values whose runtime type
        /// is exactly HazelnutDataLoggerEntries.
        /// </summary>
        public HazelnutDataLoggerEntries getSingleDataLoggerEntries(string id, bool modified)
        {
            if (modified)
            {
                HazelnutDataLoggerEntries modifiedConfig = getSingleModifiedDataLoggerEntries(id);
                if ((modifiedConfig != null))
                {
                    return modifiedConfig;
                }
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutDataLoggerEntries)))
                {
                    return ((HazelnutDataLoggerEntries)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        public HazelnutDataLoggerEntries getSingleModifiedDataLoggerEntries(string id)
        {
            if (_proposed.ContainsKey(id))
            {
                if ((_proposed[id].GetType() == typeof(HazelnutDataLoggerEntries)))
                {
                    return ((HazelnutDataLoggerEntries)(_proposed[id]));
                }
                return null;
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutDataLoggerEntries)))
                {
                    return ((HazelnutDataLoggerEntries)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        /// <summary>
        /// Stores device data for id and announces it. Any pending proposal for id is left in
        /// place, so edited views keep showing the proposal.
        /// </summary>
        public void setSingleDataLoggerEntries(string id, object dataLoggerEntries, bool forceRefreshEvent)
        {
            if (_current.ContainsKey(id))
            {
                // Both operands are typed object, so this is a reference comparison. An equal but
                // separate instance counts as a change and replaces the stored value.
                if ((_current[id] == dataLoggerEntries))
                {
                    if (forceRefreshEvent)
                    {
                        HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(id, _current[id].GetType(), true);
                        OnHasNewData(e);
                    }
                }
                else
                {
                    // Remove followed by Add replaces the value. Add alone would throw because the
                    // key already exists.
                    _current.Remove(id);
                    _current.Add(id, dataLoggerEntries);
                    HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(id, _current[id].GetType());
                    OnHasNewData(e);
                }
            }
            else
            {
                _current.Add(id, dataLoggerEntries);
                HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(id, dataLoggerEntries.GetType());
                OnHasNewData(e);
            }
        }
        
        public HazelnutFieldBusEntries getSingleFieldBusEntries(string id)
        {
            return getSingleFieldBusEntries(id, true);
        }
        
        /// <summary>
        /// Works like getSingleDataLoggerEntries(string, bool), for values whose runtime type is
        /// exactly HazelnutFieldBusEntries.
        /// </summary>
        public HazelnutFieldBusEntries getSingleFieldBusEntries(string id, bool modified)
        {
            if (modified)
            {
                HazelnutFieldBusEntries modifiedConfig = getSingleModifiedFieldBusEntries(id);
                if ((modifiedConfig != null))
                {
                    return modifiedConfig;
                }
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutFieldBusEntries)))
                {
                    return ((HazelnutFieldBusEntries)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        public HazelnutFieldBusEntries getSingleModifiedFieldBusEntries(string id)
        {
            if (_proposed.ContainsKey(id))
            {
                if ((_proposed[id].GetType() == typeof(HazelnutFieldBusEntries)))
                {
                    return ((HazelnutFieldBusEntries)(_proposed[id]));
                }
                return null;
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutFieldBusEntries)))
                {
                    return ((HazelnutFieldBusEntries)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        /// <summary>
        /// Follows the same replace-or-refresh steps as setSingleDataLoggerEntries: the same
        /// instance only triggers a forced event, and a different instance replaces the stored
        /// value.
        /// </summary>
        public void setSingleFieldBusEntries(string id, object fieldBusEntries, bool forceRefreshEvent)
        {
            if (_current.ContainsKey(id))
            {
                if ((_current[id] == fieldBusEntries))
                {
                    if (forceRefreshEvent)
                    {
                        HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(id, _current[id].GetType(), true);
                        OnHasNewData(e);
                    }
                }
                else
                {
                    _current.Remove(id);
                    _current.Add(id, fieldBusEntries);
                    HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(id, _current[id].GetType());
                    OnHasNewData(e);
                }
            }
            else
            {
                _current.Add(id, fieldBusEntries);
                HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(id, fieldBusEntries.GetType());
                OnHasNewData(e);
            }
        }

        /// <summary>
        /// With proposals included, a new table is returned that holds the proposal where one
        /// exists and the current value otherwise. Only ids present in _current appear, so
        /// proposals for new ids are left out.
        /// </summary>
        public System.Collections.Hashtable getAllData(bool includeProposedChanges)
        {
            if (includeProposedChanges)
            {
                System.Collections.Hashtable allData = new System.Collections.Hashtable();
                foreach (string id in _current.Keys)
                {
                    if (_proposed.ContainsKey(id))
                    {
                        allData.Add(id, _proposed[id]);
                    }
                    else
                    {
                        allData.Add(id, _current[id]);
                    }
                }
                return allData;
            }
            // Without proposals, the live current table is returned rather than a copy, so changes
            // made by the caller affect this agent.
            return _current;
        }
        
        public void setAllData(System.Collections.Hashtable savedSettings, bool promote)
        {
            setAllData(savedSettings, promote, false);
        }
        
        /// <summary>
        /// Turns a saved settings table into proposals, one proposeChange call (and one event) per
        /// accepted key. Optionally promotes them, and then forces a refresh of every current id.
        /// </summary>
        public void setAllData(System.Collections.Hashtable savedSettings, bool promote, bool includeExceptions)
        {
            foreach (string settingKey in savedSettings.Keys)
            {
                // Because && binds tighter than ||, includeExceptions overrides the whole chain of
                // exclusions. Without it, firmware version, SRVPIN, flow counter, event logger and
                // transfer keys are skipped, apart from the firmware case below.
                if (!settingKey.StartsWith("FIRMWARE_VERSION") && settingKey != "SRVPIN" && !settingKey.StartsWith("VOLUMETRIC_FLOW_COUNTER") && !settingKey.StartsWith("EVENT_LOGGER_ENTRIES") && !settingKey.StartsWith("EVENT_LOGGER_LAST_TRANSFER") && !settingKey.StartsWith("DATA_LOGGER_LAST_TRANSFER") || includeExceptions)
                {
                    proposeChange(settingKey, savedSettings[settingKey]);
                }
                else if (settingKey.StartsWith("FIRMWARE_VERSION") && this._parentMonitor.Connection.GetType() == typeof(HazelnutConnectionDormant))
                {
                    if (savedSettings[settingKey].GetType() == typeof(HazelnutParameterData))
                    {
                        HazelnutParameterData hpd = (HazelnutParameterData)savedSettings[settingKey];
                        if (hpd.CurrentValue != null)
                        {
                            int fwVersion = 0;
                            // The dots are removed before parsing, so "2.1.5" becomes 215 and
                            // "2.10" becomes 210. Text that still fails to parse leaves the
                            // connection's firmware version unchanged.
                            bool ok = Int32.TryParse(hpd.CurrentValue.ToString().Replace(".", ""), out fwVersion);
                            HazelnutConnectionDormant hcd = (HazelnutConnectionDormant)_parentMonitor.Connection;
                            if (ok)
                            {
                                hcd.setFirmwareVersion(fwVersion);
                            }
                        }
                    }
                    // The firmware version is proposed even when the value is not parameter data
                    // or is null.
                    proposeChange(settingKey, savedSettings[settingKey]);
                }
            }
            if (promote)
            {
                promotePendingChanges();
            }
            // Runs in unmodified mode, so one forced event is raised for every current id, not for
            // the new proposals.
            forceRefresh();
        }
        
        public void setAllData(System.Collections.Hashtable savedSettings)
        {
            setAllData(savedSettings, false);
        }
        
        /// <summary>
        /// Hands the waiting edits to the caller and starts an empty table. A later flush therefore
        /// begins from nothing, instead of merging with edits already taken.
        /// </summary>
        public System.Collections.Hashtable getFlushedChanges()
        {
            System.Collections.Hashtable t = _flushing;
            _flushing = new System.Collections.Hashtable();
            return t;
        }
        
        public HazelnutPulseInputChannelData getSinglePulseInput(string id)
        {
            return getSinglePulseInput(id, true);
        }
        
        /// <summary>
        /// With modified false, the modified lookup is skipped, and only an exact
        /// HazelnutPulseInputChannelData in _current is returned.
        /// </summary>
        public HazelnutPulseInputChannelData getSinglePulseInput(string id, bool modified)
        {
            HazelnutPulseInputChannelData modifiedConfig = null;
            if (modified)
            {
                modifiedConfig = getSingleModifiedPulseInput(id);
            }
            if ((modifiedConfig != null))
            {
                return modifiedConfig;
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutPulseInputChannelData)))
                {
                    return ((HazelnutPulseInputChannelData)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        public HazelnutPulseInputChannelData getSingleModifiedPulseInput(string id)
        {
            if (_proposed.ContainsKey(id))
            {
                if ((_proposed[id].GetType() == typeof(HazelnutPulseInputChannelData)))
                {
                    return ((HazelnutPulseInputChannelData)(_proposed[id]));
                }
                return null;
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutPulseInputChannelData)))
                {
                    return ((HazelnutPulseInputChannelData)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        public HazelnutParameterData getSingleParameter(string id)
        {
            return getSingleParameter(id, true);
        }

        /// <summary>
        /// Returns the proposal or the current value, then removes the id from _current only. A
        /// pending proposal for id is kept.
        /// </summary>
        public HazelnutParameterData extractSingleParameter(string id)
        {
            HazelnutParameterData res = getSingleParameter(id, true);
            if (_current.ContainsKey(id))
            {
                _current.Remove(id);
            }
            return res;
        }

        /// <summary>
        /// The modified lookup always runs. When modified is false, its result is ignored and only
        /// _current is consulted.
        /// </summary>
        public HazelnutParameterData getSingleParameter(string id, bool modified)
        {
            HazelnutParameterData modifiedConfig = getSingleModifiedParameter(id);
            if ((modifiedConfig != null))
            {
                if (modified)
                {
                    return modifiedConfig;
                }
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutParameterData)))
                {
                    return ((HazelnutParameterData)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        public HazelnutParameterData getSingleModifiedParameter(string id)
        {
            if (_proposed.ContainsKey(id))
            {
                if ((_proposed[id].GetType() == typeof(HazelnutParameterData)))
                {
                    return ((HazelnutParameterData)(_proposed[id]));
                }
                return null;
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutParameterData)))
                {
                    return ((HazelnutParameterData)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        public HazelnutOnDemandData getSingleOnDemandData(string id)
        {
            return getSingleOnDemandData(id, true);
        }
        
        /// <summary>
        /// Reading on-demand data consumes it: a value returned from _current is removed, so a
        /// second call returns null until new data arrives.
        /// </summary>
        public HazelnutOnDemandData getSingleOnDemandData(string id, bool modified)
        {
            // The modified lookup is called whether or not modified is set, and it removes any
            // on-demand value it finds from the table it found it in.
            HazelnutOnDemandData modifiedConfig = getSingleModifiedOnDemandData(id);
            if ((modifiedConfig != null))
            {
                if (modified)
                {
                    return modifiedConfig;
                }
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutOnDemandData)))
                {
                    HazelnutOnDemandData result = ((HazelnutOnDemandData)(_current[id]));
                    _current.Remove(id);
                    return result;
                }
                return null;
            }
            return null;
        }
        
        /// <summary>
        /// The proposal takes precedence over _current. Whichever table supplies the value loses
        /// that entry.
        /// </summary>
        public HazelnutOnDemandData getSingleModifiedOnDemandData(string id)
        {
            if (_proposed.ContainsKey(id))
            {
                if ((_proposed[id].GetType() == typeof(HazelnutOnDemandData)))
                {
                    HazelnutOnDemandData result = ((HazelnutOnDemandData)(_proposed[id]));
                    _proposed.Remove(id);
                    return result;
                }
                return null;
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutOnDemandData)))
                {
                    HazelnutOnDemandData result = ((HazelnutOnDemandData)(_current[id]));
                    _current.Remove(id);
                    return result;
                }
                return null;
            }
            return null;
        }
        
        /// <summary>
        /// With modified false, only _current is consulted. Otherwise the proposal wins, and the
        /// current value is used when getSingleModifiedLimitatorData returns null.
        /// </summary>
        public HazelnutLimitatorData getSingleLimitatorData(string id, bool modified)
        {
            HazelnutLimitatorData modifiedConfig = null;
            if (modified)
            {
                modifiedConfig = getSingleModifiedLimitatorData(id);
            }
            if ((modifiedConfig != null))
            {
                return modifiedConfig;
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutLimitatorData)))
                {
                    return ((HazelnutLimitatorData)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        public HazelnutLimitatorData getSingleModifiedLimitatorData(string id)
        {
            if (_proposed.ContainsKey(id))
            {
                if ((_proposed[id].GetType() == typeof(HazelnutLimitatorData)))
                {
                    return ((HazelnutLimitatorData)(_proposed[id]));
                }
                return null;
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutLimitatorData)))
                {
                    return ((HazelnutLimitatorData)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        /// <summary>
        /// Has the same lookup order as getSingleLimitatorData(string, bool), for values of exact
        /// type HazelnutMultiplexerData.
        /// </summary>
        public HazelnutMultiplexerData getSingleMultiplexerData(string id, bool modified)
        {
            HazelnutMultiplexerData modifiedConfig = null;
            if (modified)
            {
                modifiedConfig = getSingleModifiedMultiplexerData(id);
            }
            if ((modifiedConfig != null))
            {
                return modifiedConfig;
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutMultiplexerData)))
                {
                    return ((HazelnutMultiplexerData)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        public HazelnutMultiplexerData getSingleModifiedMultiplexerData(string id)
        {
            if (_proposed.ContainsKey(id))
            {
                if ((_proposed[id].GetType() == typeof(HazelnutMultiplexerData)))
                {
                    return ((HazelnutMultiplexerData)(_proposed[id]));
                }
                return null;
            }
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutMultiplexerData)))
                {
                    return ((HazelnutMultiplexerData)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        /// <summary>
        /// Process data is only ever read from _current. Proposals are never consulted here.
        /// </summary>
        public HazelnutProcessDataCollection getProcessData(string id)
        {
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutProcessDataCollection)))
                {
                    return ((HazelnutProcessDataCollection)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        /// <summary>
        /// As with process data, only _current is read, and a value of any other runtime type gives
        /// null.
        /// </summary>
        public HazelnutErrorDiagData getErrorDiagData(string id)
        {
            if (_current.ContainsKey(id))
            {
                if ((_current[id].GetType() == typeof(HazelnutErrorDiagData)))
                {
                    return ((HazelnutErrorDiagData)(_current[id]));
                }
                return null;
            }
            return null;
        }
        
        public void forceRefresh()
        {
            forceRefresh(false);
        }
        
        /// <summary>
        /// Raises a forced HasNewData for every current id or, in modified mode, for every proposed
        /// id. Iterating a clone lets handlers change the tables without breaking the loop.
        /// </summary>
        public void forceRefresh(bool modifiedMode)
        {
            // A call made while a refresh is already running returns without doing anything.
            if (!_isForceRefreshing)
            {
                try
                {
                    _isForceRefreshing = true;
                    if (!modifiedMode)
                    {
                        System.Collections.Hashtable tempAllData = ((System.Collections.Hashtable)(_current.Clone()));
                        foreach (string id in tempAllData.Keys)
                        {
                            // The type is read from the live table, not the clone. If a handler
                            // removed an id still to come, the lookup throws, the catch ends the
                            // loop early, and the remaining ids get no event.
                            HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(id, _current[id].GetType(), true);
                            OnHasNewData(e);
                        }
                        tempAllData = null;
                    }
                    else
                    {
                        System.Collections.Hashtable tempChangedData = ((System.Collections.Hashtable)(_proposed.Clone()));
                        foreach (string id in tempChangedData.Keys)
                        {
                            HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(id, _proposed[id].GetType(), true);
                            OnHasNewData(e);
                        }
                    }
                    _isForceRefreshing = false;
                }
                catch ( Exception )
                {
                    // The guard is cleared on both paths, so one failed refresh does not block
                    // later ones.
                    _isForceRefreshing = false;
                }
            }
        }
        
        /// <summary>
        /// Refreshes one key, and only if it exists in _current. In modifier mode the event carries
        /// the proposal's type when a proposal exists, and the current value's type otherwise.
        /// </summary>
        public void forceRefresh(string key, bool modifierMode)
        {
            if (!_isForceRefreshing)
            {
                try
                {
                    _isForceRefreshing = true;
                    if (_current.ContainsKey(key))
                    {
                        if (!modifierMode)
                        {
                            HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(key, _current[key].GetType(), true);
                            OnHasNewData(e);
                        }
                        else if (_proposed.ContainsKey(key))
                        {
                            HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(key, _proposed[key].GetType(), true);
                            OnHasNewData(e);
                        }
                        else
                        {
                            HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(key, _current[key].GetType(), true);
                            OnHasNewData(e);
                        }
                    }
                    _isForceRefreshing = false;
                }
                catch ( Exception )
                {
                    _isForceRefreshing = false;
                }
            }
        }
        
        /// <summary>
        /// Takes device data of any type and follows the same replace-or-refresh steps as
        /// setSingleDataLoggerEntries. Proposals are untouched, so a pending edit still shadows the
        /// new value for modified readers.
        /// </summary>
        public void setSingleConfiguration(string id, object channelData, bool forceRefreshEvent)
        {
            if (_current.ContainsKey(id))
            {
                if ((_current[id] == channelData))
                {
                    if (forceRefreshEvent)
                    {
                        HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(id, _current[id].GetType(), true);
                        OnHasNewData(e);
                    }
                }
                else
                {
                    _current.Remove(id);
                    _current.Add(id, channelData);
                    HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(id, _current[id].GetType());
                    OnHasNewData(e);
                }
            }
            else
            {
                _current.Add(id, channelData);
                HazelnutDataAgentRefreshEventArgs e = new HazelnutDataAgentRefreshEventArgs(id, channelData.GetType());
                OnHasNewData(e);
            }
        }
        
        /// <summary>
        /// Adopts the caller's table as the current table without copying it and without raising
        /// events. Proposals and waiting edits stay as they are.
        /// </summary>
        public void setCurrentConfigurations(System.Collections.Hashtable currentConfigs)
        {
            _current = currentConfigs;
        }

        protected virtual void OnHasNewData(HazelnutDataAgentRefreshEventArgs e)
        {
            HazelnutDataAgentRefreshEventHandler handler;
            // The handler is read once into a local inside the lock and invoked outside it. An
            // unsubscribe after the read therefore cannot leave a null delegate between the check
            // and the call.
            lock ("LOCKED")
            {
                handler = HasNewData;
            }
            if ((handler != null))
            {
                handler(this, e);
            }
        }
        
        protected virtual void OnSavingData(System.EventArgs e)
        {
            if ((SavingData != null))
            {
                SavingData(this, e);
            }
        }

        /// <summary>
        /// Only raises IdentifyDevice. The agent itself does nothing with the device; subscribers
        /// carry out the action.
        /// </summary>
        public void identifyDevice()
        {
            System.EventArgs e;
            e = new System.EventArgs();
            OnIdentifyDevice(e);
        }

        /// <summary>
        /// Only raises ResetDevice, leaving the reset to subscribers. None of the three tables is
        /// cleared here.
        /// </summary>
        public void resetDevice()
        {
            System.EventArgs e;
            e = new System.EventArgs();
            OnResetDevice(e);
        }

        protected virtual void OnIdentifyDevice(System.EventArgs e)
        {
            if ((IdentifyDevice != null))
            {
                IdentifyDevice(this, e);
            }
        }

        protected virtual void OnResetDevice(System.EventArgs e)
        {
            if ((ResetDevice != null))
            {
                ResetDevice(this, e);
            }
        }
    }
}
