using System;

namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// Derives from System.Exception, not VelrarixException, so handlers for VelrarixException do not
    /// catch it.
    /// </summary>
    public class SB534NIntegrationException : Exception
    {
        /// <summary>
        /// Error key strings that callers can match against; their values must not change while
        /// anything compares against them.
        /// </summary>
        public const string kError_SB534NDatabaseDoesNotExist = "SB534NDatabaseDoesNotExist";
        public const string kError_InsufficientAccessToSB534NDatabase = "InsufficientAccessToSB534NDatabase";
        public const string kError_SB534NIntegration = "SB534NIntegrationError";
        public const string kError_SB534NStartBatch = "StartBatch";
        public const string kError_SB534NEndBatch = "EndBatch";

        public SB534NIntegrationException(string message) : base(message)
        {
        }
    }
}
