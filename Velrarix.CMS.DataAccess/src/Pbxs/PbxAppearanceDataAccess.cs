/*
 * Provides the Pbxappearance table to the shared ApiDataAccessDomain base as its query source. It
 * is registered as a transient IPbxAppearanceDataAccess and can be built either on an existing
 * DbConnection or on a service scope factory.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;
using System.Data.Common;

namespace Velrarix.CMS.DataAccess.Pbxs
{
    [Service(ServiceLifetime.Transient, typeof(IPbxAppearanceDataAccess))]
    public class PbxAppearanceDataAccess : ApiDataAccessDomain<Pbxappearance>, IPbxAppearanceDataAccess, IRealIdentification
    {
        public PbxAppearanceDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public PbxAppearanceDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        /// <summary>
        /// Returns the whole table without a filter or a tracking choice, so callers must narrow
        /// the query themselves.
        /// </summary>
        public override IQueryable<Pbxappearance> ListDataEntities()
        {
            return this.DbContext.Pbxappearance.AsQueryable();
        }
    }
}
