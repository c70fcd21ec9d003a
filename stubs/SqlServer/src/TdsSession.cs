// Stands in for SQL Server: one client connection speaking TDS 7.x (prelogin, login, SQL batches and
// the sp_executesql/sp_prepare family of RPCs). Each statement goes through TSqlTranslator to
// MariaDB; rows, counts and errors come back from MariaDB.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves one client socket. It reads whole TDS messages, dispatches each by packet type and
    /// answers through a shared output buffer. The token writers fill that buffer, and Send splits
    /// it into packets of the negotiated size. Batches, RPCs and transaction requests rely on the
    /// MariaDB connection and translator that Login opens. Login also fixes the TDS version, which
    /// sets field widths and date/time encodings. Translated statements run on MariaDB, and their
    /// result sets are rewritten as column metadata, rows and DONE tokens. Prepared statements
    /// exist only in this session's handle table.
    /// </summary>
    public class TdsSession
    {
        private readonly TcpClient _client;
        private NetworkStream _ns;
        private MySqlConnection _db;
        private TSqlTranslator _tr;
        private uint _version = 0x730B0003;
        private int _packetSize = 4096;
        private MemoryStream _out = new MemoryStream();
        private readonly Dictionary<int, string[]> _prepared = new Dictionary<int, string[]>();
        private int _nextHandle = 1;

        public TdsSession(TcpClient client) { _client = client; }

        private bool Tds72 { get { return _version >= 0x72090002; } }
        private bool Tds73 { get { return _version >= 0x730A0003; } }

        public void Run()
        {
            try
            {
                _ns = _client.GetStream();
                while (true)
                {
                    byte type;
                    byte[] msg = ReadMessage(out type);
                    if (msg == null) { break; }
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(msg)) { return; } break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: TransactionManager(msg); break;
                        // An attention gets only its acknowledging DONE here. Each request has
                        // already run to completion before the next message is read, so nothing is
                        // cancelled, whereas SQL Server stops the request that is running.
                        case 0x06: Done(0xFD, 0x20, 0, 0); Send(); break;
                        default: Program.Log("unknown packet type " + type); break;
                    }
                }
            }
            catch (Exception e)
            {
                Program.Log("session ended: " + e.Message);
            }
            finally
            {
                if (_db != null) { _db.Dispose(); }
                _client.Close();
            }
        }

        #region Packets
        private byte[] ReadMessage(out byte type)
        {
            var body = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] head = ReadExact(8);
                if (head == null) { return null; }
                type = head[0];
                int len = (head[2] << 8) | head[3];
                byte[] part = ReadExact(len - 8);
                if (part == null) { return null; }
                body.Write(part, 0, part.Length);
                if ((head[1] & 0x01) != 0) { return body.ToArray(); }
            }
        }

        private byte[] ReadExact(int n)
        {
            byte[] b = new byte[n];
            int got = 0;
            while (got < n)
            {
                int r = _ns.Read(b, got, n - got);
                if (r <= 0) { return null; }
                got += r;
            }
            return b;
        }

        /// <summary>Sends the buffered tokens as one tabular-result message.</summary>
        private void Send()
        {
            byte[] data = _out.ToArray();
            _out = new MemoryStream();
            int max = _packetSize - 8;
            int pos = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - pos);
                bool last = pos + n >= data.Length;
                byte[] p = new byte[n + 8];
                p[0] = 0x04;
                p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8);
                p[3] = (byte)((n + 8) & 0xFF);
                p[6] = id++;
                Buffer.BlockCopy(data, pos, p, 8, n);
                _ns.Write(p, 0, p.Length);
                pos += n;
            } while (pos < data.Length);
        }
        #endregion

        #region Writing tokens
        private void B(int v) { _out.WriteByte((byte)v); }
        private void U16(int v) { B(v & 0xFF); B((v >> 8) & 0xFF); }
        private void U32(long v) { for (int i = 0; i < 4; i++) { B((int)(v >> (8 * i)) & 0xFF); } }
        private void U64(long v) { for (int i = 0; i < 8; i++) { B((int)(v >> (8 * i)) & 0xFF); } }
        private void Bytes(byte[] b) { _out.Write(b, 0, b.Length); }
        private void BVarChar(string s) { s = s ?? ""; B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        private void UsVarChar(string s) { s = s ?? ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        private void Done(int token, int status, int curCmd, long rows)
        {
            B(token);
            U16(status);
            U16(curCmd);
            if (Tds72) { U64(rows); } else { U32(rows); }
        }

        private void EnvChange(int type, string newValue, string oldValue)
        {
            var save = _out;
            _out = new MemoryStream();
            B(type); BVarChar(newValue); BVarChar(oldValue);
            byte[] body = _out.ToArray();
            _out = save;
            B(0xE3); U16(body.Length); Bytes(body);
        }

        private void Message(int token, int number, int state, int cls, string text)
        {
            var save = _out;
            _out = new MemoryStream();
            U32(number); B(state); B(cls); UsVarChar(text); BVarChar("SQLSTANDIN"); BVarChar("");
            // Every error and info message carries line number 1 and a fixed server name. SQL
            // Server reports its own name and the line in the batch that raised the message.
            if (Tds72) { U32(1); } else { U16(1); }
            byte[] body = _out.ToArray();
            _out = save;
            B(token); U16(body.Length); Bytes(body);
        }

        private void Error(int number, string text) { Message(0xAA, number, 1, 16, text); }
        #endregion

        #region Login
        private void PreLogin()
        {
            // Options: VERSION, ENCRYPTION (not supported, so no TLS), INSTOPT, THREADID, MARS.
            byte[] ver = { 10, 0, 0x06, 0x40, 0, 0 };
            byte[][] vals = { ver, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = vals.Length * 5 + 1;
            for (int i = 0; i < vals.Length; i++)
            {
                B(i); B(off >> 8); B(off & 0xFF); B(vals[i].Length >> 8); B(vals[i].Length & 0xFF);
                off += vals[i].Length;
            }
            B(0xFF);
            foreach (byte[] v in vals) { Bytes(v); }
            Send();
        }

        private static string LoginString(byte[] m, int at)
        {
            int ib = m[at] | (m[at + 1] << 8);
            int cch = m[at + 2] | (m[at + 3] << 8);
            return Encoding.Unicode.GetString(m, ib, cch * 2);
        }

        private bool Login(byte[] m)
        {
            uint clientVersion = BitConverter.ToUInt32(m, 4);
            _version = Math.Min(clientVersion, 0x74000004u);
            if (_version < 0x70000000) { _version = 0x71000001; }
            int packetSize = BitConverter.ToInt32(m, 8);
            if (packetSize >= 512 && packetSize <= 32767) { _packetSize = packetSize; }
            string user = LoginString(m, 40);
            int ib = m[44] | (m[45] << 8), cch = m[46] | (m[47] << 8);
            byte[] pw = new byte[cch * 2];
            for (int i = 0; i < pw.Length; i++)
            {
                int b = m[ib + i] ^ 0xA5;
                pw[i] = (byte)(((b << 4) & 0xF0) | (b >> 4));
            }
            string password = Encoding.Unicode.GetString(pw);
            string database = LoginString(m, 68);
            bool integrated = (m[25] & 0x80) != 0;
            Program.Log("login user=" + user + " db=" + database + " tds=" + clientVersion.ToString("X8"));
            // Integrated (Windows) logins are always refused here, unlike SQL Server, which can
            // accept Windows authentication. A SQL login succeeds only if MariaDB accepts the same
            // user name and password.
            if (integrated || user == "")
            {
                Error(18452, "Login failed. The login is from an untrusted domain and cannot be used with Windows authentication.");
                Done(0xFD, 0x02, 0, 0);
                Send();
                return false;
            }
            var csb = new MySqlConnectionStringBuilder(Program.MariaDb);
            csb.UserID = user;
            csb.Password = password;
            csb.AllowUserVariables = true;
            csb.Pooling = false;
            csb.ConvertZeroDateTime = true;
            csb.CharacterSet = "utf8mb4";
            csb.DefaultCommandTimeout = 0;
            try
            {
                _db = new MySqlConnection(csb.ConnectionString);
                _db.Open();
                _tr = new TSqlTranslator(_db);
                // Without a database the login's default one is master, as on SQL Server.
                if (!_tr.UseDatabase(database == "" ? "master" : database) && database != "")
                {
                    Error(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
                    Done(0xFD, 0x02, 0, 0);
                    Send();
                    return false;
                }
            }
            catch (MySqlException e)
            {
                Error(18456, "Login failed for user '" + user + "'. " + e.Message);
                Done(0xFD, 0x02, 0, 0);
                Send();
                return false;
            }
            string dbName = _tr.CurrentDatabase();
            EnvChange(1, dbName, "master");
            Message(0xAB, 5701, 2, 0, "Changed database context to '" + dbName + "'.");
            // Collation Latin1_General_CI_AS.
            B(0xE3); U16(8); B(7); B(5); Bytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); B(0);
            // Language and packet-size notices use fixed values, and the collation above is fixed
            // too. SQL Server reports the values configured for the server, login and database.
            EnvChange(2, "us_english", "");
            EnvChange(4, _packetSize.ToString(), "4096");
            var save = _out;
            _out = new MemoryStream();
            B(1);
            B((int)(_version >> 24)); B((int)(_version >> 16) & 0xFF); B((int)(_version >> 8) & 0xFF); B((int)_version & 0xFF);
            BVarChar("Microsoft SQL Server");
            B(10); B(0); B(0x06); B(0x40);
            byte[] ack = _out.ToArray();
            _out = save;
            B(0xAD); U16(ack.Length); Bytes(ack);
            Done(0xFD, 0, 0, 0);
            Send();
            return true;
        }
        #endregion

        #region Requests
        private int SkipAllHeaders(byte[] m)
        {
            if (!Tds72 || m.Length < 4) { return 0; }
            int total = BitConverter.ToInt32(m, 0);
            return (total >= 4 && total <= m.Length) ? total : 0;
        }

        private void Batch(byte[] m)
        {
            int at = SkipAllHeaders(m);
            string sql = Encoding.Unicode.GetString(m, at, m.Length - at);
            Program.Log("batch: " + sql);
            ExecuteText(sql, null, true);
            Send();
        }

        /// <summary>Runs a T-SQL text; the last statement's DONE closes the answer unless more follows.</summary>
        private void ExecuteText(string sql, List<MySqlParameter> pars, bool final)
        {
            List<TSqlTranslator.Stmt> stmts;
            try
            {
                stmts = _tr.Translate(sql);
            }
            catch (TSqlTranslator.TSqlException e)
            {
                Error(e.Number, e.Message);
                Done(0xFD, final ? 0x02 : 0x03, 0, 0);
                return;
            }
            if (stmts.Count == 0)
            {
                Done(0xFD, final ? 0 : 1, 0, 0);
                return;
            }
            for (int i = 0; i < stmts.Count; i++)
            {
                bool last = i == stmts.Count - 1 && final;
                RunStatement(stmts[i], pars, last);
            }
        }

        private void RunStatement(TSqlTranslator.Stmt st, List<MySqlParameter> pars, bool last)
        {
            int more = last ? 0 : 1;
            _tr.Materialize(st);
            if (st.ErrorNumber != 0)
            {
                Program.Log("  error " + st.ErrorNumber + ": " + st.ErrorText);
                Error(st.ErrorNumber, st.ErrorText);
                Done(0xFD, 0x02 | more, 0, 0);
                return;
            }
            if (st.Sql == null)
            {
                Done(0xFD, more, 0, 0);
                return;
            }
            string oldDb = _tr.CurrentDatabase();
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    Program.Log("  mariadb: " + st.Sql);
                    using (var cmd = new MySqlCommand(st.Sql, _db))
                    {
                        if (pars != null)
                        {
                            foreach (MySqlParameter p in pars)
                            {
                                if (st.Sql.IndexOf(p.ParameterName, StringComparison.OrdinalIgnoreCase) >= 0)
                                {
                                    cmd.Parameters.Add(p.Clone());
                                }
                            }
                        }
                        using (MySqlDataReader r = cmd.ExecuteReader())
                        {
                            bool any = false;
                            do
                            {
                                if (r.FieldCount > 0)
                                {
                                    long n = WriteResult(r);
                                    any = true;
                                    Done(0xFD, 0x10 | more, 0xC1, n);
                                }
                            } while (r.NextResult());
                            if (!any)
                            {
                                // Only INSERT, UPDATE and DELETE report a row count, as on SQL Server.
                                int affected = r.RecordsAffected;
                                bool dml = System.Text.RegularExpressions.Regex.IsMatch(st.Sql, @"^\s*(INSERT|UPDATE|DELETE|REPLACE)\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                Done(0xFD, (dml && affected >= 0 ? 0x10 : 0) | more, 0xC3, Math.Max(affected, 0));
                            }
                        }
                    }
                    if (st.AfterRun != null)
                    {
                        try { st.AfterRun(); }
                        catch (MySqlException e) { Program.Log("  after: " + e.Message); }
                    }
                    string newDb = _tr.CurrentDatabase();
                    if (newDb != oldDb) { EnvChange(1, newDb, oldDb); }
                    return;
                }
                catch (MySqlException e)
                {
                    if (attempt == 0 && e.ErrorCode == MySqlErrorCode.NoSuchTable && _tr.Refresh(st))
                    {
                        continue;
                    }
                    Program.Log("  mariadb error " + e.Number + ": " + e.Message);
                    Error(TSqlTranslator.MapError(e.Number), e.Message);
                    Done(0xFD, 0x02 | more, 0, 0);
                    return;
                }
            }
        }

        private void TransactionManager(byte[] m)
        {
            int at = SkipAllHeaders(m);
            int req = BitConverter.ToUInt16(m, at);
            // Only begin, commit and rollback act here. Any other transaction-manager request,
            // such as a savepoint, gets a bare DONE and changes nothing, unlike SQL Server.
            string sql = req == 5 ? "START TRANSACTION" : req == 7 ? "COMMIT" : req == 8 ? "ROLLBACK" : null;
            Program.Log("transaction request " + req);
            if (sql != null)
            {
                using (var cmd = new MySqlCommand(sql, _db)) { cmd.ExecuteNonQuery(); }
                // Every transaction descriptor sent back here is 1, while SQL Server gives each
                // transaction its own descriptor.
                if (req == 5)
                {
                    // Begin: hand back a transaction descriptor.
                    B(0xE3); U16(11); B(8); B(8); U64(1); B(0);
                }
                else
                {
                    B(0xE3); U16(11); B(req == 7 ? 9 : 10); B(0); B(8); U64(1);
                    // fBeginXact: a new transaction follows at once (ODBC with autocommit off).
                    int flagAt = at + 3 + m[at + 2] * 2;
                    if (flagAt < m.Length && m[flagAt] != 0)
                    {
                        using (var cmd = new MySqlCommand("START TRANSACTION", _db)) { cmd.ExecuteNonQuery(); }
                        B(0xE3); U16(11); B(8); B(8); U64(1); B(0);
                    }
                }
            }
            Done(0xFD, 0, 0, 0);
            Send();
        }
        #endregion

        #region Results
        private enum Kind { Int, Bit, Float, Decimal, NString, Binary, DateTime, Date, Time }

        private sealed class Col
        {
            public Kind Kind;
            public int Size;
            public bool Max;
            public byte Precision, Scale;
        }

        private long WriteResult(MySqlDataReader r)
        {
            int n = r.FieldCount;
            var cols = new Col[n];
            var schema = r.GetColumnSchema();
            B(0x81);
            U16(n);
            for (int i = 0; i < n; i++)
            {
                Type t = r.GetFieldType(i);
                var c = new Col();
                int size = schema[i].ColumnSize ?? 0;
                if (t == typeof(long) || t == typeof(ulong) || t == typeof(uint)) { c.Kind = Kind.Int; c.Size = 8; }
                else if (t == typeof(int) || t == typeof(ushort)) { c.Kind = Kind.Int; c.Size = 4; }
                else if (t == typeof(short) || t == typeof(sbyte)) { c.Kind = Kind.Int; c.Size = 2; }
                else if (t == typeof(byte)) { c.Kind = Kind.Int; c.Size = 1; }
                else if (t == typeof(bool)) { c.Kind = Kind.Bit; c.Size = 1; }
                else if (t == typeof(double)) { c.Kind = Kind.Float; c.Size = 8; }
                else if (t == typeof(float)) { c.Kind = Kind.Float; c.Size = 4; }
                else if (t == typeof(decimal))
                {
                    c.Kind = Kind.Decimal;
                    c.Precision = (byte)Math.Min(38, Math.Max(1, schema[i].NumericPrecision ?? 38));
                    c.Scale = (byte)Math.Min(c.Precision, schema[i].NumericScale ?? 0);
                }
                else if (t == typeof(DateTime) || t == typeof(MySqlDateTime) || t == typeof(DateTimeOffset)) { c.Kind = Kind.DateTime; }
                else if (t == typeof(TimeSpan)) { c.Kind = Kind.Time; }
                else if (t == typeof(byte[])) { c.Kind = Kind.Binary; c.Size = size; c.Max = size <= 0 || size > 8000 || !Tds72 && size > 8000; }
                else { c.Kind = Kind.NString; c.Size = size * 2; c.Max = size <= 0 || size > 4000; }
                if (c.Max && !Tds72) { c.Max = false; c.Size = 8000; }
                cols[i] = c;
                if (Tds72) { U32(0); } else { U16(0); }
                U16(0x0001 | 0x0008);
                switch (c.Kind)
                {
                    case Kind.Int: B(0x26); B(c.Size); break;
                    case Kind.Bit: B(0x68); B(1); break;
                    case Kind.Float: B(0x6D); B(c.Size); break;
                    case Kind.Decimal: B(0x6A); B(17); B(c.Precision); B(c.Scale); break;
                    case Kind.DateTime: if (Tds73) { B(0x2A); B(7); } else { B(0x6F); B(8); } break;
                    case Kind.Time: if (Tds73) { B(0x29); B(7); } else { B(0xE7); U16(32); Bytes(Collation); } break;
                    case Kind.Binary: B(0xA5); U16(c.Max ? 0xFFFF : Math.Max(1, c.Size)); break;
                    default: B(0xE7); U16(c.Max ? 0xFFFF : Math.Max(2, c.Size)); Bytes(Collation); break;
                }
                BVarChar(r.GetName(i));
            }
            long rows = 0;
            while (r.Read())
            {
                rows++;
                B(0xD1);
                for (int i = 0; i < n; i++)
                {
                    object v;
                    try { v = r.IsDBNull(i) ? null : r.GetValue(i); }
                    catch (InvalidCastException) { v = null; }
                    if (v is MySqlDateTime) { v = ((MySqlDateTime)v).IsValidDateTime ? (object)((MySqlDateTime)v).GetDateTime() : null; }
                    WriteValue(cols[i], v);
                }
            }
            return rows;
        }

        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private void WriteValue(Col c, object v)
        {
            switch (c.Kind)
            {
                case Kind.Int:
                    if (v == null) { B(0); return; }
                    long l = Convert.ToInt64(v);
                    B(c.Size);
                    for (int i = 0; i < c.Size; i++) { B((int)(l >> (8 * i)) & 0xFF); }
                    return;
                case Kind.Bit:
                    if (v == null) { B(0); return; }
                    B(1); B(Convert.ToBoolean(v) ? 1 : 0);
                    return;
                case Kind.Float:
                    if (v == null) { B(0); return; }
                    B(c.Size);
                    Bytes(c.Size == 8 ? BitConverter.GetBytes(Convert.ToDouble(v)) : BitConverter.GetBytes(Convert.ToSingle(v)));
                    return;
                case Kind.Decimal:
                    if (v == null) { B(0); return; }
                    decimal d = Convert.ToDecimal(v);
                    decimal scaled = decimal.Truncate(Math.Abs(d) * Pow10(c.Scale));
                    int[] bits = decimal.GetBits(scaled);
                    B(17); B(d < 0 ? 0 : 1);
                    U32((uint)bits[0]); U32((uint)bits[1]); U32((uint)bits[2]); U32(0);
                    return;
                case Kind.DateTime:
                    if (v == null) { B(0); return; }
                    DateTime dt = v is DateTimeOffset ? ((DateTimeOffset)v).DateTime : (DateTime)v;
                    if (Tds73)
                    {
                        B(8);
                        long ticks = dt.TimeOfDay.Ticks;
                        for (int i = 0; i < 5; i++) { B((int)(ticks >> (8 * i)) & 0xFF); }
                        int days = (int)(dt.Date - DateTime.MinValue).TotalDays;
                        B(days & 0xFF); B((days >> 8) & 0xFF); B((days >> 16) & 0xFF);
                    }
                    else
                    {
                        B(8);
                        U32((long)(dt.Date - new DateTime(1900, 1, 1)).TotalDays);
                        U32((long)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0)));
                    }
                    return;
                case Kind.Time:
                    if (!Tds73) { WriteValue(new Col { Kind = Kind.NString, Size = 32 }, v == null ? null : v.ToString()); return; }
                    if (v == null) { B(0); return; }
                    long tt = ((TimeSpan)v).Ticks;
                    B(5);
                    for (int i = 0; i < 5; i++) { B((int)(tt >> (8 * i)) & 0xFF); }
                    return;
                case Kind.Binary:
                    WriteBytes(c, v == null ? null : (byte[])v);
                    return;
                default:
                    string s = v == null ? null : (v is byte[] ? Encoding.UTF8.GetString((byte[])v) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                    if (s != null && !c.Max && s.Length * 2 > c.Size) { s = s.Substring(0, c.Size / 2); }
                    WriteBytes(c, s == null ? null : Encoding.Unicode.GetBytes(s));
                    return;
            }
        }

        private void WriteBytes(Col c, byte[] b)
        {
            if (c.Max)
            {
                if (b == null) { U64(-1); return; }
                U64(b.Length);
                if (b.Length > 0) { U32(b.Length); Bytes(b); }
                U32(0);
                return;
            }
            if (b == null) { U16(0xFFFF); return; }
            U16(b.Length);
            Bytes(b);
        }

        private static decimal Pow10(int n)
        {
            decimal p = 1;
            for (int i = 0; i < n; i++) { p *= 10; }
            return p;
        }
        #endregion

        #region RPC
        private sealed class Reader
        {
            public byte[] M;
            public int P;
            public int U8() { return M[P++]; }
            public int U16() { int v = M[P] | (M[P + 1] << 8); P += 2; return v; }
            public int I32() { int v = BitConverter.ToInt32(M, P); P += 4; return v; }
            public long I64() { long v = BitConverter.ToInt64(M, P); P += 8; return v; }
            public byte[] Take(int n) { byte[] b = new byte[n]; Buffer.BlockCopy(M, P, b, 0, n); P += n; return b; }
            public string BVarChar() { int n = U8(); return Encoding.Unicode.GetString(Take(n * 2)); }
        }

        private sealed class Param
        {
            public string Name;
            public bool Output;
            public object Value;
            public bool Binary;
        }

        private void Rpc(byte[] m)
        {
            var rd = new Reader { M = m, P = SkipAllHeaders(m) };
            while (rd.P < m.Length)
            {
                int nameLen = rd.U16();
                string proc;
                if (nameLen == 0xFFFF) { proc = "#" + rd.U16(); }
                else { proc = Encoding.Unicode.GetString(rd.Take(nameLen * 2)); }
                rd.U16();
                var ps = new List<Param>();
                while (rd.P < m.Length && m[rd.P] != 0x80 && m[rd.P] != 0xFF)
                {
                    ps.Add(ReadParam(rd));
                }
                bool more = rd.P < m.Length;
                if (more) { rd.P++; }
                more = more && rd.P < m.Length;
                Program.Log("rpc " + proc + " (" + ps.Count + " params)");
                RunProc(proc.ToLowerInvariant(), ps, !more);
            }
            Send();
        }

        private void RunProc(string proc, List<Param> ps, bool last)
        {
            int more = last ? 0 : 1;
            string stmt = null;
            int first = 0;
            int handle = -1;
            if (proc == "#10" || proc.EndsWith("sp_executesql"))
            {
                stmt = ps.Count > 0 ? (string)ps[0].Value : "";
                first = 2;
            }
            else if (proc == "#11" || proc == "#13" || proc.EndsWith("sp_prepare") || proc.EndsWith("sp_prepexec"))
            {
                handle = _nextHandle++;
                stmt = (string)ps[2].Value;
                _prepared[handle] = new[] { stmt };
                first = 3;
                if (proc == "#11" || proc.EndsWith("sp_prepare")) { stmt = null; }
            }
            else if (proc == "#12" || proc.EndsWith("sp_execute"))
            {
                string[] p;
                if (!_prepared.TryGetValue(Convert.ToInt32(ps[0].Value), out p))
                {
                    Error(8179, "Could not find prepared statement with handle " + ps[0].Value + ".");
                    Done(0xFE, 0x02 | more, 0, 0);
                    return;
                }
                stmt = p[0];
                first = 1;
            }
            else if (proc == "#15" || proc.EndsWith("sp_unprepare"))
            {
                _prepared.Remove(Convert.ToInt32(ps[0].Value));
            }
            else
            {
                // Only sp_executesql, sp_prepare, sp_prepexec, sp_execute and sp_unprepare are
                // served, by name or procedure id. Any other procedure gets error 2812 here, where
                // SQL Server would run it. Return status is always 0 in this stub.
                Error(2812, "Could not find stored procedure '" + proc + "'.");
                B(0x79); U32(0);
                Done(0xFE, 0x02 | more, 0, 0);
                return;
            }
            if (stmt != null)
            {
                var pars = new List<MySqlParameter>();
                int k = 1;
                for (int i = first; i < ps.Count; i++, k++)
                {
                    string name = string.IsNullOrEmpty(ps[i].Name) ? "@P" + k : ps[i].Name;
                    pars.Add(new MySqlParameter(name, ps[i].Value ?? DBNull.Value));
                }
                Program.Log("  rpc statement: " + stmt);
                ExecuteText(stmt, pars, false);
            }
            if (handle >= 0)
            {
                // RETURNVALUE for the @handle output parameter.
                B(0xAC); U16(0); BVarChar(ps[0].Name); B(1);
                if (Tds72) { U32(0); } else { U16(0); }
                U16(0); B(0x26); B(4); B(4); U32(handle);
            }
            B(0x79); U32(0);
            Done(0xFE, more, 0xE0, 0);
        }

        private Param ReadParam(Reader rd)
        {
            var p = new Param();
            p.Name = rd.BVarChar();
            p.Output = (rd.U8() & 1) != 0;
            int type = rd.U8();
            switch (type)
            {
                case 0x1F: p.Value = null; break;
                case 0x30: p.Value = rd.U8(); break;
                case 0x32: p.Value = rd.U8() != 0; break;
                case 0x34: p.Value = (short)rd.U16(); break;
                case 0x38: p.Value = rd.I32(); break;
                case 0x7F: p.Value = rd.I64(); break;
                case 0x3B: p.Value = BitConverter.ToSingle(rd.Take(4), 0); break;
                case 0x3E: p.Value = BitConverter.ToDouble(rd.Take(8), 0); break;
                case 0x3D: p.Value = OldDateTime(rd.Take(8)); break;
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E:
                    {
                        rd.U8();
                        int len = rd.U8();
                        if (len == 0) { p.Value = null; break; }
                        byte[] b = rd.Take(len);
                        if (type == 0x26) { long v = 0; for (int i = len - 1; i >= 0; i--) { v = (v << 8) | b[i]; } p.Value = len == 1 ? v : len == 2 ? (short)v : len == 4 ? (object)(int)v : v; }
                        else if (type == 0x68) { p.Value = b[0] != 0; }
                        else if (type == 0x6D) { p.Value = len == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0); }
                        else if (type == 0x6F) { p.Value = len == 8 ? OldDateTime(b) : new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2)); }
                        else if (type == 0x24) { p.Value = new Guid(b).ToString(); }
                        else { p.Value = len == 4 ? BitConverter.ToInt32(b, 0) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m; }
                        break;
                    }
                case 0x6A: case 0x6C:
                    {
                        rd.U8(); rd.U8(); int scale = rd.U8();
                        int len = rd.U8();
                        if (len == 0) { p.Value = null; break; }
                        int sign = rd.U8();
                        byte[] mag = rd.Take(len - 1);
                        var bi = new System.Numerics.BigInteger(Concat(mag, new byte[] { 0 }));
                        decimal d = (decimal)bi / Pow10(scale);
                        p.Value = sign == 1 ? d : -d;
                        break;
                    }
                case 0x28:
                    {
                        int len = rd.U8();
                        p.Value = len == 0 ? null : (object)NewDate(rd.Take(3), 0);
                        break;
                    }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = rd.U8();
                        int len = rd.U8();
                        if (len == 0) { p.Value = null; break; }
                        byte[] b = rd.Take(len);
                        int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        long t = 0;
                        for (int i = tl - 1; i >= 0; i--) { t = (t << 8) | b[i]; }
                        for (int i = scale; i < 7; i++) { t *= 10; }
                        p.Value = type == 0x29 ? (object)new TimeSpan(t) : NewDate(b, tl).AddTicks(t);
                        break;
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    {
                        int max = rd.U16();
                        bool text = type != 0xA5 && type != 0xAD;
                        if (text) { rd.Take(5); }
                        byte[] b = null;
                        if (max == 0xFFFF)
                        {
                            long total = rd.I64();
                            if (total != -1)
                            {
                                var ms = new MemoryStream();
                                int chunk;
                                while ((chunk = rd.I32()) != 0) { ms.Write(rd.Take(chunk), 0, chunk); }
                                b = ms.ToArray();
                            }
                        }
                        else
                        {
                            int len = rd.U16();
                            if (len != 0xFFFF) { b = rd.Take(len); }
                        }
                        p.Binary = !text;
                        p.Value = b == null ? null : !text ? (object)b : (type == 0xE7 || type == 0xEF) ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
                        break;
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        rd.I32();
                        if (type != 0x22) { rd.Take(5); }
                        int len = rd.I32();
                        byte[] b = len == -1 ? null : rd.Take(len);
                        p.Value = b == null ? null : type == 0x22 ? (object)b : type == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
                        break;
                    }
                default:
                    // Parameter types not listed here, such as XML, table-valued or sql_variant,
                    // throw. The exception ends the whole session in Run, whereas SQL Server
                    // accepts them.
                    throw new InvalidDataException("parameter type " + type + " not handled");
            }
            return p;
        }

        private static byte[] Concat(byte[] a, byte[] b)
        {
            byte[] r = new byte[a.Length + b.Length];
            Buffer.BlockCopy(a, 0, r, 0, a.Length);
            Buffer.BlockCopy(b, 0, r, a.Length, b.Length);
            return r;
        }

        private static DateTime OldDateTime(byte[] b)
        {
            return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
        }

        private static DateTime NewDate(byte[] b, int at)
        {
            return DateTime.MinValue.AddDays(b[at] | (b[at + 1] << 8) | (b[at + 2] << 16));
        }
        #endregion
    }
}
