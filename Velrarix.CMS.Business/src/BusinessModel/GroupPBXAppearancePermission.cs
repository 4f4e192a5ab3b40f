/*
 * Wraps one group's permission row for a PBX appearance together with that appearance's label row.
 * Ids and labels are read-only, and the permission is the one writable value. Changing the
 * permission writes straight into the permission row and then raises GroupPBXAppUpdate_evt, so
 * subscribers learn of the edit. Equality and hashing use only the appearance id and group id, so
 * two wrappers over the same pair count as the same permission.
 */
namespace Velrarix.CMS.BusinessModel
{
    using System;

    using Velrarix.CMS.Business.DataAccess;
    using Velrarix.CMS.Common;

    public class GroupPBXAppearancePermission : BaseObject, IGroupPBXAppUpdater
    {
        //fields
        private PBXAppPermissionsDataSet.GroupPBXAppPermissionRow _permissionData;
        private PBXAppPermissionsDataSet.PBXAppearanceLabelRow _pbxAppData;

        //constructors
        internal GroupPBXAppearancePermission(PBXAppPermissionsDataSet.GroupPBXAppPermissionRow permissionData
                                              , PBXAppPermissionsDataSet.PBXAppearanceLabelRow pbxAppData)
        {
            _permissionData = permissionData;
            _pbxAppData = pbxAppData;
        }

        //public properties
        public int GroupId
        {
            get { return _permissionData.GroupID; }
        }

        public int PBXAppearanceId
        {
            get { return _permissionData.PBXAppearanceID; }
        }

        public string RowVersion
        {
            get
            {
                // A null rv column gives an empty string instead of a converted value.
                if (!_permissionData.IsrvNull())
                {
                    return ConvertRowVersionToString(_permissionData.rv);
                }
                return string.Empty;
            }
        }
        public string LongLabel
        {
            get { return _pbxAppData.LongLabel; }
        }
        public string ShortLabel
        {
            get { return _pbxAppData.ShortLabel; }
        }
        public string Address
        {
            get { return _pbxAppData.Address; }
        }
        public ePBXAppGroupPermission Permission
        {
            get { return (ePBXAppGroupPermission)_permissionData.Permission; }
            set
            {
                // Only a real change writes the row and fires the event, so assigning the current
                // value again does nothing.
                if (_permissionData.Permission != (int)value)
                {
                    _permissionData.Permission = (int)value;
                    // Raised after the write, so the event args, which read Permission back from
                    // the row, carry the new value.
                    OnPermissionUpdate();
                }
            }
        }
        public string PermissionText
        {
            get { return UIDescriptionAttribute.GetString(Permission); }
        }

        //common events
        protected void OnPermissionUpdate()
        {
            if (this.GroupPBXAppUpdate_evt != null)
            {
                GroupPBXAppUpdateEventArgs args =
                    new GroupPBXAppUpdateEventArgs(PBXAppearanceId, GroupId, Permission);

                this.GroupPBXAppUpdate_evt(this, args);
            }
        }

        //common delagates
        public event EventHandler<GroupPBXAppUpdateEventArgs> GroupPBXAppUpdate_evt;

        //override equals
        public override bool Equals(object obj)
        {
            return Equals(obj as GroupPBXAppearancePermission);
        }

        public bool Equals(GroupPBXAppearancePermission other)
        {
            return (
                       other != null

                       && this._permissionData.PBXAppearanceID == other.PBXAppearanceId

                       && this._permissionData.GroupID == other.GroupId
                   );
        }

        /// <summary>
        /// Combines the same two ids that Equals compares, so equal objects hash alike; for
        /// example, appearance 5 in group 3 gives 5 ^ 3 = 6.
        /// </summary>
        public override int GetHashCode()
        {
            return this._permissionData.PBXAppearanceID ^ this._permissionData.GroupID;
        }
    }
}
