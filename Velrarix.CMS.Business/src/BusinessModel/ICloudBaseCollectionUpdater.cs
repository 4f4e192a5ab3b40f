/*
 * Public interface raising one event carrying CloudBaseCollectionUpdateEventArgs from the
 * CloudBase namespace.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public interface ICloudBaseCollectionUpdater
    {
        event EventHandler<Velrarix.CMS.BusinessModel.CloudBase.CloudBaseCollectionUpdateEventArgs> CloudBaseCollectionUpdate;
    }
}
