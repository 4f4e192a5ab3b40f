namespace Velrarix.CMS.Web.Domains
{
    public partial class DomainsDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredName;
    }
}
