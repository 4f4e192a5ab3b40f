using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Devices;

namespace Velrarix.CMS.Web.VoiceServices
{
    /// <summary>
    /// The configured connections content control page
    /// </summary>
    public partial class ConfiguredConnections : ContentControlGrid
    {
        #region Control Property Overrides

        /// <summary>
        /// Help URL of this content
        /// </summary>
        public override string HelpUrl
        {
            get
            {
                return global::Resources.Help.HelpUrlVoiceServicesConfiguredConnections;
            }
        }

        /// <summary>
        /// The title bar text of this content
        /// </summary>
        public override string TitleBarText
        {
            get
            {
                return global::Resources.TitleBar.VoiceServiceConfiguredConnectionsText;
            }
        }

        /// <summary>
        /// The navigation bar control
        /// </summary>
        public override NavigationBarControl ContentNavBar
        {
            get
            {
                return VSNavBar.NavigationBar;
            }
        }

        /// <summary>
        /// The toolbar
        /// </summary>
        public override ToolbarControl ContentToolbar
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The splitter
        /// </summary>
        public override RadSplitter ContentSplitter
        {
            get
            {
                return ConfiguredConnectionsSplitter;
            }
        }

        /// <summary>
        /// The grid pane
        /// </summary>
        public override RadPane ContentGridPane
        {
            get
            {
                return ConfiguredConnectionsGridPane;
            }
        }

        /// <summary>
        /// The grid
        /// </summary>
        public override CMSGrid ContentGrid
        {
            get
            {
                return ConfiguredConnectionsGrid;
            }
        }

        #endregion

        #region Private properties

        /// <summary>
        /// The ID of the selected voice service
        /// </summary>
        private int VoiceServiceID
        {
            get { return ((VoiceServicesContentHelper)this.DomainContentHelper).VoiceServiceID; }
        }

        #endregion

        /// <summary>
        /// Creates the voice services content helper composite, containing the voice services domain content helper
        /// </summary>
        /// <returns>An instance of a <see cref="ContentHelper"/></returns>
        protected override ContentHelper CreateHelper()
        {
            // False marks this as a read-only sub page of the voice services cluster.
            return new ClusteredContentHelper(this,
                this.ViewState,
                new VoiceServicesContentHelper(this, this.ViewState), false);
        }

        /// <summary>
        /// Configures the end point controls for side A and B of the connection row. It will set the icon to the corresponding device/connection type,
        /// and create the link control to the device, site and region pages.
        /// </summary>
        /// <param name="controlsContainer">The container for all the end point controls</param>
        /// <param name="deviceIconID">The ID of the device icon</param>
        /// <param name="deviceLinkID">The ID of the device link control</param>
        /// <param name="siteLinkID">The ID of the site link control</param>
        /// <param name="regionLinkID">The ID of the region link control</param>
        /// <param name="deviceId">The id of the device that this row is representing</param>
        /// <param name="deviceType">The type of the device that this row is representing</param>
        /// <param name="siteId">The id of the site that this device is located in</param>
        /// <param name="regionId">The id of the region that this device is located in</param>
        private void ConfigureEndPointControls(
            Control controlsContainer,
            string deviceIconID,
            string deviceLinkID,
            string siteLinkID,
            string regionLinkID,
            int deviceId,
            DeviceType deviceType,
            int siteId,
            int regionId)
        {
            // set the icon for the device
            Image deviceIcon = controlsContainer.FindControl(deviceIconID) as Image;

            if (deviceIcon != null)
            {
                // All four controls are optional in the row template; any that is missing is
                // skipped.
                CMSGrid.ConfigureRowIconImage(deviceIcon, DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));
            }

            // create site, region and device links
            CMSGridLink siteLink = controlsContainer.FindControl(siteLinkID) as CMSGridLink;

            if (siteLink != null)
            {
                siteLink.ConfigureAsGotoSite(siteId);
            }

            CMSGridLink regionLink = controlsContainer.FindControl(regionLinkID) as CMSGridLink;

