/*
 * Immutable event data naming a record by id, with a tag and string value for the changed setting.
 */
using System;

namespace Velrarix.CMS.BusinessModel.UserPolicies {
    internal class PreferencesUpdateEventArgs : EventArgs {
        public readonly Int32 Id;
		public readonly String Tag;
		public readonly String Value;

		public PreferencesUpdateEventArgs(Int32 id, String tag, String value) {
            Id = id;
			Tag = tag;
			Value = value;
	    }
    }
}
