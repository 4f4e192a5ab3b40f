using Velrarix.CMS.Common.Comms;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Queues comms actions for the communications service.
    /// </summary>
    interface IDataCommsActionHandler
    {
        IDataUpdater GetCommsActionCreator(CommsActionType actionType);
    }
}
