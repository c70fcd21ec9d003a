/*
 * Holds the chart settings of one signal: its position index, signal code, value ranges, scale,
 * chart resolution and type, and whether value changes are highlighted. Both constructors go
 * through init, which also installs a single DEFAULT range. Properties marked [XmlElement] serve
 * XML serialization through SerializationBase. copyValueRanges, cloneScaleRange and Clone all copy
 * the ranges element by element, so a copy never shares an AnalysisValueRange with its source.
 * Unlike AnalysisValueProperties, the scale range starts out null here.
 */
using System;
using System.Xml.Serialization;
using pririVan.Serialization;
using System.Drawing;


namespace HazelnutLib2.ElrolinInfoServer {
    /// <summary>
    /// Dataclass which holds complete properties for a value.
    /// </summary>
    [Serializable]
    public class GenericRecipentValueProperties : SerializationBase<GenericRecipentValueProperties>
    {
        private Int64 _signal;
        private int _index;
        private AnalysisValueRange[] _valueRanges;
        /// <summary>
        /// Not set by init, so it stays null until it is assigned. AutoScale defaults to true, so a
        /// null scale is the starting state.
        /// </summary>
        private AnalysisValueRange _scaleRange;
        private int _chartResolution;
        private int _chartType;
        private bool _highlightValueChanges;
        private bool _showScale;
        private bool _autoScale = true;

        public GenericRecipentValueProperties() {
            init(0, 0, 0, 0, false);
        }

        public GenericRecipentValueProperties(int index, Int64 signal, int chartResolution, int chartType, bool highlightValueChanges) {
            init(index, signal, chartResolution, chartType, highlightValueChanges);
        }

        /// <summary>
        /// Replaces the range list with one DEFAULT range over the whole double range in light
        /// grey. AutoScale, ShowScale and ScaleRange are left at their field defaults.
        /// </summary>
        private void init(int index, Int64 signal, int chartResolution, int chartType, bool highlightValueChanges) {
            _index = index;
            _signal = signal;
            _chartResolution = chartResolution;
            _chartType = chartType;
            _highlightValueChanges = highlightValueChanges;
            _valueRanges = new AnalysisValueRange[] { new AnalysisValueRange("DEFAULT", Double.MinValue, Double.MaxValue, Color.LightGray.ToArgb()) };
        }

        [XmlElement]
        public int Index {
            get { return _index; }
            set { _index = value; }
        }

        [XmlElement]
        public Int64 SignalCode {
            get { return _signal; }
            set { _signal = value; }
        }

        [XmlElement]
        public AnalysisValueRange[] ValueRanges {
            get { return _valueRanges; }
            set { _valueRanges = value; }
        }

        /// <summary>
        /// Should the displayed scale change automatically according to the recorded values?
        /// </summary>
        [XmlElement]
        public bool AutoScale {
            get { return _autoScale; }
            set { _autoScale = value; }
        }

        /// <summary>
        /// Scale to use if AutoScale is off.
        /// </summary>
        [XmlElement]
        public AnalysisValueRange ScaleRange {
            get { return _scaleRange; }
            set { _scaleRange = value; }
        }

        /// <summary>
        /// Should the scale of this value be shown in the graphics?
        /// </summary>
        [XmlElement]
        public bool ShowScale {
            get { return _showScale; }
            set { _showScale = value; }
        }

        /// <summary>
        /// Returns 0 for a null range array.
        /// </summary>
        public int ValueRangesCount {
            get {
                if (_valueRanges != null) {
                    return _valueRanges.Length;
                }
                else {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Clones each range into a new array of the same length, keeping null entries as null and
        /// returning null for a null array. For two ranges, the result holds two new objects with
        /// equal values.
        /// </summary>
        public AnalysisValueRange[] copyValueRanges() {
            AnalysisValueRange[] retVal = null;

            if (ValueRanges != null) {
                retVal = new AnalysisValueRange[ValueRanges.Length];
                for (int i = 0; i < ValueRanges.Length; i++) {
                    if (ValueRanges[i] != null) {
                        retVal[i] = ValueRanges[i].Clone();
                    }
                    else {
                        retVal[i] = null;
                    }
                }
            }
            else {
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Returns a copy of the scale range, or null when none is set.
        /// </summary>
        public AnalysisValueRange cloneScaleRange() {
            AnalysisValueRange retVal = null;

            if (ScaleRange != null) {
                retVal = ScaleRange.Clone();
            }
            else {
                retVal = null;
            }

            return retVal;
        }

        [XmlElement]
        public int ChartResolution {
            get { return _chartResolution; }
            set { _chartResolution = value; }
        }

        [XmlElement]
        public int ChartType {
            get { return _chartType; }
            set { _chartType = value; }
        }

        [XmlElement]
        public bool HighlightValueChanges {
            get { return _highlightValueChanges; }
            set { _highlightValueChanges = value; }
        }

        /// <summary>
        /// Repeats the element-wise copy of copyValueRanges inline. Every range and the scale are
        /// cloned, so later edits to the copy leave this instance unchanged.
        /// </summary>
        public GenericRecipentValueProperties Clone()
        {
            GenericRecipentValueProperties retVal = new GenericRecipentValueProperties();

            retVal.Index = this.Index;
            if (this.ValueRanges != null) {
                retVal.ValueRanges = new AnalysisValueRange[this.ValueRanges.Length];
                for (int i = 0; i < this.ValueRanges.Length; i++) {
                    if (this.ValueRanges[i] != null) {
                        retVal.ValueRanges[i] = this.ValueRanges[i].Clone();
                    }
                    else {
                        retVal.ValueRanges[i] = null;
                    }
                }
            }
            else {
                retVal.ValueRanges = null;
            }
            // Unlike AnalysisValueProperties.Clone, a null scale is copied across as null rather
            // than left at a default.
            if (ScaleRange != null) {
                retVal.ScaleRange = ScaleRange.Clone();
            }
            else {
                retVal.ScaleRange = null;
            }
            retVal.AutoScale = this.AutoScale;
            retVal.ShowScale = this.ShowScale;
            retVal.SignalCode = this.SignalCode;
            retVal.ChartResolution = this.ChartResolution;
            retVal.ChartType = this.ChartType;
            retVal.HighlightValueChanges = this.HighlightValueChanges;
            return retVal;
        }
    }
}
