/*
 * A named CMSTimer whose interval comes from this integration server's polling interval, stored in
 * seconds. It falls back to 5000 ms when that value is not positive or the load fails.
 */
using System;
using System.Linq;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Timers;

namespace Velrarix.CMS.CMSIntegrationLibrary.Core
{
    internal class IntegrationTimer : CMSTimer
    {
        internal IntegrationTimer(string timerName)
           : base(timerName)
        {
        }

        public void LoadTimerSettings()
        {
            // default to 5 seconds
            TimerInterval = 5000;

            try
            {
                using (Settings settings = new Settings())
                {
                    // get the data here
                    BusinessModel.IntegrationServer integrationServer = settings.GetIntegrationServerDomain().LoadThisServer(true);

                    //grab the server polling interval from the database, convert it to milliseconds
                    if (integrationServer.PollingInterval > 0)
                    {
                        // Converts seconds to milliseconds, so a polling interval of 30 gives
                        // 30000.
                        TimerInterval = integrationServer.PollingInterval * 1000;
                    }
                }
            }
            catch (Exception ex)
            {
                // The 5000 ms default was set before the try, so a failed load still leaves the
                // timer with a usable interval.
                IntegrationLibraryLogger.Log.Error("Failed to load integration server timer settings", ex);
            }
        }
    }
}
