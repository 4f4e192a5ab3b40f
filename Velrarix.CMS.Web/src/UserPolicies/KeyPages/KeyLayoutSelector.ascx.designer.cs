namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class KeyLayoutSelector
    {
        protected global::System.Web.UI.WebControls.Label lblKeyLayoutSelector;

        protected global::Velrarix.CMS.Web.Controls.KeyLayoutDropDownList ddlKeyLayouts;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlKeyLayoutSelector;
    }
}
