// Compiled form of ~/Controls/TurretLayout/KeySettings/SpeakerKeySettings.ascx, written from its markup in part 039.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keysettings_speakerkeysettings_ascx : Velrarix.CMS.Web.Controls.TurretLayout.SpeakerKeySettings {

        public controls_turretlayout_keysettings_speakerkeysettings_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeySettings/SpeakerKeySettings.ascx";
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

        private void @__BuildControlTree(global::ASP.controls_turretlayout_keysettings_speakerkeysettings_ascx @__ctrl) {
            CMSFieldSet c1 = new CMSFieldSet();
            c1.ApplyStyleSheetSkin(this.Page);
            c1.CssClass = "iD808_KE_FieldSet";
            c1.Text = this.@__LocalText("SpeakerChannelSettingsGroupBoxLabelText");
            HtmlTable c2 = new HtmlTable();
            HtmlTableRow c3 = new HtmlTableRow();
            HtmlTableCell c4 = new HtmlTableCell();
            Label c5 = new Label();
            this.lblSpeakerPaging = c5;
            c5.ApplyStyleSheetSkin(this.Page);
            c5.ID = "lblSpeakerPaging";
            c5.Text = this.@__LocalText("SpeakerPagingText");
            ((IParserAccessor)(c4)).AddParsedSubObject(c5);
            ((IParserAccessor)(c3)).AddParsedSubObject(c4);
            HtmlTableCell c6 = new HtmlTableCell();
            CMSCheckBox c7 = new CMSCheckBox();
            this.chkSpeakerPaging = c7;
            c7.ApplyStyleSheetSkin(this.Page);
            c7.ID = "chkSpeakerPaging";
            c7.AutoPostBack = true;
            c7.CheckedChanged += new EventHandler(this.chkSpeakerPaging_CheckedChanged);
            ((IParserAccessor)(c6)).AddParsedSubObject(c7);
            ((IParserAccessor)(c3)).AddParsedSubObject(c6);
            ((IParserAccessor)(c2)).AddParsedSubObject(c3);
            HtmlTableRow c8 = new HtmlTableRow();
            this.trLatching = c8;
            c8.ID = "trLatching";
            HtmlTableCell c9 = new HtmlTableCell();
            Label c10 = new Label();
            this.lblLatching = c10;
            c10.ApplyStyleSheetSkin(this.Page);
            c10.ID = "lblLatching";
            c10.Text = this.@__LocalText("LatchingText");
            ((IParserAccessor)(c9)).AddParsedSubObject(c10);
            ((IParserAccessor)(c8)).AddParsedSubObject(c9);
            HtmlTableCell c11 = new HtmlTableCell();
            CMSCheckBox c12 = new CMSCheckBox();
            this.chkLatching = c12;
            c12.ApplyStyleSheetSkin(this.Page);
            c12.ID = "chkLatching";
            ((IParserAccessor)(c11)).AddParsedSubObject(c12);
            ((IParserAccessor)(c8)).AddParsedSubObject(c11);
            ((IParserAccessor)(c2)).AddParsedSubObject(c8);
            HtmlTableRow c13 = new HtmlTableRow();
            HtmlTableCell c14 = new HtmlTableCell();
            Label c15 = new Label();
            this.lblAutoAnswer = c15;
            c15.ApplyStyleSheetSkin(this.Page);
            c15.ID = "lblAutoAnswer";
            c15.Text = this.@__LocalText("AutoAnswerText");
            ((IParserAccessor)(c14)).AddParsedSubObject(c15);
            ((IParserAccessor)(c13)).AddParsedSubObject(c14);
            HtmlTableCell c16 = new HtmlTableCell();
            CMSCheckBox c17 = new CMSCheckBox();
            this.chkAutoAnswer = c17;
            c17.ApplyStyleSheetSkin(this.Page);
            c17.ID = "chkAutoAnswer";
            ((IParserAccessor)(c16)).AddParsedSubObject(c17);
            ((IParserAccessor)(c13)).AddParsedSubObject(c16);
            ((IParserAccessor)(c2)).AddParsedSubObject(c13);
            ((IParserAccessor)(c1)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            CMSFieldSet c18 = new CMSFieldSet();
            c18.ApplyStyleSheetSkin(this.Page);
            c18.CssClass = "iD808_KE_FieldSet";
            c18.Text = this.@__LocalText("LinkedAppearanceGroupBoxLabelText");
            Panel c19 = new Panel();
            this.LinkedAppearancePanel = c19;
            c19.ApplyStyleSheetSkin(this.Page);
            c19.ID = "LinkedAppearancePanel";
            HtmlTable c20 = new HtmlTable();
            HtmlTableRow c21 = new HtmlTableRow();
            HtmlTableCell c22 = new HtmlTableCell();
            Label c23 = new Label();
            this.lblSpeakerPage = c23;
            c23.ApplyStyleSheetSkin(this.Page);
            c23.ID = "lblSpeakerPage";
            c23.Text = this.@__LocalText("SpeakerPageText");
            ((IParserAccessor)(c22)).AddParsedSubObject(c23);
            ((IParserAccessor)(c21)).AddParsedSubObject(c22);
            HtmlTableCell c24 = new HtmlTableCell();
            global::ASP.CMSTextBox c25 = new global::ASP.CMSTextBox();
            c25.InitializeAsUserControl(this.Page);
            this.txtSpeakerPage = c25;
            c25.ID = "txtSpeakerPage";
            c25.ReadOnly = true;
            c25.Text = this.@__LocalText("SpeakerPageNotApplicable");
            ((IParserAccessor)(c24)).AddParsedSubObject(c25);
            ((IParserAccessor)(c21)).AddParsedSubObject(c24);
            ((IParserAccessor)(c20)).AddParsedSubObject(c21);
            HtmlTableRow c26 = new HtmlTableRow();
            HtmlTableCell c27 = new HtmlTableCell();
            Label c28 = new Label();
            this.lblPriority = c28;
            c28.ApplyStyleSheetSkin(this.Page);
            c28.ID = "lblPriority";
            c28.Text = this.@__LocalText("PriorityText");
            ((IParserAccessor)(c27)).AddParsedSubObject(c28);
            ((IParserAccessor)(c26)).AddParsedSubObject(c27);
            HtmlTableCell c29 = new HtmlTableCell();
            CMSDropDownList c30 = new CMSDropDownList();
            this.ddlPriority = c30;
            c30.ApplyStyleSheetSkin(this.Page);
            c30.ID = "ddlPriority";
            c30.AutoPostBack = true;
            c30.SelectedIndexChanged += new EventHandler(this.ddlPriority_SelectedIndexChanged);
            ((IParserAccessor)(c29)).AddParsedSubObject(c30);
            ((IParserAccessor)(c26)).AddParsedSubObject(c29);
            ((IParserAccessor)(c20)).AddParsedSubObject(c26);
            HtmlTableRow c31 = new HtmlTableRow();
            HtmlTableCell c32 = new HtmlTableCell();
            Label c33 = new Label();
            this.lblALR = c33;
            c33.ApplyStyleSheetSkin(this.Page);
            c33.ID = "lblALR";
            c33.Text = this.@__LocalText("ALRText");
            ((IParserAccessor)(c32)).AddParsedSubObject(c33);
            ((IParserAccessor)(c31)).AddParsedSubObject(c32);
            HtmlTableCell c34 = new HtmlTableCell();
            CMSDropDownList c35 = new CMSDropDownList();
            this.ddlALR = c35;
            c35.ApplyStyleSheetSkin(this.Page);
            c35.ID = "ddlALR";
            ((IParserAccessor)(c34)).AddParsedSubObject(c35);
            ((IParserAccessor)(c31)).AddParsedSubObject(c34);
            ((IParserAccessor)(c20)).AddParsedSubObject(c31);
            HtmlTableRow c36 = new HtmlTableRow();
            HtmlTableCell c37 = new HtmlTableCell();
            Label c38 = new Label();
            this.lblAppearanceType = c38;
            c38.ApplyStyleSheetSkin(this.Page);
            c38.ID = "lblAppearanceType";
            c38.Text = this.@__LocalText("AppearanceTypeText");
            ((IParserAccessor)(c37)).AddParsedSubObject(c38);
            ((IParserAccessor)(c36)).AddParsedSubObject(c37);
            HtmlTableCell c39 = new HtmlTableCell();
            CMSDropDownList c40 = new CMSDropDownList();
            this.ddlAppearanceType = c40;
            c40.ApplyStyleSheetSkin(this.Page);
            c40.ID = "ddlAppearanceType";
            c40.EnableNoSelectionItem = true;
            c40.AutoPostBack = true;
            c40.SelectedIndexChanged += new EventHandler(this.ddlAppearanceType_SelectedIndexChanged);
            ((IParserAccessor)(c39)).AddParsedSubObject(c40);
            ((IParserAccessor)(c36)).AddParsedSubObject(c39);
            ((IParserAccessor)(c20)).AddParsedSubObject(c36);
            HtmlTableRow c41 = new HtmlTableRow();
            HtmlTableCell c42 = new HtmlTableCell();
            Label c43 = new Label();
            this.lblAppearanceKey = c43;
            c43.ApplyStyleSheetSkin(this.Page);
            c43.ID = "lblAppearanceKey";
            c43.Text = this.@__LocalText("AppearanceText");
            ((IParserAccessor)(c42)).AddParsedSubObject(c43);
            ((IParserAccessor)(c41)).AddParsedSubObject(c42);
            HtmlTableCell c44 = new HtmlTableCell();
            CMSDropDownList c45 = new CMSDropDownList();
            this.ddlAppearanceKey = c45;
            c45.ApplyStyleSheetSkin(this.Page);
            c45.ID = "ddlAppearanceKey";
            c45.EnableNoSelectionItem = true;
            ((IParserAccessor)(c44)).AddParsedSubObject(c45);
            RequiredFieldValidator c46 = new RequiredFieldValidator();
            this.validRequiredAppearanceKey = c46;
            c46.ApplyStyleSheetSkin(this.Page);
            c46.ID = "validRequiredAppearanceKey";
            c46.ControlToValidate = "ddlAppearanceKey";
            c46.ValidationGroup = "KeyEntryValidation";
            c46.ErrorMessage = this.@__GlobalText("Error", "NoAppearanceKey");
            ((IParserAccessor)(c44)).AddParsedSubObject(c46);
            ((IParserAccessor)(c41)).AddParsedSubObject(c44);
            ((IParserAccessor)(c20)).AddParsedSubObject(c41);
            ((IParserAccessor)(c19)).AddParsedSubObject(c20);
            ((IParserAccessor)(c18)).AddParsedSubObject(c19);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c18);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
