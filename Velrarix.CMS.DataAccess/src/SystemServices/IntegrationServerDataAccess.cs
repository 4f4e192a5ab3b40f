/*
 * Looks up and removes integration server rows on top of the generic data-access base. Deletion
 * first loads the row with tracking on, then marks it for removal in the same context.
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
    public class IntegrationServerDataAccess : DataAccessDomain<IntegrationServer>
    {
        public IntegrationServerDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public IntegrationServerDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<IntegrationServer> ListDataEntities()
        {
            return DbContext.IntegrationServer;
        }

        public IntegrationServer? LoadIntegrationServerById(int id, bool withTracking = false)
        {
            // SingleOrDefault yields null when no row has the id and throws if more than one does;
            // tracking stays off unless the caller asks for it.
            return ListDataEntities(x => x.Id == id, withTracking).SingleOrDefault();
        }

        public void DeleteIntegrationServer(int id)
        {
            IntegrationServer? scheduledServer = LoadIntegrationServerById(id, true);

            // Remove only marks the entity as deleted; the row leaves the database when the
            // context saves its changes.
            DbContext.IntegrationServer.Remove(scheduledServer!);
        }
    }
}
