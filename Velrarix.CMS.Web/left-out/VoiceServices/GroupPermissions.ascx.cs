using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.VoiceServices;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Common;
using Velrarix.CMS.VoiceServices.DataAccessLayer;
using System.Data.SqlTypes;
using Velrarix.CMS.Data;

namespace Velrarix.CMS.Web.VoiceServices
{
    partial class GroupPermissions : UserControl
    {
        
    }
}
