/*
 * Base helpers for classes that own a single named thread. A derived class passes its own Thread
 * field by ref: Start creates and starts the thread only if that field is null, and Stop aborts,
 * joins and clears it. Both steps are logged through the caller's ILog.
 */
using System.Threading;
using log4net;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Threading
{
    internal class CMSThread
    {
        protected static void Start(ThreadStart threadStart, string threadName, ref Thread thread, ILog log)
        {
            if (thread == null)
            {
                // The new thread is written back through the ref parameter, so the caller's field
                // holds it and a second Start throws.
                thread = new Thread(threadStart.Invoke) {Name = threadName};
                thread.Start();
                log.InfoFormat("The {0} thread has started.", threadName);
            }
            else
            {
                throw new BadLogicException($"Thread {threadName} already running");
            } // else

        } // Start()

        //-----
        protected static void Stop(ref Thread thread, ILog log)
        {
            if (thread != null)
            {
                string threadName = thread.Name;
                // Join after Abort blocks until the thread has finished. The name is read before
                // the field is cleared so it can still be logged.
                thread.Abort();
                thread.Join();
                thread = null;

                log.InfoFormat("The {0} thread has stopped.", threadName);
            } // if
            else
            {
                // A Stop on a null field only logs a warning, so repeated Stop calls do not throw.
                log.WarnFormat("Stop called on thread that is already stopped.");
            }
        } // Stop()

    } // class CMSThread
}
