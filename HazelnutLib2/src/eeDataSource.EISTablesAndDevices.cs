/*
 * Keeps an SQL Server schema for the EIS feature and reads and writes its DATABASES, DEVICES and
 * RECIPENTS rows through the shared _dbtExt helper of eeDataSource. Each public method first
 * requires both the _conn flag and _dbtExt.isConnected(), then builds T-SQL text by concatenation,
 * passing user strings through the two escaping helpers so quotes and brackets cannot end a
 * literal or identifier early. installEISTables creates the tables, keys and database user, while
 * checkForEISTables reports whether the tables exist and adds columns missing from older tables,
 * so a caller can check first and install when tables are reported missing. Failures come back as
 * false, -1 or null instead of exceptions, usually with a message passed to addError.
 */
using System;
using System.Data;
using System.Security.Principal;
using System.Collections;
using System.Globalization;

using pririVan;

namespace HazelnutLib2
{
    public partial class eeDataSource
    {
        #region EIS and SQL
        /// <summary>
        /// Makes a value fit inside a single-quoted T-SQL string literal by doubling each
        /// apostrophe, e.g. it's becomes it''s, which the server reads back as it's. A null input
        /// returns null, and because C# string concatenation treats null as empty, a null argument
        /// ends up as an empty literal '' in the built statement, which also satisfies the NOT NULL
        /// text columns.
        /// </summary>
        private static string escapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Makes a value fit inside a [bracketed] T-SQL identifier by doubling each closing
        /// bracket, e.g. a]b becomes a]]b, so the name cannot close the bracket early. Only ']'
        /// needs this inside brackets; apostrophes and spaces pass through unchanged, and null
        /// returns null.
        /// </summary>
        private static string escapeSqlIdentifier(string value)
        {
            return value == null ? null : value.Replace("]", "]]");
        }

        /// <summary>
        /// Creates the EIS schema on the connected server: optionally the database itself, then the
        /// tables, the foreign keys, and a database user with three roles. Each statement is sent
        /// through its own createTable or sqlInsert call, so the order below matters: a foreign key
        /// can only be added once both tables it joins exist.
        /// </summary>
        public bool installEISTables(string dbName, bool createDatabase)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    // create EIS installation
                    string strSQL = "";
                    bool retBool = false;

                    // The database is created only on request, with the Latin1_General_CI_AS
                    // collation (case-insensitive, accent-sensitive), which then governs string
                    // comparisons on the text columns of the new tables unless a column overrides
                    // it.
                    if (createDatabase)
                    {
                        strSQL += "CREATE DATABASE[" + escapeSqlIdentifier(dbName) + "]COLLATE Latin1_General_CI_AS; ";
                        retBool = _dbtExt.createTable(strSQL);
                    }

                    // USE is sent as its own statement; the CREATE TABLE statements below name
                    // tables without a database prefix, so they land in whichever database the
                    // connection is using when they run.
                    strSQL = "USE[" + escapeSqlIdentifier(dbName) + "]; ";
                    retBool = _dbtExt.createTable(strSQL);

                    // Both options are set ON before the CREATE TABLE statements run, so those
                    // statements are parsed with ANSI null comparisons and with double quotes
                    // treated as identifier delimiters.
                    strSQL = "SET ANSI_NULLS ON; ";
                    retBool = _dbtExt.createTable(strSQL);

                    strSQL = "SET QUOTED_IDENTIFIER ON; ";
                    retBool = _dbtExt.createTable(strSQL);


                    // DATABASES has one row per connection target: server, instance, database
                    // name, a bit for Windows authentication, and user and password text. DTB_ID
                    // is an identity starting at 1 and is the key used by updateEISDatabase and
                    // deleteEISDatabase; all text columns are NOT NULL, so empty values are
                    // written as '' rather than NULL.
                    strSQL = "CREATE TABLE [DATABASES](" +
                           "[DTB_ID] [bigint] IDENTITY(1,1) NOT NULL," +
                           "[DTB_SERVER] [nvarchar](50) NOT NULL," +
                           "[DTB_INSTANCE] [nvarchar](50) NOT NULL," +
                           "[DTB_DATABASE] [nvarchar](50) NOT NULL," +
                           "[DTB_WINAUTH] [bit] NOT NULL," +
                           "[DTB_USER] [nvarchar](50) NOT NULL," +
                           "[DTB_PASSWORD] [nvarchar](50) NOT NULL," +
                         "CONSTRAINT [PK_DATABASES] PRIMARY KEY CLUSTERED " +
                          "(" +
                           "[DTB_ID] ASC" +
                           ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                          ") ON [PRIMARY]";
                    retBool = _dbtExt.createTable(strSQL);

