using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.SystemServices;
using System;

namespace Velrarix.CMS.Scheduler.ServerStatus
{
    /// <summary>
    ///     Provides access to the database scheduler server state.
    /// </summary>
    public class SchedulerServerConfigService
    {
        private readonly IServiceProvider _serviceProvider;

        private readonly HostnameService _hostnameService;

        #region Constructors and Destructors
        /// <summary>
        ///     Creates a service that loads this machine's scheduler server settings from the database.
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <param name="hostnameService"></param>
        public SchedulerServerConfigService(
            IServiceProvider serviceProvider,
            HostnameService  hostnameService)
        {
            _serviceProvider = serviceProvider;
            _hostnameService = hostnameService;
        }
        #endregion Constructors and Destructors

        #region Class Methods
        /// <summary>
        ///     Get the current scheduler server settings from the database.
        /// </summary>
        /// <returns>The Scheduler Server settings.  Return null if the settings could not be loaded.</returns>
        public SchedulerServer LoadThisSchedulerServer()
        {
            string hostname = _hostnameService.GetHostname();

            // A new data access object is resolved per call and disposed when the call ends.
            using (var dataAccess = _serviceProvider.GetRequiredService<SchedulerServerDataAccess>())
            {
                try
                {
                    SchedulerServer schedulerServer = dataAccess.LoadSchedulerServerByHostname(hostname, true);

                    return schedulerServer;
                }
                catch (RowDoesNotExistException)
                {
                    //
                    // Do not log the exception here, this method does not have enough information to know if we're
                    // in the startup process, and log appropriately.
                    //
                    return null;
                }
            }
        }
        #endregion Class Methods
    }
}
