// Compiled form of ~/DevicePolicies/CAS_SignallingSettings.ascx, written from its code-behind
// (CAS_SignallingSettings and its designer fields): the signalling type list and the on-hook and off-hook
// flag editors (~/DevicePolicies/CAS_FlagsDataEntry.ascx, compiled in part 081).
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_cas_signallingsettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.CAS_SignallingSettings {

        public devicepolicies_cas_signallingsettings_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/CAS_SignallingSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private global::ASP.devicepolicies_cas_flagsdataentry_ascx @__BuildFlagsDataEntry(string id) {
            global::ASP.devicepolicies_cas_flagsdataentry_ascx @__ctrl = new global::ASP.devicepolicies_cas_flagsdataentry_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_cas_signallingsettings_ascx @__ctrl) {
            IParserAccessor @__parser = @__ctrl;
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>"));

            Label lblCASSignallingType = new Label();
            this.lblCASSignallingType = lblCASSignallingType;
            lblCASSignallingType.ApplyStyleSheetSkin(this.Page);
            lblCASSignallingType.ID = "lblCASSignallingType";
            lblCASSignallingType.Text = System.Convert.ToString(GetLocalResourceObject("CASSignallingTypeText"), System.Globalization.CultureInfo.CurrentCulture);
            @__parser.AddParsedSubObject(lblCASSignallingType);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n        <td>"));

            global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCASSignallingType = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlCASSignallingType = ddlCASSignallingType;
            ddlCASSignallingType.ApplyStyleSheetSkin(this.Page);
            ddlCASSignallingType.ID = "ddlCASSignallingType";
            ddlCASSignallingType.AutoPostBack = true;
            ddlCASSignallingType.SelectedIndexChanged -= new EventHandler(this.ddlCASSignallingType_SelectedIndexChanged);
            ddlCASSignallingType.SelectedIndexChanged += new EventHandler(this.ddlCASSignallingType_SelectedIndexChanged);
            @__parser.AddParsedSubObject(ddlCASSignallingType);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n    </tr>\r\n</table>\r\n"));

            global::ASP.devicepolicies_cas_flagsdataentry_ascx onHook = this.@__BuildFlagsDataEntry("OnHookFlagsDEC");
            this.OnHookFlagsDEC = onHook;
            @__parser.AddParsedSubObject(onHook);
            global::ASP.devicepolicies_cas_flagsdataentry_ascx offHook = this.@__BuildFlagsDataEntry("OffHookFlagsDEC");
            this.OffHookFlagsDEC = offHook;
            @__parser.AddParsedSubObject(offHook);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
