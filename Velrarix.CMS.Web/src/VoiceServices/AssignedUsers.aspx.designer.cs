namespace Velrarix.CMS.Web.VoiceServices
{
    public partial class AssignedUsers
    {
        protected global::Telerik.Web.UI.RadSplitter AssignedUsersSplitter;

        protected global::Telerik.Web.UI.RadPane AssignedUsersGridPane;

        protected global::Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar VSNavBar;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid AssignedUsersGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource AssignedUsersGrid_SqlDS;
    }
}
