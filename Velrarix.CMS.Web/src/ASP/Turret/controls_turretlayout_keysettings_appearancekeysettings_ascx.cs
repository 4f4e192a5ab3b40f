// Compiled form of ~/Controls/TurretLayout/KeySettings/AppearanceKeySettings.ascx, written from its code-behind.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keysettings_appearancekeysettings_ascx : Velrarix.CMS.Web.Controls.TurretLayout.AppearanceKeySettings {

        public controls_turretlayout_keysettings_appearancekeysettings_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeySettings/AppearanceKeySettings.ascx";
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

        private void @__BuildControlTree(global::ASP.controls_turretlayout_keysettings_appearancekeysettings_ascx @__ctrl) {
            CMSFieldSet c1 = new CMSFieldSet();
            c1.ApplyStyleSheetSkin(this.Page);
            c1.CssClass = "iD808_KE_FieldSet";
            c1.Text = this.@__LocalText("SettingsGroupBoxLabelText");
            HtmlTable c2 = new HtmlTable();
            HtmlTableRow c3 = new HtmlTableRow();
            HtmlTableCell c4 = new HtmlTableCell();
            Label c5 = new Label();
            this.lblPBXAppType = c5;
            c5.ApplyStyleSheetSkin(this.Page);
            c5.ID = "lblPBXAppType";
            c5.Text = this.@__LocalText("PBXAppearanceTypeText");
            ((IParserAccessor)(c4)).AddParsedSubObject(c5);
            ((IParserAccessor)(c3)).AddParsedSubObject(c4);
            HtmlTableCell c6 = new HtmlTableCell();
            CMSDropDownList c7 = new CMSDropDownList();
            this.ddlPBXAppType = c7;
            c7.ApplyStyleSheetSkin(this.Page);
            c7.ID = "ddlPBXAppType";
            c7.EnableNoSelectionItem = true;
            c7.AutoPostBack = true;
            c7.SelectedIndexChanged += new EventHandler(this.ddlPBXAppType_SelectedIndexChanged);
            ((IParserAccessor)(c6)).AddParsedSubObject(c7);
            ((IParserAccessor)(c3)).AddParsedSubObject(c6);
            ((IParserAccessor)(c2)).AddParsedSubObject(c3);
            HtmlTableRow c8 = new HtmlTableRow();
            HtmlTableCell c9 = new HtmlTableCell();
            Label c10 = new Label();
            this.lblPBXApps = c10;
            c10.ApplyStyleSheetSkin(this.Page);
            c10.ID = "lblPBXApps";
            c10.Text = this.@__LocalText("PBXAppsText");
            ((IParserAccessor)(c9)).AddParsedSubObject(c10);
            ((IParserAccessor)(c8)).AddParsedSubObject(c9);
            HtmlTableCell c11 = new HtmlTableCell();
            CMSDropDownList c12 = new CMSDropDownList();
            this.ddlPBXApps = c12;
            c12.ApplyStyleSheetSkin(this.Page);
            c12.ID = "ddlPBXApps";
            c12.EnableNoSelectionItem = true;
            c12.AutoPostBack = true;
            c12.SelectedIndexChanged += new EventHandler(this.ddlPBXApps_SelectedIndexChanged);
            ((IParserAccessor)(c11)).AddParsedSubObject(c12);
            RequiredFieldValidator c13 = new RequiredFieldValidator();
            this.validRequiredEntry = c13;
            c13.ApplyStyleSheetSkin(this.Page);
            c13.ID = "validRequiredEntry";
            c13.ControlToValidate = "ddlPBXApps";
            c13.ValidationGroup = "KeyEntryValidation";
            c13.ErrorMessage = this.@__GlobalText("Error", "NoPBXAppearance");
            c13.InitialValue = this.@__GlobalText("iManager", "Default_NoSelectionValue");
            ((IParserAccessor)(c11)).AddParsedSubObject(c13);
            CMSLink c14 = new CMSLink();
            this.urlPBXApps = c14;
            c14.ApplyStyleSheetSkin(this.Page);
            c14.ID = "urlPBXApps";
            c14.AssociatedDropDownList = "ddlPBXApps";
            c14.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.PBXAppearance;
            ((IParserAccessor)(c11)).AddParsedSubObject(c14);
            ((IParserAccessor)(c8)).AddParsedSubObject(c11);
            ((IParserAccessor)(c2)).AddParsedSubObject(c8);
            HtmlTableRow c15 = new HtmlTableRow();
            this.AppNoRow = c15;
            c15.ID = "AppNoRow";
            HtmlTableCell c16 = new HtmlTableCell();
            Label c17 = new Label();
            this.lblAppNo = c17;
            c17.ApplyStyleSheetSkin(this.Page);
            c17.ID = "lblAppNo";
            c17.Text = this.@__LocalText("AppearanceNumberText");
            ((IParserAccessor)(c16)).AddParsedSubObject(c17);
            ((IParserAccessor)(c15)).AddParsedSubObject(c16);
            HtmlTableCell c18 = new HtmlTableCell();
            CMSDropDownList c19 = new CMSDropDownList();
            this.ddlAppNo = c19;
            c19.ApplyStyleSheetSkin(this.Page);
            c19.ID = "ddlAppNo";
            c19.EnableNoSelectionItem = true;
            ((IParserAccessor)(c18)).AddParsedSubObject(c19);
            RequiredFieldValidator c20 = new RequiredFieldValidator();
            this.validRequiredAppNo = c20;
            c20.ApplyStyleSheetSkin(this.Page);
            c20.ID = "validRequiredAppNo";
            c20.ControlToValidate = "ddlAppNo";
            c20.ValidationGroup = "KeyEntryValidation";
            c20.ErrorMessage = this.@__GlobalText("Error", "NoAppNumber");
            c20.InitialValue = this.@__GlobalText("iManager", "Default_NoSelectionValue");
            ((IParserAccessor)(c18)).AddParsedSubObject(c20);
            ((IParserAccessor)(c15)).AddParsedSubObject(c18);
            ((IParserAccessor)(c2)).AddParsedSubObject(c15);
            ((IParserAccessor)(c1)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            global::ASP.controls_turretlayout_alertdataentry_ascx c21 = new global::ASP.controls_turretlayout_alertdataentry_ascx();
            c21.InitializeAsUserControl(this.Page);
            this.alertDataEntry = c21;
            c21.ID = "alertDataEntry";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c21);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
