// Compiled form of ~/Help/HelpSearch.aspx, written from its markup in part 072
// (src/Pages/HelpSearch.aspx): the help search box with its Search and Cancel buttons, and the results panel
// that the code-behind fills with ~/Help/HelpSearchResult.ascx controls. DefaultPage.js opens it in the help frame.
namespace ASP {
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class help_helpsearch_aspx : global::Velrarix.CMS.Web.Pages.HelpSearch, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        [DebuggerNonUserCodeAttribute()]
        public help_helpsearch_aspx() {
            this.AppRelativeVirtualPath = "~/Help/HelpSearch.aspx";
        }

        [DebuggerNonUserCodeAttribute()]
        private HtmlMeta @__BuildControlMeta(string httpEquiv, string content) {
            HtmlMeta @__ctrl = new HtmlMeta();
            @__ctrl.HttpEquiv = httpEquiv;
            @__ctrl.Content = content;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private HtmlLink @__BuildControlLink(string rel, string href) {
            HtmlLink @__ctrl = new HtmlLink();
            @__ctrl.Attributes["rel"] = rel;
            if (rel == "stylesheet") {
                @__ctrl.Attributes["type"] = "text/css";
            }
            @__ctrl.Href = href;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private HtmlTitle @__BuildControlTitle() {
            HtmlTitle @__ctrl = new HtmlTitle();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            this.localTitle = new Localize();
            this.localTitle.TemplateControl = this;
            this.localTitle.ID = "localTitle";
            this.localTitle.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "iManagerTitle"), System.Globalization.CultureInfo.CurrentCulture);
            @__parser.AddParsedSubObject(this.localTitle);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private HtmlHead @__BuildControlHead() {
            HtmlHead @__ctrl = new HtmlHead("head");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlMeta("X-UA-Compatible", "IE=Edge"));
            @__parser.AddParsedSubObject(this.@__BuildControlMeta("Pragma", "no-cache"));
            @__parser.AddParsedSubObject(this.@__BuildControlTitle());
            @__parser.AddParsedSubObject(this.@__BuildControlLink("shortcut icon", "~/Images/iManager15.ico"));
            @__parser.AddParsedSubObject(this.@__BuildControlLink("stylesheet", "~/Help/Help.css"));
            @__parser.AddParsedSubObject(this.@__BuildControlLink("stylesheet", "~/Styles/CMSButton.css"));
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.@__RenderHead));
            return @__ctrl;
        }

        // The head's script names the search box by its client id (<%= txtSearch.ClientID %>).
        private void @__RenderHead(HtmlTextWriter @__w, Control parameterContainer) {
            @__w.Write("\r\n        ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n        <script type=\"text/javascript\" src=\"Help.js\"></script>\r\n        <script type=\"text/javascript\" language=\"javascript\" >\r\n            function cancelClick() {\r\n                window.self.frameElement.src = getHiddenHelpFrameSourceElement().value;\r\n            }\r\n            function searchClick() {\r\n                var txtSearch = document.getElementById('");
            @__w.Write(this.txtSearch.ClientID);
            @__w.Write("');\r\n                txtSearch.value = txtSearch.value.replace(/[<>]/g, '');\r\n            }\r\n        </script>\r\n    ");
        }

        [DebuggerNonUserCodeAttribute()]
        private Panel @__BuildControlsearchInputContainer() {
            Panel @__ctrl = new Panel();
            this.searchInputContainer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "searchInputContainer";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));

            this.txtSearch = new TextBox();
            this.txtSearch.ApplyStyleSheetSkin(this);
            this.txtSearch.ID = "txtSearch";
            this.txtSearch.TextMode = TextBoxMode.Search;
            this.txtSearch.AutoCompleteType = AutoCompleteType.Search;
            this.txtSearch.Attributes["autocomplete"] = "on";
            this.txtSearch.AutoPostBack = false;
            this.txtSearch.Width = new Unit(206, UnitType.Pixel);
            this.txtSearch.CssClass = "help-search";
            this.txtSearch.Attributes["placeholder"] = System.Convert.ToString(base.GetLocalResourceObject("SearchInputPlaceholderText"), System.Globalization.CultureInfo.CurrentCulture);
            @__parser.AddParsedSubObject(this.txtSearch);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));

            this.btnSearch = new LinkButton();
            this.btnSearch.ApplyStyleSheetSkin(this);
            this.btnSearch.ID = "btnSearch";
            this.btnSearch.OnClientClick = "searchClick();";
            this.btnSearch.CssClass = "fvBtn";
            this.btnSearch.Text = System.Convert.ToString(base.GetLocalResourceObject("SearchButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_ServerClick);
            @__parser.AddParsedSubObject(this.btnSearch);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));

            this.btnCancel = new LinkButton();
            this.btnCancel.ApplyStyleSheetSkin(this);
            this.btnCancel.ID = "btnCancel";
            this.btnCancel.OnClientClick = "cancelClick(); return false;";
            this.btnCancel.CssClass = "fvBtn";
            this.btnCancel.Text = System.Convert.ToString(base.GetLocalResourceObject("CancelButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__parser.AddParsedSubObject(this.btnCancel);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private Panel @__BuildControlresultsContainer() {
            Panel @__ctrl = new Panel();
            this.resultsContainer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "resultsContainer";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "help-search-results-container";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                "));

            this.phResults = new PlaceHolder();
            this.phResults.ID = "phResults";
            @__parser.AddParsedSubObject(this.phResults);
            @__parser.AddParsedSubObject(new LiteralControl(" \r\n                "));

            this.noResultsContainer = new Panel();
            this.noResultsContainer.ApplyStyleSheetSkin(this);
            this.noResultsContainer.ID = "noResultsContainer";
            this.noResultsContainer.CssClass = "help-search-noresults-container";
            IParserAccessor @__noResultsParser = ((IParserAccessor)(this.noResultsContainer));
            @__noResultsParser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            this.noResultsLiteral = new Literal();
            this.noResultsLiteral.ID = "noResultsLiteral";
            @__noResultsParser.AddParsedSubObject(this.noResultsLiteral);
            @__noResultsParser.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(this.noResultsContainer);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private HtmlForm @__BuildControlForm() {
            HtmlForm @__ctrl = new HtmlForm();
            @__ctrl.Attributes["autocomplete"] = "off";
            @__ctrl.DefaultButton = "btnSearch";
            @__ctrl.Attributes["class"] = "help-search-form";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlsearchInputContainer());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlresultsContainer());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.help_helpsearch_aspx @__ctrl) {
            this.Theme = "CMS";
            this.InitializeCulture();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\"> \r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlHead());
            @__parser.AddParsedSubObject(new LiteralControl("  \r\n    <body>\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlForm());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    </body>  \r\n</html> \r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // ValidateRequestMode="Disabled": the request is not validated (Mono's Control has no ValidateRequestMode).
        }

        [DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return this.AppRelativeVirtualPath.GetHashCode();
        }

        [DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
