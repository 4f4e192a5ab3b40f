using System;

namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// This exception is thrown when toggling the status of a gateway mode causes problems
    /// e.g., LAN number allocation exhausted, WAN IP already assigned, etc
    /// </summary>
    public class GatewayModeException : Exception
    {
        /// <summary>
        /// Derives from Exception directly, so a handler that catches VelrarixException does not
        /// catch this one.
        /// </summary>
        private int _wanChannelNumber;
        /// <summary>
        /// This exception is thrown when toggling the status of a gateway mode causes problems
        /// e.g., LAN number allocation exhausted, WAN IP already assigned, etc
        /// </summary>
        /// <param name="msg">A description of the error where the exception occurred</param>
        /// <param name="channelNumber">The channel number the exception is being thrown for in a mass update scenario</param>
        public GatewayModeException(string msg, int channelNumber): base(msg)
        {
            _wanChannelNumber = channelNumber;
        }

        /// <summary>
        /// Identifies the channel that failed, so a mass update can report each failure separately.
        /// </summary>
        public int WanChannelNumber
        {
            get { return _wanChannelNumber; }
        }
    } 
}
