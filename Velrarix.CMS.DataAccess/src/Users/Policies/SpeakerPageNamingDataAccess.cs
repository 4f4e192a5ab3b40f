/*
 * Makes the SpeakerPageNaming table the entity source for the API data-access base, registered as
 * a transient ISpeakerPageNamingDataAccess. Each constructor only forwards its DbConnection or
 * scope factory to the base.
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
    [Service(ServiceLifetime.Transient, typeof(ISpeakerPageNamingDataAccess))]
    public class SpeakerPageNamingDataAccess : ApiDataAccessDomain<SpeakerPageNaming>, ISpeakerPageNamingDataAccess
    {
        public SpeakerPageNamingDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public SpeakerPageNamingDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<SpeakerPageNaming> ListDataEntities()
        {
            return DbContext.SpeakerPageNaming.AsQueryable();
        }
    }
}
