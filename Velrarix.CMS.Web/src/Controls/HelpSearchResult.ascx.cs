/*
 * Fills one help search result: a linked title and a short description, with each case-insensitive
 * match of the search text shown in bold. The title link carries the page's file name and the
 * search text in its query string. A score label is shown only when debugging access is at
 * developer level.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Controls
{
    public partial class HelpSearchResult : System.Web.UI.UserControl
    {
        /// <summary>
        /// Shown as the score at PreRender, so it must be set before then.
        /// </summary>
        public int HitCount;

        #region Public Properties

        public string SearchResultLinkUrl
        {
            get { return urlSearchResult.NavigateUrl; }
        }

        public string SearchResultLinkText
        {
            get { return urlSearchResult.Text; }
        }

        public string SearchResultDescriptionText
        {
            get { return searchResultDescription.Text; }
        }
        #endregion

        #region Public Methods
        public void SetSearchResultDescription(string descriptionText, string searchText)
        {
            // Truncation happens before highlighting, so a 100-character description becomes its
            // first 80 characters plus "...", and a match cut off at the boundary is not bolded.
            if (descriptionText.Length > 80)
            {
                descriptionText = string.Format("{0}...", descriptionText.Substring(0, 80));
            }
            searchResultDescription.Text = HighlightMatches(descriptionText, searchText);
        }

        public void SetSearchResultTitle(string titleText, string navigateUrl, string searchText)
        {
            // For example, "help/topic.aspx" with search "ip address" gives
            // "help/topic.aspx?SearchOrigin=topic.aspx&SearchQuery=ip%20address".
            urlSearchResult.NavigateUrl = string.Format("{0}?SearchOrigin={1}&SearchQuery={2}", navigateUrl, System.IO.Path.GetFileName(navigateUrl), System.Uri.EscapeUriString(searchText));
            urlSearchResult.ToolTip = titleText;
            urlSearchResult.Text = HighlightMatches(titleText, searchText);
        }
        #endregion

        #region Helper Methods
        private static string HighlightMatches(string text, string searchText)
        {
            var result = new StringBuilder();
            int last = 0;
            // The search text is escaped, so it matches literally. Each plain segment and each
            // match is HTML-encoded separately, so the only markup in the output is the added bold
            // tags.
            foreach (Match match in Regex.Matches(text, Regex.Escape(searchText), RegexOptions.IgnoreCase))
            {
                result.Append(HttpUtility.HtmlEncode(text.Substring(last, match.Index - last)));
                result.Append("<b>").Append(HttpUtility.HtmlEncode(match.Value)).Append("</b>");
                // Matches keep their original casing: "Set IP" searched with "ip" yields "Set
                // <b>IP</b>".
                last = match.Index + match.Length;
            }
            result.Append(HttpUtility.HtmlEncode(text.Substring(last)));
            return result.ToString();
        }
        #endregion
        
        #region event handler
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (DebuggingAccessControl.DebuggingAccessLevel == DebuggingAccess.Developer)
            {
                lblSearchScore.Text = string.Format(" (Score:{0})", HitCount);
            }
            // Visibility is set on every render, so the label is hidden for any level other than
            // developer.
            lblSearchScore.Visible = DebuggingAccessControl.DebuggingAccessLevel == DebuggingAccess.Developer;
        }
        #endregion
    }
}
