/*
 * Keeps CloudBase auto-sync running on its configured timer by turning the interval and enabled
 * flag from an AutoSync record into CMSTimer state. LoadTimerSettings reads that record.
 * ConfigureTimer sets up the timer from it. Later calls to UpdateTimerConfiguration compare fresh
 * settings against the stored state and stop, reconfigure and restart the timer only when the
 * interval or the enabled flag has changed. Intervals arrive in seconds and are stored in
 * milliseconds, with 300 seconds used whenever the configured value is zero or negative.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Database;
using Velrarix.CMS.Timers;
using Velrarix.CMS.BusinessProcess;

using Velrarix.CMS.Collections.Generic;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal class AutoCloudBaseSyncTimer : CMSTimer
    {
        /// <summary>
        /// Stays true until ConfigureTimer or UpdateTimerConfiguration copies
        /// AutoCloudBaseSyncEnabled into it.
        /// </summary>
        private bool _timerEnabled = true;

        #region public properties
        public bool TimerEnabled
        {
            get { return _timerEnabled; }
            set { _timerEnabled = value; }
        }
        #endregion

        #region public methods

        internal AutoCloudBaseSyncTimer(string timerName) :
            base(timerName)
        {
        }

        public void ConfigureTimer(AutoSync autoSync)
        {
            this.TimerEnabled = autoSync.AutoCloudBaseSyncEnabled;

            // the interval is configured in seconds
            if (autoSync.AutoCloudBaseSyncInterval > 0)
            {
                // Seconds become milliseconds, for example 60 becomes 60000.
                this.TimerInterval = (autoSync.AutoCloudBaseSyncInterval * 1000);
            }
            else
            {
                // A zero or negative setting falls back to 300 seconds, which is 300000 ms.
                this.TimerInterval = (300 * 1000);
            }
        }

        public void UpdateTimerConfiguration(AutoSync autoSync)
        {
            int newTimerInterval = (autoSync.AutoCloudBaseSyncInterval * 1000);
            // A non-positive interval never counts as a change on its own; if the enabled flag
            // changes, the 300 second fallback is applied below.
            bool bIntervalChange = (this.TimerInterval != newTimerInterval) && (autoSync.AutoCloudBaseSyncInterval > 0);
            // Compares against the stored flag, not against whether the underlying timer is
            // currently running.
            bool bOperatingConditionChange = (this.TimerEnabled != autoSync.AutoCloudBaseSyncEnabled);

            if (bIntervalChange || bOperatingConditionChange)
            {
                // The timer is stopped only if it is running, so the new interval is applied to a
                // stopped timer.
                if (_timer.Enabled)
                {
                    this.StopTimer(CommsHandlerLogger.Log);
                }

                // newTimerInterval can be zero or negative here when only the enabled flag
                // changed; the 300 second fallback is used then.
                this.TimerInterval = (autoSync.AutoCloudBaseSyncInterval > 0) ? newTimerInterval : (300 * 1000);
                this.TimerEnabled = autoSync.AutoCloudBaseSyncEnabled;

                if (autoSync.AutoCloudBaseSyncEnabled)
                {
                    // When the setting is disabled, the timer stays stopped after the change.
                    this.StartTimer(CommsHandlerLogger.Log);
                }
                CommsHandlerLogger.Log.Info("CloudBase synchronisation automation configuration change detected.");
            }
        }

        public static AutoSync LoadTimerSettings()
        {
            AutoSync returnVal;
            Settings settings;

            using (settings = new Settings())
            {
                // The returned AutoSync is read before the Settings object is disposed at the end
                // of the using block.
                returnVal = settings.GetSystemConfigurationDomain().LoadAutoSync();
            }
            return returnVal;
        }
        #endregion
    }
}
