using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// This class provide the interface to SQL.
    /// </summary>
    internal static class SqlExceptionHelper
    {
        /// <summary>
        /// Returns the results for the given query string from the CMS database.
        /// </summary>
        internal static DataTable GetCmsDataTable(string queryString)
        {
            string connectionString = ConnectionStrings.GetConnectionStrings().GetCmsConnectionString();
            return GetDataTable(queryString, connectionString);
        }

        /// <summary>
        /// Returns the results for the given query string from the 534N database.
        /// </summary>
        internal static DataTable Get534DataTable(string queryString)
        {
            string connectionString = ConnectionStrings.GetConnectionStrings().Get534ConnectionString();
            return GetDataTable(queryString, connectionString);
        }

        /// <summary>
        /// Executes the specified query SQL statement against the CMS database.
        /// </summary>
        internal static void ExecuteCmsQuery(string queryString, int expectedRowCount)
        {
            string connectionString = ConnectionStrings.GetConnectionStrings().GetCmsConnectionString();

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand(queryString, connection);

                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();

                try
                {
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
                catch (Exception exc)
                {
                    transaction.Rollback();

                    SyncException.HandleKnownExceptions(exc);
                    throw;
                }
            }
        }

        /// <summary>
        /// Executes the specified query SQL statement against the CMS database.
        /// </summary>
        internal static void ExecuteCmsQuery(string queryString, SqlParameter[] parameters, int expectedRowCount)
        {
            string connectionString = ConnectionStrings.GetConnectionStrings().GetCmsConnectionString();

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand(queryString, connection);
                command.Parameters.AddRange(parameters);

                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();

                try
                {
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
                catch (Exception exc)
                {
                    transaction.Rollback();

                    SyncException.HandleKnownExceptions(exc);
                    throw;
                }
            }
        }

        /// <summary>
        /// Execute the specified stored procedure in the CMS database for the given xml.
        /// </summary>
        internal static void ExecuteCmsStoredProcedure(string storedProcedureName, StringBuilder dataBuilder)
        {
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@xml", dataBuilder.ToString()) };

            ExecuteCmsStoredProcedure(storedProcedureName, parameters);
        }

        /// <summary>
        /// Executes the specified stored procedure in the CMS database with the given parameters.
        /// </summary>
        internal static void ExecuteCmsStoredProcedure(string storedProcedureName, SqlParameter[] parameters)
        {
            string connectionString = ConnectionStrings.GetConnectionStrings().GetCmsConnectionString();

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand(storedProcedureName, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddRange(parameters);

                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();

                try
                {
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
                catch (Exception exc)
                {
                    transaction.Rollback();

                    SyncException.HandleKnownExceptions(exc);
                    throw;
                }
            }
        }

        /// <summary>
        /// Executes the specified stored procedure in the 534N database with the specified parameters.
        /// </summary>
        internal static void Execute534StoredProcedure(string storedProcedureName, SqlParameter[] parameters, int expectedRowCount)
        {
            string connectionString = ConnectionStrings.GetConnectionStrings().Get534ConnectionString();

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand(storedProcedureName, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddRange(parameters);

                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();

                try
                {
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
                catch (Exception exc)
                {
                    transaction.Rollback();

                    SyncException.HandleKnownExceptions(exc);
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns a converted date/time column taken from the CMS database.
        /// </summary>
        internal static string GetConvertedDateTimeColumn(string dateTimeColumn)
        {
            return string.Format("CONVERT( NVARCHAR(30), {0}, 126)", dateTimeColumn);
        }

        /// <summary>
        /// Returns a converted string column taken from the CMS database.
        /// </summary>
        internal static string GetConvertedStringColumn(string stringColumn)
        {
            return string.Format("REPLACE( REPLACE( REPLACE({0}, '<', '' ), '>', ''), '\"', '')", stringColumn);
        }

        // P R I V A T E

        /// <summary>
        /// Returns the results for the given query string from the given connection string.
        /// </summary>
        private static DataTable GetDataTable(string queryString, string connectionString)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    SqlDataAdapter adapter = new SqlDataAdapter(queryString, connection);

                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);

                    return dataTable;
                }
            }
            catch (Exception exc)
            {
                SyncException.HandleKnownExceptions(exc);
                throw;
            }
        }
    }
}
