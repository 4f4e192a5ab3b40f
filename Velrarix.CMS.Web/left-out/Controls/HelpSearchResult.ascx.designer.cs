namespace Velrarix.CMS.Web.Controls
{
    public partial class HelpSearchResult
    {
        protected global::System.Web.UI.WebControls.HyperLink urlSearchResult;

        protected global::System.Web.UI.WebControls.Label lblSearchScore;

        protected global::System.Web.UI.WebControls.Literal searchResultDescription;
    }
}
