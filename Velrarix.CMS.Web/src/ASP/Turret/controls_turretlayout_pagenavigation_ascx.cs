// Compiled form of ~/Controls/TurretLayout/PageNavigation.ascx, written from its markup in part 067.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_pagenavigation_ascx : Velrarix.CMS.Web.Controls.TurretLayout.PageNavigation {

        public controls_turretlayout_pagenavigation_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/PageNavigation.ascx";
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

        private void @__BuildControlTree(global::ASP.controls_turretlayout_pagenavigation_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
            HtmlGenericControl c1 = new HtmlGenericControl("div");
            this.pageNavButtonsDiv = c1;
            c1.ID = "pageNavButtonsDiv";
            ((IParserAccessor)(c1)).AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlGenericControl c2 = new HtmlGenericControl("div");
            this.PreviousPageDiv = c2;
            c2.ID = "PreviousPageDiv";
            c2.Attributes["class"] = "iD808PreviousPageBtn";
            ((IParserAccessor)(c2)).AddParsedSubObject(new LiteralControl("\r\n        "));
            ImageButton c3 = new ImageButton();
            this.PreviousPageBtn = c3;
            c3.ApplyStyleSheetSkin(this.Page);
            c3.ID = "PreviousPageBtn";
            c3.CssClass = "iD808PreviousPageBtn";
            c3.CausesValidation = false;
            c3.ImageUrl = this.@__LocalText("PreviousPageImgUrl");
            c3.ToolTip = this.@__LocalText("PreviousPageTooltipText");
            c3.Click += new ImageClickEventHandler(this.PageNavigationControl_PreviousPage_Click);
            ((IParserAccessor)(c2)).AddParsedSubObject(c3);
            ((IParserAccessor)(c2)).AddParsedSubObject(new LiteralControl("\r\n    "));
            ((IParserAccessor)(c1)).AddParsedSubObject(c2);
            ((IParserAccessor)(c1)).AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlGenericControl c4 = new HtmlGenericControl("div");
            this.NextPageDiv = c4;
            c4.ID = "NextPageDiv";
            c4.Attributes["class"] = "iD808NextPageBtn";
            ((IParserAccessor)(c4)).AddParsedSubObject(new LiteralControl("\r\n        "));
            ImageButton c5 = new ImageButton();
            this.NextPageBtn = c5;
            c5.ApplyStyleSheetSkin(this.Page);
            c5.ID = "NextPageBtn";
            c5.CssClass = "iD808NextPageBtn";
            c5.CausesValidation = false;
            c5.ImageUrl = this.@__LocalText("NextPageImgUrl");
            c5.ToolTip = this.@__LocalText("NextPageTooltipText");
            c5.Click += new ImageClickEventHandler(this.PageNavigationControl_NextPage_Click);
            ((IParserAccessor)(c4)).AddParsedSubObject(c5);
            ((IParserAccessor)(c4)).AddParsedSubObject(new LiteralControl("\r\n    "));
            ((IParserAccessor)(c1)).AddParsedSubObject(c4);
            ((IParserAccessor)(c1)).AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlGenericControl c6 = new HtmlGenericControl("div");
            this.PreviousSubPageDiv = c6;
            c6.ID = "PreviousSubPageDiv";
            c6.Attributes["class"] = "iD808PreviousSubPageBtn";
            ((IParserAccessor)(c6)).AddParsedSubObject(new LiteralControl("\r\n        "));
            ImageButton c7 = new ImageButton();
            this.PreviousSubPageBtn = c7;
            c7.ApplyStyleSheetSkin(this.Page);
            c7.ID = "PreviousSubPageBtn";
            c7.CssClass = "iD808PreviousSubPageBtn";
            c7.CausesValidation = false;
            c7.ImageUrl = this.@__LocalText("PreviousSubpageImgUrl");
            c7.ToolTip = this.@__LocalText("PreviousSubPageTooltipText");
            c7.Click += new ImageClickEventHandler(this.PageNavigationControl_PreviousSubPage_Click);
            ((IParserAccessor)(c6)).AddParsedSubObject(c7);
            ((IParserAccessor)(c6)).AddParsedSubObject(new LiteralControl("\r\n    "));
            ((IParserAccessor)(c1)).AddParsedSubObject(c6);
            ((IParserAccessor)(c1)).AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlGenericControl c8 = new HtmlGenericControl("div");
            this.NextSubPageDiv = c8;
            c8.ID = "NextSubPageDiv";
            c8.Attributes["class"] = "iD808NextSubPageBtn";
            ((IParserAccessor)(c8)).AddParsedSubObject(new LiteralControl("\r\n        "));
            ImageButton c9 = new ImageButton();
            this.NextSubPageBtn = c9;
            c9.ApplyStyleSheetSkin(this.Page);
            c9.ID = "NextSubPageBtn";
            c9.CssClass = "iD808NextSubPageBtn";
            c9.CausesValidation = false;
            c9.ImageUrl = this.@__LocalText("NextSubpageImgUrl");
            c9.ToolTip = this.@__LocalText("NextSubPageTooltipText");
            c9.Click += new ImageClickEventHandler(this.PageNavigationControl_NextSubPage_Click);
            ((IParserAccessor)(c8)).AddParsedSubObject(c9);
            ((IParserAccessor)(c8)).AddParsedSubObject(new LiteralControl("\r\n    "));
            ((IParserAccessor)(c1)).AddParsedSubObject(c8);
            ((IParserAccessor)(c1)).AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlGenericControl c10 = new HtmlGenericControl("div");
            this.RefreshDiv = c10;
            c10.ID = "RefreshDiv";
            c10.Attributes["class"] = "iD808RefreshBtn";
            ((IParserAccessor)(c10)).AddParsedSubObject(new LiteralControl("\r\n        "));
            ImageButton c11 = new ImageButton();
            this.RefreshBtn = c11;
            c11.ApplyStyleSheetSkin(this.Page);
            c11.ID = "RefreshBtn";
            c11.CssClass = "iD808RefreshBtn";
            c11.CausesValidation = false;
            c11.ImageUrl = this.@__LocalText("RefreshImgUrl");
            c11.ToolTip = this.@__LocalText("RefreshTooltipText");
            c11.Click += new ImageClickEventHandler(this.PageNavigationControl_Refresh_Click);
            ((IParserAccessor)(c10)).AddParsedSubObject(c11);
            ((IParserAccessor)(c10)).AddParsedSubObject(new LiteralControl("\r\n    "));
            ((IParserAccessor)(c1)).AddParsedSubObject(c10);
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
