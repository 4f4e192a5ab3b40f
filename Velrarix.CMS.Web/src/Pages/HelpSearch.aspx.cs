/*
 * Searches the help pages in the ~/Help folder for the text in the search box and lists the
 * matches in phResults. Every *.html file has its title and its cleaned body text scored against
 * the search text with the punctuation removed; the title score is weighted twenty times. Pages
 * with a positive total become HelpSearchResult controls. The query lives in the "SearchQuery"
 * query string: clicking search redirects to add it, and OnInit reads it back on each request and
 * runs the search. OnPreRender chooses between the results panel and the no-results text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Pages
{
    public partial class HelpSearch : Page
    {
        #region Properties

        private string SearchText
        {
            get { return txtSearch.Text; }
        }

        private string HtmlEncodedSearchText
        {
            get { return Server.HtmlEncode(txtSearch.Text); }
        }

        /// <summary>
        /// Used both for scoring and for the text passed to each result control.
        /// </summary>
        private string SearchTextWithoutPunctuation
        {
            get { return RemovePunctuation(SearchText); }
        }

        #endregion Properties

        #region Private Methods

        /// <summary>
        /// For example "don't-save" becomes "dontsave", while a symbol such as "+" stays.
        /// </summary>
        private string RemovePunctuation(string text, string replacement = "")
        {
            // Need to only match punctuation and not symbols, which is why `\p{P}` is used instead of `\p{S}`.
            return Regex.Replace(text, @"(\p{P})", replacement);
        }

        /// <summary>
        /// Matches only a bare opening tag with no attributes and no nested tags before the closing
        /// tag: "&lt;h2&gt;Intro&lt;/h2&gt;" is removed, but "&lt;h2 class=x&gt;Intro&lt;/h2&gt;"
        /// and "&lt;h2&gt;&lt;b&gt;Intro&lt;/b&gt;&lt;/h2&gt;" are left for the general tag strip
        /// in CleanContents.
        /// </summary>
        private string RemoveTagAndContents(string text, string tag) // not all inclusive
        {
            // Taken from http://stackoverflow.com/questions/2466432/regex-remove-contents-inside-of-a-certain-tag-html-only-pair-tag
            Regex regex = new Regex(string.Format(@"<{0}>[^<>]*</{0}>", tag), RegexOptions.IgnoreCase);
            text = regex.Replace(text, string.Empty);

            return text;
        }

        private string RemoveAnchorTags(string text)
        {
            // Keeps the link text and drops the tag: "<a href=x>Save</a>" becomes "Save". Anchors
            // without attributes are not matched.
            Regex regex = new Regex(@"<a [^>]+>(.*?)<\/a>", RegexOptions.IgnoreCase);

            return regex.Replace(text, "$1");
        }

        private string RemoveOneCharacterWords(string text)
        {
            // Deletes standalone single word characters, so "save a file" becomes "save  file";
            // the doubled space is dropped later by RemoveCommonWords.
            Regex oneCharacterWordsRegex = new Regex(@"\b\w{1,1}\b");

            return oneCharacterWordsRegex.Replace(text, "");
        }

        /// <summary>
        /// Comparison uses the lowercased word, so it expects the list to be lowercased already, as
        /// GenerateSearchResults does. With the list "the,of", "The Save Of Files" becomes "Save
        /// Files".
        /// </summary>
        private string RemoveCommonWords(string text, string[] commonWordsToExcludeFromSearch)
        {
            // `StringSplitOptions.RemoveEmptyEntries` allows multiple spaces to be treated as one space.
            string[] words = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string strippedSearch = string.Empty;

            for (int i = 0; i < words.Length; i++)
            {
                if (Array.IndexOf(commonWordsToExcludeFromSearch, words[i].ToLowerInvariant()) < 0)
                {
                    strippedSearch += string.Format("{0} ", words[i]);
                }
            }

            // Remove last space from the end.
            return strippedSearch.TrimEnd(new char[] { ' ' });
        }

        /// <summary>
        /// Takes the first &lt;title&gt; element's inner text, matched across line breaks.
        /// </summary>
        private string GetHelpPageTitle(string pageText)
        {
            Regex regex = new Regex(@"<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            Match match = regex.Match(pageText);

            if (match.Groups.Count >= 2)
            {
                return match.Groups[1].ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        private string GetHelpPageBody(string helpPageContents)
        {
            Regex regex = new Regex(@"<body>(.*?)</body>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            Match match = regex.Match(helpPageContents);

            return match.Groups[1].ToString();
        }

        /// <summary>
        /// Produces the single-spaced plain text used both for scoring and for the result
        /// description.
        /// </summary>
        private string CleanContents(string contents) // not all inclusive
        {
            contents = RemoveTagAndContents(contents, "h1");
            contents = RemoveTagAndContents(contents, "h2");
            contents = RemoveTagAndContents(contents, "h3");
            contents = RemoveTagAndContents(contents, "h4");
            contents = RemoveAnchorTags(contents);
            // Tags and &nbsp; are removed after the headings, so heading text never enters the
            // searchable body.
            contents = Regex.Replace(contents, @"<[^>]+>|&nbsp;", "").Trim();
            // Collapses any run of whitespace, line breaks included, into one space.
            contents = Regex.Replace(contents, @"\s{2,}", " ");

            return contents;
        }

        /// <summary>
        /// Points are added in order: 10 if the raw terms equal the text ignoring case; 8 if they
        /// still do after dropping one-character and common words; 6 per whole-phrase match; then
        /// each word's match count, summed and multiplied by the number of distinct words found.
        /// For example "save file" against a body holding "save file" once and "file" two more
        /// times: phrase 1×6=6, counts save 1 and file 3, total 4 × 2 words = 8, score 14.
        /// </summary>
        private int CalculateSearchScore(string searchTerms, string textToSearch, string[] commonWordsToExcludeFromSearch)
        {
            int score = 0;

            // Terms shorter than two characters score zero.
            if (searchTerms.Length < 2)
            {
                return score;
            }

            score += searchTerms.ToLowerInvariant() == textToSearch.ToLowerInvariant() ? 10 : 0;
            searchTerms = RemoveOneCharacterWords(searchTerms);
            searchTerms = RemoveCommonWords(searchTerms, commonWordsToExcludeFromSearch);
            score += searchTerms.ToLowerInvariant() == textToSearch.ToLowerInvariant() ? 8 : 0;

            // Stops when only one-character or common words were typed, since the phrase and word
            // steps would have nothing to match.
            if (searchTerms.Length == 0)
            {
                return score;
            }

            score += new Regex(string.Format(@"\b({0})\b", Regex.Escape(searchTerms)), RegexOptions.IgnoreCase | RegexOptions.Singleline).Matches(textToSearch).Count * 6;
            string[] hyphenatedParts = searchTerms.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int[] hyphenatedScores = new int[hyphenatedParts.Length];

            for (int i = 0; i < hyphenatedParts.Length; i++)
            {
                hyphenatedScores[i] = new Regex(string.Format(@"\b({0})\b", Regex.Escape(hyphenatedParts[i])), RegexOptions.IgnoreCase | RegexOptions.Singleline).Matches(textToSearch).Count;
            }

            int hyphenatedWordCount = 0;
            int hyphenatedTotalCount = 0;
            foreach (int hyphenatedCount in hyphenatedScores)
            {
                if (hyphenatedCount > 0)
                {
                    hyphenatedWordCount++;
                }
                hyphenatedTotalCount += hyphenatedCount;
            }

            // A page matching more of the words scores higher: two found words double their
            // combined count.
            score += hyphenatedTotalCount * hyphenatedWordCount;

            return score;
        }

        private HelpSearchResult CreateResultControl(string file, string titleText, string bodyText, int hitCount)
        {
            HelpSearchResult searchResult = (HelpSearchResult)LoadControl("~/Help/HelpSearchResult.ascx");
            searchResult.HitCount = hitCount;
            // The link target is the file name under ~/Help, whatever the file's physical path.
            searchResult.SetSearchResultTitle(titleText, string.Format("~/Help/{0}", Path.GetFileName(file)), SearchTextWithoutPunctuation);
            searchResult.SetSearchResultDescription(bodyText, SearchTextWithoutPunctuation);

            return searchResult;
        }

        private void GenerateSearchResults()
        {
            List<HelpSearchResult> listResults = new List<HelpSearchResult>();
            // The common-word list comes from the page's local resource as a comma-separated
            // string, lowercased, with empty entries dropped.
            string[] commonWordsToExcludeFromSearch = GetLocalResourceObject("CommonWordsToExcludeFromSearch").ToString().ToLowerInvariant().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            try
            {
                foreach (string file in Directory.GetFiles((HttpContext.Current.CurrentHandler as Page).Server.MapPath("~\\Help"), "*.html"))
                {
                    using (StreamReader reader = new StreamReader(file))
                    {
                        string contents = reader.ReadToEnd();
                        string titleText = GetHelpPageTitle(contents);
                        string bodyText = CleanContents(GetHelpPageBody(contents));

                        // A search that is entirely one common word adds no results.
                        if (Array.IndexOf(commonWordsToExcludeFromSearch, SearchTextWithoutPunctuation) < 0)
                        {
                            int bodyScore = CalculateSearchScore(SearchTextWithoutPunctuation, bodyText, commonWordsToExcludeFromSearch);
                            // Title matches weigh twenty times as much as body matches.
                            int titleScore = CalculateSearchScore(SearchTextWithoutPunctuation, titleText, commonWordsToExcludeFromSearch) * 20;
                            int totalCount = bodyScore + titleScore;

                            if (totalCount > 0)
                            {
                                listResults.Add(CreateResultControl(file, titleText, bodyText, totalCount));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error ends the scan of the folder; the finally block still shows the results
                // gathered up to that point.
                CMSWebLogger.Log.Error(ex.Message);
            }
            finally
            {
                // Each AddAt(0) inserts ahead of the controls already added, so the placeholder
                // ends up holding the sorted list in reverse order. Clearing first stops a second
                // search in the same request from adding duplicate results.
                listResults.Sort(new SearchResultComparer());

                phResults.Controls.Clear();
                foreach (HelpSearchResult searchResult in listResults)
                {
                    phResults.Controls.AddAt(0, searchResult);
                }
            }
        }

        #endregion Private Methods

        #region Event Handlers

        public void BtnSearch_ServerClick(object sender, EventArgs e)
        {
            // Append the SearchQuery to the URL if the current URL does not have one already.
            if (Server.UrlDecode(Request.QueryString["SearchQuery"]) == null)
            {
                // The redirect ends this response, so GenerateSearchResults is reached only once
                // the URL already carries SearchQuery; the redirected request then searches from
                // OnInit.
                Response.Redirect(string.Format(@"{0}?SearchQuery={1}", this.Request.Url, Server.UrlEncode(SearchText)), true);
            }

            GenerateSearchResults();
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Runs during Init, so each request with a SearchQuery fills the box from the URL and
            // builds the results before any postback handler.
            if ((Server.UrlDecode(Request.QueryString["SearchQuery"]) != null))
            {
                txtSearch.Text = Server.UrlDecode(Request.QueryString["SearchQuery"]);
                GenerateSearchResults();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // We are using HtmlEncodedSearchText instead of SearchText in the no results text below because SearchText could contain
            // HTML which may affect the HTML formatting of the resource content.
            noResultsLiteral.Text = string.Format(this.GetLocalResourceObject("NoResultsText").ToString(), HtmlEncodedSearchText);
            // The no-results text shows only for a non-empty search with no result controls; the
            // results panel shows for any non-empty search.
            noResultsContainer.Visible = (HtmlEncodedSearchText.Length > 0) && (phResults.Controls.Count == 0);
            resultsContainer.Visible = HtmlEncodedSearchText.Length > 0;
        }

        #endregion Event Handlers
    }
}
