namespace Velrarix.CMS.Web.Controls
{
    public partial class ChangePasswordWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblRecordName;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRecordName;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::Velrarix.CMS.Web.Controls.PasswordDataEntry passwordDEC;
    }
}
