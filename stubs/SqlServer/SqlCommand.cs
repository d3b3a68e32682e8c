// Stand-in for System.Data.SqlClient.SqlCommand: translates the T-SQL and runs it as a MySqlConnector command.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : DbCommand
    {
        private readonly MySqlCommand _inner = new MySqlCommand();

        public SqlCommand() { }

        public SqlCommand(string cmdText) : this(cmdText, null) { }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override int CommandTimeout { get => _inner.CommandTimeout; set => _inner.CommandTimeout = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlConnection Connection { get; set; }
        protected override DbConnection DbConnection { get => Connection; set => Connection = (SqlConnection)value; }

        public new SqlTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction { get => Transaction; set => Transaction = (SqlTransaction)value; }

        public new SqlParameterCollection Parameters { get; } = new SqlParameterCollection();
        protected override DbParameterCollection DbParameterCollection => Parameters;
        protected override DbParameter CreateDbParameter() => new SqlParameter();

        public override void Cancel() => _inner.Cancel();
        /// <summary>
        /// This does nothing here, whereas SqlClient creates a prepared version of the command on
        /// the server.
        /// </summary>
        public override void Prepare() { }

        public override int ExecuteNonQuery()
        {
            var result = Bind().ExecuteNonQuery();
            CopyOutputs();
            return result;
        }

        /// <summary>MariaDB widens integer results (COUNT, LAST_INSERT_ID, literals) to 64 bits where SQL Server gives int.</summary>
        public override object ExecuteScalar()
        {
            var result = Bind().ExecuteScalar();
            CopyOutputs();
            if ((result is long || result is ulong || result is uint) && Convert.ToDecimal(result) <= int.MaxValue && Convert.ToDecimal(result) >= int.MinValue)
                return Convert.ToInt32(result);
            return result;
        }

        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
        public new SqlDataReader ExecuteReader(CommandBehavior behavior) => new SqlDataReader(Bind().ExecuteReader(behavior));
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        private MySqlCommand Bind()
        {
            _inner.Connection = Connection?.Inner;
            _inner.Transaction = Transaction?.Inner;
            _inner.CommandType = CommandType;
            _inner.CommandText = CommandType == CommandType.StoredProcedure
                ? SqlTranslator.ProcedureName(CommandText)
                : SqlTranslator.Translate(CommandText);
            _inner.Parameters.Clear();
            foreach (SqlParameter parameter in Parameters)
                _inner.Parameters.Add(parameter.ToMySql());
            return _inner;
        }

        private void CopyOutputs()
        {
            for (var i = 0; i < Parameters.Count; i++)
                if (Parameters[i].Direction != ParameterDirection.Input)
                    Parameters[i].Value = _inner.Parameters[i].Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
