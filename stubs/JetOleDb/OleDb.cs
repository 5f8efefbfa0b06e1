// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0, Access .mdb files), which does not
// exist under Mono. The classes carry the names of System.Data.OleDb's that the program uses and hand
// the work on to SQLite (Mono.Data.Sqlite over libsqlite3). "Data Source" names the database file;
// the other connection-string keys (Provider, password) are ignored. As in Jet, "@name" placeholders
// bind by position, and the few Jet SQL forms the program's SQL uses (TOP n, DELETE without FROM)
// are translated.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public enum OleDbType
    {
        Integer,
        VarChar,
        Binary
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = connectionString;
            object file;
            b.TryGetValue("Data Source", out file);
            string path = Convert.ToString(file).Replace('\\', '/');
            // Busy waits up to 30 s: the databases are used from several threads.
            Inner = new SqliteConnection("Data Source=" + path + ";Version=3;Default Timeout=30");
        }

        public ConnectionState State { get { return Inner.State; } }
        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
    }

    /// <summary>
    /// Named by AccessHelper's transaction overload, which nothing calls: the program begins no
    /// transaction, so none is ever made.
    /// </summary>
    public sealed class OleDbTransaction
    {
        private OleDbTransaction()
        {
        }

        public OleDbConnection Connection { get; private set; }
    }

    public sealed class OleDbParameter : ICloneable
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        /// <summary>SQLite takes the type from the value set afterwards.</summary>
        public OleDbParameter(string name, OleDbType dataType)
        {
            // The dataType argument is dropped here, whereas the OleDbParameter of
            // System.Data.OleDb records it as the parameter's OleDbType.
            ParameterName = name;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public sealed class OleDbCommand : IDisposable
    {
        private static readonly Regex Placeholder = new Regex(@"@\w+");
        private static readonly Regex Top = new Regex(@"\bselect\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
        private static readonly Regex DeleteTable = new Regex(@"^\s*delete\s+(?!from\b)", RegexOptions.IgnoreCase);

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
            CommandType = CommandType.Text;
        }

        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = Build())
                return cmd.ExecuteScalar();
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(Build().ExecuteReader(behavior));
        }

        /// <summary>
        /// Does nothing, unlike OleDbCommand in System.Data.OleDb, whose Dispose frees the command.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// The SQLite command: each "@name" becomes "?" and takes the parameter at its position.
        /// </summary>
        internal SqliteCommand Build()
        {
            // The Transaction property is never handed to SQLite, whereas System.Data.OleDb runs
            // the command inside the transaction it is given.
            SqliteCommand cmd = new SqliteCommand(Translate(CommandText), Connection.Inner);
            foreach (OleDbParameter p in Parameters)
            {
                SqliteParameter sp = new SqliteParameter();
                sp.Value = p.Value ?? DBNull.Value;
                cmd.Parameters.Add(sp);
            }
            return cmd;
        }

        internal static string Translate(string sql)
        {
            sql = Placeholder.Replace(sql, "?");
            sql = DeleteTable.Replace(sql, "delete from ");
            // "select top n ..." becomes "select ... limit n", the limit closing the same select.
            MatchCollection tops = Top.Matches(sql);
            StringBuilder sb = new StringBuilder(sql);
            // Jet runs TOP itself, while SQLite needs LIMIT. For "select top 5 a from t where b in
            // (select c from u)", the scan from the match's end keeps depth at 0 past the balanced
            // subquery and reaches the end, giving "select a from t where b in (select c from u)
            // limit 5". Inside a parenthesized subquery, the first unmatched ")" stops the scan.
            // Matches are rewritten last first so the indexes of earlier ones stay valid.
            for (int i = tops.Count - 1; i >= 0; i--)
            {
                Match m = tops[i];
                int depth = 0, end = m.Index + m.Length;
                for (; end < sb.Length; end++)
                {
                    if (sb[end] == '(') depth++;
                    else if (sb[end] == ')' && --depth < 0) break;
                }
                sb.Insert(end, " limit " + m.Groups[1].Value + " ");
                sb.Remove(m.Index, m.Length);
                sb.Insert(m.Index, "select ");
            }
            return sb.ToString();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand select;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            select = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand cmd = select.Build())
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
                return da.Fill(dataSet);
        }
    }

    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly DbDataReader r;

        internal OleDbDataReader(DbDataReader inner)
        {
            r = inner;
        }

        public override object this[int ordinal] { get { return r[ordinal]; } }
        public override object this[string name] { get { return r[name]; } }
        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override void Close() { r.Close(); }
        public override bool GetBoolean(int i) { return r.GetBoolean(i); }
        public override byte GetByte(int i) { return r.GetByte(i); }
        public override long GetBytes(int i, long o, byte[] b, int bo, int l) { return r.GetBytes(i, o, b, bo, l); }
        public override char GetChar(int i) { return r.GetChar(i); }
        public override long GetChars(int i, long o, char[] b, int bo, int l) { return r.GetChars(i, o, b, bo, l); }
        public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
        public override DateTime GetDateTime(int i) { return r.GetDateTime(i); }
        public override decimal GetDecimal(int i) { return r.GetDecimal(i); }
        public override double GetDouble(int i) { return r.GetDouble(i); }
        public override System.Collections.IEnumerator GetEnumerator() { return r.GetEnumerator(); }
        public override Type GetFieldType(int i) { return r.GetFieldType(i); }
        public override float GetFloat(int i) { return r.GetFloat(i); }
        public override Guid GetGuid(int i) { return r.GetGuid(i); }
        public override short GetInt16(int i) { return r.GetInt16(i); }
        public override int GetInt32(int i) { return r.GetInt32(i); }
        public override long GetInt64(int i) { return r.GetInt64(i); }
        public override string GetName(int i) { return r.GetName(i); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override string GetString(int i) { return r.GetString(i); }
        public override object GetValue(int i) { return r.GetValue(i); }
        public override int GetValues(object[] values) { return r.GetValues(values); }
        public override bool IsDBNull(int i) { return r.IsDBNull(i); }
        public override bool NextResult() { return r.NextResult(); }
        public override bool Read() { return r.Read(); }
    }
}
