// Compiled form of ~/Controls/TurretLayout/KeySettings/VoiceServiceKeySettings.ascx, written from its code-behind.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keysettings_voiceservicekeysettings_ascx : Velrarix.CMS.Web.Controls.TurretLayout.VoiceServiceKeySettings {

        public controls_turretlayout_keysettings_voiceservicekeysettings_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeySettings/VoiceServiceKeySettings.ascx";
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

        private void @__BuildControlTree(global::ASP.controls_turretlayout_keysettings_voiceservicekeysettings_ascx @__ctrl) {
            CMSFieldSet c1 = new CMSFieldSet();
            c1.ApplyStyleSheetSkin(this.Page);
            c1.CssClass = "iD808_KE_FieldSet";
            c1.Text = this.@__LocalText("SettingsGroupBoxLabelText");
            Panel c2 = new Panel();
            this.vsSettingsPanel = c2;
            c2.ApplyStyleSheetSkin(this.Page);
            c2.ID = "vsSettingsPanel";
            HtmlTable c3 = new HtmlTable();
            HtmlTableRow c4 = new HtmlTableRow();
            HtmlTableCell c5 = new HtmlTableCell();
            Label c6 = new Label();
            this.lblVoiceServiceMode = c6;
            c6.ApplyStyleSheetSkin(this.Page);
            c6.ID = "lblVoiceServiceMode";
            c6.Text = this.@__LocalText("VoiceServiceModeText");
            ((IParserAccessor)(c5)).AddParsedSubObject(c6);
            ((IParserAccessor)(c4)).AddParsedSubObject(c5);
            HtmlTableCell c7 = new HtmlTableCell();
            CMSDropDownList c8 = new CMSDropDownList();
            this.ddlVoiceServiceMode = c8;
            c8.ApplyStyleSheetSkin(this.Page);
            c8.ID = "ddlVoiceServiceMode";
            c8.EnableNoSelectionItem = true;
            c8.AutoPostBack = true;
            c8.SelectedIndexChanged += new EventHandler(this.ddlVoiceServiceMode_SelectedIndexChanged);
            ((IParserAccessor)(c7)).AddParsedSubObject(c8);
            ((IParserAccessor)(c4)).AddParsedSubObject(c7);
            ((IParserAccessor)(c3)).AddParsedSubObject(c4);
            HtmlTableRow c9 = new HtmlTableRow();
            HtmlTableCell c10 = new HtmlTableCell();
            Label c11 = new Label();
            this.lblVoiceServices = c11;
            c11.ApplyStyleSheetSkin(this.Page);
            c11.ID = "lblVoiceServices";
            c11.Text = this.@__LocalText("VoiceServicesText");
            ((IParserAccessor)(c10)).AddParsedSubObject(c11);
            ((IParserAccessor)(c9)).AddParsedSubObject(c10);
            HtmlTableCell c12 = new HtmlTableCell();
            CMSDropDownList c13 = new CMSDropDownList();
            this.ddlVoiceServices = c13;
            c13.ApplyStyleSheetSkin(this.Page);
            c13.ID = "ddlVoiceServices";
            c13.EnableNoSelectionItem = true;
            c13.AutoPostBack = true;
            c13.SelectedIndexChanged += new EventHandler(this.ddlVoiceServices_SelectedIndexChanged);
            ((IParserAccessor)(c12)).AddParsedSubObject(c13);
            RequiredFieldValidator c14 = new RequiredFieldValidator();
            this.validRequiredEntry = c14;
            c14.ApplyStyleSheetSkin(this.Page);
            c14.ID = "validRequiredEntry";
            c14.ControlToValidate = "ddlVoiceServices";
            c14.ValidationGroup = "KeyEntryValidation";
            c14.ErrorMessage = this.@__GlobalText("Error", "NoVoiceService");
            c14.InitialValue = this.@__GlobalText("iManager", "Default_NoSelectionValue");
            ((IParserAccessor)(c12)).AddParsedSubObject(c14);
            CMSLink c15 = new CMSLink();
            this.urlVoiceServices = c15;
            c15.ApplyStyleSheetSkin(this.Page);
            c15.ID = "urlVoiceServices";
            c15.AssociatedDropDownList = "ddlVoiceServices";
            c15.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VoiceService;
            ((IParserAccessor)(c12)).AddParsedSubObject(c15);
            ((IParserAccessor)(c9)).AddParsedSubObject(c12);
            ((IParserAccessor)(c3)).AddParsedSubObject(c9);
            ((IParserAccessor)(c2)).AddParsedSubObject(c3);
            ((IParserAccessor)(c1)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            global::ASP.controls_turretlayout_alertdataentry_ascx c16 = new global::ASP.controls_turretlayout_alertdataentry_ascx();
            c16.InitializeAsUserControl(this.Page);
            this.alertDataEntry = c16;
            c16.ID = "alertDataEntry";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c16);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
