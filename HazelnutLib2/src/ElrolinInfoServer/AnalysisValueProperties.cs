/*
 * Holds the complete display and evaluation settings of one recorded value: descriptions, unit,
 * signal id, interval, graph and table placement, colours, value ranges, scale and formatting.
 * Both constructors go through init. After that, callers fill the object through properties marked
 * [XmlElement], which serve XML serialization through SerializationBase. The
 * ShowGraphic/GraphicIndex pair and the ShowInTable/TableIndex pair each write the other's field,
 * so an index of -1 means hidden. Clone builds an independent copy, including the ranges, scale
 * and data table. ToUniqueString joins every setting except Data into one pipe-separated string
 * that can be compared.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using pririVan.Serialization;
using System.Drawing;
using pririVan;


namespace HazelnutLib2.ElrolinInfoServer {
    /// <summary>
    /// Dataclass which holds complete properties for a value.
    /// </summary>
    [Serializable]
    public class AnalysisValueProperties : SerializationBase<AnalysisValueProperties>
    {
        private string _shortDesc;
        private string _longDesc;
        private string _unit;
        /// <summary>
        /// Defaults to 3600 seconds, one hour. init does not touch it, so both constructors keep
        /// this value until IntervalInSeconds is set.
        /// </summary>
        private int _intervalInSeconds = 3600;
        private long _signalId;
        private bool _absoluteValue;
        private bool _onOffState;
        private bool _counter;
        private bool _showInGraph;
        /// <summary>
        /// Paired with _showInGraph: the GraphicIndex setter derives the flag from this index, with
        /// -1 meaning not shown in the graph.
        /// </summary>
        private int _graphicIndex;
        private bool _bigGraphic;
        private bool _supressGraphic;
        /// <summary>
        /// Colours are kept as ARGB integers, and the Color properties convert on every access.
        /// Black is 0xFF000000, which becomes -16777216 as a signed int and is printed that way by
        /// ToUniqueString.
        /// </summary>
        private int _barColorARGB = System.Drawing.Color.Black.ToArgb();
        private int _barColor2ARGB = System.Drawing.Color.Black.ToArgb();
        private int _fontColorARGB = System.Drawing.Color.White.ToArgb();
        private bool _showInTable;
        /// <summary>
        /// Paired with _showInTable in the same way as the graphic index, with -1 meaning not shown
        /// in the table.
        /// </summary>
        private int _tableIndex;
        private bool _showInOverview = true;
        private bool _showInDaySynopsis = true;
        private bool _showInMonthSynopsis = true;
        private AnalysisValueRange[] _valueRanges;
        private bool _autoScale = true;
        private AnalysisValueRange _scaleRange = new AnalysisValueRange("SCALE", 0.0, 100.0, 0);
        private bool _showScale = false;
        private double _multiplier = 1.0f;
        private int _valType;
        private string _formula = null;
        private int _alignment = 2;
        /// <summary>
        /// Runtime data only: Clone copies it, but ToUniqueString leaves it out, so two objects
        /// with different tables can still give the same string.
        /// </summary>
        private DataTable _data;
        private int _index;
        private int _decimalPlaces = 2;
        private int _timeShift = 0;
        private bool _cropSeconds = false;
        private bool _useForRowColoring = false;

        /// <summary>
        /// Starts with empty descriptions and unit, signal id -1, not absolute, not a counter, and
        /// both indices at 0.
        /// </summary>
        public AnalysisValueProperties() {
            init("", "", "", -1, false, false, 0, 0);
        }

        public AnalysisValueProperties(string shortDesc, string longDesc, string unit, Int64 signalId, bool absoluteValue, bool counter, int graphicsIndex, int tableIndex) {
            init(shortDesc, longDesc, unit, signalId, absoluteValue, counter, graphicsIndex, tableIndex);
        }

        /// <summary>
        /// Writes _graphicIndex and _tableIndex directly rather than through their setters. After
        /// construction ShowGraphic and ShowInTable therefore stay false even though both indices
        /// are 0.
        /// </summary>
        private void init(string shortDesc, string longDesc, string unit, Int64 signalId, bool absoluteValue, bool counter, int graphicsIndex, int tableIndex) {
            _shortDesc = shortDesc;
            _longDesc = longDesc;
            _unit = unit;
            _signalId = signalId;
            _absoluteValue = absoluteValue;
            _counter = counter;
            _graphicIndex = graphicsIndex;
            _tableIndex = tableIndex;
            // Each construction replaces the range list with a single DEFAULT range spanning the
            // whole double range, so every value falls into at least one range.
            _valueRanges = new AnalysisValueRange[] { new AnalysisValueRange("DEFAULT", Double.MinValue, Double.MaxValue, Color.LightGray.ToArgb()) };
            _autoScale = true;
            _showScale = false;
            _scaleRange = new AnalysisValueRange("SCALE", 0.0, 100.0, 0);
        }

        [XmlElement]
        public string ShortDescription {
            get { return _shortDesc; }
            set { _shortDesc = value; }
        }
        [XmlElement]
        public string LongDescription {
            get { return _longDesc; }
            set { _longDesc = value; }
        }
        [XmlElement]
        public string Unit {
            get { return _unit; }
            set { _unit = value; }
        }
        [XmlElement]
        public Int64 SignalId {
            get { return _signalId; }
            set { _signalId = value; }
        }
        [XmlElement]
        public bool AbsoluteValue {
            get { return _absoluteValue; }
            set { _absoluteValue = value; }
        }
        [XmlElement]
        public bool Counter {
            get { return _counter; }
            set { _counter = value; }
        }
        [XmlElement]
        public int IntervalInSeconds {
            get { return _intervalInSeconds; }
            set { _intervalInSeconds = value; }
        }
        [XmlElement]
        public bool OnOffState {
            get { return _onOffState; }
            set { _onOffState = value; }
        }
        [XmlElement]
        public bool ShowGraphic {
            get { return _showInGraph; }
            // Turning the graph on always resets the index to 0 and drops any earlier position;
            // turning it off stores -1.
            set {
                _showInGraph = value;
                if (!value) {
                    _graphicIndex = -1;
                }
                else {
                    _graphicIndex = 0;
                }
            }
        }
        [XmlElement]
        public int GraphicIndex {
            get { return _graphicIndex; }
            // Any value other than -1, including other negatives, marks the value as shown. For
            // example, GraphicIndex = 3 gives ShowGraphic true; setting ShowGraphic = true
            // afterwards moves the index back to 0.
            set {
                _graphicIndex = value;
                if (value == -1) {
                    _showInGraph = false;
                }
                else {
                    _showInGraph = true;
                }
            }
        }
        [XmlElement]
        public bool SupressGraphic {
            get { return _supressGraphic; }
            set { _supressGraphic = value; }
        }
        [XmlElement]
        public bool ShowInOverview {
            get { return _showInOverview; }
            set { _showInOverview = value; }
        }
        [XmlElement]
        public bool BigGraphic {
            get { return _bigGraphic; }
            set { _bigGraphic = value; }
        }
        /// <summary>
        /// A Color view over the same field as BarColorARGB, so setting either one changes both.
        /// </summary>
        public Color BarColor {
            get { return Color.FromArgb(_barColorARGB); }
            set { _barColorARGB = value.ToArgb(); }
        }
        [XmlElement]
        public int BarColorARGB {
            get { return _barColorARGB; }
            set { _barColorARGB = value; }
        }
        public Color BarColor2 {
            get { return Color.FromArgb(_barColor2ARGB); }
            set { _barColor2ARGB = value.ToArgb(); }
        }
        [XmlElement]
        public int BarColor2ARGB {
            get { return _barColor2ARGB; }
            set { _barColor2ARGB = value; }
        }
        public Color FontColor {
            get { return Color.FromArgb(_fontColorARGB); }
            set { _fontColorARGB = value.ToArgb(); }
        }
        [XmlElement]
        public int FontColorARGB {
            get { return _fontColorARGB; }
            set { _fontColorARGB = value; }
        }
        [XmlElement]
        public bool ShowInTable {
            get { return _showInTable; }
            // Same rule as ShowGraphic: true sets TableIndex to 0 and false sets it to -1.
            set {
                _showInTable = value;
                if (!value) {
                    _tableIndex = -1;
                }
                else {
                    _tableIndex = 0;
                }
            }
        }
        [XmlElement]
        public int TableIndex {
            get { return _tableIndex; }
            // -1 hides the value from the table; any other value shows it.
            set {
                _tableIndex = value;
                if (value == -1) {
                    _showInTable = false;
                }
                else {
                    _showInTable = true;
                }
            }
        }
        [XmlElement]
        public bool ShowInDaySynopsis {
            get { return _showInDaySynopsis; }
            set { _showInDaySynopsis = value; }
        }
        [XmlElement]
        public bool ShowInMonthSynopsis {
            get { return _showInMonthSynopsis; }
            set { _showInMonthSynopsis = value; }
        }
        [XmlElement]
        public AnalysisValueRange[] ValueRanges {
            get { return _valueRanges; }
            set { _valueRanges = value; }
        }

        /// <summary>
        /// Delegates to EISUtil.cloneValueRangeArray. Clone uses this so the copy gets its own
        /// range array rather than this one.
        /// </summary>
        public AnalysisValueRange[] copyValueRanges() {
            AnalysisValueRange[] retVal = EISUtil.cloneValueRangeArray(ValueRanges);
            
            return retVal;
        }

        /// <summary>
        /// Returns 0 when no range array is set, so callers need not check for null first.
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
        /// Returns an independent copy of the scale range, or null when none is set.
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

        /// <summary>
        /// Should the scale of this value be shown in the graphics?
        /// </summary>
        [XmlElement]
        public bool ShowScale {
            get { return _showScale; }
            set { _showScale = value; }
        }

        [XmlElement]
        public double Multiplier {
            get { return _multiplier; }
            set { _multiplier = value; }
        }

        public DataTable Data {
            get { return _data; }
            set { _data = value; }
        }

        [XmlElement]
        public int ValueType {
            get { return _valType; }
            set { _valType = value; }
        }

        [XmlElement]
        public string Formula {
            get { return _formula; }
            set { _formula = value; }
        }

        [XmlElement]
        public int Alignment {
            get { return _alignment; }
            set { _alignment = value; }
        }

        [XmlElement]
        public int Index {
            get { return _index; }
            set { _index = value; }
        }

        [XmlElement]
        public int DecimalPlaces {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; }
        }

        [XmlElement]
        public int TimeShift {
            get { return _timeShift; }
            set { _timeShift = value; }
        }

        [XmlElement]
        public bool CropSeconds {
            get { return _cropSeconds; }
            set { _cropSeconds = value; }
        }

        [XmlElement]
        public bool UseForRowColoring {
            get { return _useForRowColoring; }
            set { _useForRowColoring = value; }
        }

        /// <summary>
        /// Starts from a default-constructed instance, so any property not copied below keeps its
        /// constructor default.
        /// </summary>
        public AnalysisValueProperties Clone()
        {
            AnalysisValueProperties retVal = new AnalysisValueProperties();

            retVal.ShortDescription = this.ShortDescription;
            retVal.LongDescription = this.LongDescription;
            retVal.Unit = this.Unit;            
            // ShowGraphic is set first and GraphicIndex second, so the index setter decides the
            // final pair. A source with index 0 and ShowGraphic false gives a clone with
            // ShowGraphic true.
            retVal.ShowGraphic = this.ShowGraphic;
            retVal.GraphicIndex = this.GraphicIndex;
            retVal.SupressGraphic = this.SupressGraphic;
            retVal.ShowInOverview = this.ShowInOverview;
            // Same ordering for the table pair: TableIndex, set last, determines ShowInTable in
            // the clone.
            retVal.ShowInTable = ShowInTable;
            retVal.TableIndex = this.TableIndex;
            retVal.ShowInDaySynopsis = this.ShowInDaySynopsis;
            retVal.ShowInMonthSynopsis = this.ShowInMonthSynopsis;
            retVal.AbsoluteValue = this.AbsoluteValue;
            retVal.Counter = this.Counter;
            retVal.SignalId = SignalId;
            retVal.ValueRanges = copyValueRanges();
            retVal.OnOffState = OnOffState;
            retVal.IntervalInSeconds = IntervalInSeconds;
            retVal.Multiplier = Multiplier;
            retVal.Index = Index;
            // DataTable.Copy duplicates both structure and rows, so edits to the clone's table do
            // not reach this one. A null table leaves the clone's Data null.
            if (Data != null) {
                retVal.Data = Data.Copy();
            }
            retVal.ValueType = ValueType;
            retVal.Alignment = Alignment;
            retVal.DecimalPlaces = DecimalPlaces;
            retVal.AutoScale = AutoScale;
            retVal.ShowScale = ShowScale;
            // A null source scale leaves the clone with the default SCALE range of 0 to 100, not
            // with null.
            if (ScaleRange != null) {
                retVal.ScaleRange = ScaleRange.Clone();
            }
            retVal.BigGraphic = BigGraphic;
            retVal.BarColorARGB = BarColorARGB;
            retVal.BarColor2ARGB = BarColor2ARGB;
            retVal.FontColorARGB = FontColorARGB;
            retVal.Formula = Formula;
            retVal.TimeShift = TimeShift;
            retVal.CropSeconds = CropSeconds;
            retVal.UseForRowColoring = UseForRowColoring;
            return retVal;
        }

        /// <summary>
        /// Segments are separated by "|". For LongDescription "Temp", ShortDescription "T", Unit
        /// "C" and Counter false, the string starts "Temp|T|C|false|". The order of the segments
        /// matters to anything that compares these strings.
        /// </summary>
        public string ToUniqueString() {
            string retVal = Misc.NotNull(LongDescription)
                + "|" + Misc.NotNull(ShortDescription)
                + "|" + Misc.NotNull(Unit)
                + "|" + Counter.ToString().ToLower()
                + "|";
            // Each range adds "RNG[...]_", a null entry adds "RNG[NULL]_", and a closing "|"
            // follows. An empty array yields just "|", while a null array yields "NO_RANGES|", so
            // the two produce different strings.
            if (ValueRanges != null) {
                for (int i = 0; i < ValueRanges.Length; i++) {
                    if (ValueRanges[i] != null) {
                        retVal += "RNG[" + ValueRanges[i].toUniqueString() + "]_";
                    }
                    else {
                        retVal += "RNG[NULL]_";
                    }
                }
                retVal += "|";
            }
            else {
                retVal += "NO_RANGES|";
            }
            // AutoScale, ShowScale, CropSeconds and UseForRowColoring are not lowercased, so they
            // appear as "True" or "False", while the other booleans appear as "true" or "false".
            retVal += AutoScale.ToString() + "|";
            if (ScaleRange != null) {
                retVal += ScaleRange.toUniqueString() + "|";
            }
            else {
                retVal += "NO_SCALE_RANGE|";
            }
            retVal += ShowScale.ToString() + "|";
            // Numbers use ToString with the current culture, so Multiplier 1.5 becomes "1.5" or
            // "1,5" depending on the culture settings. The string ends with the index and has no
            // trailing "|".
            retVal += GraphicIndex.ToString().ToLower() + "|"
                + SupressGraphic.ToString().ToLower() + "|"
                + IntervalInSeconds.ToString().ToLower() + "|"
                + OnOffState.ToString().ToLower() + "|"
                + AbsoluteValue.ToString().ToLower() + "|"
                + SignalId.ToString().ToLower() + "|"
                + Multiplier.ToString().ToLower() + "|"
                + TableIndex.ToString().ToLower() + "|"
                + ValueType.ToString().ToLower() + "|"
                + Alignment.ToString().ToLower() + "|"
                + DecimalPlaces.ToString().ToLower() + "|"
                + ShowInDaySynopsis.ToString().ToLower() + "|"
                + ShowInMonthSynopsis.ToString().ToLower() + "|"
                + ShowInOverview.ToString().ToLower() + "|"
                + BigGraphic.ToString().ToLower() + "|"
                + BarColorARGB.ToString() + "|"
                + BarColor2ARGB.ToString() + "|"
                + FontColorARGB.ToString() + "|"
                + Misc.NotNull(Formula) + "|"
                + TimeShift.ToString() + "|"
                + CropSeconds.ToString() + "|"
                + UseForRowColoring.ToString() + "|"
                + _index.ToString();

            return retVal;
        }
    }
}
