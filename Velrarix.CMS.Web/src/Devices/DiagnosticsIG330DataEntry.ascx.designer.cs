namespace Velrarix.CMS.Web.Devices
{
    public partial class DiagnosticsIG330DataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblNetworkTrace;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkNetworkTrace;
        protected global::System.Web.UI.WebControls.Label lblAttachHandset;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlAttachHandset;
        protected global::System.Web.UI.WebControls.Label lblDigitalLoopbackMode;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlDigitalLoopbackMode;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAllowT1RemoteLoopback;
        protected global::System.Web.UI.WebControls.Label lblAllowT1RemoteLoopback;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAllowT1RemoteLoopback;
        protected global::Velrarix.CMS.Web.Devices.iG330ChannelFlags remoteChannelLoopback;
        protected global::Velrarix.CMS.Web.Devices.iG330ChannelFlags digitalChannelMuting;
        protected global::Velrarix.CMS.Web.Devices.iG330ChannelFlags sbRtpChannelMuting;
        protected global::Velrarix.CMS.Web.Devices.iG330ChannelFlags rtpChannelMuting;
    }
}
