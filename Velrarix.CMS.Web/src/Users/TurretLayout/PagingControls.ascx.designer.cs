namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class PagingControls
    {
        protected global::System.Web.UI.WebControls.Label lblPage;

        protected global::Velrarix.CMS.Web.Controls.PageDropDownList ddlPage;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlKeyPage;

        protected global::Velrarix.CMS.Web.Controls.FormButton btnEditPage;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSubPage;
    }
}
