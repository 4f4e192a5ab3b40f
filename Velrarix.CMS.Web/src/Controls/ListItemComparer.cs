using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>Orders list items by their text, as shown (current culture, ignoring case).</summary>
    internal class ListItemComparer : IComparer<ListItem>
    {
        public int Compare(ListItem x, ListItem y)
        {
            return string.Compare(x.Text, y.Text, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
