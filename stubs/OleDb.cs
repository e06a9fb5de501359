// Stand-in for System.Data.OleDb: the Access engine (Microsoft.ACE.OleDb.12.0) is Windows-only, and Mono's
// OleDb throws NotImplementedException. Only the members the form calls, compiled into the program, where
// they take the place of System.Data's (warning CS0436). The work is SQLite's, through Mono.Data.Sqlite, on
// the file that Data Source names; the form's SQL runs unchanged, and "?" markers are bound by position.
using System.Data.Common;

namespace System.Data.OleDb {
    public class OleDbConnection {
        internal static readonly DbProviderFactory Sqlite = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
        internal readonly DbConnection Inner = Sqlite.CreateConnection();

        public OleDbConnection(string connectionString) {
            var given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Inner.ConnectionString = "Data Source=" + given["Data Source"];
        }

        public void Open() {
            Inner.Open();
        }

        public void Close() {
            Inner.Close();
        }
    }

    public class OleDbCommand {
        readonly DbCommand inner;

        public OleDbCommand(string sql, OleDbConnection connection) {
            inner = connection.Inner.CreateCommand();
            inner.CommandText = sql;
            Parameters = new OleDbParameterCollection(inner);
        }

        public OleDbParameterCollection Parameters { get; }

        public int ExecuteNonQuery() {
            return inner.ExecuteNonQuery();
        }
    }

    public class OleDbParameterCollection {
        readonly DbCommand command;

        internal OleDbParameterCollection(DbCommand command) {
            this.command = command;
        }

        // OleDb binds by position and ignores the name; SQLite does the same only for unnamed parameters.
        public void AddWithValue(string name, object value) {
            DbParameter parameter = command.CreateParameter();
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }

    public class OleDbDataAdapter {
        readonly DbDataAdapter inner = OleDbConnection.Sqlite.CreateDataAdapter();

        public OleDbDataAdapter(string sql, OleDbConnection connection) {
            inner.SelectCommand = connection.Inner.CreateCommand();
            inner.SelectCommand.CommandText = sql;
        }

        public int Fill(DataSet dataSet) {
            return inner.Fill(dataSet);
        }
    }
}
