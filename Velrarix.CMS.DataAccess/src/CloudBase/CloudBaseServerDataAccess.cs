/*
 * Updates and checks CloudBase servers through EF Core. ToggleOutOfService loads the targeted
 * servers as tracked entities, flips their flag and saves them; their ServerComms are loaded only
 * when the servers are brought back into service. IsServerAvailableForIducxAsync runs one raw SQL
 * query that yields an availability bit for a device.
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
    [Service(ServiceLifetime.Transient)]
    public class CloudBaseServerDataAccess : DataAccessDomain<CloudBaseServer>
    {
        public CloudBaseServerDataAccess(System.Data.Common.DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }
        public CloudBaseServerDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<CloudBaseServer> ListDataEntities()
            => DbContext.CloudBaseServer;


        /// <summary>
        /// Tracking is needed so that SaveChanges detects the changes ToggleOutOfService makes.
        /// ServerComms is included only for the back-in-service case because only that case writes
        /// to it, and without the Include this query would not load it.
        /// </summary>
        private IQueryable<CloudBaseServer> GetListOfServersToUpdate
            (bool outOfService, IEnumerable<int> serverIDs)
        {
            if (outOfService == true)
            {
                return DbContext.CloudBaseServer
                    .Where(s => serverIDs.Contains(s.Id))
                    .AsTracking();
            }

            return DbContext.CloudBaseServer
                .Where(s => serverIDs.Contains(s.Id))
                .Include(s => s.ServerComms)
                .AsTracking();
        }

        public void ToggleOutOfService(IEnumerable<int[]> deviceData, bool outOfService)
        {
            // The IDs produced from deviceData are matched against CloudBaseServer.Id in the query
            // below.
            int[] deviceIDs = ToggleOutOfServiceHelper.GetDeviceIDsFromDeviceData(deviceData);
            IQueryable<CloudBaseServer> servers = GetListOfServersToUpdate(outOfService, deviceIDs);

            foreach (CloudBaseServer server in servers)
            {
                server.OutOfService = outOfService;
                if (outOfService == false)
                {
                    // Depends on the Include that GetListOfServersToUpdate applies when
                    // outOfService is false.
                    server.ServerComms.OutOfSync = true;
                }
            }

            // UpdateRange marks each server, and any loaded ServerComms, as Modified, so
            // SaveChanges writes all their columns in a single call.
            DbContext.UpdateRange(servers);
            DbContext.SaveChanges();
        }

        public async Task<bool> IsServerAvailableForIducxAsync(int deviceId)
        {
            try
            {
                // Yields 1 only when the server is not out of service,
                // dbo.CloudBaseServerIsAvailable returns non-zero, and DeviceServerStatus is not
                // 2. The column is aliased Value because EF Core maps a scalar SqlQuery result
                // from that name, and no matching row gives false.
                return await DbContext.Database
                        .SqlQuery<bool>(@$"
                        /* If a server is marked as 'out of service' then it cannot be deemed to be available */
                        SELECT CAST((CASE WHEN cbServer.OutOfService = 1 THEN 0	ELSE (
				                        CASE WHEN(dbo.CloudBaseServerIsAvailable(cbServer.[ID], c.[LastStatusUpdate]) <> 0 AND c.[DeviceServerStatus] <> 2) THEN 1 ELSE 0 END
			                        ) END) AS BIT) AS [Value]
                        FROM [CloudBaseServer] cbServer
                            INNER JOIN [ServerComms] c ON cbServer.[ServerCommsID] = c.[ID]
                            INNER JOIN [NGenDeskstationDevice] ngenDevice ON ngenDevice.[CloudBaseServerID] = cbServer.[ID]
                            INNER JOIN [Device] d ON d.[ID] = ngenDevice.[DeskstationDeviceID]
                        WHERE cbServer.[ToBeDeleted] = 0 AND d.[Type] = dbo.IDUCX() AND ngenDevice.[DeskstationDeviceID] = {deviceId}")
                    .FirstOrDefaultAsync();
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            // Reached only if HandleSqlException returns, in which case the failure is reported as
            // unavailable.
            return false;
        }
    }
}
