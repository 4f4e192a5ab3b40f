/*
 * A named CMSTimer whose interval comes from this server's maintenance settings, loaded by
 * LoadTimerSettings before the timer is started.
 */
using System;
using Velrarix.CMS.Timers;

namespace Velrarix.CMS.CMSMaintenanceLibrary.Core
{
    class MaintenanceTimer : CMSTimer
    {
        internal MaintenanceTimer(string timerName) : base(timerName)
        {

        }

        public void LoadTimerSettings()
        {
            // Default of 5000 ms. For example, a PollingInterval of 30 gives 30000 ms. A value of
            // 0, a negative value or a failed load keeps the 5000 ms default.
            TimerInterval = 5000;

            try
            {
                using (var settings = new BusinessProcess.Settings())
                {
                    var maintenanceServer = settings.GetMaintenanceServerDomain().LoadThisServer(true);

                    if (maintenanceServer.PollingInterval > 0)
                    {
                        TimerInterval = maintenanceServer.PollingInterval * 1000;
                    }
                }
            }
            catch (Exception ex)
            {
                MaintenanceLibraryLogger.Log.Error("Failed to load Maintenance server timer settings", ex);
            }
        }
    }
}
