/*
 * Represents one group's permission on one voice service by joining the voice service row (name,
 * mode, default label) with the group's permission row. Permission writes go into the permission
 * row and are reported through the base class's OnPermissionUpdate. Before that, a mode rule turns
 * ListenOnly into TalkListen for ARD and MRD services. Equality and hashing use only the voice
 * service id and the group id, and CastFromBase narrows a base permission to this type.
 */
namespace Velrarix.CMS.BusinessModel
{
    using Velrarix.CMS.Business.DataAccess;
    using Velrarix.CMS.Common;

    public class GroupVoiceServicePermission : VoiceServicePermission
    {
        //private data shape
        private PermissionsDataSet.VoiceServiceRow _voiceServiceData;
        private PermissionsDataSet.GroupVoiceServicePermissionRow _permissionData;

        //constructors
        internal GroupVoiceServicePermission(PermissionsDataSet.VoiceServiceRow voiceServiceData
                                            ,PermissionsDataSet.GroupVoiceServicePermissionRow permissionData
                                            )
        {
            _voiceServiceData = voiceServiceData;
            _permissionData = permissionData;
        }

        //public members
        public override int Id
        {
            get { return GroupID; }
        }
        public int GroupID
        {
            get { return _permissionData.GroupID; }
        }
        public override int VoiceServiceId
        {
            get { return _permissionData.VoiceServiceID; }
        }
        public string Name
        {
            get { return _voiceServiceData.Name; }
        }

        public override string RowVersion
        {
            get
            {
                if (!_permissionData.IsrvNull())
                {
                    return ConvertRowVersionToString(_permissionData.rv);
                }
                return string.Empty;
            }
        }

        public eVoiceServiceMode Mode
        {
            get { return (eVoiceServiceMode)_voiceServiceData.Mode; }
        }
        public string DefaultLabel
        {
            get { return _voiceServiceData.DefaultLabel; }
        }
        public override eVoiceServicePermission Permission
        {
            get { return (eVoiceServicePermission)_permissionData.Permission; }
            set
            {
                // The coercion runs before the change check. Asking for ListenOnly on an ARD or
                // MRD service whose stored value is already TalkListen therefore changes nothing
                // and reports nothing.
                if (value == eVoiceServicePermission.ListenOnly)
                {
                    // Not allowed in remote-device world
                    if (Mode == eVoiceServiceMode.ARD || Mode == eVoiceServiceMode.MRD)
                    {
                        value = eVoiceServicePermission.TalkListen;
                    }
                }
                if (_permissionData.Permission != (int)value)
                {
                    _permissionData.Permission = (int)value;
                    // Passes the value after coercion, which is the value just stored.
                    OnPermissionUpdate(value);
                }
            }
        }
        public override string PermissionText
        {
            get { return UIDescriptionAttribute.GetString(Permission); }
        }

        //override equals
        public override bool Equals(object obj)
        {
            return Equals(obj as GroupVoiceServicePermission);
        }

        public bool Equals(GroupVoiceServicePermission other)
        {
            return (
                other != null

                && this._permissionData.VoiceServiceID == other.VoiceServiceId
                
                && this._permissionData.GroupID        == other.GroupID
            );
        }

        /// <summary>
        /// Uses the same pair as Equals, so equal objects hash alike; for example, service 4 in
        /// group 4 gives 4 ^ 4 = 0.
        /// </summary>
        public override int GetHashCode()
        {
            return this._permissionData.VoiceServiceID ^ this._permissionData.GroupID;
        }

        //casting method
        public static GroupVoiceServicePermission CastFromBase(VoiceServicePermission baseClass)
        {
            return baseClass as GroupVoiceServicePermission;
        }
    }
}
