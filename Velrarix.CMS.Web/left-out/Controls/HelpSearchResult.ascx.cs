using System;
using System.Text;
using System.Web.UI;

using CMS.Core;
using CMS.DocumentEngine;
using CMS.Helpers;
using CMS.Base;
using CMS.Base.Web.UI;
using CMS.PortalEngine;
using CMS.PortalEngine.Web.UI;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Help search result
    /// </summary>
    public partial class HelpSearchResult : CMSAbstractWebPart
    {
        #region "Properties"

        /// <summary>
        /// Gets or sets the search result page URL.
        /// </summary>
        public string ResultPageUrl
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the search result node ID.
        /// </summary>
        public int SearchResultNodeID
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the search result name.
        /// </summary>
        public string Name
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the search result title.
        /// </summary>
        public string Title
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the search result description.
        /// </summary>
        public string Description
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the search result URL.
        /// </summary>
        public string URL
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the search result score.
        /// </summary>
        public int Score
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets whether the summary is shown if no hit is found.
        /// </summary>
        public bool ShowSummaryIfNoHtFound
        {
            get;
            set;
        }
        #endregion


        /// <summary>
        /// Content loaded event handler.
        /// </summary>
        public override void OnContentLoaded()
        {
            // The base call runs first so StopProcessing reflects the web part's loaded settings
            // before setup reads it.
            base.OnContentLoaded();

            SetupControl();
        }


        /// <summary>
        /// Initializes the control properties.
        /// </summary>
        protected void SetupControl()
        {
            // Check stop processing state
            if (StopProcessing)
            {
                // Do nothing
            }
            else
            {
                urlSearchResult.NavigateUrl = URL;
                // The link is hidden only when ResultPageUrl is exactly the empty string; a null
                // ResultPageUrl still leaves it visible.
                urlSearchResult.Visible = ResultPageUrl != "";
                urlSearchResult.ToolTip = ResHelper.GetString("searchResult.OpenLink");
                urlSearchResult.EnableTheming = false;

                // Fallback link text: the URL with tags stripped, cut to at most 70 characters.
                string content = TextHelper.LimitLength(HTMLHelper.StripTags(URL), 70);

                // Zero means no node is set, so the database lookup is skipped and the URL text
                // stays.
                if (SearchResultNodeID != 0)
                {
                    TreeNode nodeRedirect = DocumentHelper.GetDocument(SearchResultNodeID, null, new TreeProvider());
                    if (nodeRedirect != null)
                    {
                        // The node's alias path replaces the URL as link text and is not
                        // length-limited.
                        content = nodeRedirect.NodeAliasPath;
                    }
                }

                // Encoding happens last, so any tags or entities left in the alias path show as
                // literal text.
                urlSearchResult.Text = HTMLHelper.HTMLEncode(content.Replace("/", @"/"));

                // Set search result description
                searchResultDescription.Text = TextHelper.LimitLength(Description, 70).Replace("/", "/");
                // Comments are removed before encoding; after HTMLEncode their markers would no
                // longer match.
                searchResultDescription.Text = HTMLHelper.RemoveComments(searchResultDescription.Text);
                searchResultDescription.Text = HTMLHelper.HTMLEncode(searchResultDescription.Text);

                // Display search score info
                if (PortalContext.ViewMode == ViewModeEnum.Properties)
                {
                    lblSearchScore.Text = " (Score: " + Score + ")";
                    lblSearchScore.Visible = true;
                    lblSearchScore.EnableTheming = false;
                }
            }
        }
    }
}
