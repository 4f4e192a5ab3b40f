// Compiled form of ~/Users/Users/Turret/TurretLayout/KeyLayout.ascx, written from its markup in part 083.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretlayout_keylayout_ascx : Velrarix.CMS.Web.Users.TurretLayout.KeyLayout {

        public users_users_turret_turretlayout_keylayout_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/KeyLayout.ascx";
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

        private void @__BuildControlTree(global::ASP.users_users_turret_turretlayout_keylayout_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter c1 = new Telerik.Web.UI.RadSplitter();
            this.KeyLayoutSplitter = c1;
            c1.ApplyStyleSheetSkin(this.Page);
            c1.ID = "KeyLayoutSplitter";
            c1.Orientation = Orientation.Horizontal;
            c1.ResizeMode = Telerik.Web.UI.SplitterResizeMode.AdjacentPane;
            c1.ResizeWithParentPane = true;
            c1.ResizeWithBrowserWindow = true;
            c1.OnClientResized = "TurretLayout_Splitter_Resized";
            Telerik.Web.UI.RadPane c2 = new Telerik.Web.UI.RadPane();
            this.KeyLayoutGraphicPane = c2;
            c2.ApplyStyleSheetSkin(this.Page);
            c2.ID = "KeyLayoutGraphicPane";
            c2.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.None;
            global::ASP.users_users_usersnavigationbar_ascx c3 = new global::ASP.users_users_usersnavigationbar_ascx();
            c3.InitializeAsUserControl(this.Page);
            this.UsersNavBar = c3;
            c3.ID = "UsersNavBar";
            c3.ActiveButton = Velrarix.CMS.Web.Users.UsersNavigationBar.ButtonType.Turret;
            ((IParserAccessor)(c2)).AddParsedSubObject(c3);
            global::ASP.users_users_turret_turretnavigationbar_ascx c4 = new global::ASP.users_users_turret_turretnavigationbar_ascx();
            c4.InitializeAsUserControl(this.Page);
            this.TurretNavBar = c4;
            c4.ID = "TurretNavBar";
            c4.ActiveButton = Velrarix.CMS.Web.Users.TurretNavigationBar.ButtonType.KeyLayout;
            ((IParserAccessor)(c2)).AddParsedSubObject(c4);
            ToolbarControl c5 = new ToolbarControl();
            this.KeyLayoutToolbar = c5;
            c5.ApplyStyleSheetSkin(this.Page);
            c5.ID = "KeyLayoutToolbar";
            c5.ToolbarComponents = new System.Collections.Generic.List<Control> {
                (this.ApplyPageButton = this.@__ToolbarButton("ApplyPageButton", "ApplyPageButtonText", true, true, null, new EventHandler(this.ApplyPageButton_Click))),
                (this.ToolbarSeparator3 = this.@__ToolbarSeparator("ToolbarSeparator3")),
                (this.AssignKeyPageButton = this.@__ToolbarButton("AssignKeyPageButton", "AssignKeyPageAssignButtonText", false, false, null, null)),
                (this.ClearKeyPageButton = this.@__ToolbarButton("ClearKeyPageButton", "ClearKeyPageAssignmentText", false, false, null, null)),
                (this.ToolbarSeparator4 = this.@__ToolbarSeparator("ToolbarSeparator4")),
                (this.CreateKeyPageButton = this.@__ToolbarButton("CreateKeyPageButton", "CreateKeyPageText", false, false, null, null)),
                (this.ApplySpeakerPageButton = this.@__ToolbarButton("ApplySpeakerPageButton", "ApplySpeakerPageButtonText", true, true, null, new EventHandler(this.ApplySpeakerPageButton_Click))),
                (this.InsertKeyButton = this.@__ToolbarButton("InsertKeyButton", "InsertButtonText", false, true, null, new EventHandler(this.InsertKeyButton_Click))),
                (this.DeleteKeyButton = this.@__ToolbarButton("DeleteKeyButton", "DeleteKeyButtonText", false, false, null, new EventHandler(this.DeleteKeyButton_Click))),
                (this.ApplyKeyButton = this.@__ToolbarButton("ApplyKeyButton", "ApplyKeyButtonText", true, false, "KeyEntryValidation", new EventHandler(this.ApplyKeyButton_Click))),
                (this.MoveKeyButton = this.@__ToolbarButton("MoveKeyButton", "MoveButtonText", false, true, null, new EventHandler(this.MoveKeyButton_Click))),
                (this.CreateAliasButton = this.@__ToolbarButton("CreateAliasButton", "CreateAliasButtonText", false, false, null, new EventHandler(this.CreateAliasButton_Click))),
                (this.OKButton = this.@__ToolbarButton("OKButton", "OKButtonText", true, true, "KeyEntryValidation", new EventHandler(this.OKButton_Click))),
                (this.CancelButton = this.@__ToolbarButton("CancelButton", "CancelButtonText", false, true, null, new EventHandler(this.CancelButton_Click))),
                (this.ToolbarSeparator1 = this.@__ToolbarSeparator("ToolbarSeparator1")),
                (this.SetPaginatingButton = this.@__ToolbarButton("SetPaginatingButton", "SetPaginatingButtonText", false, false, null, new EventHandler(this.SetPaginatingButton_Click))),
                (this.ClearPaginatingButton = this.@__ToolbarButton("ClearPaginatingButton", "ClearPaginatingButtonText", false, false, null, new EventHandler(this.ClearPaginatingButton_Click))),
                (this.ToolbarSeparator2 = this.@__ToolbarSeparator("ToolbarSeparator2")),
                (this.SetFloatButton = this.@__ToolbarButton("SetFloatButton", "SetFloatButtonText", false, false, null, new EventHandler(this.SetFloatButton_Click))),
                (this.ClearFloatButton = this.@__ToolbarButton("ClearFloatButton", "ClearFloatButtonText", false, false, null, new EventHandler(this.ClearFloatButton_Click))) };
            ((IParserAccessor)(c2)).AddParsedSubObject(c5);
            Panel c6 = new Panel();
            this.EditorBarPanel = c6;
            c6.ApplyStyleSheetSkin(this.Page);
            c6.ID = "EditorBarPanel";
            c6.CssClass = "turretLayoutTopBar";
            global::ASP.controls_turretlayout_contentstateindicator_ascx c7 = new global::ASP.controls_turretlayout_contentstateindicator_ascx();
            c7.InitializeAsUserControl(this.Page);
            this.StateIndicatorCtrl = c7;
            c7.ID = "StateIndicatorCtrl";
            ((IParserAccessor)(c6)).AddParsedSubObject(c7);
            global::ASP.controls_turretlayout_layoutmutator_ascx c8 = new global::ASP.controls_turretlayout_layoutmutator_ascx();
            c8.InitializeAsUserControl(this.Page);
            this.LayoutMutator = c8;
            c8.ID = "LayoutMutator";
            c8.LayoutChanged += new Velrarix.CMS.Web.Controls.TurretLayout.LayoutChangedEventHandler(this.LayoutMutator_LayoutChanged);
            ((IParserAccessor)(c6)).AddParsedSubObject(c8);
            global::ASP.users_users_turret_turretlayout_pagingcontrols_ascx c9 = new global::ASP.users_users_turret_turretlayout_pagingcontrols_ascx();
            c9.InitializeAsUserControl(this.Page);
            this.PagingControls = c9;
            c9.ID = "PagingControls";
            c9.LayoutType = Velrarix.CMS.BusinessModel.TurretLayoutType.KeyLayout;
            c9.GotoPage += new Velrarix.CMS.Web.Controls.TurretLayout.PageEventHandler(this.PagingControls_OnGotoPage);
            ((IParserAccessor)(c6)).AddParsedSubObject(c9);
            ((IParserAccessor)(c2)).AddParsedSubObject(c6);
            Panel c10 = new Panel();
            this.GraphicPanel = c10;
            c10.ApplyStyleSheetSkin(this.Page);
            c10.ID = "GraphicPanel";
            c10.CssClass = "iD808GraphicPanel";
            c10.HorizontalAlign = HorizontalAlign.Center;
            PlaceHolder c11 = new PlaceHolder();
            this.ExpansionUnitsPH = c11;
            c11.ApplyStyleSheetSkin(this.Page);
            c11.ID = "ExpansionUnitsPH";
            ((IParserAccessor)(c10)).AddParsedSubObject(c11);
            HtmlGenericControl c12 = new HtmlGenericControl("span");
            this.iD808Unit = c12;
            c12.ID = "iD808Unit";
            c12.Attributes["class"] = "iD808";
            global::ASP.controls_turretlayout_pagenavigation_ascx c13 = new global::ASP.controls_turretlayout_pagenavigation_ascx();
            c13.InitializeAsUserControl(this.Page);
            this.PageNavigationCtrl = c13;
            c13.ID = "PageNavigationCtrl";
            c13.NavigationButtonClicked += new EventHandler(this.PageNavigationControl_NavigationButtonClicked);
            c13.RefreshButtonClicked += new EventHandler(this.PageNavigationControl_RefreshButtonClicked);
            ((IParserAccessor)(c12)).AddParsedSubObject(c13);
            ((IParserAccessor)(c10)).AddParsedSubObject(c12);
            ((IParserAccessor)(c2)).AddParsedSubObject(c10);
            Panel c14 = new Panel();
            this.PagingBar = c14;
            c14.ApplyStyleSheetSkin(this.Page);
            c14.ID = "PagingBar";
            c14.CssClass = "keyLayoutBottomBar";
            global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx c15 = new global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx();
            c15.InitializeAsUserControl(this.Page);
            this.SpeakerPageNamingPolicyEditorCtrl = c15;
            c15.ID = "SpeakerPageNamingPolicyEditorCtrl";
            c15.LayoutType = Velrarix.CMS.BusinessModel.TurretLayoutType.KeyLayout;
            ((IParserAccessor)(c14)).AddParsedSubObject(c15);
            global::ASP.users_users_turret_turretlayout_speakerpagingcontrols_ascx c16 = new global::ASP.users_users_turret_turretlayout_speakerpagingcontrols_ascx();
            c16.InitializeAsUserControl(this.Page);
            this.SpeakerPagingControls = c16;
            c16.ID = "SpeakerPagingControls";
            c16.LayoutType = Velrarix.CMS.BusinessModel.TurretLayoutType.KeyLayout;
            c16.GotoSpeakerPage += new Velrarix.CMS.Web.Controls.TurretLayout.PageEventHandler(this.SpeakerPagingControls_GotoSpeakerPage);
            ((IParserAccessor)(c14)).AddParsedSubObject(c16);
            ((IParserAccessor)(c2)).AddParsedSubObject(c14);
            ((IParserAccessor)(c1)).AddParsedSubObject(c2);
            Telerik.Web.UI.RadSplitBar c17 = new Telerik.Web.UI.RadSplitBar();
            this.KeyLayoutSplitBar = c17;
            c17.ApplyStyleSheetSkin(this.Page);
            c17.ID = "KeyLayoutSplitBar";
            c17.EnableResize = false;
            ((IParserAccessor)(c1)).AddParsedSubObject(c17);
            Telerik.Web.UI.RadPane c18 = new Telerik.Web.UI.RadPane();
            this.KeyLayoutFormPane = c18;
            c18.ApplyStyleSheetSkin(this.Page);
            c18.ID = "KeyLayoutFormPane";
            c18.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.None;
            c18.OnClientResized = "TurretLayout_FormPane_Resized";
            Panel c19 = new Panel();
            this.KeyLayoutFormPanel = c19;
            c19.ApplyStyleSheetSkin(this.Page);
            c19.ID = "KeyLayoutFormPanel";
            CMSTabStrip c20 = new CMSTabStrip();
            this.KeyLayoutTabStrip = c20;
            c20.ApplyStyleSheetSkin(this.Page);
            c20.ID = "KeyLayoutTabStrip";
            c20.MultiPageID = "KeyLayoutMultiPage";
            c20.Tabs.Add(new Telerik.Web.UI.RadTab { PageViewID = "PagePV", Text = this.@__LocalText("PageEntryTabText") });
            c20.Tabs.Add(new Telerik.Web.UI.RadTab { PageViewID = "SpeakerPagePV", Text = this.@__LocalText("SpeakerPageEntryTabText") });
            c20.Tabs.Add(new Telerik.Web.UI.RadTab { PageViewID = "KeyEntryPV", Text = this.@__LocalText("KeyEntryTabText") });
            ((IParserAccessor)(c19)).AddParsedSubObject(c20);
            CMSMultiPage c21 = new CMSMultiPage();
            this.KeyLayoutMultiPage = c21;
            c21.ApplyStyleSheetSkin(this.Page);
            c21.ID = "KeyLayoutMultiPage";
            CMSPageView c22 = new CMSPageView();
            this.PagePV = c22;
            c22.ApplyStyleSheetSkin(this.Page);
            c22.ID = "PagePV";
            global::ASP.users_users_turret_turretlayout_pagedataentry_ascx c23 = new global::ASP.users_users_turret_turretlayout_pagedataentry_ascx();
            c23.InitializeAsUserControl(this.Page);
            this.PageDEC = c23;
            c23.ID = "PageDEC";
            c23.LayoutType = Velrarix.CMS.BusinessModel.TurretLayoutType.KeyLayout;
            ((IParserAccessor)(c22)).AddParsedSubObject(c23);
            ((IParserAccessor)(c21)).AddParsedSubObject(c22);
            CMSPageView c24 = new CMSPageView();
            this.SpeakerPagePV = c24;
            c24.ApplyStyleSheetSkin(this.Page);
            c24.ID = "SpeakerPagePV";
            global::ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx c25 = new global::ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx();
            c25.InitializeAsUserControl(this.Page);
            this.SpeakerPageDEC = c25;
            c25.ID = "SpeakerPageDEC";
            ((IParserAccessor)(c24)).AddParsedSubObject(c25);
            ((IParserAccessor)(c21)).AddParsedSubObject(c24);
            CMSPageView c26 = new CMSPageView();
            this.KeyEntryPV = c26;
            c26.ApplyStyleSheetSkin(this.Page);
            c26.ID = "KeyEntryPV";
            c26.ValidationGroup = "KeyEntryValidation";
            global::ASP.controls_turretlayout_keydataentry_ascx c27 = new global::ASP.controls_turretlayout_keydataentry_ascx();
            c27.InitializeAsUserControl(this.Page);
            this.KeyEntryDEC = c27;
            c27.ID = "KeyEntryDEC";
            c27.LayoutType = Velrarix.CMS.BusinessModel.TurretLayoutType.KeyLayout;
            ((IParserAccessor)(c26)).AddParsedSubObject(c27);
            ((IParserAccessor)(c21)).AddParsedSubObject(c26);
            ((IParserAccessor)(c19)).AddParsedSubObject(c21);
            ((IParserAccessor)(c18)).AddParsedSubObject(c19);
            ((IParserAccessor)(c1)).AddParsedSubObject(c18);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
