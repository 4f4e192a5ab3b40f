/*
 * Provides the Voicemail table as the query the API data-access base works on. The class is
 * registered as a transient IVoicemailDataAccess and can be built from either a DbConnection or a
 * scope factory.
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
    [Service(ServiceLifetime.Transient, typeof(IVoicemailDataAccess))]
    public class VoicemailDataAccess : ApiDataAccessDomain<Voicemail>, IVoicemailDataAccess
    {
        public VoicemailDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public VoicemailDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<Voicemail> ListDataEntities()
        {
            return DbContext.Voicemail.AsQueryable();
        }
    }
}
