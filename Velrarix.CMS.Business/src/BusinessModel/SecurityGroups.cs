/*
 * Defines three business objects around PBX appearances. Two of them wrap the permission row for a
 * security group or a user on one appearance, and each reads a display name from a companion row.
 * In both, a changed Permission is written to the row and raised as an event carrying the
 * appearance id, the group or user id, and the new value. The third joins a directory key entry
 * with its appearance link and appearance, and builds the key's label from the short label and the
 * appearance number.
 */
using System;
using System.Text;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.BusinessModel
{
    public class PBXAppearanceGroupPermission : BaseObject, IGroupPBXAppUpdater
    {
        #region Member Variables
        
        /// <summary>
        /// Supplies only the group name; the ids and the permission come from the permission row.
        /// </summary>
        PBXAppPermissionsDataSet.GroupRow _groupData;
        PBXAppPermissionsDataSet.GroupPBXAppPermissionRow _permissionData;

        #endregion


        #region Constructors

        /// <summary>
        /// The constructor does not check that the two rows refer to the same group.
        /// </summary>
        internal PBXAppearanceGroupPermission(PBXAppPermissionsDataSet.GroupRow groupData, PBXAppPermissionsDataSet.GroupPBXAppPermissionRow permissionData)
        {
            _groupData = groupData;
            _permissionData = permissionData;
        }
        #endregion

        #region Properties

        public int GroupId
        {
            get { return _permissionData.GroupID; }
        }
        public string GroupName
        {
            get { return _groupData.Name; }
        }
        public int PBXAppearanceId
        {
            get { return _permissionData.PBXAppearanceID; }
        }
        public string RowVersion
        {
            get {

                // A database-null row version reads as an empty string.
                if (!_permissionData.IsrvNull())
                {
                    return ConvertRowVersionToString(_permissionData.rv);
                }
                else
                {
                    return String.Empty;
                }
            }
        }


        public ePBXAppGroupPermission Permission
        {
            get { return (ePBXAppGroupPermission)_permissionData.Permission; }
            
            set
            {
                // Compares the stored integer with the enum's integer, so an unchanged permission
                // writes nothing and raises no event.
                if (_permissionData.Permission != (int)value)
                {
                    _permissionData.Permission = (int)value;
                    this.OnPermissionUpdate();
                }
            }
        }

        public string PermissionText
        {
            // The text comes from the UIDescriptionAttribute on the current enum value.
            get { return UIDescriptionAttribute.GetString(this.Permission); }
        }
        #endregion

		#region Events
		protected void OnPermissionUpdate()
		{
			if (this.GroupPBXAppUpdate_evt != null)
			{
				GroupPBXAppUpdateEventArgs args = new GroupPBXAppUpdateEventArgs(this.PBXAppearanceId, this.GroupId, this.Permission);
				this.GroupPBXAppUpdate_evt(this, args);
			}
		}
		
		public event EventHandler<GroupPBXAppUpdateEventArgs> GroupPBXAppUpdate_evt;
        #endregion


        #region Equality overrides

        public override bool Equals(object obj)
        {
            return Equals(obj as PBXAppearanceGroupPermission);
        }

        public bool Equals(PBXAppearanceGroupPermission other)
        {
            // Equality is by the pair of appearance and group ids, not by the row objects.
            return other != null &&
                (_permissionData.PBXAppearanceID == other.PBXAppearanceId &&
                _permissionData.GroupID == other.GroupId);
        }

        public override int GetHashCode()
        {
            // XOR of the two ids: appearance 5 and group 3 give 6. Swapped ids, such as appearance
            // 3 and group 5, hash alike but are still unequal.
            return _permissionData.PBXAppearanceID ^ _permissionData.GroupID;
        }

        #endregion
     }

    public class PBXAppearanceKeyEntry : KeyEntry
    {
        #region Member Variables

        PBXAppKeyEntry_Link _appearanceLink;
        PBXAppearance _appearance;


        #endregion

        #region Constructor

        /// <summary>
        /// Reuses the given entry's row and key positions for the base class, and keeps the link
        /// and the appearance for the appearance-specific members.
        /// </summary>
        public PBXAppearanceKeyEntry(KeyEntry keyEntry, PBXAppKeyEntry_Link appearanceLink, PBXAppearance appearance)
            : base(keyEntry.KeyEntryRow, keyEntry.KeyPositions)
        {
            _appearance = appearance;
            _appearanceLink = appearanceLink;
        }
        #endregion

        #region Properties

        public PBXLineType AppearanceType
        {
            get
            {
                return _appearance.Type;
            }
        }
        public int AppearanceId
        {
            get
            {
                return _appearance.Id;
            }
        }

        public short AppearanceNumber
        {
            get
            {
                return _appearanceLink.AppearanceNo;
            }
            // Writes through the link's AppearanceNo setter, which raises its link update only
            // when the number changes.
            internal set
            {
                _appearanceLink.AppearanceNo = value;
            }
        }

        public string AppearanceLinkRowVersion
        {
            get
            {
                return _appearanceLink.RowVersion;
            }
        }

        #endregion

        #region Methods

        public override string GetLabel()
        {
            // The label combines the appearance's short label with the link's appearance number.
            return GetKeyNameForPBXAppearance(_appearance.ShortLabel, _appearanceLink.AppearanceNo);
        }

        internal static string GetKeyNameForPBXAppearance(string shortLabel, int appearanceNumber)
        {
            // A positive number is appended after a slash, so short label Desk with number 2 gives
            // Desk/2. Zero or a negative number returns the short label unchanged.
            if (appearanceNumber > 0)
            {
                return String.Format("{0}/{1}", shortLabel, appearanceNumber);
            }
            else
            {
                return shortLabel;
            }
        }


        #endregion
    }

    public class PBXAppearanceUserPermission : BaseObject, IUserPBXAppUpdater
    {
        #region Member Variables

        PBXAppPermissionsDataSet.UserPBXAppPermissionRow _permissionData;
        /// <summary>
        /// Supplies only the user name; the ids and the permission come from the permission row.
        /// </summary>
        PBXAppPermissionsDataSet.UserNameRow _userData;


        #endregion

        #region Constructors

        internal PBXAppearanceUserPermission(PBXAppPermissionsDataSet.UserPBXAppPermissionRow permissionData, PBXAppPermissionsDataSet.UserNameRow userData)
        {
            _permissionData = permissionData;
            _userData = userData;
        }
        #endregion

        #region Properties

        public int UserId
        {
            get { return _permissionData.UserID; }
        }
        public string UserName
        {
            get { return _userData.Name; }
        }
        public int PBXAppearanceId
        {
            get { return _permissionData.PBXAppearanceID; }
        }
        public string RowVersion
        {
            get {

                if (!_permissionData.IsrvNull())
                {
                    return ConvertRowVersionToString(_permissionData.rv);
                }
                else
                {
                    return String.Empty;
                }
            }
        }


        public ePBXAppUserPermission Permission
        {
            get { return (ePBXAppUserPermission)_permissionData.Permission; }
            
            set
            {
                // Compares the stored integer with the enum's integer, so an unchanged permission
                // writes nothing and raises no event.
                if (_permissionData.Permission != (int)value)
                {
                    _permissionData.Permission = (int)value;
                    this.OnPermissionUpdate();
                }
            }
        }

        public string PermissionText
        {
            get { return UIDescriptionAttribute.GetString(this.Permission); }
        }
        #endregion

        #region Events
        protected void OnPermissionUpdate()
        {
            // With no handler attached, the change is only written to the row.
            if (this.UserPBXAppUpdate_evt != null)
            {
                UserPBXAppUpdateEventArgs args = new UserPBXAppUpdateEventArgs(this.PBXAppearanceId, this.UserId, this.Permission);
                this.UserPBXAppUpdate_evt(this, args);
            }
        }
		
		public event EventHandler<UserPBXAppUpdateEventArgs> UserPBXAppUpdate_evt;
        #endregion


        #region Equality overrides

        public override bool Equals(object obj)
        {
            return Equals(obj as PBXAppearanceUserPermission);
        }

        public bool Equals(PBXAppearanceUserPermission other)
        {
            // Equality is by the pair of appearance and user ids, not by the row objects.
            return other != null &&
                (_permissionData.PBXAppearanceID == other.PBXAppearanceId &&
                _permissionData.UserID == other.UserId);
        }

        public override int GetHashCode()
        {
            // XOR of appearance and user ids, consistent with Equals on that pair; for example, 12
            // and 4 give 8.
            return _permissionData.PBXAppearanceID ^ _permissionData.UserID;
        }

        #endregion
     }
}
