/*
 * Immutable event data pairing a user id with the id of the preferences record assigned to that
 * user.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies {
    internal class UserPreferencesUpdateEventArgs : EventArgs {
        public readonly Int32 UserId;
		public readonly Int32 PreferencesId;

		public UserPreferencesUpdateEventArgs(Int32 userId, Int32 preferencesId) {
            UserId = userId;
			PreferencesId = preferencesId;
	    }
    }
}
