// Compiled form of ~/Controls/TurretLayout/LayoutMutator.ascx, written from its markup in part 067.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_layoutmutator_ascx : Velrarix.CMS.Web.Controls.TurretLayout.LayoutMutator {

        public controls_turretlayout_layoutmutator_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/LayoutMutator.ascx";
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

        private void @__BuildControlTree(global::ASP.controls_turretlayout_layoutmutator_ascx @__ctrl) {
            Panel c1 = new Panel();
            c1.ApplyStyleSheetSkin(this.Page);
            c1.CssClass = "turretLayoutBottomBarElement";
            ((IParserAccessor)(c1)).AddParsedSubObject(new LiteralControl("\r\n    "));
            PlaceHolder c2 = new PlaceHolder();
            this.UnitSelectorPH = c2;
            c2.ApplyStyleSheetSkin(this.Page);
            c2.ID = "UnitSelectorPH";
            ((IParserAccessor)(c1)).AddParsedSubObject(c2);
            ((IParserAccessor)(c1)).AddParsedSubObject(new LiteralControl("\r\n"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
