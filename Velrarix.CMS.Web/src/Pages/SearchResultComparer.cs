using System.Collections.Generic;

using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Pages
{
    /// <summary>
    /// Orders help search results by their score (HitCount), lowest first. The search page inserts
    /// each sorted result at the top, so the best result is shown first.
    /// </summary>
    public class SearchResultComparer : IComparer<HelpSearchResult>
    {
        public int Compare(HelpSearchResult x, HelpSearchResult y)
        {
            return x.HitCount.CompareTo(y.HitCount);
        }
    }
}
