namespace Velrarix.CMS.Web.Users
{
	public partial class OwnedPBXAppearances
	{
		protected Telerik.Web.UI.RadSplitter OwnedAppearancesSplitter;
		protected Telerik.Web.UI.RadPane OwnedAppearancesGridPane;
		protected UsersNavigationBar UsersNavBar;
		protected TurretNavigationBar TurretNavBar;
		protected Velrarix.CMS.Web.Controls.ToolbarControl OwnedAppearancesToolbar;
		protected Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
		protected Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
		protected Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
		protected Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
		protected Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
		protected Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;
		protected Velrarix.CMS.Web.Controls.ToolbarButton RelinquishOwnershipButton;
		protected Velrarix.CMS.Web.Controls.CMSGrid OwnedAppearancesGrid;
		protected Velrarix.CMS.Web.Controls.CMSSqlDataSource OwnedAppearancesGrid_SqlDS;
		protected Telerik.Web.UI.RadSplitBar OwnedAppearancesSplitBar;
		protected Telerik.Web.UI.RadPane OwnedAppearancesFormPane;
		protected System.Web.UI.WebControls.Panel OwnedAppearancesFormPanel;
		protected Velrarix.CMS.Web.Controls.CMSTabStrip OwnedAppearancesTabStrip;
		protected Velrarix.CMS.Web.Controls.CMSMultiPage OwnedAppearancesMultiPage;
		protected Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
		protected Velrarix.CMS.Web.Appearances.AppearancesDataEntry GeneralDEC;
	}
}
