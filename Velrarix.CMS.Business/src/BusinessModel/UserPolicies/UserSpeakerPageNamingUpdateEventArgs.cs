/*
 * Immutable event data linking a user id to a speaker page naming id, which may be null.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies {
    internal class UserSpeakerPageNamingUpdateEventArgs : EventArgs {
        public readonly Int32 UserId;
		public readonly Int32? SpeakerPageNamingId;

		public UserSpeakerPageNamingUpdateEventArgs(Int32 userId, Int32? speakerPageNamingId) {
            UserId = userId;
			SpeakerPageNamingId = speakerPageNamingId;
	    }
    }
}
