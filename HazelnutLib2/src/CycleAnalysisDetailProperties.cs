/*
 * Serializable settings for a cycle analysis: a maximum cycle length, its unit and a free-form
 * data string. Clone copies all three.
 */
using System;
using pririVan.Serialization;
using System.Xml.Serialization;

namespace HazelnutLib2
{
    [Serializable]
    public class CycleAnalysisDetailProperties : SerializationBase<CycleAnalysisDetailProperties>
    {
        int _maxCycleLength;
        int _cycleUnit;

        /// <summary>
        /// The constructor does not set this, so it stays null until it is assigned or read from
        /// XML.
        /// </summary>
        string _data;

        public CycleAnalysisDetailProperties()
        {
            _maxCycleLength = 0;
            _cycleUnit = 0;
        }

        [XmlElement()]
        public int MaximumCycleLength
        {
            get { return _maxCycleLength; }
            set { _maxCycleLength = value; }
        }

        [XmlElement()]
        public int CycleUnit
        {
            get { return _cycleUnit; }
            set { _cycleUnit = value; }
        }

        [XmlElement]
        public string Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public CycleAnalysisDetailProperties Clone()
        {
            CycleAnalysisDetailProperties clone = new CycleAnalysisDetailProperties();
            clone.MaximumCycleLength = this._maxCycleLength;
            clone.CycleUnit = this._cycleUnit;
            // String.Clone returns the same instance, and since strings are immutable, sharing it
            // does not link the two objects. The null branch keeps the call from throwing when
            // Data is null.
            if (this._data != null)
            {
                clone.Data = (string)this._data.Clone();
            }
            else
            {
                clone.Data = null;
            }
            return clone;
        }
    }
}