            if (regionLink != null)
            {
                regionLink.ConfigureAsGotoRegion(regionId);
            }

            CMSGridLink deviceLink = controlsContainer.FindControl(deviceLinkID) as CMSGridLink;

            if (deviceLink != null)
            {
                // The site ID is passed so the device link can open in its site context.
                deviceLink.ConfigureAsGotoDevice(deviceId, deviceType, siteId);
            }
        }

        /// <summary>
        /// When grid row selection is changed, it will update the toolbar, filter bar and navigation bar control accordingly
        /// </summary>
        protected override void GridRowSelectionChanged()
        {

        }

        #region Event Handlers

        /// <summary>
        /// For the grid data source control to get the voice service ID
        /// </summary>
        protected void ConfiguredConnectionsGrid_SqlDS_Selecting(Object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Restricts the connections query to the voice service selected on the main page.
            e.Command.Parameters["@voiceServiceId"].Value = VoiceServiceID;
        }

        /// <summary>
        /// Handles the row data in the grid and dress up the end point A and B controls
        /// </summary>
        protected void ConfiguredConnectionsGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            // only for data row
            if (e.Item is Telerik.Web.UI.GridDataItem)
            {
                //Get the current data bound to the current row
                DataRowView rowView = e.Item.DataItem as DataRowView;
                // Side A is always a device, so its IDs are converted without null checks; a null
                // there would throw.
                if (rowView != null)
                {
                    // Configure the end point A connection controls
                    ConfigureEndPointControls(e.Item,
                        "iconA",
                        "endPointALink",
                        "siteALink",
                        "regionALink",
                        Convert.ToInt32(rowView["IDA"]),
                        (DeviceType)Convert.ToInt32(rowView["TypeA"]),
                        Convert.ToInt32(rowView["SiteIDA"]),
                        Convert.ToInt32(rowView["RegionIDA"]));

                    // If the end point B device (IDB) is null, then the connection is using a relay address only
                    if (rowView["IDB"] is DBNull)
                    {
                        CMSGridLink endPointBLink = e.Item.FindControl("endPointBLink") as CMSGridLink;
                        Image iconB = e.Item.FindControl("iconB") as Image;
                        // Both the link and icon must exist; otherwise side B is left as the
                        // template renders it.
                        if (endPointBLink != null && iconB != null)
                        {
                            // Shows the relay address icon for connection type
                            CMSGrid.ConfigureRowIconImage(iconB,
                                DevicesContentHelperBase.GetConnectionGridIconByType((WanLinkType)Convert.ToInt32(rowView["LinkType"])));

                            // Create the network service link
                            WanLinkType connectionType = (WanLinkType)Convert.ToInt32(rowView["LinkType"]);

                            // Only SIP connections have a network service to link to; other relay
                            // types show just the icon and address label.
                            endPointBLink.Visible =
                                connectionType == WanLinkType.Relay;

                            if (connectionType == WanLinkType.Relay)
                            {
                                // The RTP connection ID identifies the network service the SIP
                                // relay goes through.
                                endPointBLink.ConfigureAsGotoNetworkService(Convert.ToInt32(rowView["RTPConnectionID"]), null, NetworkServiceType.RTPConnection);
                            }
                        }
                    }
                    else
                    {
                        // We don't display the relay address label
                        Literal relayAddressLabel = e.Item.FindControl("relayAddressLabel") as Literal;
                        if (relayAddressLabel != null)
                        {
                            // With a device on side B the relay address is not shown; the device
                            // links replace it.
                            relayAddressLabel.Visible = false;
                        }

                        // Configure the end point B connection controls
                        ConfigureEndPointControls(e.Item,
                            "iconB",
                            "endPointBLink",
                            "siteBLink",
                            "regionBLink",
                            Convert.ToInt32(rowView["IDB"]),
                            (DeviceType)Convert.ToInt32(rowView["TypeB"]),
                            Convert.ToInt32(rowView["SiteIDB"]),
                            Convert.ToInt32(rowView["RegionIDB"]));
                    }
                }
            }
        }
        #endregion
    }
}