                    // DEVICES keys each device by DEV_ID, an identity starting at 1; DEV_SERIAL
                    // holds at most 12 characters and DEV_NICKNAME 32. DEV_GROUP and DEV_POSITION
                    // are smallint, so the int values passed to addEISDevice and updateEISDevice
                    // must lie between -32768 and 32767 or the server rejects the statement.
                    strSQL = "CREATE TABLE [DEVICES](" +
                           "[DEV_ID] [bigint] IDENTITY(1,1) NOT NULL," +
                           "[DEV_SERIAL] [nvarchar](12) NOT NULL," +
                           "[DEV_NICKNAME] [nvarchar](32) NOT NULL," +
                           "[DEV_GROUP] [smallint] NOT NULL," +
                           "[DEV_POSITION] [smallint] NOT NULL," +
                           "[DEV_COMMENT] [nvarchar](50) NOT NULL," +
                         "CONSTRAINT [PK_DEVICES] PRIMARY KEY CLUSTERED " +
                          "(" +
                           "[DEV_ID] ASC" +
                           ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                          ") ON [PRIMARY]";
                    retBool = _dbtExt.createTable(strSQL);
                    
                    // ANALYSES rows point to an ANALYSE_TYPES row through ANL_ANT_ID; that table
                    // does not exist yet at this point, so the foreign key for that column is
                    // added only after ANALYSE_TYPES is created further down.
                    strSQL = "CREATE TABLE [ANALYSES](" +
                           "[ANL_ID] [bigint] IDENTITY(1,1) NOT NULL," +
                           "[ANL_DESCRIPTION] [nvarchar](24) NULL," +
                           "[ANL_SHORTINFO] [nvarchar](24) NULL," +
                           "[ANL_LONGINFO] [nvarchar](max) NULL," +
                           "[ANL_TIME] [datetime2](7) NOT NULL," +
                           "[ANL_DAYOFWEEK] [smallint] NOT NULL," +
                           "[ANL_FREQUENCY] [smallint] NOT NULL," +
                           "[ANL_SPAN] [smallint] NOT NULL," +
                           "[ANL_PROPERTIES] [nvarchar](max) NULL," +
                           "[ANL_ANT_ID] [bigint] NOT NULL," +
                           "[ANL_ACTIVE] [bit] NOT NULL," +
                           "[ANL_MANUAL_TRIGGER_PROPERTIES] [nvarchar](max) NOT NULL, " +
                          "CONSTRAINT [PK_ANALYSES] PRIMARY KEY CLUSTERED " +
                          "(" +
                           "[ANL_ID] ASC" +
                           ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                         ") ON [PRIMARY]";
                    
                    retBool = _dbtExt.createTable(strSQL);

                    // RECIPENTS links an e-mail recipient (REC_EMR_ID) to an analysis (REC_ANL_ID)
                    // with per-link properties and an active flag. Only REC_ANL_ID gets a foreign
                    // key below; REC_EMR_ID is a plain bigint with no key created here.
                    strSQL = "CREATE TABLE [RECIPENTS](" +
                           "[REC_ID] [bigint] IDENTITY(1,1) NOT NULL," +
                           "[REC_EMR_ID] [bigint] NOT NULL," +
                           "[REC_PROPERTIES] [nvarchar](max) NOT NULL," +
                           "[REC_ANL_ID] [bigint] NOT NULL," +
                            "[REC_ACTIVE] [bit] NOT NULL," +
                         "CONSTRAINT [PK_RECIPENTS] PRIMARY KEY CLUSTERED " +
                          "(" +
                           "[REC_ID] ASC" +
                           ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                          ") ON [PRIMARY]";
                    
                    retBool = _dbtExt.createTable(strSQL);

                    // The key is added after both RECIPENTS and ANALYSES exist. WITH CHECK
                    // validates rows already present, and ON DELETE CASCADE means deleting an
                    // analysis row also removes every RECIPENTS row whose REC_ANL_ID points to it.
                    strSQL = "ALTER TABLE [RECIPENTS]  WITH CHECK ADD  CONSTRAINT [FK_RECIPENTS_ANALYSES] FOREIGN KEY([REC_ANL_ID]) " +
                            "REFERENCES [ANALYSES] ([ANL_ID]) ON UPDATE CASCADE ON DELETE CASCADE";
                    retBool = _dbtExt.createTable(strSQL);

                    // CHECK CONSTRAINT enables the key, so the server enforces it on later inserts
                    // and updates; e.g. addEISRecipent with an analysisID that has no ANALYSES row
                    // is rejected.
                    strSQL = "ALTER TABLE [RECIPENTS] CHECK CONSTRAINT [FK_RECIPENTS_ANALYSES]";
                    retBool = _dbtExt.createTable(strSQL);

