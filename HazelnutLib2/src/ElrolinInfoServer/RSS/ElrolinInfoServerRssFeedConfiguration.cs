/*
 * Holds one RSS feed's settings, a database connection and a feed name, in a serializable object
 * whose properties are marked XmlElement.
 */
using System;
using System.Xml.Serialization;
using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2.ElrolinInfoServer.RSS
{
    /// <summary>
    /// A new instance holds a new connection object and the feed name "UNDEFINED".
    /// </summary>
    [Serializable()]
    public class ElrolinInfoServerRssFeedConfiguration : SerializationBase<ElrolinInfoServerRssFeedConfiguration>
    {

        private HazelnutDatabaseConnectionPlus _configDB;
        private string _feedName;

        public ElrolinInfoServerRssFeedConfiguration()
        {
            _configDB = new HazelnutDatabaseConnectionPlus();
            _feedName = "UNDEFINED";
        }

        [XmlElement]
        public HazelnutDatabaseConnectionPlus ConfigurationDatabase
        {
            get { return _configDB; }
            set { _configDB = value; }
        }

        [XmlElement]
        public string FeedName
        {
            get { return _feedName; }
            set { _feedName = value; }
        }


        /// <summary>
        /// Copies the name and clones the connection through its own Clone, which is called without
        /// a null check, so a null ConfigurationDatabase throws here.
        /// </summary>
        public ElrolinInfoServerRssFeedConfiguration Clone()
        {
            ElrolinInfoServerRssFeedConfiguration oReturn = new ElrolinInfoServerRssFeedConfiguration();
            oReturn.ConfigurationDatabase = this.ConfigurationDatabase.Clone();
            oReturn.FeedName = this.FeedName;
            return oReturn;
        }
    }
}
