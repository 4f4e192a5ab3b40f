namespace Velrarix.CMS.Web.Controls
{
    public partial class HelpSearchResult
    {
        protected System.Web.UI.WebControls.HyperLink urlSearchResult;
        protected System.Web.UI.WebControls.Label lblSearchScore;
        protected System.Web.UI.WebControls.Literal searchResultDescription;
    }
}
