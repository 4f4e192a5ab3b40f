using System.Linq;
using System.Web.UI;

namespace Velrarix.CMS.Web.Users.Defaults
{
    /// <summary>
    /// Class that provides access to default values from the generic data entry user control.
    /// </summary>
    public partial class GeneralDataEntry : UserControl
    {
    }
}
