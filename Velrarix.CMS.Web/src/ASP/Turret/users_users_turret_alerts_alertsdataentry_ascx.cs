// Compiled form of ~/Users/Users/Turret/Alerts/AlertsDataEntry.ascx, written from its code-behind.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_alerts_alertsdataentry_ascx : Velrarix.CMS.Web.Users.AlertsDataEntry {

        public users_users_turret_alerts_alertsdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/Alerts/AlertsDataEntry.ascx";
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

        private void @__BuildControlTree(global::ASP.users_users_turret_alerts_alertsdataentry_ascx @__ctrl) {
            HtmlTable c1 = new HtmlTable();
            HtmlTableRow c2 = new HtmlTableRow();
            HtmlTableCell c3 = new HtmlTableCell();
            Label c4 = new Label();
            this.lblTitle = c4;
            c4.ApplyStyleSheetSkin(this.Page);
            c4.ID = "lblTitle";
            c4.Text = this.@__LocalText("TitleText");
            ((IParserAccessor)(c3)).AddParsedSubObject(c4);
            ((IParserAccessor)(c2)).AddParsedSubObject(c3);
            HtmlTableCell c5 = new HtmlTableCell();
            global::ASP.CMSTextBox c6 = new global::ASP.CMSTextBox();
            c6.InitializeAsUserControl(this.Page);
            this.txtName = c6;
            c6.ID = "txtName";
            ((IParserAccessor)(c5)).AddParsedSubObject(c6);
            ((IParserAccessor)(c2)).AddParsedSubObject(c5);
            ((IParserAccessor)(c1)).AddParsedSubObject(c2);
            HtmlTableRow c7 = new HtmlTableRow();
            HtmlTableCell c8 = new HtmlTableCell();
            Label c9 = new Label();
            this.lblPriority = c9;
            c9.ApplyStyleSheetSkin(this.Page);
            c9.ID = "lblPriority";
            c9.Text = this.@__LocalText("PriorityText");
            ((IParserAccessor)(c8)).AddParsedSubObject(c9);
            ((IParserAccessor)(c7)).AddParsedSubObject(c8);
            HtmlTableCell c10 = new HtmlTableCell();
            global::ASP.CMSNumericTextBox c11 = new global::ASP.CMSNumericTextBox();
            c11.InitializeAsUserControl(this.Page);
            this.txtPriority = c11;
            c11.ID = "txtPriority";
            ((IParserAccessor)(c10)).AddParsedSubObject(c11);
            RequiredFieldValidator c12 = new RequiredFieldValidator();
            this.validRequiredPriority = c12;
            c12.ApplyStyleSheetSkin(this.Page);
            c12.ID = "validRequiredPriority";
            c12.ControlToValidate = "txtPriority";
            c12.Display = ValidatorDisplay.Dynamic;
            c12.ErrorMessage = this.@__LocalText("PriorityRequiredText");
            ((IParserAccessor)(c10)).AddParsedSubObject(c12);
            RangeValidator c13 = new RangeValidator();
            this.validRangePriority = c13;
            c13.ApplyStyleSheetSkin(this.Page);
            c13.ID = "validRangePriority";
            c13.ControlToValidate = "txtPriority";
            c13.Display = ValidatorDisplay.Dynamic;
            c13.Type = ValidationDataType.Integer;
            c13.MinimumValue = "1";
            c13.MaximumValue = "32";
            c13.ErrorMessage = Velrarix.CMS.Common.Constants.InvalidAlertPriorityMessage;
            ((IParserAccessor)(c10)).AddParsedSubObject(c13);
            ((IParserAccessor)(c7)).AddParsedSubObject(c10);
            ((IParserAccessor)(c1)).AddParsedSubObject(c7);
            HtmlTableRow c14 = new HtmlTableRow();
            HtmlTableCell c15 = new HtmlTableCell();
            Label c16 = new Label();
            this.lblMode = c16;
            c16.ApplyStyleSheetSkin(this.Page);
            c16.ID = "lblMode";
            c16.Text = this.@__LocalText("ModeText");
            ((IParserAccessor)(c15)).AddParsedSubObject(c16);
            ((IParserAccessor)(c14)).AddParsedSubObject(c15);
            HtmlTableCell c17 = new HtmlTableCell();
            CMSDropDownList c18 = new CMSDropDownList();
            this.ddlMode = c18;
            c18.ApplyStyleSheetSkin(this.Page);
            c18.ID = "ddlMode";
            ((IParserAccessor)(c17)).AddParsedSubObject(c18);
            ((IParserAccessor)(c14)).AddParsedSubObject(c17);
            ((IParserAccessor)(c1)).AddParsedSubObject(c14);
            HtmlTableRow c19 = new HtmlTableRow();
            HtmlTableCell c20 = new HtmlTableCell();
            Label c21 = new Label();
            this.lblRingTone = c21;
            c21.ApplyStyleSheetSkin(this.Page);
            c21.ID = "lblRingTone";
            c21.Text = this.@__LocalText("RingToneText");
            ((IParserAccessor)(c20)).AddParsedSubObject(c21);
            ((IParserAccessor)(c19)).AddParsedSubObject(c20);
            HtmlTableCell c22 = new HtmlTableCell();
            CMSDropDownList c23 = new CMSDropDownList();
            this.ddlRingTone = c23;
            c23.ApplyStyleSheetSkin(this.Page);
            c23.ID = "ddlRingTone";
            ((IParserAccessor)(c22)).AddParsedSubObject(c23);
            ((IParserAccessor)(c19)).AddParsedSubObject(c22);
            ((IParserAccessor)(c1)).AddParsedSubObject(c19);
            HtmlTableRow c24 = new HtmlTableRow();
            HtmlTableCell c25 = new HtmlTableCell();
            Label c26 = new Label();
            this.lblVolume = c26;
            c26.ApplyStyleSheetSkin(this.Page);
            c26.ID = "lblVolume";
            c26.Text = this.@__LocalText("VolumeText");
            ((IParserAccessor)(c25)).AddParsedSubObject(c26);
            ((IParserAccessor)(c24)).AddParsedSubObject(c25);
            HtmlTableCell c27 = new HtmlTableCell();
            CMSDropDownList c28 = new CMSDropDownList();
            this.ddlVolume = c28;
            c28.ApplyStyleSheetSkin(this.Page);
            c28.ID = "ddlVolume";
            ((IParserAccessor)(c27)).AddParsedSubObject(c28);
            ((IParserAccessor)(c24)).AddParsedSubObject(c27);
            ((IParserAccessor)(c1)).AddParsedSubObject(c24);
            HtmlTableRow c29 = new HtmlTableRow();
            HtmlTableCell c30 = new HtmlTableCell();
            Label c31 = new Label();
            this.lblStyle = c31;
            c31.ApplyStyleSheetSkin(this.Page);
            c31.ID = "lblStyle";
            c31.Text = this.@__LocalText("StyleText");
            ((IParserAccessor)(c30)).AddParsedSubObject(c31);
            ((IParserAccessor)(c29)).AddParsedSubObject(c30);
            HtmlTableCell c32 = new HtmlTableCell();
            CMSDropDownList c33 = new CMSDropDownList();
            this.ddlStyle = c33;
            c33.ApplyStyleSheetSkin(this.Page);
            c33.ID = "ddlStyle";
            ((IParserAccessor)(c32)).AddParsedSubObject(c33);
            ((IParserAccessor)(c29)).AddParsedSubObject(c32);
            ((IParserAccessor)(c1)).AddParsedSubObject(c29);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
