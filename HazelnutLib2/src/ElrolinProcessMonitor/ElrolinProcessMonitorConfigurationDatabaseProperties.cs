/*
 * Keeps the connection settings for one database (server, instance, user, password, database name
 * and a Windows-authentication flag) together with the last recorded fragmentation, size and
 * version figures, all as XML elements. Both constructors route through init, which also resets
 * every statistic, so statistics must be assigned after construction. The password field holds the
 * stored form; getPassword and setPassword pass it through Encryption.Crypt, and Clone relies on
 * that pair to carry the password into the copy. getDescriptionString turns the connection
 * settings into a one-line label.
 */
using System;
using System.Xml.Serialization;

using pririVan;
using pririVan.Serialization;

namespace HazelnutLib2.ElrolinProcessMonitor
{
    [Serializable]
    public class ElrolinProcessMonitorConfigurationDatabaseProperties : SerializationBase<ElrolinProcessMonitorConfigurationDatabaseProperties>
    {
        #region private members
        private string _server;
        private string _instance;
        private string _user;
        private string _pass;
        private string _db;
        private bool _winAuth;
        private DateTime _lastFragCheck;
        private double _lastFragPercentage;
        private long _lastIndexSize;
        private long _lastDbSize;
        private long _lastLogSize;
        /// <summary>
        /// Both constructors call init, which sets this to -1, so a new instance starts at -1 and
        /// this initializer never shows.
        /// </summary>
        private int _dbVersion = 100;
        #endregion

        public ElrolinProcessMonitorConfigurationDatabaseProperties()
        {
            // A default instance has empty strings for every connection setting and Windows
            // authentication off.
            init("", "", "", "", "", false);
        }
        public ElrolinProcessMonitorConfigurationDatabaseProperties(string server, string instance, string user, string password, string database, bool windowsAuthentication)
        {
            init(server, instance, user, password, database, windowsAuthentication);
        }

        /// <summary>
        /// The password is stored exactly as given, without Crypt, in the same field that
        /// DatabasePassword exposes.
        /// </summary>
        private void init(string server, string instance, string user, string password, string database, bool windowsAuthentication)
        {
            _server = server;
            _instance = instance;
            _user = user;
            _pass = password;
            _db = database;
            _winAuth = windowsAuthentication;

            // The statistics start at -1 and the check time at DateTime(1,1,1), the same value as
            // DateTime.MinValue, so figures never recorded can be told apart from real ones.
            _lastFragCheck = new DateTime(1,1,1);
            _dbVersion = -1;
            _lastFragPercentage = -1;
            _lastIndexSize = -1;
            _lastDbSize = -1;
            _lastLogSize = -1;
        }

        #region public properties
        [XmlElement]
        public string DatabaseServer
        {
            get
            {
                return _server;
            }
            set
            {
                _server = value;
            }
        }

        [XmlElement]
        public string DatabaseInstance
        {
            get
            {
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }

        [XmlElement]
        public string DatabaseUser
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
            }
        }

        /// <summary>
        /// This is the raw stored value, so the XML holds what setPassword produced rather than
        /// what getPassword returns.
        /// </summary>
        [XmlElement]
        public string DatabasePassword
        {
            get
            {
                return _pass;
            }
            set
            {
                _pass = value;
            }
        }
        /// <summary>
        /// Passes the stored value to Encryption.Crypt with the flag false, where setPassword uses
        /// true; both use the same key literal, so the two calls must change together or stored
        /// passwords no longer round-trip.
        /// </summary>
        public string getPassword()
        {
            return Encryption.Crypt(_pass, "ENCRYPTION_KEY_PLACEHOLDER", false);
        }
        public void setPassword(string password)
        {
            _pass = Encryption.Crypt(password, "ENCRYPTION_KEY_PLACEHOLDER", true);
        }


        [XmlElement]
        public string Database
        {
            get
            {
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        [XmlElement]
        public bool WindowsAuthentication
        {
            get
            {
                return _winAuth;
            }
            set
            {
                _winAuth = value;
            }
        }

        [XmlElement]
        public DateTime LastFragmentationCheck
        {
            get
            {
                return _lastFragCheck;
            }
            set
            {
                _lastFragCheck = value;
            }
        }

        /// <summary>
        /// [XmlElement] without a name takes the property name, so renaming this property, spelling
        /// included, changes the element name that existing XML files use.
        /// </summary>
        [XmlElement]
        public double LastFregmentationPercentage
        {
            get
            {
                return _lastFragPercentage;
            }
            set
            {
                _lastFragPercentage = value;
            }
        }

        [XmlElement]
        public long LastIndexSize
        {
            get
            {
                return _lastIndexSize;
            }
            set
            {
                _lastIndexSize = value;
            }
        }

        [XmlElement]
        public long LastDatabaseSize
        {
            get
            {
                return _lastDbSize;
            }
            set
            {
                _lastDbSize = value;
            }
        }

        [XmlElement]
        public int LastDbVersion
        {
            get
            {
                return _dbVersion;
            }
            set
            {
                _dbVersion = value;
            }
        }
        [XmlElement]
        public long LastLogSize
        {
            get
            {
                return _lastLogSize;
            }
            set
            {
                _lastLogSize = value;
            }
        }
        #endregion

        public ElrolinProcessMonitorConfigurationDatabaseProperties Clone()
        {
            // The password is passed as an empty string here and set below, because init would
            // store it without Crypt.
            ElrolinProcessMonitorConfigurationDatabaseProperties r = new ElrolinProcessMonitorConfigurationDatabaseProperties(
                                                                                                    Misc.NotNull(Misc.NotNull(_server).Clone()),
                                                                                                    Misc.NotNull(Misc.NotNull(_instance).Clone()),
                                                                                                    Misc.NotNull(Misc.NotNull(_user).Clone()),
                                                                                                    "",
                                                                                                    Misc.NotNull(Misc.NotNull(_db).Clone()),
                                                                                                    _winAuth);
            // Reading through getPassword and writing through setPassword rebuilds the stored form
            // by running Crypt again instead of copying _pass directly.
            r.setPassword(this.getPassword());

            // The statistics are copied only after construction because the constructor's init has
            // just reset them to -1 and DateTime(1,1,1).
            r.LastFragmentationCheck        = this.LastFragmentationCheck;
            r.LastDbVersion                 = this.LastDbVersion;
            r.LastFregmentationPercentage   = this.LastFregmentationPercentage;
            r.LastIndexSize                 = this.LastIndexSize;
            r.LastDatabaseSize              = this.LastDatabaseSize;
            r.LastLogSize                   = this.LastLogSize;

            return r;
        }
        /// <summary>
        /// For database Sales, server SRV01 and instance SQLEXPRESS the result is Sales, a space,
        /// the localized AT string, a space, then SRV01\SQLEXPRESS; a null database or server just
        /// adds nothing to the concatenation.
        /// </summary>
        public string getDescriptionString()
        {
            string retVal;

            try
            {
                retVal = this._db + " " + Utils.getLocalizedString("AT") + " " + this._server;
                // An empty or whitespace-only instance leaves out the backslash part; a null
                // instance throws in Trim and lands in the catch.
                if (this._instance.Trim() != "")
                {
                    retVal += "\\" + this._instance;
                }

            }
            catch (Exception)
            {
                // Any exception, including one from getLocalizedString, yields the fixed text
                // ERROR instead of propagating.
                retVal = "ERROR";
            }

            return retVal;
        }
    }
}
