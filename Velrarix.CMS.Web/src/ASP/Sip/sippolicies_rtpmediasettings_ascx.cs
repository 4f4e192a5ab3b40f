// Compiled form of ~/SipPolicies/RtpMediaSettings.ascx, written from its code-behind (RtpMediaSettings).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sippolicies_rtpmediasettings_ascx : global::Velrarix.CMS.Web.SipPolicies.RtpMediaSettings {

        public sippolicies_rtpmediasettings_ascx() {
            this.AppRelativeVirtualPath = "~/SipPolicies/RtpMediaSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.sippolicies_rtpmediasettings_ascx @__ctrl) {
            this.lblPreferredCodec = new global::System.Web.UI.WebControls.Label();
            this.lblPreferredCodec.Text = System.Convert.ToString(base.GetLocalResourceObject("PreferredCodec.Text"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblPreferredCodec.ID = "lblPreferredCodec";
            this.ddlPreferredCodec = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlPreferredCodec.ID = "ddlPreferredCodec";
            this.lblBypassMedia = new global::System.Web.UI.WebControls.Label();
            this.lblBypassMedia.Text = System.Convert.ToString(base.GetLocalResourceObject("BypassMedia.Text"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblBypassMedia.ID = "lblBypassMedia";
            this.chkBypassMedia = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkBypassMedia.ID = "chkBypassMedia";
            this.lblRtpDscp = new global::System.Web.UI.WebControls.Label();
            this.lblRtpDscp.Text = System.Convert.ToString(base.GetLocalResourceObject("RTPDSCPValue.Text"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblRtpDscp.ID = "lblRtpDscp";
            this.txtRtpDscp = new global::ASP.DscpValue();
            this.txtRtpDscp.ID = "txtRtpDscp";
            this.lblUdpSipSignalling = new global::System.Web.UI.WebControls.Label();
            this.lblUdpSipSignalling.Text = System.Convert.ToString(base.GetLocalResourceObject("AllowUdpSipSignalling.Text"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblUdpSipSignalling.ID = "lblUdpSipSignalling";
            this.chkUdpSipSignallingEnabled = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkUdpSipSignallingEnabled.ID = "chkUdpSipSignallingEnabled";
            this.lblSipSignallingProtocol = new global::System.Web.UI.WebControls.Label();
            this.lblSipSignallingProtocol.Text = System.Convert.ToString(base.GetLocalResourceObject("SipSignallingProtocol.Text"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblSipSignallingProtocol.ID = "lblSipSignallingProtocol";
            this.ddlSipSignallingProtocol = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlSipSignallingProtocol.ID = "ddlSipSignallingProtocol";
            this.lblSIPSignallingDSCP = new global::System.Web.UI.WebControls.Label();
            this.lblSIPSignallingDSCP.Text = System.Convert.ToString(base.GetLocalResourceObject("SIPSignallingDSCP.Text"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblSIPSignallingDSCP.ID = "lblSIPSignallingDSCP";
            this.txtSipSignallingDscp = new global::ASP.DscpValue();
            this.txtSipSignallingDscp.ID = "txtSipSignallingDscp";
            @__ctrl.AddParsedSubObject(this.lblPreferredCodec);
            @__ctrl.AddParsedSubObject(this.ddlPreferredCodec);
            @__ctrl.AddParsedSubObject(this.lblBypassMedia);
            @__ctrl.AddParsedSubObject(this.chkBypassMedia);
            @__ctrl.AddParsedSubObject(this.lblRtpDscp);
            @__ctrl.AddParsedSubObject(this.txtRtpDscp);
            @__ctrl.AddParsedSubObject(this.lblUdpSipSignalling);
            @__ctrl.AddParsedSubObject(this.chkUdpSipSignallingEnabled);
            @__ctrl.AddParsedSubObject(this.lblSipSignallingProtocol);
            @__ctrl.AddParsedSubObject(this.ddlSipSignallingProtocol);
            @__ctrl.AddParsedSubObject(this.lblSIPSignallingDSCP);
            @__ctrl.AddParsedSubObject(this.txtSipSignallingDscp);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
