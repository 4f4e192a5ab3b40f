/*
 * Manages scheduler server rows together with their status rows. Creation adds both rows, and
 * loads by id or by hostname always include the status and throw RowDoesNotExistException when
 * either row is missing. Deletion removes both rows, and a stored procedure refreshes the status
 * by hostname. SQL errors go to the inherited HandleSqlException, and the overridden
 * HandleDataAccessException turns hostname uniqueness violations into NonUniqueHostnameException.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Velrarix.CMS.DataAccess.SystemServices
{
    public class SchedulerServerDataAccess : DataAccessDomain<SchedulerServer>
    {
        public SchedulerServerDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public SchedulerServerDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public SchedulerServer CreateSchedulerServer(string hostname)
        {
            // Hostnames are stored in upper case, and the display name is their first 50
            // characters. A 70-character host therefore keeps all 70 characters in Hostname but
            // only 50 in Name.
            hostname = hostname.ToUpperInvariant();
            string displayName = hostname.Substring(0, Math.Min(hostname.Length, 50));

            var schedulerServer = new SchedulerServer
            {
                Name = displayName,
                Hostname = hostname,
                SchedulerServerStatus = new SchedulerServerStatus()
            };
            // Adding the server also adds the new status object reachable through its navigation
            // property, so both rows are inserted on the next save.
            DbContext.Add(schedulerServer);

            return schedulerServer;
        }

        public void DeleteSchedulerServer(int id)
        {
            SchedulerServer? scheduledServer = LoadSchedulerServerById(id, true);

            DbContext.SchedulerServer.Remove(scheduledServer!);
            // The status row is a separate entity, so it is removed explicitly alongside the
            // server. The load above throws if either row is missing.
            DbContext.SchedulerServerStatus.Remove(scheduledServer!.SchedulerServerStatus!);
        }

        public bool UpdateSchedulerServerStatus(string hostname)
        {
            try
            {
                // The interpolated hostname is sent as a SQL parameter. The result is true only
                // when the procedure reports exactly one affected row.
                return DbContext.Database.ExecuteSqlInterpolated($"EXEC [dbo].[SchedulerServerUpdateStatus] {hostname} ") == 1;
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            // This line is reached only if HandleSqlException returns without throwing.
            return false;
        }

        public override IQueryable<SchedulerServer> ListDataEntities()
        {
            return DbContext.SchedulerServer;
        }

        public SchedulerServer? LoadSchedulerServerByHostname(string hostname, bool withTracking = false)
        {
            try
            {
                var queryable = DbContext.SchedulerServer
                    .Where(ss => ss.Hostname == hostname)
                    .Include(ss => ss.SchedulerServerStatus);

                // Tracking is chosen per call: tracked results can be changed and saved, while
                // untracked ones cannot.
                SchedulerServer? schedulerServer = withTracking ? queryable.AsTracking().FirstOrDefault() : queryable.AsNoTracking().FirstOrDefault();

                // A missing server or status row throws RowDoesNotExistException, which is not a
                // SqlException and so escapes the catch below. Null is returned only when
                // HandleSqlException does not throw.
                EnsureSchedulerServerRowsExist(schedulerServer);
                return schedulerServer;
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            return null;
        }

        public SchedulerServer? LoadSchedulerServerById(int id, bool withTracking = false)
        {
            try
            {
                var queryable = DbContext.SchedulerServer
                    .Where(ss => ss.Id == id)
                    .Include(ss => ss.SchedulerServerStatus);

                SchedulerServer? schedulerServer = withTracking ? queryable.AsTracking().FirstOrDefault() : queryable.AsNoTracking().FirstOrDefault();

                // Applies the same missing-row checks as the hostname lookup.
                EnsureSchedulerServerRowsExist(schedulerServer);
                return schedulerServer;
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            return null;
        }

        private static void EnsureSchedulerServerRowsExist(SchedulerServer? schedulerServer)
        {
            if (schedulerServer == null)
            {
                throw new RowDoesNotExistException(Resources.SchedulerServerDoesntExist);
            }

            if (schedulerServer.SchedulerServerStatus == null)
            {
                throw new RowDoesNotExistException(Resources.SchedulerServerStatusDoesntExist);
            }
        }

        #region Helper Methods

        /// <summary>
        /// A unique-constraint error whose message names UQ_SchedulerServerHostname becomes
        /// NonUniqueHostnameException, carrying the original inner exception. Every other error
        /// goes to the base handler.
        /// </summary>
        protected override void HandleDataAccessException(DataAccessException ex)
        {
            if (SqlExceptionHelper.IsUniqueConstraintError(ex.SqlErrorNumber)
                && ex.ContainsMessage("UQ_SchedulerServerHostname"))
            {
                throw new NonUniqueHostnameException(Resources.UQ_SchedulerServerHostname
                    , ex.InnerException
                );
            }
        
            base.HandleDataAccessException(ex);
        }

        #endregion
    }
}
