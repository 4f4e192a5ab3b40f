/*
 * Manages logoff schedules through the DbContext from DataAccessDomain; each logoff schedule owns
 * one Schedule, which owns one ScheduleStatus. Create, copy and delete change only the context's
 * tracked state and rely on a later save. Loads include the Schedule and ScheduleStatus and raise
 * RowDoesNotExistException when any of the three is missing. LoadScheduleStatusById reads the
 * status alone through a join, and ExecuteLogoffScheduleJob runs a stored procedure that returns
 * comms actions plus an output flag. SQL errors go to HandleSqlException, after which each method
 * returns null or an empty list.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace Velrarix.CMS.DataAccess.DevicePolicies
{
    public class LogoffScheduleDataAccess : DataAccessDomain<LogoffSchedule>
    {
        public LogoffScheduleDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public LogoffScheduleDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory) { }

        public LogoffSchedule CreateLogoffSchedule(string name)
        {
            // Adding the root also adds the new Schedule and ScheduleStatus, so all three rows are
            // inserted together on save, each with a generated id.
            LogoffSchedule ls = new LogoffSchedule
            {
                Name = name,
                Schedule = new Schedule
                {
                    ScheduleStatus = new ScheduleStatus()
                },
            };

            DbContext.Add(ls);

            return ls;
        }

        public void DeleteLogoffSchedule(int id)
        {
            // The schedule is loaded with tracking so the three Remove calls act on attached
            // entities. A missing row throws before anything is removed.
            LogoffSchedule ls = LoadLogoffSchedule(id, true);
            DbContext.LogoffSchedule.Remove(ls);
            // The schedule and its status are removed explicitly as well, so all three rows are
            // deleted on save.
            DbContext.Schedule.Remove(ls.Schedule);
            DbContext.ScheduleStatus.Remove(ls.Schedule.ScheduleStatus);
        }

        public LogoffSchedule CopyLogoffSchedule(int id)
        {
            // The schedule is loaded without tracking, so the detached graph can be reused as a
            // new one. Zeroing the three ids makes Add treat every entity as new, which gives a
            // copy with fresh keys on save.
            LogoffSchedule logoffScheuduleToCopy = LoadLogoffSchedule(id, false);
            logoffScheuduleToCopy.Id = 0;
            logoffScheuduleToCopy.Schedule.Id = 0;
            logoffScheuduleToCopy.Schedule.ScheduleStatus.Id = 0;
            // The copy gets a new name from CopyHelper, based on the original name, the existing
            // logoff schedule rows and the system configuration.
            logoffScheuduleToCopy.Name = CopyHelper.GenerateNewNameForCopy(DbContext.LogoffSchedule, DbContext.SystemConfiguration, logoffScheuduleToCopy.Name, nameof(logoffScheuduleToCopy.Name));

            DbContext.Add(logoffScheuduleToCopy);
            return logoffScheuduleToCopy;
        }

        /// <summary>
        /// Query source for the base class: all logoff schedules, with no includes.
        /// </summary>
        public override IQueryable<LogoffSchedule> ListDataEntities()
        {
            return DbContext.LogoffSchedule;
        }

        public LogoffSchedule LoadLogoffSchedule(int id, bool withTracking = false)
        {
            try
            {
                IQueryable<LogoffSchedule> lsQuery = DbContext.LogoffSchedule
                                                        .Include(x => x.Schedule)
                                                        .Include(los => los.Schedule.ScheduleStatus)
                                                        .Where(los => los.Id == id);

                // Tracking is off by default; pass true when the caller will modify or delete the
                // result.
                LogoffSchedule logoffSchedule = (withTracking ? lsQuery.AsTracking() : lsQuery.AsNoTracking()).FirstOrDefault();

                // Each level of the graph is checked, so callers can dereference
                // Schedule.ScheduleStatus without null checks.
                if (logoffSchedule == null)
                {
                    throw new RowDoesNotExistException(Resources.LogoffScheduleDoesntExist);
                }
                if (logoffSchedule.Schedule == null)
                {
                    throw new RowDoesNotExistException(Resources.ScheduleDoesntExist);
                }
                if (logoffSchedule.Schedule.ScheduleStatus == null || logoffSchedule.Schedule.ScheduleStatus == null)
                {
                    throw new RowDoesNotExistException(Resources.ScheduleStatusDoesntExist);
                }

                return logoffSchedule;
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                HandleSqlException(ex);
                // Reached only if HandleSqlException returns without throwing.
                return null;
            }
        }

        public async Task<LogoffScheduleList> ListLogoffSchedulesAsync()
        {
            try
            {
                // Builds a read-only list with both related entities loaded, wrapped in
                // LogoffScheduleList.
                return new LogoffScheduleList(await DbContext.LogoffSchedule
                                                        .Include(x => x.Schedule)
                                                        .Include(los => los.Schedule.ScheduleStatus)
                                                        .AsNoTracking().ToListAsync());
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                HandleSqlException(ex);
                return new LogoffScheduleList();
            }
        }

        public ScheduleStatus LoadScheduleStatusById(int logoffScheduleId)
        {
            try
            {
                // The join on ScheduleId reads only the status row, without loading the logoff
                // schedule or schedule entities.
                ScheduleStatus scheduleStatus = ( from ss in DbContext.ScheduleStatus
                                                  join los in DbContext.LogoffSchedule.Where(los => los.Id == logoffScheduleId) on ss.ScheduleId equals los.ScheduleId
                                                  select ss
                                                ).AsNoTracking().FirstOrDefault();

                if (scheduleStatus == null)
                {
                    throw new RowDoesNotExistException(Resources.ScheduleStatusDoesntExist);
                }

                return scheduleStatus;
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                HandleSqlException(ex);
            }
            // Returned only when a SqlException was handled without being rethrown.
            return null;

        }

        /// <summary>
        /// Runs the job procedure for one schedule and day. rowVersion is passed through to the
        /// procedure, and result reports the procedure's bit output.
        /// </summary>
        public List<CommsAction> ExecuteLogoffScheduleJob(int logoffScheduleId, DayOfWeek day, byte[] rowVersion, DateTime executionTime, out bool result)
        {
            // The out parameter must be set before every return, including the catch path, so it
            // starts as false.
            result = false;
            try
            {
                // Output bit parameter; its Value is replaced by the procedure's value once the
                // query has run.
                SqlParameter resultParameter = new SqlParameter { ParameterName = "@result", Value = result, SqlDbType = SqlDbType.Bit, Direction = ParameterDirection.Output };
                var parameters = new object[]
                {
                    new SqlParameter { ParameterName = "@logoffScheduleId", Value = logoffScheduleId },
                    new SqlParameter { ParameterName = "@day", Value = (int)day },
                    new SqlParameter { ParameterName = "@rowVersion", Value = rowVersion },
                    new SqlParameter { ParameterName = "@executionTime", Value = executionTime },
                    resultParameter,
                };

                // ToList reads the whole result, so the output parameter has been filled before it
                // is read below.
                List<CommsAction> logoffScheduleCommsActions = DbContext.CommsAction
                                                                    .FromSqlRaw("EXECUTE [dbo].[ExecuteLogoffScheduleJob] @logoffScheduleId, @day, @rowVersion, @executionTime, @result OUT",
                                                                        parameters)
                                                                    .AsNoTracking().ToList();

                result = (bool)resultParameter.Value;

                return logoffScheduleCommsActions;
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                HandleSqlException(ex);
                // On a handled SqlException the list is null and result stays false.
                return null;
            }
        }
    }

}
