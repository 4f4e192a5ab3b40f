namespace Velrarix.CMS.Web.CorporateDirectory
{
    public partial class CorporateDirectoryDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblShortLabel;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtShortLabel;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredShortLabel;
        protected global::System.Web.UI.WebControls.Label lblLongLabel;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLongLabel;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trExternalId;
        protected global::System.Web.UI.WebControls.Label lblExternalId;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtExternalId;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trLDAPSource;
        protected global::System.Web.UI.WebControls.Label lblLDAPSource;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLDAPSource;
    }
}
