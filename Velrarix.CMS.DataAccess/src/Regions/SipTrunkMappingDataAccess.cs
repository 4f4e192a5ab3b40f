/*
 * Loads, creates and deletes SipTrunkMappings rows. It also looks up the PBX mapped to a region as
 * its ICS controller. It has no Service attribute, unlike the other classes. Create and delete
 * only change the DbContext, so the caller must save the context. It overrides
 * HandleDataAccessException so that two named check-constraint violations become domain
 * exceptions, and every other error goes to the base handler.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using System.Data.Common;

#nullable enable

namespace Velrarix.CMS.DataAccess.Regions
{
    public class SipTrunkMappingDataAccess : DataAccessDomain<SipTrunkMappings>
    {
        public SipTrunkMappingDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public SipTrunkMappingDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public SipTrunkMappings LoadSipTrunkMapping(int SipTrunkMappingId, bool withTracking = false)
        {
            try
            {
                // This uses the base's filtered ListDataEntities overload, which also applies the
                // tracking flag.
                SipTrunkMappings? result = ListDataEntities(x => x.Id == SipTrunkMappingId, withTracking).FirstOrDefault();

                if (result == null)
                {
                    throw new RowDoesNotExistException(Resources.SipTrunkMappingsDoesntExist);
                }

                return result;
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                HandleSqlException(ex);
            }

            // This line is reached only if HandleSqlException returns instead of throwing, and
            // then null is returned.
            return null!;
        }

        public override IQueryable<SipTrunkMappings> ListDataEntities()
        {
            return DbContext.SipTrunkMappings.AsQueryable();
        }

        /// <summary>
        /// Inner joins Pbx and RegionIcscontrollerMap on Pbx.Id and RegionIcscontrollerMap.Icsid
        /// </summary>
        public (int Id, string Name, int Pbxtype)? GetICSInfoForRegion(int regionId)
        {
            // If the region maps to several controllers, the PBX returned is arbitrary, because
            // there is no ordering. The result is null when the region has no mapping.
            var result = DbContext.Pbx
                .Join(
                    DbContext.RegionIcscontrollerMap,
                    pbx => pbx.Id,
                    map => map.Icsid,
                    (pbx, map) => new { pbx, map }
                )
                .Where(joined => joined.map.RegionId == regionId)
                .Select(joined => joined.pbx)
                .AsNoTracking()
                .FirstOrDefault();

            // Only three columns of the PBX are copied into the tuple.
            return result == null ? null : (result.Id, result.Name, result.Pbxtype);
        }

        /// <summary>
        /// SecondarySipTrunkId may be null. The new row is returned before it is saved, so its Id
        /// has not been set by the database yet.
        /// </summary>
        public SipTrunkMappings CreateSipTrunkMapping(int regionId, int subVoiceServiceId, int primarySipTrunkId, int? secondarySipTrunkId, int sipTrunkConnectionMode, int sipTrunkRingGroup, int mrdSipSignallingMode)
        {
            var SipTrunkMapping = new SipTrunkMappings
            {
                RegionId = regionId,
                SubVoiceServiceId = subVoiceServiceId,
                PrimarySipTrunkId = primarySipTrunkId,
                SecondarySipTrunkId = secondarySipTrunkId,
                SipTrunkConnectionMode = sipTrunkConnectionMode,
                SipTrunkRingGroup = sipTrunkRingGroup,
                MrdSipSignallingMode = mrdSipSignallingMode
            };
            DbContext.SipTrunkMappings.Add(SipTrunkMapping);

            return SipTrunkMapping;
        }

        public void DeleteSipTrunkMapping(SipTrunkMappings SipTrunkMapping)
        {
            // This only marks the row for deletion. The row is removed when the context is saved.
            DbContext.SipTrunkMappings.Remove(SipTrunkMapping);
        }

        protected override void HandleDataAccessException(DataAccessException ex)
        {
            // Both constraint names below are matched by text found in the error message, so
            // renaming either constraint changes which exception is raised.
            if (SqlExceptionHelper.IsCheckConstraintError(ex.SqlErrorNumber))
            {
                if (ex.ContainsMessage("CK_SipTrunkMappings_ValidUniqueVoiceServiceSipTrunkMapping"))
                {
                    throw new DataConstraintException(Assets.ProvisionedVoiceServiceDuplicateSipTrunk);
                }
                else if (ex.ContainsMessage("CK_SipTrunkMappings_RegionSubVoiceServiceExists"))
                {
                    throw new RowDoesNotExistException(Assets.ProvisionedVoiceServiceDoesNotExist);
                }
            }
            // Other check constraints, and any other error, fall through to the base handler.
            base.HandleDataAccessException(ex);
        }
    }
}
