/*
 * Base for classes that own one named background thread kept in a static field passed by ref.
 * Start creates and starts the thread and refuses a second start. Stop aborts, joins and clears
 * it, and only warns if no thread is set.
 */
using Velrarix.CMS.Common.Exceptions;
using log4net;
using System.Threading;

namespace Velrarix.CMS.Threading
{
	internal class CMSThread
	{
		protected static void Start(ThreadStart threadStart, string threadName, ref Thread thread, ILog log)
		{
			if(thread == null)
			{
				thread = new Thread(new ThreadStart(threadStart));
				thread.Name = threadName;
				thread.Start();

				log.InfoFormat("The {0} thread has started.", threadName);
			}
			else
				throw new BadLogicException(string.Format("Thread {0} already running", threadName));
		}

		protected static void Stop(ref Thread thread, ILog log)
		{
			if(thread != null)
			{
				// Read before the field is cleared so the name can still be logged.
				string threadName = thread.Name;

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
