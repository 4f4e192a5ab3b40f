/*
 * Shows the gateways configured for one voice service in a grid and turns each row into links to
 * the device, its site and its region. The grid's SQL data source gets its rows through the
 * Selecting handler, which fills @voiceServiceId from the voice service helper built in
 * CreateHelper. Each bound row then passes through ItemDataBound. The layout properties hand the
 * splitter, pane, grid and navigation bar to the ContentControlGrid base, and the page has no
 * toolbar.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Resources;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.VoiceServices
{
    public class ConfiguredGateways : ContentControlGrid
    {
        #region View Members

        protected RadSplitter ConfiguredGatewaysSplitter;
        protected RadPane ConfiguredGatewaysGridPane;
        protected VoiceServicesNavigationBar VSNavBar;
        protected CMSGrid ConfiguredGatewaysGrid;
        protected CMSSqlDataSource ConfiguredGatewaysGrid_SqlDS;

        #endregion

        #region View Properties

        public override string HelpUrl => Help.HelpUrlVoiceServicesConfiguredGateways;

        public override string TitleBarText => TitleBar.VoiceServiceGatewaysText;

        public override NavigationBarControl ContentNavBar => VSNavBar.NavigationBar;

        public override ToolbarControl ContentToolbar => null;

        public override RadSplitter ContentSplitter => ConfiguredGatewaysSplitter;

        public override RadPane ContentGridPane => ConfiguredGatewaysGridPane;

        public override CMSGrid ContentGrid => ConfiguredGatewaysGrid;

        #endregion

        #region View Private Properties

        /// <summary>
        /// The 'as' cast yields null when DomainContentHelper is not a VoiceServicesContentHelper,
        /// and reading VoiceServiceID then throws NullReferenceException.
        /// </summary>
        int VoiceServiceID => (DomainContentHelper as VoiceServicesContentHelper).VoiceServiceID;

        #endregion

        #region View Overrides

        protected override ContentHelper CreateHelper()
        {
            // The voice service helper is wrapped inside a ClusteredContentHelper, and both
            // receive the same page and ViewState.
            return new ClusteredContentHelper(this, ViewState, new VoiceServicesContentHelper(this, ViewState), false);
        }

        protected override void GridRowSelectionChanged()
        {
            // Nothing to do
        }

        #endregion

        #region Event Handlers

        protected void ConfiguredGatewaysGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Header, footer and other non-data items are skipped; only data rows carry a
            // DataRowView to read from.
            if (e.Item is GridDataItem)
            {
                if (e.Item.DataItem is DataRowView dataItem)
                {
                    // Every row needs non-null Type, ID, RegionID and SiteID columns, because a
                    // DBNull value fails to convert and throws.
                    DeviceType type = (DeviceType)Convert.ToInt32(dataItem["Type"]);

                    int deviceId = int.Parse(dataItem["ID"].ToString());
                    int regionId = int.Parse(dataItem["RegionID"].ToString());
                    int siteId = int.Parse(dataItem["SiteID"].ToString());

                    // Each template control is looked up separately, and a control missing from
                    // the row template is simply left alone.
                    if (e.Item.FindControl("typeText") is Literal typeText)
                    {
                        typeText.Text = type.GetString();
                    }

                    if (e.Item.FindControl("icon") is Image dataImage)
                    {
                        CMSGrid.ConfigureRowIconImage(dataImage, DevicesContentHelperBase.GetDeviceGridIconByType(type));
                    }

                    if (e.Item.FindControl("deviceLink") is CMSGridLink deviceLink)
                    {
                        deviceLink.ConfigureAsGotoDevice(deviceId, type, siteId);
                    }

                    if (e.Item.FindControl("siteLink") is CMSGridLink siteLink)
                    {
                        siteLink.ConfigureAsGotoSite(siteId);
                    }

                    if (e.Item.FindControl("regionLink") is CMSGridLink regionLink)
                    {
                        regionLink.ConfigureAsGotoRegion(regionId);
                    }
                }
            }
        }

        protected void ConfiguredGatewaysGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Runs before each select. The parameter name must match the one in the data source's
            // select command, and the ID is read from the helper through VoiceServiceID.
            e.Command.Parameters["@voiceServiceId"].Value = VoiceServiceID;
        }

        #endregion
    }
}
