using System.Web.UI;

namespace Velrarix.CMS.Web.Security
{
	public partial class AdministratorsNavigationBar : UserControl
	{
	}
}
