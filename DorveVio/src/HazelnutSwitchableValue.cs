/*
 * Keeps a back-end value in step with a front value and a selector that either passes the front
 * value through or picks one of four codes, -1 to -4. Edits to the front or the selector write the
 * back monitor. A refresh of the back monitor writes the selector and front and turns the front's
 * watchers on or off. While a pass runs, _internal makes incoming events be ignored.
 */
using System;
using DorveVio;
using HazelnutLib2;

namespace DorveVio
{
	public class HazelnutSwitchableValue : HazelnutValueBase
	{
		private HazelnutValueMonitor _value;
		private HazelnutValueMonitor _valueFront;
		private HazelnutValueMonitor _valueCbe;

		public HazelnutSwitchableValue(string id, HazelnutValueMonitor valueBack, HazelnutValueMonitor valueFront,
									   HazelnutValueMonitor valueCbe)
		{
			_id = id;
			_value = valueBack;
			_value.DataRefresh += Value_Refresh;
			_valueFront = valueFront;
			_valueFront.DataChanged += AnyValue_Changed;
			_valueCbe = valueCbe;
			_valueCbe.DataChanged += AnyValue_Changed;
			_internal = false;
		}

		public object getValue()
		{
			return _value.Value;
		}

		private void AnyValue_Changed(Object sender, EventArgs e)
		{
			if (!_internal)
			{
				_internal = true;
				HazelnutValueMonitor value = (HazelnutValueMonitor)sender;

				decimal frontValue = System.Convert.ToDecimal(_valueFront.Value);
				int cbeValue = System.Convert.ToInt32(_valueCbe.Value);

				bool forceRefresh = false;


				// The selector is recognised by an ID ending in _SWITCH. Codes -1 to -4 are
				// written unchanged, and any other selector value copies the front value. Only
				// this branch triggers the follow-up refresh.
				if (value.ID.EndsWith("_SWITCH"))
				{
					if (cbeValue == -1)
					{
						_value.updateValue(-1, true);
						forceRefresh = true;
					}
					else if (cbeValue == -2)
					{
						_value.updateValue(-2, true);
						forceRefresh = true;
					}
					else if (cbeValue == -3)
					{
						_value.updateValue(-3, true);
						forceRefresh = true;
					}
					else if (cbeValue == -4)
					{
						_value.updateValue(-4, true);
						forceRefresh = true;
					}
					else
					{
						_value.updateValue(_valueFront.Value, false);
						forceRefresh = true;
					}
				}
				else
				{
					_value.updateValue(_valueFront.Value, false);
				}

				_internal = false;

				// This runs with _internal cleared, otherwise Value_Refresh's own guard would skip
				// it.
				if (forceRefresh)
				{
					Value_Refresh(sender, e);
				}
				OnDataChanged(e);
			}
		}

		private void Value_Refresh(Object sender, EventArgs e)
		{
			if (!_internal)
			{
				_internal = true;
				decimal setValue = System.Convert.ToDecimal(_value.Value);
				// Example: back -3 sets the selector to -3, disables the front's watchers and
				// shows 0 there; back 42 sets the selector to 0, enables the watchers and shows
				// 42.
				if (setValue == -1)
				{
					_valueCbe.updateValue(-1, false);
					_valueFront.setWatcherStates(false);
					_valueFront.updateValue(0, false);
				}
				else if (setValue == -2)
				{
					_valueCbe.updateValue(-2, false);
					_valueFront.setWatcherStates(false);
					_valueFront.updateValue(0, false);
				}
				else if (setValue == -3)
				{
					_valueCbe.updateValue(-3, false);
					_valueFront.setWatcherStates(false);
					_valueFront.updateValue(0, false);
				}
				else if (setValue == -4)
				{
					_valueCbe.updateValue(-4, false);
					_valueFront.setWatcherStates(false);
					_valueFront.updateValue(0, false);
				}
				else
				{
					_valueCbe.updateValue(0, true);
					_valueFront.setWatcherStates(true);
					_valueFront.updateValue(setValue, false);
				}
				_internal = false;
			}
		}

		public override void Dispose()
		{
			if (_value != null)
				_value.DataRefresh -= Value_Refresh;
			_value = null;

			if (_valueFront != null)
				_valueFront.DataChanged -= AnyValue_Changed;
			_valueFront = null;

			if (_valueCbe != null)
				_valueCbe.DataChanged -= AnyValue_Changed;
			_valueCbe = null;

			_id = null;
		}
	}
}
