/*
 * Immutable event data naming a voicemail record by id, with a tag and string value.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies {
    internal class VoicemailUpdateEventArgs : EventArgs {
        public readonly Int32 Id;
		public readonly String Tag;
		public readonly String Value;

		public VoicemailUpdateEventArgs(Int32 id, String tag, String value) {
            Id = id;
			Tag = tag;
			Value = value;
	    }
    }
}
