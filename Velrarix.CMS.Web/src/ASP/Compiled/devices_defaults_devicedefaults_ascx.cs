/*
 * Builds the device defaults editor's control tree when the control initializes. The tree is a
 * splitter holding one pane, which holds a toolbar with an Apply button and a panel containing a
 * tab strip and a multi-page of eight page views, each hosting one data-entry user control.
 * FrameworkInitialize starts the build. Each Build method creates its control through
 * CreateControl, stores it in an inherited field, applies the page's stylesheet skin, sets the ID,
 * and then adds children with whitespace literals between them. Tabs find their page views only
 * through matching ID strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.UI;
using Telerik.Web.UI;

using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace ASP
{
    /// <summary>
    /// The fields assigned here (DefaultsSplitter, ApplyButton, GeneralDEC and the rest) and the
    /// ApplyButton_Click handler are inherited from DeviceDefaults, so that base class can reach
    /// every built control.
    /// </summary>
    public class devices_defaults_devicedefaults_ascx : Velrarix.CMS.Web.Devices.Defaults.DeviceDefaults
    {
        public devices_defaults_devicedefaults_ascx()
        {
            // Local resource lookups such as GetLocalResourceObject in BuildTab resolve against
            // this path, so the tab texts depend on it staying correct.
            AppRelativeVirtualPath = "~/Devices/Defaults/DeviceDefaults.ascx";
        }

        #region Profile and Application

        protected System.Web.Profile.DefaultProfile Profile
        {
            // The direct cast throws InvalidCastException if the configured profile is not a
            // DefaultProfile.
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        protected global_asax ApplicationInstance
        {
            // The direct cast throws if the running application instance is not global_asax.
            get { return (global_asax)Context.ApplicationInstance; }
        }

        #endregion

        /// <summary>
        /// The base initialization runs first, and the whole hierarchy is then attached in one
        /// call. This means every child exists before the Init phase reaches them.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            AddChild(this, BuildDefaultsSplitter());
        }

        /// <summary>
        /// When a WebObjectActivator is registered, every control here is obtained from it and cast
        /// to T. Without one, the parameterless constructor is used.
        /// </summary>
        private static T CreateControl<T>() where T : class, new()
        {
            if (HttpRuntime.WebObjectActivator != null)
            {
                return (T)HttpRuntime.WebObjectActivator.GetService(typeof(T));
            }
            return new T();
        }

        /// <summary>
        /// Children are added through IParserAccessor rather than Controls.Add. Containers that
        /// override AddParsedSubObject therefore receive them exactly as they would receive
        /// declared children.
        /// </summary>
        private static void AddLiteral(Control parent, string text)
        {
            ((IParserAccessor)parent).AddParsedSubObject(new LiteralControl(text));
        }

        private static void AddChild(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private RadSplitter BuildDefaultsSplitter()
        {
            // Each builder stores its control in the inherited field before configuring it. The
            // field is set even though the control is also returned.
            RadSplitter splitter = CreateControl<RadSplitter>();
            DefaultsSplitter = splitter;
            splitter.ApplyStyleSheetSkin(Page);
            splitter.ID = "DefaultsSplitter";
            AddLiteral(splitter, "\r\n    ");
            AddChild(splitter, BuildDefaultsFormPane());
            AddLiteral(splitter, "\r\n");
            return splitter;
        }

        private RadPane BuildDefaultsFormPane()
        {
            RadPane pane = CreateControl<RadPane>();
            DefaultsFormPane = pane;
            pane.ApplyStyleSheetSkin(Page);
            pane.ID = "DefaultsFormPane";
            AddLiteral(pane, "\r\n        ");
            AddChild(pane, BuildDefaultsToolbar());
            AddLiteral(pane, "\r\n        ");
            AddChild(pane, BuildDefaultsFormPanel());
            AddLiteral(pane, "\r\n    ");
            return pane;
        }

        private ToolbarControl BuildDefaultsToolbar()
        {
            ToolbarControl toolbar = CreateControl<ToolbarControl>();
            DefaultsToolbar = toolbar;
            toolbar.ApplyStyleSheetSkin(Page);
            toolbar.ID = "DefaultsToolbar";
            // The toolbar takes its buttons as a ToolbarComponents list instead of as parsed
            // children. For that reason, no literals are added here.
            List<Control> components = new List<Control>();
            components.Add(BuildApplyButton());
            toolbar.ToolbarComponents = components;
            return toolbar;
        }

        private ToolbarButton BuildApplyButton()
        {
            ToolbarButton button = CreateControl<ToolbarButton>();
            ApplyButton = button;
            button.ApplyStyleSheetSkin(Page);
            button.ID = "ApplyButton";
            // Ties the Apply button to FullAccess write permission.
            button.MinimumRequiredWritePermission = eWritePermission.FullAccess;
            // The text comes from the global "ToolBar" resource. If the lookup returns null,
            // Convert.ToString yields an empty string.
            button.Text = Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), CultureInfo.CurrentCulture);
            button.Click += ApplyButton_Click;
            return button;
        }

        private System.Web.UI.WebControls.Panel BuildDefaultsFormPanel()
        {
            System.Web.UI.WebControls.Panel panel = CreateControl<System.Web.UI.WebControls.Panel>();
            DefaultsFormPanel = panel;
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = "DefaultsFormPanel";
            AddLiteral(panel, "\r\n            ");
            AddChild(panel, BuildDefaultsTabStrip());
            AddLiteral(panel, "\r\n            ");
            AddChild(panel, BuildDefaultsMultiPage());
            AddLiteral(panel, "\r\n        ");
            return panel;
        }

        private CMSTabStrip BuildDefaultsTabStrip()
        {
            CMSTabStrip tabStrip = CreateControl<CMSTabStrip>();
            DefaultsTabStrip = tabStrip;
            tabStrip.ApplyStyleSheetSkin(Page);
            tabStrip.ID = "DefaultsTabStrip";
            // This must equal the ID given to the multi-page in BuildDefaultsMultiPage
            // ("DefaultsMultiPage") so that tab selection switches page views.
            tabStrip.MultiPageID = "DefaultsMultiPage";
            // Tabs appear in this order. Each first argument must match a page view ID built in
            // BuildDefaultsMultiPage, for example "GeneralPage" on both sides.
            tabStrip.Tabs.Add(BuildTab("GeneralPage", "GeneralTabText"));
            tabStrip.Tabs.Add(BuildTab("CloudBasePage", "CloudBaseTabText"));
            tabStrip.Tabs.Add(BuildTab("IPPage", "IPTabText"));
            tabStrip.Tabs.Add(BuildTab("NetworkPage", "NetworkTabText"));
            tabStrip.Tabs.Add(BuildTab("ManagementPage", "ManagementTabText"));
            tabStrip.Tabs.Add(BuildTab("DeskstationPage", "DeskstationTabText"));
            tabStrip.Tabs.Add(BuildTab("GatewayPage", "GatewayTabText"));
            tabStrip.Tabs.Add(BuildTab("RecordingPage", "RecordingTabText"));
            return tabStrip;
        }

        private RadTab BuildTab(string pageViewId, string textResourceKey)
        {
            RadTab tab = CreateControl<RadTab>();
            tab.ApplyStyleSheetSkin(Page);
            tab.PageViewID = pageViewId;
            // The key names an entry in this control's local resources, resolved through
            // AppRelativeVirtualPath.
            tab.Text = Convert.ToString(GetLocalResourceObject(textResourceKey), CultureInfo.CurrentCulture);
            return tab;
        }

        private CMSMultiPage BuildDefaultsMultiPage()
        {
            CMSMultiPage multiPage = CreateControl<CMSMultiPage>();
            DefaultsMultiPage = multiPage;
            multiPage.ApplyStyleSheetSkin(Page);
            multiPage.ID = "DefaultsMultiPage";
            AddLiteral(multiPage, "\r\n                ");
            // The lambda assigns GeneralDEC when BuildPageView invokes it, which happens before
            // the page view is returned. Both GeneralPage and GeneralDEC are therefore set by the
            // time AddChild runs.
            AddChild(multiPage, GeneralPage = BuildPageView("GeneralPage", "      \r\n                    ",
                () => GeneralDEC = BuildDataEntry<devices_defaults_generaldataentry_ascx>("GeneralDEC")));
            AddLiteral(multiPage, "\r\n                ");
            AddChild(multiPage, CloudBasePage = BuildPageView("CloudBasePage", "      \r\n                    ",
                () => CloudBaseDEC = BuildDataEntry<devices_defaults_cloudbasedataentry_ascx>("CloudBaseDEC")));
            AddLiteral(multiPage, "\r\n                ");
            AddChild(multiPage, IPPage = BuildPageView("IPPage", "      \r\n                    ",
                () => IPDEC = BuildDataEntry<devices_defaults_ipdataentry_ascx>("IPDEC")));
            AddLiteral(multiPage, "\r\n                ");
            AddChild(multiPage, NetworkPage = BuildPageView("NetworkPage", "      \r\n                    ",
                () => NetworkDEC = BuildDataEntry<devices_defaults_networkdataentry_ascx>("NetworkDEC")));
            AddLiteral(multiPage, "\r\n                ");
            AddChild(multiPage, ManagementPage = BuildPageView("ManagementPage", "      \r\n                    ",
                () => ManagementDEC = BuildDataEntry<devices_defaults_managementdataentry_ascx>("ManagementDEC")));
            AddLiteral(multiPage, "\r\n                ");
            // Only the whitespace before the data-entry control differs from the other page views.
            // It has no effect on behavior.
            AddChild(multiPage, DeskstationPage = BuildPageView("DeskstationPage", "\r\n                    ",
                () => DeskstationDEC = BuildDataEntry<devices_defaults_deskstationdataentry_ascx>("DeskstationDEC")));
            AddLiteral(multiPage, "\r\n                ");
            AddChild(multiPage, GatewayPage = BuildPageView("GatewayPage", "      \r\n                    ",
                () => GatewayDEC = BuildDataEntry<devices_defaults_gatewaydataentry_ascx>("GatewayDEC")));
            AddLiteral(multiPage, "\r\n                ");
            AddChild(multiPage, RecordingPage = BuildPageView("RecordingPage", "      \r\n                    ",
                () => RecordingDEC = BuildDataEntry<devices_defaults_recordingdataentry_ascx>("RecordingDEC")));
            AddLiteral(multiPage, "\r\n            ");
            return multiPage;
        }

        /// <summary>
        /// The delegate is called once, between the leading and trailing literals, so each page
        /// view holds literal, data-entry control, literal in that order.
        /// </summary>
        private CMSPageView BuildPageView(string id, string leadingText, Func<Control> buildDataEntry)
        {
            CMSPageView pageView = CreateControl<CMSPageView>();
            pageView.ApplyStyleSheetSkin(Page);
            pageView.ID = id;
            AddLiteral(pageView, leadingText);
            AddChild(pageView, buildDataEntry());
            AddLiteral(pageView, "\r\n                ");
            return pageView;
        }

        private T BuildDataEntry<T>(string id) where T : UserControl, new()
        {
            T dataEntry = CreateControl<T>();
            // These user controls are created through a constructor or activator rather than
            // through LoadControl. They must therefore be initialized against the page before they
            // are given an ID and added to the tree.
            dataEntry.InitializeAsUserControl(Page);
            dataEntry.ID = id;
            return dataEntry;
        }
    }
}
