/*
 * Event data for a user's voice service change with a tag and string value, and for a permission
 * change carrying an eVoiceServicePermission value; fields are public readonly and set only in the
 * constructors.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class UserVoiceServiceUpdateEventArgs : EventArgs
    {
        public readonly int UserId;
        public readonly int VoiceServiceId;
        public readonly string Tag;
        public readonly string Value;

        public UserVoiceServiceUpdateEventArgs(int userId, int voiceServiceId, string tag, string value)
        {
            this.UserId = userId;
            this.VoiceServiceId = voiceServiceId;
            this.Tag = tag;
            this.Value = value;
        }
    }

    public class PermissionUpdateEventArgs : EventArgs
    {
        public readonly int Id;
        public readonly int VoiceServiceId;
        public readonly eVoiceServicePermission Value;
        /// <summary>
        /// The type does not say what Id identifies; it is stored as given, beside the voice
        /// service ID.
        /// </summary>
        public PermissionUpdateEventArgs(int id, int voiceServiceId, eVoiceServicePermission value)
        {
            this.Id = id;
            this.VoiceServiceId = voiceServiceId;
            this.Value = value;
        }
    }
}
