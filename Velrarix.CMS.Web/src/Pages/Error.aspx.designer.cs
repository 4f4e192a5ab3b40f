namespace Velrarix.CMS.Web.Pages
{
	public partial class Error
	{
		protected global::System.Web.UI.WebControls.Label labTitle;
		protected global::System.Web.UI.WebControls.Label Label1;
		protected global::System.Web.UI.WebControls.Label Label2;
		protected global::System.Web.UI.WebControls.Label Label3;
		protected global::System.Web.UI.WebControls.Label Label4;
		protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
	}
}
