using System;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync
{
    /// <summary>
    /// A sync with the 534N could not be completed. Its message is e-mailed to the stakeholders
    /// and kept as the last sync failure message.
    /// </summary>
    internal class SyncFailureException : ApplicationException
    {
        public SyncFailureException(string message)
            : base(message)
        {
        }

        public SyncFailureException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
