/*
 * Runs eeDataSource against a SQL Server database on the loopback address, set up through the base
 * class's NewDatabase, Open, _db and Password. Plain ODBC connections built with
 * Tools.ConnectionStringWizard reach the same server as well. The tests cover database and data
 * pool creation and versioning, bulk and single writes to the pool, comments, the device registry,
 * the EIS analysis, feed and recipient tables, the upgrade of an older pool layout and a failed
 * log-in. Where eeDataSource offers no way to set up a case, a separate ODBC session creates
 * tables or changes the database, and some results are read back through such a session.
 */
using System;
using System.Data;
using System.Linq;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The database jobs through eeDataSource and the code's own ODBC connection strings. They need
    /// the SQL Server stand-in running on 127.0.0.1 (stubs/SqlServer/start.sh); each test works in a
    /// database of its own and drops it afterwards.
    /// </summary>
    public class DatabaseTests : StandInDatabaseTests
    {
        public DatabaseTests() : base("dbtest_") { }

        /// <summary>
        /// A fixed base time for written readings, so that expected rows can be computed exactly.
        /// </summary>
        private static readonly DateTime T0 = new DateTime(2026, 3, 1, 13, 0, 0);

        /// <summary>
        /// A new database with its data pool table created; creation must succeed, or the test
        /// stops here.
        /// </summary>
        private eeDataSource NewDataPool()
        {
            eeDataSource ds = NewDatabase();
            Assert.True(ds.createDataPoolTable("HAZELNUT_DATA_POOL"));
            return ds;
        }

        [Fact]
        public void CreatedDatabaseAndDataPoolAreFound()
        {
            eeDataSource master = Open("");
            // checkForDatabase gives 0 before creation and 1 after it, and listDatabases then
            // includes the new name.
            Assert.Equal(0, master.checkForDatabase(_db));
            Assert.True(master.createDatabase(_db));
            Assert.Equal(1, master.checkForDatabase(_db));
            Assert.Contains(_db, master.listDatabases().Cast<string>());
            master.close();

            eeDataSource ds = Open(_db);
            Assert.Equal(0, ds.checkForDataPoolTable());
            Assert.True(ds.createDataPoolTable("HAZELNUT_DATA_POOL"));
            Assert.Equal(1, ds.checkForDataPoolTable());
            Assert.True(ds.checkForAdditionalColumns());
            // A newly created pool reports version 121.
            Assert.Equal(121, ds.checkDatabaseVersion(true));
            ds.close();
        }

        [Fact]
        public void WrittenRowsComeBackThroughGetPoolDataInLocalTime()
        {
            eeDataSource ds = NewDataPool();
            ds.startBulkInsert();
            for (int i = 0; i < 3; i++)
            {
                // Three readings of signal 7 a minute apart, with values 0, 1.5 and 3. They are
                // followed by a signal 8 reading and a reading a day later, both of which the
                // query must leave out.
                ds.writeBulkValue("SER1", T0.AddMinutes(i), 7, 1.5 * i, 2, 3, 0, 1);
            }
            ds.writeBulkValue("SER1", T0.AddMinutes(1), 8, 99, 2, 3, 0, 1);
            ds.writeBulkValue("SER1", T0.AddDays(1), 7, 99, 2, 3, 0, 1);
            ds.endBulkInsert();

            // Local time is UTC + 60 minutes: the bounds go in local, the rows come back local.
            DataTable rows = ds.getPoolData(2, 3, 7, 0, T0.AddMinutes(59), T0.AddMinutes(70), 60);
            ds.close();

            Assert.NotNull(rows);
            // Bounds of 59 to 70 minutes after T0 in local time are −1 to 10 minutes in UTC with
            // an offset of 60. That takes the rows at T0, T0+1 and T0+2, which come back as 60, 61
            // and 62 minutes after T0. The rows are sorted here before being compared.
            DataRow[] sorted = rows.Select("", "HDP_TIMESTAMP ASC");
            Assert.Equal(3, sorted.Length);
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(T0.AddMinutes(60 + i), Convert.ToDateTime(sorted[i]["HDP_TIMESTAMP"]));
                Assert.Equal(1.5 * i, Convert.ToDouble(sorted[i]["HDP_SIGNAL_VALUE"]));
                Assert.Equal("SER1", Convert.ToString(sorted[i]["HDP_SERIAL"]));
            }
        }

        [Fact]
        public void SameReadingWrittenTwiceIsKeptOnce()
        {
            eeDataSource ds = NewDataPool();
            ds.startBulkInsert();
            // The same serial, time, signal and value written twice; the pool must keep a single
            // row.
            ds.writeBulkValue("SER1", T0, 7, 4.25, 2, 3, 0, 1);
            ds.writeBulkValue("SER1", T0, 7, 4.25, 2, 3, 0, 1);
            ds.endBulkInsert();
            DataTable rows = ds.getPoolData(2, 3, "SER1");
            Assert.True(ds.close());

            Assert.NotNull(rows);
            Assert.Single(rows.Rows.Cast<DataRow>());
        }

        [Fact]
        public void BulkInsertOfMoreRowsThanOneBatchEndsWithoutError()
        {
            eeDataSource ds = NewDataPool();
            ds.startBulkInsert();
            // 5000 values make a batch: the 5000th commits it and begins the next
            for (int i = 0; i < 5001; i++)
            {
                // Each reading gets its own second, so none is dropped as a duplicate and all 5001
                // must be found.
                ds.writeBulkValue("SER1", T0.AddSeconds(i), 7, i, 2, 3, 0, 1);
            }
            ds.endBulkInsert();

            // No error is recorded across the batch boundary.
            Assert.Empty(ds.getErrors());
            Assert.Equal(5001, ds.getPoolData(2, 3, "SER1").Rows.Count);
            ds.close();
        }

        [Fact]
        public void BulkRowsLostWithTheirConnectionAreReportedAndBulkModeEnds()
        {
            eeDataSource ds = NewDataPool();
            ds.startBulkInsert();
            ds.writeBulkValue("SER1", T0, 7, 4.25, 2, 3, 0, 1);
            // another session ends this one before the final commit
            using (System.Data.Odbc.OdbcConnection c = new System.Data.Odbc.OdbcConnection(Tools.ConnectionStringWizard("127.0.0.1", "SQLEXPRESS", "", "sa", Password)))
            {
                c.Open();
                // SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back and disconnects every other
                // session of the database, taking the open bulk transaction and its row with it.
                new System.Data.Odbc.OdbcCommand("ALTER DATABASE [" + _db + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE", c).ExecuteNonQuery();
            }
            // The error count is taken before endBulkInsert, so only the errors from the lost
            // commit are counted.
            int errors = ds.getErrors().Count;
            ds.endBulkInsert();

            // Bulk mode must end even though the final commit fails.
            Assert.False(ds.BulkMode);
            Assert.True(ds.getErrors().Count > errors);
        }

        [Fact]
        public void ImportTimeReportedInADayFirstSessionIsStoredAsGiven()
        {
            eeDataSource ds = NewDatabase();
            Assert.True(ds.installE3ServiceCoreDatabase(_db));
            // the session reads dates day first, as a German login's does
            ((pririVan.DBTools)typeof(eeDataSource).GetField("_dbtExt", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(ds)).sqlInsert("SET LANGUAGE German");
            // Day and month are both at most 12 and differ, so swapping them gives another valid
            // date instead of an error.
            DateTime stamp = new DateTime(2026, 3, 5, 14, 7, 9);
            Assert.True(ds.reportE3ServiceDeviceTimestamp(0, stamp));
            ds.close();

            using (System.Data.Odbc.OdbcConnection c = new System.Data.Odbc.OdbcConnection(Tools.ConnectionStringWizard("127.0.0.1", "SQLEXPRESS", _db, "sa", Password)))
            {
                c.Open();
                // The read runs in a new session with the default language, so it checks the
                // stored value itself.
                Assert.Equal(stamp, Convert.ToDateTime(new System.Data.Odbc.OdbcCommand("SELECT [letzte Importzeit.] FROM [Geraete.Importsdaten.] WHERE [Unit.] = 0", c).ExecuteScalar()));
            }
        }

        [Fact]
        public void CommentIsWrittenReadAndDeleted()
        {
            eeDataSource ds = NewDatabase();
            // The apostrophe in the text checks that it is stored unchanged, and a positive result
            // is the new row's id.
            long id = ds.addComment(T0, "Title", "it's a note", 255, 1, "Jumper", "cat", "high", "user");
            Assert.True(id > 0);

            DataRow row = ds.getComments().Select("CMT_ID = " + id).Single();
            Assert.Equal("it's a note", row["CMT_COMMENT"]);
            Assert.Equal(T0, Convert.ToDateTime(row["CMT_TIMESTAMP"]));
            Assert.Equal(255, Convert.ToInt32(row["CMT_COLOR"]));
            Assert.Contains("high", ds.getCommentSeverities().Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])));

            Assert.True(ds.deleteComment(id));
            // Once the only comment is deleted, getComments returns null rather than an empty
            // table.
            Assert.Null(ds.getComments());
            ds.close();
        }

        [Fact]
        public void CommentThatCannotBeStoredGivesNoId()
        {
            eeDataSource ds = NewDatabase();
            Assert.True(ds.addComment(T0, "Title", "first", 255, 1, "Jumper", "cat", "high", "user") > 0);
            // CMT_TITLE holds 64 characters: the insert fails, and the first comment's id is no answer.
            Assert.Equal(-1, ds.addComment(T0, new string('t', 65), "second", 255, 1, "Jumper", "cat", "high", "user"));
            // Only the first comment is stored.
            Assert.Single(ds.getComments().Rows.Cast<DataRow>());
            ds.close();
        }

        [Fact]
        public void DeviceIsRegisteredInANewRegistryAndRenamed()
        {
            eeDataSource ds = NewDatabase();
            // A second registration with the same first two arguments and serial renames the
            // device instead of adding one. One row remains, holding the later nickname.
            Assert.True(ds.registerDevice(2, 3, "SER1", "Boiler 2"));
            Assert.True(ds.registerDevice(2, 3, "SER1", "Kessel 3"));

            DataRow row = ds.getDeviceRegistry().Rows.Cast<DataRow>().Single();
            ds.close();
            Assert.Equal("SER1", row["DRG_SERIAL"]);
            Assert.Equal("Kessel 3", row["DRG_NICKNAME"]);
        }

        /// <summary>The EIS tables with an analysis linked to an RSS feed whose id an email recipient has too.</summary>
        private eeDataSource FeedLinkWithAnEmailRecipientsId(out int analysis, out int email)
        {
            // Creates the EIS tables, then makes an RSS feed and an email recipient share an id,
            // so that a link to the feed could be mistaken for one to the recipient.
            eeDataSource ds = NewDatabase();
            ds.installEISTables(_db, false);
            // the two tables whose column list the stand-in can't read, as installEISTables lays them out
            using (System.Data.Odbc.OdbcConnection c = new System.Data.Odbc.OdbcConnection(Tools.ConnectionStringWizard("127.0.0.1", "SQLEXPRESS", _db, "sa", Password)))
            {
                c.Open();
                new System.Data.Odbc.OdbcCommand("CREATE TABLE [EMAIL_RECIPENTS]([EMR_ID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY, [EMR_NAME] [nvarchar](100) NOT NULL, [EMR_EMAIL] [nvarchar](100) NOT NULL, [EMR_FTP] [nvarchar](100) NOT NULL DEFAULT '', [EMR_FTP_USER] [nvarchar](100) NOT NULL DEFAULT '', [EMR_FTP_PASSWORD] [nvarchar](100) NOT NULL DEFAULT '', [EMR_MODE] [bigint] NOT NULL DEFAULT 0, [EMR_ACTIVE] [bit] NOT NULL)", c).ExecuteNonQuery();
                // RSS_FEEDS ids start at 10 and EMAIL_RECIPENTS ids start at 1, so the two ranges
                // meet only after several recipients have been added.
                new System.Data.Odbc.OdbcCommand("CREATE TABLE [RSS_FEEDS]([RSF_ID] [bigint] IDENTITY(10,1) NOT NULL PRIMARY KEY, [RSF_NAME] [nvarchar](100) NOT NULL, [RSF_URL] [nvarchar](100) NOT NULL, [RSF_ACTIVE] [bit] NOT NULL, [RSF_RETENTION] [bigint] NOT NULL)", c).ExecuteNonQuery();
            }
            analysis = ds.addEISAnalysis("Boiler", T0, 0, 1, 1, "", ds.addEISAnalysisType("Daily", new HazelnutLib2.ElrolinInfoServer.AnalysisTypeProperties()), true, "", "");
            int feed = ds.addEISRSSFeed("Boiler feed", "http://127.0.0.1/feed", true, 7);
            email = 0;
            // Adds recipients until one reaches the feed's id. With the feed at 10, recipients 1
            // to 10 are added, and the tenth equals the feed's id.
            while (email < feed)
            {
                email = ds.addEISeMailRecipent("Operator", "op@example.com", "", "", "", 0, true);
            }
            // The ids must match exactly; an overshoot would leave no shared id to test.
            Assert.Equal(feed, email);
            // Links the feed to the analysis.
            Assert.True(ds.addEISRecipent(feed, "", analysis) > 0);
            return ds;
        }

        [Fact]
        public void DeletedEmailRecipientLeavesTheLinksOfTheRssFeedWithItsId()
        {
            int analysis, email;
            eeDataSource ds = FeedLinkWithAnEmailRecipientsId(out analysis, out email);

            // The recipient with the shared id is deleted.
            Assert.True(ds.deleteEISeMailRecipent(email));

            // the feed's link stays: only an email recipient was deleted
            Assert.Single(ds.getEISRecipents(analysis).Rows.Cast<DataRow>());
            ds.close();
        }

        [Fact]
        public void FeedLinkWithAnEmailRecipientsIdIsListedOnceAsTheFeeds()
        {
            int analysis, email;
            eeDataSource ds = FeedLinkWithAnEmailRecipientsId(out analysis, out email);

            // The join with email data must give the link once, under the feed's id, and not a
            // second time as the recipient's.
            DataRow link = Assert.Single(ds.getEISRecipentsWithEmailData(analysis).Rows.Cast<DataRow>());
            Assert.Equal(email, Convert.ToInt32(link["RSF_ID"]));
            ds.close();
        }

        [Fact]
        public void DataPoolOfAnotherNameIsUpgraded()
        {
            // a data pool as version 100 left it, under a name of its own
            eeDataSource ds = NewDatabase();
            using (System.Data.Odbc.OdbcConnection c = new System.Data.Odbc.OdbcConnection(Tools.ConnectionStringWizard("127.0.0.1", "SQLEXPRESS", _db, "sa", Password)))
            {
                c.Open();
                // The older pool layout under another name, so that the upgrade has to work on the
                // table named in the call.
                new System.Data.Odbc.OdbcCommand("CREATE TABLE [OLD_POOL] ([HDP_ID] [bigint] IDENTITY (1, 1) NOT NULL, [HDP_SERIAL] [varchar] (16) NULL, [HDP_TIMESTAMP] [datetime] NULL, [HDP_SIGNAL_ID] [bigint] NULL, [HDP_SIGNAL_VALUE] [float] NULL, [HDP_SIGNAL_TYPE] [tinyint] NULL, [HDP_GROUP] [int] NULL, [HDP_GROUP_IDX] [int] NULL, [HDP_SIGNAL_SOURCE] [tinyint] NULL)", c).ExecuteNonQuery();
            }
            // Adding the newer columns to that table must succeed.
            Assert.True(ds.addAdditionalColumns("OLD_POOL"));
            ds.close();
        }

        [Fact]
        public void WriteValueWithoutDataPoolReportsMissingTable()
        {
            eeDataSource ds = NewDatabase();
            // A new database has no data pool table.
            Assert.Equal(0, ds.checkForDataPoolTable());
            // writeValue reports -5 when the pool table is missing.
            Assert.Equal(-5, ds.writeValue("SER1", T0, 7, 1, 2, 3, 0, 1));
            ds.close();
        }

        [Fact]
        public void WrongPasswordDoesNotOpen()
        {
            // With a password that has one extra character, open() fails and returns false.
            eeDataSource ds = Open("", Password + "x");
            Assert.False(ds.open());
        }
    }
}
