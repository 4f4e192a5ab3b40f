namespace Velrarix.CMS.Web.SystemConfiguration {
    
    
    public partial class SB534NIntegration {
        
        protected global::Telerik.Web.UI.RadSplitter SB534NIntegrationSplitter;
        
        protected global::Telerik.Web.UI.RadPane SB534NIntegrationFormPane;
        
        protected global::Velrarix.CMS.Web.SystemConfiguration.SystemNavigationBar SystemNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl SB534NIntegrationToolbar;
        
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;
        
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton IntegrateButton;
        
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton BreakIntegrationButton;
        
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator2;
        
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton SyncButton;
        
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator3;
        
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton SendTestEmailButton;
        
        protected global::System.Web.UI.WebControls.Panel SB534NIntegrationFormPanel;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip SB534NIntegrationTabStrip;
        
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage SB534NIntegrationMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        
        protected global::System.Web.UI.WebControls.Label lblSB534NIntegrated;
        
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkSB534NIntegrated;
        
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet gbSyncFailures;
        
        protected global::System.Web.UI.WebControls.Label lblFailureMessage;
        
        protected global::System.Web.UI.WebControls.Image imgSB534NSyncFailureWarning;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtFailureMessage;

        protected global::System.Web.UI.WebControls.Label lblEmailNotificationEnabled;
        
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkEmailNotificationEnabled;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trRecipientEmailAddress;

        protected global::System.Web.UI.WebControls.Label lblRecipientEmailAddress;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRecipientEmailAddress;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRecipientEmailAddress;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator validRegexRecipientEmailAddress;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSMTPServer;
        
        protected global::System.Web.UI.WebControls.Label lblSMTPServer;
        
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSMTPServer;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredSMTPServer;
        
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlSMTPServer;
        
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource SMTPServer_SqlDS;
    }
}
