/*
 * Exposes the Region table to the shared API data-access base as its entity query. The class is
 * registered as a transient IRegionDataAccess, and both constructors pass their DbConnection or
 * scope factory straight to the base class.
 */
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Velrarix.CMS.DataAccess.Regions
{
    [Service(ServiceLifetime.Transient, typeof(IRegionDataAccess))]
    public class RegionDataAccess : ApiDataAccessDomain<Region>, IRegionDataAccess
    {
        public RegionDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public RegionDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<Region> ListDataEntities()
        {
            // AsQueryable only retypes the set, so filtering and execution stay deferred until the
            // caller enumerates the result.
            return DbContext.Region.AsQueryable();
        }
    }
}
