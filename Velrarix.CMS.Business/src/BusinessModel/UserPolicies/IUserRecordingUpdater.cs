/*
 * Internal contract for types that raise UserRecordingUpdate to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    internal interface IUserRecordingUpdater
    {
        event EventHandler<UserRecordingUpdateEventArgs> UserRecordingUpdate;
    }
}
