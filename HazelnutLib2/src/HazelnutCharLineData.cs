/*
 * Serializable description of one characteristic line. It carries an identifying code and index, x
 * and y limits, edit flags, a point limit, current and default point arrays, and text fields. One
 * constructor takes every value, while the parameterless one fills sentinel values and gives the
 * XML serializer an object to fill. Clone builds a copy whose point arrays are independent of the
 * source.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using pririVan;

namespace HazelnutLib2
{
    [Serializable]
    public class HazelnutCharLineData : pririVan.Serialization.SerializationBase<HazelnutCharLineData>
    {
        int _code;
        int _index;
        int _minX;
        int _maxX;
        int _minY;
        int _maxY;
        int _editFlags;

        int _maxPoints;

        Point[] _currentPoints;
        Point[] _defaultPoints;

        string _message;
        string _unit;
        string _description;

        /// <summary>
        /// Stores the point arrays by reference, so the caller's arrays and this object stay
        /// linked. Use Clone to get arrays that are independent.
        /// </summary>
        public HazelnutCharLineData(int code, int index, int minX, int maxX, int minY, int maxY, int editFlags, int maxPoints, Point[] currentPoints, Point[] defaultPoints, string message, string unit, string description)
        {
            _code = code;
            _index = index;
            _minX = minX;
            _maxX = maxX;
            _minY = minY;
            _maxY = maxY;
            _editFlags = editFlags;
            _maxPoints = maxPoints;
            _currentPoints = currentPoints;
            _defaultPoints = defaultPoints;
            _message = message;
            _unit = unit;
            _description = description;
        }

        /// <summary>
        /// Sets every numeric field to -1 and leaves the arrays and strings empty. XmlSerializer
        /// needs a public parameterless constructor like this one to rebuild objects from XML.
        /// </summary>
        public HazelnutCharLineData()
        {
            _code = -1;
            _index = -1;
            _minX = -1;
            _maxX = -1;
            _minY = -1;
            _maxY = -1;
            _editFlags = -1;
            _maxPoints = -1;
            _currentPoints = new Point[0];
            _defaultPoints = new Point[0];
            _message = "";
            _unit = "";
            _description = "";
        }

        [XmlElement()]
        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [XmlElement()]
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        [XmlElement()]
        public int MinX
        {
            get { return _minX; }
            set { _minX = value; }
        }

        [XmlElement()]
        public int MaxX
        {
            get { return _maxX; }
            set { _maxX = value; }
        }

        [XmlElement()]
        public int MinY
        {
            get { return _minY; }
            set { _minY = value; }
        }

        [XmlElement()]
        public int MaxY
        {
            get { return _maxY; }
            set { _maxY = value; }
        }

        [XmlElement()]
        public int EditFlags
        {
            get { return _editFlags; }
            set { _editFlags = value; }
        }

        [XmlElement()]
        public int MaxPoints
        {
            get { return _maxPoints; }
            set { _maxPoints = value; }
        }

        /// <summary>
        /// Because the array carries XmlElement, each point is written as its own repeated element
        /// rather than inside a wrapping array element.
        /// </summary>
        [XmlElement()]
        public Point[] CurrentPoints
        {
            get { return _currentPoints; }
            set { _currentPoints = value; }
        }

        [XmlElement()]
        public Point[] DefaultPoints
        {
            get { return _defaultPoints; }
            set { _defaultPoints = value; }
        }

        [XmlElement()]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        [XmlElement()]
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        [XmlElement()]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Point is a struct, so Array.Clone yields arrays whose elements do not change when the
        /// source changes. If a source array is null, the clone keeps the empty array from the
        /// parameterless constructor instead of null. Strings are shared, which has no effect since
        /// they are immutable.
        /// </summary>
        public HazelnutCharLineData Clone()
        {
            HazelnutCharLineData clone = new HazelnutCharLineData();
            clone.Code = this.Code;
            if (this.CurrentPoints != null)
            {
                clone.CurrentPoints = (Point[])this.CurrentPoints.Clone();
            }
            if (this.DefaultPoints != null)
            {
                clone.DefaultPoints = (Point[])this.DefaultPoints.Clone();
            }
            clone.Description = this.Description;
            clone.EditFlags = this.EditFlags;
            clone.Index = this.Index;
            clone.MaxPoints = this.MaxPoints;
            clone.MaxX = this.MaxX;
            clone.MaxY = this.MaxY;
            clone.Message = this.Message;
            clone.MinX = this.MinX;
            clone.MinY = this.MinY;
            clone.Unit = this.Unit;
            return clone;
        }
    }
}
