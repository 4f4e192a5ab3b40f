// Compiled form of ~/Users/Policies/KeyPages/PagingControls.ascx, written from its markup in part 058.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_keypages_pagingcontrols_ascx : Velrarix.CMS.Web.UserPolicies.KeyPages.PagingControls {

        public users_policies_keypages_pagingcontrols_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/KeyPages/PagingControls.ascx";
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

        private void @__BuildControlTree(global::ASP.users_policies_keypages_pagingcontrols_ascx @__ctrl) {
            Label c1 = new Label();
            this.lblSubPage = c1;
            c1.ApplyStyleSheetSkin(this.Page);
            c1.ID = "lblSubPage";
            c1.Text = this.@__LocalText("SubPageNumberText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
            CMSDropDownList c2 = new CMSDropDownList();
            this.ddlSubPage = c2;
            c2.ApplyStyleSheetSkin(this.Page);
            c2.ID = "ddlSubPage";
            c2.Width = Unit.Pixel(44);
            c2.Style["vertical-align"] = "middle";
            c2.MinimumRequiredWritePermission = eWritePermission.None;
            c2.AutoPostBack = true;
            c2.SelectedIndexChanged += new EventHandler(this.ddlSubPage_SelectedIndexChanged);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
