/*
 * Writes and reads the stored last sync failure message. Writing goes through one reused updater
 * that is given the message on each request. Reading loads the stored value and expects exactly
 * one row.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.System;
using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS
{
    class CmsDataLastSyncFailureMessageHandler : IDataLastSyncFailureMessageHandler
    {
        private CmsLastSyncFailureMessageUpdater _lastSyncFailureMessageUpdater =
            new CmsLastSyncFailureMessageUpdater();

        private IDataLoader _lastSyncFailureMessageLoader = new CmsLastSyncFailureMessageLoader();

        IDataUpdater IDataLastSyncFailureMessageHandler.GetLastSyncFailureMessageUpdater(string errorMsg)
        {
            _lastSyncFailureMessageUpdater.SetLastSyncFailureMessageDetails(errorMsg);
            return _lastSyncFailureMessageUpdater;
        }

        string IDataLastSyncFailureMessageHandler.GetLastSyncFailureMessage()
        {
            DataTable failureMessageTable = _lastSyncFailureMessageLoader.LoadData();

            // Any row count other than one is treated as a failure and throws a SyncException.
            if (failureMessageTable.Rows.Count == 1)
            {
                object failureMessage = failureMessageTable.Rows[0]["StringValue"];

                // A database null or a null reference becomes an empty string, so callers always
                // get text when the single row exists.
                return !(failureMessage is global::System.DBNull) && failureMessage != null
                    ? failureMessage.ToString()
                    : string.Empty;
            }

            throw new SyncException("Failed to get last 534N synchronisation failure message.");
        }
    }
}
