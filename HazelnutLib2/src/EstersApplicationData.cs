/*
 * Holds one timestamped record: an id string, an untyped data object and a time stamp. Each is
 * exposed through a plain get/set property with no checks, so any value, null included, can be
 * stored.
 */
using System;

namespace HazelnutLib2
{
    public class EstersApplicationData
    {
        private string _id;
        private object _data;
        private DateTime _timeStamp;

        /// <summary>
        /// The parameterless form fills in markers rather than defaults: id "UNKNOWN", null data
        /// and a fixed time stamp instead of DateTime.MinValue.
        /// </summary>
        public EstersApplicationData()
        {
            this._id = "UNKNOWN";
            this._data = null;
            this._timeStamp = new DateTime(2000, 1, 1);
        }

        public EstersApplicationData(string id, object data, DateTime timeStamp)
        {
            this._id = id;
            this._data = data;
            this._timeStamp = timeStamp;
        }

        public string Id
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

        public object Data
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

        public DateTime TimeStamp
        {
            get
            {
                return _timeStamp;
            }
            set
            {
                _timeStamp = value;
            }
        }

    }
}
