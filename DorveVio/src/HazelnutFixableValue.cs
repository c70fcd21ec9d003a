/*
 * Keeps a back-end value in step with a front value and a check state that switches between a
 * fixed value and a usable one. Edits to the front or check monitor write to the back monitor. A
 * refresh of the back monitor writes back to the check and front monitors and turns the front's
 * watchers on or off. While a pass runs, the _internal flag makes every handler ignore incoming
 * events.
 */
using System;
using HazelnutLib2;

namespace DorveVio
{
	public class HazelnutFixableValue : HazelnutValueBase
	{
		private HazelnutValueMonitor _fixed;
		private HazelnutValueMonitor _fixedFront;
		private HazelnutValueMonitor _fixedChk;

		private bool _inverted;

		/// <summary>
		/// This back value marks the fixed state; Fixed_Refresh converts the back value to decimal
		/// and compares it against this number.
		/// </summary>
		private int _fixedValue = -1;
		private double _defaultEnabledValue = 1.0;
		private bool _disableFixedState;

		public int FixedValue
		{
			get { return _fixedValue; }
			set { _fixedValue = value; }
		}

		public double DefaultEnabledValue
		{
			get { return _defaultEnabledValue; }
			set { _defaultEnabledValue = value; }
		}

		public bool Inverted
		{
			get { return _inverted; }
			set { _inverted = value; }
		}

		public bool DisableFixedState
		{
			get { return _disableFixedState; }
			set
			{
				_disableFixedState = value;
				// When set to true and the back value equals FixedValue, the back value is
				// replaced by DefaultEnabledValue and the check is cleared, then the check's
				// watchers are turned off; false turns them back on.
				if (value)
				{
					decimal fixedValue = System.Convert.ToDecimal(_fixed.Value);
					if (fixedValue == _fixedValue)
					{
						_fixed.updateValue(_defaultEnabledValue, false);
						_fixedChk.updateValue(false, true);
					}
					_fixedChk.setWatcherStates(false);
				}
				else
				{
					_fixedChk.setWatcherStates(true);
				}
			}
		}

		public HazelnutFixableValue(string id, HazelnutValueMonitor fixedBack, HazelnutValueMonitor fixedFront,
									HazelnutValueMonitor fixedCheck)
		{
			_id = id;
			_fixed = fixedBack;
			_fixed.DataRefresh += Fixed_Refresh;
			_fixedFront = fixedFront;
			_fixedFront.DataChanged += AnyValue_Changed;
			_fixedChk = fixedCheck;
			_fixedChk.DataChanged += AnyValue_Changed;
			_internal = false;
		}

		public object getValue()
		{
			return _fixed.Value;
		}

		private void AnyValue_Changed(Object sender, EventArgs e)
		{
			if (!_internal)
			{
				_internal = true;
				HazelnutValueMonitor value = (HazelnutValueMonitor)sender;

				decimal frontValue = System.Convert.ToDecimal(_fixedFront.Value);
				bool chkValue = System.Convert.ToBoolean(_fixedChk.Value);
				bool forceRefresh = false;

				// The check monitor is recognised by its ID suffix, so the front monitor's ID must
				// not end with _CHECK. Not inverted: checked writes DefaultEnabledValue and
				// unchecked writes FixedValue. Inverted: checked writes FixedValue and unchecked
				// copies the front value.
				if (value.ID.EndsWith("_CHECK"))
				{
					if (!_inverted)
					{
						if (chkValue)
						{
							_fixed.updateValue(_defaultEnabledValue, false);
							forceRefresh = true;
						}
						else
						{
							_fixed.updateValue(_fixedValue, true);
							forceRefresh = true;
						}
					}
					else
					{
						if (chkValue)
						{
							_fixed.updateValue(_fixedValue, true);
							forceRefresh = true;
						}
						else
						{
							_fixed.updateValue(_fixedFront.Value, false);
							forceRefresh = true;
						}
					}
				}
				else
				{
					_fixed.updateValue(_fixedFront.Value, false);
				}

				_internal = false;

				// This runs after _internal is cleared, otherwise Fixed_Refresh's own guard would
				// skip it; it redraws front and check from the new back value.
				if (forceRefresh)
				{
					Fixed_Refresh(sender, e);
				}

				OnDataChanged(e);
			}
		}

		private void Fixed_Refresh(Object sender, EventArgs e)
		{
			if (!_internal)
			{
				_internal = true;
				decimal fixedValue = System.Convert.ToDecimal(_fixed.Value);
				// Example, not inverted, FixedValue -1: back -1 sets the check false, disables the
				// front's watchers and shows 0; back 1.0 sets the check true, enables them and
				// shows 1.0.
				if (fixedValue != _fixedValue)
				{
					_fixedChk.updateValue(!_inverted, false);
					_fixedFront.setWatcherStates(!_inverted);
					if (!_inverted)
						_fixedFront.updateValue(fixedValue, true);
					else
						_fixedFront.updateValue(0, true);
				}
				else
				{
					_fixedChk.updateValue(_inverted, true);
					_fixedFront.setWatcherStates(_inverted);
					if (_inverted)
						_fixedFront.updateValue(fixedValue, true);
					else
						_fixedFront.updateValue(0, true);
				}
				_internal = false;
			}
		}

		public override void Dispose()
		{
			if (_fixed != null)
				_fixed.DataRefresh -= Fixed_Refresh;
			_fixed = null;

			if (_fixedFront != null)
				_fixedFront.DataChanged -= AnyValue_Changed;
			_fixedFront = null;

			if (_fixedChk != null)
				_fixedChk.DataChanged -= AnyValue_Changed;
			_fixedChk = null;

			_id = null;
		}
	}
}
