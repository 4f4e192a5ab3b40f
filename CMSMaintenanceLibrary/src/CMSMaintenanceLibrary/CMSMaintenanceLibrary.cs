using System;

using Velrarix.CMS;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.ServiceProcess;

namespace Velrarix.CMS.CMSMaintenanceLibrary
{
	public static class CMSMaintenanceLibrary
	{
		public static ServiceControl.StopHandlerDelegate ServerStopHandlerMethod { set { ServerStopHandler = value; } }
		internal static ServiceControl.StopHandlerDelegate ServerStopHandler;
		private static CMSAssemblyMutex _mutex;

		public static void Start()
		{
			try
			{
				// A TimeoutException while taking this lock is reported below as another instance
				// already running.
				_mutex = new CMSAssemblyMutex(1000);
				string message = "The iCMS maintenance service v" + CMS.SBVersionInfo.CurrentVersionString + " has been started.";
				string divider = new System.Text.StringBuilder().Append('-', message.Length).ToString();
				Core.MaintenanceLibraryLogger.Log.Info(divider);
				Core.MaintenanceLibraryLogger.Log.Info(message);
				Core.MaintenanceLibraryLogger.Log.Info(divider);

				// Each check throws ApplicationException on failure, so the threads start only
				// after both checks pass.
				EnsureCompatibleDatabaseAtStartup();
				EnsureDatabaseSettingsCanBeLoaded();

				StartAllThreads();
			}
			catch (TimeoutException)
			{
				// Only the lock timeout is handled here. ApplicationException from the startup
				// checks passes to the caller unchanged.
				Core.MaintenanceLibraryLogger.Log.Error("The iCMS maintenance service failed to start because another instance is already running.");
				throw new ApplicationException("The iCMS maintenance service failed to start because another instance is already running.");
			}
		}

		public static void Stop()
		{
			Core.MaintenanceLibraryLogger.Log.Info("The iCMS maintenance service is being stopped.");
			StopService();
		}

		public static void Shutdown()
		{
			Core.MaintenanceLibraryLogger.Log.Info("The iCMS maintenance service is being shutdown.");
			StopService();
		}

		public static int GetAdditionalTimeRequiredForStartup()
		{
			// The setting is in seconds and is returned in milliseconds, so 30 becomes 30000.
			return AdditionalTimeRequired * 1000;
		}

		public static int GetAdditionalTimeRequiredForStop()
		{
			return AdditionalTimeRequired * 1000;
		}

		private static int AdditionalTimeRequired
		{
			get { return Properties.Settings.Default.AdditionalTimeRequired; }
		}

		private static int DatabaseConnectionRetryTime
		{
			get { return Properties.Settings.Default.DatabaseConnectionRetryTime; }
		}

		private static void StopService()
		{
			StopAllThreads();
			Core.MaintenanceLibraryLogger.Log.Info("The iCMS maintenance service has been stopped.");
		}

		private static void StartAllThreads()
		{
			Core.MaintenanceStatusThread.Start();
			Core.MaintenanceActionThread.Start();
		}

		private static void StopAllThreads()
		{
			// threads can take 5 seconds to stop each, so to maintain uniform shutdown times we stop them all at once.
			Core.MaintenanceActionThread.Stop();
			Core.MaintenanceStatusThread.Stop();
		}

		/// <summary>
		/// Check there is a compatible database, give it another chance if the database version check failed
		/// </summary>
		private static void EnsureCompatibleDatabaseAtStartup()
		{
			bool isCompatible;
			// A false return means the check could not run. This is separate from isCompatible
			// being false. The check is retried once after DatabaseConnectionRetryTime seconds.
			if (SystemConfiguration.CheckDatabaseCompatabilityAtStartup(out isCompatible) == false)
			{
				// couldn't check the database version, maybe the database was not ready?, try again just in case.
				System.Threading.Thread.Sleep(DatabaseConnectionRetryTime * 1000);
				if (SystemConfiguration.CheckDatabaseCompatabilityAtStartup(out isCompatible) == false)
				{
					HandleStartupError("The Maintenance service failed to start as database version could not be checked");
				}
				else if (isCompatible == false)
				{
					HandleStartupError("The Maintenance service failed to start as incompatible database version (attempt 2)");
				}
				// Returning here keeps the first attempt's isCompatible from being checked again.
				return;

			}
			else if (isCompatible == false)
			{
				HandleStartupError("The Maintenance service failed to start as incompatible database version");
			}
		}

		/// <summary>
		/// Check that settings can be loaded correctly to prevent main threads from failing.
		/// </summary>
		private static void EnsureDatabaseSettingsCanBeLoaded()
		{
			try
			{
				using (Settings settings = new Settings())
				{
					// Ensures that maintenance settings are available BEFORE the maintenance service starts. 
					settings.GetMaintenanceServerDomain().LoadThisServer(false);
				}
			}
			catch
			{
				// Any exception from loading becomes the same startup error, and its own message
				// is not logged.
				HandleStartupError("The Maintenance service failed to start as the settings could not be loaded from the database");
			}
		}

		private static void HandleStartupError(string errorMessage)
		{
			Core.MaintenanceLibraryLogger.Log.Error(errorMessage);
			throw new ApplicationException(errorMessage);
		}
	}
}
