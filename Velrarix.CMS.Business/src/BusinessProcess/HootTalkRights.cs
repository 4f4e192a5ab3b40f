using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Talk rights on hoot voice services: what a deskstation's TALK_RIGHTS tag says for a user,
    /// and sending it again when the user's effective permission changes (a permission of the
    /// user or of one of the user's groups, or the user joining or leaving a group).
    /// </summary>
    internal class HootTalkRights : BusinessProcessBase
    {
        internal HootTalkRights(BusinessProcessHandler handler)
            : base(handler)
        {
        }

        /// <summary>
        /// A user who may talk gets latching or momentary talk as the channel is latched or not;
        /// any other permission gives no talk (NONE).
        /// </summary>
        public string GetTalkRightsCommsValue(eVoiceServicePermission permission, bool latched)
        {
            if (permission == eVoiceServicePermission.TalkOnly || permission == eVoiceServicePermission.TalkListen)
            {
                return CommsValueAttribute.GetString(latched ? eTalkRights.Latching : eTalkRights.Momenatary);
            }
            return CommsValueAttribute.GetString(eVoiceServicePermission.ListenOnly);
        }

        /// <summary>
        /// The talk rights of the user on the voice service, from the user's effective permission
        /// (a UseGroup permission resolves to the best of the user's groups).
        /// </summary>
        public string QueryTalkRights(int userId, BusinessModel.VoiceService voiceService, bool latched)
        {
            eVoiceServicePermission permission = Domains.Permissions.CheckVoiceServicePermissionForUser(voiceService.Id, userId);
            return GetTalkRightsCommsValue(permission, latched);
        }

        /// <summary>
        /// The user joined a group (groupIdToIgnore -1) or is leaving the group groupIdToIgnore:
        /// the talk rights are sent from the permission the user has without that group.
        /// </summary>
        public void HandleGroupsUser(int userId, int voiceServiceId, int groupIdToIgnore)
        {
            eVoiceServicePermission permission = groupIdToIgnore == -1
                ? Domains.Permissions.CheckVoiceServicePermissionForUser(voiceServiceId, userId)
                : Domains.Permissions.CheckVoiceServicePermissionForUser(voiceServiceId, userId, groupIdToIgnore);

            Domains.RequestBuilder.SendTalkRights(userId, voiceServiceId, permission);
        }

        internal void WireUpPermissionUpdate(IPermissionUpdater permission)
        {
            if (RequestBuilderEnabled)
            {
                permission.PermissionUpdate += PermissionUpdate;
            }
        }

        /// <summary>
        /// Only hoot voice services have talk rights. A group permission reaches the members that
        /// take their permission from their groups.
        /// </summary>
        private void PermissionUpdate(object sender, PermissionUpdateEventArgs e)
        {
            BusinessModel.VoiceService voiceService = Domains.VoiceService.LoadVoiceService(e.VoiceServiceId);
            if (!VoiceService.IsHootMode(voiceService.Mode))
            {
                return;
            }

            if (sender is UserVoiceServicePermission || sender is VoiceServiceUserPermission)
            {
                SendTalkRights(e.Id, e.VoiceServiceId);
            }
            else if (sender is GroupVoiceServicePermission || sender is VoiceServiceGroupPermission)
            {
                foreach (BusinessModel.User user in Domains.User.ListUsersByGroup(e.Id))
                {
                    if (Domains.Permissions.FindUserPermissionForVoiceService(e.VoiceServiceId, user.Id) == eVoiceServicePermission.UseGroup)
                    {
                        SendTalkRights(user.Id, e.VoiceServiceId);
                    }
                }
            }
        }

        private void SendTalkRights(int userId, int voiceServiceId)
        {
            eVoiceServicePermission permission = Domains.Permissions.CheckVoiceServicePermissionForUser(voiceServiceId, userId);
            Domains.RequestBuilder.SendTalkRights(userId, voiceServiceId, permission);
        }
    }
}
