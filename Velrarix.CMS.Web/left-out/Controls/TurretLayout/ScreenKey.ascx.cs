using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
	/// <summary>
	///		A single key on a turret screen layout.
	/// </summary>
	public class ScreenKey : System.Web.UI.UserControl
	{
		/// <summary>
		/// Fields bind by ID to the control markup; the CSS classes there set the unassigned and
		/// locked looks.
		/// </summary>
		protected System.Web.UI.WebControls.LinkButton Entry;
		protected System.Web.UI.WebControls.Image SelectionBox;
		protected System.Web.UI.WebControls.Image LockedIcon;
	}
}
