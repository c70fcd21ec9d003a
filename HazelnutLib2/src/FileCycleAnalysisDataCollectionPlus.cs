/*
 * Holds the parts of a cycle analysis as arrays for XML serialization through SerializationBase:
 * axes, cycle data sets, and string lists of visible, invisible and enabled entries. The
 * constructor starts every array empty. Each add method appends one item by copying the current
 * array into an ArrayList and replacing the field with a new typed array, so a reference to the
 * old array taken earlier does not see the addition. The Axis and CycleDataSets getters return a
 * fresh empty array when their field is null, for example after a setter assigned null, while the
 * string-array properties return their field as is.
 */
using pririVan.Serialization;
using System;
using System.Xml.Serialization;
using System.Collections;

namespace HazelnutLib2
{
    [System.Serializable]
    public class FileCycleAnalysisDataCollectionPlus : SerializationBase<FileCycleAnalysisDataCollectionPlus>
    {
        FileAxisPlus[] _axis;

        FileCycleDataSet[] _values;

        string[] _visibleValues;

        string[] _invisibleValues;

        string[] _enabledParameters;

        public FileCycleAnalysisDataCollectionPlus()
        {
            _axis = new FileAxisPlus[0];
            _values = new FileCycleDataSet[0];
            _visibleValues = new string[0];
            _invisibleValues = new string[0];
            _enabledParameters = new string[0];
        }

        /// <summary>
        /// Each call copies the whole array, so appending n items one by one costs n copies. This
        /// needs _axis to be non-null: after Axis is set to null, AddRange receives null and throws
        /// ArgumentNullException. A null argument is kept as a null element.
        /// </summary>
        public void addAxis(FileAxisPlus axis)
        {
            ArrayList al = new ArrayList();

            al.AddRange(_axis);

            al.Add(axis);

            _axis = (FileAxisPlus[])al.ToArray(typeof(FileAxisPlus));
        }

        public void addValueSet(FileCycleDataSet valueSet)
        {
            ArrayList al = new ArrayList();

            al.AddRange(_values);

            al.Add(valueSet);

            _values = (FileCycleDataSet[])al.ToArray(typeof(FileCycleDataSet));
        }

        public void addVisibleValueSet(string valueSetId)
        {
            ArrayList al = new ArrayList();

            al.AddRange(_visibleValues);

            al.Add(valueSetId);

            _visibleValues = (string[])al.ToArray(typeof(string));
        }

        public void addInvisibleValueSet(string valueSetId)
        {
            ArrayList al = new ArrayList();

            al.AddRange(_invisibleValues);

            al.Add(valueSetId);

            _invisibleValues = (string[])al.ToArray(typeof(string));
        }

        public void addEnabledParameter(string parameter)
        {
            ArrayList al = new ArrayList();

            al.AddRange(_enabledParameters);

            al.Add(parameter);

            _enabledParameters = (string[])al.ToArray(typeof(string));
        }

        /// <summary>
        /// XmlElement on an array makes XmlSerializer write each axis as its own repeated Axis
        /// element with no wrapping element. The getter never returns null.
        /// </summary>
        [XmlElement()]
        public FileAxisPlus[] Axis
        {
            get
            {
                if (_axis != null)
                {
                    return _axis;
                }
                return new FileAxisPlus[0];
            }

            set
            {
                _axis = value;
            }
        }

        [XmlElement()]
        public FileCycleDataSet[] CycleDataSets
        {
            get
            {
                if (_values != null)
                {
                    return _values;
                }
                return new FileCycleDataSet[0];
            }
            set
            {
                _values = value;
            }
        }

        /// <summary>
        /// Unlike Axis, this returns null if the field was set to null. Each string becomes its own
        /// VisibleCycleDataSets element.
        /// </summary>
        [XmlElement()]
        public string[] VisibleCycleDataSets
        {
            get
            {
                return _visibleValues;
            }
            set
            {
                _visibleValues = value;
            }
        }

        [XmlElement()]
        public string[] EnabledParameters
        {
            get
            {
                return _enabledParameters;
            }
            set
            {
                _enabledParameters = value;
            }
        }
    }
}
