namespace Velrarix.CMS.Web.SipPolicies {
    /// <summary>
    /// RtpMediaSettings control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public partial class RtpMediaSettings
    {
        protected global::System.Web.UI.WebControls.Label lblPreferredCodec;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPreferredCodec;
        protected global::System.Web.UI.WebControls.Label lblBypassMedia;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkBypassMedia;
        protected global::System.Web.UI.WebControls.Label lblRtpDscp;
        protected global::Velrarix.CMS.Web.Controls.DscpValue txtRtpDscp;
        protected global::System.Web.UI.WebControls.Label lblUdpSipSignalling;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkUdpSipSignallingEnabled;
        protected global::System.Web.UI.WebControls.Label lblSipSignallingProtocol;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSipSignallingProtocol;
        protected global::System.Web.UI.WebControls.Label lblSIPSignallingDSCP;
        protected global::Velrarix.CMS.Web.Controls.DscpValue txtSipSignallingDscp;
    }
}
