/*
 * Internal interface raising KeyPageUpdate with PageUpdateEventArgs.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    interface IKeyPageUpdater
    {
        event EventHandler<PageUpdateEventArgs> KeyPageUpdate;
    }
}
