/*
 * Keeps a group of value monitors in step with one limit chart: a signal selector, a limit type,
 * two limit/hysteresis pairs (A and B), increase and decrease rates and a caption. The type value
 * decides which fields are enabled: -1 or 0 none but the caption, 1 or 2 the A pair, 3 or 4 both
 * pairs. Unit captions and decimal places come from the signal table row whose VALUE_SD_ID matches
 * the chosen signal, with extra rules for IOCARD mA values, pac mode and bc30 mode. Monitor events
 * reach three refresh handlers and one change handler that share the _internal guard;
 * getLimitatorData packs the current values, and Dispose detaches everything.
 */
using System;
using System.Data;
using System.Linq;
using HazelnutLib2;

namespace DorveVio {
    /// <summary>
    /// Most members below assume that _signal, _type, _limitA and _chart are set, because they are
    /// used without null checks; the other monitors may be null.
    /// </summary>
    public class HazelnutLimitatorValueGroup: HazelnutValueBase {
        /// <summary>
        /// Its value is a signal id that is formatted as eight hex digits and looked up in
        /// _signalList to find the unit and decimal places.
        /// </summary>
        private HazelnutValueMonitor _signal;
        /// <summary>
        /// Its integer value picks the limit layout and the branch taken in Type_DataRefresh,
        /// AnyValue_Changed and initChartLimits.
        /// </summary>
        private HazelnutValueMonitor _type;
        /// <summary>
        /// Limits and hysteresis hold raw integers that are divided by 10 to the power of the row's
        /// decimal places before they reach the chart; for example, 1234 with 2 places becomes
        /// 12.34.
        /// </summary>
        private HazelnutValueMonitor _limitA;
        private HazelnutValueMonitor _hysteresisA;
        private HazelnutValueMonitor _limitB;
        private HazelnutValueMonitor _hysteresisB;
        /// <summary>
        /// _inc and _dec hold maximum rates that getLimitatorData turns into ratios of _max.
        /// </summary>
        private HazelnutValueMonitor _inc;
        private HazelnutValueMonitor _dec;
        private HazelnutValueMonitor _caption;
        /// <summary>
        /// init replaces this empty table with a copy of the caller's table, so rows the caller
        /// adds later are not seen here.
        /// </summary>
        private DataTable _signalList = new DataTable("SIGNAL_TABLE");
        private double _multi = 1.0;
        private LimitValueChartControl _chart;
        /// <summary>
        /// Passed unchanged as the first argument of HazelnutLimitatorData.
        /// </summary>
        private int _idx = 0;
        /// <summary>
        /// getLimitatorData overwrites this with 30000, so the constructor's value is only kept
        /// until the first call to that method.
        /// </summary>
        private int _max = 0;
        /// <summary>
        /// Only the value 2 has an effect in this class: it changes the unit "Nm³" into "Nl".
        /// </summary>
        private int _pacMode = 0;
        /// <summary>
        /// When set and exactly one table row matches the signal, the unit becomes "bar" and the
        /// divider becomes 1000000.
        /// </summary>
        private bool _bc30Mode = false;

        /// <summary>
        /// One-shot flag: initChartLimits sets decimal places and unit captions only on its first
        /// successful lookup. Later changes of unit go through the signal handlers.
        /// </summary>
        private bool _initialized = false;

        /// <summary>
        /// Builds the group in one step; the work is done in init.
        /// </summary>
        public HazelnutLimitatorValueGroup(string id, int index, HazelnutValueMonitor signal, HazelnutValueMonitor type, HazelnutValueMonitor limitA, HazelnutValueMonitor hysteresisA, HazelnutValueMonitor limitB, HazelnutValueMonitor hysteresisB, HazelnutValueMonitor inc, HazelnutValueMonitor dec, HazelnutValueMonitor cap, int max, DataTable signalList, LimitValueChartControl chart) {
            init(id, index, signal, type, limitA, hysteresisA, limitB, hysteresisB, inc, dec, cap, max, signalList, chart);
        }

