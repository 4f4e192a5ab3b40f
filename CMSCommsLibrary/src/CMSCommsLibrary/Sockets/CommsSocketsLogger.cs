/*
 * Provides the "Comms.Sockets" log4net logger and a helper that shortens long message text for
 * logging.
 */
using log4net;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    class CommsSocketsLogger
    {
        private const int kTruncatedLogMessageLength = 722;

        internal static string GetTruncatedLogMessage(string fullLogMessage)
        {
            // Text shorter than 722 characters is returned whole; a 1000-character message is cut
            // to its first 722.
            return fullLogMessage.Length < kTruncatedLogMessageLength ? fullLogMessage : fullLogMessage.Substring(0, kTruncatedLogMessageLength);
        }

        public static ILog Log { get { return LogManager.GetLogger("Comms.Sockets"); } }
    }
}
