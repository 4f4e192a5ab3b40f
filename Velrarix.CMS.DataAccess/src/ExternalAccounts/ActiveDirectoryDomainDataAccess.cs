/*
 * Reads and changes ActiveDirectoryDomain rows through the DbContext supplied by the
 * ApiDataAccessDomain base class. The create and delete methods only stage changes on DbContext
 * and never call SaveChanges, so they take effect when that context is saved. Deletion relies on
 * LoadActiveDirectoryDomain returning the domain tracked and with its UserAccountMap rows loaded,
 * so both can be removed together. Queries pass any SqlException to HandleSqlException, and the
 * overridden HandleDataAccessException turns a clash on the unique domain name into
 * DuplicateActiveDirectoryDomainNameException.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace Velrarix.CMS.DataAccess.ExternalAccounts
{
    [Service(ServiceLifetime.Transient)]
    public class ActiveDirectoryDomainDataAccess : ApiDataAccessDomain<ActiveDirectoryDomain>
    {
        public ActiveDirectoryDomainDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public ActiveDirectoryDomainDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        #region Data Modification

        /// <summary>
        /// The new domain gets a fresh Guid and is added to the context in the Added state; it
        /// reaches the database only when the context is saved.
        /// </summary>
        public ActiveDirectoryDomain CreateActiveDirectoryDomain(string name)
        {
            var activeDirectoryDomain = new ActiveDirectoryDomain
            {
                Name = name,
                Guid = System.Guid.NewGuid()
            };

            DbContext.Add(activeDirectoryDomain);

            return activeDirectoryDomain;
        }

        /// <exception cref="DataAccessException"></exception>
        public void DeleteActiveDirectoryDomain(int id)
        {
            // Loading with tracking lets Remove and RemoveRange act on entities this context
            // already tracks; a missing id throws RowDoesNotExistException here, before anything
            // is removed.
            var activeDirectoryDomain = LoadActiveDirectoryDomain(id, true);

            DbContext.ActiveDirectoryDomain.Remove(activeDirectoryDomain);
            // These mapping rows come from the Include in LoadActiveDirectoryDomain, so their
            // deletion is staged in the same change set as the domain.
            DbContext.UserAccountMap.RemoveRange(activeDirectoryDomain.UserAccountMap);
        }

        #endregion

        #region SelectFunctionality

        public override IQueryable<ActiveDirectoryDomain> ListDataEntities()
        {
            return DbContext.ActiveDirectoryDomain;
        }

        /// <exception cref="DataAccessException"></exception>
        public ActiveDirectoryDomain LoadActiveDirectoryDomain(int id, bool withTracking = false)
        {
            try
            {
                // UserAccountMap is included so DeleteActiveDirectoryDomain can remove the
                // domain's mappings without a second query.
                var startQuery = DbContext.ActiveDirectoryDomain.Where(add => add.Id == id)
                                        .Include(ss => ss.UserAccountMap);

                // Only a tracked result can be changed or removed and then saved; the default
                // untracked read is for viewing only.
                var result = (withTracking ? startQuery.AsTracking() : startQuery.AsNoTracking()).FirstOrDefault();

                if (result == null)
                {
                    // This is not a SqlException, so it passes the catch below and reaches the
                    // caller unchanged.
                    throw new RowDoesNotExistException(Resources.ActiveDirectoryDomainDoesntExist);
                }

                return result;
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            // Reached only if HandleSqlException returns instead of throwing.
            return null;
        }

        /// <exception cref="DataAccessException"></exception>
        public async Task<ActiveDirectoryDomainList> ListActiveDirectoryDomainsAsync()
        {
            try
            {
                // Sorted by Name and read without tracking; an empty table yields an empty list.
                return new ActiveDirectoryDomainList(await DbContext.ActiveDirectoryDomain.OrderBy(d => d.Name).AsNoTracking().ToListAsync());
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            // Empty fallback, reached only if HandleSqlException returns instead of throwing.
            return new ActiveDirectoryDomainList();
        }

        /// <exception cref="DataAccessException"></exception>
        public bool IsActiveDirectoryDomainInUseBySeatedUser(int activeDirectoryDomainId, int id808DeviceTypeValue, int iducxDeviceTypeValue)
        {
            try
            {
                // Pairs each mapping with its seat rows on UserAccountMapId, keeps pairs for this
                // domain whose seat has a deskstation device of either given type, and returns
                // true if any remain. Example: domain 3 with one mapping seated on a device whose
                // Type equals id808DeviceTypeValue counts 1, giving true; a mapping with no seat
                // row drops out of the inner join.
                return DbContext.UserAccountMap.Join(DbContext.UserDeviceSeatMap, uam => uam.Id, udsm => udsm.UserAccountMapId,
                        (uam, udsm) => new
                        {
                            uam.ActiveDirectoryDomainId,
                            udsm.DeskstationDeviceId,
                            DeskstationDeviceType = udsm.DeskstationDevice.Device.Type
                        })
                        .Where(uam => uam.ActiveDirectoryDomainId == activeDirectoryDomainId)
                        .Where(udsm => udsm.DeskstationDeviceId.HasValue
                                && (udsm.DeskstationDeviceType == id808DeviceTypeValue || udsm.DeskstationDeviceType == iducxDeviceTypeValue))
                        .AsNoTracking()
                        .Count() > 0;
            }
            catch (SqlException sqlException)
            {
                HandleSqlException(sqlException);
            }

            // Reached only if HandleSqlException returns instead of throwing.
            return false;
        }

        #endregion

        #region ExceptionHandling

        protected override void HandleDataAccessException(DataAccessException ex)
        {
            // Only a unique-constraint error naming UQ_ActiveDirectoryDomain_Name gets its own
            // exception; any other error, including other unique constraints, goes to the base
            // handler.
            if (SqlExceptionHelper.IsUniqueConstraintError(ex.SqlErrorNumber))
            {
                if (ex.ContainsMessage("UQ_ActiveDirectoryDomain_Name"))
                {
                    throw new DuplicateActiveDirectoryDomainNameException();
                }
            }

            base.HandleDataAccessException(ex);
        }

        #endregion
    }
}
