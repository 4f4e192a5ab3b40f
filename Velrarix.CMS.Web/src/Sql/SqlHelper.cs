/*
 * Provides static SQL Server helpers for the CMS web layer: opening connections, checking that the
 * database is compatible, running queries, procedures and non-queries, and reading single values
 * from records. Record helpers build their SQL from the table, ID column and name column found
 * through SQLTableAttribute for a CMSRecordType, and pass the record ID as the @ID parameter.
 * CheckDatabaseCompatibility first compares the stored version through GetDatabaseVersion, then
 * runs a stored procedure test. HandleSqlException turns a SqlException into the exception a
 * caller should throw. IsThereAPendingUnhandledDatabaseException reads an exception that was
 * stored earlier in session state.
 */
#region "Using Directives"
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Web;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.DataAccess.CmsSystem;
#endregion

namespace Velrarix.CMS.Web.Sql
{
    public class SqlHelper : SqlHelperBase
    {
        /// <summary>
        /// Marker text looked for in the message of custom error 50000; its length also marks where
        /// the version text starts in that message.
        /// </summary>
        internal const string kError_SB534NDatabaseCompatibility = "SB534NDatabaseCompatibilityError";

        /// <summary>
        /// Accepts a bare word such as Name, a bracketed name such as [Short Label], or dotted
        /// chains of either such as dbo.[Name]; anything else, including text with spaces outside
        /// brackets, fails the match.
        /// </summary>
        private static readonly Regex ColumnNamePattern = new Regex(@"^(\[[^\]]+\]|\w+)(\.(\[[^\]]+\]|\w+))*$");

        #region OpenConnection
        public static SqlConnection OpenConnection()
        {
            return OpenSqlConnection();
        }
        #endregion

        #region GetDatabaseVersion
        public static int GetDatabaseVersion()
        {
            int version;
            // The connection is disposed as soon as the version is read, so this method holds no
            // connection open afterwards.
            using (SqlConnection conn = OpenSqlConnection())
            {
                using (SystemDataAccess theData = new SystemDataAccess(conn))
                {
                    version = theData.GetCmsDatabaseVersion();
                }
            }

            return version;
        }
        #endregion

        #region CheckDatabaseCompatibility
        public static void CheckDatabaseCompatibility()
        {
            int version = GetDatabaseVersion();
            // Only an exact match passes; in the message the found version fills the first
            // placeholder and 4403 the second.
            if (version != 4403)
            {
                throw new DatabaseException(String.Format(Resources.Error.IncompatibleDBVersion, version, 4403));
            }

            // Runs only after the version check passes. The value 86 sent here is the same value
            // HandleSqlException reports as required when a message carries the compatibility
            // marker.
            ExecuteNonQueryProcedure("TestSB534NDatabaseCompatibility", new SqlParameter[] { new SqlParameter("@DatabaseVersionRequired", 86) });
        }
        #endregion

        #region ExecuteQueryProcedure
        public static DataTable ExecuteQueryProcedure(string procedureName, int? cmdTimeout, params SqlParameter[] parameters)
        {
            // Only this procedure path forwards cmdTimeout; the text-command and value-returning
            // wrappers pass null for it.
            return ExecuteQuery(String.Empty, System.Data.CommandType.StoredProcedure, procedureName, cmdTimeout, parameters, null, null);
        }
        #endregion

        #region ExecuteQueryCommand
        public static DataTable ExecuteQueryCommand(string cmdText, params SqlParameter[] parameters)
        {
            return ExecuteQuery(String.Empty, System.Data.CommandType.Text, cmdText, null, parameters, null, null);
        }
        #endregion

        #region GetValueFromQueryProcedure
        public static object GetValueFromQueryProcedure(String procedureName, params SqlParameter[] parameters)
        {
            return GetValueFromQuery(String.Empty, System.Data.CommandType.StoredProcedure, procedureName, parameters, null, null);
        }
        #endregion

        #region GetRecordCount
        public static int GetRecordCount(CMSRecordType theRecordType)
        {
            // The table name is formatted straight into the SQL text, and no parameters are sent;
            // a null result is read as 0 rows.
            object val = GetValueFromQueryCommand(String.Format("SELECT count(*) AS [Count] FROM {0}", SQLTableAttribute.GetSQLTable(theRecordType)), null);
            if (val == null)
            {
                return 0;
            }
            else
            {
                return (int)val;
            }
        }
        #endregion

