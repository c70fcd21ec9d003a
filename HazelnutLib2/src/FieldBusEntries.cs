/*
 * Holds a table of field-bus entries, each pairing an index with a signal code and an integer
 * format, plus one refresh interval and one counter for the whole table. HazelnutFieldBusEntries
 * either starts empty or, given an interval, fills 128 slots numbered 0 to 127. Clone builds an
 * independent copy entry by entry. Both classes derive from SerializationBase and mark their data
 * with XmlElement for XML persistence.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using pririVan.Serialization;

namespace HazelnutLib2
{
    [Serializable()]
    public class HazelnutFieldBusEntry : SerializationBase<HazelnutFieldBusEntry>
    {
        private string _signalCode;
        private int _index;
        private int _format;

        [XmlElement]
        public int Format { get { return _format; } set { _format = value; } }
        [XmlElement]
        public string SignalCode { get { return _signalCode; } set { _signalCode = value; } }
        [XmlElement]
        public int Index { get { return _index; } set { _index = value; } }

        public HazelnutFieldBusEntry()
        {
            // The parameterless constructor fills index -1, the code "xxxxxxxx" and format -1, so
            // such an entry differs from the preset slots, which use code "00000000" and format 0.
            init(-1, "xxxxxxxx", -1);
        }
        public HazelnutFieldBusEntry(int index, string signalCode, int format)
        {
            init(index, signalCode, format);
        }
        /// <summary>
        /// Both constructors call this, so every field is set in one place.
        /// </summary>
        private void init(int index, string signalCode, int format)
        {
            this._index = index;
            this._signalCode = signalCode;
            this._format = format;
        }
    }

    [Serializable()]
    public class HazelnutFieldBusEntries : SerializationBase<HazelnutFieldBusEntries>
    {
        private HazelnutFieldBusEntry[] _entries = null;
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
        public HazelnutFieldBusEntries Clone()
        {
            HazelnutFieldBusEntries obj = new HazelnutFieldBusEntries();
            obj.RefreshCounter = this.RefreshCounter;
            obj.RefreshInterval = this.RefreshInterval;
            // New entry objects are built rather than references copied, so editing the copy's
            // entries leaves this table alone; the code strings are shared, which strings'
            // immutability makes harmless. A null slot becomes a default entry: a 3-slot table
            // with slot 1 null clones to 3 entries whose middle one has Index -1. A null table
            // clones to an empty array.
            if (this._entries != null)
            {
                obj.FieldBusEntries = new HazelnutFieldBusEntry[_entries.Length];
                int idx = 0;
                foreach (HazelnutFieldBusEntry ent in this._entries)
                {
                    HazelnutFieldBusEntry entry = new HazelnutFieldBusEntry();
                    if (ent != null)
                    {
                        entry.Index = ent.Index;
                        entry.SignalCode = ent.SignalCode;
                        entry.Format = ent.Format;
                    }
                    obj.FieldBusEntries[idx] = entry;
                    idx++;
                }
            }
            else
            {
                obj.FieldBusEntries = new HazelnutFieldBusEntry[] { };
            }
            return obj;
        }
        [XmlElement]
        public HazelnutFieldBusEntry[] FieldBusEntries
        {
            get { return _entries; }
            set { _entries = value; }
        }

        public HazelnutFieldBusEntries(long refreshInterval)
        {
            // Slot i gets Index i, so array position and Index agree from 0 to 127.
            _entries = new HazelnutFieldBusEntry[128];
            for (int i = 0; i < 128; i++)
                _entries[i] = new HazelnutFieldBusEntry(i, "00000000", 0);
            _refresh = refreshInterval;
            _refreshCounter = 0;
        }
        public HazelnutFieldBusEntries()
        {
            _entries = new HazelnutFieldBusEntry[] { };
            _refresh = -1;
            _refreshCounter = 0;
        }
    }
}
