// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not implement.
// It hands the program's SQL on to SQLite through Mono.Data.Sqlite: the Access file named by
// Data Source becomes a SQLite file, made from the schema script beside it (ck.sql) when missing,
// Jet's SELECT TOP n becomes SQLite's LIMIT n, and Jet's @@IDENTITY, the key that this
// connection last inserted, becomes SQLite's last_insert_rowid().
using System.Collections;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private static readonly Regex Top = new Regex(@"\bSELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
        private readonly string connectionString;
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void Open()
        {
            string file = DataSource();
            // Jet fails on a missing database file, while here the script beside it is read
            // instead, so if that script is missing too, File.ReadAllText throws before any
            // connection is made.
            string schema = File.Exists(file) ? null : File.ReadAllText(Path.ChangeExtension(file, ".sql"));
            sqlite = new SqliteConnection("Data Source=" + file);
            sqlite.Open();
            if (schema != null)
            {
                using (SqliteCommand cmd = sqlite.CreateCommand())
                {
                    cmd.CommandText = schema;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            sqlite?.Close();
        }

        public OleDbCommand CreateCommand()
        {
            // Before Open this throws NullReferenceException, since sqlite is still null, whereas
            // OleDbConnection.CreateCommand works on a closed connection.
            return new OleDbCommand(sqlite.CreateCommand());
        }

        private string DataSource()
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    string path = pair[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
                    if (path.StartsWith("|DataDirectory|"))
                    {
                        string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                        path = Path.Combine(dir, path.Substring("|DataDirectory|".Length).TrimStart(Path.DirectorySeparatorChar));
                    }
                    return path;
                }
            }
            throw new ArgumentException("Data Source is missing from the connection string");
        }

        /// <summary>
        /// Moves each SELECT TOP n to a LIMIT n at the end of that same SELECT: the end of the text
        /// or the bracket that closes the subquery it stands in; then turns @@IDENTITY into
        /// last_insert_rowid().
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            // Each pass rewrites the first TOP still left. SELECT TOP 5 * FROM t WHERE id IN
            // (SELECT TOP 1 id FROM u) first becomes ... IN (SELECT TOP 1 id FROM u) LIMIT 5,
            // because the inner ) is balanced by its (. It then becomes ... IN (SELECT id FROM u
            // LIMIT 1) LIMIT 5, where the unmatched ) ends the scan.
            for (Match m = Top.Match(sql); m.Success; m = Top.Match(sql))
            {
                int start = m.Index + m.Length, end = start, depth = 0;
                bool quoted = false;
                for (; end < sql.Length; end++)
                {
                    char c = sql[end];
                    if (c == '\'') quoted = !quoted;
                    else if (!quoted && c == '(') depth++;
                    else if (!quoted && c == ')' && depth-- == 0) break;
                }
                sql = sql.Substring(0, m.Index) + "SELECT " + sql.Substring(start, end - start) + " LIMIT " + m.Groups[1].Value + sql.Substring(end);
            }
            return sql.Replace("@@IDENTITY", "last_insert_rowid()");
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly SqliteCommand command;

        internal OleDbCommand(SqliteCommand command)
        {
            this.command = command;
        }

        public string CommandText
        {
            get { return command.CommandText; }
            // The getter gives back the rewritten SQLite text, not the Jet SQL that was set,
            // unlike OleDbCommand.
            set { command.CommandText = OleDbConnection.ToSqlite(value); }
        }

        public CommandType CommandType
        {
            get { return command.CommandType; }
            set { command.CommandType = value; }
        }

        public int ExecuteNonQuery() => command.ExecuteNonQuery();

        public object ExecuteScalar() => command.ExecuteScalar();

        public OleDbDataReader ExecuteReader() => new OleDbDataReader(command.ExecuteReader());

        public void Dispose() => command.Dispose();
    }

    public class OleDbDataReader : DbDataReader
    {
        private readonly DbDataReader reader;

        internal OleDbDataReader(DbDataReader reader)
        {
            this.reader = reader;
        }

        public override object this[int ordinal] => reader[ordinal];
        public override object this[string name] => reader[name];
        public override int Depth => reader.Depth;
        public override int FieldCount => reader.FieldCount;
        public override bool HasRows => reader.HasRows;
        public override bool IsClosed => reader.IsClosed;
        public override int RecordsAffected => reader.RecordsAffected;
        public override void Close() => reader.Close();
        public override bool GetBoolean(int ordinal) => reader.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => reader.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => reader.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => reader.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => reader.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => reader.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => reader.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => reader.GetEnumerator();
        public override Type GetFieldType(int ordinal) => reader.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => reader.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => reader.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => reader.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => reader.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => reader.GetInt64(ordinal);
        public override string GetName(int ordinal) => reader.GetName(ordinal);
        public override int GetOrdinal(string name) => reader.GetOrdinal(name);
        public override DataTable GetSchemaTable() => reader.GetSchemaTable();
        public override string GetString(int ordinal) => reader.GetString(ordinal);
        public override object GetValue(int ordinal) => reader.GetValue(ordinal);
        public override int GetValues(object[] values) => reader.GetValues(values);
        public override bool IsDBNull(int ordinal) => reader.IsDBNull(ordinal);
        public override bool NextResult() => reader.NextResult();
        public override bool Read() => reader.Read();
    }
}
