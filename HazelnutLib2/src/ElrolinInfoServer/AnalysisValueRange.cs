/*
 * Describes one labelled band from MinValue to MaxValue with a display colour stored as an ARGB
 * integer, a severity and a flag for the detail view. AnalysisValueProperties and
 * GenericRecipentValueProperties hold arrays of these as value ranges and a single one as a scale.
 * Clone copies every field, and toUniqueString feeds the comparison strings of the owning objects.
 */
using System;
using System.Xml.Serialization;
using pririVan.Serialization;
using System.Drawing;


namespace HazelnutLib2.ElrolinInfoServer {
    [Serializable]
    public class AnalysisValueRange : SerializationBase<AnalysisValueRange>
    {
        private string _description = "NULL";
        private int _severity;
        private bool _triggersDetailView;
        private double _minValue = Double.MinValue;
        private double _maxValue = Double.MaxValue;
        private int _colorARGB = Color.LightGray.ToArgb();

        /// <summary>
        /// Only this constructor sets severity. TriggersDetailView is never set by init and starts
        /// false in every constructor.
        /// </summary>
        public AnalysisValueRange(string description, double minValue, double maxValue, int colorARGB, int severity) {
            init(description, minValue, maxValue, colorARGB, severity);
        }

        public AnalysisValueRange(string description, double minValue, double maxValue, int colorARGB) {
            init(description, minValue, maxValue, colorARGB, 0);
        }

        /// <summary>
        /// The default covers the whole double range in light grey with severity 0, under the
        /// description "NULL".
        /// </summary>
        public AnalysisValueRange() {
            init("NULL", Double.MinValue, Double.MaxValue, Color.LightGray.ToArgb(), 0);
        }

        private void init(string description, double minValue, double maxValue, int colorARGB, int severity) {
            _description = description;
            _minValue = minValue;
            _maxValue = maxValue;
            _colorARGB = colorARGB;
            _severity = severity;
        }

        [XmlElement]
        public string Description {
            get { return _description; }
            set { _description = value; }
        }
        [XmlElement]
        public double MinValue {
            get { return _minValue; }
            set { _minValue = value; }
        }
        [XmlElement]
        public double MaxValue {
            get { return _maxValue; }
            set { _maxValue = value; }
        }
        [XmlElement]
        public int ColorARGB {
            get { return _colorARGB; }
            set { _colorARGB = value; }
        }

        [XmlElement]
        public int Severity {
            get { return _severity; }
            set { _severity = value; }
        }

        [XmlElement]
        public bool TriggersDetailView {
            get { return _triggersDetailView; }
            set { _triggersDetailView = value; }
        }

        /// <summary>
        /// Fields are joined with "_". For new AnalysisValueRange("SCALE", 0.0, 100.0, 0) the
        /// result is "SCALE_0_100_0_0_false". Only the last flag is lowercased.
        /// </summary>
        public string toUniqueString() {
            return Description + "_" + MinValue.ToString() + "_" + MaxValue + "_" + ColorARGB.ToString() + "_"
                + Severity.ToString() + "_" + TriggersDetailView.ToString().ToLower();
        }

        /// <summary>
        /// All six fields are values or strings, so this field-by-field copy shares nothing mutable
        /// with the source.
        /// </summary>
        public AnalysisValueRange Clone()
        {
            AnalysisValueRange retVal = new AnalysisValueRange();

            retVal.Description = this.Description;
            retVal.MinValue = this.MinValue;
            retVal.MaxValue = this.MaxValue;
            retVal.ColorARGB = this.ColorARGB;
            retVal.Severity = this.Severity;
            retVal.TriggersDetailView = this.TriggersDetailView;
            return retVal;
        }
    }
}
