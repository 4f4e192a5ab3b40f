using log4net;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    /// <summary>
    /// General purpose logging class that knows how to to create a properly configured 
    /// instance of a log4net loggger for a CommsHandler class.
    /// </summary>
    class CommsHandlerLogger
    {
        static public ILog Log
        {
            // Every call goes through LogManager, which returns the same named logger
            // "Comms.Handler" each time.
            get { return LogManager.GetLogger("Comms.Handler"); }
        }
    }
}
