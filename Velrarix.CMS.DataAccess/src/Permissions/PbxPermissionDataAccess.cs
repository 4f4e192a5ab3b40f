/*
 * Provides the UserPbxappPermission table as the query source for DataAccessDomain. It is
 * registered as a transient IPbxPermissionDataAccess. Unlike the PBX classes, it uses the plain
 * base and does not implement IRealIdentification.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;
using System.Data.Common;

namespace Velrarix.CMS.DataAccess.Permissions
{
    [Service(ServiceLifetime.Transient, typeof(IPbxPermissionDataAccess))]
    public class PbxPermissionDataAccess : DataAccessDomain<UserPbxappPermission>, IPbxPermissionDataAccess
    {
        public PbxPermissionDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public PbxPermissionDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        /// <summary>
        /// The table is returned without a filter. Callers add their own conditions.
        /// </summary>
        public override IQueryable<UserPbxappPermission> ListDataEntities()
        {
            return DbContext.UserPbxappPermission.AsQueryable();
        }
    }
}
