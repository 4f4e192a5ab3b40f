using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using iMng;
using Velrarix.DataAccess;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.BasePages;
using Velrarix.Common;
using Velrarix.CMS.Web.EmailMessages;

namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class T1_TrunkSettings : Velrarix.CMS.Web.Controls.CMSUserControl
    {

    }
}
