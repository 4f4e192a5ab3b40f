// Compiled form of ~/Help/HelpSearchResult.ascx, written from its markup in part 072
// (src/Controls/HelpSearchResult.ascx): one help search result, its title link, its score label and
// its description. HelpSearch.aspx loads it for each result with LoadControl("~/Help/HelpSearchResult.ascx").
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class help_helpsearchresult_ascx : global::Velrarix.CMS.Web.Controls.HelpSearchResult {

        public help_helpsearchresult_ascx() {
            this.AppRelativeVirtualPath = "~/Help/HelpSearchResult.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n<div class=\"help-search-result help-search-result-title-container\">\r\n    "));

            urlSearchResult = new HyperLink();
            urlSearchResult.ApplyStyleSheetSkin(Page);
            urlSearchResult.ID = "urlSearchResult";
            parser.AddParsedSubObject(urlSearchResult);
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));

            lblSearchScore = new Label();
            lblSearchScore.ID = "lblSearchScore";
            lblSearchScore.Visible = false;
            lblSearchScore.EnableTheming = false;
            parser.AddParsedSubObject(lblSearchScore);
            parser.AddParsedSubObject(new LiteralControl("\r\n</div>\r\n<p class=\"help-search-result help-search-result-description\">\r\n    "));

            searchResultDescription = new Literal();
            searchResultDescription.ID = "searchResultDescription";
            parser.AddParsedSubObject(searchResultDescription);
            parser.AddParsedSubObject(new LiteralControl("\r\n</p>\r\n"));
        }
    }
}
