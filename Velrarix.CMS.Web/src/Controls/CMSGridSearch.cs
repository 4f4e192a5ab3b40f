using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// The search box of a CMSGrid's pager (~/Controls/CMSGridSearch.ascx): the text to look for (txtSearch) and
    /// the button (btnSearch) whose "Search" command the grid handles by selecting the first row that shows
    /// the text.
    /// </summary>
    public class CMSGridSearch : System.Web.UI.UserControl
    {
        protected TextBox txtSearch;
        protected ImageButton btnSearch;

        public string Text
        {
            get { return txtSearch.Text; }
            set { txtSearch.Text = value; }
        }
    }
}
