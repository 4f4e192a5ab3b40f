/*
 * Runs the automatic ICS synchronisation timer from the stored AutoSync settings, which
 * LoadTimerSettings reads through a Settings instance. ConfigureTimer applies the enabled flag and
 * the interval once, while UpdateTimerConfiguration compares new settings with the current ones
 * and restarts the timer only when something differs. Intervals are stored in seconds and
 * converted to milliseconds, with five minutes used when the stored value is not positive.
 */
using Velrarix.CMS.Timers;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
	internal class AutoICSSyncTimer : CMSTimer
	{
        private bool _timerEnabled = true;

        public bool TimerEnabled { get { return _timerEnabled; } set { _timerEnabled = value; }}
        
        internal AutoICSSyncTimer(string timerName)
            : base(timerName)
        {            
        }

		/// <summary>
		/// Sets only the flag and the interval and does not call StartTimer; for example, a stored
		/// interval of 30 gives 30000 ms.
		/// </summary>
		public void ConfigureTimer(AutoSync autoSync)
		{
			TimerEnabled = autoSync.AutoICSSyncEnabled;
		    if (autoSync.AutoICSSyncInterval > 0)
            {
                TimerInterval = autoSync.AutoICSSyncInterval*1000;
            }
            else
            {
                // default to 5 minutes
                TimerInterval = 5*60*1000;
            }	
		}
		
		public void UpdateTimerConfiguration(AutoSync autoSync)
        {
            int autoICSSyncIntervalNew = autoSync.AutoICSSyncInterval * 1000;
            
            
            // A non-positive interval alone does not count as a change, but if the enabled flag
            // changes, the interval is still set below, falling back to 5 minutes.
            bool configurationHasChanged = (TimerInterval != autoICSSyncIntervalNew) && (autoSync.AutoICSSyncInterval > 0);
            // For example, with a current interval of 300000 ms, a new value of 60 counts as a
            // change, but a new value of 0 with the same flag leaves the timer as it is.
            configurationHasChanged |= (TimerEnabled != autoSync.AutoICSSyncEnabled);
            
            if (configurationHasChanged)
            {
                // Checks the underlying timer's own state rather than TimerEnabled, so a running
                // timer is stopped before its interval is changed.
                if (_timer.Enabled)
                {
                    StopTimer(CommsHandlerLogger.Log);
                }
                
                TimerInterval = autoSync.AutoICSSyncInterval > 0 ? autoICSSyncIntervalNew : 5*60*1000;
                TimerEnabled = autoSync.AutoICSSyncEnabled;
                
                // When the new setting is disabled, the timer stays stopped after the
                // reconfiguration.
                if (autoSync.AutoICSSyncEnabled)
                {
                    StartTimer(CommsHandlerLogger.Log);
                }
                
                CommsHandlerLogger.Log.Info("ICS synchronisation automation configuration change detected.");
            }
        }
        
		public static new AutoSync LoadTimerSettings()
        {
            using (Settings settings = new Settings())
            {
                return settings.GetSystemConfigurationDomain().LoadAutoSync();
            }   
        }
	}
}
