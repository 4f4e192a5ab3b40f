namespace Velrarix.CMS.Web.Security
{
    public partial class MyAccountRole
    {
        protected global::System.Web.UI.WebControls.Label lblRoleName;

        protected global::System.Web.UI.WebControls.Label lblMappings;
    }
}
