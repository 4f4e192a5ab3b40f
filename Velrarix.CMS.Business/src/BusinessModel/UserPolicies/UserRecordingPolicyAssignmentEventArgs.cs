/*
 * Immutable event data for assigning a recording policy to a user, carrying the user id, the
 * policy id, and the policy type and device type the assignment applies to.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies {
    internal class UserRecordingPolicyAssignmentEventArgs : EventArgs {
		public readonly Int32 UserId;
		public readonly Int32 PolicyId;
		public readonly UserRecordingPolicyType PolicyType;
		public readonly DeviceType DeviceType;

		public UserRecordingPolicyAssignmentEventArgs(Int32 userId, Int32 policyId, UserRecordingPolicyType policyType, DeviceType deviceType) {
			UserId = userId;
			PolicyId = policyId;
			PolicyType = policyType;
			DeviceType = deviceType;
		}
    }
}
