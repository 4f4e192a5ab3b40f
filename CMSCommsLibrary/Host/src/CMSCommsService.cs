using System;
using System.ServiceProcess;
using System.Threading;
using Velrarix.CMS.ServiceProcess;

namespace Velrarix.CMS.CMSCommsService
{
	/// <summary>
	/// The CMS communications service: starts and stops CMSCommsLibrary. Run by the service manager on
	/// Windows; started from a console (or on a system without one, such as Mono on Linux) it runs
	/// OnStart and OnStop itself, stopping on Ctrl+C or when the library asks to stop.
	/// </summary>
	public class CMSCommsService : ServiceBase
	{
		private readonly bool _interactive;
		private readonly ManualResetEvent _stopRequested = new ManualResetEvent(false);

		public CMSCommsService(bool interactive)
		{
			_interactive = interactive;
			ServiceName = "CMSCommsService";
			CanStop = true;
			CanShutdown = true;
		}

		public static int Main(string[] args)
		{
			log4net.Config.XmlConfigurator.Configure();

			bool interactive = Environment.UserInteractive || Environment.OSVersion.Platform != PlatformID.Win32NT;
			CMSCommsService service = new CMSCommsService(interactive);
			if (!interactive)
			{
				Run(service);
				return 0;
			}

			try
			{
				service.OnStart(args);
			}
			catch (Exception)
			{
				// The library has logged why it could not start.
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
				RequestAdditionalTime(CMSCommsLibrary.CMSCommsLibrary.GetAdditionalTimeRequiredForStartup());
			}
			CMSCommsLibrary.CMSCommsLibrary.ServerStopHandlerMethod = StopHandler;
			CMSCommsLibrary.CMSCommsLibrary.StartComms();
		}

		protected override void OnStop()
		{
			if (!_interactive)
			{
				RequestAdditionalTime(CMSCommsLibrary.CMSCommsLibrary.GetAdditionalTimeRequiredForStop());
			}
			CMSCommsLibrary.CMSCommsLibrary.StopComms();
		}

		protected override void OnShutdown()
		{
			CMSCommsLibrary.CMSCommsLibrary.ShutdownComms();
		}

		/// <summary>
		/// Called by the library when it must stop (database lost or incompatible, listener failed).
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
