/*
 * Holds the alarm server's settings as a tree of three serializable objects: a root with the
 * listening port, which owns one database-settings object and one SMTP-settings object. Each class
 * derives from SerializationBase, and each public property is marked XmlElement for XML
 * serialization. Passwords are stored in the form Encryption.Crypt returns when called with a
 * fixed key and the flag true. They are read back through getPassword, which calls it with the
 * flag false. Each Clone builds a new instance and copies the password by that
 * read-back-and-store-again round trip rather than by copying the stored field.
 */
using System;
using System.Xml.Serialization;
using pririVan;
using pririVan.Serialization;



namespace HazelnutLib2.ElrolinAlarmServer
{
    /// <summary>
    /// Root settings object. A new instance listens on port 1300 and holds empty database and SMTP
    /// settings.
    /// </summary>
    [Serializable()]
    public class ElrolinAlarmServerConfiguration : SerializationBase<ElrolinAlarmServerConfiguration>
    {
        int _port;
        ElrolinAlarmServerConfigurationDatabaseProperties _configDB;
        SmtpServerProperties _configSmtp;

        public ElrolinAlarmServerConfiguration()
        {
            _port = 1300;
            _configDB = new ElrolinAlarmServerConfigurationDatabaseProperties();
            _configSmtp = new SmtpServerProperties();
        }

        [XmlElement]
        public int AlarmServerPort
        {
            get { return _port; }
            set { _port = value; }
        }

        [XmlElement]
        public ElrolinAlarmServerConfigurationDatabaseProperties ConfigurationDatabase
        {
            get { return _configDB; }
            set { _configDB = value; }
        }

        [XmlElement]
        public SmtpServerProperties ConfigurationSmtp
        {
            get { return _configSmtp; }
            set { _configSmtp = value; }
        }

        /// <summary>
        /// Deep-copies the tree: the port by value, the two child objects through their own Clone.
        /// The database settings are cloned without a null check, so a null ConfigurationDatabase
        /// throws NullReferenceException here. A null ConfigurationSmtp stays null in the copy.
        /// </summary>
        public ElrolinAlarmServerConfiguration Clone()
        {
            ElrolinAlarmServerConfiguration oReturn = new ElrolinAlarmServerConfiguration();
            oReturn.AlarmServerPort = this.AlarmServerPort;
            oReturn.ConfigurationDatabase = this.ConfigurationDatabase.Clone();
            // The cast to object makes this a plain reference comparison with null.
            if ((object)this.ConfigurationSmtp != null)
            {
                oReturn.ConfigurationSmtp = this.ConfigurationSmtp.Clone();
            }
            else
            {
                oReturn.ConfigurationSmtp = null;
            }
            return oReturn;
        }
    }





    /// <summary>
    /// Connection settings for the database, plus the values recorded by the last size and
    /// fragmentation measurement.
    /// </summary>
    [Serializable()]
    public class ElrolinAlarmServerConfigurationDatabaseProperties : SerializationBase<ElrolinAlarmServerConfigurationDatabaseProperties>
    {
        string _server;
        string _instance;
        string _user;
        string _pass;
        string _db;
        bool _winAuth;
        /// <summary>
        /// This initializer never survives construction: both constructors call init, which sets
        /// the version to -1.
        /// </summary>
        int _dbVersion = 100;
        DateTime _lastFragCheck;
        double _lastFragPercentage;
        long _lastIndexSize;
        long _lastDbSize;
        long _lastLogSize;


        public ElrolinAlarmServerConfigurationDatabaseProperties()
        {
            init("", "", "", "", "", false);
        }

        public ElrolinAlarmServerConfigurationDatabaseProperties(string server, string instance, string user, string password, string database, bool windowsAuthentication)
        {
            init(server, instance, user, password, database, windowsAuthentication);
        }

        /// <summary>
        /// Shared by both constructors. Measurement fields start at -1 and the check date at
        /// DateTime.MinValue. They keep those values until the setters or a deserialized document
        /// supply others.
        /// </summary>
        private void init(string server, string instance, string user, string password, string database, bool windowsAuthentication)
        {
            _server = server;
            _instance = instance;
            _user = user;
            _pass = password;
            _db = database;
            _winAuth = windowsAuthentication;

            _lastFragCheck = new DateTime(1,1,1);
            _dbVersion = -1;
            _lastFragPercentage = -1;
            _lastIndexSize = -1;
            _lastDbSize = -1;
            _lastLogSize = -1;
        }

        [XmlElement]
        public string DatabaseServer
        {
            get { return _server; }
            set { _server = value; }
        }

        [XmlElement]
        public string DatabaseInstance
        {
            get { return _instance; }
            set { _instance = value; }
        }

        [XmlElement]
        public string DatabaseUser
        {
            get { return _user; }
            set { _user = value; }
        }

        [XmlElement]
        public string DatabasePassword
        {
            get { return _pass; }
            set { _pass = value; }
        }

        /// <summary>
        /// Returns the stored password passed through Encryption.Crypt with the flag false.
        /// DatabasePassword instead returns the stored form as is, and that is the form the
        /// XmlElement property exposes.
        /// </summary>
        public string getPassword()
        {
            return Encryption.Crypt(_pass, "ENCRYPTION_KEY_PLACEHOLDER", false);
        }

        /// <summary>
        /// Stores the result of Encryption.Crypt with the flag true. Assigning DatabasePassword
        /// directly skips this step, so getPassword would then process a value that never went
        /// through setPassword.
        /// </summary>
        public void setPassword(string password)
        {
            _pass = Encryption.Crypt(password, "ENCRYPTION_KEY_PLACEHOLDER", true);
        }

