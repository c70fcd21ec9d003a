using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Flee.PublicTypes;
using pririVan;
using System.Globalization;
using System.IO.Compression;

namespace HazelnutLib2 
{
    /// <summary>
    /// Static helpers that build SQL Server connection strings and pack channel settings into a
    /// short hex text.
    /// </summary>
    public class Tools
    {

        /// <summary>
        /// SQL Server connection string generator wizard using the connection settings of a data row
        /// </summary>
        /// <param name="dr">Data row holding host, instance, database, login and password</param>
        /// <returns></returns>
        public static string ConnectionStringWizard(System.Data.DataRow dr)
        {
            // On any exception the method returns "ERROR: " plus the message instead of throwing,
            // so callers must check for that prefix.
            try
            {
                // Each column is passed through NotNull before use; a missing column name makes
                // the indexer throw, which ends up as an "ERROR: " result.
                string host = pririVan.Misc.NotNull(dr["ISL_HOST"]);
                string instance = pririVan.Misc.NotNull(dr["ISL_INSTANCE"]);
                string database = pririVan.Misc.NotNull(dr["ISL_DATABASE"]);
                string login = pririVan.Misc.NotNull(dr["ISL_LOGIN"]);
                string password = pririVan.Misc.NotNull(dr["ISL_PASSWORD"]);
                
                string r = "";
                r += "Driver={SQL Server};Server=";
                r += host;

                // An empty instance means the default instance, so no backslash is added; for
                // example host "db1" and instance "SQLEXPRESS" give "Server=db1\SQLEXPRESS".
                if (instance != "")
                {
                    r += @"\" + instance;
                }

                // Unlike the value overloads, this version always writes Database, even when it is
                // empty.
                r += ";Database=";
                r += QuoteOdbcValue(database);
                r += ";Uid=";
                r += QuoteOdbcValue(login);
                r += ";Pwd=";
                r += QuoteOdbcValue(password);
                r += ";";

                return r;
            }
            catch (Exception ex)
            {
                return "ERROR: " + ex.Message;   
            }
        }

        /// <summary>
        /// SQL Server connection string generator wizard
        /// </summary>
        /// <param name="host">Host name</param>
        /// <param name="instance">Instance name</param>
        /// <param name="database">Database name</param>
        /// <param name="login">Login name</param>
        /// <param name="password">Password</param>
        /// <param name="timeOut">Timeout</param>
        /// <returns></returns>
        
        public static string ConnectionStringWizard(string host, string instance, string database, string login, string password, int timeOut)
        {
            // Uses SQL Server sign-in; the timeout is written only when it is zero or more.
            return ConnectionStringWizard(host, instance, database, login, password, false, timeOut);
        }

        /// <summary>
        /// SQL Server connection string generator wizard
        /// </summary>
        /// <param name="host">Host name</param>
        /// <param name="instance">Instance name</param>
        /// <param name="database">Database name</param>
        /// <param name="login">Login name</param>
        /// <param name="password">Password</param>
        /// <returns></returns>
        public static string ConnectionStringWizard(string host, string instance, string database, string login, string password)
        {
            // A timeout of -1 leaves Connection Timeout out of the string.
            return ConnectionStringWizard(host, instance, database, login, password, false, -1);
        }

        /// <summary>
        /// SQL Server connection string generator wizard
        /// </summary>
        /// <param name="host">Host name</param>
        /// <param name="instance">Instance name</param>
        /// <param name="database">Database name</param>
        /// <param name="login">Login name</param>
        /// <param name="password">Password</param>
        /// <param name="winAuth">use Windows Authentication</param>
        /// <returns></returns>
        public static string ConnectionStringWizard(string host, string instance, string database, string login, string password, bool winAuth)
        {
            return ConnectionStringWizard(host, instance, database, login, password, winAuth, -1);
        }

