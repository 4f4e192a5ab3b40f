using System;
using System.ServiceProcess;
using System.Threading;
using Velrarix.CMS.ServiceProcess;

namespace Velrarix.CMS.CMSIntegrationService
{
	/// <summary>
	/// The CMS integration service: starts and stops CMSIntegrationLibrary. Run by the service manager
	/// on Windows; started from a console (or on a system without one, such as Mono on Linux) it runs
	/// OnStart and OnStop itself, stopping on Ctrl+C or when the library asks to stop.
	/// </summary>
	public class CMSIntegrationService : ServiceBase
	{
		private readonly bool _interactive;
		private readonly ManualResetEvent _stopRequested = new ManualResetEvent(false);

		public CMSIntegrationService(bool interactive)
		{
			_interactive = interactive;
			ServiceName = "CMSIntegrationService";
			CanStop = true;
			CanShutdown = true;
		}

		public static int Main(string[] args)
		{
			log4net.Config.XmlConfigurator.Configure();

			bool interactive = Environment.UserInteractive || Environment.OSVersion.Platform != PlatformID.Win32NT;
			CMSIntegrationService service = new CMSIntegrationService(interactive);
			if (!interactive)
			{
				Run(service);
				return 0;
			}

			try
			{
				service.OnStart(args);
			}
			catch (ApplicationException)
			{
				// The library has logged why it could not start.
				return 1;
			}
			catch (Exception ex)
			{
				// Not one of the library's own start-up failures (for example a port of the soft
				// client API already in use).
				log4net.LogManager.GetLogger("Integration.Library").Error("The iCMS integration service failed to start.", ex);
				return 1;
			}

			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; service._stopRequested.Set(); };
			service._stopRequested.WaitOne();
			service.OnStop();
			return 0;
		}

		protected override void OnStart(string[] args)
		{
			if (!_interactive)
			{
				RequestAdditionalTime(CMSIntegrationLibrary.CMSIntegrationLibrary.GetAdditionalTimeRequiredForStartup());
			}
			CMSIntegrationLibrary.CMSIntegrationLibrary.ServerStopHandlerMethod = StopHandler;
			CMSIntegrationLibrary.CMSIntegrationLibrary.Start();
		}

		protected override void OnStop()
		{
			if (!_interactive)
			{
				RequestAdditionalTime(CMSIntegrationLibrary.CMSIntegrationLibrary.GetAdditionalTimeRequiredForStop());
			}
			CMSIntegrationLibrary.CMSIntegrationLibrary.Stop();
		}

		protected override void OnShutdown()
		{
			CMSIntegrationLibrary.CMSIntegrationLibrary.Shutdown();
		}

		/// <summary>
		/// Called by the library when it must stop (incompatible database, this server's row removed).
		/// </summary>
		private void StopHandler()
		{
			if (_interactive)
			{
				_stopRequested.Set();
			}
			else
			{
				ServiceStopThread.Start(this);
			}
		}
	}
}