                    // EMAIL_RECIPENTS holds name and address plus an FTP target, FTP credentials
                    // and a mode number. The FTP columns default to '' and EMR_MODE to 0, so an
                    // INSERT that lists only name, address and active flag still succeeds; these
                    // are the same defaults checkForEISTables uses when it adds the columns to
                    // older tables.
                    strSQL = "CREATE TABLE [EMAIL_RECIPENTS]("+
                             "[EMR_ID] [bigint] IDENTITY(1,1) NOT NULL," +
                             "[EMR_NAME] [nvarchar](100) NOT NULL," +
                             "[EMR_EMAIL] [nvarchar](100) NOT NULL," +
                             "[EMR_FTP] [nvarchar](100) NOT NULL DEFAULT ''," +
                             "[EMR_FTP_USER] [nvarchar](100) NOT NULL DEFAULT ''," +
                             "[EMR_FTP_PASSWORD] [nvarchar](100) NOT NULL DEFAULT ''," +
                             "[EMR_MODE] [bigint] NOT NULL DEFAULT 0,"+
                             "[EMR_ACTIVE] [bit] NOT NULL "+
                             "CONSTRAINT [PK_EMAIL_RECIPENTS] PRIMARY KEY CLUSTERED "+
                             "(" +
                             "[EMR_ID] ASC" +
                             ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]"+
                             ") ON [PRIMARY]";
                    
                    retBool = _dbtExt.createTable(strSQL);

