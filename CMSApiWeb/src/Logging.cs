/*
 * Exposes a log4net logger named "ApiWeb" from the entry assembly's logger repository, fetched
 * through LogManager again on every property read.
 */
using System.Reflection;
using log4net.Appender;
using log4net.Config;
using log4net.Util;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;

namespace Velrarix.CMS.ApiWeb
{
    class Logging
    {
        internal static log4net.ILog ApiWebLogger
        {
            get
            {
                return log4net.LogManager.GetLogger(Assembly.GetEntryAssembly(), "ApiWeb");
            }
        }
    }
}
