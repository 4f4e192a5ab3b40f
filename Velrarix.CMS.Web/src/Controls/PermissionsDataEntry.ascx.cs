/*
 * Fills a permissions drop-down with enum values picked for the caller's context, then selects the
 * current value. Each Load_ method builds the list of allowed values and passes it to
 * LoadDataControls. LoadDataControls clears and refills the list before selecting, so calling a
 * loader again replaces the earlier items.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Telerik.Web.UI;
using Label = System.Web.UI.WebControls.Label;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel.CloudBase;

namespace Velrarix.CMS.Web.Controls
{
	public partial class PermissionsDataEntry : System.Web.UI.UserControl
	{
        public int SelectedPermission
        {
            get
            {
                return ddlPermissions.SelectedValueAsInt32;
            }
            set
            {
                ddlPermissions.SelectedValue = value.ToString();
            }
        }

        /// <summary>
        /// Hands the delegate straight to the drop-down, which keeps it; this control does not read
        /// it.
        /// </summary>
        public GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod
        {
            set
            {
                ddlPermissions.AlternateGetDisableOnSB534NIntegratedMethod = value;
            }
        }
        
        private void PopulatePermissionsList(List<System.Enum> thePermissionsToAdd)
        {
            ddlPermissions.Items.Clear();

            foreach (System.Enum aVSPermission in thePermissionsToAdd)
            {
                ddlPermissions.AddItemByEnum(aVSPermission);
            }
        }

        private void LoadDataControls(System.Enum thePermissionToSelect, List<System.Enum> thePermissionsToAdd)
        {
            PopulatePermissionsList(thePermissionsToAdd);

            // The "multiple permissions" sentinel is not one of the added values. A placeholder
            // item is inserted at the top so that it can be selected.
            if (Convert.ToInt32(thePermissionToSelect) == ContentControlPermissions.MutliplePermissionsValueAsInt)
            {
                ddlPermissions.Items.Insert(0, new ListItem(ContentControlPermissions.MutliplePermissionsText, ContentControlPermissions.MutliplePermissionsValue));
                ddlPermissions.SelectedValue = ContentControlPermissions.MutliplePermissionsValue;
            }
            else
            {
                // Selects the item whose value is the enum's integer value as text.
                ddlPermissions.SelectedValue = Convert.ToInt32(thePermissionToSelect).ToString();
            }
        }


        public void Load_VoiceServicePermissions_DataControls(System.Enum thePermissionToSelect, List<eVoiceServiceMode> theVSModes, bool allowUseGroup)
        {
            
                List<System.Enum> permissionsToAdd = new List<System.Enum>();

                permissionsToAdd.Add(eVoiceServicePermission.CanUse);
                permissionsToAdd.Add(eVoiceServicePermission.CanNOTUse);
                permissionsToAdd.Add(eVoiceServicePermission.CanUseWithoutOverWrite);
                permissionsToAdd.Add(eVoiceServicePermission.CanNOTUseWithoutOverWrite);

                // Removing a value that is already gone does nothing, so the mode checks can be
                // combined. With the Network mode alone, CanUse and CanNOTUse remain. With Mobile
                // or PSTN alone, CanUse and CanNOTUseWithoutOverWrite remain. Network together
                // with Mobile leaves only CanUse.
                if (theVSModes.Contains(eVoiceServiceMode.eVoiceServiceOverlay_Network))
                {
                    permissionsToAdd.Remove(eVoiceServicePermission.CanNOTUseWithoutOverWrite);
                    permissionsToAdd.Remove(eVoiceServicePermission.CanUseWithoutOverWrite);
                }
                if (theVSModes.Contains(eVoiceServiceMode.eVoiceServiceOverlay_Mobile) || theVSModes.Contains(eVoiceServiceMode.eVoiceServiceOverlay_PSTN))
                {
                    permissionsToAdd.Remove(eVoiceServicePermission.CanNOTUse);
                    permissionsToAdd.Remove(eVoiceServicePermission.CanUseWithoutOverWrite);
                }
                // UseGroup is appended after the mode filtering, so no mode removes it.
                if (allowUseGroup)
                {
                    permissionsToAdd.Add(eVoiceServicePermission.UseGroup);
                }
                LoadDataControls(thePermissionToSelect, permissionsToAdd);
        }

        public void Load_PBXAppearancePermissions_DataControls(System.Enum thePermissionToSelect, bool allowUseGroup)
        {
            List<System.Enum> permissionsToAdd = new List<System.Enum>();
            // allowUseGroup also chooses which enum is used: the user enum, which has UseGroup, or
            // the group enum with only Allow and Deny.
            if (allowUseGroup)    
            {
                permissionsToAdd.Add(ePBXAppUserPermission.Allow);
                permissionsToAdd.Add(ePBXAppUserPermission.Deny);
                permissionsToAdd.Add(ePBXAppUserPermission.UseGroup);   
            }
            else
            {
                permissionsToAdd.Add(ePBXAppGroupPermission.Allow);
                permissionsToAdd.Add(ePBXAppGroupPermission.Deny);
            }     
            LoadDataControls(thePermissionToSelect, permissionsToAdd);
        }

        public void Load_CloudBaseCollectionPermissions_DataControls(System.Enum thePermissionToSelect, bool allowUseGroup)
        {
            List<System.Enum> permissionsToAdd = new List<System.Enum>();
            // Follows the same pattern as the PBX loader, using the CloudBase collection user and
            // group enums.
            if (allowUseGroup)    
            {
                permissionsToAdd.Add(eCloudBaseCollectionUserPermission.Allow);
                permissionsToAdd.Add(eCloudBaseCollectionUserPermission.Deny);
                permissionsToAdd.Add(eCloudBaseCollectionUserPermission.UseGroup);   
            }
            else
            {
                permissionsToAdd.Add(eCloudBaseCollectionGroupPermission.Allow);
                permissionsToAdd.Add(eCloudBaseCollectionGroupPermission.Deny);
            }     
            LoadDataControls(thePermissionToSelect, permissionsToAdd);

        }

     
	}
}
