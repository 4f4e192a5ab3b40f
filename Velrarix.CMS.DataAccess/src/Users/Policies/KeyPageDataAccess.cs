using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using System.Data.Common;
using System.Linq;

namespace Velrarix.CMS.DataAccess.Users.Policies
{
    /// <summary>
    /// Registered as transient, so each resolution gets its own instance.
    /// </summary>
    [Service(ServiceLifetime.Transient, typeof(IKeyPageDataAccess))]
    public class KeyPageDataAccess : ApiDataAccessDomain<KeyPage>, IKeyPageDataAccess
    {
        public KeyPageDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection) { }

        /// <summary>
        /// Constructor for use by DependencyInjection
        /// </summary>
        /// <param name="scopeFactory"></param>
        public KeyPageDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory) { }

        /// <summary>
        /// This method MUST be implemented.  It returns a IQueryable for type T
        /// off of our entity class.  This allows all the start methods such as
        /// GetRecords, GetCount, Contains, Exists, etc to function.
        /// </summary>
        /// <returns></returns>
        public override IQueryable<KeyPage> ListDataEntities()
        {
            // Base query for KeyPage that the inherited generic record, count and existence
            // operations run against.
            return DbContext.KeyPage.AsQueryable();
        }
    }
}
