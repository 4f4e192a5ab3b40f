using log4net;

namespace Velrarix.CMS.Web
{
    /// <summary>
    /// The web site's log (the "CMSWeb" logger; its settings are the log4net section of web.config), as
    /// CMSBusinessLogger is the business layer's.
    /// </summary>
    internal class CMSWebLogger
    {
        public static ILog Log
        {
            get
            {
                return LogManager.GetLogger("CMSWeb");
            }
        }
    }
}
