using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Users;

namespace Velrarix.CMS.Web.VoiceServices
{
    /// <summary>
    /// The assigned users content control page
    /// </summary>
    public partial class AssignedUsers : ContentControlGrid
    {
        #region Control Property Overrides

        /// <summary>
        /// Help URL of this content
        /// </summary>
        public override string HelpUrl
        {
            get
            {
                return global::Resources.Help.HelpUrlVoiceServicesAssignedUsers;
            }
        }

        /// <summary>
        /// The title bar text of this content
        /// </summary>
        public override string TitleBarText
        {
            get
            {
                return global::Resources.TitleBar.VoiceServiceAssignedUsersText;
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
                return AssignedUsersSplitter;
            }
        }

        /// <summary>
        /// The grid pane
        /// </summary>
        public override RadPane ContentGridPane
        {
            get
            {
                return AssignedUsersGridPane;
            }
        }

        /// <summary>
        /// The grid
        /// </summary>
        public override CMSGrid ContentGrid
        {
            get
            {
                return AssignedUsersGrid;
            }
        }

        #endregion

        #region Private properties

        /// <summary>
        /// The ID of the selected voice service
        /// </summary>
        private int VoiceServiceID
        {
            // Read only here; this page shows data for the service chosen on the main voice
            // services page.
            get { return ((VoiceServicesContentHelper)this.DomainContentHelper).VoiceServiceID; }
        }
        #endregion

        /// <summary>
        /// Creates the voice services content helper composite, containing the voice services domain content helper
        /// </summary>
        /// <returns>An instance of a <see cref="ContentHelper"/></returns>
        protected override ContentHelper CreateHelper()
        {
            // False marks this as a read-only sub page, unlike the editable main page which passes
            // true.
            return new ClusteredContentHelper(this,
                this.ViewState,
                new VoiceServicesContentHelper(this, this.ViewState), false);
        }

        /// <summary>
        /// When grid row selection is changed, it will update the toolbar, filter bar and navigation bar control accordingly
        /// </summary>
        protected override void GridRowSelectionChanged()
        {

        }

        /// <summary>
        /// Data bind the users for the assigned users grid
        /// </summary>
        protected void AssignedUsersGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            // only for data row
            if (e.Item is Telerik.Web.UI.GridDataItem)
            {
                //Get the current data bound to the current row
                DataRowView rowView = e.Item.DataItem as DataRowView;
                if (rowView != null)
                {
                    // Rows include both users and templates; the flag picks the icon, type text
                    // and which view the link opens.
                    bool isTemplate = Convert.ToBoolean(rowView[IsTemplate_ArgKey]);

                    // Find the icon image control and set the proper image url by the current type of the user returned by the sql.
                    Image icon = (Image)e.Item.FindControl("icon");
                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, UsersContentHelper.UserGridIconImgUrl(isTemplate));
                    }

                    //find the type cell and display the type
                    Label typeLabel = e.Item.FindControl("lblType") as Label;
                    if (typeLabel != null)
                    {
                        typeLabel.Text = isTemplate ? global::Resources.iManager.UserType_Template : global::Resources.iManager.UserType_User;
                    }

                    Image iSeriesImage;
                    // The image stays hidden unless the row has an iSeries voice service ID; null
                    // means this assignment is not on that channel.
                    if ((iSeriesImage = e.Item.FindControl("chkiSeriesChannel") as Image) != null && !(rowView["iSeriesVoiceServiceID"] is DBNull))
                    {
                        iSeriesImage.Visible = true;
                    }

                    Image iD808KeyImage;
                    // Same pattern for the SIP voice service column.
                    if ((iD808KeyImage = e.Item.FindControl("chkiD808Key") as Image) != null && !(rowView["SipVoiceServiceID"] is DBNull))
                    {
                        iD808KeyImage.Visible = true;
                    }

                    //According if we have the right to link into the user view
                    CMSGridLink userLink = e.Item.FindControl("userLink") as CMSGridLink;
                    if (userLink != null)
                    {
                        // ID is parsed from its text form, so a null ID would throw here.
                        int userId = int.Parse(rowView["ID"].ToString());
                        userLink.ConfigureAsGotoUser(userId, isTemplate);
                    }

                    CMSGridLink siteLink = (CMSGridLink)e.Item.FindControl("siteLink");
                    // Site and region links are left unconfigured when the user has none.
                    if (siteLink != null && !(rowView["SiteID"] is DBNull))
                    {
                        siteLink.ConfigureAsGotoSite(Convert.ToInt32(rowView["SiteID"]));
                    }

                    CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("regionLink");
                    if (regionLink != null && !(rowView["RegionID"] is DBNull))
                    {
                        regionLink.ConfigureAsGotoRegion(Convert.ToInt32(rowView["RegionID"]));
                    }

                    CMSGridLink deviceLink = (CMSGridLink)e.Item.FindControl("deviceLink");
                    if (deviceLink != null && !(rowView["DeviceID"] is DBNull))
                    {
                        // The device link takes a nullable site ID, so a device without a site
                        // still gets a link.
                        deviceLink.ConfigureAsGotoDevice(Convert.ToInt32(rowView["DeviceID"]), (DeviceType)rowView["DeviceType"], CMSGrid.GetNullableIdFromRowData(rowView["SiteID"]));
                    }
                }
            }
        }

        /// <summary>
        /// For the grid data source control to get the voice service ID
        /// </summary>
        protected void AssignedUsersGrid_SqlDS_Selecting(Object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The grid query is scoped to the voice service held in the helper's ViewState.
            e.Command.Parameters["@voiceServiceId"].Value = VoiceServiceID;
        }
    }
}
