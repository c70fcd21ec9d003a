/*
 * Stores process data values by string id. HazelnutProcessDataBase keeps an id and an untyped
 * value behind protected properties. HazelnutProcessDataObject exposes that value as an object,
 * and HazelnutProcessDataDouble converts it to a double each time it is read.
 * HazelnutProcessDataCollection keeps items in a Hashtable keyed by Id: adding an item replaces
 * any entry with the same Id, and a lookup miss returns null. The collection also carries a
 * refresh interval and counter, which it does not use itself.
 */
#region Import

using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

using pririVan.Serialization;

#endregion

namespace HazelnutLib2
{
    [Serializable()]
    public class HazelnutProcessDataBase : SerializationBase<HazelnutProcessDataBase>
    {
        protected string _id;
        protected object _value;

        [XmlElement()]
        protected string InternalId
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Virtual so subclasses can override it. Both overrides below map to InternalId exactly as
        /// this one does.
        /// </summary>
        public virtual string Id
        {
            get { return this.InternalId; }
            set { this.InternalId = value; }
        }

        [XmlElement()]
        protected object InternalValue
        {
            get { return _value; }
            set { _value = value; }
        }

        public HazelnutProcessDataBase()
        {
            // The base defaults are a fixed placeholder id and a null value.
            _id = "UNSPECIFIED";
            _value = null;
        }

        public HazelnutProcessDataBase(string id, object pdValue)
        {
            _id = id;
            _value = pdValue;
        }
    }

    public class HazelnutProcessDataObject : HazelnutProcessDataBase
    {
        public override string Id
        {
            get { return base.InternalId; }
            set { base.InternalId = value; }
        }

        public object Value
        {
            get { return base.InternalValue; }
            set { base.InternalValue = value; }
        }

        /// <summary>
        /// base() first sets the placeholder id and a null value, and this body then overwrites
        /// them. The default value here is a boxed int -1, not the base class's null.
        /// </summary>
        public HazelnutProcessDataObject() : base()
        {
            _id = "UNSPECIFIED";
            _value = -1;
        }

        /// <summary>
        /// Calls the parameterless base constructor and then assigns the fields directly, so the
        /// base's two-argument constructor is not used.
        /// </summary>
        public HazelnutProcessDataObject(string id, object pdValue) : base()
        {
            _id = id;
            _value = pdValue;
        }
    }

    public class HazelnutProcessDataDouble : HazelnutProcessDataBase
    {
        public override string Id
        {
            get { return base.InternalId; }
            set { base.InternalId = value; }
        }

        public double Value
        {
            get 
            {
                // Reads by converting the stored object with ToString and then double.TryParse,
                // which follows the current culture. A null value becomes "-1", and unparsable
                // text also yields -1, so a stored -1 cannot be told apart from a missing or bad
                // value. For example, a stored 2.5 returns 2.5, and a stored "abc" returns -1.
                double v = 0;
                string strVal = "";

                if (base.InternalValue != null)
                {
                    strVal = base.InternalValue.ToString();
                }
                else
                {
                    strVal = "-1";
                }

                if (double.TryParse(strVal, out v))
                {
                    return v;
                }
                else
                {
                    return -1;
                }
            }
            // The setter stores a boxed double, so the getter's ToString-then-parse round trip
            // normally returns it unchanged.
            set { base.InternalValue = value; }
        }

        public HazelnutProcessDataDouble() : base()
        {
            _id = "UNSPECIFIED";
            _value = -1;
        }

        public HazelnutProcessDataDouble(string id, double pdValue) : base()
        {
            _id = id;
            _value = pdValue;
        }
    }

    [Serializable()]
    public class HazelnutProcessDataCollection : SerializationBase<HazelnutProcessDataCollection>
    {
        private Hashtable _hpdi;
        private long _refresh;
        private long _refreshCounter;

        [XmlElement()]
        public Hashtable HazelnutProcessDataItems
        {
            get { return _hpdi; }
            set { _hpdi = value; }
        }

        [XmlElement()]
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

        public void addHazelnutProcessData(HazelnutProcessDataBase hpd)
        {
            // Hashtable.Add throws ArgumentException on a duplicate key, so any existing entry is
            // removed first and the last add wins. A null item, or an item whose Id is null,
            // throws before anything is stored.
            if (_hpdi.ContainsKey(hpd.Id))
            {
                _hpdi.Remove(hpd.Id);
            }

            _hpdi.Add(hpd.Id, hpd);
        }

        public HazelnutProcessDataBase getHazelnutProcessData(string id)
        {
            if (_hpdi.ContainsKey(id))
            {
                // Items added through addHazelnutProcessData are always HazelnutProcessDataBase. A
                // table replaced through the HazelnutProcessDataItems setter could hold other
                // types, and the cast would then throw InvalidCastException.
                return (HazelnutProcessDataBase)_hpdi[id];
            }

            return null;
        }

        public HazelnutProcessDataCollection()
        {
            // The parameterless constructor starts both the interval and the counter at 0.
            _refresh = 0;
            _refreshCounter = 0;

            _hpdi = new Hashtable();
        }

        public HazelnutProcessDataCollection(int refreshInterval)
        {
            _refresh = refreshInterval;
            // This constructor starts the counter at -1, unlike the 0 set by the parameterless
            // constructor.
            _refreshCounter = -1;

            _hpdi = new Hashtable();
        }
    }
}
