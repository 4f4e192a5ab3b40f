// Compiled form of ~/Controls/TurretLayout/ScreenKey.ascx, written from its markup in part 067.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_screenkey_ascx : Velrarix.CMS.Web.Controls.TurretLayout.ScreenKey {

        public controls_turretlayout_screenkey_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/ScreenKey.ascx";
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

        private void @__BuildControlTree(global::ASP.controls_turretlayout_screenkey_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
            LinkButton c1 = new LinkButton();
            this.Entry = c1;
            c1.ApplyStyleSheetSkin(this.Page);
            c1.ID = "Entry";
            c1.CssClass = "iD808_KE_Unassigned";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
            Image c2 = new Image();
            this.SelectionBox = c2;
            c2.ApplyStyleSheetSkin(this.Page);
            c2.ID = "SelectionBox";
            c2.CssClass = "iD808SelectionBox";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
            Image c3 = new Image();
            this.LockedIcon = c3;
            c3.ApplyStyleSheetSkin(this.Page);
            c3.ID = "LockedIcon";
            c3.CssClass = "iD808_KE_Locked";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c3);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
