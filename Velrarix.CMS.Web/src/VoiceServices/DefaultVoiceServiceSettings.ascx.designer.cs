namespace Velrarix.CMS.Web.VoiceServices
{
    public partial class DefaultVoiceServiceSettings
    {
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsVSSettings;
        protected global::System.Web.UI.WebControls.Label lblMnemonic;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtMnemonic;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredMnemonic;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator validMnemonic;
        protected global::System.Web.UI.WebControls.Label lblShortLabel;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtShortLabel;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validShortLabel;
        protected global::System.Web.UI.WebControls.Label lblLongLabel;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLongLabel;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trRecord;
        protected global::System.Web.UI.WebControls.Label lblRecord;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRecord;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSetAuthenticationPassword;
        protected global::Velrarix.CMS.Web.Controls.FormButton btnSetAuthenticationPassword;
    }
}
