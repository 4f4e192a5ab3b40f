using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class LogoffScheduleSettings : System.Web.UI.UserControl
    {
    }
}
