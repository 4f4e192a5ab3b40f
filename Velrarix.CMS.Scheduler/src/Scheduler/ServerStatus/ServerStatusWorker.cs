/*
 * Runs the server status duty as a TimedWorker, passing 60 seconds and the name ServerStatus to
 * the base class.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Velrarix.CMS.Scheduler.ServerStatus
{
    public class ServerStatusWorker : TimedWorker
    {
        private readonly ServerStatusService _serverStatusService;

        #region Constructors and Destructors
        public ServerStatusWorker(ServerStatusService serverStatusService) : base(TimeSpan.FromSeconds(60), "ServerStatus")
        {
            _serverStatusService = serverStatusService;
        }
        #endregion Constructors and Destructors

        #region Class Methods
        protected override Task RunJobAsync(CancellationToken stoppingToken)
        {
            // The heartbeat is written only after the validity check passes, so a server whose
            // settings are invalid or whose row is gone is never marked alive.
            if (_serverStatusService.CheckServerSettingsValidity())
            {
                _serverStatusService.WriteServerStatus();
            }
            return Task.CompletedTask;
        }
        #endregion Class Methods
    }
}
