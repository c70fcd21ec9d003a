/*
 * Defines the XML-serializable configuration tree: a central configuration holds a temp directory
 * and an array of components, and each component holds the settings for one data source. Those
 * settings are a database and an FTP connection, a table name, a timestamp column, a column
 * layout, a backup file name, the retrieval window, the schedule and the last import time.
 * ColumnInformation describes one column of that layout. Each class has a Clone method that copies
 * its own values and calls Clone on the nested objects, so a cloned tree shares no mutable objects
 * with the source. Serialization comes from SerializationBase<T> and the XmlElement properties.
 */
using System;
using System.Xml.Serialization;
using pririVan.Serialization;
namespace HazelnutLib2.SydaRo
{
    [Serializable]
    public class SydaRoComponent : SerializationBase<SydaRoComponent>
    {
        /// <summary>
        /// Connection objects are copied with their own Clone methods when the component is cloned.
        /// </summary>
        private HazelnutDatabaseConnectionPlus _configDB;
        private HazelnutFtpConnection _configFTP;
        private string _guid = "00000000-0000-0000-0000-000000000000";
        private string _table = "HAZELNUT_DATA_POOL";
        private string _backupFileName = "Default";
        private string _timeStampColumn = "HDP_TIMESTAMP";
        private ColumnInformation[] _columnList = new ColumnInformation[0];
        private DateTime _lastImport = new DateTime(2000, 1, 1);
        /// <summary>
        /// Size of the retrieval window in hours; the constructor sets 24.
        /// </summary>
        private int _hoursToRetrieve;
        private bool _addTimestampPrefix;
        /// <summary>
        /// Printed as-is by getScheduleDescription; its meaning depends on ScheduledFrequency.
        /// </summary>
        private int _scheduledTime;
        /// <summary>
        /// Frequency code 0 to 4, mapped to text by getScheduleDescription; any other value is
        /// described as unknown.
        /// </summary>
        private int _scheduledFrequency;
        private bool _deleteAfterSuccessfulDownload;

        /// <summary>
        /// Re-assigns the same defaults as the field initializers, then builds the eleven-column
        /// default layout that matches the default table and timestamp column.
        /// </summary>
        public SydaRoComponent()
        {
            _configDB = new HazelnutDatabaseConnectionPlus();
            _configFTP = new HazelnutFtpConnection();
            _backupFileName = "Default";
            _guid = "00000000-0000-0000-0000-000000000000";
            _table = "HAZELNUT_DATA_POOL";
            _timeStampColumn = "HDP_TIMESTAMP";

            _columnList = new ColumnInformation[0];
            _columnList = new ColumnInformation[11];
            // Positions are 1-based and follow the array order; only HDP_ID is marked as the
            // identity column.
            _columnList[0] = new ColumnInformation(true, "HDP_ID", "bigint", 1);
            _columnList[1] = new ColumnInformation(false, "HDP_SERIAL", "varchar", 2);
            _columnList[2] = new ColumnInformation(false, "HDP_TIMESTAMP", "datetime2", 3);
            _columnList[3] = new ColumnInformation(false, "HDP_SIGNAL_ID", "bigint", 4);
            _columnList[4] = new ColumnInformation(false, "HDP_SIGNAL_VALUE", "float", 5);
            _columnList[5] = new ColumnInformation(false, "HDP_SIGNAL_TYPE", "tinyint", 6);
            _columnList[6] = new ColumnInformation(false, "HDP_GROUP", "int", 7);
            _columnList[7] = new ColumnInformation(false, "HDP_GROUP_IDX", "int", 8);
            _columnList[8] = new ColumnInformation(false, "HDP_SIGNAL_SOURCE", "tinyint", 9);
            _columnList[9] = new ColumnInformation(false, "HDP_SD_RAM_BLOCKNUMBER", "bigint", 10);
            _columnList[10] = new ColumnInformation(false, "HDP_TIMESTAMP_VALIDITY_FLAGS", "tinyint", 11);

            // Default window of 24 hours, with downloaded data kept at the source.
            _hoursToRetrieve = 24;
            _deleteAfterSuccessfulDownload = false;
        }
        [XmlElement]
        public string GUID
        {
            get { return _guid; }
            set { _guid = value; }             
        }
        [XmlElement]
        public string Table
        {
            get { return _table; }
            set { _table = value; }
        }
        [XmlElement]
        public string TimestampColumn
        {
            get { return _timeStampColumn; }
            set { _timeStampColumn = value; }
        }
        [XmlElement]
        public ColumnInformation[] ColumnList
        {
            get { return _columnList; }
            set { _columnList = value; }
        }
        [XmlElement]
        public HazelnutDatabaseConnectionPlus Database
        {
            get { return _configDB; }
            set { _configDB = value; }
        }
        [XmlElement]
        public HazelnutFtpConnection ConfigurationFtp
        {
            get { return _configFTP; }
            set { _configFTP = value; }
        }

