/*
 * Feeds the Privileges table to the API data-access base as its entity query. The class is
 * registered as a transient IPrivilegeDataAccess and accepts either a DbConnection or a scope
 * factory.
 */
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Velrarix.CMS.DataAccess.Users.Policies
{
    [Service(ServiceLifetime.Transient, typeof(IPrivilegeDataAccess))]
    public class PrivilegeDataAccess : ApiDataAccessDomain<Privileges>, IPrivilegeDataAccess
    {
        public PrivilegeDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public PrivilegeDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<Privileges> ListDataEntities()
        {
            return DbContext.Privileges.AsQueryable();
        }
    }
}
