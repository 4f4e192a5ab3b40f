using Velrarix.CMS.Scheduler.Exceptions;
using System;

namespace Velrarix.CMS.Scheduler
{
    public class MutexService
    {
        private CMSAssemblyMutex _mutex;

        public MutexService()
        {
        }

        public void CreateMutex()
        {
            // Repeated calls keep the mutex already held. The field holds it for the life of the
            // service.
            if (_mutex != null)
                return;

            // Ensure that only one instance of the CMS scheduler service is running at a time.
            // Wait 1000ms (1s) before aborting because another instance is already running.
            try
            {
                // If another instance holds the mutex for longer than the 1000 ms wait, a
                // TimeoutException is thrown.
                _mutex = new CMSAssemblyMutex(1000);
            }
            catch (TimeoutException)
            {
                StartupException.HandleStartupError("The iCMS scheduler service failed to start because another instance is already running.");
            }
        }
    }
}