        [XmlElement]
        public string BackupFileName
        {
            get { return _backupFileName; }
            set { _backupFileName = value; }
        }
        [XmlElement]
        public int HoursToRetrieve
        {
            get { return _hoursToRetrieve; }
            set { _hoursToRetrieve = value; }
        }
        [XmlElement]
        public bool AddTimeStampPrefix
        {
            get { return _addTimestampPrefix; }
            set { _addTimestampPrefix = value; }
        }
        [XmlElement]
        public int ScheduledTime
        {
            get { return _scheduledTime; }
            set { _scheduledTime = value; }
        }
        [XmlElement]
        public int ScheduledFrequency
        {
            get { return _scheduledFrequency; }
            set { _scheduledFrequency = value; }
        }
        /// <summary>
        /// Maps 0 to DAILY, 1 to WEEKLY, 2 to MONTHLY, 3 to YEARLY and 4 to EVERY_X_HOURS, and any
        /// other code to UNKNOWN, then appends the raw ScheduledTime. Example: frequency 4 with
        /// time 6 gives the localized "EVERY_X_HOURS (6)". Being a method, it is not part of the
        /// XML.
        /// </summary>
        public String getScheduleDescription()
        {
            if (ScheduledFrequency == 0)
            {
                return Localization.getLocalizedString( "DAILY") + " (" + this.ScheduledTime + ")";
            }
            else if (ScheduledFrequency == 1)
            {
                return Localization.getLocalizedString( "WEEKLY") + " (" + this.ScheduledTime + ")";
            }
            else if (ScheduledFrequency == 2)
            {
                return Localization.getLocalizedString( "MONTHLY") + " (" + this.ScheduledTime + ")";
            }
            else if (ScheduledFrequency == 3)
            {
                return Localization.getLocalizedString( "YEARLY") + " (" + this.ScheduledTime + ")";
            }
            else if (ScheduledFrequency == 4)
            {
                return Localization.getLocalizedString( "EVERY_X_HOURS") + " (" + this.ScheduledTime + ")";
            }
            else
            {
                return Localization.getLocalizedString( "UNKNOWN") + " (" + this.ScheduledTime + ")";
            }
        }
        [XmlElement]
        public DateTime LastImport
        {
            get { return _lastImport; }
            set { _lastImport = value; }
        }
        [XmlElement]
        public bool DeleteAfterSuccessfulDownload
        {
            get { return _deleteAfterSuccessfulDownload; }
            set { _deleteAfterSuccessfulDownload = value; }
        }
        /// <summary>
        /// Starts from a new instance carrying constructor defaults and then overwrites every
        /// property, so null references in the source stay null in the copy instead of reverting to
        /// defaults.
        /// </summary>
        public SydaRoComponent Clone()
        {
            SydaRoComponent obj = new SydaRoComponent();
            // ConfigurationDatabase
            if (this.Database != null)
                obj.Database = this.Database.Clone();
            else
                obj.Database = null;
            // Configuration FTP
            if (this.ConfigurationFtp != null)
                obj.ConfigurationFtp = this.ConfigurationFtp.Clone();
            else
                obj.ConfigurationFtp = null;
            // BackupFilepath
            if (this.BackupFileName != null)
                obj.BackupFileName = (string)this.BackupFileName.Clone();
            else
                obj.BackupFileName = null;

            // GUID
            if (this.GUID != null)
                obj.GUID = (string)this.GUID.Clone();
            else
                obj.GUID = null;
            // Table
            if (this.Table != null)
                obj.Table = (string)this.Table.Clone();
            else
                obj.Table = null;
            // Timestamp Column
            if (this.TimestampColumn != null)
                obj.TimestampColumn = (string)this.TimestampColumn.Clone();
            else
                obj.TimestampColumn = null;

            // ColumnList
            if (this.ColumnList != null)
            {
                // A new array is filled with cloned columns, so editing a column in the copy
                // leaves the source untouched.
                obj.ColumnList = new ColumnInformation[this.ColumnList.Length];
                for (int i = 0; i < this.ColumnList.Length; i++)
                {
                    obj.ColumnList[i] = this.ColumnList[i].Clone();
                }
            }
            else
                obj.ColumnList = null;
            // LastImport
            obj.LastImport = new DateTime(this.LastImport.Ticks);

            // DeleteAfterSuccessfulDownload
            obj.DeleteAfterSuccessfulDownload = this.DeleteAfterSuccessfulDownload;

            // hours to retrieve
            obj.HoursToRetrieve = this.HoursToRetrieve;
            // Value-type settings are copied directly.
            obj.AddTimeStampPrefix = this.AddTimeStampPrefix;
            // ScheduledTime
            obj.ScheduledTime = this.ScheduledTime;
            // ScheduledFrequency
            obj.ScheduledFrequency = this.ScheduledFrequency;
            // done
            return obj;
        }
    }
    /// <summary>
    /// Describes one table column by name, SQL type name, identity flag and 1-based position; it is
    /// used in SydaRoComponent.ColumnList.
    /// </summary>
    [Serializable]
    public class ColumnInformation : SerializationBase<ColumnInformation>
    {
        // variables to store information about the hazelnut database