        #region DoesRecordExist
        public static bool DoesRecordExist(CMSRecordType theRecordType, object theRecordId)
        {
            if (theRecordId == null)
            {
                // A null ID returns false without touching the database.
                return false;
            }
            
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("ID", theRecordId)};

            // Trunk records get an extra filter so that rows flagged ToBeDeleted do not count,
            // e.g. a trunk whose only row has ToBeDeleted=1 reports false; other record types
            // count every matching row.
            object val = GetValueFromQueryCommand(String.Format("SELECT count(*) AS [Count] FROM {0} WHERE {1}=@ID{2}", 
                SQLTableAttribute.GetSQLTable(theRecordType), 
                SQLTableAttribute.GetIDColumn(theRecordType),
                (theRecordType == CMSRecordType.Trunk ? " AND [ToBeDeleted]=0" : String.Empty)), 
                parameters);
            if (val == null)
            {
                return false;
            }
            else
            {
                // The count is cast straight to int, so any positive count, not just 1, means the
                // record exists.
                return (((int)val) > 0);
            }
        }
        #endregion

        #region GetRecordName
        public static string GetRecordName(CMSRecordType theRecordType, object theRecordId)
        {
            if (theRecordId == null)
            {
                return String.Empty;
            }

            string nameColumn = SQLTableAttribute.GetNameColumn(theRecordType);
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("ID", theRecordId) };

