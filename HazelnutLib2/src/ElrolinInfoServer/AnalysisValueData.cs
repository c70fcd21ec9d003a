using System;
using System.Data;


using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2.ElrolinInfoServer
{
    /// <summary>
    /// Running values per time group (quarter hour up to total), each with an optional min and max.
    /// A null min or max means "not yet set" for that group; the first value passed to setMinVal or
    /// setMaxVal then becomes it.
    /// </summary>
    [Serializable]
    public class AnalysisValueData : SerializationBase<AnalysisValueData>
    {
        // members
        private System.Data.DataRow[] _selData;
        /// <summary>
        /// Row references only; Clone copies these references, so a clone shares the same DataRow
        /// objects as its source.
        /// </summary>
        private System.Data.DataRow _curRow;
        private System.Data.DataRow _lastRow;

        private Double _quarterHourVal;
        private Double _hourVal;
        private Double _dayVal;
        private Double _weekVal;
        private Double _monthVal;
        private Double _quarterVal;
        private Double _yearVal;
        private Double _totalVal;

        private Object _quarterHourMin;
        private Object _hourMin;
        private Object _dayMin;
        private Object _weekMin;
        private Object _monthMin;
        private Object _quarterMin;
        private Object _yearMin;
        private Object _totalMin;

        private Object _quarterHourMax;
        private Object _hourMax;
        private Object _dayMax;
        private Object _weekMax;
        private Object _monthMax;
        private Object _quarterMax;
        private Object _yearMax;
        private Object _totalMax;

        /// <summary>
        /// LastVal's setter moves the old value into _prevVal, so PrevVal always holds the value
        /// before the latest LastVal assignment.
        /// </summary>
        private Double _lastVal;
        private Double _prevVal;

        private Double _minVal;
        private Double _maxVal;
        private Double _diffPerSecond;
        private Double _totalDiff;
        private Double _calcVal;
        private Boolean _fluctuates;


        // constructors

        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public AnalysisValueData()
        {
            // All period values start at zero, and all min and max slots start null. LastVal and
            // PrevVal start at 0.
            init(null, 0, 0, 0, 0, 0, 0, 0, 0);
        }

        public AnalysisValueData(DataRow[] selectedData, Double quarterHourVal, Double hourVal, Double dayVal, Double weekVal, Double monthVal, Double quarterVal, Double yearVal, Double totalVal)
        {
            init(selectedData, quarterHourVal, hourVal, dayVal, weekVal, monthVal, quarterVal, yearVal, totalVal);
        }

        /// <summary>
        /// The selected rows are stored as given, without copying. Null is accepted and is what the
        /// default constructor passes.
        /// </summary>
        private void init(DataRow[] selectedData, Double quarterHourVal, Double hourVal, Double dayVal, Double weekVal, Double monthVal, Double quarterVal, Double yearVal, Double totalVal)
        {
            _selData = selectedData;
            _quarterHourVal = quarterHourVal;
            _hourVal = hourVal;
            _dayVal = dayVal;
            _weekVal = weekVal;
            _monthVal = monthVal;
            _quarterVal = quarterVal;
            _yearVal = yearVal;
            _totalVal = totalVal;

        }
        #endregion Constructors        

        // properties
        #region Properties
        /// <summary>
        /// SelectData as DataRow[]
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public System.Data.DataRow[] SelectData
        {
            get
            {
                return _selData;
            }
            set
            {
                _selData = value;
            }
        }

        /// <summary>
        /// CurrentRow as System.Data.DataRow
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public System.Data.DataRow CurrentRow
        {
            get
            {
                return _curRow;
            }
            set
            {
                _curRow = value;
            }
        }

        /// <summary>
        /// LastRow as System.Data.DataRow
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public System.Data.DataRow LastRow
        {
            get
            {
                return _lastRow;
            }
            set
            {
                _lastRow = value;
            }
        }

        #endregion Properties


        /// <summary>
        /// Adds the same value to all time groups.
        /// </summary>
        /// <param name="value">The value to add.</param>
        public void addToAllVals(double value)
        {
            // The same amount goes into every period and into the total. The min and max slots are
            // left as they are, unlike the period setters, which clear them.
            _quarterHourVal += value;
            _hourVal += value;
            _dayVal += value;
            _weekVal += value;
            _monthVal += value;
            _quarterVal += value;
            _yearVal += value;
            _totalVal += value;
        }

        /// <summary>
        /// QuarterHourVal as Double
        /// </summary>
        /// <remarks>
        /// Setting this property will automatically delete the values for QuaterHourMax and QuaterHourMin because they may become invalid.
        /// </remarks>
        [System.Xml.Serialization.XmlElement]
        public Double QuarterHourVal
        {
            get
            {
                return _quarterHourVal;
            }
            set
            {
                // Replacing the accumulated value drops this group's min and max. The next
                // setMinVal or setMaxVal then starts them fresh from its argument.
                _quarterHourVal = value;
                _quarterHourMin = null;
                _quarterHourMax = null;
            }
        }

        /// <summary>
        /// HourVal as Double
        /// </summary>
        /// <remarks>
        ///  Setting this property will automatically delete the values for HourMax and HourMin because they may become invalid.
        /// </remarks>
        [System.Xml.Serialization.XmlElement]
        public Double HourVal
        {
            get
            {
                return _hourVal;
            }
            set
            {
                _hourVal = value;
                _hourMin = null;
                _hourMax = null;
            }
        }

        /// <summary>
        /// DayVal as Double
        /// </summary>
        /// <remarks>
        ///  Setting this property will automatically delete the values for DayMax and DayMin because they may become invalid.
        /// </remarks>
        [System.Xml.Serialization.XmlElement]
        public Double DayVal
        {
            get
            {
                return _dayVal;
            }
            set
            {
                _dayVal = value;
                _dayMin = null;
                _dayMax = null;
            }
        }

        /// <summary>
        /// WeekVal as Double
        /// </summary>
        /// <remarks>
        /// Setting this property will automatically delete the values for WeekMax and WeekMin because they may become invalid.
        /// </remarks>
        [System.Xml.Serialization.XmlElement]
        public Double WeekVal
        {
            get
            {
                return _weekVal;
            }
            set
            {
                _weekVal = value;
                _weekMin = null;
                _weekMax = null;
            }
        }

        /// <summary>
        /// MonthVal as Double
        /// </summary>
        /// <remarks>
        /// Setting this property will automatically delete the values for MonthMax and MonthMin because they may become invalid.
        /// </remarks>
        [System.Xml.Serialization.XmlElement]
        public Double MonthVal
        {
            get
            {
                return _monthVal;
            }
            set
            {
                _monthVal = value;
                _monthMin = null;
                _monthMax = null;
            }
        }

        /// <summary>
        /// QuarterVal as Double
        /// </summary>
        /// <remarks>
        /// Setting this property will automatically delete the values for QuarterMax and QuarterMin because they may become invalid.
        /// </remarks>
        [System.Xml.Serialization.XmlElement]
        public Double QuarterVal
        {
            get
            {
                return _quarterVal;
            }
            set
            {
                _quarterVal = value;
                _quarterMin = null;
                _quarterMax = null;
            }
        }

        /// <summary>
        /// YearVal as Double
        /// </summary>
        /// <remarks>
        /// Setting this property will automatically delete the values for YearMax and YearMin because they may become invalid.
        /// </remarks>
        [System.Xml.Serialization.XmlElement]
        public Double YearVal
        {
            get
            {
                return _yearVal;
            }
            set
            {
                _yearVal = value;
                _yearMin = null;
                _yearMax = null;
            }
        }

        /// <summary>
        /// TotalVal as Double
        /// </summary>
        /// <remarks>
        /// Setting this property will automatically delete the values for TotalMax and TotalMin because they may become invalid.
        /// </remarks>
        [System.Xml.Serialization.XmlElement]
        public Double TotalVal
        {
            get
            {
                return _totalVal;
            }
            set
            {
                _totalVal = value;
                _totalMin = null;
                _totalMax = null;
            }
        }

        /// <summary>
        /// QuarterHourMin as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object QuarterHourMin
        {
            get
            {
                return _quarterHourMin;
            }
            set
            {
                _quarterHourMin = value;
            }
        }

        /// <summary>
        /// HourMin as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object HourMin
        {
            get
            {
                return _hourMin;
            }
            set
            {
                _hourMin = value;
            }
        }

        /// <summary>
        /// DayMin as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object DayMin
        {
            get
            {
                return _dayMin;
            }
            set
            {
                _dayMin = value;
            }
        }

        /// <summary>
        /// WeekMin as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object WeekMin
        {
            get
            {
                return _weekMin;
            }
            set
            {
                _weekMin = value;
            }
        }

        /// <summary>
        /// MonthMin as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object MonthMin
        {
            get
            {
                return _monthMin;
            }
            set
            {
                _monthMin = value;
            }
        }

        /// <summary>
        /// QuarterMin as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object QuarterMin
        {
            get
            {
                return _quarterMin;
            }
            set
            {
                _quarterMin = value;
            }
        }

        /// <summary>
        /// YearMin as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object YearMin
        {
            get
            {
                return _yearMin;
            }
            set
            {
                _yearMin = value;
            }
        }

        /// <summary>
        /// TotalMin as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object TotalMin
        {
            get
            {
                return _totalMin;
            }
            set
            {
                _totalMin = value;
            }
        }

        /// <summary>
        /// QuarterHourMax as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object QuarterHourMax
        {
            get
            {
                return _quarterHourMax;
            }
            set
            {
                _quarterHourMax = value;
            }
        }

        /// <summary>
        /// HourMax as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object HourMax
        {
            get
            {
                return _hourMax;
            }
            set
            {
                _hourMax = value;
            }
        }

        /// <summary>
        /// DayMax as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object DayMax
        {
            get
            {
                return _dayMax;
            }
            set
            {
                _dayMax = value;
            }
        }

        /// <summary>
        /// WeekMax as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object WeekMax
        {
            get
            {
                return _weekMax;
            }
            set
            {
                _weekMax = value;
            }
        }

        /// <summary>
        /// MonthMax as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object MonthMax
        {
            get
            {
                return _monthMax;
            }
            set
            {
                _monthMax = value;
            }
        }

        /// <summary>
        /// QuarterMax as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object QuarterMax
        {
            get
            {
                return _quarterMax;
            }
            set
            {
                _quarterMax = value;
            }
        }

        /// <summary>
        /// YearMax as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object YearMax
        {
            get
            {
                return _yearMax;
            }
            set
            {
                _yearMax = value;
            }
        }

        /// <summary>
        /// TotalMax as Object
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Object TotalMax
        {
            get
            {
                return _totalMax;
            }
            set
            {
                _totalMax = value;
            }
        }





        /// <summary>
        /// Sets the max values for all time groups if they are greater than the old value or are empty.
        /// </summary>
        /// <param name="max">The new maximum value.</param>
        public void setMaxVal(double max)
        {
            setMaxVal(max, false);
        }

        /// <summary>
        /// Sets the max values for all time groups if they are greater than the old value or are empty.
        /// </summary>
        /// <param name="max">The new maximum value.</param>
        /// <param name="overwrite">Overwrite old value no matter what</param>
        public void setMaxVal(double max, bool overwrite)
        {
            // Each group is handled on its own: a null slot always takes the new value, and a set
            // slot takes it only if it is strictly greater or overwrite is true. For example, with
            // _hourMax = 5 and _dayMax = null, setMaxVal(3) leaves the hour maximum at 5 and sets
            // the day maximum to 3.
            if (_quarterHourMax != null)
            {
                // Strict comparison means an equal value is not written, which matters only for
                // the boxed type stored. After this method runs, every slot holds a boxed double.
                if (max > Convert.ToDouble(_quarterHourMax) || overwrite)
                {
                    _quarterHourMax = max;
                }
            }
            else
            {
                _quarterHourMax = max;
            }

            if (_hourMax != null)
            {
                if (max > Convert.ToDouble(_hourMax) || overwrite)
                {
                    _hourMax = max;
                }
            }
            else
            {
                _hourMax = max;
            }

            if (_dayMax != null)
            {
                if (max > Convert.ToDouble(_dayMax) || overwrite)
                {
                    _dayMax = max;
                }
            }
            else
            {
                _dayMax = max;
            }

            if (_weekMax != null)
            {
                if (max > Convert.ToDouble(_weekMax) || overwrite)
                {
                    _weekMax = max;
                }
            }
            else
            {
                _weekMax = max;
            }

            if (_monthMax != null)
            {
                if (max > Convert.ToDouble(_monthMax) || overwrite)
                {
                    _monthMax = max;
                }
            }
            else
            {
                _monthMax = max;
            }

            if (_quarterMax != null)
            {
                if (max > Convert.ToDouble(_quarterMax) || overwrite)
                {
                    _quarterMax = max;
                }
            }
            else
            {
                _quarterMax = max;
            }

            if (_yearMax != null)
            {
                if (max > Convert.ToDouble(_yearMax) || overwrite)
                {
                    _yearMax = max;
                }
            }
            else
            {
                _yearMax = max;
            }

            if (_totalMax != null)
            {
                if (max > Convert.ToDouble(_totalMax) || overwrite)
                {
                    _totalMax = max;
                }
            }
            else
            {
                _totalMax = max;
            }
        }

        /// <summary>
        /// Sets the min values for all time groups if they are smaller than the old value or are empty.
        /// </summary>
        /// <param name="min">The new minimum value.</param>
        public void setMinVal(double min)
        {
            setMinVal(min, false);
        }

        /// <summary>
        /// Sets the min values for all time groups if they are smaller than the old value or are empty.
        /// </summary>
        /// <param name="min">The new minimum value.</param>
        /// <param name="overwrite">Overwrite old value no matter what</param>
        public void setMinVal(double min, bool overwrite)
        {
            // Mirror of setMaxVal: a null slot is filled, and a set slot is replaced only by a
            // strictly smaller value or when overwrite is true.
            if (_quarterHourMin != null)
            {
                if (min < Convert.ToDouble(_quarterHourMin) || overwrite)
                {
                    _quarterHourMin = min;
                }
            }
            else
            {
                _quarterHourMin = min;
            }

            if (_hourMin != null)
            {
                if (min < Convert.ToDouble(_hourMin) || overwrite)
                {
                    _hourMin = min;
                }
            }
            else
            {
                _hourMin = min;
            }

            if (_dayMin != null)
            {
                if (min < Convert.ToDouble(_dayMin) || overwrite)
                {
                    _dayMin = min;
                }
            }
            else
            {
                _dayMin = min;
            }

            if (_weekMin != null)
            {
                if (min < Convert.ToDouble(_weekMin) || overwrite)
                {
                    _weekMin = min;
                }
            }
            else
            {
                _weekMin = min;
            }
            
            if (_monthMin != null)
            {
                if (min < Convert.ToDouble(_monthMin) || overwrite)
                {
                    _monthMin = min;
                }
            }
            else
            {
                _monthMin = min;
            }

            if (_quarterMin != null)
            {
                if (min < Convert.ToDouble(_quarterMin) || overwrite)
                {
                    _quarterMin = min;
                }
            }
            else
            {
                _quarterMin = min;
            }

            if (_yearMin != null)
            {
                if (min < Convert.ToDouble(_yearMin) || overwrite)
                {
                    _yearMin = min;
                }
            }
            else
            {
                _yearMin = min;
            }

            if (_totalMin != null)
            {
                if (min < Convert.ToDouble(_totalMin) || overwrite)
                {
                    _totalMin = min;
                }
            }
            else
            {
                _totalMin = min;
            }
        }

        /// <summary>
        /// LastVal as Double
        /// </summary>
        /// <remarks>
        /// Setting this property will automatically calculate all relevant min and max values for the time groups.
        /// </remarks>
        [System.Xml.Serialization.XmlElement]
        public Double LastVal
        {
            get
            {
                return _lastVal;
            }
            set
            {
                // Min and max must be updated before _lastVal changes; the order of _prevVal and
                // _lastVal must stay as it is, or PrevVal would receive the new value. Every
                // assignment, including one made during deserialization or Clone, feeds the min
                // and max of all groups.
                setMinVal(value);
                setMaxVal(value);
                _prevVal = _lastVal;
                _lastVal = value;
            }
        }


        /// <summary>
        /// PrevVal as Double
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Double PrevVal
        {
            // This property has no setter, so PrevVal can only change through LastVal.
            get
            {
                return _prevVal;
            }
        }

        /// <summary>
        /// MinimumVal as Double
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Double MinimumVal
        {
            get
            {
                return _minVal;
            }
            set
            {
                _minVal = value;
            }
        }

        /// <summary>
        /// MaximumVal as Double
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Double MaximumVal
        {
            get
            {
                return _maxVal;
            }
            set
            {
                _maxVal = value;
            }
        }

        /// <summary>
        /// TotalDifference as Double
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Double TotalDifference
        {
            get
            {
                return _totalDiff;
            }
            set
            {
                _totalDiff = value;
            }
        }

        /// <summary>
        /// DifferencePerSecond as Double
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Double DifferencePerSecond
        {
            get
            {
                return _diffPerSecond;
            }
            set
            {
                _diffPerSecond = value;
            }
        }

        /// <summary>
        /// CalculationValue as Double
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Double CalculationValue
        {
            get
            {
                return _calcVal;
            }
            set
            {
                _calcVal = value;
            }
        }

        /// <summary>
        /// Fluctuates as Boolean
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Boolean Fluctuates
        {
            get
            {
                return _fluctuates;
            }
            set
            {
                _fluctuates = value;
            }
        }


        public AnalysisValueData Clone()
        {
            AnalysisValueData c = new AnalysisValueData();

            // Assigning LastVal here also fills all min and max slots with _lastVal and sets the
            // clone's PrevVal to 0. The source's PrevVal is not carried over.
            c.LastVal = this._lastVal;
            c.CurrentRow = this._curRow;
            c.CalculationValue = this._calcVal;
            // Each period setter clears that group's min and max, so the Max and Min assignments
            // must come after the matching Val assignment, or the copied extremes would be lost.
            c.DayVal = this._dayVal;
            // Min and max objects are boxed doubles, so they are copied as immutable values. The
            // DataRow references and SelectData are shared with the source, and SelectData is not
            // copied at all.
            c.DayMax = this._dayMax;
            c.DayMin = this._dayMin;
            c.DifferencePerSecond = this._diffPerSecond;
            c.Fluctuates = this._fluctuates;
            c.HourVal = this._hourVal;
            c.HourMax = this._hourMax;
            c.HourMin = this._hourMin;
            c.LastRow = this._lastRow;
            c.MaximumVal = this._maxVal;
            c.MinimumVal = this._minVal;
            c.MonthVal = this._monthVal;
            c.MonthMax = this._monthMax;
            c.MonthMin = this._monthMin;
            c.QuarterHourVal = this._quarterHourVal;
            c.QuarterHourMax = this._quarterHourMax;
            c.QuarterHourMin = this._quarterHourMin;
            c.QuarterVal = this._quarterVal;
            c.QuarterMax = this._quarterMax;
            c.QuarterMin = this._quarterMin;
            c.TotalVal = this._totalVal;
            c.TotalMax = this._totalMax;
            c.TotalMin = this._totalMin;
            c.WeekVal = this._weekVal;
            c.WeekMax = this._weekMax;
            c.WeekMin = this._weekMin;
            c.YearVal = this._yearVal;
            c.YearMax = this._yearMax;
            c.YearMin = this._yearMin;
            
            
            return c;
        }
    }
}
