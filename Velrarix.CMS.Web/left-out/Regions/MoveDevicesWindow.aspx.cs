using System.Data.SqlClient;
using System.Web.UI;

namespace Velrarix.CMS.Web.Regions
{
    public partial class MoveDevicesWindow : Page
    {

        #region "Variables"

        #endregion "Variables"
        #region "Event Handlers"
        #endregion "Event Handlers"
    }
}
