/*
 * Holds one analysis definition as an XML-serializable record: its id, description, the Time,
 * DayOfWeek, Frequency and Span values, a type code, an active flag, two info texts, an
 * AnalysisProperties object and the array of recipients attached to it. Both constructors go
 * through init, so every field is set in one place. Each value is exposed as an [XmlElement]
 * property with a plain getter and setter. Clone returns a copy that still shares some references
 * with the original, as noted at that method.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace HazelnutLib2.ElrolinInfoServer
{
    [Serializable()]
    public class ElrolinInfoServerAnalysis : pririVan.Serialization.SerializationBase<ElrolinInfoServerAnalysis>
    {
        #region Private variables
        private int _id;
        private string _description;
        private DateTime _time;
        private int _frequency;
        private int _span;
        private AnalysisProperties _properties;
        private int _type;
        private bool _active = false;
        private ElrolinInfoServerRecipent[] _recipents;
        private string _shortInfo;
        private string _longInfo;
        /// <summary>
        /// The -1 here and the false on _active are overwritten by init in either constructor; the
        /// default constructor passes -1 again, so a fresh object still reports DayOfWeek -1.
        /// </summary>
        private int _dayOfWeek = -1;
        #endregion
        #region Constructors

        public ElrolinInfoServerAnalysis()
        {
            // Defaults are Id and DayOfWeek -1, Frequency, Span and Type 0, the fixed Time shown,
            // empty strings, inactive, a new AnalysisProperties and an empty but non-null
            // recipient array. This means Clone and loops over Recipents work on a default object.
            init(-1, "", new DateTime(2000, 1, 1), -1, 0, 0, new AnalysisProperties(), 0, false, new ElrolinInfoServerRecipent[] { }, "", "");
        }
        public ElrolinInfoServerAnalysis(int id, string description, DateTime time, int dayOfWeek, int frequency, int span, AnalysisProperties properties, int type, bool active, ElrolinInfoServerRecipent[] recipents, string shortInfo, string longInfo)
        {
            init(id, description, time, dayOfWeek, frequency, span, properties, type, active, recipents, shortInfo, longInfo);
        }
        #endregion
        #region private functions
        /// <summary>
        /// Stores the arguments as given, without checks or copies, so any array or properties
        /// object passed in stays shared with the caller.
        /// </summary>
        private void init(int id, string description, DateTime time, int dayOfWeek, int frequency, int span, AnalysisProperties properties, int type, bool active, ElrolinInfoServerRecipent[] recipents, string shortInfo, string longInfo)
        {
            this._id = id;
            this._description = description;
            this._time = time;
            this._dayOfWeek = dayOfWeek;
            this._frequency = frequency;
            this._span = span;
            this._properties = properties;
            this._type = type;
            this._active = active;
            this._recipents = recipents;
            this._shortInfo = shortInfo;
            this._longInfo = longInfo;
        }
        #endregion
        #region Public properties
        [XmlElement()]
        public int Id { get { return this._id; } set { this._id = value; } }
        [XmlElement()]
        public string Description { get { return this._description; } set { this._description = value; } }
        [XmlElement()]
        public DateTime Time { get { return this._time; } set { this._time = value; } }
        [XmlElement()]
        public int DayOfWeek { get { return this._dayOfWeek; } set { this._dayOfWeek = value; } }

        [XmlElement()]
        public int Frequency { get { return this._frequency; } set { this._frequency = value; } }
        [XmlElement()]
        public int Span { get { return this._span; } set { this._span = value; } }
        [XmlElement()]
        public AnalysisProperties Properties { get { return this._properties; } set { this._properties = value; } }
        [XmlElement()]
        public int Type { get { return this._type; } set { this._type = value; } }
        [XmlElement()]
        public bool Active { get { return this._active; } set { this._active = value; } }
        [XmlElement()]
        public ElrolinInfoServerRecipent[] Recipents { get { return this._recipents; } set { this._recipents = value; } }
        [XmlElement()]
        public string ShortInfo { get { return this._shortInfo; } set { this._shortInfo = value; } }
        [XmlElement()]
        public string LongInfo { get { return this._longInfo; } set { this._longInfo = value; } }
        #endregion

        /// <summary>
        /// Properties is deep-copied through its own Clone and must not be null here. Recipents is
        /// assigned by reference, so the copy and the original share one array and the same
        /// recipient objects, and a change to a recipient through one is seen through the other.
        /// </summary>
        public ElrolinInfoServerAnalysis Clone()
        {
            ElrolinInfoServerAnalysis h = new ElrolinInfoServerAnalysis();
            h.Id = this.Id;
            h.Description = this.Description;
            h.Time = this.Time;
            h.DayOfWeek = this.DayOfWeek;
            h.Frequency = this.Frequency;
            h.Span = this.Span;
            h.Properties = this.Properties.Clone();
            h.Type = this.Type;
            h.Active = this.Active;
            h.Recipents = this.Recipents;
            h.ShortInfo = this.ShortInfo;
            h.LongInfo = this.LongInfo;
            return h;
        }
    }
}
