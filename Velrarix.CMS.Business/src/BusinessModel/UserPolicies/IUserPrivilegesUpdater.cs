/*
 * Internal contract for types that raise UserPrivilegesUpdate to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    internal interface IUserPrivilegesUpdater
    {
        event EventHandler<UserPrivilegesUpdateEventArgs> UserPrivilegesUpdate;
    }
}
