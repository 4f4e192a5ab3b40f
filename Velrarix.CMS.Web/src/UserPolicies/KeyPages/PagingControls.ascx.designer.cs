namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class PagingControls
    {
        protected global::System.Web.UI.WebControls.Label lblSubPage;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSubPage;
    }
}
