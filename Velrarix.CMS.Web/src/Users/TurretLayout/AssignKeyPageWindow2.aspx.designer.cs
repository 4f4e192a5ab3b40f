namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class AssignKeyPageWindow2
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblPageNumber;

        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPageNumber;

        protected global::System.Web.UI.WebControls.Label lblKeyPagePolicy;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlKeyPagePolicy;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredPolicy;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource KeyPagePolicy_SqlDS;

        protected global::System.Web.UI.WebControls.Label lblPageName;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPageName;
    }
}
