/*
 * Supplies the Preferences table as the deferred query the API data-access base operates on. The
 * class is registered as a transient IPreferenceDataAccess and can be built from either a
 * DbConnection or a scope factory.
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
    [Service(ServiceLifetime.Transient, typeof(IPreferenceDataAccess))]
    public class PreferenceDataAccess : ApiDataAccessDomain<Preferences>, IPreferenceDataAccess
    {
        public PreferenceDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public PreferenceDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<Preferences> ListDataEntities()
        {
            return DbContext.Preferences.AsQueryable();
        }
    }
}
