/*
 * Base exception of the data-access layer, which can carry the database exception it wraps.
 * SqlErrorNumber and ContainsMessage let handlers, such as HandleDataAccessException overrides,
 * pick a case by error number or by constraint name.
 */
using System;
using Velrarix.CMS.DataAccess.Localisation;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class DataAccessException : Exception
    {
        public int SqlErrorNumber
        {
            get
            {
                // Zero means no SQL error number is known: either there is no inner exception, or
                // it is of a type other than the two SqlException classes.
                if (InnerException == null)
                {
                    return 0;
                }

                // Both the System.Data.SqlClient and the Microsoft.Data.SqlClient exception types
                // are checked, because either provider's exception may be the one wrapped.
                var sqlException = InnerException as System.Data.SqlClient.SqlException;
                if (sqlException != null)
                {
                    return sqlException.Number;
                }

                var microsoftSqlException = InnerException as Microsoft.Data.SqlClient.SqlException;
                if (microsoftSqlException != null)
                {
                    return microsoftSqlException.Number;
                }

                return 0;
            }
        }

        public bool ContainsMessage(string msg)
        {
            // The inner exception's message is searched first, then this exception's own. A
            // missing inner exception simply falls through to the second search.
            if (InnerException?.Message.Contains(msg) ?? false)
            {
                return true;
            }

            return this.Message.Contains(msg);
        }

        protected DataAccessException()
        {
        }

        public DataAccessException(string msg) : base(msg)
        {
        }

        public DataAccessException(string msg, Exception innerException) : base(msg, innerException)
        {
        }
    }
}
