using System;
using System.Threading;
using Velrarix.CMS.Common.Exceptions;
using log4net;

namespace Velrarix.CMS.Threading
{
    /// <summary>
    /// Shared helpers that start and stop a named thread held in a field the caller owns. A null
    /// field means the thread is not running.
    /// </summary>
    internal class CMSThread
    {
		/// <summary>
		/// The field is passed by ref so this helper can store the new thread in it. A non-null
		/// field throws BadLogicException instead of starting a second thread.
		/// </summary>
		protected static void Start(ThreadStart threadStart, String threadName, ref Thread thread, ILog log)
        {
            if(thread == null)
            {
                thread = new Thread(threadStart);
                thread.Name = threadName;
                thread.Start();

                log.InfoFormat("The {0} thread has started.", threadName);
            }
            else
                throw new BadLogicException(String.Format("Thread {0} already running", threadName));
        }

		/// <summary>
		/// Reads the name before the field is cleared so it can still be logged. A null field only
		/// logs a warning.
		/// </summary>
		protected static void Stop(ref Thread thread, ILog log)
        {
            if (thread != null)
            {
                String threadName = thread.Name;

                thread.Abort();
                thread.Join();
                thread = null;

                log.InfoFormat("The {0} thread has stopped.", threadName);
            }
            else
            {
                log.WarnFormat("Stop called on thread that is already stopped.");
            }
        }
    }
}
