using System;
using System.Data;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.Common.Exceptions;
using Microsoft.Data.SqlClient;

namespace Velrarix.CMS.DataAccess.Exceptions
{
   /// <summary>
   /// Set of methods to check exceptions thrown by the database.
   /// </summary>
   public static class SqlExceptionHelper
   {
      #region public constants

      /// <summary>
      /// SQL Server gives errors raised by RAISERROR without an explicit message id this number, so
      /// IsRaisError and the resource lookup below compare against it.
      /// </summary>
      public const int SqlException_Number_RaiseError = 50000;

      /// <summary>
      /// SQL Server error numbers for check constraint, unique constraint and duplicate key
      /// violations. Callers test them through the Is...Error methods.
      /// </summary>
      public const int SqlException_Number_CheckConstraintError = 547;
      public const int SqlException_Number_UniqueConstraintError = 2627;
      public const int SqlException_Number_CannotInsertDuplicateKey = 2601;

      #endregion

      #region public methods

      /// <summary>
      /// Handle all exceptions that might have been thrown by calling the ADO.Net data access layer.
      /// </summary>
      /// <param name="ex">The orginal exception.</param>
      /// <param name="throwUnknownException">if set to <c>true</c> [throw unknown exception].</param>
      public static void HandleException(Exception ex, bool throwUnknownException)
      {
         var sqlException = ex as System.Data.SqlClient.SqlException;
         var microsoftSqlException = ex as Microsoft.Data.SqlClient.SqlException;
         var concurrencyException = ex as DBConcurrencyException;

         // Every path of the private HandleSqlException with its default argument throws, so a
         // mapped exception never reaches the checks below.
         if (sqlException != null)
         {
            HandleSqlException(sqlException.Number, sqlException);
         }

         // The two SqlClient libraries have unrelated exception types, so each needs its own cast,
         // but both share the same number mapping.
         if (microsoftSqlException != null)
         {
            HandleSqlException(microsoftSqlException.Number, microsoftSqlException);
            
         }
         else if (concurrencyException != null)
         {
            HandleConcurrencyException(concurrencyException);
         }
         else
         {
            // An exception that is neither SQL nor concurrency is rethrown only when asked.
            // Otherwise the method returns without effect.
            if (throwUnknownException)
            {
               throw ex;
            }
         }
      }

      /// <summary>
      /// Handles the ADO.Net SQL exception.
      /// </summary>
      /// <param name="ex">The ex.</param>
      public static void HandleSqlException(System.Data.SqlClient.SqlException ex)
      {
         HandleSqlException(ex.Number, ex);
      }

      /// <summary>
      /// Handles the ADO.Net SQL exception.
      /// </summary>
      /// <param name="ex">The ex.</param>
      public static void HandleSqlException(Microsoft.Data.SqlClient.SqlException ex)
      {
         HandleSqlException(ex.Number, ex);
      }

      /// <summary>
      /// Handles the concurrency exception.
      /// </summary>
      /// <param name="ex">The ex.</param>
      public static void HandleConcurrencyException(DBConcurrencyException ex)
      {
         throw new ConcurrencyException(ex);
      }

      /// <summary>
      /// Determines whether the specified exception is a raise error exception by T-SQL. 
      /// It returns true, if the string defined in user located resource file is a sub string of the exception's message.
      /// </summary>
      /// <param name="ex">The exception.</param>
      /// <param name="resourceName">Name of the resource.</param>
      /// <param name="resourceValue">The value of the resource.</param>
      public static bool IsRaisErrorException(Microsoft.Data.SqlClient.SqlException ex, string resourceName, out string resourceValue)
      {
         return IsRaisErrorSqlException(ex.Number, ex.Message, resourceName, out resourceValue);
      }

