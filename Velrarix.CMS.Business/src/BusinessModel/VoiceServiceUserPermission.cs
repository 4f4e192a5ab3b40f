/*
 * Represents one user's permission on one voice service, backed by a permission row plus the User
 * object that supplies the name. Setting Permission writes the level as an int and raises
 * PermissionUpdate through the base class. When the mode given at construction is ARD or MRD,
 * ListenOnly is first turned into TalkListen. Equality and hashing use the voice service ID and
 * the user ID.
 */
using System;

using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public class VoiceServiceUserPermission : VoiceServicePermission
    {
        private User _user;
        private PermissionsDataSet.UserVoiceServicePermissionRow _permissionData;
        /// <summary>
        /// Fixed at construction; a later change to the service's mode is not seen here.
        /// </summary>
        private eVoiceServiceMode _mode;

        internal VoiceServiceUserPermission(User user,
            PermissionsDataSet.UserVoiceServicePermissionRow permissionData, eVoiceServiceMode mode)
        {
            _user = user;
            _permissionData = permissionData;
            _mode = mode;
        }

        /// <summary>
        /// The user ID serves as Id, so it is also the Id carried in update events.
        /// </summary>
        public override int Id
        {
            get { return UserId; }
        }

        public int UserId
        {
            get { return _permissionData.UserID; }
        }

        public override int VoiceServiceId
        {
            get { return _permissionData.VoiceServiceID; }
        }

        public override string RowVersion
        {
            get
            {
                // A null rv reads as an empty string.
                return (!_permissionData.IsrvNull())
                    ? ConvertRowVersionToString(_permissionData.rv) : String.Empty;
            }
        }

        public string Name
        {
            get { return _user.Name; }
        }

        public override eVoiceServicePermission Permission
        {
            get
            {
                return (eVoiceServicePermission)_permissionData.Permission;
            }
            set
            {
                // don't allow listen only for conf modes
                if (value == eVoiceServicePermission.ListenOnly
                    && (_mode == eVoiceServiceMode.ARD ||
                        _mode == eVoiceServiceMode.MRD))
                {
                    value = eVoiceServicePermission.TalkListen;
                }

                // Compares after coercion, so setting ListenOnly on an MRD service that is already
                // at TalkListen raises no event.
                if (_permissionData.Permission != (int)value)
                {
                    _permissionData.Permission = (int)value;

                    OnPermissionUpdate(value);
                }
            }
        }

        public override string PermissionText
        {
            get
            {
                return UIDescriptionAttribute.GetString(Permission);
            }
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as VoiceServiceUserPermission);
        }

        public bool Equals(VoiceServiceUserPermission other)
        {
            // The permission level is ignored; only the two IDs must match.
            return other != null
                && _permissionData.VoiceServiceID == other.VoiceServiceId
                && _permissionData.UserID == other.UserId;
        }

        public override int GetHashCode()
        {
            // XOR of the two IDs: service 6 with user 2 gives 4.
            return _permissionData.VoiceServiceID ^ _permissionData.UserID;
        }

        public static VoiceServiceUserPermission CastFromBase(VoiceServicePermission baseClass)
        {
            // Uses "as", so a null argument or a group permission yields null; it is the converter
            // used in VoiceService.UserPermissions.
            return baseClass as VoiceServiceUserPermission;
        }
    }
}
