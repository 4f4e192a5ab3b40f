using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class GeneralDataEntry: Velrarix.CMS.Web.CMSUserControl
    {
    }
}
