using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.TurretLayout;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class KeyPageLayout
    {
        private const string LayoutVirtualPath = "~/Users/Policies/KeyPages/KeyPageLayout.ascx";
        private const string KeyEntryValidationGroup = "KeyEntryValidation";

        protected RadSplitter KeyPageLayoutSplitter;
        protected RadPane KeyPageLayoutGraphicPane;
        protected UserPoliciesNavigationBar UserPoliciesNavBar;
        protected ToolbarControl KeyPageLayoutToolbar;
        protected ToolbarButton ApplyPageButton;
        protected ToolbarButton InsertKeyButton;
        protected ToolbarButton DeleteKeyButton;
        protected ToolbarButton ApplyKeyButton;
        protected ToolbarButton MoveKeyButton;
        protected ToolbarButton OKButton;
        protected ToolbarButton CancelButton;
        protected ToolbarSeparator ToolbarSeparator1;
        protected ToolbarButton SetFloatButton;
        protected ToolbarButton ClearFloatButton;
        protected Panel EditorBarPanel;
        protected ContentStateIndicator StateIndicatorCtrl;
        protected KeyLayoutSelector KeyLayoutSelectorCtrl;
        protected Panel GraphicPanel;
        protected PlaceHolder ExpansionUnitsPH;
        protected HtmlGenericControl iD808Unit;
        protected PageNavigation PageNavigationCtrl;
        protected Panel PagingBar;
        protected LayoutMutator LayoutMutator;
        protected PagingControls PagingControls;
        protected RadSplitBar KeyPageLayoutSplitBar;
        protected RadPane KeyPageLayoutFormPane;
        protected Panel KeyPageLayoutFormPanel;
        protected CMSTabStrip KeyPageLayoutTabStrip;
        protected CMSMultiPage KeyPageLayoutMultiPage;
        protected CMSPageView PagePV;
        protected PageDataEntry PageDEC;
        protected CMSPageView KeyEntryPV;
        protected KeyDataEntry KeyEntryDEC;

        protected override void FrameworkInitialize()
        {
            AppRelativeVirtualPath = LayoutVirtualPath;
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            KeyPageLayoutSplitter = new RadSplitter();
            KeyPageLayoutSplitter.ApplyStyleSheetSkin(Page);
            KeyPageLayoutSplitter.ID = "KeyPageLayoutSplitter";
            KeyPageLayoutSplitter.Orientation = Orientation.Horizontal;
            KeyPageLayoutSplitter.ResizeMode = SplitterResizeMode.Proportional;
            KeyPageLayoutSplitter.ResizeWithParentPane = true;
            KeyPageLayoutSplitter.ResizeWithBrowserWindow = true;
            KeyPageLayoutSplitter.OnClientResized = "TurretLayout_Splitter_Resized";

            AddParsed(KeyPageLayoutSplitter, BuildGraphicPane());

            KeyPageLayoutSplitBar = new RadSplitBar();
            KeyPageLayoutSplitBar.ApplyStyleSheetSkin(Page);
            KeyPageLayoutSplitBar.ID = "KeyPageLayoutSplitBar";
            KeyPageLayoutSplitBar.EnableResize = false;
            AddParsed(KeyPageLayoutSplitter, KeyPageLayoutSplitBar);

            AddParsed(KeyPageLayoutSplitter, BuildFormPane());

            AddParsed(this, KeyPageLayoutSplitter);
        }

        private RadPane BuildGraphicPane()
        {
            KeyPageLayoutGraphicPane = new RadPane();
            KeyPageLayoutGraphicPane.ApplyStyleSheetSkin(Page);
            KeyPageLayoutGraphicPane.ID = "KeyPageLayoutGraphicPane";
            KeyPageLayoutGraphicPane.Scrolling = SplitterPaneScrolling.None;

            UserPoliciesNavBar = LoadLayoutControl<UserPoliciesNavigationBar>("~/Users/Policies/UserPoliciesNavigationBar.ascx", "UserPoliciesNavBar");
            UserPoliciesNavBar.ActiveButton = UserPoliciesNavigationBar.ButtonType.KeyPages;
            AddParsed(KeyPageLayoutGraphicPane, UserPoliciesNavBar);

            AddParsed(KeyPageLayoutGraphicPane, BuildToolbar());

            EditorBarPanel = CreatePanel("EditorBarPanel", "turretLayoutTopBar");
            StateIndicatorCtrl = LoadLayoutControl<ContentStateIndicator>("~/Controls/TurretLayout/ContentStateIndicator.ascx", "StateIndicatorCtrl");
            AddParsed(EditorBarPanel, StateIndicatorCtrl);
            KeyLayoutSelectorCtrl = LoadLayoutControl<KeyLayoutSelector>("~/Users/Policies/KeyPages/KeyLayoutSelector.ascx", "KeyLayoutSelectorCtrl");
            KeyLayoutSelectorCtrl.KeyLayoutChanged += new KeyLayoutChangedEventHandler(KeyLayoutSelectorCtrl_KeyLayoutChanged);
            AddParsed(EditorBarPanel, KeyLayoutSelectorCtrl);
            AddParsed(KeyPageLayoutGraphicPane, EditorBarPanel);

            GraphicPanel = CreatePanel("GraphicPanel", "iD808GraphicPanel");
            GraphicPanel.Attributes["align"] = "center";
            ExpansionUnitsPH = new PlaceHolder();
            ExpansionUnitsPH.ID = "ExpansionUnitsPH";
            AddParsed(GraphicPanel, ExpansionUnitsPH);
            iD808Unit = new HtmlGenericControl("span");
            iD808Unit.ID = "iD808Unit";
            iD808Unit.Attributes["class"] = "iD808_For_Policy";
            PageNavigationCtrl = LoadLayoutControl<PageNavigation>("~/Controls/TurretLayout/PageNavigation.ascx", "PageNavigationCtrl");
            PageNavigationCtrl.PageNavigationVisible = false;
            PageNavigationCtrl.NavigationButtonClicked += new EventHandler(PageNavigationControl_NavigationButtonClicked);
            PageNavigationCtrl.RefreshButtonClicked += new EventHandler(PageNavigationControl_RefreshButtonClicked);
            AddParsed(iD808Unit, PageNavigationCtrl);
            AddParsed(GraphicPanel, iD808Unit);
            AddParsed(KeyPageLayoutGraphicPane, GraphicPanel);

            PagingBar = CreatePanel("PagingBar", "keyLayoutBottomBar");
            LayoutMutator = LoadLayoutControl<LayoutMutator>("~/Controls/TurretLayout/LayoutMutator.ascx", "LayoutMutator");
            LayoutMutator.LayoutChanged += new LayoutChangedEventHandler(LayoutMutator_LayoutChanged);
            AddParsed(PagingBar, LayoutMutator);
            PagingControls = LoadLayoutControl<PagingControls>("~/Users/Policies/KeyPages/PagingControls.ascx", "PagingControls");
            PagingControls.GotoPage += new GotoPageEventHandler(PagingControls_GotoPage);
            AddParsed(PagingBar, PagingControls);
            AddParsed(KeyPageLayoutGraphicPane, PagingBar);

            return KeyPageLayoutGraphicPane;
        }

        private ToolbarControl BuildToolbar()
        {
            ApplyPageButton = CreateToolbarButton("ApplyPageButton", "ApplyPageButtonText", true, true, null, ApplyPageButton_Click);
            InsertKeyButton = CreateToolbarButton("InsertKeyButton", "InsertButtonText", true, false, null, InsertKeyButton_Click);
            DeleteKeyButton = CreateToolbarButton("DeleteKeyButton", "DeleteKeyButtonText", false, false, null, DeleteKeyButton_Click);
            ApplyKeyButton = CreateToolbarButton("ApplyKeyButton", "ApplyKeyButtonText", false, true, KeyEntryValidationGroup, ApplyKeyButton_Click);
            MoveKeyButton = CreateToolbarButton("MoveKeyButton", "MoveButtonText", true, false, null, MoveKeyButton_Click);
            OKButton = CreateToolbarButton("OKButton", "OKButtonText", true, true, KeyEntryValidationGroup, OKButton_Click);
            CancelButton = CreateToolbarButton("CancelButton", "CancelButtonText", true, false, null, CancelButton_Click);

            ToolbarSeparator1 = new ToolbarSeparator();
            ToolbarSeparator1.ApplyStyleSheetSkin(Page);
            ToolbarSeparator1.ID = "ToolbarSeparator1";

            SetFloatButton = CreateToolbarButton("SetFloatButton", "SetFloatButtonText", false, false, null, SetFloatButton_Click);
            ClearFloatButton = CreateToolbarButton("ClearFloatButton", "ClearFloatButtonText", false, false, null, ClearFloatButton_Click);

            List<Control> components = new List<Control>();
            components.Add(ApplyPageButton);
            components.Add(InsertKeyButton);
            components.Add(DeleteKeyButton);
            components.Add(ApplyKeyButton);
            components.Add(MoveKeyButton);
            components.Add(OKButton);
            components.Add(CancelButton);
            components.Add(ToolbarSeparator1);
            components.Add(SetFloatButton);
            components.Add(ClearFloatButton);

            KeyPageLayoutToolbar = new ToolbarControl();
            KeyPageLayoutToolbar.ApplyStyleSheetSkin(Page);
            KeyPageLayoutToolbar.ID = "KeyPageLayoutToolbar";
            KeyPageLayoutToolbar.ToolbarComponents = components;
            return KeyPageLayoutToolbar;
        }

        private RadPane BuildFormPane()
        {
            KeyPageLayoutFormPane = new RadPane();
            KeyPageLayoutFormPane.ApplyStyleSheetSkin(Page);
            KeyPageLayoutFormPane.ID = "KeyPageLayoutFormPane";
            KeyPageLayoutFormPane.Scrolling = SplitterPaneScrolling.None;
            KeyPageLayoutFormPane.OnClientResized = "TurretLayout_FormPane_Resized";

            KeyPageLayoutFormPanel = new Panel();
            KeyPageLayoutFormPanel.ApplyStyleSheetSkin(Page);
            KeyPageLayoutFormPanel.ID = "KeyPageLayoutFormPanel";

            KeyPageLayoutTabStrip = new CMSTabStrip();
            KeyPageLayoutTabStrip.ApplyStyleSheetSkin(Page);
            KeyPageLayoutTabStrip.ID = "KeyPageLayoutTabStrip";
            KeyPageLayoutTabStrip.MultiPageID = "KeyPageLayoutMultiPage";
            KeyPageLayoutTabStrip.Tabs.Add(CreateTab("PagePV", "PageEntryTabText"));
            KeyPageLayoutTabStrip.Tabs.Add(CreateTab("KeyEntryPV", "KeyEntryTabText"));
            AddParsed(KeyPageLayoutFormPanel, KeyPageLayoutTabStrip);

            KeyPageLayoutMultiPage = new CMSMultiPage();
            KeyPageLayoutMultiPage.ApplyStyleSheetSkin(Page);
            KeyPageLayoutMultiPage.ID = "KeyPageLayoutMultiPage";

            PagePV = new CMSPageView();
            PagePV.ApplyStyleSheetSkin(Page);
            PagePV.ID = "PagePV";
            PageDEC = LoadLayoutControl<PageDataEntry>("~/Users/Policies/KeyPages/PageDataEntry.ascx", "PageDEC");
            PageDEC.Attributes["LayoutType"] = "KeyLayout";
            AddParsed(PagePV, PageDEC);
            AddParsed(KeyPageLayoutMultiPage, PagePV);

            KeyEntryPV = new CMSPageView();
            KeyEntryPV.ApplyStyleSheetSkin(Page);
            KeyEntryPV.ID = "KeyEntryPV";
            KeyEntryPV.ValidationGroup = KeyEntryValidationGroup;
            KeyEntryDEC = LoadLayoutControl<KeyDataEntry>("~/Controls/TurretLayout/KeyDataEntry.ascx", "KeyEntryDEC");
            KeyEntryDEC.LayoutType = TurretLayoutType.KeyLayout;
            AddParsed(KeyEntryPV, KeyEntryDEC);
            AddParsed(KeyPageLayoutMultiPage, KeyEntryPV);

            AddParsed(KeyPageLayoutFormPanel, KeyPageLayoutMultiPage);
            AddParsed(KeyPageLayoutFormPane, KeyPageLayoutFormPanel);

            return KeyPageLayoutFormPane;
        }

        private ToolbarButton CreateToolbarButton(string id, string textKey, bool enabled, bool causesValidation, string validationGroup, EventHandler click)
        {
            ToolbarButton button = new ToolbarButton();
            button.ApplyStyleSheetSkin(Page);
            button.ID = id;
            if (!enabled)
            {
                button.Enabled = false;
            }
            if (!causesValidation)
            {
                button.CausesValidation = false;
            }
            if (validationGroup != null)
            {
                button.ValidationGroup = validationGroup;
            }
            button.Text = Convert.ToString(GetGlobalResourceObject("ToolBar", textKey), CultureInfo.CurrentCulture);
            button.Click += click;
            return button;
        }

        private RadTab CreateTab(string pageViewId, string textKey)
        {
            RadTab tab = new RadTab();
            tab.ApplyStyleSheetSkin(Page);
            tab.PageViewID = pageViewId;
            tab.Text = Convert.ToString(GetLocalResourceObject(textKey), CultureInfo.CurrentCulture);
            return tab;
        }

        private Panel CreatePanel(string id, string cssClass)
        {
            Panel panel = new Panel();
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = id;
            panel.CssClass = cssClass;
            return panel;
        }

        private T LoadLayoutControl<T>(string virtualPath, string id) where T : Control
        {
            T control = (T)LoadControl(virtualPath);
            control.ID = id;
            return control;
        }

        private static void AddParsed(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }
    }
}
