/*
 * Wraps the inherited SqlHelperBase query methods for stored procedures. Each wrapper fixes the
 * command type to StoredProcedure and leaves two further base-method arguments null.
 * GetValueOrDBNull turns a null value into DBNull.Value, the ADO.NET marker for a database null.
 */
using System.Data;
using System.Data.SqlClient;
using Velrarix.CMS.Common.Sql;

namespace Velrarix.CMS.CMSBusiness.Sql
{
    public class SqlHelper : SqlHelperBase
    {
        public static DataTable ExecuteQueryProcedure(SqlConnection connection, string storedProcedureName,
            SqlParameter[] parameters, SqlTransaction transaction = null, int? timeout = null)
        {
            return ExecuteQuery(connection, CommandType.StoredProcedure, storedProcedureName, parameters, null, null, transaction, timeout);
        }

        public static object GetValueFromQueryProcedure(SqlConnection connection, string procedureName,
            SqlParameter[] parameters, SqlTransaction transaction)
        {
            return GetValueFromQuery(connection, CommandType.StoredProcedure, procedureName, parameters, null, null, transaction);
        }

        public static object GetValueOrDBNull<T>(T obj)
        {
            // For a non-nullable value type T this test is always false, so an int 0 comes back
            // unchanged; only a null reference or an empty Nullable<T> becomes DBNull.
            if (obj == null) return System.DBNull.Value;

            return obj;
        }
    }
}
