/*
 * Gives library code the log4net logger named "Comms.Library", looked up on each access.
 */
using log4net;

namespace Velrarix.CMS.CMSCommsLibrary
{
    class Logging
    {
        internal static ILog LibraryLogger { get { return LogManager.GetLogger("Comms.Library"); } }
    }
}
