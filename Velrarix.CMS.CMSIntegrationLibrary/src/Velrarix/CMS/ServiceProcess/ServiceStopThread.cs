/*
 * Stops a Windows service from a separate thread. Start records the service and launches a thread
 * that calls ServiceBase.Stop on it. Stop aborts and joins that thread and clears it, which allows
 * Start to be called again.
 */
using System.ServiceProcess;
using System.Threading;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.ServiceProcess
{
    public class ServiceStopThread
    {
        // threading stuff
        private static Thread _thread;
        /// <summary>
        /// The service that ThreadEntryPoint stops. It is shared by all callers because both fields
        /// are static.
        /// </summary>
        private static ServiceBase _parentService;

        //-----
        public static void Start(ServiceBase service)
        {
            // don't let it be called more than once
            _parentService = service;
            // _parentService is already overwritten before this check, so even a rejected second
            // call replaces the stored service.
            if (_thread == null)
            {
                _thread = new Thread(ThreadEntryPoint);
                _thread.Start();
            }
            else
            {
                throw new BadLogicException("Thread ServiceStop already running");
            } // else
        } // Start()

        //-----
        public static void Stop()
        {
            // kill the thread
            if (_thread != null)
            {
                // Abort then Join waits until the thread has actually ended. Only after that is
                // the field cleared, so a new Start can succeed.
                _thread.Abort();
                _thread.Join();
                _thread = null;
            } // if
        } // Stop()

        //-----
        private static void ThreadEntryPoint()
        {
            _parentService.Stop();
        } // ThreadEntryPoint()
    } // class ServiceStopThread
}
