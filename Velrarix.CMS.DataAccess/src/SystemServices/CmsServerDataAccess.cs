/*
 * Serves CMS server rows: ListDataEntities feeds the API base, and two lookups fetch a single
 * server, or just its Guid, by a nullable id with change tracking off.
 */
using System;
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Velrarix.CMS.DataAccess.SystemServices
{
    [Service(ServiceLifetime.Transient, typeof(ICmsServerDataAccess))]
    public class CmsServerDataAccess : ApiDataAccessDomain<Cmsserver>, ICmsServerDataAccess
    {
        public CmsServerDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public CmsServerDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<Cmsserver> ListDataEntities()
        {
            return DbContext.Cmsserver;
        }

        /// <summary>
        /// Returns null when the id is null or when no row matches; otherwise returns the Guid of
        /// the matching server.
        /// </summary>
        public Guid? GetSecondaryCmsServerGuid(int? cmsServerID)
        {
            if (cmsServerID == null)
                return null;
            return DbContext.Cmsserver
                .AsNoTracking()
                .Where(k => k.Id == cmsServerID)
                .FirstOrDefault()?.Guid;
        }

        public Cmsserver? GetSecondaryCmsServerById(int? secondaryCMSServerID)
        {
            if (secondaryCMSServerID == null)
                return null;

            // The entity comes back untracked, so changes made to it are not saved unless it is
            // attached to a context again.
            return DbContext.Cmsserver
                .AsNoTracking()
                .Where(k => k.Id == secondaryCMSServerID).FirstOrDefault();
        }
    }
}
