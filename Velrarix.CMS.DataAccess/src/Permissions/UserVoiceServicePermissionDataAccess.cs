/*
 * Provides the UserVoiceServicePermission table to the plain DataAccessDomain base. It is
 * registered as a transient IUserVoiceServicePermissionDataAccess and is built from either a
 * DbConnection or a service scope factory, the same way as the other permission access classes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;
using System.Data.Common;

namespace Velrarix.CMS.DataAccess.Permissions
{
    [Service(ServiceLifetime.Transient, typeof(IUserVoiceServicePermissionDataAccess))]
    public class UserVoiceServicePermissionDataAccess : DataAccessDomain<UserVoiceServicePermission>, IUserVoiceServicePermissionDataAccess
    {
        public UserVoiceServicePermissionDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public UserVoiceServicePermissionDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        /// <summary>
        /// The query is not filtered, so narrowing it to a user or voice service is up to the
        /// caller.
        /// </summary>
        public override IQueryable<UserVoiceServicePermission> ListDataEntities()
        {
            return DbContext.UserVoiceServicePermission.AsQueryable();
        }
    }
}
