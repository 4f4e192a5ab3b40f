/*
 * Represents one group's permission on one voice service, read from a group row and a permission
 * row. Setting Permission writes the level as an int into the permission row and raises
 * PermissionUpdate through the base class. When the mode given at construction is ARD or MRD,
 * ListenOnly is turned into TalkListen before the write. Equality and hashing use the voice
 * service ID and the group ID together, and ignore the level.
 */
using System;

using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public class VoiceServiceGroupPermission : VoiceServicePermission
    {
        private PermissionsDataSet.GroupRow _groupData;
        private PermissionsDataSet.GroupVoiceServicePermissionRow _permissionData;
        /// <summary>
        /// Fixed at construction; a later change to the service's mode is not seen here.
        /// </summary>
        private eVoiceServiceMode _mode;

        internal VoiceServiceGroupPermission(PermissionsDataSet.GroupRow groupData,
            PermissionsDataSet.GroupVoiceServicePermissionRow permissionData, eVoiceServiceMode mode)
        {
            _groupData = groupData;
            _permissionData = permissionData;
            _mode = mode;
        }

        /// <summary>
        /// The group ID serves as Id, so it is also the Id the base class puts into update events.
        /// </summary>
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
            get { return _groupData.Name; }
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

                // Compares against the value after coercion, so setting ListenOnly on an ARD
                // service that is already at TalkListen raises nothing.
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

        public override string RowVersion
        {
            get
            {
                // A null rv reads as an empty string.
                return (!_permissionData.IsrvNull())
                    ? ConvertRowVersionToString(_permissionData.rv) : String.Empty;
            }
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as VoiceServiceGroupPermission);
        }

        public bool Equals(VoiceServiceGroupPermission other)
        {
            // Compares this row's IDs with the other object's public IDs.
            return other != null
                && _permissionData.VoiceServiceID == other.VoiceServiceId
                && _permissionData.GroupID == other.GroupID;
        }

        public override int GetHashCode()
        {
            // XOR of the two IDs: service 5 with group 3 gives 6, and the pair (3, 5) gives the
            // same hash as (5, 3).
            return _permissionData.VoiceServiceID ^ _permissionData.GroupID;
        }

        public static VoiceServiceGroupPermission CastFromBase(VoiceServicePermission baseClass)
        {
            // Uses "as", so a null argument or a user permission yields null; it serves as the
            // converter in VoiceService.GroupPermissions.
            return baseClass as VoiceServiceGroupPermission;
        }
    }
}
