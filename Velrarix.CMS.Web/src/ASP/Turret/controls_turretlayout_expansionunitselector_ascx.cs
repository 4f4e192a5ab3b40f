// Compiled form of ~/Controls/TurretLayout/ExpansionUnitSelector.ascx, written from its code-behind.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_expansionunitselector_ascx : Velrarix.CMS.Web.Controls.TurretLayout.ExpansionUnitSelector {

        public controls_turretlayout_expansionunitselector_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/ExpansionUnitSelector.ascx";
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

        private void @__BuildControlTree(global::ASP.controls_turretlayout_expansionunitselector_ascx @__ctrl) {
            Label c1 = new Label();
            this.lblUnit = c1;
            c1.ApplyStyleSheetSkin(this.Page);
            c1.ID = "lblUnit";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
            CMSDropDownList c2 = new CMSDropDownList();
            this.ddlUnit = c2;
            c2.ApplyStyleSheetSkin(this.Page);
            c2.ID = "ddlUnit";
            c2.SelectedIndexChanged += new EventHandler(this.ddlUnit_SelectedIndexChanged);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
