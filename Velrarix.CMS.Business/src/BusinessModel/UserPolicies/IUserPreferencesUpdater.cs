/*
 * Internal contract for types that raise UserPreferencesUpdate to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    internal interface IUserPreferencesUpdater
    {
        event EventHandler<UserPreferencesUpdateEventArgs> UserPreferencesUpdate;
    }
}
