/*
 * Provides data access for SubVoiceService rows, loading the parent VoiceService and the region
 * links, each with its Region, eagerly. Both list methods start from ListDataEntities with
 * tracking off, so later edits to returned entities are not persisted by SaveChanges. The results
 * are deferred queries typed as IEnumerable, and SQL runs when the caller enumerates them.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Data.SqlClient;
using System.Data.SqlClient;
using System.Data.Common;


namespace Velrarix.CMS.DataAccess.VoiceServices
{
    /// <summary>
    /// The attribute pairs a transient lifetime with ISubVoiceServiceDataAccess.
    /// </summary>
    [Service(ServiceLifetime.Transient, typeof(ISubVoiceServiceDataAccess))]
    public class SubVoiceServiceDataAccess : DataAccessDomain<Models.SubVoiceService>, ISubVoiceServiceDataAccess
    {

        public SubVoiceServiceDataAccess(DbConnection netFrameworkDbConnection) 
        : base(netFrameworkDbConnection)
        {
        }
        
        public SubVoiceServiceDataAccess (IServiceScopeFactory scopeFactory) 
        : base(scopeFactory)
        {
        }

        public override IQueryable<SubVoiceService> ListDataEntities() {
            // RegionSubVoiceService is a collection include, and ThenInclude loads each link's
            // Region.
            return DbContext.SubVoiceService
                .Include(x => x.VoiceService)
                .Include(y => y.RegionSubVoiceService)
                    .ThenInclude(yx => yx.Region);
        }

        /// <summary>
        /// Returns the page of matches given by the offset and length arguments.
        /// </summary>
        public IEnumerable<Models.SubVoiceService> ListSubVoiceServicesByVoiceService(
            int voiceServiceId, int offset, int length)
        {
            // Ordering by Id keeps pages stable between calls: offset 0 and length 25 return the
            // 25 lowest Ids that match.
            return ListDataEntities().AsNoTracking()
                .Where(svs => svs.VoiceServiceId == voiceServiceId)
                .OrderBy(svs => svs.Id).Skip(offset).Take(length);
        }

        public IEnumerable<Models.SubVoiceService> ListSubVoiceServicesByCallRegion(
            int callRegionId, int offset, int length)
        {
            // The inner join yields one sub-service per matching link row, and Select drops the
            // link part. A sub-service linked twice to the same region therefore appears twice.
            return ListDataEntities().AsNoTracking()
                .Join(
                    DbContext.RegionSubVoiceService,
                    svs => svs.Id,
                    rsvs => rsvs.SubVoiceServiceId,
                    (svs, rsvs) => new { svs, rsvs })
                .Where(h => h.rsvs.RegionId == callRegionId)
                .Select(h => h.svs);
        }
    }
}
