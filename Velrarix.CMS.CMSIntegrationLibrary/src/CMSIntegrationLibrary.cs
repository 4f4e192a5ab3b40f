using System;

using Microsoft.Owin.Hosting;
using Velrarix.CMS;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi;
using Velrarix.CMS.CMSIntegrationLibrary.Common;
using Velrarix.CMS.ServiceProcess;

namespace Velrarix.CMS.CMSIntegrationLibrary
{
	public static class CMSIntegrationLibrary
	{
		public static ServiceControl.StopHandlerDelegate ServerStopHandlerMethod { set { ServerStopHandler = value; } }
		internal static ServiceControl.StopHandlerDelegate ServerStopHandler;
		private static CMSAssemblyMutex _mutex;
		private static IDisposable _cmsApi;

		public static void Start()
		{
			try
			{
				_mutex = new CMSAssemblyMutex(1000);
				string message = "The iCMS integration service v" + CMS.SBVersionInfo.CurrentVersionString + " has been started.";
				string divider = new System.Text.StringBuilder().Append('-', message.Length).ToString();
				Core.IntegrationLibraryLogger.Log.Info(divider);
				Core.IntegrationLibraryLogger.Log.Info(message);
				Core.IntegrationLibraryLogger.Log.Info(divider);

				// The soft client API answers from the start; the database checks below can wait
				// DatabaseConnectionRetryTime seconds before their second try.
				StartCmsApi();

				EnsureCompatibleDatabaseAtStartup();
				EnsureDatabaseSettingsCanBeLoaded();

				StartAllThreads();
			}
			catch (TimeoutException)
			{
				Core.IntegrationLibraryLogger.Log.Error("The iCMS integration service failed to start because another instance is already running.");
				throw new ApplicationException("The iCMS integration service failed to start because another instance is already running.");
			}
		}

		public static void Stop()
		{
			Core.IntegrationLibraryLogger.Log.Info("The iCMS integration service is being stopped.");
			StopService();
		}

		public static void Shutdown()
		{
			Core.IntegrationLibraryLogger.Log.Info("The iCMS integration service is being shutdown.");
			StopService();
		}

		public static int GetAdditionalTimeRequiredForStartup()
		{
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
			StopCmsApi();
			Core.IntegrationLibraryLogger.Log.Info("The iCMS integration service has been stopped.");
		}

		private static void StartAllThreads()
		{
			Core.IntegrationStatusThread.Start();
			Core.IntegrationActionThread.Start();
		}

		private static void StopAllThreads()
		{
			Core.IntegrationActionThread.Stop();
			Core.IntegrationStatusThread.Stop();
		}

		/// <summary>
		/// Serves the soft client API on the http and https addresses of the settings.
		/// </summary>
		private static void StartCmsApi()
		{
			StartOptions options = new StartOptions();
			options.Urls.Add(ConfigurationProvider.CmsApiHttpUrl);
			options.Urls.Add(ConfigurationProvider.CmsApiHttpsUrl);

			_cmsApi = WebApp.Start(options, new WebApiStartUp().Configuration);
			Core.IntegrationLibraryLogger.Log.InfoFormat("The soft client API is listening on {0} and {1}.", ConfigurationProvider.CmsApiHttpUrl, ConfigurationProvider.CmsApiHttpsUrl);
		}

		private static void StopCmsApi()
		{
			if (_cmsApi != null)
			{
				_cmsApi.Dispose();
				_cmsApi = null;
			}
		}

		/// <summary>
		/// Check there is a compatible database, give it another chance if the database version check failed
		/// </summary>
		private static void EnsureCompatibleDatabaseAtStartup()
		{
			bool isCompatible;
			if (SystemConfiguration.CheckDatabaseCompatabilityAtStartup(out isCompatible) == false)
			{
				// couldn't check the database version, maybe the database was not ready?, try again just in case.
				System.Threading.Thread.Sleep(DatabaseConnectionRetryTime * 1000);
				if (SystemConfiguration.CheckDatabaseCompatabilityAtStartup(out isCompatible) == false)
				{
					HandleStartupError("The Integration service failed to start as database version could not be checked");
				}
				else if (isCompatible == false)
				{
					HandleStartupError("The Integration service failed to start as incompatible database version (attempt 2)");
				}
				return;
			}
			else if (isCompatible == false)
			{
				HandleStartupError("The Integration service failed to start as incompatible database version");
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
					// Ensures that integration settings are available BEFORE the integration service starts.
					settings.GetIntegrationServerDomain().LoadThisServer(false);
				}
			}
			catch
			{
				HandleStartupError("The Integration service failed to start as the settings could not be loaded from the database");
			}
		}

		private static void HandleStartupError(string errorMessage)
		{
			Core.IntegrationLibraryLogger.Log.Error(errorMessage);
			throw new ApplicationException(errorMessage);
		}
	}
}
