using System;
using System.Linq;
using log4net;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.CmsSystem
{
   /// <summary>
   /// Data access class for general system tasks.
   /// </summary>
   [Service(ServiceLifetime.Transient, typeof(ISystemDataAccess))]
   public class SystemDataAccess : DataAccessDomain, ISystemDataAccess, IDisposable
   {
      public const int SUPPORTED_DATABASE_VERSION = 4403;

      #region private constants

      private const string kCompatibilityUnexpectedErrorText = "Failed to check the compatibility of the database due to an unexpected error.";
      private const string kCompatibilityFailedCheckErrorText = "Failed to check the compatibility of the database. {0}";

      #endregion

      /// <summary>
      /// Triggers a database compatibility test and returns result. The database compatibility respects the major version of the DB, the delta version and the hotfix version.
      /// </summary>
      /// <param name="logger">optional: external logger for special application (SB530: Voiceservice Administration)</param>
      /// <param name="isDatabaseCompatible">output: is Database compatible</param>
      /// <param name="dbVersion">output: version of the DB</param>
      /// <returns>true, if the checking was successfull</returns>
      public bool CheckDatabaseCompatibility(log4net.ILog logger, out bool isDatabaseCompatible, out int dbVersion)
      {
         // The outputs are set before the try so a false return always reports not compatible and
         // version 0.
         isDatabaseCompatible = false;
         dbVersion = 0;

         try
         {
            isDatabaseCompatible = TestDatabaseCompatibility(out dbVersion);

            // True means only that the check ran. Whether the versions match is in
            // isDatabaseCompatible.
            return true;
         }
         catch (DataAccessException databaseEx)
         {
            // Data access errors are logged by message only. Other exceptions are logged with the
            // exception object. Without a logger both cases just return false.
            if (logger != null)
            {
               // const text, and no need to output the stacktrace.
               logger.Error(string.Format(kCompatibilityFailedCheckErrorText, databaseEx.Message));
            }
         }
         catch (Exception ex)
         {
            if (logger != null)
            {
               logger.Error(kCompatibilityUnexpectedErrorText, ex);
            }
         }

         return false;
      }

      /// <summary>
      /// Triggers a database compatibility test and returns result. The database compatibility respects the major version of the DB, the delta version and the hotfix version.
      /// </summary>
      /// <param name="logger">optional: external logger for special application (SB530: Voiceservice Administration)</param>
      /// <param name="isDatabaseCompatible">output: is Database compatible</param>
      /// <param name="dbVersion">output: version of the DB</param>
      /// <returns>true, if the checking was successfull</returns>
      public bool CheckDatabaseCompatibility(ILogger logger, out bool isDatabaseCompatible, out int dbVersion)
      {
         // Same flow as the log4net overload, using the Microsoft.Extensions.Logging API.
         isDatabaseCompatible = false;
         dbVersion = 0;

         try
         {
            isDatabaseCompatible = TestDatabaseCompatibility(out dbVersion);

            return true;
         }
         catch (DataAccessException databaseEx)
         {
            if (logger != null)
            {
               // const text, and no need to output the stacktrace.
               logger.LogError(string.Format(kCompatibilityFailedCheckErrorText, databaseEx.Message));
            }
         }
         catch (Exception ex)
         {
            if (logger != null)
            {
               logger.LogError(ex, kCompatibilityUnexpectedErrorText);
            }
         }

         return false;
      }

      private bool TestDatabaseCompatibility(out int dbVersion)
      {
         // Only exactly 4403 is accepted, so both older and newer databases count as incompatible.
         dbVersion = GetCmsDatabaseVersion();

         // 4403 for v4.40.x
         return dbVersion == SUPPORTED_DATABASE_VERSION;
      }

      /// <summary>
      /// Gets the current database version number.
      /// </summary>
      /// <returns>The database version number.</returns>
      public int GetCmsDatabaseVersion()
      {
         try
         {
            var dbVersion = (from sc in DbContext.SystemConfiguration
                             where sc.KeyValue == "DBVersion"
                             select sc
                            )
                            .AsNoTracking()
                            .FirstOrDefault();

            // A missing DBVersion row yields 0, which the compatibility test rejects.
            return dbVersion == null ? 0 : dbVersion.IntValue.Value;
         }
         catch (Microsoft.Data.SqlClient.SqlException ex)
         {
            HandleSqlException(ex);
         }

         // Reached only if the SQL handler returns without throwing.
         return 0;
      }

      public void TestSB534NDatabaseCompatibility()
      {
         try
         {
            // ExecuteSqlInterpolated sends the interpolated value as a parameter rather than as
            // part of the command text.
            DbContext.Database.ExecuteSqlInterpolated($"EXECUTE dbo.TestSB534NDatabaseCompatibility {86}");
         }
         catch (Microsoft.Data.SqlClient.SqlException ex)
         {
            HandleSqlException(ex);
         }
      }
      #region constructor

      public SystemDataAccess(System.Data.Common.DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
      { }

      public SystemDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
      { }

      #endregion
   }
}