        /// <summary>
        /// The order matters: fields are set and handlers subscribed first, and only then does
        /// Type_DataRefresh apply the states for the starting type.
        /// </summary>
        private void init(string id, int index, HazelnutValueMonitor signal, HazelnutValueMonitor type, HazelnutValueMonitor limitA, HazelnutValueMonitor hysteresisA, HazelnutValueMonitor limitB, HazelnutValueMonitor hysteresisB, HazelnutValueMonitor inc, HazelnutValueMonitor dec, HazelnutValueMonitor cap, int max, DataTable signalList, LimitValueChartControl chart) {
            _id = id;
            _idx = index;
            _max = max;
            // The copy is taken before anything else, so signalList itself must not be null.
            _signalList = signalList.Copy();
            _chart = chart;
            // The chart is cleared and drawn only from this group's values, so _chart must be
            // non-null.
            _chart.Clear();
            _signal = signal;
            // _signal is subscribed here without its own null check and is used by every handler,
            // so it must be given.
            if(_signalList != null) {
                _signal.DataChanged += new EventHandler(AnyValue_Changed);
                _signal.DataRefresh += new HazelnutDataAgentRefreshEventHandler(Signal_DataRefresh);
            }
            _type = type;
            if(_type != null) {
                _type.DataChanged += new EventHandler(AnyValue_Changed);
                _type.DataRefresh += new HazelnutDataAgentRefreshEventHandler(Type_DataRefresh);
            }
            _limitA = limitA;
            if(_limitA != null) {
                _limitA.DataChanged += new EventHandler(AnyValue_Changed);
                _limitA.DataRefresh += new HazelnutDataAgentRefreshEventHandler(Limit_DataRefresh);
            }
            _hysteresisA = hysteresisA;
            if(_hysteresisA != null) {
                _hysteresisA.DataChanged += new EventHandler(AnyValue_Changed);
                _hysteresisA.DataRefresh += new HazelnutDataAgentRefreshEventHandler(Limit_DataRefresh);
            }
            _limitB = limitB;
            if(_limitB != null) {
                _limitB.DataChanged += new EventHandler(AnyValue_Changed);
                _limitB.DataRefresh += new HazelnutDataAgentRefreshEventHandler(Limit_DataRefresh);
            }
            _hysteresisB = hysteresisB;
            if(_hysteresisB != null) {
                _hysteresisB.DataChanged += new EventHandler(AnyValue_Changed);
                _hysteresisB.DataRefresh += new HazelnutDataAgentRefreshEventHandler(Limit_DataRefresh);
            }
            _inc = inc;
            if(_inc != null) {
                _inc.DataChanged += new EventHandler(AnyValue_Changed);
                // _inc gets a refresh handler that does nothing; _dec and _caption below are only
                // tracked through DataChanged.
                _inc.DataRefresh += new HazelnutDataAgentRefreshEventHandler(_inc_DataRefresh);
            }
            _dec = dec;
            if(_dec != null) {
                _dec.DataChanged += new EventHandler(AnyValue_Changed);
            }
            _caption = cap;
            if(_caption != null) {
                _caption.DataChanged += new EventHandler(AnyValue_Changed);
            }
            // _type is read without a null check, so it must be given. If its value is an unknown
            // type, the exception from Type_DataRefresh leaves the constructor.
            if(_type.Value != null) {
                Type_DataRefresh(this, new HazelnutDataAgentRefreshEventArgs());
            }
            // Clears the shared guard last, so handlers can run on the first event after
            // construction.
            _internal = false;
        }

        /// <summary>
        /// Shared by both limit/hysteresis pairs. It draws the chart lines when a refresh is
        /// forced, or when the chart still has no limits and a type is known.
        /// </summary>
        private void Limit_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e) {

            // A forced refresh redraws even if the chart already has limits. If the chart still
            // reports no limits afterwards, the block below calls initChartLimits a second time.
            if(e.Forced) {
                initChartLimits();
            }
            if(!LimitsInitialized) {
                if(_type.Value != null) {
                    try {
                        initChartLimits();
                    } catch(Exception) {
                    }
                }
            }
        }

