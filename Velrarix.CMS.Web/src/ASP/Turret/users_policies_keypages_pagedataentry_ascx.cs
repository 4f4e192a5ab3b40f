// Compiled form of ~/Users/Policies/KeyPages/PageDataEntry.ascx, written from its markup in part 058.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_keypages_pagedataentry_ascx : Velrarix.CMS.Web.UserPolicies.KeyPages.PageDataEntry {

        public users_policies_keypages_pagedataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/KeyPages/PageDataEntry.ascx";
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

        private void @__BuildControlTree(global::ASP.users_policies_keypages_pagedataentry_ascx @__ctrl) {
            HtmlTable c1 = new HtmlTable();
            HtmlTableRow c2 = new HtmlTableRow();
            HtmlTableCell c3 = new HtmlTableCell();
            Label c4 = new Label();
            this.lblPageName = c4;
            c4.ApplyStyleSheetSkin(this.Page);
            c4.ID = "lblPageName";
            c4.Text = this.@__LocalText("NameText");
            ((IParserAccessor)(c3)).AddParsedSubObject(c4);
            ((IParserAccessor)(c2)).AddParsedSubObject(c3);
            HtmlTableCell c5 = new HtmlTableCell();
            global::ASP.CMSTextBox c6 = new global::ASP.CMSTextBox();
            c6.InitializeAsUserControl(this.Page);
            this.txtPageName = c6;
            c6.ID = "txtPageName";
            c6.MaxLength = 39;
            ((IParserAccessor)(c5)).AddParsedSubObject(c6);
            ((IParserAccessor)(c2)).AddParsedSubObject(c5);
            ((IParserAccessor)(c1)).AddParsedSubObject(c2);
            HtmlTableRow c7 = new HtmlTableRow();
            HtmlTableCell c8 = new HtmlTableCell();
            Label c9 = new Label();
            this.lblAllowAlertEditing = c9;
            c9.ApplyStyleSheetSkin(this.Page);
            c9.ID = "lblAllowAlertEditing";
            c9.Text = this.@__LocalText("AllowAlertEditingText");
            ((IParserAccessor)(c8)).AddParsedSubObject(c9);
            ((IParserAccessor)(c7)).AddParsedSubObject(c8);
            HtmlTableCell c10 = new HtmlTableCell();
            CMSCheckBox c11 = new CMSCheckBox();
            this.chkAllowAlertEditing = c11;
            c11.ApplyStyleSheetSkin(this.Page);
            c11.ID = "chkAllowAlertEditing";
            ((IParserAccessor)(c10)).AddParsedSubObject(c11);
            ((IParserAccessor)(c7)).AddParsedSubObject(c10);
            ((IParserAccessor)(c1)).AddParsedSubObject(c7);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
