/*
 * Holds a navigation bar and three buttons as protected fields for a user control. ASP.NET fills
 * them from markup controls with matching IDs.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SipPolicies
{
   public partial class SipPoliciesNavigationBar : System.Web.UI.UserControl
	{
		protected NavigationBarControl SipPoliciesNavBar;
		protected NavigationBarButton SipPoliciesButton;
		protected NavigationBarButton PbxsButton;
		protected NavigationBarButton SipTrunksButton;
	}
}
