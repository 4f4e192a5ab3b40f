namespace Velrarix.CMS.Web.Users.Defaults
{
    public partial class UserDefaults
    {
        protected Telerik.Web.UI.RadSplitter DefaultsSplitter;

        protected Telerik.Web.UI.RadPane DefaultsFormPane;

        protected Velrarix.CMS.Web.Controls.ToolbarControl DefaultsToolbar;

        protected Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected System.Web.UI.WebControls.Panel DefaultsFormPanel;

        protected Velrarix.CMS.Web.Controls.CMSTabStrip DefaultsTabStrip;

        protected Velrarix.CMS.Web.Controls.CMSMultiPage DefaultsMultiPage;

        protected Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

        protected GeneralDataEntry GeneralDEC;

        protected Velrarix.CMS.Web.Controls.CMSPageView AccountMappingsPage;

        protected AccountMappingsDataEntry AccountMappingsDEC;
    }
}
