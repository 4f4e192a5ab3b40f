/*
 * Gives callers the integration's log4net logger, fetched by name on each read.
 */
using log4net;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync
{
    class IntegrationLibraryLogger
    {
        public static ILog Log => LogManager.GetLogger("Integration.SB534NSync");
    }
}
