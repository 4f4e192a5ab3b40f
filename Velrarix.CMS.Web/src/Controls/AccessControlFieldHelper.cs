using System.Web.UI;
using Velrarix.CMS.Web.Pages;


namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Static class containing helper methods for objects that implemment the
    /// <see cref="IAccessControlField"/> interface, to share logic between them.
    /// </summary>
    internal static class AccessControlFieldHelper
    {
        #region Constants

        /// <summary>
        /// Shared key so that every IAccessControlField stores its permission under the same
        /// ViewState entry.
        /// </summary>
        internal const string MinimumRequiredWritePermission_ViewStateKey = "RequiredWritePermission";

        #endregion Constants

        #region Events 

        /// <summary>
        /// Disables the field if the user does not have access to it, according
        /// to the access control system that's managed in CMSAccessControl through
        /// combinations of roles and feature permissions.
        /// </summary>
        /// <param name="field">The field to disable.</param>
        internal static void DisableOnRestrictedAccess(IAccessControlField field)
        {
            // The permission is judged against the field's parent container, not against a list of
            // its own.
            if (!ContentControl.CanAdministratorAccessContainedField(field.Parent, field.MinimumRequiredWritePermission))
            {
                // Only ever disables; a field that was already disabled is never re-enabled here.
                field.Enabled = false;
            }
        }


        #endregion Events 
    }
}
