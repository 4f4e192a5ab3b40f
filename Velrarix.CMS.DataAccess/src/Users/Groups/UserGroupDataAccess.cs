/*
 * Exposes the Group table to the API data-access base and adds a query for a group's members. The
 * class is registered as a transient IUserGroupDataAccess.
 */
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Velrarix.CMS.DataAccess.Users.Groups
{
    [Service(ServiceLifetime.Transient, typeof(IUserGroupDataAccess))]
    public class UserGroupDataAccess : ApiDataAccessDomain<Group>, IUserGroupDataAccess
    {
        public UserGroupDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public UserGroupDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<Group> ListDataEntities()
        {
            return DbContext.Group.AsQueryable();
        }

        public IQueryable<User> ListUsersByUserGroupId(int id)
        {
            // Follows each membership row for the group to its user. An unknown id yields an empty
            // result, and because no Distinct is applied, each membership row yields one user.
            return DbContext.GroupMembers.Where(gm => gm.GroupId == id).Select(gm => gm.User);
        }
    }
}
