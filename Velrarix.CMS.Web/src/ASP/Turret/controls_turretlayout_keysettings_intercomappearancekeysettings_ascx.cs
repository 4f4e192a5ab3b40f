// Compiled form of ~/Controls/TurretLayout/KeySettings/IntercomAppearanceKeySettings.ascx, written from its code-behind.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keysettings_intercomappearancekeysettings_ascx : Velrarix.CMS.Web.Controls.TurretLayout.IntercomAppearanceKeySettings {

        public controls_turretlayout_keysettings_intercomappearancekeysettings_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeySettings/IntercomAppearanceKeySettings.ascx";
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

        private void @__BuildControlTree(global::ASP.controls_turretlayout_keysettings_intercomappearancekeysettings_ascx @__ctrl) {
            CMSFieldSet c1 = new CMSFieldSet();
            c1.ApplyStyleSheetSkin(this.Page);
            c1.CssClass = "iD808_KE_FieldSet";
            c1.Text = this.@__LocalText("SettingsGroupBoxLabelText");
            HtmlTable c2 = new HtmlTable();
            HtmlTableRow c3 = new HtmlTableRow();
            this.AppNoRow = c3;
            c3.ID = "AppNoRow";
            HtmlTableCell c4 = new HtmlTableCell();
            Label c5 = new Label();
            this.lblAppNo = c5;
            c5.ApplyStyleSheetSkin(this.Page);
            c5.ID = "lblAppNo";
            c5.Text = this.@__LocalText("AppearanceNumberText");
            ((IParserAccessor)(c4)).AddParsedSubObject(c5);
            ((IParserAccessor)(c3)).AddParsedSubObject(c4);
            HtmlTableCell c6 = new HtmlTableCell();
            CMSDropDownList c7 = new CMSDropDownList();
            this.ddlAppearanceNumber = c7;
            c7.ApplyStyleSheetSkin(this.Page);
            c7.ID = "ddlAppearanceNumber";
            c7.EnableNoSelectionItem = true;
            ((IParserAccessor)(c6)).AddParsedSubObject(c7);
            RequiredFieldValidator c8 = new RequiredFieldValidator();
            this.validRequiredAppNo = c8;
            c8.ApplyStyleSheetSkin(this.Page);
            c8.ID = "validRequiredAppNo";
            c8.ControlToValidate = "ddlAppearanceNumber";
            c8.ValidationGroup = "KeyEntryValidation";
            c8.ErrorMessage = this.@__GlobalText("Error", "NoAppNumber");
            c8.InitialValue = this.@__GlobalText("iManager", "Default_NoSelectionValue");
            ((IParserAccessor)(c6)).AddParsedSubObject(c8);
            ((IParserAccessor)(c3)).AddParsedSubObject(c6);
            ((IParserAccessor)(c2)).AddParsedSubObject(c3);
            ((IParserAccessor)(c1)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            global::ASP.controls_turretlayout_alertdataentry_ascx c9 = new global::ASP.controls_turretlayout_alertdataentry_ascx();
            c9.InitializeAsUserControl(this.Page);
            this.alertDataEntry = c9;
            c9.ID = "alertDataEntry";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c9);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
