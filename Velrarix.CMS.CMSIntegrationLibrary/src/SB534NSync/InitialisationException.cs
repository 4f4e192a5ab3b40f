using System;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync
{
    /// <summary>
    /// The sync could not be set up: a connection string is missing or a database version is
    /// not supported.
    /// </summary>
    internal class InitialisationException : SyncFailureException
    {
        public InitialisationException(string message)
            : base(message)
        {
        }
    }
}
