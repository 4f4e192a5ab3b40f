using System;
using System.Data.SqlClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync
{
    /// <summary>
    /// The data read from or written to one of the databases stopped the sync.
    /// </summary>
    internal class SyncException : SyncFailureException
    {
        public SyncException(string message)
            : base(message)
        {
        }

        public SyncException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Turns a database error into a sync failure carrying the server's message. Any other
        /// exception is left for the caller to rethrow.
        /// </summary>
        public static void HandleKnownExceptions(Exception exc)
        {
            SqlException sqlException = exc as SqlException;
            if (sqlException != null)
            {
                throw new SyncException(sqlException.Message, sqlException);
            }
        }
    }
}
