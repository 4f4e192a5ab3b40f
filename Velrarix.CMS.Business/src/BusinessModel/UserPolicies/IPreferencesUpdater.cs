/*
 * Internal contract for types that raise PreferencesUpdate to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    internal interface IPreferencesUpdater
    {
        event EventHandler<PreferencesUpdateEventArgs> PreferencesUpdate;
    }
}
