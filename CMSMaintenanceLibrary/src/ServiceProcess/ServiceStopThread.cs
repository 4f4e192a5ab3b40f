/*
 * Stops a Windows service from a separate thread. Start records the service and launches a thread
 * that calls its Stop, and throws if a thread is already recorded. Stop aborts, joins and clears
 * that thread so Start can run again.
 */
using System.Threading;
using System.ServiceProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.ServiceProcess
{
	public class ServiceStopThread
	{
		public static void Start(ServiceBase service)
		{
			_parentService = service;
			if(_thread == null)
			{
				_thread = new Thread(new ThreadStart(ThreadEntryPoint));
				_thread.Start();
			}
			else
				throw new BadLogicException("Thread ServiceStop already running");
		}

		public static void Stop()
		{
			if(_thread != null)
			{
				_thread.Abort();
				_thread.Join();
				_thread = null;
			}
		}

		private static void ThreadEntryPoint()
		{
			_parentService.Stop();
		}

		// static data members
		private static Thread _thread;
		private static ServiceBase _parentService;
	}
}
