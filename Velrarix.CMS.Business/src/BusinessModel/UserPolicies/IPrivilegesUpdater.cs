/*
 * Internal contract for types that raise PrivilegesUpdate to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    internal interface IPrivilegesUpdater
    {
        event EventHandler<PrivilegesUpdateEventArgs> PrivilegesUpdate;
    }
}
