namespace Velrarix.CMS.Web.Devices
{
    public partial class ChannelDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblChannelNumber;

        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtChannelNumber;

        protected global::System.Web.UI.WebControls.Label lblVoiceService;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlVoiceService;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredVoiceService;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlVoiceService;

        protected global::System.Web.UI.WebControls.Panel voiceServiceStatusPanel;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSbRTPTransmit;

        protected global::System.Web.UI.WebControls.Label lblSbRTPTransmit;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkSbRTPTransmit;
    }
}
