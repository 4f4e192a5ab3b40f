namespace Velrarix.CMS.Web.UserPolicies
{
    public partial class VoicemailSettings
    {
        protected global::System.Web.UI.WebControls.Label lblAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAddress;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredAddress;
    }
}
