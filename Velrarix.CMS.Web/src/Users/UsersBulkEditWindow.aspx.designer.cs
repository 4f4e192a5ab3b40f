namespace Velrarix.CMS.Web.Users
{
    public partial class UsersBulkEditWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::System.Web.UI.WebControls.Label lblFilterHeader;

        protected global::System.Web.UI.WebControls.Label lblSite;

        protected global::Velrarix.CMS.Web.Controls.Filters.SiteFilter siteFilter;

        protected global::System.Web.UI.WebControls.Label lblRegion;

        protected global::Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter;

        protected global::System.Web.UI.WebControls.Label lblGroup;

        protected global::Velrarix.CMS.Web.Controls.Filters.GroupFilter groupFilter;

        protected global::System.Web.UI.WebControls.Label lblUserCount;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserCount;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource User_SqlDS;

        protected global::System.Web.UI.WebControls.Label lblSettingsHeader;

        protected global::System.Web.UI.WebControls.Label lblRecordingMode;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRecordingMode;

        protected global::System.Web.UI.WebControls.Label lblUserCountConfirmHeader;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserCountConfirmation;

        protected global::System.Web.UI.WebControls.CompareValidator validUserCount;

        public new global::Velrarix.CMS.Web.Pages.CMSWindowMaster Master
        {
            get
            {
                return ((global::Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
    }
}
