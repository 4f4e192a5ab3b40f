/*
 * Exposes the log4net logger named "Integration.Library", fetched from LogManager on each access.
 */
namespace Velrarix.CMS.CMSIntegrationLibrary.Core
{
    public class IntegrationLibraryLogger
    {
        public static log4net.ILog Log { get { return log4net.LogManager.GetLogger("Integration.Library"); } }
    }
}
