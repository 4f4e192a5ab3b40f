namespace Velrarix.CMS.Web.Security
{
	public partial class APIAccounts
	{
		protected global::Telerik.Web.UI.RadSplitter AccountsSplitter;

		protected global::Telerik.Web.UI.RadPane AccountsGridPane;

		protected global::Velrarix.CMS.Web.Controls.ToolbarControl AccountsToolbar;

		protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;

		protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;

		protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;

		protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

		protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

		protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;

		protected global::Velrarix.CMS.Web.Controls.ToolbarButton ExportButton;

		protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator2;

		protected global::Velrarix.CMS.Web.Controls.ToolbarButton UnlockButton;

		protected global::Velrarix.CMS.Web.Controls.CMSGrid AccountsGrid;

		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource AccountsGrid_SqlDS;

		protected global::Telerik.Web.UI.RadSplitBar AccountsSplitBar;

		protected global::Telerik.Web.UI.RadPane AccountsFormPane;

		protected global::System.Web.UI.WebControls.Panel AccountsFormPanel;

		protected global::Velrarix.CMS.Web.Controls.CMSTabStrip AccountsTabStrip;

		protected global::Velrarix.CMS.Web.Controls.CMSMultiPage AccountsMultiPage;

		protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

		protected global::System.Web.UI.WebControls.CustomValidator validGeneralError;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trAccountLocked;

		protected global::System.Web.UI.WebControls.Label lblAccountLocked;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trUserName;

		protected global::System.Web.UI.WebControls.Label lblUserName;

		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserName;

		protected global::System.Web.UI.WebControls.RequiredFieldValidator validUserNameRequired;

		protected global::System.Web.UI.WebControls.RegularExpressionValidator validUserNameRegex;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trUserEmail;

		protected global::System.Web.UI.WebControls.Label lblUserEmail;

		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserEmail;

		protected global::System.Web.UI.WebControls.RequiredFieldValidator validUserEmailRequired;

		protected global::System.Web.UI.WebControls.RegularExpressionValidator validUserEmailRegex;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trChangePassword;

		protected global::Velrarix.CMS.Web.Controls.FormButton ChangePasswordBtn;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trPassword;

		protected global::System.Web.UI.WebControls.Label lblPassword;

		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPassword;

		protected global::System.Web.UI.WebControls.RequiredFieldValidator validPasswordRequired;

		protected global::System.Web.UI.WebControls.CustomValidator validPassword;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trPasswordConfirm;

		protected global::System.Web.UI.WebControls.Label lblPasswordConfirm;

		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPasswordConfirm;

		protected global::System.Web.UI.WebControls.CompareValidator validConfirmPassword;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trLockoutEnabled;

		protected global::System.Web.UI.WebControls.Label lblLockoutEnabled;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkLockoutEnabled;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trLockoutEnd;

		protected global::System.Web.UI.WebControls.Label lblLockoutEnd;

		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLockoutEnd;
	}
}
