/*
 * Event data for a change to a recording policy, keyed by policy id and tag and carrying either a
 * string value or a RecordOnDemandMode.
 */
using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.UserPolicies {
	internal class UserRecordingUpdateEventArgs : EventArgs {
		public readonly Int32 PolicyId;
		public readonly String Tag;
		public readonly String Value;
		public readonly RecordOnDemandMode RecordOnDemandMode;

		/// <summary>
		/// This overload leaves RecordOnDemandMode at its default value.
		/// </summary>
		public UserRecordingUpdateEventArgs(Int32 policyId, String tag, String value) {
			PolicyId = policyId;
			Tag = tag;
			Value = value;
		}

		/// <summary>
		/// This overload leaves Value null.
		/// </summary>
		public UserRecordingUpdateEventArgs(Int32 policyId, String tag, RecordOnDemandMode recordOnDemandMode) {
			PolicyId = policyId;
			Tag = tag;
			RecordOnDemandMode = recordOnDemandMode;
		}
	}
}
