using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.Business;
using Velrarix.CMS.Business.Facade;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SipPolicies
{
	public partial class SipPoliciesDataEntry : SipPolicyDataEntry 
	{
	
	}
}
