using System;
using System.Collections;
using System.Data;


using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2.ElrolinInfoServer
{
    /// <summary>
    /// Settings for one analysis type: id and type (both -1 when unset), description, day start
    /// minute, grouping settings, the list of analysed values, and a working DataTable of history.
    /// </summary>
    [Serializable]
    public class AnalysisTypeProperties : SerializationBase<AnalysisTypeProperties>
    {
        // members
        private Int32 _id;
        private Int32 _type;
        private String _description;
        private Int32 _dayStartMinute;
        private AnalysisValueProperties[] _analysedValues;

        // working memebers
        private System.Data.DataTable _data = null;

        #region ProcessGroupingGeneratorVars
        //Processing Group Generator variables
        private Int32 _groupingMode;
        private Int32 _pointThreshold;
        #endregion

        // constructors
        #region Constructors
        public AnalysisTypeProperties()
        {
            // Starts with an empty list of analysed values rather than null, so the lookups return
            // null only when nothing matches.
            init(-1, -1, "", new AnalysisValueProperties[0], null);
        }

        /// <summary>
        /// Construct AnalysisTypeProperties from required parameters.
        /// </summary>
        /// <param name="id">Id of record in ElrolinDataAnalysisTypes table. (-1 if not set).</param>
        /// <param name="type">Analysis Type enum value within the class. (-1 if not set).</param>
        /// <param name="description">Description for analysis type.</param>
        /// <param name="analysedValues">List of AnalysisValueProperties for this analysis.</param>
        /// <param name="data">DataTable with history of signals</param>
        public AnalysisTypeProperties(Int32 id, Int32 type, String description, AnalysisValueProperties[] analysedValues, DataTable data)
        {
            init(id, type, description, analysedValues, data);
        }

        /// <summary>
        /// Initialize the properties from the given parameters.
        /// </summary>
        /// <param name="id">Id of record in ElrolinDataAnalysisTypes table. (-1 if not set).</param>
        /// <param name="type">Analysis Type enum value within the class. (-1 if not set).</param>
        /// <param name="description">Description for analysis type.</param>
        /// <param name="analysedValues">List of AnalysisValueProperties for this analysis.</param>
        /// <param name="data">DataTable with history of signals</param>
        private void init(Int32 id, Int32 type, String description, AnalysisValueProperties[] analysedValues, DataTable data)
        {
            _id = id;
            _type = type;
            _description = description;
            // A null list is replaced by an empty array. The AnalysedValues setter does not do
            // this, so it can still store null.
            if (analysedValues != null)
            {
                _analysedValues = analysedValues;
            }
            else
            {
                _analysedValues = new AnalysisValueProperties[0];
            }
            _data = data;
        }
        #endregion

        // properties
        #region Properties

        /// <summary>
        /// Id as Int32
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Int32 Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Type as Int32
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Int32 Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// DayStartMinute as Int32
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Int32 DayStartMinute
        {
            get
            {
                return _dayStartMinute;
            }
            set
            {
                _dayStartMinute = value;
            }
        }

        /// <summary>
        /// Description as String
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public String Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }


        /// <summary>
        /// Grouping Mode as Int32
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Int32 GroupingMode
        {
            get
            {
                return _groupingMode;
            }
            set
            {
                _groupingMode = value;
            }
        }

        /// <summary>
        /// Minium data points for real time graph as Int
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Int32 PointThreshold
        {
            get
            {
                return _pointThreshold;
            }
            set
            {
                _pointThreshold = value;
            }
        }

        /// <summary>
        /// AnalysedValues as AnalysisValueProperties[].
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public AnalysisValueProperties[] AnalysedValues
        {
            get
            {
                return _analysedValues;
            }
            set
            {
                _analysedValues = value;
            }
        }

        /// <summary>
        /// Gets a planned value by index and signalid.
        /// </summary>
        public AnalysisValueProperties getValue(Int32 index, Int64 sigId)
        {
            // Returns the first entry that matches both SignalId and Index. Later duplicates are
            // never returned. A null element in the array would throw here.
            if (_analysedValues != null)
            {
                foreach (AnalysisValueProperties avp in _analysedValues)
                {
                    if (avp.SignalId == sigId && avp.Index == index)
                    {
                        return avp;
                    }
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Gets all planned values by signalid.
        /// </summary>
        public AnalysisValueProperties[] getValues(Int32 sigId)
        {
            // Returns null rather than an empty array when nothing matches or the list is null, so
            // callers must check for null.
            ArrayList vals = new ArrayList();
            if (_analysedValues != null)
            {
                foreach (AnalysisValueProperties avp in _analysedValues)
                {
                    if (avp.SignalId == sigId)
                    {
                        vals.Add(avp);
                    }
                }
                if (vals.Count > 0)
                {
                    return (AnalysisValueProperties[])vals.ToArray(typeof(AnalysisValueProperties));
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Data as DataTable, containing the historical data.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public DataTable Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }
       


        #endregion Properties


        /// <summary>
        /// Clones all values of this Object into a new and seperate instance of type AnalysisTypeProperties.
        /// </summary>
        public AnalysisTypeProperties Clone()
        {
            // DayStartMinute, GroupingMode and PointThreshold are copied here but are not set by
            // either constructor.
            AnalysisTypeProperties c = new AnalysisTypeProperties();

            c.Id = this.Id;
            c.Type = this.Type;
            c.Description = this.Description;
            c.DayStartMinute = this.DayStartMinute;
            c.GroupingMode = this.GroupingMode;
            c.PointThreshold = this.PointThreshold;


            if (this._analysedValues != null)
            {
                // The array is rebuilt element by element so the clone does not share it; null
                // entries stay null at the same index.
                c.AnalysedValues = new AnalysisValueProperties[this._analysedValues.Length];
                for (Int32 i = 0; i < this._analysedValues.Length; i++)
                {
                    if (this._analysedValues[i] != null)
                    {
                        c.AnalysedValues[i] = this._analysedValues[i].Clone();
                    }

                }

            }
            else
            {
                c.AnalysedValues = new AnalysisValueProperties[0];
            }

            if (this.Data != null)
            {
                // DataTable.Copy duplicates both the schema and the rows, so edits to the clone's
                // history do not reach the source.
                c.Data = this.Data.Copy();
            }

            return c;
        }
        
    }
}
