// Stand-in for System.Data.SqlClient.SqlConnection: a SQL Server connection served by MariaDB through MySqlConnector.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        private string _connectionString = string.Empty;

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal MySqlConnection Inner { get; } = new MySqlConnection();

        /// <summary>Keeps SQL Server's form; the MariaDB form is derived from it.</summary>
        public override string ConnectionString
        {
            get => _connectionString;
            set
            {
                _connectionString = value ?? string.Empty;
                Inner.ConnectionString = Translate(_connectionString);
            }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void Open()
        {
            Inner.Open();
            // Unlike SqlClient, opening also runs a statement that switches the session to
            // MariaDB's MSSQL sql_mode, so every Open costs an extra round trip.
            using (var command = new MySqlCommand("SET sql_mode='MSSQL'", Inner))
                command.ExecuteNonQuery();
        }

        public override void Close() => Inner.Close();
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        public new SqlTransaction BeginTransaction() => (SqlTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            new SqlTransaction(this, Inner.BeginTransaction(isolationLevel));

        public new SqlCommand CreateCommand() => new SqlCommand(null, this);
        protected override DbCommand CreateDbCommand() => CreateCommand();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }

        // Data Source=host[,port];Initial Catalog=db;User ID=u;Password=p;Connection Timeout=n -> MySqlConnector's keys.
        private static string Translate(string connectionString)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var target = new MySqlConnectionStringBuilder { SslMode = MySqlSslMode.None };
            // Keywords other than those below are dropped silently, whereas SqlClient rejects an
            // unknown keyword with ArgumentException.
            foreach (string key in source.Keys)
            {
                var value = Convert.ToString(source[key]);
                switch (key.Replace(" ", string.Empty).ToLowerInvariant())
                {
                    case "datasource":
                    case "server":
                        var parts = value.Split(',');
                        target.Server = parts[0].Trim();
                        if (parts.Length > 1) target.Port = uint.Parse(parts[1].Trim());
                        break;
                    case "initialcatalog":
                    case "database":
                        target.Database = value;
                        break;
                    case "userid":
                    case "uid":
                        target.UserID = value;
                        break;
                    case "password":
                    case "pwd":
                        target.Password = value;
                        break;
                    case "connectiontimeout":
                    case "connecttimeout":
                        target.ConnectionTimeout = uint.Parse(value);
                        break;
                }
            }
            return target.ConnectionString;
        }
    }
}
