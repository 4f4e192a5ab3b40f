/*
 * Exposes the administrators navigation bar control and lets a caller mark either its
 * Administrators or Roles button as active.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;
using System.Web.Security;

namespace Velrarix.CMS.Web.Security
{
  public partial class AdministratorsNavigationBar : UserControl
  {
    public enum ButtonType
    {
     Administrators,
     Roles
    }

    #region Properties

    public NavigationBarControl NavigationBar
    {
      get { return AdministratorsNavBar; }
    }

    /// <summary>
    /// Write-only; an enum value outside the two named members matches no case and changes nothing.
    /// </summary>
    public ButtonType ActiveButton
    {
      set
      {
        switch (value)
        {
          case ButtonType.Administrators:
            AdministratorsButton.Active = true;
            // Only the Administrators case calls DisableAllButtons on the bar, after activating
            // its button; the Roles case does not.
            NavigationBar.DisableAllButtons();
            break;

          case ButtonType.Roles:
            RolesButton.Active = true;
            break;
        }
      }
    }

    #endregion

  }
}
