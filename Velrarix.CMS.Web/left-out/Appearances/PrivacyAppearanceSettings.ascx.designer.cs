namespace Velrarix.CMS.Web.Appearances {
    
    
    /// <summary>
    /// PrivacyAppearanceSettings class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class PrivacyAppearanceSettings {
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trShortLabel;
        
        protected global::System.Web.UI.WebControls.Label lblShortLabel;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtShortLabel;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trLongLabel;
        
        protected global::System.Web.UI.WebControls.Label lblLongLabel;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLongLabel;
        
        protected global::System.Web.UI.WebControls.Label lblAddress;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAddress;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredAddress;
        
        protected global::System.Web.UI.WebControls.CustomValidator validSourceAddressInUseError;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAuthenticationName;
        
        protected global::System.Web.UI.WebControls.Label lblAuthenticationName;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAuthenticationName;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSetPassword;
        
        protected global::Velrarix.CMS.Web.Controls.FormButton SetPasswordBtn;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPassword;
        
        protected global::System.Web.UI.WebControls.Label lblAuthenticationPassword;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAuthenticationPassword;
        
        protected global::System.Web.UI.WebControls.CustomValidator validReqAuthName;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPasswordConfirm;
        
        protected global::System.Web.UI.WebControls.Label lblPasswordConfirm;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPasswordConfirm;
        
        protected global::System.Web.UI.WebControls.CompareValidator validConfirmPassword;
    }
}
