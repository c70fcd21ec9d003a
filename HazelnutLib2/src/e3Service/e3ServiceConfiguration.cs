/*
 * Holds the e3 service settings, a database connection and a log file flag, as an XML-serializable
 * object built on SerializationBase, with Clone producing a copy that shares no connection object.
 */
using System;

using System.Xml.Serialization;

using pririVan.Serialization;


namespace HazelnutLib2.e3Service
{
    [Serializable()]
    public class e3ServiceConfiguration : SerializationBase<e3ServiceConfiguration>
    {
        private HazelnutDatabaseConnectionPlus _configDB;
        /// <summary>
        /// Starts as true, so a new instance has log files switched on.
        /// </summary>
        private bool _useLogFile = true;

        public e3ServiceConfiguration() : base()
        {
            _configDB = new HazelnutDatabaseConnectionPlus();
        }

        /// <summary>
        /// Datenbank mit der e3Server arbeiten soll
        /// </summary>
        [XmlElement()]
        public HazelnutDatabaseConnectionPlus ConfigurationDatabase
        {
            get { return _configDB; }
            set { _configDB = value; }
        }

        /// <summary>
        /// Anweisung ob e3Server für jede Datenbank eine Logdateien verwendet.
        /// </summary>
        [XmlElement()]
        public bool UseLogFile
        {
            get { return _useLogFile; }
            set { _useLogFile = value; }
        }


        /// <summary>
        /// Erzeugen einer unabhängigen Instanz
        /// </summary>
        public e3ServiceConfiguration Clone()
        {
            e3ServiceConfiguration clone = new e3ServiceConfiguration();

            // The connection is cloned rather than shared, so changes to the copy leave this one
            // alone. ConfigurationDatabase must not be null here.
            clone.ConfigurationDatabase = this.ConfigurationDatabase.Clone();
            clone.UseLogFile = this.UseLogFile;

            return clone;
        }
    }
}
