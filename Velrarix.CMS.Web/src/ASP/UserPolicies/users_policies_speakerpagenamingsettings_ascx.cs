// Compiled form of ~/Users/Policies/SpeakerPageNamingSettings.ascx, written from its code-behind: the
// place holder that the code-behind fills with one SpeakerPageName row per speaker page.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_policies_speakerpagenamingsettings_ascx : global::Velrarix.CMS.Web.UserPolicies.SpeakerPageNamingSettings {

        [DebuggerNonUserCodeAttribute()]
        public users_policies_speakerpagenamingsettings_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/SpeakerPageNamingSettings.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlSpeakerPageNamesPH() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.SpeakerPageNamesPH = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpeakerPageNamesPH";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_policies_speakerpagenamingsettings_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table>\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlSpeakerPageNamesPH());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</table>\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