      /// <summary>
      /// Determines whether the specified exception is a raise error exception by T-SQL. 
      /// It returns true, if the string defined in user located resource file is a sub string of the exception's message.
      /// </summary>
      /// <param name="ex">The exception.</param>
      /// <param name="resourceName">Name of the resource.</param>
      /// <param name="resourceValue">The value of the resource.</param>
      public static bool IsRaisErrorException(System.Data.SqlClient.SqlException ex, string resourceName, out string resourceValue)
      {
         return IsRaisErrorSqlException(ex.Number, ex.Message, resourceName, out resourceValue);
      }

      /// <summary>
      /// Determines whether the specified error number is a unique constraint error.
      /// </summary>
      /// <param name="errorNumber">The error number.</param>
      public static bool IsUniqueConstraintError(int errorNumber)
      {
         return errorNumber == SqlException_Number_UniqueConstraintError;
      }

      /// <summary>
      /// Determines whether the specified error number is a can not insert a duplicated key error.
      /// </summary>
      /// <param name="errorNumber">The error number.</param>
      public static bool IsCannotInsertDuplicateKeyError(int errorNumber)
      {
         return errorNumber == SqlException_Number_CannotInsertDuplicateKey;
      }

      /// <summary>
      /// Determines whether the specified error number is a check constraint error.
      /// </summary>
      /// <param name="errorNumber">The error number.</param>
      public static bool IsCheckConstraintError(int errorNumber)
      {
         return errorNumber == SqlException_Number_CheckConstraintError;
      }

      /// <summary>
      /// Determines whether the specified error number is a raise error exception (for constraints).
      /// </summary>
      /// <param name="errorNumber">The error number.</param>
      public static bool IsRaisError(int errorNumber)
      {
         return errorNumber == SqlException_Number_RaiseError;
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Handles the SQL exception.
      /// </summary>
      /// <param name="number">The SQL exception number.</param>
      /// <param name="ex">The exception.</param>
      /// <param name="throwUnknownException">if set to <c>true</c> [throw unknown exception].</param>
      private static void HandleSqlException(int number, Exception ex, bool throwUnknownException = true)
      {
         // Numbers 11 and 53 map to the network error text, and 17, 229, 230, 262 and 300 to the
         // no-SQL text. Any other number goes to the unknown-error text.
         switch (number)
         {
            case 11:
            case 53:
               throw new DataAccessException(Resources.DatabaseErrorNetwork, ex);
            case 17:
            case 229:
            case 230:
            case 262:
            case 300:
               throw new DataAccessException(Resources.DatabaseErrorNoSql, ex);
            default:
               // With the default true every branch throws. Passing false is the only way this
               // method returns normally.
               if (throwUnknownException)
               {
                  HandleUnknownSqlException(number, ex);
               }
               break;
         }
      }

      /// <summary>
      /// Handles the unknown SQL exception.
      /// </summary>
      /// <param name="number">The SQL exception number.</param>
      /// <param name="ex">The exception.</param>
      private static void HandleUnknownSqlException(int number, Exception ex)
      {
         // The resource text receives the message as {0} and the number as {1}, so its
         // placeholders must keep that order.
         throw new DataAccessException(string.Format(Resources.DatabaseErrorUnknown, ex.Message, number), ex);
      }

      /// <summary>
      /// Determines whether the specified exception is a raise error exception by T-SQL. 
      /// It returns true, if the string defined in user located resource file is a sub string of the exception's message.
      /// </summary>
      /// <param name="number">The SQL exception number.</param>
      /// <param name="message">The exception's message.</param>
      /// <param name="resourceName">Name of the resource.</param>
      /// <param name="resourceValue">The value of the resource.</param>
      private static bool IsRaisErrorSqlException(int number, string message, string resourceName, out string resourceValue)
      {
         // The out value stays null on every false return.
         resourceValue = null;

         // The resource name itself, not its localized value, must appear in the message, and the
         // number must also be 50000.
         if ((number == SqlException_Number_RaiseError) && (message.IndexOf(resourceName) != -1))
         {
            resourceValue = Resources.ResourceManager.GetString(resourceName);

            // Returns false when the name matches but the resource file has no entry for it.
            return resourceValue != null;
         }

         return false;
      }

      #endregion
   }
}
