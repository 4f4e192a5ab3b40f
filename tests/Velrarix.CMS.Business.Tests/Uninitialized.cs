using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Serialization;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.Business.Tests
{
    /// <summary>
    /// Objects the code only gets from a live SQL Server, made here without one (no constructor runs):
    /// a BusinessProcessHandler (its ConnectionHelper opens the database connection in its
    /// constructor; the paths tested never use it) and a SqlTransaction (only an open connection
    /// begins one). Nothing is executed on either.
    /// </summary>
    internal static class Uninitialized
    {
        private const BindingFlags Fields = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Of<T>()
        {
            return (T)Of(typeof(T));
        }

        /// <summary>
        /// A SqlTransaction of the connection, as BeginTransaction would give: it names its connection
        /// and is not yet completed (SqlCommand.Transaction hides a completed one).
        /// </summary>
        public static SqlTransaction TransactionOf(SqlConnection connection)
        {
            Assembly sqlClient = typeof(SqlTransaction).Assembly;
            Type internalTransactionType = sqlClient.GetType("System.Data.SqlClient.SqlInternalTransaction");
            object internalTransaction = Of(internalTransactionType);
            internalTransactionType.GetField("_innerConnection", Fields).SetValue(internalTransaction, Of(sqlClient.GetType("System.Data.SqlClient.SqlInternalConnectionTds")));

            SqlTransaction transaction = Of<SqlTransaction>();
            typeof(SqlTransaction).GetField("_connection", Fields).SetValue(transaction, connection);
            typeof(SqlTransaction).GetField("_internalTransaction", Fields).SetValue(transaction, internalTransaction);
            return transaction;
        }

        /// <summary>
        /// A handler whose connection helper holds no connection and no transaction, so its domains
        /// are created with data access objects that keep their rows in memory.
        /// </summary>
        public static BusinessProcessHandler HandlerWithoutDatabase()
        {
            BusinessProcessHandler handler = Of<BusinessProcessHandler>();
            typeof(BusinessProcessHandler).GetField("connectionHelper", Fields).SetValue(handler, Of<ConnectionHelper>());
            return handler;
        }

        private static object Of(Type type)
        {
#pragma warning disable SYSLIB0050
            return FormatterServices.GetUninitializedObject(type);
#pragma warning restore SYSLIB0050
        }
    }
}
