/*
 * Runs one logoff schedule job for a given day by handing the schedule id, row version and
 * execution time to a LogoffScheduleDataAccess resolved from the service provider, then returns
 * its list of comms actions.
 */
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Devices;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.DevicePolicies;
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;


namespace Velrarix.CMS.Scheduler.Comms
{
    public class CommsActionService
    {
        private readonly IServiceProvider _serviceProvider;

        public CommsActionService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public List<CommsAction> ExecuteLogoffScheduleJob(int logoffScheduleId, DayOfWeek day, byte[] rowVersion, DateTime executionTime, out bool result)
        {
            result = false;

            try
            {
                // A new data access object is resolved for each call, and the using block disposes
                // it even when the inner call throws.
                using (LogoffScheduleDataAccess logoffScheduleDataAccess = _serviceProvider.GetRequiredService<LogoffScheduleDataAccess>())
                {
                    return logoffScheduleDataAccess.ExecuteLogoffScheduleJob(logoffScheduleId, day, rowVersion, executionTime, out result);
                }
            }
            catch (DataAccessException ex)
            {
                // Only DataAccessException is logged here; any other exception reaches the caller
                // without this log line.
                Logging.SchedulerLogger.Error($"Failed to execute the logoff schedule job for the logoff schedule policy id:{logoffScheduleId}. {ex.Message}");
                throw ex;
            }
        }
    }
}
