/*
 * Lists cloud base servers in a grid for the device policy whose ID and type come from the page's
 * DevicePoliciesContentHelper, and lets the user assign that policy to the selected servers. The
 * grid's SQL data source receives the policy ID as @policyId. Each bound row gets an icon and
 * links to its server and collection. Each change of selection re-checks the rows' IsMember values
 * to decide whether the Assign button is enabled. Clicking Assign sends the selected IDs to the
 * policy domain for this policy type, then writes one audit record per server that says whether
 * the assignment went through.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.DevicePolicies
{
  public partial class CloudBaseServers : ContentControlGrid
  {
    public override string HelpUrl
    {
      get { return Resources.Help.HelpUrlDevicePolicyCloudBaseServers; }
    }

    public override NavigationBarControl ContentNavBar
    {
      get { return DPNavBar.NavigationBar; }
    }

    public override FilterBarControl ContentFilterBar
    {
      get { return DevicesFilterBar; }
    }

    public override RadSplitter ContentSplitter
    {
      get { return DevicesSplitter; }
    }

    public override string TitleBarText
    {
      get { return Resources.TitleBar.CloudBaseServersText; }
    }

    public override ToolbarControl ContentToolbar
    {
      get { return DevicesToolbar; }
    }

    public override RadPane ContentGridPane
    {
      get { return DevicesGridPane; }
    }

    public override CMSGrid ContentGrid
    {
      get { return CloudBaseServerGrid; }
    }

    /// <summary>
    /// Both PolicyID and PolicyType rely on DomainContentHelper being a
    /// DevicePoliciesContentHelper; for any other type the as-cast yields null and reading the
    /// property throws NullReferenceException.
    /// </summary>
    private int PolicyID
    {
      get
      {
        return (DomainContentHelper as DevicePoliciesContentHelper).PolicyID;
      }
    }

    private DevicePolicyType PolicyType
    {
      get
      {
        return (DomainContentHelper as DevicePoliciesContentHelper).PolicyType;
      }
    }

    /// <summary>
    /// Create the concrete helper object for this page's content
    /// </summary>
    protected override ContentHelper CreateHelper()
    {
      // The policy-specific helper is wrapped inside a ClusteredContentHelper, and both are given
      // this page and its ViewState.
      return new ClusteredContentHelper(this, ViewState, new DevicePoliciesContentHelper(this, ViewState), false);
    }

    // return -1 if all selected rows are not all in the same membership type as specified in arguments
    protected int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue)
    {
      // The reference value comes from GetRowData for row 0, and every selected row is then
      // compared with it; a null or DBNull IsMember counts as theDefaultValue. For example,
      // IsMember values 0 and 0 give 0, while 0 and 1 return -1 on the second row. An empty
      // selection returns the reference value unchanged.
      object objIsMember = GetRowData(0, "IsMember");
      int dwIsMember = theDefaultValue;
      if (objIsMember != null && !(objIsMember is System.DBNull))
      {
        dwIsMember = Convert.ToInt32(objIsMember);
      }
      foreach (CMSGridRowData vRow in theSelectedRows)
      {
        objIsMember = vRow.GetValue("IsMember");
        int dwIsMemberNext = theDefaultValue;
        if (objIsMember != null && !(objIsMember is System.DBNull))
        {
          dwIsMemberNext = Convert.ToInt32(objIsMember);
        }
        if (!dwIsMemberNext.Equals(dwIsMember))
          return -1;
      }
      return dwIsMember;
    }

    protected void CloudBaseServerGrid_ItemDataBound(object sender, GridItemEventArgs e)
    {
      if (e.Item is GridDataItem)
      {
        // FindControl returns null when the row template has no control of that ID, so each
        // control is configured only when found.
        Image imgIcon = (Image)e.Item.FindControl("icon");
        if (imgIcon != null)
        {
          CMSGrid.ConfigureRowIconImage(imgIcon, Resources.Grid.CloudBaseServerImgUrl); // set the icon picture
        }

        DataRowView RowData = e.Item.DataItem as DataRowView;
        if (RowData != null)
        {
          // set the item link
          CMSGridLink serverLink = (CMSGridLink)e.Item.FindControl("serverLink");
          // DBNull IDs are skipped because Convert.ToInt32 would throw InvalidCastException on
          // them; such rows simply get no link.
          if (serverLink != null && !(RowData["ID"] is System.DBNull))
            serverLink.ConfigureAsGotoCloudBaseServer(Convert.ToInt32(RowData["ID"]));

          // set the member list link
          CMSGridLink collectionLink = (CMSGridLink)e.Item.FindControl("collectionLink");
          if (collectionLink != null && !(RowData["CollectionID"] is System.DBNull))
            collectionLink.ConfigureAsGotoCloudBaseCollection(Convert.ToInt32(RowData["CollectionID"]));
        }
      }
    }

    /// <summary>
    /// Buttons status change depend on Row selection changed
    /// </summary>
    protected override void GridRowSelectionChanged()
    {
      if (SelectedGridRowCount > 0)
      {
        // With -1 as the default, a null IsMember on row 0 or on any selected row makes the result
        // -1, so Assign is enabled only when every compared value is 0.
        int membership = GetMembership(ContentGrid.SelectedRows, -1);
        // Assigned to all selected Device can be assigned to more cloudBaseServers if all are not assigned to anyone yet
        AssignButton.Enabled = (membership == 0);
      }
      else
      {
        AssignButton.Enabled = false;
      }
    }

    protected void CloudBaseServerGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
      // Scopes the grid's query to the current policy; the name must match the parameter declared
      // on CloudBaseServerGrid_SqlDS.
      e.Command.Parameters["@policyId"].Value = this.PolicyID;
    }

    /// <summary>
    /// Assign the device policy to the member selected
    /// </summary>
    protected void AssignButton_Click(object sender, EventArgs e)
    {
      // IDs are read before the try so that the finally block can audit each one even when the
      // assignment throws.
      ReadOnlyCollection<int> cloudBaseServerIDs = ContentGrid.GetSelectedIDs();
      bool policyAssigned = false;
      try
      {
        // The domain for this policy type comes from RequestSettings, which is disposed as soon as
        // the call returns.
        using (var options = new RequestSettings())
        {
          options.GetDevicePolicyDomainByType(this.PolicyType).AssignPolicyToCloudBaseServers(this.PolicyID, this.PolicyType, cloudBaseServerIDs);
        }
        // Reached only when the assignment call did not throw, so the page is reset only after a
        // completed assignment.
        ChangeMode(ContentState.Empty);

        policyAssigned = true;
      }
      catch (VelrarixException ex)
      {
        // Both handled exceptions show an alert with the exception message and leave
        // policyAssigned false. Any other exception still runs the finally block before it
        // propagates.
        WebCommon.ShowAlertDialog(ex.Message, true, "gridRR", true);
      }
      catch (RowDoesNotExistException ex)
      {
        WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
      }
      finally
      {
        // Add record to the Audit Logs
        foreach (var cloudBaseServerID in cloudBaseServerIDs)
        {
          // One record per server, carrying the outcome flag, the policy's record type converted
          // from PolicyType, and the caller's IP address and account taken from WebCommon.
          AuditLogHelper.AuditPolicyAssignment(AuditLog.PolicyAssigned, policyAssigned, DevicePoliciesContentHelper.ConvertDevicePolicyTypeToCMSRecordType(this.PolicyType), this.PolicyID, CMSRecordType.CloudBaseServer, cloudBaseServerID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
        }
      }
    }
  }
}
