/*
 * Defines two XML-serializable settings records. ElrolinInfoServerEmailRecipent holds a
 * recipient's name, email and FTP fields, a mode and an active flag. GenericRecipentProperties
 * holds output options plus a list of per-signal value settings, each identified by the pair of
 * its SignalCode and Index. getValue finds an entry by that pair, setValue updates or appends one,
 * and removeValue drops it and renumbers the entries behind it. The Show properties derive display
 * switches from the DayResolution code, and GenericRecipentProperties.Clone copies every value
 * entry.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace HazelnutLib2.ElrolinInfoServer
{
    [Serializable()]
    public class ElrolinInfoServerEmailRecipent : pririVan.Serialization.SerializationBase<ElrolinInfoServerEmailRecipent>
    {
        #region Private variables
        private int _id;
        private string _name;
        private string _email;
        /// <summary>
        /// The FTP fields start as empty strings and _mode as 0; init never sets them, so they only
        /// change through their properties.
        /// </summary>
        private string _ftp = "";
        private string _ftpUser = "";
        private string _ftpPass = "";
        private int _mode;
        private bool _active = false;
        #endregion

        #region Constructors
        public ElrolinInfoServerEmailRecipent()
        {
            // The default object is active, unlike the false initializer on _active, because init
            // overwrites that field.
            init(-1, "", "", true);
        }
        public ElrolinInfoServerEmailRecipent(int id, string name, string email, bool active)
        {
            init(id, name, email, active);
        }
        #endregion
        #region private functions
        private void init(int id, string name, string email, bool active)
        {
            this._id = id;
            this._name = name;
            this._email = email;
            this._active = active;
        }
        #endregion
        #region Public properties
        [XmlElement()]
        public int Id { get { return this._id; } set { this._id = value; } }
        [XmlElement()]
        public string Name { get { return this._name; } set { this._name = value; } }
        [XmlElement()]
        public string eMail { get { return this._email; } set { this._email = value; } }
        [XmlElement()]
        public string FTP { get { return this._ftp; } set { this._ftp = value; } }
        [XmlElement()]
        public string FTP_User { get { return this._ftpUser; } set { this._ftpUser = value; } }
        [XmlElement()]
        public string FTP_Password { get { return this._ftpPass; } set { this._ftpPass = value; } }
        [XmlElement()]
        public int Mode { get { return this._mode; } set { this._mode = value; } }
        [XmlElement()]
        public bool Active { get { return this._active; } set { this._active = value; } }
        #endregion
        /// <summary>
        /// Every field is a value type or a string, so this field-by-field copy leaves nothing
        /// mutable shared between the two objects.
        /// </summary>
        public ElrolinInfoServerEmailRecipent Clone()
        {
            ElrolinInfoServerEmailRecipent e = new ElrolinInfoServerEmailRecipent();
            e.Id = this.Id;
            e.Name = this.Name;
            e.eMail = this.eMail;
            e.FTP = this.FTP;
            e.FTP_User = this.FTP_User;
            e.FTP_Password = this.FTP_Password;
            e.Mode = this.Mode;
            e.Active = this.Active;
            return e;
        }
    }

    [Serializable()]
    public class GenericRecipentProperties : pririVan.Serialization.SerializationBase<GenericRecipentProperties>
    {
        #region Variables
        /// <summary>
        /// Each entry is addressed by SignalCode together with Index, and lookups take the first
        /// match in array order.
        /// </summary>
        private GenericRecipentValueProperties[] _values;
        private int _resolution = 0;
        private int _backDays = 0;
        private bool _dayValueCsv = false;

        private int _priorityLimit;
        /// <summary>
        /// These two flags and _priorityLimit are not set by init, so new objects start with both
        /// flags true and a limit of 0.
        /// </summary>
        private bool _chartsInMail = true;
        private bool _dataInMail = true;
        #endregion
        #region Constructors
        public GenericRecipentProperties()
        {
            init(new GenericRecipentValueProperties[] { }, 0, 0, false);
        }
        public GenericRecipentProperties(GenericRecipentValueProperties[] values, int resolution, int backDays, bool dayValueCsv)
        {
            init(values, resolution, backDays, dayValueCsv);
        }
        #endregion
        #region private functions
        private void init(GenericRecipentValueProperties[] values, int resolution, int backDays, bool dayValueCsv)
        {
            this._values = values;
            this._resolution = resolution;
            this._backDays = backDays;
            this._dayValueCsv = dayValueCsv;
        }
        #endregion
        #region Public properties
        [XmlElement()]
        public GenericRecipentValueProperties[] Values { get { return this._values; } set { this._values = value; } }
        #endregion
        #region Functions
        /// <summary>
        /// Rebuilds _values without any entry matching both index and signalId, and returns whether
        /// one matched. Entries with a larger Index that come after a match in array order are
        /// cloned with Index reduced by 1, closing the gap; entries met before the match keep their
        /// Index. For example, Index values 0, 1, 2 with a removal at 1 give 0 and a clone with
        /// Index 1. A null or empty array returns false and is left as is; otherwise _values
        /// becomes a new array even when nothing matched.
        /// </summary>
        public bool removeValue(int index, long signalId)
        {
            bool removed = false;
            if (this._values != null && this._values.Length > 0)
            {
                System.Collections.ArrayList values = new System.Collections.ArrayList();
                GenericRecipentValueProperties clone;
                foreach (GenericRecipentValueProperties c in this._values)
                {
                    if ((c.SignalCode == signalId) && (c.Index == index))
                    {
                        removed = true;
                    }
                    else if (c.Index > index)
                    {
                        if (removed)
                        {
                            // Shifted entries are replaced by clones, so a reference a caller got
                            // earlier from getValue keeps its old Index and is no longer part of
                            // _values.
                            clone = c.Clone();
                            clone.Index = clone.Index - 1;
                            values.Add(clone);
                        }
                        else
                        {
                            values.Add(c);
                        }
                    }
                    else
                    {
                        values.Add(c);
                    }
                }
                this._values = (GenericRecipentValueProperties[])values.ToArray(typeof(GenericRecipentValueProperties));
                return removed;
            }
            return removed;


        }
        /// <summary>
        /// The four Show properties are derived from DayResolution and have no setter, so
        /// XmlSerializer does not write them. ShowHours is true for codes 1, 3, 4 and 5; code 3,
        /// for example, turns on both ShowHours and ShowQuarterHours, and code 0 turns on none.
        /// </summary>
        public bool ShowHours
        {
            get
            {
                if ((this._resolution == 1) || (this._resolution == 3) || (this._resolution == 4) || (this._resolution == 5))
                {
                    return true;
                }
                return false;
            }

        }
        /// <summary>
        /// True only for codes 2 and 3.
        /// </summary>
        public bool ShowQuarterHours
        {
            get
            {
                if ((this._resolution == 2) || (this._resolution == 3))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True for codes 4 and 5, so code 4 also turns on ShowYellowQuarterHours and code 5 does
        /// not.
        /// </summary>
        public bool ShowRedQuarterHours
        {
            get
            {
                if ((this._resolution == 4) || (this._resolution == 5))
                {
                    return true;
                }
                return false;
            }
        }

        public bool ShowYellowQuarterHours
        {
            get
            {
                if (this._resolution == 4)
                {
                    return true;
                }
                return false;
            }
        }

        [XmlElement()]
        public int DayResolution { get { return this._resolution; } set { this._resolution = value; } }
        [XmlElement()]
        public int BackDays { get { return this._backDays; } set { this._backDays = value; } }
        [XmlElement()]
        public bool DayValueCsv { get { return this._dayValueCsv; } set { this._dayValueCsv = value; } }
        [XmlElement()]
        public bool ShowChartsInMail { get { return this._chartsInMail; } set { this._chartsInMail = value; } }
        [XmlElement()]
        public bool ShowDataInMail { get { return this._dataInMail; } set { this._dataInMail = value; } }
        [XmlElement()]
        public int PriorityLimit { get { return this._priorityLimit; } set { this._priorityLimit = value; } }
        #endregion

        /// <summary>
        /// Returns the stored entry itself, not a copy, so changes to the result change this
        /// object. Returns null when nothing matches or the array is null or empty.
        /// </summary>
        public GenericRecipentValueProperties getValue(int index, long signalId)
        {
            if (this._values != null && this._values.Length > 0)
            {
                foreach (GenericRecipentValueProperties h in this._values)
                {
                    if ((h.SignalCode == signalId) && (h.Index == index))
                    {
                        return h;
                    }
                }
                return null;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Updates the first entry matching index and signalId, or adds a new one, so this method
        /// never adds a second entry for a pair it already holds.
        /// </summary>
        public void setValue(int index, long signalId, AnalysisValueRange[] valueRanges, bool autoScale, AnalysisValueRange scaleRange, bool showScale,int chartResolution, int chartType, bool highlightValueChanges)
        {
            // With no entries, the array is replaced by a one-element array. Here each non-null
            // value range is cloned, null slots stay null, and scaleRange is cloned when given.
            if (this._values == null || this._values.Length==0)
            {
                this._values = new GenericRecipentValueProperties[1];
                this._values[0] = new GenericRecipentValueProperties(index, signalId, chartResolution, chartType, highlightValueChanges);
                if (valueRanges != null)
                {
                    this._values[0].ValueRanges = new AnalysisValueRange[valueRanges.Length];
                    for (int i = 0; i < valueRanges.Length; i++)
                    {
                        if (valueRanges[i] != null)
                        {
                            this._values[0].ValueRanges[i] = valueRanges[i].Clone();
                        }
                        else
                        {
                            valueRanges[i] = null;
                        }
                    }
                }
                else
                {
                    valueRanges = null;
                }
                this._values[0].AutoScale = autoScale;
                if (scaleRange != null)
                {
                    this._values[0].ScaleRange = scaleRange.Clone();
                }
                else
                {
                    this._values[0].ScaleRange = null;
                }
                this._values[0].ShowScale = showScale;
            }
            else
            {
                bool found = false;
                foreach (GenericRecipentValueProperties h in this._values)
                {
                    if ((h.SignalCode == signalId) && (h.Index == index))
                    {
                        h.Index = index;
                        h.ChartResolution = chartResolution;
                        h.ChartType = chartType;
                        h.HighlightValueChanges = highlightValueChanges;
                        h.ValueRanges = EISUtil.cloneValueRangeArray(valueRanges);
                        h.AutoScale = autoScale;
                        h.ScaleRange = scaleRange;
                        h.ShowScale = showScale;
                        found = true;
                        break;
                    }
                }
                // Appends by copying into an ArrayList and back into a new array. A null
                // scaleRange leaves ScaleRange as the constructor set it.
                if (!found)
                {
                    System.Collections.ArrayList h = new System.Collections.ArrayList(this._values);
                    GenericRecipentValueProperties n = new GenericRecipentValueProperties(index, signalId, chartResolution, chartType, highlightValueChanges);
                    n.AutoScale = autoScale;
                    n.ShowScale = showScale;
                    if (scaleRange != null)
                    {
                        n.ScaleRange = scaleRange.Clone();
                    }
                    n.ValueRanges = EISUtil.cloneValueRangeArray(valueRanges);
                    h.Add(n);
                    this._values = (GenericRecipentValueProperties[])h.ToArray(typeof(GenericRecipentValueProperties));
                }
            }
        }
        /// <summary>
        /// Each value entry is copied through its own Clone, so the array must hold no null
        /// elements. A null array stays null, and all scalar settings are copied.
        /// </summary>
        public GenericRecipentProperties Clone()
        {
            GenericRecipentProperties e = new GenericRecipentProperties();
            if (this._values != null)
            {
                e.Values = new GenericRecipentValueProperties[this._values.Length];
                for (int i = 0; i < this._values.Length; i++)
                {
                    e.Values[i] = this._values[i].Clone();
                }
            }
            else
            {
                e.Values = null;
            }
            e.DayResolution = this.DayResolution;
            e.BackDays = this.BackDays;
            e.DayValueCsv = this.DayValueCsv;
            e.ShowChartsInMail = this.ShowChartsInMail;
            e.ShowDataInMail = this.ShowDataInMail;
            e.PriorityLimit = this.PriorityLimit;
            return e;
        }
    }

}
