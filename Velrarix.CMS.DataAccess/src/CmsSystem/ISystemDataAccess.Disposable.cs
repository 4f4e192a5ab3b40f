using System;
using System.Data.SqlClient;
using Microsoft.Extensions.Logging;
using log4net;

namespace Velrarix.CMS.DataAccess.CmsSystem
{
    /// <summary>
    /// Checks the database schema version against what the application expects.
    /// </summary>
    public partial interface ISystemDataAccess : IDisposable
    {
    }
}
