// Compiled form of ~/Users/Policies/PrivilegesiTurretDataEntry.ascx, written from its code-behind
// (one label and check box per privilege, captions from the page's local resources).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_policies_privilegesiturretdataentry_ascx : global::Velrarix.CMS.Web.UserPolicies.PrivilegesiTurretDataEntry {

        [DebuggerNonUserCodeAttribute()]
        public users_policies_privilegesiturretdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/PrivilegesiTurretDataEntry.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGroupTalkBarge() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGroupTalkBarge = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroupTalkBarge";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GroupTalkBargeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkGroupTalkBarge() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkGroupTalkBarge = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkGroupTalkBarge";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCallForwardingPrivilege() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCallForwardingPrivilege = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCallForwardingPrivilege";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("CallForwardingPrivilegeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkCallForwardingPrivilege() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkCallForwardingPrivilege = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkCallForwardingPrivilege";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCompliantCallForwarding() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCompliantCallForwarding = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCompliantCallForwarding";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("CompliantCallForwardingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkCompliantCallForwarding() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkCompliantCallForwarding = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkCompliantCallForwarding";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHashToDial() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHashToDial = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHashToDial";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HashToDialText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkHashToDial() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkHashToDial = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkHashToDial";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDoNotDisturb() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDoNotDisturb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDoNotDisturb";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("DoNotDisturbText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkDoNotDisturb() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkDoNotDisturb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDoNotDisturb";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUserPageEditing() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUserPageEditing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserPageEditing";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UserPageEditingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkUserPageEditing() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkUserPageEditing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkUserPageEditing";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFixedKeyEditing() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFixedKeyEditing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFixedKeyEditing";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FixedKeyEditingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkFixedKeyEditing() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkFixedKeyEditing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkFixedKeyEditing";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAlertProfileEditing() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAlertProfileEditing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAlertProfileEditing";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AlertProfileEditingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkAlertProfileEditing() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkAlertProfileEditing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAlertProfileEditing";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPersonalDirectoryEditing() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPersonalDirectoryEditing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPersonalDirectoryEditing";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PersonalDirectoryEditingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkPersonalDirectoryEditing() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkPersonalDirectoryEditing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPersonalDirectoryEditing";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSIPTAPI() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSIPTAPI = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSIPTAPI";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("EnableSIPTAPIText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkSIPTAPI() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkSIPTAPI = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSIPTAPI";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRecordingToneControl() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRecordingToneControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRecordingToneControl";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RecordingToneControlText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRecordingToneControl() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkRecordingToneControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRecordingToneControl";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_policies_privilegesiturretdataentry_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblGroupTalkBarge());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkGroupTalkBarge());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblCallForwardingPrivilege());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkCallForwardingPrivilege());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblCompliantCallForwarding());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkCompliantCallForwarding());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblHashToDial());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkHashToDial());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblDoNotDisturb());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkDoNotDisturb());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblUserPageEditing());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkUserPageEditing());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblFixedKeyEditing());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkFixedKeyEditing());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblAlertProfileEditing());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkAlertProfileEditing());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblPersonalDirectoryEditing());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkPersonalDirectoryEditing());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblSIPTAPI());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkSIPTAPI());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblRecordingToneControl());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkRecordingToneControl());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
