using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Security
{
  public partial class MyAccount
  {
    protected RadSplitter MyAccountSplitter;

    protected RadPane MyAccountFormPane;

    protected ToolbarControl MyAccountToolbar;

    protected ToolbarButton ApplyButton;

    protected ToolbarSeparator ToolbarSeparator1;

    protected ToolbarButton ChangePasswordButton;

    protected Panel MyAccountFormPanel;

    protected CMSTabStrip MyAccountTabStrip;

    protected CMSMultiPage MyAccountMultiPage;

    protected CMSPageView GeneralPage;

    protected CustomValidator valGeneralError;

    protected Label lblAdminName;

    protected CMSTextBox txtAdminName;

    protected HtmlTableRow trAdminEmail;

    protected Label lblAdminEmail;

    protected CMSTextBox txtAdminEmail;

    protected RequiredFieldValidator validAdminEmailRequired;

    protected RegularExpressionValidator validAdminEmailRegex;

    protected CustomValidator validAdminEmailError;

    protected Label lblSystemRoles;

    protected PlaceHolder phSystemRoles;

    protected Label lblSiteRoles;

    protected PlaceHolder phSiteRoles;
  }
}
