namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class LDAPDirectoryMappingsDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblShortLabelMapping;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtShortLabelMapping;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validShortLabelMapping;
        protected global::System.Web.UI.WebControls.CustomValidator validRequiredMapping;
        protected global::System.Web.UI.WebControls.Label lblLongLabelMapping;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLongLabelMapping;
        protected global::System.Web.UI.WebControls.Label lblGeneralMapping;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtGeneralMapping;
        protected global::System.Web.UI.WebControls.Label lblMainOfficeMapping;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtMainOfficeMapping;
        protected global::System.Web.UI.WebControls.Label lblDDIMapping;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtDDIMapping;
        protected global::System.Web.UI.WebControls.Label lblMobileMapping;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtMobileMapping;
        protected global::System.Web.UI.WebControls.Label lblHomeMapping;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtHomeMapping;
        protected global::System.Web.UI.WebControls.Label lblIntercomMapping;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtIntercomMapping;
        protected global::System.Web.UI.WebControls.Label lblToneToLineMapping;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtToneToLineMapping;
    }
}
