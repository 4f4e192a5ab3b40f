namespace Velrarix.CMS.Web.Pages
{
	public partial class Default
	{
		protected global::Velrarix.CMS.Web.Controls.WidgetBanner widgetBanner;
		protected global::Telerik.Web.UI.RadSplitter DefaultSplitter;
		protected global::Telerik.Web.UI.RadPane NavigationPane;
		protected global::System.Web.UI.WebControls.HiddenField hiddenIsPostback;
		protected global::System.Web.UI.WebControls.HiddenField hiddenEnableAttnReqIcons;
		protected global::System.Web.UI.WebControls.HiddenField lastContextSensitiveHelpPage;
		protected global::Velrarix.CMS.Web.Controls.NavigationPanel navPanel;
		protected global::Telerik.Web.UI.RadSplitBar RadSplitBar1;
		protected global::Telerik.Web.UI.RadPane ContentPane;
		protected global::Telerik.Web.UI.RadSplitBar RadSplitBar2;
		protected global::Telerik.Web.UI.RadPane HelpPane;
		protected global::System.Web.UI.HtmlControls.HtmlIframe hlpContent;
		protected global::System.Web.UI.WebControls.HiddenField hiddenSavedPageSize;
	}
}
