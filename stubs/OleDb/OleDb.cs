// Stand-in for the Access/Jet engine behind System.Data.OleDb (Provider=Microsoft.Jet.OLEDB.4.0),
// which neither this platform nor Mono's OleDb can open. Compiled into the exe, these types take the
// place of System.Data's (CS0436), so DataBase.cs and AbstractMapper.cs use them unchanged. The file
// named by the connection string's Data Source is a SQLite database, opened through Mono.Data.Sqlite;
// the Access SQL the mappers send is rewritten into SQLite's first.
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection m_sqlite;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return m_sqlite == null ? ConnectionState.Closed : m_sqlite.State; }
        }

        /// <summary>
        /// Only Data Source is read; Provider and the Jet password have no meaning for SQLite.
        /// </summary>
        public void Open()
        {
            Match m = Regex.Match(ConnectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            m_sqlite = new SqliteConnection("Data Source=" + m.Groups[1].Value.Replace('\\', '/'));
            m_sqlite.Open();
        }

        public void Close()
        {
            m_sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Sqlite().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            return Sqlite().ExecuteNonQuery();
        }

        private SqliteCommand Sqlite()
        {
            return new SqliteCommand(ToSqlite(CommandText), Connection.m_sqlite);
        }

        /// <summary>
        /// Access to SQLite, outside string literals: #M/D/YYYY# to 'YYYY-MM-DD', Yes/No to 1/0,
        /// IDENTITY dropped from CREATE TABLE, and "double-quoted" literals to 'single-quoted' ones.
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            bool create = Regex.IsMatch(sql, @"^\s*CREATE\s+TABLE\b", RegexOptions.IgnoreCase);
            StringBuilder sb = new StringBuilder();
            Regex token = new Regex(@"'(?:[^']|'')*'|""((?:[^""]|"""")*)""|#(\d{1,2})/(\d{1,2})/(\d{4})#|\w+|[^'""#\w]+|.");
            foreach (Match m in token.Matches(sql))
            {
                string t = m.Value;
                if (t[0] == '"')
                    sb.Append("'" + m.Groups[1].Value.Replace("\"\"", "\"").Replace("'", "''") + "'");
                else if (m.Groups[2].Success)
                    sb.AppendFormat("'{0}-{1:00}-{2:00}'", m.Groups[4].Value, int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value));
                else if (t.Equals("yes", StringComparison.OrdinalIgnoreCase))
                    sb.Append("1");
                else if (t.Equals("no", StringComparison.OrdinalIgnoreCase))
                    sb.Append("0");
                else if (!(create && t.Equals("IDENTITY", StringComparison.OrdinalIgnoreCase)))
                    sb.Append(t);
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Values come typed as Jet gave them: bool for a bit column, DateTime for a date column.
    /// </summary>
    public class OleDbDataReader
    {
        private SqliteDataReader m_reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            m_reader = reader;
        }

        public int FieldCount
        {
            get { return m_reader.FieldCount; }
        }

        public object this[int i]
        {
            get { return m_reader[i]; }
        }

        public string GetName(int i)
        {
            return m_reader.GetName(i);
        }

        public bool Read()
        {
            return m_reader.Read();
        }

        public void Close()
        {
            m_reader.Close();
        }
    }
}
