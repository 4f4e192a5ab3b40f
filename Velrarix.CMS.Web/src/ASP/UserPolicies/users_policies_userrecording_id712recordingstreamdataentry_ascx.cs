// Compiled form of ~/Users/Policies/UserRecording/ID712RecordingStreamDataEntry.ascx, written from its
// code-behind in the form of the compiled ID704 stream data entry: one group of general sources
// holding the single ID712 source (All).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_policies_userrecording_id712recordingstreamdataentry_ascx : global::Velrarix.CMS.Web.UserPolicies.ID712RecordingStreamDataEntry {

        [DebuggerNonUserCodeAttribute()]
        public users_policies_userrecording_id712recordingstreamdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/UserRecording/ID712RecordingStreamDataEntry.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosource_ascx @__BuildControlAudioSource100() {
            global::ASP.users_policies_userrecording_audiosource_ascx @__ctrl = new global::ASP.users_policies_userrecording_audiosource_ascx();
            this.AudioSource100 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AudioSource100";
            @__ctrl.Type = global::Velrarix.CMS.BusinessModel.UserPolicies.UserRecordingAudioSourceType.All;
            @__ctrl.Checked = false;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__BuildControlGeneral_SourcesDEC() {
            global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx @__ctrl = new global::ASP.users_policies_userrecording_audiosourcesdataentry_ascx();
            this.General_SourcesDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "General_SourcesDEC";
            @__ctrl.AudioSources.Add(this.@__BuildControlAudioSource100());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("fieldset");
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("General_Sources"), global::System.Globalization.CultureInfo.CurrentCulture);
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControlGeneral_SourcesDEC());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_policies_userrecording_id712recordingstreamdataentry_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table>\r\n    <tr>\r\n        <td style=\"vertical-align:top;\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