        /// <summary>
        /// True only when a chart exists and the chart itself reports initialized limits; nothing
        /// in this class stores the flag.
        /// </summary>
        public bool LimitsInitialized {
            get {
                if(_chart != null && _chart.LimitsInitialized) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Setting this property does not recompute units; setPacMode does.
        /// </summary>
        public int PacMode {
            get { return _pacMode; }
            set { _pacMode = value; }
        }

        /// <summary>
        /// Changing this has no effect until the next signal refresh, signal change or first
        /// initChartLimits.
        /// </summary>
        public bool Bc30Mode {
            get { return _bc30Mode; }
            set { _bc30Mode = value; }
        }

        /// <summary>
        /// Stores the mode, then reruns the signal refresh so captions and decimal places follow
        /// the new mode. This does nothing while the _internal guard is held.
        /// </summary>
        public void setPacMode(int newPacMode) {
            _pacMode = newPacMode;
            Signal_DataRefresh(this, new HazelnutDataAgentRefreshEventArgs());

        }

        /// <summary>
        /// Looks up the signal row, derives the unit and decimal places, applies them to the limit
        /// fields on the first call only, and then redraws the chart for types 1 to 4. Every
        /// exception is swallowed, so on failure the chart keeps its previous limits.
        /// </summary>
        public void initChartLimits() {
            try {
                int type = Convert.ToInt32(_type.Value);
                int sensor = Convert.ToInt32(_signal.Value);
                // This tests Columns, while the signal handlers test Rows; with no matching row
                // nothing below runs.
                if(_signalList.Columns.Count > 0) {
                    // The filter key is "0x" plus the id as eight upper-case hex digits. For
                    // example, 255 gives '0x000000FF', and -1 gives '0xFFFFFFFF'.
                    DataRow[] rows = _signalList.Select("VALUE_SD_ID='0x" + sensor.ToString("X8") + "'");
                    double divider = -1.0;
                    int limitsPlaces = 0;
                    string valueId = "";
                    string limitsUnit = "";
                    // Only the first matching row supplies the decimal places and VALUE_ID.
                    if(rows != null && rows.Length > 0) {
                        limitsPlaces = Convert.ToInt32(rows[0]["VALUE_DECIMAL_PLACES"]);
                        valueId = rows[0]["VALUE_ID"].ToString();
                        limitsUnit = HazelnutDataTypeUtils.getDataTypeUnit(valueId);
                        // For IOCARD ...PHYS_A values in mA, the unit caption is blanked and 3
                        // decimal places are used with a divider of 1000.
                        if(limitsUnit == "mA" && valueId.StartsWith("IOCARD") && valueId.EndsWith("PHYS_A")) {
                            limitsUnit = "";
                            limitsPlaces = 3;
                            divider = 1000.0;
                        }
                        // Pac mode 1 leaves "Nm³" unchanged; only mode 2 renames it.
                        if(_pacMode != 0 && limitsUnit == "Nm³") {
                            if(_pacMode == 2) {
                                limitsUnit = "Nl";
                            }
                        }
                        // This runs last, so in bc30 mode it overrides both the unit and the
                        // divider set by the mA rule.
                        if(_bc30Mode && rows.Length == 1) {
                            limitsUnit = "bar";
                            divider = 1000000.0;
                        }
                        // The divider stays -1.0 unless one of the rules above changed it, and it
                        // is passed on as is.
                        if(!_initialized) {
                            _limitA.setDecimalPlaces(limitsPlaces, divider);
                            if(_hysteresisA != null) {
                                _hysteresisA.setDecimalPlaces(limitsPlaces, divider);
                            }
                            if(_limitB != null) {
                                _limitB.setDecimalPlaces(limitsPlaces, divider);
                            }
                            if(_hysteresisB != null) {
                                _hysteresisB.setDecimalPlaces(limitsPlaces, divider);
                            }
                            // The flag is set before the unit check, so a unit starting with "n/a"
                            // is never applied later through this path.
                            _initialized = true;
                            // Units that start with "n/a" or "(?)n/a" leave the existing captions
                            // unchanged.
                            if(!limitsUnit.StartsWith("n/a") && !limitsUnit.StartsWith("(?)n/a")) {
                                _limitA.setUnitCaption(limitsUnit, false);
                                if(_hysteresisA != null) {
                                    _hysteresisA.setUnitCaption(limitsUnit, false);
                                }
                                if(_limitB != null) {
                                    _limitB.setUnitCaption(limitsUnit, false);
                                }
                                if(_hysteresisB != null) {
                                    _hysteresisB.setUnitCaption(limitsUnit, false);
                                }
                            }
                        }
                        // Only the decimal places scale the chart values; the divider is not used
                        // here. B values are passed as 0, so a one-limit chart never shows the B
                        // pair.
                        if(type == 1 || type == 2) {
                            double _hysteresisAvalue = 0;
                            if(_hysteresisA != null) {
                                _hysteresisAvalue = Convert.ToDouble(_hysteresisA.Value);
                            }
                            _chart.initLimits(type,
                                Convert.ToDouble(_limitA.Value) / Math.Pow(10, limitsPlaces),
                                _hysteresisAvalue / Math.Pow(10, limitsPlaces),
                                0, 0, limitsUnit);
                        } else if(type == 3 || type == 4) {
                            double _hysteresisAvalue = 0;
                            if(_hysteresisA != null) {
                                _hysteresisAvalue = Convert.ToDouble(_hysteresisA.Value);
                            }

                            // Missing B monitors count as 0 before scaling.
                            double _limitBvalue = 0;
                            if(_limitB != null) {
                                _limitBvalue = Convert.ToDouble(_limitB.Value);
                            }
                            double _hysteresisBvalue = 0;
                            if(_hysteresisB != null) {
                                _hysteresisBvalue = Convert.ToDouble(_hysteresisB.Value);
                            }
                            // For types other than 1 to 4 the chart is not redrawn.
                            _chart.initLimits(type,
                                Convert.ToDouble(_limitA.Value) / Math.Pow(10, limitsPlaces),
                                _hysteresisAvalue / Math.Pow(10, limitsPlaces),
                                _limitBvalue / Math.Pow(10, limitsPlaces),
                                _hysteresisBvalue / Math.Pow(10, limitsPlaces), limitsUnit);
                        }
                    }
                }
            } catch(Exception) {
            }
        }

        private void _inc_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e) {
        }

        /// <summary>
        /// Sets which fields are active for the current type. Type -1 or 0 disables everything but
        /// the caption, clears units and empties the chart. Types 1 and 2 enable limit A, the rates
        /// and the signal, and blank the B pair. Types 3 and 4 enable all fields. Any other value
        /// throws, with _internal cleared.
        /// </summary>
        private void Type_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e) {
            // While the guard is set, any handler of this class reached from the calls below
            // returns at once. initChartLimits has no guard check, so it still runs.
            if(!_internal) {
                _internal = true;
                int t = Convert.ToInt32(_type.Value);
                // Switching limiting off disables every field but the caption, blanks all units
                // and clears the chart. The signal value is kept, unlike the reset done in
                // AnyValue_Changed.
                if(t == -1 || t == 0) {
                    // _signal is used without a null check here, as in the other branches.
                    _signal.setWatcherStates(false);
                    if(_caption != null) {
                        _caption.setWatcherStates(true);
                    }
                    if(_limitA != null) {
                        _limitA.setWatcherStates(false);
                    }
                    if(_hysteresisA != null) {
                        _hysteresisA.setWatcherStates(false);
                    }
                    if(_limitB != null) {
                        _limitB.setWatcherStates(false);
                    }
                    if(_hysteresisB != null) {
                        _hysteresisB.setWatcherStates(false);
                    }
                    if(_inc != null) {
                        _inc.setWatcherStates(false);
                    }
                    if(_dec != null) {
                        _dec.setWatcherStates(false);
                    }
                    if(_limitA != null) {
                        _limitA.setUnitCaption("", false);
                    }
                    if(_hysteresisA != null) {
                        _hysteresisA.setUnitCaption("", false);
                    }

                    if(_limitB != null) {
                        _limitB.setUnitCaption("", false);
                    }
                    if(_hysteresisB != null) {
                        _hysteresisB.setUnitCaption("", false);
                    }
                    // Other types redraw through initChartLimits instead.
                    _chart.Clear();
                } else if(t == 1 || t == 2) {
                    _signal.setWatcherStates(true);
                    if(_caption != null) {
                        _caption.setWatcherStates(true);
                    }
                    if(_limitA != null) {
                        _limitA.setWatcherStates(true);
                    }
                    if(_hysteresisA != null) {
                        _hysteresisA.setWatcherStates(true);
                    }
                    if(_limitB != null) {
                        _limitB.setWatcherStates(false);
                    }
                    if(_hysteresisB != null) {
                        _hysteresisB.setWatcherStates(false);
                    }
                    if(_limitB != null) {
                        _limitB.setUnitCaption("", false);
                    }
                    if(_hysteresisB != null) {
                        _hysteresisB.setUnitCaption("", false);
                    }
                    if(_inc != null) {
                        _inc.setWatcherStates(true);
                    }
                    if(_dec != null) {
                        _dec.setWatcherStates(true);
                    }
                    // The chart is redrawn with the new type straight away; AnyValue_Changed does
                    // not redraw on a type change.
                    initChartLimits();

                } else if(t == 3 || t == 4) {
                    _signal.setWatcherStates(true);
                    if(_caption != null) {
                        _caption.setWatcherStates(true);
                    }
                    if(_limitA != null) {
                        _limitA.setWatcherStates(true);
                    }
                    if(_hysteresisA != null) {
                        _hysteresisA.setWatcherStates(true);
                    }
                    if(_limitB != null) {
                        _limitB.setWatcherStates(true);
                    }
                    if(_hysteresisB != null) {
                        _hysteresisB.setWatcherStates(true);
                    }
                    if(_inc != null) {
                        _inc.setWatcherStates(true);
                    }
                    if(_dec != null) {
                        _dec.setWatcherStates(true);
                    }
                    // Types 3 and 4 enable every field, including the B pair.
                    initChartLimits();
                } else {
                    // The guard is cleared first, so later changes and refreshes are still handled.
                    _internal = false;
                    throw new Exception();
                }
                _internal = false;
            }
        }