        /// <summary>
        /// SQL Server connection string generator wizard
        /// </summary>
        /// <param name="host">Host name</param>
        /// <param name="instance">Instance name</param>
        /// <param name="database">Database name</param>
        /// <param name="login">Login name</param>
        /// <param name="password">Password</param>
        /// <param name="winAuth">use Windows Authentication</param>
        /// <param name="timeOut">Timeout</param>
        /// <returns></returns>
        public static string ConnectionStringWizard(string host, string instance, string database, string login, string password, bool winAuth, int timeOut)
        {
            try
            {
                string server_host = host;
                string server_instance = instance;
                string server_database = database;
                string server_login = login;
                string server_password = password;

                string r = "";
                r += "Driver={SQL Server};Server=";
                r += server_host;

                // A null instance is not equal to "" and would add a backslash, so callers pass ""
                // when there is no instance.
                if (server_instance != "")
                {
                    r += @"\" + server_instance;
                }

                // An empty database leaves Database out, so the login's default database is used.
                if (server_database != "")
                {
                    r += ";Database=";
                    r += QuoteOdbcValue(server_database);
                }

                if (winAuth)
                {
                    r += ";Trusted_Connection=yes";

                    string strLogon = System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString();

                    string strDOMAIN = "";
                    string strUSERNAME = "";

                    if (strLogon.Contains(@"\"))
                    {
                        strDOMAIN = strLogon.Substring(0, strLogon.IndexOf(@"\"));
                        strUSERNAME = strLogon.Substring(strLogon.IndexOf(@"\") + 1);
                    }
                    else
                    {
                        // A name with no backslash throws here, and the catch turns it into
                        // "ERROR: " with the exception's default message.
                        throw (new Exception());
                    }

                    r += ";Uid=" + strUSERNAME;
                    r += ";Wsid=" + strDOMAIN;
                    r += ";";
                }
                else
                {
                    r += ";Uid=";
                    r += QuoteOdbcValue(server_login);
                    r += ";Pwd=";
                    r += QuoteOdbcValue(server_password);
                    r += ";";
                }

                // The timeout follows the final ";" of the sign-in part, so it is appended with
                // its own trailing semicolon.
                if (timeOut >= 0)
                {
                    r += "Connection Timeout=" + timeOut.ToString() + ";";
                }

                return r;
            }
            catch (Exception ex)
            {
                return "ERROR: " + ex.Message;
            }
        }

        /// <summary>
        /// Builds the native client format; Integrated Security replaces User id and Password when
        /// winAuth is set.
        /// </summary>
        public static string ConnectionStringWizardSqlClient(string host, string instance, string database, string login, string password, bool winAuth)
        {
            try
            {
                //Data Source=myServerAddress;Initial Catalog=myDataBase;Integrated Security=SSPI;
                //Data Source=myServerAddress;Initial Catalog=myDataBase;User ID=myUsername;Password=myPassword;

                string server_host = host;
                string server_instance = instance;
                string server_database = database;
                string server_login = login;
                string server_password = password;

                string r = "";

                string dataSource = host;
                if (server_instance != "")
                {
                    dataSource += @"\" + server_instance;
                }
                r += "Data Source=" + QuoteConnectionValue(dataSource) + ";";

                // Initial Catalog is always written, even when the database is empty.
                r += "Initial Catalog=" + QuoteConnectionValue(server_database) + ";";
                
                if (winAuth)
                {
                    r += "Integrated Security=SSPI;";
                }
                else
                {
                    r += "User id=" + QuoteConnectionValue(server_login) + ";";
                    r += "Password=" + QuoteConnectionValue(server_password) + ";";
                }

                return r;
            }
            catch (Exception ex)
            {
                return "ERROR: " + ex.Message;
            }
        }

        /// <summary>
        /// Writes a native client value in double quotes, doubling any quote in it, so that a
        /// semicolon or equals sign stays part of the value.
        /// </summary>
        private static string QuoteConnectionValue(string value)
        {
            if (value == null)
            {
                return "";
            }
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Writes an ODBC value that holds a semicolon in braces, doubling any closing brace in it,
        /// so that it is not split; other values are written as they are.
        /// </summary>
        private static string QuoteOdbcValue(string value)
        {
            if (value == null || !value.Contains(";"))
            {
                return value;
            }
            return "{" + value.Replace("}", "}}") + "}";
        }

        /// <summary>
        /// Reads the five characters written by generateChannelChecksum: one hex digit for the
        /// type, then two each for the two intervals; "30A1E" gives 3, 10 and 30. Shorter text
        /// leaves the ref values as they were, while non-hex characters make int.Parse throw.
        /// </summary>
        public static void parseChannelChecksum(string checksum, ref int channelType, ref int queryInterval, ref int meanScoreInterval)
        {
            if (checksum.Length >= 5)
            {
                channelType = int.Parse(checksum.Substring(0, 1), NumberStyles.AllowHexSpecifier);
                queryInterval = int.Parse(checksum.Substring(1, 2), NumberStyles.AllowHexSpecifier);
                meanScoreInterval = int.Parse(checksum.Substring(3, 2), NumberStyles.AllowHexSpecifier);
            }
        }

        public static string generateChannelChecksum(byte channelType, int queryInterval, int meanScoreInterval)
        {
            // The type is written with no padding, so only values 0 to 15 keep it to one digit,
            // and the intervals only fit two digits for 0 to 255; larger values lengthen the text
            // and shift the positions parseChannelChecksum reads.
            return String.Format("{0:X}", channelType) + String.Format("{0:X2}", queryInterval) + String.Format("{0:X2}", meanScoreInterval);
        }


    }
}
