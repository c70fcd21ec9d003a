/*
 * Keeps one value and a list of watcher objects that wrap the bound controls, and moves data
 * between them in two directions. A program write goes through updateValue, which stores the
 * value, has refreshWatchers reapply the stored enabled state and push the value into each
 * watcher, and then raises DataRefresh. A user edit arrives through a watcher's ValueChanged
 * event: Watcher_ValueChanged stores it, copies it to the other watchers and raises DataChanged.
 * The shared _internal flag keeps a push from being reported back as an edit. Until a value is
 * first written or forceInitialDataReceived(true) is called, watchers are disabled instead of
 * filled, and setWatcherStates only records the wanted state.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using HazelnutLib2;


namespace DorveVio
{

    /// <summary>
    /// Holds one device value and keeps every control bound to it in sync, in both directions.
    /// </summary>
    public class HazelnutValueMonitor
    {
        /// <summary>
        /// Passed as the source ID in every DataRefresh event; the group classes tell their members
        /// apart by how this ID ends.
        /// </summary>
        private String _id;
        private Object _value;
        /// <summary>
        /// True only while refreshWatchers pushes values; Watcher_ValueChanged and OnDataChanged
        /// check it so that ValueChanged events raised during the push are ignored.
        /// </summary>
        private bool _internal;
        /// <summary>
        /// Untyped list; every foreach casts each item to HazelnutValueMonitorControl, so any other
        /// object in it fails at the next iteration.
        /// </summary>
        private ArrayList _watchers;
        /// <summary>
        /// Decides between showing the value and disabling the controls, both in refreshWatcher and
        /// in refreshWatchers.
        /// </summary>
        private Boolean _initialDataReceived;
        /// <summary>
        /// The wanted enabled state, which starts as true; it is applied to the controls on each
        /// refreshWatchers after data has arrived.
        /// </summary>
        private bool _enabled = true;

        /// <summary>
        /// Starts with no watchers, so nothing is shown until addWatcher is called.
        /// </summary>
        public HazelnutValueMonitor(String id)
        {
            this._watchers = new ArrayList();
            this._id = id;
            this._initialDataReceived = false;
        }

        public HazelnutValueMonitor(String id, HazelnutValueMonitorControl watcher)
        {
            this._watchers = new ArrayList();
            this._id = id;
            this._initialDataReceived = false;
            // Because no data has been received yet, this disables the watcher's control at once.
            addWatcher(watcher);
        }

        /// <summary>
        /// Changing the ID later affects only the DataRefresh events raised afterwards.
        /// </summary>
        public String ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        public Object Value
        {
            get { return this._value; }
            set
            {
                _value = value;
                // The first write of any value, even null, marks data as received. Before that,
                // bound controls are kept disabled.
                if (!_initialDataReceived)
                {
                    _initialDataReceived = true;
                }
            }
        }

        /// <summary>
        /// Lets callers set the received flag directly, for example to keep fields disabled until
        /// real data arrives.
        /// </summary>
        public void forceInitialDataReceived(Boolean enforcedValue)
        {
            _initialDataReceived = enforcedValue;
        }        

        /// <summary>
        /// Linear search by control reference that returns the first match, or null when no watcher
        /// wraps ctrl.
        /// </summary>
        public HazelnutValueMonitorControl findWatcherByControl(Control ctrl)
        {
            HazelnutValueMonitorControl res = null;
            foreach(HazelnutValueMonitorControl ctrlTmp in this._watchers)
            {
                if(ctrlTmp.Control == ctrl)
                {
                    res = ctrlTmp;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// If the same reference is passed without forced, nothing happens at all, so for example
        /// updateValue(null, false) on a monitor still holding null neither marks data as received
        /// nor raises DataRefresh.
        /// </summary>
        public void updateValue(Object newValue, Boolean forced)
        {
            // Compares references, so boxed numbers are always unequal and an update almost always
            // refreshes the controls.
            if (this.Value != newValue || forced)
            {
                this.Value = newValue;
                refreshWatchers(newValue, forced);
            }
        }

        /// <summary>
        /// Iterates the live list, so a watcher must not add or remove watchers from inside
        /// triggerRefresh.
        /// </summary>
        public void triggerControlRefresh()
        {
            foreach (HazelnutValueMonitorControl watcher in this._watchers)
            {
                watcher.triggerRefresh();
            }
        }


        /// <summary>
        /// A new watcher shows the current value at once, or stays disabled if no data has arrived
        /// yet.
        /// </summary>
        public void addWatcher(HazelnutValueMonitorControl watcher)
        {
            // Duplicates are not checked, so adding the same watcher twice subscribes its
            // ValueChanged twice and refreshes it twice.
            this._watchers.Add(watcher);
            watcher.ValueChanged += Watcher_ValueChanged;
            refreshWatcher(watcher, true);
        }


        /// <summary>
        /// A watcher not in the list is ignored; a removed one has its Control cleared and is
        /// disposed, so it cannot be reused.
        /// </summary>
        public void removeWatcher(HazelnutValueMonitorControl watcher)
        {
            if (_watchers.Contains(watcher))
            {
                watcher.ValueChanged -= Watcher_ValueChanged;
                this._watchers.Remove(watcher);
                watcher.Control = null;
                watcher.Dispose();
            }
        }

        /// <summary>
        /// Matches the first watcher whose Control is the given object, then removes it, clears its
        /// Control and disposes it; with no match nothing happens.
        /// </summary>
        public void removeWatcher(Object watcherControl)
        {
            HazelnutValueMonitorControl watcher = null;
            foreach (HazelnutValueMonitorControl watcherTmp in this._watchers)
            {
                if (watcherTmp.Control == watcherControl)
                {
                    watcher = watcherTmp;
                    break;
                }
            }
            if (watcher != null)
            {
                this._watchers.Remove(watcher);
                watcher.Control = null;
                watcher.Dispose();
            }
        }

        /// <summary>
        /// Expects every watcher to have a Control, since it is read without a null check.
        /// </summary>
        public void setWatcherColor(Color color)
        {
            foreach (HazelnutValueMonitorControl watcher in _watchers)
            {

                // The SpinPopupEdit branch casts before setting the property, so a property that
                // type redeclares is the one set.
                if (watcher.Control.GetType() != typeof(SpinPopupEdit))
                {
                    watcher.Control.BackColor = color;
                }
                else
                {
                    ((SpinPopupEdit)watcher.Control).BackColor = color;
                }
            }
        }

        /// <summary>
        /// The new font keeps family and size but replaces the whole style, so an italic control
        /// becomes plain Bold or Regular.
        /// </summary>
        public void setWatcherBoldState(Boolean bold)
        {

            foreach (HazelnutValueMonitorControl watcher in _watchers)
            {
                if (watcher.Control.GetType() != typeof(SpinPopupEdit))
                {                    
                    if (bold)
                    {
                        watcher.Control.Font = new System.Drawing.Font(watcher.Control.Font.FontFamily, watcher.Control.Font.Size, FontStyle.Bold);
                    }
                    else
                    {
                        watcher.Control.Font = new System.Drawing.Font(watcher.Control.Font.FontFamily, watcher.Control.Font.Size, FontStyle.Regular);
                    }
                }
                else
                {
                    if (bold)
                    {
                        ((SpinPopupEdit)watcher.Control).Font = new System.Drawing.Font(((SpinPopupEdit)(watcher.Control)).Font.FontFamily, ((SpinPopupEdit)(watcher.Control)).Font.Size, FontStyle.Bold);
                    }
                    else
                    {
                        ((SpinPopupEdit)watcher.Control).Font = new System.Drawing.Font(((SpinPopupEdit)watcher.Control).Font.FontFamily, ((SpinPopupEdit)watcher.Control).Font.Size, FontStyle.Regular);
                    }
                }
            }
        }

        /// <summary>
        /// The requested state is stored first. It is applied right away only after data has
        /// arrived; otherwise refreshWatchers applies it later.
        /// </summary>
        public void setWatcherStates(Boolean enabled)
        {
            this._enabled = enabled;
            if (_initialDataReceived)
            {
                setWatcherStatesInternal(enabled);
            }
        }

        /// <summary>
        /// Matches the signature of the Enabled setter, so CreateDelegate can bind to set_Enabled
        /// on the control instance.
        /// </summary>
        private delegate void DelegateSetEnabled(bool enabled);

        private void setWatcherStatesInternal(Boolean enabled)
        {

            foreach (HazelnutValueMonitorControl watcher in this._watchers)
            {
                if (_initialDataReceived)
                {
                    // Enabled is set through Invoke when called off the UI thread, since WinForms
                    // controls must be changed on their own thread.
                    if (watcher.Control.InvokeRequired == true)
                    {
                        object[] args = new object[] { enabled };
                        // With throwOnBindFailure true, binding throws if the control has no
                        // matching setter; Control.Invoke waits until the setter has run on the UI
                        // thread.
                        watcher.Control.Invoke(Delegate.CreateDelegate(typeof(DelegateSetEnabled), watcher.Control, "set_Enabled", true), args);
                    }
                    else
                    {
                        watcher.Control.Enabled = enabled;
                    }
                }
            }

        }

        /// <summary>
        /// Matches the Visible setter so it can be bound to each label control by name.
        /// </summary>
        private delegate void DelegateSetVisible(bool visible);

        /// <summary>
        /// Marshals through the main form whenever either the control or the main form needs
        /// Invoke, and expects every watcher to have a LabelControl.
        /// </summary>
        public void setLabelVisibility(Boolean visible)
        {
            foreach (HazelnutValueMonitorControl watcher in this._watchers)
            {
                if (watcher.Control.InvokeRequired == true || Global.MainForm.InvokeRequired == true)
                {
                    object[] args = new object[] { visible };
                    Global.MainForm.Invoke(Delegate.CreateDelegate(typeof(DelegateSetVisible), watcher.LabelControl, "set_Visible", true), args);
                }
                else
                {
                    watcher.LabelControl.Visible = visible;
                }
            }
        }

        /// <summary>
        /// Bound by name to the watcher's own setDecimalPlaces method, not to a control property.
        /// </summary>
        private delegate void DelegateSetDecimalPlaces(int decimalPlaces, double multiplier);

        public void setDecimalPlaces(int decimalPlaces, double multiplier)
        {
            foreach(HazelnutValueMonitorControl watcher in this._watchers)
            {
                if (watcher.Control.InvokeRequired == true || Global.MainForm.InvokeRequired == true)
                {
                    object[] args = new object[] { decimalPlaces, multiplier };
                    Global.MainForm.Invoke(Delegate.CreateDelegate(typeof(DelegateSetDecimalPlaces), watcher, "setDecimalPlaces", true), args);
                }
                else
                {
                    watcher.setDecimalPlaces(decimalPlaces, multiplier);
                }
            }
        }

        /// <summary>
        /// Watchers without a label are skipped; the text is written through
        /// DorlaLia.setControlValue on the calling thread.
        /// </summary>
        public void setLabelCaption(String caption, Boolean bold)
        {
            foreach (HazelnutValueMonitorControl watcher in this._watchers)
            {
                if (watcher.LabelControl != null)
                {
                    DorlaLia.setControlValue(watcher.LabelControl, caption);
                    if (bold)
                    {
                        watcher.LabelControl.Font = new System.Drawing.Font(watcher.LabelControl.Font.FontFamily, watcher.LabelControl.Font.Size, FontStyle.Bold);
                    }
                    else
                    {
                        watcher.LabelControl.Font = new System.Drawing.Font(watcher.LabelControl.Font.FontFamily, watcher.LabelControl.Font.Size, FontStyle.Regular);
                    }
                }
            }
        }

        /// <summary>
        /// Passes an empty captionId, so only the unit controls are changed.
        /// </summary>
        public void setUnitCaption(String caption, Boolean bold)
        {
            setUnitCaption(caption, bold, "");
        }

        public void setUnitCaption(String caption, Boolean bold, String captionId)
        {
            foreach (HazelnutValueMonitorControl watcher in this._watchers)
            {
                if (watcher.UnitControl != null)
                {
                    DorlaLia.setControlValue(watcher.UnitControl, caption);
                    if (bold)
                    {
                        watcher.UnitControl.Font = new System.Drawing.Font(watcher.UnitControl.Font.FontFamily, watcher.UnitControl.Font.Size, FontStyle.Bold);
                    }
                    else
                    {
                        watcher.UnitControl.Font = new System.Drawing.Font(watcher.UnitControl.Font.FontFamily, watcher.UnitControl.Font.Size, FontStyle.Regular);
                    }
                }
                // An empty captionId leaves WatchlistItemContainer captions as they are.
                if (captionId != "")
                {
                    // Compares the exact type, so a subclass of WatchlistItemContainer does not
                    // get the caption ID.
                    if (watcher.Control.GetType() == typeof(WatchlistItemContainer))
                    {
                        ((WatchlistItemContainer)watcher.Control).CaptionId = captionId;
                        ((WatchlistItemContainer)watcher.Control).triggerControlUpdate();
                    }

                }
            }
        }

        /// <summary>
        /// Returns the text of the first watcher that has a unit control, or null when the list is
        /// empty or no watcher has one.
        /// </summary>
        public String getUnitCaption()
        {
            if (_watchers.Count > 0)
            {
                foreach (HazelnutValueMonitorControl watcher in this._watchers)
                {
                    if (watcher.UnitControl != null)
                    {
                        return watcher.UnitControl.Text;                        
                    }
                }
                return null;
            }
            return null;
        }

        public event EventHandler DataChanged;
        /// <summary>
        /// Raised after every push by refreshWatchers, so group classes hook it to react to program
        /// updates rather than only user edits.
        /// </summary>
        public event HazelnutDataAgentRefreshEventHandler DataRefresh;

        protected virtual void OnDataChanged(EventArgs e)
        {
            // Suppressed while refreshWatchers pushes values, so programmatic updates are not
            // reported as user edits.
            if (DataChanged != null && !_internal)
                DataChanged(this, e);
        }

        protected virtual void OnDataRefresh(HazelnutDataAgentRefreshEventArgs e)
        {            
            if (DataRefresh != null)
                DataRefresh(this, e);
        }


        /// <summary>
        /// Used by addWatcher; before data arrives it sets Enabled directly, without marshaling to
        /// the UI thread.
        /// </summary>
        private void refreshWatcher(HazelnutValueMonitorControl watcher, Boolean forced)
        {
            if (this._initialDataReceived)
            {
                watcher.setProcessedValue(this._value, forced);
            }
            else
            {
                watcher.Control.Enabled = false;
            }
        }

        private void refreshWatchers(Object newValue, Boolean forced)
        {
            refreshWatchers(newValue, null, forced);
        }

        /// <summary>
        /// Iterates over a copy so watchers added or removed by a handler during the refresh do not
        /// break the loop.
        /// </summary>
        private void refreshWatchers(Object newValue, Object exclude, Boolean forced)
        {
            // ArrayList.Clone copies only the list, so the same watcher objects are refreshed.
            ArrayList arrayTmp = (ArrayList)this._watchers.Clone();

            this._internal = true;
            if (this._initialDataReceived)
            {
                // Applying the stored state before the values means that a setWatcherStates(false)
                // made before data arrived takes effect on the first refresh.
                setWatcherStatesInternal(_enabled);
                foreach (HazelnutValueMonitorControl watcher in arrayTmp)
                {
                    // The control that started the change is skipped, so its own input is not
                    // overwritten while it is being edited.
                    if (watcher != exclude)
                    {
                        watcher.setProcessedValue(newValue, forced);
                    }
                }
            }
            else
            {
                setWatcherStatesInternal(false);
            }

            this._internal = false;
            // DataRefresh is raised after the guard is cleared, and even when no data has arrived
            // yet.
            OnDataRefresh(new HazelnutDataAgentRefreshEventArgs(this._id, null, forced));

            arrayTmp = null;
        }


        /// <summary>
        /// A user edit in one control is stored first, then copied to the other controls, then
        /// reported as DataChanged.
        /// </summary>
        private void Watcher_ValueChanged(object sender, EventArgs e)
        {
            if (!this._internal)
            {
                // Goes through the Value setter, so a user edit also marks data as received.
                Value = ((HazelnutValueMonitorControl)sender).ProcessedValue;
                // Forced is true, so every other watcher is rewritten even if its content seems
                // unchanged.
                refreshWatchers(((HazelnutValueMonitorControl)sender).ProcessedValue, sender, true);
                OnDataChanged(e);
            }
        }

        /// <summary>
        /// Setting this only stores the state; unlike setWatcherStates, the controls change only at
        /// the next refreshWatchers.
        /// </summary>
        public Boolean Enabled
        {
            get { return this._enabled; }
            set { this._enabled = value; }
        }
    }
}
