/*
 * Exposes the Site table to the API data-access base as its entity source, registered as a
 * transient ISiteDataAccess. The two constructors differ only in whether the base gets a ready
 * DbConnection or a scope factory.
 */
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Velrarix.CMS.DataAccess.Sites
{
    [Service(ServiceLifetime.Transient, typeof(ISiteDataAccess))]
    public class SiteDataAccess : ApiDataAccessDomain<Site>, ISiteDataAccess
    {
        public SiteDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public SiteDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<Site> ListDataEntities()
        {
            return DbContext.Site;
        }
    }
}
