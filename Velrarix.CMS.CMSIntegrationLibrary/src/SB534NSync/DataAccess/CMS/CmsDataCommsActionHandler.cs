/*
 * Hands every caller the same comms action creator, setting the requested action type on it first,
 * so a later request overwrites the type on that shared instance.
 */
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.System;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS
{
    class CmsDataCommsActionHandler : IDataCommsActionHandler
    {
        private CmsCommsActionCreator _commsActionCreator =
            new CmsCommsActionCreator();

        IDataUpdater IDataCommsActionHandler.GetCommsActionCreator(CommsActionType actionType)
        {
            _commsActionCreator.SetCommsActionDetails(actionType);

            return _commsActionCreator;
        }
    }
}
