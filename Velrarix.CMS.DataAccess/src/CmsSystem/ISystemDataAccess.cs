using Velrarix.CMS.DataAccess.Models;
using log4net;
using Microsoft.Extensions.Logging;

namespace Velrarix.CMS.DataAccess.CmsSystem
{
   /// <summary>
   /// Data access interface for general system tasks.
   /// </summary>
   public partial interface ISystemDataAccess
   {
      /// <summary>
      /// Triggers a database compatibility test and returns result. The database compatibility respects the major version of the DB, the delta version and the hotfix version.
      /// <paramref name="logger">Optional parameter in order to allow logging of the method to another systems standard log (external system)</paramref>
      /// </summary>
      /// <param name="logger">external logger</param>
      /// <param name="isDatabaseCompatible"></param>
      /// <param name="dbVersion"></param>
      /// <returns>false if any SQL exceptions occured while executing the logic, for instance due to insufficient rights, true if logic can be executed normally.</returns>
      bool CheckDatabaseCompatibility(ILog logger, out bool isDatabaseCompatible, out int dbVersion);

      /// <summary>
      /// Triggers a database compatibility test and returns result. The database compatibility respects the major version of the DB, the delta version and the hotfix version.
      /// <paramref name="logger">Optional parameter in order to allow logging of the method to another systems standard log (external system)</paramref>
      /// </summary>
      /// <param name="logger">external logger</param>
      /// <param name="isDatabaseCompatible"></param>
      /// <param name="dbVersion"></param>
      /// <returns></returns>
      bool CheckDatabaseCompatibility(ILogger logger, out bool isDatabaseCompatible, out int dbVersion);

      /// <summary>
      /// Gets the database version for the CMS.
      /// </summary>
      int GetCmsDatabaseVersion();
   }
}
