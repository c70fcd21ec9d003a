/*
 * Packs a parity and a baud-rate selection into one byte held by a back-end monitor, and unpacks
 * it again. A change on either selector rebuilds the byte and writes it to the back end. A refresh
 * of the back end splits the byte and writes both selectors. Bits 0–1 carry parity and bits 2–5
 * the baud-rate index, with bit 0 the least significant, as BitArray.CopyTo lays them out.
 */
using System;
using System.Collections;
using HazelnutLib2;

namespace DorveVio
{
	public class HazelnutModBusConfigurationValue : HazelnutValueBase
	{
		private HazelnutValueMonitor _parity;
		private HazelnutValueMonitor _baudrate;
		private HazelnutValueMonitor _backend;

		public HazelnutModBusConfigurationValue(string id, HazelnutValueMonitor backendValue,
											 HazelnutValueMonitor parityValue, HazelnutValueMonitor baudrateValue)
		{
			_id = id;
			_backend = backendValue;
			_backend.DataRefresh += Backend_Refresh;
			_parity = parityValue;
			_parity.DataChanged += AnyValue_Changed;
			_baudrate = baudrateValue;
			_baudrate.DataChanged += AnyValue_Changed;
			_internal = false;
		}

		public object getValue()
		{
			return _backend.Value;
		}

		private void AnyValue_Changed(Object sender, EventArgs e)
		{
			if (!_internal)
			{
				_internal = true;

				int parityValue = System.Convert.ToInt32(_parity.Value);
				int baudrateValue = System.Convert.ToInt32(_baudrate.Value);

				// A new BitArray starts with all bits false, so a parity above 3 or a baud-rate
				// index above 8 encodes the same as 0.
				BitArray resultarray = new BitArray(8);

				// parity bits
				if (parityValue == 0)
				{
					resultarray[0] = false;
					resultarray[1] = false;
				}
				else if (parityValue == 1)
				{
					resultarray[0] = true;
					resultarray[1] = false;
				}
				else if (parityValue == 2)
				{
					resultarray[0] = false;
					resultarray[1] = true;
				}
				else if (parityValue == 3)
				{
					resultarray[0] = true;
					resultarray[1] = true;
				}

				// baudrate bits
				if (baudrateValue == 0)
				{
					resultarray[2] = false;
					resultarray[3] = false;
					resultarray[4] = false;
					resultarray[5] = false;
				}
				else if (baudrateValue == 1)
				{
					resultarray[2] = true;
					resultarray[3] = false;
					resultarray[4] = false;
					resultarray[5] = false;
				}
				else if (baudrateValue == 2)
				{
					resultarray[2] = false;
					resultarray[3] = true;
					resultarray[4] = false;
					resultarray[5] = false;
				}
				else if (baudrateValue == 3)
				{
					resultarray[2] = true;
					resultarray[3] = true;
					resultarray[4] = false;
					resultarray[5] = false;
				}
				else if (baudrateValue == 4)
				{
					resultarray[2] = false;
					resultarray[3] = false;
					resultarray[4] = true;
					resultarray[5] = false;
				}
				else if (baudrateValue == 5)
				{
					resultarray[2] = true;
					resultarray[3] = false;
					resultarray[4] = true;
					resultarray[5] = false;
				}
				else if (baudrateValue == 6)
				{
					resultarray[2] = false;
					resultarray[3] = true;
					resultarray[4] = true;
					resultarray[5] = false;
				}
				else if (baudrateValue == 7)
				{
					resultarray[2] = true;
					resultarray[3] = true;
					resultarray[4] = true;
					resultarray[5] = false;
				}
				else if (baudrateValue == 8)
				{
					resultarray[2] = false;
					resultarray[3] = false;
					resultarray[4] = false;
					resultarray[5] = true;
				}

				// Example: parity 2 sets bit 1 and baud rate 5 sets bits 2 and 4, giving byte 2 +
				// 4 + 16 = 22; bits 6 and 7 stay 0.
				Byte[] backarray = new byte[1];
				resultarray.CopyTo(backarray, 0);

				// Any refresh event this write raises arrives while _internal is still set, so it
				// is ignored instead of splitting the byte again.
				_backend.updateValue(System.Convert.ToInt16(backarray[0]), false);

				_internal = false;
				OnDataChanged(e);
			}
		}

		private void Backend_Refresh(Object sender, EventArgs e)
		{
			if (!_internal)
			{
				try
				{
					_internal = true;
					Byte[] backarray = new byte[1];
					// Convert.ToByte throws for values outside 0–255 or values it cannot convert;
					// the catch clears _internal and records the message through SysaTiaErrors.
					backarray[0] = System.Convert.ToByte(_backend.Value);
					BitArray result = new BitArray(backarray);

					int parityInt = 0;
					int baudrateInt = 0;

					BitArray parityarray = new BitArray(8);
					BitArray baudratearray = new BitArray(8);

					// Moving bits 0–1 into the low bits of a fresh array yields the parity number,
					// and bits 2–5 are shifted down the same way for the baud rate, so byte 22
					// gives parity 2 and baud rate 5.
					parityarray[0] = result[0];
					parityarray[1] = result[1];

					Byte[] larray = new byte[1];
					parityarray.CopyTo(larray, 0);

					parityInt = System.Convert.ToInt16(larray[0]);

					baudratearray[0] = result[2];
					baudratearray[1] = result[3];
					baudratearray[2] = result[4];
					baudratearray[3] = result[5];

					larray = new byte[1];
					baudratearray.CopyTo(larray, 0);

					baudrateInt = System.Convert.ToInt16(larray[0]);

					// Any change event these writes raise arrives while _internal is set, so it
					// does not rebuild the byte.
					_parity.updateValue(parityInt, true);
					_baudrate.updateValue(baudrateInt, true);
					_internal = false;
				}
				catch (Exception ee)
				{
					_internal = false;
					string msg = ee.Message;
					SysaTiaErrors.addError(new SysaTiaError("HazelnutModBusConfigurationValue", "AnyValue_Changed", msg));
				}
			}
		}

		public override void Dispose()
		{
			if (_backend != null)
				_backend.DataRefresh -= Backend_Refresh;
			_backend = null;

			if (_parity != null)
				_parity.DataChanged -= AnyValue_Changed;
			_parity = null;

			if (_baudrate != null)
				_baudrate.DataChanged -= AnyValue_Changed;
			_baudrate = null;

			_id = null;
		}
	}
}
