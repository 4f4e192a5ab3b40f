// Compiled form of ~/Controls/TurretLayout/KeySettings/SoftGroupTalkKeySettings.ascx, written from its markup in part 039.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keysettings_softgrouptalkkeysettings_ascx : Velrarix.CMS.Web.Controls.TurretLayout.SoftGroupTalkKeySettings {

        public controls_turretlayout_keysettings_softgrouptalkkeysettings_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeySettings/SoftGroupTalkKeySettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string @__LocalText(string key) {
            return Convert.ToString(base.GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private string @__GlobalText(string classKey, string key) {
            return Convert.ToString(base.GetGlobalResourceObject(classKey, key), CultureInfo.CurrentCulture);
        }

        private void @__BuildControlTree(global::ASP.controls_turretlayout_keysettings_softgrouptalkkeysettings_ascx @__ctrl) {
            CMSFieldSet c1 = new CMSFieldSet();
            c1.ApplyStyleSheetSkin(this.Page);
            c1.CssClass = "iD808_KE_FieldSet";
            c1.Text = this.@__LocalText("SettingsGroupBoxLabelText");
            HtmlTable c2 = new HtmlTable();
            HtmlTableRow c3 = new HtmlTableRow();
            HtmlTableCell c4 = new HtmlTableCell();
            Label c5 = new Label();
            this.lblGroupNumber = c5;
            c5.ApplyStyleSheetSkin(this.Page);
            c5.ID = "lblGroupNumber";
            c5.Text = this.@__LocalText("GroupNumberText");
            ((IParserAccessor)(c4)).AddParsedSubObject(c5);
            ((IParserAccessor)(c3)).AddParsedSubObject(c4);
            HtmlTableCell c6 = new HtmlTableCell();
            CMSDropDownList c7 = new CMSDropDownList();
            this.ddlGroupNumber = c7;
            c7.ApplyStyleSheetSkin(this.Page);
            c7.ID = "ddlGroupNumber";
            ((IParserAccessor)(c6)).AddParsedSubObject(c7);
            ((IParserAccessor)(c3)).AddParsedSubObject(c6);
            ((IParserAccessor)(c2)).AddParsedSubObject(c3);
            ((IParserAccessor)(c1)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