        private bool _isIdentity=false;     //  Hazelnut Database: HDP ID is IDENTITIY COLUMN!
        private string _columnName="";
        private string _dataType="";
        private int _position=-1;       // what number column (first col is "1")
       

        
        /// <summary>
        /// A position of -1 lies outside the 1-based range used by the default layout.
        /// </summary>
        public ColumnInformation()
        {
            _isIdentity = false;
            _columnName = "";
            _dataType = "";
            _position = -1;
        }
        public ColumnInformation(bool isIdentity, string columnName, string dataType, int position)
        {
            _isIdentity = isIdentity;
            _columnName = columnName;
            _dataType = dataType;
            _position = position;
        }
        [XmlElement]
        public bool IsIdentity
        {
            get { return _isIdentity; }
            set { _isIdentity = value; }
        }
        [XmlElement]
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }
        [XmlElement]
        public string DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }
        [XmlElement]
        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// Strings are immutable, so sharing them between the copy and the source is enough for an
        /// independent copy.
        /// </summary>
        public ColumnInformation Clone()
        {
            ColumnInformation obj = new ColumnInformation(this.IsIdentity, this.ColumnName, this.DataType, this.Position);

            return obj;
        }
    }
    /// <summary>
    /// Root of the configuration tree: one temp directory shared by all components.
    /// </summary>
    [Serializable]
    public class SydaRoCentralConfiguration : SerializationBase<SydaRoCentralConfiguration>
    {
        private SydaRoComponent[] _components;

        /// <summary>
        /// Stored exactly as assigned; the trailing backslash is added only when the property is
        /// read.
        /// </summary>
        private string _tempDir = "";
       

        public SydaRoCentralConfiguration()
        {
            _components = new SydaRoComponent[0];
            _tempDir = "";
            
        }

       
        [XmlElement]
        public string TempDirectory
        {
            // Example: a stored "C:\tmp" is returned as "C:\tmp\", and an empty value is returned
            // as "\". A null value throws on EndsWith.
            get
            {
                // always end with '\'
                if (_tempDir.EndsWith("\\"))
                {
                    return _tempDir;
                }
                else
                {
                    return _tempDir + "\\";
                }
            }
            set { _tempDir = value; }
        }
        [XmlElement]
        public SydaRoComponent[] Components
        {
            get { return _components; }
            set { _components = value; }
        }

        /// <summary>
        /// Copies the directory through the getter, so the clone stores a value that already ends
        /// with a backslash. A null directory is checked on the field first, which avoids the
        /// getter throwing.
        /// </summary>
        public SydaRoCentralConfiguration Clone()
        {
            SydaRoCentralConfiguration obj = new SydaRoCentralConfiguration();
            // TemporaryDirectory
            if (this._tempDir != null)
                obj.TempDirectory = (string)this.TempDirectory.Clone();
            else
                obj.TempDirectory = null;
            // Components
            if (this.Components != null)
            {
                // An empty array is copied as a new empty array, and null entries stay null; every
                // other component is deep-cloned.
                if (this.Components.Length > 0)
                {
                    obj.Components = new SydaRoComponent[this.Components.Length];
                    for (int i = 0; i < this.Components.Length; i++)
                    {
                        if (this.Components[i] != null)
                            obj.Components[i] = this.Components[i].Clone();
                        else
                            obj.Components[i] = null;
                    }
                }
                else
                    obj.Components = new SydaRoComponent[0];
            }
            else
                obj.Components = null;

            return obj;
        }
        
    }
   
}
