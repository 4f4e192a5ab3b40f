/*
 * Internal contract for types that raise UserVoicemailUpdate to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    internal interface IUserVoicemailUpdater
    {
        event EventHandler<UserVoicemailUpdateEventArgs> UserVoicemailUpdate;
    }
}
