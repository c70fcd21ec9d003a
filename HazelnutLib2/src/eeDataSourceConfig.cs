using System.Linq;
using System.Data.SqlClient;

namespace HazelnutLib2
{
    /// <summary>
    /// Holds one of two settings: a connection string, or a database file with its password,
    /// depending on the constructor used.
    /// </summary>
    public class eeDataSourceConfig
    {
        string cs;

        /// <summary>
        /// Connection string
        /// </summary>
        public string ConnectionString
        {
            get { return cs; }
            set { cs = value; }
        }

        /// <summary>
        /// Connection string from HazelnutLib2.eeDataSourceConfig object
        /// </summary>
        /// <param name="edsConStr">HazelnutLib2.eeDataSourceConfig object as a connection string</param>
        public eeDataSourceConfig(string edsConStr) { cs = edsConStr; }

        /// <summary>
        /// Stays null when the object is built from a connection string.
        /// </summary>
        string _db;
        public string DBFile
        {
            get { return _db; }
        }

        string _pass;
        public string DBPass
        {
            get { return _pass; }
        }

        /// <summary>
        /// Leaves ConnectionString null; only the file and password are set.
        /// </summary>
        public eeDataSourceConfig(string dbFile, string dbPass)
        {
            _db = dbFile;
            _pass = dbPass;
        }
    }
}
