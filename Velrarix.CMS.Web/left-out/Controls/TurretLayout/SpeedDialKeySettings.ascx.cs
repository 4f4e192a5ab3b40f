using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls.TurretLayout;
using Velrarix.CMS.Web.Controls;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Services.Client;
using Velrarix.CMS.Services.Client.Common;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class SpeedDialKeySettings: SpeedDialKeysBase
    {
    }
}