            // Name column, table and ID column all come from the record type's attributes; only
            // the ID travels as a parameter.
            object val = GetValueFromQueryCommand(String.Format("SELECT {0} FROM {1} WHERE {2}=@ID", 
                nameColumn,
                SQLTableAttribute.GetSQLTable(theRecordType), 
                SQLTableAttribute.GetIDColumn(theRecordType)), 
                parameters);
            if (val == null)
            {
                return String.Empty;
            }
            else
            {
                // A non-null result is cast directly to string, so the name column is expected to
                // hold text.
                return (string)val;
            }
        }
        #endregion

        #region GetRecordValue
        public static object GetRecordValue(CMSRecordType theRecordType, object theRecordId, string theColName)
        {
            if (theRecordId == null)
            {
                return null;
            }

            // A null or non-matching column name returns null without a query, so callers cannot
            // tell this case apart from a missing row.
            if (theColName == null || !ColumnNamePattern.IsMatch(theColName))
            {
                return null;
            }

            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("ID", theRecordId) };

            // The checked column name is formatted into the SELECT; the result is returned as it
            // comes, with no cast.
            return GetValueFromQueryCommand(String.Format("SELECT {0} FROM {1} WHERE {2}=@ID",
                theColName,
                SQLTableAttribute.GetSQLTable(theRecordType),
                SQLTableAttribute.GetIDColumn(theRecordType)),
                parameters);
        }
        #endregion

        #region ExecuteNonQueryCommand
        public static int ExecuteNonQueryCommand(string cmdText, params SqlParameter[] parameters)
        {
            return ExecuteNonQuery(String.Empty, System.Data.CommandType.Text, cmdText, null, parameters, null, null);
        }
        #endregion

        #region ExecuteNonQueryProcedure
        public static int ExecuteNonQueryProcedure(string procedureName, params SqlParameter[] parameters)
        {
            return ExecuteNonQuery(String.Empty, System.Data.CommandType.StoredProcedure, procedureName, null, parameters, null, null);
        }
        #endregion

        #region ExecuteNonQueryWithinTransaction
        public delegate void NonQueryToExecute(SqlCommand sqlCmd);

        /// <summary>
        /// Runs the callback with a command already bound to one open connection and its
        /// transaction, so every statement the callback executes on sqlCmd commits or rolls back
        /// together.
        /// </summary>
        public static void ExecuteNonQueryWithinTransaction(NonQueryToExecute nonQueryMethod)
        {
            try
            {
                using (SqlConnection conn = OpenSqlConnection())
                {
                    SqlTransaction trans = conn.BeginTransaction();
                    try
                    {
                        using (SqlCommand sqlCmd = new SqlCommand())
                        {
                            sqlCmd.Connection = conn;
                            sqlCmd.Transaction = trans;
                            // The callback can set CommandText and execute as many times as it
                            // needs; the commit happens only after it returns without an
                            // exception.
                            nonQueryMethod(sqlCmd);
                        }
                        trans.Commit();
                    }
                    catch
                    {
                        // Any exception from the callback or from Commit rolls back and rethrows
                        // the original exception unchanged.
                        trans.Rollback();
                        throw;
                    }
                }
            }
            catch (SqlException)
            {
                // Rethrown as it is: the role providers read the SqlException (the last security
                // administrator check), and Global.asax reports one that no caller handles.
                throw;
            }
        }
        #endregion


        #region HandleSqlException
        /// <summary>
        /// Returns the mapped exception instead of throwing it, so the caller decides whether to
        /// throw.
        /// </summary>
        public static Exception HandleSqlException(SqlException ex)
        {
            switch (ex.Number)
            {
                case -2: // timeout
                    return new DatabaseTimeoutException(Resources.Error.DatabaseTimeout, ex);

                case 208:   // invalid object name
                    return new DatabaseException(Resources.Error.InvalidDB, ex);

                case 50000: // Custom error
                    if (ex.Message.Contains(kError_SB534NDatabaseCompatibility))
                    {
                        // Substring drops as many characters as the marker has from the start of
                        // the message, so it yields the version text only when the message begins
                        // with the marker; for example, a message made of the marker followed by
                        // 12 gives 12, reported against the required 86.
                        return new DatabaseException(string.Format(Common.Constants.IncompatibleSB534NDBVersion, ex.Message.Substring(kError_SB534NDatabaseCompatibility.Length), 86));
                    }
                    else if (ex.Message.Contains("SB534NDatabaseDoesNotExist") || ex.Message.Contains("InsufficientAccessToSB534NDatabase"))
                    {
                        // Only the extracted text of the message is kept; the SqlException is not
                        // attached as the inner exception here.
                        return new DatabaseException(CMS.Exceptions.ExceptionHelper.ExtractErrorMessage(ex.Message));
                    }
                    else
                    {
                        return new DatabaseException(Resources.Error.UnableToConnectToDB, ex);
                    }

                case 229: // permission denied
                case 262: // permission denied
                case 230: // permission denied
                case 4060:  // invalid database name
                    return new DatabaseException(Resources.Error.UnableToConnectToDB, ex);

                default:
                    // Severity class 20 and above marks errors that end the connection; lower
                    // classes fall through to the else branch.
                    if (ex.Class >= 20)
                    {
                        // ADO connection pooling is enabled by default.  This means that if we have 
                        // an error, and we try to reconnect with the same connection string that failed
                        // initially, the pooled connection from the original error that just had happened 
                        // might be reused. This isn't very good when we are trying to deal with transient
                        // network, time zone or OS configuration (ie. SQL Server went down woule be one 
                        // of these circumstances.
                        // So we are purging the connection pools to allow reconnection at the application level.
                        SqlConnection.ClearAllPools();

                        return new DatabaseException(Resources.Error.UnableToConnectToDB, ex);
                    }
                    else
                    {
                        // The original SqlException is returned as it is, so callers may throw the
                        // same object they caught.
                        return ex;
                    }
            }
        }
        #endregion

        #region IsThereAPendingUnhandledDatabaseException
        public static bool IsThereAPendingUnhandledDatabaseException()
        {
            // Needs a current HTTP request with session state.
            if (System.Web.HttpContext.Current.Session["exception"] != null)
            {
                // SQlException means that the page has not called SqlHelper in it's load so the exception has not been transformed to a DatabaseException
                if (System.Web.HttpContext.Current.Session["exception"] is SqlException)
                {
                    return true;
                }
                // DatabaseTimeoutException is derived from DatabaseException but is not
                // treated as a pending unhandled exception here.
                else if ((System.Web.HttpContext.Current.Session["exception"] is DatabaseException) &&
                         !(System.Web.HttpContext.Current.Session["exception"] is DatabaseTimeoutException))
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
    }
}
