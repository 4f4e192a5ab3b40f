/*
 * Supplies the VoiceService table as the query the API data-access base works on. The class is
 * registered as a transient IVoiceServicesDataAccess and can be built from either a DbConnection
 * or a scope factory.
 */
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Velrarix.CMS.DataAccess.Sites.VoiceServices
{
    [Service(ServiceLifetime.Transient, typeof(IVoiceServicesDataAccess))]
    public class VoiceServicesDataAccess : ApiDataAccessDomain<VoiceService>, IVoiceServicesDataAccess
    {
        public VoiceServicesDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public VoiceServicesDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<VoiceService> ListDataEntities()
        {
            // The query stays deferred until the caller enumerates it.
            return DbContext.VoiceService.AsQueryable();
        }
    }
}
