// Replacement for SQL Server Compact (System.Data.SqlServerCe), which cannot be had here: the members that
// FenlaRo calls, handing the real work to SQLite through Mono.Data.Sqlite. The database file is a SQLite file.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            // Only the file named by Data Source counts; the password means nothing to SQLite.
            Match m = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            Inner = new SqliteConnection("Data Source=" + m.Groups[1].Value.Trim().Replace('\\', '/') + ";Version=3");
        }

        public ConnectionState State { get { return Inner.State; } }
        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public SqlCeTransaction BeginTransaction() { return new SqlCeTransaction(Inner.BeginTransaction()); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeTransaction : IDisposable
    {
        internal readonly SqliteTransaction Inner;
        internal SqlCeTransaction(SqliteTransaction inner) { Inner = inner; }
        public void Commit() { Inner.Commit(); }
        public void Rollback() { Inner.Rollback(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeParameterCollection
    {
        internal readonly List<KeyValuePair<string, object>> Items = new List<KeyValuePair<string, object>>();
        public void AddWithValue(string parameterName, object value) { Add(parameterName, value); }
        public void Add(string parameterName, object value)
        {
            Items.Add(new KeyValuePair<string, object>(parameterName, value ?? DBNull.Value));
        }
    }

    public class SqlCeCommand : IDisposable
    {
        public SqlCeCommand() { }
        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public SqlCeConnection Connection { get; set; }
        public SqlCeTransaction Transaction { get; set; }
        public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();

        // The SQLite command is made from the text as it stands when the command runs.
        internal SqliteCommand Build()
        {
            SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Inner);
            if (Transaction != null)
                cmd.Transaction = Transaction.Inner;
            foreach (KeyValuePair<string, object> p in Parameters.Items)
                cmd.Parameters.AddWithValue(p.Key, p.Value);
            return cmd;
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = Build())
                return cmd.ExecuteScalar();
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
                return cmd.ExecuteNonQuery();
        }

        public void Dispose() { }
    }

    public class SqlCeDataAdapter : IDisposable
    {
        public SqlCeDataAdapter() { }
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { SelectCommand = selectCommand; }

        public SqlCeCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet) { return Run(a => a.Fill(dataSet)); }
        public int Fill(DataTable dataTable) { return Run(a => a.Fill(dataTable)); }

        // A closed connection is opened for the fill and closed again, as ADO.NET adapters do.
        private int Run(Func<DbDataAdapter, int> fill)
        {
            using (SqliteCommand cmd = SelectCommand.Build())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                return fill(adapter);
        }

        public void Dispose() { }
    }
}
