namespace Velrarix.CMS.Web.SIP
{
    public partial class RTPConnectionsDataEntry
    {
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsGeneral;
        protected global::System.Web.UI.WebControls.Label lblVoiceService;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlVoiceService;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valVoiceService;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlVoiceService;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource GroupCall_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblRtpConnection;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRTPConnectionAddress;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRTPConnectionAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlRTPConnection;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource RTPConnectionAddress_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblPort;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPort;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredPort;
        protected global::System.Web.UI.WebControls.RangeValidator valRangePort;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator evenNumberVal;
        protected global::System.Web.UI.WebControls.Label lblCodec;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCodec;
    }
}