        /// <summary>
        /// Recomputes unit captions and decimal places for the current signal under the shared
        /// guard. Unlike initChartLimits, it runs on every call and does not touch the chart.
        /// </summary>
        private void Signal_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e) {
            
            if(!_internal) {
                _internal = true;
                try {
                    int s = Convert.ToInt32(_signal.Value);
                    // An empty table or an unmatched signal leaves every caption and decimal
                    // setting unchanged.
                    if(_signalList != null && _signalList.Rows.Count > 0) {
                        DataRow[] rows = _signalList.Select("VALUE_SD_ID='0x" + s.ToString("X8") + "'");
                        if(rows != null && rows.Length > 0) {
                            string valueId = rows[0]["VALUE_ID"].ToString();
                            string unit = HazelnutDataTypeUtils.getDataTypeUnit(valueId);
                            double d = -1;
                            int limitsPlaces = Convert.ToInt32(rows[0]["VALUE_DECIMAL_PLACES"]);
                            // These are the same mA, pac and bc30 rules as in initChartLimits,
                            // applied to this call's local unit and divider.
                            if(unit == "mA" && valueId.StartsWith("IOCARD") && valueId.EndsWith("PHYS_A")) {
                                unit = "";
                                limitsPlaces = 3;
                                d = 1000.0;
                            }
                            if(_pacMode != 0 && unit == "Nm³") {
                                if(_pacMode == 2) {
                                    unit = "Nl";
                                }

                            }
                            if(_bc30Mode && rows.Length == 1) {
                                unit = "bar";
                                d = 1000000.0;
                            }
                            // The B pair receives the unit only when the current type is 3 or 4;
                            // otherwise its caption is blanked.
                            if(!unit.StartsWith("n/a") && !unit.StartsWith("(?)n/a")) {
                                _limitA.setUnitCaption(unit, false);
                                if(_hysteresisA != null) {
                                    _hysteresisA.setUnitCaption(unit, false);
                                }
                                if(_type != null && _type.Value != null) {
                                    if(Convert.ToInt32(_type.Value) == 3 || Convert.ToInt32(_type.Value) == 4) {
                                        if(_limitB != null) {
                                            _limitB.setUnitCaption(unit, false);
                                        }
                                        if(_hysteresisB != null) {
                                            _hysteresisB.setUnitCaption(unit, false);
                                        }
                                    } else {
                                        if(_limitB != null) {
                                            _limitB.setUnitCaption("", false);
                                        }
                                        if(_hysteresisB != null) {
                                            _hysteresisB.setUnitCaption("", false);
                                        }
                                    }
                                } else {
                                    if(_limitB != null) {
                                        _limitB.setUnitCaption("", false);
                                    }
                                    if(_hysteresisB != null) {
                                        _hysteresisB.setUnitCaption("", false);
                                    }
                                }
                            } else {
                                // An "n/a" unit blanks all four captions here, whereas
                                // initChartLimits and AnyValue_Changed leave them as they are.
                                _limitA.setUnitCaption("", false);
                                if(_hysteresisA != null) {
                                    _hysteresisA.setUnitCaption("", false);
                                }
                                if(_limitB != null) {
                                    _limitB.setUnitCaption("", false);
                                }
                                if(_hysteresisB != null) {
                                    _hysteresisB.setUnitCaption("", false);
                                }
                            }
                            // Decimal places and divider are applied even when the unit was "n/a".
                            _limitA.setDecimalPlaces(limitsPlaces, d);
                            if(_hysteresisA != null) {
                                _hysteresisA.setDecimalPlaces(limitsPlaces, d);
                            }
                            if(_limitB != null) {
                                _limitB.setDecimalPlaces(limitsPlaces, d);
                            }
                            if(_hysteresisB != null) {
                                _hysteresisB.setDecimalPlaces(limitsPlaces, d);
                            }
                        }
                    }
                } catch(Exception) {
                }
                // This sits after the catch, so the guard is released whether the lookup succeeded
                // or threw.
                _internal = false;
            }
        }

        /// <summary>
        /// Builds the data record from the raw monitor values; limits and hysteresis are not
        /// scaled. Missing optional monitors give 0, and a missing caption gives "".
        /// </summary>
        public HazelnutLimitatorData getLimitatorData() {
            // From here on _max is 30000, whatever the constructor was given.
            _max = 30000;
            int sensor = Convert.ToInt32(_signal.Value);
            int type = Convert.ToInt32(_type.Value);
            double incMax = _inc != null ? Convert.ToDouble(_inc.Value): 0;
            double decMax = _dec != null ? Convert.ToDouble(_dec.Value) : 0;

            // A rate above 0 becomes 30000 divided by the rate; otherwise the ratio is 10. For
            // example, inc 300 gives 100. Convert.ToInt32 below rounds to the nearest whole
            // number, so 30000 / 7000 = 4.2857 gives 4.
            double incRatio = incMax > 0 ? Convert.ToDouble(_max) / incMax : 10.0;
            double decRatio = decMax > 0 ? Convert.ToDouble(_max) / decMax : 10.0;

            // The tenth argument is 30000 only when both rates are non-zero and 10 otherwise; the
            // eleventh is always 20000.
            HazelnutLimitatorData data = new HazelnutLimitatorData(_idx, Convert.ToInt32(_type.Value), Convert.ToInt32(_signal.Value), Convert.ToInt32(_limitA.Value), _hysteresisA != null ? Convert.ToInt32(_hysteresisA.Value): 0, _limitB != null ? Convert.ToInt32(_limitB.Value) : 0, _hysteresisB != null ? Convert.ToInt32(_hysteresisB.Value) : 0, Convert.ToInt32(incRatio), Convert.ToInt32(decRatio), (incMax != 0 && decMax != 0) ? _max : 10,20000, _caption != null?Convert.ToString(_caption.Value):"");
            return data;
        }

        /// <summary>
        /// Single change handler for every monitor. It dispatches on the sender under the shared
        /// guard, then raises this group's own change event. Failures are logged instead of thrown,
        /// and in that case no change event is raised.
        /// </summary>
        private void AnyValue_Changed(object sender, EventArgs e) {
            if(!_internal) {
                _internal = true;
                try {
                    // The sender must be a HazelnutValueMonitor; any other sender fails the cast,
                    // and the error is logged below.
                    HazelnutValueMonitor s = (HazelnutValueMonitor)sender;
                    // The type branch only switches field states and captions; it neither redraws
                    // nor clears the chart, and it leaves the caption's state as it is.
                    if(s == _type) {
                        int t = Convert.ToInt32(_type.Value);
                        if(t == -1 || t == 0) {
                            // Turning limiting off resets the signal to 0, unless the table holds
                            // exactly one row; that single signal is kept.
                            if(_signalList.Rows.Count != 1) {
                                _signal.Value = 0;
                            }
                            _signal.setWatcherStates(false);

                            _limitA.setWatcherStates(false);
                            if(_hysteresisA != null) {
                                _hysteresisA.setWatcherStates(false);
                            }
                            if (_limitB != null) {
                                _limitB.setWatcherStates(false);
                            }
                            if(_hysteresisB != null) {
                                _hysteresisB.setWatcherStates(false);
                            }
                            if(_inc != null) {
                                _inc.setWatcherStates(false);
                            }
                            if(_dec != null) {
                                _dec.setWatcherStates(false);
                            }
                            // Unlike the refresh path, _limitA is assumed non-null here.
                            _limitA.setUnitCaption("", false);
                            if(_hysteresisA != null) {
                                _hysteresisA.setUnitCaption("", false);
                            }
                            if (_limitB != null) {
                                _limitB.setUnitCaption("", false);
                            }
                            if(_hysteresisB != null) {
                                _hysteresisB.setUnitCaption("", false);
                            }
                        } else if(t == 1 || t == 2) {
                            _signal.setWatcherStates(true);
                            _limitA.setWatcherStates(true);
                            if(_hysteresisA != null) {
                                _hysteresisA.setWatcherStates(true);
                            }
                            if(_limitB != null) {
                                _limitB.setWatcherStates(false);
                            }
                            if(_hysteresisB != null) {
                                _hysteresisB.setWatcherStates(false);
                            }
                            if(_inc != null) {
                                _inc.setWatcherStates(true);
                            }
                            if(_dec != null) {
                                _dec.setWatcherStates(true);
                            }
                            if(_limitB != null) {
                                _limitB.setUnitCaption("", false);
                            }
                            if(_hysteresisB != null) {
                                _hysteresisB.setUnitCaption("", false);
                            }
                        } else if(t == 3 || t == 4) {
                            _signal.setWatcherStates(true);
                            _limitA.setWatcherStates(true);
                            if(_hysteresisA != null) {
                                _hysteresisA.setWatcherStates(true);
                            }
                            if(_limitB != null) {
                                _limitB.setWatcherStates(true);
                            }
                            if(_hysteresisB != null) {
                                _hysteresisB.setWatcherStates(true);
                            }
                            if(_inc != null) {
                                _inc.setWatcherStates(true);
                            }
                            if(_dec != null) {
                                _dec.setWatcherStates(true);
                            }
                        } else {
                            // Caught below, so an unknown type is logged and no change event is
                            // raised.
                            throw new Exception();
                        }
                    } else if(s == _signal) {
                        int i = Convert.ToInt32(_signal.Value);
                        if(_signalList != null && _signalList.Rows.Count > 0) {
                            DataRow[] rows = _signalList.Select("VALUE_SD_ID='0x" + i.ToString("X8") + "'");
                            if(rows != null && rows.Length > 0) {
                                string valueId = rows[0]["VALUE_ID"].ToString();
                                string unit = HazelnutDataTypeUtils.getDataTypeUnit(valueId);
                                double d = -1;
                                int limitsPlaces = Convert.ToInt32(rows[0]["VALUE_DECIMAL_PLACES"]);
                                // The unit rules are those of the refresh handlers. The B pair
                                // is given the unit whatever the type.
                                if(unit == "mA" && valueId.StartsWith("IOCARD") && valueId.EndsWith("PHYS_A")) {
                                    unit = "";
                                    limitsPlaces = 3;
                                    d = 1000.0;
                                }
                                if(_pacMode == 2 && unit == "Nm³") {
                                    unit = "Nl";
                                }
                                if(_bc30Mode && rows.Length == 1) {
                                    unit = "bar";
                                    d = 1000000.0;
                                }
                                // An "n/a" unit keeps the captions that were set before.
                                if(!unit.StartsWith("n/a") && !unit.StartsWith("(?)n/a")) {
                                    _limitA.setUnitCaption(unit, false);
                                    if(_hysteresisA != null) {
                                        _hysteresisA.setUnitCaption(unit, false);
                                    }
                                    if(_limitB != null) {
                                        _limitB.setUnitCaption(unit, false);
                                    }
                                    if(_hysteresisB != null) {
                                        _hysteresisB.setUnitCaption(unit, false);
                                    }
                                }
                                // Decimal places are updated even when the captions were left
                                // alone.
                                _limitA.setDecimalPlaces(limitsPlaces, d);
                                if(_hysteresisA != null) {
                                    _hysteresisA.setDecimalPlaces(limitsPlaces, d);
                                }
                                if(_limitB != null) {
                                    _limitB.setDecimalPlaces(limitsPlaces, d);
                                }
                                if(_hysteresisB != null) {
                                    _hysteresisB.setDecimalPlaces(limitsPlaces, d);
                                }
                            }
                        }
                    } else if(s == _inc) {

                    } else if(s == _dec) {

                    } else if(s == _caption) {

                    } else if(s == _limitA || s == _hysteresisA || s == _limitB || s == _hysteresisB) {
                        // Any limit or hysteresis edit redraws the chart directly from the current
                        // values. No table-row check is made, and an unmatched signal leaves the
                        // chart as it is.
                        if(_chart != null) {
                            int sensor = Convert.ToInt32(_signal.Value);
                            // Same key format as initChartLimits, for example 255 gives
                            // '0x000000FF'.
                            DataRow[] rows = _signalList.Select("VALUE_SD_ID='0x" + sensor.ToString("X8") + "'");
                            int limitsPlaces = 0;
                            string valueId = "";
                            string limitsUnit = "";
                            if(rows != null && rows.Length > 0) {
                                limitsPlaces = Convert.ToInt32(rows[0]["VALUE_DECIMAL_PLACES"]);
                                valueId = rows[0]["VALUE_ID"].ToString();
                                limitsUnit = HazelnutDataTypeUtils.getDataTypeUnit(valueId);
                                // Only the mA rule is applied on this path; the pac and bc30
                                // adjustments are not, so the chart gets the table's unit in those
                                // modes.
                                if(limitsUnit == "mA" && valueId.StartsWith("IOCARD") && valueId.EndsWith("PHYS_A")) {
                                    limitsUnit = "";
                                    limitsPlaces = 3;
                                }
                                int type = Convert.ToInt32(_type.Value);
                                // Scaled by 10 to the power of the decimal places, as in
                                // initChartLimits; 500 with 1 place gives 50.0.
                                double _limitAvalue = Convert.ToDouble(_limitA.Value) / Math.Pow(10, limitsPlaces);

                                double _hysteresisAvalue = 0;
                                if(_hysteresisA != null) {
                                    _hysteresisAvalue = Convert.ToDouble(_hysteresisA.Value);
                                }
                                double _hysteresisAvaluef = _hysteresisAvalue / Math.Pow(10, limitsPlaces);

                                double _limitBvalue = 0;
                                if(_limitB != null) {
                                    _limitBvalue = Convert.ToDouble(_limitB.Value);
                                }
                                double _limitBvaluef = _limitBvalue / Math.Pow(10, limitsPlaces);

                                double _hysteresisBvalue = 0;
                                if(_hysteresisB != null) {
                                    _hysteresisBvalue = Convert.ToDouble(_hysteresisB.Value);
                                }
                                double _hysteresisBvaluef = _hysteresisBvalue / Math.Pow(10, limitsPlaces);
                                // The type is passed as it stands and the B values are always
                                // included, so a type of 0 or 1 still receives any B values that
                                // are set.
                                _chart.initLimits(type, _limitAvalue, _hysteresisAvaluef, _limitBvaluef, _hysteresisBvaluef, limitsUnit);
                            }
                        }
                    }
                    // The guard is released before the event is raised, so listeners that change
                    // monitor values are handled normally.
                    _internal = false;
                    // This is raised for every sender, including _inc, _dec and _caption, whose
                    // branches above do nothing.
                    OnDataChanged(e);
                } catch(Exception exc) {
                    // The guard is released here too, so a failed update does not block later
                    // events.
                    _internal = false;
                    string errMsg = exc.Message;
                    // The message is recorded under the component name "HazelnutChannelValueGroup"
                    // and the handler name.
                    SysaTiaErrors.addError(new SysaTiaError("HazelnutChannelValueGroup", "AnyValue_Changed", errMsg));
                }
            }
        }

        /// <summary>
        /// Each handler removal creates a new delegate, which still unsubscribes because delegates
        /// compare by target and method.
        /// </summary>
        public override void Dispose() {
            // Each monitor is detached and then nulled. Calling getLimitatorData or the refresh
            // methods afterwards would dereference null fields.
            if(_signal != null) {
                _signal.DataChanged -= new EventHandler(AnyValue_Changed);
                _signal.DataRefresh -= new HazelnutDataAgentRefreshEventHandler(Signal_DataRefresh);
                _signal = null;
            }
            if(_type != null) {
                _type.DataChanged -= new EventHandler(AnyValue_Changed);
                _type.DataRefresh -= new HazelnutDataAgentRefreshEventHandler(Type_DataRefresh);
                _type = null;
            }
            if(_limitA != null) {
                _limitA.DataChanged -= new EventHandler(AnyValue_Changed);
                _limitA.DataRefresh -= new HazelnutDataAgentRefreshEventHandler(Limit_DataRefresh);
                _limitA = null;
            }
            if(_hysteresisA != null) {
                _hysteresisA.DataChanged -= new EventHandler(AnyValue_Changed);
                _hysteresisA.DataRefresh -= new HazelnutDataAgentRefreshEventHandler(Limit_DataRefresh);
                _hysteresisA = null;
            }
            if(_limitB != null) {
                _limitB.DataChanged -= new EventHandler(AnyValue_Changed);
                _limitB.DataRefresh -= new HazelnutDataAgentRefreshEventHandler(Limit_DataRefresh);
                _limitB = null;
            }
            if(_hysteresisB != null) {
                _hysteresisB.DataChanged -= new EventHandler(AnyValue_Changed);
                _hysteresisB.DataRefresh -= new HazelnutDataAgentRefreshEventHandler(Limit_DataRefresh);
                _hysteresisB = null;
            }
            if(_inc != null) {
                _inc.DataChanged -= new EventHandler(AnyValue_Changed);
                _inc = null;
            }
            if(_dec != null) {
                _dec.DataChanged -= new EventHandler(AnyValue_Changed);
                _dec = null;
            }
            if(_caption != null) {
                _caption.DataChanged -= new EventHandler(AnyValue_Changed);
                _caption = null;
            }
            // The chart and the copied signal table are not cleared here.
            _id = null;
        }
    }
}
