/*
 * Supplies one reused updater for the last sync duration and stores the given duration on it
 * before returning it. A later call therefore overwrites the duration held by that same instance.
 */
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.System;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS
{
    class CmsDataLastSyncDurationHandler : IDataLastSyncDurationHandler
    {
        private CmsLastSyncDurationUpdater _lastSyncDurationUpdater = new CmsLastSyncDurationUpdater();

        IDataUpdater IDataLastSyncDurationHandler.GetLastSyncDurationUpdater(int duration)
        {
            _lastSyncDurationUpdater.SetLastSyncDurationDetails(duration);
            return _lastSyncDurationUpdater;
        }
    }
}
