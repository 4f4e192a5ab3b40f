namespace Velrarix.CMS.Web.Users.SpeakerChannels
{
    public partial class SpeakerChannels
    {
        protected Telerik.Web.UI.RadSplitter ChannelsSplitter;
        protected Telerik.Web.UI.RadPane ChannelsGridPane;
        protected UsersNavigationBar UsersNavBar;
        protected IntercomNavigationBar IntercomNavBar;
        protected Velrarix.CMS.Web.Controls.ToolbarControl ChannelsToolbar;
        protected Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected Velrarix.CMS.Web.Controls.CMSGrid ChannelsGrid;
        protected Velrarix.CMS.Web.Controls.CMSSqlDataSource ChannelsGrid_SqlDS;
        protected Telerik.Web.UI.RadSplitBar ChannelsSplitBar;
        protected Telerik.Web.UI.RadPane ChannelsFormPane;
        protected System.Web.UI.WebControls.Panel ChannelsFormPanel;
        protected Velrarix.CMS.Web.Controls.CMSTabStrip ChannelsTabStrip;
        protected Velrarix.CMS.Web.Controls.CMSMultiPage ChannelsMultiPage;
        protected Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected ChannelsDataEntry ChannelsDEC;
    }
}
