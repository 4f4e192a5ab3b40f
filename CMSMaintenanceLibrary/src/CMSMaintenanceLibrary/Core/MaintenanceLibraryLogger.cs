/*
 * Supplies the shared log4net logger named "Maintenance.Library".
 */
using log4net;

namespace Velrarix.CMS.CMSMaintenanceLibrary.Core
{
    class MaintenanceLibraryLogger
    {
        internal static ILog Log { get { return LogManager.GetLogger("Maintenance.Library"); } }
    }
}
