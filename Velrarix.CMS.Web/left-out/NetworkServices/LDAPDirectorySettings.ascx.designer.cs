namespace Velrarix.CMS.Web.NetworkServices {
    
    
    public partial class LDAPDirectorySettings {
        
        /// <summary>
        ///lblAddressColumn control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.Label lblAddressColumn;
        
        /// <summary>
        ///validDuplicateAddress control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.CustomValidator validDuplicateAddress;
        
        /// <summary>
        ///lblPortColumn control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.Label lblPortColumn;
        
        /// <summary>
        ///lblUseSSLColumn control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.Label lblUseSSLColumn;
        
        /// <summary>
        ///hostPrimaryServer control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.controls_iphostdataentry_ascx hostPrimaryServer;
        
        /// <summary>
        ///hostBackupServer1 control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.controls_iphostdataentry_ascx hostBackupServer1;
        
        /// <summary>
        ///hostBackupServer2 control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.controls_iphostdataentry_ascx hostBackupServer2;
        
        /// <summary>
        ///lblLogon control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.Label lblLogon;
        
        /// <summary>
        ///txtLogon control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.CMSTextBox txtLogon;
        
        /// <summary>
        ///ChangePasswordButton control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::Velrarix.CMS.Web.Controls.FormButton ChangePasswordButton;
        
        /// <summary>
        ///trChangePassword control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trChangePassword;
        
        /// <summary>
        ///lblPassword control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.Label lblPassword;
        
        /// <summary>
        ///txtPassword control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.CMSTextBox txtPassword;
        
        /// <summary>
        ///validRequiredLogonPassword control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.CustomValidator validRequiredLogonPassword;
        
        /// <summary>
        ///validRequiredLogonName control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.CustomValidator validRequiredLogonName;
        
        /// <summary>
        ///trPassword control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPassword;
        
        /// <summary>
        ///lblPasswordConfirm control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.Label lblPasswordConfirm;
        
        /// <summary>
        ///txtPasswordConfirm control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.CMSTextBox txtPasswordConfirm;
        
        /// <summary>
        ///validConfirmPassword control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.CompareValidator validConfirmPassword;
        
        /// <summary>
        ///trPasswordConfirm control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPasswordConfirm;
        
        /// <summary>
        ///lblSearchRoot control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.Label lblSearchRoot;
        
        /// <summary>
        ///txtSearchRoot control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.CMSTextBox txtSearchRoot;
        
        /// <summary>
        ///validSearchRoot control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validSearchRoot;
        
        /// <summary>
        ///lblFilter control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.Label lblFilter;
        
        /// <summary>
        ///txtFilter control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::ASP.CMSTextBox txtFilter;
        
        /// <summary>
        ///validFilter control.
        ///</summary>
        /// <remarks>
        ///Auto-generated field.
        ///To modify move field declaration from designer file to code-behind file.
        ///</remarks>
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validFilter;
    }
}
