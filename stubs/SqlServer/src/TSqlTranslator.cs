// Stands in for SQL Server: maps the T-SQL forms that the project sends onto MariaDB's own
// (session sql_mode MSSQL). The catalog views (sys.*, sysobjects, INFORMATION_SCHEMA) become derived
// tables over MariaDB's information_schema; what T-SQL keeps and MariaDB has no place for (schemas,
// IGNORE_DUP_KEY) lives in the MariaDB database sqlserver_standin. A statement with no MariaDB
// counterpart becomes an error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn
{
    public class TSqlTranslator
    {
        public class TSqlException : Exception
        {
            public int Number;
            public TSqlException(int number, string message) : base(message) { Number = number; }
        }

        public class Stmt
        {
            public string Sql;
            public int ErrorNumber;
            public string ErrorText;
            public Action AfterRun;
            public Func<string> Regen;
        }

        private enum K { Word, QId, Str, Num, Var, Op, Raw }

        private sealed class Tok
        {
            public K Kind;
            public string V;
            public bool Sp;
            public Tok(K k, string v, bool sp) { Kind = k; V = v; Sp = sp; }
            public bool Is(string w) { return (Kind == K.Word || Kind == K.Op) && string.Equals(V, w, StringComparison.OrdinalIgnoreCase); }
            public bool IsName { get { return Kind == K.Word || Kind == K.QId; } }
            public override string ToString() { return V; }
        }

        public const string Catalog = "sqlserver_standin";
        /// <summary>
        /// Object ids here are a 31-bit CRC32 of database and table name, so two names can share an
        /// id and a renamed table gets a new one. SQL Server assigns ids itself and keeps a table's
        /// id across a rename.
        /// </summary>
        private const string Oid = "(CRC32(UPPER(CONCAT(TABLE_SCHEMA,'.',TABLE_NAME)))&2147483647)";
        private const string SysDbs = "('mysql','information_schema','performance_schema','sys','" + Catalog + "')";

        /// <summary>
        /// sys.objects and sysobjects list only tables, views, functions and procedures. SQL Server
        /// also lists constraints and defaults (types PK, F, UQ, D). INFORMATION_SCHEMA puts every
        /// table in schema dbo. sys.databases shows master, tempdb, model or msdb only if MariaDB
        /// has such databases, and its database_id is a 15-bit CRC32 of the name. sys.indexes gives
        /// index_id 1 to the primary key and 2 to every other index, where SQL Server numbers each
        /// index apart and gives a heap 0.
        /// </summary>
        private static readonly Dictionary<string, string> Views = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INFORMATION_SCHEMA.TABLES", "SELECT TABLE_SCHEMA AS TABLE_CATALOG,'dbo' AS TABLE_SCHEMA,TABLE_NAME,CASE TABLE_TYPE WHEN 'VIEW' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE()" },
            { "INFORMATION_SCHEMA.COLUMNS", "SELECT TABLE_SCHEMA AS TABLE_CATALOG,'dbo' AS TABLE_SCHEMA,TABLE_NAME,COLUMN_NAME,ORDINAL_POSITION,COLUMN_DEFAULT,IS_NULLABLE,COALESCE(NULLIF(COLUMN_COMMENT,''),DATA_TYPE) AS DATA_TYPE,CHARACTER_MAXIMUM_LENGTH,CHARACTER_OCTET_LENGTH,NUMERIC_PRECISION,NUMERIC_SCALE,DATETIME_PRECISION,CHARACTER_SET_NAME,COLLATION_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA=DATABASE()" },
            { "sys.objects", "SELECT TABLE_NAME AS name," + Oid + " AS object_id,1 AS schema_id,0 AS parent_object_id,CASE TABLE_TYPE WHEN 'VIEW' THEN 'V ' ELSE 'U ' END AS type,CASE TABLE_TYPE WHEN 'VIEW' THEN 'VIEW' ELSE 'USER_TABLE' END AS type_desc,CREATE_TIME AS create_date,COALESCE(UPDATE_TIME,CREATE_TIME) AS modify_date FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE() UNION ALL SELECT ROUTINE_NAME,CRC32(UPPER(CONCAT(ROUTINE_SCHEMA,'.',ROUTINE_NAME)))&2147483647,1,0,CASE ROUTINE_TYPE WHEN 'FUNCTION' THEN 'FN' ELSE 'P ' END,CASE ROUTINE_TYPE WHEN 'FUNCTION' THEN 'SQL_SCALAR_FUNCTION' ELSE 'SQL_STORED_PROCEDURE' END,CREATED,LAST_ALTERED FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA=DATABASE()" },
            { "sysobjects", "SELECT TABLE_NAME AS name," + Oid + " AS id,CASE TABLE_TYPE WHEN 'VIEW' THEN 'V ' ELSE 'U ' END AS xtype,CASE TABLE_TYPE WHEN 'VIEW' THEN 'V ' ELSE 'U ' END AS type,1 AS uid,0 AS parent_obj,CREATE_TIME AS crdate FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE() UNION ALL SELECT ROUTINE_NAME,CRC32(UPPER(CONCAT(ROUTINE_SCHEMA,'.',ROUTINE_NAME)))&2147483647,CASE ROUTINE_TYPE WHEN 'FUNCTION' THEN 'FN' ELSE 'P ' END,CASE ROUTINE_TYPE WHEN 'FUNCTION' THEN 'FN' ELSE 'P ' END,1,0,CREATED FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA=DATABASE()" },
            { "sys.tables", "SELECT TABLE_NAME AS name," + Oid + " AS object_id,1 AS schema_id,'U ' AS type,'USER_TABLE' AS type_desc,CREATE_TIME AS create_date,COALESCE(UPDATE_TIME,CREATE_TIME) AS modify_date FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE() AND TABLE_TYPE='BASE TABLE'" },
            { "sys.views", "SELECT TABLE_NAME AS name," + Oid + " AS object_id,1 AS schema_id,'V ' AS type,'VIEW' AS type_desc FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE() AND TABLE_TYPE='VIEW'" },
            { "sys.databases", "SELECT SCHEMA_NAME AS name,CRC32(SCHEMA_NAME)&32767 AS database_id,DEFAULT_COLLATION_NAME AS collation_name,0 AS state,'ONLINE' AS state_desc FROM information_schema.SCHEMATA WHERE SCHEMA_NAME NOT IN " + SysDbs },
            { "sysdatabases", "SELECT SCHEMA_NAME AS name,CRC32(SCHEMA_NAME)&32767 AS dbid,CAST(NULL AS DATETIME) AS crdate FROM information_schema.SCHEMATA WHERE SCHEMA_NAME NOT IN " + SysDbs },
            // The data file: the database's tables with their free space; the log: MariaDB's redo log (InnoDB), in 8 KB pages.
            { "sys.database_files", "SELECT 1 AS file_id,DATABASE() AS name,0 AS type,'ROWS' AS type_desc,COALESCE(CEILING(SUM(DATA_LENGTH+INDEX_LENGTH+DATA_FREE)/8192),0) AS size FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE() UNION ALL SELECT 2,CONCAT(DATABASE(),'_log'),1,'LOG',CEILING(@@innodb_log_file_size/8192)" },
            { "sys.indexes", "SELECT " + Oid + " AS object_id,INDEX_NAME AS name,MIN(CASE WHEN INDEX_NAME='PRIMARY' THEN 1 ELSE 2 END) AS index_id,MIN(CASE WHEN NON_UNIQUE=0 THEN 1 ELSE 0 END) AS is_unique,MIN(CASE WHEN INDEX_NAME='PRIMARY' THEN 1 ELSE 0 END) AS is_primary_key,COALESCE((SELECT o.ignore_dup_key FROM " + Catalog + ".index_options o WHERE o.db=TABLE_SCHEMA AND o.tbl=TABLE_NAME AND o.idx=INDEX_NAME),0) AS ignore_dup_key FROM information_schema.STATISTICS WHERE TABLE_SCHEMA=DATABASE() AND INDEX_NAME NOT LIKE 'identity\\_\\_%' GROUP BY TABLE_SCHEMA,TABLE_NAME,INDEX_NAME" },
        };

        /// <summary>sys.dm_db_index_physical_stats: per table its rows under its primary key or clustered index (index_id 1; 0, a heap,
        /// without one) and its other indexes together (index_id 2), in 8 KB pages; the fragmentation is the free space of the
        /// table's tablespace.</summary>
        private const string IndexStats = "SELECT CRC32(TABLE_SCHEMA)&32767 AS database_id," + Oid + " AS object_id,CASE WHEN EXISTS(SELECT 1 FROM information_schema.STATISTICS k WHERE k.TABLE_SCHEMA=t.TABLE_SCHEMA AND k.TABLE_NAME=t.TABLE_NAME AND (k.INDEX_NAME='PRIMARY' OR k.INDEX_COMMENT='CLUSTERED')) THEN 1 ELSE 0 END AS index_id,1 AS partition_number,COALESCE(DATA_FREE*100.0/NULLIF(DATA_LENGTH+INDEX_LENGTH+DATA_FREE,0),0) AS avg_fragmentation_in_percent,CEILING(DATA_LENGTH/8192) AS page_count FROM information_schema.TABLES t WHERE TABLE_TYPE='BASE TABLE' AND TABLE_SCHEMA NOT IN " + SysDbs +
            " UNION ALL SELECT CRC32(TABLE_SCHEMA)&32767," + Oid + ",2,1,COALESCE(DATA_FREE*100.0/NULLIF(DATA_LENGTH+INDEX_LENGTH+DATA_FREE,0),0),CEILING(INDEX_LENGTH/8192) FROM information_schema.TABLES WHERE TABLE_TYPE='BASE TABLE' AND INDEX_LENGTH>0 AND TABLE_SCHEMA NOT IN " + SysDbs;

        private static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "WHERE", "ORDER", "GROUP", "HAVING", "INNER", "LEFT", "RIGHT", "JOIN", "ON", "UNION", "FULL", "CROSS", "OUTER", "SET", "VALUES", "SELECT", "FROM", "AS", "WITH", "LIMIT", "AND", "OR"
        };

        private readonly MySqlConnection _db;
        private string _language = "us_english";
        private Dictionary<string, string> _tables;
        private readonly Dictionary<string, bool> _ignoreDup = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        public TSqlTranslator(MySqlConnection db)
        {
            _db = db;
            Exec("SET SESSION sql_mode='MSSQL,STRICT_TRANS_TABLES,NO_BACKSLASH_ESCAPES,NO_AUTO_VALUE_ON_ZERO'");
        }

        #region Session
        private void Exec(string sql)
        {
            using (var c = new MySqlCommand(sql, _db)) { c.ExecuteNonQuery(); }
        }

        private object Scalar(string sql)
        {
            using (var c = new MySqlCommand(sql, _db)) { return c.ExecuteScalar(); }
        }

        public string CurrentDatabase()
        {
            object o = Scalar("SELECT DATABASE()");
            return o == null || o is DBNull ? "master" : o.ToString();
        }

        public bool UseDatabase(string name)
        {
            try { Exec("USE `" + name.Replace("`", "``") + "`"); _tables = null; return true; }
            catch (MySqlException) { return false; }
        }

        public bool Refresh(Stmt st)
        {
            _tables = null;
            if (st.Regen == null) { return false; }
            string old = st.Sql;
            Materialize(st);
            return st.Sql != null && st.Sql != old;
        }

        private Dictionary<string, string> Tables()
        {
            if (_tables == null)
            {
                _tables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (var c = new MySqlCommand("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE()", _db))
                using (var r = c.ExecuteReader())
                {
                    while (r.Read()) { _tables[r.GetString(0)] = r.GetString(0); }
                }
            }
            return _tables;
        }

        /// <summary>Has MariaDB measure the current database's tables afresh, as SQL Server reads them for sys.dm_db_index_physical_stats.</summary>
        private void Analyze()
        {
            var names = new List<string>();
            using (var c = new MySqlCommand("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE() AND TABLE_TYPE='BASE TABLE'", _db))
            using (var r = c.ExecuteReader())
            {
                while (r.Read()) { names.Add(r.GetString(0)); }
            }
            if (names.Count > 0) { Exec("ANALYZE TABLE " + string.Join(",", names.Select(Quote))); }
        }

        private bool IgnoresDuplicates(string table)
        {
            bool v;
            if (_ignoreDup.TryGetValue(table, out v)) { return v; }
            using (var c = new MySqlCommand("SELECT COUNT(*) FROM " + Catalog + ".index_options WHERE db=DATABASE() AND tbl=@t AND ignore_dup_key=1", _db))
            {
                c.Parameters.AddWithValue("@t", table);
                v = Convert.ToInt32(c.ExecuteScalar()) > 0;
            }
            _ignoreDup[table] = v;
            return v;
        }

        /// <summary>SQL Server error numbers for MariaDB's, so that the ODBC driver reports the same SQLSTATE.</summary>
        public static int MapError(int mariaDbError)
        {
            switch (mariaDbError)
            {
                case 1062: case 1022: case 1586: return 2601;
                case 1146: case 1051: return 208;
                case 1064: case 1149: return 102;
                case 1054: return 207;
                case 1050: return 2714;
                case 1007: return 1801;
                case 1049: return 911;
                case 1008: return 3701;
                case 1451: case 1452: case 1216: case 1217: return 547;
                case 1048: case 1364: return 515;
                case 1406: case 1265: return 8152;
                case 1292: case 1366: case 1411: return 241;
                case 1061: return 1913;
                case 1091: return 3703;
                case 1044: case 1045: case 1142: case 1227: return 229;
                // 50000, the number SQL Server gives a RAISERROR with a message text, stands here
                // for every MariaDB error not listed above.
                default: return 50000;
            }
        }
        #endregion

        #region Tokens
        private static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0;
            bool sp = false;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { sp = true; i++; continue; }
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') { i++; }
                    sp = true;
                    continue;
                }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    sp = true;
                    continue;
                }
                int start = i;
                if ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\'') { i++; c = '\''; }
                // Double quotes always give an identifier, whatever SET QUOTED_IDENTIFIER says,
                // since that option is accepted and ignored. SQL Server with QUOTED_IDENTIFIER OFF
                // reads "..." as a string. Backticks, which T-SQL does not have, are taken as
                // identifiers too.
                if (c == '\'' || c == '[' || c == '"' || c == '`')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == close)
                        {
                            if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                            break;
                        }
                        sb.Append(s[i]);
                        i++;
                    }
                    if (i >= s.Length) { throw new TSqlException(105, "Unclosed quotation mark after the character string '" + sb + "'."); }
                    i++;
                    list.Add(new Tok(c == '\'' ? K.Str : K.QId, sb.ToString(), sp));
                }
                else if (c == '@')
                {
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) { i++; }
                    list.Add(new Tok(K.Var, s.Substring(start, i - start), sp));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    if (c == '0' && i + 1 < s.Length && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < s.Length && Uri.IsHexDigit(s[i])) { i++; }
                    }
                    else
                    {
                        while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) { i++; }
                        if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                        {
                            i += 2;
                            while (i < s.Length && char.IsDigit(s[i])) { i++; }
                        }
                    }
                    list.Add(new Tok(K.Num, s.Substring(start, i - start), sp));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) { i++; }
                    list.Add(new Tok(K.Word, s.Substring(start, i - start), sp));
                }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "||")
                    {
                        list.Add(new Tok(K.Op, two, sp));
                        i += 2;
                    }
                    else
                    {
                        list.Add(new Tok(K.Op, c.ToString(), sp));
                        i++;
                    }
                }
                sp = false;
            }
            return list;
        }

        private static string Quote(string name) { return "`" + name.Replace("`", "``") + "`"; }
        private static string Lit(string s) { return "'" + s.Replace("'", "''") + "'"; }

        private static string Emit(IList<Tok> toks)
        {
            var sb = new StringBuilder();
            Tok prev = null;
            foreach (Tok t in toks)
            {
                string v;
                switch (t.Kind)
                {
                    case K.QId: v = Quote(t.V); break;
                    case K.Str: v = Lit(t.V); break;
                    case K.Op: v = t.V == "!<" ? ">=" : t.V == "!>" ? "<=" : t.V; break;
                    default: v = t.V; break;
                }
                if (prev != null && (t.Sp || t.Kind == K.Raw || prev.Kind == K.Raw || (Wordish(prev) && Wordish(t)))) { sb.Append(' '); }
                sb.Append(v);
                prev = t;
            }
            return sb.ToString();
        }

        private static bool Wordish(Tok t) { return t.Kind == K.Word || t.Kind == K.Num || t.Kind == K.Var; }

        private static Tok Raw(string s) { return new Tok(K.Raw, s, true); }

        private static int Close(IList<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) { depth++; }
                else if (t[i].Is(")")) { depth--; if (depth == 0) { return i; } }
            }
            throw new TSqlException(102, "Incorrect syntax near '('.");
        }

        private static List<List<Tok>> SplitTop(IList<Tok> t, string sep)
        {
            var parts = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            foreach (Tok x in t)
            {
                if (x.Is("(")) { depth++; }
                else if (x.Is(")")) { depth--; }
                if (depth == 0 && x.Is(sep)) { parts.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(x);
            }
            parts.Add(cur);
            return parts;
        }

        private static List<Tok> Slice(IList<Tok> t, int from, int to)
        {
            var r = new List<Tok>();
            for (int i = from; i < to && i < t.Count; i++) { r.Add(t[i]); }
            return r;
        }

        private static string Upper(IList<Tok> t, int i) { return i < t.Count && t[i].Kind == K.Word ? t[i].V.ToUpperInvariant() : ""; }
        #endregion

        #region Statements
        private static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ALTER", "CREATE", "DROP", "USE", "DECLARE", "DBCC", "BACKUP", "RESTORE", "GRANT", "REVOKE", "DENY", "EXEC", "EXECUTE",
            "PRINT", "SET", "INSERT", "UPDATE", "DELETE", "SELECT", "TRUNCATE", "BEGIN", "COMMIT", "ROLLBACK"
        };
        private static readonly HashSet<string> Objects = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "TABLE", "DATABASE", "INDEX", "VIEW", "FUNCTION", "PROC", "PROCEDURE", "SCHEMA", "LOGIN", "USER", "TRIGGER", "UNIQUE", "CLUSTERED", "NONCLUSTERED", "ROLE"
        };

        private static List<List<Tok>> SplitStatements(List<Tok> t)
        {
            var stmts = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            bool whole = false;
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i];
                if (cur.Count == 0 && (x.Is("IF") || x.Is("WHILE") || (x.Is("CREATE") && (Upper(t, i + 1) == "FUNCTION" || Upper(t, i + 1) == "PROCEDURE" || Upper(t, i + 1) == "PROC" || Upper(t, i + 1) == "TRIGGER"))))
                {
                    whole = true;
                }
                if (x.Is("CURSOR")) { whole = true; }
                if (x.Is("(")) { depth++; }
                else if (x.Is(")")) { depth--; }
                if (!whole && depth == 0 && cur.Count > 0)
                {
                    if (x.Is(";")) { stmts.Add(cur); cur = new List<Tok>(); continue; }
                    if (x.Kind == K.Word && Starters.Contains(x.V) && SplitsHere(cur, x, Upper(t, i + 1)))
                    {
                        stmts.Add(cur);
                        cur = new List<Tok>();
                    }
                }
                if (!whole && cur.Count == 0 && x.Is(";")) { continue; }
                cur.Add(x);
            }
            if (cur.Count > 0) { stmts.Add(cur); }
            return stmts;
        }

        private static bool SplitsHere(List<Tok> cur, Tok x, string next)
        {
            string first = cur[0].V.ToUpperInvariant();
            string prev = cur[cur.Count - 1].Kind == K.Word ? cur[cur.Count - 1].V.ToUpperInvariant() : cur[cur.Count - 1].V;
            switch (x.V.ToUpperInvariant())
            {
                case "ALTER":
                case "CREATE":
                    return Objects.Contains(next) && next != "USER" || next == "USER" && prev != "ON";
                case "DROP":
                    return Objects.Contains(next) && first != "ALTER";
                case "SELECT":
                    return first != "INSERT" && first != "CREATE" && first != "ALTER" && prev != "UNION" && prev != "ALL" && prev != "EXCEPT" && prev != "INTERSECT";
                case "INSERT":
                case "UPDATE":
                case "DELETE":
                    return prev != "ON" && prev != "FOR" && prev != "OF" && prev != "AFTER" && prev != ",";
                case "SET":
                    return first != "UPDATE" && first != "ALTER" && prev != "DELETE" && prev != "UPDATE";
                case "BEGIN":
                case "COMMIT":
                case "ROLLBACK":
                    return prev != "WITH";
                default:
                    return true;
            }
        }

        /// <summary>Splits a batch; each statement is translated only when it runs (Materialize), after the ones before it.</summary>
        public List<Stmt> Translate(string batch)
        {
            var result = new List<Stmt>();
            foreach (List<Tok> s in SplitStatements(Tokenize(batch)))
            {
                List<Tok> src = s;
                var st = new Stmt();
                st.Regen = () => Statement(src, st);
                result.Add(st);
            }
            return result;
        }

        public void Materialize(Stmt st)
        {
            try
            {
                st.Sql = st.Regen();
            }
            catch (TSqlException e)
            {
                st.Sql = null;
                st.ErrorNumber = e.Number;
                st.ErrorText = e.Message;
            }
            catch (MySqlException e)
            {
                st.Sql = null;
                st.ErrorNumber = MapError(e.Number);
                st.ErrorText = e.Message;
            }
        }

        private static TSqlException NoCounterpart(IList<Tok> s)
        {
            string what = string.Join(" ", s.Take(3).Select(x => x.V));
            return new TSqlException(40517, "Keyword or statement option '" + what + "' is not supported in this version of SQL Server.");
        }

        /// <summary>Translates one statement; null means nothing to run (the answer is DONE).</summary>
        private string Statement(List<Tok> s, Stmt st)
        {
            string w0 = Upper(s, 0), w1 = Upper(s, 1);
            switch (w0)
            {
                case "SET":
                    return SetStatement(s, st);
                case "USE":
                    if (s.Count < 2) { throw new TSqlException(102, "Incorrect syntax near 'USE'."); }
                    st.AfterRun = () => { _tables = null; _ignoreDup.Clear(); };
                    return "USE " + Quote(s[1].V);
                case "CREATE":
                    return Create(s, st);
                case "ALTER":
                    if (w1 == "TABLE") { return AlterTable(s, st); }
                    if (w1 == "DATABASE") { return AlterDatabase(s); }
                    if (w1 == "INDEX") { return AlterIndex(s, st); }
                    throw NoCounterpart(s);
                case "DROP":
                    st.AfterRun = () => { _tables = null; };
                    if (w1 == "INDEX") { return DropIndex(s); }
                    if (w1 == "TABLE" || w1 == "VIEW" || w1 == "DATABASE" || w1 == "FUNCTION")
                    {
                        if (w1 == "DATABASE")
                        {
                            string db = s[2].V;
                            st.AfterRun = () => ForgetDatabase(db);
                            return "DROP DATABASE " + Quote(db);
                        }
                        return Emit(General(s));
                    }
                    throw NoCounterpart(s);
                case "INSERT":
                    return Insert(s);
                case "DELETE":
                    if (w1 == "FROM" && s.Count > 3 && s[3].Is("FROM"))
                    {
                        // DELETE FROM a FROM t AS a JOIN ... is MariaDB's DELETE a FROM t AS a JOIN ...
                        var d = new List<Tok>(s);
                        d.RemoveAt(1);
                        return Emit(General(d));
                    }
                    return Emit(General(s));
                case "SELECT":
                    if (s.Count > 2 && s[1].Kind == K.Var && s[2].Is("=") && !s.Any(x => x.Is("FROM")))
                    {
                        // SELECT @a = x, @b = y sets variables and gives no rows.
                        return "SET " + Emit(General(Slice(s, 1, s.Count)));
                    }
                    return Emit(General(s));
                case "DECLARE":
                    return Declare(s);
                case "UPDATE":
                case "TRUNCATE":
                    return Emit(General(s));
                case "BEGIN":
                    // START TRANSACTION inside an open transaction makes MariaDB commit that
                    // transaction first. SQL Server's nested BEGIN TRAN only raises @@TRANCOUNT,
                    // and an inner COMMIT only lowers it.
                    if (w1 == "TRAN" || w1 == "TRANSACTION") { return "START TRANSACTION"; }
                    // A BEGIN ... END block on its own, which T-SQL accepts, gives error 40517
                    // here.
                    throw NoCounterpart(s);
                case "COMMIT":
                    return "COMMIT";
                case "ROLLBACK":
                    return "ROLLBACK";
                case "IF":
                    // The driver's own "IF @@TRANCOUNT > 0 COMMIT|ROLLBACK".
                    if (s.Count >= 6 && s[1].Is("@@TRANCOUNT") && (s[4].Is("COMMIT") || s[4].Is("ROLLBACK")))
                    {
                        return s[4].V.ToUpperInvariant();
                    }
                    return IfStatement(s, st);
                case "EXEC":
                case "EXECUTE":
                    // Only sp_executesql runs. Any other procedure, the system ones such as
                    // sp_rename or sp_help included, gives error 2812 here although SQL Server has
                    // them, and CREATE PROCEDURE has no counterpart.
                    if (Upper(s, 1) == "SP_EXECUTESQL") { return ExecuteSql(s, st); }
                    throw new TSqlException(2812, "Could not find stored procedure '" + (s.Count > 1 ? string.Join("", s.Skip(1).TakeWhile(x => x.IsName || x.Is(".")).Select(x => x.V)) : "") + "'.");
                default:
                    if (s[0].Kind == K.Word && !Starters.Contains(s[0].V) && w0 != "DECLARE" && w0 != "WHILE" && w0 != "DBCC" && w0 != "BACKUP" && w0 != "RESTORE")
                    {
                        throw new TSqlException(2812, "Could not find stored procedure '" + s[0].V + "'.");
                    }
                    throw NoCounterpart(s);
            }
        }

        /// <summary>IF condition statement [ELSE statement]: the condition is asked of MariaDB, then one branch runs.</summary>
        private string IfStatement(List<Tok> s, Stmt st)
        {
            int depth = 0, thenAt = -1, elseAt = -1;
            for (int i = 1; i < s.Count; i++)
            {
                if (s[i].Is("(")) { depth++; }
                else if (s[i].Is(")")) { depth--; }
                else if (depth == 0 && s[i].Kind == K.Word)
                {
                    if (thenAt < 0 && Starters.Contains(s[i].V) && !s[i].Is("BEGIN")) { thenAt = i; }
                    else if (thenAt > 0 && s[i].Is("ELSE")) { elseAt = i; break; }
                }
            }
            if (thenAt < 0) { throw NoCounterpart(s); }
            object v = Scalar("SELECT CASE WHEN " + Emit(General(Slice(s, 1, thenAt))) + " THEN 1 ELSE 0 END");
            if (Convert.ToInt32(v) == 1) { return Statement(Slice(s, thenAt, elseAt < 0 ? s.Count : elseAt), st); }
            return elseAt < 0 ? null : Statement(Slice(s, elseAt + 1, s.Count), st);
        }

        /// <summary>EXEC sp_executesql N'statement', N'declarations', @a=value...: the statement with its values.</summary>
        private string ExecuteSql(List<Tok> s, Stmt st)
        {
            // The declarations argument is not read. Each @name takes the literal given for it
            // with the literal's own type, not the declared one as in SQL Server. A value of more
            // than one token, such as -1, is not put in, and the @name stays in the statement as a
            // MariaDB user variable.
            List<List<Tok>> args = SplitTop(Slice(s, 2, s.Count), ",");
            if (args.Count == 0 || args[0].Count != 1 || args[0][0].Kind != K.Str) { throw NoCounterpart(s); }
            var values = new Dictionary<string, Tok>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < args.Count; i++)
            {
                if (args[i].Count == 3 && args[i][0].Kind == K.Var && args[i][1].Is("=")) { values[args[i][0].V] = args[i][2]; }
            }
            List<Tok> inner = Tokenize(args[0][0].V);
            for (int i = 0; i < inner.Count; i++)
            {
                Tok v;
                if (inner[i].Kind == K.Var && values.TryGetValue(inner[i].V, out v)) { inner[i] = new Tok(v.Kind, v.V, inner[i].Sp); }
            }
            return Statement(inner, st);
        }

        /// <summary>DECLARE @a [AS] type [= value], ...: MariaDB's user variables, NULL unless given.</summary>
        private string Declare(List<Tok> s)
        {
            // The declared type is dropped, so DECLARE @n int = '5' holds a string. MariaDB user
            // variables last for the whole session, where a T-SQL variable ends with its batch, so
            // a later batch still sees the value unless it declares the variable again.
            var sets = new List<string>();
            foreach (List<Tok> d in SplitTop(Slice(s, 1, s.Count), ","))
            {
                if (d.Count < 2 || d[0].Kind != K.Var || d.Any(x => x.Is("CURSOR") || x.Is("TABLE"))) { throw NoCounterpart(s); }
                int eq = d.FindIndex(x => x.Is("="));
                sets.Add(d[0].V + "=" + (eq < 0 ? "NULL" : Emit(General(Slice(d, eq + 1, d.Count)))));
            }
            return "SET " + string.Join(", ", sets);
        }

        private string SetStatement(List<Tok> s, Stmt st)
        {
            string w1 = Upper(s, 1);
            if (s.Count > 1 && s[1].Kind == K.Var) { return Emit(General(s)); }
            switch (w1)
            {
                case "LANGUAGE":
                    // The language here only decides whether m/d/yyyy strings are rewritten to ISO
                    // form. SQL Server's SET LANGUAGE also sets the date order (dmy for british,
                    // for example) and the language of messages; neither changes here.
                    if (s.Count < 3) { throw new TSqlException(102, "Incorrect syntax near 'LANGUAGE'."); }
                    st.AfterRun = null;
                    _language = s[2].V.ToLowerInvariant();
                    return null;
                case "TRANSACTION":
                    return "SET SESSION " + Emit(Slice(s, 1, s.Count));
                case "IMPLICIT_TRANSACTIONS":
                    return "SET autocommit=" + (Upper(s, 2) == "ON" ? "0" : "1");
                // An explicit value for an identity column is therefore accepted whether
                // IDENTITY_INSERT is ON or OFF, where SQL Server refuses it while the option is
                // OFF.
                case "IDENTITY_INSERT":
                    // MariaDB always takes explicit values for AUTO_INCREMENT columns (NO_AUTO_VALUE_ON_ZERO keeps 0).
                    return null;
                case "TEXTSIZE": case "NOCOUNT": case "QUOTED_IDENTIFIER": case "ANSI_NULLS": case "ANSI_PADDING": case "ANSI_WARNINGS":
                case "ANSI_NULL_DFLT_ON": case "CONCAT_NULL_YIELDS_NULL": case "ARITHABORT": case "XACT_ABORT":
                    return null;
                default:
                    throw NoCounterpart(s);
            }
        }
        #endregion

        #region DDL
        /// <summary>
        /// The schema part is dropped, so [a].[t] and [b].[t] name the same MariaDB table, where
        /// SQL Server keeps them apart. CREATE SCHEMA only records the schema's name.
        /// </summary>
        private static string ObjectName(List<Tok> s, ref int i)
        {
            // [db].[schema].[name], [schema].[name] or [name]: MariaDB keeps db.name.
            var parts = new List<string>();
            while (i < s.Count && s[i].IsName)
            {
                parts.Add(s[i].V);
                i++;
                if (i < s.Count && s[i].Is(".")) { i++; if (i < s.Count && s[i].Is(".")) { i++; parts.Add("dbo"); } continue; }
                break;
            }
            if (parts.Count == 0) { throw new TSqlException(102, "Incorrect syntax near '" + (i < s.Count ? s[i].V : "") + "'."); }
            string name = Quote(parts[parts.Count - 1]);
            if (parts.Count >= 3) { name = Quote(parts[parts.Count - 3]) + "." + name; }
            return name;
        }

        private string TableRef(List<Tok> s, ref int i)
        {
            string n = ObjectName(s, ref i);
            string bare = n.Substring(n.LastIndexOf('`', n.Length - 2) + 1).TrimEnd('`').Replace("``", "`");
            string actual;
            if (!n.Contains(".") && Tables().TryGetValue(bare, out actual)) { return Quote(actual); }
            return n;
        }

        private string Create(List<Tok> s, Stmt st)
        {
            int i = 1;
            string w = Upper(s, 1);
            st.AfterRun = () => { _tables = null; };
            if (w == "DATABASE")
            {
                if (s.Count < 3) { throw new TSqlException(102, "Incorrect syntax near 'DATABASE'."); }
                return "CREATE DATABASE " + Quote(s[2].V);
            }
            if (w == "TABLE") { return CreateTable(s); }
            if (w == "VIEW")
            {
                i = 2;
                string name = ObjectName(s, ref i);
                if (!s[i].Is("AS")) { throw new TSqlException(102, "Incorrect syntax near '" + s[i].V + "'."); }
                return "CREATE VIEW " + name + " AS " + Emit(General(Slice(s, i + 1, s.Count)));
            }
            if (w == "FUNCTION") { return CreateFunction(s); }
            if (w == "SCHEMA")
            {
                return "INSERT INTO " + Catalog + ".schemas(db,name) VALUES (DATABASE()," + Lit(s[2].V) + ")";
            }
            // CLUSTERED on an index other than the primary key is only a mark. InnoDB keeps rows
            // in primary-key order, so the table is not stored in this index's order as it is in
            // SQL Server.
            bool unique = false, clustered = false;
            while (i < s.Count && (s[i].Is("UNIQUE") || s[i].Is("CLUSTERED") || s[i].Is("NONCLUSTERED")))
            {
                if (s[i].Is("UNIQUE")) { unique = true; }
                if (s[i].Is("CLUSTERED")) { clustered = true; }
                i++;
            }
            if (i < s.Count && s[i].Is("INDEX"))
            {
                i++;
                string idx = s[i++].V;
                if (!s[i].Is("ON")) { throw new TSqlException(102, "Incorrect syntax near '" + s[i].V + "'."); }
                i++;
                string table = TableRef(s, ref i);
                int close = Close(s, i);
                string cols = Emit(Slice(s, i, close + 1));
                // A clustered index is marked in its comment (sys.dm_db_index_physical_stats gives it index_id 1).
                string sql = "CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Quote(idx) + " ON " + table + " " + cols + (clustered ? " COMMENT 'CLUSTERED'" : "");
                // With IGNORE_DUP_KEY, every later INSERT into the table becomes INSERT IGNORE
                // (see Insert). That skips duplicates on any unique key and turns some other
                // errors into warnings, where SQL Server ignores duplicates only on the index that
                // has the option.
                bool ignoreDup = Regex.IsMatch(Emit(Slice(s, close + 1, s.Count)), @"IGNORE_DUP_KEY\s*=\s*ON", RegexOptions.IgnoreCase);
                if (ignoreDup)
                {
                    string t = table.Trim('`');
                    st.AfterRun = () => { _tables = null; SetIgnoreDup(t, idx, true); };
                }
                return sql;
            }
            throw NoCounterpart(s);
        }

        /// <summary>A scalar function whose body is one RETURN expression.</summary>
        private string CreateFunction(List<Tok> s)
        {
            // Only a body of BEGIN RETURN expression END is taken, and the function is declared
            // DETERMINISTIC whatever it calls. SQL Server also has multi-statement and
            // table-valued functions.
            while (s.Count > 0 && s[s.Count - 1].Is(";")) { s = Slice(s, 0, s.Count - 1); }
            int i = 2;
            string name = ObjectName(s, ref i);
            if (i >= s.Count || !s[i].Is("(")) { throw NoCounterpart(s); }
            int close = Close(s, i);
            var pars = new List<string>();
            var names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (List<Tok> p in SplitTop(Slice(s, i + 1, close), ","))
            {
                if (p.Count == 0) { continue; }
                if (p[0].Kind != K.Var) { throw NoCounterpart(s); }
                int j = p.Count > 1 && p[1].Is("AS") ? 2 : 1;
                string tsql;
                string type = ColumnType(p, ref j, out tsql);
                names[p[0].V] = p[0].V.Substring(1);
                pars.Add(Quote(p[0].V.Substring(1)) + " " + type);
            }
            i = close + 1;
            if (!s[i].Is("RETURNS")) { throw NoCounterpart(s); }
            i++;
            string rtsql;
            string rtype = ColumnType(s, ref i, out rtsql);
            if (i < s.Count && s[i].Is("AS")) { i++; }
            if (i + 1 >= s.Count || !s[i].Is("BEGIN") || !s[i + 1].Is("RETURN") || !s[s.Count - 1].Is("END")) { throw NoCounterpart(s); }
            List<Tok> body = Slice(s, i + 2, s.Count - 1);
            while (body.Count > 0 && body[body.Count - 1].Is(";")) { body = Slice(body, 0, body.Count - 1); }
            foreach (Tok t in body)
            {
                string n;
                if (t.Kind == K.Var && names.TryGetValue(t.V, out n)) { t.Kind = K.QId; t.V = n; }
            }
            return "CREATE FUNCTION " + name + "(" + string.Join(", ", pars) + ") RETURNS " + rtype + " DETERMINISTIC RETURN " + Emit(General(body));
        }

        /// <summary>
        /// MariaDB computes no column through a stored function: the call is replaced by the
        /// function's own expression, with the server name as it is now. Null when expr is no such call.
        /// </summary>
        private string InlineFunction(List<Tok> expr, out string type)
        {
            // The function's expression is copied once, at CREATE TABLE or ALTER TABLE, so a later
            // change of the function does not reach the column. SQL Server calls the function
            // whenever the column is computed.
            type = null;
            while (expr.Count > 2 && expr[0].Is("(") && Close(expr, 0) == expr.Count - 1) { expr = Slice(expr, 1, expr.Count - 1); }
            int i = 0;
            if (expr.Count > 2 && expr[0].IsName && expr[0].V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && expr[1].Is(".")) { i = 2; }
            if (i + 1 >= expr.Count || !expr[i].IsName || !expr[i + 1].Is("(") || Close(expr, i + 1) != expr.Count - 1) { return null; }
            string fn = expr[i].V;
            string def = null;
            using (var c = new MySqlCommand("SELECT ROUTINE_DEFINITION, DTD_IDENTIFIER FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA=DATABASE() AND ROUTINE_TYPE='FUNCTION' AND ROUTINE_NAME=@n", _db))
            {
                c.Parameters.AddWithValue("@n", fn);
                using (var r = c.ExecuteReader())
                {
                    if (!r.Read()) { return null; }
                    def = r.GetString(0);
                    type = r.GetString(1);
                }
            }
            var pnames = new List<string>();
            using (var c = new MySqlCommand("SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA=DATABASE() AND SPECIFIC_NAME=@n AND ORDINAL_POSITION>0 ORDER BY ORDINAL_POSITION", _db))
            {
                c.Parameters.AddWithValue("@n", fn);
                using (var r = c.ExecuteReader())
                {
                    while (r.Read()) { pnames.Add(r.GetString(0)); }
                }
            }
            List<List<Tok>> args = SplitTop(Slice(expr, i + 2, expr.Count - 1), ",");
            string host = Convert.ToString(Scalar("SELECT @@hostname"));
            List<Tok> body = Tokenize(def);
            if (body.Count > 0 && body[0].Is("RETURN")) { body.RemoveAt(0); }
            var o = new List<Tok>();
            foreach (Tok t in body)
            {
                int k = t.IsName ? pnames.FindIndex(n => n.Equals(t.V, StringComparison.OrdinalIgnoreCase)) : -1;
                if (k >= 0 && k < args.Count) { o.Add(Raw("(" + Emit(General(args[k])) + ")")); }
                else if (t.Kind == K.Var && t.V.Equals("@@hostname", StringComparison.OrdinalIgnoreCase)) { o.Add(new Tok(K.Str, host, t.Sp)); }
                else { o.Add(t); }
            }
            return Emit(o);
        }

        private void SetIgnoreDup(string table, string index, bool on)
        {
            using (var c = new MySqlCommand("REPLACE INTO " + Catalog + ".index_options(db,tbl,idx,ignore_dup_key) VALUES (DATABASE(),@t,@i,@v)", _db))
            {
                c.Parameters.AddWithValue("@t", table);
                c.Parameters.AddWithValue("@i", index);
                c.Parameters.AddWithValue("@v", on ? 1 : 0);
                c.ExecuteNonQuery();
            }
            _ignoreDup.Clear();
        }

        private string CreateTable(List<Tok> s)
        {
            int i = 2;
            string name = ObjectName(s, ref i);
            if (i >= s.Count || !s[i].Is("(")) { throw new TSqlException(102, "Incorrect syntax near '" + name + "'."); }
            int close = Close(s, i);
            var items = new List<string>();
            var keys = new List<string>();
            // Only the seed of IDENTITY(seed, increment) is used, and the increment is dropped. A
            // seed of 1 or less writes no AUTO_INCREMENT clause, so IDENTITY(0,1) starts at 1
            // here, not at 0 as in SQL Server.
            long seed = 1;
            foreach (List<Tok> item in SplitTop(Slice(s, i + 1, close), ","))
            {
                if (item.Count == 0) { continue; }
                if (item[0].Is("CONSTRAINT") || item[0].Is("PRIMARY") || item[0].Is("UNIQUE") || item[0].Is("FOREIGN") || item[0].Is("CHECK"))
                {
                    items.Add(TableConstraint(item));
                    continue;
                }
                string identity;
                items.Add(ColumnDef(item, out identity, ref seed));
                // An identity column that is not the primary key gets an extra plain key named
                // identity__ plus the column name. SQL Server has no such index, and sys.indexes
                // leaves these out.
                if (identity != null) { keys.Add("KEY " + Quote("identity__" + identity) + " (" + Quote(identity) + ")"); }
            }
            items.AddRange(keys);
            return "CREATE TABLE " + name + " (" + string.Join(", ", items) + ")" + (seed > 1 ? " AUTO_INCREMENT=" + seed : "");
        }

        private string TableConstraint(List<Tok> item)
        {
            var t = new List<Tok>();
            for (int i = 0; i < item.Count; i++)
            {
                Tok x = item[i];
                if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED")) { continue; }
                if (x.Is("WITH") && i + 1 < item.Count && item[i + 1].Is("(")) { i = Close(item, i + 1); continue; }
                if (x.Is("ON") && i + 1 < item.Count && (item[i + 1].Is("PRIMARY") || item[i + 1].Kind == K.QId) && (i + 2 >= item.Count)) { break; }
                if (x.Is("NOT") && i + 3 < item.Count && item[i + 1].Is("FOR") && item[i + 2].Is("REPLICATION")) { i += 2; continue; }
                t.Add(x);
            }
            return Emit(General(t));
        }

        private string ColumnDef(List<Tok> item, out string identity, ref long seed)
        {
            identity = null;
            string col = item[0].V;
            if (item.Count > 1 && item[1].Is("AS"))
            {
                // Computed column: MariaDB needs a type; strings when the expression holds text.
                string ftype;
                string inlined = InlineFunction(Slice(item, 2, item.Count), out ftype);
                if (inlined != null) { return Quote(col) + " " + ftype + " AS (" + inlined + ") VIRTUAL"; }
                List<Tok> expr = General(Slice(item, 2, item.Count));
                string e = Emit(expr);
                string type = expr.Any(x => x.Kind == K.Str) ? "VARCHAR(4000)" : "BIGINT";
                return Quote(col) + " " + type + " AS (" + e + ") VIRTUAL";
            }
            int i = 1;
            string tsql;
            string type2 = ColumnType(item, ref i, out tsql);
            var sb = new StringBuilder(Quote(col) + " " + type2);
            string nullability = "";
            string def = null;
            bool pk = false, uq = false;
            while (i < item.Count)
            {
                Tok x = item[i];
                if (x.Is("IDENTITY"))
                {
                    identity = col;
                    i++;
                    if (i < item.Count && item[i].Is("("))
                    {
                        int c = Close(item, i);
                        long sd;
                        if (c > i + 1 && long.TryParse(item[i + 1].V, out sd)) { seed = sd; }
                        i = c + 1;
                    }
                    continue;
                }
                if (x.Is("NOT") && i + 1 < item.Count && item[i + 1].Is("NULL")) { nullability = " NOT NULL"; i += 2; continue; }
                if (x.Is("NULL")) { nullability = " NULL"; i++; continue; }
                // A column's COLLATE clause and the names of its constraints are dropped, so a
                // later DROP CONSTRAINT by such a name finds no MariaDB constraint of that name,
                // unlike in SQL Server.
                if (x.Is("COLLATE")) { i += 2; continue; }
                if (x.Is("CONSTRAINT")) { i += 2; continue; }
                if (x.Is("ROWGUIDCOL")) { i++; continue; }
                if (x.Is("PRIMARY")) { pk = true; i += 2; while (i < item.Count && (item[i].Is("CLUSTERED") || item[i].Is("NONCLUSTERED"))) { i++; } continue; }
                if (x.Is("UNIQUE")) { uq = true; i++; while (i < item.Count && (item[i].Is("CLUSTERED") || item[i].Is("NONCLUSTERED"))) { i++; } continue; }
                if (x.Is("DEFAULT"))
                {
                    i++;
                    int end = i + 1;
                    if (item[i].Is("(")) { end = Close(item, i) + 1; }
                    else if (item[i].Is("-") || item[i].Is("+")) { end = i + 2; }
                    def = Emit(General(Slice(item, i, end)));
                    i = end;
                    continue;
                }
                throw new TSqlException(102, "Incorrect syntax near '" + x.V + "'.");
            }
            sb.Append(nullability);
            if (def != null) { sb.Append(" DEFAULT " + (def.StartsWith("(") ? def : "(" + def + ")")); }
            if (identity != null) { sb.Append(" AUTO_INCREMENT"); }
            if (pk) { sb.Append(" PRIMARY KEY"); identity = null; }
            if (uq) { sb.Append(" UNIQUE"); }
            sb.Append(" COMMENT " + Lit(tsql));
            return sb.ToString();
        }

        /// <summary>Reads a T-SQL type at item[i] and gives MariaDB's; tsql is the T-SQL name kept in the column comment.</summary>
        private static string ColumnType(IList<Tok> item, ref int i, out string tsql)
        {
            if (i >= item.Count || !item[i].IsName) { throw new TSqlException(102, "Incorrect syntax near '" + (i < item.Count ? item[i].V : "") + "'."); }
            tsql = item[i].V.ToLowerInvariant();
            i++;
            var args = new List<string>();
            if (i < item.Count && item[i].Is("("))
            {
                int c = Close(item, i);
                args = SplitTop(Slice(item, i + 1, c), ",").Select(a => string.Join("", a.Select(x => x.V)).ToLowerInvariant()).ToList();
                i = c + 1;
            }
            return MapType(tsql, args);
        }

        /// <summary>
        /// datetime keeps whole milliseconds, not SQL Server's 1/300 s steps. datetime2 and time
        /// keep at most 6 fractional digits, not 7. datetimeoffset loses its offset, and
        /// smalldatetime keeps seconds. bit stores any small integer instead of turning a nonzero
        /// value into 1. uniqueidentifier is plain text and is compared and sorted as such.
        /// </summary>
        private static string MapType(string tsql, List<string> args)
        {
            string a0 = args.Count > 0 ? args[0] : null;
            bool max = a0 == "max";
            switch (tsql)
            {
                case "bigint": return "BIGINT";
                case "int": case "integer": return "INT";
                case "smallint": return "SMALLINT";
                case "tinyint": return "TINYINT UNSIGNED";
                case "bit": return "TINYINT(1)";
                case "float": return a0 != null && int.Parse(a0) <= 24 ? "FLOAT" : "DOUBLE";
                case "real": return "FLOAT";
                case "decimal": case "numeric": return "DECIMAL(" + (a0 ?? "18") + "," + (args.Count > 1 ? args[1] : "0") + ")";
                case "money": return "DECIMAL(19,4)";
                case "smallmoney": return "DECIMAL(10,4)";
                case "datetime": return "DATETIME(3)";
                case "smalldatetime": return "DATETIME";
                case "datetime2": case "datetimeoffset": return "DATETIME(" + Math.Min(6, a0 == null ? 7 : int.Parse(a0)) + ")";
                case "date": return "DATE";
                case "time": return "TIME(" + Math.Min(6, a0 == null ? 7 : int.Parse(a0)) + ")";
                case "char": case "nchar": return "CHAR(" + (a0 ?? "1") + ")";
                case "varchar": case "nvarchar": return max ? "LONGTEXT" : "VARCHAR(" + (a0 ?? "1") + ")";
                case "text": case "ntext": case "xml": return "LONGTEXT";
                case "sysname": return "VARCHAR(128)";
                case "binary": return "BINARY(" + (a0 ?? "1") + ")";
                case "varbinary": return max ? "LONGBLOB" : "VARBINARY(" + (a0 ?? "1") + ")";
                case "image": return "LONGBLOB";
                case "uniqueidentifier": return "CHAR(36)";
                default: throw new TSqlException(2715, "Column, parameter, or variable: Cannot find data type " + tsql + ".");
            }
        }

        /// <summary>
        /// Every integer type, bit included, becomes SIGNED. So CAST(300 AS tinyint) raises no
        /// overflow and CAST(5 AS bit) gives 5, where SQL Server gives an error and 1. A string
        /// type without a length becomes CHAR with no limit, where SQL Server's CAST and CONVERT
        /// use 30 characters.
        /// </summary>
        private static string CastType(string tsql, List<string> args)
        {
            switch (tsql)
            {
                case "bigint": case "int": case "integer": case "smallint": case "tinyint": case "bit": return "SIGNED";
                case "float": case "real": return "DOUBLE";
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname":
                    return args.Count > 0 && args[0] != "max" ? "CHAR(" + args[0] + ")" : "CHAR";
                case "varbinary": case "binary": case "image": return "BINARY";
                case "datetime": case "datetime2": case "smalldatetime": return "DATETIME(6)";
                default: return MapType(tsql, args);
            }
        }

        private string AlterTable(List<Tok> s, Stmt st)
        {
            int i = 2;
            string table = TableRef(s, ref i);
            st.AfterRun = () => { _tables = null; };
            if (i < s.Count && s[i].Is("WITH") && (Upper(s, i + 1) == "CHECK" || Upper(s, i + 1) == "NOCHECK")) { i += 2; }
            string w = Upper(s, i);
            if (w == "CHECK" || w == "NOCHECK")
            {
                // Foreign keys are always checked in MariaDB.
                return null;
            }
            if (w == "ALTER" && Upper(s, i + 1) == "COLUMN")
            {
                i += 2;
                string col = s[i++].V;
                string tsql;
                string type = ColumnType(s, ref i, out tsql);
                string rest = Upper(s, i) == "NOT" ? " NOT NULL" : Upper(s, i) == "NULL" ? " NULL" : "";
                return "ALTER TABLE " + table + " MODIFY COLUMN " + Quote(col) + " " + type + rest + " COMMENT " + Lit(tsql);
            }
            if (w == "ADD")
            {
                var parts = new List<string>();
                long seed = 1;
                foreach (List<Tok> item in SplitTop(Slice(s, i + 1, s.Count), ","))
                {
                    if (item.Count == 0) { continue; }
                    if (item[0].Is("CONSTRAINT") && item.Count > 2 && item[2].Is("DEFAULT"))
                    {
                        int f = item.FindIndex(x => x.Is("FOR"));
                        if (f < 0) { throw new TSqlException(102, "Incorrect syntax near 'DEFAULT'."); }
                        string def = Emit(General(Slice(item, 3, f)));
                        parts.Add("ALTER COLUMN " + Quote(item[f + 1].V) + " SET DEFAULT " + (def.StartsWith("(") ? def : "(" + def + ")"));
                        continue;
                    }
                    if (item[0].Is("CONSTRAINT") || item[0].Is("PRIMARY") || item[0].Is("UNIQUE") || item[0].Is("FOREIGN") || item[0].Is("CHECK"))
                    {
                        parts.Add("ADD " + TableConstraint(item));
                        continue;
                    }
                    string identity;
                    parts.Add("ADD COLUMN " + ColumnDef(item, out identity, ref seed));
                    if (identity != null) { parts.Add("ADD KEY " + Quote("identity__" + identity) + " (" + Quote(identity) + ")"); }
                }
                return "ALTER TABLE " + table + " " + string.Join(", ", parts);
            }
            if (w == "DROP")
            {
                return "ALTER TABLE " + table + " " + Emit(General(Slice(s, i, s.Count)));
            }
            throw NoCounterpart(s);
        }

        /// <summary>
        /// Only MODIFY NAME, SET AUTO_CLOSE OFF and SET SINGLE_USER are taken; SET MULTI_USER and
        /// all other options give error 40517. Single-user here ends the other sessions once but
        /// lets new ones in afterwards, where SQL Server keeps them out until MULTI_USER.
        /// </summary>
        private string AlterDatabase(List<Tok> s)
        {
            string db = s.Count > 2 ? s[2].V : "";
            string rest = Emit(Slice(s, 3, s.Count)).ToUpperInvariant();
            object n = Scalar("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME=" + Lit(db));
            if (Convert.ToInt32(n) == 0) { throw new TSqlException(5011, "User does not have permission to alter database '" + db + "', the database does not exist, or the database is not in a state that allows access checks."); }
            Match rename = Regex.Match(Emit(Slice(s, 3, s.Count)), @"^MODIFY\s+NAME\s*=\s*`(.+)`$", RegexOptions.IgnoreCase);
            if (rename.Success)
            {
                RenameDatabase(db, rename.Groups[1].Value.Replace("``", "`"));
                return null;
            }
            if (Regex.IsMatch(rest, @"^SET\s+AUTO_CLOSE\s+OFF$"))
            {
                // A MariaDB database never closes itself.
                return null;
            }
            if (Regex.IsMatch(rest, @"^SET\s+SINGLE_USER(\s+WITH\s+ROLLBACK\s+IMMEDIATE)?$"))
            {
                // MariaDB has no single-user mode: the other sessions in the database are ended,
                // as ROLLBACK IMMEDIATE does.
                var ids = new List<long>();
                using (var c = new MySqlCommand("SELECT ID FROM information_schema.PROCESSLIST WHERE DB=" + Lit(db) + " AND ID<>CONNECTION_ID()", _db))
                using (var r = c.ExecuteReader())
                {
                    while (r.Read()) { ids.Add(Convert.ToInt64(r.GetValue(0))); }
                }
                foreach (long id in ids)
                {
                    try { Exec("KILL CONNECTION " + id); }
                    catch (MySqlException) { }
                }
                return null;
            }
            throw NoCounterpart(s);
        }

        /// <summary>
        /// MariaDB renames no database: the tables move to a new one, views and functions are made
        /// again there, and the old database is dropped.
        /// </summary>
        private void RenameDatabase(string from, string to)
        {
            // SQL Server renames in place. Here the steps run one after another and none is undone
            // if a later one fails, and the database_id in the catalog views changes with the
            // name. Stored procedures are not carried over to the new database.
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME=" + Lit(to))) > 0)
            {
                throw new TSqlException(1801, "Database '" + to + "' already exists. Choose a different database name.");
            }
            var tables = new List<string>();
            var views = new List<string[]>();
            var functions = new List<string>();
            using (var c = new MySqlCommand("SELECT TABLE_NAME, TABLE_TYPE FROM information_schema.TABLES WHERE TABLE_SCHEMA=" + Lit(from), _db))
            using (var r = c.ExecuteReader())
            {
                while (r.Read())
                {
                    if (r.GetString(1) == "VIEW") { views.Add(new[] { r.GetString(0), null }); }
                    else { tables.Add(r.GetString(0)); }
                }
            }
            foreach (string[] v in views)
            {
                v[1] = Convert.ToString(Scalar("SELECT VIEW_DEFINITION FROM information_schema.VIEWS WHERE TABLE_SCHEMA=" + Lit(from) + " AND TABLE_NAME=" + Lit(v[0])));
            }
            using (var c = new MySqlCommand("SELECT ROUTINE_NAME FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA=" + Lit(from) + " AND ROUTINE_TYPE='FUNCTION'", _db))
            using (var r = c.ExecuteReader())
            {
                while (r.Read()) { functions.Add(r.GetString(0)); }
            }
            var create = new List<string>();
            foreach (string f in functions)
            {
                using (var c = new MySqlCommand("SHOW CREATE FUNCTION " + Quote(from) + "." + Quote(f), _db))
                using (var r = c.ExecuteReader())
                {
                    if (r.Read()) { create.Add(r.GetString(2)); }
                }
            }
            string current = CurrentDatabase();
            Exec("CREATE DATABASE " + Quote(to));
            Exec("USE " + Quote(to));
            foreach (string f in create) { Exec(f); }
            if (tables.Count > 0)
            {
                Exec("RENAME TABLE " + string.Join(", ", tables.Select(t => Quote(from) + "." + Quote(t) + " TO " + Quote(to) + "." + Quote(t))));
            }
            // Views may stand on views: make them again until none is left or none succeeds.
            var left = new List<string[]>(views);
            while (left.Count > 0)
            {
                var failed = new List<string[]>();
                foreach (string[] v in left)
                {
                    try { Exec("CREATE VIEW " + Quote(v[0]) + " AS " + v[1].Replace(Quote(from) + ".", Quote(to) + ".")); }
                    catch (MySqlException) { failed.Add(v); }
                }
                if (failed.Count == left.Count) { break; }
                left = failed;
            }
            ForgetDatabase(to);
            Exec("UPDATE " + Catalog + ".schemas SET db=" + Lit(to) + " WHERE db=" + Lit(from));
            Exec("UPDATE " + Catalog + ".index_options SET db=" + Lit(to) + " WHERE db=" + Lit(from));
            Exec("DROP DATABASE " + Quote(from));
            Exec("USE " + Quote(current == from ? to : current));
            _tables = null;
        }

        private void ForgetDatabase(string db)
        {
            Exec("DELETE FROM " + Catalog + ".schemas WHERE db=" + Lit(db));
            Exec("DELETE FROM " + Catalog + ".index_options WHERE db=" + Lit(db));
            _tables = null;
            _ignoreDup.Clear();
        }

        /// <summary>
        /// Only SET (IGNORE_DUP_KEY = ON|OFF) is taken; REBUILD and REORGANIZE, which SQL Server
        /// has for index upkeep, give error 40517.
        /// </summary>
        private string AlterIndex(List<Tok> s, Stmt st)
        {
            string idx = s[2].V;
            int i = 3;
            if (!s[i].Is("ON")) { throw new TSqlException(102, "Incorrect syntax near '" + s[i].V + "'."); }
            i++;
            string table = TableRef(s, ref i).Trim('`');
            Match m = Regex.Match(Emit(Slice(s, i, s.Count)), @"^SET\s*\(\s*IGNORE_DUP_KEY\s*=\s*(ON|OFF)\s*\)$", RegexOptions.IgnoreCase);
            if (!m.Success) { throw NoCounterpart(s); }
            string on = m.Groups[1].Value.ToUpperInvariant() == "ON" ? "1" : "0";
            st.AfterRun = () => { _ignoreDup.Clear(); };
            return "REPLACE INTO " + Catalog + ".index_options(db,tbl,idx,ignore_dup_key) SELECT DISTINCT TABLE_SCHEMA,TABLE_NAME,INDEX_NAME," + on +
                " FROM information_schema.STATISTICS WHERE TABLE_SCHEMA=DATABASE() AND TABLE_NAME=" + Lit(table) + " AND INDEX_NAME=" + Lit(idx);
        }

        private string DropIndex(List<Tok> s)
        {
            int i = 2;
            if (i + 2 < s.Count && s[i + 1].Is(".") && !s[i + 3].Is("."))
            {
                // DROP INDEX table.index
                string t = s[i].V;
                if (Tables().ContainsKey(t)) { t = Tables()[t]; }
                return "DROP INDEX " + Quote(s[i + 2].V) + " ON " + Quote(t);
            }
            string idx = s[i++].V;
            if (i >= s.Count || !s[i].Is("ON")) { throw new TSqlException(102, "Incorrect syntax near '" + idx + "'."); }
            i++;
            string table = TableRef(s, ref i);
            return "DROP INDEX " + Quote(idx) + " ON " + table;
        }

        private string Insert(List<Tok> s)
        {
            var t = new List<Tok>(s);
            int i = 1;
            if (Upper(t, 1) != "INTO") { t.Insert(1, new Tok(K.Word, "INTO", true)); }
            i = 2;
            int start = i;
            string table = TableRef(t, ref i);
            string bare = table.Contains(".") ? null : table.Trim('`');
            if (t.Count == i + 2 && t[i].Is("DEFAULT") && t[i + 1].Is("VALUES"))
            {
                // DEFAULT VALUES is MariaDB's () VALUES ().
                return "INSERT INTO " + table + " () VALUES ()";
            }
            var rest = General(Slice(t, i, t.Count));
            return "INSERT " + (bare != null && IgnoresDuplicates(bare) ? "IGNORE " : "") + "INTO " + table + " " + Emit(rest);
        }
        #endregion

        #region Expressions
        private static readonly Regex UsDate = new Regex(@"^(\d{1,2})/(\d{1,2})/(\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2})(\.\d+)?)?\s*([AaPp][Mm])?)?$");

        /// <summary>Rewrites the expression forms of one scope (a statement or a parenthesised part).</summary>
        private List<Tok> General(List<Tok> s)
        {
            var o = new List<Tok>();
            string limit = null;
            for (int i = 0; i < s.Count; i++)
            {
                Tok x = s[i];
                Tok prev = o.Count > 0 ? o[o.Count - 1] : null;
                // sys.dm_db_index_physical_stats(database, object, index, partition, mode), NULL for any.
                if (x.Is("sys") && i + 3 < s.Count && s[i + 1].Is(".") && s[i + 2].Is("dm_db_index_physical_stats") && s[i + 3].Is("("))
                {
                    int close = Close(s, i + 3);
                    List<List<Tok>> args = SplitTop(Slice(s, i + 4, close), ",");
                    Analyze();
                    string[] keys = { "database_id", "object_id", "index_id" };
                    string where = "";
                    for (int a = 0; a < keys.Length && a < args.Count; a++)
                    {
                        if (!(args[a].Count == 1 && args[a][0].Is("NULL"))) { where += (where == "" ? " WHERE " : " AND ") + keys[a] + "=(" + Emit(General(args[a])) + ")"; }
                    }
                    bool hasAlias = close + 1 < s.Count && (s[close + 1].Is("AS") || (s[close + 1].IsName && !Keywords.Contains(s[close + 1].V)));
                    o.Add(Raw("(SELECT * FROM (" + IndexStats + ") st" + where + ")" + (hasAlias ? "" : " AS dm_db_index_physical_stats")));
                    i = close;
                    continue;
                }
                // Catalog views.
                string view;
                int used = CatalogView(s, i, out view);
                if (used > 0)
                {
                    bool fromPos = prev != null && (prev.Is("FROM") || prev.Is("JOIN") || prev.Is(","));
                    string alias = view.Substring(view.LastIndexOf('.') + 1);
                    int next = i + used;
                    if (fromPos)
                    {
                        bool hasAlias = next < s.Count && (s[next].Is("AS") || (s[next].IsName && !Keywords.Contains(s[next].V)));
                        o.Add(Raw("(" + Views[view] + ")" + (hasAlias ? "" : " AS " + Quote(alias))));
                    }
                    else
                    {
                        o.Add(new Tok(K.QId, alias, x.Sp));
                    }
                    i = next - 1;
                    continue;
                }
                // [dbo]. and db..name
                if (x.IsName && x.V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 2 < s.Count && s[i + 1].Is(".") && s[i + 2].IsName)
                {
                    s[i + 2].Sp = x.Sp;
                    i++;
                    continue;
                }
                if (x.Is(".") && i + 1 < s.Count && s[i + 1].Is(".")) { o.Add(x); i++; continue; }
                // TOP n
                if (x.Is("TOP") && prev != null && (prev.Is("SELECT") || prev.Is("DISTINCT") || prev.Is("ALL") || prev.Is("DELETE") || prev.Is("UPDATE")))
                {
                    if (i + 1 < s.Count && s[i + 1].Kind == K.Num) { limit = s[i + 1].V; i++; }
                    else if (i + 3 < s.Count && s[i + 1].Is("(") && s[i + 3].Is(")")) { limit = s[i + 2].V; i += 3; }
                    else { throw new TSqlException(102, "Incorrect syntax near 'TOP'."); }
                    if (i + 1 < s.Count && s[i + 1].Is("PERCENT")) { throw NoCounterpart(s); }
                    continue;
                }
                // Function calls and parenthesised parts.
                if (x.Is("(") || (x.Kind == K.Word && i + 1 < s.Count && s[i + 1].Is("(")))
                {
                    int open = x.Is("(") ? i : i + 1;
                    int close = Close(s, open);
                    List<List<Tok>> args = SplitTop(Slice(s, open + 1, close), ",");
                    List<Tok> call = x.Is("(") ? null : Function(x, args, Slice(s, open + 1, close));
                    if (call != null)
                    {
                        if (call.Count > 0) { call[0].Sp = x.Sp || call[0].Sp; }
                        o.AddRange(call);
                    }
                    else
                    {
                        if (!x.Is("(")) { o.Add(x); }
                        o.Add(s[open]);
                        for (int a = 0; a < args.Count; a++)
                        {
                            if (a > 0) { o.Add(new Tok(K.Op, ",", false)); }
                            o.AddRange(General(args[a]));
                        }
                        o.Add(s[close]);
                    }
                    i = close;
                    continue;
                }
                // "a, *": MariaDB takes * after other columns only as table.*
                if (x.Is("*") && prev != null && prev.Is(","))
                {
                    string alias = FromAlias(s, i);
                    if (alias != null) { o.Add(new Tok(K.QId, alias, x.Sp)); o.Add(new Tok(K.Op, ".", false)); o.Add(new Tok(K.Op, "*", false)); continue; }
                }
                // LIKE with a [..] class becomes REGEXP.
                if (x.Is("LIKE") && i + 1 < s.Count && s[i + 1].Kind == K.Str && s[i + 1].V.Contains("["))
                {
                    o.Add(new Tok(K.Word, "REGEXP", x.Sp));
                    o.Add(new Tok(K.Str, LikeToRegex(s[i + 1].V), true));
                    i++;
                    continue;
                }
                if (x.Kind == K.Var)
                {
                    string v = x.V.ToUpperInvariant();
                    // After a multi-row INSERT, LAST_INSERT_ID() gives the first id the statement
                    // generated, where @@IDENTITY gives the last. ROW_COUNT() is -1 after a
                    // SELECT, where @@ROWCOUNT counts the rows it returned.
                    if (v == "@@IDENTITY") { o.Add(new Tok(K.Word, "LAST_INSERT_ID()", x.Sp)); continue; }
                    if (v == "@@SERVERNAME") { o.Add(new Tok(K.Word, "@@hostname", x.Sp)); continue; }
                    if (v == "@@ROWCOUNT") { o.Add(new Tok(K.Word, "ROW_COUNT()", x.Sp)); continue; }
                    if (v == "@@SPID") { o.Add(new Tok(K.Word, "CONNECTION_ID()", x.Sp)); continue; }
                }
                // Only m/d/yyyy with a four-digit year and an optional time is rewritten. SQL
                // Server under us_english also reads forms such as m/d/yy and month names.
                if (x.Kind == K.Str && _language == "us_english")
                {
                    Match m = UsDate.Match(x.V);
                    if (m.Success) { o.Add(new Tok(K.Str, IsoDate(m), x.Sp)); continue; }
                }
                if ((x.Kind == K.QId || x.Kind == K.Word) && !(prev != null && prev.Is(".")) && !Keywords.Contains(x.V))
                {
                    string actual;
                    if (Tables().TryGetValue(x.V, out actual) && actual != x.V) { o.Add(new Tok(x.Kind, actual, x.Sp)); continue; }
                }
                o.Add(x);
            }
            o = Concat(o);
            if (limit != null) { o.Add(new Tok(K.Word, "LIMIT", true)); o.Add(new Tok(K.Num, limit, true)); }
            return o;
        }

        /// <summary>The name that stands for the single table after the FROM that follows position i.</summary>
        private static string FromAlias(List<Tok> s, int i)
        {
            int depth = 0;
            for (int k = i; k < s.Count; k++)
            {
                if (s[k].Is("(")) { depth++; }
                else if (s[k].Is(")")) { depth--; }
                else if (depth == 0 && s[k].Is("FROM"))
                {
                    string view;
                    int used = CatalogView(s, k + 1, out view);
                    int next = k + 1;
                    string name = null;
                    if (used > 0) { name = view.Substring(view.LastIndexOf('.') + 1); next += used; }
                    else
                    {
                        while (next < s.Count && s[next].IsName)
                        {
                            name = s[next].V;
                            next++;
                            if (next < s.Count && s[next].Is(".")) { next++; } else { break; }
                        }
                    }
                    if (next < s.Count && s[next].Is("AS")) { next++; }
                    if (next < s.Count && s[next].IsName && !Keywords.Contains(s[next].V)) { name = s[next].V; }
                    return name;
                }
            }
            return null;
        }

        private static int CatalogView(List<Tok> s, int i, out string view)
        {
            view = null;
            int k = i;
            var parts = new List<string>();
            while (k < s.Count && s[k].IsName)
            {
                parts.Add(s[k].V);
                k++;
                if (k < s.Count && s[k].Is(".")) { k++; if (k < s.Count && s[k].Is(".")) { k++; parts.Add("dbo"); } continue; }
                break;
            }
            if (parts.Count == 0 || (k > i && s[k - 1].Is("."))) { return 0; }
            int n = parts.Count;
            string last = parts[n - 1];
            string two = n >= 2 ? parts[n - 2] + "." + last : null;
            // A sys. name that Views does not hold, such as sys.columns or sys.schemas, gives
            // error 208 here, although SQL Server has those views.
            if (two != null && parts[n - 2].Equals("sys", StringComparison.OrdinalIgnoreCase) && !Views.ContainsKey(two))
            {
                throw new TSqlException(208, "Invalid object name '" + two + "'.");
            }
            if (two != null && Views.ContainsKey(two) && !two.StartsWith("dbo", StringComparison.OrdinalIgnoreCase))
            {
                view = Views.Keys.First(v => v.Equals(two, StringComparison.OrdinalIgnoreCase));
                // sys.objects.type: the alias stands for the view, the column stays.
                return k - i;
            }
            if ((last.Equals("sysobjects", StringComparison.OrdinalIgnoreCase) || last.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase)) && (n == 1 || parts[n - 2].Equals("dbo", StringComparison.OrdinalIgnoreCase)))
            {
                view = last.ToLowerInvariant();
                return k - i;
            }
            if (n >= 3 && Views.ContainsKey(parts[n - 3] + "." + parts[n - 2]))
            {
                // sys.objects.type
                view = Views.Keys.First(v => v.Equals(parts[n - 3] + "." + parts[n - 2], StringComparison.OrdinalIgnoreCase));
                return (k - i) - 2;
            }
            return 0;
        }

        private static string LikeToRegex(string p)
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (c == '%') { sb.Append(".*"); }
                else if (c == '_') { sb.Append('.'); }
                else if (c == '[')
                {
                    int e = p.IndexOf(']', i + 1);
                    if (e < 0) { sb.Append("\\["); continue; }
                    sb.Append(p.Substring(i, e - i + 1));
                    i = e;
                }
                else if ("\\.^$|()*+?{}".IndexOf(c) >= 0) { sb.Append('\\').Append(c); }
                else { sb.Append(c); }
            }
            return sb.Append('$').ToString();
        }

        private static string IsoDate(Match m)
        {
            int mo = int.Parse(m.Groups[1].Value), d = int.Parse(m.Groups[2].Value), y = int.Parse(m.Groups[3].Value);
            if (!m.Groups[4].Success) { return string.Format(CultureInfo.InvariantCulture, "{0:0000}-{1:00}-{2:00}", y, mo, d); }
            int h = int.Parse(m.Groups[4].Value), mi = int.Parse(m.Groups[5].Value);
            int sec = m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0;
            string ampm = m.Groups[8].Value.ToUpperInvariant();
            if (ampm == "PM" && h < 12) { h += 12; }
            if (ampm == "AM" && h == 12) { h = 0; }
            return string.Format(CultureInfo.InvariantCulture, "{0:0000}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}{6}", y, mo, d, h, mi, sec, m.Groups[7].Value);
        }

        private static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "year", "YEAR" }, { "yy", "YEAR" }, { "yyyy", "YEAR" }, { "quarter", "QUARTER" }, { "qq", "QUARTER" }, { "q", "QUARTER" },
            { "month", "MONTH" }, { "mm", "MONTH" }, { "m", "MONTH" }, { "dayofyear", "DAY" }, { "dy", "DAY" }, { "y", "DAY" },
            { "day", "DAY" }, { "dd", "DAY" }, { "d", "DAY" }, { "week", "WEEK" }, { "wk", "WEEK" }, { "ww", "WEEK" }, { "weekday", "DAY" }, { "dw", "DAY" },
            { "hour", "HOUR" }, { "hh", "HOUR" }, { "minute", "MINUTE" }, { "mi", "MINUTE" }, { "n", "MINUTE" },
            { "second", "SECOND" }, { "ss", "SECOND" }, { "s", "SECOND" }, { "millisecond", "MILLISECOND" }, { "ms", "MILLISECOND" },
            { "microsecond", "MICROSECOND" }, { "mcs", "MICROSECOND" }
        };

        private static string Part(List<Tok> a)
        {
            string p;
            if (a.Count != 1 || !DateParts.TryGetValue(a[0].V, out p)) { throw new TSqlException(155, "'" + string.Join("", a.Select(x => x.V)) + "' is not a recognized datepart option."); }
            return p;
        }

        /// <summary>A T-SQL function call with MariaDB's form, or null to keep it as it is.</summary>
        private List<Tok> Function(Tok name, List<List<Tok>> rawArgs, List<Tok> inner)
        {
            string f = name.V.ToUpperInvariant();
            Func<int, string> arg = n => Emit(General(rawArgs[n]));
            int argc = rawArgs.Count == 1 && rawArgs[0].Count == 0 ? 0 : rawArgs.Count;
            switch (f)
            {
                case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return R("NOW(3)");
                case "GETUTCDATE": case "SYSUTCDATETIME": return R("UTC_TIMESTAMP(3)");
                case "ISNULL": return R("IFNULL(" + arg(0) + "," + arg(1) + ")");
                case "LEN": return R("CHAR_LENGTH(RTRIM(" + arg(0) + "))");
                // MariaDB's UUID() is time-based (version 1) and lowercase, where NEWID() is
                // random and shows in uppercase when turned into a string.
                case "NEWID": return R("UUID()");
                case "SCOPE_IDENTITY": return R("LAST_INSERT_ID()");
                case "DB_NAME": return argc == 0 ? R("DATABASE()") : null;
                // DB_ID('name') gives a number for any name, even one with no database, where SQL
                // Server gives NULL.
                case "DB_ID": return R("(CRC32(" + (argc == 0 ? "DATABASE()" : arg(0)) + ")&32767)");
                case "DATEADD":
                    {
                        string p = Part(rawArgs[0]);
                        if (p == "MILLISECOND") { return R("DATE_ADD(" + DateArg(rawArgs[2]) + ", INTERVAL (" + arg(1) + ")*1000 MICROSECOND)"); }
                        return R("DATE_ADD(" + DateArg(rawArgs[2]) + ", INTERVAL (" + arg(1) + ") " + p + ")");
                    }
                // TIMESTAMPDIFF counts whole units elapsed, while SQL Server's DATEDIFF counts
                // unit boundaries crossed. From 23:59 on one day to 00:01 on the next,
                // DATEDIFF(day, ...) is 1 in SQL Server and 0 here. For weeks, SQL Server counts
                // Sundays crossed and this counts full 7-day spans.
                case "DATEDIFF":
                    {
                        string p = Part(rawArgs[0]);
                        if (p == "MILLISECOND") { return R("(TIMESTAMPDIFF(MICROSECOND," + DateArg(rawArgs[1]) + "," + DateArg(rawArgs[2]) + ") DIV 1000)"); }
                        return R("TIMESTAMPDIFF(" + p + "," + DateArg(rawArgs[1]) + "," + DateArg(rawArgs[2]) + ")");
                    }
                // weekday, dw, dayofyear, dy and y map to DAY, so DATEPART with them gives the day
                // of the month here. SQL Server gives the day of the week (1 to 7) or of the year.
                case "DATEPART":
                    {
                        string p = Part(rawArgs[0]);
                        if (p == "MILLISECOND") { return R("(EXTRACT(MICROSECOND FROM " + arg(1) + ") DIV 1000)"); }
                        return R("EXTRACT(" + p + " FROM " + arg(1) + ")");
                    }
                // A name given as a string always hashes to a number, so OBJECT_ID of an object
                // that does not exist is not NULL as in SQL Server, and IF OBJECT_ID('t') IS NULL
                // never holds. The second argument, the object type, is not read.
                case "OBJECT_ID":
                    // The same number as object_id in the catalog views (a hash of database and name).
                    return R("(CRC32(UPPER(CONCAT(DATABASE(),'.'," + NamePart(rawArgs[0]) + ")))&2147483647)");
                // For a table that has never had a row inserted, AUTO_INCREMENT-1 is the seed
                // minus one, so IDENTITY(1,1) gives 0. SQL Server gives the seed, 1.
                case "IDENT_CURRENT":
                    return R("(SELECT AUTO_INCREMENT-1 FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE() AND TABLE_NAME=" + NamePart(rawArgs[0]) + ")");
                case "SCHEMA_ID":
                    {
                        string n = arg(0);
                        return R("COALESCE(CASE WHEN " + n + "='dbo' THEN 1 END,(SELECT id FROM " + Catalog + ".schemas WHERE db=DATABASE() AND name=" + n + "))");
                    }
                // ProductVersion gives MariaDB's version string rather than a SQL Server version
                // number, and Edition gives MariaDB's version comment. Every property other than
                // the four named gives NULL.
                case "SERVERPROPERTY":
                    {
                        string p = rawArgs[0].Count == 1 ? rawArgs[0][0].V.ToLowerInvariant() : "";
                        if (p == "productversion") { return R("@@version"); }
                        if (p == "edition") { return R("@@version_comment"); }
                        if (p == "machinename" || p == "servername") { return R("@@hostname"); }
                        return R("NULL");
                    }
                case "COLUMNPROPERTY":
                    {
                        string p = rawArgs[2].Count == 1 ? rawArgs[2][0].V.ToLowerInvariant() : "";
                        string cond = p == "iscomputed" ? "cp.g_='ALWAYS'" : p == "isidentity" ? "cp.x_ LIKE '%auto_increment%'" : null;
                        if (cond == null) { return R("NULL"); }
                        // Renamed columns, so that the arguments still name the outer query's columns.
                        return R("(SELECT COUNT(*) FROM (SELECT TABLE_SCHEMA AS s_,TABLE_NAME AS t_,COLUMN_NAME AS c_,IS_GENERATED AS g_,EXTRA AS x_ FROM information_schema.COLUMNS WHERE TABLE_SCHEMA=DATABASE()) cp WHERE (CRC32(UPPER(CONCAT(cp.s_,'.',cp.t_)))&2147483647)=(" + arg(0) + ") AND cp.c_=(" + arg(1) + ") AND " + cond + ")");
                    }
                case "CAST":
                    {
                        int asAt = inner.FindLastIndex(x => x.Is("AS"));
                        if (asAt < 0) { return null; }
                        int k = asAt + 1;
                        string tsql = inner[k].V.ToLowerInvariant();
                        List<Tok> e = Slice(inner, 0, asAt);
                        if ((tsql == "datetime2" || tsql == "datetime") && e.Count == 1 && e[0].Kind == K.Num && e[0].V.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                        {
                            return R(Lit(BinaryDate(e[0].V, tsql).ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture)));
                        }
                        if (tsql == "smalldatetime")
                        {
                            // smalldatetime keeps the nearest minute.
                            return R("CAST(DATE_FORMAT(DATE_ADD(" + Emit(General(e)) + ", INTERVAL 30 SECOND),'%Y-%m-%d %H:%i:00') AS DATETIME)");
                        }
                        string ignored;
                        int j = k;
                        ColumnType(inner, ref j, out ignored);
                        var targs = j > k + 1 ? SplitTop(Slice(inner, k + 2, j - 1), ",").Select(a => string.Join("", a.Select(x => x.V)).ToLowerInvariant()).ToList() : new List<string>();
                        return R("CAST(" + Emit(General(e)) + " AS " + CastType(tsql, targs) + ")");
                    }
                // The third argument, the style, is not read, so CONVERT(varchar, d, 112) gives
                // MariaDB's default date text, not SQL Server's yyyymmdd.
                case "CONVERT":
                    {
                        int j = 0;
                        string tsql;
                        ColumnType(rawArgs[0], ref j, out tsql);
                        var targs = rawArgs[0].Count > 1 ? SplitTop(Slice(rawArgs[0], 2, rawArgs[0].Count - 1), ",").Select(a => string.Join("", a.Select(x => x.V)).ToLowerInvariant()).ToList() : new List<string>();
                        return R("CAST(" + arg(1) + " AS " + CastType(tsql, targs) + ")");
                    }
                default:
                    return null;
            }
        }

        private static List<Tok> R(string s) { return new List<Tok> { Raw(s) }; }

        /// <summary>A number where T-SQL takes a date counts days from 1900-01-01.</summary>
        private string DateArg(List<Tok> a)
        {
            int days;
            if (a.Count == 1 && a[0].Kind == K.Num && int.TryParse(a[0].V, out days))
            {
                return "CAST(" + Lit(new DateTime(1900, 1, 1).AddDays(days).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)) + " AS DATETIME)";
            }
            return Emit(General(a));
        }

        /// <summary>The bare object name of an OBJECT_ID argument ('db.[dbo].[name]' gives name).</summary>
        private string NamePart(List<Tok> a)
        {
            if (a.Count == 1 && a[0].Kind == K.Str)
            {
                // The last part of a name like db.[dbo].[a.b]; the brackets may hold dots.
                List<Tok> parts = Tokenize(a[0].V).Where(t => t.IsName).ToList();
                return Lit(parts.Count > 0 ? parts[parts.Count - 1].V : a[0].V);
            }
            return "REPLACE(REPLACE(SUBSTRING_INDEX(" + Emit(General(a)) + ",'.',-1),'[',''),']','')";
        }

        private static DateTime BinaryDate(string hex, string type)
        {
            byte[] b = new byte[(hex.Length - 2) / 2];
            for (int i = 0; i < b.Length; i++) { b[i] = Convert.ToByte(hex.Substring(2 + 2 * i, 2), 16); }
            if (type == "datetime")
            {
                int days = (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
                long ticks = ((long)b[4] << 24) | ((long)b[5] << 16) | ((long)b[6] << 8) | b[7];
                return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)(ticks * (TimeSpan.TicksPerSecond / 300.0)));
            }
            // datetime2: scale byte, time (little-endian, 10^-scale s), date (3 bytes little-endian, days from 0001-01-01).
            int scale = b[0];
            int tl = b.Length - 4;
            long t = 0;
            for (int i = tl; i >= 1; i--) { t = (t << 8) | b[i]; }
            for (int i = scale; i < 7; i++) { t *= 10; }
            int d = b[tl + 1] | (b[tl + 2] << 8) | (b[tl + 3] << 16);
            return DateTime.MinValue.AddDays(d).AddTicks(t);
        }

        /// <summary>a + 'text' + b (T-SQL string concatenation) becomes CONCAT(a,'text',b).</summary>
        private static List<Tok> Concat(List<Tok> o)
        {
            // Only a chain holding a string literal becomes CONCAT. col1 + col2 of two string
            // columns stays +, which MariaDB takes as adding numbers, where SQL Server joins the
            // strings.
            if (!o.Any(x => x.Is("+"))) { return o; }
            // Operand units: a token, a dotted name, or a token followed by its parenthesised part.
            var units = new List<List<Tok>>();
            for (int i = 0; i < o.Count; i++)
            {
                var u = new List<Tok> { o[i] };
                if (o[i].Is("("))
                {
                    int c = Close(o, i);
                    u = Slice(o, i, c + 1);
                    i = c;
                }
                else if (o[i].Is("CASE"))
                {
                    int depth = 0, e = i;
                    for (; e < o.Count; e++)
                    {
                        if (o[e].Is("CASE")) { depth++; }
                        else if (o[e].Is("END") && --depth == 0) { break; }
                    }
                    u = new List<Tok> { o[i] };
                    u.AddRange(Concat(Slice(o, i + 1, e)));
                    if (e < o.Count) { u.Add(o[e]); }
                    i = e;
                }
                else if (o[i].IsName || o[i].Kind == K.Raw)
                {
                    while (i + 2 < o.Count && o[i + 1].Is(".") && o[i + 2].IsName) { u.Add(o[i + 1]); u.Add(o[i + 2]); i += 2; }
                    if (i + 1 < o.Count && o[i + 1].Is("(") && o[i].Kind == K.Word)
                    {
                        int c = Close(o, i + 1);
                        u.AddRange(Slice(o, i + 1, c + 1));
                        i = c;
                    }
                }
                units.Add(u);
            }
            var r = new List<Tok>();
            for (int i = 0; i < units.Count; i++)
            {
                // A chain u (+ u)* holding a string literal.
                int j = i;
                var chain = new List<List<Tok>> { units[i] };
                while (j + 2 < units.Count && units[j + 1].Count == 1 && units[j + 1][0].Is("+") && !IsOperatorUnit(units[j + 2])) { chain.Add(units[j + 2]); j += 2; }
                bool text = chain.Count > 1 && chain.Any(u => u.Count == 1 && u[0].Kind == K.Str);
                bool prevOp = r.Count > 0 && (r[r.Count - 1].Is("-") || r[r.Count - 1].Is("*") || r[r.Count - 1].Is("/"));
                if (text && !prevOp)
                {
                    var t = new Tok(K.Raw, "CONCAT(" + string.Join(",", chain.Select(u => Emit(u))) + ")", chain[0][0].Sp);
                    r.Add(t);
                    i = j;
                    continue;
                }
                r.AddRange(units[i]);
            }
            return r;
        }

        private static bool IsOperatorUnit(List<Tok> u)
        {
            return u.Count == 1 && u[0].Kind == K.Op && !u[0].Is("(");
        }
        #endregion
    }
}
