/*
 * Runs a case-insensitive keyword search over the help XML document and renders one clickable row
 * for each matching sentence, with every occurrence of the keyword highlighted. The click handler
 * loads the document, lowercases the keyword and passes each Page element to GetSentenceElements.
 * That method counts matches and appends result rows to phResults as it goes, so the handler uses
 * the returned total to choose between the results panel and the no-results message. Each row
 * links to Help.aspx, with helpKey taken from the page's OriginName attribute.
 */
namespace Velrarix.CMS.Web.Pages
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Linq;

    using eBO.Configuration;
    using eBO.Core;
    using eBO.Resource;
    using eBO.SiteMap;

    using Velrarix.CMS.Web;

    /// <summary>
    /// HelpSearch page.
    /// </summary>
    public partial class HelpSearch : CMSPage
    {
        /// <summary>
        /// Handles the ServerClick event of the BtnSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void BtnSearch_ServerClick(object sender, EventArgs e)
        {
            // A blank or whitespace-only query returns early, so the panels, results and title
            // stay as they were.
            if (string.IsNullOrWhiteSpace(this.txtSearch.Text))
            {
                return;
            }

            this.resultsContainer.Visible = true;

            var help = Hepler.GetEhelpDocument();

            // The keyword is lowercased once here, and GetSentenceElements compares it against
            // lowercased sentence text.
            var keyword = this.txtSearch.Text.ToLower();
            int totalResultCount = 0;
            foreach (XElement page in help.Root.Elements("Page"))
            {
                // Besides returning its count, this call adds result controls to phResults, so
                // rows build up in document page order.
                totalResultCount += this.GetSentenceElements(page, keyword);
            }

            // With zero matches the placeholder is hidden and the localized no-results text is
            // shown; otherwise that text is cleared.
            this.noResultsContainer.Visible = totalResultCount == 0;
            this.phResults.Visible = totalResultCount != 0;
            this.noResultsLiteral.Text = totalResultCount == 0 ? GetLocalResourceObject("NoResultsFoundText").ToString() : string.Empty;
            
            this.localTitle.Text = GetGlobalResourceObject("iManager", "iManagerDropDownTitle") + " - " + GetLocalResourceObject("SearchResultPageTitle");
        }

        /// <summary>
        /// Gets the sentence elements.
        /// </summary>
        /// <param name="pageElement">The page element.</param>
        /// <param name="keyword">The keyword.</param>
        /// <returns>sentence count</returns>
        private int GetSentenceElements(XElement pageElement, string keyword)
        {
            int resultCount = 0;
            string topicTitle = pageElement.Attribute("Prompt").Value;
            foreach (XElement sentenceElement in pageElement.Elements("sentence"))
            {
                // A sentence matches if any part of its full text contains the keyword, even
                // though only its first line is shown later.
                if (sentenceElement != null && sentenceElement.Value.ToLower().IndexOf(keyword) > -1)
                {
                    resultCount++;
                    // A missing OriginName yields helpKey 0, and a non-numeric value makes
                    // Convert.ToInt32 throw.
                    int keyFileId = pageElement.Attribute("OriginName") == null ? 0 : Convert.ToInt32(pageElement.Attribute("OriginName").Value);
                    // Only the first line is kept, so "Save file\r\nMore" becomes "Save file". A
                    // newline at index 0 keeps the whole text.
                    var helpDetail = sentenceElement.Value.IndexOf(Environment.NewLine) > 0 ? sentenceElement.Value.Remove(sentenceElement.Value.IndexOf(Environment.NewLine)) : sentenceElement.Value;

                    var itemDiv = new HtmlGenericControl("div");
                    itemDiv.Attributes.Add("class", "help-result-detailrow-container");

                    var keyLink = new HtmlAnchor();
                    keyLink.Target = "helpcontent";
                    keyLink.HRef = "~/Help/Help.aspx?helpKey=" + keyFileId;
                    keyLink.Attributes.Add("onclick", this.ServerSideHelpKeyWordsScript(keyFileId));
                    itemDiv.Controls.Add(keyLink);

                    var topicLabel = new Label();
                    topicLabel.CssClass = "help-result-detail-title";
                    topicLabel.Text = HttpUtility.HtmlEncode(topicTitle);                    
                    // The title and detail labels sit inside the anchor, which makes the whole row
                    // one link.
                    keyLink.Controls.Add(topicLabel);

                    var helpDetailLabel = new Label();
                    helpDetailLabel.CssClass = "help-result-detail";                    
                    keyLink.Controls.Add(helpDetailLabel);

                    int searchIndex = 0;
                    // For example, detail "Open and open" with keyword "open": a match at 0 adds a
                    // span around "Open" and moves searchIndex to 4. The next match at 9 adds "
                    // and " plus a span around "open" and sets searchIndex to 13, which ends the
                    // loop.
                    while (searchIndex < helpDetail.Length)
                    {
                        int startIndex = helpDetail.ToLower().IndexOf(keyword, searchIndex);
                        int endIndex = startIndex + keyword.Length - 1;
                        if (startIndex == -1)
                        {
                            helpDetailLabel.Text += HttpUtility.HtmlEncode(helpDetail.Substring(searchIndex));
                            break;
                        }

                        // Each plain piece is HTML-encoded on its own, so the highlight span is
                        // the only raw markup in the label text.
                        helpDetailLabel.Text += string.Concat(HttpUtility.HtmlEncode(helpDetail.Substring(searchIndex, startIndex - searchIndex)), GetKeyWordStyle(helpDetail.Substring(startIndex, keyword.Length)));
                        searchIndex = endIndex + 1;
                    }

                    this.phResults.Controls.Add(itemDiv);
                }
            }

            return resultCount;
        }

        /// <summary>
        /// get search keyWord style by changing color.
        /// </summary>
        /// <param name="helpDetail">help detail content</param>
        /// <returns>Help key word style</returns>
        private static string GetKeyWordStyle(string helpDetail)
        {
            // The matched text is encoded before it is wrapped, so the span class is the only
            // markup added.
            return string.Concat("<span class=help-result-detail-search-match>", HttpUtility.HtmlEncode(helpDetail), "</span>");
        }
    }
}
