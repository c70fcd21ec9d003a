/*
 * Records one logged event: when it happened, an error code and two integers of additional
 * information, exposed as XmlElement properties for persistence through SerializationBase. Each
 * constructor funnels into init, which fills whatever the caller leaves out with 0 or
 * DateTime.MinValue.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using pririVan.Serialization;

namespace HazelnutLib2
{
    [Serializable()]
    public class HazelnutEventLoggerEntry : SerializationBase<HazelnutEventLoggerEntry>
    {
        private DateTime _timestamp;
        private int _errorCode;
        private int _addInfo;
        private int _addInfoDetails;
        /// <summary>
        /// Written by init; every constructor here passes DateTime.MinValue, and no property
        /// exposes it.
        /// </summary>
        private DateTime _devRuntime;

        [XmlElement]
        public int ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [XmlElement]
        public DateTime TimeStamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        [XmlElement]
        public int AdditionalInformation
        {
            get { return _addInfo; }
            set { _addInfo = value; }
        }
        [XmlElement]
        public int AdditionalInformationDetails
        {
            get { return _addInfoDetails; }
            set { _addInfoDetails = value; }
        }
        public HazelnutEventLoggerEntry()
        {
            // new DateTime(1, 1, 1) equals DateTime.MinValue, so this gives an all-zero entry that
            // the setters can fill later.
            init(new DateTime(1, 1, 1), 0, 0, 0, new DateTime(1, 1, 1));
        }
        public HazelnutEventLoggerEntry(System.DateTime timeStamp, int errorCode)
        {
            init(timeStamp, errorCode, 0, 0, new DateTime(1, 1, 1));
        }
        public HazelnutEventLoggerEntry(System.DateTime timeStamp, int errorCode, int additionalInfo, int additionalInfoDetails)
        {
            init(timeStamp, errorCode, additionalInfo, additionalInfoDetails, new DateTime(1,1,1));
        }
        /// <summary>
        /// All three constructors route through here, so every field is assigned in one place.
        /// </summary>
        private void init(System.DateTime timeStamp, int errorCode, int additionalInfo, int additionalInfoDetails, System.DateTime deviceRuntime)
        {
            _timestamp = timeStamp;
            _errorCode = errorCode;
            _addInfo = additionalInfo;
            _addInfoDetails = additionalInfoDetails;
            _devRuntime = deviceRuntime;
        }
    }
}
