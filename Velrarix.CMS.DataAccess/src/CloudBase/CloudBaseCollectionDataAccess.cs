/*
 * Reads CloudBase collections through an EF Core context that the base class provides, built
 * either from a raw connection or from a scope factory. It lists collections that have a usable
 * server and device, exposes the collection set as a queryable, and fetches a per-user list
 * through a stored procedure.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.CloudBase
{
    [Service(ServiceLifetime.Transient, typeof(ICloudBaseCollectionDataAccess))]
    public class CloudBaseCollectionDataAccess : ApiDataAccessDomain<CloudBaseCollection>, ICloudBaseCollectionDataAccess
    {
        public CloudBaseCollectionDataAccess(System.Data.Common.DbConnection netFrameworkDbConnection) 
            : base(netFrameworkDbConnection)
        {
        }
        public CloudBaseCollectionDataAccess(IServiceScopeFactory scopeFactory) 
            : base(scopeFactory) 
        {
        }


        /// <summary>
        /// A collection joined to several qualifying servers or devices would appear once per
        /// match, so Distinct collapses the duplicates before sorting by Name. A server qualifies
        /// only with the lowest Roles bit set, a positive DeviceCount, and neither it nor its
        /// device out of service.
        /// </summary>
        public async Task<List<CloudBaseCollection>> ListAvailableCloudBaseCollectionsAsync()
            => await (from cbCollection in DbContext.CloudBaseCollection
                      join cbServer in DbContext.CloudBaseServer on cbCollection.Id equals cbServer.CloudBaseCollectionId
                      join ngenDevice in DbContext.NgenDeskstationDevice on cbServer.Id equals ngenDevice.CloudBaseServerId
                      join device in DbContext.Device on ngenDevice.DeskstationDeviceId equals device.Id
                      where (cbServer.Roles & 1) == 1
                            && cbServer.DeviceCount > 0
                            && cbServer.OutOfService == false && device.OutOfService == false
                      select cbCollection).Distinct().OrderBy(c => c.Name).ToListAsync();

        public override IQueryable<CloudBaseCollection> ListDataEntities()
            => DbContext.CloudBaseCollection.AsQueryable();

        public async Task<List<CloudBaseCollectionModel>> GetCloudBaseCollectionsByUserAsync(int userId)
        {
            try
            {
                // The interpolated userId is sent as a SQL parameter rather than spliced into the
                // command text.
                return await DbContext.Database
                    .SqlQuery<CloudBaseCollectionModel>(
                        $"EXEC [dbo].[SoftClientCloudBaseCollectionListByUser] {userId}")
                    .ToListAsync();
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }
            // Reached only when HandleSqlException returns, so the caller then gets an empty list
            // instead of an exception.
            return new List<CloudBaseCollectionModel>();
        }
    }
}
