/*
 * Holds the process monitor's top-level settings in two parts, a database properties object and an
 * SMTP server properties object, each marked [XmlElement] so it becomes a child element in the XML
 * form. The constructor creates both parts, so a new instance starts with non-null defaults that
 * callers then fill in. Clone builds a fresh instance and replaces those defaults with clones of
 * this instance's parts.
 */
using System;
using System.Xml.Serialization;

using pririVan;
using pririVan.Serialization;


namespace HazelnutLib2.ElrolinProcessMonitor
{
    [Serializable]
    public class ElrolinProcessMonitorConfiguration : SerializationBase<ElrolinProcessMonitorConfiguration>
    {
        private ElrolinProcessMonitorConfigurationDatabaseProperties _configDB;
        private ElrolinAlarmServer.SmtpServerProperties _configSmtp;

        public ElrolinProcessMonitorConfiguration() {
            this._configDB = new ElrolinProcessMonitorConfigurationDatabaseProperties();
            this._configSmtp = new ElrolinAlarmServer.SmtpServerProperties();
        }

        [XmlElement]
        public ElrolinProcessMonitorConfigurationDatabaseProperties ConfigurationDatabase {
            get {
                return _configDB;
            }
            set {
                _configDB = value;
            }
        }

        [XmlElement]
        public ElrolinAlarmServer.SmtpServerProperties ConfigurationSmtp
        {
            get
            {
                return _configSmtp;
            }
            set
            {
                _configSmtp = value;
            }
        }

        public ElrolinProcessMonitorConfiguration Clone()
        {
            ElrolinProcessMonitorConfiguration retVal = new ElrolinProcessMonitorConfiguration();
            // The database part is cloned without a null check, so Clone needs
            // ConfigurationDatabase to be non-null.
            retVal.ConfigurationDatabase = this.ConfigurationDatabase.Clone();

            if (this.ConfigurationSmtp != null)
            {
                retVal.ConfigurationSmtp = this.ConfigurationSmtp.Clone();
            }
            else
            {
                // A null SMTP part stays null in the copy instead of keeping the default object
                // the constructor created.
                retVal.ConfigurationSmtp = null;
            }

            return retVal;
        }
    }
}