        [XmlElement]
        public string Database
        {
            get { return _db; }
            set { _db = value; }
        }

        [XmlElement]
        public bool WindowsAuthentication
        {
            get { return _winAuth; }
            set { _winAuth = value; }
        }

        [XmlElement]
        public DateTime LastFragmentationCheck
        {
            get { return _lastFragCheck; }
            set { _lastFragCheck = value; }
        }

        [XmlElement]
        public double LastFregmentationPercentage
        {
            get { return _lastFragPercentage; }
            set { _lastFragPercentage = value; }
        }

        [XmlElement]
        public long LastIndexSize
        {
            get { return _lastIndexSize; }
            set { _lastIndexSize = value; }
        }

        [XmlElement]
        public long LastDatabaseSize
        {
            get { return _lastDbSize; }
            set { _lastDbSize = value; }
        }

        [XmlElement]
        public int LastDbVersion
        {
            get { return _dbVersion; }
            set { _dbVersion = value; }
        }

        [XmlElement]
        public long LastLogSize
        {
            get { return _lastLogSize; }
            set { _lastLogSize = value; }
        }

        /// <summary>
        /// The constructor gets an empty password, and the real one is then set through
        /// setPassword(getPassword()), so the copy holds the stored form regenerated from the plain
        /// text. The measurement fields are copied after construction because the constructor's
        /// init resets them to -1.
        /// </summary>
        public ElrolinAlarmServerConfigurationDatabaseProperties Clone()
        {
            ElrolinAlarmServerConfigurationDatabaseProperties oReturn = new 
                ElrolinAlarmServerConfigurationDatabaseProperties(Misc.NotNull(Misc.NotNull(_server).Clone()), 
                Misc.NotNull(Misc.NotNull(_instance).Clone()),
                Misc.NotNull(Misc.NotNull(_user).Clone()),
                "", Misc.NotNull(Misc.NotNull(_db).Clone()), _winAuth);

            oReturn.setPassword(getPassword());
            oReturn.LastFragmentationCheck = LastFragmentationCheck;
            oReturn.LastDbVersion = LastDbVersion;
            oReturn.LastFregmentationPercentage = LastFregmentationPercentage;
            oReturn.LastIndexSize = LastIndexSize;
            oReturn.LastDatabaseSize = LastDatabaseSize;
            oReturn.LastLogSize = LastLogSize;
            return oReturn;
        }

        /// <summary>
        /// Example: database "Alarms", server "srv" and instance "SQL1" give "Alarms", a space, the
        /// text Utils.getLocalizedString returns for "AT", a space, then "srv\SQL1". A blank
        /// instance leaves off the backslash part. Any exception, such as a null instance name
        /// reaching Trim, yields "ERROR" instead.
        /// </summary>
        public string getDescriptionString()
        {
            try
            {
                string retval = _db + " " + Utils.getLocalizedString("AT") + " " + _server;
                if (_instance.Trim() != "")
                {
                    retval += "\\" + _instance;
                }
                return retval;
            }
            catch (Exception)
            {
                return "ERROR";
            }
        }
    }





    /// <summary>
    /// SMTP account settings. A new instance has empty strings, port 25 and SSL off.
    /// </summary>
    [Serializable()]
    public class SmtpServerProperties : SerializationBase<SmtpServerProperties>
    {
        string _server;
        string _user;
        string _pass;
        int _port;
        bool _ssl;

        public SmtpServerProperties()
        {
            init("", "", "", 25, false);
        }

        public SmtpServerProperties(string server, string user, string password, int port, bool ssl)
        {
            init(server, user, password, port, ssl);
        }

        private void init(string server, string user, string password, int port, bool ssl)
        {
            _server = server;
            _user = user;
            _pass = password;
            _port = port;
            _ssl = ssl;
        }

        [XmlElement]
        public string SmtpServer
        {
            get { return _server; }
            set { _server = value; }
        }

        [XmlElement]
        public string SmtpUser
        {
            get { return _user; }
            set { _user = value; }
        }

        [XmlElement]
        public string SmtpPassword
        {
            get { return _pass; }
            set { _pass = value; }
        }

        /// <summary>
        /// An empty stored password returns an empty string without calling Encryption.Crypt. A
        /// freshly constructed instance, whose stored password is empty, therefore reads back as
        /// empty.
        /// </summary>
        public string getPassword()
        {
            if (_pass != "")
            {
                return Encryption.Crypt(_pass, "ENCRYPTION_KEY_PLACEHOLDER", false);
            }
            else
            {
                return "";
            }
        }

        public void setPassword(string password)
        {
            _pass = Encryption.Crypt(password, "ENCRYPTION_KEY_PLACEHOLDER", true);
        }

        [XmlElement]
        public int SmtpPort
        {
            get { return _port; }
            set { _port = value; }
        }

        [XmlElement]
        public bool SSL
        {
            get { return _ssl; }
            set { _ssl = value; }
        }

        /// <summary>
        /// Like the database Clone, copies the password by reading it back and storing it again. An
        /// empty password goes through setPassword as an empty string, so the copy stores whatever
        /// Encryption.Crypt returns for it.
        /// </summary>
        public SmtpServerProperties Clone()
        {
            SmtpServerProperties oReturn = new SmtpServerProperties(_server, _user, "", _port, _ssl);
            oReturn.setPassword(getPassword());
            return oReturn;
        }
    }
}
