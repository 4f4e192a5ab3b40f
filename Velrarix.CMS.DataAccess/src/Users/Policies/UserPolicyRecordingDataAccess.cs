/*
 * Points the API data-access base at the UserRecording table, the entity type behind
 * IUserPolicyRecordingDataAccess, which is registered as transient. The class can be built from
 * either a DbConnection or a scope factory.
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
    [Service(ServiceLifetime.Transient, typeof(IUserPolicyRecordingDataAccess))]
    public class UserPolicyRecordingDataAccess : ApiDataAccessDomain<UserRecording>, IUserPolicyRecordingDataAccess
    {
        public UserPolicyRecordingDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public UserPolicyRecordingDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<UserRecording> ListDataEntities()
        {
            return DbContext.UserRecording.AsQueryable();
        }
    }
}
