/*
 * Public interface raising one event with CloudBaseCollectionRecordingPolicyUpdateEventArgs from
 * the CloudBase namespace.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public interface ICloudBaseCollectionRecordingUpdater
    {
        event EventHandler<Velrarix.CMS.BusinessModel.CloudBase.CloudBaseCollectionRecordingPolicyUpdateEventArgs> CloudBaseCollectionRecordingPolicyUpdate;
    }
}
