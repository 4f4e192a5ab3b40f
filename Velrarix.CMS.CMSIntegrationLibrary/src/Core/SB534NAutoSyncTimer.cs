using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Timers;

namespace Velrarix.CMS.CMSIntegrationLibrary.Core
{
    /// <summary>
    /// TimerEnabled holds the configured state; whether the timer actually runs depends on
    /// StartTimer and StopTimer.
    /// </summary>
    internal class SB534NAutoSyncTimer : CMSTimer
    {
        #region Fields

        private bool _timerEnabled = true;

        #endregion

        #region Properties

        /// <summary>
        /// If the sync timer is enabled
        /// </summary>
        public bool TimerEnabled
        {
            get
            {
                return _timerEnabled;
            }
            set
            {
                _timerEnabled = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initialises a new instance of the <see cref="Velrarix.CMS.CMSIntegrationLibrary.Core.SB534NAutoSyncTimer"/> class.
        /// </summary>
        /// <param name="timerName">Name of the timer.</param>
        internal SB534NAutoSyncTimer(string timerName)
           : base(timerName)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Configures the timer.
        /// </summary>
        /// <param name="autoSync">Auto sync.</param>
        public void ConfigureTimer(AutoSync autoSync)
        {
            // Sets state only; the caller starts the timer when TimerEnabled is true.
            TimerEnabled = autoSync.AutoSB534NSyncEnabled;

            //grab the Sync interval from the database, convert it to milliseconds
            if (autoSync.AutoSB534NSyncInterval > 0)
            {
                // The interval is in seconds, e.g. 120 gives 120000 ms; zero or less falls back to
                // 300000 ms.
                TimerInterval = autoSync.AutoSB534NSyncInterval * 1000;
            }
            else
            {
                TimerInterval = 300000;
            }
        }

        /// <summary>
        /// Updates the timer configuration.
        /// </summary>
        /// <param name="autoSync">Auto sync.</param>
        public void UpdateTimerConfiguration(AutoSync autoSync)
        {
            int newTimerInterval = autoSync.AutoSB534NSyncInterval * 1000;

            // An interval of zero or less never counts as a change on its own.
            bool intervalHasChanged = TimerInterval != newTimerInterval && autoSync.AutoSB534NSyncInterval > 0;
            bool timerEnabledHasChanged = TimerEnabled != autoSync.AutoSB534NSyncEnabled;

            if (intervalHasChanged || timerEnabledHasChanged)
            {
                // Stopped before the new interval is applied and restarted only when sync is
                // enabled, so disabling leaves it stopped.
                if (_timer.Enabled)
                {
                    StopTimer(IntegrationLibraryLogger.Log);
                }

                TimerInterval = autoSync.AutoSB534NSyncInterval > 0 ? newTimerInterval : 300000;

                TimerEnabled = autoSync.AutoSB534NSyncEnabled;

                if (autoSync.AutoSB534NSyncEnabled)
                {
                    StartTimer(IntegrationLibraryLogger.Log);
                }

                IntegrationLibraryLogger.Log.Info("534N synchronisation automation configuration change detected.");
            }
        }

        /// <summary>
        /// Loads the timer settings.
        /// </summary>
        /// <returns>The timer settings.</returns>
        public static AutoSync LoadTimerSettings()
        {
            // Unlike the other settings loaders here, exceptions propagate to the caller.
            using (Settings settings = new Settings())
            {
                SystemConfiguration sysConfig = settings.GetSystemConfigurationDomain();

                return sysConfig.LoadAutoSync();
            }
        }
        #endregion
    }
}
