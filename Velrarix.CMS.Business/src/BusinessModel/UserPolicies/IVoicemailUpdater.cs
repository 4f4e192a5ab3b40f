/*
 * Internal contract for types that raise VoicemailUpdate to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    internal interface IVoicemailUpdater
    {
        event EventHandler<VoicemailUpdateEventArgs> VoicemailUpdate;
    }
}
