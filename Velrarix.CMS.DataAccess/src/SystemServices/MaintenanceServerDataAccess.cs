/*
 * Looks up and deletes maintenance server rows through the generic data-access base. Deletion
 * loads the row with tracking on and then flags it for removal in the shared context.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Velrarix.CMS.DataAccess.SystemServices
{
    public class MaintenanceServerDataAccess : DataAccessDomain<MaintenanceServer>
    {
        public MaintenanceServerDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public MaintenanceServerDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<MaintenanceServer> ListDataEntities()
        {
            return DbContext.MaintenanceServer;
        }

        /// <summary>
        /// withTracking has no default here, so each caller must choose it. SingleOrDefault returns
        /// null for an unknown id and throws if the id matches more than one row.
        /// </summary>
        public MaintenanceServer? LoadMaintenanceServerById(int id, bool withTracking)
        {
            return ListDataEntities(x => x.Id == id, withTracking).SingleOrDefault();
        }

        public void DeleteMaintenanceServer(int id)
        {
            MaintenanceServer? scheduledServer = LoadMaintenanceServerById(id, true);

            // Nothing is deleted in the database until the context saves; this call only changes
            // the entity's state.
            DbContext.MaintenanceServer.Remove(scheduledServer!);
        }
    }
}
