namespace Velrarix.CMS.Web.SIP {
    
    /// <summary>
    /// The fields of the controls in AvayaPBXSettings.ascx (markup in 054), for the code-behind
    /// there.
    /// </summary>
    public partial class AvayaPBXSettings {
        
        protected global::System.Web.UI.WebControls.Label lblRegistrarAddress;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRegistrarAddress;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator reqRegistrarAddress;
        
        protected global::System.Web.UI.WebControls.CustomValidator validRegistrarAddress;
        
        protected global::System.Web.UI.WebControls.CustomValidator validRegistrarAddressError;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trRegistrarIP6Address;
        
        protected global::System.Web.UI.WebControls.Label lblRegistrarIP6Address;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRegistrarIP6Address;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator validRegexRegistrarIP6Address;
        
        protected global::System.Web.UI.WebControls.CustomValidator validRegistrarIP6AddressError;
        
        protected global::System.Web.UI.WebControls.Label lblSIPDomain;
        
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSIPDomain;
        
        protected global::System.Web.UI.WebControls.CustomValidator validServerAddress;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSipSignallingProtocol;
        
        protected global::System.Web.UI.WebControls.Label lblSipSignallingProtocol;
        
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSipSignallingProtocol;
        
        protected global::System.Web.UI.WebControls.Label lblSecondaryPbx;
        
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSecondaryPbx;
        
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlSecondaryPbx;
        
        protected global::System.Web.UI.WebControls.Label lblTertiaryPbx;
        
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTertiaryPbx;
        
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlTertiaryPbx;
        
        protected global::System.Web.UI.WebControls.Label lblRegistrationDelay;
        
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtRegistrationDelay;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredRegistrationDelay;
        
        protected global::System.Web.UI.WebControls.RangeValidator valRangeRegistrationDelay;
        
        protected global::System.Web.UI.WebControls.Label lblRegistrationTimeout;
        
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtRegistrationTimeout;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredRegistrationTimeout;
        
        protected global::System.Web.UI.WebControls.RangeValidator valRangeRegistrationTimeout;
        
        protected global::System.Web.UI.WebControls.Label lblRegistrationAttempts;
        
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtRegistrationAttempts;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredRegistrationAttempts;
        
        protected global::System.Web.UI.WebControls.RangeValidator valRangeRegistrationAttempts;
        
        protected global::System.Web.UI.WebControls.Label lblAdHocEnabled;
        
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAdHocEnabled;
        
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource PbxList_SqlDS;
    }
}
