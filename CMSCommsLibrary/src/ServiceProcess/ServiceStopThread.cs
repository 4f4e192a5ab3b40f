/*
 * Stops a Windows service from a separate thread, so the caller does not wait inside
 * ServiceBase.Stop.
 */
using System.Linq;
using System.Threading;
using System.ServiceProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.ServiceProcess
{
    public class ServiceStopThread
    {
        private static Thread _thread;
        private static ServiceBase _parentService;

        /// <summary>
        /// Starting a second time while a thread is stored throws BadLogicException.
        /// </summary>
        public static void Start(ServiceBase service)
        {
            _parentService = service;
            if (_thread== null)
            {
                _thread = new Thread(ThreadEntryPoint);
                _thread.Start();
            }
            else
                throw new BadLogicException("Thread ServiceStop already running");
        }

        /// <summary>
        /// Aborts and joins the thread, then clears the field so Start can run again. Does nothing
        /// when no thread is stored.
        /// </summary>
        public static void Stop()
        {
            if (_thread != null)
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
    }
}
