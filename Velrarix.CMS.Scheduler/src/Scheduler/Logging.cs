/*
 * Hands out the log4net logger named Scheduler from the entry assembly's repository.
 */
using log4net;
using System.Reflection;

namespace Velrarix.CMS.Scheduler
{
    internal class Logging
    {
        internal static ILog SchedulerLogger => LogManager.GetLogger(Assembly.GetEntryAssembly(), "Scheduler");
    }
}
