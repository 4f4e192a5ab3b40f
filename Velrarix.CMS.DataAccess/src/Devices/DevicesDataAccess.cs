using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using System.Data.Common;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;

namespace Velrarix.CMS.DataAccess.Devices
{
    /// <summary>
    /// Transient lifetime gives each resolution its own instance and so its own data access
    /// context.
    /// </summary>
    [Service(ServiceLifetime.Transient)]
    public class DevicesDataAccess : DataAccessDomain<Device>
    {
        public DevicesDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        { }

        public DevicesDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        { }

        public override IQueryable<Device> ListDataEntities() => DbContext.Device;

        /// <summary>
        /// Retrieves the device id of a device based on the given mac address
        /// </summary>
        /// <param name="macAddress">The mac address to find a device for</param>
        /// <returns>The device id for the given mac address otherwise null</returns>
        public async Task<int?> GetDeviceIdByMacAddressAsync(string macAddress)
        {
            try
            {
                // Both sides are lower-cased so the match ignores case whatever the column
                // collation is; a null macAddress makes the lookup fail to match any row.
                int? deviceId = (await DbContext.Device.AsNoTracking().Where(d => d.Macaddress.ToLower() == macAddress.ToLower()).Select(d => d.Id).FirstOrDefaultAsync());

                // FirstOrDefaultAsync yields 0 for an int when nothing matches, so a zero or
                // negative id is treated as not found and null is returned.
                if (deviceId > 0)
                {
                    return deviceId;
                }
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            return null;
        }

        /// <summary>
        /// Retrieves the unique cloud identifier for a cloud server for the given device
        /// </summary>
        /// <param name="deviceId">The device id to find the cloud identifier for</param>
        /// <returns>The unique identifier for the cloud server to which the device pertains to</returns>
        /// <exception cref="RowDoesNotExistException">Thrown when the given device doesn't exist</exception>
        public int? GetCloudBaseCollectionIdByDeviceId(int deviceId)
        {
            try
            {
                var deviceLink = DbContext.NgenDeskstationDevice
                    .Where(d => d.DeskstationDeviceId == deviceId)
                    .Include(d => d.CloudBaseServer)
                    .Select(ngen => ngen)
                    .AsNoTracking()
                    .FirstOrDefault();

                // A device with no deskstation link row throws, but a link whose server is absent
                // returns null instead, so callers must handle both outcomes.
                if (deviceLink == null)
                {
                    throw new RowDoesNotExistException(Resources.DeviceDoesntExist);
                }

                return deviceLink?.CloudBaseServer?.CloudBaseCollectionId;
            }
            catch (SqlException sqlException)
            {
                // If HandleSqlException returns without throwing, execution falls through to the
                // null return below.
                HandleSqlException(sqlException);
            }

            return null;
        }

        /// <summary>
        /// Retrieves the devices which a provided user can see
        /// </summary>
        /// <param name="userId">The user the devices are associated to</param>
        /// <param name="deviceTypes">The types of devices wanted</param>
        public List<Device> GetAvailableDevicesForUser(int userId, int[] deviceTypes)
        {
            try
            {
                // The GroupJoin with DefaultIfEmpty forms a left outer join, so a device with no
                // seat map row still appears with a null UserDeviceSeatMap; the null check below
                // keeps only devices that have no seat mapping at all.
                return DbContext.Device
                .GroupJoin(
                    DbContext.UserDeviceSeatMap,
                    d => (int?)d.Id,
                    map => map.DeskstationDeviceId,
                    (device, userDeviceSeatMap) => new { device, userDeviceSeatMap })
                .SelectMany(
                    results => results.userDeviceSeatMap.DefaultIfEmpty(),
                    (parentChild, seatMap) => new { Device = parentChild.device, UserDeviceSeatMap = seatMap })
                .Where(joinedTables => joinedTables.UserDeviceSeatMap == null
                                       && joinedTables.Device.DeskstationDevice != null
                                       && joinedTables.Device.ToBeDeleted == false
                                       && deviceTypes.Contains(joinedTables.Device.Type)
                                       && joinedTables.Device.OutOfService == false
                                       && string.IsNullOrEmpty(joinedTables.Device.DeviceComms.LastContactedIpaddress) == false
                                       && string.IsNullOrEmpty(joinedTables.Device.DeviceComms.ApplicationVersion) == false)
                .Where(d => d.UserDeviceSeatMap.ThinClientDeviceId == null)
                .Select(joinedTables => joinedTables.Device)
                .OrderBy(d => d.UnitName)
                .AsNoTracking()
                .ToList();
            }
            catch (SqlException sqlException)
            {
                // If HandleSqlException returns without throwing, the caller gets null rather than
                // an empty list.
                HandleSqlException(sqlException);
            }

            return null;
        }

        /// <summary>
        /// Retrieves the relative soft client device information for a given device ID
        /// </summary>
        /// <param name="deviceId">The device ID</param>
        /// <returns>The relative soft client device information</returns>
        public async Task<SoftClientHostDeviceInfo> GetSoftClientHostDeviceInfoByIdAsync(int deviceId)
        {
            try
            {
                var hostDevice = await DbContext.Device
                    .Where(d => d.Id == deviceId)
                    .Select(d => new SoftClientHostDeviceInfo(d.UnitName, d.Location, d.Ipaddress.ToString()))
                    .FirstOrDefaultAsync();

                // A missing device yields an info object with all fields null rather than null, so
                // callers can read it without a null check.
                if (hostDevice == null)
                {
                    return new SoftClientHostDeviceInfo(null, null, null);
                }

                return hostDevice;
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            return new SoftClientHostDeviceInfo(null, null, null);
        }

        /// <summary>
        /// Check if given device id exists
        /// </summary>
        /// <param name="deviceId">The new device id to find</param>
        /// <returns>Return true if it exist, false otherwise</returns>
        public async Task<bool> DoesDeviceExistAsync(int deviceId)
        {
            try
            {
                // Devices flagged ToBeDeleted count as not existing, unlike the other lookups
                // here, which do not filter on that flag.
                var device = await DbContext.Device.AsNoTracking()
                    .Where(d => d.Id == deviceId && d.ToBeDeleted == false)
                    .FirstOrDefaultAsync();

                return device != null;
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            return false;
        }

        /// <summary>
        /// Retrieves the soft client gateway configuration based on the given device ID
        /// </summary>
        /// <param name="deviceId">The device ID to find associated soft client gateway configurations</param>
        /// <returns>The list of soft client gateway configurations for a given device ID</returns>
        public async Task<List<SoftClientGatewayConfiguration>> GetSoftClientGatewayConfigurationByDeviceIdAsync(int deviceId)
        {
            try
            {
                // The interpolated string is turned into a SQL parameter by SqlQuery, so deviceId
                // is passed as a parameter value and not spliced into the command text.
                return await DbContext.Database
                    .SqlQuery<SoftClientGatewayConfiguration>($"EXEC [dbo].[SoftClientGetGatewayConfigurationForDevice] {deviceId}")
                    .ToListAsync();
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            // A handled SQL failure returns an empty list, which cannot be told apart from a
            // device with no gateway configuration.
            return new List<SoftClientGatewayConfiguration>();
        }
    }
}
