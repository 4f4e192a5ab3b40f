using System;
using System.Data.SqlClient;
using Microsoft.Extensions.Logging;
using log4net;

namespace Velrarix.CMS.DataAccess.CmsSystem
{
    /// <summary>
    /// Checks the database schema version against what the application expects.
    /// </summary>
    public interface ISystemDataAccess : IDisposable
    {
        /// <summary>
        /// Overloads differ only in the logging abstraction accepted.
        /// </summary>
        bool CheckDatabaseCompatibility(ILog logger, out bool isDatabaseCompatible, out int dbVersion);

        bool CheckDatabaseCompatibility(ILogger logger, out bool isDatabaseCompatible, out int dbVersion);

        int GetCmsDatabaseVersion();
    }
}
