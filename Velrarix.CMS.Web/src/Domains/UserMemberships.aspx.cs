/*
 * Shows the users of the selected domain in a grid and adds or removes the selected users as
 * domain members. The operator can filter the users by group, site and region. The grid's data
 * source calls UserMembershipsGrid_SqlDS_Selecting, which binds the domain ID and splices a WHERE
 * clause built from the filters into the command text. ItemDataBound then turns each row's IDs
 * into navigation links, and GridRowSelectionChanged enables Add only for an all non-member
 * selection and Remove only for an all member selection. The button handlers call the domain
 * business layer, reset the content mode and write one audit entry per selected user whether or
 * not the call succeeded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Web.UI.WebControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Users;

using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Domains
{
  /// <summary>
  /// Page class to handle the Users tab in Domains.
  /// </summary>
  public class UserMemberships : ContentControlGrid
  {
    #region Controls

    protected global::Telerik.Web.UI.RadSplitter UserMembershipsSplitter;
    protected global::Telerik.Web.UI.RadPane UserMembershipsGridPane;
    protected DomainsNavigationBar DomainsNavBar;
    protected ToolbarControl UserMembershipsToolbar;
    protected ToolbarButton AddMembershipButton;
    protected ToolbarButton RemoveMembershipButton;
    protected FilterBarControl MembershipsFilterBar;
    protected Controls.Filters.GroupFilter groupFilter;
    protected Controls.Filters.SiteFilter siteFilter;
    protected Controls.Filters.RegionFilter regionFilter;
    protected Controls.Filters.MembershipFilter membershipFilter;
    protected Controls.Filters.UserTypeFilter typeFilter;
    protected CMSGrid UserMembershipsGrid;
    protected CMSSqlDataSource UserMembershipsGrid_SqlDS;

    #endregion

    #region Overridden Virtual Properties

    /// <summary>
    /// These overrides hand the base grid page the concrete controls and resource strings of this
    /// tab.
    /// </summary>
    public override string HelpUrl
    {
      get { return Resources.Help.HelpUrlDomainUserMemberships; }
    }

    public override NavigationBarControl ContentNavBar
    {
      get { return DomainsNavBar.NavigationBar; }
    }

    public override RadSplitter ContentSplitter
    {
      get { return UserMembershipsSplitter; }
    }

    public override string TitleBarText
    {
      get { return Resources.TitleBar.DomainUserMembershipsText; }
    }

    public override ToolbarControl ContentToolbar
    {
      get { return UserMembershipsToolbar; }
    }

    public override FilterBarControl ContentFilterBar
    {
      get { return MembershipsFilterBar; }
    }

    public override RadPane ContentGridPane
    {
      get { return UserMembershipsGridPane; }
    }

    public override CMSGrid ContentGrid
    {
      get { return UserMembershipsGrid; }
    }

    #endregion

    #region Properties

    /// <summary>
    /// DomainID of the currently selected DOmain
    /// </summary>
    private int DomainID
    {
      // DomainContentHelper is cast with as to DomainsContentHelper; CreateHelper is where a
      // DomainsContentHelper is built and wrapped.
      get { return (DomainContentHelper as DomainsContentHelper).DomainID; }
    }

    #endregion

    protected override ContentHelper CreateHelper()
    {
      // Wraps a DomainsContentHelper inside a ClusteredContentHelper, and both share this page's
      // ViewState.
      return new ClusteredContentHelper(this, ViewState, new DomainsContentHelper(this, ViewState), false);
    }

    /// <summary>
    /// Gets the membership of a list of selected rows.
    /// </summary>
    /// <param name="theSelectedRows">List of selected rows.</param>
    /// <param name="theDefaultValue">Initial value.</param>
    /// <returns>ID on success, -1 on mixed.</returns>
    protected int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue)
    {
      // Row 0's IsMember value is the baseline, and a null or DBNull value falls back to
      // theDefaultValue.
      object data = GetRowData(0, "IsMember");
      int membership = theDefaultValue;

      if ((data != null) && (data != DBNull.Value))
      {
        membership = Convert.ToInt32(data);
      }

      // Each selected row is compared to the baseline, again mapping null or DBNull to
      // theDefaultValue, and the first mismatch returns -1. For IsMember values 1,1 the result is
      // 1; for 1,0 it is -1. An empty list returns the baseline unchanged.
      foreach (CMSGridRowData row in theSelectedRows)
      {
        data = row.GetValue("IsMember");
        int comp = theDefaultValue;

        if ((data != null) && (data != DBNull.Value))
        {
          comp = Convert.ToInt32(data);
        }

        if (!comp.Equals(membership))
        {
          return -1;
        }
      }

      return membership;
    }

    protected override void GridRowSelectionChanged()
    {
      if (SelectedGridRowCount > 0)
      {
        // With -1 as the default, a null IsMember yields -1, which enables neither button.
        int membership = GetMembership(ContentGrid.SelectedRows, -1);
      
        // Add needs an all non-member selection (0) and Remove an all member selection (1), so a
        // mixed selection (-1) leaves both disabled.
        AddMembershipButton.Enabled = (membership == 0);
        RemoveMembershipButton.Enabled = (membership == 1);
      }
      else
      {
        AddMembershipButton.Enabled = false;
        RemoveMembershipButton.Enabled = false;
      }

      if (RemoveMembershipButton.Enabled)
      {
        // The confirmation is rebuilt on every selection change so its count matches
        // SelectedGridRowCount. The resource format takes the count, then the user type name, then
        // the domain type name.
        RemoveMembershipButton.AddGeneralConfirmation(string.Format(
          GetLocalResourceObject("ConfRemoveUserMsg").ToString(), SelectedGridRowCount,
          UIDescriptionAttribute.GetString(CMSRecordType.User),
          UIDescriptionAttribute.GetString(CMSRecordType.Domain)),
          Resources.iManager.ConfirmUpdateTitle, true);
      }
    }

    /// <summary>
    /// Adds a named parameter holding a filter value to the command.
    /// </summary>
    private static void AddFilterParameter(DbCommand theCommand, string theName, object theValue)
    {
      DbParameter parameter = theCommand.CreateParameter();
      parameter.ParameterName = theName;
      // A null filter value is sent as DBNull.Value, so the parameter still exists and reaches SQL
      // as NULL.
      parameter.Value = theValue ?? DBNull.Value;
      theCommand.Parameters.Add(parameter);
    }

    #region Event Handling

    protected void UserMembershipsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
      // The select command must already declare @DomainId; only its value is set here.
      e.Command.Parameters["@DomainId"].Value = DomainID;

      // Each filter below appends one condition, opening with WHERE while the string is empty and
      // with AND otherwise. For example, with group and site filters set the result is "WHERE
      // usr.[ID] IN (...) AND (d.[SiteID] = ...)".
      string whereStatment = string.Empty;

      // Group Filter
      if(!groupFilter.IsNoFilterItemSelected)
      {
        whereStatment += "WHERE usr.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @GroupFilterId)";
        AddFilterParameter(e.Command, "@GroupFilterId", groupFilter.SelectedValue);
      }

      // Site Filter
      if (!siteFilter.IsNoFilterItemSelected)
      {
        // The null-values choice matches rows with no map entry whose sb534s row is absent or has
        // SB534N_SystemController = 0. It adds no parameter.
        if(siteFilter.IsNullValuesItemSelected)
        {
          whereStatment += string.Format(" {0} map.[UserID] IS NULL AND (sb534s.[ID] IS NULL OR sb534s.[SB534N_SystemController] = 0)",
            whereStatment == string.Empty ? "WHERE" : "AND");
        }
        else
        {
          // A specific site matches rows whose d.[SiteID] equals it, or rows with no map entry
          // whose sb534s row has that ID and SB534N_SystemController = 1.
          whereStatment += string.Format(" {0} (d.[SiteID] = @SiteFilterId OR (map.[UserID] IS NULL AND sb534s.[ID] = @SiteFilterId AND sb534s.[SB534N_SystemController] = 1))",
            whereStatment == string.Empty ? "WHERE" : "AND");
          AddFilterParameter(e.Command, "@SiteFilterId", siteFilter.SelectedValue);
        }
      }

      // Region Filter
      if (!regionFilter.IsNoFilterItemSelected)
      {
        // Region filtering follows the same two cases as the site filter, using d.[RegionID] and
        // sb534r.
        if (regionFilter.IsNullValuesItemSelected)
        {
          whereStatment += string.Format(" {0} map.[UserID] IS NULL AND (sb534r.[ID] IS NULL OR sb534r.[SB534N_SystemController] = 0)",
            whereStatment == string.Empty ? "WHERE" : "AND");
        }
        else
        {
          whereStatment += string.Format(" {0} (d.[RegionID] = @RegionFilterId OR (map.[UserID] IS NULL AND sb534r.[ID] = @RegionFilterId AND sb534r.[SB534N_SystemController] = 1))",
            whereStatment == string.Empty ? "WHERE" : "AND");
          AddFilterParameter(e.Command, "@RegionFilterId", regionFilter.SelectedValue);
        }
      }

      // The command text holds format placeholders: {0} receives the WHERE clause, which may be
      // empty, and {1} receives the SB534NIntercom resource string. Because string.Format is used,
      // any literal braces in the command text must be doubled.
      e.Command.CommandText = string.Format(e.Command.CommandText, whereStatment, Resources.iManager.SB534NIntercom);
    }

    /// <summary>
    /// Item Databind 
    /// </summary>
    protected void UserMembershipsGrid_ItemDataBound(object sender, GridItemEventArgs e)
    {
      // Only data items are handled here; header, footer and other item types are skipped.
      if (e.Item is GridDataItem)
      {
        DataRowView data = e.Item.DataItem as DataRowView;
        if (data != null)
        {
          // The template flag picks both the row icon and how the user link navigates.
          bool isTemplate = Convert.ToBoolean(data[IsTemplate_ArgKey]);
          int userId      = int.Parse(data["ID"].ToString());

          Image icon = (Image)e.Item.FindControl("icon");
          if (icon != null)
          {
            CMSGrid.ConfigureRowIconImage(icon, UsersContentHelper.UserGridIconImgUrl(isTemplate));
          }

          CMSGridLink userLink = (CMSGridLink)e.Item.FindControl("userLink");
          if (userLink != null)
          {
            userLink.ConfigureAsGotoUser(userId, isTemplate);
          }

          CMSGridLink siteLink = (CMSGridLink)e.Item.FindControl("siteLink");
          // Site, region and device links are configured only when the control exists and the
          // column is not DBNull, so a user with no site keeps an unconfigured site link.
          if (siteLink != null && !(data["SiteID"] is DBNull))
          {
            siteLink.ConfigureAsGotoSite(Convert.ToInt32(data["SiteID"]));
          }

          CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("regionLink");
          if (regionLink != null && !(data["RegionID"] is DBNull))
          {
            regionLink.ConfigureAsGotoRegion(Convert.ToInt32(data["RegionID"]));
          }

          CMSGridLink deviceLink = (CMSGridLink)e.Item.FindControl("deviceLink");
          Image deviceIcon = (Image)e.Item.FindControl("deviceIcon");
          // The device icon and link need both controls and a DeviceID. The tooltip is the device
          // type's UI description with i tags removed, and SiteID is passed as a nullable ID so
          // the link can be built without a site.
          if (deviceLink != null && deviceIcon != null && !(data["DeviceID"] is DBNull))
          {
            DeviceType property = (DeviceType)data["DeviceType"];
            CMSGrid.ConfigureRowIconImage(deviceIcon, DevicesContentHelperBase.GetDeviceGridIconByType(property));
            deviceIcon.ToolTip = Utils.RemoveTag(UIDescriptionAttribute.GetString(property), "i");

            deviceLink.ConfigureAsGotoDevice(Convert.ToInt32(data["DeviceID"]), property,
              CMSGrid.GetNullableIdFromRowData(data["SiteID"]));
          }
        }
      }
    }

    protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
    {
      // Choosing the site null-values item resets the region filter to no filter and disables it,
      // so both null-value conditions are never combined. Any other site choice re-enables the
      // region filter.
      if (siteFilter.IsNullValuesItemSelected)
      {
        regionFilter.SetSelectedItemToNoFilterValueItem();
        regionFilter.Enabled = false;
      }
      else
      {
        regionFilter.Enabled = true;
      }
    }

    protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
    {
      // This mirrors the site rule: a region null-values choice clears and locks the site filter.
      if (regionFilter.IsNullValuesItemSelected)
      {
        siteFilter.SetSelectedItemToNoFilterValueItem();
        siteFilter.Enabled = false;
      }
      else
      {
        siteFilter.Enabled = true;
      }
    }

    protected void TypeFilter_FilterValueChanged(object sender, EventArgs e)
    {
      // Type value "1" clears and disables both the site and region filters. Any other value
      // re-enables both without restoring their earlier selections.
      if(typeFilter.SelectedValue == "1")
      {
        siteFilter.SetSelectedItemToNoFilterValueItem();
        regionFilter.SetSelectedItemToNoFilterValueItem();
        siteFilter.Enabled = false;
        regionFilter.Enabled = false;
      }
      else
      {
        siteFilter.Enabled = true;
        regionFilter.Enabled = true;
      }
    }

    /// <summary>
    /// When the 'Add User' button is clicked, adds users with the selected IDs from the grid
    /// to the domain.
    /// </summary>
    protected void AddMembershipButton_Click(object sender, EventArgs e)
    {
      // The IDs are read before the try so the finally block can audit every user even when the
      // call fails.
      ReadOnlyCollection<int> selectedIDs = ContentGrid.GetSelectedIDs();

      bool success = false;
      try
      {
        using (RequestSettings settings = new RequestSettings())
        {
          settings.GetDomainDomain().AddDomainUserMembers(DomainID, selectedIDs);
        }

        // ChangeMode runs before success is set, so if it throws, the audit records a failure.
        ChangeMode(ContentState.Empty);

        success = true;
      }
      catch (RowDoesNotExistException ex)
      {
        // A missing row is reported in an alert dialog and the audit entries record failure. Other
        // exceptions propagate after the finally block has audited.
        WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
      }
      finally
      {
        foreach (int id in selectedIDs)
        {
          // Writes one MembershipAdded entry per selected user with the success flag, the domain
          // ID, and the request's IP address and account.
          AuditLogHelper.AuditMembershipChange(AuditLog.MembershipAdded, success, CMSRecordType.User,
            id, CMSRecordType.Domain, DomainID, WebCommon.GetAuditLogIPAddress(),
            WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
        }
      }
    }

    /// <summary>
    /// When the 'Remove User' button is clicked, removes users with the selected IDs from the grid
    /// from the domain.
    /// </summary>
    protected void RemoveMembershipButton_Click(object sender, EventArgs e)
    {
      // Follows the same flow as adding: the selection is read first, and then the business call
      // and ChangeMode run inside the try.
      ReadOnlyCollection<int> selectedIDs = ContentGrid.GetSelectedIDs();

      bool success = false;
      try
      {
        using (RequestSettings settings = new RequestSettings())
        {
          settings.GetDomainDomain().RemoveDomainUserMembers(DomainID, selectedIDs);
        }

        ChangeMode(ContentState.Empty);

        success = true;
      }
      catch (RowDoesNotExistException ex)
      {
        WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
      }
      finally
      {
        foreach (int id in selectedIDs)
        {
          // Each selected user gets a MembershipRemoved entry carrying the success flag, even
          // after a failure.
          AuditLogHelper.AuditMembershipChange(AuditLog.MembershipRemoved, success, CMSRecordType.User,
            id, CMSRecordType.Domain, DomainID, WebCommon.GetAuditLogIPAddress(),
            WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
        }
      }
    }

    #endregion
  }
}
