/*
 * Holds four serializable records, each deriving from SerializationBase<T> and exposing its state
 * through properties marked as XML elements: a value tagged with an ID, a recent file entry, a
 * recent network address and a database connection. In the types that have an init method, every
 * constructor routes through it, so the values set in init are what a new instance starts with.
 * The address and connection types offer Clone and a string key built from their identity fields.
 * The connection type also carries file names, timestamps and in-memory DataTables for cached
 * lookups, plus the last recorded size and fragmentation figures. Its password passes through
 * Encryption.Crypt on the way in and out, and the property holds the stored form.
 */
using System;
using System.ServiceProcess;
using System.IO;
using System.Security;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Xml;
using pririVan.Serialization;
using pririVan;

namespace HazelnutLib2
{
    /// <summary>
    /// Pairs an ID string with the last value seen for it; the parameterless constructor, which
    /// XmlSerializer needs for deserialization, gives an empty ID and a null value.
    /// </summary>
    [Serializable()]
    public class HazelnutDisplayAgentValue : SerializationBase<HazelnutDisplayAgentValue>
    {
        private string _id;
        /// <summary>
        /// Typed as object, so any value can be stored; it is neither copied nor converted here.
        /// </summary>
        private object _lastValue;

        public HazelnutDisplayAgentValue(string id, object lastValue)
        {
            _id = id;
            _lastValue = lastValue;
        }

        public HazelnutDisplayAgentValue()
        {
            _id = "";
            _lastValue = null;
        }

        [System.Xml.Serialization.XmlElement()]
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public object LastValue
        {
            get { return _lastValue; }
            set { _lastValue = value; }
        }
    }




    /// <summary>
    /// Records a file name, its folder path and a timestamp; a default instance has empty strings
    /// and the fixed timestamp given in the parameterless constructor.
    /// </summary>
    [Serializable()]
    public class HazelnutRecentFilePlus : SerializationBase<HazelnutRecentFilePlus>
    {
        private string _filename;
        private string _path;
        private DateTime _timestamp;

        public HazelnutRecentFilePlus()
        {
            init("", "", new DateTime(1900, 1, 1));
        }

        public HazelnutRecentFilePlus(string filename, string path, DateTime timestamp)
        {
            init(filename, path, timestamp);
        }

        /// <summary>
        /// Shared by both constructors; stores the arguments as given with no null checks, so null
        /// strings stay null.
        /// </summary>
        private void init (string filename, string path, DateTime timestamp)
        {
            _filename = filename;
            _path = path;
            _timestamp = timestamp;
        }


