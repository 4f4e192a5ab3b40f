/*
 * Edits one mapping between a user and an external account. LoadAccountMapping binds every filter
 * and list first, then fills the fields from an existing mapping or prepares a new one. For an
 * existing mapping the user is shown by name and link and the account type is locked. For a new
 * mapping the user is picked from a drop-down narrowed by the filters, and the type defaults to
 * the stored account map type. Each filter change rebinds that list, and User_SqlDS_Selecting
 * turns the filter choices into extra SQL conditions. The chosen user id lives in view state, and
 * the Get...Params methods read the fields back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.ExternalAccounts;
using Velrarix.CMS.BusinessProcess.ExternalAccounts;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Web.Users.Defaults;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;

namespace Velrarix.CMS.Web.Users.ExternalAccounts
{
    public partial class AccountMappingsDataEntry : System.Web.UI.UserControl, IOptionalValidation
    {
        /// <summary>
        /// View-state key for UserId; a missing entry reads as -1.
        /// </summary>
        private const string UserId_ViewStateKey = "UserId";

        /// <summary>
        /// Keys under which OnPreRender registers the client script block and its startup call.
        /// </summary>
        private const string AccountMappingDataEntry_ScriptBlockKey = "AccountMappingDataEntry";
        private const string AccountMappingDataEntry_StartupScriptKey = "AccountMappingDataEntryStartup";

        #region Properties

        public string AccountName
        {
            get { return this.txtAccount.Text; }
            set { this.txtAccount.Text = value; }
        }

        /// <summary>
        /// A null value maps to the drop-down's no-selection item in both directions. Otherwise the
        /// value is its string form, so 7 selects the item with value "7".
        /// </summary>
        public int? ActiveDirectoryDomainId
        {
            get
            {
                if (this.ddlActiveDirectoryDomain.IsNoSelectionItemSelected == true)
                {
                    return null;
                }
                else
                {
                    return this.ddlActiveDirectoryDomain.SelectedValueAsInt32;
                }
            }
            set
            {
                if (value == null)
                {
                    this.ddlActiveDirectoryDomain.SetSelectedItemToNoSelectionItem();
                }
                else
                {
                    this.ddlActiveDirectoryDomain.SelectedValue = value.ToString();
                }
            }
        }

        /// <summary>
        /// -1 means no user. Setting -1 removes the key instead of storing it, so the getter falls
        /// back to -1. Keeping the id in view state lets it survive postbacks.
        /// </summary>
        public int UserId
        {
            get
            {
                if (this.ViewState[UserId_ViewStateKey] == null)
                {
                    return (-1);
                }
                else
                {
                    return (int)this.ViewState[UserId_ViewStateKey];
                }
            }
            set
            {
                if (value == (-1))
                {
                    this.ViewState.Remove(UserId_ViewStateKey);
                }
                else
                {
                    this.ViewState[UserId_ViewStateKey] = value;
                }
            }
        }

        /// <summary>
        /// Write-only; the text box's row is visible only when an existing mapping is loaded.
        /// </summary>
        public string UserName
        {
            set { this.txtUserName.Text = value; }
        }

        /// <summary>
        /// Same enum round trip as the defaults control; the list is filled in OnInit before any
        /// value is set.
        /// </summary>
        public ExternalAccountType AccountType
        {
            get { return (ExternalAccountType)this.ddlAccountType.SelectedValueAsInt32; }
            set
            {
                this.ddlAccountType.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Fills the account type list on every init, so LoadAccountMapping and posted values can
        /// select from it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            this.PopulateAccountType();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Limits the text box to the maximum length the data model declares for
            // UserAccountMap.AccountName.
            this.txtAccount.MaxLength = DataModelProperty.GetMaxLength(typeof(UserAccountMap), "AccountName");

            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // The pairings mirror the handlers below. Region, site and device type reset and
            // disable one another, so each refreshes the others. Every filter rebinds ddlUser, so
            // each also refreshes it.
            WebCommon.AddAjaxSetting(this.regionFilter, this.siteFilter, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(this.regionFilter, this.deviceTypeFilter, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(this.regionFilter, this.ddlUser, LoadingPanelType.SingleControl);

            WebCommon.AddAjaxSetting(this.siteFilter, this.regionFilter, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(this.siteFilter, this.deviceTypeFilter, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(this.siteFilter, this.ddlUser, LoadingPanelType.SingleControl);

            WebCommon.AddAjaxSetting(this.groupFilter, this.ddlUser, LoadingPanelType.SingleControl);

            WebCommon.AddAjaxSetting(this.domainFilter, this.ddlUser, LoadingPanelType.SingleControl);

            WebCommon.AddAjaxSetting(this.deviceTypeFilter, this.siteFilter, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(this.deviceTypeFilter, this.regionFilter, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(this.deviceTypeFilter, this.ddlUser, LoadingPanelType.SingleControl);

            // The domain and user drop-downs each refresh their own link control.
            WebCommon.AddAjaxSetting(this.ddlActiveDirectoryDomain, this.urlActiveDirectoryDomain, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(this.ddlUser, this.urlUserForDdl, LoadingPanelType.None);

            // Register the startup script and script block
            WebCommon.RegisterClientScriptBlockFormat(AccountMappingDataEntry_ScriptBlockKey, "~/Scripts/AccountMappingDataEntry.js", this.ddlAccountType.ClientID, this.trActiveDirectoryDomain.ClientID, (int)ExternalAccountType.ActiveDirectory);

            // The same call is both the client change handler and a startup script. The script
            // block receives the account type list's id, the domain row's id and the
            // ActiveDirectory value, so the domain row's visibility matches the type on first
            // display and after every change.
            this.ddlAccountType.OnClientSelectedIndexChanged = "AccountMappingAccountTypeVisibility();";
            WebCommon.RegisterClientStartupScript(AccountMappingDataEntry_StartupScriptKey, this.ddlAccountType.OnClientSelectedIndexChanged);

            base.OnPreRender(e);
        }

        protected void User_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            string filterClause = string.Empty;

            if (this.groupFilter.IsNoFilterItemSelected == false)
            {
                filterClause += "AND u.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @FilterGroupID)";
                e.Command.Parameters.Add(new SqlParameter("@FilterGroupID", this.groupFilter.SelectedValue));
            }

            if (this.domainFilter.IsNoFilterItemSelected == false)
            {
                filterClause += "AND u.[ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = @FilterDomainID)";
                e.Command.Parameters.Add(new SqlParameter("@FilterDomainID", this.domainFilter.SelectedValue));
            }

            if (this.deviceTypeFilter.IsNoFilterItemSelected == false)
            {
                if (this.deviceTypeFilter.IsNullValuesItemSelected == true)
                {
                    // The null-values device type item matches users with no map row and no device
                    // type.
                    filterClause += " AND map.[UserID] IS NULL AND d.[Type] IS NULL";
                }
                else
                {
                    filterClause += "AND d.[Type] = @FilterDeviceType";
                    e.Command.Parameters.Add(new SqlParameter("@FilterDeviceType", this.deviceTypeFilter.SelectedValue));
                }
            }

            if (this.siteFilter.IsNoFilterItemSelected == false)
            {
                if (this.siteFilter.IsNullValuesItemSelected == true)
                {
                    // The null-values site item matches unmapped users whose us row is absent or
                    // is not a system controller.
                    filterClause += " AND map.[UserID] IS NULL AND (us.[ID] IS NULL OR us.[SB534N_SystemController] = 0)";
                }
                else
                {
                    // A specific site matches users with a device on that site, or unmapped users
                    // whose us row is that site and a system controller.
                    filterClause += " AND (d.[SiteID] = @FilterSiteID OR (map.[UserID] IS NULL AND us.[ID] = @FilterSiteID AND us.[SB534N_SystemController] = 1))";
                    e.Command.Parameters.Add(new SqlParameter("@FilterSiteID", this.siteFilter.SelectedValue));
                }
            }

            if (this.regionFilter.IsNoFilterItemSelected == false)
            {
                if (this.regionFilter.IsNullValuesItemSelected == true)
                {
                    // Region uses the same two cases as site, against the ur row and d.[RegionID].
                    filterClause += " AND map.[UserID] IS NULL AND (ur.[ID] IS NULL OR ur.[SB534N_SystemController] = 0)";
                }
                else
                {
                    filterClause += " AND (d.[RegionID] = @FilterRegionID OR (map.[UserID] IS NULL AND ur.[ID] = @FilterRegionID AND ur.[SB534N_SystemController] = 1))";
                    e.Command.Parameters.Add(new SqlParameter("@FilterRegionID", this.regionFilter.SelectedValue));
                }
            }

            // string.Format throws if the command text holds braces other than a valid {0}
            // placeholder.
            e.Command.CommandText = string.Format(e.Command.CommandText, filterClause);
        }

        protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // If 'No Controller' the user can only be members of the Global Admins or Administrators upper filter rows - regions must also be 'No Controller'
            // so reset the region to the default 'no filter row'
            if (this.siteFilter.IsNullValuesItemSelected == true)
            {
                this.regionFilter.SetSelectedItemToNoFilterValueItem();
                this.deviceTypeFilter.SetSelectedItemToNoFilterValueItem();
                this.regionFilter.Enabled = false;
                this.deviceTypeFilter.Enabled = false;
            }
            else
            {
                // Any other choice, including no filter, re-enables the two filters that the
                // null-values case disabled.
                this.regionFilter.Enabled = true;
                this.deviceTypeFilter.Enabled = true;
            }

            // Rebinds after the other filters are reset, so the list reflects every filter's new
            // state.
            this.RebindUserList();
        }

        protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // If 'No Controller' the user can only be members of the Global Admins or Administrators upper filter rows - sites must also be 'No Controller'
            // so reset the sites to the default 'no filter row'
            if (this.regionFilter.IsNullValuesItemSelected == true)
            {
                this.siteFilter.SetSelectedItemToNoFilterValueItem();
                this.deviceTypeFilter.SetSelectedItemToNoFilterValueItem();
                this.siteFilter.Enabled = false;
                this.deviceTypeFilter.Enabled = false;
            }
            else
            {
                this.siteFilter.Enabled = true;
                this.deviceTypeFilter.Enabled = true;
            }

            this.RebindUserList();
        }

        protected void GroupFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // Group and domain filters reset nothing else and only narrow the user list.
            this.RebindUserList();
        }

        protected void DomainFilter_FilterValueChanged(object sender, EventArgs e)
        {
            this.RebindUserList();
        }

        protected void DeviceTypeFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // If 'No Controller' the device can only be a SIP Handset, SIP Trunk, Mobile or Alarms and Events so reset sites and regions
            // to the default 'no filter row'
            if (this.deviceTypeFilter.IsNullValuesItemSelected == true)
            {
                this.siteFilter.SetSelectedItemToNoFilterValueItem();
                this.regionFilter.SetSelectedItemToNoFilterValueItem();
                this.siteFilter.Enabled = false;
                this.regionFilter.Enabled = false;
            }
            else
            {
                this.siteFilter.Enabled = true;
                this.regionFilter.Enabled = true;
            }

            this.RebindUserList();
        }

        protected void ddlUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps UserId in step with the drop-down, because the create params read the id from
            // view state and not from the list.
            this.UserId = this.ddlUser.SelectedValueAsInt32;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Binds every list before setting selections so the selected values exist among the items.
        /// For an existing mapping the account type is locked, since the update params carry no
        /// type.
        /// </summary>
        public void LoadAccountMapping(UserAccountMappingBusinessModel value)
        {
            this.siteFilter.DataBind();
            this.regionFilter.DataBind();
            this.groupFilter.DataBind();
            this.domainFilter.DataBind();
            this.deviceTypeFilter.DataBind();
            this.ddlUser.DataBind();
            this.ddlActiveDirectoryDomain.DataBind();
            
            if (value != null)
            {
                this.UserId = value.UserId;
                this.UserName = value.UserName;
                this.AccountName = value.AccountName;
                this.ActiveDirectoryDomainId = value.ActiveDirectoryDomainId;
                this.AccountType = value.AccountType;
                this.ddlAccountType.Enabled = false;
                // Points the user link at the mapped user's page.
                this.urlUser.ConfigureAsGotoUser(value.UserId, false);
            }
            else
            {
                this.UserId = (-1);
                this.AccountName = string.Empty;
                this.SelectFirstActiveDirectoryDomain();
                // Reads the default type from the database; this throws if no value can be read.
                this.AccountType = Defaults.UserDefaults.GetDefaultAccountMapType();
                this.ddlAccountType.Enabled = true;
                // Resets every filter, so a new mapping starts with the full user list.
                this.siteFilter.SetSelectedItemToNoFilterValueItem();
                this.regionFilter.SetSelectedItemToNoFilterValueItem();
                this.deviceTypeFilter.SetSelectedItemToNoFilterValueItem();
                this.groupFilter.SetSelectedItemToNoFilterValueItem();
                this.domainFilter.SetSelectedItemToNoFilterValueItem();
            }

            // Filters and the user drop-down appear only for a new mapping, and the read-only user
            // name only for an existing one.
            this.fsUserFiltering.Visible = (value == null);
            this.trUser.Visible = (value == null);
            this.trUserName.Visible = (value != null);
        }

        //No screen input validation will occur in this call. Only throws exceptions
        //related to processing the params. 
        public UserAccountMappingCreateParams GetUserAccountMappingParamsForCreate()
        {
            // The domain id is sent only for ActiveDirectory accounts, so a domain still selected
            // under another type is dropped as null.
            return new UserAccountMappingCreateParams(this.UserId, this.AccountType, this.AccountName, (this.AccountType != ExternalAccountType.ActiveDirectory) ? (int?)null : this.ActiveDirectoryDomainId);
        }

        //No screen input validation will occur in this call. Only throws exceptions
        //related to processing the params. 
        public UserAccountMappingParams GetUserAccountMappingParamsForUpdate()
        {
            // Update params carry only the account name and domain; the user and type of an
            // existing mapping stay fixed.
            return new UserAccountMappingParams(this.AccountName, (this.AccountType != ExternalAccountType.ActiveDirectory) ? (int?)null : this.ActiveDirectoryDomainId);
        }

        #endregion

        #region Private helpers

        private void SelectFirstActiveDirectoryDomain()
        {
            // Item 0 is treated as the no-selection item, so more than one item means at least one
            // real domain. With items [none, A, B], A is selected.
            if (this.ddlActiveDirectoryDomain.Items.Count > 1)
            {
                this.ddlActiveDirectoryDomain.SelectedValue = this.ddlActiveDirectoryDomain.Items[1].Value;
            }
            else
            {
                this.ddlActiveDirectoryDomain.SetSelectedItemToNoSelectionItem();
            }
        }

        /// <summary>
        /// Will maintain the current selection
        /// </summary>
        private void RebindUserList()
        {
            string selectedValue = this.ddlUser.SelectedValue;
            // Clears the selection before DataBind, because ASP.NET list binding throws when the
            // selected value is missing from the new items.
            this.ddlUser.SelectedIndex = 0;
            this.ddlUser.DataBind();
            if (this.ddlUser.Items.FindByValue(selectedValue) != null)
            {
                // Items.FindByValue returns null when the earlier user has been filtered out. For
                // example, user "12" still listed is reselected.
                this.ddlUser.SelectedValue = selectedValue;
            }
            else
            {
                // When the earlier user is gone, UserId follows whatever item index 0 now holds.
                this.UserId = this.ddlUser.SelectedValueAsInt32;
            }
        }

        private void PopulateAccountType()
        {
            this.ddlAccountType.PopulateFromEnum<ExternalAccountType>(false);
        }

        #endregion

        #region IOptionalValidation Members

        public void InitialiseOptionalValidators()
        {
            // Requires a domain only while the account type is ActiveDirectory, matching the rule
            // in the Get...Params methods.
            this.validRequiredActiveDirectoryDomain.Enabled = (this.AccountType == ExternalAccountType.ActiveDirectory);
        }

        #endregion
    }
}
