/*
 * Manages MAC address ranges through the DbContext from DataAccessDomain. A new range copies its
 * start and end addresses from the range referenced by the device defaults. Deletion is refused
 * while the range is the default or is linked to a cloud base server. A check-constraint violation
 * on the range becomes DataConstraintException with an in-use message. CheckForOrphanedIDUCX tests
 * whether linked devices of one type would still lie inside changed bounds.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using System.Data.Common;
using System.Linq;

namespace Velrarix.CMS.DataAccess.DevicePolicies
{
    public class MacAddressRangeDataAccess : DataAccessDomain<MacaddressRange>
    {
#pragma warning disable IDE0060 // Remove unused parameter
        public MacAddressRangeDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }
#pragma warning restore IDE0060 // Remove unused parameter

        public MacAddressRangeDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory) { }

        /// <summary>
        /// Query source for the base class: every MAC address range.
        /// </summary>
        public override IQueryable<MacaddressRange> ListDataEntities()
        {
            return DbContext.MacaddressRange;
        }

        public MacaddressRange LoadMACAddressRange(int id, bool withTracking = false)
        {
            try
            {
                IQueryable<MacaddressRange> macAddResQuery = DbContext.MacaddressRange
                    .Where(mar => mar.Id == id);

                // Tracking is used only when asked for, as DeleteMACAddressRange does so the range
                // can be removed.
                MacaddressRange macAddRes = (withTracking ? macAddResQuery.AsTracking() : macAddResQuery.AsNoTracking()).FirstOrDefault();

                if (macAddRes == null)
                {
                    throw new RowDoesNotExistException(Resources.MACAddressRangeDoesntExist);
                }
                return macAddRes;
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                HandleSqlException(ex);
            }
            // Reached only when HandleSqlException returns without throwing.
            return null;
        }

        public MacaddressRange CreateMACAddressRange(string name)
        {
            // Get the MAC Address range from the default policy
            DeviceDefaults deviceDefaults = DbContext.DeviceDefaults.AsNoTracking().FirstOrDefault();
            // Both reads are untracked, and only the address values are copied, so the new range
            // shares no entity with the default one.
            MacaddressRange defaultRange = DbContext.MacaddressRange.AsNoTracking().FirstOrDefault(k => k.Id == deviceDefaults.MacaddressRangeId);

            MacaddressRange macAddRes = new MacaddressRange
            {
                Name = name,
                StartAddress = defaultRange.StartAddress,
                EndAddress = defaultRange.EndAddress,
            };

            // The range is only added to the context; the row is inserted when changes are saved.
            DbContext.Add(macAddRes);

            return macAddRes;
        }

        public void DeleteMACAddressRange(int id)
        {
            // Loading first makes a missing id throw RowDoesNotExistException before the link
            // checks run.
            MacaddressRange macAddressRange = LoadMACAddressRange(id, true);
            // Each lookup throws through ThrowVelrarixExceptionOnNotNull when a row refers to this
            // range: first the device defaults, then any cloud base server. Remove is reached only
            // when both lookups find nothing.
            DbContext.DeviceDefaults.AsNoTracking().FirstOrDefault(d => d.MacaddressRangeId == id)
                            .ThrowVelrarixExceptionOnNotNull(Resources.ResourceManager.GetString("CannotDeleteDefaultPolicy"));
            DbContext.CloudBaseServer.AsNoTracking().FirstOrDefault(d => d.MacaddressRangeId == id)
                            .ThrowVelrarixExceptionOnNotNull(Resources.ResourceManager.GetString("CannotDeleteLinkedPolicy"));
            DbContext.MacaddressRange.Remove(macAddressRange);
        }

        /// <summary>
        /// Only a check-constraint error whose message names
        /// CK_MACAddressRange_ValidateMACAddressRange becomes DataConstraintException; every other
        /// error goes to the base handler.
        /// </summary>
        protected override void HandleDataAccessException(DataAccessException ex)
        {
            if (SqlExceptionHelper.IsCheckConstraintError(ex.SqlErrorNumber) && ex.ContainsMessage("CK_MACAddressRange_ValidateMACAddressRange"))
            {
                throw new DataConstraintException(Resources.MACAddressRangeInUse);
            }
            else
            {
                base.HandleDataAccessException(ex);
            }
        }


        /// <summary>
        /// True when no device of the given type that is linked to a cloud base server using this
        /// range has a MAC address outside the new start and end addresses (compared as their hex
        /// digits, as the range stores them).
        /// </summary>
        public bool CheckForOrphanedIDUCX(int id, string startAddress, string endAddress, int deviceType)
        {
            // Gathers the MAC address of each device of the requested type that is reached,
            // through NgenDeskstationDevice rows, from a server using this range.
            var macAddresses = (from server in DbContext.CloudBaseServer
                                join ngenDevice in DbContext.NgenDeskstationDevice on server.Id equals ngenDevice.CloudBaseServerId
                                join device in DbContext.Device on ngenDevice.DeskstationDeviceId equals device.Id
                                where server.MacaddressRangeId == id && device.Type == deviceType
                                select device.Macaddress).AsNoTracking().ToList();

            // All returns true for an empty list, so a range with no matching devices passes.
            // Example: with start 001000 and end 0010FF, 0010aB is inside because case is ignored,
            // while 001100 compares greater than the end and fails.
            return macAddresses.All(macAddress =>
                string.Compare(macAddress, startAddress, System.StringComparison.OrdinalIgnoreCase) >= 0 &&
                string.Compare(macAddress, endAddress, System.StringComparison.OrdinalIgnoreCase) <= 0);
        }
    }
}