                    // LOG stores timestamped entries with a header, a description of at most 250
                    // characters, optional attachment text and a smallint type; unlike the other
                    // tables it is created with an explicit dbo schema.
                    strSQL = "CREATE TABLE [dbo].[LOG](" +
                             "[LOG_ID] [bigint] IDENTITY(1,1) NOT NULL," +
                             "[LOG_TIMESTAMP] [datetime2](7) NOT NULL," +
                             "[LOG_DESCRIPTION] [nvarchar](250) NOT NULL," +
                             "[LOG_HEADER] [nvarchar](50) NOT NULL," +
                             "[LOG_ATTACHMENT] [nvarchar](max) NULL," +
                             "[LOG_TYPE] [smallint] NOT NULL,"+
                             "CONSTRAINT [PK_LOG] PRIMARY KEY CLUSTERED " +
                             "(" +
                             "[LOG_ID] ASC" +
                             ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]"+
                             ") ON [PRIMARY]";

                    retBool = _dbtExt.createTable(strSQL);

                    // ANALYSE_TYPES is created after ANALYSES, so the ANALYSES foreign key to it
                    // can only be added once this statement has run.
                    strSQL = "CREATE TABLE [ANALYSE_TYPES](" +
                             "[ANT_ID] [bigint] IDENTITY(1,1) NOT NULL," +
                             "[ANT_DESCRIPTION] [nvarchar](24) NULL," +
                             "[ANT_PROPERTIES] [nvarchar](max) NOT NULL, " +
                             "CONSTRAINT [PK_ANALYSE_TYPES] PRIMARY KEY CLUSTERED " +
                             "(" +
                             "[ANT_ID] ASC" +
                             ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]"+
                             ") ON [PRIMARY]";

                    retBool = _dbtExt.createTable(strSQL);

                    // From here on every ANALYSES row needs an ANL_ANT_ID that exists in
                    // ANALYSE_TYPES. No cascade is given, so the server refuses to delete a type
                    // still referenced by an analysis.
                    strSQL = "ALTER TABLE [ANALYSES]  WITH CHECK ADD  CONSTRAINT [FK_ANALYSES_TYPE] FOREIGN KEY([ANL_ANT_ID]) " +
                            "REFERENCES [ANALYSE_TYPES] ([ANT_ID])";
                    retBool = _dbtExt.createTable(strSQL);

                    strSQL = "ALTER TABLE [ANALYSES] CHECK CONSTRAINT [FK_ANALYSES_TYPE]";
                    retBool = _dbtExt.createTable(strSQL);

                    // RSS_FEEDS numbers its rows from 10 instead of 1: IDENTITY(10,1) gives the
                    // first feed RSF_ID 10, the next 11, and so on. RSF_RETENTION is a bigint
                    // stored per feed.
                    strSQL = "CREATE TABLE [RSS_FEEDS](" +
                                "[RSF_ID] [bigint] IDENTITY(10,1) NOT NULL," +
                                "[RSF_NAME] [nvarchar](100) NOT NULL," +
                                "[RSF_URL] [nvarchar](100) NOT NULL," +
                                "[RSF_ACTIVE] [bit] NOT NULL," +
                                "[RSF_RETENTION] [bigint] NOT NULL " +
                                "CONSTRAINT [PK_RSS_FEEDS] PRIMARY KEY CLUSTERED " +
                                "(" +
                                "[RSF_ID] ASC" +
                                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                                ") ON [PRIMARY]";

                    retBool = _dbtExt.createTable(strSQL);


                    // RSS_DATA stores a title, content and timestamp per row, tied to a feed by
                    // RSD_RSF_ID; no foreign key to RSS_FEEDS is created, so rows for a removed
                    // feed remain until deleted separately.
                    strSQL = "CREATE TABLE [RSS_DATA](" +
                              "[RSD_ID] [bigint] IDENTITY(1,1) NOT NULL," +
                              "[RSD_RSF_ID] [bigint] NOT NULL," +
                              "[RSD_TITLE] [nvarchar](100) NOT NULL," +
                              "[RSD_CONTENT] [nvarchar](max) NOT NULL," +
                              "[RSD_TIMESTAMP] [datetime2](7) NOT NULL " +
                        "CONSTRAINT [PK_RSS_DATA] PRIMARY KEY CLUSTERED " +
                        "(" +
                              "[RSD_ID] ASC" +
                        ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                          ") ON [PRIMARY]";

                    retBool = _dbtExt.createTable(strSQL);


                    // Translate asks Windows for the NT account name belonging to the fixed SID
                    // string; if it cannot be mapped it throws, and the catch below turns that
                    // into a false result.
                    SecurityIdentifier sid = new SecurityIdentifier("S-1-5-18");
                    NTAccount nt = (NTAccount)sid.Translate(typeof(NTAccount));

                    // The account name is placed between brackets as an identifier. Role
                    // membership below is granted to the same name.
                    strSQL = "CREATE USER [" + escapeSqlIdentifier(nt.Value) + "] FOR LOGIN [" + escapeSqlIdentifier(nt.Value) + "]";
                    // The database user is created for an existing server login of the same name,
                    // so this statement depends on such a login being present. The results of this
                    // and the three role statements are not assigned to retBool and so do not
                    // change the return value.
                    _dbtExt.sqlInsert(strSQL);

                    // The account joins db_datareader, db_datawriter and db_owner in that order,
                    // each through its own sp_addrolemember call with the name passed as a Unicode
                    // literal.
                    strSQL = "EXEC sp_addrolemember N'db_datareader', N'" + nt.Value + "'";
                    _dbtExt.sqlInsert(strSQL);

                    strSQL = "EXEC sp_addrolemember N'db_datawriter', N'" + nt.Value + "'";
                    _dbtExt.sqlInsert(strSQL);

                    strSQL = "EXEC sp_addrolemember N'db_owner', N'" + nt.Value + "'";
                    _dbtExt.sqlInsert(strSQL);
                    

                    // Reaching this line means no step threw; retBool is overwritten by each step,
                    // so it holds only the result of the last createTable call, the RSS_DATA
                    // table.
                    return retBool;
                }
                catch (Exception)
                {
                        
                }
            }

            // Both the not-connected case and any exception end here with false, and no addError
            // message is written for either.
            return false;
        }

        /// <summary>
        /// Reports whether the EIS tables exist: 1 when all required tables are found, -2 when at
        /// least one is missing, -1 when not connected or when a query throws. Along the way it
        /// adds REC_ACTIVE and the four EMR_ FTP and mode columns to existing tables that lack
        /// them, so the check also brings older schemas up to the layout installEISTables creates.
        /// </summary>
        public int checkForEISTables()
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string strSQL = "";

                    // dbRes is reused for every query; each block reassigns it before reading it.
                    DBTools.SelectResultTable dbRes = null;

                    bool blAnalyses = false;
                    bool blDatabases = false;
                    bool blDevices = false;
                    bool blRecipents = false;
                    bool blEmailRecipents = false;
                    bool blRSS_Feeds = false;
                    bool blRSS_Data = false;
                    bool blANALYSE_TYPE = false;

                    strSQL = "";

                    // ANALYSES
                    strSQL = "SELECT * FROM sys.tables WHERE name = 'ANALYSES'";
                    // Existence is tested by name in sys.tables of the current database, so a
                    // table of that name in any schema counts.
                    dbRes = _dbtExt.SelectTable(strSQL);

                    // A null Results is treated the same as zero rows: the table counts as
                    // missing.
                    if(dbRes.Results != null)
                    {
                        if (dbRes.Results.Rows.Count > 0)
                        {
                            blAnalyses = true;
                        }
                        else
                            blAnalyses = false;
                    }
                    else
                        blAnalyses = false;

                    // DATABASES
                    strSQL = "SELECT * FROM sys.tables WHERE name = 'DATABASES'";
                    dbRes = _dbtExt.SelectTable(strSQL);

                    if(dbRes.Results != null)
                    {
                        if (dbRes.Results.Rows.Count > 0)
                        {
                            blDatabases = true;
                        }
                        else
                            blDatabases = false;
                    }
                    else
                        blDatabases = false;

                    // DEVICES
                    strSQL = "SELECT * FROM sys.tables WHERE name = 'DEVICES'";
                    dbRes = _dbtExt.SelectTable(strSQL);

                    if(dbRes.Results != null)
                    {
                        if (dbRes.Results.Rows.Count > 0)
                        {
                            blDevices = true;
                        }
                        else
                            blDevices = false;
                    }
                    else
                        blDevices = false;

                    // RECIPENTS
                    strSQL = "SELECT * FROM sys.tables WHERE name = 'RECIPENTS'";
                    dbRes = _dbtExt.SelectTable(strSQL);

                    if(dbRes.Results != null)
                    {
                        if (dbRes.Results.Rows.Count > 0)
                        {
                            blRecipents = true;

                            // test if REC_ACTIVE column exists
                            strSQL = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS " +
                                              "WHERE TABLE_NAME = 'RECIPENTS' " +
                                              "AND  COLUMN_NAME = 'REC_ACTIVE'";

                            // A zero-row answer from INFORMATION_SCHEMA.COLUMNS means the column
                            // is missing. It is added with DEFAULT(1), so rows already in the
                            // table become active and the NOT NULL rule is met without touching
                            // them.
                            dbRes = _dbtExt.SelectTable(strSQL);

                            if (dbRes.Results.Rows.Count <= 0)
                            {
                                // A failing ALTER is ignored so the check goes on; blRecipents
                                // stays true because the table itself exists.
                                try
                                {
                                    strSQL = "ALTER TABLE RECIPENTS ADD REC_ACTIVE bit NOT NULL DEFAULT(1)";
                                    _dbtExt.createTable(strSQL);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        else
                            blRecipents = false;
                    }
                    else
                        blRecipents = false;

                    // EMAIL_RECIPENTS
                    strSQL = "SELECT * FROM sys.tables WHERE name = 'EMAIL_RECIPENTS'";
                    dbRes = _dbtExt.SelectTable(strSQL);

                    if(dbRes.Results != null)
                    {
                        if (dbRes.Results.Rows.Count > 0)
                        {
                            blEmailRecipents = true;

                            // add EMR_FTP, EMR_FTP_USER, EMR_FTP_PASSWORD & EMR_MODE columns v.1.3

                            //EMR_FTP
                            try
                            {
                                // Each of the four column checks sits in its own try, so a failure
                                // on one column still lets the others be checked and added;
                                // missing text columns get '' and EMR_MODE gets 0, matching the
                                // defaults installEISTables declares.
                                strSQL = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS " +
                                          "where TABLE_NAME = 'EMAIL_RECIPENTS' " +
                                          "AND COLUMN_NAME = 'EMR_FTP'";
                                dbRes = _dbtExt.SelectTable(strSQL);

                                if (dbRes.Results.Rows.Count <= 0)
                                {
                                    try
                                    {
                                        strSQL = "ALTER TABLE EMAIL_RECIPENTS ADD EMR_FTP nvarchar(100) NOT NULL DEFAULT('')";
                                        _dbtExt.createTable(strSQL);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }

                            //EMR_FTP_USER
                            try
                            {
                                strSQL = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS " +
                                          "where TABLE_NAME = 'EMAIL_RECIPENTS' " +
                                          "AND COLUMN_NAME = 'EMR_FTP_USER'";
                                dbRes = _dbtExt.SelectTable(strSQL);

                                if (dbRes.Results.Rows.Count <= 0)
                                {
                                    try
                                    {
                                        strSQL = "ALTER TABLE EMAIL_RECIPENTS ADD EMR_FTP_USER nvarchar(100) NOT NULL DEFAULT('')";
                                        _dbtExt.createTable(strSQL);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }

                            //EMR_FTP_PASSWORD
                            try
                            {
                                strSQL = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS " +
                                          "where TABLE_NAME = 'EMAIL_RECIPENTS' " +
                                          "AND COLUMN_NAME = 'EMR_FTP_PASSWORD'";
                                dbRes = _dbtExt.SelectTable(strSQL);

                                if (dbRes.Results.Rows.Count <= 0)
                                {
                                    try
                                    {
                                        strSQL = "ALTER TABLE EMAIL_RECIPENTS ADD EMR_FTP_PASSWORD nvarchar(100) NOT NULL DEFAULT('')";
                                        _dbtExt.createTable(strSQL);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }


                            //EMR_MODE
                            try
                            {
                                strSQL = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS " +
                                          "where TABLE_NAME = 'EMAIL_RECIPENTS' " +
                                          "AND COLUMN_NAME = 'EMR_MODE'";

                                dbRes = _dbtExt.SelectTable(strSQL);

                                if (dbRes.Results.Rows.Count <= 0)
                                {
                                    try
                                    {
                                        // With DEFAULT(0), recipients already stored read as mode
                                        // 0 once the column exists.
                                        strSQL = "ALTER TABLE EMAIL_RECIPENTS ADD EMR_MODE bigint NOT NULL DEFAULT(0)";
                                        _dbtExt.createTable(strSQL);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                            blEmailRecipents = false;
                    }
                    else
                        blEmailRecipents = false;

                    // RSS_FEEDS
                    strSQL = "SELECT * FROM sys.tables WHERE name = 'RSS_FEEDS'";
                    dbRes = _dbtExt.SelectTable(strSQL);

                    if(dbRes.Results != null)
                    {
                        if (dbRes.Results.Rows.Count > 0)
                        {
                            blRSS_Feeds = true;
                        }
                        else
                            blRSS_Feeds = false;
                    }
                    else
                        blRSS_Feeds = false;

                    // RSS_DATA

                    strSQL = "SELECT * FROM sys.tables WHERE name = 'RSS_DATA'";
                    dbRes = _dbtExt.SelectTable(strSQL);

                    if(dbRes.Results != null)
                    {
                        if (dbRes.Results.Rows.Count > 0)
                        {
                            blRSS_Data = true;
                        }
                        else
                            blRSS_Data = false;
                    }
                    else
                        blRSS_Data = false;

                    // ANALYSE_TYPES

                    strSQL = "SELECT * FROM sys.tables WHERE name = 'ANALYSE_TYPES'";
                    dbRes = _dbtExt.SelectTable(strSQL);

                    if(dbRes.Results != null)
                    {
                        if (dbRes.Results.Rows.Count > 0)
                        {
                            blANALYSE_TYPE = true;
                        }
                        else
                            blANALYSE_TYPE = false;
                    }
                    else
                        blANALYSE_TYPE = false;

                    // The two RSS flags are set true whatever the queries above found, so the
                    // result depends only on the other six tables; e.g. a database with every
                    // table except RSS_DATA still returns 1.
                    blRSS_Feeds = true;
                    blRSS_Data = true;

                    // All eight flags must be true for 1; any false flag, such as a missing
                    // DEVICES table, gives -2.
                    if (blAnalyses == true && blDatabases == true && blDevices == true && blRecipents == true && blEmailRecipents == true && blRSS_Feeds == true && blRSS_Data == true && blANALYSE_TYPE == true)
                        return 1;
                    else
                        return -2;


                }
                catch (Exception ex)
                {
                    // The exception itself is concatenated rather than ex.Message, so its full
                    // ToString text, stack trace included, goes into the error list.
                    addError("Could not check for EIS tables: " + ex);
                    return -1;
                }
            }
            else
            {
                // Not being connected returns -1 just as an exception does; only the error text
                // tells the two apart.
                addError("Could not check for EIS tables: not connected to DataSource.");
                return -1;
            }
        }


        /// <summary>
        /// Stores one connection target as a new DATABASES row and returns the sqlInsert result.
        /// winAuth becomes the bit 1 or 0 and every string passes through escapeSqlLiteral, so a
        /// password such as it's is stored as typed. The new DTB_ID is not returned; getEISDatabase
        /// can find the row again by its fields.
        /// </summary>
        public bool addEISDatabase(string server, string instance, string database, string user, string password, bool winAuth)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo provider = new CultureInfo("en-US");

                    // SET LANGUAGE us_english is sent first here and in the other write methods;
                    // it sets the session language, which governs how date strings are read and
                    // which language server messages use for the statements that follow on that
                    // session.
                    string strSQL = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(strSQL);

                    bool bRet = false;
                    try
                    {
                        strSQL = "INSERT INTO DATABASES(DTB_SERVER, DTB_INSTANCE, DTB_DATABASE, DTB_WINAUTH, DTB_USER, DTB_PASSWORD) VALUES ('" +
                                    escapeSqlLiteral(server) + "','" + escapeSqlLiteral(instance) + "','" + escapeSqlLiteral(database) + "'," +
                                    ((winAuth == true) ? "1" : "0") + ",'" + escapeSqlLiteral(user) + "','" + escapeSqlLiteral(password) + "')";

                        bRet = _dbtExt.sqlInsert(strSQL);
                    }
                    catch (Exception ex)
                    {
                        // An exception from the insert is recorded and bRet stays false; the outer
                        // catch only handles failures before this point, such as the SET LANGUAGE
                        // call.
                        addError(ex.Message);
                    }
                    return bRet;
                }
                catch (Exception ex)
                {
                    addError("Error trying to add database: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Overwrites every column of the DATABASES row whose DTB_ID equals id and returns the
        /// sqlInsert result. An id with no matching row leaves the table unchanged.
        /// </summary>
        public bool updateEISDatabase(int id, string server, string instance, string database, string user, string password, bool winAuth)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo provider = new CultureInfo("en-US");

                    string strSQL = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(strSQL);

                    bool bRet = false;
                    try
                    {
                        // All six fields are written in one statement, so changing only the server
                        // still requires passing the current instance, database, user and
                        // password, or they are replaced by whatever is passed.
                        strSQL = "UPDATE DATABASES SET DTB_SERVER='" + escapeSqlLiteral(server) + "'," +
                                    "DTB_INSTANCE='" + escapeSqlLiteral(instance) + "'," +
                                    "DTB_DATABASE='" + escapeSqlLiteral(database) + "'," +
                                    "DTB_WINAUTH=" + ((winAuth == true) ? "1" : "0") + "," +
                                    "DTB_USER='" + escapeSqlLiteral(user) + "'," +
                                    "DTB_PASSWORD='" + escapeSqlLiteral(password) + "'" +
                                    " WHERE DTB_ID=" + id.ToString();

                        bRet = _dbtExt.sqlInsert(strSQL);
                    }
                    catch (Exception ex)
                    {
                        addError(ex.Message);
                    }
                    return bRet;
                }
                catch (Exception ex)
                {
                    addError("Error trying to modify database: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the DATABASES row with DTB_ID equal to id. When sqlInsert reports failure, the
        /// last entry of _dbtExt's own error log is copied into this object's errors so the caller
        /// can read why the delete failed.
        /// </summary>
        public bool deleteEISDatabase(int id)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo provider = new CultureInfo("en-US");

                    string strSQL = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(strSQL);

                    bool bRet = false;
                    try
                    {
                        // id is an int, so it needs no quoting; a negative id such as -3 becomes
                        // DTB_ID=-3 and matches no row, because the identity starts at 1 and
                        // counts up.
                        strSQL = "DELETE FROM DATABASES WHERE DTB_ID=" + id.ToString();

                        bRet = _dbtExt.sqlInsert(strSQL);
                        if (!bRet)
                        {
                            // getErrorLog may return null or an empty list; both are checked
                            // before reading al[al.Count - 1], the last entry.
                            ArrayList al = _dbtExt.getErrorLog();
                            if (al != null)
                            {
                                if (al.Count > 0)
                                    addError(al[al.Count - 1].ToString());
                            }
                        }
                        return bRet;

                    }
                    catch (Exception ex)
                    {
                        addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    addError("Error trying to delete database: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the whole DATABASES table as a DataTable, or null when not connected, on an
        /// exception, or when the query yields no result table; a table with zero rows means no
        /// databases are stored.
        /// </summary>
        public DataTable getEISDatabases()
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string strSQL = "SELECT * FROM DATABASES";
                    DBTools.SelectResultTable rt = _dbtExt.SelectTable(strSQL);

                    if (rt != null)
                    {
                        if (rt.Results != null)
                            return rt.Results;
                    }
                    return null;

                }
                catch (Exception ex)
                {
                    addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve databases: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Looks up DATABASES rows matching server, instance, database and authentication mode.
        /// With winAuth true the user name is left out of the filter, so a Windows-authenticated
        /// row is found whatever DTB_USER holds; with winAuth false DTB_USER must also match. E.g.
        /// a query with winAuth=true and user "x" still finds a row stored with user "y".
        /// </summary>
        public DataTable getEISDatabase(string server, string instance, string database, string user, string password, bool winAuth)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string strSQL = "SELECT * FROM DATABASES WHERE DTB_SERVER='" + escapeSqlLiteral(server) + "'" +
                        " AND " +
                        "DTB_INSTANCE='" + escapeSqlLiteral(instance) + "'" +
                        " AND " +
                        "DTB_DATABASE='" + escapeSqlLiteral(database) + "'" +
                        " AND " +
                        "DTB_WINAUTH=" + ((winAuth == true) ? "1" : "0");

                    if (!winAuth)
                    {
                        strSQL += " AND DTB_USER='" + escapeSqlLiteral(user) + "'";
                    }

                    DBTools.SelectResultTable rt = _dbtExt.SelectTable(strSQL);

                    if (rt != null)
                    {
                        if (rt.Results != null)
                            return rt.Results;
                    }
                    return null;

                }
                catch (Exception ex)
                {
                    addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve database: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Inserts a DEVICES row and returns the value sqlInsertID gives back for it, or -1 when
        /// not connected or when an exception occurs. group and position are written as plain
        /// numbers and must fit smallint, and the escaped strings must fit their column widths,
        /// e.g. at most 12 characters for serial.
        /// </summary>
        public int addEISDevice(string serial, string nickname, int group, int position, string comment)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo provider = new CultureInfo("en-US");

                    string strSQL = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(strSQL);

                    try
                    {
                        strSQL = "INSERT INTO DEVICES(DEV_SERIAL, DEV_NICKNAME, DEV_GROUP, DEV_POSITION, DEV_COMMENT) VALUES ('" +
                                    escapeSqlLiteral(serial) + "','" + escapeSqlLiteral(nickname) + "'," + group.ToString() + "," + position.ToString() +
                                    ",'" + escapeSqlLiteral(comment) + "')";

                        int idRow = _dbtExt.sqlInsertID(strSQL);
                        return idRow;
                    }
                    catch (Exception ex)
                    {
                        addError(ex.Message);
                        return -1;
                    }
                }
                catch (Exception ex)
                {
                    addError("Error trying to add device: " + ex.Message);
                    return -1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Replaces all five device fields of the row with DEV_ID equal to id and returns the
        /// sqlInsert result; fields meant to stay the same must be passed with their current
        /// values.
        /// </summary>
        public bool updateEISDevice(int id, string serial, string nickname, int group, int position, string comment)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo provider = new CultureInfo("en-US");

                    string strSQL = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(strSQL);

                    bool bRet = false;
                    try
                    {
                        strSQL = "UPDATE DEVICES SET DEV_SERIAL='" + escapeSqlLiteral(serial) + "'," +
                                    "DEV_NICKNAME='" + escapeSqlLiteral(nickname) + "'," +
                                    "DEV_GROUP=" + group.ToString() + "," +
                                    "DEV_POSITION=" + position.ToString() + "," +
                                    "DEV_COMMENT='" + escapeSqlLiteral(comment) + "'" +
                                    " WHERE DEV_ID=" + id.ToString();

                        bRet = _dbtExt.sqlInsert(strSQL);
                    }
                    catch (Exception ex)
                    {
                        addError(ex.Message);
                    }
                    return bRet;
                }
                catch (Exception ex)
                {
                    addError("Error trying to modify device: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Same flow as deleteEISDatabase but on DEVICES keyed by DEV_ID, copying the last _dbtExt
        /// error into this object's errors when the delete reports failure.
        /// </summary>
        public bool deleteEISDevice(int id)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo provider = new CultureInfo("en-US");

                    string strSQL = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(strSQL);

                    bool bRet = false;
                    try
                    {
                        strSQL = "DELETE FROM DEVICES WHERE DEV_ID=" + id.ToString();

                        bRet = _dbtExt.sqlInsert(strSQL);
                        if (!bRet)
                        {
                            ArrayList al = _dbtExt.getErrorLog();
                            if (al != null)
                            {
                                if (al.Count > 0)
                                    addError(al[al.Count - 1].ToString());
                            }
                        }
                        return bRet;

                    }
                    catch (Exception ex)
                    {
                        addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    addError("Error trying to delete device: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns all DEVICES rows, or null when not connected, on an exception, or when no result
        /// table comes back.
        /// </summary>
        public DataTable getEISDevices()
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string strSQL = "SELECT * FROM DEVICES";
                    DBTools.SelectResultTable rt = _dbtExt.SelectTable(strSQL);

                    if (rt != null)
                    {
                        if (rt.Results != null)
                            return rt.Results;
                    }
                    return null;

                }
                catch (Exception ex)
                {
                    addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve devices: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Finds devices whose serial, nickname, group, position and comment all equal the
        /// arguments, so every field has to be known to find a row. In a database created by
        /// installEISTables the text columns use its case-insensitive collation, so e.g. nickname
        /// "Lab" also matches a stored "lab".
        /// </summary>
        public DataTable getEISDevice(string serial, string nickname, int group, int position, string comment)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo provider = new CultureInfo("en-US");

                    string strSQL = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(strSQL);

                    try
                    {
                        strSQL = "SELECT * FROM DEVICES WHERE DEV_SERIAL='" + escapeSqlLiteral(serial) + "' AND DEV_NICKNAME='" + escapeSqlLiteral(nickname) + "' AND DEV_GROUP=" +
                            group.ToString() + " AND DEV_POSITION=" + position.ToString() + " AND DEV_COMMENT='" + escapeSqlLiteral(comment) + "'";

                        DBTools.SelectResultTable rt = _dbtExt.SelectTable(strSQL);

                        if (rt != null)
                        {
                            if (rt.Results != null)
                                return rt.Results;
                        }
                        return null;

                    }
                    catch (Exception ex)
                    {
                        addError(ex.Message);
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    addError("Error trying to modify device: " + ex.Message);
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Links an e-mail recipient to an analysis by inserting a RECIPENTS row that starts active
        /// (REC_ACTIVE = 1) and returns the value from sqlInsertID, or -1 when not connected or on
        /// an exception. analysisID must name an existing ANALYSES row because of
        /// FK_RECIPENTS_ANALYSES, while eMailRecipentID is not checked by the schema this code
        /// creates.
        /// </summary>
        public int addEISRecipent(int eMailRecipentID, string properties, int analysisID)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo provider = new CultureInfo("en-US");

                    string strSQL = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(strSQL);

                    

                    try
                    {
                        // REC_ACTIVE is listed explicitly, which requires the column to exist; on
                        // older tables checkForEISTables adds it first.
                        strSQL = "INSERT INTO RECIPENTS(REC_EMR_ID, REC_PROPERTIES, REC_ANL_ID, REC_ACTIVE) VALUES (" + 
                            eMailRecipentID.ToString() + ",'" +
                            escapeSqlLiteral(properties) + "'," + analysisID.ToString() + ",1)";

                        int idRow = _dbtExt.sqlInsertID(strSQL);
                        return idRow;
                    }
                    catch (Exception ex)
                    {
                        addError(ex.Message);
                        return -1;
                    }
                }
                catch (Exception ex)
                {
                    addError("Error trying to add recipent: " + ex.Message);
                    return -1;
                }
            }
            return -1;
        }
        #endregion
    }
}
