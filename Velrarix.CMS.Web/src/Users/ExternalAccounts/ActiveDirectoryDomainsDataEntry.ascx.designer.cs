namespace Velrarix.CMS.Web.Users.ExternalAccounts
{
    public partial class ActiveDirectoryDomainsDataEntry
    {
        protected System.Web.UI.WebControls.Label lblName;

        protected Velrarix.CMS.Web.Controls.CMSTextBox txtName;

        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredName;
    }
}
