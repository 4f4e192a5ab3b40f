using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Resources;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Audit;
using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Device = Velrarix.CMS.BusinessProcess.Device;
using RegionLink = Velrarix.CMS.BusinessModel.RegionLink;

namespace Velrarix.CMS.Web.Regions
{
  /// <summary>
  /// Region Links Default Page.
  /// </summary>
  public partial class RegionLinks : ContentControlGridAndForm
  {
    #region Properties

    /// <summary>
    /// Gets the URL to the help for this content control.
    /// </summary>
    /// <value>URL to help.</value>
    public override string HelpUrl
    {
      get { return Help.HelpUrlRegionLinks; }
    }

    /// <summary>
    /// Gets the content text to use in the title bar.
    /// </summary>
    /// <value>The content text to use in the title bar.</value>
    public override string TitleBarText
    {
      get { return TitleBar.RegionLinksText; }
    }
    
    /// <summary>
    /// Gets the content toolbar.
    /// </summary>
    /// <value>Content toolbar.</value>
    public override ToolbarControl ContentToolbar
    {
      get { return this.RegionLinksToolbar; }
    }

    /// <summary>
    /// Gets the content filter bar.
    /// </summary>
    /// <value>Content filter bar.</value>
    public override FilterBarControl ContentFilterBar
    {
      get { return this.RegionLinksFilterBar; }
    }

    /// <summary>
    /// Gets the content splitter.
    /// </summary>
    /// <value>Content splitter.</value>
    public override RadSplitter ContentSplitter
    {
      get { return this.RegionLinksSplitter; }
    }

    /// <summary>
    /// Gets the content grid pane.
    /// </summary>
    /// <value>Content grid pane.</value>
    public override RadPane ContentGridPane
    {
      get { return this.RegionLinksGridPane; }
    }

    /// <summary>
    /// Gets the content grid.
    /// </summary>
    /// <value>Content grid.</value>
    public override CMSGrid ContentGrid
    {
      get { return this.RegionLinksGrid; }
    }

    /// <summary>
    /// Gets the content split bar.
    /// </summary>
    /// <value>Content split bar.</value>
    public override RadSplitBar ContentSplitBar
    {
      get { return this.RegionLinksSplitBar; }
    }

    /// <summary>
    /// Gets the content form panel.
    /// </summary>
    /// <value>Content form panel.</value>
    public override Panel ContentFormPanel
    {
      get { return this.RegionLinksFormPanel; }
    }

    /// <summary>
    /// Gets the content form pane.
    /// </summary>
    /// <value>Content form pane.</value>
    public override RadPane ContentFormPane
    {
      get { return this.RegionLinksFormPane; }
    }

    /// <summary>
    /// Gets the content multi page.
    /// </summary>
    /// <value>Content multi page.</value>
    public override CMSMultiPage ContentMultiPage
    {
      get { return this.RegionLinksMultiPage; }
    }

    /// <summary>
    /// Gets the content tab strip.
    /// </summary>
    /// <value>Content tab strip.</value>
    public override CMSTabStrip ContentTabStrip
    {
      get { return this.RegionLinksTabStrip; }
    }

    /// <summary>
    /// Gets the conventional sorter that utilizes the natural translator.
    /// </summary>
    /// <value>The natural translator sorter.</value>
    private string StatusColumn_SortExpressionNatural
    {
      // Unsuffixed key for the Status column; the Selecting handler matches incoming sort
      // expressions against it with StartsWith.
      get { return "NotConfigured"; }
    }

    /// <summary>
    /// Gets the conventional sorter that utilizes the natural translator in Descending order.
    /// </summary>
    /// <value>The natural translator sorter in Descending order.</value>
    private string StatusColumn_SortExpressionDesc
    {
      // The direction is inverted on purpose: a descending request is sent as "ASC". The values
      // are only ever passed on as the data source sort argument.
      get { return "NotConfigured ASC"; }
    }

    /// <summary>
    /// Gets the conventional sorter that utilizes the natural translator in Accending order.
    /// </summary>
    /// <value>The natural translator sorter in Accending order.</value>
    private string StatusColumn_SortExpressionAsc
    {
      // Mirror of the descending case: an ascending request is sent as "DESC".
      get { return "NotConfigured DESC"; }
    }

    #endregion
    #region Event Handling Methods

    #region RegionLinks
    protected void Page_Init(object sender, EventArgs e)
    {
      // Filter 1 lists only non-System-Controller regions (flag 0) and filter 2 only the System
      // Controller (flag 1); the only values put in the SQL are these fixed literals.
      this.regionFilter1.FilterSelectCommand = string.Format("SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = {0} ORDER BY [Name]", "0");
      this.regionFilter2.FilterSelectCommand = string.Format("SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = {0} ORDER BY [Name]", "1");

      // Status sorts by the natural key so the Selecting handler can spot it and change the
      // direction.
      this.ContentGrid.Columns.FindByUniqueName("Status").SortExpression = this.StatusColumn_SortExpressionNatural;
    }

    /// <summary>
    /// Occurs when the selected grid rows change.
    /// </summary>
    protected override void GridRowSelectionChanged()
    {
      // Apply needs exactly one row; with zero or several rows selected the form is not loaded.
      this.ApplyButton.Enabled = (SelectedGridRowCount == 1);
      if (SelectedGridRowCount == 1)
      {
        using (RequestSettings settings = new RequestSettings())
        {
          LoadData(settings);
        }
      }
    }

