using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Security
{
  public partial class AdministratorsNavigationBar
  {
    protected NavigationBarControl AdministratorsNavBar;

    protected NavigationBarButton AdministratorsButton;

    protected NavigationBarButton RolesButton;
  }
}
