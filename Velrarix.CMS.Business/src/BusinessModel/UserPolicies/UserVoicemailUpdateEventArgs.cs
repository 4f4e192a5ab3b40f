/*
 * Immutable event data linking a user id to a voicemail id, which may be null.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies {
    internal class UserVoicemailUpdateEventArgs : EventArgs {
        public readonly Int32 UserId;
		public readonly Int32? VoicemailId;

		public UserVoicemailUpdateEventArgs(Int32 userId, Int32? voicemailId) {
            UserId = userId;
			VoicemailId = voicemailId;
	    }
    }
}
