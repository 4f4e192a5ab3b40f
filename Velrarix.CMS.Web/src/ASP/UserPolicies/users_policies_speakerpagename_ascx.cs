// Compiled form of ~/Users/Policies/SpeakerPageName.ascx, written from its code-behind: one table row
// with the page's caption (set by the code-behind), its number and its name box.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_policies_speakerpagename_ascx : global::Velrarix.CMS.Web.UserPolicies.SpeakerPageName {

        [DebuggerNonUserCodeAttribute()]
        public users_policies_speakerpagename_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/SpeakerPageName.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSpeakerPageName() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSpeakerPageName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSpeakerPageName";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhiddednSpeakerPageNumber() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hiddednSpeakerPageNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hiddednSpeakerPageNumber";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtSpeakerPageName() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtSpeakerPageName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSpeakerPageName";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_policies_speakerpagename_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<tr>\r\n    <td>\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblSpeakerPageName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlhiddednSpeakerPageNumber());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControltxtSpeakerPageName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n</tr>\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
