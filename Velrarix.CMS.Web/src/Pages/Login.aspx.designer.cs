namespace Velrarix.CMS.Web.Pages
{
	public partial class Login
	{
		protected global::Velrarix.CMS.Web.Controls.WidgetBanner widgetBanner;
		protected global::System.Web.UI.WebControls.Login loginCtrl;
	}
}
