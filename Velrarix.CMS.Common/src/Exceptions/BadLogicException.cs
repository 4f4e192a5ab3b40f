using log4net;

namespace Velrarix.CMS.Common.Exceptions
{
    /// <summary>Exceptions relating to a particular device</summary>
    public sealed class BadLogicException : System.ApplicationException
    {
        /// <summary>
        /// Create a new instance
        /// </summary>
        /// <param name="message">Message about the error</param>
        public BadLogicException(string message) : base (message) { }

        /// <summary>
        /// Despite the name, it only logs and never throws.
        /// </summary>
        public static void ThrowOrLogBadLogic(string message, ILog logger)
        {
            logger.ErrorFormat("Bad Logic: {0}", message);
        }


    }
}
