/*
 * Builds the full child-control hierarchy of the deskstations user control whenever the control
 * initializes, instead of parsing markup at runtime. FrameworkInitialize calls __BuildControlTree,
 * which nests the builders: a RadSplitter holding a grid pane, a split bar and a form pane, whose
 * panel holds a tab strip and a multi-page of ten named pages. Each container builder stores the
 * new control in its class field, applies the page's stylesheet skin, sets its ID, then appends
 * children through IParserAccessor. The order of the AddParsedSubObject calls fixes the order of
 * the children, so moving a call moves that control in the rendered output.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Controls;

namespace ASP
{
    public partial class devices_deskstations_deskstations_ascx : Velrarix.CMS.Web.Devices.Deskstations
    {
        #region Control Tree
        private CMSPageView __BuildControlRelayPage()
        {
            // The RelayPage field is assigned before any child is built, so the field already
            // points at this page while its children are built and added.
            CMSPageView relayPage = new CMSPageView();
            RelayPage = relayPage;
            // The skin is applied before the ID and the children are set, taking the theme from
            // the Page property of this user control.
            relayPage.ApplyStyleSheetSkin(Page);
            relayPage.ID = "RelayPage";

            IParserAccessor parser = relayPage;
            // The relay page's children are added in this order: two builders named by number with
            // RelayDEC between them.
            parser.AddParsedSubObject(__BuildControl__control188());
            parser.AddParsedSubObject(__BuildControlRelayDEC());
            parser.AddParsedSubObject(__BuildControl__control189());
            return relayPage;
        }

        private LiteralControl __BuildControl__control190()
        {
            // Line-break and indentation text that sits between sibling controls, so the rendered
            // HTML keeps the layout of the markup.
            return new LiteralControl("\r\n            ");
        }

        private CMSMultiPage __BuildControldsMultiPage()
        {
            CMSMultiPage multiPage = new CMSMultiPage();
            dsMultiPage = multiPage;
            multiPage.ApplyStyleSheetSkin(Page);
            multiPage.ID = "dsMultiPage";
            // SelectedIndex is set before any child page is added to the multi-page.
            multiPage.SelectedIndex = 1;

            IParserAccessor parser = multiPage;
            // Each of the ten named page builders is preceded by a builder named by number, and
            // control190 closes the list, so page order here is the order the pages take inside
            // the multi-page.
            parser.AddParsedSubObject(__BuildControl__control160());
            parser.AddParsedSubObject(__BuildControlInsertPage());
            parser.AddParsedSubObject(__BuildControl__control163());
            parser.AddParsedSubObject(__BuildControlGeneralPage());
            parser.AddParsedSubObject(__BuildControl__control166());
            parser.AddParsedSubObject(__BuildControlIPSettingsPage());
            parser.AddParsedSubObject(__BuildControl__control169());
            parser.AddParsedSubObject(__BuildControlNetworkPage());
            parser.AddParsedSubObject(__BuildControl__control172());
            parser.AddParsedSubObject(__BuildControlManagementPage());
            parser.AddParsedSubObject(__BuildControl__control175());
            parser.AddParsedSubObject(__BuildControlFKPage());
            parser.AddParsedSubObject(__BuildControl__control178());
            parser.AddParsedSubObject(__BuildControlDeskstationPage());
            parser.AddParsedSubObject(__BuildControl__control181());
            parser.AddParsedSubObject(__BuildControlRecordingPage());
            parser.AddParsedSubObject(__BuildControl__control184());
            parser.AddParsedSubObject(__BuildControlGatewayPage());
            parser.AddParsedSubObject(__BuildControl__control187());
            parser.AddParsedSubObject(__BuildControlRelayPage());
            parser.AddParsedSubObject(__BuildControl__control190());
            return multiPage;
        }

        private LiteralControl __BuildControl__control191()
        {
            // Whitespace literal that closes the form panel's content after the multi-page.
            return new LiteralControl("\r\n        ");
        }

        private Panel __BuildControldsFormPanel()
        {
            Panel formPanel = new Panel();
            dsFormPanel = formPanel;
            formPanel.ApplyStyleSheetSkin(Page);
            formPanel.ID = "dsFormPanel";

            IParserAccessor parser = formPanel;
            // The tab strip is added before the multi-page, so it comes first inside the form
            // panel.
            parser.AddParsedSubObject(__BuildControl__control147());
            parser.AddParsedSubObject(__BuildControldsTabStrip());
            parser.AddParsedSubObject(__BuildControl__control159());
            parser.AddParsedSubObject(__BuildControldsMultiPage());
            parser.AddParsedSubObject(__BuildControl__control191());
            return formPanel;
        }

        private LiteralControl __BuildControl__control192()
        {
            return new LiteralControl("\r\n    ");
        }

        private RadPane __BuildControldsFormPane()
        {
            RadPane formPane = new RadPane();
            dsFormPane = formPane;
            formPane.ApplyStyleSheetSkin(Page);
            formPane.ID = "dsFormPane";

            IParserAccessor parser = formPane;
            // The form pane wraps the form panel, with whitespace literals on both sides.
            parser.AddParsedSubObject(__BuildControl__control146());
            parser.AddParsedSubObject(__BuildControldsFormPanel());
            parser.AddParsedSubObject(__BuildControl__control192());
            return formPane;
        }

        private LiteralControl __BuildControl__control193()
        {
            return new LiteralControl("\r\n");
        }

        private RadSplitter __BuildControldsSplitter()
        {
            RadSplitter splitter = new RadSplitter();
            dsSplitter = splitter;
            splitter.ApplyStyleSheetSkin(Page);
            splitter.ID = "dsSplitter";

            IParserAccessor parser = splitter;
            // Grid pane, split bar and form pane are added in this order, so the grid pane comes
            // first and the form pane last.
            parser.AddParsedSubObject(__BuildControl__control3());
            parser.AddParsedSubObject(__BuildControldsGridPane());
            parser.AddParsedSubObject(__BuildControl__control144());
            parser.AddParsedSubObject(__BuildControldsSplitBar());
            parser.AddParsedSubObject(__BuildControl__control145());
            parser.AddParsedSubObject(__BuildControldsFormPane());
            parser.AddParsedSubObject(__BuildControl__control193());
            return splitter;
        }

        private LiteralControl __BuildControl__control194()
        {
            return new LiteralControl("\r\n");
        }

        /// <summary>
        /// Root of the build: it appends the splitter to the given control between two literal
        /// builders; every other builder is reached only through this call.
        /// </summary>
        private void __BuildControlTree(devices_deskstations_deskstations_ascx control)
        {
            IParserAccessor parser = control;
            parser.AddParsedSubObject(__BuildControl__control2());
            parser.AddParsedSubObject(__BuildControldsSplitter());
            parser.AddParsedSubObject(__BuildControl__control194());
        }
        #endregion //Control Tree

        #region Events
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The tree is built after base initialization, so the skinning and child-adding steps
            // run on an initialized control.
            __BuildControlTree(this);
        }
        #endregion //Events
    }
}
