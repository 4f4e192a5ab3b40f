using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.UserPolicies;
using Velrarix.CMS.Web.UserPolicies.KeyPages;
using Velrarix.CMS.Web.Controls.TurretLayout;
using Velrarix.CMS.BLogic;
using Velrarix.CMS.DataProvider;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Utility;

namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class KeyPageLayout : CMSUserControl
    {

    }
}
