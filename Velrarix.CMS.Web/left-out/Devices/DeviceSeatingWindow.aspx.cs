/*
 * A window for one device, identified by DeviceID. Page_Load reloads the cloudbase collection list
 * and takes the lowest level among the site, region and group filters. It then loads the device,
 * asks the operation manager for the device type's mode, and shows or enables only the filters
 * that suit that mode. On the first request it syncs CMS server and iSeries server settings. For
 * SingleServerPerSite, that sync also runs when the site filter changes. Every control handler
 * below re-runs Page_Load after its own work, so all state is rebuilt from the controls on each
 * pass.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Velrarix.CMS.BusinessLogic.Helpers;
using Velrarix.CMS.BusinessLogic.Operations;
using Velrarix.CMS.BusinessLogic.Entities;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Utilities;

namespace Velrarix.CMS.Web.Devices
{
    public partial class DeviceSeatingWindow : BasePage
    {
        /// <summary>
        /// Set only while ddlCloudBaseCollection_DataBound re-runs Page_Load. Any DataBound raised
        /// during that pass returns at once instead of starting another nested reload.
        /// </summary>
        private bool reloadingFromDataBound;

        #region Page Events
        /// <summary>
        /// Runs once from the framework and again from each handler in the same request, so every
        /// step must cope with running twice. Steps guarded by IsPostBack run only on the first
        /// GET.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Ensure we select an appropriate cloudbase collection (that is valid for the user & current
            // filter settings)
            int selectedCloudBase = (this.SelectedCloudBaseCollectionID > 0) ? (int)SelectedCloudBaseCollectionID : 0;
            // The property is overwritten with the list's own selection after reloading, so the
            // dropdown, not the stored value, decides the collection used below.
            ddlCloudBaseCollection.Load(CloudBaseCollection_SqlDS, CMSDropDownList.LoadOptions.PreserveSelection);
            this.SelectedCloudBaseCollectionID = ddlCloudBaseCollection.SelectedIntValue;
            // Recomputed because the reload may have changed the selection; a zero or negative ID
            // becomes 0.
            selectedCloudBase = (this.SelectedCloudBaseCollectionID > 0) ? (int)SelectedCloudBaseCollectionID : 0;

            // Filters are loaded only on the first request; on postbacks they keep the state they
            // posted back.
            if (!this.IsPostBack)
            {
                this.siteFilter.Load();
                this.regionFilter.Load();
                this.domainFilter.Load();
            }
            else
            {
                // When a postback originates from the DomainFilter UserControl - ensure the page is
                // reset to its initial state; i.e. emulate the behaviour of a new page load.
                if (Request.Form["__EVENTTARGET"] != null && Request.Form["__EVENTTARGET"].ToString().StartsWith(this.domainFilter.UniqueID))
                {
                    // Redirecting to the same URL with endResponse false, then completing the
                    // request, ends the pipeline without a thread abort. The follow-up GET has
                    // IsPostBack false, so filters reload and the first-request syncs run again.
                    // The return skips everything else.
                    Response.Redirect(Request.RawUrl, false);
                    Context.ApplicationInstance.CompleteRequest();
                    return;
                }
            }

            // Takes the minimum of the three filter levels, for example site 3, region 1, group 2
            // gives 1. The most restrictive filter therefore decides whether the site and region
            // filters stay enabled.
            int filterLevel = (int)siteFilter.GetSelectedFilterLevel();
            if (filterLevel > (int)regionFilter.GetSelectedFilterLevel())
                filterLevel = (int)regionFilter.GetSelectedFilterLevel();
            if (filterLevel > (int)groupFilter.GetSelectedFilterLevel())
                filterLevel = (int)groupFilter.GetSelectedFilterLevel();

            General.FilterLevels filterLevelEnumerated = (General.FilterLevels)filterLevel;

            // Get Device 
            Devices.DeviceManager deviceManager = new Devices.DeviceManager();
            // The device is fetched on every pass. Its type is placed in Context.Items for the
            // rest of this request.
            Device device = deviceManager.GetDevice(DeviceID);
            Context.Items[Constants.DeviceType] = device.DeviceType;

            // Reset default visibility...
            this.chkNotSeated.Visible = false;
            // Everything is hidden first, so each case only has to show its own controls. A mode
            // matched by no case leaves them all hidden. Enabled is not reset here.
            this.siteFilter.Visible = false;
            this.regionFilter.Visible = false;
            this.groupFilter.Visible = false;
            this.domainFilter.Visible = false;
            this.trCloudBaseCollection.Visible = false;

            // Mode of Service/Operation
            OperationManager operationManager = new OperationManager();
            // The mode depends only on the device type, transformed and cast to a byte.
            ModeOfOperation mode = operationManager.GetModeOfOperation((byte)Devices.DeviceManager.TransformDeviceType((Device.DeviceTypes)device.DeviceType));
            switch (mode)
            {
                case ModeOfOperation.NoServer:
                    this.siteFilter.Visible = true;
                    this.regionFilter.Visible = true;
                    // Site and region filters can be changed only when the combined filter level
                    // is at least All; otherwise they show but stay fixed.
                    this.siteFilter.Enabled = (filterLevelEnumerated >= General.FilterLevels.All);
                    this.regionFilter.Enabled = (filterLevelEnumerated >= General.FilterLevels.All);
                    this.chkNotSeated.Visible = true;
                    this.groupFilter.Visible = true;
                    this.domainFilter.Visible = true;
                    this.lblNotSeated.Text = (string)GetLocalResourceObject("NotSeatedText");
                    this.trCloudBaseCollection.Visible = false;
                    break;

                // Both single-server modes show the site filter but hide the region filter.
                case ModeOfOperation.SingleServerPerDevice:
                case ModeOfOperation.SingleServerPerSite:
                    this.siteFilter.Visible = true;
                    this.regionFilter.Visible = false;
                    this.siteFilter.Enabled = (filterLevelEnumerated >= General.FilterLevels.All);
                    this.chkNotSeated.Visible = true;
                    this.groupFilter.Visible = true;
                    this.domainFilter.Visible = true;
                    this.lblNotSeated.Text = (string)GetLocalResourceObject("NotSeatedText");
                    this.trCloudBaseCollection.Visible = false;
                    break;

                // In this mode the site, region and not-seated controls are hidden and the
                // cloudbase row is shown instead. lblNotSeated keeps whatever text it already had.
                case ModeOfOperation.MultipleServer:
                    this.siteFilter.Visible = false;
                    this.regionFilter.Visible = false;
                    this.chkNotSeated.Visible = false;
                    this.groupFilter.Visible = true;
                    this.domainFilter.Visible = true;
                    this.trCloudBaseCollection.Visible = true;
                    break;
            }

            txtDeviceName.Text = device.Name;

            // Sync to CMS Server (no matter what, as we allow a user to attenmpt to move tmeplate users
            // to a valid target).
            if (!this.IsPostBack)
            {
                // Built from the current filter selections and the cloudbase ID computed after the
                // list reload.
                CMSServer.Server cmsServer =
                    new CMSServer.Server(siteFilter.SelectedValue, regionFilter.SelectedValue, groupFilter.SelectedValue, domainFilter.SelectedValue, selectedCloudBase);
                cmsServer.Settings.SB534N_SiteID = ApplicationInstance.GetSB534N_SiteID();
                cmsServer.SyncToCMSTask1Setting();
            }

            // SingleServerPerDevice & MultipleServer
            if ((mode == ModeOfOperation.SingleServerPerDevice) || (mode == ModeOfOperation.MultipleServer))
            {
                if (!IsPostBack)
                {
                    // A second server object is built for the mode-specific sync. MultipleServer
                    // gets the Master role and SingleServerPerDevice gets the Client role.
                    CMSServer.Server cmsServer =
                        new CMSServer.Server(siteFilter.SelectedValue, regionFilter.SelectedValue, groupFilter.SelectedValue, domainFilter.SelectedValue, selectedCloudBase);
                    switch (mode)
                    {
                        case ModeOfOperation.MultipleServer:
                            cmsServer.Roles = CMSServer.Server.RoleTypes.Master;
                            break;
                        case ModeOfOperation.SingleServerPerDevice:
                            cmsServer.Roles = CMSServer.Server.RoleTypes.Client;
                            break;
                    }
                    cmsServer.Settings.SB534N_SiteID = ApplicationInstance.GetSB534N_SiteID();
                    SyncToCMSTask1(device.StreamingServer, device.Roles, cmsServer);
                }
            }
            // SingleServerPerSite
            else if (mode == ModeOfOperation.SingleServerPerSite)
            {
                // Unlike the other modes, this sync also runs on any postback where the site
                // filter changed, using the first server found for the selected site.
                if (!IsPostBack || siteFilter.IsFilterValueChanged)
                {
                    CMSServer.Server cmsSiteServer = CMSServer.Server.GetFirstServerBySite((int)siteFilter.SelectedValue);
                    cmsSiteServer.Roles = CMSServer.Server.RoleTypes.Master;
                    SyncToCMSTask1(device.StreamingServer, device.Roles, cmsSiteServer);
                }
            }

            // Syn to iSeries Servers...
            if (!IsPostBack)
            {
                // Skipped in MultipleServer, where the site and region filters are hidden.
                if (mode != ModeOfOperation.MultipleServer)
                    iSeriesServer.SyncServers((int)siteFilter.SelectedValue, (int)regionFilter.SelectedValue);
            }
        }
        #endregion
        #region Control Events
        /// <summary>
        /// Filter handlers keep the other filters consistent with the one that changed, then re-run
        /// Page_Load so visibility and syncs reflect the new values. Each returns early outside a
        /// postback.
        /// </summary>
        protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // Early Out
            if (!IsPostBack)
                return;

            // Synchronise the other filters
            regionFilter.SynchroniseFilterValue(this.siteFilter.SelectedValue);
            // Group is synchronised after region so that it receives the region value just
            // adjusted from the site.
            groupFilter.SynchroniseFilterValue(this.siteFilter.SelectedValue, this.regionFilter.SelectedValue);

            this.Page_Load(this, null);
        }

        protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // Early Out
            if (!IsPostBack)
            {
                return;
            }

            // Synchronise the other filters
            siteFilter.SynchroniseFilterValue(this.regionFilter.SelectedValue);
            // Same ordering as the site handler: site first, then group from both updated values.
            groupFilter.SynchroniseFilterValue(this.siteFilter.SelectedValue, this.regionFilter.SelectedValue);

            this.Page_Load(this, null);
        }

        protected void GroupFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // Early Out
            if (!IsPostBack)
                return;

            // Synchronise the other filters
            siteFilter.SynchroniseFilterValue(this.groupFilter.SelectedValue);
            // Site and region are each taken from the group; the group filter itself is left as
            // chosen.
            regionFilter.SynchroniseFilterValue(this.groupFilter.SelectedValue);

            this.Page_Load(this, null);
        }

        /// <summary>
        /// No other filter is synchronised here. The re-run of Page_Load finds the same
        /// __EVENTTARGET check as the framework's call did.
        /// </summary>
        protected void DomainFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // Early Out
            if (!IsPostBack)
                return;

            // Changing the domain requires a reload of the page, thus the operation has already been 
            // prepared in the Page_Load method (see comment there for justification).
            this.Page_Load(this, null);
        }

        protected void ddlCloudBaseCollection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPostBack)
                return;

            this.Page_Load(this, null);
        }

        protected void chkNotSeated_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsPostBack)
                return;

            this.Page_Load(this, null);
        }

        /// <summary>
        /// Re-runs Page_Load after the collection list binds on a postback. The flag below keeps a
        /// bind raised inside that re-run from re-entering.
        /// </summary>
        protected void ddlCloudBaseCollection_DataBound(object sender, EventArgs e)
        {
            if (!IsPostBack || reloadingFromDataBound)
                return;

            reloadingFromDataBound = true;
            try
            {
                this.Page_Load(this, null);
            }
            finally
            {
                // Cleared in finally so an exception during the reload does not block later
                // DataBound reloads in the same request.
                reloadingFromDataBound = false;
            }
        }

        protected void User_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
        }
        #endregion
    }
}
