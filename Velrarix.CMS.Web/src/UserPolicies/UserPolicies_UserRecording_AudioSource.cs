using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web.UserPolicies;
 
public partial class UserPolicies_UserRecording_AudioSource : AudioSource
{
}
