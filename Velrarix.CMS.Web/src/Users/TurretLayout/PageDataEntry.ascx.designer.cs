namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class PageDataEntry
    {
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUserPageEditingPrivilege;

        protected global::System.Web.UI.WebControls.Label lblUserPageEditingPrivilege;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserPageEditingPrivilege;

        protected global::System.Web.UI.WebControls.Label lblPageNumber;

        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPageNumber;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trKeyPagePolicy;

        protected global::System.Web.UI.WebControls.Label lblKeyPagePolicy;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtKeyPagePolicy;

        protected global::System.Web.UI.WebControls.Label lblPageName;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPageName;

        protected global::System.Web.UI.WebControls.Label lblReadOnly;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkReadOnly;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAllowAlertEditing;

        protected global::System.Web.UI.WebControls.Label lblAllowAlertEditing;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAllowAlertEditing;
    }
}
