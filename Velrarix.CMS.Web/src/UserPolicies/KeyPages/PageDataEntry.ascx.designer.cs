namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class PageDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblPageName;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPageName;

        protected global::System.Web.UI.WebControls.Label lblAllowAlertEditing;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAllowAlertEditing;
    }
}
