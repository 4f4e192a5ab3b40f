/*
 * Code-behind for a dialog that moves a set of devices to a chosen site and/or region, optionally
 * with their sync flag. The device IDs are parsed from the query string on the first request and
 * kept in view state, so postbacks no longer need the query string. OnInit gives the master page
 * its access-list delegate and its action and success handlers. ProcessAction moves each device
 * through the business-process device domain and audits each success, or the failing device.
 * PreRender registers the client script that rebuilds the region list and shows or hides the sync
 * row.
 */
using System;
using System.Web.UI.WebControls;
using Resources;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Devices
{
  /// <summary>
  /// Displays a Move Devices dialog window
  /// </summary>
  public partial class MoveDevicesWindow : CMSWindowPage
  {
    /// <summary>
    /// Holds the parsed ID array so later postbacks can still read which devices to move.
    /// </summary>
    private const string DeviceIDsList_ViewStateKey = "DeviceIDs";
    public const string DeviceIDsList_QueryStringKey = "DeviceIDs";
    private const string MoveDevices_ScriptBlockKey = "MoveDevices";
    /// <summary>
    /// Value of the "Not Set" item added to both lists; SiteId and RegionId turn it into null, and
    /// the client script also receives it.
    /// </summary>
    private const string NullIdValue = "0";

    protected override CustomValidator ExceptionThrownValidator
    {
      get { return validExceptionThrown; }
    }

    #region Properties

    private int[] DeviceIDs
    {
      get
      {
        if (ViewState[DeviceIDsList_ViewStateKey] == null)
        {
          return null;
        }
        // The as-cast also yields null if the stored object is not an int array.
        return ViewState[DeviceIDsList_ViewStateKey] as int[];
      }
      set
      {
        ViewState[DeviceIDsList_ViewStateKey] = value;
      }
    }

    private bool SiteChanged
    {
      get
      {
        // Choosing "Not Set" still counts as a change, which separates "leave as is" from "clear
        // the site".
        return !ddlSite.IsNoSelectionItemSelected;
      }
    }

    private int? SiteId
    {
      get
      {
        // For example, "Not Set" gives SiteChanged true and SiteId null, while picking site 7
        // gives SiteChanged true and SiteId 7.
        if (ddlSite.SelectedValue == NullIdValue)
        {
          return null;
        }
        else
        {
          return ddlSite.SelectedValueAsInt32;
        }
      }
    }

    private bool RegionChanged
    {
      get
      {
        return !ddlRegion.IsNoSelectionItemSelected;
      }
    }

    private int? RegionId
    {
      get
      {
        if (ddlRegion.SelectedValue == NullIdValue)
        {
          return null;
        }
        else
        {
          return ddlRegion.SelectedValueAsInt32;
        }
      }
    }

    private bool SyncDevices
    {
      get
      {
        return chkSyncDevices.Checked;
      }
    }

    #endregion

    #region Event Methods

    protected override void OnInit(EventArgs e)
    {
      Master.GetParentContentAccessListMethod = GetParentContentAccessList;
      Master.ProcessAction += ProcessAction;
      Master.SuccessOKClick += SuccessOKClick;

      base.OnInit(e);
    }

    private AccessControlList GetParentContentAccessList()
    {
      // A fixed list giving full write access to the "System Administrator" role only.
      return new AccessControlList(new RoleAccessLevel[] { new RoleAccessLevel("System Administrator", eWritePermission.FullAccess) });
    }

    /// <summary>
    /// Fires when the user clicks on the OK button of the SuccessView. Closes the window
    /// and provides startup script to refresh the Web DAR grid.
    /// </summary>
    protected void SuccessOKClick(object sender, EventArgs e)
    {
      Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
    }

    protected override void OnLoad(EventArgs e)
    {
      if (!IsPostBack)
      {
        // Runs only on the first request; after that the IDs come from view state.
        DeviceIDs = Utils.StringToIntegers(Server.UrlDecode(Request.QueryString[DeviceIDsList_QueryStringKey]));
      }
      if (DeviceIDs != null)
      {
        // The count is set again on every load from the stored array.
        txtDeviceCount.Text = DeviceIDs.Length.ToString();
      }
      base.OnLoad(e);
    }

    /// <summary>
    /// Register client script to construct Region
    /// drop down list and set sync devices visibility based
    /// on user choice of site.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
      if (!IsPostBack)
      {
        //Update the Warning text argument so that the message constructs correctly in the PreRender.
        lblWarning.Text = GetWarningText((Page.Master as CMSWindowMaster).ParentContentUrl);
      }

      // The four arguments fill the script's placeholders in this order, so reordering them breaks
      // the client-side wiring.
      WebCommon.RegisterClientScriptBlockFormat(
        MoveDevices_ScriptBlockKey,
        "~/Scripts/MoveDevices.js",
        new object[]
        {
          ddlSite.ClientID,
          ddlRegion.ClientID,
          NullIdValue, 
          trSyncDevices.ClientID
        });
    }

    protected void ProcessAction(object sender, EventArgs e)
    {
      // Stays -1 if an error occurs before the first device is reached, so the failure audit then
      // records -1.
      int deviceID = -1;
      try
      {
        using (Velrarix.CMS.BusinessProcess.RequestSettings requestSettings = new Velrarix.CMS.BusinessProcess.RequestSettings())
        {
          Velrarix.CMS.BusinessProcess.Device deviceDomain = requestSettings.GetDeviceDomain();
          // Devices are moved one at a time. An exception ends the loop, so devices already moved
          // stay moved and audited, and the rest are not attempted.
          foreach(int id in this.DeviceIDs)
          {
            deviceID = id;
            deviceDomain.MoveDevice(id, this.SiteChanged, this.SiteId, this.RegionChanged, this.RegionId, this.SyncDevices);

            AuditLogHelper.AuditMoveDevice(true,
                                           deviceID,
                                           WebCommon.GetAuditLogIPAddress(),
                                           WebCommon.GetAuditLogAccount(),
                                           AuditLog.iCMSManager);
          }
        }

        // Reached only after every device in the list has moved without an exception.
        Master.ShowSuccessView();
      }
      catch (RowDoesNotExistException ex)
      {
        DisplayCustomError(ex.Message);

        // Audits the device whose move threw, using the ID saved before the call.
        AuditLogHelper.AuditMoveDevice(false,
                                       deviceID,
                                       WebCommon.GetAuditLogIPAddress(),
                                       WebCommon.GetAuditLogAccount(),
                                       AuditLog.iCMSManager);
      }
      catch (VelrarixException ex)
      {
        DisplayCustomError(ex.Message);

        AuditLogHelper.AuditMoveDevice(false,
                                       deviceID,
                                       WebCommon.GetAuditLogIPAddress(),
                                       WebCommon.GetAuditLogAccount(),
                                       AuditLog.iCMSManager);
      }
    }

    private string GetWarningText(ContentUrl parentContentUrl)
    {
      if (parentContentUrl == ContentUrl.Deskstations)
      {
        return GetLocalResourceObject("WarningDeskstationsText").ToString();
      }
      else if (parentContentUrl == ContentUrl.Gateways)
      {
        return GetLocalResourceObject("WarningGatewaysText").ToString();
      }
      return "";
    }

    /// <summary>
    /// Inserts a "Not Set" item into the site and region drop down lists.
    /// Devices can be, but aren't required to be associated with a site or region.
    /// </summary>
    protected void ddlSiteRegion_DataBound(object sender, EventArgs e)
    {
      CMSDropDownList ddl = sender as CMSDropDownList;
      if (ddl != null && ddl.Items.FindByValue(NullIdValue) == null)
      {
        // The FindByValue check keeps a rebind from adding a second "Not Set" item at index 0.
        ddl.Items.Insert(0, new ListItem(Resources.iManager.Default_NotSetText, NullIdValue));
      }
    }

    protected void valNoChange_ServerValidate(object source, ServerValidateEventArgs args)
    {
      // Fails only when both lists are still on their no-selection item, meaning nothing would
      // change.
      args.IsValid = !ddlSite.IsNoSelectionItemSelected || !ddlRegion.IsNoSelectionItemSelected;
    }

    /// <summary>
    /// Casts the page's Master object to a CMSWindowMaster object.
    /// </summary>
    /// <value>CMSWindowMaster object.</value>
    /// <exception cref="InvalidCastException">Thrown if the page's Master is not a CMSWindowMaster.</exception>
    public new CMSWindowMaster Master
    {
      get
      {
        return (CMSWindowMaster)base.Master;
      }
    }
    #endregion
  }
}
