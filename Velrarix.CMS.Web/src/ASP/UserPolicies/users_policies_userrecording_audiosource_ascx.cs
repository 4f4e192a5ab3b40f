// Compiled form of ~/Users/Policies/UserRecording/AudioSource.ascx, written from its code-behind
// (Velrarix.CMS.Web.UserPolicies.AudioSource) and the compiled device policies AudioSource.ascx
// in part 081, which has the same two controls. The web-site-project code file of this
// markup is src/UserPolicies/UserPolicies_UserRecording_AudioSource.cs (UserPolicies_UserRecording_AudioSource), an empty
// subclass of the same code-behind.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_policies_userrecording_audiosource_ascx : global::Velrarix.CMS.Web.UserPolicies.AudioSource {

        [DebuggerNonUserCodeAttribute()]
        public users_policies_userrecording_audiosource_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/UserRecording/AudioSource.ascx";
        }

        /// <summary>
        /// The caption; the code-behind fills it from the source type or its label override.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAudioSource() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAudioSource = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAudioSource";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkEnabled() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkEnabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkEnabled";
            return @__ctrl;
        }

        /// <summary>
        /// One table row: the caption in the first cell, the check box in the second.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_policies_userrecording_audiosource_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<tr>\r\n    <td>\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblAudioSource());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        <div style=\"position:relative; left:25%;\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlchkEnabled());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n    </td>\r\n</tr>\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
