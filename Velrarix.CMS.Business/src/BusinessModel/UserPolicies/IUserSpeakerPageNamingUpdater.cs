/*
 * Internal contract for types that raise UserSpeakerPageNamingUpdate to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    internal interface IUserSpeakerPageNamingUpdater
    {
        event EventHandler<UserSpeakerPageNamingUpdateEventArgs> UserSpeakerPageNamingUpdate;
    }
}
