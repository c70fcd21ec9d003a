/*
 * Holds one data logger entry's settings: an index, a sampling interval, a signal code,
 * differential and event-based flags, and a track number, each exposed as an XML element property.
 * The constructors differ only in how many of these values the caller supplies, and each one
 * passes its arguments to init. Omitted flags default to false and an omitted track defaults to 1.
 * Clone builds a separate instance carrying the same six values.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using pririVan.Serialization;

namespace HazelnutLib2
{
    [Serializable()]
    public class HazelnutDataLoggerEntry : SerializationBase<HazelnutDataLoggerEntry>
    {
        /// <summary>
        /// Backing fields are written in exactly two ways: by init during construction, and
        /// afterwards by the property setters, which Clone also uses.
        /// </summary>
        private int _interval;
        private string _signalCode;
        private int _index;
        private bool _diff;
        private bool _evt;
        private int _track;

        [XmlElement()]
        public int Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        [XmlElement()]
        public string SignalCode
        {
            get { return _signalCode; }
            set { _signalCode = value; }
        }

        [XmlElement()]
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        [XmlElement()]
        public bool Differential
        {
            get { return _diff; }
            set { _diff = value; }
        }

        [XmlElement()]
        public bool EventBased
        {
            get { return _evt; }
            set { _evt = value; }
        }

        [XmlElement()]
        public int Track
        {
            get { return _track; }
            set { _track = value; }
        }

        /// <summary>
        /// The parameterless constructor yields a placeholder entry: index and interval are -1, the
        /// signal code is a fixed dummy string, both flags are false and track is 1.
        /// </summary>
        public HazelnutDataLoggerEntry()
        {
            init(-1, -1, "xxxxxxxx", false, false, 1);
        }

        public HazelnutDataLoggerEntry(int index, int interval, string signalCode)
        {
            init(index, interval, signalCode, false, false, 1);
        }

        public HazelnutDataLoggerEntry(int index, int interval, string signalCode, bool differential)
        {
            init(index, interval, signalCode, differential, false, 1);
        }

        public HazelnutDataLoggerEntry(int index, int interval, string signalCode, bool differential, bool eventBased)
        {
            init(index, interval, signalCode, differential, eventBased, 1);
        }

        public HazelnutDataLoggerEntry(int index, int interval, string signalCode, bool differential, bool eventBased, int track)
        {
            init(index, interval, signalCode, differential, eventBased, track);
        }

        /// <summary>
        /// init is the only place a constructor assigns fields. A new field must be added here and
        /// to every constructor call, or some constructors will leave it at its type default.
        /// </summary>
        private void init(int index, int interval, string signalCode, bool differential, bool eventBased, int track)
        {
            _index = index;
            _interval = interval;
            _signalCode = signalCode;
            _diff = differential;
            _evt = eventBased;
            _track = track;
        }

        public HazelnutDataLoggerEntry Clone()
        {
            // The clone starts from the parameterless constructor's placeholder values, and the
            // lines below overwrite all six. A property added later must also be copied here, or
            // clones will keep the placeholder value. SignalCode is copied as a reference to the
            // same string.
            HazelnutDataLoggerEntry newOne = new HazelnutDataLoggerEntry();

            newOne.Differential = this.Differential;
            newOne.EventBased = this.EventBased;
            newOne.Index = this.Index;
            newOne.Interval = this.Interval;
            newOne.SignalCode = this.SignalCode;
            newOne.Track = this.Track;

            return newOne;
        }
    }
}
