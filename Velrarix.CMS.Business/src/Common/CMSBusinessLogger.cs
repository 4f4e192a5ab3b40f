/*
 * Hands out the log4net logger named CMSBusiness on every read of Log.
 */
using log4net;

namespace Velrarix.CMS.Common
{
    internal class CMSBusinessLogger
    {
        public static ILog Log
        {
            get
            {
                return LogManager.GetLogger("CMSBusiness");
            }
        }
    }
}
