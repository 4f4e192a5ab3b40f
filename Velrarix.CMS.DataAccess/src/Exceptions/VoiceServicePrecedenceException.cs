using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    /// <summary>
    /// Exception that is thrown by <see cref="Velrarix.CMS.DataAccess.Subscribers.SubscriberDataAccess"/> when a voice service of one subscriber is the fail over of another voice service of the same subscriber.
    /// </summary>
    public class VoiceServicePrecedenceException : DataAccessException
    {
        /// <summary>
        /// Passes message and inner exception to DataAccessException. The type alone tells callers
        /// the failure kind.
        /// </summary>
        public VoiceServicePrecedenceException(string message, Exception innerException)
            : base(message, innerException) { }
    }
}
