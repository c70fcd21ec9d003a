using System;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Base of the test classes that work through eeDataSource on the SQL Server stand-in
    /// (stubs/SqlServer/start.sh): each test gets a database of its own, dropped afterwards.
    /// </summary>
    public abstract class StandInDatabaseTests : IDisposable
    {
        protected static readonly string Password = Environment.GetEnvironmentVariable("SQLSERVER_SA_PASSWORD") ?? "StandIn.1";
        protected readonly string _db;

        protected StandInDatabaseTests(string prefix)
        {
            _db = prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        protected static eeDataSource Open(string database, string password)
        {
            string cs = Tools.ConnectionStringWizard("127.0.0.1", "SQLEXPRESS", database, "sa", password);
            return new eeDataSource(new eeDataSourceConfig(cs), new eeDataSourceConfig(cs));
        }

        protected static eeDataSource Open(string database)
        {
            eeDataSource ds = Open(database, Password);
            Assert.True(ds.open(), "no SQL Server answers at 127.0.0.1\\SQLEXPRESS (stubs/SqlServer/start.sh)");
            return ds;
        }

        protected eeDataSource NewDatabase()
        {
            eeDataSource master = Open("");
            Assert.True(master.createDatabase(_db));
            master.close();
            return Open(_db);
        }

        /// <summary>A data pool holding the given rows (timestamp, signal, value) of group 2, position 3, source 1.</summary>
        protected eeDataSource Pool(params object[][] rows)
        {
            eeDataSource ds = NewDatabase();
            Assert.True(ds.createDataPoolTable("HAZELNUT_DATA_POOL"));
            ds.startBulkInsert();
            foreach (object[] r in rows)
            {
                ds.writeBulkValue("SER1", (DateTime)r[0], (int)r[1], Convert.ToDouble(r[2]), 2, 3, 1, 1);
            }
            ds.endBulkInsert();
            return ds;
        }

        public void Dispose()
        {
            eeDataSource master = Open("");
            if (master.checkForDatabase(_db) == 1)
            {
                master.dropDatabase(_db);
            }
            master.close();
        }
    }
}
