/*
 * Combines two monitored values into one change source. A change on either monitor records which
 * id fired and that monitor's current value, then raises this object's own change event. Until
 * either fires, SenderId is the first id and SenderValue is null.
 */
using System;
using HazelnutLib2;

namespace DorveVio
{
	public class HazelnutDualValue : HazelnutValueBase
	{
		private HazelnutValueMonitor _first;
		private HazelnutValueMonitor _second;

		private string _secondId;
		private string _senderId;
		private object _senderValue;


		public HazelnutDualValue(string firstId, string secondId, HazelnutValueMonitor first,
								 HazelnutValueMonitor second)
		{
			_id = firstId;
			_senderId = firstId;
			_first = first;
			_first.DataChanged += FirstValue_Changed;
			_secondId = secondId;
			_second = second;
			_second.DataChanged += SecondValue_Changed;
			_internal = false;
		}

		/// <summary>
		/// Returns a new two-element array, first monitor's value then second's, both read at call
		/// time.
		/// </summary>
		public object getValue()
		{
			return new object[] { _first.Value, _second.Value };
		}

		public string SenderId
		{
			get { return _senderId; }
		}

		public object SenderValue
		{
			get { return _senderValue; }
		}

		private void FirstValue_Changed(Object sender, EventArgs e)
		{
			if (!_internal)
			{
				_internal = true;
				_senderId = _id;
				HazelnutValueMonitor value = (HazelnutValueMonitor)sender;
				_senderValue = value.Value;
				// The flag is cleared before the event is raised, so a change triggered by a
				// listener of this object is still handled.
				_internal = false;
				OnDataChanged(e);
			}

		}

		private void SecondValue_Changed(Object sender, EventArgs e)
		{
			if (!_internal)
			{
				_internal = true;
				_senderId = _secondId;
				HazelnutValueMonitor value = (HazelnutValueMonitor)sender;
				_senderValue = value.Value;
				_internal = false;
				OnDataChanged(e);
			}
		}

		public override void Dispose()
		{
			if (_first != null)
				_first.DataChanged -= FirstValue_Changed;
			_first = null;

			if (_second != null)
				_second.DataChanged -= SecondValue_Changed;
			_second = null;

			_id = null;
		}
	}
}
