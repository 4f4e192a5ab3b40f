using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.Common.Sql
{
    /// <summary>
    /// Runs SQL (text or stored procedures) on SQL Server. The overloads taking a connection
    /// string open and close their own connection; those taking a connection use it as it is
    /// (open), optionally inside the given transaction. Parameters are always passed as
    /// SqlParameters. infoEventHandler receives the server's informational messages and
    /// statementCompletedEventHandler the row count of each statement. A null timeout leaves the
    /// command's default (30 seconds). An empty connection string means the CMS database the
    /// business layer is configured for.
    /// </summary>
    public class SqlHelperBase
    {
        #region Connections

        public static string BuildConnectionString(string serverName, string databaseName, bool integratedSecurity, string userName, string password, string appName, bool encrypt)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = serverName;
            if (!string.IsNullOrEmpty(databaseName))
            {
                builder.InitialCatalog = databaseName;
            }
            builder.IntegratedSecurity = integratedSecurity;
            if (!integratedSecurity)
            {
                builder.UserID = userName;
                builder.Password = password;
            }
            builder.ApplicationName = appName;
            builder.Encrypt = encrypt;
            return builder.ConnectionString;
        }

        public static SqlConnection OpenSqlConnection(string connectionStr = null)
        {
            if (string.IsNullOrEmpty(connectionStr))
            {
                connectionStr = ConnectionHelper.ConnectionStringBuilder.ConnectionString;
            }
            SqlConnection connection = new SqlConnection(connectionStr);
            connection.Open();
            return connection;
        }

        #endregion

        #region Queries returning a table

        public static DataTable ExecuteQuery(string connectionStr, CommandType commandType, string commandText, int? timeout = null, SqlParameter[] parameters = null, SqlInfoMessageEventHandler infoEventHandler = null, StatementCompletedEventHandler statementCompletedEventHandler = null)
        {
            using (SqlConnection connection = OpenSqlConnection(connectionStr))
            {
                return ExecuteQuery(connection, commandType, commandText, parameters, infoEventHandler, statementCompletedEventHandler, null, timeout);
            }
        }

        public static DataTable ExecuteQuery(SqlConnection connection, CommandType commandType, string commandText, SqlParameter[] parameters = null, SqlInfoMessageEventHandler infoEventHandler = null, StatementCompletedEventHandler statementCompletedEventHandler = null, SqlTransaction transaction = null, int? timeout = null)
        {
            using (SqlCommand command = CreateCommand(connection, commandType, commandText, parameters, statementCompletedEventHandler, transaction, timeout))
            {
                return RunWithInfoMessages(connection, infoEventHandler, () =>
                {
                    DataTable table = new DataTable();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        adapter.Fill(table);
                    }
                    return table;
                });
            }
        }

        /// <summary>
        /// Runs SQL text without parameters on an open connection.
        /// </summary>
        public static DataTable ExecuteQueryCommand(SqlConnection connection, string commandText)
        {
            return ExecuteQuery(connection, CommandType.Text, commandText);
        }

        #endregion

        #region Queries returning one value

        public static object GetValueFromQuery(string connectionStr, CommandType commandType, string commandText, SqlParameter[] parameters = null, SqlInfoMessageEventHandler infoEventHandler = null, StatementCompletedEventHandler statementCompletedEventHandler = null)
        {
            using (SqlConnection connection = OpenSqlConnection(connectionStr))
            {
                return GetValueFromQuery(connection, commandType, commandText, parameters, infoEventHandler, statementCompletedEventHandler);
            }
        }

        /// <summary>
        /// The first column of the first row, or null when the query returns no rows.
        /// </summary>
        public static object GetValueFromQuery(SqlConnection connection, CommandType commandType, string commandText, SqlParameter[] parameters = null, SqlInfoMessageEventHandler infoEventHandler = null, StatementCompletedEventHandler statementCompletedEventHandler = null, SqlTransaction transaction = null, int? timeout = null)
        {
            using (SqlCommand command = CreateCommand(connection, commandType, commandText, parameters, statementCompletedEventHandler, transaction, timeout))
            {
                return RunWithInfoMessages(connection, infoEventHandler, () => command.ExecuteScalar());
            }
        }

        /// <summary>
        /// Runs the SQL text on the CMS database and returns the first column of the first row.
        /// </summary>
        public static object GetValueFromQueryCommand(string commandText, params SqlParameter[] parameters)
        {
            return GetValueFromQuery(string.Empty, CommandType.Text, commandText, parameters);
        }

        #endregion

        #region Statements

        public static int ExecuteNonQuery(string connectionStr, CommandType commandType, string commandText, int? timeout = null, SqlParameter[] parameters = null, SqlInfoMessageEventHandler infoEventHandler = null, StatementCompletedEventHandler statementCompletedEventHandler = null)
        {
            using (SqlConnection connection = OpenSqlConnection(connectionStr))
            {
                return ExecuteNonQuery(connection, commandType, commandText, timeout, parameters, infoEventHandler, statementCompletedEventHandler);
            }
        }

        /// <summary>
        /// The number of rows affected, or -1 for statements that affect none (e.g. DDL).
        /// </summary>
        public static int ExecuteNonQuery(SqlConnection connection, CommandType commandType, string commandText, int? timeout = null, SqlParameter[] parameters = null, SqlInfoMessageEventHandler infoEventHandler = null, StatementCompletedEventHandler statementCompletedEventHandler = null, SqlTransaction transaction = null)
        {
            using (SqlCommand command = CreateCommand(connection, commandType, commandText, parameters, statementCompletedEventHandler, transaction, timeout))
            {
                return RunWithInfoMessages(connection, infoEventHandler, () => command.ExecuteNonQuery());
            }
        }

        #endregion

        #region Integer lists

        /// <summary>
        /// A table-valued parameter holding the integers, one a row, for a stored procedure whose
        /// parameter is a table type with a single int column.
        /// </summary>
        public static SqlParameter CreateIntegerListTableValuedSqlParameter(string parameterName, IEnumerable<int> values)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Id", typeof(int));
            foreach (int value in values)
            {
                table.Rows.Add(value);
            }
            return new SqlParameter(parameterName, SqlDbType.Structured) { Value = table };
        }

        /// <summary>
        /// The integers in the first column of the table.
        /// </summary>
        public static List<int> GetIntegerListFromDataTable(DataTable table)
        {
            List<int> values = new List<int>();
            foreach (DataRow row in table.Rows)
            {
                values.Add((int)row[0]);
            }
            return values;
        }

        #endregion

        #region Helpers

        private static SqlCommand CreateCommand(SqlConnection connection, CommandType commandType, string commandText, SqlParameter[] parameters, StatementCompletedEventHandler statementCompletedEventHandler, SqlTransaction transaction, int? timeout)
        {
            SqlCommand command = new SqlCommand(commandText, connection, transaction);
            command.CommandType = commandType;
            if (timeout.HasValue)
            {
                command.CommandTimeout = timeout.Value;
            }
            if (parameters != null)
            {
                command.Parameters.AddRange(parameters);
            }
            if (statementCompletedEventHandler != null)
            {
                command.StatementCompleted += statementCompletedEventHandler;
            }
            return command;
        }

        private static T RunWithInfoMessages<T>(SqlConnection connection, SqlInfoMessageEventHandler infoEventHandler, System.Func<T> action)
        {
            if (infoEventHandler != null)
            {
                connection.InfoMessage += infoEventHandler;
            }
            try
            {
                return action();
            }
            finally
            {
                if (infoEventHandler != null)
                {
                    connection.InfoMessage -= infoEventHandler;
                }
            }
        }

        #endregion
    }
}
