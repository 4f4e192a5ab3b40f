namespace Velrarix.CMS.Web.Users.Defaults
{
    public partial class AccountMappingsDataEntry
    {
        protected System.Web.UI.WebControls.Label lblAccountType;

        protected Velrarix.CMS.Web.Controls.CMSDropDownList ddlAccountType;
    }
}