    private void LoadData(Settings settings)
    {
      // When Region1 has Intercom DMVS on, a read-only gateway view is shown; otherwise the
      // multicast form.
      RegionLink regionLink = settings.GetRegionLinkDomain().LoadRegionLink(this.ContentGrid.FirstSelectedRecordIDAsInt);

      Device deviceDomain = settings.GetDeviceDomain();

      bool isIntercomDmvsEnabled = settings.GetRegionDomain().IsIntercomDmvsEnabledOnRegion(regionLink.Region1Id);

      if (isIntercomDmvsEnabled)
      {
        LoadDataForIntercomDmvsEnabled(deviceDomain, regionLink);
      }
      else
      {
        this.GeneralDEC.LoadData(regionLink);
      }

    }

    private void LoadDataForIntercomDmvsEnabled(Device deviceDomain, RegionLink regionLink)
    {
      // Gateway links are view-only, so Apply stays off even with one row selected, overriding
      // GridRowSelectionChanged.
      ApplyButton.Enabled = false;
      #region Gateway Info

      DeviceChannelGroup deviceChannelGroup = deviceDomain.LoadDeviceChannelGroupByCallRegionLinkId(regionLink.Id);

      // Deferred so the device lookup runs only when a channel group exists; with none,
      // deviceChannelGroup.DeviceId would be dereferenced on null.
      Func<string> getDeviceName = () => deviceDomain.LoadByID(deviceChannelGroup.DeviceId).UnitName;

      Tuple<string, string> gatewayInfo = CreateGatewayInfo(deviceChannelGroup, getDeviceName);

      #endregion

      this.GeneralDEC.LoadData(gatewayInfo, regionLink);
    }

    private static Tuple<string, string> CreateGatewayInfo(DeviceChannelGroup deviceChannelGroup, Func<string> getDeviceName)
    {
      if (deviceChannelGroup != null)
      {
        return Tuple.Create(getDeviceName(), deviceChannelGroup.GroupNumber.ToString());
      }

      // With no channel group both gateway fields show empty instead of failing.
      return Tuple.Create(string.Empty, string.Empty);
    }

    /// <summary>
    /// Updates the grid's sql data source selecting command with the current filter selections.
    /// </summary>
    protected void RegionLinksGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
      // status filter
      string statusFilterText = string.Empty;
      // Only NotConfigured adds a clause; any other status or no selection gives an empty clause,
      // so every link is listed.
      if (
        (!statusFilter.IsNoFilterItemSelected) &&
        (int.Parse(statusFilter.SelectedValue) == (int)RegionLinkStatusFilter.RegionLinkStatus.IncompleteConfiguration)
        )
      {
        statusFilterText += "WHERE dbo.RegionLinkNotConfigured(link.[ID]) = 1";
      }
      // The select command must have a {0} placeholder; the clause text is fixed and never taken
      // from user input.
      e.Command.CommandText = string.Format(e.Command.CommandText, statusFilterText);

      // update the sort exp (with 'spaces') sent to data souce to match the
      // sort exp. (without 'spaces') needed by the natural translator scalar function
      if (e.Arguments.SortExpression.StartsWith(this.StatusColumn_SortExpressionNatural) &&
          e.Arguments.SortExpression.EndsWith("ASC"))
      {
        // An "ASC" request from the grid becomes "NotConfigured DESC", and a "DESC" request
        // becomes "NotConfigured ASC".
        e.Arguments.SortExpression = this.StatusColumn_SortExpressionAsc;
      }
      else if (e.Arguments.SortExpression.StartsWith(this.StatusColumn_SortExpressionNatural) &&
               e.Arguments.SortExpression.EndsWith("DESC"))
      {
        e.Arguments.SortExpression = this.StatusColumn_SortExpressionDesc;
      }
    }

    /// <summary>
    /// Set grid row image dependent on status.
    /// </summary>
    protected void RegionLinksGrid_ItemDataBound(object sender, GridItemEventArgs e)
    {
      if (e.Item is GridDataItem)
      {
        Image icon = (Image)e.Item.FindControl("icon");
        // Rows whose template has no "icon" control are skipped.
        if (icon != null)
        {
          CMSGrid.ConfigureRowIconImage(icon, Grid.RegionLinkImgUrl);
        }
      }
    }

    /// <summary>
    /// Saves the changes made to a region link.
    /// </summary>
    protected void ApplyButton_Click(object sender, EventArgs e)
    {
      if (this.Page.IsValid)
      {
        bool amendSucceeded = false;
        try
        {
          using (RequestSettings settings = new RequestSettings())
          {
            // The row version from the grid goes with the update; if the stored row changed since
            // loading, a ConcurrencyException is raised.
            settings.GetRegionLinkDomain().UpdateRegionLink(
              this.ContentGrid.FirstSelectedRecordIDAsInt,
              this.ContentGrid.FirstSelectedRowVersion,
              this.GeneralDEC.MulticastAddress,
              this.GeneralDEC.MulticastPort);
          }
          amendSucceeded = true;
          // Reselecting the row reloads the form with the saved values.
          this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID);
        }
        catch (ConcurrencyException ce)
        {
          WebCommon.ShowAlertDialog(ce);
          // The row is reselected after a concurrency clash so the form shows the current stored
          // values.
          this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID);
        }
        catch (RowDoesNotExistException rdnee)
        {
          WebCommon.ShowAlertDialog(rdnee.Message, true, "gridSDNE", true);
        }
        catch (NonUniqueMulticastPortException ex)
        {
          // A port clash is shown on the address field's validator, not in a dialog.
          GeneralDEC.MulticastAddressError = ex.Message;
        }
        finally
        {
          // In finally, so every attempt made after validation is audited with its outcome,
          // failures included; the audit itself runs before any exception not caught above goes
          // on.
          AuditLogHelper.AuditAmendRecord(amendSucceeded, CMSRecordType.RegionLink, this.ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
        }
      }
    }
    #endregion
    #endregion
  }
}
