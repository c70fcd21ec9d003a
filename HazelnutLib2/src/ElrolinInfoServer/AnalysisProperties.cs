/*
 * Holds an ordered array of AnalysisValueSource entries and offers lookups, a deep copy and a
 * string key over them. getValue and getValues scan the array front to back, so for a given signal
 * id and index the earliest matching entry wins. Clone builds a new instance whose entries come
 * from each source's own Clone. ToUniqueString joins each source's ToUniqueString into one string
 * that reflects both content and order. The constructors turn a null array into an empty one, but
 * the ValueSources setter stores whatever it is given, including null.
 */
using System;
using System.Collections;


using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2.ElrolinInfoServer
{
    [Serializable]
    public class AnalysisProperties : SerializationBase<AnalysisProperties>
    {
        // members
        private AnalysisValueSource[] _valueSources;


        // constructors
        #region Constructors
        public AnalysisProperties()
        {
            init(new AnalysisValueSource[] { });
        }

        public AnalysisProperties(AnalysisValueSource[] valueSources)
        {
            init(valueSources);
        }

        /// <summary>
        /// Shared by both constructors. A null argument becomes an empty array, so a freshly built
        /// instance reports EMPTY rather than NULL from ToUniqueString.
        /// </summary>
        private void init(AnalysisValueSource[] valueSources)
        {
            if (valueSources != null)
            {
                // The array is kept by reference, so later changes the caller makes to its slots
                // are seen here.
                _valueSources = valueSources;
            }
            else
            {
                _valueSources = new AnalysisValueSource[] { };
            }
        } 
        #endregion

        // properties
        #region Properties
        /// <summary>
        /// ValueSources as AnalysisValueSource[]
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public AnalysisValueSource[] ValueSources
        {
            get
            {
                return _valueSources;
            }
            set
            {
                // Unlike init, the setter does not replace null, which is why the lookups and
                // Clone test _valueSources for null.
                _valueSources = value;
            }
        } 
        #endregion Properties

        /// <summary>
        /// Get AnalysisValueSource by index and signalId.
        /// </summary>
        public AnalysisValueSource getValue(Int32 index, Int64 sigId)
        {
            // Both SignalId and Index must match. With duplicate pairs, only the first in array
            // order is returned; no match or a null array gives null.
            if (_valueSources != null)
            {
                foreach (AnalysisValueSource avs in _valueSources)
                {
                    if (avs.SignalId == sigId && avs.Index == index)
                    {
                        return avs;
                    }
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Get all AnalisisValueSources by signalId.
        /// </summary>
        public AnalysisValueSource[] getValues(Int32 sigId)
        {
            // The Int32 id widens to Int64 when compared with SignalId. Matches keep array order,
            // and no match returns null rather than an empty array, so callers must check for null
            // before iterating.
            ArrayList vals = new ArrayList();
            if (_valueSources != null)
            {
                foreach (AnalysisValueSource avs in _valueSources)
                {
                    if (avs.SignalId == sigId)
                    {
                        vals.Add(avs);
                    }
                }
                if (vals.Count > 0)
                {
                    return (AnalysisValueSource[])vals.ToArray(typeof(AnalysisValueSource));
                }
                else
                {
                    return null;
                }
            }
            return null;
        }



        public AnalysisProperties Clone()
        {
            AnalysisProperties c = new AnalysisProperties();

            // Each non-null entry is replaced by its own Clone, so edits to the copy's entries do
            // not reach this instance. Null slots stay null at the same positions. A null array
            // becomes an empty one, so a copy of a null-array instance reports EMPTY instead of
            // NULL.
            if (this._valueSources != null)
            {
                c.ValueSources = new AnalysisValueSource[this._valueSources.Length];
                for (Int32 i = 0; i < this._valueSources.Length; i++)
                {
                    if (this._valueSources[i] != null)
                    {
                        c.ValueSources[i] = this._valueSources[i].Clone();
                    }

                }

            }
            else
            {
                c.ValueSources = new AnalysisValueSource[0];
            }          
            
            
            return c;
        }
        
        /// <summary>
        /// Each entry adds its ToUniqueString, or NULL, followed by the {|} delimiter, including
        /// after the last entry. For two sources yielding A and B the result is A{|}B{|}.
        /// </summary>
        public String ToUniqueString()
        {
            if (this._valueSources != null)
            {
                if (this._valueSources.Length > 0)
                {
                    String result = "";
                    foreach (AnalysisValueSource avs in this._valueSources)
                    {
                        if (avs != null)
                        {
                            result += avs.ToUniqueString() + "{|}";
                        }
                        else
                        {
                            result += "NULL" + "{|}";
                        }
                    }
                    return result;
                }
                else
                {
                    return "EMPTY";
                }
            }
            else
            {
                return "NULL";
            }
        }
    }
}
