/*
 * Internal contract for types that raise UserRecordingPolicyAssignment to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    internal interface IUserRecordingPolicyUpdater
    {
        event EventHandler<UserRecordingPolicyAssignmentEventArgs> UserRecordingPolicyAssignment;
    }
}
