using System;
using System.Collections.Generic;
using System.Web.UI;
using Resources;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary> Button that uses Role access based on the buttons current AccessRoles </summary>
    /// <remarks>Create a button that can access control access by roles
    /// and accepts access based rendering</remarks>
    /// <seealso cref="CMSButton" />
    [ParseChildren(true)]
    [PersistChildren(false)]
    public abstract class AccessControlButton : CMSButton
    {
        #region Constants

        private const string MinimumRequiredWritePermission_ViewStateKey = "RequiredWritePermission";

        #endregion Constants

        #region Fields

        /// <summary>
        /// Supplies the access list when no explicit AccessConfiguration roles are given.
        /// </summary>
        private GetAccessControlListDelegate GetDefaultAccessList;

        /// <summary>
        /// When set, it replaces the default access-denied alert.
        /// </summary>
        private RestrictedAccessHandling AlternateRestrictedAccessHandler;

        #endregion Fields

        #region Delegates

        internal delegate void RestrictedAccessHandling();

        #endregion Delegates

        #region Properties

        internal GetAccessControlListDelegate GetDefaultAccessListMethod { set => GetDefaultAccessList = value; }

        /// <summary> Gets or sets the minimum required write permission for this control </summary>
        /// <value> The minimum required write permission of type <see cref="eWritePermission"/> </value>
        /// <remarks> This defines what the user must be able to do
        /// with this control.</remarks>
        [System.ComponentModel.Description("A role must have at least this level of write permission to use the button.")]
        [System.ComponentModel.DefaultValue(typeof(eWritePermission), "FullAccess")]
        public eWritePermission MinimumRequiredWritePermission
        {
            get
            {
                if (ViewState[MinimumRequiredWritePermission_ViewStateKey] == null)
                {
                    // If nothing is stored, the button requires FullAccess.
                    return eWritePermission.FullAccess;
                }

                return (eWritePermission)ViewState[MinimumRequiredWritePermission_ViewStateKey];
            }
            set => ViewState[MinimumRequiredWritePermission_ViewStateKey] = value;
        }

        /// <summary>
        /// Gets or sets a specific set of roles with special acccess
        /// </summary>
        /// <value> The access configuration or can restrict them to being read only </value>
        /// <remarks>Used to define an explicit access list if needed.</remarks>
        [System.ComponentModel.Description("Define a specific set of roles that can access the button.")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<RoleAccessConfiguration> AccessConfiguration => _rolesWithAccess;

        private List<RoleAccessConfiguration> _rolesWithAccess = new List<RoleAccessConfiguration>();

        #endregion Properties

        #region Other

        internal RestrictedAccessHandling AlternateRestrictedAccessMethod
        {
            set => AlternateRestrictedAccessHandler = value;
        }

        #endregion Other

        #region RapidPages update the control based on Access

        /// <summary> Determines whether the control is restricted from access </summary>
        /// <returns> </returns>
        /// <remarks>Used to determine when to process permissions</remarks>
        private bool IsRestricted() => !CMSAccessControl.DoesAdministratorHaveAccess(MinimumRequiredWritePermission, GetAccessList());

        /// <summary>
        /// Disables the control if the authenticated user does not have access to it.
        /// </summary>
        /// <remarks>Called when the button is rendered.</remarks>
        protected void DisableOnRestrictedAccess()
        {
            if (IsRestricted())
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the access control list for the roles and roles with access
        /// </summary>
        /// <returns></returns>
        public AccessControlList GetAccessList()
        {
            // Explicit roles take precedence over the default list; each role gets the button's
            // minimum permission.
            if (_rolesWithAccess.Count > 0)
            {
                // build the access control list
                var roleAccessLevels = new List<RoleAccessLevel>(_rolesWithAccess.Count);

                foreach (RoleAccessConfiguration role in _rolesWithAccess)
                {
                    roleAccessLevels.Add(new RoleAccessLevel(role.RoleName, MinimumRequiredWritePermission));
                }

                return new AccessControlList(roleAccessLevels.ToArray());
            }
            else if (GetDefaultAccessList != null)
            {
                return GetDefaultAccessList();
            }

            // With no roles and no default provider, the list is empty, and access then depends on
            // how CMSAccessControl treats an empty list.
            return new AccessControlList(new RoleAccessLevel[] { });
        }

        #endregion RapidPages update the control based on Access

        #region RapidPages provide alert/handling when button missing access

        private bool HasAlternateRestrictedAccessHandler() => AlternateRestrictedAccessHandler != null;

        internal void HandleRestrictedAccess()
        {
            if (HasAlternateRestrictedAccessHandler())
            {
                AlternateRestrictedAccessHandler();
            }
            else
            {
                WebCommon.ShowAlertDialog(Error.OperationFailedText, Error.ActionDeniedErrorMsg, true);
            }
        }

        #endregion RapidPages provide alert/handling when button missing access

        #region Overridden

        /// <summary>
        /// Access is checked again on click, so a posted click from a disabled button still cannot
        /// run the action.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (IsRestricted())
            {
                HandleRestrictedAccess();
            }
            else
            {
                base.OnClick(e);
            }
        }

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            // Checked at render time so that any permission or role change during the request is
            // applied.
            DisableOnRestrictedAccess();
            base.Render(writer);
        }

        #endregion Overridden
    }
}
