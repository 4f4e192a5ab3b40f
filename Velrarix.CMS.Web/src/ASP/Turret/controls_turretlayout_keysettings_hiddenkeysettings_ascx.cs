// Compiled form of ~/Controls/TurretLayout/KeySettings/HiddenKeySettings.ascx, written from its markup in part 039.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keysettings_hiddenkeysettings_ascx : Velrarix.CMS.Web.Controls.TurretLayout.HiddenKeySettings {

        public controls_turretlayout_keysettings_hiddenkeysettings_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeySettings/HiddenKeySettings.ascx";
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

        private void @__BuildControlTree(global::ASP.controls_turretlayout_keysettings_hiddenkeysettings_ascx @__ctrl) {
            CMSFieldSet c1 = new CMSFieldSet();
            this.keySettingsGroupBox = c1;
            c1.ApplyStyleSheetSkin(this.Page);
            c1.ID = "keySettingsGroupBox";
            c1.CssClass = "iD808_KE_FieldSet";
            HtmlTable c2 = new HtmlTable();
            HtmlTableRow c3 = new HtmlTableRow();
            HtmlTableCell c4 = new HtmlTableCell();
            Label c5 = new Label();
            this.lblHiddenKeys = c5;
            c5.ApplyStyleSheetSkin(this.Page);
            c5.ID = "lblHiddenKeys";
            c5.Text = this.@__LocalText("HiddenKeysText");
            ((IParserAccessor)(c4)).AddParsedSubObject(c5);
            ((IParserAccessor)(c3)).AddParsedSubObject(c4);
            HtmlTableCell c6 = new HtmlTableCell();
            CMSDropDownList c7 = new CMSDropDownList();
            this.ddlHiddenKeys = c7;
            c7.ApplyStyleSheetSkin(this.Page);
            c7.ID = "ddlHiddenKeys";
            c7.EnableNoSelectionItem = true;
            c7.OnClientFocus = "StoreCurrentHiddenKey(this)";
            c7.OnClientSelectedIndexChanged = "KeyHiddenKeysDDLClickHandler(this)";
            c7.AutoPostBack = true;
            c7.SelectedIndexChanged += new EventHandler(this.ddlHiddenKeys_SelectedIndexChanged);
            ((IParserAccessor)(c6)).AddParsedSubObject(c7);
            RequiredFieldValidator c8 = new RequiredFieldValidator();
            this.validRequiredType = c8;
            c8.ApplyStyleSheetSkin(this.Page);
            c8.ID = "validRequiredType";
            c8.ControlToValidate = "ddlHiddenKeys";
            c8.ValidationGroup = "KeyEntryValidation";
            c8.ErrorMessage = this.@__GlobalText("Error", "NoKeySelected");
            c8.InitialValue = this.@__GlobalText("iManager", "Default_NoSelectionValue");
            ((IParserAccessor)(c6)).AddParsedSubObject(c8);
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
