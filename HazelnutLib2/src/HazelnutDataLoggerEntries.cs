/*
 * Holds a table of data-logger entries together with a refresh interval and counter, persisted
 * through SerializationBase and XmlElement attributes. The table either starts empty or, given an
 * interval, holds 128 slots created with indexes 0 to 127. Clone copies it entry by entry, and
 * getActiveDataLoggers filters it down to entries with a positive interval.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2
{
    [Serializable()]
    public class HazelnutDataLoggerEntries : SerializationBase<HazelnutDataLoggerEntries>
    {
        private HazelnutDataLoggerEntry[] _entries = null;
        /// <summary>
        /// Stays -1 until the interval constructor or the setter supplies a value; the counter
        /// starts at 0 and changes only through RefreshCounter.
        /// </summary>
        private long _refresh = -1;
        private long _refreshCounter = 0;

        [XmlElement]
        public long RefreshInterval
        {
            get { return _refresh; }
            set { _refresh = value; }
        }
        public long RefreshCounter
        {
            get { return _refreshCounter; }
            set { _refreshCounter = value; }
        }
        public HazelnutDataLoggerEntries Clone()
        {
            HazelnutDataLoggerEntries obj = new HazelnutDataLoggerEntries();
            obj.RefreshCounter = this.RefreshCounter;
            obj.RefreshInterval = this.RefreshInterval;
            // Each entry is rebuilt from its six fields, so the copy can be edited on its own. A
            // null slot becomes a default-constructed entry, which keeps the array length. A null
            // table becomes an empty array.
            if (this._entries != null)
            {
                obj.DataLoggerEntries = new HazelnutDataLoggerEntry[_entries.Length];
                int idx = 0;
                foreach (HazelnutDataLoggerEntry ent in this._entries)
                {
                    HazelnutDataLoggerEntry entry = new HazelnutDataLoggerEntry();
                    if (ent != null)
                    {
                        entry.Index = ent.Index;
                        entry.Interval = ent.Interval;
                        entry.SignalCode = ent.SignalCode;
                        entry.Differential = ent.Differential;
                        entry.EventBased = ent.EventBased;
                        entry.Track = ent.Track;
                    }
                    obj.DataLoggerEntries[idx] = entry;
                    idx++;
                }
            }
            else
            {
                obj.DataLoggerEntries = new HazelnutDataLoggerEntry[] { };
            }
            return obj;
        }
        [XmlElement]
        public HazelnutDataLoggerEntry[] DataLoggerEntries
        {
            get { return _entries; }
            set { _entries = value; }
        }
        /// <summary>
        /// Returns a new array of the entries whose Interval is above zero, in table order. Zero or
        /// negative intervals are left out, and an empty array comes back when none qualify.
        /// _entries and every slot must be non-null, or this throws NullReferenceException.
        /// </summary>
        public HazelnutDataLoggerEntry[] getActiveDataLoggers()
        {
            ArrayList activeEntries = new ArrayList();
            for (int i = 0; i < _entries.Length; i++)
            {
                if (_entries[i].Interval > 0)
                {
                    activeEntries.Add(_entries[i]);
                }
            }
            // ToArray with the element type gives a typed array instead of object[], so the cast
            // succeeds.
            return (HazelnutDataLoggerEntry[])activeEntries.ToArray(typeof(HazelnutDataLoggerEntry));
        }

        public HazelnutDataLoggerEntries(long refreshInterval)
        {
            _entries = new HazelnutDataLoggerEntry[128];
            // Slot i is created with i as its first argument.
            for (int i = 0; i < 128; i++)
                _entries[i] = new HazelnutDataLoggerEntry(i, -1, "00000000");
            _refresh = refreshInterval;
            _refreshCounter = 0;
        }
        public HazelnutDataLoggerEntries()
        {
            _entries = new HazelnutDataLoggerEntry[] { };
            _refresh = -1;
            _refreshCounter = 0;
        }
    }
}
