namespace Velrarix.CMS.Web.Users
{
    public partial class NewUserTemplateWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Label lblUserName;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserName;
        protected global::System.Web.UI.WebControls.Label lblUserTemplateName;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserTemplateName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredUserTemplateName;
        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
        protected global::System.Web.UI.WebControls.Label lblSelectUserTemplate;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkSelectUserTemplate;
    }
}
