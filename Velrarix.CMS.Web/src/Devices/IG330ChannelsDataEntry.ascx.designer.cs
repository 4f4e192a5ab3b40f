namespace Velrarix.CMS.Web.Devices
{
    public partial class IG330ChannelsDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblChannelNumber;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtChannelNumber;
        protected global::System.Web.UI.WebControls.Label lblVoiceService;
        protected global::Velrarix.CMS.Web.Controls.VoiceServiceDropDownList ddlVoiceService;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredVoiceService;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlVoiceService;
        protected global::System.Web.UI.WebControls.Panel statusPanel;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trMixingMode;
        protected global::System.Web.UI.WebControls.Label lblMixingMode;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlMixingMode;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trRegionLink;
        protected global::System.Web.UI.WebControls.Label lblRegionLink;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRegionLink;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredRegionLink;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource RegionLinkList_SqlDS;
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsSbRtpSettings;
        protected global::System.Web.UI.WebControls.Label lblMediaSbRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlMediaSbRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlMediaSbRtp;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource MediaSbRtpList_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblEnableTx;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkEnableTx;
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsDigitalSettings;
        protected global::System.Web.UI.WebControls.Label lblTimeslot;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtTimeslot;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCircuitReference;
        protected global::System.Web.UI.WebControls.Label lblCircuitReference;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtCircuitReference;
        protected global::System.Web.UI.WebControls.Label lblCasSignalling;
        protected global::Velrarix.CMS.Web.Controls.CasSignallingDropDownList ddlCasSignalling;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlCasSignalling;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trRingMode;
        protected global::System.Web.UI.WebControls.Label lblRingMode;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRingMode;
        protected global::System.Web.UI.WebControls.Label lblRxGain;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRxGain;
        protected global::System.Web.UI.WebControls.Label lblTxGain;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTxGain;
    }
}
