/*
 * Provides data access for RegionSubVoiceService rows, loading their Region, SubVoiceService and
 * that sub-service's VoiceService eagerly. Both lookups add filters to the query from
 * ListDataEntities, so the includes apply to every result. They return queries or entities built
 * lazily, and SQL runs only when a result is enumerated or FirstOrDefault is called.
 */
using Microsoft.EntityFrameworkCore;
using Velrarix.CMS.DataAccess.Common;
using System.Linq;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Common;
using Microsoft.Extensions.DependencyInjection;
using System.Data.Common;

namespace Velrarix.CMS.DataAccess.VoiceServices {
    /// <summary>
    /// The attribute pairs a transient lifetime with IRegionSubVoiceServiceDataAccess.
    /// </summary>
    [Service(ServiceLifetime.Transient, typeof(IRegionSubVoiceServiceDataAccess))]
    public class RegionSubVoiceServiceDataAccess : DataAccessDomain<Models.RegionSubVoiceService>, IRegionSubVoiceServiceDataAccess {

        public RegionSubVoiceServiceDataAccess(DbConnection netFrameworkDbConnection) 
        : base(netFrameworkDbConnection)
        {
        }
        
        public RegionSubVoiceServiceDataAccess(IServiceScopeFactory scopeFactory) 
        : base(scopeFactory)
        {
        }

        public override IQueryable<Models.RegionSubVoiceService> ListDataEntities() {
            // ThenInclude follows from SubVoiceService to its VoiceService, so one query loads all
            // three levels.
            return DbContext.RegionSubVoiceService
                .Include(j => j.Region)
                .Include(k => k.SubVoiceService)
                .ThenInclude(l => l.VoiceService);
        }

        public IQueryable<Models.RegionSubVoiceService> ListRegionSubVoiceServicesByVoiceService(
           int voiceServiceId, int offset, int length)
        {
            // Skip then Take: offset 20 and length 10 return rows 21 to 30 of the filtered set.
            return ListDataEntities()
                .Where(k => k.SubVoiceService.VoiceServiceId == voiceServiceId)
                .Skip(offset).Take(length);
        }

        public Models.RegionSubVoiceService LoadRegionSubVoiceServiceByRegionIdAndVoiceServiceId(
            int callRegionId, int voiceServiceId, bool withTracking = false)
        {
            // Pass withTracking true when the entity will be edited and saved through Update. The
            // default no-tracking load is not saved. With no match the result is null.
            return (withTracking ? 
            ListDataEntities().AsTracking() : ListDataEntities().AsNoTracking())
            .Where(rsv => 
                rsv.RegionId == callRegionId 
                && rsv.SubVoiceService.VoiceServiceId == voiceServiceId)
            .FirstOrDefault();
        }
    }
}