        [System.Xml.Serialization.XmlElement()]
        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }
        [System.Xml.Serialization.XmlElement()]
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
        [System.Xml.Serialization.XmlElement()]
        public DateTime TimeStamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
    }




    /// <summary>
    /// Records a network endpoint, as a URL or address string plus a port, with a description, a
    /// group and a timestamp, together with a list position in Index.
    /// </summary>
    [Serializable()]
    public class HazelnutRecentEthernetAddress : SerializationBase<HazelnutRecentEthernetAddress>
    {
        private string _url;
        private int _port;
        private string _description;
        private string _group;
        private DateTime _timestamp;
        /// <summary>
        /// Starts at -1 and is not set by either constructor; only the Index setter or Clone change
        /// it.
        /// </summary>
        private int _idx = -1;

        /// <summary>
        /// With no arguments the instance gets the loopback address, port 1500 and fixed
        /// description, group and timestamp values, which callers can overwrite through the
        /// setters.
        /// </summary>
        public HazelnutRecentEthernetAddress()
        {
            init("127.0.0.1", 1500, "Dummy", "Ungrouped", new DateTime(2000, 1, 1));
        }

        public HazelnutRecentEthernetAddress(string url, int port, string description, string group, DateTime timestamp)
        {
            init(url, port, description, group, timestamp);
        }

        /// <summary>
        /// Copies each non-null string through Clone, which for System.String returns the same
        /// instance, so the effect equals plain assignment; a null argument leaves its field at the
        /// default of null. Rebuilding the timestamp from Ticks keeps the instant but gives
        /// DateTimeKind.Unspecified.
        /// </summary>
        private void init(string url, int port, string description, string group, DateTime timestamp)
        {
            if (url != null)
            {
                _url = (string)url.Clone();
            }
            else
            {
                url = null;
            }
            _port = port;
            if (description != null)
            {
                _description = (string)description.Clone();
            }
            else
            {
                description = null;
            }
            if (group != null)
            {
                _group = (string)group.Clone();
            }
            else
            {
                group = null;
            }
            _timestamp = new DateTime(timestamp.Ticks);
        }

        [System.Xml.Serialization.XmlElement()]
        public int Index
        {
            get { return _idx; }
            set { _idx = value; }
        }
        [System.Xml.Serialization.XmlElement()]
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
        [System.Xml.Serialization.XmlElement()]
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }
        [System.Xml.Serialization.XmlElement()]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        [System.Xml.Serialization.XmlElement()]
        public string Group
        {
            get { return _group; }
            set { _group = value; }
        }
        [System.Xml.Serialization.XmlElement()]
        public DateTime TimeStamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        public string ToUniqueString()
        {
            string result = "";
            if (Url != null)
            {
                result = result + Url;
            }
            result = result + "_";
            result = result + Port.ToString();
            result = result + "_";
            if (Description != null)
            {
                result = result + Description;
            }
            result = result + "_";
            if (Group != null)
            {
                result = result + Group;
            }
            result = result + "_";
            result = result + TimeStamp.ToShortDateString() + "_" + TimeStamp.ToLongTimeString();
            return result;
        }

        /// <summary>
        /// Starts from the default constructor and then overwrites every property, Index included,
        /// so none of the loopback defaults survive in the copy. String Clone hands back the same
        /// immutable instance, and the timestamp is rebuilt from Ticks, so its Kind becomes
        /// Unspecified.
        /// </summary>
        public HazelnutRecentEthernetAddress Clone()
        {
            HazelnutRecentEthernetAddress x = new HazelnutRecentEthernetAddress();
            x.Index = Index;
            if (Url != null)
            {
                x.Url = (string)Url.Clone();
            }
            else
            {
                x.Url = null;
            }
            x.Port = Port;
            if (Description != null)
            {
                x.Description = (string)Description.Clone();
            }
            else
            {
                x.Description = null;
            }
            if (Group != null)
            {
                x.Group = (string)Group.Clone();
            }
            else
            {
                x.Group = null;
            }
            x.TimeStamp = new DateTime(TimeStamp.Ticks);
            return x;
        }
    }



    /// <summary>
    /// Describes a database connection by server, instance, user, password, database and a
    /// Windows-authentication flag. It also carries per-connection caches: three group-member
    /// tables and a pool-values table, each with a file name and timestamp, plus the last recorded
    /// database version, sizes and fragmentation figures.
    /// </summary>
    [Serializable()]
    public class HazelnutDatabaseConnectionPlus : SerializationBase<HazelnutDatabaseConnectionPlus>
    {
        private string _server;
        private string _instance;
        private string _user;
        /// <summary>
        /// Holds the password in the form setPassword stores; getPassword runs it back through
        /// Crypt, while the DatabasePassword property reads and writes it unchanged.
        /// </summary>
        private string _pass;
        private string _db;
        private string _description = "";
        private bool _winAuth;
        private string _uniqueGroupMembersFile;
        private DateTime _uniqueGroupMembersTimeStamp;
        private DataTable _uniqueGroupMembersTable;
        private string _uniqueGroupMembers2File;
        private DateTime _uniqueGroupMembers2TimeStamp;
        private DataTable _uniqueGroupMembers2Table;
        private string _uniqueGroupMembersChpFile;
        private DateTime _uniqueGroupMembersChpTimeStamp;
        private DataTable _uniqueGroupMembersChpTable;
        private string _poolValuesFile;
        private DateTime _poolValuesTimeStamp;
        private DataTable _poolValuesTable;
        private DateTime _lastFragCheck;
        /// <summary>
        /// The initializer value 100 never survives construction, because every constructor calls
        /// init, which sets -1.
        /// </summary>
        private int _dbVersion = 100;
        private double _lastFragPercentage;
        private long _lastIndexSize;
        private long _lastDbSize;
        private long _lastLogSize;

        public HazelnutDatabaseConnectionPlus()
        {
            init("", "", "", "", "", "", false);
        }

        public HazelnutDatabaseConnectionPlus(string server, string instance, string user, string password, string database, string description, bool windowsAuthentication)
        {
            init(server, instance, user, password, database, description, windowsAuthentication);
        }

        public HazelnutDatabaseConnectionPlus(string server, string instance, string user, string password, string database, bool windowsAuthentication)
        {
            init(server, instance, user, password, database, "", windowsAuthentication);
        }

        /// <summary>
        /// Sets the statistics to -1 and the fragmentation-check time to DateTime(1, 1, 1), which
        /// equals DateTime.MinValue. The cache file names, timestamps and tables are not touched
        /// and keep their defaults of null or MinValue.
        /// </summary>
        private void init(string server, string instance, string user, string password, string database, string description, bool windowsAuthentication)
        {
            _server = server;
            _instance = instance;
            _user = user;
            _pass = password;
            _db = database;
            _winAuth = windowsAuthentication;
            _description = description;
            _lastFragCheck = new DateTime(1, 1, 1);
            _dbVersion = -1;
            _lastFragPercentage = -1.0;
            _lastIndexSize = -1;
            _lastDbSize = -1;
            _lastLogSize = -1;
        }

        /// <summary>
        /// A non-blank description is returned as is. Otherwise it builds the database, the
        /// localized word for the "AT" key, then the server, adding a backslash and the instance
        /// when the instance is not blank. For database "Sales", server "SRV1" and instance "SQL01"
        /// that reads "Sales &lt;word&gt; SRV1\SQL01". When database and server are both blank,
        /// "n/a" is returned. Any exception, such as Trim on a null field, yields "ERROR".
        /// </summary>
        public string getDescriptionString()
        {
            string localizedString;
            string result;
            try
            {
                if (_description.Trim() == "")
                {
                    // Built before the blank check on database and server, so the localized lookup
                    // runs even when "n/a" is returned.
                    string locString = _db + " " + Utils.getLocalizedString("AT") + " " + _server;
                    if (_instance.Trim() != "")
                    {
                        locString = locString + @"\" + _instance;
                    }
                    if (_db.Trim() != "" || _server.Trim() != "")
                    {
                        localizedString = locString;
                        result = localizedString;
                    }
                    else
                    {
                        localizedString = "n/a";
                        result = localizedString;
                    }
                }
                else
                {
                    result = _description;
                }
            }
            catch (Exception)
            {
                result = "ERROR";
            }
            return result;
        }

        /// <summary>
        /// Copies only the identity fields (database, server, instance, user, password and
        /// authentication flag) into a fresh instance and returns its serialized text. Two
        /// connections that differ only in description, caches or statistics therefore give the
        /// same string. The copy's statistics and cache fields come from init and the field
        /// defaults, so they are the same for every call.
        /// </summary>
        public string getUniqueString()
        {
            HazelnutDatabaseConnectionPlus tmpCon = new HazelnutDatabaseConnectionPlus();
            tmpCon.Database = Database;
            tmpCon.DatabaseServer = DatabaseServer;
            tmpCon.DatabaseInstance = DatabaseInstance;
            tmpCon.DatabaseUser = DatabaseUser;
            // The password goes through getPassword and then setPassword, so it is run back
            // through Crypt and stored again, rather than copied raw.
            tmpCon.setPassword(getPassword());
            tmpCon.WindowsAuthentication = WindowsAuthentication;
            return tmpCon.Serialize();
        }

        [System.Xml.Serialization.XmlElement()]
        public string DatabaseServer
        {
            get { return _server; }
            set { _server = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public string DatabaseInstance
        {
            get { return _instance; }
            set { _instance = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public string DatabaseUser
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// Reads and writes the stored form directly, and this is the form XML serialization writes
        /// out. Plain text goes in through setPassword and comes back out through getPassword.
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        public string DatabasePassword
        {
            get { return _pass; }
            set { _pass = value; }
        }

        /// <summary>
        /// Passes false as Crypt's last argument, where setPassword passes true; the two methods
        /// are used as a pair to store the password and read it back.
        /// </summary>
        public string getPassword()
        {
            return Encryption.Crypt(_pass, "ENCRYPTION_KEY_PLACEHOLDER", false);
        }

        public void setPassword(string password)
        {
            _pass = Encryption.Crypt(password, "ENCRYPTION_KEY_PLACEHOLDER", true);
        }


        [System.Xml.Serialization.XmlElement()]
        public string Database
        {
            get { return _db; }
            set { _db = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public bool WindowsAuthentication
        {
            get { return _winAuth; }
            set { _winAuth = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public string UniqueGroupMembersFile
        {
            get { return _uniqueGroupMembersFile; }
            set { _uniqueGroupMembersFile = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public DateTime UniqueGroupMembersTimeStamp
        {
            get { return _uniqueGroupMembersTimeStamp; }
            set { _uniqueGroupMembersTimeStamp = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the table out of XML serialization. After a round trip through
        /// XmlSerializer only the file name and timestamp come back, and the table stays null until
        /// it is set again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public DataTable UniqueGroupMembersTable
        {
            get { return _uniqueGroupMembersTable; }
            set { _uniqueGroupMembersTable = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public string UniqueGroupMembers2File
        {
            get { return _uniqueGroupMembers2File; }
            set { _uniqueGroupMembers2File = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public DateTime UniqueGroupMembers2TimeStamp
        {
            get { return _uniqueGroupMembers2TimeStamp; }
            set { _uniqueGroupMembers2TimeStamp = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public DataTable UniqueGroupMembers2Table
        {
            get { return _uniqueGroupMembers2Table; }
            set { _uniqueGroupMembers2Table = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public string UniqueGroupMembersChpFile
        {
            get { return _uniqueGroupMembersChpFile; }
            set { _uniqueGroupMembersChpFile = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public DateTime UniqueGroupMembersChpTimeStamp
        {
            get { return _uniqueGroupMembersChpTimeStamp; }
            set { _uniqueGroupMembersChpTimeStamp = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public DataTable UniqueGroupMembersChpTable
        {
            get { return _uniqueGroupMembersChpTable; }
            set { _uniqueGroupMembersChpTable = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public string PoolValuesFile
        {
            get { return _poolValuesFile; }
            set { _poolValuesFile = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public DateTime PoolValuesTimeStamp
        {
            get { return _poolValuesTimeStamp; }
            set { _poolValuesTimeStamp = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public DataTable PoolValuesTable
        {
            get { return _poolValuesTable; }
            set { _poolValuesTable = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public DateTime LastFragmentationCheck
        {
            get { return _lastFragCheck; }
            set { _lastFragCheck = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public double LastFregmentationPercentage
        {
            get { return _lastFragPercentage; }
            set { _lastFragPercentage = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public long LastIndexSize
        {
            get { return _lastIndexSize; }
            set { _lastIndexSize = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public long LastDatabaseSize
        {
            get { return _lastDbSize; }
            set { _lastDbSize = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public int LastDbVersion
        {
            get { return _dbVersion; }
            set { _dbVersion = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public long LastLogSize
        {
            get { return _lastLogSize; }
            set { _lastLogSize = value; }
        }

        [System.Xml.Serialization.XmlElement()]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Passes an empty password to the constructor and then copies the stored password form
        /// when it is not null, so Crypt is not called; a null password becomes "" in the copy. The
        /// DataTable properties copy references, so both instances share the same table objects and
        /// a change to one is seen through both. Description and the statistics are assigned after
        /// construction because the constructor resets them through init.
        /// </summary>
        public HazelnutDatabaseConnectionPlus Clone()
        {
            HazelnutDatabaseConnectionPlus result = new HazelnutDatabaseConnectionPlus(_server, _instance, _user, "", _db, _winAuth);
            if (DatabasePassword != null)
            {
                result.DatabasePassword = DatabasePassword;
            }
            result.UniqueGroupMembersFile = _uniqueGroupMembersFile;
            result.UniqueGroupMembersTable = UniqueGroupMembersTable;
            result._uniqueGroupMembersTimeStamp = _uniqueGroupMembersTimeStamp;
            result.UniqueGroupMembers2File = _uniqueGroupMembers2File;
            result.UniqueGroupMembers2Table = UniqueGroupMembers2Table;
            result._uniqueGroupMembers2TimeStamp = _uniqueGroupMembers2TimeStamp;
            result.UniqueGroupMembersChpFile = _uniqueGroupMembersChpFile;
            result.UniqueGroupMembersChpTable = UniqueGroupMembersChpTable;
            result._uniqueGroupMembersChpTimeStamp = _uniqueGroupMembersChpTimeStamp;
            result.PoolValuesFile = PoolValuesFile;
            result.PoolValuesTable = PoolValuesTable;
            result.PoolValuesTimeStamp = PoolValuesTimeStamp;
            result.LastFragmentationCheck = LastFragmentationCheck;
            result.LastDbVersion = LastDbVersion;
            result.LastFregmentationPercentage = LastFregmentationPercentage;
            result.LastIndexSize = LastIndexSize;
            result.LastDatabaseSize = LastDatabaseSize;
            result.LastLogSize = LastLogSize;
            result.Description = Description;
            return result;
        }
    }





}
