/*
 * Runs a batch of SQL statements against SQL Server inside one transaction. Connect must be called
 * first to open the connection. Update then splits the script on "GO;" and runs each piece,
 * committing or rolling back the whole batch. It closes the connection either way, so each Connect
 * allows exactly one Update.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace School.Libs.Updater
{
    class SqlServer
    {
        private readonly string _connectionString;
        private  SqlConnection _connection;

        public SqlServer(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Returns false instead of throwing when the connection cannot be opened; the exception
        /// detail is discarded.
        /// </summary>
        public bool Connect()
        {
            try
            {
                _connection = new SqlConnection(_connectionString);
                _connection.Open();

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        public bool Update(string sql)
        {
            // Nothing runs without a prior successful Connect, or once an earlier Update has
            // closed the connection.
            if (_connection == null || _connection.State == ConnectionState.Closed)
                return false;

            string[] separator = new string[] { "GO;" };

            // The marker is matched case-sensitively and empty pieces are dropped, e.g. "A GO;B
            // GO;" gives "A " and "B ".
            string[] sqlCommands = sql.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            
            using (SqlTransaction transaction = _connection.BeginTransaction())
            {
                try
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.Transaction = transaction;
                        sqlCommand.Connection = _connection;
                        
                        foreach(var cmd in sqlCommands)
                        {
                            sqlCommand.CommandText = cmd;

                            // Statements beginning with SELECT, in any letter case, run as readers
                            // that are closed at once, because the shared command cannot run the
                            // next statement while a reader is open. A piece with leading
                            // whitespace does not match and goes through ExecuteNonQuery instead.
                            if (cmd.StartsWith("SELECT", true, System.Globalization.CultureInfo.InvariantCulture))
                            {
                                SqlDataReader reader = sqlCommand.ExecuteReader();
                                reader.Close();
                            }
                            else
                              sqlCommand.ExecuteNonQuery();
                            
                        }
                    }

                    transaction.Commit();

                    return true;
                }
                catch (Exception)
                {
                    // Any failing statement undoes every earlier statement in the batch.
                    transaction.Rollback();

                    return false;
                }
                finally
                {
                    // Runs after both commit and rollback.
                    _connection.Close();
                }

            }
        }
    }
}
