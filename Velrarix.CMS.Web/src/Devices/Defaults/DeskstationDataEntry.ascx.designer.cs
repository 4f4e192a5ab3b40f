namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class DeskstationDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblEnvironment;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlEnvironment;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustomID712Audio;

        protected global::System.Web.UI.WebControls.Label lblCustomID712Audio;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCustomID712Audio;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlCustomID712Audio;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CustomID712AudioList_SqlDS;
    }
}
