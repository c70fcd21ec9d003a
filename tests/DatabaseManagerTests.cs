using System;
using System.Data;
using System.Linq;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The statements behind the database manager's expert mode and the e3 service configuration,
    /// through eeDataSource against the SQL Server stand-in (stubs/SqlServer/start.sh); each test
    /// works in a database of its own and drops it afterwards.
    /// </summary>
    public class DatabaseManagerTests : StandInDatabaseTests
    {
        public DatabaseManagerTests() : base("dbmgr_") { }

        private static readonly DateTime T0 = new DateTime(2026, 3, 1, 13, 0, 0);

        /// <summary>
        /// A control database as the connection wizard installs it (modes 2 and 3).
        /// </summary>
        private eeDataSource NewControlDatabase()
        {
            eeDataSource ds = NewDatabase();
            ds.installE3ServiceCoreDatabase(_db);
            Assert.Equal(1, ds.checkForE3ServiceTables());
            return ds;
        }

        /// <summary>
        /// frmE3ServiceDeviceConfig.SavedData: ip, port, storage db id, query start, work time, rest
        /// time, last import, import end, active, track, description, broadcast port, scripts.
        /// </summary>
        private static object[] DeviceData(string ip, int port, long dbId, int track, string description)
        {
            return new object[] { ip, port, dbId, T0, 3540000.0, 60000.0, T0.AddDays(-1), null, true, track, description, 30303, "start.cmd", "" };
        }

        private static DataRow Device(eeDataSource ds, string ip)
        {
            DataTable devices = ds.getE3ServiceDevices();
            return devices == null ? null : devices.Rows.Cast<DataRow>().SingleOrDefault(r => Convert.ToString(r["DNS/IP-Addresse."]) == ip);
        }

        [Fact]
        public void ServiceDeviceRowIsAddedEditedAndRemoved()
        {
            eeDataSource ds = NewControlDatabase();
            Assert.True(ds.createE3ServiceDevice(DeviceData("10.1.2.3", 1500, 0, 2, "boiler")));

            DataRow row = Device(ds, "10.1.2.3");
            Assert.NotNull(row);
            long unit = Convert.ToInt64(row["Geraete.Unit."]);
            Assert.Equal("boiler", row["Beschreibung."]);
            Assert.Equal(0L, Convert.ToInt64(row["E3-Storage-DB-Id."]));
            Assert.Equal(2L, Convert.ToInt64(row["Datenspur."]));
            Assert.False(Convert.ToBoolean(row["importzeit geaendert."]));

            // The edit prepends the unit id to the dialog's data and marks the import time as changed.
            object[] edited = new object[] { unit }.Concat(DeviceData("10.1.2.4", 1501, 0, 1, "it's new")).ToArray();
            Assert.True(ds.updateE3ServiceDevice(edited));
            Assert.Null(Device(ds, "10.1.2.3"));
            row = Device(ds, "10.1.2.4");
            Assert.Equal(unit, Convert.ToInt64(row["Geraete.Unit."]));
            Assert.Equal(1501L, Convert.ToInt64(row["Portnummer."]));
            Assert.Equal("it's new", row["Beschreibung."]);
            Assert.True(Convert.ToBoolean(row["importzeit geaendert."]));

            Assert.True(ds.removeE3ServiceDevice((int)unit));
            Assert.Null(Device(ds, "10.1.2.4"));
            ds.close();
        }

        [Fact]
        public void ServiceDeviceAddedTwiceIsReportedAsNotAdded()
        {
            eeDataSource ds = NewControlDatabase();
            Assert.True(ds.createE3ServiceDevice(DeviceData("10.1.2.3", 1500, 0, 2, "boiler")));

            // the same address, port and storage database again: the device row's key is taken
            Assert.False(ds.createE3ServiceDevice(DeviceData("10.1.2.3", 1500, 0, 1, "boiler again")));
            Assert.Equal("boiler", Device(ds, "10.1.2.3")["Beschreibung."]);
            ds.close();
        }

        [Fact]
        public void StorageDatabaseIsRemovedOnlyWhenNoDeviceUsesIt()
        {
            eeDataSource ds = NewControlDatabase();
            Assert.True(ds.createE3ServiceDatabase(new object[] { "127.0.0.1", "SQLEXPRESS", "E3DATA", "tcp", 15000 }));
            DataRow db = ds.getE3ServiceDatabases().Rows.Cast<DataRow>().Single(r => Convert.ToString(r["E3-Storage.DB-Name"]) == "E3DATA");
            int dbId = Convert.ToInt32(db["DBen.E3-Storage-DB-Id."]);

            Assert.True(ds.updateE3ServiceDatabase(new object[] { dbId, "127.0.0.1", "SQLEXPRESS", "E3DATA", "np", 60000 }));
            db = ds.getE3ServiceDatabases().Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["DBen.E3-Storage-DB-Id."]) == dbId);
            Assert.Equal("np", db["E3-Storage.Protokoll"]);
            Assert.Equal(60000.0, Convert.ToDouble(db["Einleselatenz in ms."]));

            Assert.True(ds.createE3ServiceDevice(DeviceData("10.1.2.3", 1500, dbId, 1, "boiler")));
            Assert.False(ds.removeE3ServiceDatabase(dbId));
            Assert.NotEmpty(ds.getErrors());

            Assert.True(ds.removeE3ServiceDevice(Convert.ToInt32(Device(ds, "10.1.2.3")["Geraete.Unit."])));
            Assert.True(ds.removeE3ServiceDatabase(dbId));
            Assert.DoesNotContain(ds.getE3ServiceDatabases().Rows.Cast<DataRow>(), r => Convert.ToInt32(r["DBen.E3-Storage-DB-Id."]) == dbId);
            ds.close();
        }

        [Fact]
        public void FragmentationCheckReadsTheDataPoolsSizes()
        {
            // as the database manager's check does (frmDatabases.checkDbFragmentation)
            eeDataSource ds = Pool(new object[] { T0, 7, 1.5 }, new object[] { T0.AddMinutes(1), 7, 2.5 });
            DataTable t = ds.determineTableFragmentation();
            Assert.NotNull(t);
            long index = Convert.ToInt64(t.Rows[0]["PK_INDEX_SIZE"]);
            Assert.True(index > 0);
            Assert.True(Convert.ToInt64(t.Rows[0]["DB_SIZE"]) > index);
            Assert.True(Convert.ToInt64(t.Rows[0]["LOG_SIZE"]) > 0);
            Assert.InRange(Convert.ToDouble(t.Rows[0]["FRAGMENTATION_PERCENTAGE"]), 0.0, 100.0);
            // a new data pool has its index and the current version, so no upgrade is offered
            Assert.True(ds.isIndexPresent());
            Assert.Equal(121, ds.checkDatabaseVersion(true));
            ds.close();
        }

        [Fact]
        public void UpgradeThatCannotCopyTheRowsKeepsTheDatabase()
        {
            // A data pool as version 100 left it: no block number or validity flags, and nullable
            // key columns (addAdditionalColumns reads their NULLs as 0), here a second row without
            // group index, which the new data pool's NOT NULL column can't take.
            eeDataSource ds = NewDatabase();
            string cs = Tools.ConnectionStringWizard("127.0.0.1", "SQLEXPRESS", _db, "sa", Password);
            using (System.Data.Odbc.OdbcConnection c = new System.Data.Odbc.OdbcConnection(cs))
            {
                c.Open();
                new System.Data.Odbc.OdbcCommand("CREATE TABLE [HAZELNUT_DATA_POOL] ([HDP_ID] [bigint] IDENTITY (1, 1) NOT NULL, [HDP_SERIAL] [varchar] (16) NULL, [HDP_TIMESTAMP] [datetime] NULL, [HDP_SIGNAL_ID] [bigint] NULL, [HDP_SIGNAL_VALUE] [float] NULL, [HDP_SIGNAL_TYPE] [tinyint] NULL, [HDP_GROUP] [int] NULL, [HDP_GROUP_IDX] [int] NULL, [HDP_SIGNAL_SOURCE] [tinyint] NULL)", c).ExecuteNonQuery();
                new System.Data.Odbc.OdbcCommand("INSERT INTO [HAZELNUT_DATA_POOL] ([HDP_SERIAL], [HDP_TIMESTAMP], [HDP_SIGNAL_ID], [HDP_SIGNAL_VALUE], [HDP_SIGNAL_TYPE], [HDP_GROUP], [HDP_GROUP_IDX], [HDP_SIGNAL_SOURCE]) VALUES ('SER1', '3/1/2026 1:00:00 PM', 7, 1.5, 0, 2, 3, 1), ('SER1', '3/1/2026 1:01:00 PM', 7, 2.5, 0, 2, NULL, 1)", c).ExecuteNonQuery();
            }
            Assert.Equal(100, ds.checkDatabaseVersion(true));

            // as the database manager's "upgrade database version" runs it (frmDatabases)
            Assert.False(ds.upgradeDatabaseVersionTo121());
            // the copy's error, which frmDatabases shows as duplicates blocking the upgrade
            Assert.Contains("ERROR [23000]", ds.getErrors()[ds.getErrors().Count - 1].ToString());
            ds.close();

            eeDataSource master = Open("");
            foreach (string tmp in master.listDatabases().Cast<string>().Where(n => n.StartsWith(_db + "_TMP_")).ToList())
            {
                master.dropDatabase(tmp);
            }
            master.close();
            ds = Open(_db);
            Assert.Equal(100, ds.checkDatabaseVersion(true));
            Assert.Equal(1, ds.getPoolData(2, 3, "SER1").Rows.Count);
            ds.close();
        }

        [Fact]
        public void ExpertModeDeletesAndReassignsOnlyTheChosenDevice()
        {
            eeDataSource ds = NewDatabase();
            Assert.True(ds.createDataPoolTable("HAZELNUT_DATA_POOL"));
            ds.startBulkInsert();
            for (int i = 0; i < 3; i++)
            {
                ds.writeBulkValue("SER1", T0.AddMinutes(i), 7, i, 2, 3, 0, 1);
                ds.writeBulkValue("SER2", T0.AddMinutes(i), 7, i, 2, 3, 0, 1);
                ds.writeBulkValue("SER1", T0.AddMinutes(i), 7, i, 4, 3, 0, 1);
            }
            ds.endBulkInsert();

            Assert.Equal(3, Convert.ToInt32(ds.getGroupPositionSerialCount(2, 3, "SER1").Rows[0]["HDP_COUNT"]));
            Assert.True(ds.reassignGroupPosition(2, 3, "SER1", 5, 6));
            Assert.Equal(0, Convert.ToInt32(ds.getGroupPositionSerialCount(2, 3, "SER1").Rows[0]["HDP_COUNT"]));
            Assert.Equal(3, Convert.ToInt32(ds.getGroupPositionSerialCount(5, 6, "SER1").Rows[0]["HDP_COUNT"]));
            Assert.Equal(3, Convert.ToInt32(ds.getGroupPositionSerialCount(4, 3, "SER1").Rows[0]["HDP_COUNT"]));

            Assert.True(ds.clearHazelnutDataPoolByGroupPositionSerial(5, 6, "SER1"));
            Assert.Equal(0, Convert.ToInt32(ds.getGroupPositionSerialCount(5, 6, "SER1").Rows[0]["HDP_COUNT"]));
            Assert.Equal(3, Convert.ToInt32(ds.getGroupPositionSerialCount(2, 3, "SER2").Rows[0]["HDP_COUNT"]));
            Assert.Equal(3, Convert.ToInt32(ds.getGroupPositionSerialCount(4, 3, "SER1").Rows[0]["HDP_COUNT"]));
            ds.close();
        }
    }
}
