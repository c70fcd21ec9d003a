using System;
using System.Text;
using System.Collections;

namespace HazelnutLib2
{
    public partial class HazelnutDeviceMonitor_LANVORIA : HazelnutDeviceMonitor
    {
        /// <summary>
        /// This class defines a task that updates the LANVORIA process data in the HazelnutDataMonitor
        /// for firmware 2.10 and later: one parameter read brings every value the device holds.
        /// </summary>
        private partial class GetProcessDataTask : HazelnutTaskBase
        {
            // The tree gives no number or layout for this read: parameter 6000, one record per value (name length, ASCII name, decimal places, Int32 value).
            private const int PROCESS_DATA_PARAMETER = 6000;

            /// <summary>
            /// Runs the whole poll on the first call; every later call just marks the task finished.
            /// Any exception, including a null reply, stops the poll silently and publishes nothing.
            /// </summary>
            public override void doSomeWork()
            {
                _level++;
                try
                {
                    if (_level == 1)
                    {
                        // param data to obtain param index
                        data = new byte[2];
                        convNbr = BitConverter.GetBytes(PROCESS_DATA_PARAMETER);
                        data[0] = convNbr[0];
                        data[1] = convNbr[1];

                        // obtain index
                        idx = null;
                        idx = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_INDEX, data);
                        if (idx == null) { throw new Exception(); }

                        // obtain value
                        retVal = null;
                        retVal = _monitor.Connection.executeCommand(HAZELNUT_COMMANDS.GET_PARAMETER_VALUE, idx);
                        if (retVal == null) { throw new Exception(); }

                        // the device's values by name
                        Hashtable _deviceValues = new Hashtable();
                        int i = 0;
                        while (i < retVal.Length)
                        {
                            string _name = Encoding.ASCII.GetString(retVal, i + 1, retVal[i]);
                            i += retVal[i] + 1;
                            convNbr = new byte[4];
                            Array.Copy(retVal, i + 1, convNbr, 0, 4);
                            _deviceValues[_name] = pririVan.Misc.ByteArrayToDouble(convNbr, retVal[i]);
                            i += 5;
                        }
                        _deviceValues["ACCESS_LEVEL"] = Convert.ToDouble(this._monitor.AccessLevel);
                        // The tree gives no form for the clock: seconds since 1 Jan 2000 as the clock sync sets it (UTC from 3.45 on), published as local DateTime ticks.
                        if (_deviceValues.ContainsKey("REAL_TIME_CLOCK_A"))
                        {
                            DateTime _clock = new DateTime(2000, 1, 1).AddSeconds((double)_deviceValues["REAL_TIME_CLOCK_A"]);
                            _deviceValues["REAL_TIME_CLOCK_A"] = Convert.ToDouble((_monitor.Connection.Firmware >= 345 ? DateTime.SpecifyKind(_clock, DateTimeKind.Utc).ToLocalTime() : _clock).Ticks);
                        }

                        // Every value of the collection is published; one the device does not hold
                        // keeps the value it had.
                        Hashtable _processedData = new Hashtable();
                        foreach (DictionaryEntry _item in retData.HazelnutProcessDataItems)
                        {
                            string _key = (string)_item.Key;
                            if (!_deviceValues.ContainsKey(_key))
                            {
                                if (_item.Value != null)
                                {
                                    _processedData.Add(_key, _item.Value);
                                }
                            }
                            else if (_item.Value is HazelnutProcessDataObject)
                            {
                                _processedData.Add(_key, new HazelnutProcessDataObject(_key, _deviceValues[_key]));
                            }
                            else
                            {
                                _processedData.Add(_key, new HazelnutProcessDataDouble(_key, (double)_deviceValues[_key]));
                            }
                        }

                        //trigger total volumetric flow update
                        foreach (string _channel in new string[] { "A", "B" })
                        {
                            if (_deviceValues.ContainsKey("VOLUMETRIC_FLOW_TOTAL_" + _channel) && _monitor.Watchlist.ContainsKey("VOLUMETRIC_FLOW_COUNTER_" + _channel))
                            {
                                HazelnutParameterData _hpd = ((HazelnutParameterData)_monitor.Watchlist["VOLUMETRIC_FLOW_COUNTER_" + _channel]).Clone();
                                _hpd.CurrentValue = _deviceValues["VOLUMETRIC_FLOW_TOTAL_" + _channel];
                                this._monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs("VOLUMETRIC_FLOW_COUNTER_" + _channel, _hpd, false));
                            }
                        }

                        //Update the processdata and fire event
                        this.retData.RefreshCounter = this.retData.RefreshInterval + 1;
                        this.retData.HazelnutProcessDataItems = _processedData;
                        this._monitor.triggerDataUpdate(new HazelnutDeviceMonitorDataUpdatedEventArgs(key, this.retData, true));

                        //If persistent datalogger is used, log the data
                        if (_monitor.DataLogger != null)
                        {
                            this._monitor.triggerProcessDataUpdate(new HazelnutDeviceMonitorProcessDataUpdatedEventArgs(this.retData, 1000));
                        }
                        _finished = true;
                    }
                    else
                    {
                        _finished = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
