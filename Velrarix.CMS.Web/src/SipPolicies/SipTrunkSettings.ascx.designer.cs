namespace Velrarix.CMS.Web.SipPolicies
{
    public partial class SipTrunkSettings
    {
        protected global::System.Web.UI.WebControls.Label lblKeepAlive;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkKeepAlive;
        protected global::System.Web.UI.WebControls.Label lblProtocol;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlProtocol;
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsOutboundCallTypes;
        protected global::System.Web.UI.WebControls.Label lblGroup;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkGroup;
        protected global::System.Web.UI.WebControls.Label lblIntercom;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkIntercom;
        protected global::System.Web.UI.WebControls.Label lblTelephony;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkTelephony;
        protected global::System.Web.UI.WebControls.Label lblVoiceService;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkVoiceService;
    }
}
