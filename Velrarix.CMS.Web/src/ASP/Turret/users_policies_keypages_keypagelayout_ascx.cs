// Compiled form of ~/Users/Policies/KeyPages/KeyPageLayout.ascx, written from its code-behind (laid out as the key layout screen, ~/Users/Users/Turret/TurretLayout/KeyLayout.ascx in part 083).
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_keypages_keypagelayout_ascx : Velrarix.CMS.Web.UserPolicies.KeyPages.KeyPageLayout {

        public users_policies_keypages_keypagelayout_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/KeyPages/KeyPageLayout.ascx";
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

        private Velrarix.CMS.Web.Controls.ToolbarButton @__ToolbarButton(string id, string textKey, bool causesValidation, bool enabled, string validationGroup, EventHandler click) {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CausesValidation = causesValidation;
            @__ctrl.Enabled = enabled;
            if (validationGroup != null) {
                @__ctrl.ValidationGroup = validationGroup;
            }
            @__ctrl.Text = Convert.ToString(base.GetGlobalResourceObject("ToolBar", textKey), CultureInfo.CurrentCulture);
            if (click != null) {
                @__ctrl.Click += click;
            }
            return @__ctrl;
        }

        private Velrarix.CMS.Web.Controls.ToolbarSeparator @__ToolbarSeparator(string id) {
            Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarSeparator();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_policies_keypages_keypagelayout_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter c1 = new Telerik.Web.UI.RadSplitter();
            this.KeyPageLayoutSplitter = c1;
            c1.ApplyStyleSheetSkin(this.Page);
            c1.ID = "KeyPageLayoutSplitter";
            c1.Orientation = Orientation.Horizontal;
            c1.ResizeMode = Telerik.Web.UI.SplitterResizeMode.AdjacentPane;
            c1.ResizeWithParentPane = true;
            c1.ResizeWithBrowserWindow = true;
            c1.OnClientResized = "TurretLayout_Splitter_Resized";
            Telerik.Web.UI.RadPane c2 = new Telerik.Web.UI.RadPane();
            this.KeyPageLayoutGraphicPane = c2;
            c2.ApplyStyleSheetSkin(this.Page);
            c2.ID = "KeyPageLayoutGraphicPane";
            c2.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.None;
            global::ASP.users_policies_userpoliciesnavigationbar_ascx c3 = new global::ASP.users_policies_userpoliciesnavigationbar_ascx();
            c3.InitializeAsUserControl(this.Page);
            this.UserPoliciesNavBar = c3;
            c3.ID = "UserPoliciesNavBar";
            c3.ActiveButton = Velrarix.CMS.Web.UserPolicies.UserPoliciesNavigationBar.ButtonType.KeyPageLayout;
            ((IParserAccessor)(c2)).AddParsedSubObject(c3);
            ToolbarControl c4 = new ToolbarControl();
            this.KeyPageLayoutToolbar = c4;
            c4.ApplyStyleSheetSkin(this.Page);
            c4.ID = "KeyPageLayoutToolbar";
            c4.ToolbarComponents = new System.Collections.Generic.List<Control> {
                (this.ApplyPageButton = this.@__ToolbarButton("ApplyPageButton", "ApplyPageButtonText", true, true, null, new EventHandler(this.ApplyPageButton_Click))),
                (this.InsertKeyButton = this.@__ToolbarButton("InsertKeyButton", "InsertButtonText", false, true, null, new EventHandler(this.InsertKeyButton_Click))),
                (this.DeleteKeyButton = this.@__ToolbarButton("DeleteKeyButton", "DeleteKeyButtonText", false, false, null, new EventHandler(this.DeleteKeyButton_Click))),
                (this.ApplyKeyButton = this.@__ToolbarButton("ApplyKeyButton", "ApplyKeyButtonText", true, false, "KeyEntryValidation", new EventHandler(this.ApplyKeyButton_Click))),
                (this.MoveKeyButton = this.@__ToolbarButton("MoveKeyButton", "MoveButtonText", false, true, null, new EventHandler(this.MoveKeyButton_Click))),
                (this.OKButton = this.@__ToolbarButton("OKButton", "OKButtonText", true, true, "KeyEntryValidation", new EventHandler(this.OKButton_Click))),
                (this.CancelButton = this.@__ToolbarButton("CancelButton", "CancelButtonText", false, true, null, new EventHandler(this.CancelButton_Click))),
                (this.ToolbarSeparator1 = this.@__ToolbarSeparator("ToolbarSeparator1")),
                (this.SetFloatButton = this.@__ToolbarButton("SetFloatButton", "SetFloatButtonText", false, false, null, new EventHandler(this.SetFloatButton_Click))),
                (this.ClearFloatButton = this.@__ToolbarButton("ClearFloatButton", "ClearFloatButtonText", false, false, null, new EventHandler(this.ClearFloatButton_Click))) };
            ((IParserAccessor)(c2)).AddParsedSubObject(c4);
            Panel c5 = new Panel();
            this.EditorBarPanel = c5;
            c5.ApplyStyleSheetSkin(this.Page);
            c5.ID = "EditorBarPanel";
            c5.CssClass = "turretLayoutTopBar";
            global::ASP.controls_turretlayout_contentstateindicator_ascx c6 = new global::ASP.controls_turretlayout_contentstateindicator_ascx();
            c6.InitializeAsUserControl(this.Page);
            this.StateIndicatorCtrl = c6;
            c6.ID = "StateIndicatorCtrl";
            ((IParserAccessor)(c5)).AddParsedSubObject(c6);
            global::ASP.users_policies_keypages_keylayoutselector_ascx c7 = new global::ASP.users_policies_keypages_keylayoutselector_ascx();
            c7.InitializeAsUserControl(this.Page);
            this.KeyLayoutSelectorCtrl = c7;
            c7.ID = "KeyLayoutSelectorCtrl";
            c7.KeyLayoutChanged += new Velrarix.CMS.Web.UserPolicies.KeyPages.KeyLayoutChangedEventHandler(this.KeyLayoutSelectorCtrl_KeyLayoutChanged);
            ((IParserAccessor)(c5)).AddParsedSubObject(c7);
            ((IParserAccessor)(c2)).AddParsedSubObject(c5);
            Panel c8 = new Panel();
            this.GraphicPanel = c8;
            c8.ApplyStyleSheetSkin(this.Page);
            c8.ID = "GraphicPanel";
            c8.CssClass = "iD808GraphicPanel";
            c8.HorizontalAlign = HorizontalAlign.Center;
            PlaceHolder c9 = new PlaceHolder();
            this.ExpansionUnitsPH = c9;
            c9.ApplyStyleSheetSkin(this.Page);
            c9.ID = "ExpansionUnitsPH";
            ((IParserAccessor)(c8)).AddParsedSubObject(c9);
            HtmlGenericControl c10 = new HtmlGenericControl("span");
            this.iD808Unit = c10;
            c10.ID = "iD808Unit";
            c10.Attributes["class"] = "iD808";
            global::ASP.controls_turretlayout_pagenavigation_ascx c11 = new global::ASP.controls_turretlayout_pagenavigation_ascx();
            c11.InitializeAsUserControl(this.Page);
            this.PageNavigationCtrl = c11;
            c11.ID = "PageNavigationCtrl";
            c11.NavigationButtonClicked += new EventHandler(this.PageNavigationControl_NavigationButtonClicked);
            c11.RefreshButtonClicked += new EventHandler(this.PageNavigationControl_RefreshButtonClicked);
            ((IParserAccessor)(c10)).AddParsedSubObject(c11);
            ((IParserAccessor)(c8)).AddParsedSubObject(c10);
            ((IParserAccessor)(c2)).AddParsedSubObject(c8);
            Panel c12 = new Panel();
            this.PagingBar = c12;
            c12.ApplyStyleSheetSkin(this.Page);
            c12.ID = "PagingBar";
            c12.CssClass = "keyLayoutBottomBar";
            global::ASP.controls_turretlayout_layoutmutator_ascx c13 = new global::ASP.controls_turretlayout_layoutmutator_ascx();
            c13.InitializeAsUserControl(this.Page);
            this.LayoutMutator = c13;
            c13.ID = "LayoutMutator";
            c13.LayoutChanged += new Velrarix.CMS.Web.Controls.TurretLayout.LayoutChangedEventHandler(this.LayoutMutator_LayoutChanged);
            ((IParserAccessor)(c12)).AddParsedSubObject(c13);
            global::ASP.users_policies_keypages_pagingcontrols_ascx c14 = new global::ASP.users_policies_keypages_pagingcontrols_ascx();
            c14.InitializeAsUserControl(this.Page);
            this.PagingControls = c14;
            c14.ID = "PagingControls";
            c14.GotoPage += new Velrarix.CMS.Web.UserPolicies.KeyPages.GotoPageEventHandler(this.PagingControls_GotoPage);
            ((IParserAccessor)(c12)).AddParsedSubObject(c14);
            ((IParserAccessor)(c2)).AddParsedSubObject(c12);
            ((IParserAccessor)(c1)).AddParsedSubObject(c2);
            Telerik.Web.UI.RadSplitBar c15 = new Telerik.Web.UI.RadSplitBar();
            this.KeyPageLayoutSplitBar = c15;
            c15.ApplyStyleSheetSkin(this.Page);
            c15.ID = "KeyPageLayoutSplitBar";
            c15.EnableResize = false;
            ((IParserAccessor)(c1)).AddParsedSubObject(c15);
            Telerik.Web.UI.RadPane c16 = new Telerik.Web.UI.RadPane();
            this.KeyPageLayoutFormPane = c16;
            c16.ApplyStyleSheetSkin(this.Page);
            c16.ID = "KeyPageLayoutFormPane";
            c16.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.None;
            c16.OnClientResized = "TurretLayout_FormPane_Resized";
            Panel c17 = new Panel();
            this.KeyPageLayoutFormPanel = c17;
            c17.ApplyStyleSheetSkin(this.Page);
            c17.ID = "KeyPageLayoutFormPanel";
            CMSTabStrip c18 = new CMSTabStrip();
            this.KeyPageLayoutTabStrip = c18;
            c18.ApplyStyleSheetSkin(this.Page);
            c18.ID = "KeyPageLayoutTabStrip";
            c18.MultiPageID = "KeyPageLayoutMultiPage";
            c18.Tabs.Add(new Telerik.Web.UI.RadTab { PageViewID = "PagePV", Text = this.@__LocalText("PageEntryTabText") });
            c18.Tabs.Add(new Telerik.Web.UI.RadTab { PageViewID = "KeyEntryPV", Text = this.@__LocalText("KeyEntryTabText") });
            ((IParserAccessor)(c17)).AddParsedSubObject(c18);
            CMSMultiPage c19 = new CMSMultiPage();
            this.KeyPageLayoutMultiPage = c19;
            c19.ApplyStyleSheetSkin(this.Page);
            c19.ID = "KeyPageLayoutMultiPage";
            CMSPageView c20 = new CMSPageView();
            this.PagePV = c20;
            c20.ApplyStyleSheetSkin(this.Page);
            c20.ID = "PagePV";
            global::ASP.users_policies_keypages_pagedataentry_ascx c21 = new global::ASP.users_policies_keypages_pagedataentry_ascx();
            c21.InitializeAsUserControl(this.Page);
            this.PageDEC = c21;
            c21.ID = "PageDEC";
            ((IParserAccessor)(c20)).AddParsedSubObject(c21);
            ((IParserAccessor)(c19)).AddParsedSubObject(c20);
            CMSPageView c22 = new CMSPageView();
            this.KeyEntryPV = c22;
            c22.ApplyStyleSheetSkin(this.Page);
            c22.ID = "KeyEntryPV";
            c22.ValidationGroup = "KeyEntryValidation";
            global::ASP.controls_turretlayout_keydataentry_ascx c23 = new global::ASP.controls_turretlayout_keydataentry_ascx();
            c23.InitializeAsUserControl(this.Page);
            this.KeyEntryDEC = c23;
            c23.ID = "KeyEntryDEC";
            c23.LayoutType = Velrarix.CMS.BusinessModel.TurretLayoutType.KeyLayout;
            ((IParserAccessor)(c22)).AddParsedSubObject(c23);
            ((IParserAccessor)(c19)).AddParsedSubObject(c22);
            ((IParserAccessor)(c17)).AddParsedSubObject(c19);
            ((IParserAccessor)(c16)).AddParsedSubObject(c17);
            ((IParserAccessor)(c1)).AddParsedSubObject(c16);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
