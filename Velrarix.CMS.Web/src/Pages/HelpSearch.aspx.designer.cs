namespace Velrarix.CMS.Web.Pages
{
    public partial class HelpSearch
    {
        protected global::System.Web.UI.WebControls.Localize localTitle;

        protected global::System.Web.UI.WebControls.Panel searchInputContainer;

        protected global::System.Web.UI.WebControls.TextBox txtSearch;

        protected global::System.Web.UI.WebControls.LinkButton btnSearch;

        protected global::System.Web.UI.WebControls.LinkButton btnCancel;

        protected global::System.Web.UI.WebControls.Panel resultsContainer;

        protected global::System.Web.UI.WebControls.PlaceHolder phResults;

        protected global::System.Web.UI.WebControls.Panel noResultsContainer;

        protected global::System.Web.UI.WebControls.Literal noResultsLiteral;
    }
}
