namespace Velrarix.CMS.Web.Users.CorporateDirectory
{
    public partial class PurgeUsersConfirmationWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblPurgeUsersWarning;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
    }
}
